using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RefBase = KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Interfaces;
using DevEditors = DevExpress.XtraEditors;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Customizes a TextBox
    /// </summary>
    [System.ComponentModel.DefaultPropertyAttribute("Name")]
    public class KReaTextBox : DevEditors.TextEdit, INotifyValueChanged, ILocalizable
    {
        #region Properties
        /// <summary>
        /// Indique si le label a été localisé. Sera false si pas de correspondance dans le fichier de ressource.
        /// </summary>
        public bool IsLocalized
        {
            get;
            set;
        }
        /// <summary>
        /// Indique si le label est en cours de modification.
        /// </summary>
        public bool IsBeingModified
        {
            get;
            set;
        }
        /// <summary>
        /// Indique si l'évènement KeyUp doit être géré.
        /// </summary>
        public bool IsKeyUpManaged
        {
            get;
            set;
        }
        public override string Text
        {
            get 
            {
                return base.Text; 
            }
            set 
            {
                // While the field has focus, programmatic assignments are ignored so an external
                // refresh cannot overwrite what the user is typing. OnEnter sets this flag and
                // OnLeave clears it.
                if (!IsBeingModified)
                    base.Text = value; 
            }
        }
        /// <summary>
        /// Backup before editing
        /// </summary>
        private string _PreviousValue = string.Empty;
        /// <summary>
        /// Gestionnaire des erreurs liées à cette textBox.
        /// </summary>
        private TSErrorProvider _ErrorProvider = new TSErrorProvider();
        public bool IsInKReaLabelValue
        {
            get
            {
                // Walks up the whole parent chain, so nesting at any depth inside a KReaLabelValue
                // counts.
                Control parentControl = this.Parent;
                while (parentControl != null)
                {
                    if (parentControl is KReaLabelValue)
                        return true;
                    else
                        parentControl = parentControl.Parent;
                }
                return false;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public KReaTextBox()
        {
            IsLocalized = true;
            IsBeingModified = false;
            IsKeyUpManaged = false;
        }

        #endregion
        #region Overrides

        public override string ToString()
        {
            return string.Format("{0} : {1}", this.Name, this.Text);
        }

        /// <summary>
        /// Modifie la valeur de la texteBox avec celle issue du Data.
        /// </summary>
        /// <param name="dataSource">Source des données à afficher</param>
        public void SetValueFromSource(KRea.CommonLibrary.Classes.Data dataSource)
        {
            // Errors are applied before the text. The Text setter is skipped while
            // IsBeingModified, so a value set during editing is dropped but its errors still show.
            this.SetErrors(dataSource.ErrorMessages);
            this.ResetText();
            this.Text = dataSource.DisplayValue;
        }
        /// <summary>
        /// L'évènement ValueUpdated.
        /// </summary>
        public event EventHandler ValueUpdated;
        /// <summary>
        /// Événement lancé lorsque la valeur a été confirmée
        /// </summary>
        /// <param name="sender"> Objet chargé d'exécuter l'évènement </param>
        /// <param name="e"> Evènement ciblé </param>
        protected void OnValueUpdated(object sender, EventArgs e)
        {
            // Test de la présence de listeners pour le l'évènement KReaTextBox
            if(ValueUpdated != null && this.Enabled)
            {
                ValueUpdated(sender, e);

                // Utiliser l'évènement ValueUpdated avec recherche de nom
                if (!IsInKReaLabelValue)
                {
                    RefBase.Logger.Instance.LogAction(this,
                                 string.Format("Textbox {0} : {1}"
                                                , this.Name
                                                , this.Text));                    
                }
            }
        }

        /// <summary>
        /// Run when the control is left.
        /// </summary>
        /// <param name="e">Arguments liés à l'évènement.</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            IsBeingModified = false;
            // The focus colour set in OnEnter is replaced here by the error red or white,
            // depending on the error state.
            if (_ErrorProvider.HasErrors)
                this.BackColor = ColorTranslator.FromHtml("#FF9393");//Rouge d'erreur
            else 
                this.BackColor = Color.White;

            // Compares against the value saved on entry, so leaving without a change raises no
            // update.
            if (_PreviousValue != this.Text)
                OnValueUpdated(this, e);
        }
        /// <summary>
        /// Run when the control is entered.
        /// </summary>
        /// <param name="e">Arguments liés à l'évènement.</param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Sauvegarde provisoire pour le KeyUp
            _PreviousValue = this.Text;

            IsBeingModified = true;
            this.BackColor = RefBase.Customizer.Instance.GetFocusedControlBackColor();
        }

         /// <summary>
         /// Return always commits. Other keys commit only when IsKeyUpManaged is set, which raises
         /// an update on every key release, even if the value did not change.
         /// </summary>
         protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (IsKeyUpManaged || e.KeyCode == Keys.Return)
            {
                // Pour le cas où le Keyup implique un bouton Ok à la fenêtre, le leave se produit avant l'appel à la fenêtre modale
                // pour manage, il faut donc forcer la propriété IsBeingModified, car le OnLeave n'a pas encore eu lieu
                if (e.KeyCode == Keys.Return)
                    IsBeingModified = false;

                OnValueUpdated(this, e);

                // If focus is still in the box after Return, the editing flag is restored.
                if (e.KeyCode == Keys.Return && this.ContainsFocus)
                    IsBeingModified = true;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Affiche un message d'erreur sur la TextBox
        /// </summary>
        /// <param name="message">Message d'erreur à afficher. Passer null si pas d'erreur.</param>
        public void SetError(string message)
        {
            List<string> messages = new List<string>();
            if(!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }
            SetErrors(messages);
        }

        /// <summary>
        /// Affiche des messages d'erreur sur la TextBox
        /// </summary>
        /// <param name="messages">Messages d'erreur à afficher. Passer null ou une liste vide s'il n'y a pas d'erreur.</param>
        public void SetErrors(List<string> messages)
        {
            _ErrorProvider.SetErrors(messages, this);
 
            // Null and an empty list both count as "no error" and reset the colour to white.
            if (messages != null && messages.Count > 0)
                this.BackColor = ColorTranslator.FromHtml("#FF9393");
            else
                this.BackColor = Color.White;
            
        }
        #endregion
    }
}
