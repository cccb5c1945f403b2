namespace KRea.Gui.Forms
{
	partial class AssistantEditionSolForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantEditionSolForm));
			this.btnValiderQuitter = new KRea.Gui.Common.Controls.KReaButton();
			this.gbxCaracteristiquesCouche = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.gbxLoiComportement = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.txtPmax = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.btnKrK0 = new KRea.Gui.Common.Controls.KReaButton();
			this.btnKdK0 = new KRea.Gui.Common.Controls.KReaButton();
			this.txtkamin = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefDecompression = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefRecompression = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefficientReactionVertical = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtPressionVerticalLimite = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtChargeLimitePoint = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.chkDecollementInterdit = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.btnAssistantsAutomatiques = new KRea.Gui.Common.Controls.KReaButton();
			this.txtRaideurPointe = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtIncrementReaction = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefPousseeTerre = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.btnKh = new KRea.Gui.Common.Controls.KReaButton();
			this.txtCoefReaction = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefButeeCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.btnKacKpc = new KRea.Gui.Common.Controls.KReaButton();
			this.txtCoefPousseeCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefPousseePassive = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCoefPousseeActive = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.btnKA = new KRea.Gui.Common.Controls.KReaButton();
			this.btnKaGammaKpGamma = new KRea.Gui.Common.Controls.KReaButton();
			this.btnK0 = new KRea.Gui.Common.Controls.KReaButton();
			this.btnAnnulerQuitter = new KRea.Gui.Common.Controls.KReaButton();
			this.gbxGeneral = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.txtObliquiteButee = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.gbxBehaviorPanel = new KRea.Gui.Common.Controls.KReaPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblBehavior = new KRea.Gui.Common.Controls.KReaLabel();
			this.cmbBehavior = new KRea.Gui.Common.Controls.KReaComboBox();
			this.txtObliquitePoussee = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtPoidsVolumiqueHumide = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtIncrementCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtAngleFrottement = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtPoidsVolumiqueDejauge = new KRea.Gui.Common.Controls.KReaLabelValue();
			((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).BeginInit();
			this.gbxCaracteristiquesCouche.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).BeginInit();
			this.gbxLoiComportement.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDecollementInterdit.Properties)).BeginInit();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).BeginInit();
			this.gbxGeneral.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxBehaviorPanel)).BeginInit();
			this.gbxBehaviorPanel.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbBehavior.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// btnValiderQuitter
			// 
			this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnValiderQuitter.IsLocalized = true;
			this.btnValiderQuitter.Location = new System.Drawing.Point(743, 366);
			this.btnValiderQuitter.Margin = new System.Windows.Forms.Padding(4);
			this.btnValiderQuitter.Name = "btnValiderQuitter";
			this.btnValiderQuitter.SharedLocalizedString = null;
			this.btnValiderQuitter.Size = new System.Drawing.Size(118, 27);
			this.btnValiderQuitter.TabIndex = 8;
			this.btnValiderQuitter.Text = "Valider et Quitter_";
			this.btnValiderQuitter.Click += new System.EventHandler(this.BtnValiderQuitter_Click);
			// 
			// gbxCaracteristiquesCouche
			// 
			this.gbxCaracteristiquesCouche.Controls.Add(this.tableLayoutPanel3);
			this.gbxCaracteristiquesCouche.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxCaracteristiquesCouche.IsLocalized = true;
			this.gbxCaracteristiquesCouche.Location = new System.Drawing.Point(0, 0);
			this.gbxCaracteristiquesCouche.Margin = new System.Windows.Forms.Padding(4);
			this.gbxCaracteristiquesCouche.Name = "gbxCaracteristiquesCouche";
			this.gbxCaracteristiquesCouche.Size = new System.Drawing.Size(874, 428);
			this.gbxCaracteristiquesCouche.TabIndex = 8;
			this.gbxCaracteristiquesCouche.Text = "Caracteristiques de la couche_";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.btnValiderQuitter, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.gbxLoiComportement, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.btnAnnulerQuitter, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.gbxGeneral, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 29);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(870, 397);
			this.tableLayoutPanel3.TabIndex = 6;
			// 
			// gbxLoiComportement
			// 
			this.gbxLoiComportement.Controls.Add(this.tableLayoutPanel4);
			this.gbxLoiComportement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxLoiComportement.IsLocalized = true;
			this.gbxLoiComportement.Location = new System.Drawing.Point(245, 4);
			this.gbxLoiComportement.Margin = new System.Windows.Forms.Padding(4);
			this.gbxLoiComportement.Name = "gbxLoiComportement";
			this.gbxLoiComportement.Size = new System.Drawing.Size(616, 354);
			this.gbxLoiComportement.TabIndex = 4;
			this.gbxLoiComportement.Text = "Loi de comportement";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 29);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(612, 323);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel6.Controls.Add(this.chkParamAvances, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.txtPmax, 0, 4);
			this.tableLayoutPanel6.Controls.Add(this.btnKrK0, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.btnKdK0, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.txtkamin, 0, 3);
			this.tableLayoutPanel6.Controls.Add(this.txtCoefDecompression, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.txtCoefRecompression, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.txtCoefficientReactionVertical, 0, 5);
			this.tableLayoutPanel6.Controls.Add(this.txtPressionVerticalLimite, 0, 6);
			this.tableLayoutPanel6.Controls.Add(this.txtChargeLimitePoint, 0, 7);
			this.tableLayoutPanel6.Controls.Add(this.chkDecollementInterdit, 0, 8);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(319, 3);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 10;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(290, 317);
			this.tableLayoutPanel6.TabIndex = 11;
			// 
			// chkParamAvances
			// 
			this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkParamAvances.Location = new System.Drawing.Point(4, 4);
			this.chkParamAvances.Margin = new System.Windows.Forms.Padding(4);
			this.chkParamAvances.Name = "chkParamAvances";
			this.chkParamAvances.Properties.Caption = "Modifier les paramètres avancés";
			this.chkParamAvances.Size = new System.Drawing.Size(293, 22);
			this.chkParamAvances.TabIndex = 8;
			// 
			// txtPmax
			// 
			this.txtPmax.AllowDpiRescaling = true;
			this.txtPmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPmax.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPmax.IsKeyUpManaged = false;
			this.txtPmax.IsLocalized = true;
			this.txtPmax.IsReadOnly = false;
			this.txtPmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtPmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPmax.LabelText = "pmax_";
			this.txtPmax.LabelUnitWidth = 75;
			this.txtPmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPmax.LabelWidth = 60;
			this.txtPmax.Location = new System.Drawing.Point(2, 120);
			this.txtPmax.Margin = new System.Windows.Forms.Padding(2);
			this.txtPmax.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtPmax.Name = "txtPmax";
			this.txtPmax.SharedLocalizedString = null;
			this.txtPmax.Size = new System.Drawing.Size(297, 24);
			this.txtPmax.TabIndex = 12;
			this.txtPmax.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtPmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtPmax.TextBoxWidth = 80;
			// 
			// btnKrK0
			// 
			this.btnKrK0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKrK0.IsLocalized = true;
			this.btnKrK0.Location = new System.Drawing.Point(305, 64);
			this.btnKrK0.Margin = new System.Windows.Forms.Padding(4);
			this.btnKrK0.Name = "btnKrK0";
			this.btnKrK0.SharedLocalizedString = null;
			this.btnKrK0.Size = new System.Drawing.Size(32, 22);
			this.btnKrK0.TabIndex = 21;
			this.btnKrK0.Text = "kr = k0_";
			this.btnKrK0.Click += new System.EventHandler(this.BtnKrK0_Click);
			// 
			// btnKdK0
			// 
			this.btnKdK0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKdK0.IsLocalized = true;
			this.btnKdK0.Location = new System.Drawing.Point(305, 34);
			this.btnKdK0.Margin = new System.Windows.Forms.Padding(4);
			this.btnKdK0.Name = "btnKdK0";
			this.btnKdK0.SharedLocalizedString = null;
			this.btnKdK0.Size = new System.Drawing.Size(32, 22);
			this.btnKdK0.TabIndex = 20;
			this.btnKdK0.Text = "kd = k0_";
			this.btnKdK0.Click += new System.EventHandler(this.BtnKdK0_Click);
			// 
			// txtkamin
			// 
			this.txtkamin.AllowDpiRescaling = true;
			this.txtkamin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtkamin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtkamin.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtkamin.Enabled = false;
			this.txtkamin.IsKeyUpManaged = false;
			this.txtkamin.IsLocalized = true;
			this.txtkamin.IsReadOnly = false;
			this.txtkamin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtkamin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtkamin.LabelText = "ka,min_";
			this.txtkamin.LabelUnitWidth = 75;
			this.txtkamin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtkamin.LabelWidth = 60;
			this.txtkamin.Location = new System.Drawing.Point(2, 92);
			this.txtkamin.Margin = new System.Windows.Forms.Padding(2);
			this.txtkamin.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtkamin.Name = "txtkamin";
			this.txtkamin.SharedLocalizedString = null;
			this.txtkamin.Size = new System.Drawing.Size(297, 24);
			this.txtkamin.TabIndex = 11;
			this.txtkamin.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtkamin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtkamin.TextBoxWidth = 80;
			// 
			// txtCoefDecompression
			// 
			this.txtCoefDecompression.AllowDpiRescaling = true;
			this.txtCoefDecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefDecompression.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefDecompression.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefDecompression.Enabled = false;
			this.txtCoefDecompression.IsKeyUpManaged = false;
			this.txtCoefDecompression.IsLocalized = true;
			this.txtCoefDecompression.IsReadOnly = false;
			this.txtCoefDecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefDecompression.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefDecompression.LabelText = "kd = δ3/δ1_";
			this.txtCoefDecompression.LabelUnitWidth = 75;
			this.txtCoefDecompression.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefDecompression.LabelWidth = 60;
			this.txtCoefDecompression.Location = new System.Drawing.Point(2, 32);
			this.txtCoefDecompression.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefDecompression.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefDecompression.Name = "txtCoefDecompression";
			this.txtCoefDecompression.SharedLocalizedString = null;
			this.txtCoefDecompression.Size = new System.Drawing.Size(297, 24);
			this.txtCoefDecompression.TabIndex = 9;
			this.txtCoefDecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefDecompression.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefDecompression.TextBoxWidth = 80;
			// 
			// txtCoefRecompression
			// 
			this.txtCoefRecompression.AllowDpiRescaling = true;
			this.txtCoefRecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefRecompression.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefRecompression.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefRecompression.Enabled = false;
			this.txtCoefRecompression.IsKeyUpManaged = false;
			this.txtCoefRecompression.IsLocalized = true;
			this.txtCoefRecompression.IsReadOnly = false;
			this.txtCoefRecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefRecompression.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefRecompression.LabelText = "kr = δ3/δ1_";
			this.txtCoefRecompression.LabelUnitWidth = 75;
			this.txtCoefRecompression.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefRecompression.LabelWidth = 60;
			this.txtCoefRecompression.Location = new System.Drawing.Point(2, 62);
			this.txtCoefRecompression.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefRecompression.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefRecompression.Name = "txtCoefRecompression";
			this.txtCoefRecompression.SharedLocalizedString = null;
			this.txtCoefRecompression.Size = new System.Drawing.Size(297, 24);
			this.txtCoefRecompression.TabIndex = 10;
			this.txtCoefRecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefRecompression.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefRecompression.TextBoxWidth = 80;
			// 
			// txtCoefficientReactionVertical
			// 
			this.txtCoefficientReactionVertical.AllowDpiRescaling = true;
			this.txtCoefficientReactionVertical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefficientReactionVertical.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefficientReactionVertical.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefficientReactionVertical.IsKeyUpManaged = false;
			this.txtCoefficientReactionVertical.IsLocalized = true;
			this.txtCoefficientReactionVertical.IsReadOnly = false;
			this.txtCoefficientReactionVertical.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefficientReactionVertical.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefficientReactionVertical.LabelText = "kvr_";
			this.txtCoefficientReactionVertical.LabelUnitWidth = 75;
			this.txtCoefficientReactionVertical.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefficientReactionVertical.LabelWidth = 60;
			this.txtCoefficientReactionVertical.Location = new System.Drawing.Point(2, 148);
			this.txtCoefficientReactionVertical.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefficientReactionVertical.Name = "txtCoefficientReactionVertical";
			this.txtCoefficientReactionVertical.SharedLocalizedString = null;
			this.txtCoefficientReactionVertical.Size = new System.Drawing.Size(297, 24);
			this.txtCoefficientReactionVertical.TabIndex = 23;
			this.txtCoefficientReactionVertical.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefficientReactionVertical.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefficientReactionVertical.TextBoxWidth = 80;
			// 
			// txtPressionVerticalLimite
			// 
			this.txtPressionVerticalLimite.AllowDpiRescaling = true;
			this.txtPressionVerticalLimite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPressionVerticalLimite.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPressionVerticalLimite.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPressionVerticalLimite.IsKeyUpManaged = false;
			this.txtPressionVerticalLimite.IsLocalized = true;
			this.txtPressionVerticalLimite.IsReadOnly = false;
			this.txtPressionVerticalLimite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtPressionVerticalLimite.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPressionVerticalLimite.LabelText = "qbr_";
			this.txtPressionVerticalLimite.LabelUnitWidth = 75;
			this.txtPressionVerticalLimite.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPressionVerticalLimite.LabelWidth = 60;
			this.txtPressionVerticalLimite.Location = new System.Drawing.Point(2, 176);
			this.txtPressionVerticalLimite.Margin = new System.Windows.Forms.Padding(2);
			this.txtPressionVerticalLimite.Name = "txtPressionVerticalLimite";
			this.txtPressionVerticalLimite.SharedLocalizedString = null;
			this.txtPressionVerticalLimite.Size = new System.Drawing.Size(297, 24);
			this.txtPressionVerticalLimite.TabIndex = 24;
			this.txtPressionVerticalLimite.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtPressionVerticalLimite.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtPressionVerticalLimite.TextBoxWidth = 80;
			// 
			// txtChargeLimitePoint
			// 
			this.txtChargeLimitePoint.AllowDpiRescaling = true;
			this.txtChargeLimitePoint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtChargeLimitePoint.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtChargeLimitePoint.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtChargeLimitePoint.IsKeyUpManaged = false;
			this.txtChargeLimitePoint.IsLocalized = true;
			this.txtChargeLimitePoint.IsReadOnly = false;
			this.txtChargeLimitePoint.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtChargeLimitePoint.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtChargeLimitePoint.LabelText = "qbe_";
			this.txtChargeLimitePoint.LabelUnitWidth = 75;
			this.txtChargeLimitePoint.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtChargeLimitePoint.LabelWidth = 60;
			this.txtChargeLimitePoint.Location = new System.Drawing.Point(2, 204);
			this.txtChargeLimitePoint.Margin = new System.Windows.Forms.Padding(2);
			this.txtChargeLimitePoint.Name = "txtChargeLimitePoint";
			this.txtChargeLimitePoint.SharedLocalizedString = null;
			this.txtChargeLimitePoint.Size = new System.Drawing.Size(297, 24);
			this.txtChargeLimitePoint.TabIndex = 26;
			this.txtChargeLimitePoint.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtChargeLimitePoint.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtChargeLimitePoint.TextBoxWidth = 80;
			// 
			// chkDecollementInterdit
			// 
			this.chkDecollementInterdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkDecollementInterdit.Location = new System.Drawing.Point(3, 233);
			this.chkDecollementInterdit.Name = "chkDecollementInterdit";
			this.chkDecollementInterdit.Properties.Caption = "Décollement en pied de l'écran interdit_";
			this.chkDecollementInterdit.Size = new System.Drawing.Size(295, 22);
			this.chkDecollementInterdit.TabIndex = 27;
			this.chkDecollementInterdit.CheckedChanged += new System.EventHandler(this.chkDecollementInterdit_CheckedChanged);
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.AutoSize = true;
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.Controls.Add(this.txtRaideurPointe, 0, 8);
			this.tableLayoutPanel7.Controls.Add(this.txtIncrementReaction, 0, 7);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefPousseeTerre, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.btnKh, 1, 6);
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel5, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefReaction, 0, 6);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefButeeCohesion, 0, 5);
			this.tableLayoutPanel7.Controls.Add(this.btnKacKpc, 1, 4);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefPousseeCohesion, 0, 4);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefPousseePassive, 0, 3);
			this.tableLayoutPanel7.Controls.Add(this.txtCoefPousseeActive, 0, 2);
			this.tableLayoutPanel7.Controls.Add(this.btnKA, 1, 3);
			this.tableLayoutPanel7.Controls.Add(this.btnKaGammaKpGamma, 1, 2);
			this.tableLayoutPanel7.Controls.Add(this.btnK0, 1, 1);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 11;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(290, 317);
			this.tableLayoutPanel7.TabIndex = 12;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.btnAssistantsAutomatiques, 1, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.Size = new System.Drawing.Size(284, 35);
			this.tableLayoutPanel5.TabIndex = 22;
			// 
			// btnAssistantsAutomatiques
			// 
			this.btnAssistantsAutomatiques.Appearance.Options.UseTextOptions = true;
			this.btnAssistantsAutomatiques.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAssistantsAutomatiques.IsLocalized = true;
			this.btnAssistantsAutomatiques.Location = new System.Drawing.Point(107, 4);
			this.btnAssistantsAutomatiques.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
			this.btnAssistantsAutomatiques.Name = "btnAssistantsAutomatiques";
			this.btnAssistantsAutomatiques.SharedLocalizedString = null;
			this.btnAssistantsAutomatiques.Size = new System.Drawing.Size(177, 30);
			this.btnAssistantsAutomatiques.TabIndex = 0;
			this.btnAssistantsAutomatiques.Text = "Assistants  automatiques_";
			this.btnAssistantsAutomatiques.Click += new System.EventHandler(this.BtnAssistantsAutomatiques_Click);
			// 
			// txtRaideurPointe
			// 
			this.txtRaideurPointe.AllowDpiRescaling = true;
			this.txtRaideurPointe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtRaideurPointe.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtRaideurPointe.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtRaideurPointe.IsKeyUpManaged = false;
			this.txtRaideurPointe.IsLocalized = true;
			this.txtRaideurPointe.IsReadOnly = false;
			this.txtRaideurPointe.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtRaideurPointe.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtRaideurPointe.LabelText = "kve_";
			this.txtRaideurPointe.LabelUnitWidth = 90;
			this.txtRaideurPointe.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtRaideurPointe.LabelWidth = 40;
			this.txtRaideurPointe.Location = new System.Drawing.Point(2, 249);
			this.txtRaideurPointe.Margin = new System.Windows.Forms.Padding(2);
			this.txtRaideurPointe.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtRaideurPointe.Name = "txtRaideurPointe";
			this.txtRaideurPointe.SharedLocalizedString = null;
			this.txtRaideurPointe.Size = new System.Drawing.Size(214, 24);
			this.txtRaideurPointe.TabIndex = 25;
			this.txtRaideurPointe.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtRaideurPointe.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtRaideurPointe.TextBoxWidth = 66;
			// 
			// txtIncrementReaction
			// 
			this.txtIncrementReaction.AllowDpiRescaling = true;
			this.txtIncrementReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtIncrementReaction.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtIncrementReaction.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtIncrementReaction.IsKeyUpManaged = false;
			this.txtIncrementReaction.IsLocalized = true;
			this.txtIncrementReaction.IsReadOnly = false;
			this.txtIncrementReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtIncrementReaction.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtIncrementReaction.LabelText = "dkh_";
			this.txtIncrementReaction.LabelUnitWidth = 90;
			this.txtIncrementReaction.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtIncrementReaction.LabelWidth = 40;
			this.txtIncrementReaction.Location = new System.Drawing.Point(2, 221);
			this.txtIncrementReaction.Margin = new System.Windows.Forms.Padding(2);
			this.txtIncrementReaction.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtIncrementReaction.Name = "txtIncrementReaction";
			this.txtIncrementReaction.SharedLocalizedString = null;
			this.txtIncrementReaction.Size = new System.Drawing.Size(214, 24);
			this.txtIncrementReaction.TabIndex = 7;
			this.txtIncrementReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtIncrementReaction.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtIncrementReaction.TextBoxWidth = 66;
			// 
			// txtCoefPousseeTerre
			// 
			this.txtCoefPousseeTerre.AllowDpiRescaling = true;
			this.txtCoefPousseeTerre.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeTerre.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeTerre.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefPousseeTerre.IsKeyUpManaged = false;
			this.txtCoefPousseeTerre.IsLocalized = true;
			this.txtCoefPousseeTerre.IsReadOnly = false;
			this.txtCoefPousseeTerre.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefPousseeTerre.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeTerre.LabelText = "k0_";
			this.txtCoefPousseeTerre.LabelUnitWidth = 90;
			this.txtCoefPousseeTerre.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeTerre.LabelWidth = 40;
			this.txtCoefPousseeTerre.Location = new System.Drawing.Point(2, 43);
			this.txtCoefPousseeTerre.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeTerre.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefPousseeTerre.Name = "txtCoefPousseeTerre";
			this.txtCoefPousseeTerre.SharedLocalizedString = null;
			this.txtCoefPousseeTerre.Size = new System.Drawing.Size(214, 24);
			this.txtCoefPousseeTerre.TabIndex = 1;
			this.txtCoefPousseeTerre.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefPousseeTerre.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefPousseeTerre.TextBoxWidth = 66;
			// 
			// btnKh
			// 
			this.btnKh.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKh.IsLocalized = true;
			this.btnKh.Location = new System.Drawing.Point(222, 193);
			this.btnKh.Margin = new System.Windows.Forms.Padding(4);
			this.btnKh.Name = "btnKh";
			this.btnKh.SharedLocalizedString = null;
			this.btnKh.Size = new System.Drawing.Size(64, 22);
			this.btnKh.TabIndex = 19;
			this.btnKh.Text = "kh_";
			this.btnKh.Click += new System.EventHandler(this.BtnKh_Click);
			// 
			// txtCoefReaction
			// 
			this.txtCoefReaction.AllowDpiRescaling = true;
			this.txtCoefReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefReaction.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefReaction.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefReaction.IsKeyUpManaged = false;
			this.txtCoefReaction.IsLocalized = true;
			this.txtCoefReaction.IsReadOnly = false;
			this.txtCoefReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefReaction.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefReaction.LabelText = "kh_";
			this.txtCoefReaction.LabelUnitWidth = 90;
			this.txtCoefReaction.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefReaction.LabelWidth = 40;
			this.txtCoefReaction.Location = new System.Drawing.Point(2, 191);
			this.txtCoefReaction.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefReaction.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefReaction.Name = "txtCoefReaction";
			this.txtCoefReaction.SharedLocalizedString = null;
			this.txtCoefReaction.Size = new System.Drawing.Size(214, 24);
			this.txtCoefReaction.TabIndex = 6;
			this.txtCoefReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefReaction.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefReaction.TextBoxWidth = 66;
			// 
			// txtCoefButeeCohesion
			// 
			this.txtCoefButeeCohesion.AllowDpiRescaling = true;
			this.txtCoefButeeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefButeeCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefButeeCohesion.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefButeeCohesion.IsKeyUpManaged = false;
			this.txtCoefButeeCohesion.IsLocalized = true;
			this.txtCoefButeeCohesion.IsReadOnly = false;
			this.txtCoefButeeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefButeeCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefButeeCohesion.LabelText = "kpc_";
			this.txtCoefButeeCohesion.LabelUnitWidth = 90;
			this.txtCoefButeeCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefButeeCohesion.LabelWidth = 40;
			this.txtCoefButeeCohesion.Location = new System.Drawing.Point(2, 163);
			this.txtCoefButeeCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefButeeCohesion.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefButeeCohesion.Name = "txtCoefButeeCohesion";
			this.txtCoefButeeCohesion.SharedLocalizedString = null;
			this.txtCoefButeeCohesion.Size = new System.Drawing.Size(214, 24);
			this.txtCoefButeeCohesion.TabIndex = 5;
			this.txtCoefButeeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefButeeCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefButeeCohesion.TextBoxWidth = 66;
			// 
			// btnKacKpc
			// 
			this.btnKacKpc.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKacKpc.IsLocalized = true;
			this.btnKacKpc.Location = new System.Drawing.Point(222, 135);
			this.btnKacKpc.Margin = new System.Windows.Forms.Padding(4);
			this.btnKacKpc.Name = "btnKacKpc";
			this.btnKacKpc.SharedLocalizedString = null;
			this.btnKacKpc.Size = new System.Drawing.Size(64, 22);
			this.btnKacKpc.TabIndex = 18;
			this.btnKacKpc.Text = "kac/kpc_";
			this.btnKacKpc.Click += new System.EventHandler(this.BtnKacKpc_Click);
			// 
			// txtCoefPousseeCohesion
			// 
			this.txtCoefPousseeCohesion.AllowDpiRescaling = true;
			this.txtCoefPousseeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeCohesion.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefPousseeCohesion.IsKeyUpManaged = false;
			this.txtCoefPousseeCohesion.IsLocalized = true;
			this.txtCoefPousseeCohesion.IsReadOnly = false;
			this.txtCoefPousseeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefPousseeCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeCohesion.LabelText = "kac_";
			this.txtCoefPousseeCohesion.LabelUnitWidth = 90;
			this.txtCoefPousseeCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeCohesion.LabelWidth = 40;
			this.txtCoefPousseeCohesion.Location = new System.Drawing.Point(2, 133);
			this.txtCoefPousseeCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeCohesion.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefPousseeCohesion.Name = "txtCoefPousseeCohesion";
			this.txtCoefPousseeCohesion.SharedLocalizedString = null;
			this.txtCoefPousseeCohesion.Size = new System.Drawing.Size(214, 24);
			this.txtCoefPousseeCohesion.TabIndex = 4;
			this.txtCoefPousseeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefPousseeCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefPousseeCohesion.TextBoxWidth = 66;
			// 
			// txtCoefPousseePassive
			// 
			this.txtCoefPousseePassive.AllowDpiRescaling = true;
			this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseePassive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseePassive.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefPousseePassive.IsKeyUpManaged = false;
			this.txtCoefPousseePassive.IsLocalized = true;
			this.txtCoefPousseePassive.IsReadOnly = false;
			this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefPousseePassive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseePassive.LabelText = "kpγ_";
			this.txtCoefPousseePassive.LabelUnitWidth = 90;
			this.txtCoefPousseePassive.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseePassive.LabelWidth = 40;
			this.txtCoefPousseePassive.Location = new System.Drawing.Point(2, 103);
			this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
			this.txtCoefPousseePassive.SharedLocalizedString = null;
			this.txtCoefPousseePassive.Size = new System.Drawing.Size(214, 24);
			this.txtCoefPousseePassive.TabIndex = 3;
			this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefPousseePassive.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefPousseePassive.TextBoxWidth = 66;
			// 
			// txtCoefPousseeActive
			// 
			this.txtCoefPousseeActive.AllowDpiRescaling = true;
			this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeActive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeActive.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCoefPousseeActive.IsKeyUpManaged = false;
			this.txtCoefPousseeActive.IsLocalized = true;
			this.txtCoefPousseeActive.IsReadOnly = false;
			this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCoefPousseeActive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeActive.LabelText = "kaγ_";
			this.txtCoefPousseeActive.LabelUnitWidth = 90;
			this.txtCoefPousseeActive.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeActive.LabelWidth = 40;
			this.txtCoefPousseeActive.Location = new System.Drawing.Point(2, 73);
			this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
			this.txtCoefPousseeActive.SharedLocalizedString = null;
			this.txtCoefPousseeActive.Size = new System.Drawing.Size(214, 24);
			this.txtCoefPousseeActive.TabIndex = 2;
			this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCoefPousseeActive.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCoefPousseeActive.TextBoxWidth = 66;
			// 
			// btnKA
			// 
			this.btnKA.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKA.IsLocalized = true;
			this.btnKA.Location = new System.Drawing.Point(222, 105);
			this.btnKA.Margin = new System.Windows.Forms.Padding(4);
			this.btnKA.Name = "btnKA";
			this.btnKA.SharedLocalizedString = null;
			this.btnKA.Size = new System.Drawing.Size(64, 22);
			this.btnKA.TabIndex = 17;
			this.btnKA.Text = "K. & A._";
			this.btnKA.Click += new System.EventHandler(this.BtnKA_Click);
			// 
			// btnKaGammaKpGamma
			// 
			this.btnKaGammaKpGamma.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKaGammaKpGamma.IsLocalized = true;
			this.btnKaGammaKpGamma.Location = new System.Drawing.Point(222, 75);
			this.btnKaGammaKpGamma.Margin = new System.Windows.Forms.Padding(4);
			this.btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
			this.btnKaGammaKpGamma.SharedLocalizedString = null;
			this.btnKaGammaKpGamma.Size = new System.Drawing.Size(64, 22);
			this.btnKaGammaKpGamma.TabIndex = 16;
			this.btnKaGammaKpGamma.Text = "kaΥ/kpΥ_";
			this.btnKaGammaKpGamma.Click += new System.EventHandler(this.BtnKaGammaKpGamma_Click);
			// 
			// btnK0
			// 
			this.btnK0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnK0.IsLocalized = true;
			this.btnK0.Location = new System.Drawing.Point(222, 45);
			this.btnK0.Margin = new System.Windows.Forms.Padding(4);
			this.btnK0.Name = "btnK0";
			this.btnK0.SharedLocalizedString = null;
			this.btnK0.Size = new System.Drawing.Size(64, 22);
			this.btnK0.TabIndex = 15;
			this.btnK0.Text = "k0_";
			this.btnK0.Click += new System.EventHandler(this.BtnK0_Click);
			// 
			// btnAnnulerQuitter
			// 
			this.btnAnnulerQuitter.IsLocalized = true;
			this.btnAnnulerQuitter.Location = new System.Drawing.Point(4, 366);
			this.btnAnnulerQuitter.Margin = new System.Windows.Forms.Padding(4);
			this.btnAnnulerQuitter.Name = "btnAnnulerQuitter";
			this.btnAnnulerQuitter.SharedLocalizedString = null;
			this.btnAnnulerQuitter.Size = new System.Drawing.Size(122, 27);
			this.btnAnnulerQuitter.TabIndex = 10;
			this.btnAnnulerQuitter.Text = "Annuler et Quitter_";
			this.btnAnnulerQuitter.Click += new System.EventHandler(this.BtnAnnulerQuitter_Click);
			// 
			// gbxGeneral
			// 
			this.gbxGeneral.Controls.Add(this.tableLayoutPanel1);
			this.gbxGeneral.IsLocalized = true;
			this.gbxGeneral.Location = new System.Drawing.Point(4, 4);
			this.gbxGeneral.Margin = new System.Windows.Forms.Padding(4);
			this.gbxGeneral.Name = "gbxGeneral";
			this.gbxGeneral.Size = new System.Drawing.Size(233, 288);
			this.gbxGeneral.TabIndex = 3;
			this.gbxGeneral.Text = "Général";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.txtObliquiteButee, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.gbxBehaviorPanel, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtObliquitePoussee, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.txtPoidsVolumiqueHumide, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtIncrementCohesion, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.txtAngleFrottement, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtCohesion, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtPoidsVolumiqueDejauge, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(229, 257);
			this.tableLayoutPanel1.TabIndex = 18;
			// 
			// txtObliquiteButee
			// 
			this.txtObliquiteButee.AllowDpiRescaling = true;
			this.txtObliquiteButee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtObliquiteButee.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtObliquiteButee.IsKeyUpManaged = false;
			this.txtObliquiteButee.IsLocalized = true;
			this.txtObliquiteButee.IsReadOnly = false;
			this.txtObliquiteButee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtObliquiteButee.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquiteButee.LabelText = "δp/φ_";
			this.txtObliquiteButee.LabelUnitWidth = 90;
			this.txtObliquiteButee.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquiteButee.LabelWidth = 40;
			this.txtObliquiteButee.Location = new System.Drawing.Point(2, 208);
			this.txtObliquiteButee.Margin = new System.Windows.Forms.Padding(2);
			this.txtObliquiteButee.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtObliquiteButee.Name = "txtObliquiteButee";
			this.txtObliquiteButee.SharedLocalizedString = null;
			this.txtObliquiteButee.Size = new System.Drawing.Size(220, 24);
			this.txtObliquiteButee.TabIndex = 7;
			this.txtObliquiteButee.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtObliquiteButee.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtObliquiteButee.TextBoxWidth = 72;
			// 
			// gbxBehaviorPanel
			// 
			this.gbxBehaviorPanel.AutoSize = true;
			this.gbxBehaviorPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxBehaviorPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gbxBehaviorPanel.Controls.Add(this.tableLayoutPanel2);
			this.gbxBehaviorPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxBehaviorPanel.Location = new System.Drawing.Point(0, 56);
			this.gbxBehaviorPanel.Margin = new System.Windows.Forms.Padding(0);
			this.gbxBehaviorPanel.Name = "gbxBehaviorPanel";
			this.gbxBehaviorPanel.Size = new System.Drawing.Size(229, 38);
			this.gbxBehaviorPanel.TabIndex = 17;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.lblBehavior, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.cmbBehavior, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(229, 38);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// lblBehavior
			// 
			this.lblBehavior.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblBehavior.Appearance.Options.UseForeColor = true;
			this.lblBehavior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblBehavior.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
			this.lblBehavior.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBehavior.IsLocalized = true;
			this.lblBehavior.IsPerSystemUnitData = false;
			this.lblBehavior.Location = new System.Drawing.Point(4, 4);
			this.lblBehavior.Margin = new System.Windows.Forms.Padding(4);
			this.lblBehavior.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblBehavior.Name = "lblBehavior";
			this.lblBehavior.SharedLocalizedString = null;
			this.lblBehavior.Size = new System.Drawing.Size(100, 16);
			this.lblBehavior.TabIndex = 0;
			this.lblBehavior.Text = "Comportement_ :";
			// 
			// cmbBehavior
			// 
			this.cmbBehavior.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmbBehavior.IsControlLoading = false;
			this.cmbBehavior.IsLocalized = true;
			this.cmbBehavior.IsNotifyValueChangedControl = true;
			this.cmbBehavior.Location = new System.Drawing.Point(112, 4);
			this.cmbBehavior.Margin = new System.Windows.Forms.Padding(4);
			this.cmbBehavior.Name = "cmbBehavior";
			this.cmbBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbBehavior.SelectedItemValue = null;
			this.cmbBehavior.Size = new System.Drawing.Size(113, 30);
			this.cmbBehavior.TabIndex = 0;
			// 
			// txtObliquitePoussee
			// 
			this.txtObliquitePoussee.AllowDpiRescaling = true;
			this.txtObliquitePoussee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtObliquitePoussee.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtObliquitePoussee.IsKeyUpManaged = false;
			this.txtObliquitePoussee.IsLocalized = true;
			this.txtObliquitePoussee.IsReadOnly = false;
			this.txtObliquitePoussee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtObliquitePoussee.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquitePoussee.LabelText = "δa/φ_";
			this.txtObliquitePoussee.LabelUnitWidth = 90;
			this.txtObliquitePoussee.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquitePoussee.LabelWidth = 40;
			this.txtObliquitePoussee.Location = new System.Drawing.Point(2, 180);
			this.txtObliquitePoussee.Margin = new System.Windows.Forms.Padding(2);
			this.txtObliquitePoussee.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtObliquitePoussee.Name = "txtObliquitePoussee";
			this.txtObliquitePoussee.SharedLocalizedString = null;
			this.txtObliquitePoussee.Size = new System.Drawing.Size(220, 24);
			this.txtObliquitePoussee.TabIndex = 6;
			this.txtObliquitePoussee.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtObliquitePoussee.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtObliquitePoussee.TextBoxWidth = 72;
			// 
			// txtPoidsVolumiqueHumide
			// 
			this.txtPoidsVolumiqueHumide.AllowDpiRescaling = true;
			this.txtPoidsVolumiqueHumide.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPoidsVolumiqueHumide.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPoidsVolumiqueHumide.IsKeyUpManaged = false;
			this.txtPoidsVolumiqueHumide.IsLocalized = true;
			this.txtPoidsVolumiqueHumide.IsReadOnly = false;
			this.txtPoidsVolumiqueHumide.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtPoidsVolumiqueHumide.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueHumide.LabelText = "γ_";
			this.txtPoidsVolumiqueHumide.LabelUnitWidth = 90;
			this.txtPoidsVolumiqueHumide.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueHumide.LabelWidth = 40;
			this.txtPoidsVolumiqueHumide.Location = new System.Drawing.Point(2, 2);
			this.txtPoidsVolumiqueHumide.Margin = new System.Windows.Forms.Padding(2);
			this.txtPoidsVolumiqueHumide.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtPoidsVolumiqueHumide.Name = "txtPoidsVolumiqueHumide";
			this.txtPoidsVolumiqueHumide.SharedLocalizedString = null;
			this.txtPoidsVolumiqueHumide.Size = new System.Drawing.Size(220, 24);
			this.txtPoidsVolumiqueHumide.TabIndex = 1;
			this.txtPoidsVolumiqueHumide.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtPoidsVolumiqueHumide.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtPoidsVolumiqueHumide.TextBoxWidth = 72;
			// 
			// txtIncrementCohesion
			// 
			this.txtIncrementCohesion.AllowDpiRescaling = true;
			this.txtIncrementCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtIncrementCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtIncrementCohesion.IsKeyUpManaged = false;
			this.txtIncrementCohesion.IsLocalized = true;
			this.txtIncrementCohesion.IsReadOnly = false;
			this.txtIncrementCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtIncrementCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtIncrementCohesion.LabelText = "dc_";
			this.txtIncrementCohesion.LabelUnitWidth = 90;
			this.txtIncrementCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtIncrementCohesion.LabelWidth = 40;
			this.txtIncrementCohesion.Location = new System.Drawing.Point(2, 152);
			this.txtIncrementCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtIncrementCohesion.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtIncrementCohesion.Name = "txtIncrementCohesion";
			this.txtIncrementCohesion.SharedLocalizedString = null;
			this.txtIncrementCohesion.Size = new System.Drawing.Size(220, 24);
			this.txtIncrementCohesion.TabIndex = 5;
			this.txtIncrementCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtIncrementCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtIncrementCohesion.TextBoxWidth = 72;
			// 
			// txtAngleFrottement
			// 
			this.txtAngleFrottement.AllowDpiRescaling = true;
			this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtAngleFrottement.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtAngleFrottement.IsKeyUpManaged = false;
			this.txtAngleFrottement.IsLocalized = true;
			this.txtAngleFrottement.IsReadOnly = false;
			this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtAngleFrottement.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelText = "φ_";
			this.txtAngleFrottement.LabelUnitWidth = 90;
			this.txtAngleFrottement.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelWidth = 40;
			this.txtAngleFrottement.Location = new System.Drawing.Point(2, 96);
			this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
			this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtAngleFrottement.Name = "txtAngleFrottement";
			this.txtAngleFrottement.SharedLocalizedString = null;
			this.txtAngleFrottement.Size = new System.Drawing.Size(220, 24);
			this.txtAngleFrottement.TabIndex = 3;
			this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtAngleFrottement.TextBoxWidth = 72;
			// 
			// txtCohesion
			// 
			this.txtCohesion.AllowDpiRescaling = true;
			this.txtCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCohesion.IsKeyUpManaged = false;
			this.txtCohesion.IsLocalized = true;
			this.txtCohesion.IsReadOnly = false;
			this.txtCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCohesion.LabelText = "c_";
			this.txtCohesion.LabelUnitWidth = 90;
			this.txtCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtCohesion.LabelWidth = 40;
			this.txtCohesion.Location = new System.Drawing.Point(2, 124);
			this.txtCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCohesion.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtCohesion.Name = "txtCohesion";
			this.txtCohesion.SharedLocalizedString = null;
			this.txtCohesion.Size = new System.Drawing.Size(220, 24);
			this.txtCohesion.TabIndex = 4;
			this.txtCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtCohesion.TextBoxWidth = 72;
			// 
			// txtPoidsVolumiqueDejauge
			// 
			this.txtPoidsVolumiqueDejauge.AllowDpiRescaling = true;
			this.txtPoidsVolumiqueDejauge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPoidsVolumiqueDejauge.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPoidsVolumiqueDejauge.IsKeyUpManaged = false;
			this.txtPoidsVolumiqueDejauge.IsLocalized = true;
			this.txtPoidsVolumiqueDejauge.IsReadOnly = false;
			this.txtPoidsVolumiqueDejauge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtPoidsVolumiqueDejauge.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueDejauge.LabelText = "γd_";
			this.txtPoidsVolumiqueDejauge.LabelUnitWidth = 90;
			this.txtPoidsVolumiqueDejauge.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueDejauge.LabelWidth = 40;
			this.txtPoidsVolumiqueDejauge.Location = new System.Drawing.Point(2, 30);
			this.txtPoidsVolumiqueDejauge.Margin = new System.Windows.Forms.Padding(2);
			this.txtPoidsVolumiqueDejauge.MinimumSize = new System.Drawing.Size(103, 24);
			this.txtPoidsVolumiqueDejauge.Name = "txtPoidsVolumiqueDejauge";
			this.txtPoidsVolumiqueDejauge.SharedLocalizedString = null;
			this.txtPoidsVolumiqueDejauge.Size = new System.Drawing.Size(220, 24);
			this.txtPoidsVolumiqueDejauge.TabIndex = 2;
			this.txtPoidsVolumiqueDejauge.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
			this.txtPoidsVolumiqueDejauge.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtPoidsVolumiqueDejauge.TextBoxWidth = 72;
			// 
			// AssistantEditionSolForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(874, 428);
			this.Controls.Add(this.gbxCaracteristiquesCouche);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AssistantEditionSolForm.IconOptions.Icon")));
			this.Name = "AssistantEditionSolForm";
			this.Text = "AssistantEditionSolForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AssistantEditionSolForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).EndInit();
			this.gbxCaracteristiquesCouche.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).EndInit();
			this.gbxLoiComportement.ResumeLayout(false);
			this.gbxLoiComportement.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDecollementInterdit.Properties)).EndInit();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).EndInit();
			this.gbxGeneral.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxBehaviorPanel)).EndInit();
			this.gbxBehaviorPanel.ResumeLayout(false);
			this.gbxBehaviorPanel.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbBehavior.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private KRea.Gui.Common.Controls.KReaButton btnAnnulerQuitter;
		private KRea.Gui.Common.Controls.KReaButton btnValiderQuitter;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxCaracteristiquesCouche;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxLoiComportement;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseeTerre;
		private KRea.Gui.Common.Controls.KReaButton btnKrK0;
		private KRea.Gui.Common.Controls.KReaButton btnKdK0;
		private KRea.Gui.Common.Controls.KReaLabelValue txtPmax;
		private KRea.Gui.Common.Controls.KReaLabelValue txtIncrementReaction;
		private KRea.Gui.Common.Controls.KReaLabelValue txtkamin;
		private KRea.Gui.Common.Controls.KReaButton btnKh;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefRecompression;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefDecompression;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseeActive;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseePassive;
		private KRea.Gui.Common.Controls.KReaCheckBox chkParamAvances;
		private KRea.Gui.Common.Controls.KReaButton btnKaGammaKpGamma;
		private KRea.Gui.Common.Controls.KReaButton btnK0;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseeCohesion;
		private KRea.Gui.Common.Controls.KReaButton btnKacKpc;
		private KRea.Gui.Common.Controls.KReaButton btnKA;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefButeeCohesion;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefReaction;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private KRea.Gui.Common.Controls.KReaButton btnAssistantsAutomatiques;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxGeneral;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private KRea.Gui.Common.Controls.KReaLabelValue txtObliquiteButee;
		private KRea.Gui.Common.Controls.KReaPanel gbxBehaviorPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private KRea.Gui.Common.Controls.KReaLabel lblBehavior;
		private KRea.Gui.Common.Controls.KReaComboBox cmbBehavior;
		private KRea.Gui.Common.Controls.KReaLabelValue txtObliquitePoussee;
		private KRea.Gui.Common.Controls.KReaLabelValue txtPoidsVolumiqueHumide;
		private KRea.Gui.Common.Controls.KReaLabelValue txtIncrementCohesion;
		private KRea.Gui.Common.Controls.KReaLabelValue txtAngleFrottement;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCohesion;
		private KRea.Gui.Common.Controls.KReaLabelValue txtPoidsVolumiqueDejauge;
		private KRea.Gui.Common.Controls.KReaLabelValue txtCoefficientReactionVertical;
		private KRea.Gui.Common.Controls.KReaLabelValue txtPressionVerticalLimite;
		private KRea.Gui.Common.Controls.KReaLabelValue txtRaideurPointe;
		private KRea.Gui.Common.Controls.KReaLabelValue txtChargeLimitePoint;
		private KRea.Gui.Common.Controls.KReaCheckBox chkDecollementInterdit;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
	}
}
