/*
 * Base for the form view models. It combines IEditableObject-style editing with events to save,
 * refresh and unsubscribe, and keeps an error list that AddError also copies onto a Data value.
 */
using System;
using System.ComponentModel;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;

namespace KRea.Gui.ViewModels
{
    public abstract class ViewModel : IEditableObject, IEventSource<ViewModel>
    {
        public abstract bool CheckIntegrity();
        public abstract void BeginEdit();
        public abstract void CancelEdit();
        public abstract void EndEdit();

        public ErrorMessages ErrorMessages { get; set; }

        public bool HasError => ErrorMessages.HasError;

        public event Action<ViewModel> Updated;
        public event Action<ViewModel> SaveTo;
        public event Action<ViewModel> ShallUnsubscribe;

        /// <summary>
        /// Raises SaveTo first, so the data is written before Updated listeners refresh from it.
        /// </summary>
        public void OnNeedSaveTo(IEventSinkBase mySinkObject)
        {
            SaveTo(this);
            if (Updated != null)
                Updated(this);
        }

        public void OnDies(IEventSinkBase mySinkObject, Type mySourceType)
        {
            // Reacts only when the type is null or exactly this runtime type. Derived types do not
            // match a base type.
            if (mySourceType == null || mySourceType == this.GetType())
            {
                // Handlers are dropped, and ShallUnsubscribe is raised once before it too is
                // cleared, so repeated calls raise it only the first time.
                Updated = null;
                SaveTo = null;
                if (ShallUnsubscribe != null)
                    ShallUnsubscribe(this);
                ShallUnsubscribe = null;
            }
        }

        protected ViewModel()
        {
            ErrorMessages = new ErrorMessages();
        }

        public void AddError(Data data, string message)
        {
            // The message always goes to the view model's list, and to the Data value's own list
            // only when one is given.
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }
    }
}
