#region Usings
using System.Windows.Forms;
using DevExpress.XtraEditors;

using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Automation;
using KRea.CommonLibrary.Interfaces;

using KRea.MainLibrary.Classes;

using KRea.Properties;
#endregion

namespace KRea.MainLibrary.GUI
{
    public class PoseBlindagePanel : ActionPanel, IEventSink<Action>
    {
        private KReaGroupBox gbxBaseBlindage;
        private KReaLabelValue txtBaseBlindageZ;

        #region Standard Constructors, Initializators, Destructor
        /// <summary>
        /// Création du panel de pose du blindage
        /// </summary>
        /// <param name="actionPoseBlindage">action de pose du blindage</param>
        public PoseBlindagePanel(ActionPoseBlindage actionPoseBlindage)
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionPoseBlindage);

            this.AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel();
            // Fills the field right away, so the panel shows the step's current value from
            // creation. It runs after subscribing and after attaching the handler.
            OnDataUpdated(actionPoseBlindage);
        }

        /// <summary>
        /// Initialization of the Panel part
        /// </summary>
        public void InitPanel()
        {
            this.gbxAction.Text = "Definition de la berlinoise_";
        }
        #endregion

        #region IEventSink implementation

        /// <summary>
        /// Called on the sink when the Source have changed. Source => Sink
        /// The source is responsible for the management of event transmission.
        /// The sink must ensure the setting of a "IsLoading" flag.
        /// </summary>
        public new void OnDataUpdated(Action actionSource)
        {
            // Execute the Action part
            base.OnDataUpdated(actionSource);

            // Raised before the field is filled from the step's data, so writes made while loading
            // can be told apart from user edits. It stays raised until the empty-form update below
            // has run.
            this.IsPanelLoading = true;

            // Data -> View
            ActionPoseBlindage theActionNotice = (ActionPoseBlindage)actionSource;
            // The cast throws if the source is not an ActionPoseBlindage. The integrity check runs
            // before any value is read from it.
            theActionNotice.CheckIntegrity();

            this.txtBaseBlindageZ.SetValueFromSource(theActionNotice.NiveauPiedBlindage);

            Tools.UpdateControlsIfFormEmpty(this);
            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Method called by the Sink to inform the Source that the View data have changed (View => Sinks)
        /// </summary>
        /// <param name="actionSource">source action</param>
        public new void OnSaveToData(Action actionSource)
        {
            // Execute the Action part
            base.OnSaveToData(actionSource);

            // View -> Data
            ActionPoseBlindage theAction = (ActionPoseBlindage)actionSource;
            // Passes the raw text as typed. Turning it into a level is left to SaveInputValue.
            theAction.NiveauPiedBlindage.SaveInputValue(this.txtBaseBlindageZ.Text);
        }

        /// <summary>
        /// Method used to unsubscribe this object.
        /// Called by the Source, for each Sink, at the moment of the disconnection
        /// (Source -> Sinks)
        /// </summary>
        public void OnShallUnsubscribe(Action actionSource)
        {
            // Counterpart of the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Standard method of release
        /// </summary>
        /// <param name="disposing">status of the process disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs whether or not disposing is true, so the base panel always releases its own
            // resources.
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxBaseBlindage = new KReaGroupBox();
            this.txtBaseBlindageZ = new KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBaseBlindage)).BeginInit();
            this.gbxBaseBlindage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_Blindage;
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxBaseBlindage);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxBaseBlindage, 0);
            // 
            // gbxBaseBlindage
            // 
            this.gbxBaseBlindage.Controls.Add(this.txtBaseBlindageZ);
            this.gbxBaseBlindage.IsLocalized = true;
            this.gbxBaseBlindage.Location = new System.Drawing.Point(6, 19);
            this.gbxBaseBlindage.Name = "gbxBaseBlindage";
            this.gbxBaseBlindage.ShowCaption = false;
            this.gbxBaseBlindage.Size = new System.Drawing.Size(257, 216);
            this.gbxBaseBlindage.TabIndex = 0;
            // 
            // txtBaseBlindageZ
            // 
            this.txtBaseBlindageZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtBaseBlindageZ.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtBaseBlindageZ.IsKeyUpManaged = false;
            this.txtBaseBlindageZ.IsLocalized = true;
            this.txtBaseBlindageZ.IsReadOnly = false;
            this.txtBaseBlindageZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtBaseBlindageZ.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBaseBlindageZ.LabelText = "z_";
            this.txtBaseBlindageZ.LabelUnitWidth = 55;
            this.txtBaseBlindageZ.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBaseBlindageZ.LabelWidth = 40;
            this.txtBaseBlindageZ.Location = new System.Drawing.Point(4, 12);
            this.txtBaseBlindageZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtBaseBlindageZ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtBaseBlindageZ.Name = "txtBaseBlindageZ";
            this.txtBaseBlindageZ.Size = new System.Drawing.Size(183, 21);
            this.txtBaseBlindageZ.TabIndex = 0;
            this.txtBaseBlindageZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtBaseBlindageZ.TextBoxWidth = 70;
            // 
            // PoseBlindagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PoseBlindagePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxBaseBlindage)).EndInit();
            this.gbxBaseBlindage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
