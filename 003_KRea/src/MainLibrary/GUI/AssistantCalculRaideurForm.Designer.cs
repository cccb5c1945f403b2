namespace KRea.MainLibrary.GUI
{
    partial class AssistantCalculRaideurForm
    {
        private KRea.CommonLibrary.GUI.KReaButton btnTransferer;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxAssistantCalculRaideur;
        private KRea.CommonLibrary.GUI.KReaPanel assistantTirantPanel;
        private KRea.CommonLibrary.GUI.KReaPanel assistantPanel;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtEh;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtLu;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtS;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtE;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtP;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSigmaE;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtY;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtF;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtTp;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblK;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblRU;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblP;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxDonneesLongueurEtude;
        private KRea.CommonLibrary.GUI.KReaPanel resultatPanel;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxDonneesAncrage;
        private KRea.CommonLibrary.GUI.KReaPanel resultatTirantPanel;

        private KRea.MainLibrary.Classes.AssistantButon _AssistantButon = null;
        private KRea.MainLibrary.Classes.AssistantTirant _AssistantTirant = null;
        private KRea.MainLibrary.Classes.AssistantAncrageLiaison _AssistantAncrageLiaison = null;
        private string _LocalizedActionName = string.Empty;
        private string _GbxDonneesLibelle = string.Empty;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.gbxAssistantCalculRaideur = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.gbxDonneesLongueurEtude = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.resultatPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.resultatTirantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblRU = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblP = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblK = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.gbxDonneesAncrage = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.assistantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtEh = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtLu = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtS = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtE = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.assistantTirantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtP = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSigmaE = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtY = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtF = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtTp = new KRea.CommonLibrary.GUI.KReaLabelValue();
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
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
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
            this.lblRU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblRU.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblRU.IsKeyUpManaged = false;
            this.lblRU.IsLocalized = true;
            this.lblRU.IsReadOnly = true;
            this.lblRU.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRU.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRU.LabelText = "RU_";
            this.lblRU.LabelUnitWidth = 55;
            this.lblRU.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRU.LabelWidth = 30;
            this.lblRU.Location = new System.Drawing.Point(17, 10);
            this.lblRU.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblRU.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblRU.Name = "lblRU";
            this.lblRU.Size = new System.Drawing.Size(183, 20);
            this.lblRU.TabIndex = 5;
            this.lblRU.TabStop = false;
            this.lblRU.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblRU.TextBoxWidth = 60;
            // 
            // lblP
            // 
            this.lblP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblP.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblP.IsKeyUpManaged = false;
            this.lblP.IsLocalized = true;
            this.lblP.IsReadOnly = true;
            this.lblP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblP.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblP.LabelText = "P_";
            this.lblP.LabelUnitWidth = 55;
            this.lblP.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblP.LabelWidth = 30;
            this.lblP.Location = new System.Drawing.Point(20, 33);
            this.lblP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblP.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(183, 20);
            this.lblP.TabIndex = 6;
            this.lblP.TabStop = false;
            this.lblP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblP.TextBoxWidth = 52;
            // 
            // lblK
            // 
            this.lblK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblK.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblK.IsKeyUpManaged = false;
            this.lblK.IsLocalized = true;
            this.lblK.IsReadOnly = true;
            this.lblK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblK.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblK.LabelText = "K_";
            this.lblK.LabelUnitWidth = 55;
            this.lblK.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblK.LabelWidth = 30;
            this.lblK.Location = new System.Drawing.Point(20, 5);
            this.lblK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblK.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblK.Name = "lblK";
            this.lblK.Size = new System.Drawing.Size(183, 20);
            this.lblK.TabIndex = 4;
            this.lblK.TabStop = false;
            this.lblK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblK.TextBoxWidth = 60;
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
            // txtEh
            // 
            this.txtEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEh.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEh.IsKeyUpManaged = true;
            this.txtEh.IsLocalized = true;
            this.txtEh.IsReadOnly = false;
            this.txtEh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEh.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEh.LabelText = "eh_";
            this.txtEh.LabelUnitWidth = 55;
            this.txtEh.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEh.LabelWidth = 20;
            this.txtEh.Location = new System.Drawing.Point(11, 89);
            this.txtEh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtEh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtEh.Name = "txtEh";
            this.txtEh.Size = new System.Drawing.Size(192, 20);
            this.txtEh.TabIndex = 3;
            this.txtEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEh.TextBoxWidth = 70;
            // 
            // txtLu
            // 
            this.txtLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLu.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLu.IsKeyUpManaged = true;
            this.txtLu.IsLocalized = true;
            this.txtLu.IsReadOnly = false;
            this.txtLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLu.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtLu.LabelText = "Lu_";
            this.txtLu.LabelUnitWidth = 55;
            this.txtLu.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtLu.LabelWidth = 20;
            this.txtLu.Location = new System.Drawing.Point(11, 61);
            this.txtLu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtLu.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLu.Name = "txtLu";
            this.txtLu.Size = new System.Drawing.Size(192, 20);
            this.txtLu.TabIndex = 2;
            this.txtLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLu.TextBoxWidth = 70;
            // 
            // txtS
            // 
            this.txtS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtS.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtS.IsKeyUpManaged = true;
            this.txtS.IsLocalized = true;
            this.txtS.IsReadOnly = false;
            this.txtS.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtS.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtS.LabelText = "S_";
            this.txtS.LabelUnitWidth = 55;
            this.txtS.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtS.LabelWidth = 20;
            this.txtS.Location = new System.Drawing.Point(11, 33);
            this.txtS.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtS.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(192, 20);
            this.txtS.TabIndex = 1;
            this.txtS.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtS.TextBoxWidth = 70;
            // 
            // txtE
            // 
            this.txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtE.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtE.IsKeyUpManaged = true;
            this.txtE.IsLocalized = true;
            this.txtE.IsReadOnly = false;
            this.txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtE.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtE.LabelText = "E_";
            this.txtE.LabelUnitWidth = 55;
            this.txtE.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtE.LabelWidth = 20;
            this.txtE.Location = new System.Drawing.Point(11, 5);
            this.txtE.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(192, 20);
            this.txtE.TabIndex = 0;
            this.txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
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
            // txtP
            // 
            this.txtP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtP.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtP.IsKeyUpManaged = true;
            this.txtP.IsLocalized = true;
            this.txtP.IsReadOnly = false;
            this.txtP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtP.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtP.LabelText = "P_";
            this.txtP.LabelUnitWidth = 55;
            this.txtP.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtP.LabelWidth = 20;
            this.txtP.Location = new System.Drawing.Point(11, 113);
            this.txtP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtP.Name = "txtP";
            this.txtP.Size = new System.Drawing.Size(192, 20);
            this.txtP.TabIndex = 4;
            this.txtP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtP.TextBoxWidth = 70;
            // 
            // txtSigmaE
            // 
            this.txtSigmaE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSigmaE.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSigmaE.IsKeyUpManaged = true;
            this.txtSigmaE.IsLocalized = true;
            this.txtSigmaE.IsReadOnly = false;
            this.txtSigmaE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSigmaE.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSigmaE.LabelText = "σe_";
            this.txtSigmaE.LabelUnitWidth = 55;
            this.txtSigmaE.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSigmaE.LabelWidth = 20;
            this.txtSigmaE.Location = new System.Drawing.Point(11, 88);
            this.txtSigmaE.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSigmaE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSigmaE.Name = "txtSigmaE";
            this.txtSigmaE.Size = new System.Drawing.Size(192, 20);
            this.txtSigmaE.TabIndex = 3;
            this.txtSigmaE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSigmaE.TextBoxWidth = 70;
            // 
            // txtY
            // 
            this.txtY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtY.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtY.IsKeyUpManaged = true;
            this.txtY.IsLocalized = true;
            this.txtY.IsReadOnly = false;
            this.txtY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtY.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtY.LabelText = "Υ_";
            this.txtY.LabelUnitWidth = 55;
            this.txtY.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtY.LabelWidth = 20;
            this.txtY.Location = new System.Drawing.Point(11, 60);
            this.txtY.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtY.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(192, 20);
            this.txtY.TabIndex = 2;
            this.txtY.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtY.TextBoxWidth = 70;
            // 
            // txtF
            // 
            this.txtF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtF.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtF.IsKeyUpManaged = true;
            this.txtF.IsLocalized = true;
            this.txtF.IsReadOnly = false;
            this.txtF.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtF.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtF.LabelText = "F_";
            this.txtF.LabelUnitWidth = 55;
            this.txtF.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtF.LabelWidth = 20;
            this.txtF.Location = new System.Drawing.Point(11, 32);
            this.txtF.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtF.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtF.Name = "txtF";
            this.txtF.Size = new System.Drawing.Size(192, 20);
            this.txtF.TabIndex = 1;
            this.txtF.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtF.TextBoxWidth = 70;
            // 
            // txtTp
            // 
            this.txtTp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTp.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTp.IsKeyUpManaged = true;
            this.txtTp.IsLocalized = true;
            this.txtTp.IsReadOnly = false;
            this.txtTp.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtTp.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtTp.LabelText = "Tp_";
            this.txtTp.LabelUnitWidth = 55;
            this.txtTp.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtTp.LabelWidth = 20;
            this.txtTp.Location = new System.Drawing.Point(11, 4);
            this.txtTp.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtTp.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtTp.Name = "txtTp";
            this.txtTp.Size = new System.Drawing.Size(192, 20);
            this.txtTp.TabIndex = 0;
            this.txtTp.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTp.TextBoxWidth = 70;
            // 
            // AssistantCalculRaideurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
    }
}
