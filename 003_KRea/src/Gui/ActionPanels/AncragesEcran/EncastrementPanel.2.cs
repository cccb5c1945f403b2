/*
 * Binds an ActionEncastrement to the panel's DevExpress controls in one of three modes: activating
 * a new anchor, deactivating an earlier one, or modifying one. The constructor subscribes the
 * panel as an event sink of the action, fills the mode radio group and then loads the action into
 * the controls. OnDataUpdated copies the action into the controls and OnSaveToData copies them
 * back. The IsPanelLoading flag stops OnSaveToData from writing while a load is in progress.
 * AfficheMasqueControls then shows, hides, enables or disables controls from the action's mode and
 * from program-wide configuration flags.
 */
using System;

using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;


namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class EncastrementPanel : ActionPanel, IEventSink<KReaAction>, IEventSinkBase
    {
        /// <summary>
        /// InitPanel must run before OnDataUpdated, because it fills the radio group with the enum
        /// values that OnDataUpdated then selects from the action's TypeActivation.
        /// </summary>
        public EncastrementPanel(ActionEncastrement actionEncastrement)
        {
            InitializeComponent();
            KReaBusinessLibrary.Tools.SubscribeSinkToSource<KReaAction>(this, actionEncastrement);
            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            InitPanel();
            OnDataUpdated(actionEncastrement);
        }

        public void InitPanel()
        {
            gbxAction.Text = "Definition de l'encastrement_";
            ChargeControls();
        }

        /// <summary>
        /// Sets IsPanelLoading for the whole load, so control changes made here are ignored by
        /// OnSaveToData, which returns at once while the flag is true.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);
            ActionEncastrement action = (ActionEncastrement)actionSource;
            action.CheckIntegrity();
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            // The combo of earlier actions is rebuilt on every load, and
            // GenerateDesactivationComboString supplies the text for each entry.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, action);

            // Activer fills the fields from this action. Desactiver only selects the target.
            // Modifier fills the fields and selects the target. In both target modes, a missing
            // target clears the selection and puts the AucuneSelection error on the combo.
            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(action);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    if (action.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the combo is rebuilt, because whether the Desactiver and Modifier radio
            // items are enabled depends on how many entries the combo holds.
            AfficheMasqueControls(action);
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            if (IsPanelLoading)
                return;

            base.OnSaveToData(actionSource);
            ActionEncastrement action = (ActionEncastrement)actionSource;

            // At least one direction must stay checked. If the user cleared both, the stored
            // direction is checked again.
            if (!chkModeHoraire.Checked && !chkModeAntihoraire.Checked)
            {
                if (action.SensHoraire)
                    chkModeHoraire.Checked = true;
                else
                    chkModeAntihoraire.Checked = true;
            }

            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // The target is remembered and then cleared. Only the last block assigns it again, and
            // only when the mode is not Activer, so an Activer action always ends with a null
            // target.
            ActionDesactivable previousTarget = null;
            if (action.ActionCible != null)
                previousTarget = action.ActionCible;
            action.ActionCible = null;

            if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    // When Modifier points at a different action than before, or had none, the
                    // fields are refilled from the newly selected action before the text boxes are
                    // read. For example, with target A and B now picked, InitFromAction(B) runs
                    // and B's values are then saved into this action.
                    if (cmbNumAction.SelectedItemValue != null && (previousTarget == null || !previousTarget.Equals(cmbNumAction.SelectedItemValue)))
                    {
                        InitFromAction((ActionEncastrement)cmbNumAction.SelectedItemValue);
                    }
                }

                // Values are parsed from the text boxes by SaveInputValue. This step runs in both
                // Activer and Modifier mode.
                action.RaideurRotation.SaveInputValue(txtAncrageRr.Text);
                action.NiveauApplication.SaveInputValue(txtAncrageZa.Text);
                action.MomentInitial.SaveInputValue(txtAncrageMinit.Text);

                if (action.ChangeMinitial != chkMinit.Checked)
                {
                    action.ChangeMinitial = chkMinit.Checked;
                    if (!action.ChangeMinitial)
                        action.MomentInitial.Value = 0d;
                }

                // Directions are saved in Modifier mode too, where their checkboxes are hidden and
                // hold the values InitFromAction loaded.
                action.SensAntiHoraire = chkModeAntihoraire.Checked;
                action.SensHoraire = chkModeHoraire.Checked;
                action.OptionElastoplastique = chkParamAvances.Checked;

                // With the elastoplastic option unchecked, MomentMaximal and MomentMinimal are not
                // written and keep their previous stored values.
                if (chkParamAvances.Checked)
                {
                    action.MomentMaximal.SaveInputValue(txtAncrageMmax.Text);
                    action.MomentMinimal.SaveInputValue(txtAncrageMmin.Text);
                }
            }

            // Desactiver and Modifier store the combo selection as the target, or null when
            // nothing is selected.
            if (action.TypeActivation != EnumActiverDesactiver.Activer)
            {
                if (cmbNumAction.SelectedItemValue != null)
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    action.ActionCible = null;
            }
        }

        /// <summary>
        /// Removes the subscription that the constructor made for this panel.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource<KReaAction>(this, actionSource);
        }

        /// <summary>
        /// Builds the combo text for one earlier anchor: its number, the localized phase label and
        /// phase name, then the za and Rr labels with values and units. Only the KRea program adds
        /// a third group with the Minit label and value. A null action gives an empty string. Any
        /// non-null action must be an ActionEncastrement, or the cast throws.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null)
                return string.Empty;

            ActionEncastrement encastrement = (ActionEncastrement)action;

            if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.KRea)
            {
                return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}",
                    encastrement.NumeroAction,
                    KReaBusinessLibrary.Project.Localizer["CommonMessages.Phase", LocalizedGroup.Messages],
                    encastrement.ParentPhase.NomPhasePourOnglet,
                    KReaBusinessLibrary.Project.Localizer["EncastrementPanel.Control.txtAncrageZa", LocalizedGroup.Controls],
                    encastrement.NiveauApplication.DisplayValueAndUnit,
                    KReaBusinessLibrary.Project.Localizer["EncastrementPanel.Control.txtAncrageRr", LocalizedGroup.Controls],
                    encastrement.RaideurRotation.DisplayValueAndUnit,
                    KReaBusinessLibrary.Project.Localizer["EncastrementPanel.Control.txtAncrageMinit", LocalizedGroup.Controls],
                    encastrement.MomentInitial.DisplayValueAndUnit);
            }

            return string.Format("{0} ({1} {2}) {3} {4} | {5} {6}",
                encastrement.NumeroAction,
                KReaBusinessLibrary.Project.Localizer["CommonMessages.Phase", LocalizedGroup.Messages],
                encastrement.ParentPhase.NomPhasePourOnglet,
                KReaBusinessLibrary.Project.Localizer["EncastrementPanel.Control.txtAncrageZa", LocalizedGroup.Controls],
                encastrement.NiveauApplication.DisplayValueAndUnit,
                KReaBusinessLibrary.Project.Localizer["EncastrementPanel.Control.txtAncrageRr", LocalizedGroup.Controls],
                encastrement.RaideurRotation.DisplayValueAndUnit);
        }

        /// <summary>
        /// The label array must follow the order of Enum.GetValues, which is Activer, Desactiver,
        /// Modifier by underlying value. AfficheMasqueControls relies on that order when it
        /// addresses radio items 1 and 2 by index.
        /// </summary>
        private void ChargeControls()
        {
            string activer = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Activer", LocalizedGroup.Enums];
            string desactiver = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enums];
            string modifier = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Modifier", LocalizedGroup.Enums];
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });
        }

        private void AfficheMasqueControls(ActionEncastrement source)
        {
            // Desactiver and Modifier can only be chosen when the combo lists at least one earlier
            // action to target.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    gbxDefinitionAncrage.Update();
                    chkMinit.Visible = true;
                    chkModeHoraire.Visible = true;
                    chkModeAntihoraire.Visible = true;
                    chkMinit.Enabled = true;
                    chkParamAvances.Enabled = true;
                    txtAncrageZa.Visible = true;
                    txtAncrageRr.Visible = true;
                    // Mmax goes with the clockwise direction and Mmin with the anticlockwise one.
                    // Both also need the elastoplastic option, and all of these are read from the
                    // stored action, not from the checkboxes.
                    txtAncrageMmax.Visible = source.OptionElastoplastique && source.SensHoraire;
                    txtAncrageMmin.Visible = source.OptionElastoplastique && source.SensAntiHoraire;
                    txtAncrageMinit.Visible = chkMinit.Checked;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;
                // Modifier keeps za and the direction boxes hidden. A box is disabled when the
                // target already has that option, so an option the target has switched on cannot
                // be toggled here.
                case EnumActiverDesactiver.Modifier:
                    lblAncrageNumero.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    chkMinit.Visible = true;
                    chkMinit.Checked = source.ChangeMinitial;
                    txtAncrageMinit.Visible = chkMinit.Checked;
                    if (source.ActionCible != null)
                    {
                        ActionEncastrement cible = (ActionEncastrement)source.ActionCible;
                        chkMinit.Enabled = !cible.ChangeMinitial;
                        chkParamAvances.Enabled = !cible.OptionElastoplastique;
                    }
                    else
                    {
                        chkMinit.Enabled = true;
                        chkParamAvances.Enabled = true;
                    }
                    chkModeAntihoraire.Visible = false;
                    chkModeHoraire.Visible = false;
                    txtAncrageZa.Visible = false;
                    txtAncrageMmax.Visible = source.OptionElastoplastique && source.SensHoraire;
                    txtAncrageMmin.Visible = source.OptionElastoplastique && source.SensAntiHoraire;
                    break;
            }

            // In the KReaLight program the initial moment is always hidden and unchecked, whatever
            // the mode.
            if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.KReaLight)
            {
                chkMinit.Visible = false;
                chkMinit.Checked = false;
                txtAncrageMinit.Visible = false;
            }

            // This check runs after the per-mode pass, so turning off the configuration flag
            // overrides any visibility set by the switch above.
            if (!KReaBusinessLibrary.Configuration.ActivateElastoplasticParameters)
            {
                txtAncrageMmax.Visible = false;
                txtAncrageMmin.Visible = false;
                chkParamAvances.Visible = false;
            }
        }

        /// <summary>
        /// Saves and restores IsPanelLoading rather than resetting it to false. A call from
        /// OnDataUpdated keeps the flag true, and a call from OnSaveToData puts it back to false
        /// afterwards.
        /// </summary>
        private void InitFromAction(ActionEncastrement action)
        {
            bool wasLoading = IsPanelLoading;
            IsPanelLoading = true;

            // A null action clears every field and leaves only the anticlockwise direction
            // checked.
            if (action == null)
            {
                txtAncrageZa.Text = string.Empty;
                txtAncrageRr.Text = string.Empty;
                txtAncrageMinit.Text = string.Empty;
                txtAncrageMmin.Text = string.Empty;
                txtAncrageMmax.Text = string.Empty;
                chkParamAvances.Checked = false;
                chkModeHoraire.Checked = false;
                chkModeAntihoraire.Checked = true;
            }
            else
            {
                // In Activer mode the number, za and directions come from the action itself. In
                // Modifier mode with a target they come from the target, because those controls
                // are hidden and not edited in that mode.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    txtAncrageZa.SetValueFromSource(action.NiveauApplication, false);
                    chkModeHoraire.Checked = action.SensHoraire;
                    chkModeAntihoraire.Checked = action.SensAntiHoraire;
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && action.ActionCible != null)
                {
                    ActionEncastrement cible = (ActionEncastrement)action.ActionCible;
                    txtAncrageZa.SetValueFromSource(cible.NiveauApplication, false);
                    chkModeHoraire.Checked = cible.SensHoraire;
                    chkModeAntihoraire.Checked = cible.SensAntiHoraire;
                }

                // These remaining values are always taken from the action passed in, whatever mode
                // is selected.
                txtAncrageMinit.SetValueFromSource(action.MomentInitial, false);
                txtAncrageRr.SetValueFromSource(action.RaideurRotation, false);
                txtAncrageMmax.SetValueFromSource(action.MomentMaximal, false);
                txtAncrageMmin.SetValueFromSource(action.MomentMinimal, false);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkMinit.Checked = action.ChangeMinitial;
            }

            IsPanelLoading = wasLoading;
        }
    }
}
