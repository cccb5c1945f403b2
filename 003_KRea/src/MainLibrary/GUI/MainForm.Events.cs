/*
 * Handles the main window's events: the form's lifecycle, the phase edit controls, double clicks
 * on the drawing area, keyboard shortcuts, the action combo buttons and the menu items. Each
 * handler writes changes into the active project held on the shared Program singleton. Most phase
 * edits index the DonneesProjet1 phase list with SelectedPhaseIndex and then call one of the
 * UpdateMainForm... methods to redraw the window from the project. The IsFormLoading and
 * IsActionPanelChanging flags are raised around bulk updates, so the checkbox handlers return
 * early when their events come from code rather than from the user. Handlers that open another
 * project or close the window first ask to save when the active project is modified.
 */
using System;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraBars;
using log4net;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Drawing;
using KRea.CommonLibrary.Results;
using KRea.CommonLibrary.Results.Actions;
using KRea.CommonLibrary.Results.Apero;
using KRea.MainLibrary.Drawing;
using KRea.MainLibrary.GUI.Forms;
using KRea.MainLibrary.Classes;

using Action = KRea.MainLibrary.Classes.Action;
using SingletonClasses = KRea.CommonLibrary.SingletonClasses;

using System.IO;
using Hasp4KReaLC;

namespace KRea.MainLibrary.GUI
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Sets the third row of ctlTableLayoutDrawing to a fixed height. It gets 80 pixels when
        /// aConverge is false, or when the project has results and the drawing area is
        /// AllCollapsed; otherwise 0 hides the row. Example: aConverge true, results present and
        /// state StructureDisplayedFull gives a height of 0.
        /// </summary>
        private void InitInfoResultPanelSize(bool aConverge)
        {
            // Taille du panel info résultats 
            ctlTableLayoutDrawing.RowStyles[2].SizeType = SizeType.Absolute;

            if ((SingletonClasses.Program.ActiveProject.HasCalculationResults && (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)) || !aConverge)
            { ctlTableLayoutDrawing.RowStyles[2].Height = 80; }
            else
            { ctlTableLayoutDrawing.RowStyles[2].Height = 0; }
        }

        /// <summary>
        /// Marks the project as modified when one is loaded, then redraws the title, menu, drawing
        /// panel and results drawing panel in that order. The redraw calls run even when no project
        /// is active.
        /// </summary>
        public void MainForm_ProjectUpdated(object sender, EventArgs e)
        {
            if (SingletonClasses.Program.ActiveProject != null)
                SingletonClasses.Program.ActiveProject.IsModified = true;

            UpdateMainFormTitleFromProject();
            UpdateMainFormMenuFromProject();
            UpdateDrawingPanel();

            UpdateResultsDrawingPanel();
        }

        /// <summary>
        /// Closing is cancelled only when the project has unsaved changes and
        /// ConfirmCloseAndSaveProject returns false. In every other case the splash screen is shown
        /// again and the window is allowed to close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool accepterFermeture = true;

            // Demande de sauvegarder si nécessaire
            if (SingletonClasses.Program.ActiveProject != null && SingletonClasses.Program.ActiveProject.IsModified)
            {
                if (SingletonClasses.Program.ActiveProject != null && !ConfirmCloseAndSaveProject())
                    accepterFermeture = false;
            }
            // Accepter la fermeture et afficher le ssplash
            if (accepterFermeture)
            {
                ((Form)SingletonClasses.Program.SplashScreen).Show();
                // Clears the singleton's reference so it no longer points at the window being
                // closed.
                SingletonClasses.Program.MainForm = null;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Runs on every resize and move, writing the current width, height, left, top and window
        /// state into the program options.
        /// </summary>
        private void MainForm_ResizeOrMove(object sender, EventArgs e)
        {
            SingletonClasses.Program.ProgramOptions.WindowLocation.Update(
                new WindowLocation(this.Width, this.Height, this.Left, this.Top, this.WindowState)
            );
        }

        /// <summary>
        /// IsFormLoading stays true through initialisation, so checkbox handlers fired while
        /// controls are filled return before touching the project. The drawing panel is initialised
        /// before ChargeControls, then the project selection form is opened and the recent projects
        /// menu is filled.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            IsFormLoading = true;

            // Title de la fenêtre
            this.Text = programName;

            ctlDrawingPanel.InitPanel();

            ChargeControls();

            OpenSelectionProjetForm( false );
            UpdateMainFormRecentProjects();

            IsFormLoading = false;
        }

        /// <summary>
        /// Writes the trimmed text into the selected phase of DonneesProjet1 only. This needs an
        /// active project and a SelectedPhaseIndex that is valid for that phase list.
        /// </summary>
        private void txtComments_ValueUpdated(object sender, EventArgs e)
        {
            // On met à jour le commentaire correspondant à la page sélectionnée
            SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex].Commentaire = txtComments.Text.Trim();
        }

        /// <summary>
        /// Stores the trimmed name first, so that SetTabPhaseInformations reads the new name when
        /// it rebuilds the selected tab page.
        /// </summary>
        private void txtNomPhase_ValueUpdated(object sender, EventArgs e)
        {
            int iSelectedPhase = SingletonClasses.Program.ActiveProject.SelectedPhaseIndex;

            SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[iSelectedPhase].NomPhaseSaisi = txtNomPhase.Text.Trim();
            SetTabPhaseInformations(TabControlPhase.SelectedTabPage, iSelectedPhase);
        }


        private void ctlTypePhaseRadio_ValueUpdated(object sender, EventArgs e)
        {
            // With no radio item selected, the phase nature is left unchanged, but the
            // temporary-phase label is still refreshed below.
            if (ctlTypePhaseRadio.SelectedItem != null)
            {
                SingletonClasses.Program.ActiveProject.SetPhaseNature(SingletonClasses.Program.ActiveProject.SelectedPhaseIndex, (Phase.EnumNaturePhase) ctlTypePhaseRadio.SelectedItem);
            }

            UpdateLabelPhaseTemporaire();
        }

        private void chkEcranConsole_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while the form loads, so that filling the checkbox from the project does not
            // write its value back.
            if (IsFormLoading)
                return;

            // Sets the first screen's console flag through the project, then redraws the whole
            // form because the flag can change what is shown.
            SingletonClasses.Program.ActiveProject.SetPhaseEcranConsole(SingletonClasses.Program.ActiveProject.SelectedPhaseIndex, Project.EnumEcran.Ecran1, chkEcranConsole.Checked);
            UpdateMainFormFromProject();
        }
        private void chkEcranConsole2_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFormLoading)
                return;

            // Same as the first screen's handler, but with EnumEcran.Ecran2 and the second
            // checkbox.
            SingletonClasses.Program.ActiveProject.SetPhaseEcranConsole(SingletonClasses.Program.ActiveProject.SelectedPhaseIndex, Project.EnumEcran.Ecran2, chkEcranConsole2.Checked);
            UpdateMainFormFromProject();
        }

        private void chkDynamique_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFormLoading)
                return;

            // Goes through the project's SetPhaseDynamique rather than writing the field directly,
            // then redraws the whole form.
            SingletonClasses.Program.ActiveProject.SetPhaseDynamique(SingletonClasses.Program.ActiveProject.SelectedPhaseIndex, chkDynamique.Checked);
            UpdateMainFormFromProject();
        }

        private void chkEnveloppe_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFormLoading)
                return;

            // Unlike the other checkboxes, this writes the phase field directly and triggers no
            // form redraw afterwards.
            SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex].Enveloppe = chkEnveloppe.Checked;

            // For DoubleEcran projects the flag is copied to DonneesProjet2 at the same index, so
            // both phase lists must hold that index.
            if (SingletonClasses.Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                SingletonClasses.Program.ActiveProject.DonneesProjet2.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex].Enveloppe = chkEnveloppe.Checked;
        }


        // **********************************************************************
        //                            DrawingPanel
        // **********************************************************************
        public void ctlDrawingPanel_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the display state: from AllCollapsed the structure is shown full size, and
            // from any other state the area returns to AllCollapsed. InitDrawingPanelSize then
            // applies the new layout.
            DrawingAreaDisplayState = 
                (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)
                ? EnumDrawingAreaDisplayState.StructureDisplayedFull
                : EnumDrawingAreaDisplayState.AllCollapsed;

            InitDrawingPanelSize();
        }

        private void ctlChartDeplacementPhase_DoubleClick(object sender, EventArgs e)
        {

            // Same toggle as the drawing panel, but the target state shows the displacement chart
            // full size.
            DrawingAreaDisplayState =
                (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)
                ? EnumDrawingAreaDisplayState.ChartDeplacementDisplayedFull
                : EnumDrawingAreaDisplayState.AllCollapsed;

            InitDrawingPanelSize();

        }

        private void ctlChartEffortTranchantPhase_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle, but the target state shows the shear force chart full size.
            DrawingAreaDisplayState =
               (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)
               ? EnumDrawingAreaDisplayState.ChartEffortTranchantDisplayedFull
               : EnumDrawingAreaDisplayState.AllCollapsed;

            InitDrawingPanelSize();
        }

        private void ctlChartMomentPhase_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle, but the target state shows the moment chart full size.
            DrawingAreaDisplayState =
                (DrawingAreaDisplayState == EnumDrawingAreaDisplayState.AllCollapsed)
                ? EnumDrawingAreaDisplayState.ChartMomentDisplayedFull
                : EnumDrawingAreaDisplayState.AllCollapsed;

            InitDrawingPanelSize();
        }

        // **********************************************************************
        //                  Gestion des raccourcis clavier
        // **********************************************************************
        private void MainForm_KeyDown( object sender, KeyEventArgs e )
        {
            // Enregistrer le projet
            if (e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S saves only when a project is loaded, and the key press is suppressed only
                // in that case. With no project the keystroke passes on as normal.
                if (SingletonClasses.Program.ActiveProject != null)
                {
                    SingletonClasses.Program.ActiveProject.Save();
                    // Refreshes the title after saving, so it reflects the saved state of the
                    // project.
                    UpdateMainFormTitleFromProject();

                    e.SuppressKeyPress = true;
                }
            }
        }

        // *****************************************************************
        //                       Actions
        // *****************************************************************    

        private void btnPhaseInitiale_Click(object sender, EventArgs e)
        {
            // A combo with nothing selected creates nothing.
            if (cmbStructureEcran.SelectedItemValue == null)
                return;

            EnumComboActionsStructureEcran actionToCreate = (EnumComboActionsStructureEcran)cmbStructureEcran.SelectedItemValue;
            // The new action is always attached to the selected phase of DonneesProjet1, even in a
            // double-screen project.
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            // An enum value with no case leaves newAction null, and that null is still passed to
            // CreateAndAddNewActionToProject.
            switch (actionToCreate)
            {
                case EnumComboActionsStructureEcran.ModificationFacteurBetaD:
                    newAction = new ActionModificationFacteurBetaD(currentPhase); break;
                case EnumComboActionsStructureEcran.ModificationRaideurEcran:
                    newAction = new ActionModificationRaideurEcran(currentPhase); break;
                case EnumComboActionsStructureEcran.AssistantCorrosion:
                    newAction = new ActionModificationRaideurEcran(currentPhase); break;
                case EnumComboActionsStructureEcran.RehausseEcran:
                    newAction = new ActionRehausseEcran(currentPhase); break;
            }

            // Every action button ends with this same call and the same false and true arguments.
            CreateAndAddNewActionToProject(newAction, false, true);
        }

        private void btnChargementsForcesMoments_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected; otherwise follows the same create-and-add pattern
            // as the structure button.
            if (cmbChargementsForcesMoments.SelectedItemValue == null)
                return;

            EnumComboActionsChargementsForcesMoments actionToCreate = (EnumComboActionsChargementsForcesMoments)cmbChargementsForcesMoments.SelectedItemValue;
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            switch (actionToCreate)
            {
                // Each combo value maps to exactly one action class built on the current phase.
                case EnumComboActionsChargementsForcesMoments.SurchargeCaquot:
                    newAction = new ActionSurchargeCaquotPhasage(currentPhase); break;
                case EnumComboActionsChargementsForcesMoments.SurchargeBoussinesq:
                    newAction = new ActionSurchargeBoussinesq(currentPhase); break;
                case EnumComboActionsChargementsForcesMoments.SurchargeGraux:
                    newAction = new ActionSurchargeGraux(currentPhase); break;
                case EnumComboActionsChargementsForcesMoments.Moment:
                    newAction = new ActionMoment(currentPhase); break;
                case EnumComboActionsChargementsForcesMoments.ChargesTrapezoidales:
                    newAction = new ActionChargeTrapezoidale(currentPhase); break;
                case EnumComboActionsChargementsForcesMoments.ForceLineaire:
                    newAction = new ActionForceLineaire(currentPhase); break;
            }

            CreateAndAddNewActionToProject(newAction, false, true);
            
        }

        private void btnTravaux_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected.
            if (cmbTravaux.SelectedItemValue == null)
                return;

            EnumComboActionsTravaux actionToCreate = (EnumComboActionsTravaux)cmbTravaux.SelectedItemValue;
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            switch (actionToCreate)
            {
                case EnumComboActionsTravaux.ExcavationEau:
                    newAction = new ActionExcavationEau(currentPhase); break;
                case EnumComboActionsTravaux.Remblaiement:
                    // Remblaiement is the only action here that also receives DonneesProjet1
                    // alongside the phase.
                    newAction = new ActionRemblaiement(currentPhase, SingletonClasses.Program.ActiveProject.DonneesProjet1); break;
                case EnumComboActionsTravaux.PoseBlindage:
                    newAction = new ActionPoseBlindage(currentPhase); break;
            }

            CreateAndAddNewActionToProject(newAction, false, true);
        }

        private void btnAncragesEcran_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected; otherwise the anchorage type picks the action
            // class.
            if (cmbAncragesEcran.SelectedItemValue == null)
                return;

            EnumComboActionsAncragesEcran actionToCreate = (EnumComboActionsAncragesEcran)cmbAncragesEcran.SelectedItemValue;
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            switch (actionToCreate)
            {
                case EnumComboActionsAncragesEcran.AppuiSurfacique:
                    newAction = new ActionAppuiSurfacique(currentPhase); break;
                case EnumComboActionsAncragesEcran.Buton:
                    newAction = new ActionButon(currentPhase); break;
                case EnumComboActionsAncragesEcran.Lierne:
                    newAction = new ActionLierne(currentPhase); break;
                case EnumComboActionsAncragesEcran.Tirant:
                    newAction = new ActionTirant(currentPhase); break;
                case EnumComboActionsAncragesEcran.Encastrement:
                    newAction = new ActionEncastrement(currentPhase); break;
                case EnumComboActionsAncragesEcran.AncrageLiaison:
                    newAction = new ActionAncrageLiaison(currentPhase); break;
                case EnumComboActionsAncragesEcran.Dalle:
                    newAction = new ActionDalle(currentPhase); break;
            }

            CreateAndAddNewActionToProject(newAction, false, true);
        }

        private void btnCaracteristiquesSols_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected; otherwise the soil option picks the action class.
            if (cmbCaracteristiquesSols.SelectedItemValue == null)
                return;

            EnumComboActionsCaracteristiquesSols actionToCreate = (EnumComboActionsCaracteristiquesSols)cmbCaracteristiquesSols.SelectedItemValue;
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            switch (actionToCreate)
            {
                case EnumComboActionsCaracteristiquesSols.RedefinitionCouchesSols:
                    newAction = new ActionRedefinitionCouchesSols(currentPhase); break;
                case EnumComboActionsCaracteristiquesSols.PousseeReduite:
                    newAction = new ActionPousseeReduite(currentPhase); break;
                case EnumComboActionsCaracteristiquesSols.PousseeButeeImposee:
                    newAction = new ActionPousseeButeeImposee(currentPhase); break;
            }

            CreateAndAddNewActionToProject(newAction, false, true);
        }

        private void btnHydraulique_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected.
            if (cmbHydraulique.SelectedItemValue == null)
                return;

            EnumComboActionsHydraulique actionToCreate = (EnumComboActionsHydraulique)cmbHydraulique.SelectedItemValue;
            Phase currentPhase = SingletonClasses.Program.ActiveProject.DonneesProjet1.Phasage.Phases[SingletonClasses.Program.ActiveProject.SelectedPhaseIndex];
            Action newAction = null;

            // ModificationNiveauEau is the only case; any other value leaves newAction null.
            switch (actionToCreate)
            {
                case EnumComboActionsHydraulique.ModificationNiveauEau:
                    newAction = new ActionHydraulique(currentPhase); break;
            }

            CreateAndAddNewActionToProject(newAction, false, true);
        }

        private void ctlActionsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes raised while the list itself is being filled.
            if (ctlActionsList.IsControlLoading)
                return;

            // IsActionPanelChanging is held true while the action panel is rebuilt and the error
            // display is refreshed.
            IsActionPanelChanging = true;

            if (ctlActionsList.SelectedItem != null)
            {
                // The list's selected value is a KReaListBoxItem, and the action object itself is
                // stored in its Valeur.
                KReaListBox.KReaListBoxItem item = (KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue;
                UpdatePanelActionFromAction((Action)item.Valeur);
            }
            else
            {
                // With no selection, the panel is rebuilt from null.
                UpdatePanelActionFromAction(null);
            }

            UpdateMainFormFromErrors();

            IsActionPanelChanging = false;
        }

        private void btnRemoveAction_Click(object sender, EventArgs e)
        {
            // Does nothing when no action is selected in the list.
            if (ctlActionsList.SelectedValue == null)
                return;

            KReaListBox.KReaListBoxItem item = (KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue;
            Action action = (Action)item.Valeur;

            // ActionCoefficientMEL and ActionOptionMiverix entries cannot be removed with this
            // button; any other action goes to RemoveAction.
            if (action is ActionCoefficientMEL || action is ActionOptionMiverix)
                return;

            RemoveAction( action );
        }

        private void TabControlPhase_Click(object sender, EventArgs e)
        {
            // Scrolls the tab header to the selected tab only while the mouse is over a tab page,
            // which HotTrackedTabPage reports.
            if (TabControlPhase.HotTrackedTabPage != null)
                ScrollTabHeader(TabControlPhase.GetTabPageIndex(TabControlPhase.SelectedTabPage));
        }


        // *****************************************************************
        //                        Actions Barre de menu
        // *****************************************************************    
        private void iFichierOuvrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same save confirmation as closing the window. Declining it cancels the open
            // and leaves the current project loaded.
            bool accepterOuverture = true;

            // Demande de sauvegarder si nécessaire
            if (SingletonClasses.Program.ActiveProject != null && SingletonClasses.Program.ActiveProject.IsModified)
            {
                if (SingletonClasses.Program.ActiveProject != null && !ConfirmCloseAndSaveProject())
                    accepterOuverture = false;
            }

            if (accepterOuverture)
            {
                OpenProjectDialog();
            }
        }

        private void iFichierRecentProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same save confirmation before switching to the recent project.
            bool accepterOuverture = true;

            // Demande de sauvegarder si nécessaire
            if (SingletonClasses.Program.ActiveProject != null && SingletonClasses.Program.ActiveProject.IsModified)
            {
                if (SingletonClasses.Program.ActiveProject != null && !ConfirmCloseAndSaveProject())
                    accepterOuverture = false;
            }

            if (accepterOuverture)
            {
                // Unloads the current project before opening the file path stored in the clicked
                // menu item's Tag. The Tag must not be null.
                SingletonClasses.Program.UnloadActiveProject();
                OpenProject(e.Item.Tag.ToString());
            }
        }
          

        private void iFichierEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs an active project; the title is refreshed afterwards so it reflects the saved
            // state.
            SingletonClasses.Program.ActiveProject.Save();
            UpdateMainFormTitleFromProject();
        }

        private void iFichierEnregistrerSous_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The title is refreshed after SaveProjectAs returns, so it reflects the project after
            // saving.
            SaveProjectAs();
            UpdateMainFormTitleFromProject();
        }

        private void iFichierImprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print assistant is rebuilt from the project before the form uses it. This call
            // is outside the try block, so its exceptions are not caught here.
            SingletonClasses.Program.ActiveProject.AssistantsMenuProjet.UpdateAssistantImpressionFromProject();

            try
            {
                // The print form is shown modally and disposed when it closes; failures are logged
                // at ERROR level.
                using (ImpressionForm test = new ImpressionForm(SingletonClasses.Program.ActiveProject.AssistantsMenuProjet.AssistantImpression))
                    test.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iFichierCopier_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Performs the same steps as the print handler: it refreshes the print assistant and
            // shows the print form modally.
            SingletonClasses.Program.ActiveProject.AssistantsMenuProjet.UpdateAssistantImpressionFromProject();

            try
            {
                using (ImpressionForm test = new ImpressionForm(SingletonClasses.Program.ActiveProject.AssistantsMenuProjet.AssistantImpression))
                    test.ShowDialog();
            }
            catch (Exception ex) 
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iEnregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same save-then-refresh steps as the File menu save item.
            SingletonClasses.Program.ActiveProject.Save();
            UpdateMainFormTitleFromProject();
        }

        private void iDonneesTitreOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (TitreOptionsForm optionsForm = new TitreOptionsForm(SingletonClasses.Program.ActiveProject.ProjectOptions, false))
                {
                    // Nothing changes unless the dialog returns OK.
                    if (optionsForm.ShowDialog() == DialogResult.OK)
                    {
                        // On mémorise le type de projet actuel
                        ProjectOptions.EnumTypeProjet previousType = SingletonClasses.Program.ActiveProject.ProjectOptions.TypeProjet;

                        optionsForm.GetResults();

                        // Any change of project type saves the project under the path returned by
                        // findNewFreeProjectName. A change to DoubleEcran first runs the
                        // second-screen assistant.
                        if (SingletonClasses.Program.ActiveProject.ProjectOptions.TypeProjet != previousType)
                        {
                            if (SingletonClasses.Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                            {
                                SwitchTypeProjectToDouble();
                            }

                            string nomUnicitePlan = Tools.findNewFreeProjectName(SingletonClasses.Program.ActiveProject.ProjectFilePath);
                            SingletonClasses.Program.ActiveProject.ProjectFilePath = nomUnicitePlan;
                            SingletonClasses.Program.ActiveProject.Save();
                        }

                        // Fires the project-updated event, which marks the project modified and
                        // redraws the panels, then checks the project's integrity.
                        SingletonClasses.Program.ActiveProject.FireProjectUpdatedEvent();
                        SingletonClasses.Program.ActiveProject.CheckIntegrity();

                        var ctlPanelAction = GetPanelAction();
                        // GetPanelAction can return null, so the flag is set only when an action
                        // panel exists.
                        if (ctlPanelAction != null)
                            ctlPanelAction.DisableNeedSaveToEventOnClosing = true;

                        UpdateMainFormFromProject();
                        UpdateDrawingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iFichierProgramOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ProgramOptionsForm optionsForm = new ProgramOptionsForm(SingletonClasses.Program.ProgramOptions) )
                {
                    if (optionsForm.ShowDialog() == DialogResult.OK)
                    {
                        // GetResults copies the dialog's values into the shared ProgramOptions,
                        // which are then saved. Cancelling leaves them untouched.
                        optionsForm.GetResults(SingletonClasses.Program.ProgramOptions);
                        SingletonClasses.Program.ProgramOptions.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iAssistantCasDeCharges_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The combinations form is shown modally whatever its result, then the selected
                // phase is redrawn.
                var combinaisonsForm = new CombinaisonsForm(SingletonClasses.Program.ActiveProject);
                combinaisonsForm.ShowDialog();
                UpdateMainFormFromSelectedPhase();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// A small state machine that fills in the second screen's data after the project type
        /// becomes DoubleEcran. It starts at the second screen's soil layers, moves to the section
        /// definition, and returns true on EndAssistant. Cancelling the soil form reopens it;
        /// cancelling the section form goes back to the soil step.
        /// </summary>
        private bool SwitchTypeProjectToDouble()
        {
            var stage = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran2;

            while (true)
            {
                switch (stage)
                {
                    case EnumEtapesAssistantCreationProjet.GoBackToProjectSelection:
                        return false;

                    case EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran2:

                        // Answering Yes copies soils and water levels from screen 1 into screen 2
                        // before the form opens. The question is asked again every time this stage
                        // runs.
                        if (Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.ConfirmCopieSolsEcran1Vers2", LocalizedGroup.Messages], MessageBoxButtons.YesNo) == DialogResult.Yes)
                            SingletonClasses.Program.ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(SingletonClasses.Program.ActiveProject.DonneesProjet1, false);

                        // OK moves on to the sections; cancelling stays on this stage, so the loop
                        // repeats it.
                        if (OpenDefinitionCouchesSolForm(SingletonClasses.Program.ActiveProject.DonneesProjet2, Project.EnumEcran.Ecran2))
                            stage = EnumEtapesAssistantCreationProjet.OpenDefinitionSectionsFormEcran;
                        else
                            stage = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran2;
                        break;

                    case EnumEtapesAssistantCreationProjet.OpenDefinitionSectionsFormEcran:
                        // Answering Yes copies the screen properties from screen 1 into screen 2
                        // before the screen definition form opens.
                        if (Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.ConfirmCopieSectionsEcran1Vers2", LocalizedGroup.Messages], MessageBoxButtons.YesNo) == DialogResult.Yes)
                            SingletonClasses.Program.ActiveProject.DonneesProjet2.ProprietesEcran.CopyFrom(SingletonClasses.Program.ActiveProject.DonneesProjet1.ProprietesEcran);

                        // OK ends the assistant; cancelling sends the user back to the soil layers
                        // for screen 2.
                        if (OpenDefinitionEcranForm(SingletonClasses.Program.ActiveProject))
                        {
                            stage = EnumEtapesAssistantCreationProjet.EndAssistant;
                        }
                        else
                            stage = EnumEtapesAssistantCreationProjet.OpenDefinitionCouchesSolFormEcran2;
                        break;

                    case EnumEtapesAssistantCreationProjet.EndAssistant:
                        return true;
                }
            }
        }

        private void iAssistantsCoefReaction_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the reaction coefficient assistant with null, null, 0 and false, so no
                // project data is passed in from here.
                using (AssistantCoefReactionForm coefReactionForm = new AssistantCoefReactionForm(null, null, 0, false))
                    coefReactionForm.ShowDialog();                
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iAideSiteSolnerex_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the address string to Process.Start, which opens it with the system's default
            // handler.
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void iAideSiteGarledor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens this address the same way as the other help site item.
            System.Diagnostics.Process.Start("http://www.partner.example");
        }

        private void iAideAPropos_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // One ProgramName value gets its own About form; every other value gets the
                // default About form.
                if (SingletonClasses.Program.ProgramName == Configuration.EnumProgram.PelviRen)
                {
                    using (AProposPelviRenForm AProposForm = new AProposPelviRenForm())
                        AProposForm.ShowDialog();
                }
                else
                {
                    using (AProposKReaForm AProposForm = new AProposKReaForm())
                        AProposForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iAideHistoriqueMAJ_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Builds the path of readme.rtf from the directory of the executing assembly's
                // CodeBase.
                var fileName = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\readme.rtf";
                var process = new System.Diagnostics.ProcessStartInfo(fileName);
                // With shell execution, the file opens in the application associated with its
                // extension.
                process.UseShellExecute = true;
                System.Diagnostics.Process.Start(process);
            }
            catch (Exception ex)
            {
                // Failures here are logged at WARNING level, where the other menu handlers use
                // ERROR.
                ExceptionManager.ManageException(ex, Logger.Level.WARNING);
            }
        }
    }
}
