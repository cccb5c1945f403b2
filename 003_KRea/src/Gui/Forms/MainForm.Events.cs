/*
 * Handles the main window's events: closing, loading, keyboard shortcuts, menu and ribbon clicks,
 * and the phase popup menu. Most handlers read or change the shared static ActiveProject, often
 * through a modal dialog. They then refresh the window with UpdateMainFormFromProject,
 * UpdateMainFormFromSelectedPhase or the title update. Actions that close or replace the open
 * project first call ConfirmCloseAndSaveProject when the project is modified, and stop if it
 * returns false. Most dialog handlers catch exceptions and pass them to ExceptionManager, so a
 * failing dialog is reported instead of escaping from the event.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using KRea.CommonLibrary;
using KRea.Files;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms.MainFormControls;
using KRea.Gui.Forms.ResultFormControls;
using KRea.Gui.ViewModels;
using KRea.Protection;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Services;
using PdfSharpCore;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// Fenêtre principale de l'application
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Évènements

        /// <summary>
        /// Closes only if there is no project, the project is unmodified, or
        /// ConfirmCloseAndSaveProject returns true; otherwise the close is cancelled at the end. On
        /// close it releases the licence session and unloads the project, then detaches the
        /// child-control handlers and shows the splash screen again.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool closeProject = true;

            if (ActiveProject != null)
            {
                if (ActiveProject.IsModified)
                {
                    if (ActiveProject != null)
                    {
                        if (!ConfirmCloseAndSaveProject())
                        {
                            closeProject = false;
                        }
                    }
                }
            }

            if (closeProject)
            {
                // Ends the licence session only when one is active, so a closed window leaves no
                // login behind.
                if (ProtectionHelper.Protection.IsLoggedInLT)
                {
                    ProtectionHelper.Protection.LogOutComplete();
                }

                // The project is unloaded while the event handlers below are still attached, and
                // they are detached afterwards.
                UnloadActiveProject();

                // Detaching these handlers stops the child controls from calling back into this
                // window once it is gone.
                actionCreationMenu.OnActionAddedEvent -= ActionCreationMenu_OnActionAddedEvent;

                treePhasageControl1.OnSelectedPhaseChanged -= TreePhasageControl1_OnSelectedPhaseChanged;
                phasePanel1.SelectedActionChanged -= SelectedActionChanged;
                phasePanel1.DisableActionPanel -= DisableActionPanelEventHandler;
                phasePanel1.PhaseNameChanged -= PhaseNameChangedEventHandler;
                phasePanel1.ClearActionList();

                // Drops the callback delegate so project updates no longer reach this window
                // through the results control.
                modelAndResultsControl.OnProjectUpdated = null;

                CleanRecentFiles();
                CurrentSplashScreen.Show();
                // Clearing the static Instance means code that reaches the window through it no
                // longer finds this closing form.
                Instance = null;
            }
            else
            {
                // The user chose to keep the modified project open, so the window stays open as
                // well.
                e.Cancel = true;
            }
        }

        private void MainForm_ResizeOrMove(object sender, EventArgs e)
        {
            // Stores the size, position and window state after every resize or move, so
            // WindowLocation.CurrentWindowLocation always holds the latest geometry.
            WindowLocation.CurrentWindowLocation.Update(new WindowLocation(Width, Height, Left, Top, WindowState));
        }

        /// <summary>
        /// Has two start-up paths. When a file path was supplied, that file is opened. Otherwise
        /// the project selection form is shown and the window is filled from the first phase in the
        /// selected order. IsFormLoading stays true while the controls are built.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            IsFormLoading = true;
            // The title becomes the program name followed by " – v" and the display version.
            Text = _programName + @" – v" + VersionHelper.GetDisplayVersion(null);

            ChargeControls();

            if (_filePath != "")
            {
                // On this path the loading flag is cleared before OpenProject, so the project
                // opens like a normal user action.
                IsFormLoading = false;

                // If the file can't be opened the main window closes, and the return skips the
                // control setup below.
                if (!OpenProject(_filePath))
                {
                    Close();
                    return;
                }

                Instance.ShowHideControlsOnOpening(true);
            }
            else
            {
                OpenSelectionProjetForm();
                UpdateMainFormRecentProjects();

                IsFormLoading = false;

                modelAndResultsControl.SelectEcran(1);

                // The null-conditional chain covers the case where the selection form leaves no
                // project loaded.
                if (ActiveProject?.DonneesProjet1?.Phasage != null)
                {
                    var phases = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    // SelectedPhaseIndex is a position in the hierarchy-ordered list, so the same
                    // ordering must be used here.
                    var activePhase = phases[ActiveProject.SelectedPhaseIndex];
                    modelAndResultsControl.UpdateFromPhase(activePhase);
                }
            }
        }

        /// <summary>
        /// Ctrl shortcuts are tested first, so Ctrl+Alt+S saves the project rather than the script.
        /// The Alt shortcuts and F5 only work while script mode is on. SuppressKeyPress is set only
        /// by the handled branches that modify something, so Ctrl+R and Ctrl+E still pass the key
        /// on.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (ActiveProject != null)
                {
                    // Ctrl+S does nothing without a project. Only the title is refreshed, because
                    // saving doesn't change the model.
                    SaveProject();
                    UpdateMainFormTitleFromProject();
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                OpenResultsForm();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                OpenExample();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                if (ActiveProject != null)
                {
                    // Focus moves to the phase panel before the calculation starts, as the menu
                    // path does through BarManager_ItemPress.
                    phasePanel1.Focus();
                    Calcul();
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                if (ActiveProject != null)
                {
                    ActiveProject.InverseModele();
                    // Marking the project modified makes the close and open prompts ask to save
                    // the inverted model.
                    ActiveProject.IsModified = true;   // Inversion possible si modèle ouvert          
                    Instance.UpdateMainFormFromProject();
                }
                // The key is suppressed even when no project is open.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.S && e.Alt && _isScriptModeOn)
            {
                _scriptEditorControl.SaveScript();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.O && e.Alt && _isScriptModeOn)
            {
                _scriptEditorControl.LoadScript();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.G && e.Alt && _isScriptModeOn)
            {
                _scriptEditorControl.GenerateScriptFromProject();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F5 && _isScriptModeOn)
            {
                _scriptEditorControl.LoadProjectFromScript();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Uses the same save guard as closing. The dialog starts in the current project's folder,
        /// or with an empty folder when there is no project or it has no file path yet.
        /// </summary>
        private void IFichierOuvrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool openProject = true;

            if (ActiveProject != null)
            {
                if (ActiveProject.IsModified)
                {
                    if (ActiveProject != null)
                    {
                        if (!ConfirmCloseAndSaveProject())
                        {
                            openProject = false;
                        }
                    }
                }
            }

            if (openProject)
            {
                string openFolder = (ActiveProject != null) && (ActiveProject.ProjectFilePath != "") ? System.IO.Path.GetDirectoryName(ActiveProject.ProjectFilePath) : "";
                OpenProjectDialog(openFolder);
            }
        }

        /// <summary>
        /// The menu item's Tag holds the file path of the recent project. The current project is
        /// unloaded before the new one opens, and if opening fails the main window closes.
        /// </summary>
        private void IFichierRecentProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool openProject = true;

            if (ActiveProject != null)
            {
                if (ActiveProject.IsModified)
                {
                    if (ActiveProject != null)
                    {
                        if (!ConfirmCloseAndSaveProject())
                        {
                            openProject = false;
                        }
                    }
                }
            }

            if (openProject)
            {
                UnloadActiveProject();

                if (!OpenProject(e.Item.Tag.ToString()))
                {
                    Close();
                }
            }
        }

        private void IFichierEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves without a dialog and refreshes only the title.
            SaveProject();
            UpdateMainFormTitleFromProject();
        }

        private void IFichierEnregistrerSous_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save-as refreshes the whole window, not just the title as a plain save does.
            SaveProjectAs();
            UpdateMainFormFromProject();
        }

        private void IFichierImprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintProject();
        }
        
        /// <summary>
        /// Static, so it works only through the static ActiveProject. Print options are built from
        /// the project first. 3D projects get the 3D print form, which receives no options. Every
        /// other type gets ImpressionForm with those options.
        /// </summary>
        private static void PrintProject()
        {
            try
            {
                var printOptions = new PrintOptions();
                printOptions.InitFromProject(ActiveProject);

                if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                {
                    using var imp = new Impression3DForm();
                    imp.ShowDialog();
                }
                else
                {
                    using var imp = new ImpressionForm(printOptions);
                    imp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Opens the same options-based print dialog as the 2D print path, for any project type.
        /// </summary>
        private void IFichierCopier_ItemClick(object sender, ItemClickEventArgs e)
        {
            var printOptions = new PrintOptions();
            printOptions.InitFromProject(ActiveProject);

            try
            {
                using var imp = new ImpressionForm(printOptions);
                imp.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void IEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second menu entry that saves exactly like IFichierEnregistrer_ItemClick.
            SaveProject();
            UpdateMainFormTitleFromProject();
        }

        // Sous-menu Données

        private void IDonneesTitreOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The form edits ActiveProject.ProjectOptions directly, and GetResults writes the
                // dialog values back into it.
                using var titleOptionsForm = new TitreOptionsForm(ActiveProject.ProjectOptions, false);
                if (titleOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // The type is captured before GetResults overwrites it, so a change of project
                    // type can be detected.
                    var oldTypeProjet = ActiveProject.ProjectOptions.TypeProjet;
                    titleOptionsForm.GetResults();

                    if (ActiveProject.ProjectOptions.TypeProjet != oldTypeProjet)
                    {
                        // Switching to a double screen runs the wizard that fills in the second
                        // screen's soils and sections.
                        if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        {
                            SwitchTypeProjectToDouble();
                        }
                        // After a type change the project is saved under a new free name, so the
                        // file of the previous type is kept as it was.
                        string newName = Tools.FindNewFreeProjectName(ActiveProject.ProjectFilePath);
                        ActiveProject.ProjectFilePath = newName;

                        SaveProject();
                    }

                    // Listeners are notified before the integrity check and before the window is
                    // rebuilt.
                    ActiveProject.FireProjectUpdatedEvent();
                    ActiveProject.CheckIntegrity();

                    var actionPanel = GetPanelAction();
                    if (actionPanel != null)
                    {
                        // The flag is set on the open action panel before
                        // UpdateMainFormFromProject rebuilds the window, as the soil-layer handler
                        // also does.
                        actionPanel.DisableNeedSaveToEventOnClosing = true;
                    }
                    UpdateMainFormFromProject();
                    modelAndResultsControl.UpdateDrawingPanel();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IFichierProgramOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog reads the shared CurrentProgramOptions. Values are written back and
                // saved to storage only when it closes with OK.
                using var programOptionsForm = new ProgramOptionsForm(ProgramOptions.CurrentProgramOptions);
                if (programOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    programOptionsForm.GetResults(ProgramOptions.CurrentProgramOptions);
                    ProgramOptions.CurrentProgramOptions.Save();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IAssistantCcombinaison_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Combinations are refused for projects with several branches, and no dialog is
                // opened.
                if (ActiveProject.HasSeveralBranches)
                {
                    Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.CombinationNotcompatibleWithSeveralBranches"]);
                    return;
                }

                var combinaisonsForm = new CombinaisonsForm(ActiveProject);
                combinaisonsForm.ShowDialog();

                // The window is refreshed from the selected phase whether or not the dialog was
                // confirmed.
                UpdateMainFormFromSelectedPhase();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Runs four steps in order: optional copy of the soils from screen 1 to screen 2, the
        /// soil-layer form, optional copy of the sections, then the screen-definition form. If a
        /// form returns false the remaining steps are skipped, but copies already made stay in
        /// place. The caller still saves the project afterwards.
        /// </summary>
        private static void SwitchTypeProjectToDouble()
        {
            try
            {
                // Dupliquer les sols
                if (Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSolsEcran1Vers2", LocalizedGroup.Questions], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Copies soils and water level from the first screen's data into the second's.
                    // The second argument is passed as false.
                    ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(ActiveProject.DonneesProjet1, false);
                }

                var fs = new FormService();

                // Afficher le paramétrage des sols
                if (!fs.ShowSoilLayersForm())
                {
                    return;
                }

                // Dupliquer les sections
                if (Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSectionsEcran1Vers2", LocalizedGroup.Questions], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ActiveProject.DonneesProjet2.ProprietesEcran.CopyFrom(ActiveProject.DonneesProjet1.ProprietesEcran);
                }

                // Afficher le paramétrage des sections et voûtes
                if (!fs.ShowScreenDefinitionForm(ActiveProject))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        /// <summary>
        /// Opens the reaction-coefficient assistant on its own, with no project context passed in.
        /// </summary>
        private void IAssistantsCoefReaction_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using var assistantCoefReactionForm = new AssistantCoefReactionForm(null, null, false);
                assistantCoefReactionForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IAideSiteSolnerex_ItemClick(object sender, ItemClickEventArgs e)
        {
            // French selects the French site. Every other language gets the English page.
            if (ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
            {
                GuiHelper.ShellExecute("https://www.vendor.example");
            }
            else
            {
                GuiHelper.ShellExecute("https://www.vendor.example/en/");
            }
        }

        private void IAideSiteGarledor_ItemClick(object sender, ItemClickEventArgs e)
        {
            GuiHelper.ShellExecute("https://sheetpiling.supplier.example");
        }

        /// <summary>
        /// The about form is chosen from the configured program. Any program other than PelviRen
        /// gets the KRea form.
        /// </summary>
        private void IAideAPropos_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.PelviRen)
                {
                    using var aboutForm = new AProposPelviRenForm();
                    aboutForm.ShowDialog();
                }
                else
                {
                    using var aboutForm = new AProposKReaForm();
                    aboutForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IAideHistoriqueMAJ_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Expects readme.rtf in the folder of the executing assembly and opens it with the
                // shell's default program. Failures are logged at ERROR level.
                string readmeFileName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\readme.rtf";
                GuiHelper.ShellExecute(readmeFileName);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }
        
        /// <summary>
        /// Définition des couches de sol
        /// </summary>
        private void IDonneesDefinitionCouchesSol_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The view model edits the soil layers of screen 1 of the active project.
                var viewModel = new DefinitionCouchesSolFormVM(ActiveProject, false, Project.EnumEcran.Ecran1);
                using var definitionCouchesForm = new DefinitionCouchesSolForm(viewModel);
                if (definitionCouchesForm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the MEL coefficients of every phase are reset, because they depend on
                    // the soil layers. This happens for screen 2 as well when the project is a
                    // double screen.
                    ActiveProject.DonneesProjet1.Phasage.ResetCoefficientsMEL();
                    if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                    {
                        ActiveProject.DonneesProjet2.Phasage.ResetCoefficientsMEL();
                    }

                    // If an action is selected, its panel is rebuilt so it shows values based on
                    // the new layers. The close-save flag is set first.
                    var action = phasePanel1.GetSelectedAction();
                    if (action != null)
                    {
                        var actionPanel = GetPanelAction();
                        if (actionPanel != null)
                        {
                            actionPanel.DisableNeedSaveToEventOnClosing = true;
                        }
                        UpdatePanelActionFromAction(action);
                    }
                    UpdateMainFormFromProject();
                    ActiveProject.FireProjectUpdatedEvent();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Définition des écrans
        /// </summary>
        private void IDonneesDefinitionEcran_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using var definitionEcranForm = new DefinitionEcranForm(ActiveProject, false, false);
                if (definitionEcranForm.ShowDialog() == DialogResult.OK)
                {
                    // Dialog values are copied into the project only on OK. The window and drawing
                    // are then refreshed, and listeners are notified.
                    definitionEcranForm.GetResult(ActiveProject);

                    UpdateMainFormFromProject();
                    modelAndResultsControl.UpdateDrawingPanel();
                    ActiveProject.FireProjectUpdatedEvent();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        // Sous-Menu Assistants
        private void IAssistantsKeriselAbsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The earth-pressure table opens with no context, and its transfer button is
                // hidden. ClearDependencies runs after the dialog closes and before the form is
                // disposed.
                using var tablePousseeButeeTerresForm = new TablePousseeButeeTerresForm(null, null, null, true);
                tablePousseeButeeTerresForm.SetTransfertButtonVisible(false);
                tablePousseeButeeTerresForm.ShowDialog();
                tablePousseeButeeTerresForm.ClearDependencies();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IAssistantsCoulomb_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Standalone Coulomb assistant. Dependencies are cleared once the dialog returns.
                using var coulombForm = new CoulombForm(null, null, null, true, false);
                coulombForm.ShowDialog();
                coulombForm.ClearDependencies();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        private void IAssistantsRankine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Standalone Rankine assistant, handled the same way as the Coulomb one.
                using var rankineForm = new RankineForm(null, null, null, false);
                rankineForm.ShowDialog();
                rankineForm.ClearDependencies();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        //Sous-Menu Calculs
        private void ICalculsResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenResultsForm();
        }
        /// <summary>
        /// For 3D projects, shows the selected phase if it has 3D results, otherwise the first
        /// phase in hierarchy order that has them. For example, with phases [A without, B with, C
        /// with] and A selected, B is shown. If no phase has results a message is displayed. 2D
        /// projects get the whole-project results form.
        /// </summary>
        private void OpenResultsForm()
        {
            try
            {
                if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                {
                    var phases = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    int index = ActiveProject.SelectedPhaseIndex;
                    Phase phase = phases[index];
                    // The != true test also treats a null phase entry as having no results.
                    if (phase?.HasResultats3D != true)
                    {
                        phase = phases.FirstOrDefault(p => p.HasResultats3D);
                    }

                    if (phase != null)
                    {
                        using var result3DForm = new Resultats3DForm(phase);
                        result3DForm.ShowDialog(this);
                    }
                    else
                    {
                        Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.No3DResultsForAnyPhase"]);
                    }
                }
                else
                {
                    using var resultsForm = new Resultats2DForm(ActiveProject);
                    resultsForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void ICalculsVerifEurocode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Eurocode verification for screen 1 at the selected phase, starting from the
                // DefautButee check.
                using var verifEurocodeForm = new VerificationEurocodeForm(Project.EnumEcran.Ecran1, ActiveProject.SelectedPhaseIndex, EnumVerificationELU.DefautButee, -1);
                verifEurocodeForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        //Sous-Menu Fichier
        private void IFichierNouveau_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same save guard as closing, written with a null-conditional test. The controls are
            // hidden before the selection form opens, because no project is shown while the user
            // chooses.
            bool openProject = true;

            if (ActiveProject?.IsModified == true)
            {
                if (ActiveProject != null)
                {
                    if (!ConfirmCloseAndSaveProject())
                    {
                        openProject = false;
                    }
                }
            }

            if (openProject)
            {
                ShowHideControlsOnOpening(false);
                OpenSelectionProjetForm(true);
            }
        }

        private void IFichierQuitter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through MainForm_FormClosing, so the save prompt still applies.
            Close();
        }

        #endregion Évènements

        #region Onglet Calcul

        private void ICalculsCalculer_ItemClick(object sender, ItemClickEventArgs e)
        {
            Calcul();
        }
        /// <summary>
        /// Saves, then runs the calculation through ProjectCalculationService. The calculate and
        /// export items are disabled during the run and re-enabled when it returns or is cancelled.
        /// A non-empty returned message means the calculation couldn't complete.
        /// </summary>
        private void Calcul()
        {
            iCalculsCalculer.Enabled = false;
            iExportResultats.Enabled = false;

            SaveProject();

            // Règles de compatibilité :
            // si combinaison + version evaluation = warning
            if (ProtectionHelper.Protection.IsLoggedInLT && ProtectionHelper.Protection.CurrentProduct?.IsEvaluation == true && ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                if (Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.CalculImpossibleCombinaisonEvaluation"], MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    iCalculsCalculer.Enabled = true;
                    iExportResultats.Enabled = true;
                    return;
                }

                ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled = false;
            }

            // Passes the project encoder and decoder and the temp-file setting. The splash screen
            // manager is passed so progress can be shown.
            var message = ProjectCalculationService.CalculeAndLoadResults(ActiveProject, ProtectionHelper.Protection, splashScreenManager, EncoderHelper.ProjectDecoder(ActiveProject), EncoderHelper.ProjectEncoder(ActiveProject), EncoderDecoderConstants.KeepTempFiles);

            if (!string.IsNullOrEmpty(message))
            {
                // The message is compared with the localized example text. Only that case is a
                // yes/no question, and Yes leads to save-as.
                if (message == Project.Localizer["MainForm.CalculImpossibleExemple"])
                {
                    if (Customization.Customizer.ShowMessageBox(message, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SaveProjectAs();
                    }
                }
                else
                {
                    Customization.Customizer.ShowMessageBox(message);
                }
            }

            iCalculsCalculer.Enabled = true;
            iExportResultats.Enabled = true;

            // The window is refreshed afterwards, so any loaded results are displayed.
            UpdateMainFormFromProject();
        }

        /// <summary>
        /// Every bar item press moves focus to the phase tree and logs the item's caption together
        /// with the form name.
        /// </summary>
        private void BarManager_ItemPress(object sender, ItemClickEventArgs e)
        {
            treePhasageControl1.Focus();
            Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Clic sur le menu \"{0}\"", e.Item.Caption));
        }

        #endregion Onglet Calcul

        #region TabControlPhasePopupMenu

        /// <summary>
        /// A null result from AddNewPhase is reported with the phase max-count message. The return
        /// value tells PopupInsertPhase whether to reposition the phase.
        /// </summary>
        private bool AddPhaseInTabControlPhase()
        {
            var newPhase = ActiveProject.AddNewPhase(null, false);
            if (newPhase == null)
            {
                Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.AddPhaseMaxCount"]);
                return false;
            }

            UpdateMainFormFromProject();
            return true;
        }

        /// <summary>
        /// When updateTabControl is true, the moved phase becomes the selected one. The tree is
        /// rebuilt before the rest of the window is refreshed from the selection.
        /// </summary>
        private void MovePhaseInTabControlPhase(int indexStart, int indexEnd, bool updateTabControl)
        {
            ActiveProject.MovePhaseFromTo(indexStart, indexEnd);
            if (updateTabControl)
            {
                ActiveProject.SelectedPhaseIndex = indexEnd;
            }
            treePhasageControl1.UpdateTreeControlFromProject();
            UpdateMainFormFromSelectedPhase();
        }

        private void PopupAddPhase()
        {
            AddPhaseInTabControlPhase();
        }

        /// <summary>
        /// Adds a phase, then moves the phase now selected back to the previously selected index.
        /// For example, if phase 2 was selected and the add leaves the new phase selected at index
        /// 5, it moves from 5 to 2, and the old phases 2 to 4 shift to 3 to 5.
        /// </summary>
        private void PopupInsertPhase()
        {
            int oldIndex = ActiveProject.SelectedPhaseIndex;
            if (AddPhaseInTabControlPhase())
            {
                MovePhaseInTabControlPhase(ActiveProject.SelectedPhaseIndex, oldIndex, true);
            }
        }

        private void PopupRemovePhase()
        {
        }

        private void TabControlPhasePopupMenuAjouter_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupAddPhase();
        }

        private void TabControlPhasePopupMenuInserer_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupInsertPhase();
        }

        private void TabControlPhasePopupMenuDeplacerGauche_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves the selected phase one place earlier and keeps it selected.
            MovePhaseInTabControlPhase(ActiveProject.SelectedPhaseIndex, ActiveProject.SelectedPhaseIndex - 1, true);
        }

        private void TabControlPhasePopupMenuDeplacerDroite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves the selected phase one place later and keeps it selected.
            MovePhaseInTabControlPhase(ActiveProject.SelectedPhaseIndex, ActiveProject.SelectedPhaseIndex + 1, true);
        }

        private void TabControlPhasePopupMenuSupprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupRemovePhase();
        }

        private void TabControlPhasePopupMenuResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Unlike the menu item, this opens the 2D results form on the selected phase.
                using var resultsForm = new Resultats2DForm(ActiveProject, ActiveProject.SelectedPhaseIndex);
                resultsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void TabControlPhasePopupMenuVerifications_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same verification as the menu item, started from the popup.
                using var verifEurocodeForm = new VerificationEurocodeForm(Project.EnumEcran.Ecran1, ActiveProject.SelectedPhaseIndex, EnumVerificationELU.DefautButee, -1);
                verifEurocodeForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        #endregion

        // Sous-Menu Aide
        private void IManualD2D_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the ManualD2D manual.
            Manuals.Open(EnumManuals.ManualD2D);
        }

        private void IManualD3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualD3D);
        }

        private void IManualB_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualB);
        }

        private void IManualA_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualA);
        }

        private void IManualAm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // French selects the French version of this manual. Every other language gets the
            // English one.
            if(ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
            {
                Manuals.Open(EnumManuals.ManualAmFr);
            }
            else
            {
                Manuals.Open(EnumManuals.ManualAmEn);
            }
        }

        private void IManualC3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualC3D);
        }

        private void IManualC2D_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualC2D);
        }

        private void IManualTassements_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualTassements);
        }

        private void IMenuExamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shares OpenExample with the Ctrl+E shortcut.
            OpenExample();
        }
    }
}
