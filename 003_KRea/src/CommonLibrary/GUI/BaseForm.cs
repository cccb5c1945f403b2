using System;
using System.Windows.Forms;
using KRea.CommonLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;

namespace KRea.Gui.Common.Forms
{
    /// <summary>
    /// Défini une classe de base pour des fenêtres.
    /// </summary>
    public partial class BaseForm : DevExpress.XtraEditors.XtraForm, IEventSink_Base
    {
        public bool IsFormLoading { get; set; }
        protected Control _LastEditedControl = null;
        
        public BaseForm()
            : base()
        {
            // IsFormLoading covers construction, so ValueUpdatedEvent ignores events raised while
            // the designer and customizer set values.
            IsFormLoading = true;
            InitializeComponent();
            Customizer.Instance.CustomizeBaseForm(this);
            IsFormLoading = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            //Enrichissement du TSLocalizer
            TsLocalizer.Localize(this, kReaToolTip);
            //Traitement de fenêtre héritée
            LocalizerPostTreatment();
            base.OnLoad(e);
        }
        
        #region Virtual Methods
        /// <summary>
        /// Permet de personnaliser le traitement appliquées aux controles. Pour changer des propriétés qui ne peuvent pas être localisées avec le KReaLocalizer.
        /// </summary>
        public virtual void LocalizerPostTreatment()
        {}

        #endregion

        #region Events
        #region Die
        public event SinkEventHandlerWithType Dies;// Evénement tirée lorsque l'objet est détruit.

        /// <summary>
        /// Points de sortie de l'évènement Dies.
        /// Chaine d'event-sink -> Objet1 -> Objet2
        /// </summary>
        public void FireDies()
        {
            if (Dies != null)
                Dies(this, null);
        }
        #endregion
        #region NeedSaveTo

         public event SinkEventHandler NeedSaveTo;// Les données sont modifiées dans le formulaire, mais n'ont pas été enregistrées dans l'objet associé.

        /// <summary>
        /// Points de sortie de l'évènement NeedSaveTo.
        /// </summary>
        public virtual void FireNeedSaveTo()
        {
            if (NeedSaveTo != null)
            {
                NeedSaveTo(this);
            }
        }
        #endregion
        #endregion
        #region Subscriptions
        /// <summary>
        /// Abonnement d'un évènement sur ValueUpdate au endre d'un control. Recherche de manière récursive le control INotityValueChanged.
        /// </summary>
        /// <param name="control">Control candidat à subscription</param>
        /// <param name="delegue">Delagate à utiler lors du déclenchement de l'event</param>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            INotifyValueChanged nvc = control as INotifyValueChanged;
            // Recurses through the whole control tree. A control that implements
            // INotifyValueChanged is subscribed after its children. Calling this twice on the same
            // tree subscribes the handlers twice.
            foreach (Control c in control.Controls)
            {
                AddValueUpdatedHandler(c, delegue);
            }

            if (nvc != null)
            {
                {
                    nvc.ValueUpdated += delegue;
                }
            }
        }
        /// <summary>
        /// Handler par défaut de l'événement ValueUpdate
        /// </summary>
        protected virtual void ValueUpdatedEvent(object sender, EventArgs e)
        {
            if (IsFormLoading) return; // on évutie de stocker lorsque le formulaire est en cours de chargement

            // The sender must be a Control, or this cast throws.
            _LastEditedControl = (Control)sender;
            FireNeedSaveTo();
        }
        private void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.Instance?.LogAction(this.Name,
                                     string.Format("Fermeture du formulaire {0}"
                                                    , this.Name));
        }
        #endregion
    }
}
