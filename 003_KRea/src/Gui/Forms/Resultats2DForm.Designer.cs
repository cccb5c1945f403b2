using DevExpress.XtraGrid.Columns;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.ResultFormControls;

namespace KRea.Gui.Forms
{
    partial class Resultats2DForm
    {
        private GridColumn ctlColMMissMel;
        private GridColumn ctlColVMissMel;
        private GridColumn ctlColNMissMel;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resultats2DForm));
            this.resultatsTabs = new KReaTabControl();
            this.ctlDonneesTab = new DevExpress.XtraTab.XtraTabPage();
            this.donneesPanel = new KReaPanel();
            this.generalDataTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ctlDonneesListControl = new KReaGridControl();
            this.ctlDonneesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlSyntheseTab = new DevExpress.XtraTab.XtraTabPage();
            this.synthesePanel = new KReaPanel();
            this.synthesisTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.synthesisResult = new SynthesisResultPanel();
            this.ctlEnveloppeTab = new DevExpress.XtraTab.XtraTabPage();
            this.enveloppePanel = new KReaPanel();
            this.enveloppeTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.envContentPanel = new KReaPanel();
            this.envGraphiquesPanel = new KReaPanel();
            this.graphicEnveloppePanel1 = new KRea.Gui.Forms.ResultFormControls.GraphicEnveloppePanel();
            this.envTableauxPanel = new KReaPanel();
            this.ctlEnvTableauListControl = new KReaGridControl();
            this.ctlEnvTableauList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColEnvNiveau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvDeplacementMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvDeplacementMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvMomentMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvMomentMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvMdMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvMdMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvTranchantMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvTranchantMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvVdMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnvVdMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlPhaseTab = new DevExpress.XtraTab.XtraTabPage();
            this.phasePanel = new KReaPanel();
            this.phaseTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gbxEffortsAncrages = new KReaGroupBox();
            this.cmbEffortsAncrages = new KReaComboBox();
            this.phaseContentPanel = new KReaPanel();
            this.tableauxPanel = new KReaPanel();
            this.ctlTableauxListControl = new KReaGridControl();
            this.ctlTableauxList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNiveau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColRotation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColDeplacement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColMk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColMd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColVk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColVd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEtatG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEtatD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPhkG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPhkD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColUkG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColUkD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSigmaVkG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSigmaVkD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPakG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPakD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPbkG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPbkD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPvk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPvd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColVnk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColVnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP0g = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP0d = new DevExpress.XtraGrid.Columns.GridColumn();
            this.graphiquesPanel = new KReaPanel();
            this.graphicResultsPanel = new KRea.Gui.Forms.ResultFormControls.GraphicResultsPanel();
            this.gbxBoutons = new KReaGroupBox();
            this.btnQuitter = new KReaButton();
            this.btnImprimer = new KReaButton();
            this.resultatFormMenu = new KRea.Gui.Forms.ResultFormControls.ResultatFormMenu();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.resultatPanel = new KReaPanel();
            optionAffichagePanel = new KReaPanel();
            this.ctlColMMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColVMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.resultatsTabs)).BeginInit();
            this.resultatsTabs.SuspendLayout();
            this.ctlDonneesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.donneesPanel)).BeginInit();
            this.donneesPanel.SuspendLayout();
            this.generalDataTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDonneesListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDonneesList)).BeginInit();
            this.ctlSyntheseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.synthesePanel)).BeginInit();
            this.synthesePanel.SuspendLayout();
            this.synthesisTableLayout.SuspendLayout();
            this.ctlEnveloppeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enveloppePanel)).BeginInit();
            this.enveloppePanel.SuspendLayout();
            this.enveloppeTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.envContentPanel)).BeginInit();
            this.envContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.envGraphiquesPanel)).BeginInit();
            this.envGraphiquesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.envTableauxPanel)).BeginInit();
            this.envTableauxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEnvTableauListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEnvTableauList)).BeginInit();
            this.ctlPhaseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phasePanel)).BeginInit();
            this.phasePanel.SuspendLayout();
            this.phaseTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEffortsAncrages)).BeginInit();
            this.gbxEffortsAncrages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEffortsAncrages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phaseContentPanel)).BeginInit();
            this.phaseContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableauxPanel)).BeginInit();
            this.tableauxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableauxListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableauxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphiquesPanel)).BeginInit();
            this.graphiquesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBoutons)).BeginInit();
            this.gbxBoutons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultatPanel)).BeginInit();
            this.resultatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(optionAffichagePanel)).BeginInit();
            optionAffichagePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // resultatsTabs
            // 
            this.resultatsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultatsTabs.Location = new System.Drawing.Point(0, 0);
            this.resultatsTabs.Margin = new System.Windows.Forms.Padding(4);
            this.resultatsTabs.Name = "resultatsTabs";
            this.resultatsTabs.SelectedTabPage = this.ctlDonneesTab;
            this.resultatsTabs.Size = new System.Drawing.Size(1332, 895);
            this.resultatsTabs.TabIndex = 1;
            this.resultatsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctlDonneesTab,
            this.ctlSyntheseTab,
            this.ctlEnveloppeTab,
            this.ctlPhaseTab});
            this.resultatsTabs.TabStop = false;
            this.resultatsTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ResultatsTabs_SelectedPageChanged);
            // 
            // ctlDonneesTab
            // 
            this.ctlDonneesTab.Controls.Add(this.donneesPanel);
            this.ctlDonneesTab.Margin = new System.Windows.Forms.Padding(4);
            this.ctlDonneesTab.Name = "ctlDonneesTab";
            this.ctlDonneesTab.Padding = new System.Windows.Forms.Padding(4);
            this.ctlDonneesTab.Size = new System.Drawing.Size(1330, 869);
            this.ctlDonneesTab.Text = "Donnees_";
            // 
            // donneesPanel
            // 
            this.donneesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.donneesPanel.Controls.Add(this.generalDataTableLayout);
            this.donneesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.donneesPanel.Location = new System.Drawing.Point(4, 4);
            this.donneesPanel.Margin = new System.Windows.Forms.Padding(4);
            this.donneesPanel.Name = "donneesPanel";
            this.donneesPanel.Size = new System.Drawing.Size(1322, 861);
            this.donneesPanel.TabIndex = 2;
            // 
            // generalDataTableLayout
            // 
            this.generalDataTableLayout.ColumnCount = 1;
            this.generalDataTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalDataTableLayout.Controls.Add(this.ctlDonneesListControl, 0, 1);
            this.generalDataTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalDataTableLayout.Location = new System.Drawing.Point(0, 0);
            this.generalDataTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.generalDataTableLayout.Name = "generalDataTableLayout";
            this.generalDataTableLayout.RowCount = 2;
            this.generalDataTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.generalDataTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalDataTableLayout.Size = new System.Drawing.Size(1322, 861);
            this.generalDataTableLayout.TabIndex = 2;
            // 
            // ctlDonneesListControl
            // 
            this.ctlDonneesListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDonneesListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ctlDonneesListControl.IsLocalized = true;
            this.ctlDonneesListControl.IsPopupMenuActivated = true;
            this.ctlDonneesListControl.Location = new System.Drawing.Point(4, 104);
            this.ctlDonneesListControl.MainView = this.ctlDonneesList;
            this.ctlDonneesListControl.Margin = new System.Windows.Forms.Padding(4);
            this.ctlDonneesListControl.Name = "ctlDonneesListControl";
            this.ctlDonneesListControl.Size = new System.Drawing.Size(1314, 753);
            this.ctlDonneesListControl.TabIndex = 1;
            this.ctlDonneesListControl.TabStop = false;
            this.ctlDonneesListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlDonneesList});
            // 
            // ctlDonneesList
            // 
            this.ctlDonneesList.DetailHeight = 431;
            this.ctlDonneesList.GridControl = this.ctlDonneesListControl;
            this.ctlDonneesList.Name = "ctlDonneesList";
            this.ctlDonneesList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlDonneesList.OptionsSelection.MultiSelect = true;
            this.ctlDonneesList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlDonneesList.OptionsPrint.PrintHeader = false;
            this.ctlDonneesList.OptionsView.ShowColumnHeaders = false;
            this.ctlDonneesList.OptionsView.ShowGroupPanel = false;
            this.ctlDonneesList.OptionsView.ShowIndicator = false;
            this.ctlDonneesList.RowHeight = 15;
            // 
            // ctlSyntheseTab
            // 
            this.ctlSyntheseTab.Controls.Add(this.synthesePanel);
            this.ctlSyntheseTab.Margin = new System.Windows.Forms.Padding(4);
            this.ctlSyntheseTab.Name = "ctlSyntheseTab";
            this.ctlSyntheseTab.Padding = new System.Windows.Forms.Padding(4);
            this.ctlSyntheseTab.Size = new System.Drawing.Size(1330, 870);
            this.ctlSyntheseTab.Text = "Synthese des resultats_";
            // 
            // synthesePanel
            // 
            this.synthesePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.synthesePanel.Controls.Add(this.synthesisTableLayout);
            this.synthesePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synthesePanel.Location = new System.Drawing.Point(4, 4);
            this.synthesePanel.Margin = new System.Windows.Forms.Padding(4);
            this.synthesePanel.Name = "synthesePanel";
            this.synthesePanel.Size = new System.Drawing.Size(1322, 862);
            this.synthesePanel.TabIndex = 3;
            // 
            // synthesisTableLayout
            // 
            this.synthesisTableLayout.ColumnCount = 1;
            this.synthesisTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.synthesisTableLayout.Controls.Add(this.synthesisResult, 0, 1);
            this.synthesisTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synthesisTableLayout.Location = new System.Drawing.Point(0, 0);
            this.synthesisTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.synthesisTableLayout.Name = "synthesisTableLayout";
            this.synthesisTableLayout.RowCount = 2;
            this.synthesisTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.synthesisTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.synthesisTableLayout.Size = new System.Drawing.Size(1322, 862);
            this.synthesisTableLayout.TabIndex = 1;
            // 
            // synthesisResult
            // 
            this.synthesisResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synthesisResult.Location = new System.Drawing.Point(3, 102);
            this.synthesisResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.synthesisResult.Name = "synthesisResult";
            this.synthesisResult.Size = new System.Drawing.Size(1316, 758);
            this.synthesisResult.TabIndex = 0;
            // 
            // ctlEnveloppeTab
            // 
            this.ctlEnveloppeTab.Controls.Add(this.enveloppePanel);
            this.ctlEnveloppeTab.Margin = new System.Windows.Forms.Padding(4);
            this.ctlEnveloppeTab.Name = "ctlEnveloppeTab";
            this.ctlEnveloppeTab.Padding = new System.Windows.Forms.Padding(4);
            this.ctlEnveloppeTab.Size = new System.Drawing.Size(1330, 870);
            this.ctlEnveloppeTab.Text = "Enveloppe phases 1 à 2_";
            // 
            // enveloppePanel
            // 
            this.enveloppePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.enveloppePanel.Controls.Add(this.enveloppeTableLayout);
            this.enveloppePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enveloppePanel.Location = new System.Drawing.Point(4, 4);
            this.enveloppePanel.Margin = new System.Windows.Forms.Padding(4);
            this.enveloppePanel.Name = "enveloppePanel";
            this.enveloppePanel.Size = new System.Drawing.Size(1322, 862);
            this.enveloppePanel.TabIndex = 9;
            // 
            // enveloppeTableLayout
            // 
            this.enveloppeTableLayout.ColumnCount = 1;
            this.enveloppeTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.enveloppeTableLayout.Controls.Add(this.envContentPanel, 0, 1);
            this.enveloppeTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enveloppeTableLayout.Location = new System.Drawing.Point(0, 0);
            this.enveloppeTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.enveloppeTableLayout.Name = "enveloppeTableLayout";
            this.enveloppeTableLayout.RowCount = 2;
            this.enveloppeTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.enveloppeTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.enveloppeTableLayout.Size = new System.Drawing.Size(1322, 862);
            this.enveloppeTableLayout.TabIndex = 10;
            // 
            // envContentPanel
            // 
            this.envContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.envContentPanel.Controls.Add(this.envGraphiquesPanel);
            this.envContentPanel.Controls.Add(this.envTableauxPanel);
            this.envContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envContentPanel.Location = new System.Drawing.Point(0, 100);
            this.envContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.envContentPanel.Name = "envContentPanel";
            this.envContentPanel.Size = new System.Drawing.Size(1322, 762);
            this.envContentPanel.TabIndex = 9;
            // 
            // envGraphiquesPanel
            // 
            this.envGraphiquesPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.envGraphiquesPanel.Appearance.Options.UseBackColor = true;
            this.envGraphiquesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.envGraphiquesPanel.Controls.Add(this.graphicEnveloppePanel1);
            this.envGraphiquesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envGraphiquesPanel.Location = new System.Drawing.Point(0, 0);
            this.envGraphiquesPanel.Margin = new System.Windows.Forms.Padding(4);
            this.envGraphiquesPanel.Name = "envGraphiquesPanel";
            this.envGraphiquesPanel.Size = new System.Drawing.Size(1322, 762);
            this.envGraphiquesPanel.TabIndex = 6;
            // 
            // graphicEnveloppePanel1
            // 
            this.graphicEnveloppePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicEnveloppePanel1.Location = new System.Drawing.Point(0, 0);
            this.graphicEnveloppePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.graphicEnveloppePanel1.Name = "graphicEnveloppePanel1";
            this.graphicEnveloppePanel1.Size = new System.Drawing.Size(1322, 762);
            this.graphicEnveloppePanel1.TabIndex = 0;
            // 
            // envTableauxPanel
            // 
            this.envTableauxPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.envTableauxPanel.Appearance.Options.UseBackColor = true;
            this.envTableauxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.envTableauxPanel.Controls.Add(this.ctlEnvTableauListControl);
            this.envTableauxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envTableauxPanel.Location = new System.Drawing.Point(0, 0);
            this.envTableauxPanel.Margin = new System.Windows.Forms.Padding(4);
            this.envTableauxPanel.Name = "envTableauxPanel";
            this.envTableauxPanel.Size = new System.Drawing.Size(1322, 762);
            this.envTableauxPanel.TabIndex = 8;
            // 
            // ctlEnvTableauListControl
            // 
            this.ctlEnvTableauListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEnvTableauListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ctlEnvTableauListControl.IsLocalized = true;
            this.ctlEnvTableauListControl.IsPopupMenuActivated = true;
            this.ctlEnvTableauListControl.Location = new System.Drawing.Point(0, 0);
            this.ctlEnvTableauListControl.MainView = this.ctlEnvTableauList;
            this.ctlEnvTableauListControl.Margin = new System.Windows.Forms.Padding(4);
            this.ctlEnvTableauListControl.Name = "ctlEnvTableauListControl";
            this.ctlEnvTableauListControl.Size = new System.Drawing.Size(1322, 762);
            this.ctlEnvTableauListControl.TabIndex = 3;
            this.ctlEnvTableauListControl.TabStop = false;
            this.ctlEnvTableauListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlEnvTableauList});
            // 
            // ctlEnvTableauList
            // 
            this.ctlEnvTableauList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlEnvTableauList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlEnvTableauList.Appearance.Row.Options.UseTextOptions = true;
            this.ctlEnvTableauList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlEnvTableauList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColEnvNiveau,
            this.ctlColEnvDeplacementMin,
            this.ctlColEnvDeplacementMax,
            this.ctlColEnvMomentMin,
            this.ctlColEnvMomentMax,
            this.ctlColEnvMdMin,
            this.ctlColEnvMdMax,
            this.ctlColEnvTranchantMin,
            this.ctlColEnvTranchantMax,
            this.ctlColEnvVdMin,
            this.ctlColEnvVdMax});
            this.ctlEnvTableauList.DetailHeight = 431;
            this.ctlEnvTableauList.GridControl = this.ctlEnvTableauListControl;
            this.ctlEnvTableauList.Name = "ctlEnvTableauList";
            this.ctlEnvTableauList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlEnvTableauList.OptionsSelection.MultiSelect = true;
            this.ctlEnvTableauList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlEnvTableauList.OptionsView.ShowGroupPanel = false;
            this.ctlEnvTableauList.OptionsView.ShowIndicator = false;
            // 
            // ctlColEnvNiveau
            // 
            this.ctlColEnvNiveau.Caption = "NIVEAU_";
            this.ctlColEnvNiveau.FieldName = "Niveau";
            this.ctlColEnvNiveau.MinWidth = 23;
            this.ctlColEnvNiveau.Name = "ctlColEnvNiveau";
            this.ctlColEnvNiveau.Visible = true;
            this.ctlColEnvNiveau.VisibleIndex = 0;
            this.ctlColEnvNiveau.Width = 87;
            // 
            // ctlColEnvDeplacementMin
            // 
            this.ctlColEnvDeplacementMin.Caption = "deplac. min_";
            this.ctlColEnvDeplacementMin.FieldName = "ValeurCaracteristiqueDeplacementMin";
            this.ctlColEnvDeplacementMin.MinWidth = 23;
            this.ctlColEnvDeplacementMin.Name = "ctlColEnvDeplacementMin";
            this.ctlColEnvDeplacementMin.Visible = true;
            this.ctlColEnvDeplacementMin.VisibleIndex = 1;
            this.ctlColEnvDeplacementMin.Width = 87;
            // 
            // ctlColEnvDeplacementMax
            // 
            this.ctlColEnvDeplacementMax.Caption = "deplac. max_";
            this.ctlColEnvDeplacementMax.FieldName = "ValeurCaracteristiqueDeplacementMax";
            this.ctlColEnvDeplacementMax.MinWidth = 23;
            this.ctlColEnvDeplacementMax.Name = "ctlColEnvDeplacementMax";
            this.ctlColEnvDeplacementMax.Visible = true;
            this.ctlColEnvDeplacementMax.VisibleIndex = 2;
            this.ctlColEnvDeplacementMax.Width = 87;
            // 
            // ctlColEnvMomentMin
            // 
            this.ctlColEnvMomentMin.Caption = "moment min_";
            this.ctlColEnvMomentMin.FieldName = "ValeurCaracteristiqueMomentFlechissantMin";
            this.ctlColEnvMomentMin.MinWidth = 23;
            this.ctlColEnvMomentMin.Name = "ctlColEnvMomentMin";
            this.ctlColEnvMomentMin.Visible = true;
            this.ctlColEnvMomentMin.VisibleIndex = 3;
            this.ctlColEnvMomentMin.Width = 87;
            // 
            // ctlColEnvMomentMax
            // 
            this.ctlColEnvMomentMax.Caption = "moment max_";
            this.ctlColEnvMomentMax.FieldName = "ValeurCaracteristiqueMomentFlechissantMax";
            this.ctlColEnvMomentMax.MinWidth = 23;
            this.ctlColEnvMomentMax.Name = "ctlColEnvMomentMax";
            this.ctlColEnvMomentMax.Visible = true;
            this.ctlColEnvMomentMax.VisibleIndex = 6;
            this.ctlColEnvMomentMax.Width = 87;
            // 
            // ctlColEnvMdMin
            // 
            this.ctlColEnvMdMin.Caption = "md min_";
            this.ctlColEnvMdMin.FieldName = "ValeurCalculMomentFlechissantMin";
            this.ctlColEnvMdMin.MinWidth = 23;
            this.ctlColEnvMdMin.Name = "ctlColEnvMdMin";
            this.ctlColEnvMdMin.Visible = true;
            this.ctlColEnvMdMin.VisibleIndex = 4;
            this.ctlColEnvMdMin.Width = 87;
            // 
            // ctlColEnvMdMax
            // 
            this.ctlColEnvMdMax.Caption = "md max_";
            this.ctlColEnvMdMax.FieldName = "ValeurCalculMomentFlechissantMax";
            this.ctlColEnvMdMax.MinWidth = 23;
            this.ctlColEnvMdMax.Name = "ctlColEnvMdMax";
            this.ctlColEnvMdMax.Visible = true;
            this.ctlColEnvMdMax.VisibleIndex = 5;
            this.ctlColEnvMdMax.Width = 87;
            // 
            // ctlColEnvTranchantMin
            // 
            this.ctlColEnvTranchantMin.Caption = "tranchant min_";
            this.ctlColEnvTranchantMin.FieldName = "ValeurCaracteristiqueEffortTranchantMin";
            this.ctlColEnvTranchantMin.MinWidth = 23;
            this.ctlColEnvTranchantMin.Name = "ctlColEnvTranchantMin";
            this.ctlColEnvTranchantMin.Visible = true;
            this.ctlColEnvTranchantMin.VisibleIndex = 7;
            this.ctlColEnvTranchantMin.Width = 87;
            // 
            // ctlColEnvTranchantMax
            // 
            this.ctlColEnvTranchantMax.Caption = "tranchant max_";
            this.ctlColEnvTranchantMax.FieldName = "ValeurCaracteristiqueEffortTranchantMax";
            this.ctlColEnvTranchantMax.MinWidth = 23;
            this.ctlColEnvTranchantMax.Name = "ctlColEnvTranchantMax";
            this.ctlColEnvTranchantMax.Visible = true;
            this.ctlColEnvTranchantMax.VisibleIndex = 8;
            this.ctlColEnvTranchantMax.Width = 87;
            // 
            // ctlColEnvVdMin
            // 
            this.ctlColEnvVdMin.Caption = "vd min_";
            this.ctlColEnvVdMin.FieldName = "ValeurCalculEffortTranchantMin";
            this.ctlColEnvVdMin.MinWidth = 23;
            this.ctlColEnvVdMin.Name = "ctlColEnvVdMin";
            this.ctlColEnvVdMin.Visible = true;
            this.ctlColEnvVdMin.VisibleIndex = 9;
            this.ctlColEnvVdMin.Width = 87;
            // 
            // ctlColEnvVdMax
            // 
            this.ctlColEnvVdMax.Caption = "vd max_";
            this.ctlColEnvVdMax.FieldName = "ValeurCalculEffortTranchantMax";
            this.ctlColEnvVdMax.MinWidth = 23;
            this.ctlColEnvVdMax.Name = "ctlColEnvVdMax";
            this.ctlColEnvVdMax.Visible = true;
            this.ctlColEnvVdMax.VisibleIndex = 10;
            this.ctlColEnvVdMax.Width = 87;
            // 
            // ctlPhaseTab
            // 
            this.ctlPhaseTab.Controls.Add(this.phasePanel);
            this.ctlPhaseTab.Margin = new System.Windows.Forms.Padding(4);
            this.ctlPhaseTab.Name = "ctlPhaseTab";
            this.ctlPhaseTab.Padding = new System.Windows.Forms.Padding(4);
            this.ctlPhaseTab.Size = new System.Drawing.Size(1330, 869);
            this.ctlPhaseTab.Text = "Phase_";
            // 
            // phasePanel
            // 
            this.phasePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.phasePanel.Controls.Add(this.phaseTableLayout);
            this.phasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phasePanel.Location = new System.Drawing.Point(4, 4);
            this.phasePanel.Margin = new System.Windows.Forms.Padding(4);
            this.phasePanel.Name = "phasePanel";
            this.phasePanel.Size = new System.Drawing.Size(1322, 861);
            this.phasePanel.TabIndex = 18;
            // 
            // phaseTableLayout
            // 
            this.phaseTableLayout.ColumnCount = 2;
            this.phaseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.phaseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.phaseTableLayout.Controls.Add(this.gbxEffortsAncrages, 0, 2);
            this.phaseTableLayout.Controls.Add(this.phaseContentPanel, 0, 1);
            this.phaseTableLayout.Controls.Add(this.gbxBoutons, 1, 2);
            this.phaseTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phaseTableLayout.Location = new System.Drawing.Point(0, 0);
            this.phaseTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.phaseTableLayout.Name = "phaseTableLayout";
            this.phaseTableLayout.RowCount = 3;
            this.phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.phaseTableLayout.Size = new System.Drawing.Size(1322, 861);
            this.phaseTableLayout.TabIndex = 9;
            // 
            // gbxEffortsAncrages
            // 
            this.gbxEffortsAncrages.Controls.Add(this.cmbEffortsAncrages);
            this.gbxEffortsAncrages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxEffortsAncrages.IsLocalized = true;
            this.gbxEffortsAncrages.Location = new System.Drawing.Point(4, 775);
            this.gbxEffortsAncrages.Margin = new System.Windows.Forms.Padding(4);
            this.gbxEffortsAncrages.Name = "gbxEffortsAncrages";
            this.gbxEffortsAncrages.Size = new System.Drawing.Size(1198, 82);
            this.gbxEffortsAncrages.TabIndex = 1;
            this.gbxEffortsAncrages.Text = "Efforts dans les ancrages (valeurs caracteristiques)_";
            // 
            // cmbEffortsAncrages
            // 
            this.cmbEffortsAncrages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEffortsAncrages.IsControlLoading = false;
            this.cmbEffortsAncrages.IsLocalized = true;
            this.cmbEffortsAncrages.IsNotifyValueChangedControl = true;
            this.cmbEffortsAncrages.Location = new System.Drawing.Point(6, 39);
            this.cmbEffortsAncrages.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEffortsAncrages.Name = "cmbEffortsAncrages";
            this.cmbEffortsAncrages.Properties.AllowMouseWheel = false;
            this.cmbEffortsAncrages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEffortsAncrages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.cmbEffortsAncrages.SelectedItemValue = null;
            this.cmbEffortsAncrages.Size = new System.Drawing.Size(1187, 22);
            this.cmbEffortsAncrages.TabIndex = 1;
            // 
            // phaseContentPanel
            // 
            this.phaseContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.phaseTableLayout.SetColumnSpan(this.phaseContentPanel, 2);
            this.phaseContentPanel.Controls.Add(this.tableauxPanel);
            this.phaseContentPanel.Controls.Add(this.graphiquesPanel);
            this.phaseContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phaseContentPanel.Location = new System.Drawing.Point(4, 102);
            this.phaseContentPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.phaseContentPanel.Name = "phaseContentPanel";
            this.phaseContentPanel.Size = new System.Drawing.Size(1314, 667);
            this.phaseContentPanel.TabIndex = 8;
            // 
            // tableauxPanel
            // 
            this.tableauxPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableauxPanel.Appearance.Options.UseBackColor = true;
            this.tableauxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableauxPanel.Controls.Add(this.ctlTableauxListControl);
            this.tableauxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableauxPanel.Location = new System.Drawing.Point(0, 0);
            this.tableauxPanel.Margin = new System.Windows.Forms.Padding(4);
            this.tableauxPanel.Name = "tableauxPanel";
            this.tableauxPanel.Size = new System.Drawing.Size(1314, 667);
            this.tableauxPanel.TabIndex = 7;
            // 
            // ctlTableauxListControl
            // 
            this.ctlTableauxListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTableauxListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ctlTableauxListControl.IsLocalized = true;
            this.ctlTableauxListControl.IsPopupMenuActivated = true;
            this.ctlTableauxListControl.Location = new System.Drawing.Point(0, 6);
            this.ctlTableauxListControl.MainView = this.ctlTableauxList;
            this.ctlTableauxListControl.Margin = new System.Windows.Forms.Padding(4);
            this.ctlTableauxListControl.Name = "ctlTableauxListControl";
            this.ctlTableauxListControl.Size = new System.Drawing.Size(1309, 657);
            this.ctlTableauxListControl.TabIndex = 17;
            this.ctlTableauxListControl.TabStop = false;
            this.ctlTableauxListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlTableauxList});
            // 
            // ctlTableauxList
            // 
            this.ctlTableauxList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlTableauxList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlTableauxList.Appearance.Row.Options.UseTextOptions = true;
            this.ctlTableauxList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlTableauxList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNiveau,
            this.ctlColRotation,
            this.ctlColDeplacement,
            this.ctlColMk,
            this.ctlColMd,
            this.ctlColMMissMel,
            this.ctlColVk,
            this.ctlColVd,
            this.ctlColVMissMel,
            this.ctlColEtatG,
            this.ctlColEtatD,
            this.ctlColPhkG,
            this.ctlColPhkD,
            this.ctlColUkG,
            this.ctlColUkD,
            this.ctlColSigmaVkG,
            this.ctlColSigmaVkD,
            this.ctlColPakG,
            this.ctlColPakD,
            this.ctlColPbkG,
            this.ctlColPbkD,
            this.ctlColPk,
            this.ctlColPd,
            this.ctlColPvk,
            this.ctlColPvd,
            this.ctlColVnk,
            this.ctlColVnd,
            this.ctlColNMissMel,
            this.ctlColP0g,
            this.ctlColP0d});
            this.ctlTableauxList.DetailHeight = 431;
            this.ctlTableauxList.GridControl = this.ctlTableauxListControl;
            this.ctlTableauxList.Name = "ctlTableauxList";
            this.ctlTableauxList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlTableauxList.OptionsSelection.MultiSelect = true;
            this.ctlTableauxList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlTableauxList.OptionsView.ColumnAutoWidth = false;
            this.ctlTableauxList.OptionsView.ShowGroupPanel = false;
            this.ctlTableauxList.OptionsView.ShowIndicator = false;
            // 
            // ctlColNiveau
            // 
            this.ctlColNiveau.Caption = "NIVEAU_";
            this.ctlColNiveau.FieldName = "Niveau";
            this.ctlColNiveau.MinWidth = 23;
            this.ctlColNiveau.Name = "ctlColNiveau";
            this.ctlColNiveau.Visible = true;
            this.ctlColNiveau.VisibleIndex = 0;
            this.ctlColNiveau.Width = 87;
            // 
            // ctlColRotation
            // 
            this.ctlColRotation.Caption = "rotation_";
            this.ctlColRotation.FieldName = "Rotation";
            this.ctlColRotation.MinWidth = 23;
            this.ctlColRotation.Name = "ctlColRotation";
            this.ctlColRotation.Visible = true;
            this.ctlColRotation.VisibleIndex = 1;
            this.ctlColRotation.Width = 87;
            // 
            // ctlColDeplacement
            // 
            this.ctlColDeplacement.Caption = "deplacement_";
            this.ctlColDeplacement.FieldName = "Deplacement";
            this.ctlColDeplacement.MinWidth = 23;
            this.ctlColDeplacement.Name = "ctlColDeplacement";
            this.ctlColDeplacement.Visible = true;
            this.ctlColDeplacement.VisibleIndex = 2;
            this.ctlColDeplacement.Width = 87;
            // 
            // ctlColMk
            // 
            this.ctlColMk.Caption = "M,k_";
            this.ctlColMk.FieldName = "ValeurCaracteristiqueMomentFlechissant";
            this.ctlColMk.MinWidth = 23;
            this.ctlColMk.Name = "ctlColMk";
            this.ctlColMk.Visible = true;
            this.ctlColMk.VisibleIndex = 3;
            this.ctlColMk.Width = 87;
            // 
            // ctlColMd
            // 
            this.ctlColMd.Caption = "M,d_";
            this.ctlColMd.FieldName = "ValeurCalculMomentFlechissant";
            this.ctlColMd.MinWidth = 23;
            this.ctlColMd.Name = "ctlColMd";
            this.ctlColMd.Visible = true;
            this.ctlColMd.VisibleIndex = 5;
            this.ctlColMd.Width = 87;
            // 
            // ctlColVk
            // 
            this.ctlColVk.Caption = "V,k_";
            this.ctlColVk.FieldName = "ValeurCaracteristiqueEffortTranchant";
            this.ctlColVk.MinWidth = 23;
            this.ctlColVk.Name = "ctlColVk";
            this.ctlColVk.Visible = true;
            this.ctlColVk.VisibleIndex = 6;
            this.ctlColVk.Width = 87;
            // 
            // ctlColVd
            // 
            this.ctlColVd.Caption = "V,d_";
            this.ctlColVd.FieldName = "ValeurCalculEffortTranchant";
            this.ctlColVd.MinWidth = 23;
            this.ctlColVd.Name = "ctlColVd";
            this.ctlColVd.Visible = true;
            this.ctlColVd.VisibleIndex = 7;
            this.ctlColVd.Width = 87;
            // 
            // ctlColEtatG
            // 
            this.ctlColEtatG.Caption = "etat GAUCHE_";
            this.ctlColEtatG.FieldName = "LocalizedEtatSolGauche";
            this.ctlColEtatG.MinWidth = 23;
            this.ctlColEtatG.Name = "ctlColEtatG";
            this.ctlColEtatG.Visible = true;
            this.ctlColEtatG.VisibleIndex = 9;
            this.ctlColEtatG.Width = 87;
            // 
            // ctlColEtatD
            // 
            this.ctlColEtatD.Caption = "etat DROITE_";
            this.ctlColEtatD.FieldName = "LocalizedEtatSolDroite";
            this.ctlColEtatD.MinWidth = 23;
            this.ctlColEtatD.Name = "ctlColEtatD";
            this.ctlColEtatD.Visible = true;
            this.ctlColEtatD.VisibleIndex = 10;
            this.ctlColEtatD.Width = 87;
            // 
            // ctlColPhkG
            // 
            this.ctlColPhkG.Caption = "ph,k GAUCHE_";
            this.ctlColPhkG.FieldName = "ValeurCaracteristiquePressionHorizontaleGauche";
            this.ctlColPhkG.MinWidth = 23;
            this.ctlColPhkG.Name = "ctlColPhkG";
            this.ctlColPhkG.Visible = true;
            this.ctlColPhkG.VisibleIndex = 11;
            this.ctlColPhkG.Width = 87;
            // 
            // ctlColPhkD
            // 
            this.ctlColPhkD.Caption = "ph,k DROITE_";
            this.ctlColPhkD.FieldName = "ValeurCaracteristiquePressionHorizontaleDroite";
            this.ctlColPhkD.MinWidth = 23;
            this.ctlColPhkD.Name = "ctlColPhkD";
            this.ctlColPhkD.Visible = true;
            this.ctlColPhkD.VisibleIndex = 12;
            this.ctlColPhkD.Width = 87;
            // 
            // ctlColUkG
            // 
            this.ctlColUkG.Caption = "u,k GAUCHE_";
            this.ctlColUkG.FieldName = "ValeurCaracteristiquePressionEauGauche";
            this.ctlColUkG.MinWidth = 23;
            this.ctlColUkG.Name = "ctlColUkG";
            this.ctlColUkG.Visible = true;
            this.ctlColUkG.VisibleIndex = 13;
            this.ctlColUkG.Width = 87;
            // 
            // ctlColUkD
            // 
            this.ctlColUkD.Caption = "u,k DROITE_";
            this.ctlColUkD.FieldName = "ValeurCaracteristiquePressionEauDroite";
            this.ctlColUkD.MinWidth = 23;
            this.ctlColUkD.Name = "ctlColUkD";
            this.ctlColUkD.Visible = true;
            this.ctlColUkD.VisibleIndex = 14;
            this.ctlColUkD.Width = 87;
            // 
            // ctlColSigmaVkG
            // 
            this.ctlColSigmaVkG.Caption = "σv\',k GAUCHE_";
            this.ctlColSigmaVkG.FieldName = "ValeurCaracteristiquePressionVerticaleGauche";
            this.ctlColSigmaVkG.MinWidth = 23;
            this.ctlColSigmaVkG.Name = "ctlColSigmaVkG";
            this.ctlColSigmaVkG.Visible = true;
            this.ctlColSigmaVkG.VisibleIndex = 15;
            this.ctlColSigmaVkG.Width = 87;
            // 
            // ctlColSigmaVkD
            // 
            this.ctlColSigmaVkD.Caption = "σv\',k DROITE_";
            this.ctlColSigmaVkD.FieldName = "ValeurCaracteristiquePressionVerticaleDroite";
            this.ctlColSigmaVkD.MinWidth = 23;
            this.ctlColSigmaVkD.Name = "ctlColSigmaVkD";
            this.ctlColSigmaVkD.Visible = true;
            this.ctlColSigmaVkD.VisibleIndex = 16;
            this.ctlColSigmaVkD.Width = 87;
            // 
            // ctlColPakG
            // 
            this.ctlColPakG.Caption = "pa,k GAUCHE_";
            this.ctlColPakG.FieldName = "ValeurCaracteristiquePousseeMobilisableGauche";
            this.ctlColPakG.MinWidth = 23;
            this.ctlColPakG.Name = "ctlColPakG";
            this.ctlColPakG.Visible = true;
            this.ctlColPakG.VisibleIndex = 17;
            this.ctlColPakG.Width = 87;
            // 
            // ctlColPakD
            // 
            this.ctlColPakD.Caption = "pa,k DROITE_";
            this.ctlColPakD.FieldName = "ValeurCaracteristiquePousseeMobilisableDroite";
            this.ctlColPakD.MinWidth = 23;
            this.ctlColPakD.Name = "ctlColPakD";
            this.ctlColPakD.Visible = true;
            this.ctlColPakD.VisibleIndex = 18;
            this.ctlColPakD.Width = 87;
            // 
            // ctlColPbkG
            // 
            this.ctlColPbkG.Caption = "pb,k GAUCHE_";
            this.ctlColPbkG.FieldName = "ValeurCaracteristiqueButeeMobilisableGauche";
            this.ctlColPbkG.MinWidth = 23;
            this.ctlColPbkG.Name = "ctlColPbkG";
            this.ctlColPbkG.Visible = true;
            this.ctlColPbkG.VisibleIndex = 19;
            this.ctlColPbkG.Width = 87;
            // 
            // ctlColPbkD
            // 
            this.ctlColPbkD.Caption = "pb,k DROITE_";
            this.ctlColPbkD.FieldName = "ValeurCaracteristiqueButeeMobilisableDroite";
            this.ctlColPbkD.MinWidth = 23;
            this.ctlColPbkD.Name = "ctlColPbkD";
            this.ctlColPbkD.Visible = true;
            this.ctlColPbkD.VisibleIndex = 20;
            this.ctlColPbkD.Width = 87;
            // 
            // ctlColPk
            // 
            this.ctlColPk.Caption = "P,k_";
            this.ctlColPk.FieldName = "ValeurCaracteristiquePressionDifferentielle";
            this.ctlColPk.MinWidth = 23;
            this.ctlColPk.Name = "ctlColPk";
            this.ctlColPk.Visible = true;
            this.ctlColPk.VisibleIndex = 21;
            this.ctlColPk.Width = 87;
            // 
            // ctlColPd
            // 
            this.ctlColPd.Caption = "P,d_";
            this.ctlColPd.FieldName = "ValeurCalculPressionDifferentielle";
            this.ctlColPd.MinWidth = 23;
            this.ctlColPd.Name = "ctlColPd";
            this.ctlColPd.Visible = true;
            this.ctlColPd.VisibleIndex = 22;
            this.ctlColPd.Width = 87;
            // 
            // ctlColPvk
            // 
            this.ctlColPvk.Caption = "Pv,k_";
            this.ctlColPvk.FieldName = "ValeurCaracteristiqueEffortDeVoute";
            this.ctlColPvk.MinWidth = 23;
            this.ctlColPvk.Name = "ctlColPvk";
            this.ctlColPvk.Visible = true;
            this.ctlColPvk.VisibleIndex = 23;
            this.ctlColPvk.Width = 87;
            // 
            // ctlColPvd
            // 
            this.ctlColPvd.Caption = "Pv,d_";
            this.ctlColPvd.FieldName = "ValeurCalculEffortDeVoute";
            this.ctlColPvd.MinWidth = 23;
            this.ctlColPvd.Name = "ctlColPvd";
            this.ctlColPvd.Visible = true;
            this.ctlColPvd.VisibleIndex = 24;
            this.ctlColPvd.Width = 87;
            // 
            // ctlColVnk
            // 
            this.ctlColVnk.Caption = "Vn,k_";
            this.ctlColVnk.FieldName = "ValeurCaracteristiqueEffortNormal";
            this.ctlColVnk.MinWidth = 23;
            this.ctlColVnk.Name = "ctlColVnk";
            this.ctlColVnk.Visible = true;
            this.ctlColVnk.VisibleIndex = 25;
            this.ctlColVnk.Width = 87;
            // 
            // ctlColVnd
            // 
            this.ctlColVnd.Caption = "Vn,d";
            this.ctlColVnd.FieldName = "ValeurCalculEffortNormal";
            this.ctlColVnd.MinWidth = 23;
            this.ctlColVnd.Name = "ctlColVnd";
            this.ctlColVnd.Visible = true;
            this.ctlColVnd.VisibleIndex = 26;
            this.ctlColVnd.Width = 87;
            // 
            // ctlColP0g
            // 
            this.ctlColP0g.Caption = "P0,g";
            this.ctlColP0g.FieldName = "PressionInitialeTerresGauche";
            this.ctlColP0g.MinWidth = 23;
            this.ctlColP0g.Name = "ctlColP0g";
            this.ctlColP0g.Visible = true;
            this.ctlColP0g.VisibleIndex = 28;
            this.ctlColP0g.Width = 87;
            // 
            // ctlColP0d
            // 
            this.ctlColP0d.Caption = "P0,d";
            this.ctlColP0d.FieldName = "PressionInitialeTerresDroite";
            this.ctlColP0d.MinWidth = 23;
            this.ctlColP0d.Name = "ctlColP0d";
            this.ctlColP0d.Visible = true;
            this.ctlColP0d.VisibleIndex = 29;
            this.ctlColP0d.Width = 87;
            // 
            // graphiquesPanel
            // 
            this.graphiquesPanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.graphiquesPanel.Appearance.Options.UseBackColor = true;
            this.graphiquesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.graphiquesPanel.Controls.Add(this.graphicResultsPanel);
            this.graphiquesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphiquesPanel.Location = new System.Drawing.Point(0, 0);
            this.graphiquesPanel.Margin = new System.Windows.Forms.Padding(4);
            this.graphiquesPanel.Name = "graphiquesPanel";
            this.graphiquesPanel.Size = new System.Drawing.Size(1314, 667);
            this.graphiquesPanel.TabIndex = 0;
            // 
            // graphicResultsPanel
            // 
            this.graphicResultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicResultsPanel.Location = new System.Drawing.Point(0, 0);
            this.graphicResultsPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.graphicResultsPanel.MinimumSize = new System.Drawing.Size(486, 218);
            this.graphicResultsPanel.Name = "graphicResultsPanel";
            this.graphicResultsPanel.Size = new System.Drawing.Size(1314, 667);
            this.graphicResultsPanel.TabIndex = 0;
            this.graphicResultsPanel.SelectionChanged += new System.EventHandler(this.GraphicResultsPanel_SelectionChanged);
            // 
            // gbxBoutons
            // 
            this.gbxBoutons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBoutons.Controls.Add(this.btnQuitter);
            this.gbxBoutons.Controls.Add(this.btnImprimer);
            this.gbxBoutons.IsLocalized = true;
            this.gbxBoutons.Location = new System.Drawing.Point(1210, 777);
            this.gbxBoutons.Margin = new System.Windows.Forms.Padding(4);
            this.gbxBoutons.Name = "gbxBoutons";
            this.gbxBoutons.ShowCaption = false;
            this.gbxBoutons.Size = new System.Drawing.Size(108, 80);
            this.gbxBoutons.TabIndex = 2;
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(10, 44);
            this.btnQuitter.Margin = new System.Windows.Forms.Padding(4);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(88, 28);
            this.btnQuitter.TabIndex = 1;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // btnImprimer
            // 
            this.btnImprimer.IsLocalized = true;
            this.btnImprimer.Location = new System.Drawing.Point(10, 9);
            this.btnImprimer.Margin = new System.Windows.Forms.Padding(4);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(88, 28);
            this.btnImprimer.TabIndex = 0;
            this.btnImprimer.Text = "Imprimer_";
            this.btnImprimer.Click += new System.EventHandler(this.BtnImprimer_Click);
            // 
            // resultatFormMenu
            // 
            this.resultatFormMenu.BackColor = System.Drawing.Color.Transparent;
            this.resultatFormMenu.ChoixElsElu = global::KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS;
            this.resultatFormMenu.ChoixElsEluVisible = false;
            this.resultatFormMenu.ChoixElsEtEluEnabled = false;
            this.resultatFormMenu.ConvergenceMessageVisible = false;
            this.resultatFormMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultatFormMenu.ExportBoutonVisible = false;
            this.resultatFormMenu.GbxCombinaisonsVisible = false;
            this.resultatFormMenu.GbxVerificationsVisible = false;
            this.resultatFormMenu.MiverixEnabled = true;
            this.resultatFormMenu.Location = new System.Drawing.Point(0, 0);
            this.resultatFormMenu.Margin = new System.Windows.Forms.Padding(0);
            this.resultatFormMenu.Name = "resultatFormMenu";
            this.resultatFormMenu.SelectGraphTabVisible = false;
            this.resultatFormMenu.Size = new System.Drawing.Size(1320, 91);
            this.resultatFormMenu.TabIndex = 0;
            this.resultatFormMenu.WallSelectionVisible = false;
            this.resultatFormMenu.SelectionChanged += new System.EventHandler(this.ResultatFormMenu_SelectionChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(910, 661);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(0, 0);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(0, 0);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // resultatPanel
            // 
            this.resultatPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultatPanel.Controls.Add(optionAffichagePanel);
            this.resultatPanel.Controls.Add(this.resultatsTabs);
            this.resultatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultatPanel.Location = new System.Drawing.Point(0, 0);
            this.resultatPanel.Margin = new System.Windows.Forms.Padding(4);
            this.resultatPanel.Name = "resultatPanel";
            this.resultatPanel.Size = new System.Drawing.Size(1332, 895);
            this.resultatPanel.TabIndex = 0;
            // 
            // optionAffichagePanel
            // 
            optionAffichagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            optionAffichagePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            optionAffichagePanel.Appearance.Options.UseBackColor = true;
            optionAffichagePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            optionAffichagePanel.Controls.Add(this.resultatFormMenu);
            optionAffichagePanel.Location = new System.Drawing.Point(6, 32);
            optionAffichagePanel.Margin = new System.Windows.Forms.Padding(4);
            optionAffichagePanel.Name = "optionAffichagePanel";
            optionAffichagePanel.Size = new System.Drawing.Size(1320, 91);
            optionAffichagePanel.TabIndex = 0;
            // 
            // ctlColMMissMel
            // 
            this.ctlColMMissMel.Caption = "M,Miss_";
            this.ctlColMMissMel.FieldName = "M_Miss";
            this.ctlColMMissMel.Name = "ctlColMMissMel";
            this.ctlColMMissMel.Visible = true;
            this.ctlColMMissMel.VisibleIndex = 4;
            // 
            // ctlColVMissMel
            // 
            this.ctlColVMissMel.Caption = "V,Miss_";
            this.ctlColVMissMel.FieldName = "V_Miss";
            this.ctlColVMissMel.Name = "ctlColVMissMel";
            this.ctlColVMissMel.Visible = true;
            this.ctlColVMissMel.VisibleIndex = 8;
            // 
            // ctlColNMissMel
            // 
            this.ctlColNMissMel.Caption = "N,Miss_";
            this.ctlColNMissMel.FieldName = "N_Miss";
            this.ctlColNMissMel.Name = "ctlColNMissMel";
            this.ctlColNMissMel.Visible = true;
            this.ctlColNMissMel.VisibleIndex = 27;
            // 
            // Resultats2DForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1332, 895);
            this.Controls.Add(this.resultatPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimumSize = new System.Drawing.Size(1144, 728);
            this.Name = "Resultats2DForm";
            this.Text = "Resultats_";
            this.Load += new System.EventHandler(this.Resultats2DForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.resultatsTabs)).EndInit();
            this.resultatsTabs.ResumeLayout(false);
            this.ctlDonneesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.donneesPanel)).EndInit();
            this.donneesPanel.ResumeLayout(false);
            this.generalDataTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlDonneesListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDonneesList)).EndInit();
            this.ctlSyntheseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.synthesePanel)).EndInit();
            this.synthesePanel.ResumeLayout(false);
            this.synthesisTableLayout.ResumeLayout(false);
            this.ctlEnveloppeTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.enveloppePanel)).EndInit();
            this.enveloppePanel.ResumeLayout(false);
            this.enveloppeTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.envContentPanel)).EndInit();
            this.envContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.envGraphiquesPanel)).EndInit();
            this.envGraphiquesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.envTableauxPanel)).EndInit();
            this.envTableauxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEnvTableauListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEnvTableauList)).EndInit();
            this.ctlPhaseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phasePanel)).EndInit();
            this.phasePanel.ResumeLayout(false);
            this.phaseTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEffortsAncrages)).EndInit();
            this.gbxEffortsAncrages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEffortsAncrages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phaseContentPanel)).EndInit();
            this.phaseContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableauxPanel)).EndInit();
            this.tableauxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableauxListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableauxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphiquesPanel)).EndInit();
            this.graphiquesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxBoutons)).EndInit();
            this.gbxBoutons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultatPanel)).EndInit();
            this.resultatPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(optionAffichagePanel)).EndInit();
            optionAffichagePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KReaTabControl resultatsTabs;
        private DevExpress.XtraTab.XtraTabPage ctlDonneesTab;
        private DevExpress.XtraTab.XtraTabPage ctlPhaseTab;
        private KReaGroupBox gbxBoutons;
        private KReaButton btnQuitter;
        private KReaButton btnImprimer;
        private KReaGroupBox gbxEffortsAncrages;
        private KReaComboBox cmbEffortsAncrages;
        private KReaPanel tableauxPanel;
        private DevExpress.XtraTab.XtraTabPage ctlSyntheseTab;
        private DevExpress.XtraTab.XtraTabPage ctlEnveloppeTab;
        private KReaPanel envTableauxPanel;
        private KReaGridControl ctlTableauxListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlTableauxList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveau;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColRotation;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColDeplacement;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColMk;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColMd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColVk;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColVd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEtatG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEtatD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPhkG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPhkD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColUkG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColUkD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSigmaVkG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSigmaVkD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPakG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPakD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPbkG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPbkD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPk;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private KReaGridControl ctlDonneesListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlDonneesList;
        private KReaGridControl ctlEnvTableauListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEnvTableauList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvNiveau;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvDeplacementMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvDeplacementMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMomentMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMomentMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvTranchantMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvTranchantMax;
        private KReaPanel donneesPanel;
        private KReaPanel resultatPanel;
        private KReaPanel phasePanel;
        private KReaPanel synthesePanel;
        private KReaPanel enveloppePanel;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMdMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMdMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvVdMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvVdMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPvk;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPvd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColVnk;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColVnd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP0g;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP0d;
        private ResultatFormMenu resultatFormMenu;
        private KReaPanel envGraphiquesPanel;
        private GraphicEnveloppePanel graphicEnveloppePanel1;
        private SynthesisResultPanel synthesisResult;
        private KReaPanel graphiquesPanel;
        private GraphicResultsPanel graphicResultsPanel;
        private System.Windows.Forms.TableLayoutPanel generalDataTableLayout;
        private System.Windows.Forms.TableLayoutPanel synthesisTableLayout;
        private KReaPanel envContentPanel;
        private System.Windows.Forms.TableLayoutPanel enveloppeTableLayout;
        private KReaPanel optionAffichagePanel;
        private System.Windows.Forms.TableLayoutPanel phaseTableLayout;
        private KReaPanel phaseContentPanel;
    }
}
