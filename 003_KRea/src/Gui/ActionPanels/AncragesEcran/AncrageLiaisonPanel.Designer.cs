namespace KRea.Gui.ActionPanels.AncragesEcran
{
    partial class AncrageLiaisonPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
            this.lblWarningInfo = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlAncrageRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtAncrageAlpha = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageZa2 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageZa1 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageK = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmin = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageLu = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAncrageRadio.Properties)).BeginInit();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).BeginInit();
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
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_LiaisonLineiqueButon;
            this.pbxAction.Location = new System.Drawing.Point(308, 6);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.lblWarningInfo);
            this.ctlScrollAction.Controls.Add(this.btnAssistant);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 777);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistant, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.lblWarningInfo, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(308, 274);
            this.btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(131, 27);
            this.btnAssistant.TabIndex = 1;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // lblWarningInfo
            // 
            this.lblWarningInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            this.lblWarningInfo.Appearance.Options.UseFont = true;
            this.lblWarningInfo.Appearance.Options.UseForeColor = true;
            this.lblWarningInfo.Appearance.Options.UseTextOptions = true;
            this.lblWarningInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.lblWarningInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarningInfo.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblWarningInfo.IsLocalized = true;
            this.lblWarningInfo.IsPerSystemUnitData = false;
            this.lblWarningInfo.Location = new System.Drawing.Point(308, 308);
            this.lblWarningInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblWarningInfo.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningInfo.Name = "lblWarningInfo";
            this.lblWarningInfo.Size = new System.Drawing.Size(303, 64);
            this.lblWarningInfo.TabIndex = 2;
            this.lblWarningInfo.Text = "Les ancrages de liaison sont les seules intéractions considérées entre les deux écrans. Aucune intéraction n'est considérée au travers du massif de sol entre les deux écrans.";
            // 
            // ctlAncrageRadio
            // 
            this.ctlAncrageRadio.IsControlLoading = false;
            this.ctlAncrageRadio.IsNotifyValueChangedControl = true;
            this.ctlAncrageRadio.Location = new System.Drawing.Point(4, 120);
            this.ctlAncrageRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlAncrageRadio.Name = "ctlAncrageRadio";
            this.ctlAncrageRadio.Properties.AllowMouseWheel = false;
            this.ctlAncrageRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlAncrageRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlAncrageRadio.Properties.Columns = 2;
            this.ctlAncrageRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tirant_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Buton_")});
            this.ctlAncrageRadio.SelectedItem = null;
            this.ctlAncrageRadio.Size = new System.Drawing.Size(280, 24);
            this.ctlAncrageRadio.TabIndex = 1;
            this.ctlAncrageRadio.SelectedIndexChanged += new System.EventHandler(this.ctlAncrageRadio_SelectedIndexChanged);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(0, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(0);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 585);
            this.tplAction.TabIndex = 1;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(4, 187);
            this.gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 395);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageAlpha, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa2, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmax, 0, 12);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa1, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageK, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmin, 0, 13);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageLu, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 7);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 14;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 364);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtAncrageAlpha
            // 
            this.txtAncrageAlpha.AllowDpiRescaling = false;
            this.txtAncrageAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageAlpha.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageAlpha.IsKeyUpManaged = false;
            this.txtAncrageAlpha.IsLocalized = true;
            this.txtAncrageAlpha.IsReadOnly = true;
            this.txtAncrageAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageAlpha.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelText = "α_";
            this.txtAncrageAlpha.LabelUnitWidth = 47;
            this.txtAncrageAlpha.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelWidth = 47;
            this.txtAncrageAlpha.Location = new System.Drawing.Point(1, 113);
            this.txtAncrageAlpha.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageAlpha.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageAlpha.Name = "txtAncrageAlpha";
            this.txtAncrageAlpha.Size = new System.Drawing.Size(262, 26);
            this.txtAncrageAlpha.TabIndex = 4;
            this.txtAncrageAlpha.TabStop = false;
            this.txtAncrageAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageAlpha.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageAlpha.TextBoxWidth = 79;
            // 
            // txtAncrageZa2
            // 
            this.txtAncrageZa2.AllowDpiRescaling = false;
            this.txtAncrageZa2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa2.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa2.IsKeyUpManaged = false;
            this.txtAncrageZa2.IsLocalized = true;
            this.txtAncrageZa2.IsReadOnly = false;
            this.txtAncrageZa2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageZa2.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa2.LabelText = "za2_";
            this.txtAncrageZa2.LabelUnitWidth = 64;
            this.txtAncrageZa2.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa2.LabelWidth = 47;
            this.txtAncrageZa2.Location = new System.Drawing.Point(1, 57);
            this.txtAncrageZa2.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZa2.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZa2.Name = "txtAncrageZa2";
            this.txtAncrageZa2.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZa2.TabIndex = 2;
            this.txtAncrageZa2.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa2.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZa2.TextBoxWidth = 79;
            // 
            // chkModeCompression
            // 
            this.chkModeCompression.Location = new System.Drawing.Point(4, 255);
            this.chkModeCompression.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeCompression.Name = "chkModeCompression";
            this.chkModeCompression.Properties.Caption = "Travail en compression_";
            this.chkModeCompression.Size = new System.Drawing.Size(278, 22);
            this.chkModeCompression.TabIndex = 9;
            // 
            // chkModeTraction
            // 
            this.chkModeTraction.Location = new System.Drawing.Point(4, 227);
            this.chkModeTraction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeTraction.Name = "chkModeTraction";
            this.chkModeTraction.Properties.Caption = "Travail en traction_";
            this.chkModeTraction.Size = new System.Drawing.Size(278, 22);
            this.chkModeTraction.TabIndex = 8;
            // 
            // txtAncrageP
            // 
            this.txtAncrageP.AllowDpiRescaling = false;
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageP.IsKeyUpManaged = false;
            this.txtAncrageP.IsLocalized = true;
            this.txtAncrageP.IsReadOnly = false;
            this.txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelText = "P_";
            this.txtAncrageP.LabelUnitWidth = 64;
            this.txtAncrageP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelWidth = 47;
            this.txtAncrageP.Location = new System.Drawing.Point(1, 197);
            this.txtAncrageP.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageP.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageP.Name = "txtAncrageP";
            this.txtAncrageP.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageP.TabIndex = 7;
            this.txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageP.TextBoxWidth = 79;
            // 
            // txtAncrageFmax
            // 
            this.txtAncrageFmax.AllowDpiRescaling = false;
            this.txtAncrageFmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmax.IsKeyUpManaged = false;
            this.txtAncrageFmax.IsLocalized = true;
            this.txtAncrageFmax.IsReadOnly = false;
            this.txtAncrageFmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtAncrageFmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelText = "Fmax_";
            this.txtAncrageFmax.LabelUnitWidth = 64;
            this.txtAncrageFmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelWidth = 41;
            this.txtAncrageFmax.Location = new System.Drawing.Point(1, 309);
            this.txtAncrageFmax.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageFmax.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmax.Name = "txtAncrageFmax";
            this.txtAncrageFmax.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmax.TabIndex = 11;
            this.txtAncrageFmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmax.TextBoxWidth = 79;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AllowDpiRescaling = false;
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 47;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 100;
            this.lblAncrageNumero.Location = new System.Drawing.Point(1, 1);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(1);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(286, 26);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblAncrageNumero.TextBoxWidth = 68;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(4, 283);
            this.chkParamAvances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(278, 22);
            this.chkParamAvances.TabIndex = 10;
            // 
            // txtAncrageZa1
            // 
            this.txtAncrageZa1.AllowDpiRescaling = false;
            this.txtAncrageZa1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa1.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa1.IsKeyUpManaged = false;
            this.txtAncrageZa1.IsLocalized = true;
            this.txtAncrageZa1.IsReadOnly = false;
            this.txtAncrageZa1.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageZa1.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa1.LabelText = "za1_";
            this.txtAncrageZa1.LabelUnitWidth = 64;
            this.txtAncrageZa1.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa1.LabelWidth = 47;
            this.txtAncrageZa1.Location = new System.Drawing.Point(1, 29);
            this.txtAncrageZa1.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZa1.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZa1.Name = "txtAncrageZa1";
            this.txtAncrageZa1.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZa1.TabIndex = 1;
            this.txtAncrageZa1.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa1.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZa1.TextBoxWidth = 79;
            // 
            // txtAncrageK
            // 
            this.txtAncrageK.AllowDpiRescaling = false;
            this.txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageK.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageK.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageK.IsKeyUpManaged = false;
            this.txtAncrageK.IsLocalized = true;
            this.txtAncrageK.IsReadOnly = false;
            this.txtAncrageK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageK.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelText = "K_";
            this.txtAncrageK.LabelUnitWidth = 64;
            this.txtAncrageK.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelWidth = 47;
            this.txtAncrageK.Location = new System.Drawing.Point(1, 141);
            this.txtAncrageK.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageK.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageK.Name = "txtAncrageK";
            this.txtAncrageK.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageK.TabIndex = 5;
            this.txtAncrageK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageK.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageK.TextBoxWidth = 79;
            // 
            // txtAncrageFmin
            // 
            this.txtAncrageFmin.AllowDpiRescaling = false;
            this.txtAncrageFmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmin.IsKeyUpManaged = false;
            this.txtAncrageFmin.IsLocalized = true;
            this.txtAncrageFmin.IsReadOnly = false;
            this.txtAncrageFmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtAncrageFmin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelText = "Fmin_";
            this.txtAncrageFmin.LabelUnitWidth = 64;
            this.txtAncrageFmin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelWidth = 37;
            this.txtAncrageFmin.Location = new System.Drawing.Point(1, 337);
            this.txtAncrageFmin.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageFmin.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmin.Name = "txtAncrageFmin";
            this.txtAncrageFmin.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmin.TabIndex = 12;
            this.txtAncrageFmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmin.TextBoxWidth = 79;
            // 
            // txtAncrageLu
            // 
            this.txtAncrageLu.AllowDpiRescaling = false;
            this.txtAncrageLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageLu.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageLu.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageLu.IsKeyUpManaged = false;
            this.txtAncrageLu.IsLocalized = true;
            this.txtAncrageLu.IsReadOnly = true;
            this.txtAncrageLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageLu.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelText = "Lu_";
            this.txtAncrageLu.LabelUnitWidth = 47;
            this.txtAncrageLu.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelWidth = 47;
            this.txtAncrageLu.Location = new System.Drawing.Point(1, 85);
            this.txtAncrageLu.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageLu.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageLu.Name = "txtAncrageLu";
            this.txtAncrageLu.Size = new System.Drawing.Size(262, 26);
            this.txtAncrageLu.TabIndex = 3;
            this.txtAncrageLu.TabStop = false;
            this.txtAncrageLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageLu.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageLu.TextBoxWidth = 79;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(4, 171);
            this.chkPrecontrainte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(278, 22);
            this.chkPrecontrainte.TabIndex = 6;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(4, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 178);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.ctlAncrageRadio, 0, 2);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 3;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 147);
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
            this.cmbNumAction.Location = new System.Drawing.Point(80, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(200, 30);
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
            this.lblNumAction.Text = "Liaison n°_";
            // 
            // AncrageLiaisonPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "AncrageLiaisonPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAncrageRadio.Properties)).EndInit();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).EndInit();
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

        private KRea.Gui.Common.Controls.KReaButton btnAssistant;
        private KRea.Gui.Common.Controls.KReaLabel lblWarningInfo;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlAncrageRadio;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaCheckBox chkModeCompression;
        private KRea.Gui.Common.Controls.KReaCheckBox chkPrecontrainte;
        private KRea.Gui.Common.Controls.KReaCheckBox chkModeTraction;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageP;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageFmax;
        private KRea.Gui.Common.Controls.KReaLabelValue lblAncrageNumero;
        private KRea.Gui.Common.Controls.KReaCheckBox chkParamAvances;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageZa1;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageK;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageFmin;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageLu;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.Gui.Common.Controls.KReaPanel selectionPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbNumAction;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageZa2;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageAlpha;
    }
}
