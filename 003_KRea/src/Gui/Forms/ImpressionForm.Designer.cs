using DevExpress.XtraEditors.Repository;
using KRea.Gui.Common.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.Customization;

namespace KRea.Gui.Forms
{
	partial class ImpressionForm
    {
        private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if ((disposing && components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImpressionForm));
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gbxListeImpressions = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.pdfButton = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxLangueSorties = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlLangueRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.choixTypeResultPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.ctlResultatRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.eluPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.chkMiverix = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkEquilibreVertical = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkDefautButee = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkVerifications = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkAssistants = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxEnveloppes2 = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridEnveloppeControl2 = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridEnveloppe2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPhase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableauxEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiquesEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbxEnveloppes = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridEnveloppeControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridEnveloppe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableauxEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiquesEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblResultats = new KRea.Gui.Common.Controls.KReaLabel();
            this.chkDonnees = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.choixDoubleEcranPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.chkEcran2 = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkEcran1 = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxResPhase = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.chkLimitPressure = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkGrouperGraphique = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.ctlGridPhaseControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridPhase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColPhaseNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPhases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableaux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiques = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimer = new KRea.Gui.Common.Controls.KReaButton();
            this.btnPressePapier = new KRea.Gui.Common.Controls.KReaButton();
            this.chkSyntheseResultat = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkSyntheseGraphique = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkTassement = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.checkedComboPhasesTassement = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxListeImpressions)).BeginInit();
            this.gbxListeImpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangueSorties)).BeginInit();
            this.gbxLangueSorties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixTypeResultPanel)).BeginInit();
            this.choixTypeResultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlResultatRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eluPanel)).BeginInit();
            this.eluPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiverix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquilibreVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefautButee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssistants.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes2)).BeginInit();
            this.gbxEnveloppes2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes)).BeginInit();
            this.gbxEnveloppes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDonnees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixDoubleEcranPanel)).BeginInit();
            this.choixDoubleEcranPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResPhase)).BeginInit();
            this.gbxResPhase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitPressure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrouperGraphique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhaseControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseResultat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseGraphique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTassement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboPhasesTassement.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // gbxListeImpressions
            // 
            this.gbxListeImpressions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gbxListeImpressions.Controls.Add(this.pdfButton);
            this.gbxListeImpressions.Controls.Add(this.gbxLangueSorties);
            this.gbxListeImpressions.Controls.Add(this.choixTypeResultPanel);
            this.gbxListeImpressions.Controls.Add(this.eluPanel);
            this.gbxListeImpressions.Controls.Add(this.chkAssistants);
            this.gbxListeImpressions.Controls.Add(this.gbxEnveloppes2);
            this.gbxListeImpressions.Controls.Add(this.gbxEnveloppes);
            this.gbxListeImpressions.Controls.Add(this.lblResultats);
            this.gbxListeImpressions.Controls.Add(this.chkDonnees);
            this.gbxListeImpressions.Controls.Add(this.choixDoubleEcranPanel);
            this.gbxListeImpressions.Controls.Add(this.gbxResPhase);
            this.gbxListeImpressions.Controls.Add(this.btnImprimer);
            this.gbxListeImpressions.Controls.Add(this.btnPressePapier);
            this.gbxListeImpressions.Controls.Add(this.chkSyntheseResultat);
            this.gbxListeImpressions.Controls.Add(this.chkSyntheseGraphique);
            this.gbxListeImpressions.Controls.Add(this.chkTassement);
            this.gbxListeImpressions.Controls.Add(this.checkedComboPhasesTassement);
            this.gbxListeImpressions.IsLocalized = true;
            this.gbxListeImpressions.Location = new System.Drawing.Point(7, 8);
            this.gbxListeImpressions.Name = "gbxListeImpressions";
            this.gbxListeImpressions.Size = new System.Drawing.Size(933, 524);
            this.gbxListeImpressions.TabIndex = 0;
            this.gbxListeImpressions.Text = "Liste des impressions_";
            // 
            // pdfButton
            // 
            this.pdfButton.Anchor = (AnchorStyles.None);
            this.pdfButton.IsLocalized = true;
            this.pdfButton.Location = new System.Drawing.Point(333, 480);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.SharedLocalizedString = null;
            this.pdfButton.Size = new System.Drawing.Size(102, 27);
            this.pdfButton.TabIndex = 15;
            this.pdfButton.Text = "Pdf_";
            this.pdfButton.Visible = false;
            this.pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
            // 
            // gbxLangueSorties
            // 
            this.gbxLangueSorties.Controls.Add(this.ctlLangueRadio);
            this.gbxLangueSorties.IsLocalized = true;
            this.gbxLangueSorties.Location = new System.Drawing.Point(11, 424);
            this.gbxLangueSorties.Name = "gbxLangueSorties";
            this.gbxLangueSorties.Size = new System.Drawing.Size(449, 51);
            this.gbxLangueSorties.TabIndex = 14;
            this.gbxLangueSorties.Text = "Langue des sorties_";
            // 
            // ctlLangueRadio
            // 
            this.ctlLangueRadio.Dock = DockStyle.Fill;
            this.ctlLangueRadio.IsControlLoading = false;
            this.ctlLangueRadio.IsNotifyValueChangedControl = true;
            this.ctlLangueRadio.Location = new System.Drawing.Point(2, 29);
            this.ctlLangueRadio.Name = "ctlLangueRadio";
            this.ctlLangueRadio.Properties.AllowMouseWheel = false;
            this.ctlLangueRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlLangueRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlLangueRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlLangueRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Français_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Anglais_")});
            this.ctlLangueRadio.SelectedItem = null;
            this.ctlLangueRadio.Size = new System.Drawing.Size(445, 20);
            this.ctlLangueRadio.TabIndex = 0;
            // 
            // choixTypeResultPanel
            // 
            this.choixTypeResultPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.choixTypeResultPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.choixTypeResultPanel.Controls.Add(this.ctlResultatRadio);
            this.choixTypeResultPanel.Location = new System.Drawing.Point(131, 137);
            this.choixTypeResultPanel.Name = "choixTypeResultPanel";
            this.choixTypeResultPanel.Size = new System.Drawing.Size(184, 26);
            this.choixTypeResultPanel.TabIndex = 10;
            // 
            // ctlResultatRadio
            // 
            this.ctlResultatRadio.Dock = DockStyle.Fill;
            this.ctlResultatRadio.IsControlLoading = false;
            this.ctlResultatRadio.IsNotifyValueChangedControl = true;
            this.ctlResultatRadio.Location = new System.Drawing.Point(0, 0);
            this.ctlResultatRadio.Name = "ctlResultatRadio";
            this.ctlResultatRadio.Properties.AllowMouseWheel = false;
            this.ctlResultatRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlResultatRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlResultatRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlResultatRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELS_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELU_")});
            this.ctlResultatRadio.SelectedItem = null;
            this.ctlResultatRadio.Size = new System.Drawing.Size(184, 26);
            this.ctlResultatRadio.TabIndex = 1;
            this.ctlResultatRadio.SelectedIndexChanged += new System.EventHandler(this.CtlResultatRadio_SelectedIndexChanged);
            // 
            // eluPanel
            // 
            this.eluPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.eluPanel.Appearance.Options.UseBackColor = true;
            this.eluPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.eluPanel.Controls.Add(this.chkMiverix);
            this.eluPanel.Controls.Add(this.chkEquilibreVertical);
            this.eluPanel.Controls.Add(this.chkDefautButee);
            this.eluPanel.Controls.Add(this.chkVerifications);
            this.eluPanel.Location = new System.Drawing.Point(11, 166);
            this.eluPanel.Name = "eluPanel";
            this.eluPanel.Size = new System.Drawing.Size(906, 30);
            this.eluPanel.TabIndex = 5;
            // 
            // chkMiverix
            // 
            this.chkMiverix.Location = new System.Drawing.Point(618, 6);
            this.chkMiverix.Name = "chkMiverix";
            this.chkMiverix.Properties.Caption = "Vérification Miverix_";
            this.chkMiverix.Size = new System.Drawing.Size(227, 22);
            this.chkMiverix.TabIndex = 4;
            // 
            // chkEquilibreVertical
            // 
            this.chkEquilibreVertical.Location = new System.Drawing.Point(412, 6);
            this.chkEquilibreVertical.Name = "chkEquilibreVertical";
            this.chkEquilibreVertical.Properties.Caption = "Equilibre vertical_";
            this.chkEquilibreVertical.Size = new System.Drawing.Size(200, 22);
            this.chkEquilibreVertical.TabIndex = 3;
            // 
            // chkDefautButee
            // 
            this.chkDefautButee.Location = new System.Drawing.Point(123, 6);
            this.chkDefautButee.Name = "chkDefautButee";
            this.chkDefautButee.Properties.Caption = "Défaut de butée_";
            this.chkDefautButee.Size = new System.Drawing.Size(283, 22);
            this.chkDefautButee.TabIndex = 2;
            // 
            // chkVerifications
            // 
            this.chkVerifications.Location = new System.Drawing.Point(4, 6);
            this.chkVerifications.Name = "chkVerifications";
            this.chkVerifications.Properties.Caption = "Verifications_";
            this.chkVerifications.Size = new System.Drawing.Size(264, 22);
            this.chkVerifications.TabIndex = 0;
            this.chkVerifications.ValueUpdated += new System.EventHandler(this.ChkVerifications_ValueUpdated);
            // 
            // chkAssistants
            // 
            this.chkAssistants.Location = new System.Drawing.Point(13, 53);
            this.chkAssistants.Name = "chkAssistants";
            this.chkAssistants.Properties.Caption = "Assistants_";
            this.chkAssistants.Size = new System.Drawing.Size(264, 22);
            this.chkAssistants.TabIndex = 13;
            // 
            // gbxEnveloppes2
            // 
            this.gbxEnveloppes2.Controls.Add(this.ctlGridEnveloppeControl2);
            this.gbxEnveloppes2.IsLocalized = true;
            this.gbxEnveloppes2.Location = new System.Drawing.Point(468, 328);
            this.gbxEnveloppes2.Name = "gbxEnveloppes2";
            this.gbxEnveloppes2.Size = new System.Drawing.Size(449, 149);
            this.gbxEnveloppes2.TabIndex = 12;
            this.gbxEnveloppes2.Text = "Enveloppes_";
            // 
            // ctlGridEnveloppeControl2
            // 
            this.ctlGridEnveloppeControl2.IsLocalized = true;
            this.ctlGridEnveloppeControl2.IsPopupMenuActivated = true;
            this.ctlGridEnveloppeControl2.Location = new System.Drawing.Point(5, 26);
            this.ctlGridEnveloppeControl2.MainView = this.ctlGridEnveloppe2;
            this.ctlGridEnveloppeControl2.Name = "ctlGridEnveloppeControl2";
            this.ctlGridEnveloppeControl2.Size = new System.Drawing.Size(432, 118);
            this.ctlGridEnveloppeControl2.TabIndex = 13;
            this.ctlGridEnveloppeControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridEnveloppe2});
            // 
            // ctlGridEnveloppe2
            // 
            this.ctlGridEnveloppe2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridEnveloppe2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridEnveloppe2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPhase2,
            this.ctlColEnveloppes2,
            this.ctlColTableauxEnveloppes2,
            this.ctlColGraphiquesEnveloppes2});
            this.ctlGridEnveloppe2.GridControl = this.ctlGridEnveloppeControl2;
            this.ctlGridEnveloppe2.Name = "ctlGridEnveloppe2";
            this.ctlGridEnveloppe2.OptionsView.ShowIndicator = false;
            this.ctlGridEnveloppe2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.CtlGridEnveloppe2_RowStyle);
            this.ctlGridEnveloppe2.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.CtlGridEnveloppe2_ShowingEditor);
            this.ctlGridEnveloppe2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.CtlGridEnveloppe2_CellValueChanging);
            this.ctlGridEnveloppe2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.CtlGridEnveloppe2_CustomUnboundColumnData);
            // 
            // ctlColNumeroPhase2
            // 
            this.ctlColNumeroPhase2.Caption = "gridColumn1";
            this.ctlColNumeroPhase2.FieldName = "LibellePhase";
            this.ctlColNumeroPhase2.Name = "ctlColNumeroPhase2";
            // 
            // ctlColEnveloppes2
            // 
            this.ctlColEnveloppes2.Caption = "Enveloppes";
            this.ctlColEnveloppes2.FieldName = "Libelle";
            this.ctlColEnveloppes2.Name = "ctlColEnveloppes2";
            this.ctlColEnveloppes2.OptionsColumn.AllowEdit = false;
            this.ctlColEnveloppes2.OptionsColumn.AllowFocus = false;
            this.ctlColEnveloppes2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEnveloppes2.Visible = true;
            this.ctlColEnveloppes2.VisibleIndex = 0;
            // 
            // ctlColTableauxEnveloppes2
            // 
            this.ctlColTableauxEnveloppes2.Caption = "Tableaux";
            this.ctlColTableauxEnveloppes2.FieldName = "IsTableauSelectionne";
            this.ctlColTableauxEnveloppes2.Name = "ctlColTableauxEnveloppes2";
            this.ctlColTableauxEnveloppes2.Visible = true;
            this.ctlColTableauxEnveloppes2.VisibleIndex = 1;
            // 
            // ctlColGraphiquesEnveloppes2
            // 
            this.ctlColGraphiquesEnveloppes2.Caption = "Graphiques";
            this.ctlColGraphiquesEnveloppes2.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiquesEnveloppes2.Name = "ctlColGraphiquesEnveloppes2";
            this.ctlColGraphiquesEnveloppes2.Visible = true;
            this.ctlColGraphiquesEnveloppes2.VisibleIndex = 2;
            // 
            // gbxEnveloppes
            // 
            this.gbxEnveloppes.Controls.Add(this.ctlGridEnveloppeControl);
            this.gbxEnveloppes.IsLocalized = true;
            this.gbxEnveloppes.Location = new System.Drawing.Point(468, 172);
            this.gbxEnveloppes.Name = "gbxEnveloppes";
            this.gbxEnveloppes.Size = new System.Drawing.Size(449, 150);
            this.gbxEnveloppes.TabIndex = 0;
            this.gbxEnveloppes.Text = "Enveloppes_";
            // 
            // ctlGridEnveloppeControl
            // 
            this.ctlGridEnveloppeControl.IsLocalized = true;
            this.ctlGridEnveloppeControl.IsPopupMenuActivated = true;
            this.ctlGridEnveloppeControl.Location = new System.Drawing.Point(5, 26);
            this.ctlGridEnveloppeControl.MainView = this.ctlGridEnveloppe;
            this.ctlGridEnveloppeControl.Name = "ctlGridEnveloppeControl";
            this.ctlGridEnveloppeControl.Size = new System.Drawing.Size(432, 119);
            this.ctlGridEnveloppeControl.TabIndex = 13;
            this.ctlGridEnveloppeControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridEnveloppe});
            // 
            // ctlGridEnveloppe
            // 
            this.ctlGridEnveloppe.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridEnveloppe.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridEnveloppe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPhase,
            this.ctlColEnveloppes,
            this.ctlColTableauxEnveloppes,
            this.ctlColGraphiquesEnveloppes});
            this.ctlGridEnveloppe.GridControl = this.ctlGridEnveloppeControl;
            this.ctlGridEnveloppe.Name = "ctlGridEnveloppe";
            this.ctlGridEnveloppe.OptionsView.ShowIndicator = false;
            this.ctlGridEnveloppe.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.CtlGridEnveloppe_RowStyle);
            this.ctlGridEnveloppe.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.CtlGridEnveloppe_ShowingEditor);
            this.ctlGridEnveloppe.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.CtlGridEnveloppe_CellValueChanging);
            this.ctlGridEnveloppe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.CtlGridEnveloppe_CustomUnboundColumnData);
            // 
            // ctlColNumeroPhase
            // 
            this.ctlColNumeroPhase.Caption = "gridColumn1";
            this.ctlColNumeroPhase.FieldName = "LibellePhase";
            this.ctlColNumeroPhase.Name = "ctlColNumeroPhase";
            // 
            // ctlColEnveloppes
            // 
            this.ctlColEnveloppes.Caption = "Enveloppes";
            this.ctlColEnveloppes.FieldName = "Libelle";
            this.ctlColEnveloppes.Name = "ctlColEnveloppes";
            this.ctlColEnveloppes.OptionsColumn.AllowEdit = false;
            this.ctlColEnveloppes.OptionsColumn.AllowFocus = false;
            this.ctlColEnveloppes.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEnveloppes.Visible = true;
            this.ctlColEnveloppes.VisibleIndex = 0;
            // 
            // ctlColTableauxEnveloppes
            // 
            this.ctlColTableauxEnveloppes.Caption = "Tableaux";
            this.ctlColTableauxEnveloppes.FieldName = "IsTableauSelectionne";
            this.ctlColTableauxEnveloppes.Name = "ctlColTableauxEnveloppes";
            this.ctlColTableauxEnveloppes.Visible = true;
            this.ctlColTableauxEnveloppes.VisibleIndex = 1;
            // 
            // ctlColGraphiquesEnveloppes
            // 
            this.ctlColGraphiquesEnveloppes.Caption = "Graphiques";
            this.ctlColGraphiquesEnveloppes.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiquesEnveloppes.Name = "ctlColGraphiquesEnveloppes";
            this.ctlColGraphiquesEnveloppes.Visible = true;
            this.ctlColGraphiquesEnveloppes.VisibleIndex = 2;
            // 
            // lblResultats
            // 
            this.lblResultats.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultats.Appearance.Options.UseForeColor = true;
            this.lblResultats.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Angle;
            this.lblResultats.IsLocalized = true;
            this.lblResultats.IsPerSystemUnitData = false;
            this.lblResultats.Location = new System.Drawing.Point(12, 142);
            this.lblResultats.MessageType = EnumMessageType.SimpleMessage;
            this.lblResultats.Name = "lblResultats";
            this.lblResultats.SharedLocalizedString = null;
            this.lblResultats.Size = new System.Drawing.Size(63, 16);
            this.lblResultats.TabIndex = 0;
            this.lblResultats.Text = "Resultats_";
            // 
            // chkDonnees
            // 
            this.chkDonnees.Location = new System.Drawing.Point(13, 27);
            this.chkDonnees.Name = "chkDonnees";
            this.chkDonnees.Properties.Caption = "Donnees_";
            this.chkDonnees.Size = new System.Drawing.Size(201, 22);
            this.chkDonnees.TabIndex = 2;
            // 
            // choixDoubleEcranPanel
            // 
            this.choixDoubleEcranPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.choixDoubleEcranPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.choixDoubleEcranPanel.Controls.Add(this.chkEcran2);
            this.choixDoubleEcranPanel.Controls.Add(this.chkEcran1);
            this.choixDoubleEcranPanel.Location = new System.Drawing.Point(224, 27);
            this.choixDoubleEcranPanel.Name = "choixDoubleEcranPanel";
            this.choixDoubleEcranPanel.Size = new System.Drawing.Size(203, 26);
            this.choixDoubleEcranPanel.TabIndex = 11;
            // 
            // chkEcran2
            // 
            this.chkEcran2.Location = new System.Drawing.Point(92, 3);
            this.chkEcran2.Name = "chkEcran2";
            this.chkEcran2.Properties.Caption = "Ecran 2_";
            this.chkEcran2.Size = new System.Drawing.Size(93, 22);
            this.chkEcran2.TabIndex = 5;
            // 
            // chkEcran1
            // 
            this.chkEcran1.Location = new System.Drawing.Point(3, 3);
            this.chkEcran1.Name = "chkEcran1";
            this.chkEcran1.Properties.Caption = "Ecran 1_";
            this.chkEcran1.Size = new System.Drawing.Size(76, 22);
            this.chkEcran1.TabIndex = 4;
            // 
            // gbxResPhase
            // 
            this.gbxResPhase.Controls.Add(this.chkLimitPressure);
            this.gbxResPhase.Controls.Add(this.chkGrouperGraphique);
            this.gbxResPhase.Controls.Add(this.ctlGridPhaseControl);
            this.gbxResPhase.IsLocalized = true;
            this.gbxResPhase.Location = new System.Drawing.Point(11, 172);
            this.gbxResPhase.Name = "gbxResPhase";
            this.gbxResPhase.Size = new System.Drawing.Size(449, 188);
            this.gbxResPhase.TabIndex = 4;
            this.gbxResPhase.Text = "Resultat par phase_";
            // 
            // chkLimitPressure
            // 
            this.chkLimitPressure.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkLimitPressure.Location = new System.Drawing.Point(193, 164);
            this.chkLimitPressure.Name = "chkLimitPressure";
            this.chkLimitPressure.Properties.Caption = "Imprimer les pressions limites du sol_";
            this.chkLimitPressure.Size = new System.Drawing.Size(251, 22);
            this.chkLimitPressure.TabIndex = 13;
            // 
            // chkGrouperGraphique
            // 
            this.chkGrouperGraphique.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkGrouperGraphique.Location = new System.Drawing.Point(3, 164);
            this.chkGrouperGraphique.Name = "chkGrouperGraphique";
            this.chkGrouperGraphique.Properties.Caption = "Grouper les graphiques_";
            this.chkGrouperGraphique.Size = new System.Drawing.Size(200, 22);
            this.chkGrouperGraphique.TabIndex = 8;
            // 
            // ctlGridPhaseControl
            // 
            this.ctlGridPhaseControl.IsLocalized = true;
            this.ctlGridPhaseControl.IsPopupMenuActivated = true;
            this.ctlGridPhaseControl.Location = new System.Drawing.Point(5, 26);
            this.ctlGridPhaseControl.MainView = this.ctlGridPhase;
            this.ctlGridPhaseControl.Name = "ctlGridPhaseControl";
            this.ctlGridPhaseControl.Size = new System.Drawing.Size(432, 132);
            this.ctlGridPhaseControl.TabIndex = 12;
            this.ctlGridPhaseControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridPhase});
            // 
            // ctlGridPhase
            // 
            this.ctlGridPhase.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridPhase.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridPhase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColPhaseNumero,
            this.ctlColPhases,
            this.ctlColTableaux,
            this.ctlColGraphiques});
            this.ctlGridPhase.GridControl = this.ctlGridPhaseControl;
            this.ctlGridPhase.Name = "ctlGridPhase";
            this.ctlGridPhase.OptionsView.ShowIndicator = false;
            this.ctlGridPhase.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.CtlGridPhase_RowStyle);
            this.ctlGridPhase.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.CtlGridPhase_ShowingEditor);
            this.ctlGridPhase.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.CtlGridPhase_CellValueChanging);
            this.ctlGridPhase.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.CtlGridPhase_CustomUnboundColumnData);
            // 
            // ctlColPhaseNumero
            // 
            this.ctlColPhaseNumero.Caption = "gridColumn1";
            this.ctlColPhaseNumero.FieldName = "LibellePhase";
            this.ctlColPhaseNumero.Name = "ctlColPhaseNumero";
            // 
            // ctlColPhases
            // 
            this.ctlColPhases.Caption = "Phases";
            this.ctlColPhases.FieldName = "Libelle";
            this.ctlColPhases.Name = "ctlColPhases";
            this.ctlColPhases.OptionsColumn.AllowEdit = false;
            this.ctlColPhases.OptionsColumn.AllowFocus = false;
            this.ctlColPhases.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPhases.Visible = true;
            this.ctlColPhases.VisibleIndex = 0;
            // 
            // ctlColTableaux
            // 
            this.ctlColTableaux.Caption = "Tableaux";
            this.ctlColTableaux.FieldName = "IsTableauSelectionne";
            this.ctlColTableaux.Name = "ctlColTableaux";
            this.ctlColTableaux.Visible = true;
            this.ctlColTableaux.VisibleIndex = 1;
            // 
            // ctlColGraphiques
            // 
            this.ctlColGraphiques.Caption = "Graphiques";
            this.ctlColGraphiques.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiques.Name = "ctlColGraphiques";
            this.ctlColGraphiques.Visible = true;
            this.ctlColGraphiques.VisibleIndex = 2;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Anchor = (AnchorStyles.None);
            this.btnImprimer.IsLocalized = true;
            this.btnImprimer.Location = new System.Drawing.Point(190, 480);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.SharedLocalizedString = null;
            this.btnImprimer.Size = new System.Drawing.Size(115, 28);
            this.btnImprimer.TabIndex = 9;
            this.btnImprimer.Text = "Imprimer_";
            this.btnImprimer.Click += new System.EventHandler(this.BtnImprimer_Click);
            // 
            // btnPressePapier
            // 
            this.btnPressePapier.Anchor = (AnchorStyles.None);
            this.btnPressePapier.IsLocalized = true;
            this.btnPressePapier.Location = new System.Drawing.Point(57, 480);
            this.btnPressePapier.Name = "btnPressePapier";
            this.btnPressePapier.SharedLocalizedString = null;
            this.btnPressePapier.Size = new System.Drawing.Size(115, 28);
            this.btnPressePapier.TabIndex = 8;
            this.btnPressePapier.Text = "Presse-Papiers_";
            this.btnPressePapier.Click += new System.EventHandler(this.BtnPressePapier_Click);
            // 
            // chkSyntheseResultat
            // 
            this.chkSyntheseResultat.Location = new System.Drawing.Point(13, 396);
            this.chkSyntheseResultat.Name = "chkSyntheseResultat";
            this.chkSyntheseResultat.Properties.Caption = "Synthese des resultats_";
            this.chkSyntheseResultat.Size = new System.Drawing.Size(440, 22);
            this.chkSyntheseResultat.TabIndex = 7;
            // 
            // chkSyntheseGraphique
            // 
            this.chkSyntheseGraphique.Location = new System.Drawing.Point(13, 79);
            this.chkSyntheseGraphique.Name = "chkSyntheseGraphique";
            this.chkSyntheseGraphique.Properties.Caption = "Synthese graphique_";
            this.chkSyntheseGraphique.Size = new System.Drawing.Size(441, 22);
            this.chkSyntheseGraphique.TabIndex = 3;
            // 
            // chkTassement
            // 
            this.chkTassement.Location = new System.Drawing.Point(13, 105);
            this.chkTassement.Name = "chkTassement";
            this.chkTassement.Properties.Caption = "Tassement à l\'arrière de l\'écran";
            this.chkTassement.Size = new System.Drawing.Size(264, 22);
            this.chkTassement.TabIndex = 16;
            this.chkTassement.CheckedChanged += new System.EventHandler(this.ChkTassement_CheckedChanged);
            // 
            // checkedComboPhasesTassement
            // 
            this.checkedComboPhasesTassement.Enabled = false;
            this.checkedComboPhasesTassement.IsLocalized = true;
            this.checkedComboPhasesTassement.Location = new System.Drawing.Point(286, 103);
            this.checkedComboPhasesTassement.Name = "checkedComboPhasesTassement";
            this.checkedComboPhasesTassement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboPhasesTassement.Properties.SelectAllItemCaption = "CommonMessages.SelectAll";
            this.checkedComboPhasesTassement.Size = new System.Drawing.Size(174, 30);
            this.checkedComboPhasesTassement.TabIndex = 17;
            // 
            // ImpressionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(952, 544);
            this.Controls.Add(this.gbxListeImpressions);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ImpressionForm.IconOptions.Icon");
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ImpressionForm";
            this.Text = "Assistant d\'impression_";
            this.Load += new System.EventHandler(this.ImpressionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxListeImpressions)).EndInit();
            this.gbxListeImpressions.ResumeLayout(false);
            this.gbxListeImpressions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangueSorties)).EndInit();
            this.gbxLangueSorties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixTypeResultPanel)).EndInit();
            this.choixTypeResultPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlResultatRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eluPanel)).EndInit();
            this.eluPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMiverix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquilibreVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefautButee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssistants.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes2)).EndInit();
            this.gbxEnveloppes2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes)).EndInit();
            this.gbxEnveloppes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDonnees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixDoubleEcranPanel)).EndInit();
            this.choixDoubleEcranPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResPhase)).EndInit();
            this.gbxResPhase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitPressure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrouperGraphique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhaseControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseResultat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseGraphique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTassement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboPhasesTassement.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
