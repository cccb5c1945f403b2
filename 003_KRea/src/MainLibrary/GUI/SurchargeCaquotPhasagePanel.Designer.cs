namespace KRea.MainLibrary.GUI
{
    partial class SurchargeCaquotPhasagePanel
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
            this.gbxNatureAction = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlNatureActionRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxInfoSurcharge = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSurchargeZ = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblNumCharge = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurchargeCaquot = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.ctlCoteSurchargeRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxActivationDesactivation = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.selectionPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNumAction = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblNumAction = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlActivationDesactivationRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxImport = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnTransfererCharge = new KRea.CommonLibrary.GUI.KReaButton();
            this.cmbCharges = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblProprieteCharge = new KRea.CommonLibrary.GUI.KReaLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxCasDeCharge = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbFamilly = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblFamilly = new KRea.CommonLibrary.GUI.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoSurcharge)).BeginInit();
            this.gbxInfoSurcharge.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteSurchargeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).BeginInit();
            this.gbxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeCaquotInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel3);
            this.ctlScrollAction.Controls.Add(this.gbxImport);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxImport, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.Controls.Add(this.ctlNatureActionRadio);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(3, 263);
            this.gbxNatureAction.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(257, 46);
            this.gbxNatureAction.TabIndex = 7;
            this.gbxNatureAction.Text = "Nature de l'action_";
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(4, 20);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(220, 23);
            this.ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxInfoSurcharge
            // 
            this.gbxInfoSurcharge.AutoSize = true;
            this.gbxInfoSurcharge.Controls.Add(this.tableLayoutPanel5);
            this.gbxInfoSurcharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxInfoSurcharge.IsLocalized = true;
            this.gbxInfoSurcharge.Location = new System.Drawing.Point(3, 130);
            this.gbxInfoSurcharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxInfoSurcharge.Name = "gbxInfoSurcharge";
            this.gbxInfoSurcharge.Size = new System.Drawing.Size(257, 127);
            this.gbxInfoSurcharge.TabIndex = 6;
            this.gbxInfoSurcharge.Text = "Geometrie de l'exacavation_";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.txtSurchargeZ, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblNumCharge, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtSurchargeCaquot, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.ctlCoteSurchargeRadio, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(253, 104);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // txtSurchargeZ
            // 
            this.txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeZ.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSurchargeZ.IsKeyUpManaged = false;
            this.txtSurchargeZ.IsLocalized = true;
            this.txtSurchargeZ.IsReadOnly = false;
            this.txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeZ.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelText = "z_";
            this.txtSurchargeZ.LabelUnitWidth = 55;
            this.txtSurchargeZ.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelWidth = 40;
            this.txtSurchargeZ.Location = new System.Drawing.Point(2, 56);
            this.txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeZ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeZ.Name = "txtSurchargeZ";
            this.txtSurchargeZ.Size = new System.Drawing.Size(183, 21);
            this.txtSurchargeZ.TabIndex = 3;
            this.txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeZ.TextBoxWidth = 70;
            // 
            // lblNumCharge
            // 
            this.lblNumCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNumCharge.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNumCharge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNumCharge.IsKeyUpManaged = false;
            this.lblNumCharge.IsLocalized = true;
            this.lblNumCharge.IsReadOnly = true;
            this.lblNumCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumCharge.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelText = "Charge n°_";
            this.lblNumCharge.LabelUnitWidth = 55;
            this.lblNumCharge.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelWidth = 80;
            this.lblNumCharge.Location = new System.Drawing.Point(2, 2);
            this.lblNumCharge.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblNumCharge.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblNumCharge.Name = "lblNumCharge";
            this.lblNumCharge.Size = new System.Drawing.Size(242, 21);
            this.lblNumCharge.TabIndex = 4;
            this.lblNumCharge.TabStop = false;
            this.lblNumCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblNumCharge.TextBoxWidth = 52;
            // 
            // txtSurchargeCaquot
            // 
            this.txtSurchargeCaquot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeCaquot.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeCaquot.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSurchargeCaquot.IsKeyUpManaged = false;
            this.txtSurchargeCaquot.IsLocalized = true;
            this.txtSurchargeCaquot.IsReadOnly = false;
            this.txtSurchargeCaquot.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeCaquot.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelText = "q_";
            this.txtSurchargeCaquot.LabelUnitWidth = 55;
            this.txtSurchargeCaquot.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelWidth = 40;
            this.txtSurchargeCaquot.Location = new System.Drawing.Point(2, 81);
            this.txtSurchargeCaquot.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeCaquot.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeCaquot.Name = "txtSurchargeCaquot";
            this.txtSurchargeCaquot.Size = new System.Drawing.Size(183, 21);
            this.txtSurchargeCaquot.TabIndex = 1;
            this.txtSurchargeCaquot.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeCaquot.TextBoxWidth = 70;
            // 
            // ctlCoteSurchargeRadio
            // 
            this.ctlCoteSurchargeRadio.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctlCoteSurchargeRadio.IsControlLoading = false;
            this.ctlCoteSurchargeRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteSurchargeRadio.Location = new System.Drawing.Point(3, 28);
            this.ctlCoteSurchargeRadio.Name = "ctlCoteSurchargeRadio";
            this.ctlCoteSurchargeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteSurchargeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteSurchargeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteSurchargeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteSurchargeRadio.SelectedItem = null;
            this.ctlCoteSurchargeRadio.Size = new System.Drawing.Size(248, 23);
            this.ctlCoteSurchargeRadio.TabIndex = 0;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tableLayoutPanel1);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 121);
            this.gbxActivationDesactivation.TabIndex = 9;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.selectionPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(253, 98);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.tableLayoutPanel2);
            this.selectionPanel.Location = new System.Drawing.Point(3, 71);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(247, 24);
            this.selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cmbNumAction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumAction, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 24);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(65, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.AllowMouseWheel = false;
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(150, 20);
            this.cmbNumAction.TabIndex = 11;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumAction.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(3, 3);
            this.lblNumAction.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modification_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(247, 62);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxImport
            // 
            this.gbxImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImport.Controls.Add(this.btnTransfererCharge);
            this.gbxImport.Controls.Add(this.cmbCharges);
            this.gbxImport.Controls.Add(this.lblProprieteCharge);
            this.gbxImport.IsLocalized = true;
            this.gbxImport.Location = new System.Drawing.Point(269, 248);
            this.gbxImport.Name = "gbxImport";
            this.gbxImport.Size = new System.Drawing.Size(260, 96);
            this.gbxImport.TabIndex = 10;
            this.gbxImport.Text = "Importation_";
            // 
            // btnTransfererCharge
            // 
            this.btnTransfererCharge.IsLocalized = true;
            this.btnTransfererCharge.Location = new System.Drawing.Point(160, 58);
            this.btnTransfererCharge.Name = "btnTransfererCharge";
            this.btnTransfererCharge.Size = new System.Drawing.Size(83, 23);
            this.btnTransfererCharge.TabIndex = 10;
            this.btnTransfererCharge.Text = "Transférer_";
            this.btnTransfererCharge.Click += new System.EventHandler(this.btnTransfererCharge_Click);
            // 
            // cmbCharges
            // 
            this.cmbCharges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCharges.IsControlLoading = false;
            this.cmbCharges.IsLocalized = true;
            this.cmbCharges.IsNotifyValueChangedControl = false;
            this.cmbCharges.Location = new System.Drawing.Point(16, 61);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Properties.AllowMouseWheel = false;
            this.cmbCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCharges.SelectedItemValue = null;
            this.cmbCharges.Size = new System.Drawing.Size(138, 20);
            this.cmbCharges.TabIndex = 9;
            // 
            // lblProprieteCharge
            // 
            this.lblProprieteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCharge.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblProprieteCharge.IsLocalized = true;
            this.lblProprieteCharge.IsPerSystemUnitData = false;
            this.lblProprieteCharge.Location = new System.Drawing.Point(16, 26);
            this.lblProprieteCharge.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblProprieteCharge.Name = "lblProprieteCharge";
            this.lblProprieteCharge.Size = new System.Drawing.Size(227, 26);
            this.lblProprieteCharge.TabIndex = 8;
            this.lblProprieteCharge.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.gbxInfoSurcharge, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(260, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(260, 365);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel4);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(3, 315);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(257, 47);
            this.gbxCasDeCharge.TabIndex = 12;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 45);
            this.tableLayoutPanel4.MaximumSize = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 21);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(253, 24);
            this.panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(64, 2);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(186, 20);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 5);
            this.lblFamilly.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // SurchargeCaquotPhasagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SurchargeCaquotPhasagePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoSurcharge)).EndInit();
            this.gbxInfoSurcharge.ResumeLayout(false);
            this.gbxInfoSurcharge.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteSurchargeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).EndInit();
            this.gbxImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaGroupBox gbxNatureAction;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlNatureActionRadio;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxInfoSurcharge;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeCaquot;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteSurchargeRadio;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.CommonLibrary.GUI.KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbNumAction;
        private KRea.CommonLibrary.GUI.KReaLabel lblNumAction;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxImport;
        private KRea.CommonLibrary.GUI.KReaButton btnTransfererCharge;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbCharges;
        private KRea.CommonLibrary.GUI.KReaLabel lblProprieteCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KRea.CommonLibrary.GUI.KReaPanel panelFamilly;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbFamilly;
        private KRea.CommonLibrary.GUI.KReaLabel lblFamilly;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeZ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblNumCharge;
    }
}
