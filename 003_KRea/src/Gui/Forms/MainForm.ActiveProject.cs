/*
 * Partial MainForm code that ties the form to the single static ActiveProject and reacts to menu
 * commands on it: opening an example project, exporting calculation results to a folder, editing
 * the structure definition, running the settlement assistant and launching the external Scage
 * export. SetActiveProject, UnloadActiveProject and UnsuscribeMainFormToProject share the static
 * ActiveProject and Instance fields. Project-changed events, drawing settings and the tree control
 * are wired on load and unwired on unload, so a project must be unloaded before it is replaced.
 * Other parts refresh menu icons per program, toggle a script-editing layout and pick a unit
 * system with fallbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Services;
using KRea.CommonLibrary;
using KRea.Customization;
using KRea.Files.K0Codec;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.MainFormControls;
using KRea.Protection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using KRea.Gui.Common.Panels;

namespace KRea.Gui.Forms
{
    public partial class MainForm : BaseForm
    {
        #region Methods

        /// <summary>
        /// Returns true only when the user picked a file and it loaded. If the current project has
        /// unsaved changes, ConfirmCloseAndSaveProject must return true before the dialog is shown;
        /// otherwise nothing changes and false is returned. A cancelled dialog also returns false.
        /// If the load yields null, the previous project has already been unloaded, so
        /// ActiveProject stays null and false is returned.
        /// </summary>
        private bool OpenExample()
        {
            bool ok = true;
            if (ActiveProject != null && ActiveProject.IsModified)
            {
                if (ActiveProject != null && !ConfirmCloseAndSaveProject())
                {
                    ok = false;
                }
            }

            if (ok == true)
            {
                // The example folder is built by plain string concatenation onto the executable's
                // folder, so for K_Rea the localized resource text must begin with a path
                // separator; the other programs use the fixed examples subfolder.
                var exeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                var dir = (Configuration.ProgramName == Configuration.EnumProgram.K_Rea) ?
                    exeDir + Project.Localizer["MainForm.Control.exampleDir", LocalizedGroup.Control] :
                    exeDir + "\\examples\\";

                OpenFileDialog dialog = TSFileDialog.GetOpenProjectFileDialog(dir);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Unloading runs while ActiveProject still points to the old project, so its
                    // subscriptions and results are cleared before the field is overwritten.
                    UnloadActiveProject();
                    // SetActiveProject is not called on this path; the form refresh below is what
                    // updates the display.
                    ActiveProject = ProjectFileHelper.LoadProject(dialog.FileName);
                    if(ActiveProject == null)
                    {
                        return false;
                    }
                    ActionPanel panel = GetPanelAction();
                    // The current action panel, when one exists, has
                    // DisableNeedSaveToEventOnClosing set before the form is rebuilt for the
                    // example.
                    if (panel != null) panel.DisableNeedSaveToEventOnClosing = true;
                    // Clearing the path detaches the example from the file it was read from. Later
                    // code that checks the path, such as the export folder picker, then treats the
                    // project as having no file.
                    ActiveProject.ProjectFilePath = string.Empty;
                    ActiveProject.SetExemple();
                    Instance.UpdateMainFormFromProject();
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Print Global

        private void IPrintButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintProject();
        }

        #endregion
        #region Export Result

        /// <summary>
        /// Asks for an output folder, then runs the calculation and export into it while both
        /// calculation menu items are disabled. An empty return message means success. On success
        /// the user may open the export specification manual by answering Yes. Otherwise the
        /// message is shown as is.
        /// </summary>
        private void IExportResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region TryCatch
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    // The folder picker starts in the folder that holds the current project file, if any.
                    if (!string.IsNullOrWhiteSpace(ActiveProject.ProjectFilePath))
                        dialog.SelectedPath = Path.GetDirectoryName(ActiveProject.ProjectFilePath);

                    DialogResult choice = dialog.ShowDialog();

                    // A cancelled dialog or a blank selection leaves the menus untouched and does
                    // nothing.
                    if (choice == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                    {
                        // On désactive iCalculsCalculer, iExportResultats en attendant la fin du calcul
                        iCalculsCalculer.Enabled = false;
                        iExportResultats.Enabled = false;

                        // The service receives the protection object, the splash screen manager
                        // and a new K0Encoder along with the folder. Its result string is compared
                        // with string.Empty just below to choose between the error and success
                        // branches.
                        string returnMessage = ProjectCalculationService.CalculeDecimal(ActiveProject, ProtectionHelper.Protection, splashScreenManager, new K0Encoder(), dialog.SelectedPath);
                        if (returnMessage != string.Empty)
                        {
                            Customizer.ShowMessageBox(returnMessage, MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            if (Customizer.ShowMessageBox(Project.Localizer["MainForm.ExportSucessMessage", LocalizedGroup.Message], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                Manuals.Open(EnumManuals.ExportSpecification);
                            }
                        }

                        // Réactivation des menus après le calcul
                        iExportResultats.Enabled = true;
                        iCalculsCalculer.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The items are re-enabled here too, so an exception from the dialog or the
                // calculation does not leave both menu entries disabled.
                iExportResultats.Enabled = true;
                iCalculsCalculer.Enabled = true;
                ExceptionManager.ManageException(ex);
            }
            #endregion
        }
        #endregion
        #region Tree Control


        #endregion

        #region Set Active Project

        /// <summary>
        /// Always stores the project. A null project or a form not yet created stops after that
        /// assignment. Otherwise the tree is rebuilt and the drawing control and
        /// MainForm_ProjectUpdated are subscribed to the new project. It does not unsubscribe a
        /// previous project, which is why UnloadActiveProject must run first when replacing one.
        /// </summary>
        public static void SetActiveProject(KReaBusinessLibrary.Project project)
        {
            ActiveProject = project;

            if (project == null || Instance == null) return;

            Instance.treePhasageControl1.UpdateTreeControlFromProject();
            Instance.modelAndResultsControl.SubscribeToSource(project.DrawingSettings);
            ActiveProject.SuscribeToSource(Instance.MainForm_ProjectUpdated);
        }

        /// <summary>
        /// The order matters: UnsuscribeMainFormToProject and the result clearing read
        /// ActiveProject, so SetActiveProject(null) must come last.
        /// </summary>
        public static void UnloadActiveProject()
        {
            Instance?.ClearPanelAction();
            UnsuscribeMainFormToProject();
            if (ActiveProject != null)
            {
                // Both the results service and the project's own result store are cleared.
                ActiveProject.ResultsService.ClearResults();
                ActiveProject.ClearAllResults(true);
            }
            SetActiveProject(null);
        }

        /// <summary>
        /// Undoes exactly the two subscriptions made in SetActiveProject. It is a no-op when there
        /// is no project or no form instance.
        /// </summary>
        private static void UnsuscribeMainFormToProject()
        {
            if (ActiveProject == null || Instance == null) return;

            Instance.modelAndResultsControl.UnsuscribeFromSource(ActiveProject.DrawingSettings);
            ActiveProject.UnsuscribeFromSource(Instance.MainForm_ProjectUpdated);
        }
        #endregion

        #region Get Active Unit System

        /// <summary>
        /// Resolution order is the project's own option, then the program-wide default, then metric
        /// kN. For example, with no project loaded and program options present, DefaultUnitSystem
        /// is returned.
        /// </summary>
        public static EnumUnitSystem GetActiveUnitSystem()
        {
            if (ActiveProject != null)
            {
                return ActiveProject.ProjectOptions.UnitSystem;
            }
            if(ProgramOptions.CurrentProgramOptions != null)
            {
                return ProgramOptions.CurrentProgramOptions.DefaultUnitSystem;
            }
            return EnumUnitSystem.MetricSystem1_KN;
        }
        #endregion

        #region Customization
        /// <summary>
        /// Applies the default font to bar items and picks each menu icon by program. K_Mac hides
        /// the script-mode and Scage export buttons and uses its own image indexes; all other
        /// programs use the second value of each pair.
        /// </summary>
        public void CustomizeMDI()
        {
            barManager.Controller.AppearancesBar.ItemsFont = Customizer.DefaultFont;
            this.modeScriptButton.Visibility = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.exportScageButton.Visibility = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? BarItemVisibility.Never : BarItemVisibility.Always;

            iFichier.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 7 : 0;
            iEnregistrer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 38 : 37;
            iAssistants.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 9 : 2;
            iAide.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 13 : 6;
            iDonnees.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 8 : 1;
            iCalculsCalculer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? 12 : 5;
            iAssistantCombinaison.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_combi : (int)ImageType.combi;
            iPrintButton.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_print : (int)ImageType.print;
            iFichierImprimer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_print : (int)ImageType.print;
            iCalculsResultats.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_result : (int)ImageType.result;
                iCalculsVerifEurocode.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_verifEurocode : (int)ImageType.verifEurocode;
            iDonneesTitreOptions.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_option : (int)ImageType.option;
            iFichierOuvrir.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_open : (int)ImageType.open;
            iMenuExamples.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.K_Mac ? (int)ImageType.mac_open : (int)ImageType.open;
        }
        #endregion

        #region Events

        /// <summary>
        /// Skipped while the form is loading, so tree selection changes fired during setup do not
        /// trigger a full refresh.
        /// </summary>
        private void TreePhasageControl1_OnSelectedPhaseChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;
            UpdateMainFormFromProject();
        }

        #endregion

        #region Script Mode

        private void ModeScriptButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchScriptModeOnAndOff();
        }

        /// <summary>
        /// Toggles between two layouts by reparenting controls. Entering script mode moves the
        /// phase tree into the right container in place of the action split container and puts the
        /// script editor where the tree was. The stored tree and action splitter positions are
        /// swapped between the two containers. The button caption is set to name the mode a further
        /// click will switch to. SuspendLayout and ResumeLayout(false) wrap the moves so the layout
        /// is not recomputed after each individual change.
        /// </summary>
        private void SwitchScriptModeOnAndOff()
        {
            if (_isScriptModeOn == true)
            {
                this.mainSplitContainer.SuspendLayout();
                this.modeScriptButton.Caption = Project.Localizer["MainForm.Control.modeScriptButton", LocalizedGroup.Control];
                this.mainSplitContainer.Panel1.Controls.Remove(_scriptEditorControl);
                this.rightSplitContainer.Panel1.Controls.Remove(treePhasageControl1);
                this.rightSplitContainer.Panel1.Controls.Add(actionSplitContainer);
                this.mainSplitContainer.Panel1.Controls.Add(treePhasageControl1);
                rightSplitContainer.Panel1.MinSize = _actionSplitterPosition;
                rightSplitContainer.SplitterPosition = _actionSplitterPosition;
                mainSplitContainer.SplitterPosition = _treeSplitterPosition;
                this.mainSplitContainer.ResumeLayout(false);
                _isScriptModeOn = false;
            }
            else
            {
                this.mainSplitContainer.SuspendLayout();
                this.modeScriptButton.Caption = Project.Localizer["MainForm.Control.modeInterfaceButton", LocalizedGroup.Control];
                this.mainSplitContainer.Panel1.Controls.Remove(treePhasageControl1);
                this.rightSplitContainer.Panel1.Controls.Remove(actionSplitContainer);
                this.rightSplitContainer.Panel1.Controls.Add(treePhasageControl1);
                this.mainSplitContainer.Panel1.Controls.Add(_scriptEditorControl);
                rightSplitContainer.Panel1.MinSize = _treeSplitterPosition;
                rightSplitContainer.SplitterPosition = _treeSplitterPosition;
                mainSplitContainer.SplitterPosition = _actionSplitterPosition;
                this.mainSplitContainer.ResumeLayout(false);
                _isScriptModeOn = true;
            }
         }
        #endregion

        #region Export Scage
        /// <summary>
        /// Checks first that the configured Scage executable exists and reports a localized error
        /// if not. The project path is wrapped in quotes so a path containing spaces reaches the
        /// program as one argument.
        /// </summary>
        private void ExportScageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!File.Exists(ProgramOptions.CurrentProgramOptions.ScagePath))
            {
                Customizer.ShowMessageBox(Project.Localizer["MainForm.ExportScageSoftwareNeeded", LocalizedGroup.Error], MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            GuiHelper.ShellExecute(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ScagePath, "\"" + ActiveProject.ProjectFilePath + "\"");
        }
        #endregion Export Scage

        /// <summary>
        /// On OK, the project raises its updated event, then the form and the drawing panel are
        /// refreshed. A cancelled dialog changes nothing on screen.
        /// </summary>
        private void IDonneesDefinitionStructure_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region TryCatch
            try
            {
                using (DefinitionStructureForm dialog = new DefinitionStructureForm(ActiveProject))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ActiveProject.FireProjectUpdatedEvent();
                        UpdateMainFormFromProject();

                        modelAndResultsControl.UpdateDrawingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        #endregion
        #region Update Drawings

        /// <summary>
        /// Lets code outside this form redraw the model without reaching into
        /// modelAndResultsControl.
        /// </summary>
        internal void UpdateDrawingPanel()
        {
            modelAndResultsControl.UpdateDrawingPanel();
        }

        /// <summary>
        /// After an action panel saved into its action (ActionPanel): checks the project again and marks the
        /// phases and actions in error (the action panel itself is kept).
        /// </summary>
        internal void UpdateMainFormFromErrors()
        {
            // The integrity check runs before the tree refresh so the tree shows the errors from
            // this check. The phase panel is left alone while an action panel is being switched.
            ActiveProject.CheckIntegrity();
            treePhasageControl1.UpdateTreeControlFromProject();
            if (!IsActionPanelChanging) phasePanel1.UpdatePhasePanel(false);
        }
        #endregion

        #region Update PanelAction
        #region Assistant Tassement
        /// <summary>
        /// Creates the settlement parameters on first use so the dialog always receives an object.
        /// The object stays on the project even if the dialog is cancelled. On OK the dialog writes
        /// its results back into that same object, and FireNeedSaveTo is raised.
        /// </summary>
        private void IAssistantTassement_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region TryCatch
            try
            {
                if (ActiveProject.AssistantTassementParameter == null)
                {
                    ActiveProject.AssistantTassementParameter = new KReaBusinessLibrary.Assistants.Tassement.AssistantTassementParameter();
                }
                // The third argument is true only for double-screen projects.
                using (KRea.Gui.Forms.AssistantTassement.AssistantTassementForm dialog = new KRea.Gui.Forms.AssistantTassement.AssistantTassementForm(ActiveProject.AssistantTassementParameter, ActiveProject.DonneesProjet1.Phasage, ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran, null))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        dialog.GetResults(ActiveProject.AssistantTassementParameter);
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Opens the feedback web form through the shell, choosing the address by the active
        /// program language.
        /// </summary>
        private void IAideDonnerSonAvis_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French)
            {
                GuiHelper.ShellExecute("https://forms.monday.com/forms/FEEDBACK_FORM_ID?r=euc1");
            }
            else
            {
                GuiHelper.ShellExecute("https://forms.monday.com/forms/FEEDBACK_FORM_ID?r=euc1");
            }
           
        }

        #endregion

        #region Designer
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the designer container is disposed only on an explicit
            // Dispose call, and the base form always disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
