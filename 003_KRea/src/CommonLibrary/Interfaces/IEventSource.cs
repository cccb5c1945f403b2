using System;

namespace KReaBusinessLibrary
{
    public delegate void TEventHandler<T>(T i_mySourceObject);

    /// <summary>
    /// Source side of the sink contract; its events call the matching IEventSink methods.
    /// </summary>
    public interface IEventSource<T>
    {
        // Événements avertissant les souscrits qu'un event est survenu pour la donnée en courante

        event TEventHandler<T> Updated;

        event TEventHandler<T> SaveTo;

        event TEventHandler<T> ShallUnsubscribe;

        /// <summary>
        /// Handler for a sink's NeedSaveTo event.
        /// </summary>
        void OnNeedSaveTo(IEventSink_Base i_mySinkObject);

        void OnDies(IEventSink_Base i_myObject, Type i_mySourceType);
    }
}
