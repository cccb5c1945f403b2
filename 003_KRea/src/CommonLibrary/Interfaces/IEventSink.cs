using System;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Raised by a sink to reach its source, passing itself as the argument.
    /// </summary>
    public delegate void SinkEventHandler(IEventSink_Base i_mySinkObject);

    public delegate void SinkEventHandlerWithType(IEventSink_Base i_mySinkObject, Type i_SourceType);

    public interface IEventSink_Base
    {
        // Événements liés à l'interface IEventSink   
        event SinkEventHandler NeedSaveTo;

        /// <summary>
        /// Carries the source type so a sink bound to several sources can say which one it leaves.
        /// </summary>
        event SinkEventHandlerWithType Dies;

        // Methodes qui permettent de lever les interactions entre le source et le sink
        void FireDies();

        /// <summary>
        /// Sinks raise these events; the matching source methods are OnNeedSaveTo and OnDies.
        /// </summary>
        void FireNeedSaveTo();
    }

    public interface IEventSink<T> : IEventSink_Base
    {
        // Methodes déclenché par un souscrit à update
        void OnDataUpdated(T i_mySourceObject);

        // Methodes déclenché par un souscrit à saveTo
        void OnSaveToData(T i_mySourceObject);

        // Methodes déclenché par un souscrit à ShallUnsubscribe
        void OnShallUnsubscribe(T i_mySourceObject);
    }
}
