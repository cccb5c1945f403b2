/*
 * Edits a fixed-rotation support action (ActionEncastrement) in a panel that has three modes:
 * activate a new one, deactivate an earlier one, or modify an earlier one. The panel registers as
 * an event sink of the action. OnDataUpdated copies the model into the controls while
 * IsPanelLoading is raised, and OnSaveToData copies the controls back into the model. The mode
 * radio group decides which fields are filled and saved. AfficheMasqueControls then shows or hides
 * fields according to the mode, the elastoplastic option and the program configuration. A combo
 * lists earlier actions, labelled by GenerateDesactivationComboString, as targets for deactivation
 * or modification.
 */
using System;
using System.Windows.Forms;

using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.CustomAttributes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.BaseClasses;
using KRea.CommonLibrary.GUI.BaseClasses;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class EncastrementPanel : ActionPanel, IEventSink<Action>
    {
        #region Constructors / Destructors

        /// <summary>
        /// The order matters: controls must exist before subscribing and filling them, and the
        /// radio items must be built by InitPanel before OnDataUpdated assigns an enum value to
        /// SelectedItem.
        /// </summary>
        public EncastrementPanel(ActionEncastrement actionEncastrement) : base()
        {
            InitializeComponent();

            // Subscribes this panel to the action, so later changes to the action reach
            // OnDataUpdated; OnShallUnsubscribe reverses this.
            Tools.SubscribeSinkToSource<Action>(this, actionEncastrement);

            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));

            this.InitPanel();
            this.OnDataUpdated(actionEncastrement);
        }
        #endregion

        #region ActionPanel methods

        /// <summary>
        /// Sets the title of the inherited action group box and fills the radio group with the
        /// three activation modes.
        /// </summary>
        public void InitPanel()
        {
            gbxAction.Text = "Definition de l'encastrement_";
            ChargeControls();
        }
        #endregion

        #region IEventSink methods

        /// <summary>
        /// Copies the model into the controls; the base call runs first, and IsPanelLoading stays
        /// raised until every control has been set.
        /// </summary>
        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);
            this.IsPanelLoading = true;

            // The cast throws InvalidCastException if the source is not an ActionEncastrement.
            ActionEncastrement actionEnc = (ActionEncastrement)actionSource;

            // CheckIntegrity runs on the action before any of its fields are read into the
            // controls.
            actionEnc.CheckIntegrity();

            // Mise à jour des controles :
            ctlActivationDesactivationRadio.SelectedItem = actionEnc.TypeActivation;
            // The target combo is rebuilt on every update, so it must be filled before the switch
            // below selects an item by Guid.
            Tools.CreateComboBoxDesactivation(cmbNumAction, Action.EnumActions.Encastrement, GenerateDesactivationComboString, actionSource, false);

            // Activer fills the fields from the action itself. Desactiver only selects the target.
            // Modifier fills the fields and selects the target. With no target, Desactiver and
            // Modifier clear the combo and flag an error.
            switch (actionEnc.TypeActivation)
            {
                case Action.EnumActiverDesactiver.Activer:
                    InitFromAction(actionEnc);
                    break;
                case Action.EnumActiverDesactiver.Desactiver:
                    if (actionEnc.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(actionEnc.ActionCible.Identifiant);
                    }
                    else
                    {
                        // Index -1 clears any previous selection, so no stale target stays shown
                        // next to the error.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }
                    break;
                case Action.EnumActiverDesactiver.Modifier:
                    if (actionEnc.ActionCible != null)
                    {
                        InitFromAction(actionEnc);
                        cmbNumAction.SelectionneActionByGuid(actionEnc.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the combo is rebuilt, because enabling the Désactiver and Modifier
            // choices depends on the combo's item count.
            AfficheMasqueControls(actionEnc);
            Tools.UpdateControlsIfFormEmpty(this);
            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Writes the controls back into the action; which fields are written depends on the
        /// activation mode.
        /// </summary>
        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionEncastrement actionEncastrement = (ActionEncastrement)actionSource;

            // --------------------
            // Traitement initial :
            // --------------------
            if (!chkModeHoraire.Checked && !chkModeAntihoraire.Checked)
            {
                // If neither direction box is checked, one is checked again from the model. For
                // example, with SensHoraire false, the anticlockwise box becomes checked, so a
                // direction is always saved.
                if (actionEncastrement.SensHoraire)
                {
                    chkModeHoraire.Checked = true;
                }
                else
                {
                    chkModeAntihoraire.Checked = true;
                }
            }

            // ---------------------
            // Prise en compte des valeurs dans le panel
            // ---------------------
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                actionEncastrement.TypeActivation = (Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // The target is cleared first, so an Activer action ends with no target. The other
            // modes reassign it at the end.
            actionEncastrement.ActionCible = null;
            // In Desactiver mode no value field is read, and the model keeps its previous values.
            if (actionEncastrement.TypeActivation != Action.EnumActiverDesactiver.Desactiver)
            {
                actionEncastrement.RaideurRotation.SaveInputValue(txtAncrageRr.Text);
                actionEncastrement.NiveauApplication.SaveInputValue(txtAncrageZa.Text);
                // ChangeMinitial is written only in Modifier mode, but MomentInitial is saved in
                // both Activer and Modifier, whatever the checkbox says.
                if (actionEncastrement.TypeActivation == Action.EnumActiverDesactiver.Modifier)
                    actionEncastrement.ChangeMinitial = chkMinit.Checked;

                actionEncastrement.MomentInitial.SaveInputValue(txtAncrageMinit.Text);
                actionEncastrement.SensAntiHoraire = chkModeAntihoraire.Checked;
                actionEncastrement.SensHoraire = chkModeHoraire.Checked;

                // The moment limits are saved only when the elastoplastic box is checked;
                // otherwise their earlier model values stay.
                actionEncastrement.OptionElastoplastique = chkParamAvances.Checked;
                if (chkParamAvances.Checked)
                {
                    actionEncastrement.MomentMaximal.SaveInputValue(txtAncrageMmax.Text);
                    actionEncastrement.MomentMinimal.SaveInputValue(txtAncrageMmin.Text);
                }
            }
            // For Desactiver and Modifier, the target comes from the combo; a null selection
            // leaves the target null.
            if (actionEncastrement.TypeActivation != Action.EnumActiverDesactiver.Activer)
                if (cmbNumAction.SelectedItemValue != null)
                    actionEncastrement.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    actionEncastrement.ActionCible = null;
        }

        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<Action>(this, actionSource);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Renvoie la valeur à afficher dans la liste déroulante dans le groupe Activation / Désactivation
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public string GenerateDesactivationComboString(Action action)
        {
            // A null action gives an empty label. Otherwise, action 3 in phase 2 yields "3 (<phase
            // label> 2) <za label> <za value> | <Rr label> <Rr value>", with localized labels.
            if (action == null) return string.Empty;
            ActionEncastrement actionEnc = (ActionEncastrement)action;
            return String.Format("{0} ({1} {2}) {3} {4} | {5} {6}",
                    actionEnc.NumeroAction, TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], actionEnc.ParentPhase.NumeroPhase,
                    TSLocalizer.Instance["EncastrementPanel.Control.txtAncrageZa", LocalizedGroup.Controls], actionEnc.NiveauApplication.DisplayValueAndUnit,
                    TSLocalizer.Instance["EncastrementPanel.Control.txtAncrageRr", LocalizedGroup.Controls], actionEnc.RaideurRotation.DisplayValueAndUnit);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Permet de charger les composants de l'interface
        /// </summary>
        private void ChargeControls()
        {
            // The labels are listed as Activer, Desactiver, Modifier, next to the enum values that
            // Enum.GetValues returns in ascending underlying-value order.
            string activer = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string desactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string modifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(Action.EnumActiverDesactiver)), new String[] { activer, desactiver, modifier });
        }

        /// <summary>
        /// Permet de rendre visible ou invisible les différents éléments de l'interface

        /// </summary>
        /// <param name="source"></param>
        private void AfficheMasqueControls(ActionEncastrement source)
        {
            // Items 1 and 2 (Désactiver, Modifier) are usable only when the combo offers at least
            // one earlier action. Activer stays enabled. These indexes rely on the item order
            // built in ChargeControls.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = (cmbNumAction.Properties.Items.Count > 0);
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = (cmbNumAction.Properties.Items.Count > 0);

            switch (source.TypeActivation)
            {
                // Activer shows every definition field except the Minit checkbox. With
                // OptionElastoplastique true, SensHoraire true and SensAntiHoraire false, Mmax is
                // shown and Mmin is hidden.
                case Action.EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    // Control.Update paints any invalidated area of the group box at once, after
                    // it has been made visible.
                    gbxDefinitionAncrage.Update();

                    chkMinit.Visible = false;

                    chkModeHoraire.Visible = true;
                    chkModeAntihoraire.Visible = true;
                    txtAncrageZa.Visible = true;
                    txtAncrageRr.Visible = true;
                    txtAncrageMmax.Visible = (source.OptionElastoplastique && source.SensHoraire);
                    txtAncrageMmin.Visible = (source.OptionElastoplastique && source.SensAntiHoraire);
                    txtAncrageMinit.Visible = true;
                    break;

                // Only the target combo remains; the whole definition group is hidden.
                case Action.EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;

                // Modifier hides the direction boxes and za, because InitFromAction takes those
                // from the target. The Minit field follows its checkbox, which is reloaded from
                // the model here.
                case Action.EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;

                    chkMinit.Visible = true;
                    chkMinit.Checked = source.ChangeMinitial;
                    txtAncrageMinit.Visible = chkMinit.Checked;

                    chkModeAntihoraire.Visible = false;
                    chkModeHoraire.Visible = false;
                    txtAncrageZa.Visible = false;
                    txtAncrageMmax.Visible = (source.OptionElastoplastique && source.SensHoraire);
                    txtAncrageMmin.Visible = (source.OptionElastoplastique && source.SensAntiHoraire);
                    break;
            }

            // Comes after the switch, so for this program Minit stays hidden in every mode.
            if (Program.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                txtAncrageMinit.Visible = false;
            }

            //--------------
            // Permet de masquer certains controles :
            //--------------
            if (Configuration.ActivateElastoplasticParameters == false)
            {
                // When elastoplastic parameters are disabled in the configuration, this overrides
                // the switch and hides both limits and their checkbox.
                txtAncrageMmax.Visible = false;
                txtAncrageMmin.Visible = false;
                chkParamAvances.Visible = false;
            }
        }

        /// <summary>
        /// Reads the radio group's SelectedItem, so it must run after OnDataUpdated has set the
        /// mode. A null action resets the fields to empty, anticlockwise and non-elastoplastic.
        /// </summary>
        private void InitFromAction(ActionEncastrement action)
        {
            if (action == null)
            {
                txtAncrageZa.Text = String.Empty;
                txtAncrageRr.Text = String.Empty;
                txtAncrageMinit.Text = String.Empty;
                txtAncrageMmin.Text = String.Empty;
                txtAncrageMmax.Text = String.Empty;
                chkParamAvances.Checked = false;
                chkModeHoraire.Checked = false;
                chkModeAntihoraire.Checked = true;
            }
            else
            {
                // In Activer, the number, za and directions come from the action itself. In
                // Modifier, they come from the target, and the number label is left unchanged.
                if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Activer)
                {
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    txtAncrageZa.SetValueFromSource(action.NiveauApplication);
                    chkModeHoraire.Checked = action.SensHoraire;
                    chkModeAntihoraire.Checked = action.SensAntiHoraire;

                }
                else if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Modifier)
                {
                    if (action.ActionCible != null)
                    {
                        txtAncrageZa.SetValueFromSource(((ActionEncastrement)action.ActionCible).NiveauApplication);
                        chkModeHoraire.Checked = ((ActionEncastrement)action.ActionCible).SensHoraire;
                        chkModeAntihoraire.Checked = ((ActionEncastrement)action.ActionCible).SensAntiHoraire;
                    }
                }

                // Minit, Rr, both moment limits, the elastoplastic flag and ChangeMinitial always
                // come from the edited action itself, never from the target.
                txtAncrageMinit.SetValueFromSource(action.MomentInitial);
                txtAncrageRr.SetValueFromSource(action.RaideurRotation);
                txtAncrageMmax.SetValueFromSource(action.MomentMaximal);
                txtAncrageMmin.SetValueFromSource(action.MomentMinimal);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkMinit.Checked = action.ChangeMinitial;
            }
        }
        #endregion
    }
}
