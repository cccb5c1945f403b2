/*
 * Handles the main window's menu commands and its phase tab strip, all working on
 * Program.ActiveProject. Menu handlers open modal dialogs; the ones that edit data write their
 * result into the project on OK, then call UpdateMainFormFromProject and then
 * FireProjectUpdatedEvent. The phase tabs follow the project's phase list index for index, and a
 * trailing tabAddPhase tab always stays last; selecting it adds a phase instead of showing it.
 * Adding, inserting, moving and removing a phase change the project first and then refresh the
 * tabs and panels from it. Exceptions raised by the dialogs go to ExceptionManager at ERROR level.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI.UserControls.Frames;
using KRea.MainLibrary.ViewModels;

namespace KRea.MainLibrary.GUI {
    public partial class MainForm : BaseForm {
        #region  ##### MENU -> THEMATIQUE "DONNEES" #####

        /// <summary>
        /// Opens the soil layer definition dialog for screen 1. On OK it resets the MEL
        /// coefficients of the phasing, refreshes the action panel from the action selected in
        /// ctlActionsList, then refreshes the form and notifies project listeners.
        /// </summary>
        private void iDonneesDefinitionCouchesSol_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (DefinitionCouchesSolForm definitionCouchesSolForm = new DefinitionCouchesSolForm(new DefinitionCouchesSolFormVM(Program.ActiveProject, false, Project.EnumEcran.Ecran1)))
                {
                    if (definitionCouchesSolForm.ShowDialog() == DialogResult.OK)
                    {
                        Program.ActiveProject.DonneesProjet1.Phasage.ResetCoefficientsMEL();
                        // The second screen's phasing is reset only when the project type is
                        // DoubleEcran.
                        if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                            Program.ActiveProject.DonneesProjet2.Phasage.ResetCoefficientsMEL();

                        // The selected list item carries its Action in Valeur; with no selection,
                        // the action panel is left as it is.
                        KReaListBox.KReaListBoxItem item = (KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue;
                        if (item != null)
                        {
                            // Si on a réorganisé des actions, tu lèves une exception (car il y a 2 fois la même action dans la liste clignotante, on corrige donc le fait que "GetPanelAction()" each null...
                            ActionPanel actionPanel = GetPanelAction();
                            // The flag is set on the current panel before
                            // UpdatePanelActionFromAction runs.
                            if (actionPanel != null)
                            actionPanel.DisableNeedSaveToEventOnClosing = true;
                            UpdatePanelActionFromAction((KRea.MainLibrary.Classes.Action)item.Valeur);
                        }
                        UpdateMainFormFromProject();
                        Program.ActiveProject.FireProjectUpdatedEvent();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// The dialog's changes reach the project through GetResult, which is called only when the
        /// dialog returns OK. Unlike the soil layer handler, this one also refreshes the drawing
        /// panel.
        /// </summary>
        private void iDonneesDefinitionEcran_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (DefinitionEcranForm definitionEcranForm = new DefinitionEcranForm(Program.ActiveProject, false, false, null))
                {
                    if (definitionEcranForm.ShowDialog() == DialogResult.OK)
                    {
                        definitionEcranForm.GetResult(Program.ActiveProject);
                        UpdateMainFormFromProject();
                        UpdateDrawingPanel();

                        Program.ActiveProject.FireProjectUpdatedEvent();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        
        #endregion

        #region  ##### MENU -> THEMATIQUE "ASSISTANTS" #####

        /// <summary>
        /// The three assistant handlers pass null for their first three constructor arguments and
        /// ignore the dialog result, so nothing is written back to the project.
        /// </summary>
        private void iAssistantsKeriselAbsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (TablePousseeButeeTerresForm tablePousseeButeeTerresForm = new TablePousseeButeeTerresForm(null, null, null, true, null, false))
                {
                    tablePousseeButeeTerresForm.ShowDialog();
                    // ClearDependencies runs inside the using block, while the form is still
                    // undisposed.
                    tablePousseeButeeTerresForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iAssistantsCoulomb_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (CoulombForm coulombForm = new CoulombForm(null, null, null, true, false))
                {
                    coulombForm.ShowDialog();
                    coulombForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void iAssistantsRankine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (RankineForm rankineForm = new RankineForm(null, null, null, false))
                {
                    rankineForm.ShowDialog();
                    rankineForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        
        #endregion

        #region  ##### MENU -> THEMATIQUE "CALCULS" #####
        
        private void iCalculsResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens results at phase index 0; the tab popup version opens them at the selected
                // phase instead.
                using (ResultatsForm resultatsForm = new ResultatsForm(Program.ActiveProject, 0))
                {
                    resultatsForm.ShowDialog();   
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }


        private void iCalculsVerifEurocode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                 // Always verifies screen 1 with DefautButee preselected. It takes the phase from
                 // the selected tab index, because tab indexes and phase indexes match throughout
                 // this file.
                 using (VerificationEurocodeForm verifE = new VerificationEurocodeForm(Project.EnumEcran.Ecran1, TabControlPhase.SelectedTabPageIndex, Resultats.EnumVerificationELU.DefautButee))
                {
                    verifE.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        #endregion
        
        #region  ##### MENU -> THEMATIQUE "FICHIER" #####

        private void iFichierNouveau_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool openNewProject = true;

            // The user is asked to confirm and save only when the project is modified; if they
            // decline, the current project stays open.
            if (Program.ActiveProject.IsModified)
            {
                if (Program.ActiveProject != null && !ConfirmCloseAndSaveProject())
                    openNewProject = false;
            }

            if (openNewProject)
            {
                // Controls are hidden before the project selection form opens.
                ShowHideControlsOnOpening(false);
                OpenSelectionProjetForm(true);
            }
        }

        private void iFichierQuitter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through Close, so the form's closing events run as for any other way of closing
            // the window.
            Close();
        }
        #endregion

        private void iCalculsCalculer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Désactivation du bouton Calculer pendant la procédure
            iCalculsCalculer.Enabled = false;

            // Calcule receives the protection object and the splash screen manager used to show
            // progress.
            Program.ActiveProject.Calcule(Program.Protection, splashScreenManager);

            // Réactivation du bouton Calculer
            iCalculsCalculer.Enabled = true;

            // The form is refreshed after the calculation so it shows the new project state.
            UpdateMainFormFromProject();
        }

        private void iEcran1_ItemClick(object sender, ItemClickEventArgs e) {
            // Both screen menu items only switch the displayed screen through SwitchSelectedEcran.
            SwitchSelectedEcran(Project.EnumEcran.Ecran1);
        }

        private void iEcran2_ItemClick(object sender, ItemClickEventArgs e) {
            SwitchSelectedEcran(Project.EnumEcran.Ecran2);
        }
        
        /// <summary>
        /// Runs for every bar item press: it gives focus back to the phase tabs and logs the
        /// caption of the pressed item.
        /// </summary>
        private void barManager_ItemPress(object sender, ItemClickEventArgs e)
        {
            TabControlPhase.Focus();
            Logger.Instance.LogAction(this, string.Format("Clic sur le menu \"{0}\"", e.Item.Caption));
        }

        private void TabControlPhase_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Ignored while the form loads, so building the tabs does not add phases.
            if (IsFormLoading)
                return;
            
            // Si on a cliqué sur l'onglet "Plus" => Ajout d'une phase et on refuse le passage sur l'onglet "Plus"
            if (e.Page == tabAddPhase)
            {
                // AddPhaseInTabControlPhase selects the new page itself, so cancelling the switch
                // to the add tab leaves the user on the new phase.
                AddPhaseInTabControlPhase();
                e.Cancel = true;
            }
        }

        private void TabControlPhase_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (IsFormLoading)
                return;

            if (e.Page != tabAddPhase)
            {
                // The tab index becomes the project's SelectedPhaseIndex; the add tab is excluded
                // because it has no phase.
                Program.ActiveProject.SelectedPhaseIndex = TabControlPhase.GetTabPageIndex(e.Page);
                Logger.Instance.LogAction(this, string.Format("Changement de phase : \"{0}\"", TabControlPhase.SelectedTabPage.Text));
                UpdateMainFormFromSelectedPhase();
            }
        }

        /// <summary>
        /// Scroll la barre d'onglet afin que les boutons "suivant" et "précédent" soient visibles.<br/>
        /// Si l'index de l'onglet est le plus à droite, alors on scroll pour avoir l'index suivant et onglet "Plus" visibles
        /// </summary>
        /// <param name="index">Index de l'onglet sélectionné</param>
        private void ScrollTabHeader(int index)
        {
            // Example with 5 tabs (4 phases plus the add tab) and index 3: i is 4, so tab 4 is
            // shown, then tab 2. At index 0, only tab 1 is made visible.
            int i = TabControlPhase.TabPages.Count - 1;
            if (i >= index + 1)
                TabControlPhase.MakePageVisible(TabControlPhase.TabPages[index + 1]);

            if (index - 1 >= 0)
                TabControlPhase.MakePageVisible(TabControlPhase.TabPages[index - 1]);
        }

        #region  ##### MENU et METHODES de Gestion de Phases #####

        private void TabControlPhase_CloseButtonClick(object sender, EventArgs e)
        {
            // The close button goes through the same confirmation and removal path as the popup's
            // delete command.
            ClosePageButtonEventArgs args = e as ClosePageButtonEventArgs;
            XtraTabPage page = (XtraTabPage)args.Page;
            RemovePhaseFromTabControlPhase(page);
        }

        private void TabControlPhase_TabDragDropped(object sender, KReaTabControl.TabControlDragDropEventArgs e)
        {
            // Passing false leaves the tab selection as the tab control set it; only the project
            // order, the captions and the phase view are updated.
            MovePhaseInTabControlPhase(e.IndexStart, e.IndexEnd, false);
        }

        private bool AddPhaseInTabControlPhase()
        {
            // AddNewPhase returns false when the project refuses another phase; the user is then
            // told so, and no tab is created.
            bool addNewPhase = Program.ActiveProject.AddNewPhase();

            if (!addNewPhase)
            {
                Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.AddPhaseMaxCount", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
                return false;
            }

            //Création d'une nouvelle page.
            XtraTabPage newPage = new XtraTabPage();
           
            // Inserting at Count - 1 places the new page just before the add tab, which keeps the
            // add tab last.
            TabControlPhase.TabPages.Insert(TabControlPhase.TabPages.Count - 1, newPage);
            TabControlPhase.SelectedTabPage = newPage;

            UpdateMainFormFromProject();
            // The caption is read after the refresh, because the new page is created here with no
            // text.
            Logger.Instance.LogAction(TabControlPhase, string.Format("TabControl {0} : Ajout d'onglet \"{1}\"", TabControlPhase.Name, TabControlPhase.SelectedTabPage.Text));
            return true;
        }

        private void MovePhaseInTabControlPhase(int indexStart, int indexEnd, bool updateTabControl)
        {
            // The project order changes first; the captions are then rewritten from the project,
            // so they follow the phases' new positions.
            Program.ActiveProject.MovePhaseFromTo(indexStart, indexEnd);
            if (updateTabControl)
            {
                TabControlPhase.SelectedTabPageIndex = indexEnd;
            }
            UpdateTabControlCaptionsFromProject();
            UpdateMainFormFromSelectedPhase();
            
        }

        private void RemovePhaseFromTabControlPhase(XtraTabPage page)
        {
            if (Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.ConfirmRemovePhase", LocalizedGroup.Messages], MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // The index is looked up before RemovePhase, because the project uses the same index
            // as the tab.
            int index = TabControlPhase.GetTabPageIndex(page);

            //Impossible de supprimé le premier onglet, l'onglet de données
            if (index == 0)
                return;

            Logger.Instance.LogAction(this, string.Format("Suppression de phase {0}", page.Text));

            Program.ActiveProject.RemovePhase(index);

            // Si on a réorganisé des actions, tu lèves une exception (car il y a 2 fois la même action dans la liste clignotante, on corrige donc le fait que "GetPanelAction()" each null...
            ActionPanel actionPanel = GetPanelAction();
            if (actionPanel != null)
                actionPanel.DisableNeedSaveToEventOnClosing = true;
            UpdateMainFormFromProject();

            // The index is at least 1 here, so index - 1 is a valid tab. Example: removing tab 3
            // scrolls tab 2 into view.
            TabControlPhase.MakePageVisible(TabControlPhase.TabPages[index - 1]);
        }

        private void PopupAddPhase()
        {
            AddPhaseInTabControlPhase();
        }

        private void PopupInsertPhase()
        {
            // Example: phases on tabs 0 to 3, the add tab at 4, tab 2 selected. The new phase is
            // added at tab 4, then moved back to 2 and selected, so the old tabs 2 and 3 shift to
            // 3 and 4.
            int selectedIndex = TabControlPhase.SelectedTabPageIndex;
            if (AddPhaseInTabControlPhase())
            {
                MovePhaseInTabControlPhase(TabControlPhase.SelectedTabPageIndex, selectedIndex, true);
            }
        }

        private void PopupRemovePhase()
        {
            RemovePhaseFromTabControlPhase(TabControlPhase.SelectedTabPage);
        }

        #endregion

        private void ctlSelectionEcran_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected screen only redraws the results panel.
            UpdateResultsDrawingPanel();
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
            // Both move commands shift the selected phase by one place and select it at its new
            // index.
            MovePhaseInTabControlPhase(TabControlPhase.SelectedTabPageIndex, TabControlPhase.SelectedTabPageIndex - 1, true);
        }

        private void TabControlPhasePopupMenuDeplacerDroite_ItemClick(object sender, ItemClickEventArgs e)
        {
            MovePhaseInTabControlPhase(TabControlPhase.SelectedTabPageIndex, TabControlPhase.SelectedTabPageIndex + 1, true);
        }

        private void TabControlPhasePopupMenuSupprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupRemovePhase();
        }

        private void TabControlPhasePopupMenuResultats_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens results at the selected phase, unlike the menu command, which opens them
                // at phase 0.
                using (ResultatsForm resultatsForm = new ResultatsForm(Program.ActiveProject, Program.ActiveProject.SelectedPhaseIndex))
                {
                    resultatsForm.ShowDialog();   
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void TabControlPhasePopupMenuVerifications_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same call as the Calculs menu command: screen 1, the selected tab's phase, and
                // DefautButee.
                using (VerificationEurocodeForm verifE = new VerificationEurocodeForm(Project.EnumEcran.Ecran1, TabControlPhase.SelectedTabPageIndex, Resultats.EnumVerificationELU.DefautButee))
                {
                    verifE.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        
        /// <summary>
        /// Correction d'un bug où un appui sur la touche droite permettait d'ajouter une phase dans le cas où
        /// KRea est connecté à un vertrou mais que les phases ne sont pas protées.<br />
        /// On gère le cas pour l'action de "Retour en arrière" pour la même raison.
        /// </summary>
        private void TabControlPhase_KeyDown(object sender, KeyEventArgs e)
        {
            // Count - 2 is the last phase tab, just before the add tab. Example: with 4 tabs,
            // Right is swallowed at index 2, so arrow keys cannot reach the add tab; Left is
            // swallowed at index 0.
            if ((e.KeyCode == Keys.Right && TabControlPhase.SelectedTabPageIndex == TabControlPhase.TabPages.Count - 2) || (e.KeyCode == Keys.Left && TabControlPhase.SelectedTabPageIndex == 0))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only when disposing is true; the base form is
            // disposed in every case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
