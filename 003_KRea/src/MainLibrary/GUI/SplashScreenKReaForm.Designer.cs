namespace KRea.MainLibrary.GUI
{
    partial class SplashScreenKReaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenKReaForm));
            this.ctlMainPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.ctlTopPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.lblIddn = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxLogoSociete = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lnkContacterSupport = new KRea.CommonLibrary.GUI.KReaHyperLink();
            this.lblInfoLogiciel = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxLogiciel = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.ctlFooterPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.gbxLangue = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.pbxFrancais = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblFrancais = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblEnglish = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxEnglish = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.gbxTypeCle = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.monopostePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.pbxMonoposte = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblMonoposte = new KRea.CommonLibrary.GUI.KReaLabel();
            this.reseauPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblReseau = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxReseau = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.evaluationPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.demonstrationPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblDemonstration = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxDemonstration = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.btnQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnLancerLogiciel = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblExpiration = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblLicence = new KRea.CommonLibrary.GUI.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).BeginInit();
            this.ctlMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).BeginInit();
            this.ctlTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSociete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkContacterSupport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).BeginInit();
            this.ctlFooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangue)).BeginInit();
            this.gbxLangue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFrancais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeCle)).BeginInit();
            this.gbxTypeCle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monopostePanel)).BeginInit();
            this.monopostePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMonoposte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reseauPanel)).BeginInit();
            this.reseauPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxReseau.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evaluationPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.demonstrationPanel)).BeginInit();
            this.demonstrationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemonstration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // ctlMainPanel
            // 
            this.ctlMainPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.ctlMainPanel.Appearance.Options.UseBackColor = true;
            this.ctlMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctlMainPanel.Controls.Add(this.ctlTopPanel);
            this.ctlMainPanel.Controls.Add(this.ctlFooterPanel);
            this.ctlMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMainPanel.Location = new System.Drawing.Point(0, 0);
            this.ctlMainPanel.Name = "ctlMainPanel";
            this.ctlMainPanel.Size = new System.Drawing.Size(669, 415);
            this.ctlMainPanel.TabIndex = 10;
            // 
            // ctlTopPanel
            // 
            this.ctlTopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTopPanel.Controls.Add(this.lblAlpha);
            this.ctlTopPanel.Controls.Add(this.lblIddn);
            this.ctlTopPanel.Controls.Add(this.pbxLogoSociete);
            this.ctlTopPanel.Controls.Add(this.lnkContacterSupport);
            this.ctlTopPanel.Controls.Add(this.lblInfoLogiciel);
            this.ctlTopPanel.Controls.Add(this.pbxLogiciel);
            this.ctlTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTopPanel.Location = new System.Drawing.Point(2, 2);
            this.ctlTopPanel.Name = "ctlTopPanel";
            this.ctlTopPanel.Size = new System.Drawing.Size(665, 247);
            this.ctlTopPanel.TabIndex = 11;
            // 
            // lblAlpha
            // 
            this.lblAlpha.AutoSize = true;
            this.lblAlpha.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlpha.ForeColor = System.Drawing.Color.Red;
            this.lblAlpha.Location = new System.Drawing.Point(102, 7);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new System.Drawing.Size(472, 24);
            this.lblAlpha.TabIndex = 10;
            this.lblAlpha.Text = "Version ALPHA pour développeur uniquement";
            this.lblAlpha.Visible = false;
            // 
            // lblIddn
            // 
            this.lblIddn.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIddn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblIddn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIddn.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblIddn.IsLocalized = true;
            this.lblIddn.Location = new System.Drawing.Point(29, 228);
            this.lblIddn.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblIddn.Name = "lblIddn";
            this.lblIddn.Size = new System.Drawing.Size(487, 13);
            this.lblIddn.TabIndex = 9;
            this.lblIddn.Text = "Inter Deposit Digital Number : IDDN.FR.001.490026.002.R.C.2003.000.30500_";
            // 
            // pbxLogoSociete
            // 
            this.pbxLogoSociete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxLogoSociete.EditValue = global::KRea.Properties.Resources.LogoNewSolnerex;
            this.pbxLogoSociete.Location = new System.Drawing.Point(539, 174);
            this.pbxLogoSociete.Name = "pbxLogoSociete";
            this.pbxLogoSociete.Properties.AllowFocused = false;
            this.pbxLogoSociete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoSociete.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoSociete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoSociete.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbxLogoSociete.Size = new System.Drawing.Size(111, 72);
            this.pbxLogoSociete.TabIndex = 8;
            this.pbxLogoSociete.Click += new System.EventHandler(this.pbxLogoSociete_Click);
            // 
            // lnkContacterSupport
            // 
            this.lnkContacterSupport.EditValue = "contact : _";
            this.lnkContacterSupport.IsLocalized = true;
            this.lnkContacterSupport.Location = new System.Drawing.Point(27, 204);
            this.lnkContacterSupport.Name = "lnkContacterSupport";
            this.lnkContacterSupport.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkContacterSupport.Properties.Appearance.Options.UseForeColor = true;
            this.lnkContacterSupport.Properties.Appearance.Options.UseTextOptions = true;
            this.lnkContacterSupport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lnkContacterSupport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkContacterSupport.Size = new System.Drawing.Size(383, 18);
            this.lnkContacterSupport.TabIndex = 8;
            this.lnkContacterSupport.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkContacterSupport_OpenLink);
            // 
            // lblInfoLogiciel
            // 
            this.lblInfoLogiciel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInfoLogiciel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInfoLogiciel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoLogiciel.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInfoLogiciel.IsLocalized = true;
            this.lblInfoLogiciel.Location = new System.Drawing.Point(29, 175);
            this.lblInfoLogiciel.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblInfoLogiciel.Name = "lblInfoLogiciel";
            this.lblInfoLogiciel.Size = new System.Drawing.Size(487, 26);
            this.lblInfoLogiciel.TabIndex = 6;
            this.lblInfoLogiciel.Text = "Logiciel de calcul d'écrans de soutènement par la méthode \"des coefficients de réaction\". K-Rea, K-Rea V3 sont des marques déposées de Solnerex._";
            // 
            // pbxLogiciel
            // 
            this.pbxLogiciel.EditValue = global::KRea.Properties.Resources.LogoKRea;
            this.pbxLogiciel.Location = new System.Drawing.Point(58, 4);
            this.pbxLogiciel.Name = "pbxLogiciel";
            this.pbxLogiciel.Properties.AllowFocused = false;
            this.pbxLogiciel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogiciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogiciel.Size = new System.Drawing.Size(548, 175);
            this.pbxLogiciel.TabIndex = 5;
            // 
            // ctlFooterPanel
            // 
            this.ctlFooterPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ctlFooterPanel.Appearance.BorderColor = System.Drawing.Color.Black;
            this.ctlFooterPanel.Appearance.Options.UseBackColor = true;
            this.ctlFooterPanel.Appearance.Options.UseBorderColor = true;
            this.ctlFooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlFooterPanel.Controls.Add(this.gbxLangue);
            this.ctlFooterPanel.Controls.Add(this.gbxTypeCle);
            this.ctlFooterPanel.Controls.Add(this.btnQuitter);
            this.ctlFooterPanel.Controls.Add(this.btnLancerLogiciel);
            this.ctlFooterPanel.Controls.Add(this.lblExpiration);
            this.ctlFooterPanel.Controls.Add(this.lblLicence);
            this.ctlFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctlFooterPanel.Location = new System.Drawing.Point(2, 249);
            this.ctlFooterPanel.Name = "ctlFooterPanel";
            this.ctlFooterPanel.Size = new System.Drawing.Size(665, 164);
            this.ctlFooterPanel.TabIndex = 10;
            // 
            // gbxLangue
            // 
            this.gbxLangue.Controls.Add(this.pbxFrancais);
            this.gbxLangue.Controls.Add(this.lblFrancais);
            this.gbxLangue.Controls.Add(this.lblEnglish);
            this.gbxLangue.Controls.Add(this.pbxEnglish);
            this.gbxLangue.IsLocalized = true;
            this.gbxLangue.Location = new System.Drawing.Point(351, 6);
            this.gbxLangue.Name = "gbxLangue";
            this.gbxLangue.Size = new System.Drawing.Size(304, 107);
            this.gbxLangue.TabIndex = 3;
            this.gbxLangue.Text = "Langue";
            // 
            // pbxFrancais
            // 
            this.pbxFrancais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxFrancais.EditValue = resources.GetObject("pbxFrancais.EditValue");
            this.pbxFrancais.Location = new System.Drawing.Point(45, 30);
            this.pbxFrancais.Name = "pbxFrancais";
            this.pbxFrancais.Properties.AllowFocused = false;
            this.pbxFrancais.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxFrancais.Properties.Appearance.Options.UseBackColor = true;
            this.pbxFrancais.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxFrancais.Size = new System.Drawing.Size(40, 30);
            this.pbxFrancais.TabIndex = 4;
            this.pbxFrancais.Click += new System.EventHandler(this.pbxFrancais_Click);
            // 
            // lblFrancais
            // 
            this.lblFrancais.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFrancais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFrancais.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFrancais.IsLocalized = true;
            this.lblFrancais.Location = new System.Drawing.Point(86, 39);
            this.lblFrancais.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFrancais.Name = "lblFrancais";
            this.lblFrancais.Size = new System.Drawing.Size(47, 13);
            this.lblFrancais.TabIndex = 2;
            this.lblFrancais.Text = "Francais_";
            this.lblFrancais.Click += new System.EventHandler(this.lblFrancais_Click);
            // 
            // lblEnglish
            // 
            this.lblEnglish.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEnglish.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblEnglish.IsLocalized = true;
            this.lblEnglish.Location = new System.Drawing.Point(211, 39);
            this.lblEnglish.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(40, 13);
            this.lblEnglish.TabIndex = 3;
            this.lblEnglish.Text = "English_";
            this.lblEnglish.Click += new System.EventHandler(this.lblEnglish_Click);
            // 
            // pbxEnglish
            // 
            this.pbxEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEnglish.EditValue = resources.GetObject("pbxEnglish.EditValue");
            this.pbxEnglish.Location = new System.Drawing.Point(168, 30);
            this.pbxEnglish.Name = "pbxEnglish";
            this.pbxEnglish.Properties.AllowFocused = false;
            this.pbxEnglish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEnglish.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEnglish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEnglish.Size = new System.Drawing.Size(40, 30);
            this.pbxEnglish.TabIndex = 0;
            this.pbxEnglish.Click += new System.EventHandler(this.pbxEnglish_Click);
            // 
            // gbxTypeCle
            // 
            this.gbxTypeCle.Controls.Add(this.monopostePanel);
            this.gbxTypeCle.Controls.Add(this.reseauPanel);
            this.gbxTypeCle.Controls.Add(this.evaluationPanel);
            this.gbxTypeCle.Controls.Add(this.demonstrationPanel);
            this.gbxTypeCle.IsLocalized = true;
            this.gbxTypeCle.Location = new System.Drawing.Point(10, 6);
            this.gbxTypeCle.Name = "gbxTypeCle";
            this.gbxTypeCle.Size = new System.Drawing.Size(335, 107);
            this.gbxTypeCle.TabIndex = 4;
            this.gbxTypeCle.Text = "Type de clé";
            // 
            // monopostePanel
            // 
            this.monopostePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.monopostePanel.Controls.Add(this.pbxMonoposte);
            this.monopostePanel.Controls.Add(this.lblMonoposte);
            this.monopostePanel.Location = new System.Drawing.Point(5, 21);
            this.monopostePanel.Name = "monopostePanel";
            this.monopostePanel.Size = new System.Drawing.Size(163, 40);
            this.monopostePanel.TabIndex = 13;
            // 
            // pbxMonoposte
            // 
            this.pbxMonoposte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxMonoposte.EditValue = resources.GetObject("pbxMonoposte.EditValue");
            this.pbxMonoposte.Location = new System.Drawing.Point(2, 0);
            this.pbxMonoposte.Name = "pbxMonoposte";
            this.pbxMonoposte.Properties.AllowFocused = false;
            this.pbxMonoposte.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxMonoposte.Properties.Appearance.Options.UseBackColor = true;
            this.pbxMonoposte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxMonoposte.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbxMonoposte.Size = new System.Drawing.Size(35, 40);
            this.pbxMonoposte.TabIndex = 2;
            this.pbxMonoposte.Click += new System.EventHandler(this.pbxMonoposte_Click);
            // 
            // lblMonoposte
            // 
            this.lblMonoposte.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMonoposte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMonoposte.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMonoposte.IsLocalized = true;
            this.lblMonoposte.Location = new System.Drawing.Point(61, 19);
            this.lblMonoposte.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblMonoposte.Name = "lblMonoposte";
            this.lblMonoposte.Size = new System.Drawing.Size(60, 13);
            this.lblMonoposte.TabIndex = 6;
            this.lblMonoposte.Text = "Monoposte_";
            this.lblMonoposte.Click += new System.EventHandler(this.lblMonoposte_Click);
            // 
            // reseauPanel
            // 
            this.reseauPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.reseauPanel.Controls.Add(this.lblReseau);
            this.reseauPanel.Controls.Add(this.pbxReseau);
            this.reseauPanel.Location = new System.Drawing.Point(174, 21);
            this.reseauPanel.Name = "reseauPanel";
            this.reseauPanel.Size = new System.Drawing.Size(156, 40);
            this.reseauPanel.TabIndex = 12;
            // 
            // lblReseau
            // 
            this.lblReseau.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReseau.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReseau.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblReseau.IsLocalized = true;
            this.lblReseau.Location = new System.Drawing.Point(61, 19);
            this.lblReseau.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblReseau.Name = "lblReseau";
            this.lblReseau.Size = new System.Drawing.Size(43, 13);
            this.lblReseau.TabIndex = 7;
            this.lblReseau.Text = "Réseau_";
            this.lblReseau.Click += new System.EventHandler(this.lblReseau_Click);
            // 
            // pbxReseau
            // 
            this.pbxReseau.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxReseau.EditValue = global::KRea.Properties.Resources.SplashScreen_CleReseau;
            this.pbxReseau.Location = new System.Drawing.Point(6, 0);
            this.pbxReseau.Name = "pbxReseau";
            this.pbxReseau.Properties.AllowFocused = false;
            this.pbxReseau.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxReseau.Properties.Appearance.Options.UseBackColor = true;
            this.pbxReseau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxReseau.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbxReseau.Size = new System.Drawing.Size(40, 40);
            this.pbxReseau.TabIndex = 3;
            this.pbxReseau.Click += new System.EventHandler(this.pbxReseau_Click);
            // 
            // evaluationPanel
            // 
            this.evaluationPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.evaluationPanel.Location = new System.Drawing.Point(5, 62);
            this.evaluationPanel.Name = "evaluationPanel";
            this.evaluationPanel.Size = new System.Drawing.Size(163, 40);
            this.evaluationPanel.TabIndex = 11;
            this.evaluationPanel.Visible = false;
            // 
            // demonstrationPanel
            // 
            this.demonstrationPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.demonstrationPanel.Controls.Add(this.lblDemonstration);
            this.demonstrationPanel.Controls.Add(this.pbxDemonstration);
            this.demonstrationPanel.Location = new System.Drawing.Point(174, 62);
            this.demonstrationPanel.Name = "demonstrationPanel";
            this.demonstrationPanel.Size = new System.Drawing.Size(156, 40);
            this.demonstrationPanel.TabIndex = 10;
            // 
            // lblDemonstration
            // 
            this.lblDemonstration.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDemonstration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDemonstration.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDemonstration.IsLocalized = true;
            this.lblDemonstration.Location = new System.Drawing.Point(61, 19);
            this.lblDemonstration.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDemonstration.Name = "lblDemonstration";
            this.lblDemonstration.Size = new System.Drawing.Size(77, 13);
            this.lblDemonstration.TabIndex = 9;
            this.lblDemonstration.Text = "Demonstration_";
            this.lblDemonstration.Click += new System.EventHandler(this.lblDemonstration_Click);
            // 
            // pbxDemonstration
            // 
            this.pbxDemonstration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxDemonstration.EditValue = global::KRea.Properties.Resources.SplashScreen_CleDemo;
            this.pbxDemonstration.Location = new System.Drawing.Point(0, 0);
            this.pbxDemonstration.Name = "pbxDemonstration";
            this.pbxDemonstration.Properties.AllowFocused = false;
            this.pbxDemonstration.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxDemonstration.Properties.Appearance.Options.UseBackColor = true;
            this.pbxDemonstration.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxDemonstration.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbxDemonstration.Size = new System.Drawing.Size(50, 40);
            this.pbxDemonstration.TabIndex = 5;
            this.pbxDemonstration.Click += new System.EventHandler(this.pbxDemonstration_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(580, 131);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(75, 23);
            this.btnQuitter.TabIndex = 7;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // btnLancerLogiciel
            // 
            this.btnLancerLogiciel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLancerLogiciel.Appearance.Options.UseTextOptions = true;
            this.btnLancerLogiciel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLancerLogiciel.IsLocalized = true;
            this.btnLancerLogiciel.Location = new System.Drawing.Point(499, 131);
            this.btnLancerLogiciel.Name = "btnLancerLogiciel";
            this.btnLancerLogiciel.Size = new System.Drawing.Size(75, 23);
            this.btnLancerLogiciel.TabIndex = 5;
            this.btnLancerLogiciel.Text = "OK_";
            this.btnLancerLogiciel.Click += new System.EventHandler(this.btnLancerLogiciel_Click);
            // 
            // lblExpiration
            // 
            this.lblExpiration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExpiration.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblExpiration.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblExpiration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblExpiration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExpiration.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblExpiration.IsLocalized = true;
            this.lblExpiration.Location = new System.Drawing.Point(29, 141);
            this.lblExpiration.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(455, 18);
            this.lblExpiration.TabIndex = 1;
            this.lblExpiration.Text = "(expire en 12/2012)_";
            // 
            // lblLicence
            // 
            this.lblLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLicence.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLicence.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblLicence.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicence.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblLicence.IsLocalized = true;
            this.lblLicence.Location = new System.Drawing.Point(29, 119);
            this.lblLicence.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblLicence.Name = "lblLicence";
            this.lblLicence.Size = new System.Drawing.Size(455, 22);
            this.lblLicence.TabIndex = 0;
            this.lblLicence.Text = "Licence_";
            // 
            // SplashScreenKReaForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 415);
            this.Controls.Add(this.ctlMainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SplashScreenKReaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HomeForm";
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).EndInit();
            this.ctlMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).EndInit();
            this.ctlTopPanel.ResumeLayout(false);
            this.ctlTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSociete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkContacterSupport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).EndInit();
            this.ctlFooterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangue)).EndInit();
            this.gbxLangue.ResumeLayout(false);
            this.gbxLangue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFrancais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeCle)).EndInit();
            this.gbxTypeCle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monopostePanel)).EndInit();
            this.monopostePanel.ResumeLayout(false);
            this.monopostePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMonoposte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reseauPanel)).EndInit();
            this.reseauPanel.ResumeLayout(false);
            this.reseauPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxReseau.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evaluationPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.demonstrationPanel)).EndInit();
            this.demonstrationPanel.ResumeLayout(false);
            this.demonstrationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemonstration.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaPanel ctlMainPanel;
        private KRea.CommonLibrary.GUI.KReaPanel ctlFooterPanel;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxLangue;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxFrancais;
        private KRea.CommonLibrary.GUI.KReaLabel lblFrancais;
        private KRea.CommonLibrary.GUI.KReaLabel lblEnglish;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxEnglish;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxLogoSociete;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxTypeCle;
        private KRea.CommonLibrary.GUI.KReaLabel lblDemonstration;
        private KRea.CommonLibrary.GUI.KReaLabel lblReseau;
        private KRea.CommonLibrary.GUI.KReaLabel lblMonoposte;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxDemonstration;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxReseau;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxMonoposte;
        private KRea.CommonLibrary.GUI.KReaLabel lblExpiration;
        private KRea.CommonLibrary.GUI.KReaLabel lblLicence;
        private KRea.CommonLibrary.GUI.KReaButton btnQuitter;
        private KRea.CommonLibrary.GUI.KReaButton btnLancerLogiciel;
        private KRea.CommonLibrary.GUI.KReaPanel ctlTopPanel;
        private KRea.CommonLibrary.GUI.KReaLabel lblInfoLogiciel;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxLogiciel;
        private KRea.CommonLibrary.GUI.KReaHyperLink lnkContacterSupport;
        private KRea.CommonLibrary.GUI.KReaLabel lblIddn;
        private KRea.CommonLibrary.GUI.KReaPanel demonstrationPanel;
        private KRea.CommonLibrary.GUI.KReaPanel monopostePanel;
        private KRea.CommonLibrary.GUI.KReaPanel reseauPanel;
        private KRea.CommonLibrary.GUI.KReaPanel evaluationPanel;
        private System.Windows.Forms.Label lblAlpha;
    }
}
