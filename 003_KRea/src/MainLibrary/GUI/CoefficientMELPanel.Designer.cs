namespace KRea.MainLibrary.GUI
{
    partial class CoefficientMELPanel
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

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.ctlListeSolsControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlListSols = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColSolNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolDpPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolKp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolKpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.boutonsPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.btnAssistantKpc = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAssistantKp = new KRea.CommonLibrary.GUI.KReaButton();
            this.chkInclinaison = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.ctlBaseFiche = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.txtZBaseFiche = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblBaseFiche = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlMethodeRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.ctlSelectionButeeRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.lblSelectionButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.chkSelectionButeeAutomatique = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.gbxNiveauxSurExc = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtSurExcDroite = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurExcGauche = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.gbxOptionsMel = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelMethodeMEL = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCalculMel = new KRea.CommonLibrary.GUI.KReaLabel();
            this.chkMethodeAutomatique = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.tlpSols = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMel)).BeginInit();
            this.gbxOptionsMel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelMethodeMEL.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMethodeAutomatique.Properties)).BeginInit();
            this.tlpSols.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Size = new System.Drawing.Size(262, 43);
            this.pbxAction.TabIndex = 1;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // ctlListeSolsControl
            // 
            this.ctlListeSolsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlListeSolsControl.IsLocalized = true;
            this.ctlListeSolsControl.IsPopupMenuActivated = true;
            this.ctlListeSolsControl.Location = new System.Drawing.Point(3, 3);
            this.ctlListeSolsControl.MainView = this.ctlListSols;
            this.ctlListeSolsControl.Name = "ctlListeSolsControl";
            this.ctlListeSolsControl.Size = new System.Drawing.Size(524, 113);
            this.ctlListeSolsControl.TabIndex = 0;
            this.ctlListeSolsControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlListSols});
            // 
            // ctlListSols
            // 
            this.ctlListSols.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColSolNumber,
            this.ctlColSolNom,
            this.ctlColSolPhi,
            this.ctlColSolC,
            this.ctlColSolDpPhi,
            this.ctlColSolKp,
            this.ctlColSolKpc});
            this.ctlListSols.GridControl = this.ctlListeSolsControl;
            this.ctlListSols.Name = "ctlListSols";
            this.ctlListSols.OptionsBehavior.Editable = false;
            this.ctlListSols.OptionsView.ShowGroupPanel = false;
            this.ctlListSols.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlListSols_CustomUnboundColumnData);
            this.ctlListSols.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ctlListSols_ValidatingEditor);
            // 
            // ctlColSolNumber
            // 
            this.ctlColSolNumber.Caption = "N°_";
            this.ctlColSolNumber.FieldName = "NumeroSol";
            this.ctlColSolNumber.Name = "ctlColSolNumber";
            this.ctlColSolNumber.OptionsColumn.AllowEdit = false;
            this.ctlColSolNumber.OptionsColumn.AllowFocus = false;
            this.ctlColSolNumber.OptionsColumn.ReadOnly = true;
            this.ctlColSolNumber.Visible = true;
            this.ctlColSolNumber.VisibleIndex = 0;
            this.ctlColSolNumber.Width = 35;
            // 
            // ctlColSolNom
            // 
            this.ctlColSolNom.Caption = "Nom_";
            this.ctlColSolNom.FieldName = "NomSol";
            this.ctlColSolNom.Name = "ctlColSolNom";
            this.ctlColSolNom.OptionsColumn.AllowEdit = false;
            this.ctlColSolNom.OptionsColumn.AllowFocus = false;
            this.ctlColSolNom.OptionsColumn.ReadOnly = true;
            this.ctlColSolNom.Visible = true;
            this.ctlColSolNom.VisibleIndex = 1;
            this.ctlColSolNom.Width = 150;
            // 
            // ctlColSolPhi
            // 
            this.ctlColSolPhi.Caption = "phi_";
            this.ctlColSolPhi.FieldName = "AngleFrottement";
            this.ctlColSolPhi.Name = "ctlColSolPhi";
            this.ctlColSolPhi.OptionsColumn.AllowEdit = false;
            this.ctlColSolPhi.OptionsColumn.AllowFocus = false;
            this.ctlColSolPhi.OptionsColumn.ReadOnly = true;
            this.ctlColSolPhi.Visible = true;
            this.ctlColSolPhi.VisibleIndex = 2;
            this.ctlColSolPhi.Width = 65;
            // 
            // ctlColSolC
            // 
            this.ctlColSolC.Caption = "c_";
            this.ctlColSolC.FieldName = "Cohesion";
            this.ctlColSolC.Name = "ctlColSolC";
            this.ctlColSolC.OptionsColumn.AllowEdit = false;
            this.ctlColSolC.OptionsColumn.AllowFocus = false;
            this.ctlColSolC.OptionsColumn.ReadOnly = true;
            this.ctlColSolC.Visible = true;
            this.ctlColSolC.VisibleIndex = 3;
            this.ctlColSolC.Width = 65;
            // 
            // ctlColSolDpPhi
            // 
            this.ctlColSolDpPhi.Caption = "dp(cb)/phi_";
            this.ctlColSolDpPhi.FieldName = "InputObliquiteContrainteButee";
            this.ctlColSolDpPhi.Name = "ctlColSolDpPhi";
            this.ctlColSolDpPhi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColSolDpPhi.Visible = true;
            this.ctlColSolDpPhi.VisibleIndex = 4;
            this.ctlColSolDpPhi.Width = 65;
            // 
            // ctlColSolKp
            // 
            this.ctlColSolKp.Caption = "kpΥ(cb)_";
            this.ctlColSolKp.FieldName = "InputCoefficientPousseePassiveHorizontale";
            this.ctlColSolKp.Name = "ctlColSolKp";
            this.ctlColSolKp.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColSolKp.Visible = true;
            this.ctlColSolKp.VisibleIndex = 5;
            this.ctlColSolKp.Width = 65;
            // 
            // ctlColSolKpc
            // 
            this.ctlColSolKpc.Caption = "kpc(cb)_";
            this.ctlColSolKpc.FieldName = "InputCoefficientButeeAppliqueCohesion";
            this.ctlColSolKpc.Name = "ctlColSolKpc";
            this.ctlColSolKpc.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColSolKpc.Visible = true;
            this.ctlColSolKpc.VisibleIndex = 6;
            this.ctlColSolKpc.Width = 76;
            // 
            // boutonsPanel
            // 
            this.boutonsPanel.AutoSize = true;
            this.boutonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.boutonsPanel.Controls.Add(this.btnAssistantKpc);
            this.boutonsPanel.Controls.Add(this.btnAssistantKp);
            this.boutonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.boutonsPanel.Location = new System.Drawing.Point(3, 122);
            this.boutonsPanel.Name = "boutonsPanel";
            this.boutonsPanel.Size = new System.Drawing.Size(524, 29);
            this.boutonsPanel.TabIndex = 2;
            // 
            // btnAssistantKpc
            // 
            this.btnAssistantKpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAssistantKpc.IsLocalized = true;
            this.btnAssistantKpc.Location = new System.Drawing.Point(337, 3);
            this.btnAssistantKpc.Name = "btnAssistantKpc";
            this.btnAssistantKpc.Size = new System.Drawing.Size(118, 23);
            this.btnAssistantKpc.TabIndex = 1;
            this.btnAssistantKpc.Text = "Assistant Kpc (cb)_";
            this.btnAssistantKpc.Click += new System.EventHandler(this.btnAssistantKpc_Click);
            // 
            // btnAssistantKp
            // 
            this.btnAssistantKp.IsLocalized = true;
            this.btnAssistantKp.Location = new System.Drawing.Point(47, 3);
            this.btnAssistantKp.Name = "btnAssistantKp";
            this.btnAssistantKp.Size = new System.Drawing.Size(120, 23);
            this.btnAssistantKp.TabIndex = 0;
            this.btnAssistantKp.Text = "Assistant KpΥ (cb)_";
            this.btnAssistantKp.Click += new System.EventHandler(this.btnAssistantKp_Click);
            // 
            // chkInclinaison
            // 
            this.chkInclinaison.Location = new System.Drawing.Point(3, 27);
            this.chkInclinaison.Name = "chkInclinaison";
            this.chkInclinaison.Properties.Caption = "Correction automatique des inclinaisons de contre butée";
            this.chkInclinaison.Size = new System.Drawing.Size(505, 19);
            this.chkInclinaison.TabIndex = 8;
            // 
            // ctlBaseFiche
            // 
            this.ctlBaseFiche.IsControlLoading = false;
            this.ctlBaseFiche.IsNotifyValueChangedControl = true;
            this.ctlBaseFiche.Location = new System.Drawing.Point(113, 4);
            this.ctlBaseFiche.Name = "ctlBaseFiche";
            this.ctlBaseFiche.Properties.AllowMouseWheel = false;
            this.ctlBaseFiche.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlBaseFiche.Properties.Appearance.Options.UseBackColor = true;
            this.ctlBaseFiche.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlBaseFiche.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pied de l'écran_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "zc - 0.2 x f0_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Personnalisé_")});
            this.ctlBaseFiche.SelectedItem = null;
            this.ctlBaseFiche.Size = new System.Drawing.Size(407, 23);
            this.ctlBaseFiche.TabIndex = 3;
            // 
            // txtZBaseFiche
            // 
            this.txtZBaseFiche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZBaseFiche.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZBaseFiche.IsKeyUpManaged = false;
            this.txtZBaseFiche.IsLocalized = true;
            this.txtZBaseFiche.IsReadOnly = false;
            this.txtZBaseFiche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtZBaseFiche.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZBaseFiche.LabelText = "Base de la fiche_";
            this.txtZBaseFiche.LabelUnitWidth = 55;
            this.txtZBaseFiche.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZBaseFiche.LabelWidth = 82;
            this.txtZBaseFiche.Location = new System.Drawing.Point(252, 32);
            this.txtZBaseFiche.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZBaseFiche.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZBaseFiche.Name = "txtZBaseFiche";
            this.txtZBaseFiche.Size = new System.Drawing.Size(264, 21);
            this.txtZBaseFiche.TabIndex = 4;
            this.txtZBaseFiche.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZBaseFiche.TextBoxWidth = 70;
            // 
            // lblBaseFiche
            // 
            this.lblBaseFiche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBaseFiche.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBaseFiche.IsLocalized = true;
            this.lblBaseFiche.Location = new System.Drawing.Point(5, 8);
            this.lblBaseFiche.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBaseFiche.Name = "lblBaseFiche";
            this.lblBaseFiche.Size = new System.Drawing.Size(88, 13);
            this.lblBaseFiche.TabIndex = 2;
            this.lblBaseFiche.Text = "Base de la fiche_ :";
            // 
            // ctlMethodeRadio
            // 
            this.ctlMethodeRadio.IsControlLoading = false;
            this.ctlMethodeRadio.IsNotifyValueChangedControl = true;
            this.ctlMethodeRadio.Location = new System.Drawing.Point(254, 1);
            this.ctlMethodeRadio.Name = "ctlMethodeRadio";
            this.ctlMethodeRadio.Properties.AllowMouseWheel = false;
            this.ctlMethodeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlMethodeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlMethodeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlMethodeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Méthode F_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Méthode D_")});
            this.ctlMethodeRadio.SelectedItem = null;
            this.ctlMethodeRadio.Size = new System.Drawing.Size(262, 23);
            this.ctlMethodeRadio.TabIndex = 1;
            // 
            // ctlSelectionButeeRadio
            // 
            this.ctlSelectionButeeRadio.IsControlLoading = false;
            this.ctlSelectionButeeRadio.IsNotifyValueChangedControl = true;
            this.ctlSelectionButeeRadio.Location = new System.Drawing.Point(253, 0);
            this.ctlSelectionButeeRadio.Name = "ctlSelectionButeeRadio";
            this.ctlSelectionButeeRadio.Properties.AllowMouseWheel = false;
            this.ctlSelectionButeeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSelectionButeeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlSelectionButeeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlSelectionButeeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlSelectionButeeRadio.SelectedItem = null;
            this.ctlSelectionButeeRadio.Size = new System.Drawing.Size(266, 21);
            this.ctlSelectionButeeRadio.TabIndex = 7;
            // 
            // lblSelectionButee
            // 
            this.lblSelectionButee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSelectionButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSelectionButee.IsLocalized = true;
            this.lblSelectionButee.Location = new System.Drawing.Point(5, 4);
            this.lblSelectionButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSelectionButee.Name = "lblSelectionButee";
            this.lblSelectionButee.Size = new System.Drawing.Size(146, 13);
            this.lblSelectionButee.TabIndex = 5;
            this.lblSelectionButee.Text = "Selection du cote de la butee_";
            // 
            // chkSelectionButeeAutomatique
            // 
            this.chkSelectionButeeAutomatique.Location = new System.Drawing.Point(159, 2);
            this.chkSelectionButeeAutomatique.Name = "chkSelectionButeeAutomatique";
            this.chkSelectionButeeAutomatique.Properties.Caption = "Automatique_";
            this.chkSelectionButeeAutomatique.Size = new System.Drawing.Size(91, 19);
            this.chkSelectionButeeAutomatique.TabIndex = 6;
            // 
            // gbxNiveauxSurExc
            // 
            this.gbxNiveauxSurExc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcDroite);
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcGauche);
            this.gbxNiveauxSurExc.IsLocalized = true;
            this.gbxNiveauxSurExc.Location = new System.Drawing.Point(3, 3);
            this.gbxNiveauxSurExc.Name = "gbxNiveauxSurExc";
            this.gbxNiveauxSurExc.Size = new System.Drawing.Size(530, 60);
            this.gbxNiveauxSurExc.TabIndex = 0;
            this.gbxNiveauxSurExc.Text = "Definition de l'ancrage_";
            // 
            // txtSurExcDroite
            // 
            this.txtSurExcDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcDroite.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcDroite.IsKeyUpManaged = false;
            this.txtSurExcDroite.IsLocalized = true;
            this.txtSurExcDroite.IsReadOnly = false;
            this.txtSurExcDroite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtSurExcDroite.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelText = "Surexcavation à droite_";
            this.txtSurExcDroite.LabelUnitWidth = 55;
            this.txtSurExcDroite.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelWidth = 116;
            this.txtSurExcDroite.Location = new System.Drawing.Point(259, 28);
            this.txtSurExcDroite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurExcDroite.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurExcDroite.Name = "txtSurExcDroite";
            this.txtSurExcDroite.Size = new System.Drawing.Size(251, 21);
            this.txtSurExcDroite.TabIndex = 1;
            this.txtSurExcDroite.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurExcDroite.TextBoxWidth = 62;
            // 
            // txtSurExcGauche
            // 
            this.txtSurExcGauche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcGauche.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcGauche.IsKeyUpManaged = false;
            this.txtSurExcGauche.IsLocalized = true;
            this.txtSurExcGauche.IsReadOnly = false;
            this.txtSurExcGauche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtSurExcGauche.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelText = "Surexcavation à gauche_";
            this.txtSurExcGauche.LabelUnitWidth = 55;
            this.txtSurExcGauche.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelWidth = 123;
            this.txtSurExcGauche.Location = new System.Drawing.Point(4, 28);
            this.txtSurExcGauche.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurExcGauche.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurExcGauche.Name = "txtSurExcGauche";
            this.txtSurExcGauche.Size = new System.Drawing.Size(251, 21);
            this.txtSurExcGauche.TabIndex = 0;
            this.txtSurExcGauche.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurExcGauche.TextBoxWidth = 55;
            // 
            // gbxOptionsMel
            // 
            this.gbxOptionsMel.AutoSize = true;
            this.gbxOptionsMel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsMel.Controls.Add(this.tableLayoutPanel2);
            this.gbxOptionsMel.IsLocalized = true;
            this.gbxOptionsMel.Location = new System.Drawing.Point(3, 69);
            this.gbxOptionsMel.MinimumSize = new System.Drawing.Size(530, 0);
            this.gbxOptionsMel.Name = "gbxOptionsMel";
            this.gbxOptionsMel.Size = new System.Drawing.Size(530, 171);
            this.gbxOptionsMel.TabIndex = 1;
            this.gbxOptionsMel.Text = "Definition de l'ancrage_";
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
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(526, 148);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panelMethodeMEL
            // 
            this.panelMethodeMEL.Controls.Add(this.ctlBaseFiche);
            this.panelMethodeMEL.Controls.Add(this.lblBaseFiche);
            this.panelMethodeMEL.Controls.Add(this.txtZBaseFiche);
            this.panelMethodeMEL.Location = new System.Drawing.Point(3, 32);
            this.panelMethodeMEL.Name = "panelMethodeMEL";
            this.panelMethodeMEL.Size = new System.Drawing.Size(520, 59);
            this.panelMethodeMEL.TabIndex = 11;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.ctlSelectionButeeRadio);
            this.panel.Controls.Add(this.chkSelectionButeeAutomatique);
            this.panel.Controls.Add(this.chkInclinaison);
            this.panel.Controls.Add(this.lblSelectionButee);
            this.panel.Location = new System.Drawing.Point(3, 97);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(520, 48);
            this.panel.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCalculMel);
            this.panel2.Controls.Add(this.chkMethodeAutomatique);
            this.panel2.Controls.Add(this.ctlMethodeRadio);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 23);
            this.panel2.TabIndex = 12;
            // 
            // lblCalculMel
            // 
            this.lblCalculMel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCalculMel.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCalculMel.IsLocalized = true;
            this.lblCalculMel.Location = new System.Drawing.Point(5, 6);
            this.lblCalculMel.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCalculMel.Name = "lblCalculMel";
            this.lblCalculMel.Size = new System.Drawing.Size(100, 13);
            this.lblCalculMel.TabIndex = 9;
            this.lblCalculMel.Text = "Méthode de calcul :_";
            // 
            // chkMethodeAutomatique
            // 
            this.chkMethodeAutomatique.Location = new System.Drawing.Point(159, 3);
            this.chkMethodeAutomatique.Name = "chkMethodeAutomatique";
            this.chkMethodeAutomatique.Properties.Caption = "Automatique_";
            this.chkMethodeAutomatique.Size = new System.Drawing.Size(91, 19);
            this.chkMethodeAutomatique.TabIndex = 10;
            // 
            // tlpSols
            // 
            this.tlpSols.AutoSize = true;
            this.tlpSols.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpSols.ColumnCount = 1;
            this.tlpSols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 530F));
            this.tlpSols.Controls.Add(this.boutonsPanel, 0, 1);
            this.tlpSols.Controls.Add(this.ctlListeSolsControl, 0, 0);
            this.tlpSols.Location = new System.Drawing.Point(3, 246);
            this.tlpSols.Name = "tlpSols";
            this.tlpSols.RowCount = 2;
            this.tlpSols.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSols.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSols.Size = new System.Drawing.Size(530, 154);
            this.tlpSols.TabIndex = 3;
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(536, 403);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // CoefficientMELPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleWallSelectorVisible = false;
            this.Name = "CoefficientMELPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkMethodeAutomatique.Properties)).EndInit();
            this.tlpSols.ResumeLayout(false);
            this.tlpSols.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaButton btnAssistantKp;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkSelectionButeeAutomatique;
        private KRea.CommonLibrary.GUI.KReaLabel lblSelectionButee;
        private KRea.CommonLibrary.GUI.KReaPanel boutonsPanel;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistantKpc;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlListeSolsControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlListSols;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNumber;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNom;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolPhi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolC;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolDpPhi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolKp;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolKpc;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlSelectionButeeRadio;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlMethodeRadio;
        private KRea.CommonLibrary.GUI.KReaLabel lblBaseFiche;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtZBaseFiche;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlBaseFiche;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkInclinaison;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxNiveauxSurExc;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurExcDroite;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurExcGauche;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxOptionsMel;
        private System.Windows.Forms.TableLayoutPanel tlpSols;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.CommonLibrary.GUI.KReaLabel lblCalculMel;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkMethodeAutomatique;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panelMethodeMEL;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel2;
    }
}
