namespace KRea.Gui.Forms
{
    partial class TablePousseeButeeTerresForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePousseeButeeTerresForm));
            this.gbxAssistant = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.inputLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ctlPanelPousseeButee = new KRea.Gui.Common.Controls.KReaPanel();
            this.pesantLayout = new System.Windows.Forms.TableLayoutPanel();
            this.txtObliquiteContrainte2 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtInclinaison = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.betaSurPhiDeltaSurPhiLayout = new System.Windows.Forms.TableLayoutPanel();
            this.txtAssistantDeltaPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAssistantBetaPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblSymbolObliquiteContrainte2 = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtAngleFrottement = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblSymbolAngleEcranOB = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtAngleEcranOB = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblSymbolAngleFrottement = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblSymbolInclinaison = new KRea.Gui.Common.Controls.KReaLabel();
            this.resultsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.btnQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.lblValeurInclineeValeur = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblValeurHorizontaleValeur = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlPanelNonPesant = new KRea.Gui.Common.Controls.KReaPanel();
            this.nonPesantLayout = new System.Windows.Forms.TableLayoutPanel();
            this.phiOmegaLayout = new System.Windows.Forms.TableLayoutPanel();
            this.txtAssistantPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAssistantOmega = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtObliquiteCharge = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblSymbolObliquiteCharge = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblSymbolObliquiteContrainte = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtObliquiteContrainte = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblReference = new KRea.Gui.Common.Controls.KReaLabel();
            this.imageLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pbxTable = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.lblMessageInterpolation = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxConsultationTables = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.milieuNonPesantPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbPhi = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblOmega = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbOmega = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblPhi = new KRea.Gui.Common.Controls.KReaLabel();
            this.milieuPesantPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbBetaPhi = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblDeltaPhi = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbDeltaPhi = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblBetaPhi = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlTableListControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlTableList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColLambdaPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMilieu = new KRea.Gui.Common.Controls.KReaComboBox();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistant)).BeginInit();
            this.gbxAssistant.SuspendLayout();
            this.inputLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelPousseeButee)).BeginInit();
            this.ctlPanelPousseeButee.SuspendLayout();
            this.pesantLayout.SuspendLayout();
            this.betaSurPhiDeltaSurPhiLayout.SuspendLayout();
            this.resultsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelNonPesant)).BeginInit();
            this.ctlPanelNonPesant.SuspendLayout();
            this.nonPesantLayout.SuspendLayout();
            this.phiOmegaLayout.SuspendLayout();
            this.imageLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxConsultationTables)).BeginInit();
            this.gbxConsultationTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.milieuNonPesantPanel)).BeginInit();
            this.milieuNonPesantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOmega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.milieuPesantPanel)).BeginInit();
            this.milieuPesantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBetaPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeltaPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMilieu.Properties)).BeginInit();
            this.mainLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxAssistant
            // 
            this.gbxAssistant.AutoSize = true;
            this.gbxAssistant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxAssistant.Controls.Add(this.inputLayout);
            this.gbxAssistant.Controls.Add(this.lblMessageInterpolation);
            this.gbxAssistant.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxAssistant.IsLocalized = true;
            this.gbxAssistant.Location = new System.Drawing.Point(3, 39);
            this.gbxAssistant.Name = "gbxAssistant";
            this.gbxAssistant.Size = new System.Drawing.Size(354, 582);
            this.gbxAssistant.TabIndex = 0;
            this.gbxAssistant.Text = "Assistant_";
            // 
            // inputLayout
            // 
            this.inputLayout.ColumnCount = 1;
            this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.inputLayout.Controls.Add(this.ctlPanelPousseeButee, 0, 0);
            this.inputLayout.Controls.Add(this.resultsLayout, 0, 2);
            this.inputLayout.Controls.Add(this.ctlPanelNonPesant, 0, 1);
            this.inputLayout.Controls.Add(this.lblReference, 0, 4);
            this.inputLayout.Controls.Add(this.imageLayout, 0, 5);
            this.inputLayout.Dock = System.Windows.Forms.DockStyle.Left;
            this.inputLayout.Location = new System.Drawing.Point(2, 29);
            this.inputLayout.Margin = new System.Windows.Forms.Padding(0);
            this.inputLayout.Name = "inputLayout";
            this.inputLayout.RowCount = 6;
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.inputLayout.Size = new System.Drawing.Size(350, 551);
            this.inputLayout.TabIndex = 9;
            // 
            // ctlPanelPousseeButee
            // 
            this.ctlPanelPousseeButee.AutoSize = true;
            this.ctlPanelPousseeButee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlPanelPousseeButee.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPanelPousseeButee.Controls.Add(this.pesantLayout);
            this.ctlPanelPousseeButee.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlPanelPousseeButee.Location = new System.Drawing.Point(0, 0);
            this.ctlPanelPousseeButee.Margin = new System.Windows.Forms.Padding(0);
            this.ctlPanelPousseeButee.Name = "ctlPanelPousseeButee";
            this.ctlPanelPousseeButee.Size = new System.Drawing.Size(350, 204);
            this.ctlPanelPousseeButee.TabIndex = 1;
            // 
            // pesantLayout
            // 
            this.pesantLayout.AutoSize = true;
            this.pesantLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pesantLayout.ColumnCount = 2;
            this.pesantLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pesantLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pesantLayout.Controls.Add(this.txtObliquiteContrainte2, 1, 3);
            this.pesantLayout.Controls.Add(this.txtInclinaison, 1, 2);
            this.pesantLayout.Controls.Add(this.betaSurPhiDeltaSurPhiLayout, 0, 4);
            this.pesantLayout.Controls.Add(this.lblSymbolObliquiteContrainte2, 0, 3);
            this.pesantLayout.Controls.Add(this.txtAngleFrottement, 1, 1);
            this.pesantLayout.Controls.Add(this.lblSymbolAngleEcranOB, 0, 0);
            this.pesantLayout.Controls.Add(this.txtAngleEcranOB, 1, 0);
            this.pesantLayout.Controls.Add(this.lblSymbolAngleFrottement, 0, 1);
            this.pesantLayout.Controls.Add(this.lblSymbolInclinaison, 0, 2);
            this.pesantLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pesantLayout.Location = new System.Drawing.Point(0, 0);
            this.pesantLayout.Name = "pesantLayout";
            this.pesantLayout.RowCount = 5;
            this.pesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pesantLayout.Size = new System.Drawing.Size(350, 204);
            this.pesantLayout.TabIndex = 10;
            // 
            // txtObliquiteContrainte2
            // 
            this.txtObliquiteContrainte2.AllowDpiRescaling = true;
            this.txtObliquiteContrainte2.AutoSize = true;
            this.txtObliquiteContrainte2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteContrainte2.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteContrainte2.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtObliquiteContrainte2.Enabled = false;
            this.txtObliquiteContrainte2.IsKeyUpManaged = true;
            this.txtObliquiteContrainte2.IsLocalized = true;
            this.txtObliquiteContrainte2.IsReadOnly = true;
            this.txtObliquiteContrainte2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteContrainte2.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte2.LabelText = "Obliquite de la contrainte de pousse ou de butee par rapport à la norme de l'ecran_";
            this.txtObliquiteContrainte2.LabelUnitWidth = 0;
            this.txtObliquiteContrainte2.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte2.LabelWidth = 230;
            this.txtObliquiteContrainte2.Location = new System.Drawing.Point(25, 116);
            this.txtObliquiteContrainte2.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteContrainte2.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteContrainte2.Name = "txtObliquiteContrainte2";
            this.txtObliquiteContrainte2.SharedLocalizedString = null;
            this.txtObliquiteContrainte2.Size = new System.Drawing.Size(323, 52);
            this.txtObliquiteContrainte2.TabIndex = 2;
            this.txtObliquiteContrainte2.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteContrainte2.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObliquiteContrainte2.TextBoxWidth = 80;
            // 
            // txtInclinaison
            // 
            this.txtInclinaison.AllowDpiRescaling = true;
            this.txtInclinaison.AutoSize = true;
            this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInclinaison.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInclinaison.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInclinaison.Enabled = false;
            this.txtInclinaison.IsKeyUpManaged = true;
            this.txtInclinaison.IsLocalized = true;
            this.txtInclinaison.IsReadOnly = true;
            this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInclinaison.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelText = "Inclinaison de la surface libre OA par rapport à l'horizontale ypqj_";
            this.txtInclinaison.LabelUnitWidth = 0;
            this.txtInclinaison.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelWidth = 230;
            this.txtInclinaison.Location = new System.Drawing.Point(25, 76);
            this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2);
            this.txtInclinaison.MinimumSize = new System.Drawing.Size(140, 24);
            this.txtInclinaison.Name = "txtInclinaison";
            this.txtInclinaison.SharedLocalizedString = null;
            this.txtInclinaison.Size = new System.Drawing.Size(323, 36);
            this.txtInclinaison.TabIndex = 0;
            this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInclinaison.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInclinaison.TextBoxWidth = 80;
            // 
            // betaSurPhiDeltaSurPhiLayout
            // 
            this.betaSurPhiDeltaSurPhiLayout.AutoSize = true;
            this.betaSurPhiDeltaSurPhiLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.betaSurPhiDeltaSurPhiLayout.ColumnCount = 2;
            this.pesantLayout.SetColumnSpan(this.betaSurPhiDeltaSurPhiLayout, 2);
            this.betaSurPhiDeltaSurPhiLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.betaSurPhiDeltaSurPhiLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.betaSurPhiDeltaSurPhiLayout.Controls.Add(this.txtAssistantDeltaPhi, 1, 0);
            this.betaSurPhiDeltaSurPhiLayout.Controls.Add(this.txtAssistantBetaPhi, 0, 0);
            this.betaSurPhiDeltaSurPhiLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.betaSurPhiDeltaSurPhiLayout.Location = new System.Drawing.Point(0, 170);
            this.betaSurPhiDeltaSurPhiLayout.Margin = new System.Windows.Forms.Padding(0);
            this.betaSurPhiDeltaSurPhiLayout.Name = "betaSurPhiDeltaSurPhiLayout";
            this.betaSurPhiDeltaSurPhiLayout.RowCount = 1;
            this.betaSurPhiDeltaSurPhiLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.betaSurPhiDeltaSurPhiLayout.Size = new System.Drawing.Size(350, 34);
            this.betaSurPhiDeltaSurPhiLayout.TabIndex = 11;
            // 
            // txtAssistantDeltaPhi
            // 
            this.txtAssistantDeltaPhi.AllowDpiRescaling = true;
            this.txtAssistantDeltaPhi.AutoSize = true;
            this.txtAssistantDeltaPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantDeltaPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantDeltaPhi.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAssistantDeltaPhi.IsKeyUpManaged = true;
            this.txtAssistantDeltaPhi.IsLocalized = true;
            this.txtAssistantDeltaPhi.IsReadOnly = false;
            this.txtAssistantDeltaPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantDeltaPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantDeltaPhi.LabelText = "δ/ Φ'_";
            this.txtAssistantDeltaPhi.LabelUnitWidth = 0;
            this.txtAssistantDeltaPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantDeltaPhi.LabelWidth = 40;
            this.txtAssistantDeltaPhi.Location = new System.Drawing.Point(177, 2);
            this.txtAssistantDeltaPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantDeltaPhi.MinimumSize = new System.Drawing.Size(120, 24);
            this.txtAssistantDeltaPhi.Name = "txtAssistantDeltaPhi";
            this.txtAssistantDeltaPhi.SharedLocalizedString = null;
            this.txtAssistantDeltaPhi.Size = new System.Drawing.Size(171, 30);
            this.txtAssistantDeltaPhi.TabIndex = 3;
            this.txtAssistantDeltaPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantDeltaPhi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAssistantDeltaPhi.TextBoxWidth = 70;
            // 
            // txtAssistantBetaPhi
            // 
            this.txtAssistantBetaPhi.AllowDpiRescaling = true;
            this.txtAssistantBetaPhi.AutoSize = true;
            this.txtAssistantBetaPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantBetaPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantBetaPhi.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAssistantBetaPhi.IsKeyUpManaged = true;
            this.txtAssistantBetaPhi.IsLocalized = true;
            this.txtAssistantBetaPhi.IsReadOnly = false;
            this.txtAssistantBetaPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantBetaPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantBetaPhi.LabelText = "β/ Φ'_";
            this.txtAssistantBetaPhi.LabelUnitWidth = 0;
            this.txtAssistantBetaPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantBetaPhi.LabelWidth = 40;
            this.txtAssistantBetaPhi.Location = new System.Drawing.Point(2, 2);
            this.txtAssistantBetaPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantBetaPhi.MinimumSize = new System.Drawing.Size(120, 24);
            this.txtAssistantBetaPhi.Name = "txtAssistantBetaPhi";
            this.txtAssistantBetaPhi.SharedLocalizedString = null;
            this.txtAssistantBetaPhi.Size = new System.Drawing.Size(171, 30);
            this.txtAssistantBetaPhi.TabIndex = 2;
            this.txtAssistantBetaPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantBetaPhi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAssistantBetaPhi.TextBoxWidth = 70;
            // 
            // lblSymbolObliquiteContrainte2
            // 
            this.lblSymbolObliquiteContrainte2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteContrainte2.Appearance.Options.UseForeColor = true;
            this.lblSymbolObliquiteContrainte2.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolObliquiteContrainte2.IsLocalized = true;
            this.lblSymbolObliquiteContrainte2.IsPerSystemUnitData = false;
            this.lblSymbolObliquiteContrainte2.Location = new System.Drawing.Point(3, 117);
            this.lblSymbolObliquiteContrainte2.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteContrainte2.Name = "lblSymbolObliquiteContrainte2";
            this.lblSymbolObliquiteContrainte2.SharedLocalizedString = null;
            this.lblSymbolObliquiteContrainte2.Size = new System.Drawing.Size(15, 16);
            this.lblSymbolObliquiteContrainte2.TabIndex = 3;
            this.lblSymbolObliquiteContrainte2.Text = "δ_";
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.AllowDpiRescaling = true;
            this.txtAngleFrottement.AutoSize = true;
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAngleFrottement.IsKeyUpManaged = true;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottement.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "Angle de frottement reel_";
            this.txtAngleFrottement.LabelUnitWidth = 10;
            this.txtAngleFrottement.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 200;
            this.txtAngleFrottement.Location = new System.Drawing.Point(25, 42);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.SharedLocalizedString = null;
            this.txtAngleFrottement.Size = new System.Drawing.Size(323, 30);
            this.txtAngleFrottement.TabIndex = 1;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAngleFrottement.TextBoxWidth = 80;
            // 
            // lblSymbolAngleEcranOB
            // 
            this.lblSymbolAngleEcranOB.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolAngleEcranOB.Appearance.Options.UseForeColor = true;
            this.lblSymbolAngleEcranOB.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolAngleEcranOB.IsLocalized = true;
            this.lblSymbolAngleEcranOB.IsPerSystemUnitData = false;
            this.lblSymbolAngleEcranOB.Location = new System.Drawing.Point(3, 3);
            this.lblSymbolAngleEcranOB.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleEcranOB.Name = "lblSymbolAngleEcranOB";
            this.lblSymbolAngleEcranOB.SharedLocalizedString = null;
            this.lblSymbolAngleEcranOB.Size = new System.Drawing.Size(15, 16);
            this.lblSymbolAngleEcranOB.TabIndex = 0;
            this.lblSymbolAngleEcranOB.Text = "λ_";
            // 
            // txtAngleEcranOB
            // 
            this.txtAngleEcranOB.AllowDpiRescaling = true;
            this.txtAngleEcranOB.AutoSize = true;
            this.txtAngleEcranOB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleEcranOB.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleEcranOB.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAngleEcranOB.IsKeyUpManaged = true;
            this.txtAngleEcranOB.IsLocalized = true;
            this.txtAngleEcranOB.IsReadOnly = false;
            this.txtAngleEcranOB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleEcranOB.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleEcranOB.LabelText = "Angle de l'ecran OB avec la verticale_";
            this.txtAngleEcranOB.LabelUnitWidth = 10;
            this.txtAngleEcranOB.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleEcranOB.LabelWidth = 200;
            this.txtAngleEcranOB.Location = new System.Drawing.Point(25, 2);
            this.txtAngleEcranOB.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleEcranOB.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleEcranOB.Name = "txtAngleEcranOB";
            this.txtAngleEcranOB.SharedLocalizedString = null;
            this.txtAngleEcranOB.Size = new System.Drawing.Size(323, 36);
            this.txtAngleEcranOB.TabIndex = 0;
            this.txtAngleEcranOB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleEcranOB.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAngleEcranOB.TextBoxWidth = 80;
            // 
            // lblSymbolAngleFrottement
            // 
            this.lblSymbolAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolAngleFrottement.Appearance.Options.UseForeColor = true;
            this.lblSymbolAngleFrottement.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolAngleFrottement.IsLocalized = true;
            this.lblSymbolAngleFrottement.IsPerSystemUnitData = false;
            this.lblSymbolAngleFrottement.Location = new System.Drawing.Point(3, 43);
            this.lblSymbolAngleFrottement.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleFrottement.Name = "lblSymbolAngleFrottement";
            this.lblSymbolAngleFrottement.SharedLocalizedString = null;
            this.lblSymbolAngleFrottement.Size = new System.Drawing.Size(17, 16);
            this.lblSymbolAngleFrottement.TabIndex = 0;
            this.lblSymbolAngleFrottement.Text = "Φ_";
            // 
            // lblSymbolInclinaison
            // 
            this.lblSymbolInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolInclinaison.Appearance.Options.UseForeColor = true;
            this.lblSymbolInclinaison.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolInclinaison.IsLocalized = true;
            this.lblSymbolInclinaison.IsPerSystemUnitData = false;
            this.lblSymbolInclinaison.Location = new System.Drawing.Point(3, 77);
            this.lblSymbolInclinaison.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolInclinaison.Name = "lblSymbolInclinaison";
            this.lblSymbolInclinaison.SharedLocalizedString = null;
            this.lblSymbolInclinaison.Size = new System.Drawing.Size(15, 16);
            this.lblSymbolInclinaison.TabIndex = 0;
            this.lblSymbolInclinaison.Text = "β_";
            // 
            // resultsLayout
            // 
            this.resultsLayout.AutoSize = true;
            this.resultsLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resultsLayout.ColumnCount = 2;
            this.resultsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.resultsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultsLayout.Controls.Add(this.btnTransferer, 2, 0);
            this.resultsLayout.Controls.Add(this.btnQuitter, 2, 1);
            this.resultsLayout.Controls.Add(this.lblValeurInclineeValeur, 0, 0);
            this.resultsLayout.Controls.Add(this.lblValeurHorizontaleValeur, 0, 1);
            this.resultsLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsLayout.Location = new System.Drawing.Point(0, 322);
            this.resultsLayout.Margin = new System.Windows.Forms.Padding(0);
            this.resultsLayout.Name = "resultsLayout";
            this.resultsLayout.RowCount = 2;
            this.resultsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.resultsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.resultsLayout.Size = new System.Drawing.Size(350, 58);
            this.resultsLayout.TabIndex = 8;
            // 
            // btnTransferer
            // 
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(277, 3);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(70, 23);
            this.btnTransferer.TabIndex = 3;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(277, 32);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(70, 23);
            this.btnQuitter.TabIndex = 4;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // lblValeurInclineeValeur
            // 
            this.lblValeurInclineeValeur.AllowDpiRescaling = true;
            this.lblValeurInclineeValeur.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurInclineeValeur.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurInclineeValeur.IsKeyUpManaged = false;
            this.lblValeurInclineeValeur.IsLocalized = true;
            this.lblValeurInclineeValeur.IsReadOnly = true;
            this.lblValeurInclineeValeur.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurInclineeValeur.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblValeurInclineeValeur.LabelText = "Valeur retenue (inclinee)_";
            this.lblValeurInclineeValeur.LabelUnitWidth = 0;
            this.lblValeurInclineeValeur.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurInclineeValeur.LabelWidth = 180;
            this.lblValeurInclineeValeur.Location = new System.Drawing.Point(2, 2);
            this.lblValeurInclineeValeur.Margin = new System.Windows.Forms.Padding(2);
            this.lblValeurInclineeValeur.MinimumSize = new System.Drawing.Size(120, 24);
            this.lblValeurInclineeValeur.Name = "lblValeurInclineeValeur";
            this.lblValeurInclineeValeur.SharedLocalizedString = null;
            this.lblValeurInclineeValeur.Size = new System.Drawing.Size(262, 24);
            this.lblValeurInclineeValeur.TabIndex = 1;
            this.lblValeurInclineeValeur.TabStop = false;
            this.lblValeurInclineeValeur.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurInclineeValeur.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValeurInclineeValeur.TextBoxWidth = 61;
            // 
            // lblValeurHorizontaleValeur
            // 
            this.lblValeurHorizontaleValeur.AllowDpiRescaling = true;
            this.lblValeurHorizontaleValeur.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurHorizontaleValeur.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurHorizontaleValeur.IsKeyUpManaged = false;
            this.lblValeurHorizontaleValeur.IsLocalized = true;
            this.lblValeurHorizontaleValeur.IsReadOnly = true;
            this.lblValeurHorizontaleValeur.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurHorizontaleValeur.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurHorizontaleValeur.LabelText = "Valeur retenue (horizontale)_";
            this.lblValeurHorizontaleValeur.LabelUnitWidth = 0;
            this.lblValeurHorizontaleValeur.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurHorizontaleValeur.LabelWidth = 190;
            this.lblValeurHorizontaleValeur.Location = new System.Drawing.Point(2, 31);
            this.lblValeurHorizontaleValeur.Margin = new System.Windows.Forms.Padding(2);
            this.lblValeurHorizontaleValeur.MinimumSize = new System.Drawing.Size(120, 24);
            this.lblValeurHorizontaleValeur.Name = "lblValeurHorizontaleValeur";
            this.lblValeurHorizontaleValeur.SharedLocalizedString = null;
            this.lblValeurHorizontaleValeur.Size = new System.Drawing.Size(262, 24);
            this.lblValeurHorizontaleValeur.TabIndex = 3;
            this.lblValeurHorizontaleValeur.TabStop = false;
            this.lblValeurHorizontaleValeur.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurHorizontaleValeur.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValeurHorizontaleValeur.TextBoxWidth = 60;
            // 
            // ctlPanelNonPesant
            // 
            this.ctlPanelNonPesant.AutoSize = true;
            this.ctlPanelNonPesant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlPanelNonPesant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPanelNonPesant.Controls.Add(this.nonPesantLayout);
            this.ctlPanelNonPesant.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlPanelNonPesant.Location = new System.Drawing.Point(0, 204);
            this.ctlPanelNonPesant.Margin = new System.Windows.Forms.Padding(0);
            this.ctlPanelNonPesant.Name = "ctlPanelNonPesant";
            this.ctlPanelNonPesant.Size = new System.Drawing.Size(350, 118);
            this.ctlPanelNonPesant.TabIndex = 2;
            // 
            // nonPesantLayout
            // 
            this.nonPesantLayout.AutoSize = true;
            this.nonPesantLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nonPesantLayout.ColumnCount = 2;
            this.nonPesantLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nonPesantLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.nonPesantLayout.Controls.Add(this.phiOmegaLayout, 0, 2);
            this.nonPesantLayout.Controls.Add(this.txtObliquiteCharge, 1, 0);
            this.nonPesantLayout.Controls.Add(this.lblSymbolObliquiteCharge, 0, 0);
            this.nonPesantLayout.Controls.Add(this.lblSymbolObliquiteContrainte, 0, 1);
            this.nonPesantLayout.Controls.Add(this.txtObliquiteContrainte, 1, 1);
            this.nonPesantLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.nonPesantLayout.Location = new System.Drawing.Point(0, 0);
            this.nonPesantLayout.Name = "nonPesantLayout";
            this.nonPesantLayout.RowCount = 3;
            this.nonPesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nonPesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nonPesantLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nonPesantLayout.Size = new System.Drawing.Size(350, 118);
            this.nonPesantLayout.TabIndex = 4;
            // 
            // phiOmegaLayout
            // 
            this.phiOmegaLayout.AutoSize = true;
            this.phiOmegaLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.phiOmegaLayout.ColumnCount = 2;
            this.nonPesantLayout.SetColumnSpan(this.phiOmegaLayout, 2);
            this.phiOmegaLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.phiOmegaLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.phiOmegaLayout.Controls.Add(this.txtAssistantPhi, 0, 0);
            this.phiOmegaLayout.Controls.Add(this.txtAssistantOmega, 1, 0);
            this.phiOmegaLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.phiOmegaLayout.Location = new System.Drawing.Point(0, 90);
            this.phiOmegaLayout.Margin = new System.Windows.Forms.Padding(0);
            this.phiOmegaLayout.Name = "phiOmegaLayout";
            this.phiOmegaLayout.RowCount = 1;
            this.phiOmegaLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.phiOmegaLayout.Size = new System.Drawing.Size(350, 28);
            this.phiOmegaLayout.TabIndex = 10;
            // 
            // txtAssistantPhi
            // 
            this.txtAssistantPhi.AllowDpiRescaling = false;
            this.txtAssistantPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantPhi.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAssistantPhi.IsKeyUpManaged = true;
            this.txtAssistantPhi.IsLocalized = true;
            this.txtAssistantPhi.IsReadOnly = false;
            this.txtAssistantPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantPhi.LabelText = "Φ_";
            this.txtAssistantPhi.LabelUnitWidth = 10;
            this.txtAssistantPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantPhi.LabelWidth = 40;
            this.txtAssistantPhi.Location = new System.Drawing.Point(2, 2);
            this.txtAssistantPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantPhi.Name = "txtAssistantPhi";
            this.txtAssistantPhi.SharedLocalizedString = null;
            this.txtAssistantPhi.Size = new System.Drawing.Size(171, 24);
            this.txtAssistantPhi.TabIndex = 2;
            this.txtAssistantPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantPhi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAssistantPhi.TextBoxWidth = 80;
            // 
            // txtAssistantOmega
            // 
            this.txtAssistantOmega.AllowDpiRescaling = false;
            this.txtAssistantOmega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantOmega.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantOmega.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAssistantOmega.IsKeyUpManaged = true;
            this.txtAssistantOmega.IsLocalized = true;
            this.txtAssistantOmega.IsReadOnly = false;
            this.txtAssistantOmega.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantOmega.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantOmega.LabelText = "Ω_";
            this.txtAssistantOmega.LabelUnitWidth = 10;
            this.txtAssistantOmega.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAssistantOmega.LabelWidth = 80;
            this.txtAssistantOmega.Location = new System.Drawing.Point(177, 2);
            this.txtAssistantOmega.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantOmega.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantOmega.Name = "txtAssistantOmega";
            this.txtAssistantOmega.SharedLocalizedString = null;
            this.txtAssistantOmega.Size = new System.Drawing.Size(171, 24);
            this.txtAssistantOmega.TabIndex = 3;
            this.txtAssistantOmega.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantOmega.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAssistantOmega.TextBoxWidth = 63;
            // 
            // txtObliquiteCharge
            // 
            this.txtObliquiteCharge.AllowDpiRescaling = false;
            this.txtObliquiteCharge.AutoSize = true;
            this.txtObliquiteCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteCharge.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtObliquiteCharge.IsKeyUpManaged = true;
            this.txtObliquiteCharge.IsLocalized = true;
            this.txtObliquiteCharge.IsReadOnly = false;
            this.txtObliquiteCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteCharge.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteCharge.LabelText = "Obliquite de la charge q_";
            this.txtObliquiteCharge.LabelUnitWidth = 10;
            this.txtObliquiteCharge.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteCharge.LabelWidth = 200;
            this.txtObliquiteCharge.Location = new System.Drawing.Point(24, 2);
            this.txtObliquiteCharge.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteCharge.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteCharge.Name = "txtObliquiteCharge";
            this.txtObliquiteCharge.SharedLocalizedString = null;
            this.txtObliquiteCharge.Size = new System.Drawing.Size(324, 30);
            this.txtObliquiteCharge.TabIndex = 0;
            this.txtObliquiteCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteCharge.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObliquiteCharge.TextBoxWidth = 70;
            // 
            // lblSymbolObliquiteCharge
            // 
            this.lblSymbolObliquiteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteCharge.Appearance.Options.UseForeColor = true;
            this.lblSymbolObliquiteCharge.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolObliquiteCharge.IsLocalized = true;
            this.lblSymbolObliquiteCharge.IsPerSystemUnitData = false;
            this.lblSymbolObliquiteCharge.Location = new System.Drawing.Point(3, 3);
            this.lblSymbolObliquiteCharge.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteCharge.Name = "lblSymbolObliquiteCharge";
            this.lblSymbolObliquiteCharge.SharedLocalizedString = null;
            this.lblSymbolObliquiteCharge.Size = new System.Drawing.Size(16, 16);
            this.lblSymbolObliquiteCharge.TabIndex = 0;
            this.lblSymbolObliquiteCharge.Text = "α_";
            // 
            // lblSymbolObliquiteContrainte
            // 
            this.lblSymbolObliquiteContrainte.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteContrainte.Appearance.Options.UseForeColor = true;
            this.lblSymbolObliquiteContrainte.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblSymbolObliquiteContrainte.IsLocalized = true;
            this.lblSymbolObliquiteContrainte.IsPerSystemUnitData = false;
            this.lblSymbolObliquiteContrainte.Location = new System.Drawing.Point(3, 37);
            this.lblSymbolObliquiteContrainte.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteContrainte.Name = "lblSymbolObliquiteContrainte";
            this.lblSymbolObliquiteContrainte.SharedLocalizedString = null;
            this.lblSymbolObliquiteContrainte.Size = new System.Drawing.Size(15, 16);
            this.lblSymbolObliquiteContrainte.TabIndex = 0;
            this.lblSymbolObliquiteContrainte.Text = "δ_";
            // 
            // txtObliquiteContrainte
            // 
            this.txtObliquiteContrainte.AllowDpiRescaling = false;
            this.txtObliquiteContrainte.AutoSize = true;
            this.txtObliquiteContrainte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteContrainte.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteContrainte.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtObliquiteContrainte.IsKeyUpManaged = true;
            this.txtObliquiteContrainte.IsLocalized = true;
            this.txtObliquiteContrainte.IsReadOnly = false;
            this.txtObliquiteContrainte.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteContrainte.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte.LabelText = "Obliquite de la contrainte de pousse ou de butee par rapport à la norme de l'ecran_";
            this.txtObliquiteContrainte.LabelUnitWidth = 10;
            this.txtObliquiteContrainte.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte.LabelWidth = 210;
            this.txtObliquiteContrainte.Location = new System.Drawing.Point(24, 36);
            this.txtObliquiteContrainte.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteContrainte.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteContrainte.Name = "txtObliquiteContrainte";
            this.txtObliquiteContrainte.SharedLocalizedString = null;
            this.txtObliquiteContrainte.Size = new System.Drawing.Size(324, 52);
            this.txtObliquiteContrainte.TabIndex = 1;
            this.txtObliquiteContrainte.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteContrainte.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObliquiteContrainte.TextBoxWidth = 80;
            // 
            // lblReference
            // 
            this.lblReference.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            this.lblReference.Appearance.Options.UseForeColor = true;
            this.lblReference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReference.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblReference.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReference.IsLocalized = true;
            this.lblReference.IsPerSystemUnitData = false;
            this.lblReference.Location = new System.Drawing.Point(0, 275);
            this.lblReference.Margin = new System.Windows.Forms.Padding(0);
            this.lblReference.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblReference.Name = "lblReference";
            this.lblReference.SharedLocalizedString = null;
            this.lblReference.Size = new System.Drawing.Size(350, 16);
            this.lblReference.TabIndex = 5;
            this.lblReference.Text = "References_";
            // 
            // imageLayout
            // 
            this.imageLayout.AutoSize = true;
            this.imageLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.imageLayout.ColumnCount = 3;
            this.imageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.imageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.imageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.imageLayout.Controls.Add(this.pbxTable, 1, 0);
            this.imageLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageLayout.Location = new System.Drawing.Point(0, 291);
            this.imageLayout.Margin = new System.Windows.Forms.Padding(0);
            this.imageLayout.Name = "imageLayout";
            this.imageLayout.RowCount = 1;
            this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.imageLayout.Size = new System.Drawing.Size(350, 260);
            this.imageLayout.TabIndex = 10;
            // 
            // pbxTable
            // 
            this.pbxTable.EditValue = KRea.Properties.Resources.TablePousseeButeeTerres_KA;
            this.pbxTable.Location = new System.Drawing.Point(48, 3);
            this.pbxTable.Name = "pbxTable";
            this.pbxTable.Properties.AllowFocused = false;
            this.pbxTable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pbxTable.Properties.Appearance.Options.UseBackColor = true;
            this.pbxTable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbxTable.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxTable.Size = new System.Drawing.Size(254, 254);
            this.pbxTable.TabIndex = 6;
            // 
            // lblMessageInterpolation
            // 
            this.lblMessageInterpolation.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            this.lblMessageInterpolation.Appearance.Options.UseForeColor = true;
            this.lblMessageInterpolation.Appearance.Options.UseTextOptions = true;
            this.lblMessageInterpolation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessageInterpolation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessageInterpolation.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblMessageInterpolation.IsLocalized = false;
            this.lblMessageInterpolation.IsPerSystemUnitData = false;
            this.lblMessageInterpolation.Location = new System.Drawing.Point(5, 290);
            this.lblMessageInterpolation.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblMessageInterpolation.Name = "lblMessageInterpolation";
            this.lblMessageInterpolation.SharedLocalizedString = null;
            this.lblMessageInterpolation.Size = new System.Drawing.Size(341, 0);
            this.lblMessageInterpolation.TabIndex = 7;
            // 
            // gbxConsultationTables
            // 
            this.gbxConsultationTables.Controls.Add(this.milieuNonPesantPanel);
            this.gbxConsultationTables.Controls.Add(this.milieuPesantPanel);
            this.gbxConsultationTables.Controls.Add(this.ctlTableListControl);
            this.gbxConsultationTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxConsultationTables.IsLocalized = true;
            this.gbxConsultationTables.Location = new System.Drawing.Point(363, 39);
            this.gbxConsultationTables.Name = "gbxConsultationTables";
            this.gbxConsultationTables.Size = new System.Drawing.Size(724, 582);
            this.gbxConsultationTables.TabIndex = 2;
            this.gbxConsultationTables.Text = "Consultation des tables_";
            // 
            // milieuNonPesantPanel
            // 
            this.milieuNonPesantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.milieuNonPesantPanel.Controls.Add(this.cmbPhi);
            this.milieuNonPesantPanel.Controls.Add(this.lblOmega);
            this.milieuNonPesantPanel.Controls.Add(this.cmbOmega);
            this.milieuNonPesantPanel.Controls.Add(this.lblPhi);
            this.milieuNonPesantPanel.Location = new System.Drawing.Point(5, 24);
            this.milieuNonPesantPanel.Name = "milieuNonPesantPanel";
            this.milieuNonPesantPanel.Size = new System.Drawing.Size(551, 26);
            this.milieuNonPesantPanel.TabIndex = 0;
            // 
            // cmbPhi
            // 
            this.cmbPhi.IsControlLoading = false;
            this.cmbPhi.IsLocalized = true;
            this.cmbPhi.IsNotifyValueChangedControl = false;
            this.cmbPhi.Location = new System.Drawing.Point(56, 3);
            this.cmbPhi.Name = "cmbPhi";
            this.cmbPhi.Properties.AllowMouseWheel = false;
            this.cmbPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPhi.SelectedItemValue = null;
            this.cmbPhi.Size = new System.Drawing.Size(114, 30);
            this.cmbPhi.TabIndex = 0;
            // 
            // lblOmega
            // 
            this.lblOmega.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOmega.Appearance.Options.UseForeColor = true;
            this.lblOmega.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblOmega.IsLocalized = true;
            this.lblOmega.IsPerSystemUnitData = false;
            this.lblOmega.Location = new System.Drawing.Point(252, 6);
            this.lblOmega.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblOmega.Name = "lblOmega";
            this.lblOmega.SharedLocalizedString = null;
            this.lblOmega.Size = new System.Drawing.Size(18, 16);
            this.lblOmega.TabIndex = 2;
            this.lblOmega.Text = "Ω_";
            // 
            // cmbOmega
            // 
            this.cmbOmega.IsControlLoading = false;
            this.cmbOmega.IsLocalized = true;
            this.cmbOmega.IsNotifyValueChangedControl = false;
            this.cmbOmega.Location = new System.Drawing.Point(306, 3);
            this.cmbOmega.Name = "cmbOmega";
            this.cmbOmega.Properties.AllowMouseWheel = false;
            this.cmbOmega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOmega.SelectedItemValue = null;
            this.cmbOmega.Size = new System.Drawing.Size(114, 30);
            this.cmbOmega.TabIndex = 1;
            // 
            // lblPhi
            // 
            this.lblPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPhi.Appearance.Options.UseForeColor = true;
            this.lblPhi.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblPhi.IsLocalized = true;
            this.lblPhi.IsPerSystemUnitData = false;
            this.lblPhi.Location = new System.Drawing.Point(2, 6);
            this.lblPhi.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.SharedLocalizedString = null;
            this.lblPhi.Size = new System.Drawing.Size(17, 16);
            this.lblPhi.TabIndex = 0;
            this.lblPhi.Text = "Φ_";
            // 
            // milieuPesantPanel
            // 
            this.milieuPesantPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.milieuPesantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.milieuPesantPanel.Controls.Add(this.cmbBetaPhi);
            this.milieuPesantPanel.Controls.Add(this.lblDeltaPhi);
            this.milieuPesantPanel.Controls.Add(this.cmbDeltaPhi);
            this.milieuPesantPanel.Controls.Add(this.lblBetaPhi);
            this.milieuPesantPanel.Location = new System.Drawing.Point(5, 30);
            this.milieuPesantPanel.Name = "milieuPesantPanel";
            this.milieuPesantPanel.Size = new System.Drawing.Size(662, 26);
            this.milieuPesantPanel.TabIndex = 1;
            // 
            // cmbBetaPhi
            // 
            this.cmbBetaPhi.IsControlLoading = false;
            this.cmbBetaPhi.IsLocalized = true;
            this.cmbBetaPhi.IsNotifyValueChangedControl = false;
            this.cmbBetaPhi.Location = new System.Drawing.Point(56, 3);
            this.cmbBetaPhi.Name = "cmbBetaPhi";
            this.cmbBetaPhi.Properties.AllowMouseWheel = false;
            this.cmbBetaPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBetaPhi.SelectedItemValue = null;
            this.cmbBetaPhi.Size = new System.Drawing.Size(114, 30);
            this.cmbBetaPhi.TabIndex = 0;
            // 
            // lblDeltaPhi
            // 
            this.lblDeltaPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaPhi.Appearance.Options.UseForeColor = true;
            this.lblDeltaPhi.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblDeltaPhi.IsLocalized = true;
            this.lblDeltaPhi.IsPerSystemUnitData = false;
            this.lblDeltaPhi.Location = new System.Drawing.Point(252, 6);
            this.lblDeltaPhi.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblDeltaPhi.Name = "lblDeltaPhi";
            this.lblDeltaPhi.SharedLocalizedString = null;
            this.lblDeltaPhi.Size = new System.Drawing.Size(34, 16);
            this.lblDeltaPhi.TabIndex = 0;
            this.lblDeltaPhi.Text = "δ/ Φ'_";
            // 
            // cmbDeltaPhi
            // 
            this.cmbDeltaPhi.IsControlLoading = false;
            this.cmbDeltaPhi.IsLocalized = true;
            this.cmbDeltaPhi.IsNotifyValueChangedControl = false;
            this.cmbDeltaPhi.Location = new System.Drawing.Point(306, 3);
            this.cmbDeltaPhi.Name = "cmbDeltaPhi";
            this.cmbDeltaPhi.Properties.AllowMouseWheel = false;
            this.cmbDeltaPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeltaPhi.SelectedItemValue = null;
            this.cmbDeltaPhi.Size = new System.Drawing.Size(114, 30);
            this.cmbDeltaPhi.TabIndex = 1;
            // 
            // lblBetaPhi
            // 
            this.lblBetaPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBetaPhi.Appearance.Options.UseForeColor = true;
            this.lblBetaPhi.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblBetaPhi.IsLocalized = true;
            this.lblBetaPhi.IsPerSystemUnitData = false;
            this.lblBetaPhi.Location = new System.Drawing.Point(2, 6);
            this.lblBetaPhi.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblBetaPhi.Name = "lblBetaPhi";
            this.lblBetaPhi.SharedLocalizedString = null;
            this.lblBetaPhi.Size = new System.Drawing.Size(34, 16);
            this.lblBetaPhi.TabIndex = 2;
            this.lblBetaPhi.Text = "β/ Φ'_";
            // 
            // ctlTableListControl
            // 
            this.ctlTableListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTableListControl.IsLocalized = false;
            this.ctlTableListControl.IsPopupMenuActivated = true;
            this.ctlTableListControl.Location = new System.Drawing.Point(5, 62);
            this.ctlTableListControl.MainView = this.ctlTableList;
            this.ctlTableListControl.Name = "ctlTableListControl";
            this.ctlTableListControl.Size = new System.Drawing.Size(714, 512);
            this.ctlTableListControl.TabIndex = 1;
            this.ctlTableListControl.TabStop = false;
            this.ctlTableListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlTableList});
            // 
            // ctlTableList
            // 
            this.ctlTableList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColLambdaPhi});
            this.ctlTableList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ctlTableList.GridControl = this.ctlTableListControl;
            this.ctlTableList.Name = "ctlTableList";
            this.ctlTableList.OptionsBehavior.Editable = false;
            this.ctlTableList.OptionsSelection.MultiSelect = true;
            this.ctlTableList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlTableList.OptionsView.RowAutoHeight = true;
            this.ctlTableList.OptionsView.ShowGroupPanel = false;
            this.ctlTableList.OptionsView.ShowIndicator = false;
            // 
            // ctlColLambdaPhi
            // 
            this.ctlColLambdaPhi.Caption = "Lambda \\ Phi_";
            this.ctlColLambdaPhi.Name = "ctlColLambdaPhi";
            this.ctlColLambdaPhi.Visible = true;
            this.ctlColLambdaPhi.VisibleIndex = 0;
            // 
            // cmbMilieu
            // 
            this.mainLayout.SetColumnSpan(this.cmbMilieu, 2);
            this.cmbMilieu.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbMilieu.IsControlLoading = false;
            this.cmbMilieu.IsLocalized = true;
            this.cmbMilieu.IsNotifyValueChangedControl = true;
            this.cmbMilieu.Location = new System.Drawing.Point(3, 3);
            this.cmbMilieu.Name = "cmbMilieu";
            this.cmbMilieu.Properties.AllowMouseWheel = false;
            this.cmbMilieu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMilieu.SelectedItemValue = null;
            this.cmbMilieu.Size = new System.Drawing.Size(1084, 30);
            this.cmbMilieu.TabIndex = 0;
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 2;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.cmbMilieu, 0, 0);
            this.mainLayout.Controls.Add(this.gbxConsultationTables, 1, 1);
            this.mainLayout.Controls.Add(this.gbxAssistant, 0, 1);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 2;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Size = new System.Drawing.Size(1090, 624);
            this.mainLayout.TabIndex = 3;
            // 
            // TablePousseeButeeTerresForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1090, 624);
            this.Controls.Add(this.mainLayout);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TablePousseeButeeTerresForm.IconOptions.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(700, 402);
            this.Name = "TablePousseeButeeTerresForm";
            this.Text = "Table de poussee et de butee des terres_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistant)).EndInit();
            this.gbxAssistant.ResumeLayout(false);
            this.inputLayout.ResumeLayout(false);
            this.inputLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelPousseeButee)).EndInit();
            this.ctlPanelPousseeButee.ResumeLayout(false);
            this.ctlPanelPousseeButee.PerformLayout();
            this.pesantLayout.ResumeLayout(false);
            this.pesantLayout.PerformLayout();
            this.betaSurPhiDeltaSurPhiLayout.ResumeLayout(false);
            this.betaSurPhiDeltaSurPhiLayout.PerformLayout();
            this.resultsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelNonPesant)).EndInit();
            this.ctlPanelNonPesant.ResumeLayout(false);
            this.ctlPanelNonPesant.PerformLayout();
            this.nonPesantLayout.ResumeLayout(false);
            this.nonPesantLayout.PerformLayout();
            this.phiOmegaLayout.ResumeLayout(false);
            this.imageLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxConsultationTables)).EndInit();
            this.gbxConsultationTables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.milieuNonPesantPanel)).EndInit();
            this.milieuNonPesantPanel.ResumeLayout(false);
            this.milieuNonPesantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOmega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.milieuPesantPanel)).EndInit();
            this.milieuPesantPanel.ResumeLayout(false);
            this.milieuPesantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBetaPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeltaPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMilieu.Properties)).EndInit();
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private KRea.Gui.Common.Controls.KReaGroupBox gbxAssistant;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxConsultationTables;
        private KRea.Gui.Common.Controls.KReaLabel lblBetaPhi;
        private KRea.Gui.Common.Controls.KReaLabel lblDeltaPhi;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxTable;
        private KRea.Gui.Common.Controls.KReaLabel lblReference;
        private KRea.Gui.Common.Controls.KReaButton btnQuitter;
        private KRea.Gui.Common.Controls.KReaButton btnTransferer;
        private KRea.Gui.Common.Controls.KReaLabel lblPhi;
        private KRea.Gui.Common.Controls.KReaLabel lblOmega;
        private KRea.Gui.Common.Controls.KReaGridControl ctlTableListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlTableList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColLambdaPhi;
        private KRea.Gui.Common.Controls.KReaComboBox cmbMilieu;
        private KRea.Gui.Common.Controls.KReaComboBox cmbOmega;
        private KRea.Gui.Common.Controls.KReaComboBox cmbDeltaPhi;
        private KRea.Gui.Common.Controls.KReaComboBox cmbPhi;
        private KRea.Gui.Common.Controls.KReaComboBox cmbBetaPhi;
        private KRea.Gui.Common.Controls.KReaPanel milieuNonPesantPanel;
        private KRea.Gui.Common.Controls.KReaPanel milieuPesantPanel;
        private KRea.Gui.Common.Controls.KReaLabelValue lblValeurInclineeValeur;
        private KRea.Gui.Common.Controls.KReaLabelValue lblValeurHorizontaleValeur;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAssistantOmega;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAssistantPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAssistantDeltaPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAssistantBetaPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtObliquiteContrainte;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolObliquiteContrainte;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolAngleFrottement;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolInclinaison;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolObliquiteCharge;
        private KRea.Gui.Common.Controls.KReaLabelValue txtObliquiteCharge;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolAngleEcranOB;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAngleEcranOB;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAngleFrottement;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInclinaison;
        private KRea.Gui.Common.Controls.KReaPanel ctlPanelNonPesant;
        private KRea.Gui.Common.Controls.KReaPanel ctlPanelPousseeButee;
        private KRea.Gui.Common.Controls.KReaLabel lblSymbolObliquiteContrainte2;
        private KRea.Gui.Common.Controls.KReaLabelValue txtObliquiteContrainte2;
        private KRea.Gui.Common.Controls.KReaLabel lblMessageInterpolation;
        private System.Windows.Forms.TableLayoutPanel mainLayout;
        private System.Windows.Forms.TableLayoutPanel resultsLayout;
        private System.Windows.Forms.TableLayoutPanel inputLayout;
        private System.Windows.Forms.TableLayoutPanel nonPesantLayout;
        private System.Windows.Forms.TableLayoutPanel phiOmegaLayout;
        private System.Windows.Forms.TableLayoutPanel pesantLayout;
        private System.Windows.Forms.TableLayoutPanel betaSurPhiDeltaSurPhiLayout;
        private System.Windows.Forms.TableLayoutPanel imageLayout;
    }
}
