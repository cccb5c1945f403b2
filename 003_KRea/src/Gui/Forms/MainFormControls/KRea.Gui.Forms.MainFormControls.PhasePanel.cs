/*
 * Shows the phase selected in the active project and lets the user edit it. UpdatePhasePanel reads
 * the phase at ActiveProject.SelectedPhaseIndex from the branch-ordered phase list of
 * DonneesProjet1, and of DonneesProjet2 for double-screen projects. It fills the name, nature and
 * flag controls and rebuilds the action list through UpdateListActionsFromSelectedPhase. While it
 * runs, isUpdating stops the change handlers from writing back. Each user edit goes through a
 * project setter, then the list is rebuilt and the first action selected, or SelectedActionChanged
 * is raised directly when the list is empty. Non-automatic actions can be removed or moved to
 * another phase from the two footer buttons.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using SkinKReaV5;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static KReaBusinessLibrary.Phase;
using static KRea.Gui.Common.Controls.KReaListBox;

namespace KRea.Gui.Forms.MainFormControls
{
    public partial class PhasePanel : UserControl
    {
        /// <summary>
        /// Builds the designer controls, then swaps both action buttons to the PelviRen image set
        /// when the program is Am.
        /// </summary>
        public PhasePanel()
        {
            InitializeComponent();            
            // The PelviRen collection keeps the same order (remove at 0, move at 1), so the
            // designer's ImageIndex values stay valid.
            if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.Am)
            {
                this.btnMoveAction.ImageOptions.ImageList = buttonImageCollectionPelviRen;
                this.btnRemoveAction.ImageOptions.ImageList = buttonImageCollectionPelviRen;
            }
        }

        /// <summary>
        /// Callback run by RemoveAction after a successful removal, before the list is rebuilt. It
        /// may be left null.
        /// </summary>
        public Action DisableActionPanel { get; set; }

        /// <summary>
        /// Passes EnumNaturePhase to GuiTools to build the nature radio group. The seismic icon
        /// starts visible only for the km program, and UpdateDynamicPanelChoixAction sets it again
        /// on every refresh.
        /// </summary>
        public void InitControls()
        {
            GuiTools.CreateRadioGroupFromEnum(typeof(Phase.EnumNaturePhase), ctlTypePhaseRadio, null);

            seismicInfos.Visible = KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.km;
        }

        #region Evenements

        /// <summary>
        /// Evenmenent déclenché lorsqu'un utilisateur sélectionne une autre action dans la liste
        /// </summary>
        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks button")]
        public event EventHandler SelectedActionChanged;

        /// <summary>
        /// Raised by TxtNomPhase_ValueUpdated after the trimmed name has been stored on the screen
        /// 1 phase.
        /// </summary>
        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user change phase name")]
        public event EventHandler PhaseNameChanged;

        #endregion

        #region Initialisation

        /// <summary>
        /// Selects the last action, or clears the selection when the list is empty, and returns the
        /// resulting index: 3 items give 2, no items give -1.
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


        /// <summary>
        /// Définition du focus de la liste d'actions sur une action particulière
        /// </summary>
        /// <param name="selectFirstItem"></param>
        /// <param name="actionToSelect"></param>
        public void UpdateSelectedItem(bool selectFirstItem, KReaAction actionToSelect)
        {
            // With selectFirstItem false, the list is searched for an item whose Valeur equals
            // actionToSelect.
            if (selectFirstItem)
                ctlActionsList.SelectedIndex = 0;
            else
            {
                int index = 0;
                int i = 0;

                // The loop stops at the first match with a non-zero index. A match at 0 and no
                // match both leave index at 0, so the first item is selected. Trace with items [A,
                // B, C] looking for B: i=0 has no match, i=1 matches, index becomes 1 and the loop
                // ends.
                while (i < ctlActionsList.Items.Count && index == 0)
                {
                    ImageListBoxItem currentItem = ctlActionsList.Items[i];

                    if (((KReaListBox.KReaListBoxItem)currentItem.Value).Valeur.Equals(actionToSelect))
                        index = i;

                    i++;
                }
                ctlActionsList.SelectedIndex = index;
            }
        }

        #endregion

        #region Remplissage des champs

        /// <summary>
        /// Re-entrancy guard. It is true only while UpdatePhasePanel runs, so the CheckedChanged
        /// and SelectedIndexChanged handlers return early instead of writing the displayed values
        /// back to the project or raising SelectedActionChanged.
        /// </summary>
        private bool isUpdating = false;
        /// <summary>
        /// Refreshes every control from the selected phase. With isActionPanelChanging false, the
        /// currently selected action is captured before the list is rebuilt and selected again
        /// afterwards. With true, the selection falls back to the first item.
        /// </summary>
        public void UpdatePhasePanel(bool isActionPanelChanging = true)
        {
            if (isUpdating)
                return;

            isUpdating = true;

            #region titre évolution

            // Double-screen projects use a different localization key for the screen 1 console
            // caption than single-screen projects.
            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                chkEcranConsole.Text = Project.Localizer["MainForm.Control.chkEcranConsole", LocalizedGroup.Text];
            }
            else
            {
                chkEcranConsole.Text = Project.Localizer["MainForm.Control.chkEcranConsole1", LocalizedGroup.Text];
            }

            #endregion

            btnMoveAction.Visible = KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.km;

            // The same index is used in both phasings, so the two screens' phases are paired by
            // their position in the branch-ordered list. selectedPhase2 is null unless the project
            // is double-screen.
            int selectedIndex = KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex;
            var selectedPhase = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex];
            var selectedPhase2 = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? KReaBusinessLibrary.Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex] : null;

            // Nom de la phase
            txtNomPhase.Text = selectedPhase.NomPhase;

            // Sélection de l'action (avant d'enlever les items pour récupérer le focus)
            KReaBusinessLibrary.Actions.KReaAction actionToSelect = null;

            // Read before UpdateListActionsFromSelectedPhase clears the items, because the clear
            // also drops the selection.
            if (!isActionPanelChanging)
            {
                if (ctlActionsList.SelectedValue != null)
                    actionToSelect = (KReaBusinessLibrary.Actions.KReaAction)((KReaListBoxItem)ctlActionsList.SelectedValue).Valeur;
            }

            UpdateListActionsFromSelectedPhase();

            // Events are disabled here, so restoring the previous action does not raise
            // SelectedActionChanged.
            if (!isActionPanelChanging)
                SelectActionInList(actionToSelect, true);

            // This fallback runs while isUpdating is true, so CtlActionsList_SelectedIndexChanged
            // returns early and the button refresh is left to UpdateActionButtons below.
            if (ctlActionsList.SelectedIndex == -1 && ctlActionsList.Items.Count > 0)
                ctlActionsList.SelectedIndex = 0;

            // Type de la phase
            ctlTypePhaseRadio.Visible = (selectedIndex != 0) && KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            // The radio group is hidden for the first phase (index 0) and whenever ELU checks are
            // off. Its value is still set from the phase's nature.
            ctlTypePhaseRadio.SelectedItem = selectedPhase.NaturePhase;

            // Enveloppe
            var children = selectedPhase.GetChildren(recursif: true);
            // A phase with no descendants (recursive child count 0) is shown checked even when its
            // Enveloppe flag is false. Because isUpdating is set, that displayed state is not
            // written back.
            chkEnveloppe.Checked = selectedPhase.Enveloppe || children.Count == 0;
            chkEnveloppe.Enabled = selectedPhase.CanSetEnveloppe;

            // Ecran console 1 et 2
            // Cocher la bonne case pour l'analyse de la console
            chkEcranConsole.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            // The console flags come from each screen's own phase. Screen 2 is read only in
            // double-screen projects, where selectedPhase2 is not null.
            chkEcranConsole.Checked = selectedPhase.EcranConsole;
            chkEcranConsole.Enabled = selectedPhase.CanSetEcranConsole;

            // Cocher la bonne case pour l'analyse de la console
            chkEcranConsole2.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                chkEcranConsole2.Checked = selectedPhase2.EcranConsole;
                chkEcranConsole2.Enabled = selectedPhase2.CanSetEcranConsole;
            }

            // Case a cocher pour la phase accidentelle
            chkAccidental.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.km;
            // Accidental can be toggled only for phases after the first one in their branch
            // (PhasePanelNumberInBranch greater than 0) that are not dynamic. The checkbox is
            // visible only for km with ELU checks on.
            chkAccidental.Checked = selectedPhase.IsAccidental;
            chkAccidental.Enabled = (selectedPhase.PhaseNumberInBranch > 0) && !selectedPhase.EstDynamique;

            // Recomputes each item's icon from the action's error state: index 1 is ValidationKo
            // and index 0 is ValidationOk, following the order of validationImageCollection.
            foreach (ImageListBoxItem item in ctlActionsList.Items.Cast<ImageListBoxItem>())
            {
                KReaAction action = (KReaAction)((KReaListBoxItem)item.Value).Valeur;
                item.ImageIndex = action.HasError ? 1 : 0;
            }

            // Partie d'affichage du choix du calcul dynamique
            UpdateDynamicPanelChoixAction();

            // Ne montrer le label d'information que lorsqu'il est pertinent
            UpdateLabelPhaseTemporaire();

            // Maj boutons actions
            UpdateActionButtons();

            // This is the only place the guard is cleared.
            isUpdating = false;
        }

        /// <summary>
        /// Sélectionne l'action fournie dans la liste.
        /// Si l'action n'est pas dans la liste, aucune action n'est sélectionnée.
        /// </summary>
        /// <param name="disableEvents">Désactive les événements de la liste pendant la sélection</param>
        private void SelectActionInList(KReaBusinessLibrary.Actions.KReaAction actionToSelect, bool disableEvents)
        {
            // IsControlLoading makes CtlActionsList_SelectedIndexChanged ignore the selection set
            // here.
            if (disableEvents)
                ctlActionsList.IsControlLoading = true;

            int index = 0;

            if (actionToSelect != null)
            {
                foreach (ImageListBoxItem item in ctlActionsList.Items.Cast<ImageListBoxItem>())
                {
                    KReaAction action = (KReaAction)((KReaListBoxItem)item.Value).Valeur;
                    // Actions are matched by Identifiant rather than by reference. If several
                    // items share an identifier, the last match stays selected.
                    if (action.Identifiant == actionToSelect.Identifiant)
                        ctlActionsList.SelectedIndex = index;

                    ++index;
                }
            }

            // A null action clears the selection.
            if (actionToSelect == null || index == ctlActionsList.ItemCount + 1)
                ctlActionsList.SelectedIndex = -1;

            if (disableEvents)
                ctlActionsList.IsControlLoading = false;
        }

        /// <summary>
        /// Met à jour le panel en fonction de la phase sélectionnée
        /// </summary>
        private void UpdateDynamicPanelChoixAction()
        {
            // The dynamic option is allowed only outside 3D projects and only when the phase at
            // this index allows it in screen 1, and in screen 2 as well for double-screen
            // projects.
            int selectedIndex = KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex;

            bool canSetDynamique = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D &&
                KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex].CanSetDynamique;

            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                canSetDynamique = canSetDynamique && KReaBusinessLibrary.Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex].CanSetDynamique;

            chkDynamique.Enabled = canSetDynamique;

            if (canSetDynamique)
            {
                // When allowed, the checked state is read from the screen 1 phase only.
                chkDynamique.Checked = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex].EstDynamique;
                seismicInfos.Visible = false;
            }
            else
            {
                // When dynamic is not allowed, the display also writes the flag back:
                // SetPhaseDynamique(false) clears it in the project. For km, the seismic icon is
                // shown with its localized tooltip instead.
                chkDynamique.Checked = false;
                seismicInfos.Visible = KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.km;
                seismicInfos.ToolTip = Project.Localizer["MainForm.SeismicInfo", LocalizedGroup.ToolTip];
                KReaBusinessLibrary.Project.ActiveProject.SetPhaseDynamique(selectedIndex, false);
            }
        }

        /// <summary>
        /// Remplit la liste avec les actions de la phase sélectionnée, sans sélection
        /// </summary>
        private void UpdateListActionsFromSelectedPhase()
        {
            // Clearing and refilling happen under IsControlLoading so the selection handler
            // ignores them. Screen 1 actions come first in black, then screen 2 actions in blue.
            // The list ends with no selection, and each caller chooses what to select.
            ctlActionsList.IsControlLoading = true;
            ctlActionsList.Items.Clear();

            AddActionFromDonneesProjetToList(KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1, Color.Black);
            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                AddActionFromDonneesProjetToList(KReaBusinessLibrary.Project.ActiveProject.DonneesProjet2, Color.Blue);

            ctlActionsList.SelectedIndex = -1;

            ctlActionsList.IsControlLoading = false;
        }

        /// <summary>
        /// Adds one list entry per displayed action of the selected phase of donneesProjet. The
        /// screen is Ecran1 when donneesProjet equals its parent's DonneesProjet1, and Ecran2
        /// otherwise.
        /// </summary>
        private void AddActionFromDonneesProjetToList(KReaBusinessLibrary.DonneesInitiales.DonneesProjet donneesProjet, Color foreColor)
        {
            Project.EnumEcran enumEcran = donneesProjet.Equals(donneesProjet.ParentProject.DonneesProjet1) ? Project.EnumEcran.Ecran1 : Project.EnumEcran.Ecran2;

            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex];

            foreach (KReaAction action in selectedPhase.Actions)
            {
                #region Filtrage ELU

                // When ELU checks are off, ContraintesConsole and ContraintesProgress actions are
                // left out of the list. They stay in the phase.
                if (!KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && (action.TypeAction == EnumActions.ContraintesConsole || action.TypeAction == EnumActions.ContraintesProgress))
                    continue;

                #endregion

                #region Calcul du texte avec ou sans "ecran 1 ou ecran 2"

                string actionNameLocalized;
                if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    // In double-screen projects the localized "EnumEcran.Ecran1" or
                    // "EnumEcran.Ecran2" text is prefixed, giving "<screen> - <action name>".
                    string enumEcranText = String.Format("EnumEcran.{0}", Enum.GetName(typeof(Project.EnumEcran), enumEcran));
                    string enumEcranLocalized = KReaBusinessLibrary.Project.Localizer[enumEcranText, LocalizedGroup.Enum];
                    actionNameLocalized = String.Format("{0} - {1}", enumEcranLocalized, action.GetLocalizedActionName());
                }
                else
                {
                    actionNameLocalized = action.GetLocalizedActionName();
                }

                // The tooltip starts from the bare action name, without the screen prefix. Each
                // distinct error message is localized and appended on its own line, so name X with
                // errors [e1, e1, e2] gives "X", "e1" and "e2" on three lines.
                string actionsTextWithErrors = action.GetLocalizedActionName();

                if (action.HasError)
                {
                    ErrorMessages errorMessages = action.ErrorMessages;
                    actionsTextWithErrors = errorMessages.Distinct().Aggregate(actionsTextWithErrors, (current, errorMessage) => current + ("\n" + KReaBusinessLibrary.Project.Localizer[errorMessage, LocalizedGroup.ErrorMessage]));
                }

                #endregion

                #region Ajout à la liste

                // Valeur holds the KReaAction itself. The rest of this class casts item.Value to
                // KReaListBoxItem and its Valeur back to KReaAction.
                KReaListBox.KReaListBoxItem kReaItem = new KReaListBox.KReaListBoxItem(actionNameLocalized, action)
                {
                    ForeColor = foreColor,
                    Tooltip = actionsTextWithErrors
                };

                ImageListBoxItem imageItem = new ImageListBoxItem(kReaItem)
                {
                    ImageIndex = action.HasError ? 1 : 0
                };

                ctlActionsList.Items.Add(imageItem);

                #endregion
            }
        }

        /// <summary>
        /// Empties the list only. The project, the action buttons and the selection event are not
        /// touched.
        /// </summary>
        public void ClearActionList()
        {
            ctlActionsList.Items.Clear();
        }

        /// <summary>
        /// The warning shows only when ELU checks are on and a provisional phase follows a durable
        /// one, judged on screen 1's phases. Otherwise the text is emptied and the label keeps its
        /// fixed row.
        /// </summary>
        private void UpdateLabelPhaseTemporaire()
        {
            KReaBusinessLibrary.Phase selectedPhase = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex];

            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && selectedPhase.PreviousPhase != null && selectedPhase.NaturePhase == EnumNaturePhase.Provisoire && selectedPhase.PreviousPhase.NaturePhase == EnumNaturePhase.Durable)
                lblPhasePrecedenteProvisoire.Text = KReaBusinessLibrary.Project.Localizer["MainForm.lblPhasePrecedenteProvisoire", LocalizedGroup.ToolTip];
            else
                lblPhasePrecedenteProvisoire.Text = String.Empty;
        }

        #endregion

        #region Changements utilisateur

        /// <summary>
        /// Stores the trimmed name in NomPhaseSaisi on screen 1's phase only, then notifies
        /// listeners.
        /// </summary>
        private void TxtNomPhase_ValueUpdated(object sender, EventArgs e)
        {
            KReaBusinessLibrary.Phase selectedPhase = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex];
            selectedPhase.NomPhaseSaisi = txtNomPhase.Text.Trim();
            PhaseNameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The nature is written only when a radio item is selected. The warning label is refreshed
        /// in both cases because it depends on the nature.
        /// </summary>
        private void CtlTypePhaseRadio_ValueUpdated(object sender, EventArgs e)
        {
            if (ctlTypePhaseRadio.SelectedItem != null)
            {
                Phase.EnumNaturePhase naturePhase = (Phase.EnumNaturePhase)ctlTypePhaseRadio.SelectedItem;
                KReaBusinessLibrary.Project.ActiveProject.SetPhaseNature(KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex, naturePhase);
            }

            UpdateLabelPhaseTemporaire();
        }

        /// <summary>
        /// Writes the screen 1 console flag and rebuilds the list. Selecting item 0 goes through
        /// CtlActionsList_SelectedIndexChanged, which refreshes the buttons and raises
        /// SelectedActionChanged. An empty list raises the event directly so listeners still
        /// refresh.
        /// </summary>
        private void ChkEcranConsole_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            KReaBusinessLibrary.Project.ActiveProject.SetPhaseEcranConsole(KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex,
                    Project.EnumEcran.Ecran1, chkEcranConsole.Checked);

            UpdateListActionsFromSelectedPhase();

            if (ctlActionsList.Items.Count > 0)
                ctlActionsList.SelectedIndex = 0;
            else
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same flow as the screen 1 handler, applied to Ecran2.
        /// </summary>
        private void ChkEcranConsole2_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            KReaBusinessLibrary.Project.ActiveProject.SetPhaseEcranConsole(KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex,
                    Project.EnumEcran.Ecran2, chkEcranConsole2.Checked);

            UpdateListActionsFromSelectedPhase();

            if (ctlActionsList.Items.Count > 0)
                ctlActionsList.SelectedIndex = 0;
            else
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same flow, writing the dynamic flag through SetPhaseDynamique.
        /// </summary>
        private void ChkDynamique_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            KReaBusinessLibrary.Project.ActiveProject.SetPhaseDynamique(KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex, chkDynamique.Checked);

            UpdateListActionsFromSelectedPhase();

            if (ctlActionsList.Items.Count > 0)
                ctlActionsList.SelectedIndex = 0;
            else
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same flow, writing the accidental flag through SetPhaseAccidental.
        /// </summary>
        private void chkAccidental_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            KReaBusinessLibrary.Project.ActiveProject.SetPhaseAccidental(KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex, chkAccidental.Checked);

            UpdateListActionsFromSelectedPhase();

            if (ctlActionsList.Items.Count > 0)
                ctlActionsList.SelectedIndex = 0;
            else
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ChkEnveloppe_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            int selectedIndex = KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex;
            // The toggle is ignored for the last phase (index PhasesCount - 1). The checkbox keeps
            // the user's state until the next UpdatePhasePanel.
            if (selectedIndex == KReaBusinessLibrary.Project.ActiveProject.PhasesCount - 1)
                return;

            var selectedPhase = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex];
            // The flag is written to the phases at the same index on both screens, and the action
            // list is not rebuilt.
            selectedPhase.Enveloppe = chkEnveloppe.Checked;

            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                var selectedPhase2 = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[selectedIndex];
                selectedPhase2.Enveloppe = chkEnveloppe.Checked;
            }
        }

        /// <summary>
        /// Reacts only to user-driven selection. It is skipped during UpdatePhasePanel and while
        /// the list is being filled.
        /// </summary>
        private void CtlActionsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            if (!ctlActionsList.IsControlLoading)
            {
                UpdateActionButtons();
                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Remove and Move are disabled for IAutomaticAction items. With no selection, both buttons
        /// keep their previous state.
        /// </summary>
        private void UpdateActionButtons()
        {
            if (ctlActionsList.SelectedValue == null)
                return;

            bool enableComponentIfNotAutomaticAction = !(((KReaListBoxItem)ctlActionsList.SelectedValue).Valeur is IAutomaticAction);

            btnMoveAction.Enabled = enableComponentIfNotAutomaticAction;
            btnRemoveAction.Enabled = enableComponentIfNotAutomaticAction;
        }

        private void BtnRemoveAction_Click(object sender, EventArgs e)
        {
            if (ctlActionsList.SelectedValue == null)
                return;

            KReaListBoxItem kReaItem = (KReaListBoxItem)ctlActionsList.SelectedValue;
            KReaAction action = (KReaAction)kReaItem.Valeur;

            RemoveAction(action);
        }

        /// <summary>
        /// Setting the index goes through CtlActionsList_SelectedIndexChanged like any other
        /// selection change.
        /// </summary>
        public int GetSelectedIndex() => ctlActionsList.SelectedIndex;
        public void SetSelectedIndex(int value) => ctlActionsList.SelectedIndex = value;

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public KReaAction GetSelectedAction()
        {
            KReaListBoxItem kReaListBoxItem = (KReaListBoxItem)ctlActionsList.SelectedValue;

            if (kReaListBoxItem != null)
            {
                return (KReaAction)kReaListBoxItem.Valeur;
            }
            else
                return null;
        }

        /// <summary>
        /// Null and automatic actions are ignored. The integrity check receives
        /// GuiTools.ConfirmDeleteCasadeActionDesactivable. When it refuses, a localized message is
        /// shown only if one was returned.
        /// </summary>
        private void RemoveAction(KReaAction action)
        {
            if (action == null)
                return;

            if (action is IAutomaticAction)
                return;

            if (!KReaBusinessLibrary.Project.ActiveProject.CheckProjectIntegrityOnAction(action, false, GuiTools.ConfirmDeleteCasadeActionDesactivable, out string message))
            {
                if (!string.IsNullOrEmpty(message))
                    Customizer.ShowMessageBox(Project.Localizer[message, LocalizedGroup.ErrorMessage], MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                // On success, the order is: remove from the parent phase, update the project for
                // integrity, run the DisableActionPanel callback, rebuild and reselect the list,
                // and raise the project-updated event last.
                action.ParentPhase.Actions.Remove(action);

                KReaBusinessLibrary.Project.ActiveProject.UpdateProjectForIntegrity();

                DisableActionPanel?.Invoke();

                UpdateListActionsFromSelectedPhase();

                if (ctlActionsList.Items.Count > 0)
                    ctlActionsList.SelectedIndex = 0;
                else
                    SelectedActionChanged?.Invoke(this, EventArgs.Empty);

                KReaBusinessLibrary.Project.ActiveProject.FireProjectUpdatedEvent();
            }
        }

        private void BtnMoveAction_Click(object sender, EventArgs e)
        {
            // Errors while building or showing the menu are logged at ERROR level and not
            // rethrown. The item click handlers run later, outside this try.
            try
            {
                if (ctlActionsList.SelectedValue == null)
                    return;

                KReaListBoxItem kReaItem = (KReaListBoxItem)ctlActionsList.SelectedValue;
                KReaAction currentAction = (KReaAction)kReaItem.Valeur;

                if (currentAction is IAutomaticAction)
                    return;

                ContextMenuStrip menu = new ContextMenuStrip();
                // The first entry is a localized header with no click handler.
                menu.Items.Add(new ToolStripMenuItem(Project.Localizer["MainForm.Control.menuMoveAction", LocalizedGroup.Text]));

                foreach (Phase phase in currentAction.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy())
                {
                    // The action's current phase and the phase at ordered index 0 are not offered
                    // as targets.
                    if (
                        phase.Equals(currentAction.ParentPhase) ||
                        phase.IndexInOrderedPhaseList == 0)
                        continue;

                    ToolStripMenuItem item = new ToolStripMenuItem(phase.NomPhasePourOnglet + ": " + phase.NomPhase);
                    // Only the identifier is captured for the click handler, and the target is
                    // resolved when the item is clicked.
                    var phaseId = phase.Identifiant;

                    item.Click += (sd, ed) =>
                    {
                        // The target is looked up by identifier in the action's own phasing when the item is
                        // clicked. If no phase matches, nothing is moved.
                        Phase targetPhase = currentAction.ParentPhase.ParentPhasage.Phases.FirstOrDefault(p => p.Identifiant == phaseId);

                        if (targetPhase != null)
                        {
                            KReaBusinessLibrary.Project.ActiveProject.MoveAction(currentAction, targetPhase);

                            // After the move, the list is rebuilt from the still-selected phase
                            // and the first item selected, or the event raised when the list is
                            // empty.
                            UpdateListActionsFromSelectedPhase();

                            if (ctlActionsList.Items.Count > 0)
                                ctlActionsList.SelectedIndex = 0;
                            else
                                SelectedActionChanged?.Invoke(this, EventArgs.Empty);
                        }
                    };

                    menu.Items.Add(item);
                }

                // Point(Width, Height) is the button's bottom-right corner, so the menu opens
                // below it and extends to the left.
                menu.Show(btnMoveAction, new Point(btnMoveAction.Width, btnMoveAction.Height), ToolStripDropDownDirection.BelowLeft);
            }
            catch (Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.ManageException(ex, KReaBusinessLibrary.LogLevel.ERROR);
            }
        }


        #endregion



    }
}
