/*
 * Builds the main window and takes it from start-up to a loaded project or script. The constructor
 * creates the script editor in code, shows or hides menu items for the running program, localizes
 * the bars, restores the saved window geometry and only then wires the phase panel and
 * model/results control events. OpenSelectionProjetForm repeats the project-selection dialog until
 * a project, example or script is loaded, or the user gives up, in which case the form closes.
 * Every load path ends in UpdateMainFormFromProject, and handlers read IsFormLoading so they do
 * nothing while the form is being filled.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ActionElements;
using KReaBusinessLibrary.ProjectElements;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Triangle;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Localization;
using DevExpress.XtraPrinting;
using KRea.CommonLibrary.Algo;
using KReaBusinessLibrary.Reporting;
using KReaBusinessLibrary.Reporting.ReportContent;
using KReaBusinessLibrary.Database;
using KReaBusinessLibrary.Phasage;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Controls;
using KRea.Customization;
using KReaBusinessLibrary.Materials;
using KReaBusinessLibrary.Actions.Types;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using KReaBusinessLibrary.CoucheSol;
using KReaBusinessLibrary.CalculProcessReactionTimeHistory;
using KRea.Gui.Forms.FromOldVersion;
using KReaBusinessLibrary.Reporting.ResultsTextBlockStrategy;
using KReaBusinessLibrary.Reporting.ResultsTextReportStrategy;
using KRea.Services.ProjectCreation;
using Microsoft.Extensions.Logging;
using DevExpress.XtraBars.Ribbon;
using KReaBusinessLibrary.Events;
using KRea.Gui.Features.ProjectHistory;
using KRea.Gui.Backdrop;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit;
using DevExpress.LookAndFeel.Design;
using KReaBusinessLibrary.Web;
using Microsoft.WindowsAPICodePack.Dialogs;
using DevExpress.XtraBars.Docking2010.Customization;
using System.Runtime.ConstrainedExecution;
using KRea.Files;
using DevExpress.XtraBars.Docking;
using SkinKReaV5;
using static System.Collections.Specialized.BitVector32;

namespace KRea.Gui.Forms
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Worked out once, when the form is built, from Configuration.ProgramName; the window
        /// title reads it.
        /// </summary>
        private readonly string _programName = Configuration.ProgramName == Configuration.EnumProgram.KRea ? Project.Localizer["EnumProgram.KRea"] : Project.Localizer["EnumProgram.PelviRen"];
        /// <summary>
        /// Holds the links of the recent-project entries added to the File submenu, so the next
        /// rebuild can find and remove exactly those links.
        /// </summary>
        private readonly List<BarItemLink> _RecentProjectsMenuItems = new List<BarItemLink>();
        /// <summary>
        /// CreateNewEmptyScriptProject calls SwitchScriptModeOnAndOff only while this is false, so
        /// a new script project never toggles script mode back off.
        /// </summary>
        private bool isScriptModeOn = false;
        readonly int actionSplitterPosition = 650;
        readonly int treeSplitterPosition = 295;
        #region Init form
        /// <summary>
        /// OpenSelectionProjetForm and InitializeMainformInScriptMode call
        /// ShowHideControlsOnOpening through this property, so it must point at this form before
        /// they run; the constructor does not set it.
        /// </summary>
        public static MainForm Instance { get; set; }
        /// <summary>
        /// True only while SelectedActionChanged rebuilds the action panel; the finally block there
        /// resets it even when the rebuild throws.
        /// </summary>
        public bool IsActionPanelChanging { get; set; }
        /// <summary>
        /// CreateNewProject delegates project creation to this service.
        /// </summary>
        readonly private IProjectCreationService _projectCreationService;
        readonly string _filePath = null!;

        /// <summary>
        /// Created in the constructor after InitializeComponent rather than by the designer.
        /// </summary>
        readonly private KRea.Gui.Forms.MainFormControls.ScriptEditorControl scriptEditorControl;
        TabPage ctlPhaseTab;
        TabPage ctlPhaseTab2;
        KReaSplitContainer mainSplitContainer;
        KReaSplitContainer actionSplitContainer;
        KReaPanel ctlDetailActionPanel = null!;

        private System.ComponentModel.IContainer components = null;
        public BarManager barManager;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageCollection menuImageCollection;
        public BarLargeButtonItem iFichier;
        private PopupMenu iDonneeSubMenu;
        public BarLargeButtonItem iAssistants;
        public BarLargeButtonItem iAide;
        public BarLargeButtonItem iDonnees;
        private PopupMenu iFichierSubMenu;
        private PopupMenu iAssistantSubMenu;
        private PopupMenu iAideSubMenu;
        private BarButtonItem iFichierNouveau;
        private BarButtonItem iFichierOuvrir;
        private BarButtonItem iFichierEnregistrer;
        private BarButtonItem iFichierEnregistrerSous;
        private BarButtonItem iFichierImprimer;
        private BarButtonItem iFichierCopier;
        private BarButtonItem iFichierQuitter;
        private BarButtonItem iDonneesTitreOptions;
        private BarButtonItem iDonneesDefinitionCouchesSol;
        private BarButtonItem iDonneesDefinitionEcran;
        private BarButtonItem iAssistantsKeriselAbsi;
        private BarButtonItem iAssistantsCoulomb;
        private BarButtonItem iAssistantsRankine;
        private BarButtonItem iAssistantsCoefReaction;
        private BarButtonItem iDoubleEcranEcran1;
        private BarButtonItem iDoubleEcranEcran2;
        private BarButtonItem iDoubleEcranOptions;
        public BarLargeButtonItem iCalculsCalculer;
        public BarLargeButtonItem iCalculsResultats;
        public BarLargeButtonItem iCalculsVerifEurocode;
        private BarButtonItem iAideAPropos;
        private BarButtonItem iAideSiteSolnerex;
        private BarAndDockingController barAndDockingController1;
        public BarLargeButtonItem iEnregistrer;
        private BarButtonItem TabControlPhasePopupMenuAjouter;
        private PopupMenu TabControlPhasePopupMenu;
        private BarButtonItem TabControlPhasePopupMenuInserer;
        private BarButtonItem TabControlPhasePopupMenuDeplacerGauche;
        private BarButtonItem TabControlPhasePopupMenuDeplacerDroite;
        private BarButtonItem TabControlPhasePopupMenuSupprimer;
        private BarButtonItem iAideSiteGarledor;
        private BarButtonItem iFichierProgramOptions;
        private BarButtonItem iAideHistoriqueMAJ;
        private BarButtonItem TabControlPhasePopupMenuVerifications;
        private BarButtonItem TabControlPhasePopupMenuResultats;
        private TableLayoutPanel tableLayoutPanel1;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem barButtonItem1;
        private SkinBarSubItem skinBarSubItem1;
        private BarButtonItem iManualD;
        private KreaSplashScreenManager splashScreenManager;
        private BarButtonItem iManualB;
        private BarButtonItem iManualA;
        private BarButtonItem iManualC;
        private BarButtonItem iMenuExamples;
        private BarLargeButtonItem iAssistantCombinaison;
        public BarLargeButtonItem iExportResultats;
        public BarLargeButtonItem iPrintButton;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private BarButtonItem iManualAm;
        private BarDockControl barDockControl9;
        private BarDockControl barDockControl10;
        private BarDockControl barDockControl11;
        private BarDockControl barDockControl12;
        private KReaSplitContainer rightSplitContainer;
        private KRea.Gui.Forms.MainFormControls.TreePhasageControl treePhasageControl1;
        public BarLargeButtonItem modeScriptButton;
        private Bar bar1;
        public BarLargeButtonItem exportScageButton;
        private KRea.Gui.Forms.MainFormControls.PhasePanel phasePanel1;
        private SvgImageCollection buttonImageCollection;
        private KRea.Gui.Forms.MainFormControls.ActionCreationMenu actionCreationMenu;
        private BarButtonItem iDonneesDefinitionStructure;
        private KRea.Gui.Forms.MainFormControls.ModelAndResultsControl modelAndResultsControl;

        /// <summary>
        /// The steps run in order: InitializeComponent must come before anything touches the
        /// designer controls, and the event subscriptions come last so no handler fires on a
        /// half-built form. IsFormLoading stays true from the start until the last line.
        /// </summary>
        public MainForm(string filePath = "")
        {
            _filePath = filePath;

            // The service is built here with both constructor arguments null.
            _projectCreationService = new ProjectCreationService(null, null);

            IsActionPanelChanging = false;
            IsFormLoading = true;

            // Lets the form see key events before the focused control does.
            KeyPreview = true;

            InitializeComponent();

            scriptEditorControl = new KRea.Gui.Forms.MainFormControls.ScriptEditorControl();
            scriptEditorControl.Dock = DockStyle.Fill;
            scriptEditorControl.Location = new System.Drawing.Point(0, 0);
            scriptEditorControl.Name = "scriptEditorControl";
            scriptEditorControl.Size = new Size(292, 656);
            scriptEditorControl.TabIndex = 0;
            // Localized with this form's type name as the key prefix and kReaToolTip for tooltips,
            // then emptied so the editor starts blank.
            TsLocalizer.Localize(scriptEditorControl, kReaToolTip, GetType().Name);
            scriptEditorControl.ClearScript();

            // KRea shows the help-site item and the single iManualAm manual and disables the four
            // lettered manuals; the other program shows the four lettered manuals and the results
            // export instead.
            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
            {
                iAideSiteGarledor.Visibility = BarItemVisibility.Always;
                iManualAm.Visibility = BarItemVisibility.Always;
                iManualA.Enabled = false;
                iManualB.Enabled = false;
                iManualC.Enabled = false;
                iManualD.Enabled = false;
            }
            else
            {
                iManualA.Visibility = BarItemVisibility.Always;
                iManualB.Visibility = BarItemVisibility.Always;
                iManualC.Visibility = BarItemVisibility.Always;
                iManualD.Visibility = BarItemVisibility.Always;

                iExportResultats.Visibility = BarItemVisibility.Always;
            }

            // The main split container and the menu bar stay hidden until a project or script is
            // opened; OpenSelectionProjetForm shows them again on success.
            ShowHideControlsOnOpening(false);

            CustomizeMDI();

            TsLocalizer.Localize(barManager);
            InitPositionAndSize();

            phasePanel1.SelectedActionChanged += SelectedActionChanged;
            phasePanel1.DisableActionPanel += DisableActionPanelEventHandler;
            phasePanel1.PhaseNameChanged += PhaseNameChangedEventHandler;
            // Assigned, not added, so it replaces any callback set before; the control calls back
            // into the full refresh.
            modelAndResultsControl.OnProjectUpdated = UpdateMainFormFromProject;

            IsFormLoading = false;
        }

        /// <summary>
        /// Sets DisableNeedSaveToEventOnClosing on the open action panel, if there is one; with no
        /// panel it does nothing.
        /// </summary>
        private void DisableActionPanelEventHandler()
        {
            var panel = GetPanelAction();
            if (panel != null) panel.DisableNeedSaveToEventOnClosing = true;
        }

        /// <summary>
        /// Rebuilds the phase tree so the renamed phase shows there; ignored during loading because
        /// the loading code rebuilds the tree itself.
        /// </summary>
        private void PhaseNameChangedEventHandler(object sender, EventArgs e)
        {
            if (IsFormLoading) return;

            treePhasageControl1.UpdateTreeControlFromProject();
        }

        /// <summary>
        /// Reads the selected action from the phase panel, makes it the project's CurrentAction,
        /// rebuilds the action panel for it and redraws. Errors go to ExceptionManager and are not
        /// rethrown, so a failing panel leaves the form running with the old selection state.
        /// </summary>
        private void SelectedActionChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;

            IsActionPanelChanging = true;
            try
            {
                var selectedAction = phasePanel1.GetSelectedAction();
                Project.ActiveProject.CurrentAction = selectedAction;
                UpdatePanelActionFromAction(selectedAction);
                modelAndResultsControl.UpdateDrawingPanel();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
            finally
            {
                IsActionPanelChanging = false;
            }
        }

        /// <summary>
        /// Refreshes the action-creation menu, clears the current action panel when asked,
        /// refreshes the phase panel with the same flag and then rebuilds the action panel from the
        /// phase panel's selection. With false, the old panel is only removed by
        /// UpdatePanelActionFromAction, after the phase panel update.
        /// </summary>
        public void UpdatePanelChoixActions(bool isActionPanelChanging = true)
        {
            actionCreationMenu.UpdateActionCreationMenu();

            if (isActionPanelChanging) ClearPanelAction();

            phasePanel1.UpdatePhasePanel(isActionPanelChanging);
            var action = phasePanel1.GetSelectedAction();
            UpdatePanelActionFromAction(action);

        }

        /// <summary>
        /// exit marks success and forceExiting marks failure or cancel; the loop runs until one is
        /// set. Every pass unloads the active project first. With isOpenedForNewEmptyProject the
        /// dialog is skipped on the first pass and the flag is reset, so a failed creation brings
        /// the dialog up on the next pass.
        /// </summary>
        private void OpenSelectionProjetForm(bool isOpenedForNewEmptyProject = false)
        {
            var exit = false;
            var forceExiting = false;
            var selectionProjetForm = new SelectionProjetForm();
            while (!exit && !forceExiting)
            {
                UnloadActiveProject();
                try
                {
                    if (isOpenedForNewEmptyProject || selectionProjetForm.ShowDialog() == DialogResult.OK)
                    {
                        if (isOpenedForNewEmptyProject)
                        {
                            selectionProjetForm.SelectedProjectPath = string.Empty;
                            selectionProjetForm.ChoixActionDemarrage = SelectionProjetForm.EnumActionDemarrageProjet.Nouveau;
                            isOpenedForNewEmptyProject = false;
                        }

                        switch (selectionProjetForm.ChoixActionDemarrage)
                        {
                            case SelectionProjetForm.EnumActionDemarrageProjet.OuvrirScript:
                            case SelectionProjetForm.EnumActionDemarrageProjet.NouveauScript:
                                // A script choice uses the script path when one was picked and
                                // falls back to the project path otherwise; an empty path still
                                // yields an empty script project.
                                var selectedScriptPath = !string.IsNullOrEmpty(selectionProjetForm.SelectedScriptPath) ? selectionProjetForm.SelectedScriptPath : selectionProjetForm.SelectedProjectPath;
                                InitializeMainformInScriptMode(selectedScriptPath);
                                exit = true;
                                break;
                            default:
                                // A non-empty project path is opened directly, whatever start-up
                                // choice was made; a failed open ends the loop and closes the
                                // form.
                                if (!string.IsNullOrEmpty(selectionProjetForm.SelectedProjectPath))
                                {
                                    if (!OpenProject(selectionProjetForm.SelectedProjectPath))
                                    {
                                        forceExiting = true;
                                    }
                                    else
                                    {
                                        Instance.ShowHideControlsOnOpening(true);
                                        exit = true;
                                    }
                                }
                                else
                                {
                                    // With no path, the start-up choice decides. Nouveau that
                                    // returns false loops back to the dialog rather than closing.
                                    switch (selectionProjetForm.ChoixActionDemarrage)
                                    {
                                        case SelectionProjetForm.EnumActionDemarrageProjet.Nouveau:
                                            exit = CreateNewProject();
                                            if (exit) Instance.ShowHideControlsOnOpening(true);
                                            break;
                                        case SelectionProjetForm.EnumActionDemarrageProjet.Ouvrir:
                                        case SelectionProjetForm.EnumActionDemarrageProjet.OuvrirDernier:
                                            if (!OpenProject(selectionProjetForm.SelectedProjectPath))
                                            {
                                                forceExiting = true;
                                            }
                                            else
                                            {
                                                Instance.ShowHideControlsOnOpening(true);
                                                exit = true;
                                            }
                                            break;
                                        case SelectionProjetForm.EnumActionDemarrageProjet.Exemples:
                                            if (OpenExample())
                                            {
                                                Instance.ShowHideControlsOnOpening(true);
                                                exit = true;
                                            }
                                            else
                                            {
                                                forceExiting = true;
                                            }
                                            break;
                                        default:
                                            return;
                                    }
                                }
                                break;
                        }
                    }
                    else forceExiting = true;
                }
                catch (Exception ex)
                {
                    // Any exception ends the loop as a failure, so the form closes after it is
                    // reported.
                    forceExiting = true;
                    ExceptionManager.ManageException(ex);
                }
            }

            selectionProjetForm.Dispose();

            // Reached on a cancelled dialog, a failed open or an exception; the main window closes
            // with no project.
            if (forceExiting)
            {
                Close();
            }
        }

        /// <summary>
        /// Starts an empty project in script mode, shows the main controls and then loads the
        /// script only when a path was given.
        /// </summary>
        private void InitializeMainformInScriptMode(string selectedScriptPath)
        {
            CreateNewEmptyScriptProject();
            Instance.ShowHideControlsOnOpening(true);
            if (!string.IsNullOrEmpty(selectedScriptPath)) scriptEditorControl.LoadScriptFromFile(selectedScriptPath);
        }

        /// <summary>
        /// The new project uses simple-screen options built from the current default unit system
        /// and active language, and is encoded with the XML codec. It becomes the active project
        /// before the form is refreshed from it.
        /// </summary>
        private void CreateNewEmptyScriptProject()
        {
            var project = new Project(new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage), new Files.XmlProjectCodec());
            project.InitSource();
            SetActiveProject(project);
            UpdateMainFormFromProject();
            if (!isScriptModeOn) SwitchScriptModeOnAndOff();
        }

        /// <summary>
        /// LoadProject sets Project.ActiveProject; a null result after it means the load failed and
        /// false is returned. Any exception, including an out-of-range SelectedPhaseIndex on the
        /// ordered phase list, is reported and also gives false. Callers close the form on false.
        /// </summary>
        private bool OpenProject(string filePath)
        {
            try
            {
                ProjectFileHelper.LoadProject(filePath);

                if (Project.ActiveProject == null) return false;

                // Flagged before UpdateMainFormFromProject below rebuilds and disposes the old
                // action panel.
                var panel = GetPanelAction();
                if (panel != null) panel.DisableNeedSaveToEventOnClosing = true;

                ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(Project.ActiveProject.ProjectFilePath);
                scriptEditorControl.ClearScript();
                UpdateMainFormFromProject();
                // The first screen is selected before the view is brought to the saved phase.
                modelAndResultsControl.SelectEcran(1);

                // Cleared here as well, because UpdateMainFormFromProject and the phase update
                // leave it false only when they finish.
                IsFormLoading = false;

                // SelectedPhaseIndex is read as a position in the branch-hierarchy order, not in
                // the raw phase list.
                var currentPhase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
                modelAndResultsControl.UpdateFromPhase(currentPhase);

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the main split container and the menu bar together.
        /// </summary>
        private void ShowHideControlsOnOpening(bool show)
        {
            mainSplitContainer.Visible = show;
            mainMenu.Visible = show;
        }

        /// <summary>
        /// Initializes the phase panel's controls, then refreshes the action-creation menu.
        /// </summary>
        private void ChargeControls()
        {
            phasePanel1.InitControls();
            actionCreationMenu.UpdateActionCreationMenu();
        }
        /// <summary>
        /// A saved location forces manual start-up placement; width, height, left and top are
        /// restored only when SizeIsSet, and the window state whenever a saved location exists. The
        /// resize and move subscriptions are made in every case.
        /// </summary>
        private void InitPositionAndSize()
        {
            if (WindowLocation.CurrentWindowLocation != null)
            {
                StartPosition = FormStartPosition.Manual;
                if (WindowLocation.CurrentWindowLocation.SizeIsSet)
                {
                    Width = WindowLocation.CurrentWindowLocation.Width;
                    Height = WindowLocation.CurrentWindowLocation.Height;
                    Left = WindowLocation.CurrentWindowLocation.Left;
                    Top = WindowLocation.CurrentWindowLocation.Top;
                }
                WindowState = WindowLocation.CurrentWindowLocation.State;
            }
            ResizeEnd += MainForm_ResizeOrMove;
            Move += MainForm_ResizeOrMove;
        }

        #endregion

        #region Custom methods
        /// <summary>
        /// A null Action means creation failed and only ErrorMessage is shown. Otherwise the phase
        /// view is rebuilt, the new action is selected in the phase panel and the project-updated
        /// event is raised so every listener refreshes.
        /// </summary>
        private void actionCreationMenu_OnActionAddedEvent(object sender, KRea.Gui.Forms.MainFormControls.ActionCreationMenu.AddedActionEventArgs e)
        {
            if (e.Action == null)
            {
                Customizer.ShowMessageBox(e.ErrorMessage);
            }
            else
            {
                UpdateMainFormFromSelectedPhase();
                phasePanel1.UpdateSelectedItem(false, e.Action);
                Project.ActiveProject.FireProjectUpdatedEvent();
            }
        }

        #endregion
    }
}
