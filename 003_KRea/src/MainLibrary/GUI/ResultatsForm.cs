/*
 * Displays a project's calculation results in a tabbed form: a data tab, one tab per phase, a
 * synthesis tab and an envelope tab, with charts and grids. The constructor starts on screen 1's
 * data, sets `_IsReversed` from the project's level mode, builds the controls while
 * `IsFormLoading` is raised, and then calls `UpdateIHM` once. `InitGridColumns` builds the
 * synthesis grid columns for one or both screens and can jump straight to a requested phase tab.
 * Selecting a phase tab decodes that phase's combination results into
 * `_resultatsCombinaisonsPhase`. `_DonneesProjet` is shared state: the screen radio switches it,
 * and the combination decoding and ELU verification buttons read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Resultats;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.CommonLibrary.ESFichiers;
using KRea.CommonLibrary.GUI.Controls;

namespace KRea.MainLibrary.GUI
{
    public partial class ResultatsForm : BaseForm
    {
        /// <summary>
        /// Tab index of the first phase tab. The verification buttons subtract it from the selected
        /// tab index to get a one-based phase number; with the first phase at index 2, selecting
        /// tab 4 gives phase 3.
        /// </summary>
        private int FirstPhaseTabNumero;
        /// <summary>
        /// Phase requested by the caller; zero, the default, means no phase tab is selected when
        /// the form opens.
        /// </summary>
        private int phaseAAfficher;
        private const int FirstEnveloppeTabNumero = 2;
        /// <summary>
        /// Data of the screen currently shown: screen 1 at construction, then whichever screen
        /// `ctlEcranRadio` selects.
        /// </summary>
        private ListeEnveloppesProjet _ListeEnveloppeProjet;
        private DonneesProjet _DonneesProjet;
        /// <summary>
        /// Combination results of the selected phase tab; null until a phase tab has been selected
        /// and decoded, and replaced on each later phase selection.
        /// </summary>
        private ResultatsCombinaisons _resultatsCombinaisonsPhase = null;
        private ResultatsEnveloppe _ResEnveloppe;

        private KReaTabControl resultatsTabs;
        private XtraTabPage ctlDonneesTab;
        private XtraTabPage ctlPhaseTab;
        private KReaGroupBox gbxBoutons;
        private KReaButton btnQuitter;
        private KReaButton btnImprimer;
        private KReaGroupBox gbxPhaseType;
        private KReaGroupBox gbxVisualisation;
        private KReaRadioButton ctlVisualisationRadio;
        private KReaGroupBox gbxEffortsAncrages;
        private KReaComboBox cmbEffortsAncrages;
        private KReaPanel graphiquesPanel;
        private KReaGroupBox gbxDetailGraphiques;
        private KReaPanel legendePanel;
        private KReaLabel lblLegendeEau;
        private KReaLabel lblLegendeValeurCalcul;
        private KReaLabel lblLegendeValeurCaracteristique;
        private KReaLabel lblLegende;
        private KReaLabel lblRapportButees;
        private KReaLabel lblPressionCaracteristiqueMinMax;
        private KReaLabel lblEffortCalculMinMax;
        private KReaLabel lblMomentCaracteristiqueMinMax;
        private KReaLabel lblDeplacementMinMax;
        private KReaGroupBox gbxGraphiques;
        private KReaPanel pressionPanel;
        private KReaPanel effortPanel;
        private KReaPanel momentPanel;
        private KReaPanel deplacementPanel;
        private KReaGroupBox gbxVerificationELU;
        private KReaButton btnMiverix;
        private KReaButton btnVerifVert;
        private KReaButton btnDefButee;
        private KReaPanel rapportButeePanel;
        private KReaPanel tableauxPanel;
        private XtraTabPage ctlSyntheseTab;
        private XtraTabPage ctlEnveloppeTab;
        private KReaPanel envGraphiquesPanel;
        private KReaGroupBox gbxEnvDetailGraphiques;
        private KReaPanel envLegendePanel;
        private KReaLabel lblEnvLegendeEau;
        private KReaLabel lblEnvLegendeValeurCalcul;
        private KReaLabel lblEnvLegendeValeurCaracteristique;
        private KReaLabel lblEnvLegende;
        private KReaGroupBox gbxEnvGraphiques;
        private KReaPanel envEffortPanel;
        private KReaPanel envMomentPanel;
        private KReaPanel envDeplacementPanel;
        private KReaPanel envTableauxPanel;
        private KReaGridControl ctlTableauxListControl;
        private GridView ctlTableauxList;
        private GridColumn ctlColNiveau;
        private GridColumn ctlColRotation;
        private GridColumn ctlColDeplacement;
        private GridColumn ctlColMk;
        private GridColumn ctlColMd;
        private GridColumn ctlColVk;
        private GridColumn ctlColVd;
        private GridColumn ctlColEtatG;
        private GridColumn ctlColEtatD;
        private GridColumn ctlColPhkG;
        private GridColumn ctlColPhkD;
        private GridColumn ctlColUkG;
        private GridColumn ctlColUkD;
        private GridColumn ctlColSigmaVkG;
        private GridColumn ctlColSigmaVkD;
        private GridColumn ctlColPakG;
        private GridColumn ctlColPakD;
        private GridColumn ctlColPbkG;
        private GridColumn ctlColPbkD;
        private GridColumn ctlColPk;
        private GridColumn ctlColPd;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private KReaGridControl ctlDonneesListControl;
        private GridView ctlDonneesList;
        private KReaRadioButton ctlPhaseRadio;
        private KReaGridControl ctlSyntheseListControl;
        private GridView ctlSyntheseList;
        private GridColumn ctlColNumPhase;
        private GridColumn ctlColDeplacementEnTete;
        private GridColumn ctlColDeplacementMax;
        private GridColumn ctlColMomentMax;
        private GridColumn ctlColTranchantMax;
        private GridColumn ctlColType;
        private GridColumn ctlColType2;
        private KReaGridControl ctlEnvTableauListControl;
        private GridView ctlEnvTableauList;
        private GridColumn ctlColEnvNiveau;
        private GridColumn ctlColEnvDeplacementMin;
        private GridColumn ctlColEnvDeplacementMax;
        private GridColumn ctlColEnvMomentMin;
        private GridColumn ctlColEnvMomentMax;
        private GridColumn ctlColEnvTranchantMin;
        private GridColumn ctlColEnvTranchantMax;
        private KReaPanel donneesPanel;
        private KReaPanel resultatPanel;
        private KReaPanel optionAffichagePanel;
        private KReaPanel phasePanel;
        private KReaPanel synthesePanel;
        private KReaPanel enveloppePanel;
        private KReaRadioButton ctlTypePressionRadio;
        private KReaRadioButton ctlTypeChart1Radio;
        private KReaRadioButton ctlTypeChart2Radio;
        private KReaRadioButton ctlTypeChart3Radio;
        private KReaLabel lblConvergence;
        private KReaLabel lblMomentCalculMinMax;
        private KReaLayout momentLayout;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutMomentCalcul;
        private LayoutControlItem layoutMomentCaracteristique;
        private KReaLayout pressionLayout;
        private KReaLabel lblPressionEauMinMax;
        private KReaLabel lblPressionCalculMinMax;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutPressionEau;
        private LayoutControlItem layoutPressionCalcul;
        private KReaLayout effortLayout;
        private KReaLabel lblEffortCaracteristiqueMinMax;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutEffortCaracteristique;
        private LayoutControlItem layoutEffortCalcul;
        private LayoutControlItem layoutPressionCaracteristique;
        private KReaLayout effortEnvLayout;
        private KReaLabel lblEnvEffortCalculMinMax;
        private KReaLabel lblEnvEffortCaracteristiqueMinMax;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutEnvEffortCaracteristique;
        private LayoutControlItem layoutEnvEffortCalcul;
        private KReaLayout momentEnvLayout;
        private KReaLabel lblEnvMomentCalculMinMax;
        private KReaLabel lblEnvMomentCaracteristiqueMinMax;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutEnvMomentCalcul;
        private LayoutControlItem layoutEnvMomentCaracteristique;
        private KReaLabel lblEnvDeplacementMinMax;
        private TableLayoutPanel ctlLayoutGraphiquesPhases;
        private TableLayoutPanel ctlLayoutGraphiquesEnveloppes;
        private KReaChart ctlChartDeplacementPhase;
        private KReaChart ctlChartMomentPhase;
        private KReaChart ctlChartEffortTranchantPhase;
        private KReaChart ctlChartPressionsTerreEauPhase;
        private KReaGroupBox gbxSelectionEcran;
        private KReaRadioButton ctlEcranRadio;
        private GridColumn ctlColMdMax;
        private GridColumn ctlColVdMax;
        private GridColumn ctlColMdMax2;
        private GridColumn ctlColVdMax2;
        private GridColumn ctlColRapportButee;
        private KReaGridControl ctlSynthese2ListControl;
        private GridView ctlSynthese2List;
        private GridColumn ctlColNumPhase2;
        private GridColumn ctlColDeplacementEnTete2;
        private GridColumn ctlColDeplacementMax2;
        private GridColumn ctlColMomentMax2;
        private GridColumn ctlColTranchantMax2;
        private GridColumn ctlColRapportButee2;
        private TableLayoutPanel ctlLayoutDetailGraphiquesPhases;
        private KReaPanel deplacementMinMaxPanel;
        private KReaPanel momentMinMaxPanel;
        private KReaPanel effortMinMaxPanel;
        private KReaPanel pressionMinMaxPanel;
        private TableLayoutPanel ctlLayoutDetailGraphiquesEnveloppes;
        private KReaPanel envDeplacementMinMaxPanel;
        private KReaPanel envMomentMinMaxPanel;
        private KReaPanel envEffortMinMaxPanel;
        private KReaChart ctlChartDeplacementEnveloppe;
        private KReaChart ctlChartMomentEnveloppe;
        private KReaChart ctlChartEffortTranchantEnveloppe;
        private GridColumn ctlColEnvMdMin;
        private GridColumn ctlColEnvMdMax;
        private GridColumn ctlColEnvVdMin;
        private GridColumn ctlColEnvVdMax;
        private GridColumn ctlColPvk;
        private GridColumn ctlColPvd;
        private TableLayoutPanel ctlTableLayoutPanelSynthese;
        private GridColumn ctlColVnk;
        private GridColumn ctlColVnd;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaLabel lblVerfication;
        private KReaGroupBox gbxCombinaisons;
        private KReaRadioButton ctlChoixResultatsCombinaison;
        private KReaComboBox cmbCombinaison;
        private GridColumn ctlColP0g;
        private GridColumn ctlColP0d;

        /// <summary>
        /// True when the active project's level mode is `Profondeurs`; set once in the constructor
        /// and not changed in the code shown.
        /// </summary>
        private bool _IsReversed = false;

        /// <summary>
        /// One extrema manager for each screen and for each of ELS and ELU. They are created with
        /// the form, so none is null before use.
        /// </summary>
        private SyntheseExtremaManager SyntheseExtremaManagerEcran1_ELS = new SyntheseExtremaManager();
        private SyntheseExtremaManager SyntheseExtremaManagerEcran1_ELU = new SyntheseExtremaManager();
        private SyntheseExtremaManager SyntheseExtremaManagerEcran2_ELS = new SyntheseExtremaManager();
        private SyntheseExtremaManager SyntheseExtremaManagerEcran2_ELU = new SyntheseExtremaManager();

        private IContainer components = null;

        #region Initialisations

        /// <summary>
        /// The screen 1 data comes from the `project` argument, but the `Profondeurs` test reads
        /// `Program.ActiveProject`, so the two can differ if another project is passed.
        /// </summary>
        public ResultatsForm(Project project, int phaseAAfficher = 0)
        {
            _DonneesProjet = project.DonneesProjet1;

            if (Program.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs)
                _IsReversed = true;


            // The designer controls must exist before `InitPanel` and `InitFromSource` can set
            // their fonts and grids.
            InitializeComponent();

            // `IsFormLoading` stays raised while controls are filled and is lowered just before
            // the single `UpdateIHM` call, so that call runs as a loaded form.
            IsFormLoading = true;

            InitPanel();

            // Initialisation des ressources des éléments graphiques:
            InitFromSource();
            UpdateTableSize();

            IsFormLoading = false;
            UpdateIHM();


            // Opens on the first tab; any jump to a requested phase happens later in
            // `InitGridColumns`.
            resultatsTabs.SelectedTabPageIndex = 0;

            // Stored only after the setup above, and read by `InitGridColumns` when the Load
            // handler runs.
            this.phaseAAfficher = phaseAAfficher;

        }

        /// <summary>
        /// `ChargeControls` runs first; the fonts, colours and grid setups that follow apply to the
        /// controls it provides.
        /// </summary>
        public void InitPanel()
        {
            ChargeControls();

            // Each bold font is derived from the form's own font, so only the style changes. Water
            // legends and water pressure labels are drawn in blue to match the water curves.
            lblLegendeEau.Font = new Font(Font, FontStyle.Bold);
            lblLegendeEau.Appearance.ForeColor = Color.Blue;

            lblLegendeValeurCalcul.Font = new Font(Font, FontStyle.Bold);

            lblEnvLegendeEau.Font = new Font(Font, FontStyle.Bold);
            lblEnvLegendeEau.Appearance.ForeColor = Color.Blue;

            lblEnvLegendeValeurCalcul.Font = new Font(Font, FontStyle.Bold);

            lblMomentCalculMinMax.Font = new Font(Font, FontStyle.Bold);
            lblEffortCalculMinMax.Font = new Font(Font, FontStyle.Bold);
            lblPressionCalculMinMax.Font = new Font(Font, FontStyle.Bold);
            lblPressionEauMinMax.Font = new Font(Font, FontStyle.Bold);
            lblPressionEauMinMax.Appearance.ForeColor = Color.Blue;
            lblEnvMomentCalculMinMax.Font = new Font(Font, FontStyle.Bold);
            lblEnvEffortCalculMinMax.Font = new Font(Font, FontStyle.Bold);

            lblRapportButees.Font = new Font(Font, FontStyle.Bold);

            // All five grids share the same setup: row focus rectangle and the same two flags.
            ctlDonneesListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true);

            ctlEnvTableauListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true);

            ctlTableauxListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true);
            // The results and synthesis grids get a 50-pixel header band.
            ctlTableauxList.ColumnPanelRowHeight = 50;

            ctlSyntheseListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true);
            ctlSyntheseList.ColumnPanelRowHeight = 50;

            // Each synthesis grid is captioned with its localized screen name. Only the screen 2
            // grid turns on the view caption explicitly here.
            ctlSyntheseList.ViewCaption = TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations];

            ctlSynthese2ListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true);
            ctlSynthese2List.ColumnPanelRowHeight = 50;

            ctlSynthese2List.ViewCaption = TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations];
            ctlSynthese2List.OptionsView.ShowViewCaption = true;


            AfficheMasqueControls(ctlDonneesTab, false, false);
        }

        #endregion
        /// <summary>
        /// Column building is delayed to Load, after the constructor has set `phaseAAfficher`.
        /// </summary>
        private void ResultatsForm_Load(object sender, EventArgs e)
        {
            InitGridColumns();
        }

        private void InitGridColumns()
        {
            // A single-screen project gets columns only in the first synthesis grid, built from
            // `_DonneesProjet`. Otherwise each grid is built from its own screen's data on the
            // active project.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                AddColumnInGridSynthese(_DonneesProjet, ctlSyntheseList, ctlSyntheseListControl);
            else
            {
                AddColumnInGridSynthese(Program.ActiveProject.DonneesProjet1, ctlSyntheseList, ctlSyntheseListControl);
                AddColumnInGridSynthese(Program.ActiveProject.DonneesProjet2, ctlSynthese2List, ctlSynthese2ListControl);
            }

            // Headers are set after the synthesis columns are added.
            InitResultsColumsHeaders();

            // Jumps to the requested phase only after the columns exist; a value of 0 leaves the
            // tab chosen in the constructor.
            if (phaseAAfficher > 0)
            {
                UpdateSelectedPhaseTab(phaseAAfficher);
            }
        }

        #region Evènements
        private void ctlTypePressionRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        private void ctlTypeChart3Radio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        private void ctlTypeChart2Radio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        private void ctlTypeChart1Radio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// The print assistant is updated from the project before the dialog opens. Only the
        /// dialog's creation and display are inside the try, and their exceptions are logged at
        /// ERROR level and not rethrown. The `using` block disposes the modal dialog once it
        /// closes.
        /// </summary>
        private void btnImprimer_Click(object sender, EventArgs e)
        {
            Program.ActiveProject.AssistantsMenuProjet.UpdateAssistantImpressionFromProject();
            try
            {
                using (var frmDevisAvecOptions = new ImpressionForm(Program.ActiveProject.AssistantsMenuProjet.AssistantImpression))
                {
                    frmDevisAvecOptions.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// `GetNumeroPhaseFromTabIndex` returns -1 for tabs that are not phases. That value reaches
        /// `UpdateCombinaisonsControls`, but combination data is decoded only when that method
        /// returns true. `UpdateIHM` runs whatever the outcome, so non-phase tabs are redrawn as
        /// well.
        /// </summary>
        private void resultatsTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            int numeroPhase = GetNumeroPhaseFromTabIndex(resultatsTabs.SelectedTabPageIndex);

            bool isSelectedTabAPhase = (numeroPhase != -1);

            bool isResultatCombinaisonMajOk = UpdateCombinaisonsControls(isSelectedTabAPhase, numeroPhase);

            if (isResultatCombinaisonMajOk)
                UpdateResultatCombinaisonPhase(numeroPhase);

            UpdateIHM();
        }

        /// <summary>
        /// Builds the calculation file path from the project file path without its extension. The
        /// combination decoder is created on top of a `k0Decoder` for that same path. The phase
        /// number is used directly as the index into `_DonneesProjet.Phasage.Phases`, so the
        /// results come from the screen selected when the tab changed.
        /// </summary>
        private void UpdateResultatCombinaisonPhase(int numeroPhase)
        {
            string filePathWithoutExtension = Tools.GetCalculationFilePathWithoutExtension(Program.ActiveProject.ProjectFilePath);
            k0Decoder k0 = k0Decoder.GetNewInstance(Program.ActiveProject, filePathWithoutExtension);
            k0CombinaisonsDecoder k0Combi = k0CombinaisonsDecoder.GetNewInstance(Program.ActiveProject, filePathWithoutExtension, k0);
            _resultatsCombinaisonsPhase = k0Combi.GetResultatsCombinaisonsForPhase(_DonneesProjet.Phasage.Phases[numeroPhase]);
        }

        private void ctlPhaseRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        private void ctlVisualisationRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateIHM();
        }

        /// <summary>
        /// The three ELU verification handlers differ only in the `EnumVerificationELU` value they
        /// pass. Each casts the selected screen to `Project.EnumEcran` and passes the one-based
        /// phase number `SelectedTabPageIndex - FirstPhaseTabNumero + 1`. Nothing opens while
        /// `_DonneesProjet` is null, and exceptions are logged rather than rethrown.
        /// </summary>
        private void btnDefButee_Click(object sender, EventArgs e)
        {
            try
            {
                if (_DonneesProjet != null)
                    using (
                        var frmSelectionsNumerotation = new VerificationEurocodeForm((Project.EnumEcran)ctlEcranRadio.SelectedItem,
                            resultatsTabs.SelectedTabPageIndex - FirstPhaseTabNumero + 1, EnumVerificationELU.DefautButee))
                        frmSelectionsNumerotation.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Same flow as `btnDefButee_Click`, with `BilanMiverix` as the check.
        /// </summary>
        private void btnMiverix_Click(object sender, EventArgs e)
        {
            try
            {
                if (_DonneesProjet != null)
                    using (
                        var frmSelectionsNumerotation = new VerificationEurocodeForm((Project.EnumEcran)ctlEcranRadio.SelectedItem,
                            resultatsTabs.SelectedTabPageIndex - FirstPhaseTabNumero + 1, EnumVerificationELU.BilanMiverix))
                        frmSelectionsNumerotation.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Same flow as `btnDefButee_Click`, with `BilanVertical` as the check.
        /// </summary>
        private void btnVerifVert_Click(object sender, EventArgs e)
        {
            try
            {
                if (_DonneesProjet != null)
                    using (
                        var frmSelectionsNumerotation = new VerificationEurocodeForm((Project.EnumEcran)ctlEcranRadio.SelectedItem,
                            resultatsTabs.SelectedTabPageIndex - FirstPhaseTabNumero + 1, EnumVerificationELU.BilanVertical))
                        frmSelectionsNumerotation.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }



        /// <summary>
        /// Compares the boxed selection with `Ecran1`; any other selection, including a null item,
        /// switches to screen 2's data before the display is refreshed.
        /// </summary>
        private void ctlEcranRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ctlEcranRadio.SelectedItem.Equals(Project.EnumEcran.Ecran1))
                _DonneesProjet = Program.ActiveProject.DonneesProjet1;
            else
                _DonneesProjet = Program.ActiveProject.DonneesProjet2;

            UpdateIHM();
        }

        /// <summary>
        /// The unbound cells of each synthesis grid always come from its own screen's data,
        /// whatever screen the radio has selected.
        /// </summary>
        private void ctlSyntheseList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            UpdateSynthese(Program.ActiveProject.DonneesProjet1, Project.EnumEcran.Ecran1, sender, e);
        }

        /// <summary>
        /// Mirror of the screen 1 handler, bound to `DonneesProjet2` and `Ecran2`.
        /// </summary>
        private void ctlSynthese2List_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            UpdateSynthese(Program.ActiveProject.DonneesProjet2, Project.EnumEcran.Ecran2, sender, e);
        }
        #endregion
    }
}
