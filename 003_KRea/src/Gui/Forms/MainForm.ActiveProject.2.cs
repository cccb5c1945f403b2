/*
 * Binds the single main form to the active project and handles the main form's menus for manuals,
 * examples, printing, export, structure definition and script mode. Switching projects goes
 * through UnloadActiveProject, which detaches the form and clears results, then SetActiveProject,
 * which rebinds the phase tree, the drawing control and the project-updated event; OpenExample
 * follows that order. Instance and Project.ActiveProject are the shared state, so the static
 * methods check both for null. Script mode moves the phase tree, the action panels and the script
 * editor between split containers and flips isScriptModeOn.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Files;
using KRea.Files.K0Codec;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Events;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Services;
using KRea.Protection;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Outils = KRea.CommonLibrary.GuiHelper;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using KReaBusinessLibrary.Math;

namespace KRea.Gui.Forms
{
    partial class MainForm
    {
        #region Instance

        /// <summary>
        /// Static handle to the main form used by the static project methods; it may still be null
        /// when a project is set, so every use is null-checked.
        /// </summary>
        public static MainForm Instance { get; set; }

        /// <summary>
        /// Sets the static active project first. Only when both a project and the form exist does
        /// it refresh the phase tree and subscribe the drawing control and the form to the project.
        /// Passing null removes nothing; unsubscribing is left to UnsuscribeMainFormToProject, so
        /// the old project must be detached before it is replaced.
        /// </summary>
        public static void SetActiveProject(Project project)
        {
            Project.ActiveProject = project;


            if (project != null && Instance != null)
            {
                Instance.treePhasageControl1.UpdateTreeControlFromProject();
                Instance.modelAndResultsControl.SubscribeToSource(project.DrawingSettings);
                Project.ActiveProject.SuscribeToSource(Instance.MainForm_ProjectUpdated);
            }
        }

        /// <summary>
        /// The order matters: the form unsubscribes while ActiveProject still points at the old
        /// project, because after SetActiveProject(null) that reference is gone and the handlers
        /// would stay attached to it. Results are cleared before the project is dropped.
        /// </summary>
        public static void UnloadActiveProject()
        {
            Instance?.ClearPanelAction();
            UnsuscribeMainFormToProject();
            if (Project.ActiveProject != null)
            {
                Project.ActiveProject.ResultsService.ClearResults();
                Project.ActiveProject.ClearAllResults(true);
            }
            SetActiveProject(null);

        }

        /// <summary>
        /// Nothing to detach when no project is active; with no form, no subscriptions were made by
        /// SetActiveProject.
        /// </summary>
        private static void UnsuscribeMainFormToProject()
        {
            if (Project.ActiveProject == null)
                return;
            if (Instance != null)
            {
                Instance.modelAndResultsControl.UnsuscribeFromSource(Project.ActiveProject.DrawingSettings);
                Project.ActiveProject.UnsuscribeFromSource(Instance.MainForm_ProjectUpdated);
            }
        }

        /// <summary>
        /// Falls back from the project's unit system to the program default, then to the enum's
        /// default value when neither exists.
        /// </summary>
        public static EnumUnitSystem GetActiveUnitSystem()
        {
            if (Project.ActiveProject != null)
                return Project.ActiveProject.ProjectOptions.UnitSystem;
            if (DonneesInitiales.ProgramOptions.CurrentProgramOptions != null)
                return DonneesInitiales.ProgramOptions.CurrentProgramOptions.DefaultUnitSystem;
            return default(EnumUnitSystem);
        }

        #endregion Instance

        #region Manual

        void IManualB_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualB);
        }

        void IManualA_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualA);
        }

        void IManualAm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // French selects the French manual; every other language gets the English one.
            if (DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
                Manuals.Open(EnumManuals.ManualAmFr);
            else
                Manuals.Open(EnumManuals.ManualAmEn);
        }

        void IManualC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manuals.Open(EnumManuals.ManualC3D);
        }

        #endregion

        #region Examples

        void IMenuExamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenExample();
        }

        /// <summary>
        /// Returns true only when an example was actually loaded. A modified project must first be
        /// confirmed for closing; a refusal stops here and returns false.
        /// </summary>
        bool OpenExample()
        {
            bool exampleSelected = true;

            if (Project.ActiveProject != null && Project.ActiveProject.IsModified)
            {
                if (Project.ActiveProject != null && !ConfirmCloseAndSaveProject())
                    exampleSelected = false;
            }

            if (exampleSelected)
            {
                string aProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string path;
                // For Krea the examples folder is a localized subpath appended to the program
                // folder; the other programs use a fixed examples subfolder.
                path = Configuration.ProgramName == Configuration.EnumProgram.Krea ? aProgramPath + Project.Localizer["MainForm.Control.exampleDir", LocalizedGroup.AssemblyControl] : aProgramPath + "\\examples\\";

                OpenFileDialog aOpenFileDialog = TSFileDialog.GetOpenProjectFileDialog(path);
                if (aOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The current project is unloaded only after a file was picked, so cancelling
                    // the dialog keeps it.
                    UnloadActiveProject();
                    ProjectFileHelper.LoadProject(aOpenFileDialog.FileName);
                    // LoadProject leaves no active project when loading fails, which ends here
                    // with false.
                    if (Project.ActiveProject == null)
                        return false;
                    ActionPanel actionPanel = GetPanelAction();
                    if (actionPanel != null)
                        actionPanel.DisableNeedSaveToEventOnClosing = true;
                    // Clearing the file path detaches the loaded project from the example file it
                    // was read from.
                    Project.ActiveProject.ProjectFilePath = string.Empty;
                    Project.ActiveProject.SetExemple();
                    MainForm.Instance.UpdateMainFormFromProject();
                    return true;
                }
            }
            return false;
        }

        #endregion Examples

        #region Print

        private void IPrintButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintProject();
        }
        #endregion

        #region Export

        /// <summary>
        /// Runs the calculation and writes the results to a chosen folder. The dialog starts in the
        /// project's folder when the project has been saved. Calculate and export stay disabled
        /// while CalculeDecimal runs and are re-enabled on every path, including the exception
        /// handler.
        /// </summary>
        private void IExportResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                {
                    if (!string.IsNullOrWhiteSpace(Project.ActiveProject.ProjectFilePath))
                        folderDlg.SelectedPath = Path.GetDirectoryName(Project.ActiveProject.ProjectFilePath);
                    DialogResult result = folderDlg.ShowDialog();
                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderDlg.SelectedPath))
                    {

                        iCalculsCalculer.Enabled = false;
                        iExportResultats.Enabled = false;
                        string messageError = ProjectCalculationService.CalculeDecimal(Project.ActiveProject, ProtectionHelper.Protection, splashScreenManager,
                            new K0Encoder(), folderDlg.SelectedPath);
                        // An empty message means success. A non-empty one is the error text shown
                        // to the user.
                        if (messageError != string.Empty)
                        {
                            Customizer.ShowMessageBox(messageError, MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            DialogResult dialogResult = Customizer.ShowMessageBox(Project.Localizer["MainForm.ExportSucessMessage", LocalizedGroup.MessageBoxInformation], MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (dialogResult == DialogResult.Yes)
                            {
                                Manuals.Open(EnumManuals.ExportSpecification);
                            }

                        }
                        iExportResultats.Enabled = true;
                        iCalculsCalculer.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                iExportResultats.Enabled = true;
                iCalculsCalculer.Enabled = true;
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }
        #endregion
        #region Donnees

        #region DefinitionStructure

        /// <summary>
        /// The dialog edits the active project directly. Only on OK is the form refreshed, then the
        /// drawing, then subscribers are told through the project-updated event.
        /// </summary>
        private void IDonneesDefinitionStructure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (DefinitionStructureForm form = new DefinitionStructureForm(Project.ActiveProject))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {

                        UpdateMainFormFromProject();
                        modelAndResultsControl.UpdateDrawingPanel();
                        Project.ActiveProject.FireProjectUpdatedEvent();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }
        #endregion

        #endregion Donnees

        #region Calculs
        internal void UpdateDrawingPanel()
        {
            modelAndResultsControl.UpdateDrawingPanel();
        }
        #endregion Calculs

        #region CustomizeMDI

        /// <summary>
        /// Korem hides the script-mode and Scage-export buttons and uses its own image set. Every
        /// other program gets the second index of each pair.
        /// </summary>
        public void CustomizeMDI()
        {

            barManager.Controller.AppearancesBar.ItemsFont = Customizer.DefaultFont;
            modeScriptButton.Visibility = Configuration.ProgramName == Configuration.EnumProgram.Korem ? BarItemVisibility.Never : BarItemVisibility.Always;
            exportScageButton.Visibility = Configuration.ProgramName == Configuration.EnumProgram.Korem ? BarItemVisibility.Never : BarItemVisibility.Always;

            #region Menu fichier
            iFichier.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 7 : 0;
            iEnregistrer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 38 : 37;
            #endregion
            #region Menu saisie donnees
            iAssistants.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 9 : 2;
            iAide.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 13 : 6;
            iDonnees.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 8 : 1;
            #endregion

            #region Menu calculs
            iCalculsCalculer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 12 : 5;
            iAssistantCombinaison.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 48 : 23;
            iPrintButton.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 52 : 32;
            #endregion

            #region Menu resultats
            iFichierImprimer.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 52 : 32;
            iCalculsResultats.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 50 : 21;
            iCalculsVerifEurocode.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 51 : 25;
            #endregion
            #region Menu modeles
            iDonneesTitreOptions.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 49 : 28;
            #endregion
            #region Menus exemples
            iFichierOuvrir.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 53 : 34;
            iMenuExamples.ImageIndex = Configuration.ProgramName == Configuration.EnumProgram.Korem ? 53 : 34;
            #endregion
        }
        #endregion CustomizeMDI

        #region Script
        /// <summary>
        /// Phase changes raised while the form is loading are ignored, so the form is not rebuilt
        /// from a half-loaded state.
        /// </summary>
        private void TreePhasageControl1_OnSelectedPhaseChanged(object sender, EventArgs e)
        {
            if (IsFormLoading)
            {

                return;
            }
            UpdateMainFormFromProject();
        }

        private void ModeScriptButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchScriptModeOnAndOff();
        }
        /// <summary>
        /// Swaps two layouts. In interface mode the phase tree sits in the main split's left panel
        /// and the action split container in the right split's top panel. In script mode the script
        /// editor takes the left panel and the tree replaces the action container on the right. The
        /// two splitter positions are swapped accordingly. Each control is removed from its old
        /// panel before being added to its new one, and layout is suspended so the intermediate
        /// states are not laid out.
        /// </summary>
        private void SwitchScriptModeOnAndOff()
        {
            if (isScriptModeOn)
            {
                // modo script off vamos a modo interface
                mainSplitContainer.SuspendLayout();
                modeScriptButton.Caption = Project.Localizer["MainForm.Control.modeScriptButton", LocalizedGroup.AssemblyControl];

                mainSplitContainer.Panel1.Controls.Remove(scriptEditorControl);

                rightSplitContainer.Panel1.Controls.Remove(treePhasageControl1);
                rightSplitContainer.Panel1.Controls.Add(actionSplitContainer);
                mainSplitContainer.Panel1.Controls.Add(treePhasageControl1);
                rightSplitContainer.Panel1.MinSize = actionSplitterPosition;
                rightSplitContainer.SplitterPosition = actionSplitterPosition;
                mainSplitContainer.SplitterPosition = treeSplitterPosition;
                mainSplitContainer.ResumeLayout(false);

                isScriptModeOn = false;
            }
            else
            {
                // modo script on
                // eliminaos acción panels y insertamos en su caso el script editor

                mainSplitContainer.SuspendLayout();
                modeScriptButton.Caption = Project.Localizer["MainForm.Control.modeInterfaceButton", LocalizedGroup.AssemblyControl];

                mainSplitContainer.Panel1.Controls.Remove(treePhasageControl1);
                rightSplitContainer.Panel1.Controls.Remove(actionSplitContainer);
                rightSplitContainer.Panel1.Controls.Add(treePhasageControl1);
                mainSplitContainer.Panel1.Controls.Add(scriptEditorControl);
                rightSplitContainer.Panel1.MinSize = treeSplitterPosition;
                rightSplitContainer.SplitterPosition = treeSplitterPosition;
                mainSplitContainer.SplitterPosition = actionSplitterPosition;

                mainSplitContainer.ResumeLayout(false);

                isScriptModeOn = true;

            }

        }

        /// <summary>
        /// Requires the Scage executable at the configured path. The project path is wrapped in
        /// quotes so a path with spaces reaches it as one argument.
        /// </summary>
        private void ExportScageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!File.Exists(DonneesInitiales.ProgramOptions.CurrentProgramOptions.ScagePath))
                Customizer.ShowMessageBox(Project.Localizer["MainForm.ExportScageSoftwareNeeded", LocalizedGroup.Main], MessageBoxButtons.OK, MessageBoxIcon.None);
            else
                Outils.ShellExecute(DonneesInitiales.ProgramOptions.CurrentProgramOptions.ScagePath, "\"" + Project.ActiveProject.ProjectFilePath + "\"");
        }

        #endregion Script

        #region Windows Form Designer generated code

        private KReaSplitContainer mainSplitContainer;
        private KReaSplitContainer actionSplitContainer;
        readonly ScriptEditorControl scriptEditorControl;
        public BarManager barManager;
        public BarLargeButtonItem iFichier;
        public BarLargeButtonItem iAssistants;
        public BarLargeButtonItem iAide;
        public BarLargeButtonItem iDonnees;
        private BarButtonItem iFichierOuvrir;
        private BarButtonItem iFichierImprimer;
        private BarButtonItem iDonneesTitreOptions;
        public BarLargeButtonItem iCalculsCalculer;
        public BarLargeButtonItem iCalculsResultats;
        public BarLargeButtonItem iCalculsVerifEurocode;
        public BarLargeButtonItem iEnregistrer;
        private KreaSplashScreenManager splashScreenManager;
        private BarButtonItem iMenuExamples;
        private BarLargeButtonItem iAssistantCombinaison;
        public BarLargeButtonItem iExportResultats;
        public BarLargeButtonItem iPrintButton;
        private KReaSplitContainer rightSplitContainer;
        private TreePhasageControl treePhasageControl1;
        public BarLargeButtonItem modeScriptButton;
        public BarLargeButtonItem exportScageButton;
        private ModelAndResultsControl modelAndResultsControl;
        /// <summary>
        /// False means interface mode; SwitchScriptModeOnAndOff is the only code shown that changes
        /// it.
        /// </summary>
        bool isScriptModeOn;
        readonly int actionSplitterPosition;
        readonly int treeSplitterPosition;
        private IContainer components;

        #endregion

        /// <summary>
        /// Disposes the designer components container, when one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
