using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using KRea.ChartTools;
using KRea.Files.K0Codec;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.AssistantTassement;
using KRea.Gui.Forms.ResultFormControls;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using EnumEcran = global::KReaBusinessLibrary.Project.EnumEcran;
using ExceptionMng = KReaBusinessLibrary.ExceptionManager;

namespace KRea.Gui.Forms;

public partial class Resultats2DForm : BaseForm
{
    private int _firstPhaseTabNumero;
    private ListeEnveloppesProjet _listeEnveloppeProjet;
    private const int FirstEnveloppeTabNumero = 2;
    private DonneesProjet _donneesProjet;
    private readonly int _phaseAAfficher;
    private ResultatsCombinaisons _resultatsCombinaisonsPhase;
    private ResultatsEnveloppe _resEnveloppe;
    private readonly bool _isReversed;
    private int _lastUpdateSelectedTabPageIndex = -2;
    private string _selectedcombination = string.Empty;

    public Resultats2DForm(global::KReaBusinessLibrary.Project project, int phaseAAfficher = 0)
    {
        _donneesProjet = project.DonneesProjet1;

        if (MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
        {
            _isReversed = true;
        }

        InitializeComponent();

        resultatFormMenu.InitGui(OpenChecksForm,ExportCurrentDataGrid,OpenAssistantTassementForm);

        IsFormLoading = true;

        InitPanel();

        InitFromSource();

        UpdateTableSize();

        IsFormLoading = false;

        resultatsTabs.SelectedTabPageIndex = 0;

        _phaseAAfficher = phaseAAfficher;

        var numeroPhase = GetSelectedPhaseIndex();
        var displayItems = numeroPhase != -1;
        var tabIndex = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
        var isTabEnveloppe = tabIndex != -1;
        resultatFormMenu.ExportBoutonVisible = (isTabEnveloppe || displayItems) && resultatFormMenu.TableWanted;
    }
    
    private void ExportCurrentDataGrid()
    {
        var numeroPhase = GetSelectedPhaseIndex();
        var displayItems = numeroPhase != -1;
        var tabIndex = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
        var isTabEnveloppe = tabIndex != -1;
        
        if (displayItems)
        {
            ctlTableauxListControl.ExportAllToClipboard("\"{0}\"\t");
        }

        if (isTabEnveloppe)
        {
            ctlEnvTableauListControl.ExportAllToClipboard("\"{0}\"\t");
        }
    }

    private void OpenChecksForm(EnumVerificationELU atPage)
    {
        try
        {
            var combinationIndex = resultatFormMenu.SelectedCombinaisonIndex;
            using var form = new VerificationEurocodeForm(resultatFormMenu.SelectedWall,
                                                          GetSelectedPhaseIndex(),
                                                          atPage,
                                                          combinationIndex);
            form.ShowDialog();
        }
        catch (Exception ex)
        {
            ExceptionMng.ManageException(ex);
        }
    }
    
    private void OpenAssistantTassementForm()
    {
        try
        {
            var project = MainForm.ActiveProject;
            using var form = new AssistantTassementForm(project.AssistantTassementParameter ??=
                                                            new AssistantTassementParameter(),
                                                        project.DonneesProjet1.Phasage,
                                                        project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran,
                                                        GetSelectedPhase());
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.GetResults(project.AssistantTassementParameter);
            }
        }
        catch (Exception ex)
        {
            ExceptionMng.ManageException(ex);
        }
    }

    private Phase GetSelectedPhase()
    {
        var numeroPhase = GetSelectedPhaseIndex();
        if (numeroPhase < 0) return null;

        var phases = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
        return numeroPhase < phases.Count ? phases[numeroPhase] : null;
    }

    private int GetSelectedPhaseIndex()
    {
        var currentTabIndex = resultatsTabs.SelectedTabPageIndex;
        var phasedIndex = currentTabIndex - _firstPhaseTabNumero + 1;
        // resultatsTabs.SelectedTabPageIndex  est incrémenté de 1 a chaque onglet phase instancié
        // _firstPhaseTabNumero pointe sur l'onglet supérieur de l'onglet phase 0
        // DIfférence +1  : l'indexe de la première phase est 1

        if (_donneesProjet != null)
        {
            // phase 0, phase inexistante sont retournées avec un index de valeur -1
            if (phasedIndex <= 0 || phasedIndex >= _donneesProjet.ParentProject.PhasesCount)
            {
                return -1;
            }
        }

        return phasedIndex;
    }

    private void InitPanel()
    {
        ctlDonneesListControl.InitGrid(DrawFocusRectStyle.CellFocus, false);
        ctlEnvTableauListControl.InitGrid(DrawFocusRectStyle.CellFocus, false);
        ctlTableauxListControl.InitGrid(DrawFocusRectStyle.CellFocus, false);
        ctlTableauxList.ColumnPanelRowHeight = 50;
        
        AfficheMasqueControls(ctlDonneesTab);
    }

    private void Resultats2DForm_Load(object sender, EventArgs e)
    {
        InitGridColumns();
        WindowState = FormWindowState.Maximized;
    }

    private void InitGridColumns()
    {
        InitResultsColumsHeaders();

        if (_phaseAAfficher > 0)
        {
            UpdateSelectedPhaseTab(_phaseAAfficher);
        }
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void BtnImprimer_Click(object sender, EventArgs e)
    {
        var options = new PrintOptions();
        options.InitFromProject(MainForm.ActiveProject);

        try
        {
            using var imprForm = new ImpressionForm(options);
            imprForm.ShowDialog();
        }
        catch (Exception ex)
        {
            ExceptionMng.ManageException(ex);
        }
    }

    private void ResultatsTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
        UpdateIhm();
    }

    private void UpdateResultatCombinaisonPhase(int numeroPhase)
    {
        var filePath = Tools.GetCalculationFilePathWithoutExtension();
        var combinaisonDecoder = K0CombinaisonsDecoder.GetNewInstance(MainForm.ActiveProject);
        _resultatsCombinaisonsPhase = combinaisonDecoder.GetResultatsCombinaisonsForPhase(_donneesProjet.Phasage
                                                                                             .GetPhasesOrderedByBranchHierarchy()[numeroPhase]);
    }

    private void AfficheMasqueControls(XtraTabPage page, bool isTabPhase = false, bool isTabEnveloppe = false)
    {
        optionAffichagePanel.Visible = page != ctlDonneesTab || MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.SimpleEcran;
        gbxEffortsAncrages.Visible = isTabPhase;
        resultatFormMenu.SelectGraphTabVisible = isTabEnveloppe || isTabPhase;
        resultatFormMenu.ExportBoutonVisible = (isTabEnveloppe || isTabPhase) && resultatFormMenu.TableWanted;
        resultatFormMenu.ChoixElsEluVisible = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && !(page==ctlDonneesTab);

        if (!isTabPhase) resultatFormMenu.GbxVerificationsVisible = false;

        tableauxPanel.Visible = resultatFormMenu.TableWanted;
        envTableauxPanel.Visible = resultatFormMenu.TableWanted;
        graphiquesPanel.Visible = resultatFormMenu.ChartWanted;
        envGraphiquesPanel.Visible = resultatFormMenu.ChartWanted;
        graphicResultsPanel.SetRapportButeeVisible(resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS);

        resultatFormMenu.WallSelectionVisible = MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran
                                                && page != ctlSyntheseTab
                                                && !isTabEnveloppe;

        resultatFormMenu.ConvergenceMessageVisible = isTabPhase;

        var displayAssistantTassement = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                                        resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU;
        resultatFormMenu.GbxTassementVisible = isTabPhase && !displayAssistantTassement;

        if (MainForm.ActiveProject.EnceinteCylindrique)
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

        ctlColPd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColPk.VisibleIndex + 1;
        ctlColVd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVk.VisibleIndex + 1;
        ctlColMd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColMk.VisibleIndex + 1;
        ctlColVnd.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVnk.VisibleIndex + 1;
        ctlColMMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColMd.VisibleIndex + 1;
        ctlColVMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVd.VisibleIndex + 1;
        ctlColNMissMel.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColVnd.VisibleIndex + 1;
        if(Configuration.ProgramName == Configuration.EnumProgram.VisualShoring)
        {
            ctlColEnvDeplacementMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU ? -1 : ctlColEnvNiveau.VisibleIndex + 1;
            ctlColEnvDeplacementMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU ? -1 : ctlColEnvNiveau.VisibleIndex + 2;
        }
        ctlColEnvMdMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvMomentMax.VisibleIndex + 1;
        ctlColEnvMdMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvMdMin.VisibleIndex + 1;
        ctlColEnvVdMin.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvTranchantMax.VisibleIndex + 1;
        ctlColEnvVdMax.VisibleIndex = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? -1 : ctlColEnvVdMin.VisibleIndex + 1;
        
        resultatFormMenu.MiverixEnabled = false;
    }

    private void UpdateTableSize()
    {
        if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
            ctlDonneesListControl.Location = new System.Drawing.Point(0, 69);
            ctlDonneesListControl.Height = ctlDonneesListControl.Height - 69;
        }
    }

    private void AfficheValeursGraphiquesPhase()
    {
        graphicResultsPanel.SetDeplacementRotationGraphVisible(graphicResultsPanel.GetDeplacementChartActivated());
    }

    private void UpdateIhm()
    {
        if (IsFormLoading || _donneesProjet == null)
            return;

        IsFormLoading = true;

        var isNewTab = resultatsTabs.SelectedTabPageIndex != _lastUpdateSelectedTabPageIndex;
        var indexInOrderedPhaseList = GetSelectedPhaseIndex();
        var isTabPhase = indexInOrderedPhaseList != -1;
        var numeroEnveloppe = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
        var isTabEnveloppe = numeroEnveloppe != -1;
        if (isTabEnveloppe)
        {
            _resEnveloppe = GetResultatsEnveloppeFromNumeroEnveloppe(numeroEnveloppe);
        }

        if (isNewTab)
        {
            _lastUpdateSelectedTabPageIndex = resultatsTabs.SelectedTabPageIndex;

            if (MainForm.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                var combinaisons = new List<Combinaison>();

                if (isTabPhase)
                {
                    combinaisons = MainForm.ActiveProject.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(indexInOrderedPhaseList);
                }
                else if (isTabEnveloppe)
                {
                    combinaisons = _resEnveloppe.GetAvailableCombinations();
                }

                _selectedcombination = combinaisons.Count > 0 ? resultatFormMenu.GetSelectedCombinationName() : string.Empty;

                if (isTabPhase && resultatFormMenu.UpdateAvailableCombinations(combinaisons.Select(n => n.Nom),
                                                                               combinaisons))
                {
                    UpdateResultatCombinaisonPhase(indexInOrderedPhaseList);
                }
                else if (isTabEnveloppe)
                {
                    var combinaisonsIsVisible = resultatFormMenu.UpdateAvailableCombinations(combinaisons.Select(n => n.Nom), combinaisons);
                    if (!combinaisonsIsVisible)
                    {
                        resultatFormMenu.GbxCombinaisonsVisible = false;
                    }
                }
                else
                {
                    resultatFormMenu.GbxCombinaisonsVisible = false;
                }
            }
        }

        AfficheMasqueControls(resultatsTabs.SelectedTabPage,
                              isTabPhase,
                              isTabEnveloppe);

        InitGridDonnees();

        if (isTabPhase)
        {
            resultatFormMenu.ChoixElsEtEluEnabled = resultatFormMenu.ChartWanted;
            if (!resultatFormMenu.ChoixElsEtEluEnabled && resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ElsEtElu)
            {
                resultatFormMenu.ChoixElsElu = EnumTypeAffichage.ELS;
            }
            if (_donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                var phase = _donneesProjet.ParentProject.DonneesProjet1.Phasage
                                          .GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];

                if (phase.HideELS)
                {
                    resultatFormMenu.ChoixElsElu = EnumTypeAffichage.ELU;
                }

                resultatFormMenu.ChoixElsEluEnabled = !phase.HideELS;
            }

            AfficheMasqueControls(resultatsTabs.SelectedTabPage, true, isTabEnveloppe);
            UpdateSelectedPhaseTab(indexInOrderedPhaseList);
            UpdateColumnsHeaders();
            InitGridPhase(indexInOrderedPhaseList);
            InitChartPhase(indexInOrderedPhaseList);
            UpdateIhmPhase(indexInOrderedPhaseList);
        }
        else
        {
            resultatFormMenu.ChoixElsEluEnabled = _donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU;
        }

        if (isTabEnveloppe)
        {
            resultatFormMenu.ChoixElsEtEluEnabled = false;
            var verificationFilter = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? EnumTypeVerification.ELS : EnumTypeVerification.ELU;
            if (resultatFormMenu.SelectedCombinaisonIndex > -1)
            {
                var filePath = Tools.GetCalculationFilePathWithoutExtension();
                var combinaisonDecoder = K0CombinaisonsDecoder.GetNewInstance(MainForm.ActiveProject);
                _resEnveloppe.InitFromResultats(_donneesProjet.ParentProject,
                                                verificationFilter,
                                                resultatFormMenu.SelectedCombinaisonIndex,
                                                combinaisonDecoder,
                                                resultatFormMenu.SelectedWall);
            }
            else
            {
                _resEnveloppe.InitFromResultats(_donneesProjet.ParentProject,
                                                verificationFilter);
            }
            UpdateSelectedEnveloppeTab(numeroEnveloppe);
            InitChartEnveloppe();
            InitGridEnveloppe();
        }

        if (resultatsTabs.SelectedTabPage == ctlSyntheseTab)
        {
            resultatFormMenu.ChoixElsEtEluEnabled = false;
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
            {
                synthesisResult.Init(SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(_donneesProjet, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU), null);
            }
            else
            {
                synthesisResult.Init(SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(MainForm.ActiveProject.DonneesProjet1, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU),
                                     SynthesisResultsFormaterFactory.GetSynthesisResultsFormater(MainForm.ActiveProject.DonneesProjet2, resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELU));
            }
        }

        IsFormLoading = false;

        if (isNewTab)
        {
            if (!string.IsNullOrEmpty(_selectedcombination))
            {
                resultatFormMenu.SetSelectedCombination(_selectedcombination);
            }
        }
    }

    private void UpdateIhmPhase(int indexInOrderedPhaseList)
    {
        AfficheValeursGraphiquesPhase();

        var numeroCombinaison = resultatFormMenu.SelectedCombinaisonIndex;

        var resultatCombinaison = numeroCombinaison == -1 ? null :
            resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? _resultatsCombinaisonsPhase.ResultatEcran1 : _resultatsCombinaisonsPhase.ResultatEcran2;

        graphicResultsPanel.FillMinMaxValues(indexInOrderedPhaseList,
                                              numeroCombinaison,
                                              resultatCombinaison,
                                              _donneesProjet,
                                              resultatFormMenu.ChoixElsElu);

        SerializableDictionary<KReaAction, ResultatsEffortsAncrage> resultatsHorizontaux = new SerializableDictionary<KReaAction, ResultatsEffortsAncrage>();
        var isConvergent = false;
        var nbIterations = 0;
        var phase = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];

        if (phase.HasResults(_donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
        {
            if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
            {
                var resultatsELS = numeroCombinaison != -1
                                       ? resultatCombinaison?.ResultatsELS[numeroCombinaison]
                                       : phase.ResultatsELS;
                if (resultatsELS == null) return;
                resultatsHorizontaux = resultatsELS.ResultatsEffortsAncrages;
                isConvergent = resultatsELS.AConverge;
                nbIterations = resultatsELS.NbIterations;
            }
            else
            {
                var resultatsELU = numeroCombinaison != -1 ? resultatCombinaison?.ResultatsELU[numeroCombinaison] : phase.ResultatsELU;
                if (resultatsELU == null) return;

                resultatsHorizontaux = resultatsELU.ResultatsEffortsAncrages;
                isConvergent = resultatsELU.AConverge;
                nbIterations = resultatsELU.NbIterations;

                if (resultatsELU is ResultatsELUMEL)
                {
                    resultatFormMenu.SetChecksTitle(global::KReaBusinessLibrary.Project.Localizer["MainForm.Control.chkEcranConsoleMEL",LocalizedGroup.Gui] + " (" + global::KReaBusinessLibrary.Project.Localizer["MainForm.Control.chkEcranConsole",LocalizedGroup.Gui] + ")");
                }
                else
                {
                    resultatFormMenu.SetChecksTitle(global::KReaBusinessLibrary.Project.Localizer["MainForm.Control.chkEcranConsoleMISS",LocalizedGroup.Gui] ?? "");
                }

                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ElsEtElu)
                {
                    var resultatsELS = numeroCombinaison != -1
                                           ? resultatCombinaison?.ResultatsELS[numeroCombinaison]
                                           : phase.ResultatsELS;

                    if (resultatsELS == null) return;

                    isConvergent &= resultatsELS.AConverge;
                    if (resultatsELS.NbIterations > nbIterations) nbIterations = resultatsELS.NbIterations;
                }
            }
        }

        gbxEffortsAncrages.Text = resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS ? global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.gbxEffortsCalculAncrages",LocalizedGroup.Gui] : global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.gbxEffortsCaractAncrages",LocalizedGroup.Gui];
        if(Configuration.ProgramName == Configuration.EnumProgram.VisualShoring && !MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            gbxEffortsAncrages.Text = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.gbxEffortsAncrages",LocalizedGroup.Gui];

        GuiTools.CreateComboEffortAncrageFromResultats(cmbEffortsAncrages,
                                                        resultatsHorizontaux,
                                                        _donneesProjet.Phasage,
                                                        indexInOrderedPhaseList);

        resultatFormMenu.SetConvergence(isConvergent, nbIterations);

        if (cmbEffortsAncrages.Properties.Items.Count > 0)
        {
            cmbEffortsAncrages.SelectedIndex = 0;
        }
    }
    
    /// <summary>
    /// Initialise l'IHM a partir des donnees sources du projet K-Rea.
    /// </summary>
    private void InitFromSource()
    {
        if (_donneesProjet != null)
        {
            var listePhases = this._donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();

            int firstEnveloppeTabPos = FirstEnveloppeTabNumero;
            var indexEcranDansTableauEnveloppe = 0;
            var numeroEnveloppeRelativePhase = 0;
            _listeEnveloppeProjet = new ListeEnveloppesProjet();

            if ((MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count > 0 || MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count > 0) && MainForm.ActiveProject.PhasesCount > FirstEnveloppeTabNumero)
            {
                var enveloppes = resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS ? MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS : MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU;
                foreach (var enveloppe in enveloppes)
                {
                    var tabPage = new XtraTabPage();
                    SetTabEnveloppeName(tabPage, enveloppe.PhaseDebut.NomPhasePourOnglet, enveloppe.PhaseFin.NomPhasePourOnglet, EnumEcran.Ecran1, MainForm.ActiveProject.ProjectOptions.TypeProjet);
                    resultatsTabs.TabPages.Insert(firstEnveloppeTabPos, tabPage);
                    _listeEnveloppeProjet.LignesEnveloppesProjet.Add(new EnveloppeProjet(numeroEnveloppeRelativePhase, firstEnveloppeTabPos,
                                                                    indexEcranDansTableauEnveloppe, MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS,
                                                                    MainForm.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU));
                    firstEnveloppeTabPos++;
                    numeroEnveloppeRelativePhase++;
                    indexEcranDansTableauEnveloppe++;
                }
                UpdateSelectedEnveloppeTab(0);
            }

            indexEcranDansTableauEnveloppe = 0;
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                if (MainForm.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS.Count > 0 && MainForm.ActiveProject.PhasesCount > FirstEnveloppeTabNumero)
                {
                    foreach (var enveloppe in MainForm.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS)
                    {
                        var tabPage = new XtraTabPage();
                        var libelleEnveloppeStart = enveloppe.PhaseDebut.NomPhasePourOnglet;
                        var libelleEnveloppeEnd = enveloppe.PhaseFin.NomPhasePourOnglet;
                        SetTabEnveloppeName(tabPage, libelleEnveloppeStart, libelleEnveloppeEnd, EnumEcran.Ecran2, MainForm.ActiveProject.ProjectOptions.TypeProjet);
                        resultatsTabs.TabPages.Insert(firstEnveloppeTabPos, tabPage);
                        _listeEnveloppeProjet.LignesEnveloppesProjet.Add(new EnveloppeProjet(numeroEnveloppeRelativePhase, firstEnveloppeTabPos,
                                                                        indexEcranDansTableauEnveloppe, MainForm.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS,
                                                                        MainForm.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELU));
                        firstEnveloppeTabPos++;
                        numeroEnveloppeRelativePhase++;
                        indexEcranDansTableauEnveloppe++;
                    }
                    UpdateSelectedEnveloppeTab(0);
                }
            }
            
            _firstPhaseTabNumero = resultatsTabs.GetTabPageIndex(ctlEnveloppeTab);
            resultatsTabs.TabPages.Remove(ctlEnveloppeTab);

            if (_donneesProjet.ParentProject.PhasesCount > 0)
            {
                // little pretty print trick: include the phase 0 to maintain indexes valid, but not display it
                var tabPagePosition = _firstPhaseTabNumero;
                foreach (var phase in listePhases)
                {
                    if (phase.IndexInOrderedPhaseList == 0) continue;
                    {
                        var tabPage = new XtraTabPage();
                        SetTabPhaseName(tabPage, phase.NomPhasePourOnglet, phase.NomPhase);
                        resultatsTabs.TabPages.Insert(tabPagePosition, tabPage);
                        tabPagePosition++;
                    }
                }
                UpdateSelectedPhaseTab(1);
            }

            resultatsTabs.TabPages.Remove(ctlPhaseTab);
        }
    }

    private static void SetTabPhaseName(XtraTabPage tabPage, string nomPhase, string nom)
    {
        tabPage.Text = nomPhase + " : " + nom;
    }

    private static void SetTabEnveloppeName(XtraTabPage tabPage, string nomPhaseDebut, string nomPhaseFin, EnumEcran ecran, EnumTypeProjet typeProjet)
    {
        var extension = string.Empty;

        if (typeProjet == EnumTypeProjet.DoubleEcran)
        {
            var complement = ecran switch
            {
                EnumEcran.Ecran1 => global::KReaBusinessLibrary.Project.Localizer["EnumEcran.Ecran1",LocalizedGroup.Global],
                EnumEcran.Ecran2 => global::KReaBusinessLibrary.Project.Localizer["EnumEcran.Ecran2",LocalizedGroup.Global],
                _ => string.Empty
            };

            extension = complement != string.Empty ? " - " + complement : string.Empty;
        }

        tabPage.Text = $"{(global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnveloppeTab",LocalizedGroup.Gui])} {nomPhaseDebut} {(global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnveloppeTabA",LocalizedGroup.Gui])} {nomPhaseFin}{extension}";
    }

    private XtraTabPage GetPhaseTabFromNumero(int indexInOrderedPhaseList)
    {
        var numeroOngletPhase = indexInOrderedPhaseList + _firstPhaseTabNumero-1; // le prmier onglet phase est repere par son index
        if (numeroOngletPhase < 0 || numeroOngletPhase >= resultatsTabs.TabPages.Count)
        {
            return null;
        }

        return resultatsTabs.TabPages[numeroOngletPhase];
    }

    private XtraTabPage GetEnveloppeTabFromNumero(int numeroEnveloppe)
    {
        foreach (var ligne in _listeEnveloppeProjet.LignesEnveloppesProjet)
        {
            if (ligne.NumeroEnveloppe == numeroEnveloppe)
            {
                return resultatsTabs.TabPages[ligne.IdOnglet];
            }
        }

        return resultatsTabs.TabPages[0];
    }

    private int GetNumeroEnveloppeFromTabIndex(int tabIndex)
    {
        var numeroEnveloppe = -1;
        foreach (var ligne in _listeEnveloppeProjet.LignesEnveloppesProjet)
        {
            if (ligne.IdOnglet == tabIndex)
            {
                numeroEnveloppe = ligne.NumeroEnveloppe;
                return numeroEnveloppe;
            }
        }

        return numeroEnveloppe;
    }

    private void UpdateSelectedPhaseTab(int indexInOrderedPhaseList)
    {
        var tabPage = GetPhaseTabFromNumero(indexInOrderedPhaseList);
        if (tabPage == null) return;

        resultatsTabs.SelectedTabPage = tabPage;
        tabPage.Controls.Add(phasePanel);
    }

    private void UpdateSelectedEnveloppeTab(int numeroEnveloppe)
    {
        var tabPage = GetEnveloppeTabFromNumero(numeroEnveloppe);
        tabPage?.Controls.Add(enveloppePanel);
    }

    private void InitChartPhase(int indexInOrderedPhaseList)
    {
        var chartCollection = graphicResultsPanel.GetChartCollection();
        var phase = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];
        var typeAffichage = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && phase.HideELS ?
                                EnumTypeAffichage.ELU : resultatFormMenu.ChoixElsElu;
        var chartDrawingContext = ChartDrawingContextBuilder.Builder()
                                                            .TypeVerif(typeAffichage)
                                                            .Source("Resultats2DForm")
                                                            .IsReverse(_isReversed)
                                                            .IsGrouped(false)
                                                            .LimitEarthPressureAsked(graphicResultsPanel.LimitSoilPressureAsked)
                                                            .ShowCaractValuesUls(MainForm.ActiveProject.ProjectOptions.AfficherValCaractElu)
                                                            .Build();
        chartDrawingContext.PressionTerreEau = graphicResultsPanel.PressionTerreEau;
        chartDrawingContext.DeplacementRotation = graphicResultsPanel.DeplacementRotation;
        chartDrawingContext.MomentEffortDeVoute = graphicResultsPanel.MomentEffortDeVoute;
        chartDrawingContext.EffortTranchantEffortNormal = graphicResultsPanel.EffortTranchantEffortNormal;
        var phaseAActiver = resultatFormMenu.SelectedWall == EnumEcran.Ecran1
                                ? MainForm.ActiveProject.DonneesProjet1.Phasage
                                      .GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList]
                                : MainForm.ActiveProject.DonneesProjet2.Phasage
                                      .GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];
        chartDrawingContext.ShowAdditionalSSIMResults = resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS && phaseAActiver.IsMelWithSsimResult();

        chartDrawingContext.DataEcran1 = new ChartInputData();
        chartDrawingContext.DataEcran2 = new ChartInputData();
        
        chartDrawingContext.DisplayType = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? EnumEcranDessinMainForm.Ecran1 : EnumEcranDessinMainForm.Ecran2;

        chartDrawingContext.IndexInOrderedPhaseList = indexInOrderedPhaseList;

        if (resultatFormMenu.SelectedWall == EnumEcran.Ecran1)
        {
            chartDrawingContext.DisplayType = EnumEcranDessinMainForm.Ecran1;

            if (resultatFormMenu.SelectedCombinaisonIndex != -1) //indexCombinaison = - 1 pour la phase 0
            {
                chartDrawingContext.DataEcran1.ResultatsELS = GetResultatElsForCombinaisons();
                chartDrawingContext.DataEcran1.ResultatsELU = GetResultatEluForCombinaisons();
            }
            else
            {
                chartDrawingContext.DataEcran1.ResultatsELS = phaseAActiver.ResultatsELS;
                chartDrawingContext.DataEcran1.ResultatsELU = phaseAActiver.ResultatsELU;
            }
        }
        else
        {
            chartDrawingContext.DisplayType = EnumEcranDessinMainForm.Ecran2;

            if (resultatFormMenu.SelectedCombinaisonIndex != -1) //indexCombinaison = - 1 pour la phase 0
            {
                chartDrawingContext.DataEcran2.ResultatsELS = GetResultatElsForCombinaisons();
                chartDrawingContext.DataEcran2.ResultatsELU = GetResultatEluForCombinaisons();
            }
            else
            {
                chartDrawingContext.DataEcran2.ResultatsELS = phaseAActiver.ResultatsELS;
                chartDrawingContext.DataEcran2.ResultatsELU = phaseAActiver.ResultatsELU;
            }
        }

        chartCollection.Render(chartDrawingContext);
    }

    private void InitChartEnveloppe()
    {
        if (string.IsNullOrEmpty(_selectedcombination))
        {
            if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
            {
                //global min et global max sont identique donc un seul graph avec le min global
                graphicEnveloppePanel1.FillForElsWith(_resEnveloppe);
            }
            else
            {
                graphicEnveloppePanel1.FillForEluWith(_resEnveloppe);
            }
        }
        else
        {
            if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
            {
                //global min et global max sont identique donc un seul graph avec le min global
                graphicEnveloppePanel1.FillForElsWith(_resEnveloppe);
            }
            else
            {
                graphicEnveloppePanel1.FillForEluWith(_resEnveloppe);
            }
        }
    }

    private ResultatsEnveloppe GetResultatsEnveloppeFromNumeroEnveloppe(int numeroEnveloppe)
    {
        var resEnv = new ResultatsEnveloppe();

        foreach (var ligne in _listeEnveloppeProjet.LignesEnveloppesProjet)
        {
            if (ligne.NumeroEnveloppe == numeroEnveloppe)
            {
                if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
                {
                    if (ligne.ListResultatsEnveloppeELS[ligne.IdEnveloppe] != null)
                    {
                        resEnv = ligne.ListResultatsEnveloppeELS[ligne.IdEnveloppe];
                    }
                }
                else
                {
                    if (ligne.ListResultatsEnveloppeELU[ligne.IdEnveloppe] != null)
                    {
                        resEnv = ligne.ListResultatsEnveloppeELU[ligne.IdEnveloppe];
                    }
                }

                return resEnv;
            }
        }

        return resEnv;
    }

    private BindingList<LigneResultatsELS> GetBindingListElsForCombinaisons()
    {
        var bindingList = new BindingList<LigneResultatsELS>();

        var resultat = GetResultatElsForCombinaisons();
        if (resultat != null)
        {
            var lignesELS = resultat.LignesResultats;
            foreach (var resultatELS in lignesELS)
            {
                bindingList.Add(resultatELS);
            }
        }

        return bindingList;
    }

    private ResultatsELS GetResultatElsForCombinaisons()
    {
        ResultatsELS resultat = null;

        if (_resultatsCombinaisonsPhase != null)
        {
            resultat = resultatFormMenu.SelectedWall == EnumEcran.Ecran1
                           ? _resultatsCombinaisonsPhase.ResultatEcran1.ResultatsELS[resultatFormMenu.SelectedCombinaisonIndex]
                           : _resultatsCombinaisonsPhase.ResultatEcran2.ResultatsELS[resultatFormMenu.SelectedCombinaisonIndex];
        }

        return resultat;
    }

    private BindingList<LigneResultatsELU> GetBindingListEluForCombinaisons()
    {
        var bindingList = new BindingList<LigneResultatsELU>();
        var lignesELU = GetResultatEluForCombinaisons().LignesResultats;
        foreach (var resultatELU in lignesELU)
        {
            bindingList.Add(resultatELU);
        }

        return bindingList;
    }

    private ResultatsELU GetResultatEluForCombinaisons()
    {
        ResultatsELU resultat = new ResultatsELUMISS();

        if (MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
        {
            resultat = resultatFormMenu.SelectedWall == EnumEcran.Ecran1
                           ? _resultatsCombinaisonsPhase.ResultatEcran1.ResultatsELU[resultatFormMenu.SelectedCombinaisonIndex]
                           : _resultatsCombinaisonsPhase.ResultatEcran2.ResultatsELU[resultatFormMenu.SelectedCombinaisonIndex];
        }

        return resultat;
    }

    private void InitGridPhase(int numeroPhase)
    {
        if (_donneesProjet != null)
        {
            var phase = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase];
            if (resultatFormMenu.ChoixElsElu == EnumTypeAffichage.ELS)
            {
                var bindingListELS = new BindingList<LigneResultatsELS>();
                if (phase != null && phase.HasResults(false))
                {
                    if (resultatFormMenu.SelectedCombinaisonIndex != -1) //indexCombinaison = - 1 pour la phase 0
                    {
                        bindingListELS = GetBindingListElsForCombinaisons();
                    }
                    else
                    {
                        var lignesELS = phase.ResultatsELS.LignesResultats;
                        foreach (var resultatELS in lignesELS)
                        {
                            bindingListELS.Add(resultatELS);
                        }
                    }
                }

                ctlTableauxListControl.DataSource = bindingListELS;
            }
            else
            {
                var bindingListELU = new BindingList<LigneResultatsELU>();
                if (phase != null && phase.HasResults(true))
                {
                    ctlColMd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColMd",LocalizedGroup.Gui];
                    ctlColVd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVd",LocalizedGroup.Gui];
                    ctlColVnd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVnd",LocalizedGroup.Gui];
                    ctlColMMissMel.VisibleIndex = -1;
                    ctlColVMissMel.VisibleIndex = -1;
                    ctlColNMissMel.VisibleIndex = -1;
                    if (resultatFormMenu.SelectedCombinaisonIndex != -1) //indexCombinaison = - 1 pour la phase 0
                    {
                        bindingListELU = GetBindingListEluForCombinaisons();
                        var resultatELU = GetResultatEluForCombinaisons() as ResultatsELUMISS;
                        resultatFormMenu.MiverixEnabled = resultatELU != null && resultatELU.HasVerificationMiverix;
                    }
                    else
                    {
                        var lignesELU = phase.ResultatsELU.LignesResultats;
                        foreach (var ligneELU in lignesELU)
                        {
                            bindingListELU.Add(ligneELU);
                        }

                        var resultatELU = phase.ResultatsELU as ResultatsELUMISS;
                        resultatFormMenu.MiverixEnabled = resultatELU != null && resultatELU.HasVerificationMiverix;
                    }

                    if (phase.EcranConsole)
                    {
                        var actionMel = phase.GetActionMEL();
                        if (actionMel.ShowSSIMResults)
                        {
                            ctlColMMissMel.VisibleIndex = ctlColMd.VisibleIndex + 1;
                            ctlColVMissMel.VisibleIndex = ctlColVd.VisibleIndex + 1;
                            ctlColNMissMel.VisibleIndex = ctlColVnd.VisibleIndex + 1;
                            ctlColMd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColMdMel",LocalizedGroup.Gui];
                            ctlColVd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVdMel",LocalizedGroup.Gui];
                            ctlColVnd.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColVndMel",LocalizedGroup.Gui];
                        }

                        var ligne = new LigneResultatsELUMEL();
                        ctlColMd.AddDataColumnHeaderUnit(ligne.ValeurCalculMomentFlechissant);
                        ctlColVd.AddDataColumnHeaderUnit(ligne.ValeurCalculEffortTranchant);
                        ctlColVnd.AddDataColumnHeaderUnit(ligne.ValeurCalculEffortNormal);
                    }
                }

                ctlTableauxListControl.DataSource = bindingListELU;
            }
        }
    }

    private void InitGridEnveloppe()
    {
        GetLibelleColEnvDeplacement(resultatFormMenu.ChoixElsElu);
        ctlEnvTableauListControl.DataSource = _resEnveloppe?.LignesResultatsEnveloppe ?? new List<LigneResultatsEnveloppe>();
    }

    private void GetLibelleColEnvDeplacement(EnumTypeAffichage enumTypeAffichage)
    {
        var ligne = new LigneResultatsEnveloppe();

        string libelleMin;
        string libelleMax;
        if (enumTypeAffichage == EnumTypeAffichage.ELS)
        {
            libelleMin = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin",LocalizedGroup.Gui];
            libelleMax = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax",LocalizedGroup.Gui];
        }
        else
        {
            libelleMin = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin",LocalizedGroup.Gui] + " (" + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS",LocalizedGroup.Gui] + ")";
            libelleMax = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax",LocalizedGroup.Gui] + " (" + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS",LocalizedGroup.Gui] + ")";
        }

        ctlColEnvDeplacementMin.Caption = libelleMin;
        ctlColEnvDeplacementMin.AddDataColumnHeaderUnit(ligne.ValeurCaracteristiqueDeplacementMin);
        ctlColEnvDeplacementMax.Caption = libelleMax;
        ctlColEnvDeplacementMax.AddDataColumnHeaderUnit(ligne.ValeurCaracteristiqueDeplacementMax);
    }

    private void InitGridDonnees()
    {
        var dt = new DataTable();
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

        ctlDonneesList.Columns[0].Width = 250;
        ctlDonneesList.Columns[1].Width = 120;
        ctlDonneesList.Columns[2].Width = 105;
    }

    private static void InitGridDonneesGeneralites(DataTable dt)
    {
        var options = MainForm.ActiveProject.ProjectOptions;

        var row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowGroupGeneralites",LocalizedGroup.Gui];
        dt.Rows.Add(row);

        dt.Rows.Add(dt.NewRow());
        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowSystemesUnites",LocalizedGroup.Gui];
        var unitSystemLabel = string.Empty;
        switch (options.UnitSystem)
        {
            case EnumUnitSystem.MetricSystem1_KN:
                unitSystemLabel = global::KReaBusinessLibrary.Project.Localizer["EnumUnitSystem.MetricSystem1_KN",LocalizedGroup.Global];
                break;
            case EnumUnitSystem.MetricSystem2_MN:
                unitSystemLabel = global::KReaBusinessLibrary.Project.Localizer["EnumUnitSystem.MetricSystem2_MN",LocalizedGroup.Global];
                break;
            case EnumUnitSystem.MetricSystem3_t:
                unitSystemLabel = global::KReaBusinessLibrary.Project.Localizer["EnumUnitSystem.MetricSystem3_t",LocalizedGroup.Global];
                break;
            case EnumUnitSystem.Imperial:
                unitSystemLabel = global::KReaBusinessLibrary.Project.Localizer["EnumUnitSystem.Imperial",LocalizedGroup.Global];
                break;
        }

        row[1] = unitSystemLabel;
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowPoidsVolumique",LocalizedGroup.Gui];
        row[1] = options.PoidsVolumiqueEau.DisplayValueAndUnit;
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowNbIterations",LocalizedGroup.Gui];
        row[1] = options.NbIterationParPhase.DisplayValueAndUnit;
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowPasCalcul",LocalizedGroup.Gui];
        row[1] = options.PasCalcul.DisplayValueAndUnit;
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowMomentsSecondOrdre",LocalizedGroup.Gui];
        row[1] = options.MomentsSecondOrdre ? global::KReaBusinessLibrary.Project.Localizer["CommonMessages.Oui",LocalizedGroup.CommonMessage] : global::KReaBusinessLibrary.Project.Localizer["CommonMessages.Non",LocalizedGroup.CommonMessage];
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowDefinitionProjet",LocalizedGroup.Gui];
        row[1] = options.TypeProjetCotesProfondeurs.LocalizedString();
        dt.Rows.Add(row);

        dt.Rows.Add(dt.NewRow());
    }

    private void InitGridSoilCoef(DataTable dt)
    {
        if (MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
        {
            var row = dt.NewRow();
            row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowGroupValeursCalculCouches",LocalizedGroup.Gui];
            dt.Rows.Add(row);

            dt.Rows.Add(dt.NewRow());
            row = dt.NewRow();
            dt.Rows.Add(row);
            row[1] = global::KReaBusinessLibrary.Project.Localizer["EnumTypeResultatELU.MISS",LocalizedGroup.Global];
            row[9] = global::KReaBusinessLibrary.Project.Localizer["EnumTypeResultatELU.MEL",LocalizedGroup.Global];
            row = dt.NewRow();
            dt.Rows.Add(row);
            row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouche",LocalizedGroup.Gui];
            row[1] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleBehavior",LocalizedGroup.Gui];
            row[2] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[3] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[4] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[5] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[6] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[7] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[8] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];

            row[10] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[11] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[12] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[13] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[14] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[15] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];
            row[16] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc",LocalizedGroup.Gui] + global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlDesignSuffix",LocalizedGroup.Gui];

            if (_donneesProjet.CouchesSol.Count > 0)
            {
                var soil = _donneesProjet.CouchesSol[0];

                row = dt.NewRow();
                row[2] = soil.AngleFrottement.UnitLabel;
                row[3] = soil.Cohesion.UnitLabel;
                row[4] = soil.IncrementCohesion.UnitLabel;
                row[5] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
                row[6] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
                row[7] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
                row[8] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;
                row[10] = soil.AngleFrottement.UnitLabel;
                row[11] = soil.Cohesion.UnitLabel;
                row[12] = soil.IncrementCohesion.UnitLabel;
                row[13] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
                row[14] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
                row[15] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
                row[16] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;

                dt.Rows.Add(row);

                foreach (var leSol in _donneesProjet.CouchesSol)
                {
                    row = dt.NewRow();
                    row[0] = leSol.Nom;

                    if (leSol.DesignValues != null)
                    {
                        row[1] = leSol.LocalizedBehavior; 
                        row[2] = leSol.DesignValues.Miss.Phi.DisplayValue;
                        row[3] = leSol.DesignValues.Miss.C.DisplayValue;
                        row[4] = leSol.DesignValues.Miss.DeltaC.DisplayValue;
                        row[5] = leSol.DesignValues.Miss.KaY.DisplayValue;
                        row[6] = leSol.DesignValues.Miss.KpY.DisplayValue;
                        row[7] = leSol.DesignValues.Miss.Kac.DisplayValue;
                        row[8] = leSol.DesignValues.Miss.Kpc.DisplayValue;

                        row[10] = leSol.DesignValues.Mel.Phi.DisplayValue;
                        row[11] = leSol.DesignValues.Mel.C.DisplayValue;
                        row[12] = leSol.DesignValues.Mel.DeltaC.DisplayValue;
                        row[13] = leSol.DesignValues.Mel.KaY.DisplayValue;
                        row[14] = leSol.DesignValues.Mel.KpY.DisplayValue;
                        row[15] = leSol.DesignValues.Mel.Kac.DisplayValue;
                        row[16] = leSol.DesignValues.Mel.Kpc.DisplayValue;
                    }

                    dt.Rows.Add(row);
                }
            }

            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
        }
    }

    private void InitGridDonneesCaracteristiquesCouches(DataTable dt)
    {
        var row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowGroupCaracteristiquesCouches",LocalizedGroup.Gui];
        dt.Rows.Add(row);

        dt.Rows.Add(dt.NewRow());
        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouche",LocalizedGroup.Gui];
        row[1] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheZ",LocalizedGroup.Gui];
        row[2] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheZw",LocalizedGroup.Gui];
        row[3] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheY",LocalizedGroup.Gui];
        row[4] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheYd",LocalizedGroup.Gui];
        row[5] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi",LocalizedGroup.Gui];
        row[6] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC",LocalizedGroup.Gui];
        row[7] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc",LocalizedGroup.Gui];
        row[8] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheK0",LocalizedGroup.Gui];
        row[9] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay",LocalizedGroup.Gui];
        row[10] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy",LocalizedGroup.Gui];
        row[11] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKd",LocalizedGroup.Gui];
        row[12] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKr",LocalizedGroup.Gui];
        row[13] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac",LocalizedGroup.Gui];
        row[14] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc",LocalizedGroup.Gui];
        row[15] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCouchekh",LocalizedGroup.Gui];
        row[16] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDkh",LocalizedGroup.Gui];
        row[17] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDeltaAPhi",LocalizedGroup.Gui];
        row[18] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDeltaPPhi",LocalizedGroup.Gui];

        dt.Rows.Add(row);

        if (_donneesProjet.CouchesSol.Count > 0)
        {
            var soil = _donneesProjet.CouchesSol[0];

            row = dt.NewRow();
            row[1] = soil.NiveauToitCouche.UnitLabel;
            row[2] = _donneesProjet.NiveauPhreatique.UnitLabel;
            row[3] = soil.PoidsVolumiqueHumide.UnitLabel;
            row[4] = soil.PoidsVolumiqueDejauge.UnitLabel;
            row[5] = soil.AngleFrottement.UnitLabel;
            row[6] = soil.Cohesion.UnitLabel;
            row[7] = soil.IncrementCohesion.UnitLabel;
            row[8] = soil.CoefficientPousseeTerreRepos.UnitLabel;
            row[9] = soil.CoefficientPousseeActiveHorizontale.UnitLabel;
            row[10] = soil.CoefficientPousseePassiveHorizontale.UnitLabel;
            row[11] = soil.CoefficientDecompression.UnitLabel;
            row[12] = soil.CoefficientRecompression.UnitLabel;
            row[13] = soil.CoefficientPousseeAppliqueCohesion.UnitLabel;
            row[14] = soil.CoefficientButeeAppliqueCohesion.UnitLabel;
            row[15] = soil.CoefficientReactionHorizontal.UnitLabel;
            row[16] = soil.IncrementCoefficientReactionHorizontalProf.UnitLabel;
            row[17] = soil.ObliquiteContraintePoussee.UnitLabel;
            row[18] = soil.ObliquiteContrainteButee.UnitLabel;

            dt.Rows.Add(row);

            foreach (var leSol in _donneesProjet.CouchesSol)
            {
                row = dt.NewRow();
                row[0] = leSol.Nom;
                row[1] = leSol.NiveauToitCouche.DisplayValue;
                row[2] = _donneesProjet.NiveauPhreatique.DisplayValue;
                row[3] = leSol.PoidsVolumiqueHumide.DisplayValue;
                row[4] = leSol.PoidsVolumiqueDejauge.DisplayValue;
                row[5] = leSol.AngleFrottement.DisplayValue;
                row[6] = leSol.Cohesion.DisplayValue;
                row[7] = leSol.IncrementCohesion.DisplayValue;
                row[8] = leSol.CoefficientPousseeTerreRepos.DisplayValue;
                row[9] = leSol.CoefficientPousseeActiveHorizontale.DisplayValue;
                row[10] = leSol.CoefficientPousseePassiveHorizontale.DisplayValue;
                row[11] = leSol.CoefficientDecompression.DisplayValue;
                row[12] = leSol.CoefficientRecompression.DisplayValue;
                row[13] = leSol.CoefficientPousseeAppliqueCohesion.DisplayValue;
                row[14] = leSol.CoefficientButeeAppliqueCohesion.DisplayValue;
                row[15] = leSol.CoefficientReactionHorizontal.DisplayValue;
                row[16] = leSol.IncrementCoefficientReactionHorizontalProf.DisplayValue;
                row[17] = leSol.ObliquiteContraintePoussee.DisplayValue;
                row[18] = leSol.ObliquiteContrainteButee.DisplayValue;

                dt.Rows.Add(row);
            }
        }

        dt.Rows.Add(dt.NewRow());
    }

    private void InitGridDonneesCaracteristiqueEcran(DataTable dt)
    {
        var row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowGroupCaracteristiqueEcran",LocalizedGroup.Gui];
        dt.Rows.Add(row);

        dt.Rows.Add(dt.NewRow());
        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionZ0",LocalizedGroup.Gui];
        row[1] = _donneesProjet.ProprietesEcran.CoteTeteEcran.DisplayValueAndUnit;
        dt.Rows.Add(row);

        row = dt.NewRow();
        row[0] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSection",LocalizedGroup.Gui];
        row[1] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionZf",LocalizedGroup.Gui];
        row[2] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionEI",LocalizedGroup.Gui];
        row[3] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionRc",LocalizedGroup.Gui];
        row[4] = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlRowLibelleSectionW",LocalizedGroup.Gui];
        dt.Rows.Add(row);

        if (_donneesProjet.ProprietesEcran.Sections.Count > 0)
        {
            _donneesProjet.ProprietesEcran.CheckIntegrity();
            var section = _donneesProjet.ProprietesEcran.Sections[0];

            row = dt.NewRow();
            row[1] = section.CoteSection.UnitLabel;
            row[2] = section.ProduitInertieSection.UnitLabel;
            row[3] = section.RigiditeCylindriqueSection.UnitLabel;
            row[4] = section.PoidsSurfaciqueSection.UnitLabel;
            dt.Rows.Add(row);

            var i = 1;
            foreach (var sect in _donneesProjet.ProprietesEcran.Sections)
            {
                row = dt.NewRow();
                row[0] = i;
                row[1] = sect.CoteSection.DisplayValue;
                row[2] = sect.ProduitInertieSection.DisplayValue;
                row[3] = sect.RigiditeCylindriqueSection.DisplayValue;
                row[4] = sect.PoidsSurfaciqueSection.DisplayValue;
                dt.Rows.Add(row);
                i++;
            }
        }
    }

    private void UpdateColumnsHeaders()
    {
        var indexInOrderedPhaseList = GetSelectedPhaseIndex();
        var needAdditionalColForFoundation = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && resultatFormMenu.ChoixElsElu != EnumTypeAffichage.ELS;
        if(Configuration.ProgramName == Configuration.EnumProgram.VisualShoring)
        {
            foreach (GridColumn col in ctlTableauxList.Columns)
            {
                if (!MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    col.Caption = col.Caption.Replace(",k", "");
                }
            }
        }

        var ligne = new LigneResultatsELUMEL();

        if (needAdditionalColForFoundation)
        {
            ctlColPhkG.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColPhkG",LocalizedGroup.Gui];
            ctlColPhkD.Caption = global::KReaBusinessLibrary.Project.Localizer["Resultats2DForm.Control.ctlTableauxList.ctlColPhkD",LocalizedGroup.Gui];

            var donneesProjet = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? MainForm.ActiveProject.DonneesProjet1 : MainForm.ActiveProject.DonneesProjet2;

            if (donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList].ResultatsELU is ResultatsELUMEL)
            {
                ctlColPhkG.Caption = ctlColPhkG.Caption.Replace(",k", ",d");
                ctlColPhkD.Caption = ctlColPhkD.Caption.Replace(",k", ",d");
            }

            ctlColPhkG.AddDataColumnHeaderUnit(ligne.ValeurCaracteristiquePressionHorizontaleGauche);
            ctlColPhkD.AddDataColumnHeaderUnit(ligne.ValeurCaracteristiquePressionHorizontaleDroite);
        }
    }

    private void InitResultsColumsHeaders()
    {
        ctlTableauxList.AddDataColumnsHeaderUnit(new LigneResultatsELUMEL());
        ctlEnvTableauList.AddDataColumnsHeaderUnit(new LigneResultatsEnveloppe());
    }

    void ResultatFormMenu_SelectionChanged(object sender, EventArgs e)
    {
        _donneesProjet = resultatFormMenu.SelectedWall == EnumEcran.Ecran1 ? MainForm.ActiveProject.DonneesProjet1 : MainForm.ActiveProject.DonneesProjet2;
        UpdateIhm();
    }

    private void GraphicResultsPanel_SelectionChanged(object sender, EventArgs e)
    {
        UpdateIhm();
    }
}
