using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.Forms.MainFormControls
{
    public partial class PhasePanel : UserControl
    {
        private bool _isUpdating = false;

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public PhasePanel()
        {
            InitializeComponent();

            //utiliser les images alternatives pour les boutons de déplacement et de suppression d'actions
            if (Configuration.ProgramName == Configuration.EnumProgram.KRevolutionCoque)
            {
                btnMoveAction.ImageOptions.ImageList = buttonImageCollectionPelviRen;
                btnRemoveAction.ImageOptions.ImageList = buttonImageCollectionPelviRen;
            }
        }

        #endregion

        #region Action panel access
        /// <summary>
        /// Set by the host and called after an action is removed. It may be null.
        /// </summary>
        public Action DisableActionPanel { get; set; }
        #endregion

        #region Control events
        /// <summary>
        /// Invoked when user clicks button.
        /// </summary>
        [Browsable(true),
        Category("Action"),
        Description("Invoked when user clicks button")]
        public event EventHandler SelectedActionChanged;

        /// <summary>
        /// Invoked when user change phase name
        /// </summary>
        [Browsable(true),
        Category("Action"),
        Description("Invoked when user change phase name")]
        public event EventHandler PhaseNameChanged;
        #endregion

        #region Public methods

        public void InitControls()
        {
            // The nature radio group is filled from Phase.EnumNaturePhase. Call this before
            // UpdatePhasePanel, which selects one of its values.
            GuiTools.CreateRadioGroupFromEnum(typeof(Phase.EnumNaturePhase), ctlTypePhaseRadio, null);
            // The seismic hint shows only in KReacteur. UpdateDynamicPanelChoixAction sets it
            // again on each refresh.
            seismicInfos.Visible = Configuration.ProgramName == Configuration.EnumProgram.KReacteur;
        }

        /// <summary>
        /// Selects the last action and returns its index, or -1 when the list is empty.
        /// </summary>
        public int SelectedLastAction()
        {
            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = ctlActionsList.Items.Count - 1;
            }
            else
            {
                ctlActionsList.SelectedIndex = -1;
            }
            return ctlActionsList.SelectedIndex;
        }

        public void UpdateSelectedItem(bool selectFirstItem, KReaAction actionToSelect)
        {
            if (selectFirstItem)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                int selectedIndex = 0;
                int i = 0;
                // Stops at the first match after index 0. A match at index 0, or no match at all,
                // leaves selectedIndex at 0, so the first item is selected in both cases. For
                // example, with the action at position 2 of 4 the loop ends with i = 3 and selects
                // 2.
                while (i < ctlActionsList.Items.Count && selectedIndex == 0)
                {
                    ImageListBoxItem item = ctlActionsList.Items[i];

                    if (((KReaAction)((KReaListBox.KReaListBoxItem)item.Value).Valeur).Equals(actionToSelect))
                    {
                        selectedIndex = i;
                    }
                    i++;
                }
                ctlActionsList.SelectedIndex = selectedIndex;
            }
        }

        //mettre a jour le panel d'actions
        public void UpdatePhasePanel(bool isActionPanelChanging = true)
        {
            // Re-entrancy guard: while this refresh runs, the checkbox and list handlers return at
            // once, so the values written into the controls below are never written back to the
            // project or raised as user changes.
            if (_isUpdating) return;
            _isUpdating = true;

            //break down chkEcranConsole depending on the project type
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // The console caption depends on the project type: the Coupe type has its own text
                // key.
                chkEcranConsole.Text = Project.Localizer["MainForm.Control.chkEcranConsole", LocalizedGroup.Controls];
            }
            else
            {
                chkEcranConsole.Text = Project.Localizer["MainForm.Control.chkEcranConsole1", LocalizedGroup.Controls];
            }
            // Moving actions to another phase is offered only in KReacteur.
            btnMoveAction.Visible = Configuration.ProgramName == Configuration.EnumProgram.KReacteur;
            // SelectedPhaseIndex is a position in GetPhasesOrderedByBranchHierarchy, not in
            // Phasage.Phases. Every lookup in this panel uses that ordering.
            Phase phaseEcran1 = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
            // phaseEcran2 is set only for sectioned projects. Every use below sits inside the same
            // project-type test.
            Phase phaseEcran2 = MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex] : null;

            txtNomPhase.Text = phaseEcran1.NomPhase;

            //get selected action
            KReaAction selectedAction = null;
            // The current selection is read before the list is rebuilt, because the rebuild clears
            // the items and leaves SelectedIndex at -1.
            if (!isActionPanelChanging)
            {
                selectedAction = (KReaAction)((KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue)?.Valeur;
            }

            //Update phase action panel
            UpdateListActionsFromSelectedPhase();

            //if action panel is not changing, re select corresponding action in list
            if (!isActionPanelChanging)
            {
                // Events are suppressed so that restoring the previous selection does not raise
                // SelectedActionChanged.
                SelectActionInList(selectedAction, true);
            }

            //update phase action panel                 
            if (ctlActionsList.SelectedIndex == -1 && ctlActionsList.Items.Count > 0)
            {
                // Falls back to the first action when the previous one is gone. Since _isUpdating
                // is still set, the selection handler returns without raising
                // SelectedActionChanged.
                ctlActionsList.SelectedIndex = 0;
            }

            //update phase type
            ctlTypePhaseRadio.Visible = MainForm.ActiveProject.SelectedPhaseIndex != 0 && MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            ctlTypePhaseRadio.SelectedItem = phaseEcran1.NaturePhase;

            //active envelope option only if current phase
            // and phase has children phases
            List<Phase> allSubPhases = phaseEcran1.GetChildren(true);
            // Shown as checked when the phase has no sub-phases at any depth, even if its
            // Enveloppe flag is false.
            chkEnveloppe.Checked = phaseEcran1.Enveloppe || (allSubPhases.Count == 0);
            chkEnveloppe.Enabled = phaseEcran1.CanSetEnveloppe;

            //activate screen console option 1
            chkEcranConsole.Visible = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            chkEcranConsole.Checked = phaseEcran1.EcranConsole;
            chkEcranConsole.Enabled = phaseEcran1.CanSetEcranConsole;

            //add screen console option 2 to gui when cuting/sectionning needed
            //sectionnement option does not exist on other type of projects
            chkEcranConsole2.Visible = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                chkEcranConsole2.Checked = phaseEcran2.EcranConsole;
                chkEcranConsole2.Enabled = phaseEcran2.CanSetEcranConsole;
            }

            //update Accidental phase option
            chkAccidental.Visible = MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D 
                && MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && Configuration.ProgramName == Configuration.EnumProgram.KReacteur;
            chkAccidental.Checked = phaseEcran1.IsAccidental;
            // Accidental can be set only after the first phase of a branch and only when the phase
            // is not dynamic.
            chkAccidental.Enabled = phaseEcran1.PhaseNumberInBranch > 0 && !phaseEcran1.EstDynamique;

            //foreach action in list, manage error images
            foreach (ImageListBoxItem imageItem in ctlActionsList.Items.Cast<ImageListBoxItem>())
            {
                selectedAction = (KReaAction)((KReaListBox.KReaListBoxItem)imageItem.Value).Valeur;
                // The error images are read again from each action after all other updates.
                imageItem.ImageIndex = selectedAction.HasError ? 1 : 0;
            }

            //update dynamic action
            UpdateDynamicPanelChoixAction();

            //phase provisoire watermarking
            UpdateLabelPhaseTemporaire();

            //update moving buttons state
            UpdateActionButtons();

            _isUpdating = false;
        }

        private void SelectActionInList(KReaAction actionToSelect, bool disableEvents)
        {
            if (disableEvents)
            {
                // IsControlLoading makes CtlActionsList_SelectedIndexChanged return early, so
                // selecting an item here raises no event.
                ctlActionsList.IsControlLoading = true;
            }
            int nbQueue = 0;

            if (actionToSelect != null)
            {
                //parcourir les actions et sélectionner celle qui a le meme identifiant
                foreach (ImageListBoxItem imageItem in ctlActionsList.Items.Cast<ImageListBoxItem>())
                {
                    KReaAction action = (KReaAction)((KReaListBox.KReaListBoxItem)imageItem.Value).Valeur;
                    // Actions are matched by Identifiant, not by reference. If several items
                    // match, the last one stays selected.
                    if (action.Identifiant == actionToSelect.Identifiant)
                    {
                        ctlActionsList.SelectedIndex = nbQueue;
                    }
                    nbQueue++;
                }
            }

            //si l'action est nulle ou que l'identifiant n'a pas été trouvé il n'y a pas d'action selectionnée
            if (actionToSelect == null || nbQueue == ctlActionsList.ItemCount + 1)
            {
                ctlActionsList.SelectedIndex = -1;
            }

            if (disableEvents)
            {
                ctlActionsList.IsControlLoading = false;
            }
        }

        /// <summary>
        /// Update Dynamic panel action.
        /// </summary>
        private void UpdateDynamicPanelChoixAction()
        {
            //recupere l'index de la phase sélectionnée
            int selectedPhaseIndex = MainForm.ActiveProject.SelectedPhaseIndex;

            //in case of KCoffrage, we must hide element; as we don't need this parameter
            chkDynamique.Visible = MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D;

            //met a jour si la case dynamique est activée
            bool canSetDynamique = MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D
                                && MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedPhaseIndex].CanSetDynamique;

            //in case of cutting/sectionning project,
            //we must take in account the data set for both project screen
            //so if one of the project cannot be dynamic, we let the option checkbox greyed
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // In a sectioned project the option is offered only if the phase at the same index
                // allows it on both screens.
                canSetDynamique = canSetDynamique && MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedPhaseIndex].CanSetDynamique;
            }
            chkDynamique.Enabled = canSetDynamique;

            if (canSetDynamique)
            {
                chkDynamique.Checked = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedPhaseIndex].EstDynamique;
                // The seismic hint is hidden whenever the dynamic option is available.
                seismicInfos.Visible = false;
            }
            else
            {
                chkDynamique.Checked = false;
                seismicInfos.Visible = MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D && Configuration.ProgramName == Configuration.EnumProgram.KReacteur;
                seismicInfos.ToolTip = Project.Localizer["MainForm.SeismicInfo", LocalizedGroup.Messages];

                // Writes to the project, not only to the checkbox: whenever the phase cannot be
                // dynamic, a plain refresh of the panel clears its dynamic flag.
                MainForm.ActiveProject.SetPhaseDynamique(selectedPhaseIndex, false);
            }
        }

        /// <summary>
        /// Update list of actions form selected phase.
        /// </summary>
        private void UpdateListActionsFromSelectedPhase()
        {
            // Blocks selection events while the items are cleared and refilled. The method always
            // ends with no selection, so each caller has to select an item itself.
            ctlActionsList.IsControlLoading = true;

            //décharger la liste des actions de la phase sélectionnée dans la listview
            ctlActionsList.Items.Clear();

            //add actions from screen 1
            AddActionFromDonneesProjetToList(MainForm.ActiveProject.DonneesProjet1, Color.Black);

            //add actions from screen 2
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                AddActionFromDonneesProjetToList(MainForm.ActiveProject.DonneesProjet2, Color.Blue);
            }

            //sélectionner aucune action
            ctlActionsList.SelectedIndex = -1;
            // Loading is switched off after SelectedIndex is set to -1, so clearing the selection
            // raises no event.
            ctlActionsList.IsControlLoading = false;
        }

        /// <summary>
        /// Add action from given data set to the actions list.
        /// </summary>
        /// <param name="donneesProjet">Project data set.</param>
        private void AddActionFromDonneesProjetToList(DonneesProjet donneesProjet, Color foreColor)
        {
            //get the screen we are working on
            Project.EnumEcran screen = donneesProjet.Equals(donneesProjet.ParentProject.DonneesProjet1) ? Project.EnumEcran.Ecran1 : Project.EnumEcran.Ecran2;

            //remplir la liste de phases avec les actions
            foreach (KReaAction action in donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex].Actions)
            {
                //sauter les actions auto si l'utilisateur ne souhaite pas faire les verif ELU
                if (!MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU
                    && (action.TypeAction == EnumActions.gestionELS || action.TypeAction == EnumActions.Enveloppe_ELS))
                {
                    // gestionELS and Enveloppe_ELS actions are hidden whenever ELU checks are off,
                    // so the list can hold fewer items than the phase holds actions.
                    continue;
                }

                string itemText;

                //if sectionnement, we add the name of the screen for the user to see
                if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    // Builds the localization key from the enum name. For Ecran2 it gives
                    // "EnumEcran.Ecran2".
                    string localStringValue = string.Format("EnumEcran.{0}", Enum.GetName(typeof(Project.EnumEcran), screen));
                    string screenLocaleName = Project.Localizer[localStringValue, LocalizedGroup.Enums];

                    itemText = string.Format("{0} - {1}", screenLocaleName, action.GetLocalizedActionName());
                }
                else
                {
                    itemText = action.GetLocalizedActionName();
                }

                //set the tooltip to match the potential blocking action
                string tooltip = action.GetLocalizedActionName();
                if (action.HasError)
                {
                    KReaBusinessLibrary.ConvertibleData.ErrorMessages actionErrorMessages = action.ErrorMessages;

                    // Each distinct error key adds one localized line below the action name. A key
                    // listed twice adds its line only once.
                    tooltip = actionErrorMessages.Distinct().Aggregate(tooltip, (current, errorMessage) => current + "\n" + Project.Localizer[errorMessage, LocalizedGroup.Errors]);
                }

                KReaListBox.KReaListBoxItem item = new KReaListBox.KReaListBoxItem(itemText, action)
                {
                    ForeColor = foreColor,
                    Tooltip = tooltip,
                };

                ImageListBoxItem imageItem = new ImageListBoxItem(item)
                {
                    ImageIndex = action.HasError ? 1 : 0
                };

                //ajouter l'item dans la liste
                ctlActionsList.Items.Add(imageItem);
            }
        }

        /// <summary>
        /// Change le label pour signaler qu'une phase provisoire suit une phase durable
        /// </summary>
        private void UpdateLabelPhaseTemporaire()
        {
            Phase phase = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

            if (MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU
                && phase.PreviousPhase != null
                && phase.NaturePhase == Phase.EnumNaturePhase.Provisoire
                && phase.PreviousPhase.NaturePhase == Phase.EnumNaturePhase.Durable)
            {
                lblPhasePrecedenteProvisoire.Text = Project.Localizer["MainForm.lblPhasePrecedenteProvisoire", LocalizedGroup.Messages];
            }
            else
            {
                lblPhasePrecedenteProvisoire.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clears the action list.
        /// </summary>
        public void ClearActionList()
        {
            ctlActionsList.Items.Clear();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Invoked when text in name phase box is updated.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void TxtNomPhase_ValueUpdated(object sender, EventArgs e)
        {
            //recupère l'index de la phase sélectionnée
            //avec la représentation des phases temporaires
            Phase phase = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

            //enregistre le nom de la phase
            phase.NomPhaseSaisi = txtNomPhase.Text.Trim();

            //invoque l'event que le nom de la phase a changé
            PhaseNameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked when text user change the type of the phase (temporaire or not).
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void CtlTypePhaseRadio_ValueUpdated(object sender, EventArgs e)
        {
            //mettre à jour la nature de la phase selon le choix de l'utilisateur
            if (ctlTypePhaseRadio.SelectedItem != null)
            {
                MainForm.ActiveProject.SetPhaseNature(MainForm.ActiveProject.SelectedPhaseIndex, (Phase.EnumNaturePhase)ctlTypePhaseRadio.SelectedItem);
            }

            //update label for watermarking
            UpdateLabelPhaseTemporaire();
        }

        /// <summary>
        /// Invoked when screen console option is checked or unchecked.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void ChkEcranConsole_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            MainForm.ActiveProject.SetPhaseEcranConsole(MainForm.ActiveProject.SelectedPhaseIndex, Project.EnumEcran.Ecran1, chkEcranConsole.Checked);

            //recharger la liste des actions de la phase
            UpdateListActionsFromSelectedPhase();
            // Selecting index 0 raises SelectedActionChanged through the list handler. With an
            // empty list the index does not change, so the event is raised directly.
            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Invoked when screen console option is checked or unchecked.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void ChkEcranConsole2_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            MainForm.ActiveProject.SetPhaseEcranConsole(MainForm.ActiveProject.SelectedPhaseIndex, Project.EnumEcran.Ecran2, chkEcranConsole2.Checked);

            //recharger la liste des actions de la phase
            UpdateListActionsFromSelectedPhase();
            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Invoked when dynamic option is checked or unchecked.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void ChkDynamique_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            //met à jour la dynamique
            MainForm.ActiveProject.SetPhaseDynamique(MainForm.ActiveProject.SelectedPhaseIndex, chkDynamique.Checked);

            //recharger la liste des actions de la phase
            UpdateListActionsFromSelectedPhase();
            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Invoked when Accidental option is checked or unchecked.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void ChkAccidental_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            //met à jour l'état accidentel de la phase
            MainForm.ActiveProject.SetPhaseAccidental(MainForm.ActiveProject.SelectedPhaseIndex, chkAccidental.Checked);

            //recharger la liste des actions de la phase
            UpdateListActionsFromSelectedPhase();

            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Invoked when envelope option is checked or unchecked.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void ChkEnveloppe_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            // For the last phase in the ordering the change is ignored and the project is not
            // updated, although the checkbox keeps the state the user set.
            if (MainForm.ActiveProject.SelectedPhaseIndex == MainForm.ActiveProject.PhasesCount - 1)
                return;

            //obtenir la phase
            Phase phaseEcran1 = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
            phaseEcran1.Enveloppe = chkEnveloppe.Checked;

            //mettre à jour la valeur de enveloppe dans les données projets
            //active Enveloppe option
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                Phase phaseEcran2 = MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
                // In a sectioned project the phase at the same index on screen 2 gets the same
                // envelope value.
                phaseEcran2.Enveloppe = chkEnveloppe.Checked;
            }
        }

        /// <summary>
        /// Invoked when selected action in list change.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void CtlActionsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;

            if (ctlActionsList.IsControlLoading)
            {
                return;
            }

            UpdateActionButtons();

            SelectedActionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateActionButtons()
        {

            // With no selection both buttons keep whatever state they had.
            if (ctlActionsList.SelectedValue == null)
            {
                return;
            }

            // Automatic actions can be neither moved nor removed. RemoveAction and
            // BtnMoveAction_Click check this again themselves.
            bool disableActions = (((KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue).Valeur is IAutomaticAction);
            btnMoveAction.Enabled = !disableActions;
            btnRemoveAction.Enabled = !disableActions;
        }

        /// <summary>
        /// Remove an action from current phase.
        /// </summary>
        /// <param name="action">Action to remove.</param>
        private void RemoveAction(KReaAction action)
        {
            //vérifier la sélection d'une action
            if (action == null)
            {
                return;
            }

            if (action is IAutomaticAction)
            {
                return;
            }

            string errorTag;

            //if project is unconsistent, do not delete action
            if (!MainForm.ActiveProject.CheckProjectIntegrityOnAction(action, false, GuiTools.ConfirmDeleteCasadeActionDesactivable, out errorTag))
            {
                if (!string.IsNullOrEmpty(errorTag))
                {
                    Customizer.ShowMessageBox(Project.Localizer[errorTag, LocalizedGroup.Errors], MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                return;
            }

            //suppression de l'action dans la liste des actions de la sélection
            action.ParentPhase.Actions.Remove(action);

            // Order matters: the model is made consistent first, then the action panel is
            // disabled, the list is rebuilt from the updated model, and the project-updated event
            // is raised last.
            MainForm.ActiveProject.UpdateProjectForIntegrity();

            //disable action panel after removing an action
            DisableActionPanel?.Invoke();

            //recharger la liste des actions après la suppression de l'action
            UpdateListActionsFromSelectedPhase();
            if (ctlActionsList.Items.Count > 0)
            {
                ctlActionsList.SelectedIndex = 0;
            }
            else
            {
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }

            //raise project updated event
            MainForm.ActiveProject.FireProjectUpdatedEvent();
        }

        /// <summary>
        /// Invoked when user click on Remove Action button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Events data.</param>
        private void BtnRemoveAction_Click(object sender, EventArgs e)
        {

            if (ctlActionsList.SelectedValue == null)
            {
                return;
            }

            //obtenir l'action actuellement sélectionnée dans les options de navigation
            KReaListBox.KReaListBoxItem selectedItem = (KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue;
            KReaAction action = (KReaAction)selectedItem.Valeur;

            //supprimer l'action
            this.RemoveAction(action);
        }

        public int GetSelectedIndex()
        {
            return ctlActionsList.SelectedIndex;
        }

        public void SetSelectedIndex(int value)
        {
            ctlActionsList.SelectedIndex = value;
        }
        public KReaAction GetSelectedAction()
        {
            var selectedItem = (KReaListBox.KReaListBoxItem)this.ctlActionsList.SelectedValue;
            // Returns null when no item is selected.
            return (selectedItem is null) ? null : (KReaAction)selectedItem.Valeur;
        }

        /// <summary>
        /// Invoked when user click on Move Action button
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Event data.</param>
        private void BtnMoveAction_Click(object sender, EventArgs e)
        {
            try
            {
                KReaListBox.KReaListBoxItem selectedItem = (KReaListBox.KReaListBoxItem)this.ctlActionsList.SelectedValue;

                if (selectedItem == null)
                {
                    return;
                }

                KReaAction currentAction = (KReaAction)selectedItem.Valeur;

                if (currentAction is IAutomaticAction)
                {
                    return;
                }

                ContextMenuStrip menu = new ContextMenuStrip();

                // The first entry is a caption with no click handler. Only the entries below it
                // move the action.
                menu.Items.Add(new ToolStripMenuItem(Project.Localizer["MainForm.Control.menuMoveAction", LocalizedGroup.Controls]));

                foreach (Phase ph in currentAction.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy())
                {
                    // The action's own phase and the phase at index 0 of the ordering are never
                    // offered as targets.
                    if (ph.Equals(currentAction.ParentPhase) || ph.IndexInOrderedPhaseList == 0)
                    {
                        continue;
                    }
                    ToolStripMenuItem item = new ToolStripMenuItem(ph.NomPhasePourOnglet + ": " + ph.NomPhase);

                    // Only the identifier is captured for each entry. The target phase is looked
                    // up again in the action's own phasing at click time, and nothing happens if it
                    // is no longer found.
                    Guid phaseId = ph.Identifiant;

                    item.Click += (sd, ed) =>
                    {
                        var phase = currentAction.ParentPhase.ParentPhasage.Phases.FirstOrDefault(p => p.Identifiant == phaseId);

                        if (phase != null)
                        {
                            MainForm.ActiveProject.MoveAction(currentAction, phase);
                            UpdateListActionsFromSelectedPhase();
                            if (this.ctlActionsList.ItemCount > 0)
                            {
                                this.ctlActionsList.SelectedIndex = 0;
                            }
                            else
                            {
                                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
                            }
                        }
                    };

                    menu.Items.Add(item);

                }
                // Opens from the button's bottom-right corner and drops down to the left.
                menu.Show(this.btnMoveAction, new Point(this.btnMoveAction.Width, this.btnMoveAction.Height), ToolStripDropDownDirection.BelowLeft);
            }
            catch (Exception exc)
            {
                // Any failure while building the menu is logged, and no menu is shown.
                ExceptionManager.ManageException(exc, LogLevel.ERROR);
            }
        }
        #endregion
    }
}
