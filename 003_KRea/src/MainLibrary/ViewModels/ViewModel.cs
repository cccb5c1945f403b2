using System;
using System.ComponentModel;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Interfaces;

namespace KRea.MainLibrary.ViewModels
{
    /// <summary>
    /// Base for the editable view models. It adds an integrity check, error storage and change
    /// notifications to IEditableObject.
    /// </summary>
    public abstract class ViewModel : IEditableObject, IEventSource<ViewModel>
    {
        #region Methodes abstraites
        ///// <summary>
        ///// vérifique la coherence des données du viewmodel
        ///// </summary>
        ///// <returns>True si aucune erreur, False sinon
        public abstract bool CheckIntegrity();
        #endregion

        #region IEditableObject
        public abstract void BeginEdit();

        public abstract void CancelEdit();

        public abstract void EndEdit();
        #endregion
        
        #region ErrorFunctions
        /// <summary>
        /// Stockage des information d'erreur
        /// </summary>
        public ErrorMessages ErrorMessages { get; set; }

        /// <summary>
        /// indique si il y a des erreur ou non
        /// </summary>
        public bool HasError
        {
            // Reads through ErrorMessages, which the constructor sets, but whose public setter
            // allows null.
            get { return ErrorMessages.HasError; }
        }
        #endregion

        #region IEventSource
        /// <summary>
        /// Evenement déclanché pour notifier que les données ont changées
        /// </summary>
        public event TEventHandler<ViewModel> Updated;
        /// <summary>
        /// Evenement déclanché pour demander la sauvegarde des données
        /// </summary>
        public event TEventHandler<ViewModel> SaveTo;
        /// <summary>
        /// Evenement déclanché lorsque le publicateur meurt
        /// </summary>
        public event TEventHandler<ViewModel> ShallUnsubscribe;

        #region IEventSource's methods
        /// <summary>
        /// Methode appelée lorsqu'un événement "OnNeedSaveTo" est reçu par le publicateur
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            // SaveTo fires before Updated, so listeners see the update only after saving has been
            // asked for.
            if (this.SaveTo != null)
                this.SaveTo(this);
            if (this.Updated != null)
                this.Updated(this);
        }

        /// <summary>
        /// Methode appelée lorsqu'un événement "OnDies" est reçu par le publicateur
        /// </summary>
        /// <param name="mySinkObject"></param>
        /// <param name="mySourceType"></param>
        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type means every source must unsubscribe. Otherwise only sources of exactly
            // this runtime type react.
            if(mySourceType == null || mySourceType == this.GetType())
            {
                this.Updated = null;
                this.SaveTo = null;
                // ShallUnsubscribe is raised before being cleared so that its listeners are told
                // once and then released.
                if (this.ShallUnsubscribe != null)
                    this.ShallUnsubscribe(this);
                this.ShallUnsubscribe = null;
            }
        }
        #endregion
        #endregion //IEventSource

        #region Constructeurs / Destructeur
        protected ViewModel()
        {
            ErrorMessages = new ErrorMessages();
        }
        #endregion


        /// <summary>
        /// Rajoute une erreur dans les erreurs du viewmodel ainsi que dans les data si il y en a un
        /// </summary>
        /// <param name="data">la data causant l'erreur s'il y en a une</param>
        /// <param name="message">le message à ajouter</param>
        public void AddError(Data data, string message)
        {
            // The message always goes to the view model's list, and also to the data item when one
            // is given.
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }


    }
}
