namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    partial class ForceLineairePanel
    {
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionForce;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaLabelValue lblNumForce;
        private KRea.Gui.Common.Controls.KReaLabelValue txtForceZ;
        private KRea.Gui.Common.Controls.KReaLabelValue txtForceAlpha;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.Gui.Common.Controls.KReaPanel selectionPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbNumAction;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaLabelValue txtForceF;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaPanel panelFamilly;
        private KRea.Gui.Common.Controls.KReaComboBox cmbFamilly;
        private KRea.Gui.Common.Controls.KReaLabel lblFamilly;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxNatureAction;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlNatureActionRadio;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlFavorableDefavorableRadio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxNatureAction = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlFavorableDefavorableRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.ctlNatureActionRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxCasDeCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbFamilly = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblFamilly = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxDefinitionForce = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtForceF = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblNumForce = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtForceZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtForceAlpha = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFavorableDefavorableRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionForce)).BeginInit();
            this.gbxDefinitionForce.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ForceLineaireP;
            this.pbxAction.Location = new System.Drawing.Point(309, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tplAction.Controls.Add(this.gbxDefinitionForce, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 4;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 428);
            this.tplAction.TabIndex = 5;
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.AutoSize = true;
            this.gbxNatureAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxNatureAction.Controls.Add(this.tableLayoutPanel2);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(0, 287);
            this.gbxNatureAction.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxNatureAction.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(300, 85);
            this.gbxNatureAction.TabIndex = 10;
            this.gbxNatureAction.Text = "Nature de l'action_";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.ctlFavorableDefavorableRadio, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ctlNatureActionRadio, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(296, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ctlFavorableDefavorableRadio
            // 
            this.ctlFavorableDefavorableRadio.IsControlLoading = false;
            this.ctlFavorableDefavorableRadio.IsNotifyValueChangedControl = true;
            this.ctlFavorableDefavorableRadio.Location = new System.Drawing.Point(4, 33);
            this.ctlFavorableDefavorableRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlFavorableDefavorableRadio.Name = "ctlFavorableDefavorableRadio";
            this.ctlFavorableDefavorableRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlFavorableDefavorableRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlFavorableDefavorableRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlFavorableDefavorableRadio.Properties.Columns = 2;
            this.ctlFavorableDefavorableRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Favorable_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Défavorable_")});
            this.ctlFavorableDefavorableRadio.SelectedItem = null;
            this.ctlFavorableDefavorableRadio.Size = new System.Drawing.Size(278, 24);
            this.ctlFavorableDefavorableRadio.TabIndex = 9;
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlNatureActionRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Columns = 2;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(278, 24);
            this.ctlNatureActionRadio.TabIndex = 8;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel1);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(0, 375);
            this.gbxCasDeCharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(300, 53);
            this.gbxCasDeCharge.TabIndex = 9;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 51);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 23);
            this.panelFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(296, 28);
            this.panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(75, 2);
            this.cmbFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(218, 22);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.Appearance.Options.UseForeColor = true;
            this.lblFamilly.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 6);
            this.lblFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(58, 16);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // gbxDefinitionForce
            // 
            this.gbxDefinitionForce.AutoSize = true;
            this.gbxDefinitionForce.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionForce.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionForce.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionForce.IsLocalized = true;
            this.gbxDefinitionForce.Location = new System.Drawing.Point(0, 148);
            this.gbxDefinitionForce.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionForce.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionForce.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionForce.Name = "gbxDefinitionForce";
            this.gbxDefinitionForce.Size = new System.Drawing.Size(300, 136);
            this.gbxDefinitionForce.TabIndex = 0;
            this.gbxDefinitionForce.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceF, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.lblNumForce, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceZ, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceAlpha, 0, 3);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 23);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 4;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 111);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtForceF
            // 
            this.txtForceF.AllowDpiRescaling = false;
            this.txtForceF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceF.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceF.IsKeyUpManaged = false;
            this.txtForceF.IsLocalized = true;
            this.txtForceF.IsReadOnly = false;
            this.txtForceF.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtForceF.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceF.LabelText = "F_";
            this.txtForceF.LabelUnitWidth = 64;
            this.txtForceF.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceF.LabelWidth = 47;
            this.txtForceF.Location = new System.Drawing.Point(2, 58);
            this.txtForceF.Margin = new System.Windows.Forms.Padding(2);
            this.txtForceF.MinimumSize = new System.Drawing.Size(140, 23);
            this.txtForceF.Name = "txtForceF";
            this.txtForceF.Size = new System.Drawing.Size(279, 24);
            this.txtForceF.TabIndex = 2;
            this.txtForceF.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtForceF.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceF.TextBoxWidth = 82;
            // 
            // lblNumForce
            // 
            this.lblNumForce.AllowDpiRescaling = false;
            this.lblNumForce.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNumForce.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNumForce.IsKeyUpManaged = false;
            this.lblNumForce.IsLocalized = true;
            this.lblNumForce.IsReadOnly = true;
            this.lblNumForce.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumForce.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumForce.LabelText = "Charge n°_";
            this.lblNumForce.LabelUnitWidth = 55;
            this.lblNumForce.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumForce.LabelWidth = 100;
            this.lblNumForce.Location = new System.Drawing.Point(2, 2);
            this.lblNumForce.Margin = new System.Windows.Forms.Padding(2);
            this.lblNumForce.MinimumSize = new System.Drawing.Size(140, 23);
            this.lblNumForce.Name = "lblNumForce";
            this.lblNumForce.Size = new System.Drawing.Size(282, 24);
            this.lblNumForce.TabIndex = 0;
            this.lblNumForce.TabStop = false;
            this.lblNumForce.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblNumForce.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblNumForce.TextBoxWidth = 61;
            // 
            // txtForceZ
            // 
            this.txtForceZ.AllowDpiRescaling = false;
            this.txtForceZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtForceZ.IsKeyUpManaged = false;
            this.txtForceZ.IsLocalized = true;
            this.txtForceZ.IsReadOnly = false;
            this.txtForceZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtForceZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceZ.LabelText = "zt_";
            this.txtForceZ.LabelUnitWidth = 64;
            this.txtForceZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceZ.LabelWidth = 47;
            this.txtForceZ.Location = new System.Drawing.Point(2, 30);
            this.txtForceZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtForceZ.MinimumSize = new System.Drawing.Size(140, 23);
            this.txtForceZ.Name = "txtForceZ";
            this.txtForceZ.Size = new System.Drawing.Size(279, 24);
            this.txtForceZ.TabIndex = 1;
            this.txtForceZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtForceZ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceZ.TextBoxWidth = 82;
            // 
            // txtForceAlpha
            // 
            this.txtForceAlpha.AllowDpiRescaling = false;
            this.txtForceAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceAlpha.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtForceAlpha.IsKeyUpManaged = false;
            this.txtForceAlpha.IsLocalized = true;
            this.txtForceAlpha.IsReadOnly = false;
            this.txtForceAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtForceAlpha.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceAlpha.LabelText = "α_";
            this.txtForceAlpha.LabelUnitWidth = 64;
            this.txtForceAlpha.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtForceAlpha.LabelWidth = 47;
            this.txtForceAlpha.Location = new System.Drawing.Point(2, 86);
            this.txtForceAlpha.Margin = new System.Windows.Forms.Padding(2);
            this.txtForceAlpha.MinimumSize = new System.Drawing.Size(140, 23);
            this.txtForceAlpha.Name = "txtForceAlpha";
            this.txtForceAlpha.Size = new System.Drawing.Size(279, 23);
            this.txtForceAlpha.TabIndex = 3;
            this.txtForceAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtForceAlpha.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceAlpha.TextBoxWidth = 82;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 142);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 23);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(4, 86);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(280, 28);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(75, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(202, 22);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(65, 16);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ForceLineairePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "ForceLineairePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            this.gbxNatureAction.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlFavorableDefavorableRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionForce)).EndInit();
            this.gbxDefinitionForce.ResumeLayout(false);
            this.gbxDefinitionForce.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
