/*
 * Keeps the main window in step with Program.ActiveProject: the title, menu enablement, the
 * recent-projects submenu, one tab page per phase, and the results area with its charts, report
 * labels and convergence box. New projects are built by a loop that steps through modal wizard
 * dialogs (options and save, soil layers, screen definition). On finishing, the loop calls
 * UpdateMainFormFromProject. Most methods read Program.ActiveProject.SelectedPhaseIndex and the
 * form field DrawingAreaDisplayState. UpdateResultsDrawingPanel decides visibilities and the
 * display state, then InitDrawingPanelSize turns that state into table layout sizes. Phase 0 is
 * treated as the initial phase: it never shows results, and tab page indexes match phase numbers.
 */
using Communslib;
using CS2Font3.SingletonClasses;
using DevExpress.Data.Mask;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using HaspTools;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.ViewModels;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI.ReportsClasses;
using KRea.MainLibrary.Models;
using KRea.MainLibrary.Resources.Icones;
using KRea.MainLibrary.Settings;
using KRea.MainLibrary.UpdateClasses;
using KRea.MainLibrary.ViewModels;
using KReaSyntheseResultat;
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Timers;
using System.Windows.Forms;

namespace KRea.MainLibrary.GUI
{
	/// <summary>
	/// Description résumée de MainForm.
	/// </summary>
	public partial class MainForm : BaseForm
	{
		#region private Fields

		/// <summary>
		/// Picks the dataset(s) to show, reads convergence and report values for the selected
		/// phase, fills the charts when that phase has results, then sets panel and label
		/// visibility and the display state before resizing the layout.
		/// </summary>
		private void UpdateResultsDrawingPanel()
		{
			bool phaseAConverge = false;
			// Starts true so that on phase 0 or a phase without results the non-convergence box
			// (gbxConverge, set near the end) stays hidden.
			bool resultatAConverge = true;
			string rapportButeesCaracteristiques = string.Empty;
			string rapportButeesCaracteristiquesR2 = string.Empty;

			// Defaults the selector to Ecran1 so the Equals calls below never run on a null item.
			if (ctlSelectionEcran.SelectedItem == null)
			{
				ctlSelectionEcran.SelectedItem = EnumEcranDessinMainForm.Ecran1;
			}

			var withGroupe = ctlSelectionEcran.SelectedItem.Equals(EnumEcranDessinMainForm.Groupes);

			Classes.DonneesProjet donneesProjetAffiche = null;
			Classes.DonneesProjet donneesProjetAffiche2 = null;
			// A simple-screen project always shows DonneesProjet1 whatever the selector holds;
			// Groupes, or any item other than Ecran1 and Ecran2, shows both datasets, the second
			// going to the charts as donneesProjetAffiche2.
			if (ctlSelectionEcran.SelectedItem.Equals(EnumEcranDessinMainForm.Ecran1) || Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
			{
				donneesProjetAffiche = Program.ActiveProject.DonneesProjet1;
			}
			else if (ctlSelectionEcran.SelectedItem.Equals(EnumEcranDessinMainForm.Ecran2))
			{
				donneesProjetAffiche = Program.ActiveProject.DonneesProjet2;
			}
			else
			{
				donneesProjetAffiche = Program.ActiveProject.DonneesProjet1;
				donneesProjetAffiche2 = Program.ActiveProject.DonneesProjet2;
			}

			// SelectedPhaseIndex indexes the phase list of the displayed dataset, so it must be in
			// range for that dataset as well as for DonneesProjet1 and DonneesProjet2 used below.
			Phase selectedPhase = donneesProjetAffiche.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex];
			// The project option alone decides ELU or ELS, and that choice decides which result
			// set is read and charted.
			Resultats.EnumTypeVerification typeVerification = ((Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU) ? Resultats.EnumTypeVerification.ELU : Resultats.EnumTypeVerification.ELS);
			phaseAConverge = false;

			// Phase 0 is the initial phase and is never read for results; it is hidden further
			// down.
			if (Program.ActiveProject.SelectedPhaseIndex != 0)
			{
				if (selectedPhase != null)
				{
					// HasResults receives false in ELS mode and true in ELU mode.
					if (typeVerification == Resultats.EnumTypeVerification.ELS && selectedPhase.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU))
					{
						resultatAConverge = selectedPhase.ResultatsELS.AConverge;
						// The report always comes from DonneesProjet1 at the same phase index,
						// plus DonneesProjet2 for a double-screen project, feeding lblRapportR1
						// and lblRapportR2.
						rapportButeesCaracteristiques = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].ResultatsELS.RapportDesButeesCaracteristiques.ToString();
						if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
						{
							rapportButeesCaracteristiquesR2 = Program.ActiveProject.DonneesProjet2.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].ResultatsELS.RapportDesButeesCaracteristiques.ToString();
						}
					}
					else if (typeVerification == Resultats.EnumTypeVerification.ELU && selectedPhase.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU))
					{
						// In ELU mode the phase counts as converged only when both its ELU and its
						// ELS results have converged.
						resultatAConverge = selectedPhase.ResultatsELU.AConverge && selectedPhase.ResultatsELS.AConverge;
						rapportButeesCaracteristiques = selectedPhase.ResultatsELU.RapportDesButeesCaracteristiques.ToString();
					}

					// Despite its name, this flag records whether results exist for the chosen
					// verification type; it gates chart drawing and the hide-everything branch
					// below.
					phaseAConverge = selectedPhase.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU);
					// The imported Y line is shown only for projects set to Profondeurs.
					bool showImportLineY = (Program.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs);
					bool ec7 = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
					Color[] ChartLineSelectedColor;
					if (ec7)
					{
						ChartLineSelectedColor = Configuration.ChartLineEC7Color;
					}
					else
					{
						ChartLineSelectedColor = Configuration.ChartLineDefaultColor;
					}

					// Charts are filled only when results exist; without them the charts are not
					// refreshed but are hidden by the next block.
					if (phaseAConverge)
						Tools.InitChartPhase(Program.ActiveProject.SelectedPhaseIndex, ctlChartDeplacementPhase, ctlChartMomentPhase,
							ctlChartEffortTranchantPhase, null, donneesProjetAffiche, donneesProjetAffiche2, ChartLineSelectedColor,
							Configuration.ChartLineDecomposeeColor, Configuration.ChartLineValeurCalculColor, Configuration.ChartLineGroupColor, LigneResultatsELS.EnumPressionTerreEau.Decomposee,
							LigneResultatsELS.EnumDeplacementRotation.Deplacement, LigneResultatsELS.EnumMomentEffortDeVoute.Moment, LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant, typeVerification,
							"MainForm", showImportLineY, withGroupe);
				}
			}

			//Si la phase est une phase d'inititalisation ou si un chart n'a aucune valeur, on cache tout.
			if (Program.ActiveProject.SelectedPhaseIndex == 0 || (selectedPhase != null && phaseAConverge == false))
			{
				// Phase 0, or a phase without results, hides the result panel and all three
				// charts.
				resultatPanel.Visible = false;
				ctlChartDeplacementPhase.Visible = false;
				ctlChartEffortTranchantPhase.Visible = false;
				ctlChartMomentPhase.Visible = false;
			}
			else
			{
				resultatPanel.Visible = true;
				// The displacement chart is hidden only when ELU is on and DonneesProjet1's phase
				// is EcranConsole, unless the project is not simple-screen and DonneesProjet2's
				// phase at that index is not EcranConsole. E.g. ELU on, simple screen, console
				// phase gives false; ELU off gives true.
				ctlChartDeplacementPhase.Visible = !(Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].EcranConsole) || (Program.ActiveProject.ProjectOptions.TypeProjet != ProjectOptions.EnumTypeProjet.SimpleEcran && Program.ActiveProject.DonneesProjet2.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].EcranConsole == false);
				ctlChartEffortTranchantPhase.Visible = true;
				ctlChartMomentPhase.Visible = true;
			}

			// The screen selector is shown only for projects that are not simple-screen.
			gbxSelectionEcran.Visible = Program.ActiveProject.ProjectOptions.TypeProjet != ProjectOptions.EnumTypeProjet.SimpleEcran;
			// The report box appears only in ELS mode and when the result converged.
			gbxRapportButee.Visible = resultatAConverge && Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU == false;
			if (!Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
			{
				if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
				{
					lblRapportR2.Visible = true;
					lblRapportR1.Visible = true;
					// For a double-screen project each report value is prefixed with its localized
					// label caption.
					lblRapportR1.Text = $"{TSLocalizer.Instance["MainForm.Control.lblRapportR1", LocalizedGroup.Controls]} {rapportButeesCaracteristiques}";
					lblRapportR2.Text = $"{TSLocalizer.Instance["MainForm.Control.lblRapportR2", LocalizedGroup.Controls]} {rapportButeesCaracteristiquesR2}";
				}
				else
				{

					// For a single screen the raw report string is shown without a caption.
					lblRapportR1.Text = rapportButeesCaracteristiques;
					lblRapportR1.Visible = true;
					lblRapportR2.Visible = false;
				}
			}
			else
			{
				lblRapportR1.Visible = false;
				lblRapportR2.Visible = false;
			}

			gbxConverge.Visible = resultatAConverge == false;

			// With no results, or on phase 0, the drawing area is forced to expand. AllCollapsed
			// is kept. ExpandedTopRightChart falls back to AllCollapsed for an ELU console phase.
			// Any other state is left unchanged.
			if (Program.ActiveProject.HasCalculationResults == false || Program.ActiveProject.SelectedPhaseIndex == 0)
				DrawingAreaDisplayState = EnumDrawingAreaDisplayState.ExpandedDrawingArea;
			else if (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed || (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.ExpandedTopRightChart && typeVerification == Resultats.EnumTypeVerification.ELU && Program.ActiveProject.SelectedPhase.EcranConsole))
				DrawingAreaDisplayState = EnumDrawingAreaDisplayState.AllCollapsed;

			// Sizing runs last because it reads the DrawingAreaDisplayState just decided.
			InitDrawingPanelSize();
			InitInfoResultPanelSize(resultatAConverge);
		}

		private void UpdateMainFormTitleFromProject()
		{
			// Title is the localized modified marker when IsModified (empty otherwise, leaving a
			// leading space), the program name and the shortened project path.
			Text = $"{((Program.ActiveProject.IsModified) ? TSLocalizer.Instance["CommonMessages.Modifie", LocalizedGroup.Messages] : string.Empty)} {programName} - {Tools.ShortenedFileName(Program.ActiveProject.ProjectFilePath)}";
		}

		private void UpdateMainFormMenuFromProject()
		{
			// Phase 0 is the initial phase, so more than one phase means at least one calculation
			// phase exists.
			bool hasCalculPhases = Program.ActiveProject.DonneesProjet1.Phasage.Phases.Count > 1;
			iCalculsCalculer.Enabled = hasCalculPhases;
			iCalculsResultats.Enabled = hasCalculPhases;
			iCalculsVerifEurocode.Enabled = hasCalculPhases;


			bool hasResults = Program.ActiveProject.HasCalculationResults;
			iFichierImprimer.Enabled = hasResults;
			iFichierCopier.Enabled = hasResults;
			// These later assignments replace the earlier ones, so the results and Eurocode items
			// end up depending on results only, the Eurocode item also requiring ELU
			// verifications.
			iCalculsResultats.Enabled = hasResults;
			iCalculsVerifEurocode.Enabled = hasResults && Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
		}

		/// <summary>
		/// Rebuilds the recent-project entries at the end of the File submenu and keeps the quit
		/// item as the last link.
		/// </summary>
		private void UpdateMainFormRecentProjects()
		{
			// Does nothing while the submenu has no links at all.
			if (iFichierSubMenu.ItemLinks.Count == 0)
				return;

			// Links added by the previous call are tracked in _RecentProjectsMenuItems; unhooking
			// and removing them here stops repeated calls from duplicating entries or click
			// handlers.
			foreach (DevExpress.XtraBars.BarItemLink item in _RecentProjectsMenuItems)
			{
				item.Item.ItemClick -= iFichierRecentProject_ItemClick;
				iFichierSubMenu.RemoveLink(item);
			}
			_RecentProjectsMenuItems.Clear();

			// The quit link is taken out so it can be appended again after the recent entries.
			if (iFichierQuitter.Links.Count > 0)
				iFichierSubMenu.RemoveLink(iFichierQuitter.Links[0]);

			int projetIndex = 0;
			DevExpress.XtraBars.BarButtonItem newMenuItem;

			foreach (string proj in Program.ProgramOptions.RecentOpenedProjects)
			{
				newMenuItem = new DevExpress.XtraBars.BarButtonItem(barManager, proj);
				newMenuItem.Tag = proj;

				// A path that no longer exists is shown struck out and gets no click handler, so
				// it cannot be opened.
				if (File.Exists(proj) == false)
					newMenuItem.Appearance.Font = new Font(newMenuItem.Appearance.Font, FontStyle.Strikeout);
				else
					newMenuItem.ItemClick += iFichierRecentProject_ItemClick;

				iFichierSubMenu.AddItem(newMenuItem);
				// The link just added is the last one; it is stored so the next rebuild can remove
				// it.
				_RecentProjectsMenuItems.Add(iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1]);

				// Only the first recent entry starts a new group, separating the list from the
				// fixed items above.
				if (projetIndex == 0)
					iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;

				projetIndex += 1;
			}
			// Quit goes back at the very end in its own group.
			iFichierSubMenu.AddItem(iFichierQuitter);
			iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;
		}

		/// <summary>
		/// Keeps one plain tab per calculation phase between the fixed initial tab and the
		/// add-phase tab. E.g. with 4 phases the plain tabs are trimmed or padded to 3, the initial
		/// tab goes to index 0 and the add tab to index 4, so indexes 0 to 3 match phase numbers.
		/// </summary>
		private void UpdateTabControlPhaseFromProject()
		{
			XtraTabPage tabAddPhase = this.tabAddPhase;
			XtraTabPage tabPhaseInitiale = this.tabPhaseInitiale;

			// Both fixed tabs are removed first so the count loops only see plain phase tabs.
			TabControlPhase.TabPages.Remove(tabAddPhase);
			TabControlPhase.TabPages.Remove(tabPhaseInitiale);

			while (TabControlPhase.TabPages.Count > Program.ActiveProject.DonneesProjet1.Phasage.Phases.Count - 1)
			{
				// Surplus tabs are removed from the front; plain tabs are interchangeable because
				// captions are reset afterwards.
				TabControlPhase.TabPages.RemoveAt(0);
			}

			while (TabControlPhase.TabPages.Count < Program.ActiveProject.DonneesProjet1.Phasage.Phases.Count - 1)
			{
				TabControlPhase.TabPages.Add(new XtraTabPage());
			}

			TabControlPhase.TabPages.Insert(0, tabPhaseInitiale);
			TabControlPhase.TabPages.Add(tabAddPhase);

			UpdateTabControlCaptionsFromProject();
		}

		private void UpdateTabControlCaptionsFromProject()
		{
			// Relies on each NumeroPhase equalling its tab index, with phase 0 landing on the
			// initial tab.
			foreach (Phase currentPhase in Program.ActiveProject.DonneesProjet1.Phasage.Phases)
			{
				SetTabPhaseInformations(TabControlPhase.TabPages[currentPhase.NumeroPhase], currentPhase.NumeroPhase);
			}
		}

		/// <summary>
		/// Sets caption, tooltip and icon from DonneesProjet1's phase, and for a double-screen
		/// project also checks errors on DonneesProjet2's phase at the same index.
		/// </summary>
		private void SetTabPhaseInformations(XtraTabPage tabPage, int numPhase)
		{
			Phase phase1 = Program.ActiveProject.DonneesProjet1.Phasage.Phases[numPhase];
			Phase phase2 = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran ? Program.ActiveProject.DonneesProjet2.Phasage.Phases[numPhase] : null;
			tabPage.Text = phase1.NomPhasePourOnglet;
			string tooltipPhase = phase1.NomPhase;

			// && binds tighter than ||, so the second screen counts only when it exists and has
			// errors.
			bool phaseError = phase1.HasError || phase2 != null && phase2.HasError;
			if (phaseError)
			{
				tooltipPhase += "\n" + TSLocalizer.Instance["MainForm.TooltipPhaseListeErreurs", LocalizedGroup.Messages];
				if (phase1.HasError)
					tooltipPhase += GetTabPhaseErrorsInformations(phase1);
				if (phase2 != null && phase2.HasError)
					tooltipPhase += GetTabPhaseErrorsInformations(phase2);
			}
			// Image 1 marks a phase with errors, image 0 a phase without.
			tabPage.ImageIndex = phaseError ? 1 : 0;
			tabPage.Tooltip = tooltipPhase;
		}

		/// <summary>
		/// Each stored message is a key looked up in the Erreurs group and placed on its own line;
		/// with no messages the result is empty.
		/// </summary>
		private string GetTabPhaseErrorsInformations(Phase phase)
		{
			string retour = string.Empty;
			ErrorMessages messages = phase.ErrorMessages;

			foreach (string message in messages)
			{
				retour += "\n" + TSLocalizer.Instance[message, LocalizedGroup.Erreurs];
			}

			return retour;
		}

		private void UpdateMainFormFromSelectedPhase()
		{
			// IsFormLoading stays raised while controls are refilled, then is lowered at the end.
			IsFormLoading = true;
			UpdateMainFormFromErrors();
			// The single drawing layout is moved into whichever tab page is now selected.
			TabControlPhase.SelectedTabPage.Controls.Add(ctlTableLayoutDrawing);
			UpdatePanelChoixActions(true);

			// Line breaks are first reduced to \n and then all expanded to \r\n, so "a\r\nb\nc"
			// becomes "a\r\nb\r\nc" with no doubled \r.
			txtComments.Text = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].Commentaire.Replace("\r\n", "\n").Replace("\n", "\r\n");

			UpdateResultsDrawingPanel();

			IsFormLoading = false;
		}

		private void UpdateLabelPhaseTemporaire()
		{
			// The warning shows only with ELU on, when the selected phase is Provisoire and has a
			// previous phase that is Durable.
			if (Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].PreviousPhase != null && Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].NaturePhase == Phase.EnumNaturePhase.Provisoire && Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].PreviousPhase.NaturePhase == Phase.EnumNaturePhase.Durable)
				lblPhasePrecedenteProvisoire.Text = TSLocalizer.Instance["MainForm.lblPhasePrecedenteProvisoire", LocalizedGroup.Messages];
			else
				lblPhasePrecedenteProvisoire.Text = string.Empty;
		}

		/// <summary>
		/// Wizard loop: each state opens one dialog and picks the next state, cancelling goes back
		/// a step, and the loop exits false on GoBackToProjectSelection or true after refreshing
		/// the form on EndAssistant.
		/// </summary>
		private bool CreateNewProject()
		{
			Program.CreateNewProject();

			EnumEtapesAssistantCreationProjet transition = EnumEtapesAssistantCreationProjet.OpenTitreOptionsform;

			while (true)
			{
				switch (transition)
				{
					case EnumEtapesAssistantCreationProjet.GoBackToProjectSelection:
						return false;
					case EnumEtapesAssistantCreationProjet.OpenTitreOptionsform:
						// Confirmed options move on to soil layers. On cancel, if no file path
						// exists or the user agrees to delete the file, the wizard goes back; if
						// the user refuses, the state is unchanged and the options dialog reopens.
						if (OpenTitreOptionsForm())
							transition = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran1;
						else if (Program.ActiveProject.ProjectFilePath == "" || Tools.ShowMessageBox(string.Format(TSLocalizer.Instance["MainForm.ConfirmDeleteFile", LocalizedGroup.Messages], Program.ActiveProject.ProjectFilePath), MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							try
							{
								// A failed delete is ignored; finally moves to
								// GoBackToProjectSelection either way.
								File.Delete(Program.ActiveProject.ProjectFilePath);
							}
							catch
							{
								//File doesn't exist;
							}
							finally
							{
								transition = EnumEtapesAssistantCreationProjet.GoBackToProjectSelection;
							}
						}
						break;
					case EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran1:
						if (OpenDefinitionCouchesSolForm(Program.ActiveProject.DonneesProjet1, Project.EnumEcran.Ecran1))
						{
							transition = EnumEtapesAssistantCreationProjet.OpenDefinitionSectionsFormEcran;
						}
						else
							transition = EnumEtapesAssistantCreationProjet.OpenTitreOptionsform;

						break;
					case EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran2:
						// Offers to copy soils and water level from screen 1 before screen 2's
						// soil layers are edited.
						if (Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.ConfirmCopieSolsEcran1Vers2", LocalizedGroup.Messages], MessageBoxButtons.YesNo) == DialogResult.Yes)
							Program.ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(Program.ActiveProject.DonneesProjet1, false);

						if (OpenDefinitionCouchesSolForm(Program.ActiveProject.DonneesProjet2, Project.EnumEcran.Ecran2))
							transition = EnumEtapesAssistantCreationProjet.OpenDefinitionSectionsFormEcran;
						else
							transition = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran1;


						break;
					case EnumEtapesAssistantCreationProjet.OpenDefinitionSectionsFormEcran:

						if (OpenDefinitionEcranForm(Program.ActiveProject))
						{
							transition = EnumEtapesAssistantCreationProjet.EndAssistant;
						}
						else
						{
							transition = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran1;
						}

						break;
					case EnumEtapesAssistantCreationProjet.EndAssistant:
						UpdateMainFormFromProject();
						return true;

				}
			}

		}

		/// <summary>
		/// Repeats the options dialog until the project is saved; cancelling the options returns
		/// false, cancelling the save dialog reopens the options, and any exception is logged and
		/// gives false.
		/// </summary>
		private bool OpenTitreOptionsForm()
		{
			bool versionEssai = false;

			while (false == versionEssai)
			{
				try
				{
					using (TitreOptionsForm form = new TitreOptionsForm(Program.ActiveProject.ProjectOptions, true))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							// Options are applied before saving so the written file contains them.
							form.GetResults();
							versionEssai = SaveProjectAs();
						}
						else
						{
							return false;
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.ManageException(ex, Logger.Level.ERROR);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Only on OK is the project path replaced and the project saved; on cancel the path is
		/// unchanged and false is returned.
		/// </summary>
		private bool SaveProjectAs()
		{
			SaveFileDialog SaveFileDialog = TSFileDialog.GetSaveProjectFileDialog();
			if (SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Program.ActiveProject.ProjectFilePath = SaveFileDialog.FileName;
				Program.ActiveProject.Save();
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true only when the soil form closes with OK; a thrown exception is logged and
		/// gives false.
		/// </summary>
		private bool OpenDefinitionCouchesSolForm(Classes.DonneesProjet donneesProjet, Project.EnumEcran currentEcran)
		{
			try
			{
				using (DefinitionCouchesSolForm form = new DefinitionCouchesSolForm(new DefinitionCouchesSolFormVM(Program.ActiveProject, true, currentEcran)))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.ManageException(e, Logger.Level.ERROR);
			}

			return false;
		}

		private bool OpenDefinitionEcranForm(Project projet)
		{
			try
			{
				using (DefinitionEcranForm Form = new DefinitionEcranForm(projet, true, false, null))
				{
					if (Form.ShowDialog() == DialogResult.OK)
					{
						// The screen definition is copied into the project only on OK.
						Form.GetResult(projet);
						return true;
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.ManageException(e, Logger.Level.ERROR);
			}

			return false;
		}

		private void OpenProjectDialog()
		{
			OpenFileDialog FileDialog = TSFileDialog.GetOpenProjectFileDialog();

			if (FileDialog.ShowDialog() == DialogResult.OK)
			{
				// The current project is unloaded before the chosen file is opened; cancelling
				// leaves it loaded.
				Program.UnloadActiveProject();
				OpenProject(FileDialog.FileName);
			}
		}

		/// <summary>
		/// Returns false on Cancel so closing stops; Yes saves before returning true, No returns
		/// true without saving.
		/// </summary>
		private bool ConfirmCloseAndSaveProject()
		{
			DialogResult result = Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.ConfirmQuit", LocalizedGroup.Messages], MessageBoxButtons.YesNoCancel);

			if (result == DialogResult.Cancel)
				return false;
			else
			{
				if (result == DialogResult.Yes)
					Program.ActiveProject.Save();
				return true;
			}
		}

		/// <summary>
		/// Rebuilds the whole form, then, when results exist, points the selector at the chosen
		/// screen and redraws the results area for it.
		/// </summary>
		private void SwitchSelectedEcran(Project.EnumEcran selectedEcran)
		{
			UpdateMainFormFromProject();

			// Lorsqu'on rafraichit et qu'on soit an mode résultats, il faut mettre à jour le onglet résultats
			if (Program.ActiveProject.HasCalculationResults)
			{
				if (selectedEcran == Project.EnumEcran.Ecran1)
				{
					ctlSelectionEcran.SelectedItem = EnumEcranDessinMainForm.Ecran1;
				}
				else
				{
					ctlSelectionEcran.SelectedItem = EnumEcranDessinMainForm.Ecran2;
				}
				UpdateResultsDrawingPanel();
			}
		}

		/// <summary>
		/// AllCollapsed gives a 50/50 grid; any other state sets one column and one row to 100
		/// percent and the others to 0, leaving a single cell visible.
		/// </summary>
		private void InitDrawingPanelSize()
		{
			if (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)
			{
				ctlTableLayoutDrawing.ColumnStyles[0].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.ColumnStyles[0].Width = 50;
				ctlTableLayoutDrawing.ColumnStyles[1].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.ColumnStyles[1].Width = 50;
				ctlTableLayoutDrawing.RowStyles[0].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.RowStyles[0].Height = 50;
				ctlTableLayoutDrawing.RowStyles[1].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.RowStyles[1].Height = 50;
			}
			else
			{
				int largeurIndex = 0;
				int hauteurIndex = 0;
				int largeurIndexMoins1 = 1;
				int hauteurIndexMoins1 = 1;
				// The defaults match ExpandedDrawingArea, so a state not listed shows column 0,
				// row 0.
				switch (DrawingAreaDisplayState)
				{
					case EnumDrawingAreaDisplayState.ExpandedDrawingArea:
						largeurIndex = 0;
						hauteurIndex = 0;
						hauteurIndexMoins1 = 1;
						largeurIndexMoins1 = 1;
						break;
					case EnumDrawingAreaDisplayState.ExpandedTopRightChart:
						largeurIndex = 0;
						hauteurIndex = 1;
						hauteurIndexMoins1 = 1;
						largeurIndexMoins1 = 0;
						break;
					case EnumDrawingAreaDisplayState.ExpandedBottomLeftChart:
						largeurIndex = 1;
						hauteurIndex = 0;
						hauteurIndexMoins1 = 0;
						largeurIndexMoins1 = 1;
						break;
					case EnumDrawingAreaDisplayState.ExpandedBottomRightChart:
						largeurIndex = 1;
						hauteurIndex = 1;
						hauteurIndexMoins1 = 0;
						largeurIndexMoins1 = 0;
						break;
				}
				// E.g. ExpandedBottomLeftChart gives column 0 at 100, column 1 at 0, row 1 at 100
				// and row 0 at 0, leaving the cell at column 0, row 1.
				ctlTableLayoutDrawing.ColumnStyles[hauteurIndex].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.ColumnStyles[hauteurIndex].Width = 100;
				ctlTableLayoutDrawing.ColumnStyles[largeurIndexMoins1].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.ColumnStyles[largeurIndexMoins1].Width = 0;
				ctlTableLayoutDrawing.RowStyles[largeurIndex].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.RowStyles[largeurIndex].Height = 100;
				ctlTableLayoutDrawing.RowStyles[hauteurIndexMoins1].SizeType = SizeType.Percent;
				ctlTableLayoutDrawing.RowStyles[hauteurIndexMoins1].Height = 0;
			}
		}


		#endregion
	}
}
