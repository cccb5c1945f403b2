#region

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Enumerations;

#endregion

namespace KRea.MainLibrary.GUI
{
	public partial class ResultatsForm : BaseForm
	{
		#region Methods

		/// <summary>
		/// Méthode InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			resultatsTabs = new KReaTabControl();
			ctlDonneesTab = new XtraTabPage();
			donneesPanel = new KReaPanel();
			ctlDonneesListControl = new KReaGridControl();
			ctlDonneesList = new GridView();
			ctlSyntheseTab = new XtraTabPage();
			synthesePanel = new KReaPanel();
			ctlTableLayoutPanelSynthese = new TableLayoutPanel();
			ctlSyntheseListControl = new KReaGridControl();
			ctlSyntheseList = new GridView();
			ctlColNumPhase = new GridColumn();
			ctlColType = new GridColumn();
			ctlColDeplacementEnTete = new GridColumn();
			ctlColDeplacementMax = new GridColumn();
			ctlColMomentMax = new GridColumn();
			ctlColMdMax = new GridColumn();
			ctlColVdMax = new GridColumn();
			ctlColTranchantMax = new GridColumn();
			ctlColRapportButee = new GridColumn();
			ctlSynthese2ListControl = new KReaGridControl();
			ctlSynthese2List = new GridView();
			ctlColNumPhase2 = new GridColumn();
			ctlColType2 = new GridColumn();
			ctlColDeplacementEnTete2 = new GridColumn();
			ctlColDeplacementMax2 = new GridColumn();
			ctlColMomentMax2 = new GridColumn();
			ctlColMdMax2 = new GridColumn();
			ctlColVdMax2 = new GridColumn();
			ctlColTranchantMax2 = new GridColumn();
			ctlColRapportButee2 = new GridColumn();
			ctlEnveloppeTab = new XtraTabPage();
			enveloppePanel = new KReaPanel();
			envTableauxPanel = new KReaPanel();
			ctlEnvTableauListControl = new KReaGridControl();
			ctlEnvTableauList = new GridView();
			ctlColEnvNiveau = new GridColumn();
			ctlColEnvDeplacementMin = new GridColumn();
			ctlColEnvDeplacementMax = new GridColumn();
			ctlColEnvMomentMin = new GridColumn();
			ctlColEnvMomentMax = new GridColumn();
			ctlColEnvMdMin = new GridColumn();
			ctlColEnvMdMax = new GridColumn();
			ctlColEnvTranchantMin = new GridColumn();
			ctlColEnvTranchantMax = new GridColumn();
			ctlColEnvVdMin = new GridColumn();
			ctlColEnvVdMax = new GridColumn();
			envGraphiquesPanel = new KReaPanel();
			gbxEnvDetailGraphiques = new KReaGroupBox();
			ctlLayoutDetailGraphiquesEnveloppes = new TableLayoutPanel();
			envDeplacementMinMaxPanel = new KReaPanel();
			lblEnvDeplacementMinMax = new KReaLabel();
			envMomentMinMaxPanel = new KReaPanel();
			momentEnvLayout = new KReaLayout();
			lblEnvMomentCalculMinMax = new KReaLabel();
			lblEnvMomentCaracteristiqueMinMax = new KReaLabel();
			layoutControlGroup5 = new LayoutControlGroup();
			layoutEnvMomentCalcul = new LayoutControlItem();
			layoutEnvMomentCaracteristique = new LayoutControlItem();
			envEffortMinMaxPanel = new KReaPanel();
			effortEnvLayout = new KReaLayout();
			lblEnvEffortCalculMinMax = new KReaLabel();
			lblEnvEffortCaracteristiqueMinMax = new KReaLabel();
			layoutControlGroup4 = new LayoutControlGroup();
			layoutEnvEffortCaracteristique = new LayoutControlItem();
			layoutEnvEffortCalcul = new LayoutControlItem();
			envLegendePanel = new KReaPanel();
			lblEnvLegendeEau = new KReaLabel();
			lblEnvLegendeValeurCalcul = new KReaLabel();
			lblEnvLegendeValeurCaracteristique = new KReaLabel();
			lblEnvLegende = new KReaLabel();
			gbxEnvGraphiques = new KReaGroupBox();
			ctlLayoutGraphiquesEnveloppes = new TableLayoutPanel();
			envDeplacementPanel = new KReaPanel();
			ctlChartDeplacementEnveloppe = new KReaChart();
			envMomentPanel = new KReaPanel();
			ctlChartMomentEnveloppe = new KReaChart();
			envEffortPanel = new KReaPanel();
			ctlChartEffortTranchantEnveloppe = new KReaChart();
			ctlPhaseTab = new XtraTabPage();
			phasePanel = new KReaPanel();
			graphiquesPanel = new KReaPanel();
			gbxDetailGraphiques = new KReaGroupBox();
			rapportButeePanel = new KReaPanel();
			lblRapportButees = new KReaLabel();
			ctlLayoutDetailGraphiquesPhases = new TableLayoutPanel();
			deplacementMinMaxPanel = new KReaPanel();
			lblDeplacementMinMax = new KReaLabel();
			momentMinMaxPanel = new KReaPanel();
			momentLayout = new KReaLayout();
			lblMomentCalculMinMax = new KReaLabel();
			lblMomentCaracteristiqueMinMax = new KReaLabel();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutMomentCalcul = new LayoutControlItem();
			layoutMomentCaracteristique = new LayoutControlItem();
			effortMinMaxPanel = new KReaPanel();
			effortLayout = new KReaLayout();
			lblEffortCalculMinMax = new KReaLabel();
			lblEffortCaracteristiqueMinMax = new KReaLabel();
			layoutControlGroup2 = new LayoutControlGroup();
			layoutEffortCaracteristique = new LayoutControlItem();
			layoutEffortCalcul = new LayoutControlItem();
			pressionMinMaxPanel = new KReaPanel();
			pressionLayout = new KReaLayout();
			lblPressionEauMinMax = new KReaLabel();
			lblPressionCalculMinMax = new KReaLabel();
			lblPressionCaracteristiqueMinMax = new KReaLabel();
			layoutControlGroup3 = new LayoutControlGroup();
			layoutPressionEau = new LayoutControlItem();
			layoutPressionCalcul = new LayoutControlItem();
			layoutPressionCaracteristique = new LayoutControlItem();
			legendePanel = new KReaPanel();
			lblLegendeEau = new KReaLabel();
			lblLegendeValeurCalcul = new KReaLabel();
			lblLegendeValeurCaracteristique = new KReaLabel();
			lblLegende = new KReaLabel();
			gbxGraphiques = new KReaGroupBox();
			ctlLayoutGraphiquesPhases = new TableLayoutPanel();
			deplacementPanel = new KReaPanel();
			ctlTypeChart1Radio = new KReaRadioButton();
			ctlChartDeplacementPhase = new KReaChart();
			momentPanel = new KReaPanel();
			ctlTypeChart2Radio = new KReaRadioButton();
			ctlChartMomentPhase = new KReaChart();
			effortPanel = new KReaPanel();
			ctlTypeChart3Radio = new KReaRadioButton();
			ctlChartEffortTranchantPhase = new KReaChart();
			pressionPanel = new KReaPanel();
			ctlTypePressionRadio = new KReaRadioButton();
			ctlChartPressionsTerreEauPhase = new KReaChart();
			gbxBoutons = new KReaGroupBox();
			btnQuitter = new KReaButton();
			btnImprimer = new KReaButton();
			gbxEffortsAncrages = new KReaGroupBox();
			cmbEffortsAncrages = new KReaComboBox();
			tableauxPanel = new KReaPanel();
			ctlTableauxListControl = new KReaGridControl();
			ctlTableauxList = new GridView();
			ctlColNiveau = new GridColumn();
			ctlColRotation = new GridColumn();
			ctlColDeplacement = new GridColumn();
			ctlColMk = new GridColumn();
			ctlColMd = new GridColumn();
			ctlColVk = new GridColumn();
			ctlColVd = new GridColumn();
			ctlColEtatG = new GridColumn();
			ctlColEtatD = new GridColumn();
			ctlColPhkG = new GridColumn();
			ctlColPhkD = new GridColumn();
			ctlColUkG = new GridColumn();
			ctlColUkD = new GridColumn();
			ctlColSigmaVkG = new GridColumn();
			ctlColSigmaVkD = new GridColumn();
			ctlColPakG = new GridColumn();
			ctlColPakD = new GridColumn();
			ctlColPbkG = new GridColumn();
			ctlColPbkD = new GridColumn();
			ctlColPk = new GridColumn();
			ctlColPd = new GridColumn();
			ctlColPvk = new GridColumn();
			ctlColPvd = new GridColumn();
			ctlColVnk = new GridColumn();
			ctlColVnd = new GridColumn();
			ctlColP0g = new GridColumn();
			ctlColP0d = new GridColumn();
			optionAffichagePanel = new KReaPanel();
			tableLayoutPanel1 = new TableLayoutPanel();
			lblConvergence = new KReaLabel();
			gbxCombinaisons = new KReaGroupBox();
			cmbCombinaison = new KReaComboBox();
			ctlChoixResultatsCombinaison = new KReaRadioButton();
			gbxVisualisation = new KReaGroupBox();
			ctlVisualisationRadio = new KReaRadioButton();
			gbxVerificationELU = new KReaGroupBox();
			btnMiverix = new KReaButton();
			btnVerifVert = new KReaButton();
			btnDefButee = new KReaButton();
			lblVerfication = new KReaLabel();
			gbxSelectionEcran = new KReaGroupBox();
			ctlEcranRadio = new KReaRadioButton();
			gbxPhaseType = new KReaGroupBox();
			ctlPhaseRadio = new KReaRadioButton();
			xtraTabPage1 = new XtraTabPage();
			xtraTabPage2 = new XtraTabPage();
			xtraTabPage3 = new XtraTabPage();
			resultatPanel = new KReaPanel();
			((System.ComponentModel.ISupportInitialize)(resultatsTabs)).BeginInit();
			resultatsTabs.SuspendLayout();
			ctlDonneesTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(donneesPanel)).BeginInit();
			donneesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlDonneesListControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlDonneesList)).BeginInit();
			ctlSyntheseTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(synthesePanel)).BeginInit();
			synthesePanel.SuspendLayout();
			ctlTableLayoutPanelSynthese.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlSyntheseListControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlSyntheseList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlSynthese2ListControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlSynthese2List)).BeginInit();
			ctlEnveloppeTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(enveloppePanel)).BeginInit();
			enveloppePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envTableauxPanel)).BeginInit();
			envTableauxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlEnvTableauListControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlEnvTableauList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(envGraphiquesPanel)).BeginInit();
			envGraphiquesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxEnvDetailGraphiques)).BeginInit();
			gbxEnvDetailGraphiques.SuspendLayout();
			ctlLayoutDetailGraphiquesEnveloppes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envDeplacementMinMaxPanel)).BeginInit();
			envDeplacementMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envMomentMinMaxPanel)).BeginInit();
			envMomentMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(momentEnvLayout)).BeginInit();
			momentEnvLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEnvMomentCalcul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEnvMomentCaracteristique)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(envEffortMinMaxPanel)).BeginInit();
			envEffortMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(effortEnvLayout)).BeginInit();
			effortEnvLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEnvEffortCaracteristique)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEnvEffortCalcul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(envLegendePanel)).BeginInit();
			envLegendePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxEnvGraphiques)).BeginInit();
			gbxEnvGraphiques.SuspendLayout();
			ctlLayoutGraphiquesEnveloppes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envDeplacementPanel)).BeginInit();
			envDeplacementPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envMomentPanel)).BeginInit();
			envMomentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(envEffortPanel)).BeginInit();
			envEffortPanel.SuspendLayout();
			ctlPhaseTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(phasePanel)).BeginInit();
			phasePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(graphiquesPanel)).BeginInit();
			graphiquesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxDetailGraphiques)).BeginInit();
			gbxDetailGraphiques.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(rapportButeePanel)).BeginInit();
			rapportButeePanel.SuspendLayout();
			ctlLayoutDetailGraphiquesPhases.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(deplacementMinMaxPanel)).BeginInit();
			deplacementMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(momentMinMaxPanel)).BeginInit();
			momentMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(momentLayout)).BeginInit();
			momentLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutMomentCalcul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutMomentCaracteristique)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(effortMinMaxPanel)).BeginInit();
			effortMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(effortLayout)).BeginInit();
			effortLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEffortCaracteristique)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutEffortCalcul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pressionMinMaxPanel)).BeginInit();
			pressionMinMaxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pressionLayout)).BeginInit();
			pressionLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutPressionEau)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutPressionCalcul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutPressionCaracteristique)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(legendePanel)).BeginInit();
			legendePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxGraphiques)).BeginInit();
			gbxGraphiques.SuspendLayout();
			ctlLayoutGraphiquesPhases.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(deplacementPanel)).BeginInit();
			deplacementPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlTypeChart1Radio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(momentPanel)).BeginInit();
			momentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlTypeChart2Radio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(effortPanel)).BeginInit();
			effortPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlTypeChart3Radio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pressionPanel)).BeginInit();
			pressionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlTypePressionRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gbxBoutons)).BeginInit();
			gbxBoutons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxEffortsAncrages)).BeginInit();
			gbxEffortsAncrages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(cmbEffortsAncrages.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tableauxPanel)).BeginInit();
			tableauxPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlTableauxListControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlTableauxList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(optionAffichagePanel)).BeginInit();
			optionAffichagePanel.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxCombinaisons)).BeginInit();
			gbxCombinaisons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(cmbCombinaison.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ctlChoixResultatsCombinaison.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gbxVisualisation)).BeginInit();
			gbxVisualisation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlVisualisationRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gbxVerificationELU)).BeginInit();
			gbxVerificationELU.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gbxSelectionEcran)).BeginInit();
			gbxSelectionEcran.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlEcranRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gbxPhaseType)).BeginInit();
			gbxPhaseType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ctlPhaseRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(resultatPanel)).BeginInit();
			resultatPanel.SuspendLayout();
			SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// resultatsTabs
			// 
			this.resultatsTabs.Dock = DockStyle.Fill;
			this.resultatsTabs.Location = new Point(0, 0);
			this.resultatsTabs.Name = "resultatsTabs";
			this.resultatsTabs.SelectedTabPage = ctlDonneesTab;
			this.resultatsTabs.Size = new Size(1009, 689);
			this.resultatsTabs.TabIndex = 1;
			this.resultatsTabs.TabPages.AddRange(new XtraTabPage[] {
            ctlDonneesTab,
            ctlSyntheseTab,
            ctlEnveloppeTab,
            ctlPhaseTab});
			this.resultatsTabs.TabStop = false;
			this.resultatsTabs.SelectedPageChanged += new TabPageChangedEventHandler(resultatsTabs_SelectedPageChanged);
			// 
			// ctlDonneesTab
			// 
			this.ctlDonneesTab.Controls.Add(this.donneesPanel);
			this.ctlDonneesTab.Name = "ctlDonneesTab";
			this.ctlDonneesTab.Padding = new Padding(3);
			this.ctlDonneesTab.Size = new Size(1003, 661);
			this.ctlDonneesTab.Text = "Donnees_";
			// 
			// donneesPanel
			// 
			this.donneesPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
			this.donneesPanel.BorderStyle = BorderStyles.NoBorder;
			this.donneesPanel.Controls.Add(this.ctlDonneesListControl);
			this.donneesPanel.Location = new Point(6, 6);
			this.donneesPanel.Name = "donneesPanel";
			this.donneesPanel.Size = new Size(990, 648);
			this.donneesPanel.TabIndex = 2;
			// 
			// ctlDonneesListControl
			// 
			this.ctlDonneesListControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlDonneesListControl.IsLocalized = true;
			this.ctlDonneesListControl.IsPopupMenuActivated = true;
			this.ctlDonneesListControl.Location = new Point(3, 68);
			this.ctlDonneesListControl.MainView = this.ctlDonneesList;
			this.ctlDonneesListControl.Name = "ctlDonneesListControl";
			this.ctlDonneesListControl.Size = new Size(984, 574);
			this.ctlDonneesListControl.TabIndex = 1;
			this.ctlDonneesListControl.TabStop = false;
			this.ctlDonneesListControl.ViewCollection.AddRange(new BaseView[] {
            this.ctlDonneesList});
			// 
			// ctlDonneesList
			// 
			this.ctlDonneesList.GridControl = this.ctlDonneesListControl;
			this.ctlDonneesList.Name = "ctlDonneesList";
			this.ctlDonneesList.OptionsSelection.MultiSelect = true;
			this.ctlDonneesList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.ctlDonneesList.OptionsView.ShowColumnHeaders = false;
			this.ctlDonneesList.OptionsView.ShowGroupPanel = false;
			this.ctlDonneesList.OptionsView.ShowIndicator = false;
			// 
			// ctlSyntheseTab
			// 
			this.ctlSyntheseTab.Controls.Add(this.synthesePanel);
			this.ctlSyntheseTab.Name = "ctlSyntheseTab";
			this.ctlSyntheseTab.Padding = new Padding(3);
			this.ctlSyntheseTab.Size = new Size(1003, 661);
			this.ctlSyntheseTab.Text = "Synthese des resultats_";
			// 
			// synthesePanel
			// 
			this.synthesePanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
			this.synthesePanel.BorderStyle = BorderStyles.NoBorder;
			this.synthesePanel.Controls.Add(this.ctlTableLayoutPanelSynthese);
			this.synthesePanel.Location = new Point(6, 70);
			this.synthesePanel.Name = "synthesePanel";
			this.synthesePanel.Size = new Size(932, 584);
			this.synthesePanel.TabIndex = 3;
			// 
			// ctlTableLayoutPanelSynthese
			// 
			this.ctlTableLayoutPanelSynthese.ColumnCount = 1;
			this.ctlTableLayoutPanelSynthese.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.ctlTableLayoutPanelSynthese.Controls.Add(this.ctlSyntheseListControl, 0, 0);
			this.ctlTableLayoutPanelSynthese.Controls.Add(this.ctlSynthese2ListControl, 0, 1);
			this.ctlTableLayoutPanelSynthese.Dock = DockStyle.Fill;
			this.ctlTableLayoutPanelSynthese.Location = new Point(0, 0);
			this.ctlTableLayoutPanelSynthese.Name = "ctlTableLayoutPanelSynthese";
			this.ctlTableLayoutPanelSynthese.RowCount = 2;
			this.ctlTableLayoutPanelSynthese.RowStyles.Add(new RowStyle(SizeType.Percent, 41.09589F));
			this.ctlTableLayoutPanelSynthese.RowStyles.Add(new RowStyle(SizeType.Percent, 58.90411F));
			this.ctlTableLayoutPanelSynthese.Size = new Size(932, 584);
			this.ctlTableLayoutPanelSynthese.TabIndex = 6;
			// 
			// ctlSyntheseListControl
			// 
			this.ctlSyntheseListControl.Dock = DockStyle.Fill;
			this.ctlSyntheseListControl.IsLocalized = true;
			this.ctlSyntheseListControl.IsPopupMenuActivated = true;
			this.ctlSyntheseListControl.Location = new Point(3, 3);
			this.ctlSyntheseListControl.MainView = this.ctlSyntheseList;
			this.ctlSyntheseListControl.Name = "ctlSyntheseListControl";
			this.ctlSyntheseListControl.Size = new Size(926, 233);
			this.ctlSyntheseListControl.TabIndex = 3;
			this.ctlSyntheseListControl.TabStop = false;
			this.ctlSyntheseListControl.ViewCollection.AddRange(new BaseView[] {
            this.ctlSyntheseList});
			// 
			// ctlSyntheseList
			// 
			this.ctlSyntheseList.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.ctlSyntheseList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlSyntheseList.Appearance.Row.Options.UseTextOptions = true;
			this.ctlSyntheseList.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlSyntheseList.Columns.AddRange(new GridColumn[] {
            this.ctlColNumPhase,
            this.ctlColType,
            ctlColDeplacementEnTete,
            ctlColDeplacementMax,
            ctlColMomentMax,
            ctlColMdMax,
            ctlColVdMax,
            ctlColTranchantMax,
            ctlColRapportButee});
			this.ctlSyntheseList.GridControl = this.ctlSyntheseListControl;
			this.ctlSyntheseList.Name = "ctlSyntheseList";
			this.ctlSyntheseList.OptionsSelection.MultiSelect = true;
			this.ctlSyntheseList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.ctlSyntheseList.OptionsView.ColumnAutoWidth = false;
			this.ctlSyntheseList.OptionsView.ShowGroupPanel = false;
			this.ctlSyntheseList.OptionsView.ShowIndicator = false;
			this.ctlSyntheseList.CustomUnboundColumnData += new CustomColumnDataEventHandler(ctlSyntheseList_CustomUnboundColumnData);
			this.ctlSyntheseList.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(ctlSyntheseList_CustomColumnDisplayText);
			// 
			// ctlColNumPhase
			// 
			this.ctlColNumPhase.Caption = "N° PHASE_";
			this.ctlColNumPhase.FieldName = "NumeroPhase";
			this.ctlColNumPhase.Name = "ctlColNumPhase";
			this.ctlColNumPhase.UnboundType = UnboundColumnType.String;
			this.ctlColNumPhase.Visible = true;
			this.ctlColNumPhase.VisibleIndex = 0;
			// 
			// ctlColType
			// 
			this.ctlColType.Caption = "Type_";
			this.ctlColType.FieldName = "TypeResultatELU";
			this.ctlColType.Name = "ctlColType";
			this.ctlColType.UnboundType = UnboundColumnType.String;
			this.ctlColType.Visible = true;
			this.ctlColType.VisibleIndex = 1;
			// 
			// ctlColDeplacementEnTete
			// 
			this.ctlColDeplacementEnTete.Caption = "Deplacement en tete_";
			this.ctlColDeplacementEnTete.FieldName = "DeplacementEnTete";
			this.ctlColDeplacementEnTete.Name = "ctlColDeplacementEnTete";
			this.ctlColDeplacementEnTete.Visible = true;
			this.ctlColDeplacementEnTete.VisibleIndex = 2;
			// 
			// ctlColDeplacementMax
			// 
			this.ctlColDeplacementMax.Caption = "Deplacement maximal_";
			this.ctlColDeplacementMax.FieldName = "DeplacementMax";
			this.ctlColDeplacementMax.Name = "ctlColDeplacementMax";
			this.ctlColDeplacementMax.Visible = true;
			this.ctlColDeplacementMax.VisibleIndex = 3;
			// 
			// ctlColMomentMax
			// 
			this.ctlColMomentMax.Caption = "M,d maximal_";
			this.ctlColMomentMax.FieldName = "MomentMax";
			this.ctlColMomentMax.Name = "ctlColMomentMax";
			this.ctlColMomentMax.Visible = true;
			this.ctlColMomentMax.VisibleIndex = 4;
			// 
			// ctlColMdMax
			// 
			this.ctlColMdMax.Caption = "M,d maximal";
			this.ctlColMdMax.FieldName = "ValeurCalculMomentMax";
			this.ctlColMdMax.Name = "ctlColMdMax";
			this.ctlColMdMax.Visible = true;
			this.ctlColMdMax.VisibleIndex = 5;
			// 
			// ctlColVdMax
			// 
			this.ctlColVdMax.Caption = "V,d maximal";
			this.ctlColVdMax.FieldName = "ValeurCalculEffortTranchantMax";
			this.ctlColVdMax.Name = "ctlColVdMax";
			this.ctlColVdMax.Visible = true;
			this.ctlColVdMax.VisibleIndex = 6;
			// 
			// ctlColTranchantMax
			// 
			this.ctlColTranchantMax.Caption = "Tranchant maximal_";
			this.ctlColTranchantMax.FieldName = "EffortTranchantMax";
			this.ctlColTranchantMax.Name = "ctlColTranchantMax";
			this.ctlColTranchantMax.Visible = true;
			this.ctlColTranchantMax.VisibleIndex = 7;
			// 
			// ctlColRapportButee
			// 
			this.ctlColRapportButee.Caption = "Rapport butée_";
			this.ctlColRapportButee.FieldName = "RapportButee";
			this.ctlColRapportButee.Name = "ctlColRapportButee";
			this.ctlColRapportButee.Visible = true;
			this.ctlColRapportButee.VisibleIndex = 8;
			// 
			// ctlSynthese2ListControl
			// 
			this.ctlSynthese2ListControl.Dock = DockStyle.Fill;
			this.ctlSynthese2ListControl.IsLocalized = true;
			this.ctlSynthese2ListControl.IsPopupMenuActivated = true;
			this.ctlSynthese2ListControl.Location = new Point(3, 242);
			this.ctlSynthese2ListControl.MainView = this.ctlSynthese2List;
			this.ctlSynthese2ListControl.Name = "ctlSynthese2ListControl";
			this.ctlSynthese2ListControl.Size = new Size(926, 339);
			this.ctlSynthese2ListControl.TabIndex = 5;
			this.ctlSynthese2ListControl.TabStop = false;
			this.ctlSynthese2ListControl.ViewCollection.AddRange(new BaseView[] {
            this.ctlSynthese2List});
			// 
			// ctlSynthese2List
			// 
			this.ctlSynthese2List.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.ctlSynthese2List.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlSynthese2List.Appearance.Row.Options.UseTextOptions = true;
			this.ctlSynthese2List.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlSynthese2List.Columns.AddRange(new GridColumn[] {
            this.ctlColNumPhase2,
            this.ctlColType2,
            ctlColDeplacementEnTete2,
            ctlColDeplacementMax2,
            ctlColMomentMax2,
            ctlColMdMax2,
            ctlColVdMax2,
            ctlColTranchantMax2,
            ctlColRapportButee2});
			this.ctlSynthese2List.GridControl = this.ctlSynthese2ListControl;
			this.ctlSynthese2List.Name = "ctlSynthese2List";
			this.ctlSynthese2List.OptionsSelection.MultiSelect = true;
			this.ctlSynthese2List.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.ctlSynthese2List.OptionsView.ColumnAutoWidth = false;
			this.ctlSynthese2List.OptionsView.ShowGroupPanel = false;
			this.ctlSynthese2List.OptionsView.ShowIndicator = false;
			this.ctlSynthese2List.CustomUnboundColumnData += new CustomColumnDataEventHandler(ctlSynthese2List_CustomUnboundColumnData);
			this.ctlSynthese2List.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(ctlSynthese2List_CustomColumnDisplayText);
			// 
			// ctlColNumPhase2
			// 
			this.ctlColNumPhase2.Caption = "N° PHASE_";
			this.ctlColNumPhase2.FieldName = "NumeroPhase";
			this.ctlColNumPhase2.Name = "ctlColNumPhase2";
			this.ctlColNumPhase2.UnboundType = UnboundColumnType.String;
			this.ctlColNumPhase2.Visible = true;
			this.ctlColNumPhase2.VisibleIndex = 0;
			// 
			// ctlColType2
			// 
			this.ctlColType2.Caption = "Type_";
			this.ctlColType2.FieldName = "TypeResultatELU";
			this.ctlColType2.Name = "ctlColType2";
			this.ctlColType2.UnboundType = UnboundColumnType.String;
			this.ctlColType2.Visible = true;
			this.ctlColType2.VisibleIndex = 1;
			// 
			// ctlColDeplacementEnTete2
			// 
			this.ctlColDeplacementEnTete2.Caption = "Deplacement en tete_";
			this.ctlColDeplacementEnTete2.FieldName = "DeplacementEnTete";
			this.ctlColDeplacementEnTete2.Name = "ctlColDeplacementEnTete2";
			this.ctlColDeplacementEnTete2.Visible = true;
			this.ctlColDeplacementEnTete2.VisibleIndex = 2;
			// 
			// ctlColDeplacementMax2
			// 
			this.ctlColDeplacementMax2.Caption = "Deplacement maximal_";
			this.ctlColDeplacementMax2.FieldName = "DeplacementMax";
			this.ctlColDeplacementMax2.Name = "ctlColDeplacementMax2";
			this.ctlColDeplacementMax2.Visible = true;
			this.ctlColDeplacementMax2.VisibleIndex = 3;
			// 
			// ctlColMomentMax2
			// 
			this.ctlColMomentMax2.Caption = "M,d maximal_";
			this.ctlColMomentMax2.FieldName = "MomentMax";
			this.ctlColMomentMax2.Name = "ctlColMomentMax2";
			this.ctlColMomentMax2.Visible = true;
			this.ctlColMomentMax2.VisibleIndex = 4;
			// 
			// ctlColMdMax2
			// 
			this.ctlColMdMax2.Caption = "M,d maximal";
			this.ctlColMdMax2.FieldName = "ValeurCalculMomentMax";
			this.ctlColMdMax2.Name = "ctlColMdMax2";
			this.ctlColMdMax2.Visible = true;
			this.ctlColMdMax2.VisibleIndex = 6;
			// 
			// ctlColVdMax2
			// 
			this.ctlColVdMax2.Caption = "V,d maximal";
			this.ctlColVdMax2.FieldName = "ValeurCalculEffortTranchantMax";
			this.ctlColVdMax2.Name = "ctlColVdMax2";
			this.ctlColVdMax2.Visible = true;
			this.ctlColVdMax2.VisibleIndex = 8;
			// 
			// ctlColTranchantMax2
			// 
			this.ctlColTranchantMax2.Caption = "Tranchant maximal_";
			this.ctlColTranchantMax2.FieldName = "EffortTranchantMax";
			this.ctlColTranchantMax2.Name = "ctlColTranchantMax2";
			this.ctlColTranchantMax2.Visible = true;
			this.ctlColTranchantMax2.VisibleIndex = 5;
			// 
			// ctlColRapportButee2
			// 
			this.ctlColRapportButee2.Caption = "Rapport butée_";
			this.ctlColRapportButee2.FieldName = "RapportButee";
			this.ctlColRapportButee2.Name = "ctlColRapportButee2";
			this.ctlColRapportButee2.Visible = true;
			this.ctlColRapportButee2.VisibleIndex = 7;
			// 
			// ctlEnveloppeTab
			// 
			this.ctlEnveloppeTab.Controls.Add(this.enveloppePanel);
			this.ctlEnveloppeTab.Name = "ctlEnveloppeTab";
			this.ctlEnveloppeTab.Padding = new Padding(3);
			this.ctlEnveloppeTab.Size = new Size(1003, 661);
			this.ctlEnveloppeTab.Text = "Enveloppe phases 1 à 2_";
			// 
			// enveloppePanel
			// 
			this.enveloppePanel.BorderStyle = BorderStyles.NoBorder;
			this.enveloppePanel.Controls.Add(this.envTableauxPanel);
			this.enveloppePanel.Controls.Add(this.envGraphiquesPanel);
			this.enveloppePanel.Dock = DockStyle.Fill;
			this.enveloppePanel.Location = new Point(3, 3);
			this.enveloppePanel.Name = "enveloppePanel";
			this.enveloppePanel.Size = new Size(997, 655);
			this.enveloppePanel.TabIndex = 9;
			// 
			// envTableauxPanel
			// 
			this.envTableauxPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
			this.envTableauxPanel.Appearance.BackColor = Color.Transparent;
			this.envTableauxPanel.Appearance.Options.UseBackColor = true;
			this.envTableauxPanel.BorderStyle = BorderStyles.NoBorder;
			this.envTableauxPanel.Controls.Add(this.ctlEnvTableauListControl);
			this.envTableauxPanel.Location = new Point(6, 70);
			this.envTableauxPanel.Name = "envTableauxPanel";
			this.envTableauxPanel.Size = new Size(984, 515);
			this.envTableauxPanel.TabIndex = 8;
			// 
			// ctlEnvTableauListControl
			// 
			this.ctlEnvTableauListControl.Dock = DockStyle.Fill;
			this.ctlEnvTableauListControl.IsLocalized = true;
			this.ctlEnvTableauListControl.IsPopupMenuActivated = true;
			this.ctlEnvTableauListControl.Location = new Point(0, 0);
			this.ctlEnvTableauListControl.MainView = this.ctlEnvTableauList;
			this.ctlEnvTableauListControl.Name = "ctlEnvTableauListControl";
			this.ctlEnvTableauListControl.Size = new Size(984, 515);
			this.ctlEnvTableauListControl.TabIndex = 3;
			this.ctlEnvTableauListControl.TabStop = false;
			this.ctlEnvTableauListControl.ViewCollection.AddRange(new BaseView[] {
            this.ctlEnvTableauList});
			// 
			// ctlEnvTableauList
			// 
			this.ctlEnvTableauList.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.ctlEnvTableauList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlEnvTableauList.Appearance.Row.Options.UseTextOptions = true;
			this.ctlEnvTableauList.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlEnvTableauList.Columns.AddRange(new GridColumn[] {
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
			this.ctlEnvTableauList.GridControl = this.ctlEnvTableauListControl;
			this.ctlEnvTableauList.Name = "ctlEnvTableauList";
			this.ctlEnvTableauList.OptionsSelection.MultiSelect = true;
			this.ctlEnvTableauList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.ctlEnvTableauList.OptionsView.ShowGroupPanel = false;
			this.ctlEnvTableauList.OptionsView.ShowIndicator = false;

			// 
			// ctlColEnvNiveau
			// 
			this.ctlColEnvNiveau.Caption = "NIVEAU_";
			this.ctlColEnvNiveau.FieldName = "Niveau";
			this.ctlColEnvNiveau.Name = "ctlColEnvNiveau";
			this.ctlColEnvNiveau.Visible = true;
			this.ctlColEnvNiveau.VisibleIndex = 0;
			// 
			// ctlColEnvDeplacementMin
			// 
			this.ctlColEnvDeplacementMin.Caption = "deplac. min_";
			this.ctlColEnvDeplacementMin.FieldName = "ValeurCaracteristiqueDeplacementMin";
			this.ctlColEnvDeplacementMin.Name = "ctlColEnvDeplacementMin";
			this.ctlColEnvDeplacementMin.Visible = true;
			this.ctlColEnvDeplacementMin.VisibleIndex = 1;
			// 
			// ctlColEnvDeplacementMax
			// 
			this.ctlColEnvDeplacementMax.Caption = "deplac. max_";
			this.ctlColEnvDeplacementMax.FieldName = "ValeurCaracteristiqueDeplacementMax";
			this.ctlColEnvDeplacementMax.Name = "ctlColEnvDeplacementMax";
			this.ctlColEnvDeplacementMax.Visible = true;
			this.ctlColEnvDeplacementMax.VisibleIndex = 2;
			// 
			// ctlColEnvMomentMin
			// 
			this.ctlColEnvMomentMin.Caption = "moment min_";
			this.ctlColEnvMomentMin.FieldName = "ValeurCaracteristiqueMomentFlechissantMin";
			this.ctlColEnvMomentMin.Name = "ctlColEnvMomentMin";
			this.ctlColEnvMomentMin.Visible = true;
			this.ctlColEnvMomentMin.VisibleIndex = 3;
			// 
			// ctlColEnvMomentMax
			// 
			this.ctlColEnvMomentMax.Caption = "moment max_";
			this.ctlColEnvMomentMax.FieldName = "ValeurCaracteristiqueMomentFlechissantMax";
			this.ctlColEnvMomentMax.Name = "ctlColEnvMomentMax";
			this.ctlColEnvMomentMax.Visible = true;
			this.ctlColEnvMomentMax.VisibleIndex = 6;
			// 
			// ctlColEnvMdMin
			// 
			this.ctlColEnvMdMin.Caption = "md min_";
			this.ctlColEnvMdMin.FieldName = "ValeurCalculMomentFlechissantMin";
			this.ctlColEnvMdMin.Name = "ctlColEnvMdMin";
			this.ctlColEnvMdMin.Visible = true;
			this.ctlColEnvMdMin.VisibleIndex = 4;
			// 
			// ctlColEnvMdMax
			// 
			this.ctlColEnvMdMax.Caption = "md max_";
			this.ctlColEnvMdMax.FieldName = "ValeurCalculMomentFlechissantMax";
			this.ctlColEnvMdMax.Name = "ctlColEnvMdMax";
			this.ctlColEnvMdMax.Visible = true;
			this.ctlColEnvMdMax.VisibleIndex = 5;
			// 
			// ctlColEnvTranchantMin
			// 
			this.ctlColEnvTranchantMin.Caption = "tranchant min_";
			this.ctlColEnvTranchantMin.FieldName = "ValeurCaracteristiqueEffortTranchantMin";
			this.ctlColEnvTranchantMin.Name = "ctlColEnvTranchantMin";
			this.ctlColEnvTranchantMin.Visible = true;
			this.ctlColEnvTranchantMin.VisibleIndex = 7;
			// 
			// ctlColEnvTranchantMax
			// 
			this.ctlColEnvTranchantMax.Caption = "tranchant max_";
			this.ctlColEnvTranchantMax.FieldName = "ValeurCaracteristiqueEffortTranchantMax";
			this.ctlColEnvTranchantMax.Name = "ctlColEnvTranchantMax";
			this.ctlColEnvTranchantMax.Visible = true;
			this.ctlColEnvTranchantMax.VisibleIndex = 8;
			// 
			// ctlColEnvVdMin
			// 
			this.ctlColEnvVdMin.Caption = "vd min_";
			this.ctlColEnvVdMin.FieldName = "ValeurCalculEffortTranchantMin";
			this.ctlColEnvVdMin.Name = "ctlColEnvVdMin";
			this.ctlColEnvVdMin.Visible = true;
			this.ctlColEnvVdMin.VisibleIndex = 9;
			// 
			// ctlColEnvVdMax
			// 
			this.ctlColEnvVdMax.Caption = "vd max_";
			this.ctlColEnvVdMax.FieldName = "ValeurCalculEffortTranchantMax";
			this.ctlColEnvVdMax.Name = "ctlColEnvVdMax";
			this.ctlColEnvVdMax.Visible = true;
			this.ctlColEnvVdMax.VisibleIndex = 10;
			// 
			// envGraphiquesPanel
			// 
			this.envGraphiquesPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
			this.envGraphiquesPanel.Appearance.BackColor = Color.Transparent;
			this.envGraphiquesPanel.Appearance.Options.UseBackColor = true;
			this.envGraphiquesPanel.BorderStyle = BorderStyles.NoBorder;
			this.envGraphiquesPanel.Controls.Add(this.gbxEnvDetailGraphiques);
			this.envGraphiquesPanel.Controls.Add(this.gbxEnvGraphiques);
			this.envGraphiquesPanel.Location = new Point(6, 70);
			this.envGraphiquesPanel.Name = "envGraphiquesPanel";
			this.envGraphiquesPanel.Size = new Size(941, 515);
			this.envGraphiquesPanel.TabIndex = 6;
			// 
			// gbxEnvDetailGraphiques
			// 
			this.gbxEnvDetailGraphiques.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.gbxEnvDetailGraphiques.Controls.Add(this.ctlLayoutDetailGraphiquesEnveloppes);
			this.gbxEnvDetailGraphiques.Controls.Add(this.envLegendePanel);
			this.gbxEnvDetailGraphiques.IsLocalized = true;
			this.gbxEnvDetailGraphiques.Location = new Point(0, 437);
			this.gbxEnvDetailGraphiques.Name = "gbxEnvDetailGraphiques";
			this.gbxEnvDetailGraphiques.ShowCaption = false;
			this.gbxEnvDetailGraphiques.Size = new Size(941, 72);
			this.gbxEnvDetailGraphiques.TabIndex = 5;
			// 
			// ctlLayoutDetailGraphiquesEnveloppes
			// 
			this.ctlLayoutDetailGraphiquesEnveloppes.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.ctlLayoutDetailGraphiquesEnveloppes.ColumnCount = 3;
			this.ctlLayoutDetailGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesEnveloppes.Controls.Add(this.envDeplacementMinMaxPanel, 0, 0);
			this.ctlLayoutDetailGraphiquesEnveloppes.Controls.Add(this.envMomentMinMaxPanel, 1, 0);
			this.ctlLayoutDetailGraphiquesEnveloppes.Controls.Add(this.envEffortMinMaxPanel, 2, 0);
			this.ctlLayoutDetailGraphiquesEnveloppes.Location = new Point(2, 2);
			this.ctlLayoutDetailGraphiquesEnveloppes.Name = "ctlLayoutDetailGraphiquesEnveloppes";
			this.ctlLayoutDetailGraphiquesEnveloppes.RowCount = 1;
			this.ctlLayoutDetailGraphiquesEnveloppes.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.ctlLayoutDetailGraphiquesEnveloppes.Size = new Size(937, 42);
			this.ctlLayoutDetailGraphiquesEnveloppes.TabIndex = 23;
			// 
			// envDeplacementMinMaxPanel
			// 
			this.envDeplacementMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.envDeplacementMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.envDeplacementMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.envDeplacementMinMaxPanel.Controls.Add(this.lblEnvDeplacementMinMax);
			this.envDeplacementMinMaxPanel.Dock = DockStyle.Fill;
			this.envDeplacementMinMaxPanel.Location = new Point(3, 3);
			this.envDeplacementMinMaxPanel.Name = "envDeplacementMinMaxPanel";
			this.envDeplacementMinMaxPanel.Size = new Size(306, 36);
			this.envDeplacementMinMaxPanel.TabIndex = 0;
			// 
			// lblEnvDeplacementMinMax
			// 
			this.lblEnvDeplacementMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEnvDeplacementMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblEnvDeplacementMinMax.Appearance.ForeColor = Color.Purple;
			this.lblEnvDeplacementMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEnvDeplacementMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEnvDeplacementMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEnvDeplacementMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvDeplacementMinMax.IsLocalized = true;
			this.lblEnvDeplacementMinMax.IsPerSystemUnitData = false;
			this.lblEnvDeplacementMinMax.Location = new Point(0, 0);
			this.lblEnvDeplacementMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblEnvDeplacementMinMax.Name = "lblEnvDeplacementMinMax";
			this.lblEnvDeplacementMinMax.Size = new Size(306, 13);
			this.lblEnvDeplacementMinMax.TabIndex = 0;
			this.lblEnvDeplacementMinMax.Text = "Min =_";
			// 
			// envMomentMinMaxPanel
			// 
			this.envMomentMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.envMomentMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.envMomentMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.envMomentMinMaxPanel.Controls.Add(this.momentEnvLayout);
			this.envMomentMinMaxPanel.Dock = DockStyle.Fill;
			this.envMomentMinMaxPanel.Location = new Point(315, 3);
			this.envMomentMinMaxPanel.Name = "envMomentMinMaxPanel";
			this.envMomentMinMaxPanel.Size = new Size(306, 36);
			this.envMomentMinMaxPanel.TabIndex = 1;
			// 
			// momentEnvLayout
			// 
			this.momentEnvLayout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.momentEnvLayout.Controls.Add(this.lblEnvMomentCalculMinMax);
			this.momentEnvLayout.Controls.Add(this.lblEnvMomentCaracteristiqueMinMax);
			this.momentEnvLayout.Location = new Point(0, 0);
			this.momentEnvLayout.Name = "momentEnvLayout";
			this.momentEnvLayout.Root = this.layoutControlGroup5;
			this.momentEnvLayout.Size = new Size(305, 34);
			this.momentEnvLayout.TabIndex = 2;
			this.momentEnvLayout.TabStop = false;
			this.momentEnvLayout.Text = "kReaLayout1";
			// 
			// lblEnvMomentCalculMinMax
			// 
			this.lblEnvMomentCalculMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEnvMomentCalculMinMax.Appearance.ForeColor = Color.Black;
			this.lblEnvMomentCalculMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEnvMomentCalculMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEnvMomentCalculMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEnvMomentCalculMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvMomentCalculMinMax.IsLocalized = true;
			this.lblEnvMomentCalculMinMax.IsPerSystemUnitData = false;
			this.lblEnvMomentCalculMinMax.Location = new Point(2, 20);
			this.lblEnvMomentCalculMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEnvMomentCalculMinMax.Name = "lblEnvMomentCalculMinMax";
			this.lblEnvMomentCalculMinMax.Size = new Size(301, 13);
			this.lblEnvMomentCalculMinMax.StyleController = this.momentEnvLayout;
			this.lblEnvMomentCalculMinMax.TabIndex = 13;
			this.lblEnvMomentCalculMinMax.Text = "Min =_";
			// 
			// lblEnvMomentCaracteristiqueMinMax
			// 
			this.lblEnvMomentCaracteristiqueMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEnvMomentCaracteristiqueMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblEnvMomentCaracteristiqueMinMax.Appearance.ForeColor = Color.Purple;
			this.lblEnvMomentCaracteristiqueMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEnvMomentCaracteristiqueMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEnvMomentCaracteristiqueMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEnvMomentCaracteristiqueMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvMomentCaracteristiqueMinMax.IsLocalized = true;
			this.lblEnvMomentCaracteristiqueMinMax.IsPerSystemUnitData = false;
			this.lblEnvMomentCaracteristiqueMinMax.Location = new Point(2, 2);
			this.lblEnvMomentCaracteristiqueMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblEnvMomentCaracteristiqueMinMax.Name = "lblEnvMomentCaracteristiqueMinMax";
			this.lblEnvMomentCaracteristiqueMinMax.Size = new Size(301, 14);
			this.lblEnvMomentCaracteristiqueMinMax.StyleController = this.momentEnvLayout;
			this.lblEnvMomentCaracteristiqueMinMax.TabIndex = 4;
			this.lblEnvMomentCaracteristiqueMinMax.Text = "Min =_";
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup5.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup5.GroupBordersVisible = false;
			this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutEnvMomentCalcul,
            this.layoutEnvMomentCaracteristique});
			this.layoutControlGroup5.Location = new Point(0, 0);
			this.layoutControlGroup5.Name = "layoutControlGroup1";
			this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutControlGroup5.Size = new Size(305, 35);
			this.layoutControlGroup5.Text = "layoutControlGroup1";
			this.layoutControlGroup5.TextVisible = false;
			// 
			// layoutEnvMomentCalcul
			// 
			this.layoutEnvMomentCalcul.Control = this.lblEnvMomentCalculMinMax;
			this.layoutEnvMomentCalcul.CustomizationFormText = "layoutControlItem1";
			this.layoutEnvMomentCalcul.Location = new Point(0, 18);
			this.layoutEnvMomentCalcul.Name = "layoutEnvMomentCalcul";
			this.layoutEnvMomentCalcul.Size = new Size(305, 17);
			this.layoutEnvMomentCalcul.Text = "layoutEnvMomentCalcul";
			this.layoutEnvMomentCalcul.TextSize = new Size(0, 0);
			this.layoutEnvMomentCalcul.TextVisible = false;
			// 
			// layoutEnvMomentCaracteristique
			// 
			this.layoutEnvMomentCaracteristique.Control = this.lblEnvMomentCaracteristiqueMinMax;
			this.layoutEnvMomentCaracteristique.CustomizationFormText = "layoutControlItem2";
			this.layoutEnvMomentCaracteristique.Location = new Point(0, 0);
			this.layoutEnvMomentCaracteristique.Name = "layoutEnvMomentCaracteristique";
			this.layoutEnvMomentCaracteristique.Size = new Size(305, 18);
			this.layoutEnvMomentCaracteristique.Text = "layoutEnvMomentCaracteristique";
			this.layoutEnvMomentCaracteristique.TextSize = new Size(0, 0);
			this.layoutEnvMomentCaracteristique.TextVisible = false;
			// 
			// envEffortMinMaxPanel
			// 
			this.envEffortMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.envEffortMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.envEffortMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.envEffortMinMaxPanel.Controls.Add(this.effortEnvLayout);
			this.envEffortMinMaxPanel.Dock = DockStyle.Fill;
			this.envEffortMinMaxPanel.Location = new Point(627, 3);
			this.envEffortMinMaxPanel.Name = "envEffortMinMaxPanel";
			this.envEffortMinMaxPanel.Size = new Size(307, 36);
			this.envEffortMinMaxPanel.TabIndex = 2;
			// 
			// effortEnvLayout
			// 
			this.effortEnvLayout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.effortEnvLayout.Controls.Add(this.lblEnvEffortCalculMinMax);
			this.effortEnvLayout.Controls.Add(this.lblEnvEffortCaracteristiqueMinMax);
			this.effortEnvLayout.Location = new Point(0, 0);
			this.effortEnvLayout.Name = "effortEnvLayout";
			this.effortEnvLayout.Root = this.layoutControlGroup4;
			this.effortEnvLayout.Size = new Size(306, 34);
			this.effortEnvLayout.TabIndex = 16;
			this.effortEnvLayout.TabStop = false;
			this.effortEnvLayout.Text = "kReaLayout1";
			// 
			// lblEnvEffortCalculMinMax
			// 
			this.lblEnvEffortCalculMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEnvEffortCalculMinMax.Appearance.ForeColor = Color.Black;
			this.lblEnvEffortCalculMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEnvEffortCalculMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEnvEffortCalculMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEnvEffortCalculMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvEffortCalculMinMax.IsLocalized = true;
			this.lblEnvEffortCalculMinMax.IsPerSystemUnitData = false;
			this.lblEnvEffortCalculMinMax.Location = new Point(2, 20);
			this.lblEnvEffortCalculMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEnvEffortCalculMinMax.Name = "lblEnvEffortCalculMinMax";
			this.lblEnvEffortCalculMinMax.Size = new Size(302, 13);
			this.lblEnvEffortCalculMinMax.StyleController = this.effortEnvLayout;
			this.lblEnvEffortCalculMinMax.TabIndex = 8;
			this.lblEnvEffortCalculMinMax.Text = "Min =_";
			// 
			// lblEnvEffortCaracteristiqueMinMax
			// 
			this.lblEnvEffortCaracteristiqueMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEnvEffortCaracteristiqueMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblEnvEffortCaracteristiqueMinMax.Appearance.ForeColor = Color.Purple;
			this.lblEnvEffortCaracteristiqueMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEnvEffortCaracteristiqueMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEnvEffortCaracteristiqueMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEnvEffortCaracteristiqueMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvEffortCaracteristiqueMinMax.IsLocalized = true;
			this.lblEnvEffortCaracteristiqueMinMax.IsPerSystemUnitData = false;
			this.lblEnvEffortCaracteristiqueMinMax.Location = new Point(2, 2);
			this.lblEnvEffortCaracteristiqueMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblEnvEffortCaracteristiqueMinMax.Name = "lblEnvEffortCaracteristiqueMinMax";
			this.lblEnvEffortCaracteristiqueMinMax.Size = new Size(302, 14);
			this.lblEnvEffortCaracteristiqueMinMax.StyleController = this.effortEnvLayout;
			this.lblEnvEffortCaracteristiqueMinMax.TabIndex = 4;
			this.lblEnvEffortCaracteristiqueMinMax.Text = "Min =_";
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.layoutEnvEffortCaracteristique,
            this.layoutEnvEffortCalcul});
			this.layoutControlGroup4.Location = new Point(0, 0);
			this.layoutControlGroup4.Name = "layoutControlGroup1";
			this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutControlGroup4.Size = new Size(306, 35);
			this.layoutControlGroup4.Text = "layoutControlGroup1";
			this.layoutControlGroup4.TextVisible = false;
			// 
			// layoutEnvEffortCaracteristique
			// 
			this.layoutEnvEffortCaracteristique.Control = this.lblEnvEffortCaracteristiqueMinMax;
			this.layoutEnvEffortCaracteristique.CustomizationFormText = "layoutControlItem2";
			this.layoutEnvEffortCaracteristique.Location = new Point(0, 0);
			this.layoutEnvEffortCaracteristique.Name = "layoutEnvEffortCaracteristique";
			this.layoutEnvEffortCaracteristique.Size = new Size(306, 18);
			this.layoutEnvEffortCaracteristique.Text = "layoutEnvEffortCaracteristique";
			this.layoutEnvEffortCaracteristique.TextSize = new Size(0, 0);
			this.layoutEnvEffortCaracteristique.TextVisible = false;
			// 
			// layoutEnvEffortCalcul
			// 
			this.layoutEnvEffortCalcul.Control = this.lblEnvEffortCalculMinMax;
			this.layoutEnvEffortCalcul.CustomizationFormText = "layoutControlItem7";
			this.layoutEnvEffortCalcul.Location = new Point(0, 18);
			this.layoutEnvEffortCalcul.Name = "layoutEnvEffortCalcul";
			this.layoutEnvEffortCalcul.Size = new Size(306, 17);
			this.layoutEnvEffortCalcul.Text = "layoutEnvEffortCalcul";
			this.layoutEnvEffortCalcul.TextSize = new Size(0, 0);
			this.layoutEnvEffortCalcul.TextVisible = false;
			// 
			// envLegendePanel
			// 
			this.envLegendePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.envLegendePanel.Appearance.BackColor = Color.White;
			this.envLegendePanel.Appearance.Options.UseBackColor = true;
			this.envLegendePanel.BorderStyle = BorderStyles.Simple;
			this.envLegendePanel.Controls.Add(this.lblEnvLegendeEau);
			this.envLegendePanel.Controls.Add(this.lblEnvLegendeValeurCalcul);
			this.envLegendePanel.Controls.Add(this.lblEnvLegendeValeurCaracteristique);
			this.envLegendePanel.Controls.Add(this.lblEnvLegende);
			this.envLegendePanel.Location = new Point(4, 46);
			this.envLegendePanel.Name = "envLegendePanel";
			this.envLegendePanel.Size = new Size(933, 22);
			this.envLegendePanel.TabIndex = 18;
			// 
			// lblEnvLegendeEau
			// 
			this.lblEnvLegendeEau.Appearance.ForeColor = Color.Black;
			this.lblEnvLegendeEau.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvLegendeEau.IsLocalized = true;
			this.lblEnvLegendeEau.IsPerSystemUnitData = false;
			this.lblEnvLegendeEau.Location = new Point(564, 5);
			this.lblEnvLegendeEau.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEnvLegendeEau.Name = "lblEnvLegendeEau";
			this.lblEnvLegendeEau.Size = new Size(40, 13);
			this.lblEnvLegendeEau.TabIndex = 3;
			this.lblEnvLegendeEau.Text = "--- Eau_";
			// 
			// lblEnvLegendeValeurCalcul
			// 
			this.lblEnvLegendeValeurCalcul.Appearance.ForeColor = Color.Black;
			this.lblEnvLegendeValeurCalcul.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvLegendeValeurCalcul.IsLocalized = true;
			this.lblEnvLegendeValeurCalcul.IsPerSystemUnitData = false;
			this.lblEnvLegendeValeurCalcul.Location = new Point(388, 5);
			this.lblEnvLegendeValeurCalcul.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEnvLegendeValeurCalcul.Name = "lblEnvLegendeValeurCalcul";
			this.lblEnvLegendeValeurCalcul.Size = new Size(101, 13);
			this.lblEnvLegendeValeurCalcul.TabIndex = 2;
			this.lblEnvLegendeValeurCalcul.Text = "--- Valeurs de calcul_";
			// 
			// lblEnvLegendeValeurCaracteristique
			// 
			this.lblEnvLegendeValeurCaracteristique.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblEnvLegendeValeurCaracteristique.Appearance.ForeColor = Color.Purple;
			this.lblEnvLegendeValeurCaracteristique.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvLegendeValeurCaracteristique.IsLocalized = true;
			this.lblEnvLegendeValeurCaracteristique.IsPerSystemUnitData = false;
			this.lblEnvLegendeValeurCaracteristique.Location = new Point(191, 5);
			this.lblEnvLegendeValeurCaracteristique.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblEnvLegendeValeurCaracteristique.Name = "lblEnvLegendeValeurCaracteristique";
			this.lblEnvLegendeValeurCaracteristique.Size = new Size(158, 14);
			this.lblEnvLegendeValeurCaracteristique.TabIndex = 1;
			this.lblEnvLegendeValeurCaracteristique.Text = "--- Valeurs caracteristiques_";
			// 
			// lblEnvLegende
			// 
			this.lblEnvLegende.Appearance.ForeColor = Color.Black;
			this.lblEnvLegende.DataTypeName = EnumDataType.SansUnite;
			this.lblEnvLegende.IsLocalized = true;
			this.lblEnvLegende.IsPerSystemUnitData = false;
			this.lblEnvLegende.Location = new Point(5, 5);
			this.lblEnvLegende.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEnvLegende.Name = "lblEnvLegende";
			this.lblEnvLegende.Size = new Size(124, 13);
			this.lblEnvLegende.TabIndex = 0;
			this.lblEnvLegende.Text = "Legende des graphiques_";
			// 
			// gbxEnvGraphiques
			// 
			this.gbxEnvGraphiques.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.gbxEnvGraphiques.Controls.Add(this.ctlLayoutGraphiquesEnveloppes);
			this.gbxEnvGraphiques.IsLocalized = true;
			this.gbxEnvGraphiques.Location = new Point(0, 0);
			this.gbxEnvGraphiques.Name = "gbxEnvGraphiques";
			this.gbxEnvGraphiques.ShowCaption = false;
			this.gbxEnvGraphiques.Size = new Size(941, 430);
			this.gbxEnvGraphiques.TabIndex = 4;
			// 
			// ctlLayoutGraphiquesEnveloppes
			// 
			this.ctlLayoutGraphiquesEnveloppes.ColumnCount = 3;
			this.ctlLayoutGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
			this.ctlLayoutGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
			this.ctlLayoutGraphiquesEnveloppes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
			this.ctlLayoutGraphiquesEnveloppes.Controls.Add(this.envDeplacementPanel, 0, 0);
			this.ctlLayoutGraphiquesEnveloppes.Controls.Add(this.envMomentPanel, 1, 0);
			this.ctlLayoutGraphiquesEnveloppes.Controls.Add(this.envEffortPanel, 2, 0);
			this.ctlLayoutGraphiquesEnveloppes.Dock = DockStyle.Fill;
			this.ctlLayoutGraphiquesEnveloppes.Location = new Point(2, 2);
			this.ctlLayoutGraphiquesEnveloppes.Name = "ctlLayoutGraphiquesEnveloppes";
			this.ctlLayoutGraphiquesEnveloppes.RowCount = 1;
			this.ctlLayoutGraphiquesEnveloppes.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.ctlLayoutGraphiquesEnveloppes.Size = new Size(937, 426);
			this.ctlLayoutGraphiquesEnveloppes.TabIndex = 3;
			// 
			// envDeplacementPanel
			// 
			this.envDeplacementPanel.Appearance.BackColor = Color.White;
			this.envDeplacementPanel.Appearance.Options.UseBackColor = true;
			this.envDeplacementPanel.BorderStyle = BorderStyles.Simple;
			this.envDeplacementPanel.Controls.Add(this.ctlChartDeplacementEnveloppe);
			this.envDeplacementPanel.Dock = DockStyle.Fill;
			this.envDeplacementPanel.Location = new Point(3, 3);
			this.envDeplacementPanel.Name = "envDeplacementPanel";
			this.envDeplacementPanel.Size = new Size(306, 420);
			this.envDeplacementPanel.TabIndex = 0;
			// 
			// ctlChartDeplacementEnveloppe
			// 
			this.ctlChartDeplacementEnveloppe.Dock = DockStyle.Fill;
			this.ctlChartDeplacementEnveloppe.IsPopupMenuActivated = true;
			this.ctlChartDeplacementEnveloppe.Location = new Point(2, 2);
			this.ctlChartDeplacementEnveloppe.Name = "ctlChartDeplacementEnveloppe";
			this.ctlChartDeplacementEnveloppe.Size = new Size(302, 416);
			this.ctlChartDeplacementEnveloppe.TabIndex = 2;
			this.ctlChartDeplacementEnveloppe.TabStop = false;
			// 
			// envMomentPanel
			// 
			this.envMomentPanel.Appearance.BackColor = Color.White;
			this.envMomentPanel.Appearance.Options.UseBackColor = true;
			this.envMomentPanel.BorderStyle = BorderStyles.Simple;
			this.envMomentPanel.Controls.Add(this.ctlChartMomentEnveloppe);
			this.envMomentPanel.Dock = DockStyle.Fill;
			this.envMomentPanel.Location = new Point(315, 3);
			this.envMomentPanel.Name = "envMomentPanel";
			this.envMomentPanel.Size = new Size(306, 420);
			this.envMomentPanel.TabIndex = 1;
			// 
			// ctlChartMomentEnveloppe
			// 
			this.ctlChartMomentEnveloppe.Dock = DockStyle.Fill;
			this.ctlChartMomentEnveloppe.IsPopupMenuActivated = true;
			this.ctlChartMomentEnveloppe.Location = new Point(2, 2);
			this.ctlChartMomentEnveloppe.Name = "ctlChartMomentEnveloppe";
			this.ctlChartMomentEnveloppe.Size = new Size(302, 416);
			this.ctlChartMomentEnveloppe.TabIndex = 3;
			this.ctlChartMomentEnveloppe.TabStop = false;
			// 
			// envEffortPanel
			// 
			this.envEffortPanel.Appearance.BackColor = Color.White;
			this.envEffortPanel.Appearance.Options.UseBackColor = true;
			this.envEffortPanel.BorderStyle = BorderStyles.Simple;
			this.envEffortPanel.Controls.Add(this.ctlChartEffortTranchantEnveloppe);
			this.envEffortPanel.Dock = DockStyle.Fill;
			this.envEffortPanel.Location = new Point(627, 3);
			this.envEffortPanel.Name = "envEffortPanel";
			this.envEffortPanel.Size = new Size(307, 420);
			this.envEffortPanel.TabIndex = 2;
			// 
			// ctlChartEffortTranchantEnveloppe
			// 
			this.ctlChartEffortTranchantEnveloppe.Dock = DockStyle.Fill;
			this.ctlChartEffortTranchantEnveloppe.IsPopupMenuActivated = true;
			this.ctlChartEffortTranchantEnveloppe.Location = new Point(2, 2);
			this.ctlChartEffortTranchantEnveloppe.Name = "ctlChartEffortTranchantEnveloppe";
			this.ctlChartEffortTranchantEnveloppe.Size = new Size(303, 416);
			this.ctlChartEffortTranchantEnveloppe.TabIndex = 3;
			this.ctlChartEffortTranchantEnveloppe.TabStop = false;
			// 
			// ctlPhaseTab
			// 
			this.ctlPhaseTab.Controls.Add(this.phasePanel);
			this.ctlPhaseTab.Name = "ctlPhaseTab";
			this.ctlPhaseTab.Padding = new Padding(3);
			this.ctlPhaseTab.Size = new Size(1003, 661);
			this.ctlPhaseTab.Text = "Phase_";
			// 
			// phasePanel
			// 
			this.phasePanel.BorderStyle = BorderStyles.NoBorder;
			this.phasePanel.Controls.Add(this.graphiquesPanel);
			this.phasePanel.Controls.Add(this.gbxBoutons);
			this.phasePanel.Controls.Add(this.gbxEffortsAncrages);
			this.phasePanel.Controls.Add(this.tableauxPanel);
			this.phasePanel.Dock = DockStyle.Fill;
			this.phasePanel.Location = new Point(3, 3);
			this.phasePanel.Name = "phasePanel";
			this.phasePanel.Size = new Size(997, 655);
			this.phasePanel.TabIndex = 18;
			// 
			// graphiquesPanel
			// 
			this.graphiquesPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.graphiquesPanel.Appearance.BackColor = Color.Transparent;
			this.graphiquesPanel.Appearance.Options.UseBackColor = true;
			this.graphiquesPanel.BorderStyle = BorderStyles.NoBorder;
			this.graphiquesPanel.Controls.Add(this.gbxDetailGraphiques);
			this.graphiquesPanel.Controls.Add(this.gbxGraphiques);
			this.graphiquesPanel.Location = new Point(6, 70);
			this.graphiquesPanel.Name = "graphiquesPanel";
			this.graphiquesPanel.Size = new Size(988, 515);
			this.graphiquesPanel.TabIndex = 0;
			// 
			// gbxDetailGraphiques
			// 
			this.gbxDetailGraphiques.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.gbxDetailGraphiques.Controls.Add(this.rapportButeePanel);
			this.gbxDetailGraphiques.Controls.Add(this.ctlLayoutDetailGraphiquesPhases);
			this.gbxDetailGraphiques.Controls.Add(this.legendePanel);
			this.gbxDetailGraphiques.IsLocalized = true;
			this.gbxDetailGraphiques.Location = new Point(0, 437);
			this.gbxDetailGraphiques.Name = "gbxDetailGraphiques";
			this.gbxDetailGraphiques.ShowCaption = false;
			this.gbxDetailGraphiques.Size = new Size(988, 72);
			this.gbxDetailGraphiques.TabIndex = 5;
			// 
			// rapportButeePanel
			// 
			this.rapportButeePanel.Appearance.BackColor = Color.Transparent;
			this.rapportButeePanel.Appearance.Options.UseBackColor = true;
			this.rapportButeePanel.BorderStyle = BorderStyles.NoBorder;
			this.rapportButeePanel.Controls.Add(this.lblRapportButees);
			this.rapportButeePanel.Location = new Point(4, 23);
			this.rapportButeePanel.Name = "rapportButeePanel";
			this.rapportButeePanel.Size = new Size(200, 22);
			this.rapportButeePanel.TabIndex = 19;
			// 
			// lblRapportButees
			// 
			this.lblRapportButees.Appearance.ForeColor = Color.Black;
			this.lblRapportButees.DataTypeName = EnumDataType.SansUnite;
			this.lblRapportButees.IsLocalized = true;
			this.lblRapportButees.IsPerSystemUnitData = false;
			this.lblRapportButees.Location = new Point(5, 5);
			this.lblRapportButees.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblRapportButees.Name = "lblRapportButees";
			this.lblRapportButees.Size = new Size(112, 13);
			this.lblRapportButees.TabIndex = 16;
			this.lblRapportButees.Text = "Rapport des butees : _";
			// 
			// ctlLayoutDetailGraphiquesPhases
			// 
			this.ctlLayoutDetailGraphiquesPhases.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.ctlLayoutDetailGraphiquesPhases.ColumnCount = 4;
			this.ctlLayoutDetailGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutDetailGraphiquesPhases.Controls.Add(this.deplacementMinMaxPanel, 0, 0);
			this.ctlLayoutDetailGraphiquesPhases.Controls.Add(this.momentMinMaxPanel, 1, 0);
			this.ctlLayoutDetailGraphiquesPhases.Controls.Add(this.effortMinMaxPanel, 2, 0);
			this.ctlLayoutDetailGraphiquesPhases.Controls.Add(this.pressionMinMaxPanel, 3, 0);
			this.ctlLayoutDetailGraphiquesPhases.Location = new Point(2, 2);
			this.ctlLayoutDetailGraphiquesPhases.Margin = new Padding(0);
			this.ctlLayoutDetailGraphiquesPhases.Name = "ctlLayoutDetailGraphiquesPhases";
			this.ctlLayoutDetailGraphiquesPhases.RowCount = 1;
			this.ctlLayoutDetailGraphiquesPhases.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.ctlLayoutDetailGraphiquesPhases.Size = new Size(984, 42);
			this.ctlLayoutDetailGraphiquesPhases.TabIndex = 22;
			// 
			// deplacementMinMaxPanel
			// 
			this.deplacementMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.deplacementMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.deplacementMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.deplacementMinMaxPanel.Controls.Add(this.lblDeplacementMinMax);
			this.deplacementMinMaxPanel.Dock = DockStyle.Fill;
			this.deplacementMinMaxPanel.Location = new Point(0, 0);
			this.deplacementMinMaxPanel.Margin = new Padding(0);
			this.deplacementMinMaxPanel.Name = "deplacementMinMaxPanel";
			this.deplacementMinMaxPanel.Size = new Size(246, 42);
			this.deplacementMinMaxPanel.TabIndex = 0;
			// 
			// lblDeplacementMinMax
			// 
			this.lblDeplacementMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblDeplacementMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblDeplacementMinMax.Appearance.ForeColor = Color.Purple;
			this.lblDeplacementMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblDeplacementMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblDeplacementMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblDeplacementMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblDeplacementMinMax.IsLocalized = true;
			this.lblDeplacementMinMax.IsPerSystemUnitData = false;
			this.lblDeplacementMinMax.Location = new Point(2, 2);
			this.lblDeplacementMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblDeplacementMinMax.Name = "lblDeplacementMinMax";
			this.lblDeplacementMinMax.Size = new Size(242, 13);
			this.lblDeplacementMinMax.TabIndex = 0;
			this.lblDeplacementMinMax.Text = "Min =_";
			// 
			// momentMinMaxPanel
			// 
			this.momentMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.momentMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.momentMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.momentMinMaxPanel.Controls.Add(this.momentLayout);
			this.momentMinMaxPanel.Dock = DockStyle.Fill;
			this.momentMinMaxPanel.Location = new Point(246, 0);
			this.momentMinMaxPanel.Margin = new Padding(0);
			this.momentMinMaxPanel.Name = "momentMinMaxPanel";
			this.momentMinMaxPanel.Size = new Size(246, 42);
			this.momentMinMaxPanel.TabIndex = 1;
			// 
			// momentLayout
			// 
			this.momentLayout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.momentLayout.Controls.Add(this.lblMomentCalculMinMax);
			this.momentLayout.Controls.Add(this.lblMomentCaracteristiqueMinMax);
			this.momentLayout.Location = new Point(0, 0);
			this.momentLayout.Name = "momentLayout";
			this.momentLayout.Root = this.layoutControlGroup1;
			this.momentLayout.Size = new Size(245, 34);
			this.momentLayout.TabIndex = 2;
			this.momentLayout.TabStop = false;
			this.momentLayout.Text = "kReaLayout1";
			// 
			// lblMomentCalculMinMax
			// 
			this.lblMomentCalculMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblMomentCalculMinMax.Appearance.ForeColor = Color.Black;
			this.lblMomentCalculMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblMomentCalculMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblMomentCalculMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblMomentCalculMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblMomentCalculMinMax.IsLocalized = true;
			this.lblMomentCalculMinMax.IsPerSystemUnitData = false;
			this.lblMomentCalculMinMax.Location = new Point(2, 20);
			this.lblMomentCalculMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblMomentCalculMinMax.Name = "lblMomentCalculMinMax";
			this.lblMomentCalculMinMax.Size = new Size(224, 13);
			this.lblMomentCalculMinMax.StyleController = this.momentLayout;
			this.lblMomentCalculMinMax.TabIndex = 13;
			this.lblMomentCalculMinMax.Text = "Min =_";
			// 
			// lblMomentCaracteristiqueMinMax
			// 
			this.lblMomentCaracteristiqueMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblMomentCaracteristiqueMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblMomentCaracteristiqueMinMax.Appearance.ForeColor = Color.Purple;
			this.lblMomentCaracteristiqueMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblMomentCaracteristiqueMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblMomentCaracteristiqueMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblMomentCaracteristiqueMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblMomentCaracteristiqueMinMax.IsLocalized = true;
			this.lblMomentCaracteristiqueMinMax.IsPerSystemUnitData = false;
			this.lblMomentCaracteristiqueMinMax.Location = new Point(2, 2);
			this.lblMomentCaracteristiqueMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblMomentCaracteristiqueMinMax.Name = "lblMomentCaracteristiqueMinMax";
			this.lblMomentCaracteristiqueMinMax.Size = new Size(224, 14);
			this.lblMomentCaracteristiqueMinMax.StyleController = this.momentLayout;
			this.lblMomentCaracteristiqueMinMax.TabIndex = 4;
			this.lblMomentCaracteristiqueMinMax.Text = "Min =_";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutMomentCalcul,
            this.layoutMomentCaracteristique});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutControlGroup1.Size = new Size(228, 35);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutMomentCalcul
			// 
			this.layoutMomentCalcul.Control = this.lblMomentCalculMinMax;
			this.layoutMomentCalcul.CustomizationFormText = "layoutControlItem1";
			this.layoutMomentCalcul.Location = new Point(0, 18);
			this.layoutMomentCalcul.Name = "layoutMomentCalcul";
			this.layoutMomentCalcul.Size = new Size(228, 17);
			this.layoutMomentCalcul.Text = "layoutMomentCalcul";
			this.layoutMomentCalcul.TextSize = new Size(0, 0);
			this.layoutMomentCalcul.TextVisible = false;
			// 
			// layoutMomentCaracteristique
			// 
			this.layoutMomentCaracteristique.Control = this.lblMomentCaracteristiqueMinMax;
			this.layoutMomentCaracteristique.CustomizationFormText = "layoutControlItem2";
			this.layoutMomentCaracteristique.Location = new Point(0, 0);
			this.layoutMomentCaracteristique.Name = "layoutMomentCaracteristique";
			this.layoutMomentCaracteristique.Size = new Size(228, 18);
			this.layoutMomentCaracteristique.Text = "layoutMomentCaracteristique";
			this.layoutMomentCaracteristique.TextSize = new Size(0, 0);
			this.layoutMomentCaracteristique.TextVisible = false;
			// 
			// effortMinMaxPanel
			// 
			this.effortMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.effortMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.effortMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.effortMinMaxPanel.Controls.Add(this.effortLayout);
			this.effortMinMaxPanel.Dock = DockStyle.Fill;
			this.effortMinMaxPanel.Location = new Point(492, 0);
			this.effortMinMaxPanel.Margin = new Padding(0);
			this.effortMinMaxPanel.Name = "effortMinMaxPanel";
			this.effortMinMaxPanel.Size = new Size(246, 42);
			this.effortMinMaxPanel.TabIndex = 2;
			// 
			// effortLayout
			// 
			this.effortLayout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.effortLayout.Controls.Add(this.lblEffortCalculMinMax);
			this.effortLayout.Controls.Add(this.lblEffortCaracteristiqueMinMax);
			this.effortLayout.Location = new Point(0, 0);
			this.effortLayout.Name = "effortLayout";
			this.effortLayout.Root = this.layoutControlGroup2;
			this.effortLayout.Size = new Size(245, 34);
			this.effortLayout.TabIndex = 16;
			this.effortLayout.TabStop = false;
			this.effortLayout.Text = "kReaLayout1";
			// 
			// lblEffortCalculMinMax
			// 
			this.lblEffortCalculMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEffortCalculMinMax.Appearance.ForeColor = Color.Black;
			this.lblEffortCalculMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEffortCalculMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEffortCalculMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEffortCalculMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEffortCalculMinMax.IsLocalized = true;
			this.lblEffortCalculMinMax.IsPerSystemUnitData = false;
			this.lblEffortCalculMinMax.Location = new Point(2, 20);
			this.lblEffortCalculMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblEffortCalculMinMax.Name = "lblEffortCalculMinMax";
			this.lblEffortCalculMinMax.Size = new Size(224, 13);
			this.lblEffortCalculMinMax.StyleController = this.effortLayout;
			this.lblEffortCalculMinMax.TabIndex = 8;
			this.lblEffortCalculMinMax.Text = "Min =_";
			// 
			// lblEffortCaracteristiqueMinMax
			// 
			this.lblEffortCaracteristiqueMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblEffortCaracteristiqueMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblEffortCaracteristiqueMinMax.Appearance.ForeColor = Color.Purple;
			this.lblEffortCaracteristiqueMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblEffortCaracteristiqueMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEffortCaracteristiqueMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblEffortCaracteristiqueMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblEffortCaracteristiqueMinMax.IsLocalized = true;
			this.lblEffortCaracteristiqueMinMax.IsPerSystemUnitData = false;
			this.lblEffortCaracteristiqueMinMax.Location = new Point(2, 2);
			this.lblEffortCaracteristiqueMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblEffortCaracteristiqueMinMax.Name = "lblEffortCaracteristiqueMinMax";
			this.lblEffortCaracteristiqueMinMax.Size = new Size(224, 14);
			this.lblEffortCaracteristiqueMinMax.StyleController = this.effortLayout;
			this.lblEffortCaracteristiqueMinMax.TabIndex = 4;
			this.lblEffortCaracteristiqueMinMax.Text = "Min =_";
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutEffortCaracteristique,
            this.layoutEffortCalcul});
			this.layoutControlGroup2.Location = new Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup1";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutControlGroup2.Size = new Size(228, 35);
			this.layoutControlGroup2.Text = "layoutControlGroup1";
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutEffortCaracteristique
			// 
			this.layoutEffortCaracteristique.Control = this.lblEffortCaracteristiqueMinMax;
			this.layoutEffortCaracteristique.CustomizationFormText = "layoutControlItem2";
			this.layoutEffortCaracteristique.Location = new Point(0, 0);
			this.layoutEffortCaracteristique.Name = "layoutEffortCaracteristique";
			this.layoutEffortCaracteristique.Size = new Size(228, 18);
			this.layoutEffortCaracteristique.Text = "layoutEffortCaracteristique";
			this.layoutEffortCaracteristique.TextSize = new Size(0, 0);
			this.layoutEffortCaracteristique.TextVisible = false;
			// 
			// layoutEffortCalcul
			// 
			this.layoutEffortCalcul.Control = this.lblEffortCalculMinMax;
			this.layoutEffortCalcul.CustomizationFormText = "layoutControlItem7";
			this.layoutEffortCalcul.Location = new Point(0, 18);
			this.layoutEffortCalcul.Name = "layoutEffortCalcul";
			this.layoutEffortCalcul.Size = new Size(228, 17);
			this.layoutEffortCalcul.Text = "layoutEffortCalcul";
			this.layoutEffortCalcul.TextSize = new Size(0, 0);
			this.layoutEffortCalcul.TextVisible = false;
			// 
			// pressionMinMaxPanel
			// 
			this.pressionMinMaxPanel.Appearance.BackColor = Color.Transparent;
			this.pressionMinMaxPanel.Appearance.Options.UseBackColor = true;
			this.pressionMinMaxPanel.BorderStyle = BorderStyles.NoBorder;
			this.pressionMinMaxPanel.Controls.Add(this.pressionLayout);
			this.pressionMinMaxPanel.Dock = DockStyle.Fill;
			this.pressionMinMaxPanel.Location = new Point(738, 0);
			this.pressionMinMaxPanel.Margin = new Padding(0);
			this.pressionMinMaxPanel.Name = "pressionMinMaxPanel";
			this.pressionMinMaxPanel.Size = new Size(246, 42);
			this.pressionMinMaxPanel.TabIndex = 1;
			// 
			// pressionLayout
			// 
			this.pressionLayout.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.pressionLayout.Controls.Add(this.lblPressionEauMinMax);
			this.pressionLayout.Controls.Add(this.lblPressionCalculMinMax);
			this.pressionLayout.Controls.Add(this.lblPressionCaracteristiqueMinMax);
			this.pressionLayout.Location = new Point(0, 0);
			this.pressionLayout.Name = "pressionLayout";
			this.pressionLayout.Root = this.layoutControlGroup3;
			this.pressionLayout.Size = new Size(245, 34);
			this.pressionLayout.TabIndex = 14;
			this.pressionLayout.TabStop = false;
			this.pressionLayout.Text = "kReaLayout1";
			// 
			// lblPressionEauMinMax
			// 
			this.lblPressionEauMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblPressionEauMinMax.Appearance.ForeColor = Color.Black;
			this.lblPressionEauMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblPressionEauMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblPressionEauMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblPressionEauMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblPressionEauMinMax.IsLocalized = true;
			this.lblPressionEauMinMax.IsPerSystemUnitData = false;
			this.lblPressionEauMinMax.Location = new Point(2, 37);
			this.lblPressionEauMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblPressionEauMinMax.Name = "lblPressionEauMinMax";
			this.lblPressionEauMinMax.Size = new Size(224, 13);
			this.lblPressionEauMinMax.StyleController = this.pressionLayout;
			this.lblPressionEauMinMax.TabIndex = 13;
			this.lblPressionEauMinMax.Text = "Min =_";
			// 
			// lblPressionCalculMinMax
			// 
			this.lblPressionCalculMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblPressionCalculMinMax.Appearance.ForeColor = Color.Black;
			this.lblPressionCalculMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblPressionCalculMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblPressionCalculMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblPressionCalculMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblPressionCalculMinMax.IsLocalized = true;
			this.lblPressionCalculMinMax.IsPerSystemUnitData = false;
			this.lblPressionCalculMinMax.Location = new Point(2, 20);
			this.lblPressionCalculMinMax.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblPressionCalculMinMax.Name = "lblPressionCalculMinMax";
			this.lblPressionCalculMinMax.Size = new Size(224, 13);
			this.lblPressionCalculMinMax.StyleController = this.pressionLayout;
			this.lblPressionCalculMinMax.TabIndex = 4;
			this.lblPressionCalculMinMax.Text = "Min =_";
			// 
			// lblPressionCaracteristiqueMinMax
			// 
			this.lblPressionCaracteristiqueMinMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.lblPressionCaracteristiqueMinMax.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblPressionCaracteristiqueMinMax.Appearance.ForeColor = Color.Purple;
			this.lblPressionCaracteristiqueMinMax.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblPressionCaracteristiqueMinMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblPressionCaracteristiqueMinMax.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblPressionCaracteristiqueMinMax.DataTypeName = EnumDataType.SansUnite;
			this.lblPressionCaracteristiqueMinMax.IsLocalized = true;
			this.lblPressionCaracteristiqueMinMax.IsPerSystemUnitData = false;
			this.lblPressionCaracteristiqueMinMax.Location = new Point(2, 2);
			this.lblPressionCaracteristiqueMinMax.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblPressionCaracteristiqueMinMax.Name = "lblPressionCaracteristiqueMinMax";
			this.lblPressionCaracteristiqueMinMax.Size = new Size(224, 14);
			this.lblPressionCaracteristiqueMinMax.StyleController = this.pressionLayout;
			this.lblPressionCaracteristiqueMinMax.TabIndex = 12;
			this.lblPressionCaracteristiqueMinMax.Text = "Min =_";
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutPressionEau,
            this.layoutPressionCalcul,
            this.layoutPressionCaracteristique});
			this.layoutControlGroup3.Location = new Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup1";
			this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutControlGroup3.Size = new Size(228, 52);
			this.layoutControlGroup3.Text = "layoutControlGroup1";
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutPressionEau
			// 
			this.layoutPressionEau.Control = this.lblPressionEauMinMax;
			this.layoutPressionEau.CustomizationFormText = "layoutControlItem1";
			this.layoutPressionEau.Location = new Point(0, 35);
			this.layoutPressionEau.Name = "layoutPressionEau";
			this.layoutPressionEau.Size = new Size(228, 17);
			this.layoutPressionEau.Text = "layoutPressionEau";
			this.layoutPressionEau.TextSize = new Size(0, 0);
			this.layoutPressionEau.TextVisible = false;
			// 
			// layoutPressionCalcul
			// 
			this.layoutPressionCalcul.Control = this.lblPressionCalculMinMax;
			this.layoutPressionCalcul.CustomizationFormText = "layoutControlItem2";
			this.layoutPressionCalcul.Location = new Point(0, 18);
			this.layoutPressionCalcul.Name = "layoutPressionCalcul";
			this.layoutPressionCalcul.Size = new Size(228, 17);
			this.layoutPressionCalcul.Text = "layoutPressionCalcul";
			this.layoutPressionCalcul.TextSize = new Size(0, 0);
			this.layoutPressionCalcul.TextVisible = false;
			// 
			// layoutPressionCaracteristique
			// 
			this.layoutPressionCaracteristique.Control = this.lblPressionCaracteristiqueMinMax;
			this.layoutPressionCaracteristique.CustomizationFormText = "layoutControlItem3";
			this.layoutPressionCaracteristique.Location = new Point(0, 0);
			this.layoutPressionCaracteristique.Name = "layoutPressionCaracteristique";
			this.layoutPressionCaracteristique.Size = new Size(228, 18);
			this.layoutPressionCaracteristique.Text = "layoutPressionCaracteristique";
			this.layoutPressionCaracteristique.TextSize = new Size(0, 0);
			this.layoutPressionCaracteristique.TextVisible = false;
			// 
			// legendePanel
			// 
			this.legendePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.legendePanel.Appearance.BackColor = Color.White;
			this.legendePanel.Appearance.Options.UseBackColor = true;
			this.legendePanel.BorderStyle = BorderStyles.Simple;
			this.legendePanel.Controls.Add(this.lblLegendeEau);
			this.legendePanel.Controls.Add(this.lblLegendeValeurCalcul);
			this.legendePanel.Controls.Add(this.lblLegendeValeurCaracteristique);
			this.legendePanel.Controls.Add(this.lblLegende);
			this.legendePanel.Location = new Point(4, 46);
			this.legendePanel.Name = "legendePanel";
			this.legendePanel.Size = new Size(980, 22);
			this.legendePanel.TabIndex = 18;
			// 
			// lblLegendeEau
			// 
			this.lblLegendeEau.Appearance.ForeColor = Color.Black;
			this.lblLegendeEau.DataTypeName = EnumDataType.SansUnite;
			this.lblLegendeEau.IsLocalized = true;
			this.lblLegendeEau.IsPerSystemUnitData = false;
			this.lblLegendeEau.Location = new Point(564, 5);
			this.lblLegendeEau.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblLegendeEau.Name = "lblLegendeEau";
			this.lblLegendeEau.Size = new Size(40, 13);
			this.lblLegendeEau.TabIndex = 3;
			this.lblLegendeEau.Text = "--- Eau_";
			// 
			// lblLegendeValeurCalcul
			// 
			this.lblLegendeValeurCalcul.Appearance.ForeColor = Color.Black;
			this.lblLegendeValeurCalcul.DataTypeName = EnumDataType.SansUnite;
			this.lblLegendeValeurCalcul.IsLocalized = true;
			this.lblLegendeValeurCalcul.IsPerSystemUnitData = false;
			this.lblLegendeValeurCalcul.Location = new Point(388, 5);
			this.lblLegendeValeurCalcul.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblLegendeValeurCalcul.Name = "lblLegendeValeurCalcul";
			this.lblLegendeValeurCalcul.Size = new Size(101, 13);
			this.lblLegendeValeurCalcul.TabIndex = 2;
			this.lblLegendeValeurCalcul.Text = "--- Valeurs de calcul_";
			// 
			// lblLegendeValeurCaracteristique
			// 
			this.lblLegendeValeurCaracteristique.Appearance.Font = new Font("Arial", 8F, FontStyle.Bold);
			this.lblLegendeValeurCaracteristique.Appearance.ForeColor = Color.Purple;
			this.lblLegendeValeurCaracteristique.DataTypeName = EnumDataType.SansUnite;
			this.lblLegendeValeurCaracteristique.IsLocalized = true;
			this.lblLegendeValeurCaracteristique.IsPerSystemUnitData = false;
			this.lblLegendeValeurCaracteristique.Location = new Point(191, 5);
			this.lblLegendeValeurCaracteristique.MessageType = KReaLabel.EnumMessageType.InfoMessage;
			this.lblLegendeValeurCaracteristique.Name = "lblLegendeValeurCaracteristique";
			this.lblLegendeValeurCaracteristique.Size = new Size(158, 14);
			this.lblLegendeValeurCaracteristique.TabIndex = 1;
			this.lblLegendeValeurCaracteristique.Text = "--- Valeurs caracteristiques_";
			// 
			// lblLegende
			// 
			this.lblLegende.Appearance.ForeColor = Color.Black;
			this.lblLegende.DataTypeName = EnumDataType.SansUnite;
			this.lblLegende.IsLocalized = true;
			this.lblLegende.IsPerSystemUnitData = false;
			this.lblLegende.Location = new Point(5, 5);
			this.lblLegende.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblLegende.Name = "lblLegende";
			this.lblLegende.Size = new Size(124, 13);
			this.lblLegende.TabIndex = 0;
			this.lblLegende.Text = "Legende des graphiques_";
			// 
			// gbxGraphiques
			// 
			this.gbxGraphiques.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.gbxGraphiques.Appearance.BackColor = Color.Transparent;
			this.gbxGraphiques.Appearance.Options.UseBackColor = true;
			this.gbxGraphiques.Controls.Add(this.ctlLayoutGraphiquesPhases);
			this.gbxGraphiques.IsLocalized = true;
			this.gbxGraphiques.Location = new Point(0, 0);
			this.gbxGraphiques.Name = "gbxGraphiques";
			this.gbxGraphiques.ShowCaption = false;
			this.gbxGraphiques.Size = new Size(988, 430);
			this.gbxGraphiques.TabIndex = 4;
			// 
			// ctlLayoutGraphiquesPhases
			// 
			this.ctlLayoutGraphiquesPhases.ColumnCount = 4;
			this.ctlLayoutGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutGraphiquesPhases.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.ctlLayoutGraphiquesPhases.Controls.Add(this.deplacementPanel, 0, 0);
			this.ctlLayoutGraphiquesPhases.Controls.Add(this.momentPanel, 1, 0);
			this.ctlLayoutGraphiquesPhases.Controls.Add(this.effortPanel, 2, 0);
			this.ctlLayoutGraphiquesPhases.Controls.Add(this.pressionPanel, 3, 0);
			this.ctlLayoutGraphiquesPhases.Dock = DockStyle.Fill;
			this.ctlLayoutGraphiquesPhases.Location = new Point(2, 2);
			this.ctlLayoutGraphiquesPhases.Name = "ctlLayoutGraphiquesPhases";
			this.ctlLayoutGraphiquesPhases.RowCount = 1;
			this.ctlLayoutGraphiquesPhases.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.ctlLayoutGraphiquesPhases.Size = new Size(984, 426);
			this.ctlLayoutGraphiquesPhases.TabIndex = 18;
			// 
			// deplacementPanel
			// 
			this.deplacementPanel.Appearance.BackColor = Color.White;
			this.deplacementPanel.Appearance.Options.UseBackColor = true;
			this.deplacementPanel.BorderStyle = BorderStyles.Simple;
			this.deplacementPanel.Controls.Add(this.ctlTypeChart1Radio);
			this.deplacementPanel.Controls.Add(this.ctlChartDeplacementPhase);
			this.deplacementPanel.Dock = DockStyle.Fill;
			this.deplacementPanel.Location = new Point(3, 3);
			this.deplacementPanel.Name = "deplacementPanel";
			this.deplacementPanel.Size = new Size(240, 420);
			this.deplacementPanel.TabIndex = 0;
			// 
			// ctlTypeChart1Radio
			// 
			this.ctlTypeChart1Radio.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlTypeChart1Radio.IsControlLoading = false;
			this.ctlTypeChart1Radio.IsNotifyValueChangedControl = true;
			this.ctlTypeChart1Radio.Location = new Point(5, 394);
			this.ctlTypeChart1Radio.Name = "ctlTypeChart1Radio";
			this.ctlTypeChart1Radio.Properties.AllowMouseWheel = false;
			this.ctlTypeChart1Radio.Properties.Appearance.BackColor = Color.White;
			this.ctlTypeChart1Radio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlTypeChart1Radio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlTypeChart1Radio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Déplacement_"),
            new RadioGroupItem(null, "Rotations_")});
			this.ctlTypeChart1Radio.SelectedItem = null;
			this.ctlTypeChart1Radio.Size = new Size(232, 21);
			this.ctlTypeChart1Radio.TabIndex = 4;
			this.ctlTypeChart1Radio.SelectedIndexChanged += new EventHandler(this.ctlTypeChart1Radio_SelectedIndexChanged);
			// 
			// ctlChartDeplacementPhase
			// 
			this.ctlChartDeplacementPhase.Dock = DockStyle.Fill;
			this.ctlChartDeplacementPhase.IsPopupMenuActivated = true;
			this.ctlChartDeplacementPhase.Location = new Point(2, 2);
			this.ctlChartDeplacementPhase.Name = "ctlChartDeplacementPhase";
			this.ctlChartDeplacementPhase.Size = new Size(236, 416);
			this.ctlChartDeplacementPhase.TabIndex = 1;
			this.ctlChartDeplacementPhase.TabStop = false;
			// 
			// momentPanel
			// 
			this.momentPanel.Appearance.BackColor = Color.White;
			this.momentPanel.Appearance.Options.UseBackColor = true;
			this.momentPanel.BorderStyle = BorderStyles.Simple;
			this.momentPanel.Controls.Add(this.ctlTypeChart2Radio);
			this.momentPanel.Controls.Add(this.ctlChartMomentPhase);
			this.momentPanel.Dock = DockStyle.Fill;
			this.momentPanel.Location = new Point(249, 3);
			this.momentPanel.Name = "momentPanel";
			this.momentPanel.Size = new Size(240, 420);
			this.momentPanel.TabIndex = 1;
			// 
			// ctlTypeChart2Radio
			// 
			this.ctlTypeChart2Radio.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlTypeChart2Radio.IsControlLoading = false;
			this.ctlTypeChart2Radio.IsNotifyValueChangedControl = true;
			this.ctlTypeChart2Radio.Location = new Point(5, 394);
			this.ctlTypeChart2Radio.Name = "ctlTypeChart2Radio";
			this.ctlTypeChart2Radio.Properties.AllowMouseWheel = false;
			this.ctlTypeChart2Radio.Properties.Appearance.BackColor = Color.White;
			this.ctlTypeChart2Radio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlTypeChart2Radio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlTypeChart2Radio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Moment_"),
            new RadioGroupItem(null, "Effort de voute_")});
			this.ctlTypeChart2Radio.SelectedItem = null;
			this.ctlTypeChart2Radio.Size = new Size(232, 21);
			this.ctlTypeChart2Radio.TabIndex = 4;
			this.ctlTypeChart2Radio.SelectedIndexChanged += new EventHandler(this.ctlTypeChart2Radio_SelectedIndexChanged);
			// 
			// ctlChartMomentPhase
			// 
			this.ctlChartMomentPhase.Dock = DockStyle.Fill;
			this.ctlChartMomentPhase.IsPopupMenuActivated = true;
			this.ctlChartMomentPhase.Location = new Point(2, 2);
			this.ctlChartMomentPhase.Name = "ctlChartMomentPhase";
			this.ctlChartMomentPhase.Size = new Size(236, 416);
			this.ctlChartMomentPhase.TabIndex = 2;
			this.ctlChartMomentPhase.TabStop = false;
			// 
			// effortPanel
			// 
			this.effortPanel.Appearance.BackColor = Color.White;
			this.effortPanel.Appearance.Options.UseBackColor = true;
			this.effortPanel.BorderStyle = BorderStyles.Simple;
			this.effortPanel.Controls.Add(this.ctlTypeChart3Radio);
			this.effortPanel.Controls.Add(this.ctlChartEffortTranchantPhase);
			this.effortPanel.Dock = DockStyle.Fill;
			this.effortPanel.Location = new Point(495, 3);
			this.effortPanel.Name = "effortPanel";
			this.effortPanel.Size = new Size(240, 420);
			this.effortPanel.TabIndex = 2;
			// 
			// ctlTypeChart3Radio
			// 
			this.ctlTypeChart3Radio.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlTypeChart3Radio.IsControlLoading = false;
			this.ctlTypeChart3Radio.IsNotifyValueChangedControl = true;
			this.ctlTypeChart3Radio.Location = new Point(5, 394);
			this.ctlTypeChart3Radio.Name = "ctlTypeChart3Radio";
			this.ctlTypeChart3Radio.Properties.AllowMouseWheel = false;
			this.ctlTypeChart3Radio.Properties.Appearance.BackColor = Color.White;
			this.ctlTypeChart3Radio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlTypeChart3Radio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlTypeChart3Radio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Effort tranchant_"),
            new RadioGroupItem(null, "Effort normal_")});
			this.ctlTypeChart3Radio.SelectedItem = null;
			this.ctlTypeChart3Radio.Size = new Size(232, 21);
			this.ctlTypeChart3Radio.TabIndex = 4;
			this.ctlTypeChart3Radio.SelectedIndexChanged += new EventHandler(this.ctlTypeChart3Radio_SelectedIndexChanged);
			// 
			// ctlChartEffortTranchantPhase
			// 
			this.ctlChartEffortTranchantPhase.Dock = DockStyle.Fill;
			this.ctlChartEffortTranchantPhase.IsPopupMenuActivated = true;
			this.ctlChartEffortTranchantPhase.Location = new Point(2, 2);
			this.ctlChartEffortTranchantPhase.Name = "ctlChartEffortTranchantPhase";
			this.ctlChartEffortTranchantPhase.Size = new Size(236, 416);
			this.ctlChartEffortTranchantPhase.TabIndex = 2;
			this.ctlChartEffortTranchantPhase.TabStop = false;
			// 
			// pressionPanel
			// 
			this.pressionPanel.Appearance.BackColor = Color.White;
			this.pressionPanel.Appearance.Options.UseBackColor = true;
			this.pressionPanel.BorderStyle = BorderStyles.Simple;
			this.pressionPanel.Controls.Add(this.ctlTypePressionRadio);
			this.pressionPanel.Controls.Add(this.ctlChartPressionsTerreEauPhase);
			this.pressionPanel.Dock = DockStyle.Fill;
			this.pressionPanel.Location = new Point(741, 3);
			this.pressionPanel.Name = "pressionPanel";
			this.pressionPanel.Size = new Size(240, 420);
			this.pressionPanel.TabIndex = 1;
			// 
			// ctlTypePressionRadio
			// 
			this.ctlTypePressionRadio.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlTypePressionRadio.IsControlLoading = false;
			this.ctlTypePressionRadio.IsNotifyValueChangedControl = true;
			this.ctlTypePressionRadio.Location = new Point(5, 394);
			this.ctlTypePressionRadio.Name = "ctlTypePressionRadio";
			this.ctlTypePressionRadio.Properties.AllowMouseWheel = false;
			this.ctlTypePressionRadio.Properties.Appearance.BackColor = Color.White;
			this.ctlTypePressionRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlTypePressionRadio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlTypePressionRadio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Différentielle_"),
            new RadioGroupItem(null, "Décomposée_")});
			this.ctlTypePressionRadio.SelectedItem = null;
			this.ctlTypePressionRadio.Size = new Size(230, 21);
			this.ctlTypePressionRadio.TabIndex = 4;
			this.ctlTypePressionRadio.SelectedIndexChanged += new EventHandler(this.ctlTypePressionRadio_SelectedIndexChanged);
			// 
			// ctlChartPressionsTerreEauPhase
			// 
			this.ctlChartPressionsTerreEauPhase.Dock = DockStyle.Fill;
			this.ctlChartPressionsTerreEauPhase.IsPopupMenuActivated = true;
			this.ctlChartPressionsTerreEauPhase.Location = new Point(2, 2);
			this.ctlChartPressionsTerreEauPhase.Name = "ctlChartPressionsTerreEauPhase";
			this.ctlChartPressionsTerreEauPhase.Size = new Size(236, 416);
			this.ctlChartPressionsTerreEauPhase.TabIndex = 5;
			this.ctlChartPressionsTerreEauPhase.TabStop = false;
			// 
			// gbxBoutons
			// 
			this.gbxBoutons.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.gbxBoutons.Controls.Add(this.btnQuitter);
			this.gbxBoutons.Controls.Add(this.btnImprimer);
			this.gbxBoutons.IsLocalized = true;
			this.gbxBoutons.Location = new Point(901, 585);
			this.gbxBoutons.Name = "gbxBoutons";
			this.gbxBoutons.ShowCaption = false;
			this.gbxBoutons.Size = new Size(93, 65);
			this.gbxBoutons.TabIndex = 2;
			// 
			// btnQuitter
			// 
			this.btnQuitter.IsLocalized = true;
			this.btnQuitter.Location = new Point(9, 36);
			this.btnQuitter.Name = "btnQuitter";
			this.btnQuitter.Size = new Size(75, 23);
			this.btnQuitter.TabIndex = 1;
			this.btnQuitter.Text = "Quitter_";
			this.btnQuitter.Click += new EventHandler(this.btnQuitter_Click);
			// 
			// btnImprimer
			// 
			this.btnImprimer.IsLocalized = true;
			this.btnImprimer.Location = new Point(9, 7);
			this.btnImprimer.Name = "btnImprimer";
			this.btnImprimer.Size = new Size(75, 23);
			this.btnImprimer.TabIndex = 0;
			this.btnImprimer.Text = "Imprimer_";
			this.btnImprimer.Click += new EventHandler(this.btnImprimer_Click);
			// 
			// gbxEffortsAncrages
			// 
			this.gbxEffortsAncrages.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.gbxEffortsAncrages.Controls.Add(this.cmbEffortsAncrages);
			this.gbxEffortsAncrages.IsLocalized = true;
			this.gbxEffortsAncrages.Location = new Point(6, 584);
			this.gbxEffortsAncrages.Name = "gbxEffortsAncrages";
			this.gbxEffortsAncrages.Size = new Size(889, 65);
			this.gbxEffortsAncrages.TabIndex = 1;
			this.gbxEffortsAncrages.Text = "Efforts dans les ancrages (valeurs caracteristiques)_";
			// 
			// cmbEffortsAncrages
			// 
			this.cmbEffortsAncrages.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.cmbEffortsAncrages.IsControlLoading = false;
			this.cmbEffortsAncrages.IsLocalized = true;
			this.cmbEffortsAncrages.IsNotifyValueChangedControl = true;
			this.cmbEffortsAncrages.Location = new Point(5, 32);
			this.cmbEffortsAncrages.Name = "cmbEffortsAncrages";
			this.cmbEffortsAncrages.Properties.AllowMouseWheel = false;
			this.cmbEffortsAncrages.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
			this.cmbEffortsAncrages.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("", null, -1),
            new ImageComboBoxItem("", null, -1)});
			this.cmbEffortsAncrages.SelectedItemValue = null;
			this.cmbEffortsAncrages.Size = new Size(880, 20);
			this.cmbEffortsAncrages.TabIndex = 1;
			// 
			// tableauxPanel
			// 
			this.tableauxPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.tableauxPanel.Appearance.BackColor = Color.Transparent;
			this.tableauxPanel.Appearance.Options.UseBackColor = true;
			this.tableauxPanel.BorderStyle = BorderStyles.NoBorder;
			this.tableauxPanel.Controls.Add(this.ctlTableauxListControl);
			this.tableauxPanel.Location = new Point(6, 70);
			this.tableauxPanel.Name = "tableauxPanel";
			this.tableauxPanel.Size = new Size(987, 515);
			this.tableauxPanel.TabIndex = 7;
			// 
			// ctlTableauxListControl
			// 
			this.ctlTableauxListControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.ctlTableauxListControl.IsLocalized = true;
			this.ctlTableauxListControl.IsPopupMenuActivated = true;
			this.ctlTableauxListControl.Location = new Point(0, 5);
			this.ctlTableauxListControl.MainView = this.ctlTableauxList;
			this.ctlTableauxListControl.Name = "ctlTableauxListControl";
			this.ctlTableauxListControl.Size = new Size(983, 509);
			this.ctlTableauxListControl.TabIndex = 17;
			this.ctlTableauxListControl.TabStop = false;
			this.ctlTableauxListControl.ViewCollection.AddRange(new BaseView[] {
            this.ctlTableauxList});
			// 
			// ctlTableauxList
			// 
			this.ctlTableauxList.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.ctlTableauxList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlTableauxList.Appearance.Row.Options.UseTextOptions = true;
			this.ctlTableauxList.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
			this.ctlTableauxList.Columns.AddRange(new GridColumn[] {
            this.ctlColNiveau,
            this.ctlColRotation,
            this.ctlColDeplacement,
            this.ctlColMk,
            this.ctlColMd,
            this.ctlColVk,
            this.ctlColVd,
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
            this.ctlColP0g,
            this.ctlColP0d});
			this.ctlTableauxList.GridControl = this.ctlTableauxListControl;
			this.ctlTableauxList.Name = "ctlTableauxList";
			this.ctlTableauxList.OptionsSelection.MultiSelect = true;
			this.ctlTableauxList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.ctlTableauxList.OptionsView.ColumnAutoWidth = false;
			this.ctlTableauxList.OptionsView.ShowGroupPanel = false;
			this.ctlTableauxList.OptionsView.ShowIndicator = false;
			// 
			// ctlColNiveau
			// 
			this.ctlColNiveau.Caption = "NIVEAU_";
			this.ctlColNiveau.FieldName = "Niveau";
			this.ctlColNiveau.Name = "ctlColNiveau";
			this.ctlColNiveau.Visible = true;
			this.ctlColNiveau.VisibleIndex = 0;
			// 
			// ctlColRotation
			// 
			this.ctlColRotation.Caption = "rotation_";
			this.ctlColRotation.FieldName = "Rotation";
			this.ctlColRotation.Name = "ctlColRotation";
			this.ctlColRotation.Visible = true;
			this.ctlColRotation.VisibleIndex = 1;
			// 
			// ctlColDeplacement
			// 
			this.ctlColDeplacement.Caption = "deplacement_";
			this.ctlColDeplacement.FieldName = "Deplacement";
			this.ctlColDeplacement.Name = "ctlColDeplacement";
			this.ctlColDeplacement.Visible = true;
			this.ctlColDeplacement.VisibleIndex = 2;
			// 
			// ctlColMk
			// 
			this.ctlColMk.Caption = "M,k_";
			this.ctlColMk.FieldName = "ValeurCaracteristiqueMomentFlechissant";
			this.ctlColMk.Name = "ctlColMk";
			this.ctlColMk.Visible = true;
			this.ctlColMk.VisibleIndex = 3;
			// 
			// ctlColMd
			// 
			this.ctlColMd.Caption = "M,d_";
			this.ctlColMd.FieldName = "ValeurCalculMomentFlechissant";
			this.ctlColMd.Name = "ctlColMd";
			this.ctlColMd.Visible = true;
			this.ctlColMd.VisibleIndex = 4;
			// 
			// ctlColVk
			// 
			this.ctlColVk.Caption = "V,k_";
			this.ctlColVk.FieldName = "ValeurCaracteristiqueEffortTranchant";
			this.ctlColVk.Name = "ctlColVk";
			this.ctlColVk.Visible = true;
			this.ctlColVk.VisibleIndex = 5;
			// 
			// ctlColVd
			// 
			this.ctlColVd.Caption = "V,d_";
			this.ctlColVd.FieldName = "ValeurCalculEffortTranchant";
			this.ctlColVd.Name = "ctlColVd";
			this.ctlColVd.Visible = true;
			this.ctlColVd.VisibleIndex = 6;
			// 
			// ctlColEtatG
			// 
			this.ctlColEtatG.Caption = "etat GAUCHE_";
			this.ctlColEtatG.FieldName = "LocalizedEtatSolGauche";
			this.ctlColEtatG.Name = "ctlColEtatG";
			this.ctlColEtatG.Visible = true;
			this.ctlColEtatG.VisibleIndex = 7;
			// 
			// ctlColEtatD
			// 
			this.ctlColEtatD.Caption = "etat DROITE_";
			this.ctlColEtatD.FieldName = "LocalizedEtatSolDroite";
			this.ctlColEtatD.Name = "ctlColEtatD";
			this.ctlColEtatD.Visible = true;
			this.ctlColEtatD.VisibleIndex = 8;
			// 
			// ctlColPhkG
			// 
			this.ctlColPhkG.Caption = "ph,k GAUCHE_";
			this.ctlColPhkG.FieldName = "ValeurCaracteristiquePressionHorizontaleGauche";
			this.ctlColPhkG.Name = "ctlColPhkG";
			this.ctlColPhkG.Visible = true;
			this.ctlColPhkG.VisibleIndex = 9;
			// 
			// ctlColPhkD
			// 
			this.ctlColPhkD.Caption = "ph,k DROITE_";
			this.ctlColPhkD.FieldName = "ValeurCaracteristiquePressionHorizontaleDroite";
			this.ctlColPhkD.Name = "ctlColPhkD";
			this.ctlColPhkD.Visible = true;
			this.ctlColPhkD.VisibleIndex = 10;
			// 
			// ctlColUkG
			// 
			this.ctlColUkG.Caption = "u,k GAUCHE_";
			this.ctlColUkG.FieldName = "ValeurCaracteristiquePressionEauGauche";
			this.ctlColUkG.Name = "ctlColUkG";
			this.ctlColUkG.Visible = true;
			this.ctlColUkG.VisibleIndex = 11;
			// 
			// ctlColUkD
			// 
			this.ctlColUkD.Caption = "u,k DROITE_";
			this.ctlColUkD.FieldName = "ValeurCaracteristiquePressionEauDroite";
			this.ctlColUkD.Name = "ctlColUkD";
			this.ctlColUkD.Visible = true;
			this.ctlColUkD.VisibleIndex = 12;
			// 
			// ctlColSigmaVkG
			// 
			this.ctlColSigmaVkG.Caption = "σv\',k GAUCHE_";
			this.ctlColSigmaVkG.FieldName = "ValeurCaracteristiquePressionVerticaleGauche";
			this.ctlColSigmaVkG.Name = "ctlColSigmaVkG";
			this.ctlColSigmaVkG.Visible = true;
			this.ctlColSigmaVkG.VisibleIndex = 13;
			// 
			// ctlColSigmaVkD
			// 
			this.ctlColSigmaVkD.Caption = "σv\',k DROITE_";
			this.ctlColSigmaVkD.FieldName = "ValeurCaracteristiquePressionVerticaleDroite";
			this.ctlColSigmaVkD.Name = "ctlColSigmaVkD";
			this.ctlColSigmaVkD.Visible = true;
			this.ctlColSigmaVkD.VisibleIndex = 14;
			// 
			// ctlColPakG
			// 
			this.ctlColPakG.Caption = "pa,k GAUCHE_";
			this.ctlColPakG.FieldName = "ValeurCaracteristiquePousseeMobilisableGauche";
			this.ctlColPakG.Name = "ctlColPakG";
			this.ctlColPakG.Visible = true;
			this.ctlColPakG.VisibleIndex = 15;
			// 
			// ctlColPakD
			// 
			this.ctlColPakD.Caption = "pa,k DROITE_";
			this.ctlColPakD.FieldName = "ValeurCaracteristiquePousseeMobilisableDroite";
			this.ctlColPakD.Name = "ctlColPakD";
			this.ctlColPakD.Visible = true;
			this.ctlColPakD.VisibleIndex = 16;
			// 
			// ctlColPbkG
			// 
			this.ctlColPbkG.Caption = "pb,k GAUCHE_";
			this.ctlColPbkG.FieldName = "ValeurCaracteristiqueButeeMobilisableGauche";
			this.ctlColPbkG.Name = "ctlColPbkG";
			this.ctlColPbkG.Visible = true;
			this.ctlColPbkG.VisibleIndex = 17;
			// 
			// ctlColPbkD
			// 
			this.ctlColPbkD.Caption = "pb,k DROITE_";
			this.ctlColPbkD.FieldName = "ValeurCaracteristiqueButeeMobilisableDroite";
			this.ctlColPbkD.Name = "ctlColPbkD";
			this.ctlColPbkD.Visible = true;
			this.ctlColPbkD.VisibleIndex = 18;
			// 
			// ctlColPk
			// 
			this.ctlColPk.Caption = "P,k_";
			this.ctlColPk.FieldName = "ValeurCaracteristiquePressionDifferentielle";
			this.ctlColPk.Name = "ctlColPk";
			this.ctlColPk.Visible = true;
			this.ctlColPk.VisibleIndex = 19;
			// 
			// ctlColPd
			// 
			this.ctlColPd.Caption = "P,d_";
			this.ctlColPd.FieldName = "ValeurCalculPressionDifferentielle";
			this.ctlColPd.Name = "ctlColPd";
			this.ctlColPd.Visible = true;
			this.ctlColPd.VisibleIndex = 20;
			// 
			// ctlColPvk
			// 
			this.ctlColPvk.Caption = "Pv,k_";
			this.ctlColPvk.FieldName = "ValeurCaracteristiqueEffortDeVoute";
			this.ctlColPvk.Name = "ctlColPvk";
			this.ctlColPvk.Visible = true;
			this.ctlColPvk.VisibleIndex = 21;
			// 
			// ctlColPvd
			// 
			this.ctlColPvd.Caption = "Pv,d_";
			this.ctlColPvd.FieldName = "ValeurCalculEffortDeVoute";
			this.ctlColPvd.Name = "ctlColPvd";
			this.ctlColPvd.Visible = true;
			this.ctlColPvd.VisibleIndex = 22;
			// 
			// ctlColVnk
			// 
			this.ctlColVnk.Caption = "Vn,k_";
			this.ctlColVnk.FieldName = "ValeurCaracteristiqueEffortNormal";
			this.ctlColVnk.Name = "ctlColVnk";
			this.ctlColVnk.Visible = true;
			this.ctlColVnk.VisibleIndex = 23;
			// 
			// ctlColVnd
			// 
			this.ctlColVnd.Caption = "Vn,d";
			this.ctlColVnd.FieldName = "ValeurCalculEffortNormal";
			this.ctlColVnd.Name = "ctlColVnd";
			this.ctlColVnd.Visible = true;
			this.ctlColVnd.VisibleIndex = 24;
			// 
			// ctlColP0g
			// 
			this.ctlColP0g.Caption = "P0,g";
			this.ctlColP0g.FieldName = "PressionInitialeTerresGauche";
			this.ctlColP0g.Name = "ctlColP0g";
			this.ctlColP0g.Visible = true;
			this.ctlColP0g.VisibleIndex = 25;
			// 
			// ctlColP0d
			// 
			this.ctlColP0d.Caption = "P0,d";
			this.ctlColP0d.FieldName = "PressionInitialeTerresDroite";
			this.ctlColP0d.Name = "ctlColP0d";
			this.ctlColP0d.Visible = true;
			this.ctlColP0d.VisibleIndex = 26;
			// 
			// optionAffichagePanel
			// 
			this.optionAffichagePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.optionAffichagePanel.Appearance.BackColor = Color.White;
			this.optionAffichagePanel.Appearance.Options.UseBackColor = true;
			this.optionAffichagePanel.BorderStyle = BorderStyles.NoBorder;
			this.optionAffichagePanel.Controls.Add(this.tableLayoutPanel1);
			this.optionAffichagePanel.Location = new Point(7, 26);
			this.optionAffichagePanel.Name = "optionAffichagePanel";
			this.optionAffichagePanel.Size = new Size(990, 66);
			this.optionAffichagePanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblConvergence, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxCombinaisons, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxVisualisation, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxVerificationELU, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxSelectionEcran, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxPhaseType, 2, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(990, 66);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblConvergence
			// 
			this.lblConvergence.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.lblConvergence.Appearance.ForeColor = Color.Red;
			this.lblConvergence.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.lblConvergence.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblConvergence.DataTypeName = EnumDataType.SansUnite;
			this.lblConvergence.Dock = DockStyle.Fill;
			this.lblConvergence.IsLocalized = true;
			this.lblConvergence.IsPerSystemUnitData = false;
			this.lblConvergence.Location = new Point(748, 3);
			this.lblConvergence.MessageType = KReaLabel.EnumMessageType.ErrorMessage;
			this.lblConvergence.Name = "lblConvergence";
			this.lblConvergence.Size = new Size(239, 60);
			this.lblConvergence.TabIndex = 3;
			this.lblConvergence.Text = "Le calcul n\'a pas convergé_";
			// 
			// gbxCombinaisons
			// 
			this.gbxCombinaisons.Controls.Add(this.cmbCombinaison);
			this.gbxCombinaisons.Controls.Add(this.ctlChoixResultatsCombinaison);
			this.gbxCombinaisons.Dock = DockStyle.Left;
			this.gbxCombinaisons.IsLocalized = true;
			this.gbxCombinaisons.Location = new Point(526, 3);
			this.gbxCombinaisons.Name = "gbxCombinaisons";
			this.gbxCombinaisons.Size = new Size(216, 60);
			this.gbxCombinaisons.TabIndex = 3;
			this.gbxCombinaisons.Text = "Résultats à afficher_";
			// 
			// cmbCombinaison
			// 
			this.cmbCombinaison.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
			this.cmbCombinaison.IsControlLoading = false;
			this.cmbCombinaison.IsLocalized = true;
			this.cmbCombinaison.IsNotifyValueChangedControl = true;
			this.cmbCombinaison.Location = new Point(5, 38);
			this.cmbCombinaison.Name = "cmbCombinaison";
			this.cmbCombinaison.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
			this.cmbCombinaison.SelectedItemValue = null;
			this.cmbCombinaison.Size = new Size(206, 20);
			this.cmbCombinaison.TabIndex = 1;
			this.cmbCombinaison.SelectedIndexChanged += new EventHandler(this.cmbCombinaison_SelectedIndexChanged);
			// 
			// ctlChoixResultatsCombinaison
			// 
			this.ctlChoixResultatsCombinaison.IsControlLoading = false;
			this.ctlChoixResultatsCombinaison.IsNotifyValueChangedControl = true;
			this.ctlChoixResultatsCombinaison.Location = new Point(3, 18);
			this.ctlChoixResultatsCombinaison.Name = "ctlChoixResultatsCombinaison";
			this.ctlChoixResultatsCombinaison.Properties.AllowMouseWheel = false;
			this.ctlChoixResultatsCombinaison.Properties.Appearance.BackColor = Color.Transparent;
			this.ctlChoixResultatsCombinaison.Properties.Appearance.Options.UseBackColor = true;
			this.ctlChoixResultatsCombinaison.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlChoixResultatsCombinaison.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Phase"),
            new RadioGroupItem(null, "Combinaisons")});
			this.ctlChoixResultatsCombinaison.SelectedItem = null;
			this.ctlChoixResultatsCombinaison.Size = new Size(209, 23);
			this.ctlChoixResultatsCombinaison.TabIndex = 4;
			this.ctlChoixResultatsCombinaison.SelectedIndexChanged += new EventHandler(this.ctlEcranRadio_SelectedIndexChanged);
			// 
			// gbxVisualisation
			// 
			this.gbxVisualisation.Controls.Add(this.ctlVisualisationRadio);
			this.gbxVisualisation.Dock = DockStyle.Left;
			this.gbxVisualisation.IsLocalized = true;
			this.gbxVisualisation.Location = new Point(88, 3);
			this.gbxVisualisation.Name = "gbxVisualisation";
			this.gbxVisualisation.Size = new Size(102, 60);
			this.gbxVisualisation.TabIndex = 0;
			this.gbxVisualisation.Text = "Visualisation_";
			// 
			// ctlVisualisationRadio
			// 
			this.ctlVisualisationRadio.IsControlLoading = false;
			this.ctlVisualisationRadio.IsNotifyValueChangedControl = true;
			this.ctlVisualisationRadio.Location = new Point(0, 20);
			this.ctlVisualisationRadio.Name = "ctlVisualisationRadio";
			this.ctlVisualisationRadio.Properties.AllowMouseWheel = false;
			this.ctlVisualisationRadio.Properties.Appearance.BackColor = Color.Transparent;
			this.ctlVisualisationRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlVisualisationRadio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlVisualisationRadio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Graphiques_"),
            new RadioGroupItem(null, "Tableaux_")});
			this.ctlVisualisationRadio.SelectedItem = null;
			this.ctlVisualisationRadio.Size = new Size(103, 40);
			this.ctlVisualisationRadio.TabIndex = 0;
			this.ctlVisualisationRadio.SelectedIndexChanged += new EventHandler(this.ctlVisualisationRadio_SelectedIndexChanged);
			// 
			// gbxVerificationELU
			// 
			this.gbxVerificationELU.Controls.Add(this.btnMiverix);
			this.gbxVerificationELU.Controls.Add(this.btnVerifVert);
			this.gbxVerificationELU.Controls.Add(this.btnDefButee);
			this.gbxVerificationELU.Controls.Add(this.lblVerfication);
			this.gbxVerificationELU.Dock = DockStyle.Left;
			this.gbxVerificationELU.IsLocalized = true;
			this.gbxVerificationELU.Location = new Point(273, 3);
			this.gbxVerificationELU.Name = "gbxVerificationELU";
			this.gbxVerificationELU.Size = new Size(247, 60);
			this.gbxVerificationELU.TabIndex = 2;
			this.gbxVerificationELU.Text = "Ecran en console_";
			// 
			// btnMiverix
			// 
			this.btnMiverix.IsLocalized = true;
			this.btnMiverix.Location = new Point(167, 37);
			this.btnMiverix.Name = "btnMiverix";
			this.btnMiverix.Size = new Size(75, 19);
			this.btnMiverix.TabIndex = 4;
			this.btnMiverix.Text = "Miverix_";
			this.btnMiverix.Click += new EventHandler(this.btnMiverix_Click);
			// 
			// btnVerifVert
			// 
			this.btnVerifVert.IsLocalized = true;
			this.btnVerifVert.Location = new Point(85, 37);
			this.btnVerifVert.Name = "btnVerifVert";
			this.btnVerifVert.Size = new Size(75, 19);
			this.btnVerifVert.TabIndex = 3;
			this.btnVerifVert.Text = "Verif. Vert_";
			this.btnVerifVert.Click += new EventHandler(this.btnVerifVert_Click);
			// 
			// btnDefButee
			// 
			this.btnDefButee.IsLocalized = true;
			this.btnDefButee.Location = new Point(3, 37);
			this.btnDefButee.Name = "btnDefButee";
			this.btnDefButee.Size = new Size(75, 19);
			this.btnDefButee.TabIndex = 2;
			this.btnDefButee.Text = "Def. Butee_";
			this.btnDefButee.Click += new EventHandler(this.btnDefButee_Click);
			// 
			// lblVerfication
			// 
			this.lblVerfication.Appearance.ForeColor = Color.Black;
			this.lblVerfication.DataTypeName = EnumDataType.SansUnite;
			this.lblVerfication.IsLocalized = true;
			this.lblVerfication.IsPerSystemUnitData = false;
			this.lblVerfication.Location = new Point(3, 21);
			this.lblVerfication.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblVerfication.Name = "lblVerfication";
			this.lblVerfication.Size = new Size(70, 13);
			this.lblVerfication.TabIndex = 0;
			this.lblVerfication.Text = "Verification : _";
			// 
			// gbxSelectionEcran
			// 
			this.gbxSelectionEcran.Controls.Add(this.ctlEcranRadio);
			this.gbxSelectionEcran.Dock = DockStyle.Left;
			this.gbxSelectionEcran.IsLocalized = true;
			this.gbxSelectionEcran.Location = new Point(3, 3);
			this.gbxSelectionEcran.Name = "gbxSelectionEcran";
			this.gbxSelectionEcran.Size = new Size(79, 60);
			this.gbxSelectionEcran.TabIndex = 4;
			// 
			// ctlEcranRadio
			// 
			this.ctlEcranRadio.IsControlLoading = false;
			this.ctlEcranRadio.IsNotifyValueChangedControl = true;
			this.ctlEcranRadio.Location = new Point(2, 20);
			this.ctlEcranRadio.Name = "ctlEcranRadio";
			this.ctlEcranRadio.Properties.AllowMouseWheel = false;
			this.ctlEcranRadio.Properties.Appearance.BackColor = Color.Transparent;
			this.ctlEcranRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlEcranRadio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlEcranRadio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Ecran 1_"),
            new RadioGroupItem(null, "Ecran 2_")});
			this.ctlEcranRadio.SelectedItem = null;
			this.ctlEcranRadio.Size = new Size(100, 40);
			this.ctlEcranRadio.TabIndex = 4;
			this.ctlEcranRadio.SelectedIndexChanged += new EventHandler(this.ctlEcranRadio_SelectedIndexChanged);
			// 
			// gbxPhaseType
			// 
			this.gbxPhaseType.Controls.Add(this.ctlPhaseRadio);
			this.gbxPhaseType.Dock = DockStyle.Left;
			this.gbxPhaseType.IsLocalized = true;
			this.gbxPhaseType.Location = new Point(196, 3);
			this.gbxPhaseType.Name = "gbxPhaseType";
			this.gbxPhaseType.Size = new Size(71, 60);
			this.gbxPhaseType.TabIndex = 1;
			// 
			// ctlPhaseRadio
			// 
			this.ctlPhaseRadio.IsControlLoading = false;
			this.ctlPhaseRadio.IsNotifyValueChangedControl = true;
			this.ctlPhaseRadio.Location = new Point(5, 20);
			this.ctlPhaseRadio.Name = "ctlPhaseRadio";
			this.ctlPhaseRadio.Properties.AllowMouseWheel = false;
			this.ctlPhaseRadio.Properties.Appearance.BackColor = Color.Transparent;
			this.ctlPhaseRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlPhaseRadio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlPhaseRadio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "ELS_"),
            new RadioGroupItem(null, "ELU_")});
			this.ctlPhaseRadio.SelectedItem = null;
			this.ctlPhaseRadio.Size = new Size(100, 40);
			this.ctlPhaseRadio.TabIndex = 4;
			this.ctlPhaseRadio.SelectedIndexChanged += new EventHandler(this.ctlPhaseRadio_SelectedIndexChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new Size(910, 661);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new Size(0, 0);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new Size(0, 0);
			this.xtraTabPage3.Text = "xtraTabPage3";
			// 
			// resultatPanel
			// 
			this.resultatPanel.BorderStyle = BorderStyles.NoBorder;
			this.resultatPanel.Controls.Add(this.optionAffichagePanel);
			this.resultatPanel.Controls.Add(this.resultatsTabs);
			this.resultatPanel.Dock = DockStyle.Fill;
			this.resultatPanel.Location = new Point(0, 0);
			this.resultatPanel.Name = "resultatPanel";
			this.resultatPanel.Size = new Size(1009, 689);
			this.resultatPanel.TabIndex = 0;
			// 
			// ResultatsForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1009, 689);
			this.Controls.Add(this.resultatPanel);
			this.MinimumSize = new Size(1025, 728);
			this.Name = "ResultatsForm";
			this.Text = "Resultats_";
			this.Load += new EventHandler(this.ResultatsForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.resultatsTabs)).EndInit();
			this.resultatsTabs.ResumeLayout(false);
			this.ctlDonneesTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.donneesPanel)).EndInit();
			this.donneesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlDonneesListControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ctlDonneesList)).EndInit();
			this.ctlSyntheseTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.synthesePanel)).EndInit();
			this.synthesePanel.ResumeLayout(false);
			this.ctlTableLayoutPanelSynthese.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlSyntheseListControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ctlSyntheseList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlSynthese2ListControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ctlSynthese2List)).EndInit();
			this.ctlEnveloppeTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.enveloppePanel)).EndInit();
			this.enveloppePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envTableauxPanel)).EndInit();
			this.envTableauxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlEnvTableauListControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ctlEnvTableauList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.envGraphiquesPanel)).EndInit();
			this.envGraphiquesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxEnvDetailGraphiques)).EndInit();
			this.gbxEnvDetailGraphiques.ResumeLayout(false);
			this.ctlLayoutDetailGraphiquesEnveloppes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envDeplacementMinMaxPanel)).EndInit();
			this.envDeplacementMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envMomentMinMaxPanel)).EndInit();
			this.envMomentMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.momentEnvLayout)).EndInit();
			this.momentEnvLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEnvMomentCalcul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEnvMomentCaracteristique)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.envEffortMinMaxPanel)).EndInit();
			this.envEffortMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.effortEnvLayout)).EndInit();
			this.effortEnvLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEnvEffortCaracteristique)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEnvEffortCalcul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.envLegendePanel)).EndInit();
			this.envLegendePanel.ResumeLayout(false);
			this.envLegendePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxEnvGraphiques)).EndInit();
			this.gbxEnvGraphiques.ResumeLayout(false);
			this.ctlLayoutGraphiquesEnveloppes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envDeplacementPanel)).EndInit();
			this.envDeplacementPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envMomentPanel)).EndInit();
			this.envMomentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.envEffortPanel)).EndInit();
			this.envEffortPanel.ResumeLayout(false);
			this.ctlPhaseTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.phasePanel)).EndInit();
			this.phasePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.graphiquesPanel)).EndInit();
			this.graphiquesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxDetailGraphiques)).EndInit();
			this.gbxDetailGraphiques.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rapportButeePanel)).EndInit();
			this.rapportButeePanel.ResumeLayout(false);
			this.rapportButeePanel.PerformLayout();
			this.ctlLayoutDetailGraphiquesPhases.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deplacementMinMaxPanel)).EndInit();
			this.deplacementMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.momentMinMaxPanel)).EndInit();
			this.momentMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.momentLayout)).EndInit();
			this.momentLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutMomentCalcul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutMomentCaracteristique)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.effortMinMaxPanel)).EndInit();
			this.effortMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.effortLayout)).EndInit();
			this.effortLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEffortCaracteristique)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutEffortCalcul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pressionMinMaxPanel)).EndInit();
			this.pressionMinMaxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pressionLayout)).EndInit();
			this.pressionLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutPressionEau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutPressionCalcul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutPressionCaracteristique)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.legendePanel)).EndInit();
			this.legendePanel.ResumeLayout(false);
			this.legendePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxGraphiques)).EndInit();
			this.gbxGraphiques.ResumeLayout(false);
			this.ctlLayoutGraphiquesPhases.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deplacementPanel)).EndInit();
			this.deplacementPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTypeChart1Radio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.momentPanel)).EndInit();
			this.momentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTypeChart2Radio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.effortPanel)).EndInit();
			this.effortPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTypeChart3Radio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pressionPanel)).EndInit();
			this.pressionPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTypePressionRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxBoutons)).EndInit();
			this.gbxBoutons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxEffortsAncrages)).EndInit();
			this.gbxEffortsAncrages.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbEffortsAncrages.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableauxPanel)).EndInit();
			this.tableauxPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTableauxListControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ctlTableauxList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionAffichagePanel)).EndInit();
			this.optionAffichagePanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxCombinaisons)).EndInit();
			this.gbxCombinaisons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbCombinaison.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlChoixResultatsCombinaison.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxVisualisation)).EndInit();
			this.gbxVisualisation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlVisualisationRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxVerificationELU)).EndInit();
			this.gbxVerificationELU.ResumeLayout(false);
			this.gbxVerificationELU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxSelectionEcran)).EndInit();
			this.gbxSelectionEcran.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxPhaseType)).EndInit();
			this.gbxPhaseType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlPhaseRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultatPanel)).EndInit();
			this.resultatPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
