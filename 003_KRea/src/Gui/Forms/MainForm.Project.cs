/*
 * Shows the edit panel for the project's current action and keeps the window's title, menus,
 * recent-project list and phase views in step with the active project. UpdatePanelActionFromAction
 * removes and disposes the previous panel, then docks a new panel chosen by action type into the
 * right-hand pane of actionSplitContainer, where GetPanelAction finds it again.
 * UpdateMainFormFromProject chains the title, phase, recent-list and menu refreshes, and
 * MainForm_ProjectUpdated marks the project modified and repeats most of them. Saving, Save As,
 * the open dialog and the close confirmation are also handled here and end in the same refresh.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;
using DevExpress.Utils;
using KRea.Gui.ActionPanels;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.Automatique;
using KRea.Gui.ActionPanels.CaracteristiquesSols;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.ActionPanels.FacteurBetaD;
using KRea.Gui.ActionPanels.Hydraulique;
using KRea.Gui.ActionPanels.PhaseInitiale;
using KRea.Gui.ActionPanels.Travaux;
using KRea.CommonLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using DevExpress.XtraBars;
using static KRea.CommonLibrary.Localization.TsLocalizer;

namespace KRea.Gui.Forms
{
    public partial class MainForm : KRea.Gui.Common.Forms.BaseForm
    {
        /// <summary>
        /// The old panel is cleared first, so Panel2 holds at most one ActionPanel, which
        /// GetPanelAction relies on. A null action leaves the pane empty. Each case casts to the
        /// concrete action class, so an action whose type tag does not match its class throws
        /// InvalidCastException. A type with no case also leaves the pane empty.
        /// </summary>
        private void UpdatePanelActionFromAction(KReaAction action)
        {
            ClearPanelAction();
            if (action == null)
                return;

            ActionPanel newPanel = null;
            switch (action.TypeAction)
            {
                case EnumActions.PousseeReduite:
                    newPanel = new PousseeReduitePanel((ActionPousseeReduite)action);
                    break;
                case EnumActions.PressionMaximale:
                    newPanel = new PressionMaximalePanel((ActionPressionMaximale)action);
                    break;
                case EnumActions.SurchargeCaquot:
                // Both Caquot surcharge types open the same phasing panel, so an action tagged
                // SurchargeCaquot must also be an ActionSurchargeCaquotPhasage.
                case EnumActions.SurchargeCaquotPhasage:
                    newPanel = new SurchargeCaquotPhasagePanel((ActionSurchargeCaquotPhasage)action);
                    break;
                case EnumActions.SurchargeBoussinesq:
                    newPanel = new SurchargeBoussinesqPanel((ActionSurchargeBoussinesq)action);
                    break;
                case EnumActions.SurchargeGraux:
                    newPanel = new SurchargeGrauxPanel((ActionSurchargeGraux)action);
                    break;
                case EnumActions.Moment:
                    newPanel = new ApplicationMomentPanel((ActionMoment)action);
                    break;
                case EnumActions.ChargesTrapezoidales:
                    newPanel = new ChargesTrapezoidalesSurEcranPanel((ActionChargeTrapezoidale)action);
                    break;
                case EnumActions.ForceLineaire:
                    newPanel = new ForceLineairePanel((ActionForceLineaire)action);
                    break;
                case EnumActions.SurchargeCaquot3D:
                    newPanel = new SurchargeCaquotPanel3D((ActionSurchargeCaquot3D)action);
                    break;
                case EnumActions.SurchargeBoussinesq3D:
                    newPanel = new SurchargeBoussinesqPanel3D((ActionSurchargeBoussinesq3D)action);
                    break;
                case EnumActions.ChargeSurfacique3D:
                    newPanel = new ChargeSurfaciquePanel3D((ChargeSurfacique3D)action);
                    break;
                case EnumActions.ExcavationEau:
                    newPanel = new ExcavationEauPanel((ActionExcavationEau)action);
                    break;
                case EnumActions.Remblaiement:
                    newPanel = new RemblaiementPanel((ActionRemblaiement)action);
                    break;
                case EnumActions.PoseBlindage:
                    newPanel = new PoseBlindagePanel((ActionPoseBlindage)action);
                    break;
                case EnumActions.Excavation3D:
                    newPanel = new Excavation3DPanel((ActionExcavation3D)action);
                    break;
                case EnumActions.Remblaiement3D:
                    newPanel = new RemblaiementPanel3d((ActionRemblaiement3D)action);
                    break;
                case EnumActions.AppuiSurfacique:
                    newPanel = new AppuiSurfaciquePanel((ActionAppuiSurfacique)action);
                    break;
                case EnumActions.Buton:
                    newPanel = new ButonPanel((ActionButon)action);
                    break;
                case EnumActions.Poutre3D:
                    newPanel = new PoutrePanel3D((ActionPoutre3D)action);
                    break;
                case EnumActions.Lierne:
                    newPanel = new LiernePanel((ActionLierne)action);
                    break;
                case EnumActions.Lierne3D:
                    newPanel = new LiernePanel3D((ActionLierne3D)action);
                    break;
                case EnumActions.TirantLiaison3D:
                    newPanel = new TirantLiaisonPanel3D((ActionTirantLiaison3D)action);
                    break;
                case EnumActions.Tirant:
                    newPanel = new TirantPanel((ActionTirant)action);
                    break;
                case EnumActions.TirantScelle3D:
                    newPanel = new TirantPanelScelle3D((ActionTirantScelle3D)action);
                    break;
                case EnumActions.Encastrement:
                    newPanel = new EncastrementPanel((ActionEncastrement)action);
                    break;
                case EnumActions.ModificationRaideurEcran:
                    // The same action gets a different panel depending on the running program.
                    if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
                        newPanel = new ModificationRaideurEcranPanel((ActionModificationRaideurEcran)action);
                    else
                        newPanel = new AssistantCorrosionPanel((ActionModificationRaideurEcran)action);
                    break;
                case EnumActions.RehausseEcran:
                    newPanel = new RehausseEcranPanel((ActionRehausseEcran)action);
                    break;
                case EnumActions.AncrageLiaison:
                    newPanel = new AncrageLiaisonPanel((ActionAncrageLiaison)action);
                    break;
                case EnumActions.Dalle:
                    newPanel = new DallePanel((ActionDalle)action);
                    break;
                case EnumActions.ModificationFacteurBetaD:
                    newPanel = new ModificationFacteurBetaDPanel((ActionModificationFacteurBetaD)action);
                    break;
                case EnumActions.RedefinitionCouchesSols:
                    newPanel = new RedefinitionCouchesSolsPanel((ActionRedefinitionCouchesSols)action);
                    break;
                case EnumActions.PousseeButeeImposee:
                    newPanel = new PousseeButeeImposeePanel((ActionPousseeButeeImposee)action);
                    break;
                case EnumActions.PousseeButeeImposee3D:
                    newPanel = new PousseeButeeImposeePanel3d((ActionPousseeButeeImposee3d)action);
                    break;
                case EnumActions.ActionHydraulique:
                    newPanel = new HydrauliquePanel((ActionHydraulique)action);
                    break;
                case EnumActions.Hydraulique3D:
                    newPanel = new HydrauliquePanel3D((ActionHydraulique3D)action);
                    break;
                case EnumActions.CoefficientMEL:
                    newPanel = new CoefficientMelPanel((ActionCoefficientMEL)action);
                    break;
                case EnumActions.TraitementRessortsKrantz:
                    newPanel = new OptionsMiverixPanel((ActionOptionMiverix)action);
                    break;
                case EnumActions.Seisme:
                    newPanel = new ActionSeismePanel((ActionSeisme)action);
                    break;
                case EnumActions.CoefficientPartiel:
                    newPanel = new ActionCoefficientsPartielsPanel((ActionCoefficientPartiels)action);
                    break;
                case EnumActions.Dalle3D:
                    newPanel = new DallePanel3D((ActionDalle3D)action);
                    break;
                case EnumActions.ModificationEcran3D:
                    newPanel = new ModificationEcranPanel3d((ActionModificationEcran3D)action);
                    break;
                case EnumActions.Bracon3D:
                    newPanel = new BraconPanel3D((ActionBracon3D)action);
                    break;
                case EnumActions.Radier3D:
                    newPanel = new RadierPanel3D((ActionRadier3D)action);
                    break;
                case EnumActions.Buton3D:
                    newPanel = new ButonPanel3D((ActionButon3D)action);
                    break;
                case EnumActions.RedefinitionCouchesSols3D:
                    newPanel = new RedefinitionCouchesSolsPanel3D((ActionRedefinitionCouchesSols3D)action);
                    break;
                case EnumActions.ForcePonctuelle3D:
                    newPanel = new ForcePonctuellePanel3D((ActionForcePonctuelle3D)action);
                    break;
                case EnumActions.Buton3DMultiple:
                    newPanel = new Buton3DMultiplePanel((Buton3DMultiple)action);
                    break;
                case EnumActions.TirantScelle3DMultiple:
                    newPanel = new TirantScelle3DMultiplePanel((TirantScelle3DMultiple)action);
                    break;
                case EnumActions.Poutre3DMultiple:
                    newPanel = new Poutre3DMultiplePanel((Poutre3DMultiple)action);
                    break;
                case EnumActions.ForcePonctuelle3DMultiple:
                    newPanel = new ForcePonctuelle3DMultiplePanel((ForcePonctuelle3DMultiple)action);
                    break;
            }

            // Docked after being added, then localized; LocalizerPostTreatment runs last so it
            // sees the localized texts.
            if (newPanel != null)
            {
                actionSplitContainer.Panel2.Controls.Add(newPanel);
                newPanel.Dock = DockStyle.Fill;
                Localize(newPanel, kReaToolTip);
                newPanel.LocalizerPostTreatment();
            }
        }

        /// <summary>
        /// Returns the first ActionPanel in the pane, or null when the pane holds none.
        /// </summary>
        private ActionPanel GetPanelAction()
        {
            return actionSplitContainer.Panel2.Controls.OfType<ActionPanel>().FirstOrDefault();
        }

        /// <summary>
        /// FireDies is raised before the panel leaves the pane, and Dispose comes only after Clear,
        /// so the panel is never disposed while it is still a child control.
        /// </summary>
        private void ClearPanelAction()
        {
            ActionPanel panelAction = GetPanelAction();
            panelAction?.FireDies(); //-- Evite les bugs automatiques lors de l'exit d'un champs lors de la fermeture
            actionSplitContainer.Panel2.Controls.Clear();
            panelAction?.Dispose();
        }

        /// <summary>
        /// IsFormLoading is raised so handlers skip their work during the cascade.
        /// UpdateMainFormFromSelectedPhase clears it when it returns, so the recent-project and
        /// menu steps that follow already run with it false.
        /// </summary>
        public void UpdateMainFormFromProject()
        {
            IsFormLoading = true;

            UpdateMainFormTitleFromProject();
            UpdateMainFormFromSelectedPhase();
            UpdateMainFormRecentProjects();
            UpdateMainFormMenuFromProject();

            actionCreationMenu.UpdateActionCreationMenu();
            IsFormLoading = false;
        }

        /// <summary>
        /// For a modified project at C:\p\a.krea the title reads "&lt;Modifie text&gt;
        /// &lt;program&gt; – v&lt;version&gt; - &lt;shortened path&gt;"; with no project or no file
        /// path the path part is empty, and without changes the prefix is empty.
        /// </summary>
        private void UpdateMainFormTitleFromProject()
        {
            string version = VersionHelper.GetDisplayVersion();
            string appendModifiedState = ActiveProject?.IsModified == true ? Project.Localizer["CommonMessages.Modifie", LocalizedGroup.Messages] + @" " : string.Empty;
            string activeProjectPath = ActiveProject != null && !string.IsNullOrEmpty(ActiveProject.ProjectFilePath) ? " - " + GuiTools.ShortenedFileName(ActiveProject.ProjectFilePath) : string.Empty;
            this.Text = $@"{appendModifiedState}{_programName} – v{version}{activeProjectPath}";
        }

        /// <summary>
        /// The calculation items need more than one phase: PhasesCount 1 disables all four.
        /// </summary>
        private void UpdateMainFormMenuFromProject()
        {
            bool enabled = ActiveProject.PhasesCount > 1;
            iCalculsCalculer.Enabled = enabled;
            iCalculsResultats.Enabled = enabled;
            iCalculsVerifEurocode.Enabled = enabled;
            iExportResultats.Enabled = enabled;

            // For a 3D project, the screen-definition item is hidden and the
            // structure-definition item is shown. For other types it is the other way round.
            bool isProjet3D = ActiveProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D;

            iDonneesDefinitionEcran.Visibility = isProjet3D ? BarItemVisibility.Never : BarItemVisibility.Always;
            iDonneesDefinitionStructure.Visibility = isProjet3D ? BarItemVisibility.Always : BarItemVisibility.Never;

            modelAndResultsControl.UpdateFromProject(ActiveProject);

            // Several items are set twice in this method and the later line wins. For example,
            // iExportResultats ends up enabled && !isProjet3D, and iCalculsResultats ends up
            // enabled whenever any results, 2D or 3D, exist, even with one phase.
            bool enableResults = ActiveProject.HasCalculationResults;
            // A 3D project's results are the 3D results of its phases: they are shown and printed (the 3D printing).
            bool enableResults3D = ActiveProject.DonneesProjet1.Phasage.Phases.Any(p => p.HasResultats3D);
            iFichierImprimer.Enabled = enableResults || enableResults3D;
            iPrintButton.Enabled = enableResults || enableResults3D;
            exportScageButton.Enabled = enableResults;
            iFichierCopier.Enabled = enableResults;
            iCalculsResultats.Enabled = enableResults || enableResults3D;
            // The settlement assistant needs 2D results; any 3D project disables it.
            iAssistantTassement.Enabled = !isProjet3D & enableResults;
            // Eurocode checks need results, the ELU option switched on and ELU results present;
            // missing any one of them disables the item.
            iCalculsVerifEurocode.Enabled = enableResults && ActiveProject.ProjectOptions.EffectuerVerificationsELU && ActiveProject.HasEluResults;

            // Each tooltip is replaced by a new SuperToolTip on every call, so repeated refreshes
            // do not pile up lines.
            iCalculsResultats.SuperTip = new SuperToolTip();
            iCalculsResultats.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsResultats", LocalizedGroup.ToolTips]);

            iEnregistrer.SuperTip = new SuperToolTip();
            iEnregistrer.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iEnregistrer", LocalizedGroup.ToolTips]);

            iCalculsCalculer.SuperTip = new SuperToolTip();
            iCalculsCalculer.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsCalculer", LocalizedGroup.ToolTips]);

            iPrintButton.SuperTip = new SuperToolTip();
            iPrintButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iPrintButton", LocalizedGroup.ToolTips]);

            iFichier.SuperTip = new SuperToolTip();
            iFichier.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iFichier", LocalizedGroup.ToolTips]);

            iDonnees.SuperTip = new SuperToolTip();
            iDonnees.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iDonnees", LocalizedGroup.ToolTips]);

            iAssistants.SuperTip = new SuperToolTip();
            iAssistants.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAssistants", LocalizedGroup.ToolTips]);

            iAssistantCombinaison.SuperTip = new SuperToolTip();
            iAssistantCombinaison.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAssistantCombinaison", LocalizedGroup.ToolTips]);
            iAssistantCombinaison.Enabled = !isProjet3D;

            iCalculsVerifEurocode.SuperTip = new SuperToolTip();
            iCalculsVerifEurocode.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iCalculsVerifEurocode", LocalizedGroup.ToolTips]);

            exportScageButton.SuperTip = new SuperToolTip();
            exportScageButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.exportScageButton", LocalizedGroup.ToolTips]);
            exportScageButton.Enabled = enableResults && !isProjet3D;

            iExportResultats.SuperTip = new SuperToolTip();
            iExportResultats.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iExportResultats", LocalizedGroup.ToolTips]);
            iExportResultats.Enabled = enabled && !isProjet3D;

            modeScriptButton.SuperTip = new SuperToolTip();
            modeScriptButton.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.modeScriptButton", LocalizedGroup.ToolTips]);

            iAide.SuperTip = new SuperToolTip();
            iAide.SuperTip.Items.Add(Project.Localizer["MainForm.ToolTip.iAide", LocalizedGroup.ToolTips]);
        }

        /// <summary>
        /// Removes the old recent-project links and the Quit link, adds one button per recent path
        /// and appends Quit at the end. With two recent paths the tail reads: path1 (starts a
        /// group), path2, Quit (starts a group). A path whose file no longer exists is struck
        /// through and gets no click handler.
        /// </summary>
        private void UpdateMainFormRecentProjects()
        {
            // An empty submenu returns here without adding anything; the entries are created on a
            // later call.
            if(this.iFichierSubMenu.ItemLinks.Count == 0) //-- Les menus ne sont pas créés immédiatement (UpdateMainFormFromProject est lancé au chargement) : les liens des projets récents sont créés lors du premier accès au menu.
                return;

            CleanRecentFiles();

            // Quit is taken out so it can be re-added after the recent entries and stay last.
            if (this.iFichierQuitter.Links.Count > 0)
            {
                this.iFichierSubMenu.RemoveLink(this.iFichierQuitter.Links[0]);
            }

            int index = 0;
            foreach (string path in KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.RecentOpenedProjects)
            {
                BarButtonItem button = new BarButtonItem (barManager, GuiTools.ShortenedFileName(path)) { Tag = path };

                if (!File.Exists(path))
                {
                    button.Appearance.Font = new Font(button.Appearance.Font, FontStyle.Strikeout);
                }
                else
                {
                    button.ItemClick += IFichierRecentProject_ItemClick;
                }

                iFichierSubMenu.AddItem(button);
                // The link just added is the last one, and it is tracked so CleanRecentFiles can
                // remove it.
                _recentProjectsMenuItems.Add(iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1]);

                //-- Séparateur uniquement sur le premier
                if (index == 0)
                    iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;
                index++;
            }

            iFichierSubMenu.AddItem(iFichierQuitter);
            iFichierSubMenu.ItemLinks[iFichierSubMenu.ItemLinks.Count - 1].BeginGroup = true;
        }

        /// <summary>
        /// Each tracked link loses its click handler and is removed from the submenu; the list is
        /// then emptied so the next rebuild starts from nothing.
        /// </summary>
        private void CleanRecentFiles()
        {
            //-- On nettoie les projets récents pour les supprimer du menu.
            foreach (BarItemLink link in _recentProjectsMenuItems)
            {
                link.Item.ItemClick -= IFichierRecentProject_ItemClick;
                iFichierSubMenu.RemoveLink(link);
            }
            _recentProjectsMenuItems.Clear();
        }

        /// <summary>
        /// Order matters: the tree is rebuilt, then the action pane and phase panel, and only then
        /// is CurrentAction taken from the phase panel's selection. The phase passed to the model
        /// is found by SelectedPhaseIndex in branch-hierarchy order; an index past the end throws.
        /// </summary>
        private void UpdateMainFormFromSelectedPhase()
        {
            IsFormLoading = true;
            treePhasageControl1.UpdateTreeControlFromProject();
            UpdatePanelChoixActions(true);

            KReaAction action = phasePanel1.GetSelectedAction();
            ActiveProject.CurrentAction = action;

            // On recupere la phase courante pour mettre a jour le visuel
            Phase selectedPhase = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];

            modelAndResultsControl.UpdateFromPhase(selectedPhase);

            IsFormLoading = false;
        }

        /// <summary>
        /// The current project is unloaded before the service creates a new one. The form is
        /// refreshed only on success, but the project-updated event is raised in both cases;
        /// exceptions are reported and give false.
        /// </summary>
        private bool CreateNewProject()
        {
            try
            {
                UnloadActiveProject();
                bool result = _projectCreationService.CreateNewProject();

                if (result)
                {
                    SetActiveProject(ActiveProject);
                    UpdateMainFormFromProject();
                }

                ActiveProject.FireProjectUpdatedEvent();
                return result;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        private void SaveProject()
        {
            // The wait cursor is restored in finally, also when the Save As branch returns early
            // or Save throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A project with no file path goes through Save As instead, which saves only
                // when its dialog is confirmed.
                if (ActiveProject.ProjectFilePath == null || ActiveProject.ProjectFilePath == string.Empty)
                {
                    this.SaveProjectAs();
                    return;
                }

                ActiveProject.Save();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The dialog starts in the folder of the current project file, or with an empty folder
        /// when there is none. On OK the new path is set and all results are cleared before saving,
        /// so the saved file holds no calculation results. The path is then added to the recent
        /// list and the form refreshed. Returns false when the dialog is dismissed or no project is
        /// active.
        /// </summary>
        private bool SaveProjectAs()
        {
            //-- Ouvre le dernier dossier de projet. Si aucun, ouvre le dossier par défaut.
            string lastSavingFolder = ActiveProject != null && ActiveProject.ProjectFilePath != "" ? Path.GetDirectoryName(ActiveProject.ProjectFilePath) : "";

            var saveFileDialog1 = TSFileDialog.GetSaveProjectFileDialog(lastSavingFolder);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (ActiveProject != null)
                {
                    ActiveProject.ProjectFilePath = saveFileDialog1.FileName;
                    ActiveProject.ClearAllResults();
                    ActiveProject.Save();
                    KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(ActiveProject.ProjectFilePath);
                    UpdateMainFormFromProject();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The active project is unloaded only after the dialog is confirmed, so cancelling keeps
        /// it. A failed open closes the main window.
        /// </summary>
        private void OpenProjectDialog(string initialDirectory = "")
        {
            var openFileDialog1 = TSFileDialog.GetOpenProjectFileDialog(initialDirectory);

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                UnloadActiveProject();
                if (openFileDialog1.FilterIndex == 6) /*-- Index = 6 -> Projet eurocode en script*/
                {
                    InitializeMainformInScriptMode(openFileDialog1.FileName);
                }
                else
                {
                    if (!OpenProject(openFileDialog1.FileName))
                        Close();
                }
            }
        }

        /// <summary>
        /// Cancel returns false so the caller can stop closing. Yes saves, No does not, and both
        /// return true; when saving goes through Save As and that dialog is dismissed, true is
        /// still returned.
        /// </summary>
        private bool ConfirmCloseAndSaveProject()
        {
            DialogResult result = Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmQuit", LocalizedGroup.Messages], MessageBoxButtons.YesNoCancel, MessageBoxIcon.None);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            if (result == DialogResult.Yes)
            {
                SaveProject();
            }

            return true;
        }

        #region Projet

        /// <summary>
        /// Marks the active project modified before the title is rebuilt, so the modified prefix
        /// appears at once. It then refreshes the menus, tree, phase panel (without resetting its
        /// selection), model view and creation menu. Unlike UpdateMainFormFromProject, it leaves
        /// IsFormLoading alone and does not rebuild the action pane.
        /// </summary>
        public void MainForm_ProjectUpdated(object sender, EventArgs e)
        {
            if (ActiveProject != null)
            {
                ActiveProject.IsModified = true;
            }
            UpdateMainFormTitleFromProject();
            UpdateMainFormMenuFromProject();

            treePhasageControl1.UpdateTreeControlFromProject();
            phasePanel1.UpdatePhasePanel(false);

            modelAndResultsControl.UpdateFromProject(ActiveProject);

            actionCreationMenu.UpdateActionCreationMenu();
        }
        #endregion
    }
}
