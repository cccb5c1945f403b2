using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KRea.Gui.Forms.ResultFormControls;

namespace KRea.Gui.Forms
{
    partial class Resultats2DForm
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resultats2DForm));
            resultatsTabs = new Common.Controls.KReaTabControl();
            ctlDonneesTab = new DevExpress.XtraTab.XtraTabPage();
            donneesPanel = new Common.Controls.KReaPanel();
            generalDataTableLayout = new System.Windows.Forms.TableLayoutPanel();
            ctlDonneesListControl = new Common.Controls.KReaGridControl();
            ctlDonneesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlSyntheseTab = new DevExpress.XtraTab.XtraTabPage();
            synthesePanel = new Common.Controls.KReaPanel();
            synthesisTableLayout = new System.Windows.Forms.TableLayoutPanel();
            synthesisResult = new ResultFormControls.SynthesisResultPanel();
            ctlEnveloppeTab = new DevExpress.XtraTab.XtraTabPage();
            enveloppePanel = new Common.Controls.KReaPanel();
            enveloppeTableLayout = new System.Windows.Forms.TableLayoutPanel();
            envContentPanel = new Common.Controls.KReaPanel();
            envGraphiquesPanel = new Common.Controls.KReaPanel();
            graphicEnveloppePanel1 = new ResultFormControls.GraphicEnveloppePanel();
            envTableauxPanel = new Common.Controls.KReaPanel();
            ctlEnvTableauListControl = new Common.Controls.KReaGridControl();
            ctlEnvTableauList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColEnvNiveau = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvDeplacementMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvDeplacementMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvMomentMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvMomentMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvMdMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvMdMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvTranchantMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvTranchantMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvVdMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEnvVdMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlPhaseTab = new DevExpress.XtraTab.XtraTabPage();
            phasePanel = new Common.Controls.KReaPanel();
            phaseTableLayout = new System.Windows.Forms.TableLayoutPanel();
            gbxEffortsAncrages = new Common.Controls.KReaGroupBox();
            cmbEffortsAncrages = new Common.Controls.KReaComboBox();
            phaseContentPanel = new Common.Controls.KReaPanel();
            tableauxPanel = new Common.Controls.KReaPanel();
            ctlTableauxListControl = new Common.Controls.KReaGridControl();
            ctlTableauxList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColNiveau = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColRotation = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColDeplacement = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColMk = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColMd = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColVk = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColVd = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEtatG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEtatD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPhkG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPhkD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColUkG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColUkD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColSigmaVkG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColSigmaVkD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPakG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPakD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPbkG = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPbkD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPk = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPd = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPvk = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPvd = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColVnk = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColVnd = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP0g = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP0d = new DevExpress.XtraGrid.Columns.GridColumn();
            graphiquesPanel = new Common.Controls.KReaPanel();
            graphicResultsPanel = new ResultFormControls.GraphicResultsPanel();
            gbxBoutons = new Common.Controls.KReaGroupBox();
            btnQuitter = new Common.Controls.KReaButton();
            btnImprimer = new Common.Controls.KReaButton();
            resultatFormMenu = new ResultatFormMenu();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            resultatPanel = new Common.Controls.KReaPanel();
            optionAffichagePanel = new Common.Controls.KReaPanel();
            ctlColMMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColVMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNMissMel = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)resultatsTabs).BeginInit();
            resultatsTabs.SuspendLayout();
            ctlDonneesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)donneesPanel).BeginInit();
            donneesPanel.SuspendLayout();
            generalDataTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlDonneesListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlDonneesList).BeginInit();
            ctlSyntheseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)synthesePanel).BeginInit();
            synthesePanel.SuspendLayout();
            synthesisTableLayout.SuspendLayout();
            ctlEnveloppeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)enveloppePanel).BeginInit();
            enveloppePanel.SuspendLayout();
            enveloppeTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)envContentPanel).BeginInit();
            envContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)envGraphiquesPanel).BeginInit();
            envGraphiquesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)envTableauxPanel).BeginInit();
            envTableauxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlEnvTableauListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlEnvTableauList).BeginInit();
            ctlPhaseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)phasePanel).BeginInit();
            phasePanel.SuspendLayout();
            phaseTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxEffortsAncrages).BeginInit();
            gbxEffortsAncrages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbEffortsAncrages.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)phaseContentPanel).BeginInit();
            phaseContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tableauxPanel).BeginInit();
            tableauxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlTableauxListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlTableauxList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)graphiquesPanel).BeginInit();
            graphiquesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxBoutons).BeginInit();
            gbxBoutons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)resultatPanel).BeginInit();
            resultatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)optionAffichagePanel).BeginInit();
            optionAffichagePanel.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // resultatsTabs
            // 
            resultatsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            resultatsTabs.Location = new System.Drawing.Point(0, 0);
            resultatsTabs.Margin = new System.Windows.Forms.Padding(4);
            resultatsTabs.Name = "resultatsTabs";
            resultatsTabs.SelectedTabPage = ctlDonneesTab;
            resultatsTabs.Size = new System.Drawing.Size(1332, 895);
            resultatsTabs.TabIndex = 1;
            resultatsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { ctlDonneesTab, ctlSyntheseTab, ctlEnveloppeTab, ctlPhaseTab });
            resultatsTabs.TabStop = false;
            resultatsTabs.SelectedPageChanged += ResultatsTabs_SelectedPageChanged;
            // 
            // ctlDonneesTab
            // 
            ctlDonneesTab.Controls.Add(donneesPanel);
            ctlDonneesTab.Margin = new System.Windows.Forms.Padding(4);
            ctlDonneesTab.Name = "ctlDonneesTab";
            ctlDonneesTab.Padding = new System.Windows.Forms.Padding(4);
            ctlDonneesTab.Size = new System.Drawing.Size(1330, 869);
            ctlDonneesTab.Text = "Donnees_";
            // 
            // donneesPanel
            // 
            donneesPanel.Controls.Add(generalDataTableLayout);
            donneesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            donneesPanel.Location = new System.Drawing.Point(4, 4);
            donneesPanel.Margin = new System.Windows.Forms.Padding(4);
            donneesPanel.Name = "donneesPanel";
            donneesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            donneesPanel.Size = new System.Drawing.Size(1322, 861);
            donneesPanel.TabIndex = 2;
            // 
            // generalDataTableLayout
            // 
            generalDataTableLayout.ColumnCount = 1;
            generalDataTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            generalDataTableLayout.Controls.Add(ctlDonneesListControl, 0, 1);
            generalDataTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            generalDataTableLayout.Location = new System.Drawing.Point(0, 0);
            generalDataTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            generalDataTableLayout.Name = "generalDataTableLayout";
            generalDataTableLayout.RowCount = 2;
            generalDataTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            generalDataTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            generalDataTableLayout.Size = new System.Drawing.Size(1322, 861);
            generalDataTableLayout.TabIndex = 2;
            // 
            // ctlDonneesListControl
            // 
            ctlDonneesListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // EmbeddedNavigator
            // 
            ctlDonneesListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            ctlDonneesListControl.IsLocalized = true;
            ctlDonneesListControl.IsPopupMenuActivated = true;
            ctlDonneesListControl.Location = new System.Drawing.Point(4, 104);
            ctlDonneesListControl.MainView = ctlDonneesList;
            ctlDonneesListControl.Margin = new System.Windows.Forms.Padding(4);
            ctlDonneesListControl.Name = "ctlDonneesListControl";
            ctlDonneesListControl.Size = new System.Drawing.Size(1314, 753);
            ctlDonneesListControl.TabIndex = 1;
            ctlDonneesListControl.TabStop = false;
            ctlDonneesListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlDonneesList });
            // 
            // ctlDonneesList
            // 
            ctlDonneesList.DetailHeight = 431;
            ctlDonneesList.GridControl = ctlDonneesListControl;
            ctlDonneesList.Name = "ctlDonneesList";
            ctlDonneesList.OptionsEditForm.PopupEditFormWidth = 933;
            ctlDonneesList.OptionsSelection.MultiSelect = true;
            ctlDonneesList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            ctlDonneesList.OptionsView.ShowColumnHeaders = false;
            ctlDonneesList.OptionsView.ShowGroupPanel = false;
            ctlDonneesList.OptionsView.ShowIndicator = false;
            ctlDonneesList.RowHeight = 15;
            // 
            // ctlSyntheseTab
            // 
            ctlSyntheseTab.Controls.Add(synthesePanel);
            ctlSyntheseTab.Margin = new System.Windows.Forms.Padding(4);
            ctlSyntheseTab.Name = "ctlSyntheseTab";
            ctlSyntheseTab.Padding = new System.Windows.Forms.Padding(4);
            ctlSyntheseTab.Size = new System.Drawing.Size(1330, 870);
            ctlSyntheseTab.Text = "Synthese des resultats_";
            // 
            // synthesePanel
            // 
            synthesePanel.Controls.Add(synthesisTableLayout);
            synthesePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            synthesePanel.Location = new System.Drawing.Point(4, 4);
            synthesePanel.Margin = new System.Windows.Forms.Padding(4);
            synthesePanel.Name = "synthesePanel";
            synthesePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            synthesePanel.Size = new System.Drawing.Size(1322, 862);
            synthesePanel.TabIndex = 3;
            // 
            // synthesisTableLayout
            // 
            synthesisTableLayout.ColumnCount = 1;
            synthesisTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            synthesisTableLayout.Controls.Add(synthesisResult, 0, 1);
            synthesisTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            synthesisTableLayout.Location = new System.Drawing.Point(0, 0);
            synthesisTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            synthesisTableLayout.Name = "synthesisTableLayout";
            synthesisTableLayout.RowCount = 2;
            synthesisTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            synthesisTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            synthesisTableLayout.Size = new System.Drawing.Size(1322, 862);
            synthesisTableLayout.TabIndex = 1;
            // 
            // synthesisResult
            // 
            synthesisResult.Dock = System.Windows.Forms.DockStyle.Fill;
            synthesisResult.Location = new System.Drawing.Point(3, 102);
            synthesisResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            synthesisResult.Name = "synthesisResult";
            synthesisResult.Size = new System.Drawing.Size(1316, 758);
            synthesisResult.TabIndex = 0;
            // 
            // ctlEnveloppeTab
            // 
            ctlEnveloppeTab.Controls.Add(enveloppePanel);
            ctlEnveloppeTab.Margin = new System.Windows.Forms.Padding(4);
            ctlEnveloppeTab.Name = "ctlEnveloppeTab";
            ctlEnveloppeTab.Padding = new System.Windows.Forms.Padding(4);
            ctlEnveloppeTab.Size = new System.Drawing.Size(1330, 870);
            ctlEnveloppeTab.Text = "Enveloppe phases 1 à 2_";
            // 
            // enveloppePanel
            // 
            enveloppePanel.Controls.Add(enveloppeTableLayout);
            enveloppePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            enveloppePanel.Location = new System.Drawing.Point(4, 4);
            enveloppePanel.Margin = new System.Windows.Forms.Padding(4);
            enveloppePanel.Name = "enveloppePanel";
            enveloppePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            enveloppePanel.Size = new System.Drawing.Size(1322, 862);
            enveloppePanel.TabIndex = 9;
            // 
            // enveloppeTableLayout
            // 
            enveloppeTableLayout.ColumnCount = 1;
            enveloppeTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            enveloppeTableLayout.Controls.Add(envContentPanel, 0, 1);
            enveloppeTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            enveloppeTableLayout.Location = new System.Drawing.Point(0, 0);
            enveloppeTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            enveloppeTableLayout.Name = "enveloppeTableLayout";
            enveloppeTableLayout.RowCount = 2;
            enveloppeTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            enveloppeTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            enveloppeTableLayout.Size = new System.Drawing.Size(1322, 862);
            enveloppeTableLayout.TabIndex = 10;
            // 
            // envContentPanel
            // 
            envContentPanel.Controls.Add(envGraphiquesPanel);
            envContentPanel.Controls.Add(envTableauxPanel);
            envContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            envContentPanel.Location = new System.Drawing.Point(0, 100);
            envContentPanel.Margin = new System.Windows.Forms.Padding(0);
            envContentPanel.Name = "envContentPanel";
            envContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            envContentPanel.Size = new System.Drawing.Size(1322, 762);
            envContentPanel.TabIndex = 9;
            // 
            // envGraphiquesPanel
            // 
            envGraphiquesPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            envGraphiquesPanel.Appearance.Options.UseBackColor = true;
            envGraphiquesPanel.Controls.Add(graphicEnveloppePanel1);
            envGraphiquesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            envGraphiquesPanel.Location = new System.Drawing.Point(0, 0);
            envGraphiquesPanel.Margin = new System.Windows.Forms.Padding(4);
            envGraphiquesPanel.Name = "envGraphiquesPanel";
            envGraphiquesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            envGraphiquesPanel.Size = new System.Drawing.Size(1322, 762);
            envGraphiquesPanel.TabIndex = 6;
            // 
            // graphicEnveloppePanel1
            // 
            graphicEnveloppePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            graphicEnveloppePanel1.Location = new System.Drawing.Point(0, 0);
            graphicEnveloppePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            graphicEnveloppePanel1.Name = "graphicEnveloppePanel1";
            graphicEnveloppePanel1.Size = new System.Drawing.Size(1322, 762);
            graphicEnveloppePanel1.TabIndex = 0;
            // 
            // envTableauxPanel
            // 
            envTableauxPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            envTableauxPanel.Appearance.Options.UseBackColor = true;
            envTableauxPanel.Controls.Add(ctlEnvTableauListControl);
            envTableauxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            envTableauxPanel.Location = new System.Drawing.Point(0, 0);
            envTableauxPanel.Margin = new System.Windows.Forms.Padding(4);
            envTableauxPanel.Name = "envTableauxPanel";
            envTableauxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            envTableauxPanel.Size = new System.Drawing.Size(1322, 762);
            envTableauxPanel.TabIndex = 8;
            // 
            // ctlEnvTableauListControl
            // 
            ctlEnvTableauListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // EmbeddedNavigator
            // 
            ctlEnvTableauListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            ctlEnvTableauListControl.IsLocalized = true;
            ctlEnvTableauListControl.IsPopupMenuActivated = true;
            ctlEnvTableauListControl.Location = new System.Drawing.Point(0, 0);
            ctlEnvTableauListControl.MainView = ctlEnvTableauList;
            ctlEnvTableauListControl.Margin = new System.Windows.Forms.Padding(4);
            ctlEnvTableauListControl.Name = "ctlEnvTableauListControl";
            ctlEnvTableauListControl.Size = new System.Drawing.Size(1322, 762);
            ctlEnvTableauListControl.TabIndex = 3;
            ctlEnvTableauListControl.TabStop = false;
            ctlEnvTableauListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlEnvTableauList });
            // 
            // ctlEnvTableauList
            //
            ctlEnvTableauList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlEnvTableauList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlEnvTableauList.Appearance.Row.Options.UseTextOptions = true;
            ctlEnvTableauList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlEnvTableauList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ctlColEnvNiveau, ctlColEnvDeplacementMin, ctlColEnvDeplacementMax, ctlColEnvMomentMin, ctlColEnvMomentMax, ctlColEnvMdMin, ctlColEnvMdMax, ctlColEnvTranchantMin, ctlColEnvTranchantMax, ctlColEnvVdMin, ctlColEnvVdMax });
            ctlEnvTableauList.DetailHeight = 431;
            ctlEnvTableauList.GridControl = ctlEnvTableauListControl;
            ctlEnvTableauList.Name = "ctlEnvTableauList";
            ctlEnvTableauList.OptionsEditForm.PopupEditFormWidth = 933;
            ctlEnvTableauList.OptionsSelection.MultiSelect = true;
            ctlEnvTableauList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            ctlEnvTableauList.OptionsView.ShowGroupPanel = false;
            ctlEnvTableauList.OptionsView.ShowIndicator = false;
            // 
            // ctlColEnvNiveau
            // 
            ctlColEnvNiveau.Caption = "NIVEAU_";
            ctlColEnvNiveau.FieldName = "Niveau";
            ctlColEnvNiveau.MinWidth = 23;
            ctlColEnvNiveau.Name = "ctlColEnvNiveau";
            ctlColEnvNiveau.Visible = true;
            ctlColEnvNiveau.VisibleIndex = 0;
            ctlColEnvNiveau.Width = 87;
            // 
            // ctlColEnvDeplacementMin
            // 
            ctlColEnvDeplacementMin.Caption = "deplac. min_";
            ctlColEnvDeplacementMin.FieldName = "ValeurCaracteristiqueDeplacementMin";
            ctlColEnvDeplacementMin.MinWidth = 23;
            ctlColEnvDeplacementMin.Name = "ctlColEnvDeplacementMin";
            ctlColEnvDeplacementMin.Visible = true;
            ctlColEnvDeplacementMin.VisibleIndex = 1;
            ctlColEnvDeplacementMin.Width = 87;
            // 
            // ctlColEnvDeplacementMax
            // 
            ctlColEnvDeplacementMax.Caption = "deplac. max_";
            ctlColEnvDeplacementMax.FieldName = "ValeurCaracteristiqueDeplacementMax";
            ctlColEnvDeplacementMax.MinWidth = 23;
            ctlColEnvDeplacementMax.Name = "ctlColEnvDeplacementMax";
            ctlColEnvDeplacementMax.Visible = true;
            ctlColEnvDeplacementMax.VisibleIndex = 2;
            ctlColEnvDeplacementMax.Width = 87;
            // 
            // ctlColEnvMomentMin
            // 
            ctlColEnvMomentMin.Caption = "moment min_";
            ctlColEnvMomentMin.FieldName = "ValeurCaracteristiqueMomentFlechissantMin";
            ctlColEnvMomentMin.MinWidth = 23;
            ctlColEnvMomentMin.Name = "ctlColEnvMomentMin";
            ctlColEnvMomentMin.Visible = true;
            ctlColEnvMomentMin.VisibleIndex = 3;
            ctlColEnvMomentMin.Width = 87;
            // 
            // ctlColEnvMomentMax
            // 
            ctlColEnvMomentMax.Caption = "moment max_";
            ctlColEnvMomentMax.FieldName = "ValeurCaracteristiqueMomentFlechissantMax";
            ctlColEnvMomentMax.MinWidth = 23;
            ctlColEnvMomentMax.Name = "ctlColEnvMomentMax";
            ctlColEnvMomentMax.Visible = true;
            ctlColEnvMomentMax.VisibleIndex = 6;
            ctlColEnvMomentMax.Width = 87;
            // 
            // ctlColEnvMdMin
            // 
            ctlColEnvMdMin.Caption = "md min_";
            ctlColEnvMdMin.FieldName = "ValeurCalculMomentFlechissantMin";
            ctlColEnvMdMin.MinWidth = 23;
            ctlColEnvMdMin.Name = "ctlColEnvMdMin";
            ctlColEnvMdMin.Visible = true;
            ctlColEnvMdMin.VisibleIndex = 4;
            ctlColEnvMdMin.Width = 87;
            // 
            // ctlColEnvMdMax
            // 
            ctlColEnvMdMax.Caption = "md max_";
            ctlColEnvMdMax.FieldName = "ValeurCalculMomentFlechissantMax";
            ctlColEnvMdMax.MinWidth = 23;
            ctlColEnvMdMax.Name = "ctlColEnvMdMax";
            ctlColEnvMdMax.Visible = true;
            ctlColEnvMdMax.VisibleIndex = 5;
            ctlColEnvMdMax.Width = 87;
            // 
            // ctlColEnvTranchantMin
            // 
            ctlColEnvTranchantMin.Caption = "tranchant min_";
            ctlColEnvTranchantMin.FieldName = "ValeurCaracteristiqueEffortTranchantMin";
            ctlColEnvTranchantMin.MinWidth = 23;
            ctlColEnvTranchantMin.Name = "ctlColEnvTranchantMin";
            ctlColEnvTranchantMin.Visible = true;
            ctlColEnvTranchantMin.VisibleIndex = 7;
            ctlColEnvTranchantMin.Width = 87;
            // 
            // ctlColEnvTranchantMax
            // 
            ctlColEnvTranchantMax.Caption = "tranchant max_";
            ctlColEnvTranchantMax.FieldName = "ValeurCaracteristiqueEffortTranchantMax";
            ctlColEnvTranchantMax.MinWidth = 23;
            ctlColEnvTranchantMax.Name = "ctlColEnvTranchantMax";
            ctlColEnvTranchantMax.Visible = true;
            ctlColEnvTranchantMax.VisibleIndex = 8;
            ctlColEnvTranchantMax.Width = 87;
            // 
            // ctlColEnvVdMin
            // 
            ctlColEnvVdMin.Caption = "vd min_";
            ctlColEnvVdMin.FieldName = "ValeurCalculEffortTranchantMin";
            ctlColEnvVdMin.MinWidth = 23;
            ctlColEnvVdMin.Name = "ctlColEnvVdMin";
            ctlColEnvVdMin.Visible = true;
            ctlColEnvVdMin.VisibleIndex = 9;
            ctlColEnvVdMin.Width = 87;
            // 
            // ctlColEnvVdMax
            // 
            ctlColEnvVdMax.Caption = "vd max_";
            ctlColEnvVdMax.FieldName = "ValeurCalculEffortTranchantMax";
            ctlColEnvVdMax.MinWidth = 23;
            ctlColEnvVdMax.Name = "ctlColEnvVdMax";
            ctlColEnvVdMax.Visible = true;
            ctlColEnvVdMax.VisibleIndex = 10;
            ctlColEnvVdMax.Width = 87;
            // 
            // ctlPhaseTab
            // 
            ctlPhaseTab.Controls.Add(phasePanel);
            ctlPhaseTab.Margin = new System.Windows.Forms.Padding(4);
            ctlPhaseTab.Name = "ctlPhaseTab";
            ctlPhaseTab.Padding = new System.Windows.Forms.Padding(4);
            ctlPhaseTab.Size = new System.Drawing.Size(1330, 869);
            ctlPhaseTab.Text = "Phase_";
            // 
            // phasePanel
            // 
            phasePanel.Controls.Add(phaseTableLayout);
            phasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            phasePanel.Location = new System.Drawing.Point(4, 4);
            phasePanel.Margin = new System.Windows.Forms.Padding(4);
            phasePanel.Name = "phasePanel";
            phasePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            phasePanel.Size = new System.Drawing.Size(1322, 861);
            phasePanel.TabIndex = 18;
            // 
            // phaseTableLayout
            // 
            phaseTableLayout.ColumnCount = 2;
            phaseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            phaseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            phaseTableLayout.Controls.Add(gbxEffortsAncrages, 0, 2);
            phaseTableLayout.Controls.Add(phaseContentPanel, 0, 1);
            phaseTableLayout.Controls.Add(gbxBoutons, 1, 2);
            phaseTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            phaseTableLayout.Location = new System.Drawing.Point(0, 0);
            phaseTableLayout.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            phaseTableLayout.Name = "phaseTableLayout";
            phaseTableLayout.RowCount = 3;
            phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            phaseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            phaseTableLayout.Size = new System.Drawing.Size(1322, 861);
            phaseTableLayout.TabIndex = 9;
            // 
            // gbxEffortsAncrages
            // 
            gbxEffortsAncrages.Controls.Add(cmbEffortsAncrages);
            gbxEffortsAncrages.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxEffortsAncrages.IsLocalized = true;
            gbxEffortsAncrages.Location = new System.Drawing.Point(4, 775);
            gbxEffortsAncrages.Margin = new System.Windows.Forms.Padding(4);
            gbxEffortsAncrages.Name = "gbxEffortsAncrages";
            gbxEffortsAncrages.Size = new System.Drawing.Size(1198, 82);
            gbxEffortsAncrages.TabIndex = 1;
            gbxEffortsAncrages.Text = "Efforts dans les ancrages (valeurs caracteristiques)_";
            //
            // cmbEffortsAncrages
            //
            cmbEffortsAncrages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbEffortsAncrages.IsControlLoading = false;
            cmbEffortsAncrages.IsLocalized = true;
            cmbEffortsAncrages.IsNotifyValueChangedControl = true;
            cmbEffortsAncrages.Location = new System.Drawing.Point(6, 39);
            cmbEffortsAncrages.Margin = new System.Windows.Forms.Padding(4);
            cmbEffortsAncrages.Name = "cmbEffortsAncrages";
            cmbEffortsAncrages.Properties.AllowMouseWheel = false;
            cmbEffortsAncrages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEffortsAncrages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1) });
            cmbEffortsAncrages.SelectedItemValue = null;
            cmbEffortsAncrages.Size = new System.Drawing.Size(1187, 22);
            cmbEffortsAncrages.TabIndex = 1;
            // 
            // phaseContentPanel
            // 
            phaseContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            phaseTableLayout.SetColumnSpan(phaseContentPanel, 2);
            phaseContentPanel.Controls.Add(tableauxPanel);
            phaseContentPanel.Controls.Add(graphiquesPanel);
            phaseContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            phaseContentPanel.Location = new System.Drawing.Point(4, 102);
            phaseContentPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            phaseContentPanel.Name = "phaseContentPanel";
            phaseContentPanel.Size = new System.Drawing.Size(1314, 667);
            phaseContentPanel.TabIndex = 8;
            // 
            // tableauxPanel
            // 
            tableauxPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            tableauxPanel.Appearance.Options.UseBackColor = true;
            tableauxPanel.Controls.Add(ctlTableauxListControl);
            tableauxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableauxPanel.Location = new System.Drawing.Point(0, 0);
            tableauxPanel.Margin = new System.Windows.Forms.Padding(4);
            tableauxPanel.Name = "tableauxPanel";
            tableauxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableauxPanel.Size = new System.Drawing.Size(1314, 667);
            tableauxPanel.TabIndex = 7;
            // 
            // ctlTableauxListControl
            // 
            ctlTableauxListControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ctlTableauxListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            ctlTableauxListControl.IsLocalized = true;
            ctlTableauxListControl.IsPopupMenuActivated = true;
            ctlTableauxListControl.Location = new System.Drawing.Point(0, 6);
            ctlTableauxListControl.MainView = ctlTableauxList;
            ctlTableauxListControl.Margin = new System.Windows.Forms.Padding(4);
            ctlTableauxListControl.Name = "ctlTableauxListControl";
            ctlTableauxListControl.Size = new System.Drawing.Size(1309, 657);
            ctlTableauxListControl.TabIndex = 17;
            ctlTableauxListControl.TabStop = false;
            ctlTableauxListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlTableauxList });
            // 
            // ctlTableauxList
            //
            ctlTableauxList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlTableauxList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlTableauxList.Appearance.Row.Options.UseTextOptions = true;
            ctlTableauxList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlTableauxList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ctlColNiveau, ctlColRotation, ctlColDeplacement, ctlColMk, ctlColMd, ctlColMMissMel, ctlColVk, ctlColVd, ctlColVMissMel, ctlColEtatG, ctlColEtatD, ctlColPhkG, ctlColPhkD, ctlColUkG, ctlColUkD, ctlColSigmaVkG, ctlColSigmaVkD, ctlColPakG, ctlColPakD, ctlColPbkG, ctlColPbkD, ctlColPk, ctlColPd, ctlColPvk, ctlColPvd, ctlColVnk, ctlColVnd, ctlColNMissMel, ctlColP0g, ctlColP0d });
            ctlTableauxList.DetailHeight = 431;
            ctlTableauxList.GridControl = ctlTableauxListControl;
            ctlTableauxList.Name = "ctlTableauxList";
            ctlTableauxList.OptionsEditForm.PopupEditFormWidth = 933;
            ctlTableauxList.OptionsSelection.MultiSelect = true;
            ctlTableauxList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            ctlTableauxList.OptionsView.ColumnAutoWidth = false;
            ctlTableauxList.OptionsView.ShowGroupPanel = false;
            ctlTableauxList.OptionsView.ShowIndicator = false;
            // 
            // ctlColNiveau
            // 
            ctlColNiveau.Caption = "NIVEAU_";
            ctlColNiveau.FieldName = "Niveau";
            ctlColNiveau.MinWidth = 23;
            ctlColNiveau.Name = "ctlColNiveau";
            ctlColNiveau.Visible = true;
            ctlColNiveau.VisibleIndex = 0;
            ctlColNiveau.Width = 87;
            // 
            // ctlColRotation
            // 
            ctlColRotation.Caption = "rotation_";
            ctlColRotation.FieldName = "Rotation";
            ctlColRotation.MinWidth = 23;
            ctlColRotation.Name = "ctlColRotation";
            ctlColRotation.Visible = true;
            ctlColRotation.VisibleIndex = 1;
            ctlColRotation.Width = 87;
            // 
            // ctlColDeplacement
            // 
            ctlColDeplacement.Caption = "deplacement_";
            ctlColDeplacement.FieldName = "Deplacement";
            ctlColDeplacement.MinWidth = 23;
            ctlColDeplacement.Name = "ctlColDeplacement";
            ctlColDeplacement.Visible = true;
            ctlColDeplacement.VisibleIndex = 2;
            ctlColDeplacement.Width = 87;
            // 
            // ctlColMk
            // 
            ctlColMk.Caption = "M,k_";
            ctlColMk.FieldName = "ValeurCaracteristiqueMomentFlechissant";
            ctlColMk.MinWidth = 23;
            ctlColMk.Name = "ctlColMk";
            ctlColMk.Visible = true;
            ctlColMk.VisibleIndex = 3;
            ctlColMk.Width = 87;
            // 
            // ctlColMd
            // 
            ctlColMd.Caption = "M,d_";
            ctlColMd.FieldName = "ValeurCalculMomentFlechissant";
            ctlColMd.MinWidth = 23;
            ctlColMd.Name = "ctlColMd";
            ctlColMd.Visible = true;
            ctlColMd.VisibleIndex = 5;
            ctlColMd.Width = 87;
            // 
            // ctlColVk
            // 
            ctlColVk.Caption = "V,k_";
            ctlColVk.FieldName = "ValeurCaracteristiqueEffortTranchant";
            ctlColVk.MinWidth = 23;
            ctlColVk.Name = "ctlColVk";
            ctlColVk.Visible = true;
            ctlColVk.VisibleIndex = 6;
            ctlColVk.Width = 87;
            // 
            // ctlColVd
            // 
            ctlColVd.Caption = "V,d_";
            ctlColVd.FieldName = "ValeurCalculEffortTranchant";
            ctlColVd.MinWidth = 23;
            ctlColVd.Name = "ctlColVd";
            ctlColVd.Visible = true;
            ctlColVd.VisibleIndex = 7;
            ctlColVd.Width = 87;
            // 
            // ctlColEtatG
            // 
            ctlColEtatG.Caption = "etat GAUCHE_";
            ctlColEtatG.FieldName = "LocalizedEtatSolGauche";
            ctlColEtatG.MinWidth = 23;
            ctlColEtatG.Name = "ctlColEtatG";
            ctlColEtatG.Visible = true;
            ctlColEtatG.VisibleIndex = 9;
            ctlColEtatG.Width = 87;
            // 
            // ctlColEtatD
            // 
            ctlColEtatD.Caption = "etat DROITE_";
            ctlColEtatD.FieldName = "LocalizedEtatSolDroite";
            ctlColEtatD.MinWidth = 23;
            ctlColEtatD.Name = "ctlColEtatD";
            ctlColEtatD.Visible = true;
            ctlColEtatD.VisibleIndex = 10;
            ctlColEtatD.Width = 87;
            // 
            // ctlColPhkG
            // 
            ctlColPhkG.Caption = "ph,k GAUCHE_";
            ctlColPhkG.FieldName = "ValeurCaracteristiquePressionHorizontaleGauche";
            ctlColPhkG.MinWidth = 23;
            ctlColPhkG.Name = "ctlColPhkG";
            ctlColPhkG.Visible = true;
            ctlColPhkG.VisibleIndex = 11;
            ctlColPhkG.Width = 87;
            // 
            // ctlColPhkD
            // 
            ctlColPhkD.Caption = "ph,k DROITE_";
            ctlColPhkD.FieldName = "ValeurCaracteristiquePressionHorizontaleDroite";
            ctlColPhkD.MinWidth = 23;
            ctlColPhkD.Name = "ctlColPhkD";
            ctlColPhkD.Visible = true;
            ctlColPhkD.VisibleIndex = 12;
            ctlColPhkD.Width = 87;
            // 
            // ctlColUkG
            // 
            ctlColUkG.Caption = "u,k GAUCHE_";
            ctlColUkG.FieldName = "ValeurCaracteristiquePressionEauGauche";
            ctlColUkG.MinWidth = 23;
            ctlColUkG.Name = "ctlColUkG";
            ctlColUkG.Visible = true;
            ctlColUkG.VisibleIndex = 13;
            ctlColUkG.Width = 87;
            // 
            // ctlColUkD
            // 
            ctlColUkD.Caption = "u,k DROITE_";
            ctlColUkD.FieldName = "ValeurCaracteristiquePressionEauDroite";
            ctlColUkD.MinWidth = 23;
            ctlColUkD.Name = "ctlColUkD";
            ctlColUkD.Visible = true;
            ctlColUkD.VisibleIndex = 14;
            ctlColUkD.Width = 87;
            // 
            // ctlColSigmaVkG
            // 
            ctlColSigmaVkG.Caption = "σv',k GAUCHE_";
            ctlColSigmaVkG.FieldName = "ValeurCaracteristiquePressionVerticaleGauche";
            ctlColSigmaVkG.MinWidth = 23;
            ctlColSigmaVkG.Name = "ctlColSigmaVkG";
            ctlColSigmaVkG.Visible = true;
            ctlColSigmaVkG.VisibleIndex = 15;
            ctlColSigmaVkG.Width = 87;
            // 
            // ctlColSigmaVkD
            // 
            ctlColSigmaVkD.Caption = "σv',k DROITE_";
            ctlColSigmaVkD.FieldName = "ValeurCaracteristiquePressionVerticaleDroite";
            ctlColSigmaVkD.MinWidth = 23;
            ctlColSigmaVkD.Name = "ctlColSigmaVkD";
            ctlColSigmaVkD.Visible = true;
            ctlColSigmaVkD.VisibleIndex = 16;
            ctlColSigmaVkD.Width = 87;
            // 
            // ctlColPakG
            // 
            ctlColPakG.Caption = "pa,k GAUCHE_";
            ctlColPakG.FieldName = "ValeurCaracteristiquePousseeMobilisableGauche";
            ctlColPakG.MinWidth = 23;
            ctlColPakG.Name = "ctlColPakG";
            ctlColPakG.Visible = true;
            ctlColPakG.VisibleIndex = 17;
            ctlColPakG.Width = 87;
            // 
            // ctlColPakD
            // 
            ctlColPakD.Caption = "pa,k DROITE_";
            ctlColPakD.FieldName = "ValeurCaracteristiquePousseeMobilisableDroite";
            ctlColPakD.MinWidth = 23;
            ctlColPakD.Name = "ctlColPakD";
            ctlColPakD.Visible = true;
            ctlColPakD.VisibleIndex = 18;
            ctlColPakD.Width = 87;
            // 
            // ctlColPbkG
            // 
            ctlColPbkG.Caption = "pb,k GAUCHE_";
            ctlColPbkG.FieldName = "ValeurCaracteristiqueButeeMobilisableGauche";
            ctlColPbkG.MinWidth = 23;
            ctlColPbkG.Name = "ctlColPbkG";
            ctlColPbkG.Visible = true;
            ctlColPbkG.VisibleIndex = 19;
            ctlColPbkG.Width = 87;
            // 
            // ctlColPbkD
            // 
            ctlColPbkD.Caption = "pb,k DROITE_";
            ctlColPbkD.FieldName = "ValeurCaracteristiqueButeeMobilisableDroite";
            ctlColPbkD.MinWidth = 23;
            ctlColPbkD.Name = "ctlColPbkD";
            ctlColPbkD.Visible = true;
            ctlColPbkD.VisibleIndex = 20;
            ctlColPbkD.Width = 87;
            // 
            // ctlColPk
            // 
            ctlColPk.Caption = "P,k_";
            ctlColPk.FieldName = "ValeurCaracteristiquePressionDifferentielle";
            ctlColPk.MinWidth = 23;
            ctlColPk.Name = "ctlColPk";
            ctlColPk.Visible = true;
            ctlColPk.VisibleIndex = 21;
            ctlColPk.Width = 87;
            // 
            // ctlColPd
            // 
            ctlColPd.Caption = "P,d_";
            ctlColPd.FieldName = "ValeurCalculPressionDifferentielle";
            ctlColPd.MinWidth = 23;
            ctlColPd.Name = "ctlColPd";
            ctlColPd.Visible = true;
            ctlColPd.VisibleIndex = 22;
            ctlColPd.Width = 87;
            // 
            // ctlColPvk
            // 
            ctlColPvk.Caption = "Pv,k_";
            ctlColPvk.FieldName = "ValeurCaracteristiqueEffortDeVoute";
            ctlColPvk.MinWidth = 23;
            ctlColPvk.Name = "ctlColPvk";
            ctlColPvk.Visible = true;
            ctlColPvk.VisibleIndex = 23;
            ctlColPvk.Width = 87;
            // 
            // ctlColPvd
            // 
            ctlColPvd.Caption = "Pv,d_";
            ctlColPvd.FieldName = "ValeurCalculEffortDeVoute";
            ctlColPvd.MinWidth = 23;
            ctlColPvd.Name = "ctlColPvd";
            ctlColPvd.Visible = true;
            ctlColPvd.VisibleIndex = 24;
            ctlColPvd.Width = 87;
            // 
            // ctlColVnk
            // 
            ctlColVnk.Caption = "Vn,k_";
            ctlColVnk.FieldName = "ValeurCaracteristiqueEffortNormal";
            ctlColVnk.MinWidth = 23;
            ctlColVnk.Name = "ctlColVnk";
            ctlColVnk.Visible = true;
            ctlColVnk.VisibleIndex = 25;
            ctlColVnk.Width = 87;
            // 
            // ctlColVnd
            // 
            ctlColVnd.Caption = "Vn,d";
            ctlColVnd.FieldName = "ValeurCalculEffortNormal";
            ctlColVnd.MinWidth = 23;
            ctlColVnd.Name = "ctlColVnd";
            ctlColVnd.Visible = true;
            ctlColVnd.VisibleIndex = 26;
            ctlColVnd.Width = 87;
            // 
            // ctlColP0g
            // 
            ctlColP0g.Caption = "P0,g";
            ctlColP0g.FieldName = "PressionInitialeTerresGauche";
            ctlColP0g.MinWidth = 23;
            ctlColP0g.Name = "ctlColP0g";
            ctlColP0g.Visible = true;
            ctlColP0g.VisibleIndex = 28;
            ctlColP0g.Width = 87;
            // 
            // ctlColP0d
            // 
            ctlColP0d.Caption = "P0,d";
            ctlColP0d.FieldName = "PressionInitialeTerresDroite";
            ctlColP0d.MinWidth = 23;
            ctlColP0d.Name = "ctlColP0d";
            ctlColP0d.Visible = true;
            ctlColP0d.VisibleIndex = 29;
            ctlColP0d.Width = 87;
            // 
            // graphiquesPanel
            // 
            graphiquesPanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
            graphiquesPanel.Appearance.Options.UseBackColor = true;
            graphiquesPanel.Controls.Add(graphicResultsPanel);
            graphiquesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            graphiquesPanel.Location = new System.Drawing.Point(0, 0);
            graphiquesPanel.Margin = new System.Windows.Forms.Padding(4);
            graphiquesPanel.Name = "graphiquesPanel";
            graphiquesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            graphiquesPanel.Size = new System.Drawing.Size(1314, 667);
            graphiquesPanel.TabIndex = 0;
            // 
            // graphicResultsPanel
            // 
            graphicResultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            graphicResultsPanel.Location = new System.Drawing.Point(0, 0);
            graphicResultsPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            graphicResultsPanel.MinimumSize = new System.Drawing.Size(486, 218);
            graphicResultsPanel.Name = "graphicResultsPanel";
            graphicResultsPanel.Size = new System.Drawing.Size(1314, 667);
            graphicResultsPanel.TabIndex = 0;
            graphicResultsPanel.SelectionChanged += GraphicResultsPanel_SelectionChanged;
            // 
            // gbxBoutons
            // 
            gbxBoutons.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            gbxBoutons.Controls.Add(btnQuitter);
            gbxBoutons.Controls.Add(btnImprimer);
            gbxBoutons.IsLocalized = true;
            gbxBoutons.Location = new System.Drawing.Point(1210, 777);
            gbxBoutons.Margin = new System.Windows.Forms.Padding(4);
            gbxBoutons.Name = "gbxBoutons";
            gbxBoutons.ShowCaption = false;
            gbxBoutons.Size = new System.Drawing.Size(108, 80);
            gbxBoutons.TabIndex = 2;
            // 
            // btnQuitter
            // 
            btnQuitter.IsLocalized = true;
            btnQuitter.Location = new System.Drawing.Point(10, 44);
            btnQuitter.Margin = new System.Windows.Forms.Padding(4);
            btnQuitter.Name = "btnQuitter";
            btnQuitter.Size = new System.Drawing.Size(88, 28);
            btnQuitter.TabIndex = 1;
            btnQuitter.Text = "Quitter_";
            btnQuitter.Click += BtnQuitter_Click;
            // 
            // btnImprimer
            // 
            btnImprimer.IsLocalized = true;
            btnImprimer.Location = new System.Drawing.Point(10, 9);
            btnImprimer.Margin = new System.Windows.Forms.Padding(4);
            btnImprimer.Name = "btnImprimer";
            btnImprimer.Size = new System.Drawing.Size(88, 28);
            btnImprimer.TabIndex = 0;
            btnImprimer.Text = "Imprimer_";
            btnImprimer.Click += BtnImprimer_Click;
            // 
            // resultatFormMenu
            // 
            resultatFormMenu.BackColor = System.Drawing.Color.Transparent;
            resultatFormMenu.ChoixElsElu = KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS;
            resultatFormMenu.ChoixElsEluVisible = false;
            resultatFormMenu.ChoixElsEtEluEnabled = false;
            resultatFormMenu.ConvergenceMessageVisible = false;
            resultatFormMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            resultatFormMenu.ExportBoutonVisible = false;
            resultatFormMenu.GbxCombinaisonsVisible = false;
            resultatFormMenu.GbxVerificationsVisible = false;
            resultatFormMenu.MiverixEnabled = true;
            resultatFormMenu.Location = new System.Drawing.Point(0, 0);
            resultatFormMenu.Margin = new System.Windows.Forms.Padding(0);
            resultatFormMenu.Name = "resultatFormMenu";
            resultatFormMenu.SelectGraphTabVisible = false;
            resultatFormMenu.Size = new System.Drawing.Size(1320, 91);
            resultatFormMenu.TabIndex = 0;
            resultatFormMenu.WallSelectionVisible = false;
            resultatFormMenu.SelectionChanged += ResultatFormMenu_SelectionChanged;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(910, 661);
            xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(0, 0);
            xtraTabPage2.Text = "xtraTabPage2";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(0, 0);
            xtraTabPage3.Text = "xtraTabPage3";
            // 
            // resultatPanel
            // 
            resultatPanel.Controls.Add(optionAffichagePanel);
            resultatPanel.Controls.Add(resultatsTabs);
            resultatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            resultatPanel.Location = new System.Drawing.Point(0, 0);
            resultatPanel.Margin = new System.Windows.Forms.Padding(4);
            resultatPanel.Name = "resultatPanel";
            resultatPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resultatPanel.Size = new System.Drawing.Size(1332, 895);
            resultatPanel.TabIndex = 0;
            // 
            // optionAffichagePanel
            // 
            optionAffichagePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            optionAffichagePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            optionAffichagePanel.Appearance.Options.UseBackColor = true;
            optionAffichagePanel.Controls.Add(resultatFormMenu);
            optionAffichagePanel.Location = new System.Drawing.Point(6, 32);
            optionAffichagePanel.Margin = new System.Windows.Forms.Padding(4);
            optionAffichagePanel.Name = "optionAffichagePanel";
            optionAffichagePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            optionAffichagePanel.Size = new System.Drawing.Size(1320, 91);
            optionAffichagePanel.TabIndex = 0;
            //
            // ctlColMMissMel
            // 
            ctlColMMissMel.Caption = "M,Miss_";
            ctlColMMissMel.FieldName = "M_Miss";
            ctlColMMissMel.Name = "ctlColMMissMel";
            ctlColMMissMel.Visible = true;
            ctlColMMissMel.VisibleIndex = 4;
            //
            // ctlColVMissMel
            // 
            ctlColVMissMel.Caption = "V,Miss_";
            ctlColVMissMel.FieldName = "V_Miss";
            ctlColVMissMel.Name = "ctlColVMissMel";
            ctlColVMissMel.Visible = true;
            ctlColVMissMel.VisibleIndex = 8;
            //
            // ctlColNMissMel
            // 
            ctlColNMissMel.Caption = "N,Miss_";
            ctlColNMissMel.FieldName = "N_Miss";
            ctlColNMissMel.Name = "ctlColNMissMel";
            ctlColNMissMel.Visible = true;
            ctlColNMissMel.VisibleIndex = 27;
            // 
            // Resultats2DForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1332, 895);
            Controls.Add(resultatPanel);
            Font = new System.Drawing.Font("Arial", 9.75F);
            Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            MinimumSize = new System.Drawing.Size(1144, 728);
            Name = "Resultats2DForm";
            Text = "Resultats_";
            Load += Resultats2DForm_Load;
            ((System.ComponentModel.ISupportInitialize)resultatsTabs).EndInit();
            resultatsTabs.ResumeLayout(false);
            ctlDonneesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)donneesPanel).EndInit();
            donneesPanel.ResumeLayout(false);
            generalDataTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlDonneesListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlDonneesList).EndInit();
            ctlSyntheseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)synthesePanel).EndInit();
            synthesePanel.ResumeLayout(false);
            synthesisTableLayout.ResumeLayout(false);
            ctlEnveloppeTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)enveloppePanel).EndInit();
            enveloppePanel.ResumeLayout(false);
            enveloppeTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)envContentPanel).EndInit();
            envContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)envGraphiquesPanel).EndInit();
            envGraphiquesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)envTableauxPanel).EndInit();
            envTableauxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlEnvTableauListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlEnvTableauList).EndInit();
            ctlPhaseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)phasePanel).EndInit();
            phasePanel.ResumeLayout(false);
            phaseTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxEffortsAncrages).EndInit();
            gbxEffortsAncrages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbEffortsAncrages.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)phaseContentPanel).EndInit();
            phaseContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tableauxPanel).EndInit();
            tableauxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlTableauxListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlTableauxList).EndInit();
            ((System.ComponentModel.ISupportInitialize)graphiquesPanel).EndInit();
            graphiquesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxBoutons).EndInit();
            gbxBoutons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)resultatPanel).EndInit();
            resultatPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)optionAffichagePanel).EndInit();
            optionAffichagePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private Common.Controls.KReaTabControl resultatsTabs;
        private DevExpress.XtraTab.XtraTabPage ctlDonneesTab;
        private DevExpress.XtraTab.XtraTabPage ctlPhaseTab;
        private Common.Controls.KReaGroupBox gbxBoutons;
        private Common.Controls.KReaButton btnQuitter;
        private Common.Controls.KReaButton btnImprimer;
        private Common.Controls.KReaGroupBox gbxEffortsAncrages;
        private Common.Controls.KReaComboBox cmbEffortsAncrages;
        private Common.Controls.KReaPanel tableauxPanel;
        private DevExpress.XtraTab.XtraTabPage ctlSyntheseTab;
        private DevExpress.XtraTab.XtraTabPage ctlEnveloppeTab;
        private Common.Controls.KReaPanel envTableauxPanel;
        private Common.Controls.KReaGridControl ctlTableauxListControl;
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
        private Common.Controls.KReaGridControl ctlDonneesListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlDonneesList;
        private Common.Controls.KReaGridControl ctlEnvTableauListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEnvTableauList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvNiveau;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvDeplacementMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvDeplacementMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMomentMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvMomentMax;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvTranchantMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnvTranchantMax;
        private Common.Controls.KReaPanel donneesPanel;
        private Common.Controls.KReaPanel resultatPanel;
        private Common.Controls.KReaPanel phasePanel;
        private Common.Controls.KReaPanel synthesePanel;
        private Common.Controls.KReaPanel enveloppePanel;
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
        private Common.Controls.KReaPanel envGraphiquesPanel;
        private ResultFormControls.GraphicEnveloppePanel graphicEnveloppePanel1;
        private ResultFormControls.SynthesisResultPanel synthesisResult;
        private Common.Controls.KReaPanel graphiquesPanel;
        private ResultFormControls.GraphicResultsPanel graphicResultsPanel;
        private System.Windows.Forms.TableLayoutPanel generalDataTableLayout;
        private System.Windows.Forms.TableLayoutPanel synthesisTableLayout;
        private Common.Controls.KReaPanel envContentPanel;
        private System.Windows.Forms.TableLayoutPanel enveloppeTableLayout;
        private Common.Controls.KReaPanel optionAffichagePanel;
        private System.Windows.Forms.TableLayoutPanel phaseTableLayout;
        private Common.Controls.KReaPanel phaseContentPanel;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColMMissMel;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColVMissMel;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNMissMel;
    }
}
