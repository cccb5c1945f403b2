/*
 * Runs the application's main window: it builds the script editor, shows or hides help-manual menu
 * items according to the configured program, keeps the main split container and menu hidden until
 * a project is loaded, restores the saved window placement, and wires the phase panel's events.
 * OpenSelectionProjetForm drives startup. It loops over a project selection dialog, unloading the
 * active project on each pass, until a new, opened, example or script project is loaded or the
 * application must close. Loading goes through SetActiveProject and then
 * UpdateMainFormFromProject, which refreshes the panels from ActiveProject. IsFormLoading gates
 * the event handlers during construction and loading, and IsActionPanelChanging is true while a
 * selection change rebuilds the action panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraBars;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Localization;
using KRea.Customization;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms.MainFormControls;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using log4net;

using WinApplication = System.Windows.Forms.Application;
namespace KRea.Gui.Forms;

public partial class MainForm : BaseForm
{

	/// <summary>
	/// True only while SelectedActionChanged is rebuilding the action panel for a newly selected
	/// action; the finally block there resets it even when that work throws.
	/// </summary>
	public bool IsActionPanelChanging { get; set; }

	/// <summary>
	/// Static handle to the main form; the startup and script-mode paths call
	/// ShowHideControlsOnOpening through it rather than through this.
	/// </summary>
	public static MainForm Instance { get; set; }

	/// <summary>
	/// The setter forces a full collection, waits for pending finalizers and collects again, so
	/// objects freed by those finalizers are reclaimed too. Each project switch pays this cost.
	/// </summary>
	internal static Project ActiveProject
	{
		get
		{
			return Project.ActiveProject;
		}
		set
		{
			Project.ActiveProject = value;
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}
	}

	/// <summary>
	/// Evaluated once per form; any program setting other than KRea gets the PelviRen localized
	/// name.
	/// </summary>
	private readonly string _programName = ((Configuration.ProgramName == Configuration.EnumProgram.KRea) ? Project.Localizer["EnumProgram.KRea", LocalizedGroup.Default] : Project.Localizer["EnumProgram.PelviRen", LocalizedGroup.Default]);

	private readonly List<BarItemLink> _recentProjectsMenuItems = new List<BarItemLink>();

	/// <summary>
	/// Read by CreateNewEmptyScriptProject so that SwitchScriptModeOnAndOff is called only to turn
	/// script mode on, never to toggle it off.
	/// </summary>
	private bool _isScriptModeOn = false;

	private readonly int _actionSplitterPosition = 650;

	private readonly int _treeSplitterPosition = 295;

	private System.ComponentModel.IContainer components = null;

	private readonly string _filePath;

	private readonly IProjectCreationService _projectCreationService;

	private readonly ScriptEditorControl _scriptEditorControl;

	private TabPage ctlPhaseTab;

	private TabPage ctlPhaseTab2;

	private KReaSplitContainer mainSplitContainer;

	private KReaSplitContainer actionSplitContainer;

	private KReaPanel ctlDetailActionPanel;

	public DevExpress.XtraBars.BarManager barManager;

	private DevExpress.XtraBars.Bar mainMenu;

	private DevExpress.XtraBars.BarDockControl barDockControlTop;

	private DevExpress.XtraBars.BarDockControl barDockControlBottom;

	private DevExpress.XtraBars.BarDockControl barDockControlLeft;

	private DevExpress.XtraBars.BarDockControl barDockControlRight;

	private DevExpress.Utils.ImageCollection menuImageCollection;

	public DevExpress.XtraBars.BarLargeButtonItem iFichier;

	private DevExpress.XtraBars.PopupMenu iDonneeSubMenu;

	public DevExpress.XtraBars.BarLargeButtonItem iAssistants;

	public DevExpress.XtraBars.BarLargeButtonItem iAide;

	public DevExpress.XtraBars.BarLargeButtonItem iDonnees;

	private DevExpress.XtraBars.PopupMenu iFichierSubMenu;

	private DevExpress.XtraBars.PopupMenu iAssistantSubMenu;

	private DevExpress.XtraBars.PopupMenu iAideSubMenu;

	private DevExpress.XtraBars.BarButtonItem iFichierNouveau;

	private DevExpress.XtraBars.BarButtonItem iFichierOuvrir;

	private DevExpress.XtraBars.BarButtonItem iFichierEnregistrer;

	private DevExpress.XtraBars.BarButtonItem iFichierEnregistrerSous;

	private DevExpress.XtraBars.BarButtonItem iFichierImprimer;

	private DevExpress.XtraBars.BarButtonItem iFichierCopier;

	private DevExpress.XtraBars.BarButtonItem iFichierQuitter;

	private DevExpress.XtraBars.BarButtonItem iDonneesTitreOptions;

	private DevExpress.XtraBars.BarButtonItem iDonneesDefinitionCouchesSol;

	private DevExpress.XtraBars.BarButtonItem iDonneesDefinitionEcran;

	private DevExpress.XtraBars.BarButtonItem iAssistantsKeriselAbsi;

	private DevExpress.XtraBars.BarButtonItem iAssistantsCoulomb;

	private DevExpress.XtraBars.BarButtonItem iAssistantsRankine;

	private DevExpress.XtraBars.BarButtonItem iAssistantsCoefReaction;

	private DevExpress.XtraBars.BarButtonItem iDoubleEcranEcran1;

	private DevExpress.XtraBars.BarButtonItem iDoubleEcranEcran2;

	private DevExpress.XtraBars.BarButtonItem iDoubleEcranOptions;

	public DevExpress.XtraBars.BarLargeButtonItem iCalculsCalculer;

	public DevExpress.XtraBars.BarLargeButtonItem iCalculsResultats;

	public DevExpress.XtraBars.BarLargeButtonItem iCalculsVerifEurocode;

	private DevExpress.XtraBars.BarButtonItem iAideAPropos;

	private DevExpress.XtraBars.BarButtonItem iAideSiteSolnerex;

	private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;

	public DevExpress.XtraBars.BarLargeButtonItem iEnregistrer;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuAjouter;

	private DevExpress.XtraBars.PopupMenu TabControlPhasePopupMenu;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuInserer;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuDeplacerGauche;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuDeplacerDroite;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuSupprimer;

	private DevExpress.XtraBars.BarButtonItem iAideSiteGarledor;

	private DevExpress.XtraBars.BarButtonItem iFichierProgramOptions;

	private DevExpress.XtraBars.BarButtonItem iAideHistoriqueMAJ;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuVerifications;

	private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuResultats;

	private TableLayoutPanel tableLayoutPanel1;

	private DevExpress.XtraBars.BarDockControl barDockControl1;

	private DevExpress.XtraBars.BarDockControl barDockControl2;

	private DevExpress.XtraBars.BarDockControl barDockControl3;

	private DevExpress.XtraBars.BarDockControl barDockControl4;

	private DevExpress.XtraBars.BarButtonItem barButtonItem1;

	private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;

	private DevExpress.XtraBars.BarButtonItem iManualD3D;

	private DevExpress.XtraBars.BarButtonItem iManualD2D;

	private KreaSplashScreenManager splashScreenManager;

	private DevExpress.XtraBars.BarButtonItem iManualB;

	private DevExpress.XtraBars.BarButtonItem iManualA;

	private DevExpress.XtraBars.BarButtonItem iManualC;

	private DevExpress.XtraBars.BarButtonItem iManualC2D;

	private DevExpress.XtraBars.BarButtonItem iManualTassements;

	private DevExpress.XtraBars.BarButtonItem iMenuExamples;

	private DevExpress.XtraBars.BarLargeButtonItem iAssistantCombinaison;

	public DevExpress.XtraBars.BarLargeButtonItem iExportResultats;

	public DevExpress.XtraBars.BarLargeButtonItem iPrintButton;

	private DevExpress.XtraBars.BarDockControl barDockControl5;

	private DevExpress.XtraBars.BarDockControl barDockControl6;

	private DevExpress.XtraBars.BarDockControl barDockControl7;

	private DevExpress.XtraBars.BarDockControl barDockControl8;

	private DevExpress.XtraBars.BarButtonItem iManualAm;

	private DevExpress.XtraBars.BarDockControl barDockControl9;

	private DevExpress.XtraBars.BarDockControl barDockControl10;

	private DevExpress.XtraBars.BarDockControl barDockControl11;

	private DevExpress.XtraBars.BarDockControl barDockControl12;

	private KReaSplitContainer rightSplitContainer;

	private TreePhasageControl treePhasageControl1;

	public DevExpress.XtraBars.BarLargeButtonItem modeScriptButton;

	private DevExpress.XtraBars.Bar bar1;

	public DevExpress.XtraBars.BarLargeButtonItem exportScageButton;

	private PhasePanel phasePanel1;

	private DevExpress.Utils.SvgImageCollection buttonImageCollection;

	private ActionCreationMenu actionCreationMenu;

	private DevExpress.XtraBars.BarButtonItem iDonneesDefinitionStructure;

	private ModelAndResultsControl modelAndResultsControl;

	private DevExpress.XtraBars.BarButtonItem barButtonItem2;

	private DevExpress.XtraBars.BarLargeButtonItem iAssistantTassement;

	private BarButtonItem iAideDonnerSonAvis;

    /// <summary>
    /// Construction order matters: IsFormLoading stays true until the end, so handlers gated on it
    /// ignore anything raised while the designer controls, menus and panels are being set up.
    /// </summary>
    public MainForm(string filePath = "")
	{
		_filePath = filePath;
		_projectCreationService = new ProjectCreationService(null, null);
		IsActionPanelChanging = false;
		IsFormLoading = true;
		base.KeyPreview = true;
		InitializeComponent();

		_scriptEditorControl = new ScriptEditorControl
		{
			Dock = DockStyle.Fill,
			Location = new Point(0, 0),
			Name = "scriptEditorControl",
			Size = new Size(292, 656),
			TabIndex = 0
		};
		TsLocalizer.Localize(_scriptEditorControl, kReaToolTip, GetType().Name, 70);
		_scriptEditorControl.ClearScript();
        // Each branch hides a different set of manuals; iManualC2D and iManualAm are not hidden by
        // the else branch, and in the KRea build iManualD3D stays visible but disabled.
        if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
        {
            iAideSiteGarledor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualAm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualA.Enabled = true;
            iManualB.Enabled = true;
            iManualC.Enabled = true;
            iManualD3D.Enabled = false;
            iManualD2D.Enabled = true;
            iManualC2D.Enabled = true;
            iManualTassements.Enabled = true;
        }
        else
        {
            iManualA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualD3D.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualD2D.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iManualTassements.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            iExportResultats.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        // The main area and menu remain hidden until a project, example or script is successfully
        // loaded.
        ShowHideControlsOnOpening(show: false);
		CustomizeMDI();
		TsLocalizer.Localize(barManager);
		InitPositionAndSize();
		phasePanel1.SelectedActionChanged += SelectedActionChanged;
		// Appends this handler to any delegate already stored in the field, which is the same as
		// += on a multicast Action.
		phasePanel1.DisableActionPanel = (Action)Delegate.Combine(phasePanel1.DisableActionPanel, new Action(DisableActionPanelEventHandler));
		phasePanel1.PhaseNameChanged += PhaseNameChangedEventHandler;
		// Plain assignment replaces any earlier callback, so only this form is told when the model
		// control updates the project.
		modelAndResultsControl.OnProjectUpdated = UpdateMainFormFromProject;
		IsFormLoading = false;
	}

	/// <summary>
	/// Marks the current action panel so closing it does not trigger the need-to-save event; does
	/// nothing when no action panel is shown.
	/// </summary>
	private void DisableActionPanelEventHandler()
	{
		ActionPanel panelAction = GetPanelAction();
		if (panelAction != null)
		{
			panelAction.DisableNeedSaveToEventOnClosing = true;
		}
	}

	private void PhaseNameChangedEventHandler(object sender, EventArgs e)
	{
		// The tree is rebuilt only after loading, since loading itself refreshes it through
		// UpdateMainFormFromProject.
		if (!IsFormLoading)
		{
			treePhasageControl1.UpdateTreeControlFromProject();
		}
	}

	/// <summary>
	/// Makes the phase panel's selection the project's current action, rebuilds the action panel
	/// for it and redraws the drawing panel, in that order, so the drawing reflects the new current
	/// action.
	/// </summary>
	private void SelectedActionChanged(object sender, EventArgs e)
	{
		if (IsFormLoading)
		{
			return;
		}
		IsActionPanelChanging = true;
		try
        {
			try
			{
				KReaAction selectedAction = phasePanel1.GetSelectedAction();
				ActiveProject.CurrentAction = selectedAction;
				UpdatePanelActionFromAction(selectedAction);
				modelAndResultsControl.UpdateDrawingPanel();
			}
			catch (Exception ex)
			{
				// Errors are reported as fatal and swallowed, so the event source never sees them.
				ExceptionManager.ManageException(ex, LogLevel.FATAL);
			}
        }
        finally
        {
            IsActionPanelChanging = false;
        }
	}

	/// <summary>
	/// Refreshes the creation menu and phase panel, then shows the phase panel's selected action.
	/// With false, the existing action panel is not cleared, and the same flag is passed on to
	/// UpdatePhasePanel.
	/// </summary>
	public void UpdatePanelChoixActions(bool isActionPanelChanging = true)
	{
		actionCreationMenu.UpdateActionCreationMenu();
		if (isActionPanelChanging)
		{
			ClearPanelAction();
		}
		phasePanel1.UpdatePhasePanel(isActionPanelChanging);
		KReaAction selectedAction = phasePanel1.GetSelectedAction();
		UpdatePanelActionFromAction(selectedAction);
    }

	/// <summary>
	/// Repeats until an interface is loaded or closing is chosen. Cancelling the dialog, a failed
	/// open, a failed example or any exception closes the form. A failed CreateNewProject loops
	/// back, unloads again and shows the dialog once more.
	/// </summary>
	private void OpenSelectionProjetForm(bool isOpenedForNewEmptyProject = false)
	{
        var isInterfaceChargee = false;
        var fermerKea = false;
        var selectionProjetForm = new SelectionProjetForm();
		while (!isInterfaceChargee && !fermerKea)
		{
            UnloadActiveProject();
			try
			{
				// With isOpenedForNewEmptyProject the first pass skips the dialog; the flag is
				// cleared below, so any later pass shows it.
				if (isOpenedForNewEmptyProject || selectionProjetForm.ShowDialog() == DialogResult.OK)
				{
					if (isOpenedForNewEmptyProject)
					{
						// Forcing Nouveau with an empty path sends the default branch to
						// CreateNewProject.
						selectionProjetForm.SelectedProjectPath = string.Empty;
						selectionProjetForm.ChoixActionDemarrage = SelectionProjetForm.EnumActionDemarrageProjet.Nouveau;
						isOpenedForNewEmptyProject = false;
                    }
                    switch (selectionProjetForm.ChoixActionDemarrage)
					{
                        case SelectionProjetForm.EnumActionDemarrageProjet.OuvrirScript:
						case SelectionProjetForm.EnumActionDemarrageProjet.NouveauScript:
							// Prefers the script path, then falls back to the project path; if
							// both are empty, an empty script project is opened.
							string path;
							if (!String.IsNullOrEmpty(selectionProjetForm.SelectedScriptPath))
							{
								path = selectionProjetForm.SelectedScriptPath;
							}
							else
							{
								path = selectionProjetForm.SelectedProjectPath;
							}
							InitializeMainformInScriptMode(path);
							isInterfaceChargee = true;
							break;
                        default:
						{
                            // A non-empty project path is opened whatever action was chosen, and a
                            // failed open closes the application instead of showing the dialog
                            // again.
                            if (!string.IsNullOrEmpty(selectionProjetForm.SelectedProjectPath))
                            {
                                if (OpenProject(selectionProjetForm.SelectedProjectPath))
                                {
                                    Instance.ShowHideControlsOnOpening(show: true);
                                    isInterfaceChargee = true;
                                }
                                else
                                {
                                    fermerKea = true;
                                }
                            }
                            else
                            {
                                switch (selectionProjetForm.ChoixActionDemarrage)
                                {
									case SelectionProjetForm.EnumActionDemarrageProjet.Nouveau:
										// A false result leaves both flags false, so the loop
										// repeats.
										isInterfaceChargee = CreateNewProject();	
                                        if (isInterfaceChargee)
                                        {
                                            Instance.ShowHideControlsOnOpening(show: true);
                                        }
										break;
                                    case SelectionProjetForm.EnumActionDemarrageProjet.Ouvrir:
                                    case SelectionProjetForm.EnumActionDemarrageProjet.OuvrirDernier:
                                        {
                                            if (OpenProject(selectionProjetForm.SelectedProjectPath))
                                            {
                                                Instance.ShowHideControlsOnOpening(show: true);
                                                isInterfaceChargee = true;
                                            }
                                            else
                                            {
                                                fermerKea = true;
                                            }

                                            break;
                                        }
                                    case SelectionProjetForm.EnumActionDemarrageProjet.Exemples:
                                        {
                                            var openedExample = OpenExample();
                                            if (openedExample)
                                            {
                                                Instance.ShowHideControlsOnOpening(show: true);
                                                isInterfaceChargee = true;
                                            }
                                            else
                                            {
                                                fermerKea = true;
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            // An unhandled choice leaves the method at once,
                                            // bypassing the Dispose and Close steps that follow
                                            // the loop.
                                            return;
                                        }
                                }

                            }
                            break;
						}
                    }
                }
				else
				{
					fermerKea = true;
				}
			}
			catch (Exception ex)
            {
                fermerKea = true;
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }
        // The same dialog instance is reused on every pass and disposed only here.
        selectionProjetForm.Dispose();
        if (fermerKea)
		{
			Close();
		}
    }

    /// <summary>
    /// The script file, if one is given, is loaded only after the empty project is active and the
    /// controls are visible.
    /// </summary>
    private void InitializeMainformInScriptMode(string selectedScriptPath)
	{
		CreateNewEmptyScriptProject();
		Instance.ShowHideControlsOnOpening(show: true);
		if (!string.IsNullOrEmpty(selectedScriptPath))
		{
			_scriptEditorControl.LoadScriptFromFile(selectedScriptPath);
		}
	}

	private void CreateNewEmptyScriptProject()
	{
		// The project takes a single-screen options object built from the program's default unit
		// system and active language, and an XML codec.
		var project = new Project(new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage),
            new XmlProjectCodec());
        project.InitSource();
		SetActiveProject(project);
		// The new script starts empty, as the project does (a script file is loaded after).
		_scriptEditorControl.ClearScript();
		UpdateMainFormFromProject();
        // Only switches when script mode is off, so repeated calls leave script mode on.
        if (!_isScriptModeOn)
        {
            SwitchScriptModeOnAndOff();
        }
	}

	/// <summary>
	/// Returns false when loading throws or leaves no active project. Otherwise it registers the
	/// file as recently opened, refreshes the form, selects screen 1 and shows the saved phase.
	/// </summary>
	private bool OpenProject(string filePath)
	{
		try
		{
			var project = ProjectFileHelper.LoadProject(filePath);
			SetActiveProject(project);
			// SetActiveProject is checked through ActiveProject, not the loaded value, so a null
			// result is caught here.
			if (ActiveProject == null)
			{
				return false;
			}
			var panelAction = GetPanelAction();
			if (panelAction != null)
			{
				panelAction.DisableNeedSaveToEventOnClosing = true;
			}
			// The recent list receives the path stored on the loaded project, not necessarily the
			// argument.
			ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(ActiveProject.ProjectFilePath);
			_scriptEditorControl.ClearScript();
			UpdateMainFormFromProject();
			modelAndResultsControl.SelectEcran(1);
			IsFormLoading = false;
			// SelectedPhaseIndex indexes the branch-ordered phase list. For example, index 2 picks
			// the third phase in that order, and an out-of-range index throws into the catch
			// below, making the method return false.
			var phase = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
			modelAndResultsControl.UpdateFromPhase(phase);
            return true;
		}
		catch (Exception ex)
		{
			ExceptionManager.ManageException(ex, LogLevel.FATAL);
			return false;
		}
	}

	/// <summary>
	/// The split container and main menu are always shown or hidden together.
	/// </summary>
	private void ShowHideControlsOnOpening(bool show)
	{
        mainSplitContainer.Visible = show;
		mainMenu.Visible = show;
	}

	/// <summary>
	/// The phase panel is initialized before the creation menu is refreshed.
	/// </summary>
	private void ChargeControls()
	{
		phasePanel1.InitControls();
        actionCreationMenu.UpdateActionCreationMenu();
	}

	/// <summary>
	/// A saved size and position are applied only when SizeIsSet, but a saved window state is
	/// applied whenever a saved location exists. Resize and move handlers are attached in every
	/// case.
	/// </summary>
	private void InitPositionAndSize()
	{
		if (WindowLocation.CurrentWindowLocation != null)
		{
			base.StartPosition = FormStartPosition.Manual;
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

    /// <summary>
    /// A null action means creation failed, and only the error message is shown. Otherwise the
    /// phase view is refreshed first, so the new action can be selected in it before listeners are
    /// notified and focus moves to the action panel.
    /// </summary>
    private void ActionCreationMenu_OnActionAddedEvent(object sender, ActionCreationMenu.AddedActionEventArgs e)
    {
		if (e.Action == null)
        {
            Customizer.ShowMessageBox(e.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        else
        {
			UpdateMainFormFromSelectedPhase();
			phasePanel1.UpdateSelectedItem(false, e.Action);
			ActiveProject.FireProjectUpdatedEvent();
			var panelAction = GetPanelAction();
			// Focus is set only if an action panel exists after the update.
			panelAction?.FocusFirstInput();
		}
    }
}
