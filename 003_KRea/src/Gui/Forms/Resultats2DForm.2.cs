/*
 * Drives the 2D results window. At construction it builds one tab per envelope and one per
 * computed phase, then refreshes the shown tab whenever the tab, the menu selection or the chart
 * options change. InitFromSource inserts envelope tabs after the data and synthesis tabs and phase
 * tabs after those. It records in _listeEnveloppeProjet and _firstPhaseTabNumero how tab indexes
 * map back to envelopes and phases. One phase panel and one envelope panel are moved into
 * whichever tab is selected, so all phase tabs share one grid and chart, and so do all envelope
 * tabs. UpdateIhm is the central refresh: it reads the ELS/ELU choice, the wall and the
 * combination from resultatFormMenu, rebuilds the data-tab grid, then fills the selected phase,
 * envelope or synthesis view, while IsFormLoading blocks nested refreshes raised by its own
 * control changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;

using KRea.ChartTools;

using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using static KReaBusinessLibrary.Project;

using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KRea.Gui.Common.Forms;
using KRea.Files.K0Codec;

namespace KRea.Gui.Forms
{
    public partial class Resultats2DForm : BaseForm
    {
        #region Members

        /// <summary>
        /// Tab index of the first phase tab, which comes after the data tab, the synthesis tab and
        /// every envelope tab. It is set once in InitFromSource. The tab at this index shows phase
        /// 1 of the ordered phase list, so GetSelectedPhaseIndex and GetPhaseTabFromNumero both add
        /// or subtract it to convert between tab index and phase position.
        /// </summary>
        private int _firstPhaseTabNumero;

        /// <summary>
        /// Tab index handled by the last UpdateIhm pass that counted as a tab change. It starts at
        /// -2, which no tab index equals, so the first pass is treated as a tab switch and rebuilds
        /// the combination list.
        /// </summary>
        private int lastUpdateSelectedTabPageIndex = -2;

        /// <summary>
        /// Position in the ordered phase list to select once the form has loaded. Values of 0 or
        /// less leave the selection made by the constructor.
        /// </summary>
        private readonly int _phaseAAfficher;

        /// <summary>
        /// Envelope tabs are inserted from this index, right after the data tab (index 0) and the
        /// synthesis tab (index 1).
        /// </summary>
        private const int FirstEnveloppeTabNumero = 2;

        /// <summary>
        /// Rows tying each envelope tab index to an envelope number and to its wall's ELS and ELU
        /// envelope lists. They are filled once in InitFromSource and searched linearly by the tab
        /// and envelope lookups below.
        /// </summary>
        private ListeEnveloppesProjet _listeEnveloppeProjet;
        /// <summary>
        /// Data of the wall currently displayed. It starts on wall 1 and is switched by
        /// ResultatFormMenu_SelectionChanged; grids, headers and anchor lists read from it.
        /// </summary>
        private DonneesProjet _donneesProjet;
        /// <summary>
        /// Combination results decoded from the calculation file for one phase. They are replaced
        /// only when a phase tab's combination list is accepted in UpdateIhm, and they are read by
        /// the combination helpers whenever a combination index is selected.
        /// </summary>
        private ResultatsCombinaisons _resultatsCombinaisonsPhase;
        /// <summary>
        /// Envelope results of the selected envelope tab. They are fetched again at the start of
        /// every UpdateIhm pass on an envelope tab and then initialised for the chosen limit state
        /// and combination.
        /// </summary>
        private ResultatsEnveloppe _resEnveloppe;
        /// <summary>
        /// Name of the combination that was selected before the menu's list was rebuilt. It is
        /// re-selected at the end of UpdateIhm. It stays empty when the new list has no
        /// combinations, and then nothing is restored.
        /// </summary>
        private string _selectedcombination = string.Empty;

        /// <summary>
        /// Set for depth-based projects and passed as IsReverse to the phase chart drawing context.
        /// </summary>
        private readonly bool _isReversed;

        #endregion

        /// <summary>
        /// Builds every tab and grid while IsFormLoading is set, so tab selections made during
        /// construction do not start UpdateIhm on half-built tabs; then it selects the data tab.
        /// phaseAAfficher is only stored here, and the matching phase tab is selected later by the
        /// Load handler.
        /// </summary>
        public Resultats2DForm(KReaBusinessLibrary.Project project, int phaseAAfficher = 0)
        {
            // Displayed data starts on wall 1, matching the menu's initial wall choice used by the
            // phase chart and grids.
            _donneesProjet = project.DonneesProjet1;

            // The depth setting is read from the active project, not from the project passed in.
            if (Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
                _isReversed = true;

            InitializeComponent();

            // Hands the menu the two callbacks behind its checks action and its export action;
            // both read the selected tab when invoked.
            resultatFormMenu.InitGui(OpenChecksForm, ExportCurrentDataGrid);

            // Must be set before InitFromSource selects tabs: the page-changed handler calls
            // UpdateIhm, which returns at once while this flag is true.
            IsFormLoading = true;

            InitPanel();
            InitFromSource();
            // Only moves and shortens the data grid for double-wall projects.
            UpdateTableSize();

            IsFormLoading = false;
            // The flag is cleared before selecting the data tab. When this changes the selection,
            // the page-changed handler then runs the first real UpdateIhm pass, which fills the
            // data grid.
            resultatsTabs.SelectedTabPageIndex = 0;

            _phaseAAfficher = phaseAAfficher;

            // With project data loaded, the data tab is selected here, so both lookups return -1
            // and the export button is hidden. For example, tab 0 minus a first phase tab of at
            // least 2, plus 1, is 0 or less, and envelope tabs start at index 2.
            var phaseIndex = GetSelectedPhaseIndex();
            var expol = phaseIndex != -1;
            var numenv = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
            var nenv = numenv != -1;

            resultatFormMenu.ExportBoutonVisible = (nenv || expol) && resultatFormMenu.TableWanted;
        }

        #region Private Methods

        /// <summary>
        /// Copies the table of the selected phase or envelope tab to the clipboard. Envelope tabs
        /// occupy indexes 2 up to _firstPhaseTabNumero - 1 and phase tabs follow them, so at most
        /// one grid is exported, and none from the data or synthesis tabs.
        /// </summary>
        private void ExportCurrentDataGrid()
        {
            var phaseIndex = GetSelectedPhaseIndex();
            var expol = phaseIndex != -1;
            var numenv = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
            var nenv = numenv != -1;

            if (expol)
            {
                // The pattern passed puts a value between double quotes and adds a tab after it.
                ctlTableauxListControl.ExportAllToClipboard("\"{0}\"\t");
            }

            if (nenv)
            {
                ctlEnvTableauListControl.ExportAllToClipboard("\"{0}\"\t");
            }
        }

        /// <summary>
        /// Opens the Eurocode checks dialog modally on the requested page, for the selected wall,
        /// phase position and combination. An exception from creating or showing it goes to the
        /// ExceptionManager instead of leaving the menu's callback.
        /// </summary>
        private void OpenChecksForm(EnumVerificationELU atPage)
        {
            try
            {
                var combinaisonIndex = resultatFormMenu.SelectedCombinaisonIndex;

                using (VerificationEurocodeForm f = new VerificationEurocodeForm(resultatFormMenu.SelectedWall, GetSelectedPhaseIndex(), atPage, combinaisonIndex))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Converts the selected tab index into a position in the ordered phase list. Example: with
        /// two envelope tabs, phase tabs start at index 4, so tab 5 gives 5 - 4 + 1 = 2. The result
        /// is -1 for tabs before the phase range and for positions at or beyond PhasesCount; phase
        /// 0 has no tab, so a valid result is at least 1.
        /// </summary>
        private int GetSelectedPhaseIndex()
        {
            int numeroPhase = resultatsTabs.SelectedTabPageIndex - _firstPhaseTabNumero + 1;
            // When _donneesProjet is null no range check is made and the raw difference is
            // returned.
            if (_donneesProjet != null && (numeroPhase <= 0 || numeroPhase >= _donneesProjet.ParentProject.PhasesCount))
                return -1;
            return numeroPhase;
        }

        /// <summary>
        /// Prepares the three grids and sets the visibility used on the data tab. It runs before
        /// InitFromSource adds the envelope and phase tabs.
        /// </summary>
        private void InitPanel()
        {
            ctlDonneesListControl.InitGrid(DrawFocusRectStyle.CellFocus, false, true);
            ctlEnvTableauListControl.InitGrid(DrawFocusRectStyle.CellFocus, false, true);
            ctlTableauxListControl.InitGrid(DrawFocusRectStyle.CellFocus, false, true);

            // The phase grid's header row is set to 50 pixels; its captions receive unit suffixes
            // from InitResultsColumsHeaders and UpdateColumnsHeaders.
            ctlTableauxList.ColumnPanelRowHeight = 50;

            AfficheMasqueControls(ctlDonneesTab, false, false);
        }

        #endregion

        #region Form event methods

        /// <summary>
        /// Runs after the constructor. It adds unit suffixes to the column headers, may select the
        /// requested phase tab (which refreshes it through the page-changed handler), and then
        /// maximizes the window.
        /// </summary>
        private void Resultats2DForm_Load(object sender, EventArgs e)
        {
            InitGridColumns();

            WindowState = FormWindowState.Maximized;
        }

        #endregion

        #region Init Grid Colums

        /// <summary>
        /// Header units are added first, then the form jumps to _phaseAAfficher when it is
        /// positive. UpdateSelectedPhaseTab ignores positions for which no tab index exists.
        /// </summary>
        private void InitGridColumns()
        {
            InitResultsColumsHeaders();

            if (_phaseAAfficher > 0)
            {
                UpdateSelectedPhaseTab(_phaseAAfficher);
            }
        }

        #endregion

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the print dialog with options read from the active project. Only building and
        /// showing the dialog is inside the try, so an exception from InitFromProject is not
        /// handled here.
        /// </summary>
        private void BtnImprimer_Click(object sender, EventArgs e)
        {
            var options = new PrintOptions();
            options.InitFromProject(Project.ActiveProject);
            try
            {
                using (var impressionForm = new ImpressionForm(options))
                {
                    impressionForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Every tab change triggers a refresh; UpdateIhm decides from the new index whether the
        /// combination list must also be rebuilt.
        /// </summary>
        private void ResultatsTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            UpdateIhm();
        }

        #region Resultats Combinaisons

        /// <summary>
        /// Decodes the combination results of one phase from the calculation file whose path Tools
        /// returns without extension. numeroPhase is a position in the ordered phase list, the same
        /// numbering GetSelectedPhaseIndex returns. The result is stored for
        /// GetResultatElsForCombinaisons, GetResultatEluForCombinaisons and UpdateIhmPhase.
        /// </summary>
        private void UpdateResultatCombinaisonPhase(int numeroPhase)
        {
            var fileName = Tools.GetCalculationFilePathWithoutExtension();
            k0CombinaisonsDecoder kDecoder = k0CombinaisonsDecoder.GetNewInstance(Project.ActiveProject, fileName);

            _resultatsCombinaisonsPhase = kDecoder.GetResultatsCombinaisonsForPhase(_donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase]);
        }

        #endregion

        #region Show-hide methods

        /// <summary>
        /// Sets which menu parts, panels and grid columns are visible for the given page;
        /// isTabPhase and isTabEnveloppe tell what kind of page it is. A column is hidden by giving
        /// it VisibleIndex -1. Otherwise each design column is placed right after its
        /// characteristic column. UpdateIhm calls this once per pass, and a second time on phase
        /// tabs after the ELS/ELU choice may have been forced.
        /// </summary>
        private void AfficheMasqueControls(XtraTabPage page, bool isTabPhase = false, bool isTabEnveloppe = false)
        {
            // The options strip is hidden only on the data tab of a single-wall project.
            optionAffichagePanel.Visible = page != ctlDonneesTab || Project.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.SimpleEcran;

            gbxEffortsAncrages.Visible = isTabPhase;

            resultatFormMenu.SelectGraphTabVisible = isTabEnveloppe || isTabPhase;
            // The export button appears only on phase or envelope pages and only when table output
            // is requested in the menu.
            resultatFormMenu.ExportBoutonVisible = (isTabEnveloppe || isTabPhase) && resultatFormMenu.TableWanted;
            resultatFormMenu.ChoixElsEluVisible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && page != ctlDonneesTab;

            // The checks group is only hidden here, on non-phase pages; this method never shows
            // it.
            if (isTabPhase == false)
                resultatFormMenu.GbxVerificationsVisible = false;

            // Table and chart panels follow the menu's table/chart choice, for phase pages and
            // envelope pages alike.
            tableauxPanel.Visible = resultatFormMenu.TableWanted;
            envTableauxPanel.Visible = resultatFormMenu.TableWanted;
            graphiquesPanel.Visible = resultatFormMenu.ChartWanted;
            envGraphiquesPanel.Visible = resultatFormMenu.ChartWanted;

            graphicResultsPanel.SetRapportButeeVisible(resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS);

            // Wall choice is offered only in double-wall projects, and not on the synthesis tab,
            // which shows both walls, nor on envelope tabs, whose tabs already belong to one wall.
            resultatFormMenu.WallSelectionVisible = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && page != ctlSyntheseTab && !isTabEnveloppe;
            resultatFormMenu.ConvergenceMessageVisible = isTabPhase;

            // Only cylindrical enclosures show the vault-effort columns and graph. Pvd follows Pvk
            // except in ELS, where it is hidden.
            if (Project.ActiveProject.EnceinteCylindrique)
            {
                ctlColPvd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColPvk.VisibleIndex + 1;

                graphicResultsPanel.SetPressionDeVouteVisible(true);
            }
            else
            {
                ctlColPvk.VisibleIndex = -1;
                ctlColPvd.VisibleIndex = -1;

                graphicResultsPanel.SetPressionDeVouteVisible(false);
            }

            // Each design column goes right after its characteristic column unless ELS is shown.
            // Example: in ELU with Pk at visible position 21, Pd is put at 22. The combined
            // ELS+ELU mode counts as non-ELS, so design columns show in that mode too.
            ctlColPd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColPk.VisibleIndex + 1;
            ctlColVd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVk.VisibleIndex + 1;
            ctlColMd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColMk.VisibleIndex + 1;

            ctlColVnd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVnk.VisibleIndex + 1;

            // The MISS/MEL columns follow the design columns just placed. In ELU, InitGridPhase
            // hides them again unless the phase's MEL action shows SSIM results.
            ctlColMMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColMd.VisibleIndex + 1;
            ctlColVMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVd.VisibleIndex + 1;
            ctlColNMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVnd.VisibleIndex + 1;

            // Only in KRea are the envelope displacement columns placed right after Niveau, and
            // they are hidden in ELU. Other programs keep the designer positions.
            if(Configuration.ProgramName == Configuration.EnumProgram.KRea)
            {
                ctlColEnvDeplacementMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU ? -1 : ctlColEnvNiveau.VisibleIndex + 1;
                ctlColEnvDeplacementMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU ? -1 : ctlColEnvNiveau.VisibleIndex + 2;
            }
            // Envelope design moment and shear pairs follow the characteristic maximum columns and
            // are hidden in ELS. Example: with moment max at position 4, Md min goes to 5 and Md
            // max to 6.
            ctlColEnvMdMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvMomentMax.VisibleIndex + 1;
            ctlColEnvMdMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvMdMin.VisibleIndex + 1;
            ctlColEnvVdMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvTranchantMax.VisibleIndex + 1;
            ctlColEnvVdMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvVdMin.VisibleIndex + 1;

            // Reset on every pass. InitGridPhase turns it back on for ELU results that carry a
            // Miverix check, so it must run after this.
            resultatFormMenu.MiverixEnabled = false;
        }

        /// <summary>
        /// In double-wall projects, moves the data grid 69 pixels down and makes it 69 pixels
        /// shorter, so its bottom edge stays where it was.
        /// </summary>
        private void UpdateTableSize()
        {
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ctlDonneesListControl.Location = new System.Drawing.Point(0, 69);
                ctlDonneesListControl.Height = ctlDonneesListControl.Height - 69;
            }
        }

        /// <summary>
        /// Shows the displacement/rotation graph only when the graph panel reports that chart as
        /// activated.
        /// </summary>
        private void AfficheValeursGraphiquesPhase()
        {
            graphicResultsPanel.SetDeplacementRotationGraphVisible(graphicResultsPanel.GetDeplacementChartActivated());
        }

        #endregion

        #region Update IHM methods

        /// <summary>
        /// Central refresh, run on tab change, menu selection change and chart option change. It
        /// returns while loading or when no wall data exists. It then sets IsFormLoading itself, so
        /// the tab selection and ELS/ELU changes it makes below do not start nested passes. The
        /// combination list is rebuilt only after a tab switch; visibility, the data grid and the
        /// selected view are recomputed on every pass.
        /// </summary>
        private void UpdateIhm()
        {
            if (IsFormLoading || _donneesProjet == null) return;

            IsFormLoading = true;

            // True on the first pass, because of the -2 starting value, and after each tab switch;
            // false when only the menu or chart selection changed.
            var updateGeneral = resultatsTabs.SelectedTabPageIndex != lastUpdateSelectedTabPageIndex;
            var phaseIndex = GetSelectedPhaseIndex();
            var expol = phaseIndex != -1;
            var numenv = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
            var nenv = numenv != -1;

            // Loaded before the combination block, which asks these envelope results for their
            // available combinations.
            if(nenv)
                _resEnveloppe = GetResultatsEnveloppeFromNumeroEnveloppe(numenv);

            if (updateGeneral)
            {
                lastUpdateSelectedTabPageIndex = resultatsTabs.SelectedTabPageIndex;
                // Combination lists are handled only when load combinations are enabled; otherwise
                // this block leaves the combination group as it was.
                if (Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
                {
                    List<Combinaison> availableCombs = new List<Combinaison>();

                    // Phase tabs take the combinations requested for that phase and envelope tabs
                    // those offered by the envelope results; the data and synthesis tabs keep the
                    // empty list.
                    if (expol)
                        availableCombs = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(phaseIndex);
                    else if (nenv)
                        availableCombs = _resEnveloppe.GetAvailableCombinations();

                    // The current selection name is saved before the list is replaced, so it can
                    // be re-selected at the end of the pass. An empty list stores an empty name,
                    // and then nothing is restored.
                    _selectedcombination = availableCombs.Count > 0 ? resultatFormMenu.GetSelectedCombinationName() : string.Empty;

                    // When the menu accepts the phase's list, the phase's combination results are
                    // decoded. A phase tab whose update returns false skips the envelope branch,
                    // because phase and envelope tabs never coincide, and hides the group in the
                    // final else, like the data and synthesis tabs.
                    if (expol && resultatFormMenu.UpdateAvailableCombinations(availableCombs.Select(n => n.Nom), availableCombs))
                    {
                        UpdateResultatCombinaisonPhase(phaseIndex);
                    }
                    else if (nenv)
                    {
                        if (!resultatFormMenu.UpdateAvailableCombinations(availableCombs.Select(n => n.Nom), availableCombs))
                            resultatFormMenu.GbxCombinaisonsVisible = false;
                    }
                    else
                        resultatFormMenu.GbxCombinaisonsVisible = false;
                }
            }

            // First visibility pass, based on the tab kind alone. The data-tab table is rebuilt on
            // every pass, whatever tab is shown.
            AfficheMasqueControls(resultatsTabs.SelectedTabPage, expol, nenv);
            InitGridDonnees();

            // Compute data for phase tab
            if (expol)
            {
                // Combined ELS+ELU display is allowed on phase tabs only when charts are wanted.
                // If charts are off while it is selected, the display falls back to ELS.
                resultatFormMenu.ChoixElsEtEluEnabled = resultatFormMenu.ChartWanted;

                if (!resultatFormMenu.ChoixElsEtEluEnabled && resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ElsEtElu)
                {
                    resultatFormMenu.ChoixElsElu = EnumTypeAffichage.ELS;
                }

                // With ELU checks enabled, a phase flagged HideELS forces ELU and locks the
                // choice; other phases leave it free.
                if (_donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    var phase = _donneesProjet.ParentProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];

                    if (phase.HideELS)
                        resultatFormMenu.ChoixElsElu = EnumTypeAffichage.ELU;

                    resultatFormMenu.ChoixElsEluEnabled = !phase.HideELS;
                }

                // Second visibility pass, because the ELS/ELU choice may have changed just above
                // and the column layout depends on it.
                AfficheMasqueControls(resultatsTabs.SelectedTabPage, true, nenv);

                // Moves the shared phase panel into the current tab; the tab is already selected,
                // and IsFormLoading blocks any refresh this selection could raise.
                UpdateSelectedPhaseTab(phaseIndex);
                UpdateColumnsHeaders();

                // Grid, chart and anchor list all read the same phase position and the same menu
                // state.
                InitGridPhase(phaseIndex);
                InitChartPhase(phaseIndex);

                UpdateIhmPhase(phaseIndex);
            }
            else
            {
                // Away from phase tabs, the ELS/ELU choice is enabled exactly when ELU checks are
                // requested.
                resultatFormMenu.ChoixElsEluEnabled = _donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU;
            }

            if (nenv)
            {
                // Envelopes cannot show ELS and ELU together.
                resultatFormMenu.ChoixElsEtEluEnabled = false;

                // Any choice other than ELS reads the ELU envelope.
                EnumTypeVerification enumVerifType = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? EnumTypeVerification.ELS : EnumTypeVerification.ELU;
                // With a combination selected, the envelope is rebuilt from that combination's
                // results for the selected wall, read through a new decoder. Otherwise only the
                // limit state is passed.
                if (resultatFormMenu.SelectedCombinaisonIndex > -1)
                {
                    var fileName = Tools.GetCalculationFilePathWithoutExtension();
                    k0CombinaisonsDecoder kDecoder = k0CombinaisonsDecoder.GetNewInstance(Project.ActiveProject, fileName);
                    
                    _resEnveloppe.InitFromResultats(_donneesProjet.ParentProject, enumVerifType, resultatFormMenu.SelectedCombinaisonIndex, kDecoder, resultatFormMenu.SelectedWall);
                }
                else
                    _resEnveloppe.InitFromResultats(_donneesProjet.ParentProject, enumVerifType);

                // Moves the shared envelope panel into the tab of this envelope number.
                UpdateSelectedEnveloppeTab(numenv);

                InitChartEnveloppe();
                InitGridEnveloppe();
            }

            // Synthesis tab: a single-wall project shows one formatter built from the current
            // wall's data, and a double-wall project gets wall 1 then wall 2. The formatter is
            // built for ELU only when ELU is the exact choice.
            if (resultatsTabs.SelectedTabPage == ctlSyntheseTab)
            {
                resultatFormMenu.ChoixElsEtEluEnabled = false;

                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
                {
                    synthesisResult.Init(SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(_donneesProjet, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU), null);
                }
                else
                {
                    synthesisResult.Init(SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(Project.ActiveProject.DonneesProjet1, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU),
                                            SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(Project.ActiveProject.DonneesProjet2, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU));
                }
            }

            // The flag is cleared before the combination is restored. If restoring raises the
            // menu's SelectionChanged, the UpdateIhm it triggers is not blocked.
            IsFormLoading = false;

            if (updateGeneral)
            {
                if (!string.IsNullOrEmpty(_selectedcombination))
                    resultatFormMenu.SetSelectedCombination(_selectedcombination);
            }
        }

        /// <summary>
        /// Fills the phase tab's graph min/max values, anchor force list and convergence status
        /// from the phase's results or from the selected combination's results. It returns early
        /// when the requested results are null, and then the anchor group title, the combo and the
        /// convergence display keep their previous content.
        /// </summary>
        private void UpdateIhmPhase(int indexInOrderedPhaseList)
        {
            AfficheValeursGraphiquesPhase();

            var combIndex = resultatFormMenu.SelectedCombinaisonIndex;

            // Without a combination, combin is null and the phase's own results are used. With
            // one, the combination results of the selected wall are used.
            ResultatsCombinaisonsEcran combin = combIndex == -1 ? null : resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? _resultatsCombinaisonsPhase.resultatEcran1 : _resultatsCombinaisonsPhase.resultatEcran2;

            graphicResultsPanel.FillMinMaxValues(indexInOrderedPhaseList, combIndex, combin, _donneesProjet, resultatFormMenu.ChoixElsElu);

            // Values shown when the phase has no results: an empty anchor list, not converged,
            // zero iterations.
            var grid = new SerializableDictionary<KReaAction, ResultatsEffortsAncrage>();
            var haacv = false;
            var nbit = 0;

            Phase phase = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];

            // When ELU checks are on, the phase must also carry ELU results to count as having
            // results.
            if (phase.HasResults(_donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
            {
                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                {
                    var resultats = combIndex != -1 ? combin?.ResultatsELS[combIndex] : phase.ResultatsELS;

                    if (resultats == null) return;

                    grid = resultats.ResultatsEffortsAncrages;
                    haacv = resultats.AConverge;
                    nbit = resultats.NbIterations;
                }
                else
                {
                    var resultats = combIndex != -1 ? combin?.ResultatsELU[combIndex] : phase.ResultatsELU;

                    if (resultats == null) return;

                    grid = resultats.ResultatsEffortsAncrages;
                    haacv = resultats.AConverge;
                    nbit = resultats.NbIterations;

                    // MEL results get a title made of the MEL checks label followed by the console
                    // label in parentheses. Other ELU results get the MISS title, or an empty
                    // string when the localizer returns null.
                    if (resultats is ResultatsELUMEL)
                        resultatFormMenu.SetChecksTitle(Project.Localizer["MainForm.Control.chkEcranConsoleMEL", LocalizedGroup.Resultats2DForm] + " (" + Project.Localizer["MainForm.Control.chkEcranConsole", LocalizedGroup.Resultats2DForm] + ")");
                    else
                        resultatFormMenu.SetChecksTitle(Project.Localizer["MainForm.Control.chkEcranConsoleMISS", LocalizedGroup.Resultats2DForm] ?? "");

                    // In the combined mode, the phase counts as converged only if both ELU and ELS
                    // converged, and the larger iteration count is shown. Example: ELU converged
                    // in 12 iterations and ELS did not converge after 30, which shows not
                    // converged and 30.
                    if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ElsEtElu)
                    {
                        var resultatsEls = combIndex != -1 ? combin?.ResultatsELS[combIndex] : phase.ResultatsELS;

                        if (resultatsEls == null) return;

                        haacv = haacv && resultatsEls.AConverge;
                        if (resultatsEls.NbIterations > nbit)
                            nbit = resultatsEls.NbIterations;
                    }
                }
            }

            // Design-value title for ELU and the combined mode, characteristic title for ELS. In
            // KRea without ELU checks the neutral title replaces both.
            gbxEffortsAncrages.Text = resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS ? Project.Localizer["Resultats2DForm.Control.gbxEffortsCalculAncrages", LocalizedGroup.Resultats2DForm] : Project.Localizer["Resultats2DForm.Control.gbxEffortsCaractAncrages", LocalizedGroup.Resultats2DForm];

            if (Configuration.ProgramName == Configuration.EnumProgram.KRea && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                gbxEffortsAncrages.Text = Project.Localizer["Resultats2DForm.Control.gbxEffortsAncrages", LocalizedGroup.Resultats2DForm];

            // The combo is rebuilt from the anchor results for the selected wall and phase, and
            // its first entry is selected when it has any.
            GuiTools.CreateComboEffortAncrageFromResultats(cmbEffortsAncrages, grid, resultatFormMenu.SelectedWall, _donneesProjet.Phasage, indexInOrderedPhaseList);

            resultatFormMenu.SetConvergence(haacv, nbit);

            if (cmbEffortsAncrages.Properties.Items.Count > 0)
                cmbEffortsAncrages.SelectedIndex = 0;
        }

        #endregion

        #region Init from source methods

        /// <summary>
        /// Builds the envelope and phase tabs once, at construction. Tab order: data (0), synthesis
        /// (1), wall-1 envelope tabs, wall-2 envelope tabs, then one tab per phase except position
        /// 0. Example: three wall-1 and two wall-2 envelopes take tabs 2 to 6, ctlEnveloppeTab is
        /// pushed to 7, so _firstPhaseTabNumero is 7 and phase 1 is inserted at tab 7.
        /// </summary>
        private void InitFromSource()
        {
            if (_donneesProjet != null)
            {
                var orderedPhase = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
                // idtabenv is the next tab index, idligenv counts rows across both walls, and
                // indenv is the position within the current wall's envelope list.
                var idtabenv = FirstEnveloppeTabNumero;
                var indenv = 0;
                var idligenv = 0;

                _listeEnveloppeProjet = new ListeEnveloppesProjet();

                // Wall-1 envelope tabs need at least one ELS or ELU envelope and more than two
                // phases.
                if ((Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count > 0 || Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count > 0) && Project.ActiveProject.PhasesCount > 2)
                {
                    // The list iterated follows the ELS/ELU choice at construction, yet each row
                    // stores both the ELS and the ELU lists so the choice can change later.
                    var lstEnv = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS : Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU;

                    foreach (var res in lstEnv)
                    {
                        var tab = new XtraTabPage();

                        SetTabEnveloppeName(tab, res.PhaseDebut.NomPhasePourOnglet, res.PhaseFin.NomPhasePourOnglet, EnumEcran.Ecran1, Project.ActiveProject.ProjectOptions.TypeProjet);

                        resultatsTabs.TabPages.Insert(idtabenv, tab);
                        _listeEnveloppeProjet.lignesEnveloppesProjet.Add(new EnveloppeProjet(idligenv, idtabenv, indenv, Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS,
                                                                                             Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU));
                        idtabenv++;
                        idligenv++;
                        indenv++;
                    }

                    // Moves the envelope panel out of ctlEnveloppeTab into envelope 0's tab before
                    // ctlEnveloppeTab is removed below. With no envelopes the panel stays in the
                    // removed tab.
                    UpdateSelectedEnveloppeTab(0);
                }

                // Positions within the list restart at 0 for wall 2, while tab indexes and row
                // numbers keep counting.
                indenv = 0;
                // Onglets enveloppes ecran 2 dans le cas d'une previsualisation en double ecran
                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    // Wall-2 tabs depend only on its ELS envelope count.
                    if (Project.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS.Count > 0 && Project.ActiveProject.PhasesCount > 2)
                    {
                        foreach (var res in Project.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS)
                        {
                            var tab = new XtraTabPage();

                            var nomphd = res.PhaseDebut.NomPhasePourOnglet;
                            var nomphf = res.PhaseFin.NomPhasePourOnglet;

                            SetTabEnveloppeName(tab, nomphd, nomphf, EnumEcran.Ecran2, Project.ActiveProject.ProjectOptions.TypeProjet);

                            resultatsTabs.TabPages.Insert(idtabenv, tab);
                            _listeEnveloppeProjet.lignesEnveloppesProjet.Add(new EnveloppeProjet(idligenv, idtabenv, indenv, Project.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS,
                                                                                                 Project.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELU));
                            idtabenv++;
                            idligenv++;
                            indenv++;
                        }

                        UpdateSelectedEnveloppeTab(0);
                    }
                }

                // After the insertions, the template envelope tab sits right after the last
                // envelope tab. Its index is where phase tabs begin, and removing it frees that
                // slot.
                _firstPhaseTabNumero = resultatsTabs.GetTabPageIndex(ctlEnveloppeTab);
                resultatsTabs.TabPages.Remove(ctlEnveloppeTab);

                if (_donneesProjet.ParentProject.PhasesCount > 0)
                {
                    var index = _firstPhaseTabNumero;
                    foreach (var phase in orderedPhase)
                    {
                        // Position 0 gets no tab, which matches GetSelectedPhaseIndex rejecting
                        // numbers of 0 or less.
                        if (phase.IndexInOrderedPhaseList != 0)
                        {
                            var tab = new XtraTabPage();

                            SetTabPhaseName(tab, phase.NomPhasePourOnglet, phase.NomPhase);

                            resultatsTabs.TabPages.Insert(index, tab);
                            index++;
                        }
                    }

                    // Moves the phase panel out of ctlPhaseTab into phase 1's tab before
                    // ctlPhaseTab is removed on the next line.
                    UpdateSelectedPhaseTab(1);
                }
                // ctlPhaseTab sits after all inserted phase tabs, so removing it shifts none of
                // their indexes.
                resultatsTabs.TabPages.Remove(ctlPhaseTab);
            }
        }

        /// <summary>
        /// Caption has the form "&lt;short phase name&gt; : &lt;full phase name&gt;".
        /// </summary>
        private static void SetTabPhaseName(XtraTabPage tabPage, string nomPhase, string nom)
        {
            tabPage.Text = nomPhase + " : " + nom;
        }

        /// <summary>
        /// Caption is the localized envelope word, the start phase name, the localized "to" word
        /// and the end phase name. Double-wall projects add " - " and the wall name, unless that
        /// name localizes to an empty string.
        /// </summary>
        private static void SetTabEnveloppeName(XtraTabPage tabPage, string nomPhaseDebut, string nomPhaseFin, EnumEcran ecran, EnumTypeProjet typeProjet)
        {
            string add_text = string.Empty;

            if (typeProjet == EnumTypeProjet.DoubleEcran)
            {
                var tmp = ecran switch
                {
                    EnumEcran.Ecran1 => Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.EnumType],
                    EnumEcran.Ecran2 => Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.EnumType],
                    _ => string.Empty,
                };
                add_text = tmp != string.Empty ? " - " + tmp : string.Empty;
            }

            tabPage.Text = $"{Project.Localizer["Resultats2DForm.Control.ctlEnveloppeTab", LocalizedGroup.Resultats2DForm]} {nomPhaseDebut} {Project.Localizer["Resultats2DForm.Control.ctlEnveloppeTabA", LocalizedGroup.Resultats2DForm]} {nomPhaseFin}{add_text}";
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Inverse of GetSelectedPhaseIndex: position 1 maps to tab _firstPhaseTabNumero. Returns
        /// null when the computed index is outside the tab list; it does not check that the tab
        /// found is a phase tab.
        /// </summary>
        private XtraTabPage GetPhaseTabFromNumero(int indexInOrderedPhaseList)
        {
            var id = indexInOrderedPhaseList + _firstPhaseTabNumero - 1;

            if (id < 0 || id >= resultatsTabs.TabPages.Count) return null;

            return resultatsTabs.TabPages[id];
        }

        /// <summary>
        /// Linear search for the tab of an envelope number. Falls back to tab 0, the data tab, when
        /// no row has that number.
        /// </summary>
        private XtraTabPage GetEnveloppeTabFromNumero(int numeroEnveloppe)
        {
            foreach (var ligneenv in _listeEnveloppeProjet.lignesEnveloppesProjet)
            {
                if (ligneenv.NumeroEnveloppe == numeroEnveloppe) return resultatsTabs.TabPages[ligneenv.IdOnglet];
            }

            return resultatsTabs.TabPages[0];
        }

        /// <summary>
        /// Envelope number shown on the given tab, or -1 when the tab is not an envelope tab.
        /// </summary>
        private int GetNumeroEnveloppeFromTabIndex(int tabIndex)
        {
            var enr = -1;

            foreach (var ligenv in _listeEnveloppeProjet.lignesEnveloppesProjet)
            {
                if (ligenv.IdOnglet == tabIndex)
                {
                    enr = ligenv.NumeroEnveloppe;
                    return enr;
                }
            }
            return enr;
        }

        /// <summary>
        /// Selects the tab and adds the one phase panel to it. Selecting a different tab raises the
        /// page-changed event, which refreshes unless IsFormLoading is set.
        /// </summary>
        private void UpdateSelectedPhaseTab(int indexInOrderedPhaseList)
        {
            var tab = GetPhaseTabFromNumero(indexInOrderedPhaseList);
            if (tab == null) return;
            resultatsTabs.SelectedTabPage = tab;
            tab.Controls.Add(phasePanel);
        }

        /// <summary>
        /// Only moves the envelope panel; the selected tab is left unchanged.
        /// </summary>
        private void UpdateSelectedEnveloppeTab(int numeroEnveloppe)
        {
            var tab = GetEnveloppeTabFromNumero(numeroEnveloppe);
            tab?.Controls.Add(enveloppePanel);
        }

        #endregion

        #region Graph methods

        /// <summary>
        /// Renders the phase charts for the selected wall. It chooses the limit state, copies the
        /// graph panel's chart options, and takes ELS and ELU results from the selected combination
        /// or from the phase. Only the selected wall's input data is filled; the other wall gets an
        /// empty ChartInputData.
        /// </summary>
        private void InitChartPhase(int indexInOrderedPhaseList)
        {
            ChartCollection cc = graphicResultsPanel.GetChartCollection();
            var orderedPhase = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            var phase = orderedPhase[indexInOrderedPhaseList];
            // HideELS is read from wall 1's ordered phases even when wall 2 is selected. With ELU
            // checks on, a hidden ELS forces the ELU chart.
            var type = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && phase.HideELS ? EnumTypeAffichage.ELU : resultatFormMenu.ChoixElsElu;
            ChartDrawingContext drawingContext = ChartDrawingContextBuilder.Builder().TypeVerif(type).Source("Resultats2DForm").IsReverse(_isReversed).IsGrouped(false)
                                                 .LimitEarthPressureAsked(graphicResultsPanel.LimitSoilPressureAsked).ShowCaractValuesUls(Project.ActiveProject.ProjectOptions.AfficherValCaractElu).Build();

            // Which curves to draw comes from the graph panel's current selection.
            drawingContext.PressionTerreEau = graphicResultsPanel.PressionTerreEau;
            drawingContext.DeplacementRotation = graphicResultsPanel.DeplacementRotation;
            drawingContext.MomentEffortDeVoute = graphicResultsPanel.MomentEffortDeVoute;
            drawingContext.EffortTranchantEffortNormal = graphicResultsPanel.EffortTranchantEffortNormal;

            Phase selectedPhase = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList]
                                                                                     : Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];

            // Extra SSIM curves appear only outside ELS and only when the selected phase is MEL
            // with SSIM results.
            drawingContext.ShowAdditionalSSIMResults = resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS && ActionHelper.IsMelWithSsimResult(selectedPhase);

            drawingContext.DataEcran1 = new ChartInputData();
            drawingContext.DataEcran2 = new ChartInputData();
            drawingContext.DisplayType = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? EnumEcranDessinMainForm.Ecran1 : EnumEcranDessinMainForm.Ecran2;
            drawingContext.IndexInOrderedPhaseList = indexInOrderedPhaseList;

            if (resultatFormMenu.SelectedWall == EnumEcran.Ecran1)
            {
                drawingContext.DisplayType = EnumEcranDessinMainForm.Ecran1;

                // With a combination selected, both limit states come from the combination
                // helpers, which use the selected wall themselves.
                if (resultatFormMenu.SelectedCombinaisonIndex != -1)
                {
                    drawingContext.DataEcran1.ResultatsELS = GetResultatElsForCombinaisons();
                    drawingContext.DataEcran1.ResultatsELU = GetResultatEluForCombinaisons();
                }
                else
                {
                    drawingContext.DataEcran1.ResultatsELS = selectedPhase.ResultatsELS;
                    drawingContext.DataEcran1.ResultatsELU = selectedPhase.ResultatsELU;
                }
            }
            else
            {
                drawingContext.DisplayType = EnumEcranDessinMainForm.Ecran2;

                if (resultatFormMenu.SelectedCombinaisonIndex != -1)
                {
                    drawingContext.DataEcran2.ResultatsELS = GetResultatElsForCombinaisons();
                    drawingContext.DataEcran2.ResultatsELU = GetResultatEluForCombinaisons();
                }
                else
                {
                    drawingContext.DataEcran2.ResultatsELS = selectedPhase.ResultatsELS;
                    drawingContext.DataEcran2.ResultatsELU = selectedPhase.ResultatsELU;
                }
            }

            cc.Render(drawingContext);
        }

        /// <summary>
        /// Fills the envelope chart from _resEnveloppe: ELS curves for the ELS choice, ELU curves
        /// for any other choice.
        /// </summary>
        private void InitChartEnveloppe()
        {
            if (!string.IsNullOrEmpty(_selectedcombination))
            {
                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                    graphicEnveloppePanel1.FillForElsWith(_resEnveloppe);
                else
                    graphicEnveloppePanel1.FillForEluWith(_resEnveloppe);
            }
            else
            {
                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                    graphicEnveloppePanel1.FillForElsWith(_resEnveloppe);
                else
                    graphicEnveloppePanel1.FillForEluWith(_resEnveloppe);
            }
        }

        /// <summary>
        /// Finds the row with this envelope number and returns its entry from the ELS list when ELS
        /// is chosen, or from the ELU list otherwise. A new empty ResultatsEnveloppe is returned
        /// when no row matches or the entry is null, so callers get a non-null object.
        /// </summary>
        private ResultatsEnveloppe GetResultatsEnveloppeFromNumeroEnveloppe(int numeroEnveloppe)
        {
            ResultatsEnveloppe resEnve = new ResultatsEnveloppe();

            foreach (EnveloppeProjet ligneenv in _listeEnveloppeProjet.lignesEnveloppesProjet)
            {
                if (ligneenv.NumeroEnveloppe == numeroEnveloppe)
                {
                    if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                    {
                        if (ligneenv.ListResultatsEnveloppeELS[ligneenv.IdEnveloppe] != null)
                            resEnve = ligneenv.ListResultatsEnveloppeELS[ligneenv.IdEnveloppe];
                    }
                    else
                    {
                        if (ligneenv.ListResultatsEnveloppeELU[ligneenv.IdEnveloppe] != null)
                            resEnve = ligneenv.ListResultatsEnveloppeELU[ligneenv.IdEnveloppe];
                    }

                    return resEnve;
                }
            }
            return resEnve;
        }

        /// <summary>
        /// Copies the lines of the selected combination's ELS results into a binding list for the
        /// grid. The list is empty when no combination results have been decoded.
        /// </summary>
        private BindingList<LigneResultatsELS> GetBindingListElsForCombinaisons()
        {
            var bindingList = new BindingList<LigneResultatsELS>();
            var resultatsGlobaux = GetResultatElsForCombinaisons();

            if (resultatsGlobaux != null)
            {
                var resGlo = resultatsGlobaux.LignesResultats;

                foreach (var rsglrs in resGlo)
                {
                    bindingList.Add(rsglrs);
                }
            }

            return bindingList;
        }

        /// <summary>
        /// ELS results for the selected wall and combination index, or null when no combination
        /// results have been decoded.
        /// </summary>
        private ResultatsELS GetResultatElsForCombinaisons()
        {
            ResultatsELS resELS = null;

            if (_resultatsCombinaisonsPhase != null)
            {
                resELS = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? _resultatsCombinaisonsPhase.resultatEcran1.ResultatsELS[resultatFormMenu.SelectedCombinaisonIndex] :
                                                                             _resultatsCombinaisonsPhase.resultatEcran2.ResultatsELS[resultatFormMenu.SelectedCombinaisonIndex];
            }

            return resELS;
        }

        /// <summary>
        /// Same as the ELS version but without a null check; it relies on
        /// GetResultatEluForCombinaisons returning an object.
        /// </summary>
        private BindingList<LigneResultatsELU> GetBindingListEluForCombinaisons()
        {
            var bindingList = new BindingList<LigneResultatsELU>();
            var resGlo = GetResultatEluForCombinaisons().LignesResultats;

            foreach (var rsglrs in resGlo)
            {
                bindingList.Add(rsglrs);
            }

            return bindingList;
        }

        /// <summary>
        /// When ELU checks are off, returns a new empty ResultatsELUMISS instead of reading
        /// combination results. Otherwise it returns the selected wall's entry at the selected
        /// combination index.
        /// </summary>
        private ResultatsELU GetResultatEluForCombinaisons()
        {
            ResultatsELU resELU = new ResultatsELUMISS();
            if (Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                resELU = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? _resultatsCombinaisonsPhase.resultatEcran1.ResultatsELU[resultatFormMenu.SelectedCombinaisonIndex] :
                                                                             _resultatsCombinaisonsPhase.resultatEcran2.ResultatsELU[resultatFormMenu.SelectedCombinaisonIndex];

            }

            return resELU;
        }

        #endregion

        #region Grids methods

        /// <summary>
        /// Binds the phase grid to the ELS or ELU lines of the phase at this ordered position, or
        /// of the selected combination. The ELS branch serves the ELS choice only; the ELU branch
        /// serves ELU and the combined mode. An empty list is bound when the phase is null or has
        /// no results.
        /// </summary>
        private void InitGridPhase(int numeroPhase)
        {
            if (_donneesProjet != null)
            {
                var phase = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase];

                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                {
                    var resultats = new BindingList<LigneResultatsELS>();

                    if (phase != null && phase.HasResults())
                    {
                        if (resultatFormMenu.SelectedCombinaisonIndex != -1)
                        {
                            resultats = GetBindingListElsForCombinaisons();
                        }
                        else
                        {
                            var resGlo = phase.ResultatsELS.LignesResultats;

                            foreach (var rsglrs in resGlo)
                            {
                                resultats.Add(rsglrs);
                            }
                        }
                    }

                    ctlTableauxListControl.DataSource = resultats;
                }
                else
                {
                    var resultats = new BindingList<LigneResultatsELU>();
                    if (phase != null && phase.HasResults(true))
                    {
                        // Captions are reset to the standard design labels and the MISS/MEL
                        // columns are hidden on each pass, so captions from a previously shown MEL
                        // phase do not carry over.
                        ctlColMd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColMd", LocalizedGroup.Resultats2DForm];
                        ctlColVd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVd", LocalizedGroup.Resultats2DForm];
                        ctlColVnd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVnd", LocalizedGroup.Resultats2DForm];

                        ctlColMMissMel.VisibleIndex = -1;
                        ctlColVMissMel.VisibleIndex = -1;
                        ctlColNMissMel.VisibleIndex = -1;

                        if (resultatFormMenu.SelectedCombinaisonIndex != -1)
                        {
                            //Particulier! On recupere d'abord le resultat ELUMISS pour avoir ses paramètres de Miverix
                            resultats = GetBindingListEluForCombinaisons();

                            // The ELU result is fetched a second time to read its MISS Miverix flag.
                            // Results of another type leave Miverix disabled.
                            ResultatsELUMISS resultatsMISS = GetResultatEluForCombinaisons() as ResultatsELUMISS;
                            resultatFormMenu.MiverixEnabled = resultatsMISS != null && resultatsMISS.HasVerificationMiverix;
                        }
                        else
                        {
                            var resGlo = phase.ResultatsELU.LignesResultats;

                            foreach (var rsglrs in resGlo)
                            {
                                resultats.Add(rsglrs);
                            }

                            //Particulier! On recupere d'abord le resultat ELUMISS pour avoir ses paramètres de Miverix
                            ResultatsELUMISS resultatsMISS = phase.ResultatsELU as ResultatsELUMISS;
                            resultatFormMenu.MiverixEnabled = resultatsMISS != null && resultatsMISS.HasVerificationMiverix;
                        }

                        // For phases flagged EcranConsole, the MEL action decides whether SSIM
                        // values are shown. If they are, the MISS/MEL columns go right after the
                        // design columns and the design captions switch to their MEL labels.
                        if (phase.EcranConsole)
                        {
                            var actionMel = ActionHelper.GetActionMEL(phase);

                            if (actionMel.ShowSSIMResults)
                            {
                                ctlColMMissMel.VisibleIndex = ctlColMd.VisibleIndex + 1;
                                ctlColVMissMel.VisibleIndex = ctlColVd.VisibleIndex + 1;
                                ctlColNMissMel.VisibleIndex = ctlColVnd.VisibleIndex + 1;

                                ctlColMd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColMdMel", LocalizedGroup.Resultats2DForm];
                                ctlColVd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVdMel", LocalizedGroup.Resultats2DForm];
                                ctlColVnd.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVndMel", LocalizedGroup.Resultats2DForm];
                            }

                            // Unit suffixes come from a blank MEL result line and are appended to
                            // the design captions just set.
                            var tmp = new LigneResultatsELUMEL();
                            ctlColMd.AddDataColumnHeaderUnit(tmp.ValeurCalculMomentFlechissant);
                            ctlColVd.AddDataColumnHeaderUnit(tmp.ValeurCalculEffortTranchant);
                            ctlColVnd.AddDataColumnHeaderUnit(tmp.ValeurCalculEffortNormal);
                        }
                    }
                    ctlTableauxListControl.DataSource = resultats;
                }
            }
        }

        /// <summary>
        /// Sets the displacement captions, then binds the envelope lines. An empty list is bound
        /// when there are no envelope results or their lines are null.
        /// </summary>
        private void InitGridEnveloppe()
        {
            GetLibelleColEnvDeplacement(resultatFormMenu.ChoixElsElu);

            var listLibTab = _resEnveloppe?.LignesResultatsEnveloppe ?? new List<LigneResultatsEnveloppe>();
            ctlEnvTableauListControl.DataSource = listLibTab;
        }

        /// <summary>
        /// ELS uses the plain displacement captions. Any other choice appends the MISS label in
        /// parentheses. Units come from a blank envelope line.
        /// </summary>
        private void GetLibelleColEnvDeplacement(EnumTypeAffichage enumTypeAffichage)
        {
            var tmp = new LigneResultatsEnveloppe();

            string textColMinColEnvDeplacement;
            string textColMaxColEnvDeplacement;

            if (enumTypeAffichage == EnumTypeAffichage.ELS)
            {
                textColMinColEnvDeplacement = Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin", LocalizedGroup.Resultats2DForm];
                textColMaxColEnvDeplacement = Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax", LocalizedGroup.Resultats2DForm];
            }
            else
            {
                textColMinColEnvDeplacement = Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin", LocalizedGroup.Resultats2DForm] + " (" + Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS", LocalizedGroup.Resultats2DForm] + ")";
                textColMaxColEnvDeplacement = Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax", LocalizedGroup.Resultats2DForm] + " (" + Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS", LocalizedGroup.Resultats2DForm] + ")";
            }

            ctlColEnvDeplacementMin.Caption = textColMinColEnvDeplacement;
            ctlColEnvDeplacementMin.AddDataColumnHeaderUnit(tmp.ValeurCaracteristiqueDeplacementMin);
            ctlColEnvDeplacementMax.Caption = textColMaxColEnvDeplacement;
            ctlColEnvDeplacementMax.AddDataColumnHeaderUnit(tmp.ValeurCaracteristiqueDeplacementMax);
        }

        /// <summary>
        /// Rebuilds the data-tab table from scratch on each UpdateIhm pass. The grid hides column
        /// headers, so the 19 column names are never shown; the layer section writes up to index
        /// 18, hence 19 columns. Sections are appended in order: general settings, layer
        /// characteristics, design soil values (only with ELU checks), wall sections.
        /// </summary>
        private void InitGridDonnees()
        {
            var dt = new System.Data.DataTable();

            dt.Columns.Add("Colonne1");
            dt.Columns.Add("Colonne2");
            dt.Columns.Add("Colonne3");
            dt.Columns.Add("Colonne4");
            dt.Columns.Add("Colonne5");
            dt.Columns.Add("Colonne6");
            dt.Columns.Add("Colonne7");
            dt.Columns.Add("Colonne8");
            dt.Columns.Add("Colonne9");
            dt.Columns.Add("Colonne10");
            dt.Columns.Add("Colonne11");
            dt.Columns.Add("Colonne12");
            dt.Columns.Add("Colonne13");
            dt.Columns.Add("Colonne14");
            dt.Columns.Add("Colonne15");
            dt.Columns.Add("Colonne16");
            dt.Columns.Add("Colonne17");
            dt.Columns.Add("Colonne18");
            dt.Columns.Add("Colonne19");

            InitGridDonneesGeneralites(dt);
            InitGridDonneesCaracteristiquesCouches(dt);
            InitGridSoilCoef(dt);
            InitGridDonneesCaracteristiqueEcran(dt);

            ctlDonneesListControl.DataSource = dt;

            // Widths are set after binding, because the view defines no columns of its own and
            // gets them from the table.
            ctlDonneesList.Columns[0].Width = 250;
            ctlDonneesList.Columns[1].Width = 120;
            ctlDonneesList.Columns[2].Width = 105;
        }

        /// <summary>
        /// Writes a title row, a blank row, then one row per project option with the label in
        /// column 0 and the value in column 1, and a closing blank row.
        /// </summary>
        private static void InitGridDonneesGeneralites(System.Data.DataTable dt)
        {
            var projOptions = Project.ActiveProject.ProjectOptions;

            var dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowGroupGeneralites", LocalizedGroup.Resultats2DForm];
            dt.Rows.Add(dr);

            dt.Rows.Add(dt.NewRow());

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowSystemesUnites", LocalizedGroup.Resultats2DForm];

            var unitSystem = projOptions.UnitSystem;
            var txt = string.Empty;

            // A unit system outside these four cases leaves the value cell empty.
            switch (unitSystem)
            {
                case EnumUnitSystem.MetricSystem1_KN:
                    txt = Project.Localizer["EnumUnitSystem.MetricSystem1_KN", LocalizedGroup.EnumType];
                    break;
                case EnumUnitSystem.MetricSystem2_MN:
                    txt = Project.Localizer["EnumUnitSystem.MetricSystem2_MN", LocalizedGroup.EnumType];
                    break;
                case EnumUnitSystem.MetricSystem3_t:
                    txt = Project.Localizer["EnumUnitSystem.MetricSystem3_t", LocalizedGroup.EnumType];
                    break;
                case EnumUnitSystem.Imperial:
                    txt = Project.Localizer["EnumUnitSystem.Imperial", LocalizedGroup.EnumType];
                    break;
            }

            dr[1] = txt;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowPoidsVolumique", LocalizedGroup.Resultats2DForm];
            dr[1] = projOptions.PoidsVolumiqueEau.DisplayValueAndUnit;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowNbIterations", LocalizedGroup.Resultats2DForm];
            dr[1] = projOptions.NbIterationParPhase.DisplayValueAndUnit;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowPasCalcul", LocalizedGroup.Resultats2DForm];
            dr[1] = projOptions.PasCalcul.DisplayValueAndUnit;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowMomentsSecondOrdre", LocalizedGroup.Resultats2DForm];
            dr[1] = projOptions.MomentsSecondOrdre ? Project.Localizer["CommonMessages.Oui", LocalizedGroup.CommonMessages] : Project.Localizer["CommonMessages.Non", LocalizedGroup.CommonMessages];
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowDefinitionProjet", LocalizedGroup.Resultats2DForm];
            dr[1] = projOptions.TypeProjetCotesProfondeurs.LocalizedString();
            dt.Rows.Add(dr);

            dt.Rows.Add(dt.NewRow());
        }

        /// <summary>
        /// Adds the design soil values only when ELU checks are on. A heading row puts the MISS
        /// name over column 1 and the MEL name in column 9. Label, unit and value rows hold the
        /// behaviour in column 1, MISS values in columns 2 to 8 and MEL values in 10 to 16.
        /// </summary>
        private void InitGridSoilCoef(System.Data.DataTable dt)
        {
            if (Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU == true)
            {
                var dr = dt.NewRow();
                dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowGroupValeursCalculCouches", LocalizedGroup.Resultats2DForm];
                dt.Rows.Add(dr);

                dt.Rows.Add(dt.NewRow());

                dr = dt.NewRow();
                // The row is added before it is filled; because it already belongs to the table,
                // the values set afterwards still appear.
                dt.Rows.Add(dr);
                dr[1] = Project.Localizer["EnumTypeResultatELU.MISS", LocalizedGroup.EnumType];
                dr[9] = Project.Localizer["EnumTypeResultatELU.MEL", LocalizedGroup.EnumType];

                dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouche", LocalizedGroup.Resultats2DForm];
                dr[1] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleBehavior", LocalizedGroup.Resultats2DForm];
                dr[2] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[3] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[4] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[5] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[6] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[7] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[8] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[10] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[11] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[12] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[13] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[14] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[15] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];
                dr[16] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc", LocalizedGroup.Resultats2DForm] + Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix", LocalizedGroup.Resultats2DForm];

                // The unit row is read from the first layer only and is skipped, along with all
                // value rows, when there are no layers.
                if (_donneesProjet.CouchesSol.Count > 0)
                {
                    var soil = _donneesProjet.CouchesSol[0];

                    dr = dt.NewRow();
                    dr[2] = soil.AngleFrottement.UnitLabel;
                    dr[3] = soil.Cohesion.UnitLabel;
                    dr[4] = soil.IncrementCohesion.UnitLabel;
                    dr[5] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
                    dr[6] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
                    dr[7] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
                    dr[8] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;

                    dr[10] = soil.AngleFrottement.UnitLabel;
                    dr[11] = soil.Cohesion.UnitLabel;
                    dr[12] = soil.IncrementCohesion.UnitLabel;
                    dr[13] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
                    dr[14] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
                    dr[15] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
                    dr[16] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;
                    dt.Rows.Add(dr);

                    foreach (var soil_ in _donneesProjet.CouchesSol)
                    {
                        var s = soil_;

                        dr = dt.NewRow();
                        dr[0] = s.Nom;
                        // Layers without design values show only their name.
                        if (s.DesignValues != null)
                        {
                            dr[1] = s.LocalizedBehavior;

                            dr[2] = s.DesignValues.Miss.Phi.DisplayValue;
                            dr[3] = s.DesignValues.Miss.C.DisplayValue;
                            dr[4] = s.DesignValues.Miss.DeltaC.DisplayValue;

                            dr[5] = s.DesignValues.Miss.KaY.DisplayValue;
                            dr[6] = s.DesignValues.Miss.KpY.DisplayValue;
                            dr[7] = s.DesignValues.Miss.Kac.DisplayValue;
                            dr[8] = s.DesignValues.Miss.Kpc.DisplayValue;

                            dr[10] = s.DesignValues.Mel.Phi.DisplayValue;
                            dr[11] = s.DesignValues.Mel.C.DisplayValue;
                            dr[12] = s.DesignValues.Mel.DeltaC.DisplayValue;

                            dr[13] = s.DesignValues.Mel.KaY.DisplayValue;
                            dr[14] = s.DesignValues.Mel.KpY.DisplayValue;
                            dr[15] = s.DesignValues.Mel.Kac.DisplayValue;
                            dr[16] = s.DesignValues.Mel.Kpc.DisplayValue;
                        }
                        dt.Rows.Add(dr);
                    }
                }
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
            }
        }

        /// <summary>
        /// Layer characteristics: a title, a blank row, labels in columns 0 to 18, a unit row from
        /// the first layer and the water table, one row per layer, then a blank row. The
        /// water-table level belongs to the project data, so the same value is repeated on every
        /// layer row.
        /// </summary>
        private void InitGridDonneesCaracteristiquesCouches(System.Data.DataTable dt)
        {
            var dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowGroupCaracteristiquesCouches", LocalizedGroup.Resultats2DForm];
            dt.Rows.Add(dr);

            dt.Rows.Add(dt.NewRow());

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouche", LocalizedGroup.Resultats2DForm];
            dr[1] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheZ", LocalizedGroup.Resultats2DForm];
            dr[2] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheZw", LocalizedGroup.Resultats2DForm];
            dr[3] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheY", LocalizedGroup.Resultats2DForm];
            dr[4] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheYd", LocalizedGroup.Resultats2DForm];
            dr[5] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi", LocalizedGroup.Resultats2DForm];
            dr[6] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC", LocalizedGroup.Resultats2DForm];
            dr[7] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc", LocalizedGroup.Resultats2DForm];
            dr[8] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheK0", LocalizedGroup.Resultats2DForm];
            dr[9] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay", LocalizedGroup.Resultats2DForm];
            dr[10] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy", LocalizedGroup.Resultats2DForm];
            dr[11] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKd", LocalizedGroup.Resultats2DForm];
            dr[12] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKr", LocalizedGroup.Resultats2DForm];
            dr[13] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac", LocalizedGroup.Resultats2DForm];
            dr[14] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc", LocalizedGroup.Resultats2DForm];
            dr[15] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchekh", LocalizedGroup.Resultats2DForm];
            dr[16] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDkh", LocalizedGroup.Resultats2DForm];
            dr[17] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDeltaAPhi", LocalizedGroup.Resultats2DForm];
            dr[18] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDeltaPPhi", LocalizedGroup.Resultats2DForm];
            dt.Rows.Add(dr);

            if (_donneesProjet.CouchesSol.Count > 0)
            {
                var soil = _donneesProjet.CouchesSol[0];

                dr = dt.NewRow();
                dr[1] = soil.NiveauToitCouche.UnitLabel;
                dr[2] = _donneesProjet.NiveauPhreatique.UnitLabel;
                dr[3] = soil.PoidsVolumiqueHumide.UnitLabel;
                dr[4] = soil.PoidsVolumiqueDejauge.UnitLabel;
                dr[5] = soil.AngleFrottement.UnitLabel;
                dr[6] = soil.Cohesion.UnitLabel;
                dr[7] = soil.IncrementCohesion.UnitLabel;
                dr[8] = soil.CoefficientPousseeTerreRepos.UnitLabel;
                dr[9] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
                dr[10] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
                dr[11] = soil.CoefficientDecompression.UnitLabel;
                dr[12] = soil.CoefficientRecompression.UnitLabel;
                dr[13] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
                dr[14] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;
                dr[15] = soil.CoefficientReactionHorizontal.UnitLabel;
                dr[16] = soil.IncrementCoefficientReactionHorizontalProf.UnitLabel;
                dr[17] = soil.ObliquiteContraintePoussee.UnitLabel;
                dr[18] = soil.ObliquiteContrainteButee.UnitLabel;
                dt.Rows.Add(dr);

                foreach (var soil_ in _donneesProjet.CouchesSol)
                {
                    var s = soil_;

                    dr = dt.NewRow();
                    dr[0] = s.Nom;
                    dr[1] = s.NiveauToitCouche.DisplayValue;
                    dr[2] = _donneesProjet.NiveauPhreatique.DisplayValue;
                    dr[3] = s.PoidsVolumiqueHumide.DisplayValue;
                    dr[4] = s.PoidsVolumiqueDejauge.DisplayValue;
                    dr[5] = s.AngleFrottement.DisplayValue;
                    dr[6] = s.Cohesion.DisplayValue;
                    dr[7] = s.IncrementCohesion.DisplayValue;
                    dr[8] = s.CoefficientPousseeTerreRepos.DisplayValue;
                    dr[9] = s.CoefficientPousseeActiveHorizontale.DisplayValue;
                    dr[10] = s.CoefficientPousseePassiveHorizontale.DisplayValue;
                    dr[11] = s.CoefficientDecompression.DisplayValue;
                    dr[12] = s.CoefficientRecompression.DisplayValue;
                    dr[13] = s.CoefficientPousseeAppliqueCohesion.DisplayValue;
                    dr[14] = s.CoefficientButeeAppliqueCohesion.DisplayValue;
                    dr[15] = s.CoefficientReactionHorizontal.DisplayValue;
                    dr[16] = s.IncrementCoefficientReactionHorizontalProf.DisplayValue;
                    dr[17] = s.ObliquiteContraintePoussee.DisplayValue;
                    dr[18] = s.ObliquiteContrainteButee.DisplayValue;

                    dt.Rows.Add(dr);
                }
            }

            dt.Rows.Add(dt.NewRow());
        }

        /// <summary>
        /// Wall section table: a title, a blank row, the wall-head elevation, section labels, then
        /// a unit row from the first section and one row per section numbered from 1.
        /// </summary>
        private void InitGridDonneesCaracteristiqueEcran(System.Data.DataTable dt)
        {
            var dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowGroupCaracteristiqueEcran", LocalizedGroup.Resultats2DForm];
            dt.Rows.Add(dr);

            dt.Rows.Add(dt.NewRow());

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionZ0", LocalizedGroup.Resultats2DForm];
            dr[1] = _donneesProjet.ProprietesEcran.CoteTeteEcran.DisplayValueAndUnit;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSection", LocalizedGroup.Resultats2DForm];
            dr[1] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionZf", LocalizedGroup.Resultats2DForm];
            dr[2] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionEI", LocalizedGroup.Resultats2DForm];
            dr[3] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionRc", LocalizedGroup.Resultats2DForm];
            dr[4] = Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionW", LocalizedGroup.Resultats2DForm];
            dt.Rows.Add(dr);

            if (_donneesProjet.ProprietesEcran.Sections.Count > 0)
            {
                _donneesProjet.ProprietesEcran.CheckIntegrity();
                var section = _donneesProjet.ProprietesEcran.Sections[0];

                dr = dt.NewRow();
                dr[1] = section.CoteSection.UnitLabel;
                dr[2] = section.ProduitInertieSection.UnitLabel;
                dr[3] = section.RigiditeCylindriqueSection.UnitLabel;
                dr[4] = section.PoidsSurfaciqueSection.UnitLabel;
                dt.Rows.Add(dr);

                int i = 1;
                foreach (var section_ in _donneesProjet.ProprietesEcran.Sections)
                {
                    var s = section_;

                    dr = dt.NewRow();
                    dr[0] = i;
                    dr[1] = s.CoteSection.DisplayValue;
                    dr[2] = s.ProduitInertieSection.DisplayValue;
                    dr[3] = s.RigiditeCylindriqueSection.DisplayValue;
                    dr[4] = s.PoidsSurfaciqueSection.DisplayValue;
                    dt.Rows.Add(dr);
                    i++;
                }
            }
        }

        /// <summary>
        /// Adjusts phase-grid captions for the selected phase. In KRea without ELU checks, ",k" is
        /// removed from every caption. With ELU values shown, the horizontal pressure captions are
        /// reset and turn ",k" into ",d" when the selected wall's phase has MEL results. It is only
        /// called on phase tabs, so phaseIndex is a valid position there.
        /// </summary>
        private void UpdateColumnsHeaders()
        {
            var phaseIndex = GetSelectedPhaseIndex();
            var verifELU = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS;
            var mel = new LigneResultatsELUMEL();

            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn grdc in ctlTableauxList.Columns)
                {
                    // Example: "M,k_" becomes "M_"; a later call finds no ",k" and changes
                    // nothing.
                    if (!Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU) grdc.Caption = grdc.Caption.Replace(",k", "");
                }
            }

            if (verifELU)
            {
                ctlColPhkG.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColPhkG", LocalizedGroup.Resultats2DForm];
                ctlColPhkD.Caption = Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColPhkD", LocalizedGroup.Resultats2DForm];
                var projDonnees = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2;
                // The selected wall decides which phase list is checked for MEL results.
                if (projDonnees.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex].ResultatsELU is ResultatsELUMEL)
                {
                    ctlColPhkG.Caption = ctlColPhkG.Caption.Replace(",k", ",d");
                    ctlColPhkD.Caption = ctlColPhkD.Caption.Replace(",k", ",d");
                }

                ctlColPhkG.AddDataColumnHeaderUnit(mel.ValeurCaracteristiquePressionHorizontaleGauche);
                ctlColPhkD.AddDataColumnHeaderUnit(mel.ValeurCaracteristiquePressionHorizontaleDroite);
            }
        }

        /// <summary>
        /// Unit suffixes come from blank template lines and are added once, at load.
        /// </summary>
        private void InitResultsColumsHeaders()
        {
            ctlTableauxList.AddDataColumnsHeaderUnit(new LigneResultatsELUMEL());
            ctlEnvTableauList.AddDataColumnsHeaderUnit(new LigneResultatsEnveloppe());
        }

        #endregion

        #region User controls events methods

        /// <summary>
        /// The wall choice decides which data UpdateIhm uses, so it is switched before the refresh.
        /// The tab has not changed, so the combination list is not rebuilt.
        /// </summary>
        private void ResultatFormMenu_SelectionChanged(object sender, EventArgs e)
        {
            _donneesProjet = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2;
            UpdateIhm();
        }

        /// <summary>
        /// Changing chart options in the graph panel refreshes the whole view.
        /// </summary>
        private void GraphicResultsPanel_SelectionChanged(object sender, EventArgs e)
        {
            UpdateIhm();
        }

        #endregion

    }
}
