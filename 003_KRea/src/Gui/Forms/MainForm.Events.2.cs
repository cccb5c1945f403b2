/*
 * Handles the main window's load, close and key events and its menu and popup clicks, working on
 * the static Project.ActiveProject and on shared helpers of the form. Handlers that would replace
 * or close the project first call ConfirmCloseAndSaveProject when the project has unsaved changes,
 * and stop if it returns false. Most handlers that open a dialog wrap it in try/catch and pass any
 * exception to ExceptionManager. After an accepted edit, a calculation or a phase move, the form
 * is refreshed through UpdateMainFormFromProject or UpdateMainFormFromSelectedPhase.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Helpers;
using KRea.Customization;
using KRea.Export2D;
using KRea.ExportFiles;
using KRea.ExportFiles.XMLResultsWriter;
using KRea.Files;
using KRea.FileSystem;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Panels;
using KRea.Gui.Common.WaitForms;
using KRea.Gui.Forms.BaseForms;
using KRea.Gui.Forms.MainFormControls;
using KRea.Gui.Forms.ProjectFormControls;
using KRea.Gui.Forms.ProjectFormControls.DataFormControls;
using KRea.Gui.Forms.ResultFormControls;
using KRea.Gui.Forms.ResultFormControls.Results2DFormControls;
using KRea.Gui.ViewModels;
using KRea.Gui.ViewModels.ActionAppui;
using KRea.Gui.ViewModels.ActionBarre;
using KRea.Gui.ViewModels.ActionRa;
using KRea.Gui.ViewModels.ActionSurchargeLineaire;
using KRea.Gui.ViewModels.ActionSurchargeTrapezoidale;
using KRea.Gui.ViewModels.ActionVN;
using KRea.Localization;
using KRea.Protection;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Exceptions;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Services;
using KReaBusinessLibrary.Vincent3D;
using SkinKReaV5;
using TestProtection.Forms;

#endregion

namespace KRea.Gui.Forms;

public partial class MainForm : BaseForm
{
    #region Global

    /// <summary>
    /// Runs on every close request, including the Close() calls made by Load and the recent-files
    /// handler when opening fails. If the user declines in ConfirmCloseAndSaveProject, setting
    /// e.Cancel keeps the window open. Otherwise the licence session is logged out, the project
    /// unloaded, the form's handlers detached and Instance cleared.
    /// </summary>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        var canClose = true;

        // The confirmation is asked only for a modified project, so an unmodified one closes
        // without a prompt.
        if (Project.ActiveProject != null && Project.ActiveProject.IsModified)
            if (Project.ActiveProject != null && !ConfirmCloseAndSaveProject())
                canClose = false;

        if (canClose)
        {
            if (ProtectionHelper.Protection.IsLoggedInLT)
                ProtectionHelper.Protection.LogOutComplete();

            UnloadActiveProject();

            // Detaching these handlers removes the delegates the child controls hold to this form,
            // so they no longer call into it after it closes.
            actionCreationMenu.OnActionAddedEvent -= actionCreationMenu_OnActionAddedEvent;
            treePhasageControl1.OnSelectedPhaseChanged -= TreePhasageControl1_OnSelectedPhaseChanged;

            phasePanel1.SelectedActionChanged -= SelectedActionChanged;
            phasePanel1.DisableActionPanel -= DisableActionPanelEventHandler;
            phasePanel1.PhaseNameChanged -= PhaseNameChangedEventHandler;
            phasePanel1.ClearActionList();

            // OnProjectUpdated is assigned rather than subscribed to, so it is cleared by setting
            // it to null.
            modelAndResultsControl.OnProjectUpdated = null;

            CleanRecentFiles();
            CurrentSplashScreen.Show();

            // Code that reaches the form through the static Instance sees null after this.
            Instance = null;
        }
        else
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Records width, height, left, top and window state into the shared CurrentWindowLocation each
    /// time it runs, so the last values seen are the ones kept.
    /// </summary>
    private void MainForm_ResizeOrMove(object sender, EventArgs e)
    {
        WindowLocation.CurrentWindowLocation.Update(
            new WindowLocation(Width, Height, Left, Top, WindowState));
    }

    /// <summary>
    /// There are two startup paths: a non-empty _filePath opens that project directly, otherwise
    /// the project selection form is shown. IsFormLoading stays true while ChargeControls runs and
    /// is cleared before a project is pushed into the controls.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        IsFormLoading = true;
        Text = _programName + @" – v" + VersionHelper.GetDisplayVersion();
        ChargeControls();
        if (_filePath != "")
        {
            IsFormLoading = false; // Sinon les updates sont faites trop tôt...
            // Projet venant d'une association de fichier ou Double click.
            if (!OpenProject(_filePath))
            {
                // If the project cannot be opened the window closes itself, and the return stops
                // Load from touching controls after Close.
                Close();
                return;
            }

            Instance.ShowHideControlsOnOpening(true);
        }
        else
        {
            // Passes false here, while the File > New handler passes true.
            OpenSelectionProjetForm(false);
            UpdateMainFormRecentProjects();

            IsFormLoading = false; // Sinon les updates sont faites trop tôt...
                                   // Sélection de l'écran efficace
            modelAndResultsControl.SelectEcran(1);

            if (Project.ActiveProject?.DonneesProjet1?.Phasage != null)
            {
                // The selected phase is looked up in branch-hierarchy order, the order
                // SelectedPhaseIndex is used against in this file; for example, index 2 picks the
                // third phase of that list.
                var phase =
                    Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project
                        .ActiveProject.SelectedPhaseIndex];
                modelAndResultsControl.UpdateFromPhase(phase);
            }
        }
    }

    /// <summary>
    /// Ctrl shortcuts act on the project, and the Alt and F5 shortcuts act on the script editor
    /// only while isScriptModeOn is true. Setting SuppressKeyPress keeps a handled key from
    /// reaching the focused control.
    /// </summary>
    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Sauvegarde.
        if (e.Control && e.KeyCode == Keys.S)
        {
            // Without an active project Ctrl+S does nothing and the key passes through.
            if (Project.ActiveProject != null)
            {
                SaveProject();
                UpdateMainFormTitleFromProject();
                e.SuppressKeyPress = true;
            }
        }

        // Résultats
        else if (e.Control && e.KeyCode == Keys.R)
        {
            OpenResultsForm();
        }

        // Sélection d'un exemple
        else if (e.Control && e.KeyCode == Keys.E)
        {
            OpenExample();
        }

        // Calcul
        else if (e.Control && e.KeyCode == Keys.Q)
        {
            if (Project.ActiveProject != null)
            {
                // Focus moves to phasePanel1 before Calcul saves the project, taking it from
                // whichever control had it.
                phasePanel1.Focus();
                Calcul();
                e.SuppressKeyPress = true;
            }
        }

        // Inversion du modèle
        else if (e.Control && e.KeyCode == Keys.I)
        {
            if (Project.ActiveProject != null)
            {
                // The model is inverted, then marked modified so that closing asks to save, then
                // the form is refreshed.
                Project.ActiveProject.InverseModele();
                Project.ActiveProject.IsModified = true;
                Instance.UpdateMainFormFromProject();
            }

            // Unlike Ctrl+S and Ctrl+Q, the key is suppressed here even when there is no active
            // project.
            e.SuppressKeyPress = true;
        }


        // Sauvegarde du script.
        else if (e.KeyCode == Keys.S && e.Alt && isScriptModeOn)
        {
            // Alt+S saves the script, while Ctrl+S, tested earlier in the chain, saves the
            // project.
            scriptEditorControl.SaveScript();
            e.SuppressKeyPress = true;
        }

        // Chargement d'un script.
        else if (e.KeyCode == Keys.O && e.Alt && isScriptModeOn)
        {
            scriptEditorControl.LoadScript();
            e.SuppressKeyPress = true;
        }

        // Génération du script depuis le projet.
        else if (e.KeyCode == Keys.G && e.Alt && isScriptModeOn)
        {
            scriptEditorControl.GenerateScriptFromProject();
            e.SuppressKeyPress = true;
        }

        // Chargement du projet généré depuis le script.
        else if (e.KeyCode == Keys.F5 && isScriptModeOn)
        {
            // F5 needs no modifier and builds the project from the script.
            scriptEditorControl.LoadProjectFromScript();
            e.SuppressKeyPress = true;
        }
    }

    #endregion


    #region Menus

    #region Fichier

    private void IFichierOuvrir_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The dialog starts in the current project's folder, or with an empty directory when there
        // is no project or its ProjectFilePath is empty.
        var canOpen = true;
        if (Project.ActiveProject != null && Project.ActiveProject.IsModified)
            if (Project.ActiveProject != null && !ConfirmCloseAndSaveProject())
                canOpen = false;

        if (canOpen)
        {
            var projectDirectory = Project.ActiveProject != null && Project.ActiveProject.ProjectFilePath != ""
                ? Path.GetDirectoryName(Project.ActiveProject.ProjectFilePath)
                : "";

            OpenProjectDialog(projectDirectory);
        }
    }

    /// <summary>
    /// The menu item's Tag carries the path of the recent project. The active project is unloaded
    /// before opening, and if opening fails the whole window closes.
    /// </summary>
    private void IFichierRecentProject_ItemClick(object sender, ItemClickEventArgs e)
    {
        var proceed = true;
        if (Project.ActiveProject != null && Project.ActiveProject.IsModified)
            if (Project.ActiveProject != null && !ConfirmCloseAndSaveProject())
                proceed = false;

        if (proceed)
        {
            UnloadActiveProject();
            if (!OpenProject(e.Item.Tag.ToString()))
                Close();
        }
    }

    /// <summary>
    /// Only the title is refreshed after saving, whereas Save As refreshes the whole form.
    /// </summary>
    private void IFichierEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
    {
        SaveProject();
        UpdateMainFormTitleFromProject();
    }

    private void IFichierEnregistrerSous_ItemClick(object sender, ItemClickEventArgs e)
    {
        SaveProjectAs();
        UpdateMainFormFromProject();
    }

    private void IFichierImprimer_ItemClick(object sender, ItemClickEventArgs e)
    {
        PrintProject();
    }

    /// <summary>
    /// 3D projects use Impression3DForm, which takes no options, and the other project types use
    /// ImpressionForm with options built from the active project. Any exception raised here,
    /// including from a missing project, goes to ExceptionManager.
    /// </summary>
    private static void PrintProject()
    {
        try
        {
            var printOptions = new PrintOptions();
            printOptions.InitFromProject(Project.ActiveProject);

            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
            {
                using var impression3dForm = new Impression3DForm();
                impression3dForm.ShowDialog();
            }
            else
            {
                using var impressionForm = new ImpressionForm(printOptions);
                impressionForm.ShowDialog();
            }
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    /// <summary>
    /// Opens the same ImpressionForm as printing, whatever the project type.
    /// </summary>
    private void IFichierCopier_ItemClick(object sender, ItemClickEventArgs e)
    {
        var printOptions = new PrintOptions();
        printOptions.InitFromProject(Project.ActiveProject);
        try
        {
            using var impressionForm = new ImpressionForm(printOptions);
            impressionForm.ShowDialog();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }
    
    private void IEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
    {
        SaveProject();
        UpdateMainFormTitleFromProject();
    }

    #endregion

    #region Donnees

    /// <summary>
    /// The options form edits ProjectOptions, and GetResults writes its values back only after OK.
    /// The project type is read before GetResults so that a change of type can be detected
    /// afterwards.
    /// </summary>
    private void IDonneesTitreOptions_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var titreOptionsForm = new TitreOptionsForm(Project.ActiveProject.ProjectOptions, false);
            if (titreOptionsForm.ShowDialog() != DialogResult.OK)
                return;
            var oldTypeProjet = Project.ActiveProject.ProjectOptions.TypeProjet;
            titreOptionsForm.GetResults();
            // On a type change the project is saved under the path returned by
            // Tools.findNewFreeProjectName rather than over its current file. A switch to
            // DoubleEcran first runs the screen-2 setup.
            if (Project.ActiveProject.ProjectOptions.TypeProjet != oldTypeProjet)
            {
                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    SwitchTypeProjectToDouble();
                }

                var changedProjectName =
                    Tools.findNewFreeProjectName(Project.ActiveProject.ProjectFilePath);
                Project.ActiveProject.ProjectFilePath = changedProjectName;
                SaveProject();
            }

            Project.ActiveProject.FireProjectUpdatedEvent();
            Project.ActiveProject.CheckIntegrity();

            // DisableNeedSaveToEventOnClosing is set on the current action panel, if one exists,
            // before UpdateMainFormFromProject refreshes the form; the soil layers handler does
            // the same.
            var pa = GetPanelAction();
            if (pa != null)
                pa.DisableNeedSaveToEventOnClosing = true;

            UpdateMainFormFromProject();
            modelAndResultsControl.UpdateDrawingPanel();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    /// <summary>
    /// After OK, the shared CurrentProgramOptions is updated in place and persisted with Save.
    /// Cancelling leaves it untouched.
    /// </summary>
    private void IFichierProgramOptions_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var programOptionsForm =
                new ProgramOptionsForm(ProgramOptions.CurrentProgramOptions);
            if (programOptionsForm.ShowDialog() != DialogResult.OK)
                return;
            programOptionsForm.GetResults(ProgramOptions.CurrentProgramOptions);
            ProgramOptions.CurrentProgramOptions.Save();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    /// <summary>
    /// The combination assistant is refused for projects with several branches. After the dialog
    /// closes, the form is refreshed from the selected phase whatever the dialog result.
    /// </summary>
    private void IAssistantCcombinaison_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            if (Project.ActiveProject.HasSeveralBranches)
            {
                Customizer.ShowMessageBox(Project.Localizer["MainForm.CombinationNotcompatibleWithSeveralBranches"]);
                return;
            }

            var form = new CombinaisonsForm(Project.ActiveProject);
            form.ShowDialog();
            UpdateMainFormFromSelectedPhase();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    /// <summary>
    /// Prepares screen 2 after a switch to double screen by offering to copy soils and water level,
    /// then sections, from screen 1. If the soil layers form or the screen definition form returns
    /// false, the remaining steps are skipped, but the type change already made by the caller stays
    /// in place.
    /// </summary>
    private static void SwitchTypeProjectToDouble()
    {
        try
        {
            if (Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSolsEcran1Vers2"],
                    MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
                Project.ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(
                    Project.ActiveProject.DonneesProjet1, false);

            var formService = new FormService();
            if (!formService.ShowSoilLayersForm())
                return;

            if (Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSectionsEcran1Vers2"],
                    MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
                Project.ActiveProject.DonneesProjet2.ProprietesEcran.CopyFrom(
                    Project.ActiveProject.DonneesProjet1.ProprietesEcran);

            if (!formService.ShowScreenDefinitionForm(Project.ActiveProject))
                return;
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void IAssistantsCoefReaction_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var form = new AssistantCoefReactionForm(null, null, false, null);
            form.ShowDialog();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    #endregion

    #region Aide

    /// <summary>
    /// Opens the French site when the program language is French and the English page for any other
    /// language.
    /// </summary>
    private void IAideSiteSolnerex_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
            GuiHelper.ShellExecute("https://www.vendor-site.example");
        else
            GuiHelper.ShellExecute("https://www.vendor-site.example/en/");
    }

    private void IAideSiteGarledor_ItemClick(object sender, ItemClickEventArgs e)
    {
        GuiHelper.ShellExecute("https://sheetpiling.partner-site.example");
    }

    /// <summary>
    /// Which About form opens depends on Configuration.ProgramName.
    /// </summary>
    private void IAideAPropos_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            if (Configuration.ProgramName == Configuration.EnumProgram.enuPelviRen)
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
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void IAideHistoriqueMAJ_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // readme.rtf is looked for next to the executing assembly and opened through the
            // shell. A failure is logged at WARNING level, unlike the other handlers here, which
            // pass no level.
            var fullPath =
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                "\\readme.rtf";
            GuiHelper.ShellExecute(fullPath);
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc, LogLevel.WARNING);
        }
    }

    #endregion Aide

    private void IDonneesDefinitionCouchesSol_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // After OK, the MEL coefficients are reset on screen 1's phasage, and on screen 2's as
            // well for double-screen projects. The action panel is then rebuilt from the selected
            // action, if there is one.
            using var form = new DefinitionCouchesSolForm(new DefinitionCouchesSolFormVM(
                Project.ActiveProject, false, Project.EnumEcran.Ecran1));
            if (form.ShowDialog() != DialogResult.OK)
                return;

            Project.ActiveProject.DonneesProjet1.Phasage.ResetCoefficientsMEL();
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                Project.ActiveProject.DonneesProjet2.Phasage.ResetCoefficientsMEL();

            var actionSelected = phasePanel1.GetSelectedAction();
            if (actionSelected != null)
            {
                var panelAction = GetPanelAction();
                if (panelAction != null) panelAction.DisableNeedSaveToEventOnClosing = true;
                UpdatePanelActionFromAction(actionSelected);
            }

            UpdateMainFormFromProject();
            Project.ActiveProject.FireProjectUpdatedEvent();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void IDonneesDefinitionEcran_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // GetResult copies the form's values into the project only after OK. Then the form,
            // the drawing and the project-updated listeners are refreshed.
            using var definitionEcranForm = new DefinitionEcranForm(Project.ActiveProject, false);
            if (definitionEcranForm.ShowDialog() != DialogResult.OK)
                return;
            definitionEcranForm.GetResult(Project.ActiveProject);

            UpdateMainFormFromProject();
            modelAndResultsControl.UpdateDrawingPanel();
            Project.ActiveProject.FireProjectUpdatedEvent();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    #region Assistants

    private void IAssistantsKeriselAbsi_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Opened with null inputs and with its transfer button hidden. ClearDependencies runs
            // after the dialog closes and before disposal, as for the Coulomb and Rankine
            // assistants below.
            using var form = new TablePousseeButeeTerresForm(null, null, null, true, null);
            form.SetTransfertButtonVisible(false);
            form.ShowDialog();
            form.ClearDependencies();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void IAssistantsCoulomb_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var form = new CoulombForm(null, null, null, true, false);
            form.ShowDialog();
            form.ClearDependencies();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void IAssistantsRankine_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var form = new RankineForm(null, null, null, false);
            form.ShowDialog();
            form.ClearDependencies();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    #endregion

    #region Calculs

    private void ICalculsResultats_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenResultsForm();
    }

    /// <summary>
    /// 3D projects show results for the selected phase, or else for the first phase in branch order
    /// that has 3D results. For example, if phase 2 is selected without results and phases 0 and 3
    /// have results, phase 0 is shown. 2D projects open Resultats2DForm at phase index 0.
    /// </summary>
    private void OpenResultsForm()
    {
        try
        {
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
            {
                var branches = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                int index = Project.ActiveProject.SelectedPhaseIndex;
                var selectedPhase = branches[index];
                // The comparison with true treats a null entry the same as a phase without
                // results.
                if (selectedPhase?.HasResultats3D != true)
                {
                    selectedPhase = branches.FirstOrDefault(p => p.HasResultats3D);
                }
                
                if (selectedPhase != null)
                {
                    using var form = new Resultats3DForm(selectedPhase);
                    // Only this dialog is given the main form as its owner.
                    form.ShowDialog(this);
                }
                else
                {
                    Customizer.ShowMessageBox(Project.Localizer["MainForm.No3DResultsForAnyPhase"]);
                }
            }
            else
            {
                using var form = new Resultats2DForm(Project.ActiveProject, 0);
                form.ShowDialog();
            }
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void ICalculsVerifEurocode_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Opens the Eurocode check on screen 1 for the selected phase, with the enum's default
            // value and -1.
            using var form = new VerificationEurocodeForm(Project.EnumEcran.Ecran1,
                Project.ActiveProject.SelectedPhaseIndex, default(EnumVerificationELU), -1);
            form.ShowDialog();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    #endregion

    private void IFichierNouveau_ItemClick(object sender, ItemClickEventArgs e)
    {
        var proceed = true;
        if (Project.ActiveProject != null && Project.ActiveProject.IsModified)
            if (Project.ActiveProject != null && !ConfirmCloseAndSaveProject())
                proceed = false;

        if (proceed)
        {
            // Controls are hidden before the selection form opens. This handler passes true, while
            // startup passes false.
            ShowHideControlsOnOpening(false);
            OpenSelectionProjetForm(true);
        }
    }

    private void IFichierQuitter_ItemClick(object sender, ItemClickEventArgs e)
    {
        Close();
    }

    private void ICalculsCalculer_ItemClick(object sender, ItemClickEventArgs e)
    {
        Calcul();
    }

    /// <summary>
    /// The calculate and export buttons are disabled for the run and re-enabled on both normal
    /// exits. The project is saved before anything is calculated.
    /// </summary>
    private void Calcul()
    {
        iCalculsCalculer.Enabled = false;
        this.iExportResultats.Enabled = false;
        SaveProject();

        // With an evaluation licence, enabled load combinations block the calculation. Answering
        // No cancels the run, and Yes switches combinations off and continues.
        if (ProtectionHelper.Protection.IsLoggedInLT &&
            (ProtectionHelper.Protection.CurrentProduct?.IsEvaluation ?? false) &&
            Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
        {
            if (Customizer.ShowMessageBox(Project.Localizer["MainForm.CalculImpossibleCombinaisonEvaluation"],
                    MessageBoxButtons.YesNo) ==
                DialogResult.No)
            {
                iCalculsCalculer.Enabled = true;
                this.iExportResultats.Enabled = true;
                return;
            }
            Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled = false;
        }

        // The service runs the calculation and loads the results. A non-empty return is an error
        // message for the user, and null or empty means success.
        var errorMessage = ProjectCalculationService.CalculeAndLoadResults(
            Project.ActiveProject,
            ProtectionHelper.Protection,
            splashScreenManager,
            EncoderHelper.ProjectDecoder(Project.ActiveProject),
            EncoderHelper.ProjectEncoder(Project.ActiveProject),
                EncoderDecoderConstants.KeepTempFiles);

        if (!string.IsNullOrEmpty(errorMessage))
        {
            // This error is recognised by comparing it with the localized text, so both must come
            // from the same Localizer entry. For this error, answering Yes opens Save As.
            if (errorMessage == Project.Localizer["MainForm.CalculImpossibleExemple"])
            {
                if (Customizer.ShowMessageBox(errorMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    SaveProjectAs();
            }
            else
            {
                Customizer.ShowMessageBox(errorMessage);
            }
        }

        iCalculsCalculer.Enabled = true;
        this.iExportResultats.Enabled = true;
        UpdateMainFormFromProject();
    }

    /// <summary>
    /// Runs on every bar item press: it moves focus to the phase tree and logs the item caption
    /// with the form's name.
    /// </summary>
    private void BarManager_ItemPress(object sender, ItemClickEventArgs e)
    {
        this.treePhasageControl1.Focus();
        Logger.Instance?.LogAction(this.FindForm()?.Name, $"Clic sur le menu \"{e.Item.Caption}\"");
    }

    #endregion Menus

    #region popup menu

    private bool AddPhaseInTabControlPhase()
    {
        // AddNewPhase returns null when no phase can be added, which is reported with the
        // max-count message. A true result means a phase was added and the form refreshed.
        if (Project.ActiveProject.AddNewPhase() == null)
        {
            Customizer.ShowMessageBox(Project.Localizer["MainForm.AddPhaseMaxCount"]);
            return false;
        }

        UpdateMainFormFromProject();
        return true;
    }

    /// <summary>
    /// Moves a phase from indexStart to indexEnd in the project. When updateTabControl is true, the
    /// selection follows the phase to indexEnd. The tree is rebuilt before the form is refreshed
    /// from the selected phase.
    /// </summary>
    private void MovePhaseInTabControlPhase(int indexStart, int indexEnd, bool updateTabControl)
    {
        Project.ActiveProject.MovePhaseFromTo(indexStart, indexEnd);
        if (updateTabControl)
        {
            Project.ActiveProject.SelectedPhaseIndex = indexEnd;
        }

        treePhasageControl1.UpdateTreeControlFromProject();
        UpdateMainFormFromSelectedPhase();
    }

    private void PopupAddPhase()
    {
        AddPhaseInTabControlPhase();
    }

    private void PopupInsertPhase()
    {
        // Insert is an add followed by a move, and the move's start is SelectedPhaseIndex read
        // after the add. For example, if phase 1 was selected and the add leaves index 4 selected,
        // phase 4 moves to 1 and index 1 becomes selected.
        var currentIndex = Project.ActiveProject.SelectedPhaseIndex;
        if (AddPhaseInTabControlPhase()) MovePhaseInTabControlPhase(Project.ActiveProject.SelectedPhaseIndex, currentIndex, true);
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
        // Moves the selected phase one step earlier, for example from 3 to 2, and keeps it
        // selected.
        MovePhaseInTabControlPhase(Project.ActiveProject.SelectedPhaseIndex,
            Project.ActiveProject.SelectedPhaseIndex - 1, true);
    }

    private void TabControlPhasePopupMenuDeplacerDroite_ItemClick(object sender, ItemClickEventArgs e)
    {
        MovePhaseInTabControlPhase(Project.ActiveProject.SelectedPhaseIndex,
            Project.ActiveProject.SelectedPhaseIndex + 1, true);
    }

    private void TabControlPhasePopupMenuSupprimer_ItemClick(object sender, ItemClickEventArgs e)
    {
        PopupRemovePhase();
    }

    private void TabControlPhasePopupMenuResultats_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Unlike the Results menu, this opens 2D results at the selected phase rather than at
            // index 0, whatever the project type.
            using var form =
                new Resultats2DForm(Project.ActiveProject, Project.ActiveProject.SelectedPhaseIndex);
            form.ShowDialog();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    private void TabControlPhasePopupMenuVerifications_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            using var form =
                new VerificationEurocodeForm(Project.EnumEcran.Ecran1,
                    Project.ActiveProject.SelectedPhaseIndex, default(EnumVerificationELU), -1);
            form.ShowDialog();
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc);
        }
    }

    #endregion

    #region manual

    private void IManualD_ItemClick(object sender, ItemClickEventArgs e)
    {
        Manuals.Open(EnumManuals.ManualD);
    }
}

#endregion
