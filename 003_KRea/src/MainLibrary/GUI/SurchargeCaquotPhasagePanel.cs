/*
 * Edits one ActionSurchargeCaquotPhasage through the designer controls. The constructor registers
 * the panel as an IEventSink<Action> of the action and fills the radio groups and combos. It then
 * loads the action with OnDataUpdated, and OnSaveToData writes the controls back. Everything turns
 * on the action's TypeActivation (Activer, Desactiver or Modifier), which decides both what is
 * shown and what is saved. IsPanelLoading stays true while the controls are being filled, and the
 * transfer button copies another action's values into the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;

using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.MainLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class SurchargeCaquotPhasagePanel : ActionPanel, IEventSink<Action>
    {
        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before anything touches
        /// them, and InitPanel must fill the radio groups and combos before OnDataUpdated selects
        /// items in them.
        /// </summary>
        public SurchargeCaquotPhasagePanel(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
            : base()
        {
            InitializeComponent();

            // Links this panel to the action through the IEventSink<Action> members below;
            // OnShallUnsubscribe undoes the link.
            Tools.SubscribeSinkToSource<Action>(this, actionSurchargeCaquot);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // initiatlisation du panel
            InitPanel(actionSurchargeCaquot);

            // chargement du panel
            OnDataUpdated(actionSurchargeCaquot);
        }

        public void InitPanel(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
        {
            this.gbxAction.Text = "Definition de la surcharge de caquot_";
            ChargeControls(actionSurchargeCaquot);
        }

        /// <summary>
        /// Builds the item lists once per panel. Side labels depend on the action's screen number,
        /// and nature items come from EnumNatureChargePermanenteVariable.
        /// </summary>
        private void ChargeControls(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
        {
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, actionSurchargeCaquot.GetNumEcran());
            Tools.CreateRadioGroupFromEnum(typeof(Action.EnumNatureChargePermanenteVariable), ctlNatureActionRadio);

            // Gathers the SurchargeCaquotPhasage actions of the phasage relative to the current
            // phase number, to feed the import combo.
            List<Action> lstActionList = actionSurchargeCaquot.ParentPhase.ParentPhasage.GetAllActionsOfType(Action.EnumActions.SurchargeCaquotPhasage, actionSurchargeCaquot.ParentPhase.NumeroPhase, true);
            // The edited action is dropped, so the import combo only offers other actions and the
            // panel cannot import from itself.
            if (lstActionList.Contains(actionSurchargeCaquot))
                lstActionList.Remove(actionSurchargeCaquot);

            Tools.CreateComboBoxActions(cmbCharges, lstActionList);

            string strActiver = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string strDesactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string strModifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            // Enum values and labels are paired by position, so the string array must follow the
            // enum order Activer, Desactiver, Modifier. AfficheMasqueControls also relies on
            // Items[1] and Items[2] being Desactiver and Modifier.
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(Action.EnumActiverDesactiver)), new string[] { strActiver, strDesactiver, strModifier });
        }

        /// <summary>
        /// Formats one entry of cmbNumAction as "number (phase label phase number) : q label value
        /// and unit;", and returns an empty string for null. Any non-null action is cast to
        /// ActionSurchargeCaquotPhasage.
        /// </summary>
        public string GenerateDesactivationComboString(Action action)
        {
            if (action == null)
                return string.Empty;

            ActionSurchargeCaquotPhasage lastActionSurCaquotP = (ActionSurchargeCaquotPhasage)action;
            return string.Format("{0} ({1} {2}) : {3} {4};", lastActionSurCaquotP.NumeroAction,
                                            TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages],
                                            lastActionSurCaquotP.ParentPhase.NumeroPhase,
                                            TSLocalizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeQ", LocalizedGroup.Controls],
                                            lastActionSurCaquotP.ValeurSurcharge.DisplayValueAndUnit);
        }

        /// <summary>
        /// CheckIntegrity runs before any property is read, and IsPanelLoading stays true until
        /// every control has been refilled.
        /// </summary>
        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            ActionSurchargeCaquotPhasage actionSurCaquotP = (ActionSurchargeCaquotPhasage)actionSource;
            actionSurCaquotP.CheckIntegrity();

            // Set first because InitFromAction reads this radio's SelectedItem to decide where the
            // side comes from.
            ctlActivationDesactivationRadio.SelectedItem = actionSurCaquotP.TypeActivation;
            // The target combo is rebuilt before a target is selected by its Guid, and before
            // AfficheMasqueControls counts its items.
            Tools.CreateComboBoxDesactivation(cmbNumAction, actionSource.TypeAction, GenerateDesactivationComboString, actionSource, true);

            CasDeCharges.CasDeChargesIHMTools.OnICombinableDataUpdated(Program.ActiveProject, cmbFamilly, actionSurCaquotP);

            switch (actionSurCaquotP.TypeActivation)
            {
                case Action.EnumActiverDesactiver.Activer:
                    InitFromAction(actionSurCaquotP);
                    break;
                case Action.EnumActiverDesactiver.Desactiver:
                    // Desactiver loads no surcharge values, only the target. Without a target, the
                    // selection is cleared and an error is shown.
                    if (actionSurCaquotP.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(actionSurCaquotP.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
                case Action.EnumActiverDesactiver.Modifier:
                    // Modifier loads values only when a target exists, so with no target the
                    // fields keep what they held before.
                    if (actionSurCaquotP.ActionCible != null)
                    {
                        InitFromAction(actionSurCaquotP);
                        cmbNumAction.SelectionneActionByGuid(actionSurCaquotP.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
                default:
                    break;
            }

            AfficheMasqueControls(actionSurCaquotP);

            // Shows an error when the phase already has another Caquot surcharge on the chosen
            // side, and clears it otherwise.
            if (actionSurCaquotP.ParentPhase.ExisteAction(Action.EnumActions.SurchargeCaquotPhasage, actionSurCaquotP.CoteApplication, actionSurCaquotP))
                ctlCoteSurchargeRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");
            else
                ctlCoteSurchargeRadio.SetError(null);

            // Gauche shows the interior picture, and any other side shows the exterior one.
            if (actionSurCaquotP.CoteApplication == Action.EnumCoteParoi.Gauche)
                pbxAction.Image = Properties.Resources.Action_SurchargeCaquotInt;
            else
                pbxAction.Image = Properties.Resources.Action_SurchargeCaquotExt;

            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// The mode is saved first, because every branch below depends on it.
        /// </summary>
        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionSurchargeCaquotPhasage actionSurCaquotP = (ActionSurchargeCaquotPhasage)actionSource;

            if (ctlActivationDesactivationRadio.SelectedItem != null)
                actionSurCaquotP.TypeActivation = (Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // Cleared on every save, so an action in Activer mode never keeps an old target.
            actionSurCaquotP.ActionCible = null;

            if (actionSurCaquotP.TypeActivation == Action.EnumActiverDesactiver.Activer)
            {
                actionSurCaquotP.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);

                if (ctlCoteSurchargeRadio.SelectedItem != null)
                {
                    Action.EnumCoteParoi enumNouveauCote = (Action.EnumCoteParoi)ctlCoteSurchargeRadio.SelectedItem;

                    // When the side changes and the typed z equals the old side's top soil level,
                    // z moves to the new side's level. Example: old top 0.0, new top -1.5, typed
                    // 0.0, so NiveauApplication becomes -1.5. Any other typed z is kept as saved
                    // above.
                    if (enumNouveauCote != actionSurCaquotP.CoteApplication)
                    {
                        Data dataSolToit = actionSurCaquotP.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(actionSurCaquotP.CoteApplication, actionSurCaquotP.ParentPhase.NumeroPhase, true, true);
                        Data dataSolToitNew = actionSurCaquotP.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(enumNouveauCote, actionSurCaquotP.ParentPhase.NumeroPhase, true, true);

                        // The typed text is parsed into a separate copy, so the comparison does
                        // not alter NiveauApplication.
                        Data dataNiveauApplicationOld = new Data(actionSurCaquotP.NiveauApplication);
                        dataNiveauApplicationOld.TrySetValueFromDisplay(txtSurchargeZ.Text, out dataNiveauApplicationOld);

                        if (!Data.IsNullOrVoid(dataNiveauApplicationOld) && dataNiveauApplicationOld.Value == dataSolToit.Value)
                            actionSurCaquotP.NiveauApplication.CopyFrom(dataSolToitNew);
                    }

                    actionSurCaquotP.CoteApplication = enumNouveauCote;
                }

                actionSurCaquotP.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                    actionSurCaquotP.NatureSurchargePermanenteVariable = (Action.EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;

                CasDeCharges.CasDeChargesIHMTools.OnICombinableSaveToData(Program.ActiveProject, cmbFamilly, actionSurCaquotP);
            }
            else
            {
                // Desactiver and Modifier store only the chosen target. Side, z and load-case
                // family are not written in these modes.
                if (cmbNumAction.SelectedItemValue != null)
                    actionSurCaquotP.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    actionSurCaquotP.ActionCible = null;

                if (actionSurCaquotP.TypeActivation == Action.EnumActiverDesactiver.Modifier)
                {
                    actionSurCaquotP.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);

                    if (ctlNatureActionRadio.SelectedItem != null)
                        actionSurCaquotP.NatureSurchargePermanenteVariable = (Action.EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }
            }
        }

        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<Action>(this, actionSource);
        }

        #region Private Methods

        /// <summary>
        /// Desactiver and Modifier can be chosen only when cmbNumAction holds at least one target.
        /// </summary>
        private void AfficheMasqueControls(ActionSurchargeCaquotPhasage source)
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, source.GetNumEcran());

            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                case Action.EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxInfoSurcharge.Visible = true;
                    ctlCoteSurchargeRadio.Visible = true;
                    txtSurchargeZ.Visible = true;
                    // The import box needs at least two entries in cmbCharges.
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    // The nature box is shown only when EffectuerVerificationsELU is set and q is
                    // strictly positive, which uses the value last loaded, not the text being
                    // typed.
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && source.ValeurSurcharge.Value > 0;
                    // The load-case box is hidden on phase index 0 even when combinations are
                    // enabled.
                    gbxCasDeCharge.Visible = (Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Program.ActiveProject.SelectedPhaseIndex > 0);
                    break;
                case Action.EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    break;
                case Action.EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = true;
                    // In Modifier mode, side and z are neither shown nor saved.
                    ctlCoteSurchargeRadio.Visible = false;
                    txtSurchargeZ.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && source.ValeurSurcharge.Value > 0;
                    break;
            }
        }

        /// <summary>
        /// With null, the controls get defaults: Gauche, Permanente and empty q and z. Otherwise
        /// the side comes from the given action in Activer mode, or from its target in Modifier
        /// mode. In any other mode the side radio is left unchanged.
        /// </summary>
        private void InitFromAction(ActionSurchargeCaquotPhasage surchargeCaquotP)
        {
            if (surchargeCaquotP == null)
            {
                ctlCoteSurchargeRadio.SelectedItem = Action.EnumCoteParoi.Gauche;
                ctlNatureActionRadio.SelectedItem = Action.EnumNatureChargePermanenteVariable.Permanente;

                txtSurchargeCaquot.Text = string.Empty;
                txtSurchargeZ.Text = string.Empty;
            }
            else
            {
                if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Activer)
                {
                    ctlCoteSurchargeRadio.SelectedItem = surchargeCaquotP.CoteApplication;
                }
                else if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Modifier
                            && surchargeCaquotP.ActionCible != null)
                {
                    ctlCoteSurchargeRadio.SelectedItem = surchargeCaquotP.ActionCible.CoteApplication;
                }

                // During a transfer, this shows the imported action's number, not the number of
                // the action being edited.
                lblNumCharge.Text = surchargeCaquotP.NumeroAction.ToString();
                ctlNatureActionRadio.SelectedItem = surchargeCaquotP.NatureSurchargePermanenteVariable;

                txtSurchargeCaquot.SetValueFromSource(surchargeCaquotP.ValeurSurcharge);
                txtSurchargeZ.SetValueFromSource(surchargeCaquotP.NiveauApplication);
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Copies the chosen action's values into the controls, or resets them when nothing is
        /// chosen. It then calls FireNeedSaveTo, so the copied values can reach the edited action
        /// through OnSaveToData.
        /// </summary>
        private void btnTransfererCharge_Click(object sender, EventArgs e)
        {
            if (cmbCharges.SelectedItemValue == null)
                InitFromAction(null);
            else
                InitFromAction((ActionSurchargeCaquotPhasage)cmbCharges.SelectedItemValue);

            FireNeedSaveTo();
        }
    }
}
