#pragma warning disable 109, 1591

namespace KRea.Gui.Forms
{
    public partial class MainForm : KRea.Gui.Common.Forms.BaseForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ctlPhaseTab = new System.Windows.Forms.TabPage();
            this.ctlPhaseTab2 = new System.Windows.Forms.TabPage();
            this.mainSplitContainer = new KRea.Gui.Common.Controls.KReaSplitContainer();
            this.treePhasageControl1 = new Gui.Forms.MainFormControls.TreePhasageControl();
            this.rightSplitContainer = new KRea.Gui.Common.Controls.KReaSplitContainer();
            this.actionSplitContainer = new KRea.Gui.Common.Controls.KReaSplitContainer();
            this.ctlDetailActionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.phasePanel1 = new KRea.Gui.Forms.MainFormControls.PhasePanel();
            this.actionCreationMenu = new Gui.Forms.MainFormControls.ActionCreationMenu();
            this.modelAndResultsControl = new Gui.Forms.MainFormControls.ModelAndResultsControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.iFichier = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iFichierSubMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iFichierNouveau = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierOuvrir = new DevExpress.XtraBars.BarButtonItem();
            this.iMenuExamples = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierEnregistrer = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierEnregistrerSous = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierImprimer = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierProgramOptions = new DevExpress.XtraBars.BarButtonItem();
            this.iFichierQuitter = new DevExpress.XtraBars.BarButtonItem();
            this.iDonnees = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iDonneeSubMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iDonneesTitreOptions = new DevExpress.XtraBars.BarButtonItem();
            this.iDonneesDefinitionCouchesSol = new DevExpress.XtraBars.BarButtonItem();
            this.iDonneesDefinitionStructure = new DevExpress.XtraBars.BarButtonItem();
            this.iDonneesDefinitionEcran = new DevExpress.XtraBars.BarButtonItem();
            this.iAssistants = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAssistantSubMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iAssistantsKeriselAbsi = new DevExpress.XtraBars.BarButtonItem();
            this.iAssistantsCoulomb = new DevExpress.XtraBars.BarButtonItem();
            this.iAssistantsRankine = new DevExpress.XtraBars.BarButtonItem();
            this.iAssistantsCoefReaction = new DevExpress.XtraBars.BarButtonItem();
            this.iAssistantCombinaison = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iEnregistrer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCalculsCalculer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCalculsResultats = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCalculsVerifEurocode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAssistantTassement = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iPrintButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.exportScageButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iExportResultats = new DevExpress.XtraBars.BarLargeButtonItem();
            this.modeScriptButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAide = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAideSubMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iAideAPropos = new DevExpress.XtraBars.BarButtonItem();
            this.iAideHistoriqueMAJ = new DevExpress.XtraBars.BarButtonItem();
            this.iManualA = new DevExpress.XtraBars.BarButtonItem();
            this.iManualB = new DevExpress.XtraBars.BarButtonItem();
            this.iManualC2D = new DevExpress.XtraBars.BarButtonItem();
            this.iManualTassements = new DevExpress.XtraBars.BarButtonItem();
            this.iManualC = new DevExpress.XtraBars.BarButtonItem();
            this.iManualAm = new DevExpress.XtraBars.BarButtonItem();
            this.iManualD2D = new DevExpress.XtraBars.BarButtonItem();
            this.iManualD3D = new DevExpress.XtraBars.BarButtonItem();
            this.iAideSiteSolnerex = new DevExpress.XtraBars.BarButtonItem();
            this.iAideSiteGarledor = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.menuImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.iFichierCopier = new DevExpress.XtraBars.BarButtonItem();
            this.iDoubleEcranEcran1 = new DevExpress.XtraBars.BarButtonItem();
            this.iDoubleEcranEcran2 = new DevExpress.XtraBars.BarButtonItem();
            this.iDoubleEcranOptions = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuAjouter = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuInserer = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuDeplacerGauche = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuDeplacerDroite = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuSupprimer = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuVerifications = new DevExpress.XtraBars.BarButtonItem();
            this.TabControlPhasePopupMenuResultats = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.buttonImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.splashScreenManager = new KreaSplashScreenManager(this, typeof(KRea.Gui.Forms.CalculationWaitForm), false, true);
            this.TabControlPhasePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.iAideDonnerSonAvis = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel1)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel2)).BeginInit();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer.Panel1)).BeginInit();
            this.rightSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer.Panel2)).BeginInit();
            this.rightSplitContainer.Panel2.SuspendLayout();
            this.rightSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer.Panel1)).BeginInit();
            this.actionSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer.Panel2)).BeginInit();
            this.actionSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDetailActionPanel)).BeginInit();
            this.ctlDetailActionPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iFichierSubMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDonneeSubMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAssistantSubMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAideSubMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPhasePopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // ctlPhaseTab
            // 
            this.ctlPhaseTab.BackColor = System.Drawing.SystemColors.Window;
            this.ctlPhaseTab.Location = new System.Drawing.Point(4, 22);
            this.ctlPhaseTab.Name = "ctlPhaseTab";
            this.ctlPhaseTab.Padding = new System.Windows.Forms.Padding(3);
            this.ctlPhaseTab.Size = new System.Drawing.Size(723, 525);
            this.ctlPhaseTab.TabIndex = 0;
            this.ctlPhaseTab.Text = "0: Phase Initiale_";
            //
            // ctlPhaseTab2
            // 
            this.ctlPhaseTab2.Location = new System.Drawing.Point(4, 22);
            this.ctlPhaseTab2.Name = "ctlPhaseTab2";
            this.ctlPhaseTab2.Padding = new System.Windows.Forms.Padding(3);
            this.ctlPhaseTab2.Size = new System.Drawing.Size(723, 525);
            this.ctlPhaseTab2.TabIndex = 1;
            this.ctlPhaseTab2.Text = "1: Phase1_";
            this.ctlPhaseTab2.UseVisualStyleBackColor = true;
            // 
            // mainSplitContainer
            // 
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.treePhasageControl1);
            this.mainSplitContainer.Panel1.MinSize = 76;
            this.mainSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            // 
            // mainSplitContainer.Panel2
            //
            this.mainSplitContainer.Panel2.Controls.Add(this.rightSplitContainer);
            this.mainSplitContainer.Panel2.MinSize = 560;
            this.mainSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.mainSplitContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mainSplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 58);
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Padding = new System.Windows.Forms.Padding(5);
            this.mainSplitContainer.Size = new System.Drawing.Size(1516, 577);
            this.mainSplitContainer.SplitterPosition = 295;
            this.mainSplitContainer.TabIndex = 0;
            this.mainSplitContainer.MinimumSize = new System.Drawing.Size(955, 468);
            // 
            // treePhasageControl1
            // 
            this.treePhasageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePhasageControl1.Location = new System.Drawing.Point(0, 0);
            this.treePhasageControl1.Name = "treePhasageControl1";
            this.treePhasageControl1.Size = new System.Drawing.Size(292, 563);
            this.treePhasageControl1.TabIndex = 0;
            this.treePhasageControl1.OnSelectedPhaseChanged += new System.EventHandler(this.TreePhasageControl1_OnSelectedPhaseChanged);
            // 
            // rightSplitContainer
            // 
            this.rightSplitContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rightSplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.rightSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightSplitContainer.Location = new System.Drawing.Point(3, 0);
            this.rightSplitContainer.Name = "rightSplitContainer";
            // 
            // rightSplitContainer.Panel1
            //
            this.rightSplitContainer.Panel1.Controls.Add(this.actionSplitContainer);
            this.rightSplitContainer.Panel1.MinSize = 560;
            this.rightSplitContainer.Panel1.Text = "Panel1";
            // 
            // rightSplitContainer.Panel2
            this.rightSplitContainer.Panel2.Controls.Add(this.modelAndResultsControl);
            this.rightSplitContainer.Panel2.Text = "Panel2";
            this.rightSplitContainer.Size = new System.Drawing.Size(1188, 563);
            this.rightSplitContainer.SplitterPosition = 640;
            this.rightSplitContainer.TabIndex = 0;
            // 
            // actionSplitContainer
            // 
            this.actionSplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.actionSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionSplitContainer.Horizontal = false;
            this.actionSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.actionSplitContainer.Name = "actionSplitContainer";
            //
            // actionSplitContainer.Panel1
            //
            this.actionSplitContainer.Panel1.Controls.Add(this.ctlDetailActionPanel);
            this.actionSplitContainer.Panel1.MinSize = 310;
            this.actionSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.actionSplitContainer.Panel1.Text = "Panel1";
            // 
            // actionSplitContainer.Panel2
            //
            this.actionSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.actionSplitContainer.Panel2.Text = "Panel2";
            this.actionSplitContainer.Size = new System.Drawing.Size(640, 559);
            this.actionSplitContainer.SplitterPosition = 326;
            this.actionSplitContainer.TabIndex = 25;
            this.actionSplitContainer.Text = "kReaSplitContainer1";

            // 
            // ctlDetailActionPanel
            // 
            this.ctlDetailActionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlDetailActionPanel.Controls.Add(this.tableLayoutPanel1);
            this.ctlDetailActionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDetailActionPanel.Location = new System.Drawing.Point(0, 0);
            this.ctlDetailActionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ctlDetailActionPanel.Name = "ctlDetailActionPanel";
            this.ctlDetailActionPanel.Size = new System.Drawing.Size(640, 323);
            this.ctlDetailActionPanel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 274F));
            this.tableLayoutPanel1.Controls.Add(this.phasePanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.actionCreationMenu, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(640, 323);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // phasePanel1
            // 
            this.phasePanel1.DisableActionPanel = null;
            this.phasePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phasePanel1.Location = new System.Drawing.Point(369, 3);
            this.phasePanel1.Name = "phasePanel1";
            this.phasePanel1.Size = new System.Drawing.Size(268, 317);
            this.phasePanel1.TabIndex = 1;
            // 
            // actionCreationMenu
            // 
            this.actionCreationMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionCreationMenu.Location = new System.Drawing.Point(3, 3);
            this.actionCreationMenu.Name = "actionCreationMenu";
            this.actionCreationMenu.Size = new System.Drawing.Size(360, 317);
            this.actionCreationMenu.TabIndex = 2;
            this.actionCreationMenu.OnActionAddedEvent += new System.EventHandler<KRea.Gui.Forms.MainFormControls.ActionCreationMenu.AddedActionEventArgs>(this.ActionCreationMenu_OnActionAddedEvent);
            // 
            // modelAndResultsControl
            // 
         
            this.modelAndResultsControl.DrawingAreaDisplayState = KRea.Gui.Forms.MainFormControls.EnumDrawingAreaDisplayState.ExpandedDrawingArea;
            this.modelAndResultsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modelAndResultsControl.Location = new System.Drawing.Point(0, 0);
            this.modelAndResultsControl.Name = "modelAndResultsControl";
            this.modelAndResultsControl.Size = new System.Drawing.Size(528, 559);
            this.modelAndResultsControl.TabIndex = 0;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.mainMenu});
            this.barManager.Controller = this.barAndDockingController1;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.menuImageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.iFichier,
                this.iAssistants,
                this.iAide,
                this.iDonnees,
                this.iFichierNouveau,
                this.iFichierOuvrir,
                this.iFichierEnregistrer,
                this.iFichierEnregistrerSous,
                this.iFichierImprimer,
                this.iFichierCopier,
                this.iFichierProgramOptions,
                this.iFichierQuitter,
                this.iDonneesTitreOptions,
                this.iDonneesDefinitionCouchesSol,
                this.iDonneesDefinitionEcran,
                this.iAssistantsKeriselAbsi,
                this.iAssistantsCoulomb,
                this.iAssistantsRankine,
                this.iAssistantsCoefReaction,
                this.iDoubleEcranEcran1,
                this.iDoubleEcranEcran2,
                this.iDoubleEcranOptions,
                this.iCalculsCalculer,
                this.iCalculsResultats,
                this.iCalculsVerifEurocode,
                this.iAideAPropos,
                this.iAideSiteSolnerex,
                this.iAideSiteGarledor,
                this.iEnregistrer,
                this.TabControlPhasePopupMenuAjouter,
                this.TabControlPhasePopupMenuInserer,
                this.TabControlPhasePopupMenuDeplacerGauche,
                this.TabControlPhasePopupMenuDeplacerDroite,
                this.TabControlPhasePopupMenuSupprimer,
                this.iAideHistoriqueMAJ,
                this.TabControlPhasePopupMenuVerifications,
                this.TabControlPhasePopupMenuResultats,
                this.barButtonItem1,
                this.skinBarSubItem1,
                this.iManualD2D,
                this.iManualD3D,
                this.iManualB,
                this.iManualA,
                this.iManualC,
                this.iManualC2D,
                this.iManualTassements,
                this.iManualAm,
                this.iMenuExamples,
                this.iAssistantCombinaison,
                this.iExportResultats,
                this.iPrintButton,
                this.modeScriptButton,
                this.exportScageButton,
                this.iDonneesDefinitionStructure,
                this.barButtonItem2,
                this.iAssistantTassement,
                this.iAideDonnerSonAvis
            });
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 73;
            this.barManager.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(BarManager_ItemPress);
            // 
            // mainMenu
            // 
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iFichier, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iDonnees, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iAssistants, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iAssistantCombinaison, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iEnregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iCalculsCalculer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iCalculsResultats, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iCalculsVerifEurocode, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(this.iAssistantTassement),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(this.exportScageButton),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExportResultats, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(this.modeScriptButton),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iAide, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // iFichier
            // 
            this.iFichier.ActAsDropDown = true;
            this.iFichier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iFichier.Caption = "Fichier_";
            this.iFichier.DropDownControl = this.iFichierSubMenu;
            this.iFichier.Id = 5;
            this.iFichier.ImageOptions.ImageIndex = 0;
            this.iFichier.Name = "iFichier";
            this.iFichier.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iFichierSubMenu
            // 
            this.iFichierSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierNouveau),
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierOuvrir),
                new DevExpress.XtraBars.LinkPersistInfo(this.iMenuExamples),
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierEnregistrer, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierEnregistrerSous),
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierImprimer, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.iFichierProgramOptions, true),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iFichierQuitter, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.iFichierSubMenu.Manager = this.barManager;
            this.iFichierSubMenu.Name = "iFichierSubMenu";
            // 
            // iFichierNouveau
            // 
            this.iFichierNouveau.Caption = "Nouveau_";
            this.iFichierNouveau.Id = 14;
            this.iFichierNouveau.ImageOptions.ImageIndex = 33;
            this.iFichierNouveau.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.iFichierNouveau.Name = "iFichierNouveau";
            this.iFichierNouveau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierNouveau_ItemClick);
            // 
            // iFichierOuvrir
            // 
            this.iFichierOuvrir.Caption = "Ouvrir_";
            this.iFichierOuvrir.Id = 15;
            this.iFichierOuvrir.ImageOptions.ImageIndex = 34;
            this.iFichierOuvrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iFichierOuvrir.Name = "iFichierOuvrir";
            this.iFichierOuvrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierOuvrir_ItemClick);
            // 
            // iMenuExamples
            // 
            this.iMenuExamples.Caption = "Ouvrir fichier exemple";
            this.iMenuExamples.Id = 57;
            this.iMenuExamples.ImageOptions.ImageIndex = 34;
            this.iMenuExamples.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iMenuExamples.Name = "iMenuExamples";
            this.iMenuExamples.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IMenuExamples_ItemClick);
            // 
            // iFichierEnregistrer
            // 
            this.iFichierEnregistrer.Caption = "Enregistrer_";
            this.iFichierEnregistrer.Id = 16;
            this.iFichierEnregistrer.ImageOptions.ImageIndex = 30;
            this.iFichierEnregistrer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iFichierEnregistrer.Name = "iFichierEnregistrer";
            this.iFichierEnregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierEnregistrer_ItemClick);
            // 
            // iFichierEnregistrerSous
            // 
            this.iFichierEnregistrerSous.Caption = "Enregistrer sous ..._";
            this.iFichierEnregistrerSous.Id = 17;
            this.iFichierEnregistrerSous.ImageOptions.ImageIndex = 31;
            this.iFichierEnregistrerSous.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.iFichierEnregistrerSous.Name = "iFichierEnregistrerSous";
            this.iFichierEnregistrerSous.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierEnregistrerSous_ItemClick);
            // 
            // iFichierImprimer
            // 
            this.iFichierImprimer.Caption = "Imprimer_";
            this.iFichierImprimer.Id = 19;
            this.iFichierImprimer.ImageOptions.ImageIndex = 32;
            this.iFichierImprimer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iFichierImprimer.Name = "iFichierImprimer";
            this.iFichierImprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierImprimer_ItemClick);
            // 
            // iFichierProgramOptions
            // 
            this.iFichierProgramOptions.Caption = "Titre et Options_";
            this.iFichierProgramOptions.Id = 22;
            this.iFichierProgramOptions.ImageOptions.ImageIndex = 39;
            this.iFichierProgramOptions.Name = "iFichierProgramOptions";
            this.iFichierProgramOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierProgramOptions_ItemClick);
            // 
            // iFichierQuitter
            // 
            this.iFichierQuitter.Caption = "Quitter_";
            this.iFichierQuitter.Id = 21;
            this.iFichierQuitter.ImageOptions.ImageIndex = 35;
            this.iFichierQuitter.Name = "iFichierQuitter";
            this.iFichierQuitter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierQuitter_ItemClick);
            // 
            // iDonnees
            // 
            this.iDonnees.ActAsDropDown = true;
            this.iDonnees.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iDonnees.Caption = "Données_";
            this.iDonnees.DropDownControl = this.iDonneeSubMenu;
            this.iDonnees.Id = 13;
            this.iDonnees.ImageOptions.ImageIndex = 1;
            this.iDonnees.Name = "iDonnees";
            this.iDonnees.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iDonneesSubMenu
            // 
            this.iDonneeSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iDonneesTitreOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDonneesDefinitionCouchesSol),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDonneesDefinitionStructure),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDonneesDefinitionEcran)});
            this.iDonneeSubMenu.Manager = this.barManager;
            this.iDonneeSubMenu.Name = "iDonneeSubMenu";
            // 
            // iDonneesTitreOptions
            // 
            this.iDonneesTitreOptions.Caption = "Titre et Options_";
            this.iDonneesTitreOptions.Id = 22;
            this.iDonneesTitreOptions.ImageOptions.ImageIndex = 28;
            this.iDonneesTitreOptions.Name = "iDonneesTitreOptions";
            this.iDonneesTitreOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IDonneesTitreOptions_ItemClick);
            // 
            // iDonneesDefinitionCouchesSol
            // 
            this.iDonneesDefinitionCouchesSol.Caption = "Définition des couches de sol_";
            this.iDonneesDefinitionCouchesSol.Id = 23;
            this.iDonneesDefinitionCouchesSol.ImageOptions.ImageIndex = 26;
            this.iDonneesDefinitionCouchesSol.Name = "iDonneesDefinitionCouchesSol";
            this.iDonneesDefinitionCouchesSol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IDonneesDefinitionCouchesSol_ItemClick);
            // 
            // iDonneesDefinitionStructure
            // 
            this.iDonneesDefinitionStructure.Caption = "Définition de la structure_";
            this.iDonneesDefinitionStructure.Id = 65;
            this.iDonneesDefinitionStructure.ImageOptions.Image = global::KRea.Properties.Resources.MenuEcran1KRea;
            this.iDonneesDefinitionStructure.Name = "iDonneesDefinitionStructure";
            this.iDonneesDefinitionStructure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IDonneesDefinitionStructure_ItemClick);
            // 
            // iDonneesDefinitionEcran
            // 
            this.iDonneesDefinitionEcran.Caption = "Définition de l'écran_";
            this.iDonneesDefinitionEcran.Id = 24;
            this.iDonneesDefinitionEcran.ImageOptions.ImageIndex = 27;
            this.iDonneesDefinitionEcran.Name = "iDonneesDefinitionEcran";
            this.iDonneesDefinitionEcran.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IDonneesDefinitionEcran_ItemClick);
            // 
            // iAssistants
            // 
            this.iAssistants.ActAsDropDown = true;
            this.iAssistants.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iAssistants.Caption = "Assistants_";
            this.iAssistants.DropDownControl = this.iAssistantSubMenu;
            this.iAssistants.Id = 9;
            this.iAssistants.ImageOptions.ImageIndex = 2;
            this.iAssistants.Name = "iAssistants";
            this.iAssistants.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iAssistantSubMenu
            // 
            this.iAssistantSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAssistantsKeriselAbsi),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAssistantsCoulomb),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAssistantsRankine),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAssistantsCoefReaction)});
            this.iAssistantSubMenu.Manager = this.barManager;
            this.iAssistantSubMenu.Name = "iAssistantSubMenu";
            // 
            // iAssistantsKeriselAbsi
            // 
            this.iAssistantsKeriselAbsi.Caption = "Tables de poussée et de butée des terres de KERISEL et ABSI_";
            this.iAssistantsKeriselAbsi.Id = 25;
            this.iAssistantsKeriselAbsi.ImageOptions.ImageIndex = 18;
            this.iAssistantsKeriselAbsi.Name = "iAssistantsKeriselAbsi";
            this.iAssistantsKeriselAbsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantsKeriselAbsi_ItemClick);
            // 
            // iAssistantsCoulomb
            // 
            this.iAssistantsCoulomb.Caption = "Formule de poussée et butée de terres de COULOMB_";
            this.iAssistantsCoulomb.Id = 26;
            this.iAssistantsCoulomb.ImageOptions.ImageIndex = 17;
            this.iAssistantsCoulomb.Name = "iAssistantsCoulomb";
            this.iAssistantsCoulomb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantsCoulomb_ItemClick);
            // 
            // iAssistantsRankine
            // 
            this.iAssistantsRankine.Caption = "Formule de poussée et butée de terres de RANKINE_";
            this.iAssistantsRankine.Id = 27;
            this.iAssistantsRankine.ImageOptions.ImageIndex = 19;
            this.iAssistantsRankine.Name = "iAssistantsRankine";
            this.iAssistantsRankine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantsRankine_ItemClick);
            // 
            // iAssistantsCoefReaction
            // 
            this.iAssistantsCoefReaction.Caption = "Détermination des coefficients de réaction_";
            this.iAssistantsCoefReaction.Id = 28;
            this.iAssistantsCoefReaction.ImageOptions.ImageIndex = 16;
            this.iAssistantsCoefReaction.Name = "iAssistantsCoefReaction";
            this.iAssistantsCoefReaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantsCoefReaction_ItemClick);
            // 
            // iAssistantCombinaison
            // 
            this.iAssistantCombinaison.ActAsDropDown = true;
            this.iAssistantCombinaison.Caption = "Combinaisons_";
            this.iAssistantCombinaison.Id = 58;
            this.iAssistantCombinaison.ImageOptions.ImageIndex = 23;
            this.iAssistantCombinaison.Name = "iAssistantCombinaison";
            this.iAssistantCombinaison.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iAssistantCombinaison.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantCcombinaison_ItemClick);
            // 
            // iEnregistrer
            // 
            this.iEnregistrer.ActAsDropDown = true;
            this.iEnregistrer.Caption = "Enregistrer_";
            this.iEnregistrer.Id = 41;
            this.iEnregistrer.ImageOptions.ImageIndex = 37;
            this.iEnregistrer.Name = "iEnregistrer";
            this.iEnregistrer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iEnregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IEnregistrer_ItemClick);
            // 
            // iCalculsCalculer
            // 
            this.iCalculsCalculer.ActAsDropDown = true;
            this.iCalculsCalculer.Caption = "Calculer_";
            this.iCalculsCalculer.Id = 33;
            this.iCalculsCalculer.ImageOptions.ImageIndex = 20;
            this.iCalculsCalculer.Name = "iCalculsCalculer";
            this.iCalculsCalculer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iCalculsCalculer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ICalculsCalculer_ItemClick);
            // 
            // iCalculsResultats
            // 
            this.iCalculsResultats.ActAsDropDown = true;
            this.iCalculsResultats.Caption = "Résultats_";
            this.iCalculsResultats.Id = 36;
            this.iCalculsResultats.ImageOptions.ImageIndex = 21;
            this.iCalculsResultats.Name = "iCalculsResultats";
            this.iCalculsResultats.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iCalculsResultats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ICalculsResultats_ItemClick);
            // 
            // iCalculsVerifEurocode
            // 
            this.iCalculsVerifEurocode.ActAsDropDown = true;
            this.iCalculsVerifEurocode.Caption = "Vérification Eurocode 7_";
            this.iCalculsVerifEurocode.Id = 37;
            this.iCalculsVerifEurocode.ImageOptions.ImageIndex = 25;
            this.iCalculsVerifEurocode.Name = "iCalculsVerifEurocode";
            this.iCalculsVerifEurocode.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iCalculsVerifEurocode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ICalculsVerifEurocode_ItemClick);
            // 
            // iAssistantTassement
            // 
            this.iAssistantTassement.ActAsDropDown = true;
            this.iAssistantTassement.Caption = "Assistant tassement_";
            this.iAssistantTassement.Id = 68;
            this.iAssistantTassement.ImageOptions.ImageIndex = 25;
            this.iAssistantTassement.Name = "iAssistantTassement";
            this.iAssistantTassement.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iAssistantTassement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAssistantTassement_ItemClick);
            // 
            // iPrintButton
            // 
            this.iPrintButton.ActAsDropDown = true;
            this.iPrintButton.Caption = "Print _";
            this.iPrintButton.Id = 60;
            this.iPrintButton.ImageOptions.ImageIndex = 32;
            this.iPrintButton.Name = "iPrintButton";
            this.iPrintButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iPrintButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IPrintButton_ItemClick);
            // 
            // exportScageButton
            // 
            this.exportScageButton.ActAsDropDown = true;
            this.exportScageButton.Caption = "_Export Scage";
            this.exportScageButton.Id = 64;
            this.exportScageButton.ImageOptions.ImageIndex = 45;
            this.exportScageButton.Name = "exportScageButton";
            this.exportScageButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportScageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportScageButton_ItemClick);
            // 
            // iExportResultats
            // 
            this.iExportResultats.ActAsDropDown = true;
            this.iExportResultats.Caption = "Export _";
            this.iExportResultats.Id = 60;
            this.iExportResultats.ImageOptions.ImageIndex = 44;
            this.iExportResultats.Name = "iExportResultats";
            this.iExportResultats.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iExportResultats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IExportResultats_ItemClick);
            // 
            // modeScriptButton
            // 
            this.modeScriptButton.ActAsDropDown = true;
            this.modeScriptButton.Caption = "_Script";
            this.modeScriptButton.Id = 62;
            this.modeScriptButton.ImageOptions.ImageIndex = 47;
            this.modeScriptButton.Name = "modeScriptButton";
            this.modeScriptButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.modeScriptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ModeScriptButton_ItemClick);
            // 
            // iAide
            // 
            this.iAide.ActAsDropDown = true;
            this.iAide.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iAide.Caption = "Aide_";
            this.iAide.DropDownControl = this.iAideSubMenu;
            this.iAide.Id = 12;
            this.iAide.ImageOptions.ImageIndex = 6;
            this.iAide.Name = "iAide";
            this.iAide.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iAideSubMenu
            // 
            this.iAideSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAideAPropos),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAideHistoriqueMAJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAideDonnerSonAvis),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualA),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualB),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualC2D),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualC),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualTassements),
            new DevExpress.XtraBars.LinkPersistInfo(this.iManualAm),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iManualD2D, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iManualD3D, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAideSiteSolnerex, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAideSiteGarledor)});
            this.iAideSubMenu.Manager = this.barManager;
            this.iAideSubMenu.Name = "iAideSubMenu";
            // 
            // iAideAPropos
            // 
            this.iAideAPropos.Caption = "A propos de_";
            this.iAideAPropos.Id = 38;
            this.iAideAPropos.ImageOptions.ImageIndex = 14;
            this.iAideAPropos.Name = "iAideAPropos";
            this.iAideAPropos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAideAPropos_ItemClick);
            // 
            // iAideHistoriqueMAJ
            // 
            this.iAideHistoriqueMAJ.Caption = "Historique_";
            this.iAideHistoriqueMAJ.Id = 47;
            this.iAideHistoriqueMAJ.ImageOptions.ImageIndex = 14;
            this.iAideHistoriqueMAJ.Name = "iAideHistoriqueMAJ";
            this.iAideHistoriqueMAJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAideHistoriqueMAJ_ItemClick);
            // 
            // iAideDonnerSonAvis
            // 
            this.iAideDonnerSonAvis.Caption = "Donner son avis_";
            this.iAideDonnerSonAvis.Id = 71;
            this.iAideDonnerSonAvis.ImageOptions.ImageIndex = 14;
            this.iAideDonnerSonAvis.Name = "iAideDonnerSonAvis";
            this.iAideDonnerSonAvis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAideDonnerSonAvis_ItemClick);
            // 
            // iManualA
            // 
            this.iManualA.Caption = "Manuel d\'installation";
            this.iManualA.Id = 55;
            this.iManualA.ImageOptions.ImageIndex = 2;
            this.iManualA.Name = "iManualA";
            this.iManualA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualA_ItemClick);
            // 
            // iManualB
            // 
            this.iManualB.Caption = "Manuel utilisateur";
            this.iManualB.Id = 54;
            this.iManualB.ImageOptions.ImageIndex = 2;
            this.iManualB.Name = "iManualB";
            this.iManualB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualB_ItemClick);
            // 
            // iManualC2D
            // 
            this.iManualC2D.Caption = "Manuel technique 2D";
            this.iManualC2D.Id = 66;
            this.iManualC2D.ImageOptions.ImageIndex = 2;
            this.iManualC2D.Name = "iManualC2D";
            this.iManualC2D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualC2D_ItemClick);
            // 
            // iManualC
            // 
            this.iManualC.Caption = "Manuel technique 3D";
            this.iManualC.Id = 56;
            this.iManualC.ImageOptions.ImageIndex = 2;
            this.iManualC.Name = "iManualC";
            this.iManualC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualC3D_ItemClick);
            // 
             // iManualTassements
             // 
             this.iManualTassements.Caption = "Notice assistant tassements";
             this.iManualTassements.Id = 72;
             this.iManualTassements.ImageOptions.ImageIndex = 2;
             this.iManualTassements.Name = "iManualTassements";
             this.iManualTassements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualTassements_ItemClick);
             // 
             // iManualAm
             // 
            this.iManualAm.Caption = "Manuel utilisateur";
            this.iManualAm.Id = 61;
            this.iManualAm.Name = "iManualAm";
            this.iManualAm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualAm_ItemClick);
            // 
            // iManualD2D
            // 
            this.iManualD2D.Caption = "Manuel tutoriels 2D";
            this.iManualD2D.Id = 70;
            this.iManualD2D.ImageOptions.ImageIndex = 2;
            this.iManualD2D.Name = "iManualD2D";
            this.iManualD2D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualD2D_ItemClick);
            // 
            // iManualD3D
            // 
            this.iManualD3D.Caption = "Manuel tutoriels 3D";
            this.iManualD3D.Id = 54;
            this.iManualD3D.ImageOptions.ImageIndex = 2;
            this.iManualD3D.Name = "iManualD3D";
            this.iManualD3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IManualD3D_ItemClick);
            // 
            // iAideSiteSolnerex
            // 
            this.iAideSiteSolnerex.Caption = "Site internet de Solnerex_";
            this.iAideSiteSolnerex.Id = 39;
            this.iAideSiteSolnerex.ImageOptions.ImageIndex = 15;
            this.iAideSiteSolnerex.Name = "iAideSiteSolnerex";
            this.iAideSiteSolnerex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAideSiteSolnerex_ItemClick);
            // 
            // iAideSiteGarledor
            // 
            this.iAideSiteGarledor.Caption = "Site internet d\'Garledor Fenlevik_";
            this.iAideSiteGarledor.Id = 39;
            this.iAideSiteGarledor.ImageOptions.ImageIndex = 15;
            this.iAideSiteGarledor.Name = "iAideSiteGarledor";
            this.iAideSiteGarledor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IAideSiteGarledor_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.ItemsFont = new System.Drawing.Font("Arial", 8F);
            this.barAndDockingController1.LookAndFeel.SkinName = "PelviRenStyle";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1516, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 635);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1516, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 577);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1516, 58);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 577);
            // 
            // menuImageCollection
            // 
            this.menuImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("menuImageCollection.ImageStream")));
            this.menuImageCollection.RegisterAssemblies(new string[] {
                "KReaImages"});
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichierKRea, "MenuFichierKRea", "KReaImages.Images.Menu.MenuFichierKRea.png", 0);
            this.menuImageCollection.Images.SetKeyName(0, "MenuFichierKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuDonneesKRea, "MenuDonneesKRea", "KReaImages.Images.Menu.MenuDonneesKRea.png", 1);
            this.menuImageCollection.Images.SetKeyName(1, "MenuDonneesKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistantsKRea, "MenuAssistantsKRea", "KReaImages.Images.Menu.MenuAssistantsKRea.png", 2);
            this.menuImageCollection.Images.SetKeyName(2, "MenuAssistantsKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEcran1KRea, "MenuEcran1KRea", "KReaImages.Images.Menu.MenuEcran1KRea.png", 3);
            this.menuImageCollection.Images.SetKeyName(3, "MenuEcran1KRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEcran2KRea, "MenuEcran2KRea", "KReaImages.Images.Menu.MenuEcran2KRea.png", 4);
            this.menuImageCollection.Images.SetKeyName(4, "MenuEcran2KRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculsKRea, "MenuCalculsKRea", "KReaImages.Images.Menu.MenuCalculsKRea.png", 5);
            this.menuImageCollection.Images.SetKeyName(5, "MenuCalculsKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAideKRea, "MenuAideKRea", "KReaImages.Images.Menu.MenuAideKRea.png", 6);
            this.menuImageCollection.Images.SetKeyName(6, "MenuAideKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichierPelviRen, "MenuFichierPelviRen", "KReaImages.Images.Menu.MenuFichierPelviRen.png", 7);
            this.menuImageCollection.Images.SetKeyName(7, "MenuFichierPelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuDonneesPelviRen, "MenuDonneesPelviRen", "KReaImages.Images.Menu.MenuDonneesPelviRen.png", 8);
            this.menuImageCollection.Images.SetKeyName(8, "MenuDonneesPelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistantsPelviRen, "MenuAssistantsPelviRen", "KReaImages.Images.Menu.MenuAssistantsPelviRen.png", 9);
            this.menuImageCollection.Images.SetKeyName(9, "MenuAssistantsPelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEcran1PelviRen, "MenuEcran1PelviRen", "KReaImages.Images.Menu.MenuEcran1PelviRen.png", 10);
            this.menuImageCollection.Images.SetKeyName(10, "MenuEcran1PelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEcran2PelviRen, "MenuEcran2PelviRen", "KReaImages.Images.Menu.MenuEcran2PelviRen.png", 11);
            this.menuImageCollection.Images.SetKeyName(11, "MenuEcran2PelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculsPelviRen, "MenuCalculsPelviRen", "KReaImages.Images.Menu.MenuCalculsPelviRen.png", 12);
            this.menuImageCollection.Images.SetKeyName(12, "MenuCalculsPelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAidePelviRen, "MenuAidePelviRen", "KReaImages.Images.Menu.MenuAidePelviRen.png", 13);
            this.menuImageCollection.Images.SetKeyName(13, "MenuAidePelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAide_APropos, "MenuAide_APropos", "KReaImages.Images.Menu.MenuAide_APropos.png", 14);
            this.menuImageCollection.Images.SetKeyName(14, "MenuAide_APropos");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAide_SiteInternet, "MenuAide_SiteInternet", "KReaImages.Images.Menu.MenuAide_SiteInternet.png", 15);
            this.menuImageCollection.Images.SetKeyName(15, "MenuAide_SiteInternet");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistants_AssistantCoefReaction, "MenuAssistants_AssistantCoefReaction", "KReaImages.Images.Menu.MenuAssistants_AssistantCoefReaction.png", 16);
            this.menuImageCollection.Images.SetKeyName(16, "MenuAssistants_AssistantCoefReaction");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistants_AssistantCoulomb, "MenuAssistants_AssistantCoulomb", "KReaImages.Images.Menu.MenuAssistants_AssistantCoulomb.png", 17);
            this.menuImageCollection.Images.SetKeyName(17, "MenuAssistants_AssistantCoulomb");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistants_AssistantKeriselAbsi, "MenuAssistants_AssistantKeriselAbsi", "KReaImages.Images.Menu.MenuAssistants_AssistantKeriselAbsi.png", 18);
            this.menuImageCollection.Images.SetKeyName(18, "MenuAssistants_AssistantKeriselAbsi");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuAssistants_AssistantRankine, "MenuAssistants_AssistantRankine", "KReaImages.Images.Menu.MenuAssistants_AssistantRankine.png", 19);
            this.menuImageCollection.Images.SetKeyName(19, "MenuAssistants_AssistantRankine");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_Calculer, "MenuCalculs_Calculer", "KReaImages.Images.Menu.MenuCalculs_Calculer.png", 20);
            this.menuImageCollection.Images.SetKeyName(20, "MenuCalculs_Calculer");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_Resultats, "MenuCalculs_Resultats", "KReaImages.Images.Menu.MenuCalculs_Resultats.png", 21);
            this.menuImageCollection.Images.SetKeyName(21, "MenuCalculs_Resultats");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_ResultatsPreCalcules, "MenuCalculs_ResultatsPreCalcules", "KReaImages.Images.Menu.MenuCalculs_ResultatsPreCalcules.png", 22);
            this.menuImageCollection.Images.SetKeyName(22, "MenuCalculs_ResultatsPreCalcules");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_StopCalcul, "MenuCalculs_StopCalcul", "KReaImages.Images.Menu.MenuCalculs_StopCalcul.png", 23);
            this.menuImageCollection.Images.SetKeyName(23, "MenuCalculs_StopCalcul");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_Valider, "MenuCalculs_Valider", "KReaImages.Images.Menu.MenuCalculs_Valider.png", 24);
            this.menuImageCollection.Images.SetKeyName(24, "MenuCalculs_Valider");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuCalculs_VerificationsEurocode7, "MenuCalculs_VerificationsEurocode7", "KReaImages.Images.Menu.MenuCalculs_VerificationsEurocode7.png", 25);
            this.menuImageCollection.Images.SetKeyName(25, "MenuCalculs_VerificationsEurocode7");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuDonnees_DefinitionCouchesSol, "MenuDonnees_DefinitionCouchesSol", "KReaImages.Images.Menu.MenuDonnees_DefinitionCouchesSol.png", 26);
            this.menuImageCollection.Images.SetKeyName(26, "MenuDonnees_DefinitionCouchesSol");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuDonnees_DefinitionEcran, "MenuDonnees_DefinitionEcran", "KReaImages.Images.Menu.MenuDonnees_DefinitionEcran.png", 27);
            this.menuImageCollection.Images.SetKeyName(27, "MenuDonnees_DefinitionEcran");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuDonnees_TitreOptions, "MenuDonnees_TitreOptions", "KReaImages.Images.Menu.MenuDonnees_TitreOptions.png", 28);
            this.menuImageCollection.Images.SetKeyName(28, "MenuDonnees_TitreOptions");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Copier, "MenuFichier_Copier", "KReaImages.Images.Menu.MenuFichier_Copier.png", 29);
            this.menuImageCollection.Images.SetKeyName(29, "MenuFichier_Copier");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Enregistrer, "MenuFichier_Enregistrer", "KReaImages.Images.Menu.MenuFichier_Enregistrer.png", 30);
            this.menuImageCollection.Images.SetKeyName(30, "MenuFichier_Enregistrer");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_EnregistrerSous, "MenuFichier_EnregistrerSous", "KReaImages.Images.Menu.MenuFichier_EnregistrerSous.png", 31);
            this.menuImageCollection.Images.SetKeyName(31, "MenuFichier_EnregistrerSous");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Imprimer, "MenuFichier_Imprimer", "KReaImages.Images.Menu.MenuFichier_Imprimer.png", 32);
            this.menuImageCollection.Images.SetKeyName(32, "MenuFichier_Imprimer");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Nouveau, "MenuFichier_Nouveau", "KReaImages.Images.Menu.MenuFichier_Nouveau.png", 33);
            this.menuImageCollection.Images.SetKeyName(33, "MenuFichier_Nouveau");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Ouvrir, "MenuFichier_Ouvrir", "KReaImages.Images.Menu.MenuFichier_Ouvrir.png", 34);
            this.menuImageCollection.Images.SetKeyName(34, "MenuFichier_Ouvrir");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Quitter, "MenuFichier_Quitter", "KReaImages.Images.Menu.MenuFichier_Quitter.png", 35);
            this.menuImageCollection.Images.SetKeyName(35, "MenuFichier_Quitter");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_Tupdater, "MenuFichier_Tupdater", "KReaImages.Images.Menu.MenuFichier_Tupdater.png", 36);
            this.menuImageCollection.Images.SetKeyName(36, "MenuFichier_Tupdater");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEnregistrerKRea, "MenuEnregistrerKRea", "KReaImages.Images.Menu.MenuEnregistrerKRea.png", 37);
            this.menuImageCollection.Images.SetKeyName(37, "MenuEnregistrerKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuEnregistrerPelviRen, "MenuEnregistrerPelviRen", "KReaImages.Images.Menu.MenuEnregistrerPelviRen.png", 38);
            this.menuImageCollection.Images.SetKeyName(38, "MenuEnregistrerPelviRen");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.MenuFichier_OptionsProgramme, "MenuFichier_OptionsProgramme", "KReaImages.Images.Menu.MenuFichier_OptionsProgramme.png", 39);
            this.menuImageCollection.Images.SetKeyName(39, "MenuFichier_OptionsProgramme");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.PhaseAddt, "PhaseAddt", "KReaImages.Images.Menu.PhaseAddt.png", 40);
            this.menuImageCollection.Images.SetKeyName(40, "PhaseAddt");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.PhaseDelete, "PhaseDelete", "KReaImages.Images.Menu.PhaseDelete.png", 41);
            this.menuImageCollection.Images.SetKeyName(41, "PhaseDelete");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.PhaseMoveNext, "PhaseMoveNext", "KReaImages.Images.Menu.PhaseMoveNext.png", 42);
            this.menuImageCollection.Images.SetKeyName(42, "PhaseMoveNext");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.PhaseMovePrevious, "PhaseMovePrevious", "KReaImages.Images.Menu.PhaseMovePrevious.png", 43);
            this.menuImageCollection.Images.SetKeyName(43, "PhaseMovePrevious");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.Exports, "ExportsKRea", "KReaImages.Images.Menu.Exports.png", 44);
            this.menuImageCollection.Images.SetKeyName(44, "ExportsKRea");
            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.icon_scage_16, "ScageIcon", "KReaImages.Images.Menu.icon_scage_16.png", 45);
            this.menuImageCollection.Images.SetKeyName(45, "ScageIcon");

            this.menuImageCollection.InsertImage(global::KRea.Properties.Resources.Exports2, "ExportsPelviRen", "KReaImages.Images.Menu.Exports2.png", 46);
            this.menuImageCollection.Images.SetKeyName(46, "ExportsPelviRen");
            this.menuImageCollection.Images.SetKeyName(47, "MenuScriptKRea.png");
            this.menuImageCollection.Images.SetKeyName(48, "MenuCalculs_StopCalculPelviRen.png");
            this.menuImageCollection.Images.SetKeyName(49, "MenuDonnees_TitreOptionsPelviRen.png");
            this.menuImageCollection.Images.SetKeyName(50, "MenuCalculs_ResultatsPelviRen.png");
            this.menuImageCollection.Images.SetKeyName(51, "MenuCalculs_VerificationsEurocode7PelviRen.png");
            this.menuImageCollection.Images.SetKeyName(52, "MenuFichier_ImprimerPelviRen.png");
            this.menuImageCollection.Images.SetKeyName(53, "MenuFichier_OuvrirPelviRen.png");
            // 
            // iFichierCopier
            // 
            this.iFichierCopier.Caption = "Copier dans le presse-papier_";
            this.iFichierCopier.Id = 20;
            this.iFichierCopier.ImageOptions.ImageIndex = 29;
            this.iFichierCopier.Name = "iFichierCopier";
            this.iFichierCopier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IFichierCopier_ItemClick);
            // 
            // iDoubleEcranEcran1
            // 
            this.iDoubleEcranEcran1.Caption = "Ecran 1_";
            this.iDoubleEcranEcran1.Id = 29;
            this.iDoubleEcranEcran1.ImageOptions.ImageIndex = 19;
            this.iDoubleEcranEcran1.Name = "iDoubleEcranEcran1";
            // 
            // iDoubleEcranEcran2
            // 
            this.iDoubleEcranEcran2.Caption = "Ecran 2_";
            this.iDoubleEcranEcran2.Id = 30;
            this.iDoubleEcranEcran2.ImageOptions.ImageIndex = 20;
            this.iDoubleEcranEcran2.Name = "iDoubleEcranEcran2";
            // 
            // iDoubleEcranOptions
            // 
            this.iDoubleEcranOptions.Caption = "Options_";
            this.iDoubleEcranOptions.Id = 31;
            this.iDoubleEcranOptions.ImageOptions.ImageIndex = 21;
            this.iDoubleEcranOptions.Name = "iDoubleEcranOptions";
            // 
            // TabControlPhasePopupMenuAjouter
            // 
            this.TabControlPhasePopupMenuAjouter.Caption = "Ajouter_";
            this.TabControlPhasePopupMenuAjouter.Id = 42;
            this.TabControlPhasePopupMenuAjouter.ImageOptions.ImageIndex = 40;
            this.TabControlPhasePopupMenuAjouter.Name = "TabControlPhasePopupMenuAjouter";
            this.TabControlPhasePopupMenuAjouter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuAjouter_ItemClick);
            // 
            // TabControlPhasePopupMenuInserer
            // 
            this.TabControlPhasePopupMenuInserer.Caption = "Insérer_";
            this.TabControlPhasePopupMenuInserer.Id = 43;
            this.TabControlPhasePopupMenuInserer.ImageOptions.ImageIndex = 40;
            this.TabControlPhasePopupMenuInserer.Name = "TabControlPhasePopupMenuInserer";
            this.TabControlPhasePopupMenuInserer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuInserer_ItemClick);
            // 
            // TabControlPhasePopupMenuDeplacerGauche
            // 
            this.TabControlPhasePopupMenuDeplacerGauche.Caption = "Déplacer vers la gauche_";
            this.TabControlPhasePopupMenuDeplacerGauche.Id = 44;
            this.TabControlPhasePopupMenuDeplacerGauche.ImageOptions.ImageIndex = 43;
            this.TabControlPhasePopupMenuDeplacerGauche.Name = "TabControlPhasePopupMenuDeplacerGauche";
            this.TabControlPhasePopupMenuDeplacerGauche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuDeplacerGauche_ItemClick);
            // 
            // TabControlPhasePopupMenuDeplacerDroite
            // 
            this.TabControlPhasePopupMenuDeplacerDroite.Caption = "Déplacer vers la droite_";
            this.TabControlPhasePopupMenuDeplacerDroite.Id = 45;
            this.TabControlPhasePopupMenuDeplacerDroite.ImageOptions.ImageIndex = 42;
            this.TabControlPhasePopupMenuDeplacerDroite.Name = "TabControlPhasePopupMenuDeplacerDroite";
            this.TabControlPhasePopupMenuDeplacerDroite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuDeplacerDroite_ItemClick);
            // 
            // TabControlPhasePopupMenuSupprimer
            // 
            this.TabControlPhasePopupMenuSupprimer.Caption = "Supprimer_";
            this.TabControlPhasePopupMenuSupprimer.Id = 46;
            this.TabControlPhasePopupMenuSupprimer.ImageOptions.ImageIndex = 41;
            this.TabControlPhasePopupMenuSupprimer.Name = "TabControlPhasePopupMenuSupprimer";
            this.TabControlPhasePopupMenuSupprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuSupprimer_ItemClick);
            // 
            // TabControlPhasePopupMenuVerifications
            // 
            this.TabControlPhasePopupMenuVerifications.Caption = "Verifications_";
            this.TabControlPhasePopupMenuVerifications.Enabled = false;
            this.TabControlPhasePopupMenuVerifications.Id = 47;
            this.TabControlPhasePopupMenuVerifications.ImageOptions.ImageIndex = 25;
            this.TabControlPhasePopupMenuVerifications.Name = "TabControlPhasePopupMenuVerifications";
            this.TabControlPhasePopupMenuVerifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuVerifications_ItemClick);
            // 
            // TabControlPhasePopupMenuResultats
            // 
            this.TabControlPhasePopupMenuResultats.Caption = "Resultats_";
            this.TabControlPhasePopupMenuResultats.Enabled = false;
            this.TabControlPhasePopupMenuResultats.Id = 48;
            this.TabControlPhasePopupMenuResultats.ImageOptions.ImageIndex = 21;
            this.TabControlPhasePopupMenuResultats.Name = "TabControlPhasePopupMenuResultats";
            this.TabControlPhasePopupMenuResultats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TabControlPhasePopupMenuResultats_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 51;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "skinBarSubItem1";
            this.skinBarSubItem1.Id = 52;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 67;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // buttonImageCollection
            // 
            this.buttonImageCollection.Add("MainForm_AjoutActionKRea", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_AjoutActionKRea"))));
            this.buttonImageCollection.Add("MainForm_SuppressionActionKRea", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_SuppressionActionKRea"))));
            this.buttonImageCollection.Add("MainForm_AjoutActionPelviRen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_AjoutActionPelviRen"))));
            this.buttonImageCollection.Add("MainForm_SuppressionActionPelviRen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_SuppressionActionPelviRen"))));
            this.buttonImageCollection.Add("MainForm_MoveAction", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_MoveAction"))));
            // 
            // TabControlPhasePopupMenu
            // 
            this.TabControlPhasePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuAjouter),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuInserer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuDeplacerGauche),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuDeplacerDroite),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuSupprimer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuResultats),
            new DevExpress.XtraBars.LinkPersistInfo(this.TabControlPhasePopupMenuVerifications)});
            this.TabControlPhasePopupMenu.Manager = this.barManager;
            this.TabControlPhasePopupMenu.Name = "TabControlPhasePopupMenu";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 0);
            this.barDockControl6.Manager = null;
            this.barDockControl6.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = null;
            this.barDockControl7.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(0, 0);
            this.barDockControl8.Manager = null;
            this.barDockControl8.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = null;
            this.barDockControl9.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 0);
            this.barDockControl10.Manager = null;
            this.barDockControl10.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 0);
            this.barDockControl11.Manager = null;
            this.barDockControl11.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(0, 0);
            this.barDockControl12.Manager = null;
            this.barDockControl12.Size = new System.Drawing.Size(0, 0);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            //
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
           this.ClientSize = new System.Drawing.Size(1516, 635);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1000, 669);
            this.Name = "MainForm";
            this.Text = "K-Rea_";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel1)).EndInit();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel2)).EndInit();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer.Panel1)).EndInit();
            this.rightSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer.Panel2)).EndInit();
            this.rightSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).EndInit();
            this.rightSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer.Panel1)).EndInit();
            this.actionSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionSplitContainer)).EndInit();
            this.actionSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlDetailActionPanel)).EndInit();
            this.ctlDetailActionPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iFichierSubMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDonneeSubMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAssistantSubMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAideSubMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPhasePopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
