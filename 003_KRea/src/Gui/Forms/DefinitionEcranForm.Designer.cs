namespace KRea.Gui.Forms;

partial class DefinitionEcranForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionEcranForm));
        buttonImageCollection = new DevExpress.Utils.ImageCollection(components);
        ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
        tabSelectionEcran = new KRea.Gui.Common.Controls.KReaTabControl();
        validationImageCollection = new DevExpress.Utils.SvgImageCollection(components);
        tabEcran1 = new DevExpress.XtraTab.XtraTabPage();
        tabEcran2 = new DevExpress.XtraTab.XtraTabPage();
        assistantPanel = new KRea.Gui.Common.Controls.KReaPanel();
        assistantKReaPanel = new KRea.Gui.Common.Controls.KReaPanel();
        btnSupprimerSection = new KRea.Gui.Common.Controls.KReaButton();
        btnCopyGeometry = new KRea.Gui.Common.Controls.KReaButton();
        lblZt = new KRea.Gui.Common.Controls.KReaLabelValue();
        lblCoteTeteEcranKRea = new KRea.Gui.Common.Controls.KReaLabel();
        chkEnceinteCylindrique = new KRea.Gui.Common.Controls.KReaCheckBox();
        btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
        ctlEcranListControl = new KRea.Gui.Common.Controls.KReaDataGridControl();
        ctlEcranList = new DevExpress.XtraGrid.Views.Grid.GridView();
        ctlColEcranNumeroSection = new DevExpress.XtraGrid.Columns.GridColumn();
        ctlColEcranCoteSection = new DevExpress.XtraGrid.Columns.GridColumn();
        ctlColEcranEi = new DevExpress.XtraGrid.Columns.GridColumn();
        ctlColEcranRigidite = new DevExpress.XtraGrid.Columns.GridColumn();
        ctlColEcranRayon = new DevExpress.XtraGrid.Columns.GridColumn();
        ctlColEcranPoidsSurfacique = new DevExpress.XtraGrid.Columns.GridColumn();
        btnAnnulerQuitter = new KRea.Gui.Common.Controls.KReaButton();
        btnValiderQuitter = new KRea.Gui.Common.Controls.KReaButton();
        lblInfoValeurs = new KRea.Gui.Common.Controls.KReaLabel();
        gbxValeurBetaD = new KRea.Gui.Common.Controls.KReaGroupBox();
        chkAppliquerCoeffBetaD = new KRea.Gui.Common.Controls.KReaCheckBox();
        ctlValeurBetaD = new KRea.Gui.Common.Controls.KReaRadioButton();
        assistantPelviRenPanel = new KRea.Gui.Common.Controls.KReaPanel();
        btnSupprimer = new KRea.Gui.Common.Controls.KReaButton();
        lblZf = new KRea.Gui.Common.Controls.KReaLabelValue();
        lblCotePiedEcran = new KRea.Gui.Common.Controls.KReaLabel();
        kReaPictureEdit1 = new KRea.Gui.Common.Controls.KReaPictureEdit();
        lblEI = new KRea.Gui.Common.Controls.KReaLabelValue();
        txtSectionPalplanche = new KRea.Gui.Common.Controls.KReaTextBox();
        lblSectionPalplanche = new KRea.Gui.Common.Controls.KReaLabel();
        lblZ0 = new KRea.Gui.Common.Controls.KReaLabelValue();
        lblCoteTeteEcran = new KRea.Gui.Common.Controls.KReaLabel();
        ctlDefinitionEcranTabControl = new KRea.Gui.Common.Controls.KReaTabControl();
        ctlParoiContinueTab = new DevExpress.XtraTab.XtraTabPage();
        kReaParoiContinuePanel = new KRea.Gui.AssistantEcranPanels.KReaParoiContinuePanel();
        ctlParoiCompositeTab = new DevExpress.XtraTab.XtraTabPage();
        kReaParoiCompositePanel = new KRea.Gui.AssistantEcranPanels.KReaParoiCompositePanel();
        ctlRideauPalplanchesTab = new DevExpress.XtraTab.XtraTabPage();
        kReaPilesPanel = new KRea.Gui.AssistantEcranPanels.KReaPilesPanel();
        KRea.Gui.Common.Controls.KReaButton btnAjouterSection = new KRea.Gui.Common.Controls.KReaButton();
        ((System.ComponentModel.ISupportInitialize)buttonImageCollection).BeginInit();
        ctlTableLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tabSelectionEcran).BeginInit();
        tabSelectionEcran.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)validationImageCollection).BeginInit();
        ((System.ComponentModel.ISupportInitialize)assistantPanel).BeginInit();
        assistantPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)assistantKReaPanel).BeginInit();
        assistantKReaPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)chkEnceinteCylindrique.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ctlEcranListControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ctlEcranList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gbxValeurBetaD).BeginInit();
        gbxValeurBetaD.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)chkAppliquerCoeffBetaD.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ctlValeurBetaD.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)assistantPelviRenPanel).BeginInit();
        assistantPelviRenPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)kReaPictureEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSectionPalplanche.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ctlDefinitionEcranTabControl).BeginInit();
        ctlDefinitionEcranTabControl.SuspendLayout();
        ctlParoiContinueTab.SuspendLayout();
        ctlParoiCompositeTab.SuspendLayout();
        ctlRideauPalplanchesTab.SuspendLayout();
        SuspendLayout();
        // 
        // kReaToolTip
        // 
        kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
        kReaToolTip.Appearance.Options.UseBackColor = true;
        // 
        // buttonImageCollection
        // 
        buttonImageCollection.ImageSize = new System.Drawing.Size(13, 7);
        buttonImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("buttonImageCollection.ImageStream");
        buttonImageCollection.Images.SetKeyName(0, "DefinitionCouchesSol_Transfert.gif");
        // 
        // ctlTableLayout
        // 
        ctlTableLayout.AutoSize = true;
        ctlTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        ctlTableLayout.ColumnCount = 2;
        ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        ctlTableLayout.Controls.Add(tabSelectionEcran, 0, 0);
        ctlTableLayout.Controls.Add(assistantPanel, 0, 1);
        ctlTableLayout.Controls.Add(ctlDefinitionEcranTabControl, 1, 1);
        ctlTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        ctlTableLayout.Location = new System.Drawing.Point(0, 0);
        ctlTableLayout.Name = "ctlTableLayout";
        ctlTableLayout.RowCount = 2;
        ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        ctlTableLayout.Size = new System.Drawing.Size(1088, 669);
        ctlTableLayout.TabIndex = 2;
        // 
        // tabSelectionEcran
        // 
        tabSelectionEcran.Images = validationImageCollection;
        tabSelectionEcran.Location = new System.Drawing.Point(3, 3);
        tabSelectionEcran.Name = "tabSelectionEcran";
        tabSelectionEcran.SelectedTabPage = tabEcran1;
        tabSelectionEcran.Size = new System.Drawing.Size(432, 26);
        tabSelectionEcran.TabIndex = 4;
        tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabEcran1, tabEcran2 });
        tabSelectionEcran.SelectedPageChanged += tabSelectionEcran_SelectedPageChanged;
        tabSelectionEcran.Click += tabSelectionEcran_Click;
        // 
        // validationImageCollection
        // 
        validationImageCollection.Add("ValidationOk", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("validationImageCollection.ValidationOk"));
        validationImageCollection.Add("ValidationKo", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("validationImageCollection.ValidationKo"));
        // 
        // tabEcran1
        // 
        tabEcran1.Name = "tabEcran1";
        tabEcran1.Size = new System.Drawing.Size(430, 0);
        tabEcran1.Text = "xtraTabPage1";
        // 
        // tabEcran2
        // 
        tabEcran2.Name = "tabEcran2";
        tabEcran2.Size = new System.Drawing.Size(430, 0);
        tabEcran2.Text = "xtraTabPage2";
        // 
        // assistantPanel
        // 
        assistantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        assistantPanel.Controls.Add(assistantKReaPanel);
        assistantPanel.Controls.Add(btnAnnulerQuitter);
        assistantPanel.Controls.Add(btnValiderQuitter);
        assistantPanel.Controls.Add(lblInfoValeurs);
        assistantPanel.Controls.Add(gbxValeurBetaD);
        assistantPanel.Controls.Add(assistantPelviRenPanel);
        assistantPanel.Location = new System.Drawing.Point(3, 35);
        assistantPanel.Name = "assistantPanel";
        assistantPanel.Size = new System.Drawing.Size(432, 635);
        assistantPanel.TabIndex = 0;
        // 
        // assistantKReaPanel
        // 
        assistantKReaPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        assistantKReaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        assistantKReaPanel.Controls.Add(btnSupprimerSection);
        assistantKReaPanel.Controls.Add(btnAjouterSection);
        assistantKReaPanel.Controls.Add(btnCopyGeometry);
        assistantKReaPanel.Controls.Add(lblZt);
        assistantKReaPanel.Controls.Add(lblCoteTeteEcranKRea);
        assistantKReaPanel.Controls.Add(chkEnceinteCylindrique);
        assistantKReaPanel.Controls.Add(btnAssistant);
        assistantKReaPanel.Controls.Add(ctlEcranListControl);
        assistantKReaPanel.Location = new System.Drawing.Point(3, 3);
        assistantKReaPanel.Name = "assistantKReaPanel";
        assistantKReaPanel.Size = new System.Drawing.Size(426, 512);
        assistantKReaPanel.TabIndex = 0;
        // 
        // btnSupprimerSection
        // 
        btnSupprimerSection.IsLocalized = true;
        btnSupprimerSection.Location = new System.Drawing.Point(306, 313);
        btnSupprimerSection.Name = "btnSupprimerSection";
        btnSupprimerSection.Size = new System.Drawing.Size(110, 28);
        btnSupprimerSection.TabIndex = 11;
        btnSupprimerSection.Text = "Supprimer ligne_";
        btnSupprimerSection.Click += btnSupprimerSection_Click;
        // 
        // btnAjouterSection
        // 
        btnAjouterSection.IsLocalized = true;
        btnAjouterSection.Location = new System.Drawing.Point(191, 313);
        btnAjouterSection.Name = "btnAjouterSection";
        btnAjouterSection.Size = new System.Drawing.Size(110, 28);
        btnAjouterSection.TabIndex = 10;
        btnAjouterSection.Text = "Ajouter ligne_";
        btnAjouterSection.Click += btnAjouterSection_Click;
        // 
        // btnCopyGeometry
        // 
        btnCopyGeometry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnCopyGeometry.IsLocalized = true;
        btnCopyGeometry.Location = new System.Drawing.Point(211, 6);
        btnCopyGeometry.Name = "btnCopyGeometry";
        btnCopyGeometry.Size = new System.Drawing.Size(101, 25);
        btnCopyGeometry.TabIndex = 1;
        btnCopyGeometry.Text = "Copier géométrie_";
        btnCopyGeometry.Click += btnCopyGeometry_Click;
        // 
        // lblZt
        // 
        lblZt.AllowDpiRescaling = true;
        lblZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        lblZt.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
        lblZt.IsKeyUpManaged = false;
        lblZt.IsLocalized = true;
        lblZt.IsReadOnly = false;
        lblZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblZt.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZt.LabelText = "zt_";
        lblZt.LabelUnitWidth = 56;
        lblZt.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZt.LabelWidth = 26;
        lblZt.Location = new System.Drawing.Point(200, 42);
        lblZt.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        lblZt.MinimumSize = new System.Drawing.Size(140, 24);
        lblZt.Name = "lblZt";
        lblZt.SharedLocalizedString = null;
        lblZt.Size = new System.Drawing.Size(184, 24);
        lblZt.TabIndex = 3;
        lblZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        lblZt.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        lblZt.TextBoxWidth = 70;
        // 
        // lblCoteTeteEcranKRea
        // 
        lblCoteTeteEcranKRea.Appearance.ForeColor = System.Drawing.Color.Black;
        lblCoteTeteEcranKRea.Appearance.Options.UseForeColor = true;
        lblCoteTeteEcranKRea.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        lblCoteTeteEcranKRea.IsLocalized = true;
        lblCoteTeteEcranKRea.IsPerSystemUnitData = false;
        lblCoteTeteEcranKRea.Location = new System.Drawing.Point(6, 46);
        lblCoteTeteEcranKRea.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblCoteTeteEcranKRea.Name = "lblCoteTeteEcranKRea";
        lblCoteTeteEcranKRea.SharedLocalizedString = null;
        lblCoteTeteEcranKRea.Size = new System.Drawing.Size(152, 16);
        lblCoteTeteEcranKRea.TabIndex = 9;
        lblCoteTeteEcranKRea.Text = "Cote de la tête de l'écran_";
        // 
        // chkEnceinteCylindrique
        // 
        chkEnceinteCylindrique.Location = new System.Drawing.Point(6, 12);
        chkEnceinteCylindrique.Name = "chkEnceinteCylindrique";
        chkEnceinteCylindrique.Properties.Caption = "Enceinte cylindrique_";
        chkEnceinteCylindrique.Size = new System.Drawing.Size(177, 22);
        chkEnceinteCylindrique.TabIndex = 0;
        // 
        // btnAssistant
        // 
        btnAssistant.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnAssistant.IsLocalized = true;
        btnAssistant.Location = new System.Drawing.Point(318, 6);
        btnAssistant.Name = "btnAssistant";
        btnAssistant.Size = new System.Drawing.Size(102, 25);
        btnAssistant.TabIndex = 2;
        btnAssistant.Text = "Assistant_ >>_";
        btnAssistant.Click += btnAssistant_Click;
        // 
        // ctlEcranListControl
        // 
        ctlEcranListControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        ctlEcranListControl.DataParentObject = null;
        ctlEcranListControl.IsLocalized = true;
        ctlEcranListControl.IsPopupMenuActivated = true;
        ctlEcranListControl.Location = new System.Drawing.Point(3, 68);
        ctlEcranListControl.MainView = ctlEcranList;
        ctlEcranListControl.Name = "ctlEcranListControl";
        ctlEcranListControl.OnEditedRow = null;
        ctlEcranListControl.Size = new System.Drawing.Size(414, 239);
        ctlEcranListControl.TabIndex = 4;
        ctlEcranListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlEcranList });
        ctlEcranListControl.PreviewKeyDown += ctlEcranListControl_PreviewKeyDown;
        // 
        // ctlEcranList
        // 
        ctlEcranList.Appearance.HeaderPanel.Options.UseTextOptions = true;
        ctlEcranList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        ctlEcranList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        ctlEcranList.ColumnPanelRowHeight = 40;
        ctlEcranList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ctlColEcranNumeroSection, ctlColEcranCoteSection, ctlColEcranEi, ctlColEcranRigidite, ctlColEcranRayon, ctlColEcranPoidsSurfacique });
        ctlEcranList.GridControl = ctlEcranListControl;
        ctlEcranList.Name = "ctlEcranList";
        ctlEcranList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
        ctlEcranList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
        ctlEcranList.OptionsView.AllowHtmlDrawHeaders = true;
        ctlEcranList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        ctlEcranList.OptionsView.ShowGroupPanel = false;
        ctlEcranList.FocusedRowChanged += ctlEcranList_FocusedRowChanged;
        // 
        // ctlColEcranNumeroSection
        // 
        ctlColEcranNumeroSection.Caption = "N°_";
        ctlColEcranNumeroSection.FieldName = "Numero";
        ctlColEcranNumeroSection.Name = "ctlColEcranNumeroSection";
        ctlColEcranNumeroSection.OptionsColumn.AllowFocus = false;
        ctlColEcranNumeroSection.OptionsColumn.ReadOnly = true;
        ctlColEcranNumeroSection.Visible = true;
        ctlColEcranNumeroSection.VisibleIndex = 0;
        ctlColEcranNumeroSection.Width = 35;
        // 
        // ctlColEcranCoteSection
        // 
        ctlColEcranCoteSection.Caption = "Cote de la section_";
        ctlColEcranCoteSection.FieldName = "InputCoteSection";
        ctlColEcranCoteSection.Name = "ctlColEcranCoteSection";
        ctlColEcranCoteSection.UnboundType = DevExpress.Data.UnboundColumnType.String;
        ctlColEcranCoteSection.Visible = true;
        ctlColEcranCoteSection.VisibleIndex = 1;
        ctlColEcranCoteSection.Width = 90;
        // 
        // ctlColEcranEi
        // 
        ctlColEcranEi.Caption = "Produit EI [kNm²]_";
        ctlColEcranEi.FieldName = "InputProduitInertieSection";
        ctlColEcranEi.Name = "ctlColEcranEi";
        ctlColEcranEi.UnboundType = DevExpress.Data.UnboundColumnType.String;
        ctlColEcranEi.Visible = true;
        ctlColEcranEi.VisibleIndex = 2;
        ctlColEcranEi.Width = 90;
        // 
        // ctlColEcranRigidite
        // 
        ctlColEcranRigidite.Caption = "Rigidité cylindrique [kN/m3]_";
        ctlColEcranRigidite.FieldName = "InputRigiditeCylindriqueSection";
        ctlColEcranRigidite.Name = "ctlColEcranRigidite";
        ctlColEcranRigidite.UnboundType = DevExpress.Data.UnboundColumnType.String;
        ctlColEcranRigidite.Visible = true;
        ctlColEcranRigidite.VisibleIndex = 5;
        ctlColEcranRigidite.Width = 96;
        // 
        // ctlColEcranRayon
        // 
        ctlColEcranRayon.Caption = "Rayon [m]_";
        ctlColEcranRayon.FieldName = "InputRayonSection";
        ctlColEcranRayon.Name = "ctlColEcranRayon";
        ctlColEcranRayon.UnboundType = DevExpress.Data.UnboundColumnType.String;
        ctlColEcranRayon.Visible = true;
        ctlColEcranRayon.VisibleIndex = 4;
        // 
        // ctlColEcranPoidsSurfacique
        // 
        ctlColEcranPoidsSurfacique.Caption = "Poids surfacique [kN/m2]_";
        ctlColEcranPoidsSurfacique.FieldName = "InputPoidsSurfaciqueSection";
        ctlColEcranPoidsSurfacique.Name = "ctlColEcranPoidsSurfacique";
        ctlColEcranPoidsSurfacique.UnboundType = DevExpress.Data.UnboundColumnType.String;
        ctlColEcranPoidsSurfacique.Visible = true;
        ctlColEcranPoidsSurfacique.VisibleIndex = 3;
        ctlColEcranPoidsSurfacique.Width = 90;
        // 
        // btnAnnulerQuitter
        // 
        btnAnnulerQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnAnnulerQuitter.IsLocalized = true;
        btnAnnulerQuitter.Location = new System.Drawing.Point(313, 605);
        btnAnnulerQuitter.Name = "btnAnnulerQuitter";
        btnAnnulerQuitter.Size = new System.Drawing.Size(116, 25);
        btnAnnulerQuitter.TabIndex = 21;
        btnAnnulerQuitter.Text = "Annuler et Quitter_";
        btnAnnulerQuitter.Click += btnAnnulerQuitter_Click;
        // 
        // btnValiderQuitter
        // 
        btnValiderQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btnValiderQuitter.IsLocalized = true;
        btnValiderQuitter.Location = new System.Drawing.Point(11, 605);
        btnValiderQuitter.Name = "btnValiderQuitter";
        btnValiderQuitter.Size = new System.Drawing.Size(116, 25);
        btnValiderQuitter.TabIndex = 20;
        btnValiderQuitter.Text = "Valider et Quitter_";
        btnValiderQuitter.Click += btnValiderQuitter_Click;
        // 
        // lblInfoValeurs
        // 
        lblInfoValeurs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblInfoValeurs.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
        lblInfoValeurs.Appearance.Options.UseForeColor = true;
        lblInfoValeurs.Appearance.Options.UseTextOptions = true;
        lblInfoValeurs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblInfoValeurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblInfoValeurs.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        lblInfoValeurs.IsLocalized = true;
        lblInfoValeurs.IsPerSystemUnitData = false;
        lblInfoValeurs.Location = new System.Drawing.Point(10, 521);
        lblInfoValeurs.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
        lblInfoValeurs.Name = "lblInfoValeurs";
        lblInfoValeurs.SharedLocalizedString = null;
        lblInfoValeurs.Size = new System.Drawing.Size(412, 32);
        lblInfoValeurs.TabIndex = 9;
        lblInfoValeurs.Text = "Toutes les valeurs (données + résultats) affichées dans K-Rea se rapportent à la longueur unitaire de l'écran (1m/1Ft).";
        // 
        // gbxValeurBetaD
        // 
        gbxValeurBetaD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        gbxValeurBetaD.Controls.Add(chkAppliquerCoeffBetaD);
        gbxValeurBetaD.Controls.Add(ctlValeurBetaD);
        gbxValeurBetaD.IsLocalized = true;
        gbxValeurBetaD.Location = new System.Drawing.Point(13, 368);
        gbxValeurBetaD.Name = "gbxValeurBetaD";
        gbxValeurBetaD.Size = new System.Drawing.Size(406, 97);
        gbxValeurBetaD.TabIndex = 11;
        gbxValeurBetaD.Text = "Beta D_";
        gbxValeurBetaD.Visible = false;
        // 
        // chkAppliquerCoeffBetaD
        // 
        chkAppliquerCoeffBetaD.Dock = System.Windows.Forms.DockStyle.Top;
        chkAppliquerCoeffBetaD.Location = new System.Drawing.Point(2, 29);
        chkAppliquerCoeffBetaD.Name = "chkAppliquerCoeffBetaD";
        chkAppliquerCoeffBetaD.Properties.Caption = "Appliquer le coefficient de réduction beta D";
        chkAppliquerCoeffBetaD.Size = new System.Drawing.Size(402, 22);
        chkAppliquerCoeffBetaD.TabIndex = 1;
        // 
        // ctlValeurBetaD
        // 
        ctlValeurBetaD.Dock = System.Windows.Forms.DockStyle.Bottom;
        ctlValeurBetaD.IsControlLoading = false;
        ctlValeurBetaD.IsNotifyValueChangedControl = true;
        ctlValeurBetaD.Location = new System.Drawing.Point(2, 43);
        ctlValeurBetaD.Name = "ctlValeurBetaD";
        ctlValeurBetaD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        ctlValeurBetaD.Properties.Appearance.Options.UseBackColor = true;
        ctlValeurBetaD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        ctlValeurBetaD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.70"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.40"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.80"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.50"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.90"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0.60"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1.00") });
        ctlValeurBetaD.SelectedItem = null;
        ctlValeurBetaD.Size = new System.Drawing.Size(402, 52);
        ctlValeurBetaD.TabIndex = 0;
        // 
        // assistantPelviRenPanel
        // 
        assistantPelviRenPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        assistantPelviRenPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        assistantPelviRenPanel.Controls.Add(btnSupprimer);
        assistantPelviRenPanel.Controls.Add(lblZf);
        assistantPelviRenPanel.Controls.Add(lblCotePiedEcran);
        assistantPelviRenPanel.Controls.Add(kReaPictureEdit1);
        assistantPelviRenPanel.Controls.Add(lblEI);
        assistantPelviRenPanel.Controls.Add(txtSectionPalplanche);
        assistantPelviRenPanel.Controls.Add(lblSectionPalplanche);
        assistantPelviRenPanel.Controls.Add(lblZ0);
        assistantPelviRenPanel.Controls.Add(lblCoteTeteEcran);
        assistantPelviRenPanel.Location = new System.Drawing.Point(3, 3);
        assistantPelviRenPanel.Name = "assistantPelviRenPanel";
        assistantPelviRenPanel.Size = new System.Drawing.Size(426, 489);
        assistantPelviRenPanel.TabIndex = 22;
        // 
        // btnSupprimer
        // 
        btnSupprimer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnSupprimer.IsLocalized = true;
        btnSupprimer.Location = new System.Drawing.Point(348, 454);
        btnSupprimer.Name = "btnSupprimer";
        btnSupprimer.Size = new System.Drawing.Size(75, 23);
        btnSupprimer.TabIndex = 23;
        btnSupprimer.Text = "Supprimer_";
        btnSupprimer.Click += btnSupprimer_Click;
        // 
        // lblZf
        // 
        lblZf.AllowDpiRescaling = true;
        lblZf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        lblZf.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
        lblZf.IsKeyUpManaged = false;
        lblZf.IsLocalized = true;
        lblZf.IsReadOnly = false;
        lblZf.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblZf.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZf.LabelText = "zf_";
        lblZf.LabelUnitWidth = 64;
        lblZf.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZf.LabelWidth = 47;
        lblZf.Location = new System.Drawing.Point(191, 306);
        lblZf.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        lblZf.MinimumSize = new System.Drawing.Size(140, 24);
        lblZf.Name = "lblZf";
        lblZf.SharedLocalizedString = null;
        lblZf.Size = new System.Drawing.Size(201, 26);
        lblZf.TabIndex = 17;
        lblZf.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        lblZf.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        lblZf.TextBoxWidth = 72;
        // 
        // lblCotePiedEcran
        // 
        lblCotePiedEcran.Appearance.ForeColor = System.Drawing.Color.Black;
        lblCotePiedEcran.Appearance.Options.UseForeColor = true;
        lblCotePiedEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        lblCotePiedEcran.IsLocalized = true;
        lblCotePiedEcran.IsPerSystemUnitData = false;
        lblCotePiedEcran.Location = new System.Drawing.Point(13, 310);
        lblCotePiedEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblCotePiedEcran.Name = "lblCotePiedEcran";
        lblCotePiedEcran.SharedLocalizedString = null;
        lblCotePiedEcran.Size = new System.Drawing.Size(140, 16);
        lblCotePiedEcran.TabIndex = 16;
        lblCotePiedEcran.Text = "Cote du pied de l'écran_";
        // 
        // kReaPictureEdit1
        // 
        kReaPictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        kReaPictureEdit1.EditValue = KRea.Properties.Resources.LogoAM;
        kReaPictureEdit1.Location = new System.Drawing.Point(10, 11);
        kReaPictureEdit1.Name = "kReaPictureEdit1";
        kReaPictureEdit1.Properties.AllowFocused = false;
        kReaPictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
        kReaPictureEdit1.Properties.Appearance.Options.UseBackColor = true;
        kReaPictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        kReaPictureEdit1.Size = new System.Drawing.Size(406, 141);
        kReaPictureEdit1.TabIndex = 15;
        // 
        // lblEI
        // 
        lblEI.AllowDpiRescaling = true;
        lblEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        lblEI.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
        lblEI.IsKeyUpManaged = false;
        lblEI.IsLocalized = true;
        lblEI.IsReadOnly = true;
        lblEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblEI.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblEI.LabelText = "EI_";
        lblEI.LabelUnitWidth = 64;
        lblEI.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblEI.LabelWidth = 47;
        lblEI.Location = new System.Drawing.Point(191, 253);
        lblEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        lblEI.MinimumSize = new System.Drawing.Size(140, 24);
        lblEI.Name = "lblEI";
        lblEI.SharedLocalizedString = null;
        lblEI.Size = new System.Drawing.Size(201, 26);
        lblEI.TabIndex = 14;
        lblEI.TabStop = false;
        lblEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        lblEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        lblEI.TextBoxWidth = 72;
        // 
        // txtSectionPalplanche
        // 
        txtSectionPalplanche.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtSectionPalplanche.IsBeingModified = false;
        txtSectionPalplanche.IsKeyUpManaged = false;
        txtSectionPalplanche.IsLocalized = true;
        txtSectionPalplanche.Location = new System.Drawing.Point(10, 191);
        txtSectionPalplanche.Name = "txtSectionPalplanche";
        txtSectionPalplanche.Properties.Appearance.Options.UseTextOptions = true;
        txtSectionPalplanche.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        txtSectionPalplanche.Properties.ReadOnly = true;
        txtSectionPalplanche.Size = new System.Drawing.Size(406, 30);
        txtSectionPalplanche.TabIndex = 12;
        txtSectionPalplanche.TabStop = false;
        // 
        // lblSectionPalplanche
        // 
        lblSectionPalplanche.Appearance.ForeColor = System.Drawing.Color.Black;
        lblSectionPalplanche.Appearance.Options.UseForeColor = true;
        lblSectionPalplanche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        lblSectionPalplanche.IsLocalized = true;
        lblSectionPalplanche.IsPerSystemUnitData = false;
        lblSectionPalplanche.Location = new System.Drawing.Point(10, 172);
        lblSectionPalplanche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblSectionPalplanche.Name = "lblSectionPalplanche";
        lblSectionPalplanche.SharedLocalizedString = null;
        lblSectionPalplanche.Size = new System.Drawing.Size(144, 16);
        lblSectionPalplanche.TabIndex = 11;
        lblSectionPalplanche.Text = "Section de palplanche :_";
        // 
        // lblZ0
        // 
        lblZ0.AllowDpiRescaling = true;
        lblZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        lblZ0.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
        lblZ0.IsKeyUpManaged = false;
        lblZ0.IsLocalized = true;
        lblZ0.IsReadOnly = false;
        lblZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblZ0.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZ0.LabelText = "z0_";
        lblZ0.LabelUnitWidth = 64;
        lblZ0.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblZ0.LabelWidth = 47;
        lblZ0.Location = new System.Drawing.Point(191, 281);
        lblZ0.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        lblZ0.MinimumSize = new System.Drawing.Size(140, 24);
        lblZ0.Name = "lblZ0";
        lblZ0.SharedLocalizedString = null;
        lblZ0.Size = new System.Drawing.Size(201, 26);
        lblZ0.TabIndex = 1;
        lblZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        lblZ0.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        lblZ0.TextBoxWidth = 72;
        // 
        // lblCoteTeteEcran
        // 
        lblCoteTeteEcran.Appearance.ForeColor = System.Drawing.Color.Black;
        lblCoteTeteEcran.Appearance.Options.UseForeColor = true;
        lblCoteTeteEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        lblCoteTeteEcran.IsLocalized = true;
        lblCoteTeteEcran.IsPerSystemUnitData = false;
        lblCoteTeteEcran.Location = new System.Drawing.Point(13, 288);
        lblCoteTeteEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblCoteTeteEcran.Name = "lblCoteTeteEcran";
        lblCoteTeteEcran.SharedLocalizedString = null;
        lblCoteTeteEcran.Size = new System.Drawing.Size(152, 16);
        lblCoteTeteEcran.TabIndex = 9;
        lblCoteTeteEcran.Text = "Cote de la tête de l'écran_";
        // 
        // ctlDefinitionEcranTabControl
        // 
        ctlDefinitionEcranTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        ctlDefinitionEcranTabControl.Location = new System.Drawing.Point(441, 35);
        ctlDefinitionEcranTabControl.Name = "ctlDefinitionEcranTabControl";
        ctlDefinitionEcranTabControl.SelectedTabPage = ctlParoiContinueTab;
        ctlDefinitionEcranTabControl.Size = new System.Drawing.Size(644, 635);
        ctlDefinitionEcranTabControl.TabIndex = 1;
        ctlDefinitionEcranTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { ctlParoiContinueTab, ctlParoiCompositeTab, ctlRideauPalplanchesTab });
        ctlDefinitionEcranTabControl.TabStop = false;
        // 
        // ctlParoiContinueTab
        // 
        ctlParoiContinueTab.Controls.Add(kReaParoiContinuePanel);
        ctlParoiContinueTab.Name = "ctlParoiContinueTab";
        ctlParoiContinueTab.Size = new System.Drawing.Size(642, 604);
        ctlParoiContinueTab.Text = "Paroi continue_";
        // 
        // kReaParoiContinuePanel
        // 
        kReaParoiContinuePanel.AutoSize = true;
        kReaParoiContinuePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        kReaParoiContinuePanel.Dock = System.Windows.Forms.DockStyle.Top;
        kReaParoiContinuePanel.IsPanelLoading = false;
        kReaParoiContinuePanel.Location = new System.Drawing.Point(0, 0);
        kReaParoiContinuePanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
        kReaParoiContinuePanel.Name = "kReaParoiContinuePanel";
        kReaParoiContinuePanel.Size = new System.Drawing.Size(642, 523);
        kReaParoiContinuePanel.TabIndex = 1;
        kReaParoiContinuePanel.OnTransferButtonClick += kReaParoiContinuePanel_OnTransferButtonClick;
        // 
        // ctlParoiCompositeTab
        // 
        ctlParoiCompositeTab.Controls.Add(kReaParoiCompositePanel);
        ctlParoiCompositeTab.Name = "ctlParoiCompositeTab";
        ctlParoiCompositeTab.Padding = new System.Windows.Forms.Padding(3);
        ctlParoiCompositeTab.Size = new System.Drawing.Size(642, 604);
        ctlParoiCompositeTab.Text = "Paroi composite_";
        // 
        // kReaParoiCompositePanel
        // 
        kReaParoiCompositePanel.AutoSize = true;
        kReaParoiCompositePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        kReaParoiCompositePanel.Dock = System.Windows.Forms.DockStyle.Top;
        kReaParoiCompositePanel.IsPanelLoading = false;
        kReaParoiCompositePanel.Location = new System.Drawing.Point(3, 3);
        kReaParoiCompositePanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        kReaParoiCompositePanel.MinimumSize = new System.Drawing.Size(638, 0);
        kReaParoiCompositePanel.Name = "kReaParoiCompositePanel";
        kReaParoiCompositePanel.Size = new System.Drawing.Size(638, 484);
        kReaParoiCompositePanel.TabIndex = 1;
        kReaParoiCompositePanel.OnTransferButtonClick += kReaParoiCompositePanel_OnTransferButtonClick;
        // 
        // ctlRideauPalplanchesTab
        // 
        ctlRideauPalplanchesTab.Controls.Add(kReaPilesPanel);
        ctlRideauPalplanchesTab.Name = "ctlRideauPalplanchesTab";
        ctlRideauPalplanchesTab.Padding = new System.Windows.Forms.Padding(3);
        ctlRideauPalplanchesTab.Size = new System.Drawing.Size(642, 604);
        ctlRideauPalplanchesTab.Text = "Rideau de palplanches_";
        // 
        // kReaPilesPanel
        // 
        kReaPilesPanel.AutoSize = true;
        kReaPilesPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        kReaPilesPanel.Location = new System.Drawing.Point(3, 3);
        kReaPilesPanel.Margin = new System.Windows.Forms.Padding(0);
        kReaPilesPanel.Name = "kReaPilesPanel";
        kReaPilesPanel.Size = new System.Drawing.Size(644, 597);
        kReaPilesPanel.TabIndex = 0;
        kReaPilesPanel.OnTransferButtonClick += kReaPilesPanel_OnTransferButtonClick;
        // 
        // DefinitionEcranForm
        // 
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        AutoSize = true;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        ClientSize = new System.Drawing.Size(1088, 669);
        Controls.Add(ctlTableLayout);
        Font = new System.Drawing.Font("Arial", 8F);
        IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("DefinitionEcranForm.IconOptions.Icon");
        Name = "DefinitionEcranForm";
        Text = "Definition de l'ecran_";
        Load += DefinitionEcranForm_Load;
        ((System.ComponentModel.ISupportInitialize)buttonImageCollection).EndInit();
        ctlTableLayout.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)tabSelectionEcran).EndInit();
        tabSelectionEcran.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)validationImageCollection).EndInit();
        ((System.ComponentModel.ISupportInitialize)assistantPanel).EndInit();
        assistantPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)assistantKReaPanel).EndInit();
        assistantKReaPanel.ResumeLayout(false);
        assistantKReaPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)chkEnceinteCylindrique.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)ctlEcranListControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)ctlEcranList).EndInit();
        ((System.ComponentModel.ISupportInitialize)gbxValeurBetaD).EndInit();
        gbxValeurBetaD.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)chkAppliquerCoeffBetaD.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)ctlValeurBetaD.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)assistantPelviRenPanel).EndInit();
        assistantPelviRenPanel.ResumeLayout(false);
        assistantPelviRenPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)kReaPictureEdit1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSectionPalplanche.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)ctlDefinitionEcranTabControl).EndInit();
        ctlDefinitionEcranTabControl.ResumeLayout(false);
        ctlParoiContinueTab.ResumeLayout(false);
        ctlParoiContinueTab.PerformLayout();
        ctlParoiCompositeTab.ResumeLayout(false);
        ctlParoiCompositeTab.PerformLayout();
        ctlRideauPalplanchesTab.ResumeLayout(false);
        ctlRideauPalplanchesTab.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private DevExpress.Utils.ImageCollection buttonImageCollection;
    private System.Windows.Forms.TableLayoutPanel ctlTableLayout;
    private KRea.Gui.Common.Controls.KReaTabControl ctlDefinitionEcranTabControl;
    private DevExpress.XtraTab.XtraTabPage ctlParoiContinueTab;
    private KRea.Gui.AssistantEcranPanels.KReaParoiContinuePanel kReaParoiContinuePanel;
    private DevExpress.XtraTab.XtraTabPage ctlParoiCompositeTab;
    private KRea.Gui.AssistantEcranPanels.KReaParoiCompositePanel kReaParoiCompositePanel;
    private DevExpress.XtraTab.XtraTabPage ctlRideauPalplanchesTab;
    private KRea.Gui.AssistantEcranPanels.KReaPilesPanel kReaPilesPanel;
    private KRea.Gui.Common.Controls.KReaPanel assistantPanel;
    private KRea.Gui.Common.Controls.KReaButton btnSupprimer;
    private KRea.Gui.Common.Controls.KReaLabel lblInfoValeurs;
    private KRea.Gui.Common.Controls.KReaButton btnAnnulerQuitter;
    private KRea.Gui.Common.Controls.KReaButton btnValiderQuitter;
    private KRea.Gui.Common.Controls.KReaGroupBox gbxValeurBetaD;
    private KRea.Gui.Common.Controls.KReaCheckBox chkAppliquerCoeffBetaD;
    private KRea.Gui.Common.Controls.KReaRadioButton ctlValeurBetaD;
    private KRea.Gui.Common.Controls.KReaPanel assistantKReaPanel;
    private KRea.Gui.Common.Controls.KReaLabelValue lblZt;
    private KRea.Gui.Common.Controls.KReaLabel lblCoteTeteEcranKRea;
    private KRea.Gui.Common.Controls.KReaCheckBox chkEnceinteCylindrique;
    private KRea.Gui.Common.Controls.KReaButton btnAssistant;
    private KRea.Gui.Common.Controls.KReaDataGridControl ctlEcranListControl;
    private DevExpress.XtraGrid.Views.Grid.GridView ctlEcranList;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranNumeroSection;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranCoteSection;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranEi;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRigidite;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRayon;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranPoidsSurfacique;
    private KRea.Gui.Common.Controls.KReaPanel assistantPelviRenPanel;
    private KRea.Gui.Common.Controls.KReaPictureEdit kReaPictureEdit1;
    private KRea.Gui.Common.Controls.KReaLabelValue lblEI;
    private KRea.Gui.Common.Controls.KReaTextBox txtSectionPalplanche;
    private KRea.Gui.Common.Controls.KReaLabel lblSectionPalplanche;
    private KRea.Gui.Common.Controls.KReaLabelValue lblZ0;
    private KRea.Gui.Common.Controls.KReaLabel lblCoteTeteEcran;
    private KRea.Gui.Common.Controls.KReaTabControl tabSelectionEcran;
    private DevExpress.XtraTab.XtraTabPage tabEcran1;
    private DevExpress.XtraTab.XtraTabPage tabEcran2;
    private KRea.Gui.Common.Controls.KReaButton btnCopyGeometry;
    private KRea.Gui.Common.Controls.KReaLabelValue lblZf;
    private KRea.Gui.Common.Controls.KReaLabel lblCotePiedEcran;
    private DevExpress.Utils.SvgImageCollection validationImageCollection;
    private KRea.Gui.Common.Controls.KReaButton btnSupprimerSection;
}
