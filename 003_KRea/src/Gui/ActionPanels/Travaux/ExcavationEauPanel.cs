/*
 * Edits one excavation action: the side of the wall where soil is removed, the excavation level
 * zh, and an optional slope or berm with its geometry. The constructor subscribes the panel to the
 * action's events, builds the radio groups, then fills every control through OnDataUpdated.
 * OnDataUpdated copies the action's values into the controls, picks the illustration and flags a
 * side conflict with backfill actions. OnSaveToData writes the control values back into the
 * action. OnShallUnsubscribe undoes the subscription made in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Customization;
using KRea.Properties;
using KRea.Gui.Common.Panels;

namespace KRea.Gui.ActionPanels.Travaux
{
    public class
        ExcavationEauPanel : ActionPanel, IEventSink<KReaAction>
    {
		private KRea.Gui.Common.Controls.KReaGroupBox
			gbxCoteExcavation;

		private KRea.Gui.Common.Controls.KReaGroupBox
			gbxGeometrieExcavation;

        /// <summary>
        /// Holds EnumCoteParoi values once ChargeControls has rebuilt its items; the two designer
        /// items carry null values.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteExcavationRadio;
        private KRea.Gui.Common.Controls.KReaLabelValue txtGeometrieZh;
        private TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxGeometrieTalusRisberme;
        private KRea.Gui.Common.Controls.KReaLabelValue txtZTete;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlTalusRisberme;
        private KRea.Gui.Common.Controls.KReaCheckBox chkTalusRisberme;
        private KRea.Gui.Common.Controls.KReaLabelValue txtB;
        private KRea.Gui.Common.Controls.KReaLabelValue txtA;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAE;
        /// <summary>
        /// Read-only in the designer and shown from the option's Angle, but OnSaveToData never
        /// writes it back.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaLabelValue txtAngleTalus;
        private KRea.Gui.Common.Controls.KReaLabel lblWarningTalus;
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// InitPanel must run before OnDataUpdated so that both radio groups hold their enum items
        /// before OnDataUpdated selects an item in each.
        /// </summary>
        public ExcavationEauPanel(ActionExcavationEau actionExcavationEau)
        {
			InitializeComponent();

            KReaBusinessLibrary.Tools.SubscribeSinkToSource(this,
                actionExcavationEau);

            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
			
            InitPanel(actionExcavationEau);
            OnDataUpdated(actionExcavationEau);
        }

        public void InitPanel(KReaAction source)
        {
            gbxAction.Text = "Definition de l'excavation_";
            ChargeControls(source);
        }

        /// <summary>
        /// The cast accepts only ActionExcavationEau, so any other action type throws
        /// InvalidCastException. CheckIntegrity runs before any value is read so the controls show
        /// the checked state.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            IsPanelLoading = true; // evite de refaire des envois de datas pendant mise a jour d'affichage

            ActionExcavationEau actionExcavationEau = (ActionExcavationEau)actionSource;

            actionExcavationEau.CheckIntegrity();

            ctlCoteExcavationRadio.SelectedItem = actionExcavationEau.CoteApplication;

            txtGeometrieZh.SetValueFromSource(actionExcavationEau.NiveauExcavation);

            chkTalusRisberme.Checked = actionExcavationEau.optionTalusRisberme.IsActif;
            ctlTalusRisberme.SelectedItem = actionExcavationEau.optionTalusRisberme.TypeTalusRisberme;

            txtZTete.SetValueFromSource(actionExcavationEau.optionTalusRisberme.zTete);
            txtA.SetValueFromSource(actionExcavationEau.optionTalusRisberme.aDistanceTete);
            txtB.SetValueFromSource(actionExcavationEau.optionTalusRisberme.bDistanceBase);
            txtAE.SetValueFromSource(actionExcavationEau.optionTalusRisberme.aeCoefMultiplicateur);
            txtAngleTalus.SetValueFromSource(actionExcavationEau.optionTalusRisberme.Angle);

            // affichage
            AfficheMasqueControls((ActionExcavationEau)actionSource);

            // The image depends on three facts: whether the option is active, whether its type is
            // Talus, and whether the side is Gauche. For example, an active Risberme on the Droite
            // side gives Action_ExcavationExtRisberme, and an inactive option on Gauche gives
            // Action_ExcavationInt.
            if (actionExcavationEau.optionTalusRisberme.IsActif)
            {
                if(actionExcavationEau.optionTalusRisberme.TypeTalusRisberme ==
                   OptionTalusRisberme.EnumTalusRisberme.Talus)
                    if (ctlCoteExcavationRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                        pbxAction.Image = Resources.Action_ExcavationIntTalus;
                    else
                        pbxAction.Image = Resources.Action_ExcavationExtTalus;
                else
                {
                    if (ctlCoteExcavationRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                        pbxAction.Image = Resources.Action_ExcavationIntRisberme;
                    else
                        pbxAction.Image = Resources.Action_ExcavationExtRisberme;
                }
            }
            else
            {
                if (ctlCoteExcavationRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                    pbxAction.Image = Resources.Action_ExcavationInt;
                else
                    pbxAction.Image = Resources.Action_ExcavationExt;
            }

            // si remblaiement intérieur et talus extérieur : interdiction de renseigner côté interieur à l'excavation tant que talus exterieur utilisé
            if (ActionHelper.ExisteAction(actionExcavationEau.ParentPhase, EnumActions.TalusRemblai,
                    actionExcavationEau.CoteApplication, actionExcavationEau) ||
                ActionHelper.ExisteAction(actionExcavationEau.ParentPhase, EnumActions.RemblaiementInt,
                    actionExcavationEau.CoteApplication, actionExcavationEau))
                ctlCoteExcavationRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");
            else
                ctlCoteExcavationRadio.SetError(null);

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// The side is saved only when a radio item is selected. When the selected side differs
        /// from the stored one, the zh box is overwritten with the soil top level of the new side
        /// before zh is saved. For example, switching from Gauche to Droite saves
        /// GetNiveauSolToit(Droite, phase).DisplayValue and discards whatever the user typed in zh.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionExcavationEau actionExcavationEau = (ActionExcavationEau)actionSource;

            // dans qu'elle cote de l'ecran on enleve le sol
            if (ctlCoteExcavationRadio.SelectedItem != null)
            {
                // si changement de cote, alors la cote du toit du sol sert de valeur par defaut pour zh
                if (actionExcavationEau.CoteApplication != (EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem)
                    txtGeometrieZh.Text = actionExcavationEau.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit((EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem, actionExcavationEau.ParentPhase).DisplayValue;

                // This assignment must come after the comparison above; assigning first would hide
                // the side change and skip the zh default.
                actionExcavationEau.CoteApplication = (EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem;
            }

            actionExcavationEau.NiveauExcavation.SaveInputValue(txtGeometrieZh.Text);

            // When the box is unchecked, only IsActif changes, and the option's other values keep
            // what they held before.
            actionExcavationEau.optionTalusRisberme.IsActif = chkTalusRisberme.Checked;

            if (actionExcavationEau.optionTalusRisberme.IsActif)
            {
                // zBase is not edited on its own: it is saved from the same zh text as the
                // excavation level, so both always carry the same input.
                actionExcavationEau.optionTalusRisberme.zTete.SaveInputValue(txtZTete.Text);
                // mise a jour de zBase avec zh
                actionExcavationEau.optionTalusRisberme.zBase.SaveInputValue(txtGeometrieZh.Text);

                actionExcavationEau.optionTalusRisberme.aDistanceTete.SaveInputValue(txtA.Text);
                actionExcavationEau.optionTalusRisberme.bDistanceBase.SaveInputValue(txtB.Text);
                actionExcavationEau.optionTalusRisberme.aeCoefMultiplicateur.SaveInputValue(txtAE.Text);

                // With no type selected, the option falls back to Talus rather than keeping its
                // previous type.
                if (ctlTalusRisberme.SelectedItem != null)
                    actionExcavationEau.optionTalusRisberme.TypeTalusRisberme = (OptionTalusRisberme.EnumTalusRisberme)ctlTalusRisberme.SelectedItem;
                else
                    actionExcavationEau.optionTalusRisberme.TypeTalusRisberme = OptionTalusRisberme.EnumTalusRisberme.Talus;
            }
        }

        /// <summary>
        /// Matches the subscription made in the constructor. Without this call, the action keeps
        /// the panel as a sink after the panel is closed.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this,
                actionSource);
        }

        #region Methodes privees

        /// <summary>
        /// The side radio labels depend on the action's screen number. The slope/berm radio gets
        /// one item per value of EnumTalusRisberme.
        /// </summary>
        private void ChargeControls(KReaAction source)
        {
			//  choix du cote intérieur ou extérieur
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio, source.GetNumEcran());

            // combo talus / risberme
            GuiTools.CreateRadioGroupFromEnum(typeof(OptionTalusRisberme.EnumTalusRisberme), ctlTalusRisberme);
        }

        /// <summary>
        /// The slope/berm geometry group is shown only while the option is active. The warning
        /// label takes its visibility and text from the action, replacing the designer's default
        /// text.
        /// </summary>
        private void AfficheMasqueControls(ActionExcavationEau source)
        {
            // côté intérieur ou extérieur
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio, source.GetNumEcran());

            gbxGeometrieTalusRisberme.Visible = source.optionTalusRisberme.IsActif;

            lblWarningTalus.Visible = source.SoilWarningVisible;
            lblWarningTalus.Text = source.SoilWarning;
        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            // The base class then releases the rest of the panel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxCoteExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlCoteExcavationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxGeometrieExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.chkTalusRisberme = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtGeometrieZh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxGeometrieTalusRisberme = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtAngleTalus = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtB = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtA = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlTalusRisberme = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtZTete = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblWarningTalus = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).BeginInit();
            this.gbxCoteExcavation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).BeginInit();
            this.gbxGeometrieExcavation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).BeginInit();
            this.gbxGeometrieTalusRisberme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ExcavationInt;
            this.pbxAction.Location = new System.Drawing.Point(307, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.lblWarningTalus);
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Location = new System.Drawing.Point(2, 29);
            this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ctlScrollAction.Size = new System.Drawing.Size(642, 752);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.lblWarningTalus, 0);
            // 
            // gbxCoteExcavation
            // 
            this.gbxCoteExcavation.Controls.Add(this.ctlCoteExcavationRadio);
            this.gbxCoteExcavation.IsLocalized = true;
            this.gbxCoteExcavation.Location = new System.Drawing.Point(0, 3);
            this.gbxCoteExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCoteExcavation.Name = "gbxCoteExcavation";
            this.gbxCoteExcavation.Size = new System.Drawing.Size(300, 53);
            this.gbxCoteExcavation.TabIndex = 0;
            this.gbxCoteExcavation.Text = "Cote de l\'excavation_";
            // 
            // ctlCoteExcavationRadio
            // 
            this.ctlCoteExcavationRadio.IsControlLoading = false;
            this.ctlCoteExcavationRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteExcavationRadio.Location = new System.Drawing.Point(5, 23);
            this.ctlCoteExcavationRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlCoteExcavationRadio.Name = "ctlCoteExcavationRadio";
            this.ctlCoteExcavationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteExcavationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteExcavationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteExcavationRadio.Properties.Columns = 2;
            this.ctlCoteExcavationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteExcavationRadio.SelectedItem = null;
            this.ctlCoteExcavationRadio.Size = new System.Drawing.Size(289, 26);
            this.ctlCoteExcavationRadio.TabIndex = 0;
            // 
            // gbxGeometrieExcavation
            // 
            this.gbxGeometrieExcavation.Controls.Add(this.chkTalusRisberme);
            this.gbxGeometrieExcavation.Controls.Add(this.txtGeometrieZh);
            this.gbxGeometrieExcavation.IsLocalized = true;
            this.gbxGeometrieExcavation.Location = new System.Drawing.Point(0, 59);
            this.gbxGeometrieExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxGeometrieExcavation.Name = "gbxGeometrieExcavation";
            this.gbxGeometrieExcavation.Size = new System.Drawing.Size(300, 100);
            this.gbxGeometrieExcavation.TabIndex = 1;
            this.gbxGeometrieExcavation.Text = "Geometrie de l\'exacavation_";
            // 
            // chkTalusRisberme
            // 
            this.chkTalusRisberme.Location = new System.Drawing.Point(6, 68);
            this.chkTalusRisberme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTalusRisberme.Name = "chkTalusRisberme";
            this.chkTalusRisberme.Properties.Caption = "Définir un talus ou une risberme_";
            this.chkTalusRisberme.Size = new System.Drawing.Size(313, 20);
            this.chkTalusRisberme.TabIndex = 1;
            // 
            // txtGeometrieZh
            // 
            this.txtGeometrieZh.AllowDpiRescaling = false;
            this.txtGeometrieZh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGeometrieZh.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGeometrieZh.IsKeyUpManaged = false;
            this.txtGeometrieZh.IsLocalized = true;
            this.txtGeometrieZh.IsReadOnly = false;
            this.txtGeometrieZh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtGeometrieZh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelText = "zh_";
            this.txtGeometrieZh.LabelUnitWidth = 90;
            this.txtGeometrieZh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelWidth = 55;
            this.txtGeometrieZh.Location = new System.Drawing.Point(5, 26);
            this.txtGeometrieZh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtGeometrieZh.Name = "txtGeometrieZh";
            this.txtGeometrieZh.Size = new System.Drawing.Size(250, 26);
            this.txtGeometrieZh.TabIndex = 0;
            this.txtGeometrieZh.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtGeometrieZh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGeometrieZh.TextBoxWidth = 80;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbxGeometrieTalusRisberme, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbxCoteExcavation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxGeometrieExcavation, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(300, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 375);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // gbxGeometrieTalusRisberme
            // 
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtAngleTalus);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtAE);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtB);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtA);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.ctlTalusRisberme);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtZTete);
            this.gbxGeometrieTalusRisberme.IsLocalized = true;
            this.gbxGeometrieTalusRisberme.Location = new System.Drawing.Point(0, 162);
            this.gbxGeometrieTalusRisberme.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxGeometrieTalusRisberme.Name = "gbxGeometrieTalusRisberme";
            this.gbxGeometrieTalusRisberme.Size = new System.Drawing.Size(300, 213);
            this.gbxGeometrieTalusRisberme.TabIndex = 5;
            this.gbxGeometrieTalusRisberme.Text = "Geometrie Talus / Risberme_";
            // 
            // txtAngleTalus
            // 
            this.txtAngleTalus.AllowDpiRescaling = false;
            this.txtAngleTalus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleTalus.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleTalus.IsKeyUpManaged = false;
            this.txtAngleTalus.IsLocalized = true;
            this.txtAngleTalus.IsReadOnly = true;
            this.txtAngleTalus.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAngleTalus.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleTalus.LabelText = "α_";
            this.txtAngleTalus.LabelUnitWidth = 90;
            this.txtAngleTalus.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleTalus.LabelWidth = 55;
            this.txtAngleTalus.Location = new System.Drawing.Point(6, 177);
            this.txtAngleTalus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleTalus.Name = "txtAngleTalus";
            this.txtAngleTalus.Size = new System.Drawing.Size(250, 26);
            this.txtAngleTalus.TabIndex = 5;
            this.txtAngleTalus.TabStop = false;
            this.txtAngleTalus.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtAngleTalus.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAngleTalus.TextBoxWidth = 80;
            // 
            // txtAE
            // 
            this.txtAE.AllowDpiRescaling = false;
            this.txtAE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAE.IsKeyUpManaged = false;
            this.txtAE.IsLocalized = true;
            this.txtAE.IsReadOnly = false;
            this.txtAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAE.LabelText = "αe_";
            this.txtAE.LabelUnitWidth = 90;
            this.txtAE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAE.LabelWidth = 55;
            this.txtAE.Location = new System.Drawing.Point(6, 148);
            this.txtAE.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAE.Name = "txtAE";
            this.txtAE.Size = new System.Drawing.Size(250, 26);
            this.txtAE.TabIndex = 4;
            this.txtAE.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtAE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAE.TextBoxWidth = 80;
            // 
            // txtB
            // 
            this.txtB.AllowDpiRescaling = false;
            this.txtB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtB.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtB.IsKeyUpManaged = false;
            this.txtB.IsLocalized = true;
            this.txtB.IsReadOnly = false;
            this.txtB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtB.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtB.LabelText = "b_";
            this.txtB.LabelUnitWidth = 90;
            this.txtB.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtB.LabelWidth = 55;
            this.txtB.Location = new System.Drawing.Point(6, 117);
            this.txtB.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(250, 26);
            this.txtB.TabIndex = 3;
            this.txtB.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtB.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtB.TextBoxWidth = 80;
            // 
            // txtA
            // 
            this.txtA.AllowDpiRescaling = false;
            this.txtA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtA.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtA.IsKeyUpManaged = false;
            this.txtA.IsLocalized = true;
            this.txtA.IsReadOnly = false;
            this.txtA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtA.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtA.LabelText = "a_";
            this.txtA.LabelUnitWidth = 90;
            this.txtA.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtA.LabelWidth = 55;
            this.txtA.Location = new System.Drawing.Point(6, 88);
            this.txtA.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(250, 26);
            this.txtA.TabIndex = 2;
            this.txtA.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtA.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtA.TextBoxWidth = 80;
            // 
            // ctlTalusRisberme
            // 
            this.ctlTalusRisberme.IsControlLoading = false;
            this.ctlTalusRisberme.IsNotifyValueChangedControl = true;
            this.ctlTalusRisberme.Location = new System.Drawing.Point(6, 28);
            this.ctlTalusRisberme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlTalusRisberme.Name = "ctlTalusRisberme";
            this.ctlTalusRisberme.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTalusRisberme.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTalusRisberme.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTalusRisberme.Properties.Columns = 2;
            this.ctlTalusRisberme.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Talus_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Risberme_")});
            this.ctlTalusRisberme.SelectedItem = null;
            this.ctlTalusRisberme.Size = new System.Drawing.Size(313, 26);
            this.ctlTalusRisberme.TabIndex = 0;
            // 
            // txtZTete
            // 
            this.txtZTete.AllowDpiRescaling = false;
            this.txtZTete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZTete.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZTete.IsKeyUpManaged = false;
            this.txtZTete.IsLocalized = true;
            this.txtZTete.IsReadOnly = false;
            this.txtZTete.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtZTete.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZTete.LabelText = "zt_";
            this.txtZTete.LabelUnitWidth = 90;
            this.txtZTete.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZTete.LabelWidth = 55;
            this.txtZTete.Location = new System.Drawing.Point(6, 60);
            this.txtZTete.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZTete.Name = "txtZTete";
            this.txtZTete.Size = new System.Drawing.Size(250, 26);
            this.txtZTete.TabIndex = 1;
            this.txtZTete.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtZTete.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtZTete.TextBoxWidth = 80;
            // 
            // lblWarningTalus
            // 
            this.lblWarningTalus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarningTalus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWarningTalus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblWarningTalus.Appearance.Options.UseFont = true;
            this.lblWarningTalus.Appearance.Options.UseForeColor = true;
            this.lblWarningTalus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningTalus.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.TEXT;
            this.lblWarningTalus.IsLocalized = false;
            this.lblWarningTalus.IsPerSystemUnitData = false;
            this.lblWarningTalus.Location = new System.Drawing.Point(307, 270);
            this.lblWarningTalus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWarningTalus.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningTalus.Name = "lblWarningTalus";
            this.lblWarningTalus.Size = new System.Drawing.Size(303, 26);
            this.lblWarningTalus.TabIndex = 11;
            this.lblWarningTalus.Text = "Si vous modifiez les conditions hydrauliques d\'un cote de l\'ecran, pensez à verifie" +
    "r celles de l\'autre_";
            // 
            // ExcavationEauPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "ExcavationEauPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).EndInit();
            this.gbxCoteExcavation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).EndInit();
            this.gbxGeometrieExcavation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).EndInit();
            this.gbxGeometrieTalusRisberme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
