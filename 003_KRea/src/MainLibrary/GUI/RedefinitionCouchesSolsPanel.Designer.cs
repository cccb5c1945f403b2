namespace KRea.MainLibrary.GUI
{
    partial class RedefinitionCouchesSolsPanel
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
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
            this.gbxCoucheSol = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnTransfererSol = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAParametrePhase0 = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAjoutSol = new KRea.CommonLibrary.GUI.KReaButton();
            this.cmbCoucheEcranActif = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.btnParametrePhaseNMoins1 = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnImportSol = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblProprieteCouche = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxParametre = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnKacKpc = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKaGammaKpGamma = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKh = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKi = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnK0 = new KRea.CommonLibrary.GUI.KReaButton();
            this.parametrePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPMax = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtPmax = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblPmax = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKaMax = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKaMin = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKaMin = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelDKh = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtDkh = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblDkh = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelGammaD = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtGammaD = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblGammaD = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKaGamma = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKaGamma = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKaGamma = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelGamma = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtGamma = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblGamma = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelDeltaPPhi = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtDeltaPPhi = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblDeltaPPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKpGamma = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKpGamma = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKpGamma = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKh = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKh = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKh = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKac = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKac = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKac = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKi = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtK0 = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblK0 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelPhi = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtPhi = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKpc = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKpc = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKpc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelDeltaAPhi = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtDeltaAPhi = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblDeltaAPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKr = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKr = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKr = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelC = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtC = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblC = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelKd = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtKd = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblKd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelDc = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtDc = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblDc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.btnDetail = new KRea.CommonLibrary.GUI.KReaButton();
            this.modificationCouchePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbSol = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.ctlCoteRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.lblCoteCouche = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblModifierCouche = new KRea.CommonLibrary.GUI.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).BeginInit();
            this.gbxCoucheSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).BeginInit();
            this.gbxParametre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametrePanel)).BeginInit();
            this.parametrePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPMax)).BeginInit();
            this.panelPMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPmax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKaMax)).BeginInit();
            this.panelKaMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDKh)).BeginInit();
            this.panelDKh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGammaD)).BeginInit();
            this.panelGammaD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGammaD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKaGamma)).BeginInit();
            this.panelKaGamma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaGamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGamma)).BeginInit();
            this.panelGamma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeltaPPhi)).BeginInit();
            this.panelDeltaPPhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeltaPPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKpGamma)).BeginInit();
            this.panelKpGamma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKpGamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKh)).BeginInit();
            this.panelKh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKac)).BeginInit();
            this.panelKac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKi)).BeginInit();
            this.panelKi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtK0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPhi)).BeginInit();
            this.panelPhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKpc)).BeginInit();
            this.panelKpc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKpc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeltaAPhi)).BeginInit();
            this.panelDeltaAPhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeltaAPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKr)).BeginInit();
            this.panelKr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelC)).BeginInit();
            this.panelC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKd)).BeginInit();
            this.panelKd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDc)).BeginInit();
            this.panelDc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modificationCouchePanel)).BeginInit();
            this.modificationCouchePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).BeginInit();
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
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxCoucheSol);
            this.ctlScrollAction.Controls.Add(this.modificationCouchePanel);
            this.ctlScrollAction.Controls.Add(this.gbxParametre);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxParametre, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.modificationCouchePanel, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxCoucheSol, 0);
            // 
            // gbxCoucheSol
            // 
            this.gbxCoucheSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCoucheSol.Controls.Add(this.btnTransfererSol);
            this.gbxCoucheSol.Controls.Add(this.btnAjoutSol);
            this.gbxCoucheSol.Controls.Add(this.cmbCoucheEcranActif);
            this.gbxCoucheSol.Controls.Add(this.btnImportSol);
            this.gbxCoucheSol.Controls.Add(this.lblProprieteCouche);
            this.gbxCoucheSol.IsLocalized = true;
            this.gbxCoucheSol.Location = new System.Drawing.Point(3, 105);
            this.gbxCoucheSol.Name = "gbxCoucheSol";
            this.gbxCoucheSol.Size = new System.Drawing.Size(545, 108);
            this.gbxCoucheSol.TabIndex = 2;
            this.gbxCoucheSol.Text = "Import/Export des données du sol_";
            // 
            // btnTransfererSol
            // 
            this.btnTransfererSol.IsLocalized = true;
            this.btnTransfererSol.Location = new System.Drawing.Point(449, 29);
            this.btnTransfererSol.Name = "btnTransfererSol";
            this.btnTransfererSol.Size = new System.Drawing.Size(83, 23);
            this.btnTransfererSol.TabIndex = 4;
            this.btnTransfererSol.Text = "Transférer";
            this.btnTransfererSol.Click += new System.EventHandler(this.btnTransfererSol_Click);
            // 
            // btnAParametrePhase0
            // 
            this.btnAParametrePhase0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAParametrePhase0.IsLocalized = true;
            this.btnAParametrePhase0.Location = new System.Drawing.Point(387, 54);
            this.btnAParametrePhase0.Name = "btnAParametrePhase0";
            this.btnAParametrePhase0.Size = new System.Drawing.Size(155, 24);
            this.btnAParametrePhase0.TabIndex = 0;
            this.btnAParametrePhase0.Text = "Parametres phase 0_";
            this.btnAParametrePhase0.Click += new System.EventHandler(this.btnAParametrePhase0_Click);
            // 
            // btnAjoutSol
            // 
            this.btnAjoutSol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAjoutSol.Appearance.Options.UseTextOptions = true;
            this.btnAjoutSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAjoutSol.IsLocalized = true;
            this.btnAjoutSol.Location = new System.Drawing.Point(167, 63);
            this.btnAjoutSol.Name = "btnAjoutSol";
            this.btnAjoutSol.Size = new System.Drawing.Size(155, 36);
            this.btnAjoutSol.TabIndex = 6;
            this.btnAjoutSol.Text = "Ajouter ce sol à la BDD des sols_";
            this.btnAjoutSol.Visible = false;
            this.btnAjoutSol.Click += new System.EventHandler(this.btnAjoutSol_Click);
            // 
            // cmbCoucheEcranActif
            // 
            this.cmbCoucheEcranActif.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCoucheEcranActif.IsControlLoading = false;
            this.cmbCoucheEcranActif.IsLocalized = true;
            this.cmbCoucheEcranActif.IsNotifyValueChangedControl = false;
            this.cmbCoucheEcranActif.Location = new System.Drawing.Point(255, 31);
            this.cmbCoucheEcranActif.Name = "cmbCoucheEcranActif";
            this.cmbCoucheEcranActif.Properties.AllowMouseWheel = false;
            this.cmbCoucheEcranActif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCoucheEcranActif.SelectedItemValue = null;
            this.cmbCoucheEcranActif.Size = new System.Drawing.Size(178, 20);
            this.cmbCoucheEcranActif.TabIndex = 3;
            // 
            // btnParametrePhaseNMoins1
            // 
            this.btnParametrePhaseNMoins1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametrePhaseNMoins1.IsLocalized = true;
            this.btnParametrePhaseNMoins1.Location = new System.Drawing.Point(226, 54);
            this.btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
            this.btnParametrePhaseNMoins1.Size = new System.Drawing.Size(155, 24);
            this.btnParametrePhaseNMoins1.TabIndex = 1;
            this.btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
            this.btnParametrePhaseNMoins1.Click += new System.EventHandler(this.btnParametrePhaseNMoins1_Click);
            // 
            // btnImportSol
            // 
            this.btnImportSol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportSol.Appearance.Options.UseTextOptions = true;
            this.btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnImportSol.IsLocalized = true;
            this.btnImportSol.Location = new System.Drawing.Point(6, 63);
            this.btnImportSol.Name = "btnImportSol";
            this.btnImportSol.Size = new System.Drawing.Size(155, 36);
            this.btnImportSol.TabIndex = 5;
            this.btnImportSol.Text = "Importer un sol de la BDD des sols_";
            this.btnImportSol.Click += new System.EventHandler(this.btnImportSol_Click);
            // 
            // lblProprieteCouche
            // 
            this.lblProprieteCouche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCouche.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblProprieteCouche.IsLocalized = true;
            this.lblProprieteCouche.Location = new System.Drawing.Point(6, 29);
            this.lblProprieteCouche.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblProprieteCouche.Name = "lblProprieteCouche";
            this.lblProprieteCouche.Size = new System.Drawing.Size(215, 26);
            this.lblProprieteCouche.TabIndex = 2;
            this.lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l'ecran actif_";
            // 
            // gbxParametre
            // 
            this.gbxParametre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxParametre.Controls.Add(this.btnKacKpc);
            this.gbxParametre.Controls.Add(this.btnKaGammaKpGamma);
            this.gbxParametre.Controls.Add(this.btnKh);
            this.gbxParametre.Controls.Add(this.btnKi);
            this.gbxParametre.Controls.Add(this.btnK0);
            this.gbxParametre.Controls.Add(this.parametrePanel);
            this.gbxParametre.IsLocalized = true;
            this.gbxParametre.Location = new System.Drawing.Point(269, 6);
            this.gbxParametre.Name = "gbxParametre";
            this.gbxParametre.Size = new System.Drawing.Size(279, 335);
            this.gbxParametre.TabIndex = 1;
            this.gbxParametre.Text = "Nouveau parametres_";
            this.gbxParametre.Visible = false;
            // 
            // btnKacKpc
            // 
            this.btnKacKpc.IsLocalized = true;
            this.btnKacKpc.Location = new System.Drawing.Point(180, 206);
            this.btnKacKpc.Name = "btnKacKpc";
            this.btnKacKpc.Size = new System.Drawing.Size(80, 23);
            this.btnKacKpc.TabIndex = 23;
            this.btnKacKpc.Text = "kac/kpc";
            this.btnKacKpc.Click += new System.EventHandler(this.btnKacKpc_Click);
            // 
            // btnKaGammaKpGamma
            // 
            this.btnKaGammaKpGamma.IsLocalized = true;
            this.btnKaGammaKpGamma.Location = new System.Drawing.Point(180, 172);
            this.btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
            this.btnKaGammaKpGamma.Size = new System.Drawing.Size(80, 23);
            this.btnKaGammaKpGamma.TabIndex = 22;
            this.btnKaGammaKpGamma.Text = "kaγ/kpγ";
            this.btnKaGammaKpGamma.Click += new System.EventHandler(this.btnKaGammaKpGamma_Click);
            // 
            // btnKh
            // 
            this.btnKh.IsLocalized = true;
            this.btnKh.Location = new System.Drawing.Point(180, 243);
            this.btnKh.Name = "btnKh";
            this.btnKh.Size = new System.Drawing.Size(80, 23);
            this.btnKh.TabIndex = 24;
            this.btnKh.Text = "kh";
            this.btnKh.Click += new System.EventHandler(this.btnKh_Click);
            // 
            // btnKi
            // 
            this.btnKi.IsLocalized = true;
            this.btnKi.Location = new System.Drawing.Point(180, 138);
            this.btnKi.Name = "btnKi";
            this.btnKi.Size = new System.Drawing.Size(80, 23);
            this.btnKi.TabIndex = 21;
            this.btnKi.Text = "= ki";
            this.btnKi.Click += new System.EventHandler(this.btnKi_Click);
            // 
            // btnK0
            // 
            this.btnK0.IsLocalized = true;
            this.btnK0.Location = new System.Drawing.Point(180, 104);
            this.btnK0.Name = "btnK0";
            this.btnK0.Size = new System.Drawing.Size(80, 23);
            this.btnK0.TabIndex = 20;
            this.btnK0.Text = "k0";
            this.btnK0.Click += new System.EventHandler(this.btnK0_Click);
            // 
            // parametrePanel
            // 
            this.parametrePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.parametrePanel.Controls.Add(this.tableLayoutPanel1);
            this.parametrePanel.Location = new System.Drawing.Point(9, 25);
            this.parametrePanel.Name = "parametrePanel";
            this.parametrePanel.Size = new System.Drawing.Size(165, 271);
            this.parametrePanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelPMax, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.panelKaMax, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelDKh, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.panelGammaD, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelKaGamma, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelGamma, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelDeltaPPhi, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelKpGamma, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelKh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.panelKac, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.panelKi, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelPhi, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelKpc, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panelDeltaAPhi, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelKr, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelC, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelKd, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelDc, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(150, 259);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelPMax
            // 
            this.panelPMax.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelPMax.Appearance.Options.UseBackColor = true;
            this.panelPMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPMax.Controls.Add(this.txtPmax);
            this.panelPMax.Controls.Add(this.lblPmax);
            this.panelPMax.Location = new System.Drawing.Point(0, 222);
            this.panelPMax.Margin = new System.Windows.Forms.Padding(0);
            this.panelPMax.Name = "panelPMax";
            this.panelPMax.Size = new System.Drawing.Size(50, 37);
            this.panelPMax.TabIndex = 15;
            // 
            // txtPmax
            // 
            this.txtPmax.IsBeingModified = false;
            this.txtPmax.IsKeyUpManaged = false;
            this.txtPmax.IsLocalized = false;
            this.txtPmax.Location = new System.Drawing.Point(0, 19);
            this.txtPmax.Name = "txtPmax";
            this.txtPmax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPmax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPmax.Size = new System.Drawing.Size(50, 20);
            this.txtPmax.TabIndex = 16;
            // 
            // lblPmax
            // 
            this.lblPmax.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblPmax.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPmax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPmax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPmax.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPmax.IsLocalized = true;
            this.lblPmax.Location = new System.Drawing.Point(2, 1);
            this.lblPmax.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPmax.Name = "lblPmax";
            this.lblPmax.Size = new System.Drawing.Size(46, 17);
            this.lblPmax.TabIndex = 0;
            this.lblPmax.Text = "pmax";
            // 
            // panelKaMax
            // 
            this.panelKaMax.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKaMax.Appearance.Options.UseBackColor = true;
            this.panelKaMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKaMax.Controls.Add(this.txtKaMin);
            this.panelKaMax.Controls.Add(this.lblKaMin);
            this.panelKaMax.Location = new System.Drawing.Point(100, 148);
            this.panelKaMax.Margin = new System.Windows.Forms.Padding(0);
            this.panelKaMax.Name = "panelKaMax";
            this.panelKaMax.Size = new System.Drawing.Size(50, 37);
            this.panelKaMax.TabIndex = 12;
            // 
            // txtKaMin
            // 
            this.txtKaMin.IsBeingModified = false;
            this.txtKaMin.IsKeyUpManaged = false;
            this.txtKaMin.IsLocalized = false;
            this.txtKaMin.Location = new System.Drawing.Point(0, 19);
            this.txtKaMin.Name = "txtKaMin";
            this.txtKaMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKaMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKaMin.Size = new System.Drawing.Size(50, 20);
            this.txtKaMin.TabIndex = 13;
            // 
            // lblKaMin
            // 
            this.lblKaMin.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKaMin.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKaMin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKaMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKaMin.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKaMin.IsLocalized = true;
            this.lblKaMin.Location = new System.Drawing.Point(2, 1);
            this.lblKaMin.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKaMin.Name = "lblKaMin";
            this.lblKaMin.Size = new System.Drawing.Size(46, 17);
            this.lblKaMin.TabIndex = 12;
            this.lblKaMin.Text = "ka, max";
            // 
            // panelDKh
            // 
            this.panelDKh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDKh.Appearance.Options.UseBackColor = true;
            this.panelDKh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDKh.Controls.Add(this.txtDkh);
            this.panelDKh.Controls.Add(this.lblDkh);
            this.panelDKh.Location = new System.Drawing.Point(100, 222);
            this.panelDKh.Margin = new System.Windows.Forms.Padding(0);
            this.panelDKh.Name = "panelDKh";
            this.panelDKh.Size = new System.Drawing.Size(50, 37);
            this.panelDKh.TabIndex = 18;
            // 
            // txtDkh
            // 
            this.txtDkh.IsBeingModified = false;
            this.txtDkh.IsKeyUpManaged = false;
            this.txtDkh.IsLocalized = false;
            this.txtDkh.Location = new System.Drawing.Point(0, 19);
            this.txtDkh.Name = "txtDkh";
            this.txtDkh.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDkh.Size = new System.Drawing.Size(50, 20);
            this.txtDkh.TabIndex = 18;
            // 
            // lblDkh
            // 
            this.lblDkh.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblDkh.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDkh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDkh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDkh.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDkh.IsLocalized = true;
            this.lblDkh.Location = new System.Drawing.Point(2, 1);
            this.lblDkh.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDkh.Name = "lblDkh";
            this.lblDkh.Size = new System.Drawing.Size(46, 17);
            this.lblDkh.TabIndex = 0;
            this.lblDkh.Text = "dkh";
            // 
            // panelGammaD
            // 
            this.panelGammaD.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelGammaD.Appearance.Options.UseBackColor = true;
            this.panelGammaD.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGammaD.Controls.Add(this.txtGammaD);
            this.panelGammaD.Controls.Add(this.lblGammaD);
            this.panelGammaD.Enabled = false;
            this.panelGammaD.Location = new System.Drawing.Point(50, 0);
            this.panelGammaD.Margin = new System.Windows.Forms.Padding(0);
            this.panelGammaD.Name = "panelGammaD";
            this.panelGammaD.Size = new System.Drawing.Size(50, 37);
            this.panelGammaD.TabIndex = 1;
            // 
            // txtGammaD
            // 
            this.txtGammaD.IsBeingModified = false;
            this.txtGammaD.IsKeyUpManaged = false;
            this.txtGammaD.IsLocalized = false;
            this.txtGammaD.Location = new System.Drawing.Point(0, 19);
            this.txtGammaD.Name = "txtGammaD";
            this.txtGammaD.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGammaD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGammaD.Size = new System.Drawing.Size(50, 20);
            this.txtGammaD.TabIndex = 2;
            // 
            // lblGammaD
            // 
            this.lblGammaD.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblGammaD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGammaD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGammaD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGammaD.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblGammaD.IsLocalized = true;
            this.lblGammaD.Location = new System.Drawing.Point(2, 1);
            this.lblGammaD.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblGammaD.Name = "lblGammaD";
            this.lblGammaD.Size = new System.Drawing.Size(46, 17);
            this.lblGammaD.TabIndex = 0;
            this.lblGammaD.Text = " γd";
            // 
            // panelKaGamma
            // 
            this.panelKaGamma.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKaGamma.Appearance.Options.UseBackColor = true;
            this.panelKaGamma.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKaGamma.Controls.Add(this.txtKaGamma);
            this.panelKaGamma.Controls.Add(this.lblKaGamma);
            this.panelKaGamma.Location = new System.Drawing.Point(0, 148);
            this.panelKaGamma.Margin = new System.Windows.Forms.Padding(0);
            this.panelKaGamma.Name = "panelKaGamma";
            this.panelKaGamma.Size = new System.Drawing.Size(50, 37);
            this.panelKaGamma.TabIndex = 10;
            // 
            // txtKaGamma
            // 
            this.txtKaGamma.IsBeingModified = false;
            this.txtKaGamma.IsKeyUpManaged = false;
            this.txtKaGamma.IsLocalized = false;
            this.txtKaGamma.Location = new System.Drawing.Point(0, 19);
            this.txtKaGamma.Name = "txtKaGamma";
            this.txtKaGamma.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKaGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKaGamma.Size = new System.Drawing.Size(50, 20);
            this.txtKaGamma.TabIndex = 11;
            // 
            // lblKaGamma
            // 
            this.lblKaGamma.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKaGamma.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKaGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKaGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKaGamma.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKaGamma.IsLocalized = true;
            this.lblKaGamma.Location = new System.Drawing.Point(2, 1);
            this.lblKaGamma.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKaGamma.Name = "lblKaGamma";
            this.lblKaGamma.Size = new System.Drawing.Size(46, 17);
            this.lblKaGamma.TabIndex = 0;
            this.lblKaGamma.Text = "kaγ";
            // 
            // panelGamma
            // 
            this.panelGamma.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelGamma.Appearance.Options.UseBackColor = true;
            this.panelGamma.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGamma.Controls.Add(this.txtGamma);
            this.panelGamma.Controls.Add(this.lblGamma);
            this.panelGamma.Enabled = false;
            this.panelGamma.Location = new System.Drawing.Point(0, 0);
            this.panelGamma.Margin = new System.Windows.Forms.Padding(0);
            this.panelGamma.Name = "panelGamma";
            this.panelGamma.Size = new System.Drawing.Size(50, 37);
            this.panelGamma.TabIndex = 0;
            // 
            // txtGamma
            // 
            this.txtGamma.IsBeingModified = false;
            this.txtGamma.IsKeyUpManaged = false;
            this.txtGamma.IsLocalized = false;
            this.txtGamma.Location = new System.Drawing.Point(0, 19);
            this.txtGamma.Name = "txtGamma";
            this.txtGamma.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGamma.Size = new System.Drawing.Size(50, 20);
            this.txtGamma.TabIndex = 1;
            // 
            // lblGamma
            // 
            this.lblGamma.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblGamma.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblGamma.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGamma.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblGamma.IsLocalized = true;
            this.lblGamma.Location = new System.Drawing.Point(2, 1);
            this.lblGamma.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblGamma.Name = "lblGamma";
            this.lblGamma.Size = new System.Drawing.Size(46, 17);
            this.lblGamma.TabIndex = 0;
            this.lblGamma.Text = "γ";
            // 
            // panelDeltaPPhi
            // 
            this.panelDeltaPPhi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDeltaPPhi.Appearance.Options.UseBackColor = true;
            this.panelDeltaPPhi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDeltaPPhi.Controls.Add(this.txtDeltaPPhi);
            this.panelDeltaPPhi.Controls.Add(this.lblDeltaPPhi);
            this.panelDeltaPPhi.Location = new System.Drawing.Point(50, 74);
            this.panelDeltaPPhi.Margin = new System.Windows.Forms.Padding(0);
            this.panelDeltaPPhi.Name = "panelDeltaPPhi";
            this.panelDeltaPPhi.Size = new System.Drawing.Size(50, 37);
            this.panelDeltaPPhi.TabIndex = 6;
            // 
            // txtDeltaPPhi
            // 
            this.txtDeltaPPhi.IsBeingModified = false;
            this.txtDeltaPPhi.IsKeyUpManaged = false;
            this.txtDeltaPPhi.IsLocalized = false;
            this.txtDeltaPPhi.Location = new System.Drawing.Point(0, 19);
            this.txtDeltaPPhi.Name = "txtDeltaPPhi";
            this.txtDeltaPPhi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDeltaPPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDeltaPPhi.Size = new System.Drawing.Size(50, 20);
            this.txtDeltaPPhi.TabIndex = 7;
            // 
            // lblDeltaPPhi
            // 
            this.lblDeltaPPhi.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblDeltaPPhi.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDeltaPPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaPPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDeltaPPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDeltaPPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDeltaPPhi.IsLocalized = true;
            this.lblDeltaPPhi.Location = new System.Drawing.Point(2, 1);
            this.lblDeltaPPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDeltaPPhi.Name = "lblDeltaPPhi";
            this.lblDeltaPPhi.Size = new System.Drawing.Size(46, 17);
            this.lblDeltaPPhi.TabIndex = 0;
            this.lblDeltaPPhi.Text = "δp/φ";
            // 
            // panelKpGamma
            // 
            this.panelKpGamma.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKpGamma.Appearance.Options.UseBackColor = true;
            this.panelKpGamma.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKpGamma.Controls.Add(this.txtKpGamma);
            this.panelKpGamma.Controls.Add(this.lblKpGamma);
            this.panelKpGamma.Location = new System.Drawing.Point(50, 148);
            this.panelKpGamma.Margin = new System.Windows.Forms.Padding(0);
            this.panelKpGamma.Name = "panelKpGamma";
            this.panelKpGamma.Size = new System.Drawing.Size(50, 37);
            this.panelKpGamma.TabIndex = 11;
            // 
            // txtKpGamma
            // 
            this.txtKpGamma.IsBeingModified = false;
            this.txtKpGamma.IsKeyUpManaged = false;
            this.txtKpGamma.IsLocalized = false;
            this.txtKpGamma.Location = new System.Drawing.Point(0, 19);
            this.txtKpGamma.Name = "txtKpGamma";
            this.txtKpGamma.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKpGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKpGamma.Size = new System.Drawing.Size(50, 20);
            this.txtKpGamma.TabIndex = 12;
            // 
            // lblKpGamma
            // 
            this.lblKpGamma.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKpGamma.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKpGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpGamma.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKpGamma.IsLocalized = true;
            this.lblKpGamma.Location = new System.Drawing.Point(2, 1);
            this.lblKpGamma.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKpGamma.Name = "lblKpGamma";
            this.lblKpGamma.Size = new System.Drawing.Size(46, 17);
            this.lblKpGamma.TabIndex = 0;
            this.lblKpGamma.Text = "kpγ";
            // 
            // panelKh
            // 
            this.panelKh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKh.Appearance.Options.UseBackColor = true;
            this.panelKh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKh.Controls.Add(this.txtKh);
            this.panelKh.Controls.Add(this.lblKh);
            this.panelKh.Location = new System.Drawing.Point(50, 222);
            this.panelKh.Margin = new System.Windows.Forms.Padding(0);
            this.panelKh.Name = "panelKh";
            this.panelKh.Size = new System.Drawing.Size(50, 37);
            this.panelKh.TabIndex = 17;
            // 
            // txtKh
            // 
            this.txtKh.IsBeingModified = false;
            this.txtKh.IsKeyUpManaged = false;
            this.txtKh.IsLocalized = false;
            this.txtKh.Location = new System.Drawing.Point(0, 19);
            this.txtKh.Name = "txtKh";
            this.txtKh.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKh.Size = new System.Drawing.Size(50, 20);
            this.txtKh.TabIndex = 17;
            // 
            // lblKh
            // 
            this.lblKh.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKh.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKh.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKh.IsLocalized = true;
            this.lblKh.Location = new System.Drawing.Point(2, 1);
            this.lblKh.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKh.Name = "lblKh";
            this.lblKh.Size = new System.Drawing.Size(46, 17);
            this.lblKh.TabIndex = 0;
            this.lblKh.Text = "kh";
            // 
            // panelKac
            // 
            this.panelKac.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKac.Appearance.Options.UseBackColor = true;
            this.panelKac.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKac.Controls.Add(this.txtKac);
            this.panelKac.Controls.Add(this.lblKac);
            this.panelKac.Location = new System.Drawing.Point(50, 185);
            this.panelKac.Margin = new System.Windows.Forms.Padding(0);
            this.panelKac.Name = "panelKac";
            this.panelKac.Size = new System.Drawing.Size(50, 37);
            this.panelKac.TabIndex = 14;
            // 
            // txtKac
            // 
            this.txtKac.IsBeingModified = false;
            this.txtKac.IsKeyUpManaged = false;
            this.txtKac.IsLocalized = false;
            this.txtKac.Location = new System.Drawing.Point(0, 19);
            this.txtKac.Name = "txtKac";
            this.txtKac.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKac.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKac.Size = new System.Drawing.Size(50, 20);
            this.txtKac.TabIndex = 15;
            // 
            // lblKac
            // 
            this.lblKac.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKac.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKac.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKac.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKac.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKac.IsLocalized = true;
            this.lblKac.Location = new System.Drawing.Point(2, 1);
            this.lblKac.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKac.Name = "lblKac";
            this.lblKac.Size = new System.Drawing.Size(46, 17);
            this.lblKac.TabIndex = 0;
            this.lblKac.Text = "kac";
            // 
            // panelKi
            // 
            this.panelKi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKi.Appearance.Options.UseBackColor = true;
            this.panelKi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKi.Controls.Add(this.txtK0);
            this.panelKi.Controls.Add(this.lblK0);
            this.panelKi.Location = new System.Drawing.Point(0, 111);
            this.panelKi.Margin = new System.Windows.Forms.Padding(0);
            this.panelKi.Name = "panelKi";
            this.panelKi.Size = new System.Drawing.Size(50, 37);
            this.panelKi.TabIndex = 7;
            // 
            // txtK0
            // 
            this.txtK0.IsBeingModified = false;
            this.txtK0.IsKeyUpManaged = false;
            this.txtK0.IsLocalized = false;
            this.txtK0.Location = new System.Drawing.Point(0, 19);
            this.txtK0.Name = "txtK0";
            this.txtK0.Properties.Appearance.Options.UseTextOptions = true;
            this.txtK0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtK0.Size = new System.Drawing.Size(50, 20);
            this.txtK0.TabIndex = 8;
            // 
            // lblK0
            // 
            this.lblK0.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblK0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblK0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblK0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblK0.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblK0.IsLocalized = true;
            this.lblK0.Location = new System.Drawing.Point(2, 1);
            this.lblK0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblK0.Name = "lblK0";
            this.lblK0.Size = new System.Drawing.Size(46, 17);
            this.lblK0.TabIndex = 0;
            this.lblK0.Text = "k0";
            // 
            // panelPhi
            // 
            this.panelPhi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelPhi.Appearance.Options.UseBackColor = true;
            this.panelPhi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPhi.Controls.Add(this.txtPhi);
            this.panelPhi.Controls.Add(this.lblPhi);
            this.panelPhi.Location = new System.Drawing.Point(0, 37);
            this.panelPhi.Margin = new System.Windows.Forms.Padding(0);
            this.panelPhi.Name = "panelPhi";
            this.panelPhi.Size = new System.Drawing.Size(50, 37);
            this.panelPhi.TabIndex = 2;
            // 
            // txtPhi
            // 
            this.txtPhi.IsBeingModified = false;
            this.txtPhi.IsKeyUpManaged = false;
            this.txtPhi.IsLocalized = false;
            this.txtPhi.Location = new System.Drawing.Point(0, 19);
            this.txtPhi.Name = "txtPhi";
            this.txtPhi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPhi.Size = new System.Drawing.Size(50, 20);
            this.txtPhi.TabIndex = 3;
            // 
            // lblPhi
            // 
            this.lblPhi.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblPhi.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPhi.IsLocalized = true;
            this.lblPhi.Location = new System.Drawing.Point(2, 1);
            this.lblPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.Size = new System.Drawing.Size(46, 17);
            this.lblPhi.TabIndex = 0;
            this.lblPhi.Text = "φ";
            // 
            // panelKpc
            // 
            this.panelKpc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKpc.Appearance.Options.UseBackColor = true;
            this.panelKpc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKpc.Controls.Add(this.txtKpc);
            this.panelKpc.Controls.Add(this.lblKpc);
            this.panelKpc.Location = new System.Drawing.Point(0, 185);
            this.panelKpc.Margin = new System.Windows.Forms.Padding(0);
            this.panelKpc.Name = "panelKpc";
            this.panelKpc.Size = new System.Drawing.Size(50, 37);
            this.panelKpc.TabIndex = 13;
            // 
            // txtKpc
            // 
            this.txtKpc.IsBeingModified = false;
            this.txtKpc.IsKeyUpManaged = false;
            this.txtKpc.IsLocalized = false;
            this.txtKpc.Location = new System.Drawing.Point(0, 19);
            this.txtKpc.Name = "txtKpc";
            this.txtKpc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKpc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKpc.Size = new System.Drawing.Size(50, 20);
            this.txtKpc.TabIndex = 14;
            // 
            // lblKpc
            // 
            this.lblKpc.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKpc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKpc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKpc.IsLocalized = true;
            this.lblKpc.Location = new System.Drawing.Point(2, 1);
            this.lblKpc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKpc.Name = "lblKpc";
            this.lblKpc.Size = new System.Drawing.Size(46, 17);
            this.lblKpc.TabIndex = 0;
            this.lblKpc.Text = "kpc";
            // 
            // panelDeltaAPhi
            // 
            this.panelDeltaAPhi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDeltaAPhi.Appearance.Options.UseBackColor = true;
            this.panelDeltaAPhi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDeltaAPhi.Controls.Add(this.txtDeltaAPhi);
            this.panelDeltaAPhi.Controls.Add(this.lblDeltaAPhi);
            this.panelDeltaAPhi.Location = new System.Drawing.Point(0, 74);
            this.panelDeltaAPhi.Margin = new System.Windows.Forms.Padding(0);
            this.panelDeltaAPhi.Name = "panelDeltaAPhi";
            this.panelDeltaAPhi.Size = new System.Drawing.Size(50, 37);
            this.panelDeltaAPhi.TabIndex = 5;
            // 
            // txtDeltaAPhi
            // 
            this.txtDeltaAPhi.IsBeingModified = false;
            this.txtDeltaAPhi.IsKeyUpManaged = false;
            this.txtDeltaAPhi.IsLocalized = false;
            this.txtDeltaAPhi.Location = new System.Drawing.Point(0, 19);
            this.txtDeltaAPhi.Name = "txtDeltaAPhi";
            this.txtDeltaAPhi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDeltaAPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDeltaAPhi.Size = new System.Drawing.Size(50, 20);
            this.txtDeltaAPhi.TabIndex = 6;
            // 
            // lblDeltaAPhi
            // 
            this.lblDeltaAPhi.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblDeltaAPhi.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDeltaAPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaAPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDeltaAPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDeltaAPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDeltaAPhi.IsLocalized = true;
            this.lblDeltaAPhi.Location = new System.Drawing.Point(2, 1);
            this.lblDeltaAPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDeltaAPhi.Name = "lblDeltaAPhi";
            this.lblDeltaAPhi.Size = new System.Drawing.Size(46, 17);
            this.lblDeltaAPhi.TabIndex = 0;
            this.lblDeltaAPhi.Text = "δa/φ";
            // 
            // panelKr
            // 
            this.panelKr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKr.Appearance.Options.UseBackColor = true;
            this.panelKr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKr.Controls.Add(this.txtKr);
            this.panelKr.Controls.Add(this.lblKr);
            this.panelKr.Location = new System.Drawing.Point(100, 111);
            this.panelKr.Margin = new System.Windows.Forms.Padding(0);
            this.panelKr.Name = "panelKr";
            this.panelKr.Size = new System.Drawing.Size(50, 37);
            this.panelKr.TabIndex = 9;
            // 
            // txtKr
            // 
            this.txtKr.IsBeingModified = false;
            this.txtKr.IsKeyUpManaged = false;
            this.txtKr.IsLocalized = false;
            this.txtKr.Location = new System.Drawing.Point(0, 19);
            this.txtKr.Name = "txtKr";
            this.txtKr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKr.Size = new System.Drawing.Size(50, 20);
            this.txtKr.TabIndex = 10;
            // 
            // lblKr
            // 
            this.lblKr.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKr.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKr.IsLocalized = true;
            this.lblKr.Location = new System.Drawing.Point(2, 1);
            this.lblKr.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKr.Name = "lblKr";
            this.lblKr.Size = new System.Drawing.Size(46, 17);
            this.lblKr.TabIndex = 0;
            this.lblKr.Text = "kr";
            // 
            // panelC
            // 
            this.panelC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelC.Appearance.Options.UseBackColor = true;
            this.panelC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelC.Controls.Add(this.txtC);
            this.panelC.Controls.Add(this.lblC);
            this.panelC.Location = new System.Drawing.Point(50, 37);
            this.panelC.Margin = new System.Windows.Forms.Padding(0);
            this.panelC.Name = "panelC";
            this.panelC.Size = new System.Drawing.Size(50, 37);
            this.panelC.TabIndex = 3;
            // 
            // txtC
            // 
            this.txtC.IsBeingModified = false;
            this.txtC.IsKeyUpManaged = false;
            this.txtC.IsLocalized = false;
            this.txtC.Location = new System.Drawing.Point(0, 19);
            this.txtC.Name = "txtC";
            this.txtC.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtC.Size = new System.Drawing.Size(50, 20);
            this.txtC.TabIndex = 4;
            // 
            // lblC
            // 
            this.lblC.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblC.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblC.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblC.IsLocalized = true;
            this.lblC.Location = new System.Drawing.Point(2, 1);
            this.lblC.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(46, 17);
            this.lblC.TabIndex = 0;
            this.lblC.Text = "c";
            // 
            // panelKd
            // 
            this.panelKd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelKd.Appearance.Options.UseBackColor = true;
            this.panelKd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKd.Controls.Add(this.txtKd);
            this.panelKd.Controls.Add(this.lblKd);
            this.panelKd.Location = new System.Drawing.Point(50, 111);
            this.panelKd.Margin = new System.Windows.Forms.Padding(0);
            this.panelKd.Name = "panelKd";
            this.panelKd.Size = new System.Drawing.Size(50, 37);
            this.panelKd.TabIndex = 8;
            // 
            // txtKd
            // 
            this.txtKd.IsBeingModified = false;
            this.txtKd.IsKeyUpManaged = false;
            this.txtKd.IsLocalized = false;
            this.txtKd.Location = new System.Drawing.Point(0, 19);
            this.txtKd.Name = "txtKd";
            this.txtKd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKd.Size = new System.Drawing.Size(50, 20);
            this.txtKd.TabIndex = 9;
            // 
            // lblKd
            // 
            this.lblKd.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblKd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblKd.IsLocalized = true;
            this.lblKd.Location = new System.Drawing.Point(2, 1);
            this.lblKd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblKd.Name = "lblKd";
            this.lblKd.Size = new System.Drawing.Size(46, 17);
            this.lblKd.TabIndex = 0;
            this.lblKd.Text = "kd";
            // 
            // panelDc
            // 
            this.panelDc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDc.Appearance.Options.UseBackColor = true;
            this.panelDc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDc.Controls.Add(this.txtDc);
            this.panelDc.Controls.Add(this.lblDc);
            this.panelDc.Location = new System.Drawing.Point(100, 37);
            this.panelDc.Margin = new System.Windows.Forms.Padding(0);
            this.panelDc.Name = "panelDc";
            this.panelDc.Size = new System.Drawing.Size(50, 37);
            this.panelDc.TabIndex = 4;
            // 
            // txtDc
            // 
            this.txtDc.IsBeingModified = false;
            this.txtDc.IsKeyUpManaged = false;
            this.txtDc.IsLocalized = false;
            this.txtDc.Location = new System.Drawing.Point(0, 19);
            this.txtDc.Name = "txtDc";
            this.txtDc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDc.Size = new System.Drawing.Size(50, 20);
            this.txtDc.TabIndex = 5;
            // 
            // lblDc
            // 
            this.lblDc.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblDc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDc.IsLocalized = true;
            this.lblDc.Location = new System.Drawing.Point(2, 1);
            this.lblDc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDc.Name = "lblDc";
            this.lblDc.Size = new System.Drawing.Size(46, 17);
            this.lblDc.TabIndex = 0;
            this.lblDc.Text = "dc";
            // 
            // btnDetail
            // 
            this.btnDetail.IsLocalized = true;
            this.btnDetail.Location = new System.Drawing.Point(6, 54);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(155, 23);
            this.btnDetail.TabIndex = 19;
            this.btnDetail.Text = "Assistant de saisie_";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // modificationCouchePanel
            // 
            this.modificationCouchePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.modificationCouchePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.modificationCouchePanel.Controls.Add(this.btnDetail);
            this.modificationCouchePanel.Controls.Add(this.btnAParametrePhase0);
            this.modificationCouchePanel.Controls.Add(this.cmbSol);
            this.modificationCouchePanel.Controls.Add(this.btnParametrePhaseNMoins1);
            this.modificationCouchePanel.Controls.Add(this.ctlCoteRadio);
            this.modificationCouchePanel.Controls.Add(this.lblCoteCouche);
            this.modificationCouchePanel.Controls.Add(this.lblModifierCouche);
            this.modificationCouchePanel.Location = new System.Drawing.Point(3, 19);
            this.modificationCouchePanel.Name = "modificationCouchePanel";
            this.modificationCouchePanel.Size = new System.Drawing.Size(545, 83);
            this.modificationCouchePanel.TabIndex = 0;
            // 
            // cmbSol
            // 
            this.cmbSol.IsControlLoading = false;
            this.cmbSol.IsLocalized = true;
            this.cmbSol.IsNotifyValueChangedControl = true;
            this.cmbSol.Location = new System.Drawing.Point(118, 28);
            this.cmbSol.Name = "cmbSol";
            this.cmbSol.Properties.AllowMouseWheel = false;
            this.cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSol.SelectedItemValue = null;
            this.cmbSol.Size = new System.Drawing.Size(257, 20);
            this.cmbSol.TabIndex = 2;
            // 
            // ctlCoteRadio
            // 
            this.ctlCoteRadio.IsControlLoading = false;
            this.ctlCoteRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteRadio.Location = new System.Drawing.Point(118, 2);
            this.ctlCoteRadio.Name = "ctlCoteRadio";
            this.ctlCoteRadio.Properties.AllowMouseWheel = false;
            this.ctlCoteRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche et droite_")});
            this.ctlCoteRadio.SelectedItem = null;
            this.ctlCoteRadio.Size = new System.Drawing.Size(331, 21);
            this.ctlCoteRadio.TabIndex = 1;
            // 
            // lblCoteCouche
            // 
            this.lblCoteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteCouche.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteCouche.IsLocalized = true;
            this.lblCoteCouche.Location = new System.Drawing.Point(4, 6);
            this.lblCoteCouche.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteCouche.Name = "lblCoteCouche";
            this.lblCoteCouche.Size = new System.Drawing.Size(30, 13);
            this.lblCoteCouche.TabIndex = 0;
            this.lblCoteCouche.Text = "Cote_";
            // 
            // lblModifierCouche
            // 
            this.lblModifierCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblModifierCouche.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblModifierCouche.IsLocalized = true;
            this.lblModifierCouche.Location = new System.Drawing.Point(4, 32);
            this.lblModifierCouche.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblModifierCouche.Name = "lblModifierCouche";
            this.lblModifierCouche.Size = new System.Drawing.Size(93, 13);
            this.lblModifierCouche.TabIndex = 2;
            this.lblModifierCouche.Text = "Modifier la couche_";
            // 
            // RedefinitionCouchesSolsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RedefinitionCouchesSolsPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).EndInit();
            this.gbxCoucheSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).EndInit();
            this.gbxParametre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parametrePanel)).EndInit();
            this.parametrePanel.ResumeLayout(false);
            this.parametrePanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPMax)).EndInit();
            this.panelPMax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPmax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKaMax)).EndInit();
            this.panelKaMax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKaMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDKh)).EndInit();
            this.panelDKh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGammaD)).EndInit();
            this.panelGammaD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGammaD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKaGamma)).EndInit();
            this.panelKaGamma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKaGamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGamma)).EndInit();
            this.panelGamma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeltaPPhi)).EndInit();
            this.panelDeltaPPhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDeltaPPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKpGamma)).EndInit();
            this.panelKpGamma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKpGamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKh)).EndInit();
            this.panelKh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKac)).EndInit();
            this.panelKac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKi)).EndInit();
            this.panelKi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtK0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPhi)).EndInit();
            this.panelPhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKpc)).EndInit();
            this.panelKpc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeltaAPhi)).EndInit();
            this.panelDeltaAPhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDeltaAPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKr)).EndInit();
            this.panelKr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelC)).EndInit();
            this.panelC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKd)).EndInit();
            this.panelKd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDc)).EndInit();
            this.panelDc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modificationCouchePanel)).EndInit();
            this.modificationCouchePanel.ResumeLayout(false);
            this.modificationCouchePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaPanel modificationCouchePanel;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteCouche;
        private KRea.CommonLibrary.GUI.KReaButton btnParametrePhaseNMoins1;
        private KRea.CommonLibrary.GUI.KReaButton btnAParametrePhase0;
        private KRea.CommonLibrary.GUI.KReaButton btnKacKpc;
        private KRea.CommonLibrary.GUI.KReaButton btnKaGammaKpGamma;
        private KRea.CommonLibrary.GUI.KReaLabel lblModifierCouche;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteRadio;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbCoucheEcranActif;
        private KRea.CommonLibrary.GUI.KReaLabel lblProprieteCouche;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxParametre;
        private KRea.CommonLibrary.GUI.KReaButton btnKh;
        private KRea.CommonLibrary.GUI.KReaButton btnKi;
        private KRea.CommonLibrary.GUI.KReaButton btnK0;
        private KRea.CommonLibrary.GUI.KReaPanel parametrePanel;
        private KRea.CommonLibrary.GUI.KReaPanel panelDeltaAPhi;
        private KRea.CommonLibrary.GUI.KReaTextBox txtDeltaAPhi;
        private KRea.CommonLibrary.GUI.KReaLabel lblDeltaAPhi;
        private KRea.CommonLibrary.GUI.KReaPanel panelDeltaPPhi;
        private KRea.CommonLibrary.GUI.KReaTextBox txtDeltaPPhi;
        private KRea.CommonLibrary.GUI.KReaLabel lblDeltaPPhi;
        private KRea.CommonLibrary.GUI.KReaPanel panelKpGamma;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKpGamma;
        private KRea.CommonLibrary.GUI.KReaLabel lblKpGamma;
        private KRea.CommonLibrary.GUI.KReaPanel panelDc;
        private KRea.CommonLibrary.GUI.KReaTextBox txtDc;
        private KRea.CommonLibrary.GUI.KReaLabel lblDc;
        private KRea.CommonLibrary.GUI.KReaPanel panelDKh;
        private KRea.CommonLibrary.GUI.KReaTextBox txtDkh;
        private KRea.CommonLibrary.GUI.KReaLabel lblDkh;
        private KRea.CommonLibrary.GUI.KReaPanel panelKr;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKr;
        private KRea.CommonLibrary.GUI.KReaLabel lblKr;
        private KRea.CommonLibrary.GUI.KReaPanel panelKpc;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKpc;
        private KRea.CommonLibrary.GUI.KReaLabel lblKpc;
        private KRea.CommonLibrary.GUI.KReaPanel panelKaGamma;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKaGamma;
        private KRea.CommonLibrary.GUI.KReaLabel lblKaGamma;
        private KRea.CommonLibrary.GUI.KReaPanel panelC;
        private KRea.CommonLibrary.GUI.KReaTextBox txtC;
        private KRea.CommonLibrary.GUI.KReaLabel lblC;
        private KRea.CommonLibrary.GUI.KReaPanel panelGammaD;
        private KRea.CommonLibrary.GUI.KReaTextBox txtGammaD;
        private KRea.CommonLibrary.GUI.KReaLabel lblGammaD;
        private KRea.CommonLibrary.GUI.KReaPanel panelKh;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKh;
        private KRea.CommonLibrary.GUI.KReaLabel lblKh;
        private KRea.CommonLibrary.GUI.KReaPanel panelKd;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKd;
        private KRea.CommonLibrary.GUI.KReaLabel lblKd;
        private KRea.CommonLibrary.GUI.KReaPanel panelKac;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKac;
        private KRea.CommonLibrary.GUI.KReaLabel lblKac;
        private KRea.CommonLibrary.GUI.KReaPanel panelKi;
        private KRea.CommonLibrary.GUI.KReaTextBox txtK0;
        private KRea.CommonLibrary.GUI.KReaLabel lblK0;
        private KRea.CommonLibrary.GUI.KReaPanel panelPhi;
        private KRea.CommonLibrary.GUI.KReaTextBox txtPhi;
        private KRea.CommonLibrary.GUI.KReaLabel lblPhi;
        private KRea.CommonLibrary.GUI.KReaPanel panelGamma;
        private KRea.CommonLibrary.GUI.KReaTextBox txtGamma;
        private KRea.CommonLibrary.GUI.KReaLabel lblGamma;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbSol;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCoucheSol;
        private KRea.CommonLibrary.GUI.KReaButton btnTransfererSol;
        private KRea.CommonLibrary.GUI.KReaButton btnDetail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.CommonLibrary.GUI.KReaPanel panelKaMax;
        private KRea.CommonLibrary.GUI.KReaTextBox txtKaMin;
        private KRea.CommonLibrary.GUI.KReaLabel lblKaMin;
        private KRea.CommonLibrary.GUI.KReaPanel panelPMax;
        private KRea.CommonLibrary.GUI.KReaTextBox txtPmax;
        private KRea.CommonLibrary.GUI.KReaLabel lblPmax;
        private KRea.CommonLibrary.GUI.KReaButton btnAjoutSol;
        private KRea.CommonLibrary.GUI.KReaButton btnImportSol;
    }
}
