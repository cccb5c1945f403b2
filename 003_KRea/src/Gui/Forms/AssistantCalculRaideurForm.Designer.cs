namespace KRea.Gui.Forms
{
    partial class AssistantCalculRaideurForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantCalculRaideurForm));
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxAssistantCalculRaideur = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.gbxDonneesLongueurEtude = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.resultatPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.resultatTirantPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.lblRU = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblK = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxDonneesAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.assistantPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.txtP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtLu = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtS = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.assistantTirantPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.txtSigmaE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtY = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtF = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtTp = new KRea.Gui.Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistantCalculRaideur)).BeginInit();
            this.gbxAssistantCalculRaideur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonneesLongueurEtude)).BeginInit();
            this.gbxDonneesLongueurEtude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultatPanel)).BeginInit();
            this.resultatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultatTirantPanel)).BeginInit();
            this.resultatTirantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonneesAncrage)).BeginInit();
            this.gbxDonneesAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assistantPanel)).BeginInit();
            this.assistantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assistantTirantPanel)).BeginInit();
            this.assistantTirantPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnTransferer
            // 
            this.btnTransferer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(424, 347);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(75, 23);
            this.btnTransferer.TabIndex = 1;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // gbxAssistantCalculRaideur
            // 
            this.gbxAssistantCalculRaideur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAssistantCalculRaideur.Controls.Add(this.gbxDonneesLongueurEtude);
            this.gbxAssistantCalculRaideur.Controls.Add(this.gbxDonneesAncrage);
            this.gbxAssistantCalculRaideur.IsLocalized = true;
            this.gbxAssistantCalculRaideur.Location = new System.Drawing.Point(12, 12);
            this.gbxAssistantCalculRaideur.Name = "gbxAssistantCalculRaideur";
            this.gbxAssistantCalculRaideur.Size = new System.Drawing.Size(487, 329);
            this.gbxAssistantCalculRaideur.TabIndex = 0;
            this.gbxAssistantCalculRaideur.Text = "Assistant calcul raideur_";
            // 
            // gbxDonneesLongueurEtude
            // 
            this.gbxDonneesLongueurEtude.Controls.Add(this.resultatPanel);
            this.gbxDonneesLongueurEtude.IsLocalized = true;
            this.gbxDonneesLongueurEtude.Location = new System.Drawing.Point(246, 29);
            this.gbxDonneesLongueurEtude.Name = "gbxDonneesLongueurEtude";
            this.gbxDonneesLongueurEtude.Size = new System.Drawing.Size(232, 290);
            this.gbxDonneesLongueurEtude.TabIndex = 3;
            this.gbxDonneesLongueurEtude.Text = "Données par longueur d'étude_";
            // 
            // resultatPanel
            // 
            this.resultatPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultatPanel.Controls.Add(this.resultatTirantPanel);
            this.resultatPanel.Controls.Add(this.lblP);
            this.resultatPanel.Controls.Add(this.lblK);
            this.resultatPanel.Location = new System.Drawing.Point(6, 24);
            this.resultatPanel.Name = "resultatPanel";
            this.resultatPanel.Size = new System.Drawing.Size(221, 261);
            this.resultatPanel.TabIndex = 2;
            // 
            // resultatTirantPanel
            // 
            this.resultatTirantPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resultatTirantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultatTirantPanel.Controls.Add(this.lblRU);
            this.resultatTirantPanel.Location = new System.Drawing.Point(3, 58);
            this.resultatTirantPanel.Name = "resultatTirantPanel";
            this.resultatTirantPanel.Size = new System.Drawing.Size(214, 58);
            this.resultatTirantPanel.TabIndex = 7;
            // 
            // lblRU
            // 
            this.lblRU.AllowDpiRescaling = true;
            this.lblRU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblRU.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblRU.IsKeyUpManaged = false;
            this.lblRU.IsLocalized = true;
            this.lblRU.IsReadOnly = true;
            this.lblRU.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblRU.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblRU.LabelText = "RU_";
            this.lblRU.LabelUnitWidth = 55;
            this.lblRU.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblRU.LabelWidth = 30;
            this.lblRU.Location = new System.Drawing.Point(17, 10);
            this.lblRU.Margin = new System.Windows.Forms.Padding(2);
            this.lblRU.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblRU.Name = "lblRU";
            this.lblRU.Size = new System.Drawing.Size(183, 23);
            this.lblRU.TabIndex = 5;
            this.lblRU.TabStop = false;
            this.lblRU.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblRU.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblRU.TextBoxWidth = 61;
            // 
            // lblP
            // 
            this.lblP.AllowDpiRescaling = true;
            this.lblP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblP.IsKeyUpManaged = false;
            this.lblP.IsLocalized = true;
            this.lblP.IsReadOnly = true;
            this.lblP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblP.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblP.LabelText = "P_";
            this.lblP.LabelUnitWidth = 55;
            this.lblP.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblP.LabelWidth = 30;
            this.lblP.Location = new System.Drawing.Point(20, 33);
            this.lblP.Margin = new System.Windows.Forms.Padding(2);
            this.lblP.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(183, 23);
            this.lblP.TabIndex = 6;
            this.lblP.TabStop = false;
            this.lblP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblP.TextBoxWidth = 61;
            // 
            // lblK
            // 
            this.lblK.AllowDpiRescaling = true;
            this.lblK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblK.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblK.IsKeyUpManaged = false;
            this.lblK.IsLocalized = true;
            this.lblK.IsReadOnly = true;
            this.lblK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblK.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblK.LabelText = "K_";
            this.lblK.LabelUnitWidth = 55;
            this.lblK.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblK.LabelWidth = 30;
            this.lblK.Location = new System.Drawing.Point(20, 5);
            this.lblK.Margin = new System.Windows.Forms.Padding(2);
            this.lblK.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblK.Name = "lblK";
            this.lblK.Size = new System.Drawing.Size(183, 23);
            this.lblK.TabIndex = 4;
            this.lblK.TabStop = false;
            this.lblK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblK.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblK.TextBoxWidth = 61;
            // 
            // gbxDonneesAncrage
            // 
            this.gbxDonneesAncrage.Controls.Add(this.assistantPanel);
            this.gbxDonneesAncrage.Controls.Add(this.assistantTirantPanel);
            this.gbxDonneesAncrage.IsLocalized = true;
            this.gbxDonneesAncrage.Location = new System.Drawing.Point(8, 29);
            this.gbxDonneesAncrage.Name = "gbxDonneesAncrage";
            this.gbxDonneesAncrage.Size = new System.Drawing.Size(232, 290);
            this.gbxDonneesAncrage.TabIndex = 2;
            this.gbxDonneesAncrage.Text = "Données par tirant/buton/ancrage_";
            // 
            // assistantPanel
            // 
            this.assistantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.assistantPanel.Controls.Add(this.txtP);
            this.assistantPanel.Controls.Add(this.txtEh);
            this.assistantPanel.Controls.Add(this.txtLu);
            this.assistantPanel.Controls.Add(this.txtS);
            this.assistantPanel.Controls.Add(this.txtE);
            this.assistantPanel.Location = new System.Drawing.Point(6, 24);
            this.assistantPanel.Name = "assistantPanel";
            this.assistantPanel.Size = new System.Drawing.Size(220, 141);
            this.assistantPanel.TabIndex = 0;
            // 
            // txtP
            // 
            this.txtP.AllowDpiRescaling = true;
            this.txtP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtP.IsKeyUpManaged = true;
            this.txtP.IsLocalized = true;
            this.txtP.IsReadOnly = false;
            this.txtP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtP.LabelText = "P_";
            this.txtP.LabelUnitWidth = 55;
            this.txtP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtP.LabelWidth = 20;
            this.txtP.Location = new System.Drawing.Point(11, 113);
            this.txtP.Margin = new System.Windows.Forms.Padding(2);
            this.txtP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtP.Name = "txtP";
            this.txtP.Size = new System.Drawing.Size(192, 23);
            this.txtP.TabIndex = 4;
            this.txtP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtP.TextBoxWidth = 70;
            // 
            // txtEh
            // 
            this.txtEh.AllowDpiRescaling = true;
            this.txtEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEh.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEh.IsKeyUpManaged = true;
            this.txtEh.IsLocalized = true;
            this.txtEh.IsReadOnly = false;
            this.txtEh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtEh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEh.LabelText = "eh_";
            this.txtEh.LabelUnitWidth = 55;
            this.txtEh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEh.LabelWidth = 20;
            this.txtEh.Location = new System.Drawing.Point(11, 89);
            this.txtEh.Margin = new System.Windows.Forms.Padding(2);
            this.txtEh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtEh.Name = "txtEh";
            this.txtEh.Size = new System.Drawing.Size(192, 23);
            this.txtEh.TabIndex = 3;
            this.txtEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEh.TextBoxWidth = 70;
            // 
            // txtLu
            // 
            this.txtLu.AllowDpiRescaling = true;
            this.txtLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLu.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLu.IsKeyUpManaged = true;
            this.txtLu.IsLocalized = true;
            this.txtLu.IsReadOnly = false;
            this.txtLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtLu.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLu.LabelText = "Lu_";
            this.txtLu.LabelUnitWidth = 55;
            this.txtLu.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLu.LabelWidth = 20;
            this.txtLu.Location = new System.Drawing.Point(11, 61);
            this.txtLu.Margin = new System.Windows.Forms.Padding(2);
            this.txtLu.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLu.Name = "txtLu";
            this.txtLu.Size = new System.Drawing.Size(192, 23);
            this.txtLu.TabIndex = 2;
            this.txtLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLu.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLu.TextBoxWidth = 70;
            // 
            // txtS
            // 
            this.txtS.AllowDpiRescaling = true;
            this.txtS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtS.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtS.IsKeyUpManaged = true;
            this.txtS.IsLocalized = true;
            this.txtS.IsReadOnly = false;
            this.txtS.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtS.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtS.LabelText = "S_";
            this.txtS.LabelUnitWidth = 55;
            this.txtS.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtS.LabelWidth = 20;
            this.txtS.Location = new System.Drawing.Point(11, 33);
            this.txtS.Margin = new System.Windows.Forms.Padding(2);
            this.txtS.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(192, 23);
            this.txtS.TabIndex = 1;
            this.txtS.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtS.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtS.TextBoxWidth = 70;
            // 
            // txtE
            // 
            this.txtE.AllowDpiRescaling = true;
            this.txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtE.IsKeyUpManaged = true;
            this.txtE.IsLocalized = true;
            this.txtE.IsReadOnly = false;
            this.txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelText = "E_";
            this.txtE.LabelUnitWidth = 55;
            this.txtE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelWidth = 20;
            this.txtE.Location = new System.Drawing.Point(11, 5);
            this.txtE.Margin = new System.Windows.Forms.Padding(2);
            this.txtE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(192, 23);
            this.txtE.TabIndex = 0;
            this.txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtE.TextBoxWidth = 70;
            // 
            // assistantTirantPanel
            // 
            this.assistantTirantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.assistantTirantPanel.Controls.Add(this.txtSigmaE);
            this.assistantTirantPanel.Controls.Add(this.txtY);
            this.assistantTirantPanel.Controls.Add(this.txtF);
            this.assistantTirantPanel.Controls.Add(this.txtTp);
            this.assistantTirantPanel.Location = new System.Drawing.Point(6, 163);
            this.assistantTirantPanel.Name = "assistantTirantPanel";
            this.assistantTirantPanel.Size = new System.Drawing.Size(220, 122);
            this.assistantTirantPanel.TabIndex = 1;
            // 
            // txtSigmaE
            // 
            this.txtSigmaE.AllowDpiRescaling = true;
            this.txtSigmaE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSigmaE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSigmaE.IsKeyUpManaged = true;
            this.txtSigmaE.IsLocalized = true;
            this.txtSigmaE.IsReadOnly = false;
            this.txtSigmaE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtSigmaE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSigmaE.LabelText = "σe_";
            this.txtSigmaE.LabelUnitWidth = 55;
            this.txtSigmaE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSigmaE.LabelWidth = 20;
            this.txtSigmaE.Location = new System.Drawing.Point(11, 88);
            this.txtSigmaE.Margin = new System.Windows.Forms.Padding(2);
            this.txtSigmaE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSigmaE.Name = "txtSigmaE";
            this.txtSigmaE.Size = new System.Drawing.Size(192, 23);
            this.txtSigmaE.TabIndex = 3;
            this.txtSigmaE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSigmaE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSigmaE.TextBoxWidth = 70;
            // 
            // txtY
            // 
            this.txtY.AllowDpiRescaling = true;
            this.txtY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtY.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtY.IsKeyUpManaged = true;
            this.txtY.IsLocalized = true;
            this.txtY.IsReadOnly = false;
            this.txtY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtY.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtY.LabelText = "Υ_";
            this.txtY.LabelUnitWidth = 55;
            this.txtY.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtY.LabelWidth = 20;
            this.txtY.Location = new System.Drawing.Point(11, 60);
            this.txtY.Margin = new System.Windows.Forms.Padding(2);
            this.txtY.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(192, 23);
            this.txtY.TabIndex = 2;
            this.txtY.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtY.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtY.TextBoxWidth = 70;
            // 
            // txtF
            // 
            this.txtF.AllowDpiRescaling = true;
            this.txtF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtF.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtF.IsKeyUpManaged = true;
            this.txtF.IsLocalized = true;
            this.txtF.IsReadOnly = false;
            this.txtF.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtF.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtF.LabelText = "F_";
            this.txtF.LabelUnitWidth = 55;
            this.txtF.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtF.LabelWidth = 20;
            this.txtF.Location = new System.Drawing.Point(11, 32);
            this.txtF.Margin = new System.Windows.Forms.Padding(2);
            this.txtF.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtF.Name = "txtF";
            this.txtF.Size = new System.Drawing.Size(192, 23);
            this.txtF.TabIndex = 1;
            this.txtF.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtF.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtF.TextBoxWidth = 70;
            // 
            // txtTp
            // 
            this.txtTp.AllowDpiRescaling = true;
            this.txtTp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTp.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTp.IsKeyUpManaged = true;
            this.txtTp.IsLocalized = true;
            this.txtTp.IsReadOnly = false;
            this.txtTp.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtTp.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTp.LabelText = "Tp_";
            this.txtTp.LabelUnitWidth = 55;
            this.txtTp.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTp.LabelWidth = 20;
            this.txtTp.Location = new System.Drawing.Point(11, 4);
            this.txtTp.Margin = new System.Windows.Forms.Padding(2);
            this.txtTp.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtTp.Name = "txtTp";
            this.txtTp.Size = new System.Drawing.Size(192, 23);
            this.txtTp.TabIndex = 0;
            this.txtTp.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTp.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtTp.TextBoxWidth = 70;
            // 
            // AssistantCalculRaideurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(511, 379);
            this.Controls.Add(this.btnTransferer);
            this.Controls.Add(this.gbxAssistantCalculRaideur);
            this.Name = "AssistantCalculRaideurForm";
            this.Text = "AssistantCalculRaideurForm";
            this.Load += new System.EventHandler(this.AssistantCalculRaideurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistantCalculRaideur)).EndInit();
            this.gbxAssistantCalculRaideur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonneesLongueurEtude)).EndInit();
            this.gbxDonneesLongueurEtude.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultatPanel)).EndInit();
            this.resultatPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultatTirantPanel)).EndInit();
            this.resultatTirantPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonneesAncrage)).EndInit();
            this.gbxDonneesAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.assistantPanel)).EndInit();
            this.assistantPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.assistantTirantPanel)).EndInit();
            this.assistantTirantPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaButton btnTransferer;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxAssistantCalculRaideur;
        private KRea.Gui.Common.Controls.KReaPanel assistantTirantPanel;
        private KRea.Gui.Common.Controls.KReaPanel assistantPanel;
        private KRea.Gui.Common.Controls.KReaLabelValue txtEh;
        private KRea.Gui.Common.Controls.KReaLabelValue txtLu;
        private KRea.Gui.Common.Controls.KReaLabelValue txtS;
        private KRea.Gui.Common.Controls.KReaLabelValue txtE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtP;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSigmaE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtY;
        private KRea.Gui.Common.Controls.KReaLabelValue txtF;
        private KRea.Gui.Common.Controls.KReaLabelValue txtTp;
        private KRea.Gui.Common.Controls.KReaLabelValue lblK;
        private KRea.Gui.Common.Controls.KReaLabelValue lblRU;
        private KRea.Gui.Common.Controls.KReaLabelValue lblP;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDonneesLongueurEtude;
        private KRea.Gui.Common.Controls.KReaPanel resultatPanel;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDonneesAncrage;
        private KRea.Gui.Common.Controls.KReaPanel resultatTirantPanel;
    }
}
