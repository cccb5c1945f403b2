/*
 * Provides the editing panel for an ActionOptionMiverix. The constructor builds the controls,
 * subscribes the panel to the action as an event sink, registers a value-updated handler and fills
 * the controls from the action. OnDataUpdated copies the action's automatic-zD flag, its zD value
 * and the right and left surexcavation values into the controls. OnSaveToData writes those
 * controls back into the action. Both methods then call AfficheMasqueControl, which sets what is
 * visible and has SurExcavationPanelTool choose each side's picture from the latest slope or berm
 * option found for the phase.
 */
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KRea;
using KRea.Gui.ActionPanels;
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Properties;

namespace KRea.Gui.ActionPanels.Automatique
{
    /// <summary>
    /// Controls:
    ///		chkSelectionzDAutomatique: KReaCheckBox
    ///		txtzD: KReaLabelValue
    ///		txtSurExcDroite: KReaLabelValue
    ///		txtSurExcGauche: KReaLabelValue
    /// </summary>
    public class OptionsMiverixPanel : ActionPanel, IEventSink<KReaAction>
    {
        #region Definition
        private KReaGroupBox gbxOptionsMiverix;
        private KReaLabel lblSelectionzDAutomatique;
        private KReaCheckBox chkSelectionzDAutomatique;
        private KReaLabelValue txtzD;

        private KReaGroupBox gbxNiveauxSurExc;
        private KReaLabelValue txtSurExcDroite;
        private KReaLabelValue txtSurExcGauche;
        private PictureBox pbxSurExcD;
        private PictureBox pbxSurExcG;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because the subscription and the initial
        /// OnDataUpdated both read or write the controls it creates.
        /// </summary>
        public OptionsMiverixPanel(ActionOptionMiverix actionOptionMiverix)
        {
            InitializeComponent();

            // Connexions
            Tools.SubscribeSinkToSource(this, actionOptionMiverix);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            OnDataUpdated(actionOptionMiverix);
        }
        private void AfficheMasqueControl(ActionOptionMiverix source)
        {
            // The zD value can only be typed when the automatic box is unchecked: checked hides
            // txtzD, unchecked shows it.
            txtzD.Visible = !chkSelectionzDAutomatique.Checked;
            // The whole anchoring group is shown only when the parent phase passes
            // CheckAncrageEcranWithTirant, whatever the checkbox says.
            gbxOptionsMiverix.Visible = source.ParentPhase.CheckAncrageEcranWithTirant();

            // Left and right are resolved separately, so one side can show a slope picture while
            // the other shows the plain one.
            SurExcavationPanelTool.DefImageSurexc(source.ParentPhase.ParentPhasage, source.ParentPhase, EnumCoteParoi.Gauche, pbxSurExcG);
            SurExcavationPanelTool.DefImageSurexc(source.ParentPhase.ParentPhasage, source.ParentPhase, EnumCoteParoi.Droite, pbxSurExcD);
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            // The group box title is replaced only when running as KRea; other programs keep the
            // text set by the base localization.
            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
            {
                this.gbxOptionsMiverix.Text = Project.Localizer["OptionsMiverixPanel.Control.gbxOptionsMiverixKRea", LocalizedGroup.ControlText];
            }
        }
        #endregion Definition
        #region Evénements
        // KReaAction
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // The flag is raised for the whole reload and lowered only after visibility and images
            // are refreshed.
            IsPanelLoading = true;

            // The cast assumes the panel is only wired to an ActionOptionMiverix; any other action
            // type throws InvalidCastException here.
            var action = (ActionOptionMiverix)actionSource;
            action.CheckIntegrity();

            chkSelectionzDAutomatique.Checked = action.IsPositionZdAutomatique;
            txtzD.SetValueFromSource(action.PointEffortTanchantNul, false);

            txtSurExcDroite.SetValueFromSource(action.SurExcavationDroite, false);
            txtSurExcGauche.SetValueFromSource(action.SurExcavationGauche, false);

            GuiTools.UpdateControlsIfFormEmpty(this);

            // Visibility is recomputed after the values are loaded, so it follows the checkbox
            // state just read from the action.
            AfficheMasqueControl(action);

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            var action = (ActionOptionMiverix)actionSource;

            action.IsPositionZdAutomatique = chkSelectionzDAutomatique.Checked;
            // Values are passed as raw text; turning them into numbers is left to SaveInputValue.
            action.PointEffortTanchantNul.SaveInputValue(txtzD.Text);

            action.SurExcavationDroite.SaveInputValue(txtSurExcDroite.Text);
            action.SurExcavationGauche.SaveInputValue(txtSurExcGauche.Text);

            // Running this again after saving makes a checkbox change show or hide the zD field
            // straight away.
            AfficheMasqueControl(action);
        }
        #endregion


        /// <summary>
        /// Undoes the subscription made in the constructor for the given action.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Initialisation

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxOptionsMiverix = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lblSelectionzDAutomatique = new KRea.Gui.Common.Controls.KReaLabel();
            this.chkSelectionzDAutomatique = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtzD = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxNiveauxSurExc = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.pbxSurExcD = new System.Windows.Forms.PictureBox();
            this.pbxSurExcG = new System.Windows.Forms.PictureBox();
            this.txtSurExcDroite = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurExcGauche = new KRea.Gui.Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).BeginInit();
            this.gbxOptionsMiverix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectionzDAutomatique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).BeginInit();
            this.gbxNiveauxSurExc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSurExcD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSurExcG)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Location = new System.Drawing.Point(540, 3);
            // 
            // pbxAction.Properties
            // 
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Size = new System.Drawing.Size(10, 10);
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxNiveauxSurExc);
            this.ctlScrollAction.Controls.Add(this.gbxOptionsMiverix);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 783);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxOptionsMiverix, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxNiveauxSurExc, 0);
            // 
            // gbxOptionsMiverix
            // 
            this.gbxOptionsMiverix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsMiverix.Controls.Add(this.lblSelectionzDAutomatique);
            this.gbxOptionsMiverix.Controls.Add(this.chkSelectionzDAutomatique);
            this.gbxOptionsMiverix.Controls.Add(this.txtzD);
            this.gbxOptionsMiverix.IsLocalized = true;
            this.gbxOptionsMiverix.Location = new System.Drawing.Point(3, 226);
            this.gbxOptionsMiverix.Name = "gbxOptionsMiverix";
            this.gbxOptionsMiverix.Size = new System.Drawing.Size(545, 87);
            this.gbxOptionsMiverix.TabIndex = 1;
            this.gbxOptionsMiverix.Text = "Definition de l\'ancrage_";
            // 
            // lblSelectionzDAutomatique
            // 
            this.lblSelectionzDAutomatique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSelectionzDAutomatique.Appearance.Options.UseForeColor = true;
            this.lblSelectionzDAutomatique.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Undefined;
            this.lblSelectionzDAutomatique.IsLocalized = true;
            this.lblSelectionzDAutomatique.IsPerSystemUnitData = false;
            this.lblSelectionzDAutomatique.Location = new System.Drawing.Point(5, 31);
            this.lblSelectionzDAutomatique.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSelectionzDAutomatique.Name = "lblSelectionzDAutomatique";
            this.lblSelectionzDAutomatique.Size = new System.Drawing.Size(245, 16);
            this.lblSelectionzDAutomatique.TabIndex = 0;
            this.lblSelectionzDAutomatique.Text = "Position zD du point d\'effort tranchant nul_";
            // 
            // chkSelectionzDAutomatique
            // 
            this.chkSelectionzDAutomatique.Location = new System.Drawing.Point(285, 29);
            this.chkSelectionzDAutomatique.Name = "chkSelectionzDAutomatique";
            this.chkSelectionzDAutomatique.Properties.Caption = "Automatique_";
            this.chkSelectionzDAutomatique.Size = new System.Drawing.Size(134, 20);
            this.chkSelectionzDAutomatique.TabIndex = 1;
            // 
            // txtzD
            // 
            this.txtzD.AllowDpiRescaling = false;
            this.txtzD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtzD.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtzD.IsKeyUpManaged = false;
            this.txtzD.IsLocalized = true;
            this.txtzD.IsReadOnly = false;
            this.txtzD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtzD.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtzD.LabelText = "zD_";
            this.txtzD.LabelUnitWidth = 55;
            this.txtzD.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtzD.LabelWidth = 20;
            this.txtzD.Location = new System.Drawing.Point(2, 54);
            this.txtzD.Margin = new System.Windows.Forms.Padding(2);
            this.txtzD.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtzD.Name = "txtzD";
            this.txtzD.Size = new System.Drawing.Size(164, 23);
            this.txtzD.TabIndex = 2;
            this.txtzD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtzD.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtzD.TextBoxWidth = 70;
            // 
            // gbxNiveauxSurExc
            // 
            this.gbxNiveauxSurExc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxNiveauxSurExc.Controls.Add(this.pbxSurExcD);
            this.gbxNiveauxSurExc.Controls.Add(this.pbxSurExcG);
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcDroite);
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcGauche);
            this.gbxNiveauxSurExc.IsLocalized = true;
            this.gbxNiveauxSurExc.Location = new System.Drawing.Point(3, 3);
            this.gbxNiveauxSurExc.Name = "gbxNiveauxSurExc";
            this.gbxNiveauxSurExc.Size = new System.Drawing.Size(545, 217);
            this.gbxNiveauxSurExc.TabIndex = 0;
            this.gbxNiveauxSurExc.Text = "Definition de l\'ancrage_";
            // 
            // pbxSurExcD
            // 
            this.pbxSurExcD.Image = global::KRea.Properties.Resources.Action_Surexcavation_Droite_Talus;
            this.pbxSurExcD.Location = new System.Drawing.Point(275, 56);
            this.pbxSurExcD.Name = "pbxSurExcD";
            this.pbxSurExcD.Size = new System.Drawing.Size(260, 150);
            this.pbxSurExcD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxSurExcD.TabIndex = 3;
            this.pbxSurExcD.TabStop = false;
            // 
            // pbxSurExcG
            // 
            this.pbxSurExcG.Image = global::KRea.Properties.Resources.Action_Surexcavation_Gauche;
            this.pbxSurExcG.Location = new System.Drawing.Point(9, 57);
            this.pbxSurExcG.Name = "pbxSurExcG";
            this.pbxSurExcG.Size = new System.Drawing.Size(260, 150);
            this.pbxSurExcG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxSurExcG.TabIndex = 2;
            this.pbxSurExcG.TabStop = false;
            // 
            // txtSurExcDroite
            // 
            this.txtSurExcDroite.AllowDpiRescaling = false;
            this.txtSurExcDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcDroite.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcDroite.IsKeyUpManaged = false;
            this.txtSurExcDroite.IsLocalized = true;
            this.txtSurExcDroite.IsReadOnly = false;
            this.txtSurExcDroite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtSurExcDroite.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelText = "Surexcavation à droite_";
            this.txtSurExcDroite.LabelUnitWidth = 60;
            this.txtSurExcDroite.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelWidth = 80;
            this.txtSurExcDroite.Location = new System.Drawing.Point(275, 27);
            this.txtSurExcDroite.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurExcDroite.Name = "txtSurExcDroite";
            this.txtSurExcDroite.Size = new System.Drawing.Size(260, 26);
            this.txtSurExcDroite.TabIndex = 1;
            this.txtSurExcDroite.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtSurExcDroite.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurExcDroite.TextBoxWidth = 61;
            // 
            // txtSurExcGauche
            // 
            this.txtSurExcGauche.AllowDpiRescaling = false;
            this.txtSurExcGauche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcGauche.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcGauche.IsKeyUpManaged = false;
            this.txtSurExcGauche.IsLocalized = true;
            this.txtSurExcGauche.IsReadOnly = false;
            this.txtSurExcGauche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtSurExcGauche.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelText = "Surexcavation à gauche_";
            this.txtSurExcGauche.LabelUnitWidth = 60;
            this.txtSurExcGauche.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelWidth = 80;
            this.txtSurExcGauche.Location = new System.Drawing.Point(9, 27);
            this.txtSurExcGauche.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurExcGauche.Name = "txtSurExcGauche";
            this.txtSurExcGauche.Size = new System.Drawing.Size(260, 26);
            this.txtSurExcGauche.TabIndex = 0;
            this.txtSurExcGauche.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtSurExcGauche.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurExcGauche.TextBoxWidth = 61;
            // 
            // OptionsMiverixPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "OptionsMiverixPanel";
            this.DoubleWallSelectorVisible = false;
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).EndInit();
            this.gbxOptionsMiverix.ResumeLayout(false);
            this.gbxOptionsMiverix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectionzDAutomatique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).EndInit();
            this.gbxNiveauxSurExc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSurExcD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSurExcG)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Initialisation

        #endregion Code généré par le Concepteur de composants

    }
    internal static class SurExcavationPanelTool
    {
        /// <summary>
        /// Chooses one of six pictures from the side and from the last slope or berm option
        /// returned for the phasing up to atPhase.
        /// </summary>
        public static void DefImageSurexc(Phasage phasage, Phase atPhase, EnumCoteParoi cote, PictureBox cible)
        {
            //Definition Image
            OptionTalusRisberme optTalus = ActionHelper.GetDerniereOptionTalusRisberme(phasage, atPhase, cote: cote);

            // A missing or inactive option gives the plain picture, e.g. left with no option gives
            // Action_Surexcavation_Gauche.
            if (optTalus is null || !optTalus.IsActif)
                cible.Image = cote == EnumCoteParoi.Gauche ? Resources.Action_Surexcavation_Gauche : Resources.Action_Surexcavation_Droite;
            else
            {
                // An active Talus option on the right gives Action_Surexcavation_Droite_Talus.
                if (optTalus.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
                {
                    cible.Image = cote == EnumCoteParoi.Gauche ? Resources.Action_Surexcavation_Gauche_Talus : Resources.Action_Surexcavation_Droite_Talus;
                }
                else
                {
                    // Any active type other than Talus falls through to the berm picture.
                    cible.Image = cote == EnumCoteParoi.Gauche ? Resources.Action_Surexcavation_Gauche_Risberme : Resources.Action_Surexcavation_Droite_Risberme;
                }
            }
        }
    }
}
