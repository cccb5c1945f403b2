#region USING_DIRECTIVES

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using KReaBusinessLibrary;

#endregion

namespace KReaBusinessLibrary.Assistants {
    /// <summary>
    /// Base for the input helpers; it carries its own error list and the same event contract as
    /// Action, without project notification.
    /// </summary>
    public abstract class Assistant : IEventSource<Assistant>
    {
        #region DECLARATION DES MEMBRES

        /// <summary>
        /// Objet permettant d'enregistrer les erreurs commises lors de la saisie de l'action
        /// </summary>
        public ErrorMessages ErrorMessages { get; set; }
        ///<summary>
        ///Si l'assistant est valide 
        ///</summary>
        public bool HasError
        {
            get
            {
                return this.ErrorMessages.HasError;
            }
        }
      
        #endregion
        #region Constructor

        protected Assistant()
        {
            this.ErrorMessages = new ErrorMessages();
        }

        #endregion

        #region Methodes publiques

        /// <summary>
        /// Vérifie l'intégrité d'un assistant
        /// </summary>
        /// <returns>Si l'intégrité est OK</returns>
        public abstract bool CheckIntegrity();

        /// <summary>
        /// Ajoute un message d'erreur aux erreurs de l'action et des mes données en question
        /// </summary>
        public void AddError(Data data, string message)
        {
            // The error goes to the assistant and, when a Data is given, also to that Data.
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }
        #endregion

        #region INTERFACE : IEventSource

        public event TEventHandler<Assistant> Updated;
        public event TEventHandler<Assistant> SaveTo;
        public event TEventHandler<Assistant> ShallUnsubscribe;

        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            //déclenchement des events
            if (this.SaveTo != null)
            {
                this.SaveTo(this);
            }
            if (this.Updated != null)
            {
                this.Updated(this);
            }
        }

        public void OnDies(IEventSink_Base mySinkObject, System.Type mySourceType)
        {
            // On traite le message seulement quand il ne provient pas d'une classe dérivée (mySourceType doit être null ou égale à cette classe)
            if (mySourceType == null || mySourceType == this.GetType())
            {
                this.Updated = null;
                this.SaveTo = null;
                if (this.ShallUnsubscribe != null)
                { // appel de la callback pour que les sources puissent désabonner leurs sinks
                    this.ShallUnsubscribe(this);
                }
                this.ShallUnsubscribe = null;
            }
        }
        #endregion
    }
}
