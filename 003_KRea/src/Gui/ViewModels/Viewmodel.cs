/*
 * Base for the GUI view models. It holds an error list and exposes three events. Subclasses must
 * supply integrity checking and the IEditableObject edit cycle.
 */
using System;
using System.ComponentModel;
using System.Security;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.ViewModels
{
    public abstract class ViewModel : IEditableObject, IEventSource<ViewModel>
    {
        public ErrorMessages ErrorMessages { get; set; }

        /// <summary>
        /// Reads through ErrorMessages, which the constructor sets but the public setter can
        /// replace.
        /// </summary>
        public bool HasError => ErrorMessages.HasError;

        public event TEventHandler<ViewModel> Updated;
        public event TEventHandler<ViewModel> SaveTo;
        public event TEventHandler<ViewModel> ShallUnsubscribe;

        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            // SaveTo is raised before Updated, so listeners of Updated see the state after saving.
            SaveTo?.Invoke(this);
            Updated?.Invoke((this));
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type matches any view model; otherwise only the exact runtime type does.
            if (mySourceType == null || mySourceType == this.GetType())
            {
                this.Updated = null;
                this.SaveTo = null;
                // ShallUnsubscribe is raised before being cleared so that listeners can detach
                // themselves.
                ShallUnsubscribe?.Invoke (this);
                ShallUnsubscribe = null;
            }
        }

        protected ViewModel()
        {
            ErrorMessages = new ErrorMessages();
        }

        public void AddError(Data data, string message)
        {
            // The message goes into this view model's list and, when data is not null, into that
            // data's list too.
            this.ErrorMessages.Add(message);

            data?.ErrorMessages.Add(message);
        }

        #region ImplementationIEditableObject

        public abstract bool CheckIntegrity();
        public abstract void BeginEdit();
        public abstract void CancelEdit();
        public abstract void EndEdit();
        #endregion
    }
}
