/*
 * A WinForms panel for editing one value, the base level (NiveauPiedBlindage) of an
 * ActionPoseBlindage action. The constructor builds the controls, subscribes the panel as an event
 * sink of the action, hooks the value-updated handler and sets the caption. It then fills the
 * display from the action. OnDataUpdated copies the level into the text control, and OnSaveToData
 * writes the text back. OnShallUnsubscribe detaches the panel from a source.
 */
using System.ComponentModel;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary;


namespace KRea.Gui.ActionPanels.Travaux
{
    /// <summary>
    /// Panels d'action "Pose blindage".  
    /// </summary>
    public class PoseBlindagePanel : KRea.Gui.Common.Panels.ActionPanel, KReaBusinessLibrary.IEventSink<KReaAction>
    {
        /// <summary>
        /// Group box holding the level field; InitializeComponent adds it to ctlScrollAction.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaGroupBox gbxBaseBlindage;
        private KRea.Gui.Common.Controls.KReaLabelValue txtBaseBlindageZ;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// COnstructeur.
        /// </summary>
        /// <param name="actionPoseBlindage"></param>
        public PoseBlindagePanel(KReaBusinessLibrary.Actions.ActionPoseBlindage actionPoseBlindage)
        {
            // Must run first, because InitPanel and OnDataUpdated use controls created here.
            InitializeComponent();

            // Subscribe event sink to event source.
            KReaBusinessLibrary.Tools.SubscribeSinkToSource<KReaAction>(this, actionPoseBlindage);

            // Event handler management for edit controls.
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Runs after InitializeComponent, so this caption replaces the earlier text of
            // gbxAction.
            InitPanel();

            // Panel updating.
            OnDataUpdated(actionPoseBlindage);
        }

        /// <summary>
        /// Initialisation locale du panneau.
        /// </summary>
        public void InitPanel()
        {
            // Surcharge du nom eventuel.
            gbxAction.Text = "Definition de la berlinoise_";
        }

        /// <summary>
        /// Mise à jour de l'affichage après changement source.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Stays true while the controls are filled from the source and is cleared at the end
            // of the refresh.
            IsPanelLoading = true;

            // The cast throws if the source is another kind of action.
            KReaBusinessLibrary.Actions.ActionPoseBlindage action = (KReaBusinessLibrary.Actions.ActionPoseBlindage)actionSource;
            action.CheckIntegrity();

            // Actions de base.
            txtBaseBlindageZ.SetValueFromSource(action.NiveauPiedBlindage, false);

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Mise à jour de la source par l'affichage.
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // Actions de base validées par appel à la base.
            base.OnSaveToData(actionSource);

            // The raw Text is passed on as it stands; this panel does no conversion.
            KReaBusinessLibrary.Actions.ActionPoseBlindage action = (KReaBusinessLibrary.Actions.ActionPoseBlindage)actionSource;

            // Traitement action-spécifique.
            action.NiveauPiedBlindage.SaveInputValue(txtBaseBlindageZ.Text);
        }

        /// <summary>
        /// Gestion de la libération des abonnement.
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Detaches from the given source, which is not necessarily the constructor's action.
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed whether or not components exist.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gbxBaseBlindage = new Gui.Common.Controls.KReaGroupBox();
            txtBaseBlindageZ = new Gui.Common.Controls.KReaLabelValue();
            ((ISupportInitialize)gbxAction).BeginInit();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((ISupportInitialize)gbxBaseBlindage).BeginInit();
            gbxBaseBlindage.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            gbxAction.Size = new System.Drawing.Size(758, 932);
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = KRea.Properties.Resources.Action_Blindage;
            pbxAction.Location = new System.Drawing.Point(309, 6);
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(gbxBaseBlindage);
            ctlScrollAction.Size = new System.Drawing.Size(754, 881);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxBaseBlindage, 0);
            // 
            // gbxBaseBlindage
            // 
            gbxBaseBlindage.Controls.Add(txtBaseBlindageZ);
            gbxBaseBlindage.IsLocalized = false;
            gbxBaseBlindage.Location = new System.Drawing.Point(3, 3);
            gbxBaseBlindage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxBaseBlindage.Name = "gbxBaseBlindage";
            gbxBaseBlindage.ShowCaption = false;
            gbxBaseBlindage.Size = new System.Drawing.Size(300, 249);
            gbxBaseBlindage.TabIndex = 0;
            // 
            // txtBaseBlindageZ
            // 
            txtBaseBlindageZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtBaseBlindageZ.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtBaseBlindageZ.IsKeyUpManaged = false;
            txtBaseBlindageZ.IsLocalized = true;
            txtBaseBlindageZ.IsReadOnly = false;
            txtBaseBlindageZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtBaseBlindageZ.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtBaseBlindageZ.LabelText = "z_";
            txtBaseBlindageZ.LabelUnitWidth = 64;
            txtBaseBlindageZ.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtBaseBlindageZ.LabelWidth = 47;
            txtBaseBlindageZ.Location = new System.Drawing.Point(5, 14);
            txtBaseBlindageZ.Margin = new System.Windows.Forms.Padding(2);
            txtBaseBlindageZ.MinimumSize = new System.Drawing.Size(140, 23);
            txtBaseBlindageZ.Name = "txtBaseBlindageZ";
            txtBaseBlindageZ.Size = new System.Drawing.Size(214, 24);
            txtBaseBlindageZ.TabIndex = 0;
            txtBaseBlindageZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtBaseBlindageZ.TextBoxWidth = 79;
            // 
            // PoseBlindagePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "PoseBlindagePanel";
            Size = new System.Drawing.Size(758, 932);
            ((ISupportInitialize)gbxAction).EndInit();
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ((ISupportInitialize)gbxBaseBlindage).EndInit();
            gbxBaseBlindage.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
