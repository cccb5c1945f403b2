using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    partial class ChargesTrapezoidalesSurEcranPanel
    {
        /// <summary>
        /// Conteneur des composants
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libere les ressources utilisees
        /// </summary>
        /// <param name="disposing"></param>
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
            this.gbxDefinitionCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtChargeQhb = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblNumCharge = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtChargeQht = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtChargeZt = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtChargeZb = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtChargeAlpha = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCharge)).BeginInit();
            this.gbxDefinitionCharge.SuspendLayout();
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
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ChargesTrapezoidalesInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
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
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tplAction.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tplAction.Controls.Add(this.gbxDefinitionCharge, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 4;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 446);
            this.tplAction.TabIndex = 0;
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.AutoSize = true;
            this.gbxNatureAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxNatureAction.Controls.Add(this.tableLayoutPanel2);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(3, 313);
            this.gbxNatureAction.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(257, 77);
            this.gbxNatureAction.TabIndex = 11;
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
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(253, 54);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ctlFavorableDefavorableRadio
            // 
            this.ctlFavorableDefavorableRadio.IsControlLoading = false;
            this.ctlFavorableDefavorableRadio.IsNotifyValueChangedControl = true;
            this.ctlFavorableDefavorableRadio.Location = new System.Drawing.Point(3, 30);
            this.ctlFavorableDefavorableRadio.Name = "ctlFavorableDefavorableRadio";
            this.ctlFavorableDefavorableRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlFavorableDefavorableRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlFavorableDefavorableRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlFavorableDefavorableRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Favorable_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Défavorable_")});
            this.ctlFavorableDefavorableRadio.SelectedItem = null;
            this.ctlFavorableDefavorableRadio.Size = new System.Drawing.Size(238, 21);
            this.ctlFavorableDefavorableRadio.TabIndex = 9;
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(238, 21);
            this.ctlNatureActionRadio.TabIndex = 8;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel1);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(3, 396);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(257, 47);
            this.gbxCasDeCharge.TabIndex = 9;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 45);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.lblFamilly.DataTypeName = EnumDataType.SansUnite;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 5);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // gbxDefinitionCharge
            // 
            this.gbxDefinitionCharge.AutoSize = true;
            this.gbxDefinitionCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionCharge.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionCharge.IsLocalized = true;
            this.gbxDefinitionCharge.Location = new System.Drawing.Point(3, 135);
            this.gbxDefinitionCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionCharge.Name = "gbxDefinitionCharge";
            this.gbxDefinitionCharge.Size = new System.Drawing.Size(257, 172);
            this.gbxDefinitionCharge.TabIndex = 1;
            this.gbxDefinitionCharge.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtChargeQhb, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.lblNumCharge, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtChargeQht, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.txtChargeZt, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.txtChargeZb, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtChargeAlpha, 0, 3);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 6;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 149);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtChargeQhb
            // 
            this.txtChargeQhb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeQhb.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeQhb.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChargeQhb.IsKeyUpManaged = false;
            this.txtChargeQhb.IsLocalized = true;
            this.txtChargeQhb.IsReadOnly = false;
            this.txtChargeQhb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtChargeQhb.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeQhb.LabelText = "qhb_";
            this.txtChargeQhb.LabelUnitWidth = 55;
            this.txtChargeQhb.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeQhb.LabelWidth = 40;
            this.txtChargeQhb.Location = new System.Drawing.Point(2, 126);
            this.txtChargeQhb.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtChargeQhb.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtChargeQhb.Name = "txtChargeQhb";
            this.txtChargeQhb.Size = new System.Drawing.Size(239, 21);
            this.txtChargeQhb.TabIndex = 5;
            this.txtChargeQhb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtChargeQhb.TextBoxWidth = 70;
            // 
            // lblNumCharge
            // 
            this.lblNumCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNumCharge.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNumCharge.IsKeyUpManaged = false;
            this.lblNumCharge.IsLocalized = true;
            this.lblNumCharge.IsReadOnly = true;
            this.lblNumCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumCharge.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelText = "Charge n°_";
            this.lblNumCharge.LabelUnitWidth = 55;
            this.lblNumCharge.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelWidth = 80;
            this.lblNumCharge.Location = new System.Drawing.Point(2, 2);
            this.lblNumCharge.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblNumCharge.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblNumCharge.Name = "lblNumCharge";
            this.lblNumCharge.Size = new System.Drawing.Size(242, 21);
            this.lblNumCharge.TabIndex = 0;
            this.lblNumCharge.TabStop = false;
            this.lblNumCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblNumCharge.TextBoxWidth = 52;
            // 
            // txtChargeQht
            // 
            this.txtChargeQht.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeQht.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeQht.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChargeQht.IsKeyUpManaged = false;
            this.txtChargeQht.IsLocalized = true;
            this.txtChargeQht.IsReadOnly = false;
            this.txtChargeQht.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtChargeQht.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeQht.LabelText = "qht_";
            this.txtChargeQht.LabelUnitWidth = 55;
            this.txtChargeQht.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeQht.LabelWidth = 40;
            this.txtChargeQht.Location = new System.Drawing.Point(2, 101);
            this.txtChargeQht.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtChargeQht.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtChargeQht.Name = "txtChargeQht";
            this.txtChargeQht.Size = new System.Drawing.Size(239, 21);
            this.txtChargeQht.TabIndex = 4;
            this.txtChargeQht.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtChargeQht.TextBoxWidth = 70;
            // 
            // txtChargeZt
            // 
            this.txtChargeZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeZt.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeZt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChargeZt.IsKeyUpManaged = false;
            this.txtChargeZt.IsLocalized = true;
            this.txtChargeZt.IsReadOnly = false;
            this.txtChargeZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtChargeZt.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeZt.LabelText = "zt_";
            this.txtChargeZt.LabelUnitWidth = 55;
            this.txtChargeZt.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeZt.LabelWidth = 40;
            this.txtChargeZt.Location = new System.Drawing.Point(2, 27);
            this.txtChargeZt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtChargeZt.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtChargeZt.Name = "txtChargeZt";
            this.txtChargeZt.Size = new System.Drawing.Size(239, 21);
            this.txtChargeZt.TabIndex = 1;
            this.txtChargeZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtChargeZt.TextBoxWidth = 70;
            // 
            // txtChargeZb
            // 
            this.txtChargeZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeZb.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeZb.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChargeZb.IsKeyUpManaged = false;
            this.txtChargeZb.IsLocalized = true;
            this.txtChargeZb.IsReadOnly = false;
            this.txtChargeZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtChargeZb.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeZb.LabelText = "zb_";
            this.txtChargeZb.LabelUnitWidth = 55;
            this.txtChargeZb.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeZb.LabelWidth = 40;
            this.txtChargeZb.Location = new System.Drawing.Point(2, 52);
            this.txtChargeZb.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtChargeZb.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtChargeZb.Name = "txtChargeZb";
            this.txtChargeZb.Size = new System.Drawing.Size(239, 21);
            this.txtChargeZb.TabIndex = 2;
            this.txtChargeZb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtChargeZb.TextBoxWidth = 70;
            // 
            // txtChargeAlpha
            // 
            this.txtChargeAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeAlpha.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChargeAlpha.IsKeyUpManaged = false;
            this.txtChargeAlpha.IsLocalized = true;
            this.txtChargeAlpha.IsReadOnly = false;
            this.txtChargeAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtChargeAlpha.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeAlpha.LabelText = "α_";
            this.txtChargeAlpha.LabelUnitWidth = 55;
            this.txtChargeAlpha.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeAlpha.LabelWidth = 40;
            this.txtChargeAlpha.Location = new System.Drawing.Point(2, 77);
            this.txtChargeAlpha.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtChargeAlpha.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtChargeAlpha.Name = "txtChargeAlpha";
            this.txtChargeAlpha.Size = new System.Drawing.Size(239, 20);
            this.txtChargeAlpha.TabIndex = 3;
            this.txtChargeAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtChargeAlpha.TextBoxWidth = 70;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 126);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 21);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(247, 103);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(241, 67);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(3, 76);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(241, 24);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(64, 2);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(174, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.DataTypeName = EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 5);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ChargesTrapezoidalesSurEcranPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChargesTrapezoidalesSurEcranPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCharge)).EndInit();
            this.gbxDefinitionCharge.ResumeLayout(false);
            this.gbxDefinitionCharge.PerformLayout();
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

        #endregion

        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionCharge;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaLabelValue txtChargeAlpha;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.Gui.Common.Controls.KReaPanel selectionPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbNumAction;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaLabelValue lblNumCharge;
        private KRea.Gui.Common.Controls.KReaLabelValue txtChargeQht;
        private KRea.Gui.Common.Controls.KReaLabelValue txtChargeZt;
        private KRea.Gui.Common.Controls.KReaLabelValue txtChargeZb;
        private KRea.Gui.Common.Controls.KReaLabelValue txtChargeQhb;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaPanel panelFamilly;
        private KRea.Gui.Common.Controls.KReaComboBox cmbFamilly;
        private KRea.Gui.Common.Controls.KReaLabel lblFamilly;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxNatureAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlFavorableDefavorableRadio;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlNatureActionRadio;
    }
}
