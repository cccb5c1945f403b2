/*
 * Keeps the main window in step with the active project: it rebuilds the action editing panel for
 * the selected action, the window title, the menu state and tooltips, the recent projects list and
 * the phase views. UpdateMainFormFromProject is the full refresh, used after creating or saving a
 * project. MainForm_ProjectUpdated is a lighter refresh that also flags the project as modified.
 * Project.ActiveProject is the shared state read throughout. The create, open and save helpers
 * unload or persist that project and then call the refresh methods, so the display always reflects
 * the latest data.
 */
namespace KRea.Gui.Forms;

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.Utils;

using KRea.CommonLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common;
using KRea.Gui.ActionPanels;
using KRea.Gui.ActionPanels.PhaseInitiale;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.Automatique;
using KRea.Gui.ActionPanels.CaracteristiquesSols;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.ActionPanels.FacteurBetaD;
using KRea.Gui.ActionPanels.Hydraulique;
using KRea.Gui.ActionPanels.Travaux;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Obsoletes;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;

public partial class MainForm
{
#region Méthodes privées

	/// <summary>
	/// Replaces whatever editor is shown in the right half of the action splitter with one matching
	/// the action's TypeAction. A null action, or a type with no case below, leaves the area empty.
	/// </summary>
	private void UpdatePanelActionFromAction(KReaAction action)
	{
		// The old panel is removed and disposed first, so even a null or unhandled action never
		// leaves a stale editor on screen.
		ClearPanelAction();
		if (action == null) return;

		ActionPanel panel = null;
		// Each cast assumes TypeAction matches the concrete action class. If they disagree, the
		// cast throws InvalidCastException.
		switch (action.TypeAction)
		{
			case EnumActions.PousseeReduite:
				panel = new PousseeReduitePanel((ActionPousseeReduite)action);
				break;

			case EnumActions.PressionMaximale:
				panel = new PressionMaximalePanel((ActionPressionMaximale)action);
				break;

			case EnumActions.SurchargeCaquotPhasage:
				panel = new SurchargeCaquotPhasagePanel((ActionSurchargeCaquotPhasage)action);
				break;

			case EnumActions.SurchargeBoussinesq:
				panel = new SurchargeBoussinesqPanel((ActionSurchargeBoussinesq)action);
				break;

			case EnumActions.SurchargeGraux:
				panel = new SurchargeGrauxPanel((ActionSurchargeGraux)action);
				break;

			case EnumActions.Moment:
				panel = new ApplicationMomentPanel((ActionMoment)action);
				break;

			case EnumActions.ChargesTrapezoidales:
				panel = new ChargesTrapezoidalesSurEcranPanel((ActionChargeTrapezoidale)action);
				break;

			case EnumActions.ForceLineaire:
				panel = new ForceLineairePanel((ActionForceLineaire)action);
				break;
			
			// 3D
			case EnumActions.SurchargeCaquot3D:
				panel = new SurchargeCaquotPanel3D((ActionSurchargeCaquot3D)action);
				break;

			case EnumActions.SurchargeBoussinesq3D:
				panel = new SurchargeBoussinesqPanel3D((ActionSurchargeBoussinesq3D)action);
				break;

			case EnumActions.ChargeSurfacique3D:
				panel = new ChargeSurfaciquePanel3D((ChargeSurfacique3D)action);
				break;

			// Travaux
			case EnumActions.ExcavationEau:
				panel = new ExcavationEauPanel((ActionExcavationEau)action);
				break;

			case EnumActions.Remblaiement:
				panel = new RemblaiementPanel((ActionRemblaiement)action);
				break;

			case EnumActions.PoseBlindage:
				panel = new PoseBlindagePanel((ActionPoseBlindage)action);
				break;

			case EnumActions.Excavation3D:
				panel = new Excavation3DPanel((ActionExcavation3D)action);
				break;

			case EnumActions.Remblaiement3D:
				panel = new RemblaiementPanel3d((ActionRemblaiement3D)action);
				break;
			
			// Ancrages écran
			case EnumActions.AppuiSurfacique:
				panel = new AppuiSurfaciquePanel((ActionAppuiSurfacique)action);
				break;

			case EnumActions.Buton:
				panel = new ButonPanel((ActionButon)action);
				break;

			case EnumActions.Poutre3D:
				panel = new PoutrePanel3D((ActionPoutre3D)action);
				break;

			case EnumActions.Lierne:
				panel = new LiernePanel((ActionLierne)action);
				break;

			case EnumActions.Lierne3D:
				panel = new LiernePanel3D((ActionLierne3D)action);
				break;

			case EnumActions.TirantLiaison3D:
				panel = new TirantLiaisonPanel3D((ActionTirantLiaison3D)action);
				break;

			case EnumActions.Tirant:
				panel = new TirantPanel((ActionTirant)action);
				break;

			case EnumActions.TirantScelle3D:
				panel = new TirantPanelScelle3D((ActionTirantScelle3D)action);
				break;

			case EnumActions.Encastrement:
				panel = new EncastrementPanel((ActionEncastrement)action);
				break;

			case EnumActions.ModificationRaideurEcran:
				// The same action type gets a different editor depending on the configured
				// program. The Soutenement program edits stiffness directly; any other program
				// gets the corrosion assistant.
				if (Configuration.ProgramName == Configuration.EnumProgram.Soutenement)
				{
					panel = new ModificationRaideurEcranPanel((ActionModificationRaideurEcran)action);
				}
				else
				{
					panel = new AssistantCorrosionPanel((ActionModificationRaideurEcran)action);
				}
				break;

			case EnumActions.RehausseEcran:
				panel = new RehausseEcranPanel((ActionRehausseEcran)action);
				break;

			case EnumActions.AncrageLiaison:
				panel = new AncrageLiaisonPanel((ActionAncrageLiaison)action);
				break;

			case EnumActions.Dalle:
				panel = new DallePanel((ActionDalle)action);
				break;

			// Facteurs beta
			case EnumActions.ModificationFacteurBetaD:
				panel = new ModificationFacteurBetaDPanel((ActionModificationFacteurBetaD)action);
				break;

			// Caractéristiques sols
			case EnumActions.RedefinitionCouchesSols:
				panel = new RedefinitionCouchesSolsPanel((ActionRedefinitionCouchesSols)action);
				break;

			case EnumActions.PousseeButeeImposee:
				panel = new PousseeButeeImposeePanel((ActionPousseeButeeImposee)action);
				break;

			case EnumActions.PousseeButeeImposee3D:
				panel = new PousseeButeeImposeePanel3d((ActionPousseeButeeImposee3d)action);
				break;

			// Poussée d'eau
			case EnumActions.ActionHydraulique:
				panel = new HydrauliquePanel((ActionHydraulique)action);
				break;

			case EnumActions.Hydraulique3D:
				panel = new HydrauliquePanel3D((ActionHydraulique3D)action);
				break;

			// Automatique
			case EnumActions.CoefficientMEL:
				panel = new CoefficientMelPanel((ActionCoefficientMEL)action);
				break;

			//Options Miverix
			case EnumActions.OptionsMiverix:
				panel = new OptionsMiverixPanel((ActionOptionMiverix)action);
				break;

			case EnumActions.Seisme:
				panel = new ActionSeismePanel((ActionSeisme)action);
				break;

			case EnumActions.CoefficientPartiel:
				panel = new ActionCoefficientsPartielsPanel((ActionCoefficientPartiels)action);
				break;
			
			case EnumActions.Dalle3D:
				panel = new DallePanel3D((ActionDalle3D)action);
				break;

			case EnumActions.ModificationEcran3D:
				panel = new ModificationEcranPanel3d((ActionModificationEcran3D)action);
				break;

			case EnumActions.Bracon3D:
				panel = new BraconPanel3D((ActionBracon3D)action);
				break;

			case EnumActions.Radier3D:
				panel = new RadierPanel3D((ActionRadier3D)action);
				break;

			case EnumActions.Buton3D:
				panel = new ButonPanel3D((ActionButon3D)action);
				break;

			case EnumActions.RedefinitionCouchesSols3D:
				panel = new RedefinitionCouchesSolsPanel3D((ActionRedefinitionCouchesSols3D)action);
				break;

			case EnumActions.ForcePonctuelle3D:
				panel = new ForcePonctuellePanel3D((ActionForcePonctuelle3D)action);
				break;

			case EnumActions.Buton3DMultiple:
				panel = new Buton3DMultiplePanel((Buton3DMultiple)action);
				break;

			case EnumActions.Poutre3DMultiple:
				panel = new Poutre3DMultiplePanel((Poutre3DMultiple)action);
				break;

			case EnumActions.TirantScelle3DMultiple:
				panel = new TirantScelle3DMultiplePanel((TirantScelle3DMultiple)action);
				break;

			case EnumActions.ForcePonctuelle3DMultiple:
				panel = new ForcePonctuelle3DMultiplePanel((ForcePonctuelle3DMultiple)action);
				break;
		}

		// The panel is added before it is docked and localized, so it already belongs to the form
		// when the localizer and its post-treatment run.
		if (panel != null)
		{
			actionSplitContainer.Panel2.Controls.Add(panel);
			panel.Dock = DockStyle.Fill;
			// The post-treatment runs after Localize so the panel can adjust controls whose text
			// the localizer has just set.
			TsLocalizer.Localize(panel, kReaToolTip, 70);
			panel.LocalizerPostTreatment();
		}
	}

	/// <summary>
	/// Returns the first ActionPanel hosted in the right splitter pane, or null when no action
	/// editor is shown.
	/// </summary>
	private ActionPanel GetPanelAction()
	{
		return actionSplitContainer.Panel2.Controls.OfType<ActionPanel>().FirstOrDefault();
	}

	/// <summary>
	/// Tears down the current action editor in a fixed order: notify, detach, dispose.
	/// </summary>
	private void ClearPanelAction()
	{
		ActionPanel panelAction = this.GetPanelAction();
		// FireDies is raised while the panel is still hosted, so listeners can still reach it
		// before it is detached.
		panelAction?.FireDies();
		actionSplitContainer.Panel2.Controls.Clear();
		// Controls.Clear only detaches the controls, so the panel is disposed explicitly
		// afterwards to release its handles.
		panelAction?.Dispose();
	}

	/// <summary>
	/// Méthode appelée lorsqu'un évènement modifie entièrement les données de l'objet projet.
	/// </summary>
	public void UpdateMainFormFromProject()
	{
		// IsFormLoading is raised while the controls are refilled. Handlers can use it to tell
		// these programmatic changes apart from user edits.
		this.IsFormLoading = true;
		UpdateMainFormTitleFromProject();
		UpdateMainFormFromSelectedPhase();
		UpdateMainFormRecentProjects();
		UpdateMainFormMenuFromProject();
		
		// Runs last so the action creation menu is rebuilt against the already refreshed phase and
		// menu state.
		this.actionCreationMenu.UpdateActionCreationMenu();

		this.IsFormLoading = false;
	}

	/// <summary>
	/// Builds a title such as "&lt;modified marker&gt; Name – v1.2 - C:\…\file". The marker appears
	/// only when the project is modified, and the path part is dropped when there is no project or
	/// no file path.
	/// </summary>
	private void UpdateMainFormTitleFromProject()
	{
		string version = VersionHelper.GetDisplayVersion();
		string isModifie = (Project.ActiveProject?.IsModified ?? false) ? Project.Localizer["CommonMessages.Modifie", LocalizedGroup.Application] + " " : string.Empty;
		// The path is shortened to 80 characters so long folders do not overflow the title bar.
		string fileName = Project.ActiveProject is { ProjectFilePath: var projectFilePath } && !string.IsNullOrEmpty(projectFilePath) ? " - " + GuiTools.ShortenedFileName(Project.ActiveProject.ProjectFilePath, 80) : string.Empty;
		this.Text = $"{isModifie}{_programName} – v{version}{fileName}";
	}

	private void UpdateMainFormMenuFromProject()
	{
		// Calculation commands need more than one phase. A project holding only its single initial
		// phase cannot be calculated.
		bool projetAvecPhase = Project.ActiveProject.PhasesCount > 1;

		// Calculs
		iCalculsCalculer.Enabled = projetAvecPhase;
		// This value and the Eurocode check below are overwritten further down by the results
		// test. The results flag, not the phase count, decides their final state.
		iCalculsResultats.Enabled = projetAvecPhase;
		iCalculsVerifEurocode.Enabled = projetAvecPhase;
		iExportResultats.Enabled = projetAvecPhase;

		// 3D projects show the structure definition entry in place of the screen definition entry;
		// exactly one of the two is visible at a time.
		bool projetTriDimension = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
		iDonneesDefinitionEcran.Visibility = projetTriDimension ? BarItemVisibility.Never : BarItemVisibility.Always;
		iDonneesDefinitionStructure.Visibility = projetTriDimension ? BarItemVisibility.Always : BarItemVisibility.Never;

		// Mise à jour du greffe 2D/3D
		modelAndResultsControl.UpdateFromProject(Project.ActiveProject);

		// Résultats de calculs
		bool calculFait = Project.ActiveProject.HasCalculationResults;
		iFichierImprimer.Enabled = calculFait;
		iPrintButton.Enabled = calculFait;
		exportScageButton.Enabled = calculFait;
		iFichierCopier.Enabled = calculFait;
		iCalculsResultats.Enabled = calculFait;
		// The Eurocode check needs results, ULS checks enabled in the options, and ULS results
		// actually present.
		iCalculsVerifEurocode.Enabled = calculFait && Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && Project.ActiveProject.HasEluResults;

		// Traduction barres d'actions
		iCalculsResultats.SuperTip = new SuperToolTip();
		iCalculsResultats.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsResultats", LocalizedGroup.ToolTip]);
		
		iEnregistrer.SuperTip = new SuperToolTip();
		iEnregistrer.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iEnregistrer", LocalizedGroup.ToolTip]);
		
		iCalculsCalculer.SuperTip = new SuperToolTip();
		iCalculsCalculer.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsCalculer", LocalizedGroup.ToolTip]);
		
		iPrintButton.SuperTip = new SuperToolTip();
		iPrintButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iPrintButton", LocalizedGroup.ToolTip]);
		
		iFichier.SuperTip = new SuperToolTip();
		iFichier.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iFichier", LocalizedGroup.ToolTip]);
		
		iDonnees.SuperTip = new SuperToolTip();
		iDonnees.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iDonnees", LocalizedGroup.ToolTip]);
		
		iAssistants.SuperTip = new SuperToolTip();
		iAssistants.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAssistants", LocalizedGroup.ToolTip]);
		
		iAssistantCombinaison.SuperTip = new SuperToolTip();
		iAssistantCombinaison.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAssistantCombinaison", LocalizedGroup.ToolTip]);
		// The combination assistant is only offered for 2D projects.
		iAssistantCombinaison.Enabled = !projetTriDimension;

		iCalculsVerifEurocode.SuperTip = new SuperToolTip();
		iCalculsVerifEurocode.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsVerifEurocode", LocalizedGroup.ToolTip]);
		
		exportScageButton.SuperTip = new SuperToolTip();
		exportScageButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.exportScageButton", LocalizedGroup.ToolTip]);
		// SCAGE export needs results and a 2D project. This overrides the plain results test set
		// above.
		exportScageButton.Enabled = calculFait && !projetTriDimension;

		iExportResultats.SuperTip = new SuperToolTip();
		iExportResultats.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iExportResultats", LocalizedGroup.ToolTip]);
		// Final state for the results export: more than one phase and a 2D project.
		iExportResultats.Enabled = projetAvecPhase && !projetTriDimension;

		modeScriptButton.SuperTip = new SuperToolTip();
		modeScriptButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.modeScriptButton", LocalizedGroup.ToolTip]);
		
		iAide.SuperTip = new SuperToolTip();
		iAide.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAide", LocalizedGroup.ToolTip]);
	}

	/// <summary>
	/// Rebuilds the recent projects block of the File submenu, placed between the existing items
	/// and the Quit entry.
	/// </summary>
	private void UpdateMainFormRecentProjects()
	{
		// An empty submenu has not been populated yet, so there is no Quit entry to keep last; the
		// rebuild is skipped.
		if (this.iFichierSubMenu.ItemLinks.Count == 0) return;

		// On vide tout à chaque fois
		this.CleanRecentFiles();

		// On sauvegarde le dernier élément pour le remettre à la fin
		if (iFichierQuitter.Links.Count > 0) this.iFichierSubMenu.RemoveLink(iFichierQuitter.Links[0]);

		// On génère tous les liens
		int currentIndex = 0;
		foreach (string fileName in ProgramOptions.CurrentProgramOptions.RecentOpenedProjects)
		{
			// The label is shortened to 80 characters, while Tag keeps the full path for the click
			// handler.
			BarButtonItem item = new BarButtonItem(this.barManager, GuiTools.ShortenedFileName(fileName, 80));
			item.Tag = fileName;
			// Missing files stay listed but struck through, and get no click handler, so they
			// cannot be opened.
			if (!File.Exists(fileName)) item.Appearance.Font = new Font(item.Appearance.Font, FontStyle.Strikeout);
			else item.ItemClick += this.IFichierRecentProject_ItemClick;
			this.iFichierSubMenu.AddItem(item);
			// Every link added is recorded so CleanRecentFiles can unhook and remove exactly these
			// links on the next rebuild.
			this._RecentProjectsMenuItems.Add(this.iFichierSubMenu.ItemLinks[this.iFichierSubMenu.ItemLinks.Count - 1]);
			// Only the first recent entry starts a group, giving one separator above the whole
			// list.
			if (currentIndex == 0) this.iFichierSubMenu.ItemLinks[this.iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;
			currentIndex++;
		}
		
		// On remet le dernier élément
		this.iFichierSubMenu.AddItem(iFichierQuitter);
		// Quit is re-added last with its own separator. With three recent files the menu ends:
		// existing items, separator, three files, separator, Quit.
		this.iFichierSubMenu.ItemLinks[this.iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;
	}

	/// <summary>
	/// Undoes the previous rebuild. It removes only the links recorded in _RecentProjectsMenuItems,
	/// leaving the fixed File menu entries in place.
	/// </summary>
	private void CleanRecentFiles()
	{
		foreach (BarItemLink item in this._RecentProjectsMenuItems)
		{
			// Removing a handler that was never attached, as for struck-through missing files, is
			// a harmless no-op in C#.
			item.Item.ItemClick -= this.IFichierRecentProject_ItemClick;
			this.iFichierSubMenu.RemoveLink(item);
		}

		this._RecentProjectsMenuItems.Clear();
	}

	/// <summary>
	/// Méthode appelée lorsqu'on change de phase
	/// </summary>
	private void UpdateMainFormFromSelectedPhase()
	{
		// The tree is refreshed first because the action choices and the selected action below
		// depend on the current phase selection.
		this.IsFormLoading = true;

		// MAJ arbre
		treePhasageControl1.UpdateTreeControlFromProject();

		// MAJ bouton actions possibles
		UpdatePanelChoixActions(true);

		// MAJ action courante
		KReaAction action = phasePanel1.GetSelectedAction();
		// Whatever action the phase panel has selected, possibly null, becomes the project's
		// current action.
		Project.ActiveProject.CurrentAction = action;

		// SelectedPhaseIndex indexes phases in branch hierarchy order, not creation order, so it
		// must be a valid position in that ordered list.
		Phase phase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
		modelAndResultsControl.UpdateFromPhase(phase);

		this.IsFormLoading = false;
	}

	/// <summary>
	/// Returns true only when the creation service reports a new project. Any exception is reported
	/// through ExceptionManager and yields false.
	/// </summary>
	private bool CreateNewProject()
	{
		try
		{
			// The current project is unloaded before the service runs, so the form never stays
			// bound to the old project once a new one takes its place.
			this.UnloadActiveProject();

			bool newProjectCreated = _projectCreationService.CreateNewProject();

			if (newProjectCreated)
			{
				this.SetActiveProject(Project.ActiveProject);
				this.UpdateMainFormFromProject();
			}

			// The update event is raised whether or not a project was created, so listeners
			// refresh against whatever project is now active.
			Project.ActiveProject.FireProjectUpdatedEvent();

			return newProjectCreated;
		}
		catch (Exception ex)
		{
			ExceptionManager.ManageException(ex);
			return false;
		}
	}

	private void SaveProject()
	{
		// The wait cursor is reset in finally, so it also comes back after the early Save As
		// return or if Save throws.
		Cursor.Current = Cursors.WaitCursor;

		try
		{
			// With no file path, Save As is asked instead; it saves only when the dialog is
			// confirmed.
			if (Project.ActiveProject.ProjectFilePath == null || Project.ActiveProject.ProjectFilePath == string.Empty)
			{
				SaveProjectAs();
				return;
			}

			Project.ActiveProject.Save();
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	private bool SaveProjectAs()
	{
		// The dialog opens in the current file's folder when one is known, otherwise in the
		// dialog's default folder.
		string initDir = Project.ActiveProject != null && Project.ActiveProject.ProjectFilePath != ""
			?  Path.GetDirectoryName(Project.ActiveProject.ProjectFilePath)
			: "";
		SaveFileDialog sfd = TSFileDialog.GetSaveProjectFileDialog(initDir);
		// Nothing is written when the dialog is cancelled or no project is active; the method then
		// returns false.
		if (sfd.ShowDialog() == DialogResult.OK && Project.ActiveProject != null)
		{
			Project.ActiveProject.ProjectFilePath = sfd.FileName;
			// Results are cleared before saving under the new name, so the new file is written
			// without calculation results.
			Project.ActiveProject.ClearAllResults(true);
			Project.ActiveProject.Save();

			KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(Project.ActiveProject.ProjectFilePath);
			// The full refresh updates the title with the new path and rebuilds the recent list
			// that now contains it.
			this.UpdateMainFormFromProject();
			return true;
		}
		else return false;
	}

	private void OpenProjectDialog(string initialDirectory = "")
	{
		OpenFileDialog ofd = TSFileDialog.GetOpenProjectFileDialog(initialDirectory);
		if (ofd.ShowDialog() == DialogResult.OK)
		{
			// The active project is unloaded only after the user confirms a file; cancelling
			// leaves the current project untouched.
			this.UnloadActiveProject();

			// FilterIndex is 1-based. Choosing the fifth filter entry starts script mode with the
			// file instead of opening it as a project.
			if (ofd.FilterIndex == 5)
			{
				this.InitializeMainformInScriptMode(ofd.FileName);
			}
			else
			{
				// If the project fails to open, the main window is closed rather than left without
				// a loaded project.
				if (!OpenProject(ofd.FileName)) this.Close();
			}
		}
	}

	/// <summary>
	/// Returns false only on Cancel, meaning the caller should abort. Yes saves, which may turn
	/// into Save As when there is no path, and No skips saving; both return true.
	/// </summary>
	private bool ConfirmCloseAndSaveProject()
	{
		DialogResult result = Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmQuit", LocalizedGroup.Application], MessageBoxButtons.YesNoCancel, MessageBoxIcon.None);

		if (result == DialogResult.Cancel) return false;
		if (result == DialogResult.Yes) this.SaveProject();

		return true;
	}

	/// <summary>
	/// Handles project data changes. It flags the project as modified before refreshing, so the
	/// title picks up the modified marker. The recent list and selected phase are not rebuilt here.
	/// </summary>
	public void MainForm_ProjectUpdated(object sender, System.EventArgs e)
	{
		if (Project.ActiveProject != null) Project.ActiveProject.IsModified = true;
		UpdateMainFormTitleFromProject();
		UpdateMainFormMenuFromProject();
		treePhasageControl1.UpdateTreeControlFromProject();
		phasePanel1.UpdatePhasePanel(false);
		modelAndResultsControl.UpdateFromProject(Project.ActiveProject);
		this.actionCreationMenu.UpdateActionCreationMenu();
	}

#endregion
}
