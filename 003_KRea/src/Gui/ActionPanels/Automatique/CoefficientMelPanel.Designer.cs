namespace KRea.Gui.ActionPanels.Automatique
{
	partial class CoefficientMelPanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.ctlListeSolsControl = new KRea.Gui.Common.Controls.KReaGridControl();
			this.ctlListSols = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ctlColSolNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolNom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColCote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolPhi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSoldc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolDpPhi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolKp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctlColSolKpc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.boutonsPanel = new KRea.Gui.Common.Controls.KReaPanel();
			this.btnAssistantKpc = new KRea.Gui.Common.Controls.KReaButton();
			this.btnAssistantKp = new KRea.Gui.Common.Controls.KReaButton();
			this.chkInclinaison = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.ctlBaseFiche = new KRea.Gui.Common.Controls.KReaRadioButton();
			this.txtZBaseFiche = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.lblBaseFiche = new KRea.Gui.Common.Controls.KReaLabel();
			this.ctlMethodeRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
			this.ctlSelectionButeeRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
			this.lblSelectionButee = new KRea.Gui.Common.Controls.KReaLabel();
			this.chkSelectionButeeAutomatique = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.gbxNiveauxSurExc = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.pbxSurExcD = new System.Windows.Forms.PictureBox();
			this.pbxSurExcG = new System.Windows.Forms.PictureBox();
			this.txtSurExcDroite = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtSurExcGauche = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.gbxOptionsMel = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panelMethodeMEL = new System.Windows.Forms.Panel();
			this.panel = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chkShowSSIMResults = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.lblCalculMel = new KRea.Gui.Common.Controls.KReaLabel();
			this.chkMethodeAutomatique = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.tlpSols = new System.Windows.Forms.TableLayoutPanel();
			this.modificationCouchePanel = new KRea.Gui.Common.Controls.KReaPanel();
			this.ctlCoteRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
			this.lblCoteSols = new KRea.Gui.Common.Controls.KReaLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
			this.ctlScrollAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.boutonsPanel)).BeginInit();
			this.boutonsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkInclinaison.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlBaseFiche.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlMethodeRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlSelectionButeeRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelectionButeeAutomatique.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).BeginInit();
			this.gbxNiveauxSurExc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxSurExcD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSurExcG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMel)).BeginInit();
			this.gbxOptionsMel.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panelMethodeMEL.SuspendLayout();
			this.panel.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowSSIMResults.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMethodeAutomatique.Properties)).BeginInit();
			this.tlpSols.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.modificationCouchePanel)).BeginInit();
			this.modificationCouchePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxAction
			// 
			this.gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.gbxAction.Size = new System.Drawing.Size(758, 932);
			this.gbxAction.TabIndex = 0;
			// 
			// pbxAction
			// 
			this.pbxAction.Location = new System.Drawing.Point(359, 3);
			this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
			this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
			this.pbxAction.Size = new System.Drawing.Size(306, 50);
			this.pbxAction.TabIndex = 1;
			this.pbxAction.Visible = false;
			// 
			// ctlScrollAction
			// 
			this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
			this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
			this.ctlScrollAction.Size = new System.Drawing.Size(754, 901);
			this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
			this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			// 
			// ctlListeSolsControl
			// 
			this.ctlListeSolsControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctlListeSolsControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlListeSolsControl.IsLocalized = true;
			this.ctlListeSolsControl.IsPopupMenuActivated = true;
			this.ctlListeSolsControl.Location = new System.Drawing.Point(4, 41);
			this.ctlListeSolsControl.MainView = this.ctlListSols;
			this.ctlListeSolsControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlListeSolsControl.Name = "ctlListeSolsControl";
			this.ctlListeSolsControl.Size = new System.Drawing.Size(610, 130);
			this.ctlListeSolsControl.TabIndex = 0;
			this.ctlListeSolsControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.ctlListSols});
			// 
			// ctlListSols
			// 
			this.ctlListSols.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.ctlColSolNumber,
			this.ctlColSolNom,
			this.ctlColCote,
			this.ctlColSolPhi,
			this.ctlColSolC,
			this.ctlColSoldc,
			this.ctlColSolDpPhi,
			this.ctlColSolKp,
			this.ctlColSolKpc});
			this.ctlListSols.DetailHeight = 404;
			this.ctlListSols.GridControl = this.ctlListeSolsControl;
			this.ctlListSols.Name = "ctlListSols";
			this.ctlListSols.OptionsBehavior.Editable = false;
			this.ctlListSols.OptionsEditForm.PopupEditFormWidth = 933;
			this.ctlListSols.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.ctlListSols.OptionsView.ShowGroupPanel = false;
			this.ctlListSols.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.CtlListSols_CustomUnboundColumnData);
			this.ctlListSols.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.CtlListSols_ValidatingEditor);
			// 
			// ctlColSolNumber
			// 
			this.ctlColSolNumber.Caption = "N°_";
			this.ctlColSolNumber.FieldName = "NumeroSol";
			this.ctlColSolNumber.MinWidth = 23;
			this.ctlColSolNumber.Name = "ctlColSolNumber";
			this.ctlColSolNumber.OptionsColumn.AllowEdit = false;
			this.ctlColSolNumber.OptionsColumn.AllowFocus = false;
			this.ctlColSolNumber.OptionsColumn.ReadOnly = true;
			this.ctlColSolNumber.Visible = true;
			this.ctlColSolNumber.VisibleIndex = 0;
			this.ctlColSolNumber.Width = 29;
			// 
			// ctlColSolNom
			// 
			this.ctlColSolNom.Caption = "Nom_";
			this.ctlColSolNom.FieldName = "NomSol";
			this.ctlColSolNom.MinWidth = 23;
			this.ctlColSolNom.Name = "ctlColSolNom";
			this.ctlColSolNom.OptionsColumn.AllowEdit = false;
			this.ctlColSolNom.OptionsColumn.AllowFocus = false;
			this.ctlColSolNom.OptionsColumn.ReadOnly = true;
			this.ctlColSolNom.Visible = true;
			this.ctlColSolNom.VisibleIndex = 1;
			this.ctlColSolNom.Width = 128;
			// 
			// ctlColCote
			// 
			this.ctlColCote.Caption = "Coté_";
			this.ctlColCote.FieldName = "InputCote";
			this.ctlColCote.MinWidth = 23;
			this.ctlColCote.Name = "ctlColCote";
			this.ctlColCote.OptionsColumn.AllowEdit = false;
			this.ctlColCote.OptionsColumn.AllowFocus = false;
			this.ctlColCote.OptionsColumn.ReadOnly = true;
			this.ctlColCote.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColCote.Visible = true;
			this.ctlColCote.VisibleIndex = 2;
			this.ctlColCote.Width = 70;
			// 
			// ctlColSolPhi
			// 
			this.ctlColSolPhi.Caption = "phi_";
			this.ctlColSolPhi.FieldName = "InputAngleFrottement";
			this.ctlColSolPhi.MinWidth = 23;
			this.ctlColSolPhi.Name = "ctlColSolPhi";
			this.ctlColSolPhi.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSolPhi.Visible = true;
			this.ctlColSolPhi.VisibleIndex = 3;
			this.ctlColSolPhi.Width = 55;
			// 
			// ctlColSolC
			// 
			this.ctlColSolC.Caption = "c_";
			this.ctlColSolC.FieldName = "InputCohesion";
			this.ctlColSolC.MinWidth = 23;
			this.ctlColSolC.Name = "ctlColSolC";
			this.ctlColSolC.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSolC.Visible = true;
			this.ctlColSolC.VisibleIndex = 4;
			this.ctlColSolC.Width = 55;
			// 
			// ctlColSoldc
			// 
			this.ctlColSoldc.Caption = "dc_";
			this.ctlColSoldc.FieldName = "InputIncrementCohesion";
			this.ctlColSoldc.MinWidth = 23;
			this.ctlColSoldc.Name = "ctlColSoldc";
			this.ctlColSoldc.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSoldc.Visible = true;
			this.ctlColSoldc.VisibleIndex = 5;
			this.ctlColSoldc.Width = 65;
			// 
			// ctlColSolDpPhi
			// 
			this.ctlColSolDpPhi.Caption = "dp(cb)/phi_";
			this.ctlColSolDpPhi.FieldName = "InputObliquiteContrainteButee";
			this.ctlColSolDpPhi.MinWidth = 23;
			this.ctlColSolDpPhi.Name = "ctlColSolDpPhi";
			this.ctlColSolDpPhi.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSolDpPhi.Visible = true;
			this.ctlColSolDpPhi.VisibleIndex = 6;
			this.ctlColSolDpPhi.Width = 55;
			// 
			// ctlColSolKp
			// 
			this.ctlColSolKp.Caption = "kpΥ(cb)_";
			this.ctlColSolKp.FieldName = "InputCoefficientPousseePassiveHorizontale";
			this.ctlColSolKp.MinWidth = 23;
			this.ctlColSolKp.Name = "ctlColSolKp";
			this.ctlColSolKp.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSolKp.Visible = true;
			this.ctlColSolKp.VisibleIndex = 7;
			this.ctlColSolKp.Width = 55;
			// 
			// ctlColSolKpc
			// 
			this.ctlColSolKpc.Caption = "kpc(cb)_";
			this.ctlColSolKpc.FieldName = "InputCoefficientButeeAppliqueCohesion";
			this.ctlColSolKpc.MinWidth = 23;
			this.ctlColSolKpc.Name = "ctlColSolKpc";
			this.ctlColSolKpc.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.ctlColSolKpc.Visible = true;
			this.ctlColSolKpc.VisibleIndex = 8;
			this.ctlColSolKpc.Width = 78;
			// 
			// boutonsPanel
			// 
			this.boutonsPanel.AutoSize = true;
			this.boutonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.boutonsPanel.Controls.Add(this.btnAssistantKpc);
			this.boutonsPanel.Controls.Add(this.btnAssistantKp);
			this.boutonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.boutonsPanel.Location = new System.Drawing.Point(4, 177);
			this.boutonsPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.boutonsPanel.Name = "boutonsPanel";
			this.boutonsPanel.Size = new System.Drawing.Size(610, 33);
			this.boutonsPanel.TabIndex = 2;
			// 
			// btnAssistantKpc
			// 
			this.btnAssistantKpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAssistantKpc.IsLocalized = true;
			this.btnAssistantKpc.Location = new System.Drawing.Point(392, 3);
			this.btnAssistantKpc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnAssistantKpc.Name = "btnAssistantKpc";
			this.btnAssistantKpc.Size = new System.Drawing.Size(138, 27);
			this.btnAssistantKpc.TabIndex = 1;
			this.btnAssistantKpc.Text = "Assistant Kpc (cb)_";
			this.btnAssistantKpc.Click += new System.EventHandler(this.BtnAssistantKpc_Click);
			// 
			// btnAssistantKp
			// 
			this.btnAssistantKp.IsLocalized = true;
			this.btnAssistantKp.Location = new System.Drawing.Point(55, 3);
			this.btnAssistantKp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnAssistantKp.Name = "btnAssistantKp";
			this.btnAssistantKp.Size = new System.Drawing.Size(140, 27);
			this.btnAssistantKp.TabIndex = 0;
			this.btnAssistantKp.Text = "Assistant KpΥ (cb)_";
			this.btnAssistantKp.Click += new System.EventHandler(this.BtnAssistantKp_Click);
			// 
			// chkInclinaison
			// 
			this.chkInclinaison.Location = new System.Drawing.Point(4, 24);
			this.chkInclinaison.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkInclinaison.Name = "chkInclinaison";
			this.chkInclinaison.Properties.Caption = "Correction automatique des inclinaisons de contre butée";
			this.chkInclinaison.Size = new System.Drawing.Size(589, 22);
			this.chkInclinaison.TabIndex = 8;
			// 
			// ctlBaseFiche
			// 
			this.ctlBaseFiche.IsControlLoading = false;
			this.ctlBaseFiche.IsNotifyValueChangedControl = true;
			this.ctlBaseFiche.Location = new System.Drawing.Point(122, 0);
			this.ctlBaseFiche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlBaseFiche.Name = "ctlBaseFiche";
			this.ctlBaseFiche.Properties.AllowMouseWheel = false;
			this.ctlBaseFiche.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlBaseFiche.Properties.Appearance.Options.UseBackColor = true;
			this.ctlBaseFiche.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlBaseFiche.Properties.Columns = 3;
			this.ctlBaseFiche.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pied de l\'écran_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "zc - 0.2 x f0_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Personnalisé_")});
			this.ctlBaseFiche.SelectedItem = null;
			this.ctlBaseFiche.Size = new System.Drawing.Size(452, 38);
			this.ctlBaseFiche.TabIndex = 3;
			// 
			// txtZBaseFiche
			// 
			this.txtZBaseFiche.AllowDpiRescaling = false;
			this.txtZBaseFiche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtZBaseFiche.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtZBaseFiche.IsKeyUpManaged = false;
			this.txtZBaseFiche.IsLocalized = true;
			this.txtZBaseFiche.IsReadOnly = false;
			this.txtZBaseFiche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtZBaseFiche.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZBaseFiche.LabelText = "Base de la fiche_";
			this.txtZBaseFiche.LabelUnitWidth = 64;
			this.txtZBaseFiche.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZBaseFiche.LabelWidth = 101;
			this.txtZBaseFiche.Location = new System.Drawing.Point(294, 37);
			this.txtZBaseFiche.Margin = new System.Windows.Forms.Padding(2);
			this.txtZBaseFiche.MinimumSize = new System.Drawing.Size(140, 23);
			this.txtZBaseFiche.Name = "txtZBaseFiche";
			this.txtZBaseFiche.Size = new System.Drawing.Size(308, 24);
			this.txtZBaseFiche.TabIndex = 4;
			this.txtZBaseFiche.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtZBaseFiche.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtZBaseFiche.TextBoxWidth = 82;
			// 
			// lblBaseFiche
			// 
			this.lblBaseFiche.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblBaseFiche.Appearance.Options.UseForeColor = true;
			this.lblBaseFiche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
			this.lblBaseFiche.IsLocalized = true;
			this.lblBaseFiche.IsPerSystemUnitData = false;
			this.lblBaseFiche.Location = new System.Drawing.Point(6, 13);
			this.lblBaseFiche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblBaseFiche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblBaseFiche.Name = "lblBaseFiche";
			this.lblBaseFiche.Size = new System.Drawing.Size(108, 16);
			this.lblBaseFiche.TabIndex = 2;
			this.lblBaseFiche.Text = "Base de la fiche_ :";
			// 
			// ctlMethodeRadio
			// 
			this.ctlMethodeRadio.IsControlLoading = false;
			this.ctlMethodeRadio.IsNotifyValueChangedControl = true;
			this.ctlMethodeRadio.Location = new System.Drawing.Point(305, -7);
			this.ctlMethodeRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlMethodeRadio.Name = "ctlMethodeRadio";
			this.ctlMethodeRadio.Properties.AllowMouseWheel = false;
			this.ctlMethodeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlMethodeRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlMethodeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlMethodeRadio.Properties.Columns = 2;
			this.ctlMethodeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Méthode F_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Méthode D_")});
			this.ctlMethodeRadio.SelectedItem = null;
			this.ctlMethodeRadio.Size = new System.Drawing.Size(231, 38);
			this.ctlMethodeRadio.TabIndex = 1;
			// 
			// ctlSelectionButeeRadio
			// 
			this.ctlSelectionButeeRadio.IsControlLoading = false;
			this.ctlSelectionButeeRadio.IsNotifyValueChangedControl = true;
			this.ctlSelectionButeeRadio.Location = new System.Drawing.Point(305, -10);
			this.ctlSelectionButeeRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlSelectionButeeRadio.Name = "ctlSelectionButeeRadio";
			this.ctlSelectionButeeRadio.Properties.AllowMouseWheel = false;
			this.ctlSelectionButeeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlSelectionButeeRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlSelectionButeeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlSelectionButeeRadio.Properties.Columns = 2;
			this.ctlSelectionButeeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
			this.ctlSelectionButeeRadio.SelectedItem = null;
			this.ctlSelectionButeeRadio.Size = new System.Drawing.Size(231, 38);
			this.ctlSelectionButeeRadio.TabIndex = 7;
			// 
			// lblSelectionButee
			// 
			this.lblSelectionButee.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSelectionButee.Appearance.Options.UseForeColor = true;
			this.lblSelectionButee.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
			this.lblSelectionButee.IsLocalized = true;
			this.lblSelectionButee.IsPerSystemUnitData = false;
			this.lblSelectionButee.Location = new System.Drawing.Point(6, 5);
			this.lblSelectionButee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblSelectionButee.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblSelectionButee.Name = "lblSelectionButee";
			this.lblSelectionButee.Size = new System.Drawing.Size(177, 16);
			this.lblSelectionButee.TabIndex = 5;
			this.lblSelectionButee.Text = "Selection du cote de la butee_";
			// 
			// chkSelectionButeeAutomatique
			// 
			this.chkSelectionButeeAutomatique.Location = new System.Drawing.Point(191, 2);
			this.chkSelectionButeeAutomatique.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkSelectionButeeAutomatique.Name = "chkSelectionButeeAutomatique";
			this.chkSelectionButeeAutomatique.Properties.Caption = "Automatique_";
			this.chkSelectionButeeAutomatique.Size = new System.Drawing.Size(106, 22);
			this.chkSelectionButeeAutomatique.TabIndex = 6;
			// 
			// gbxNiveauxSurExc
			// 
			this.gbxNiveauxSurExc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxNiveauxSurExc.Controls.Add(this.pbxSurExcD);
			this.gbxNiveauxSurExc.Controls.Add(this.pbxSurExcG);
			this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcDroite);
			this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcGauche);
			this.gbxNiveauxSurExc.IsLocalized = true;
			this.gbxNiveauxSurExc.Location = new System.Drawing.Point(4, 3);
			this.gbxNiveauxSurExc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxNiveauxSurExc.Name = "gbxNiveauxSurExc";
			this.gbxNiveauxSurExc.Size = new System.Drawing.Size(618, 235);
			this.gbxNiveauxSurExc.TabIndex = 0;
			this.gbxNiveauxSurExc.Text = "Definition de l\'ancrage_";
			// 
			// pbxSurExcD
			// 
			this.pbxSurExcD.Image = global::KRea.Properties.Resources.Action_Surexcavation_Droite_Talus;
			this.pbxSurExcD.Location = new System.Drawing.Point(333, 65);
			this.pbxSurExcD.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.pbxSurExcD.Name = "pbxSurExcD";
			this.pbxSurExcD.Size = new System.Drawing.Size(260, 150);
			this.pbxSurExcD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxSurExcD.TabIndex = 5;
			this.pbxSurExcD.TabStop = false;
			// 
			// pbxSurExcG
			// 
			this.pbxSurExcG.Image = global::KRea.Properties.Resources.Action_Surexcavation_Gauche;
			this.pbxSurExcG.Location = new System.Drawing.Point(22, 65);
			this.pbxSurExcG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.pbxSurExcG.Name = "pbxSurExcG";
			this.pbxSurExcG.Size = new System.Drawing.Size(260, 150);
			this.pbxSurExcG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxSurExcG.TabIndex = 4;
			this.pbxSurExcG.TabStop = false;
			// 
			// txtSurExcDroite
			// 
			this.txtSurExcDroite.AllowDpiRescaling = false;
			this.txtSurExcDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtSurExcDroite.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Vertical;
			this.txtSurExcDroite.IsKeyUpManaged = false;
			this.txtSurExcDroite.IsLocalized = true;
			this.txtSurExcDroite.IsReadOnly = false;
			this.txtSurExcDroite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSurExcDroite.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtSurExcDroite.LabelText = "Surexcavation à droite_";
			this.txtSurExcDroite.LabelUnitWidth = 64;
			this.txtSurExcDroite.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtSurExcDroite.LabelWidth = 80;
			this.txtSurExcDroite.Location = new System.Drawing.Point(333, 32);
			this.txtSurExcDroite.Margin = new System.Windows.Forms.Padding(2);
			this.txtSurExcDroite.MinimumSize = new System.Drawing.Size(140, 23);
			this.txtSurExcDroite.Name = "txtSurExcDroite";
			this.txtSurExcDroite.Size = new System.Drawing.Size(273, 26);
			this.txtSurExcDroite.TabIndex = 1;
			this.txtSurExcDroite.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtSurExcDroite.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtSurExcDroite.TextBoxWidth = 72;
			// 
			// txtSurExcGauche
			// 
			this.txtSurExcGauche.AllowDpiRescaling = false;
			this.txtSurExcGauche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtSurExcGauche.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Vertical;
			this.txtSurExcGauche.IsKeyUpManaged = false;
			this.txtSurExcGauche.IsLocalized = true;
			this.txtSurExcGauche.IsReadOnly = false;
			this.txtSurExcGauche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSurExcGauche.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtSurExcGauche.LabelText = "Surexcavation à gauche_";
			this.txtSurExcGauche.LabelUnitWidth = 60;
			this.txtSurExcGauche.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtSurExcGauche.LabelWidth = 80;
			this.txtSurExcGauche.Location = new System.Drawing.Point(22, 29);
			this.txtSurExcGauche.Margin = new System.Windows.Forms.Padding(2);
			this.txtSurExcGauche.MinimumSize = new System.Drawing.Size(140, 23);
			this.txtSurExcGauche.Name = "txtSurExcGauche";
			this.txtSurExcGauche.Size = new System.Drawing.Size(273, 26);
			this.txtSurExcGauche.TabIndex = 0;
			this.txtSurExcGauche.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtSurExcGauche.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtSurExcGauche.TextBoxWidth = 71;
			// 
			// gbxOptionsMel
			// 
			this.gbxOptionsMel.AutoSize = true;
			this.gbxOptionsMel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxOptionsMel.Controls.Add(this.tableLayoutPanel2);
			this.gbxOptionsMel.IsLocalized = true;
			this.gbxOptionsMel.Location = new System.Drawing.Point(4, 244);
			this.gbxOptionsMel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxOptionsMel.MinimumSize = new System.Drawing.Size(618, 0);
			this.gbxOptionsMel.Name = "gbxOptionsMel";
			this.gbxOptionsMel.Size = new System.Drawing.Size(618, 211);
			this.gbxOptionsMel.TabIndex = 1;
			this.gbxOptionsMel.Text = "Definition de l\'ancrage_";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.panelMethodeMEL, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.panel, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 29);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(614, 180);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// panelMethodeMEL
			// 
			this.panelMethodeMEL.Controls.Add(this.ctlBaseFiche);
			this.panelMethodeMEL.Controls.Add(this.lblBaseFiche);
			this.panelMethodeMEL.Controls.Add(this.txtZBaseFiche);
			this.panelMethodeMEL.Location = new System.Drawing.Point(4, 57);
			this.panelMethodeMEL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panelMethodeMEL.Name = "panelMethodeMEL";
			this.panelMethodeMEL.Size = new System.Drawing.Size(606, 68);
			this.panelMethodeMEL.TabIndex = 11;
			// 
			// panel
			// 
			this.panel.Controls.Add(this.ctlSelectionButeeRadio);
			this.panel.Controls.Add(this.chkSelectionButeeAutomatique);
			this.panel.Controls.Add(this.chkInclinaison);
			this.panel.Controls.Add(this.lblSelectionButee);
			this.panel.Location = new System.Drawing.Point(4, 131);
			this.panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(606, 46);
			this.panel.TabIndex = 13;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.chkShowSSIMResults);
			this.panel2.Controls.Add(this.lblCalculMel);
			this.panel2.Controls.Add(this.chkMethodeAutomatique);
			this.panel2.Controls.Add(this.ctlMethodeRadio);
			this.panel2.Location = new System.Drawing.Point(4, 3);
			this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(606, 48);
			this.panel2.TabIndex = 12;
			// 
			// chkShowSSIMResults
			// 
			this.chkShowSSIMResults.Location = new System.Drawing.Point(4, 24);
			this.chkShowSSIMResults.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkShowSSIMResults.Name = "chkShowSSIMResults";
			this.chkShowSSIMResults.Properties.Caption = "Prise en compte des sollicitations MISS_";
			this.chkShowSSIMResults.Size = new System.Drawing.Size(430, 22);
			this.chkShowSSIMResults.TabIndex = 11;
			// 
			// lblCalculMel
			// 
			this.lblCalculMel.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblCalculMel.Appearance.Options.UseForeColor = true;
			this.lblCalculMel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
			this.lblCalculMel.IsLocalized = true;
			this.lblCalculMel.IsPerSystemUnitData = false;
			this.lblCalculMel.Location = new System.Drawing.Point(6, 7);
			this.lblCalculMel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblCalculMel.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblCalculMel.Name = "lblCalculMel";
			this.lblCalculMel.Size = new System.Drawing.Size(122, 16);
			this.lblCalculMel.TabIndex = 9;
			this.lblCalculMel.Text = "Méthode de calcul :_";
			// 
			// chkMethodeAutomatique
			// 
			this.chkMethodeAutomatique.Location = new System.Drawing.Point(191, 3);
			this.chkMethodeAutomatique.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkMethodeAutomatique.Name = "chkMethodeAutomatique";
			this.chkMethodeAutomatique.Properties.Caption = "Automatique_";
			this.chkMethodeAutomatique.Size = new System.Drawing.Size(106, 22);
			this.chkMethodeAutomatique.TabIndex = 10;
			// 
			// tlpSols
			// 
			this.tlpSols.AutoSize = true;
			this.tlpSols.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpSols.ColumnCount = 1;
			this.tlpSols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 618F));
			this.tlpSols.Controls.Add(this.modificationCouchePanel, 0, 0);
			this.tlpSols.Controls.Add(this.boutonsPanel, 0, 2);
			this.tlpSols.Controls.Add(this.ctlListeSolsControl, 0, 1);
			this.tlpSols.Location = new System.Drawing.Point(4, 461);
			this.tlpSols.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tlpSols.Name = "tlpSols";
			this.tlpSols.RowCount = 3;
			this.tlpSols.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSols.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSols.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSols.Size = new System.Drawing.Size(618, 213);
			this.tlpSols.TabIndex = 3;
			// 
			// modificationCouchePanel
			// 
			this.modificationCouchePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.modificationCouchePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.modificationCouchePanel.Controls.Add(this.ctlCoteRadio);
			this.modificationCouchePanel.Controls.Add(this.lblCoteSols);
			this.modificationCouchePanel.Location = new System.Drawing.Point(4, 3);
			this.modificationCouchePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.modificationCouchePanel.Name = "modificationCouchePanel";
			this.modificationCouchePanel.Size = new System.Drawing.Size(610, 32);
			this.modificationCouchePanel.TabIndex = 3;
			// 
			// ctlCoteRadio
			// 
			this.ctlCoteRadio.AutoSize = true;
			this.ctlCoteRadio.IsControlLoading = false;
			this.ctlCoteRadio.IsNotifyValueChangedControl = true;
			this.ctlCoteRadio.Location = new System.Drawing.Point(188, 5);
			this.ctlCoteRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlCoteRadio.Name = "ctlCoteRadio";
			this.ctlCoteRadio.Properties.AllowMouseWheel = false;
			this.ctlCoteRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlCoteRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlCoteRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlCoteRadio.Properties.Columns = 3;
			this.ctlCoteRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche et droite_")});
			this.ctlCoteRadio.SelectedItem = null;
			this.ctlCoteRadio.Size = new System.Drawing.Size(392, 38);
			this.ctlCoteRadio.TabIndex = 1;
			// 
			// lblCoteSols
			// 
			this.lblCoteSols.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblCoteSols.Appearance.Options.UseForeColor = true;
			this.lblCoteSols.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
			this.lblCoteSols.IsLocalized = true;
			this.lblCoteSols.IsPerSystemUnitData = false;
			this.lblCoteSols.Location = new System.Drawing.Point(5, 9);
			this.lblCoteSols.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblCoteSols.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblCoteSols.Name = "lblCoteSols";
			this.lblCoteSols.Size = new System.Drawing.Size(83, 16);
			this.lblCoteSols.TabIndex = 0;
			this.lblCoteSols.Text = "Fitrer les sols:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.tlpSols, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbxNiveauxSurExc, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxOptionsMel, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 7);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(626, 677);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// CoefficientMelPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.DoubleWallSelectorVisible = false;
			this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.Name = "CoefficientMelPanel";
			this.Size = new System.Drawing.Size(758, 932);
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
			this.ctlScrollAction.ResumeLayout(false);
			this.ctlScrollAction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.boutonsPanel)).EndInit();
			this.boutonsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkInclinaison.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlBaseFiche.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlMethodeRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlSelectionButeeRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelectionButeeAutomatique.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).EndInit();
			this.gbxNiveauxSurExc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxSurExcD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSurExcG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMel)).EndInit();
			this.gbxOptionsMel.ResumeLayout(false);
			this.gbxOptionsMel.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panelMethodeMEL.ResumeLayout(false);
			this.panelMethodeMEL.PerformLayout();
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowSSIMResults.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMethodeAutomatique.Properties)).EndInit();
			this.tlpSols.ResumeLayout(false);
			this.tlpSols.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.modificationCouchePanel)).EndInit();
			this.modificationCouchePanel.ResumeLayout(false);
			this.modificationCouchePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private KRea.Gui.Common.Controls.KReaButton btnAssistantKp;
		private KRea.Gui.Common.Controls.KReaCheckBox chkSelectionButeeAutomatique;
		private KRea.Gui.Common.Controls.KReaLabel lblSelectionButee;
		private KRea.Gui.Common.Controls.KReaPanel boutonsPanel;
		private KRea.Gui.Common.Controls.KReaButton btnAssistantKpc;
		private KRea.Gui.Common.Controls.KReaGridControl ctlListeSolsControl;
		private DevExpress.XtraGrid.Views.Grid.GridView ctlListSols;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNumber;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNom;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolPhi;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolC;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolDpPhi;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolKp;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSolKpc;
		private KRea.Gui.Common.Controls.KReaRadioButton ctlSelectionButeeRadio;
		private KRea.Gui.Common.Controls.KReaRadioButton ctlMethodeRadio;
		private KRea.Gui.Common.Controls.KReaLabel lblBaseFiche;
		private KRea.Gui.Common.Controls.KReaLabelValue txtZBaseFiche;
		private KRea.Gui.Common.Controls.KReaRadioButton ctlBaseFiche;
		private KRea.Gui.Common.Controls.KReaCheckBox chkInclinaison;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxNiveauxSurExc;
		private KRea.Gui.Common.Controls.KReaLabelValue txtSurExcDroite;
		private KRea.Gui.Common.Controls.KReaLabelValue txtSurExcGauche;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxOptionsMel;
		private System.Windows.Forms.TableLayoutPanel tlpSols;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private KRea.Gui.Common.Controls.KReaLabel lblCalculMel;
		private KRea.Gui.Common.Controls.KReaCheckBox chkMethodeAutomatique;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panelMethodeMEL;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColSoldc;
		private DevExpress.XtraGrid.Columns.GridColumn ctlColCote;
		private KRea.Gui.Common.Controls.KReaPanel modificationCouchePanel;
		private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteRadio;
		private KRea.Gui.Common.Controls.KReaLabel lblCoteSols;
		private System.Windows.Forms.PictureBox pbxSurExcD;
		private System.Windows.Forms.PictureBox pbxSurExcG;
		private KRea.Gui.Common.Controls.KReaCheckBox chkShowSSIMResults;
	}
}
