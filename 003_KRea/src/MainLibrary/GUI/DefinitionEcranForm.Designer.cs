namespace KRea.MainLibrary.GUI
{
    partial class DefinitionEcranForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionEcranForm));
            this.buttonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tabSelectionEcran = new KRea.CommonLibrary.GUI.KReaTabControl();
            this.validationImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tabEcran1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEcran2 = new DevExpress.XtraTab.XtraTabPage();
            this.ctlDefinitionEcranTabControl = new KRea.CommonLibrary.GUI.KReaTabControl();
            this.ctlParoiContinueTab = new DevExpress.XtraTab.XtraTabPage();
            this.kReaParoiContinuePanel = new KRea.CommonLibrary.GUI.Controls.KReaParoiContinuePanel();
            this.btnContinueTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.ctlParoiCompositeTab = new DevExpress.XtraTab.XtraTabPage();
            this.kReaParoiCompositePanel = new KRea.CommonLibrary.GUI.Controls.KReaParoiCompositePanel();
            this.btnCompositeTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.ctlRideauPalplanchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.btnPilesTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.kReaPilesPanel = new KRea.CommonLibrary.GUI.Controls.KReaPilesPanel();
            this.assistantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.assistantPelviRenPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblZf = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblCotePiedEcran = new KRea.CommonLibrary.GUI.KReaLabel();
            this.kReaPictureEdit1 = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblEI = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSectionPalplanche = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblSectionPalplanche = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblZ0 = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblCoteTeteEcran = new KRea.CommonLibrary.GUI.KReaLabel();
            this.btnSupprimer = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAnnulerQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnValiderQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblInfoValeurs = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxValeurBetaD = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.chkAppliquerCoeffBetaD = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.ctlValeurBetaD = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.assistantKReaPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.btnCopyGeometry = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblZt = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblCoteTeteEcranKRea = new KRea.CommonLibrary.GUI.KReaLabel();
            this.chkEnceinteCylindrique = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.btnAssistant = new KRea.CommonLibrary.GUI.KReaButton();
            this.ctlEcranListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlEcranList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColEcranNumeroSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranCoteSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranEi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRigidite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRayon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranPoidsSurfacique = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).BeginInit();
            this.ctlTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).BeginInit();
            this.tabSelectionEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionEcranTabControl)).BeginInit();
            this.ctlDefinitionEcranTabControl.SuspendLayout();
            this.ctlParoiContinueTab.SuspendLayout();
            this.ctlParoiCompositeTab.SuspendLayout();
            this.ctlRideauPalplanchesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assistantPanel)).BeginInit();
            this.assistantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assistantPelviRenPanel)).BeginInit();
            this.assistantPelviRenPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaPictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionPalplanche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxValeurBetaD)).BeginInit();
            this.gbxValeurBetaD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppliquerCoeffBetaD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlValeurBetaD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistantKReaPanel)).BeginInit();
            this.assistantKReaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnceinteCylindrique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // buttonImageCollection
            // 
            this.buttonImageCollection.ImageSize = new System.Drawing.Size(13, 7);
            this.buttonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("buttonImageCollection.ImageStream")));
            this.buttonImageCollection.Images.SetKeyName(0, "DefinitionCouchesSol_Transfert.gif");
            // 
            // ctlTableLayout
            // 
            this.ctlTableLayout.ColumnCount = 2;
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 594F));
            this.ctlTableLayout.Controls.Add(this.tabSelectionEcran, 0, 0);
            this.ctlTableLayout.Controls.Add(this.ctlDefinitionEcranTabControl, 1, 1);
            this.ctlTableLayout.Controls.Add(this.assistantPanel, 0, 1);
            this.ctlTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayout.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayout.Name = "ctlTableLayout";
            this.ctlTableLayout.RowCount = 2;
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.Size = new System.Drawing.Size(1022, 681);
            this.ctlTableLayout.TabIndex = 2;
            // 
            // tabSelectionEcran
            // 
            this.tabSelectionEcran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectionEcran.Images = this.validationImageCollection;
            this.tabSelectionEcran.Location = new System.Drawing.Point(3, 3);
            this.tabSelectionEcran.Name = "tabSelectionEcran";
            this.tabSelectionEcran.SelectedTabPage = this.tabEcran1;
            this.tabSelectionEcran.Size = new System.Drawing.Size(422, 26);
            this.tabSelectionEcran.TabIndex = 4;
            this.tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEcran1,
            this.tabEcran2});
            this.tabSelectionEcran.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSelectionEcran_SelectedPageChanged);
            this.tabSelectionEcran.Click += new System.EventHandler(this.tabSelectionEcran_Click);
            // 
            // validationImageCollection
            // 
            this.validationImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("validationImageCollection.ImageStream")));
            this.validationImageCollection.Images.SetKeyName(0, "ValidationOk.png");
            this.validationImageCollection.Images.SetKeyName(1, "ValidationKo.png");
            // 
            // tabEcran1
            // 
            this.tabEcran1.Name = "tabEcran1";
            this.tabEcran1.Size = new System.Drawing.Size(416, 0);
            this.tabEcran1.Text = "xtraTabPage1";
            // 
            // tabEcran2
            // 
            this.tabEcran2.Name = "tabEcran2";
            this.tabEcran2.Size = new System.Drawing.Size(416, 0);
            this.tabEcran2.Text = "xtraTabPage2";
            // 
            // ctlDefinitionEcranTabControl
            // 
            this.ctlDefinitionEcranTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDefinitionEcranTabControl.Location = new System.Drawing.Point(431, 35);
            this.ctlDefinitionEcranTabControl.Name = "ctlDefinitionEcranTabControl";
            this.ctlDefinitionEcranTabControl.SelectedTabPage = this.ctlParoiContinueTab;
            this.ctlDefinitionEcranTabControl.Size = new System.Drawing.Size(588, 643);
            this.ctlDefinitionEcranTabControl.TabIndex = 1;
            this.ctlDefinitionEcranTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctlParoiContinueTab,
            this.ctlParoiCompositeTab,
            this.ctlRideauPalplanchesTab});
            this.ctlDefinitionEcranTabControl.TabStop = false;
            // 
            // ctlParoiContinueTab
            // 
            this.ctlParoiContinueTab.Controls.Add(this.kReaParoiContinuePanel);
            this.ctlParoiContinueTab.Controls.Add(this.btnContinueTransferer);
            this.ctlParoiContinueTab.Name = "ctlParoiContinueTab";
            this.ctlParoiContinueTab.Padding = new System.Windows.Forms.Padding(3);
            this.ctlParoiContinueTab.Size = new System.Drawing.Size(582, 615);
            this.ctlParoiContinueTab.Text = "Paroi continue_";
            // 
            // kReaParoiContinuePanel
            // 
            this.kReaParoiContinuePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kReaParoiContinuePanel.IsPanelLoading = false;
            this.kReaParoiContinuePanel.Location = new System.Drawing.Point(3, 3);
            this.kReaParoiContinuePanel.Name = "kReaParoiContinuePanel";
            this.kReaParoiContinuePanel.Size = new System.Drawing.Size(576, 205);
            this.kReaParoiContinuePanel.TabIndex = 1;
            // 
            // btnContinueTransferer
            // 
            this.btnContinueTransferer.IsLocalized = true;
            this.btnContinueTransferer.Location = new System.Drawing.Point(254, 214);
            this.btnContinueTransferer.Name = "btnContinueTransferer";
            this.btnContinueTransferer.Size = new System.Drawing.Size(75, 25);
            this.btnContinueTransferer.TabIndex = 2;
            this.btnContinueTransferer.Text = "Transferer_";
            this.btnContinueTransferer.Click += new System.EventHandler(this.btnContinueTransferer_Click);
            // 
            // ctlParoiCompositeTab
            // 
            this.ctlParoiCompositeTab.Controls.Add(this.kReaParoiCompositePanel);
            this.ctlParoiCompositeTab.Controls.Add(this.btnCompositeTransferer);
            this.ctlParoiCompositeTab.Name = "ctlParoiCompositeTab";
            this.ctlParoiCompositeTab.Padding = new System.Windows.Forms.Padding(3);
            this.ctlParoiCompositeTab.Size = new System.Drawing.Size(582, 615);
            this.ctlParoiCompositeTab.Text = "Paroi composite_";
            // 
            // kReaParoiCompositePanel
            // 
            this.kReaParoiCompositePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kReaParoiCompositePanel.IsPanelLoading = false;
            this.kReaParoiCompositePanel.Location = new System.Drawing.Point(3, 3);
            this.kReaParoiCompositePanel.Name = "kReaParoiCompositePanel";
            this.kReaParoiCompositePanel.Size = new System.Drawing.Size(576, 580);
            this.kReaParoiCompositePanel.TabIndex = 1;
            // 
            // btnCompositeTransferer
            // 
            this.btnCompositeTransferer.IsLocalized = true;
            this.btnCompositeTransferer.Location = new System.Drawing.Point(254, 589);
            this.btnCompositeTransferer.Name = "btnCompositeTransferer";
            this.btnCompositeTransferer.Size = new System.Drawing.Size(75, 25);
            this.btnCompositeTransferer.TabIndex = 2;
            this.btnCompositeTransferer.Text = "Transferer_";
            this.btnCompositeTransferer.Click += new System.EventHandler(this.btnCompositeTransferer_Click);
            // 
            // ctlRideauPalplanchesTab
            // 
            this.ctlRideauPalplanchesTab.Controls.Add(this.btnPilesTransferer);
            this.ctlRideauPalplanchesTab.Controls.Add(this.kReaPilesPanel);
            this.ctlRideauPalplanchesTab.Name = "ctlRideauPalplanchesTab";
            this.ctlRideauPalplanchesTab.Padding = new System.Windows.Forms.Padding(3);
            this.ctlRideauPalplanchesTab.Size = new System.Drawing.Size(582, 615);
            this.ctlRideauPalplanchesTab.Text = "Rideau de palplanches_";
            // 
            // btnPilesTransferer
            // 
            this.btnPilesTransferer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPilesTransferer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPilesTransferer.Appearance.Options.UseFont = true;
            this.btnPilesTransferer.ImageIndex = 0;
            this.btnPilesTransferer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPilesTransferer.IsLocalized = true;
            this.btnPilesTransferer.Location = new System.Drawing.Point(32, 271);
            this.btnPilesTransferer.Name = "btnPilesTransferer";
            this.btnPilesTransferer.Size = new System.Drawing.Size(75, 25);
            this.btnPilesTransferer.TabIndex = 2;
            this.btnPilesTransferer.Text = "Transférer_";
            this.btnPilesTransferer.Click += new System.EventHandler(this.btnPilesTransferer_Click);
            // 
            // kReaPilesPanel
            // 
            this.kReaPilesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kReaPilesPanel.Location = new System.Drawing.Point(3, 3);
            this.kReaPilesPanel.Name = "kReaPilesPanel";
            this.kReaPilesPanel.Size = new System.Drawing.Size(576, 534);
            this.kReaPilesPanel.TabIndex = 0;
            // 
            // assistantPanel
            // 
            this.assistantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.assistantPanel.Controls.Add(this.assistantPelviRenPanel);
            this.assistantPanel.Controls.Add(this.btnSupprimer);
            this.assistantPanel.Controls.Add(this.btnAnnulerQuitter);
            this.assistantPanel.Controls.Add(this.btnValiderQuitter);
            this.assistantPanel.Controls.Add(this.lblInfoValeurs);
            this.assistantPanel.Controls.Add(this.gbxValeurBetaD);
            this.assistantPanel.Controls.Add(this.assistantKReaPanel);
            this.assistantPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assistantPanel.Location = new System.Drawing.Point(3, 35);
            this.assistantPanel.Name = "assistantPanel";
            this.assistantPanel.Size = new System.Drawing.Size(422, 643);
            this.assistantPanel.TabIndex = 0;
            // 
            // assistantPelviRenPanel
            // 
            this.assistantPelviRenPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.assistantPelviRenPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.assistantPelviRenPanel.Controls.Add(this.lblZf);
            this.assistantPelviRenPanel.Controls.Add(this.lblCotePiedEcran);
            this.assistantPelviRenPanel.Controls.Add(this.kReaPictureEdit1);
            this.assistantPelviRenPanel.Controls.Add(this.lblEI);
            this.assistantPelviRenPanel.Controls.Add(this.txtSectionPalplanche);
            this.assistantPelviRenPanel.Controls.Add(this.lblSectionPalplanche);
            this.assistantPelviRenPanel.Controls.Add(this.lblZ0);
            this.assistantPelviRenPanel.Controls.Add(this.lblCoteTeteEcran);
            this.assistantPelviRenPanel.Location = new System.Drawing.Point(3, 3);
            this.assistantPelviRenPanel.Name = "assistantPelviRenPanel";
            this.assistantPelviRenPanel.Size = new System.Drawing.Size(416, 351);
            this.assistantPelviRenPanel.TabIndex = 22;
            // 
            // lblZf
            // 
            this.lblZf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblZf.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblZf.IsKeyUpManaged = false;
            this.lblZf.IsLocalized = true;
            this.lblZf.IsReadOnly = false;
            this.lblZf.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblZf.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZf.LabelText = "zf_";
            this.lblZf.LabelUnitWidth = 56;
            this.lblZf.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZf.LabelWidth = 26;
            this.lblZf.Location = new System.Drawing.Point(148, 316);
            this.lblZf.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblZf.MinimumSize = new System.Drawing.Size(140, 24);
            this.lblZf.Name = "lblZf";
            this.lblZf.Size = new System.Drawing.Size(168, 24);
            this.lblZf.TabIndex = 17;
            this.lblZf.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblZf.TextBoxWidth = 68;
            // 
            // lblCotePiedEcran
            // 
            this.lblCotePiedEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCotePiedEcran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCotePiedEcran.IsLocalized = true;
            this.lblCotePiedEcran.Location = new System.Drawing.Point(8, 316);
            this.lblCotePiedEcran.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCotePiedEcran.Name = "lblCotePiedEcran";
            this.lblCotePiedEcran.Size = new System.Drawing.Size(117, 13);
            this.lblCotePiedEcran.TabIndex = 16;
            this.lblCotePiedEcran.Text = "Cote du pied de l'écran_";
            // 
            // kReaPictureEdit1
            // 
            this.kReaPictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kReaPictureEdit1.EditValue = global::KRea.Properties.Resources.LogoAM;
            this.kReaPictureEdit1.Location = new System.Drawing.Point(10, 11);
            this.kReaPictureEdit1.Name = "kReaPictureEdit1";
            this.kReaPictureEdit1.Properties.AllowFocused = false;
            this.kReaPictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.kReaPictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.kReaPictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.kReaPictureEdit1.Size = new System.Drawing.Size(396, 141);
            this.kReaPictureEdit1.TabIndex = 15;
            // 
            // lblEI
            // 
            this.lblEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblEI.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblEI.IsKeyUpManaged = false;
            this.lblEI.IsLocalized = true;
            this.lblEI.IsReadOnly = true;
            this.lblEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEI.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEI.LabelText = "EI_";
            this.lblEI.LabelUnitWidth = 56;
            this.lblEI.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEI.LabelWidth = 26;
            this.lblEI.Location = new System.Drawing.Point(148, 261);
            this.lblEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblEI.MinimumSize = new System.Drawing.Size(140, 20);
            this.lblEI.Name = "lblEI";
            this.lblEI.Size = new System.Drawing.Size(168, 26);
            this.lblEI.TabIndex = 14;
            this.lblEI.TabStop = false;
            this.lblEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblEI.TextBoxWidth = 68;
            // 
            // txtSectionPalplanche
            // 
            this.txtSectionPalplanche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSectionPalplanche.IsBeingModified = false;
            this.txtSectionPalplanche.IsKeyUpManaged = false;
            this.txtSectionPalplanche.IsLocalized = true;
            this.txtSectionPalplanche.Location = new System.Drawing.Point(10, 191);
            this.txtSectionPalplanche.Name = "txtSectionPalplanche";
            this.txtSectionPalplanche.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSectionPalplanche.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSectionPalplanche.Properties.ReadOnly = true;
            this.txtSectionPalplanche.Size = new System.Drawing.Size(396, 20);
            this.txtSectionPalplanche.TabIndex = 12;
            this.txtSectionPalplanche.TabStop = false;
            // 
            // lblSectionPalplanche
            // 
            this.lblSectionPalplanche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSectionPalplanche.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSectionPalplanche.IsLocalized = true;
            this.lblSectionPalplanche.Location = new System.Drawing.Point(10, 172);
            this.lblSectionPalplanche.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSectionPalplanche.Name = "lblSectionPalplanche";
            this.lblSectionPalplanche.Size = new System.Drawing.Size(118, 13);
            this.lblSectionPalplanche.TabIndex = 11;
            this.lblSectionPalplanche.Text = "Section de palplanche :_";
            // 
            // lblZ0
            // 
            this.lblZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblZ0.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblZ0.IsKeyUpManaged = false;
            this.lblZ0.IsLocalized = true;
            this.lblZ0.IsReadOnly = false;
            this.lblZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblZ0.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZ0.LabelText = "z0_";
            this.lblZ0.LabelUnitWidth = 56;
            this.lblZ0.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZ0.LabelWidth = 26;
            this.lblZ0.Location = new System.Drawing.Point(148, 294);
            this.lblZ0.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblZ0.MinimumSize = new System.Drawing.Size(140, 24);
            this.lblZ0.Name = "lblZ0";
            this.lblZ0.Size = new System.Drawing.Size(168, 24);
            this.lblZ0.TabIndex = 1;
            this.lblZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblZ0.TextBoxWidth = 68;
            // 
            // lblCoteTeteEcran
            // 
            this.lblCoteTeteEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteTeteEcran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteTeteEcran.IsLocalized = true;
            this.lblCoteTeteEcran.Location = new System.Drawing.Point(10, 297);
            this.lblCoteTeteEcran.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteTeteEcran.Name = "lblCoteTeteEcran";
            this.lblCoteTeteEcran.Size = new System.Drawing.Size(128, 13);
            this.lblCoteTeteEcran.TabIndex = 9;
            this.lblCoteTeteEcran.Text = "Cote de la tête de l'écran_";
            // 
            // btnSupprimer
            // 
            this.btnSupprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSupprimer.IsLocalized = true;
            this.btnSupprimer.Location = new System.Drawing.Point(344, 331);
            this.btnSupprimer.Name = "btnSupprimer";
            this.btnSupprimer.Size = new System.Drawing.Size(75, 23);
            this.btnSupprimer.TabIndex = 23;
            this.btnSupprimer.Text = "Supprimer_";
            this.btnSupprimer.Click += new System.EventHandler(this.btnSupprimer_Click);
            // 
            // btnAnnulerQuitter
            // 
            this.btnAnnulerQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulerQuitter.IsLocalized = true;
            this.btnAnnulerQuitter.Location = new System.Drawing.Point(303, 613);
            this.btnAnnulerQuitter.Name = "btnAnnulerQuitter";
            this.btnAnnulerQuitter.Size = new System.Drawing.Size(116, 25);
            this.btnAnnulerQuitter.TabIndex = 21;
            this.btnAnnulerQuitter.Text = "Annuler et Quitter_";
            this.btnAnnulerQuitter.Click += new System.EventHandler(this.btnAnnulerQuitter_Click);
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(11, 613);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(116, 25);
            this.btnValiderQuitter.TabIndex = 20;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // lblInfoValeurs
            // 
            this.lblInfoValeurs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoValeurs.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfoValeurs.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(10)))));
            this.lblInfoValeurs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInfoValeurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoValeurs.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInfoValeurs.IsLocalized = true;
            this.lblInfoValeurs.Location = new System.Drawing.Point(10, 521);
            this.lblInfoValeurs.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblInfoValeurs.Name = "lblInfoValeurs";
            this.lblInfoValeurs.Size = new System.Drawing.Size(402, 26);
            this.lblInfoValeurs.TabIndex = 9;
            this.lblInfoValeurs.Text = "Toutes les valeurs (données + résultats) affichées dans K-Rea se rapportent à la longueur unitaire de l'écran (1m/1Ft).";
            // 
            // gbxValeurBetaD
            // 
            this.gbxValeurBetaD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxValeurBetaD.Controls.Add(this.chkAppliquerCoeffBetaD);
            this.gbxValeurBetaD.Controls.Add(this.ctlValeurBetaD);
            this.gbxValeurBetaD.IsLocalized = true;
            this.gbxValeurBetaD.Location = new System.Drawing.Point(13, 368);
            this.gbxValeurBetaD.Name = "gbxValeurBetaD";
            this.gbxValeurBetaD.Size = new System.Drawing.Size(396, 97);
            this.gbxValeurBetaD.TabIndex = 11;
            this.gbxValeurBetaD.Text = "Beta D_";
            this.gbxValeurBetaD.Visible = false;
            // 
            // chkAppliquerCoeffBetaD
            // 
            this.chkAppliquerCoeffBetaD.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAppliquerCoeffBetaD.Location = new System.Drawing.Point(2, 21);
            this.chkAppliquerCoeffBetaD.Name = "chkAppliquerCoeffBetaD";
            this.chkAppliquerCoeffBetaD.Properties.Caption = "Appliquer le coefficient de réduction beta D";
            this.chkAppliquerCoeffBetaD.Size = new System.Drawing.Size(392, 19);
            this.chkAppliquerCoeffBetaD.TabIndex = 1;
            // 
            // ctlValeurBetaD
            // 
            this.ctlValeurBetaD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctlValeurBetaD.IsControlLoading = false;
            this.ctlValeurBetaD.IsNotifyValueChangedControl = true;
            this.ctlValeurBetaD.Location = new System.Drawing.Point(2, 43);
            this.ctlValeurBetaD.Name = "ctlValeurBetaD";
            this.ctlValeurBetaD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlValeurBetaD.Properties.Appearance.Options.UseBackColor = true;
            this.ctlValeurBetaD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlValeurBetaD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.70"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.40"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.80"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.50"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.90"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.60"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1.00")});
            this.ctlValeurBetaD.SelectedItem = null;
            this.ctlValeurBetaD.Size = new System.Drawing.Size(392, 52);
            this.ctlValeurBetaD.TabIndex = 0;
            // 
            // assistantKReaPanel
            // 
            this.assistantKReaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.assistantKReaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.assistantKReaPanel.Controls.Add(this.btnCopyGeometry);
            this.assistantKReaPanel.Controls.Add(this.lblZt);
            this.assistantKReaPanel.Controls.Add(this.lblCoteTeteEcranKRea);
            this.assistantKReaPanel.Controls.Add(this.chkEnceinteCylindrique);
            this.assistantKReaPanel.Controls.Add(this.btnAssistant);
            this.assistantKReaPanel.Controls.Add(this.ctlEcranListControl);
            this.assistantKReaPanel.Location = new System.Drawing.Point(3, 3);
            this.assistantKReaPanel.Name = "assistantKReaPanel";
            this.assistantKReaPanel.Size = new System.Drawing.Size(416, 310);
            this.assistantKReaPanel.TabIndex = 0;
            // 
            // btnCopyGeometry
            // 
            this.btnCopyGeometry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyGeometry.IsLocalized = true;
            this.btnCopyGeometry.Location = new System.Drawing.Point(201, 6);
            this.btnCopyGeometry.Name = "btnCopyGeometry";
            this.btnCopyGeometry.Size = new System.Drawing.Size(101, 25);
            this.btnCopyGeometry.TabIndex = 11;
            this.btnCopyGeometry.Text = "Copier géométrie_";
            this.btnCopyGeometry.Click += new System.EventHandler(this.btnCopyGeometry_Click);
            // 
            // lblZt
            // 
            this.lblZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblZt.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblZt.IsKeyUpManaged = false;
            this.lblZt.IsLocalized = true;
            this.lblZt.IsReadOnly = false;
            this.lblZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblZt.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZt.LabelText = "zt_";
            this.lblZt.LabelUnitWidth = 56;
            this.lblZt.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZt.LabelWidth = 26;
            this.lblZt.Location = new System.Drawing.Point(144, 42);
            this.lblZt.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblZt.MinimumSize = new System.Drawing.Size(140, 22);
            this.lblZt.Name = "lblZt";
            this.lblZt.Size = new System.Drawing.Size(184, 22);
            this.lblZt.TabIndex = 8;
            this.lblZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblZt.TextBoxWidth = 70;
            // 
            // lblCoteTeteEcranKRea
            // 
            this.lblCoteTeteEcranKRea.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteTeteEcranKRea.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteTeteEcranKRea.IsLocalized = true;
            this.lblCoteTeteEcranKRea.Location = new System.Drawing.Point(6, 46);
            this.lblCoteTeteEcranKRea.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteTeteEcranKRea.Name = "lblCoteTeteEcranKRea";
            this.lblCoteTeteEcranKRea.Size = new System.Drawing.Size(128, 13);
            this.lblCoteTeteEcranKRea.TabIndex = 9;
            this.lblCoteTeteEcranKRea.Text = "Cote de la tête de l'écran_";
            // 
            // chkEnceinteCylindrique
            // 
            this.chkEnceinteCylindrique.Location = new System.Drawing.Point(6, 12);
            this.chkEnceinteCylindrique.Name = "chkEnceinteCylindrique";
            this.chkEnceinteCylindrique.Properties.Caption = "Enceinte cylindrique_";
            this.chkEnceinteCylindrique.Size = new System.Drawing.Size(128, 19);
            this.chkEnceinteCylindrique.TabIndex = 1;
            // 
            // btnAssistant
            // 
            this.btnAssistant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(308, 6);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(102, 25);
            this.btnAssistant.TabIndex = 2;
            this.btnAssistant.Text = "Assistant_ >>_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // ctlEcranListControl
            // 
            this.ctlEcranListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlEcranListControl.IsLocalized = true;
            this.ctlEcranListControl.IsPopupMenuActivated = false;
            this.ctlEcranListControl.Location = new System.Drawing.Point(3, 68);
            this.ctlEcranListControl.MainView = this.ctlEcranList;
            this.ctlEcranListControl.Name = "ctlEcranListControl";
            this.ctlEcranListControl.Size = new System.Drawing.Size(404, 239);
            this.ctlEcranListControl.TabIndex = 3;
            this.ctlEcranListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlEcranList});
            this.ctlEcranListControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ctlEcranListControl_PreviewKeyDown);
            // 
            // ctlEcranList
            // 
            this.ctlEcranList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlEcranList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlEcranList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlEcranList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColEcranNumeroSection,
            this.ctlColEcranCoteSection,
            this.ctlColEcranEi,
            this.ctlColEcranRigidite,
            this.ctlColEcranRayon,
            this.ctlColEcranPoidsSurfacique});
            this.ctlEcranList.GridControl = this.ctlEcranListControl;
            this.ctlEcranList.Name = "ctlEcranList";
            this.ctlEcranList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.ctlEcranList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.ctlEcranList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ctlEcranList.OptionsView.ShowGroupPanel = false;
            this.ctlEcranList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ctlEcranList_FocusedRowChanged);
            this.ctlEcranList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlEcranList_CustomUnboundColumnData);
            this.ctlEcranList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ctlEcranList_ValidatingEditor);
            // 
            // ctlColEcranNumeroSection
            // 
            this.ctlColEcranNumeroSection.Caption = "N°_";
            this.ctlColEcranNumeroSection.FieldName = "Numero";
            this.ctlColEcranNumeroSection.Name = "ctlColEcranNumeroSection";
            this.ctlColEcranNumeroSection.OptionsColumn.AllowFocus = false;
            this.ctlColEcranNumeroSection.OptionsColumn.ReadOnly = true;
            this.ctlColEcranNumeroSection.Visible = true;
            this.ctlColEcranNumeroSection.VisibleIndex = 0;
            this.ctlColEcranNumeroSection.Width = 20;
            // 
            // ctlColEcranCoteSection
            // 
            this.ctlColEcranCoteSection.Caption = "Cote de la section_";
            this.ctlColEcranCoteSection.FieldName = "InputCoteSection";
            this.ctlColEcranCoteSection.Name = "ctlColEcranCoteSection";
            this.ctlColEcranCoteSection.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEcranCoteSection.Visible = true;
            this.ctlColEcranCoteSection.VisibleIndex = 1;
            this.ctlColEcranCoteSection.Width = 90;
            // 
            // ctlColEcranEi
            // 
            this.ctlColEcranEi.Caption = "Produit EI [kNm²]_";
            this.ctlColEcranEi.FieldName = "InputProduitInertieSection";
            this.ctlColEcranEi.Name = "ctlColEcranEi";
            this.ctlColEcranEi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEcranEi.Visible = true;
            this.ctlColEcranEi.VisibleIndex = 2;
            this.ctlColEcranEi.Width = 90;
            // 
            // ctlColEcranRigidite
            // 
            this.ctlColEcranRigidite.Caption = "Rigidité cylindrique [kN/m3]_";
            this.ctlColEcranRigidite.FieldName = "InputRigiditeCylindriqueSection";
            this.ctlColEcranRigidite.Name = "ctlColEcranRigidite";
            this.ctlColEcranRigidite.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEcranRigidite.Visible = true;
            this.ctlColEcranRigidite.VisibleIndex = 5;
            this.ctlColEcranRigidite.Width = 96;
            // 
            // ctlColEcranRayon
            // 
            this.ctlColEcranRayon.Caption = "Rayon [m]_";
            this.ctlColEcranRayon.FieldName = "InputRayonSection";
            this.ctlColEcranRayon.Name = "ctlColEcranRayon";
            this.ctlColEcranRayon.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEcranRayon.Visible = true;
            this.ctlColEcranRayon.VisibleIndex = 4;
            // 
            // ctlColEcranPoidsSurfacique
            // 
            this.ctlColEcranPoidsSurfacique.Caption = "Poids surfacique [kN/m2]_";
            this.ctlColEcranPoidsSurfacique.FieldName = "InputPoidsSurfaciqueSection";
            this.ctlColEcranPoidsSurfacique.Name = "ctlColEcranPoidsSurfacique";
            this.ctlColEcranPoidsSurfacique.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEcranPoidsSurfacique.Visible = true;
            this.ctlColEcranPoidsSurfacique.VisibleIndex = 3;
            this.ctlColEcranPoidsSurfacique.Width = 90;
            // 
            // DefinitionEcranForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 681);
            this.Controls.Add(this.ctlTableLayout);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "DefinitionEcranForm";
            this.Text = "Definition de l'ecran_";
            this.Load += new System.EventHandler(this.DefinitionEcranForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).EndInit();
            this.ctlTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).EndInit();
            this.tabSelectionEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionEcranTabControl)).EndInit();
            this.ctlDefinitionEcranTabControl.ResumeLayout(false);
            this.ctlParoiContinueTab.ResumeLayout(false);
            this.ctlParoiCompositeTab.ResumeLayout(false);
            this.ctlRideauPalplanchesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.assistantPanel)).EndInit();
            this.assistantPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.assistantPelviRenPanel)).EndInit();
            this.assistantPelviRenPanel.ResumeLayout(false);
            this.assistantPelviRenPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaPictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionPalplanche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxValeurBetaD)).EndInit();
            this.gbxValeurBetaD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAppliquerCoeffBetaD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlValeurBetaD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistantKReaPanel)).EndInit();
            this.assistantKReaPanel.ResumeLayout(false);
            this.assistantKReaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnceinteCylindrique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection buttonImageCollection;
        private System.Windows.Forms.TableLayoutPanel ctlTableLayout;
        private KRea.CommonLibrary.GUI.KReaTabControl ctlDefinitionEcranTabControl;
        private DevExpress.XtraTab.XtraTabPage ctlParoiContinueTab;
        private KRea.CommonLibrary.GUI.Controls.KReaParoiContinuePanel kReaParoiContinuePanel;
        private KRea.CommonLibrary.GUI.KReaButton btnContinueTransferer;
        private DevExpress.XtraTab.XtraTabPage ctlParoiCompositeTab;
        private KRea.CommonLibrary.GUI.Controls.KReaParoiCompositePanel kReaParoiCompositePanel;
        private KRea.CommonLibrary.GUI.KReaButton btnCompositeTransferer;
        private DevExpress.XtraTab.XtraTabPage ctlRideauPalplanchesTab;
        private KRea.CommonLibrary.GUI.KReaButton btnPilesTransferer;
        private KRea.CommonLibrary.GUI.Controls.KReaPilesPanel kReaPilesPanel;
        private KRea.CommonLibrary.GUI.KReaPanel assistantPanel;
        private KRea.CommonLibrary.GUI.KReaButton btnSupprimer;
        private KRea.CommonLibrary.GUI.KReaLabel lblInfoValeurs;
        private KRea.CommonLibrary.GUI.KReaButton btnAnnulerQuitter;
        private KRea.CommonLibrary.GUI.KReaButton btnValiderQuitter;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxValeurBetaD;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkAppliquerCoeffBetaD;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlValeurBetaD;
        private KRea.CommonLibrary.GUI.KReaPanel assistantKReaPanel;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblZt;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteTeteEcranKRea;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkEnceinteCylindrique;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistant;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlEcranListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEcranList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranNumeroSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranCoteSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranEi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRigidite;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRayon;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranPoidsSurfacique;
        private KRea.CommonLibrary.GUI.KReaPanel assistantPelviRenPanel;
        private KRea.CommonLibrary.GUI.KReaPictureEdit kReaPictureEdit1;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblEI;
        private KRea.CommonLibrary.GUI.KReaTextBox txtSectionPalplanche;
        private KRea.CommonLibrary.GUI.KReaLabel lblSectionPalplanche;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblZ0;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteTeteEcran;
        private KRea.CommonLibrary.GUI.KReaTabControl tabSelectionEcran;
        private DevExpress.XtraTab.XtraTabPage tabEcran1;
        private DevExpress.XtraTab.XtraTabPage tabEcran2;
        private DevExpress.Utils.ImageCollection validationImageCollection;
        private KRea.CommonLibrary.GUI.KReaButton btnCopyGeometry;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblZf;
        private KRea.CommonLibrary.GUI.KReaLabel lblCotePiedEcran;
    }
}
