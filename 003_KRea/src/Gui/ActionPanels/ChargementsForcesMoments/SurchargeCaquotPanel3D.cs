/*
 * Edits an ActionSurchargeCaquot3D in one of three modes: activating a new overload, deactivating
 * an earlier one, or modifying its value. The constructor fills the control choices, then calls
 * OnDataUpdated to copy the action into the controls. OnSaveToData later writes the controls back
 * into the action. Both directions depend on TypeActivation: Activer uses the full definition,
 * Desactiver only the target chosen in cmbNumAction, and Modifier the target plus the q value.
 * AfficheMasqueControls shows or hides controls to match, and both directions rely on the same
 * "empty list means all walls" rule for the wall selection.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.Gui.ActionPanels.Common;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KRea.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ActionToForceConverters;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Structure;
using KReaBusinessLibrary.Structure.Parois;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public partial class SurchargeCaquotPanel3D : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// The edited action, kept so OnShallUnsubscribe can detach this panel from the same source
        /// it was subscribed to.
        /// </summary>
        private readonly ActionSurchargeCaquot3D _current;
        /// <summary>
        /// Built once from the action and passed to LoadPanelHelpers.HandleLoadSide when saving.
        /// </summary>
        private readonly ActionSoilLevelHelper _levelHelper;

        public SurchargeCaquotPanel3D(ActionSurchargeCaquot3D action)
        {
            InitializeComponent();

            _current = action;

            _levelHelper = new ActionSoilLevelHelper(action);

            // Registers the panel as an event sink of the action; OnShallUnsubscribe undoes this.
            Tools.SubscribeSinkToSource(this, action);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // InitPanel must run first so the radio groups and the wall list have their items
            // before OnDataUpdated sets selections on them.
            InitPanel(action);
            OnDataUpdated(action);
        }

        /// <summary>
        /// Initialisation du panel à l'ouverture
        /// </summary>
        /// <param name="src"></param>
        private void InitPanel(ActionSurchargeCaquot3D src)
        {
            ChargeControls(src);
        }

        /// <summary>
        /// Initialisation des contrôles
        /// </summary>
        /// <param name="src"></param>
        private void ChargeControls(ActionSurchargeCaquot3D src)
        {
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, src.GetNumEcran());
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), ctlNatureActionRadio, null);

            // The edit value is a list, so GetSelectedWalls can read it as an enumerable of wall
            // numbers.
            cmbListEcrans.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            GuiTools.CreateWallCheckedComboboxFromStructure(cmbListEcrans, ActionHelper.GetStructure3D(src));

            // Remplissage des RadioButton pour le type d'action
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio, null);
        }

        /// <summary>
        /// Mise à jour des contrôles à partir des données
        /// </summary>
        /// <param name="src"></param>
        public override void OnDataUpdated(KReaAction src)
        {
            base.OnDataUpdated(src);
            // Raised for the whole refresh and cleared at the end, so the panel can tell these
            // programmatic control changes from user edits.
            IsPanelLoading = true;
            ActionSurchargeCaquot3D action = (ActionSurchargeCaquot3D)src;
            action.CheckIntegrity();

            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            // Fills cmbNumAction with candidate actions, labelled by GenerateDesactivationString;
            // AfficheMasqueControls later uses its item count to enable the second and third
            // activation choices.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationString, action);
            if (action.TypeActivation == EnumActiverDesactiver.Activer)
            {
                InitFromAction(action);
            }
            else
            {
                if (action.ActionCible != null)
                {
                    cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                }
                else
                {
                    // With no target, the combo shows an error instead of a selection.
                    cmbNumAction.SetError("ButonPanel.AucuneSelection");
                }

                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    InitFromAction(action);
                    if (action.ActionCible != null)
                    {
                        // In Modifier mode the wall list shows the target's walls, replacing those
                        // just set by InitFromAction.
                        SetSelectedWalls(((IChoiceMultipleScreen)action.ActionCible).NumerosEcrans);
                    }
                }
            }

            AfficheMasqueControls(action);


            // The picture follows the selected side; if neither side is selected, the current
            // image is kept.
            if (Equals(ctlCoteSurchargeRadio.SelectedItem, EnumCoteParoi.Droite))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_CaquotExt;
            }
            else if (Equals(ctlCoteSurchargeRadio.SelectedItem, EnumCoteParoi.Gauche))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_CaquotInt;
            }

            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }


        /// <summary>
        /// Mise à jour de l'action à partir des contrôles.
        /// </summary>
        /// <param name="src"></param>
        public override void OnSaveToData(KReaAction src)
        {
            base.OnSaveToData(src);
            ActionSurchargeCaquot3D action = (ActionSurchargeCaquot3D)src;

            action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            // Cleared first so that Activer never keeps a stale target; the other modes set it
            // again only if the combo has a value.
            action.ActionCible = null;

            var activation = action.TypeActivation;
            if (activation == EnumActiverDesactiver.Activer)
            {
                // Read before saving, so an empty result already covers phase 0 and the case of
                // every wall checked.
                var numEcrans = GetSelectedWalls(action);

                // The level is saved before HandleLoadSide, which receives the helper, the z box,
                // the side radio and the chosen walls.
                action.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);
                LoadPanelHelpers.HandleLoadSide(action, _levelHelper, txtSurchargeZ, ctlCoteSurchargeRadio, numEcrans);
                action.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                {
                    action.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }

                // An empty selection clears the existing list instead of replacing it, keeping the
                // "empty means all walls" meaning.
                if (numEcrans.Count == 0)
                    action.NumerosEcrans.Clear();
                else
                    action.NumerosEcrans = numEcrans;

                CasDeChargesIhmTools.OnICombinableSaveToData(MainForm.ActiveProject, cmbFamilly, action);
            }
            else
            {
                if (cmbNumAction.SelectedItemValue != null)
                {
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                }

                // In Modifier mode only the overload value q is written; level, side, walls and
                // nature stay as they were.
                if (activation == EnumActiverDesactiver.Modifier)
                {
                    action.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);
                }
            }
        }

        public void OnShallUnsubscribe(KReaAction a) => Tools.UnSubscribeSinkFromSource(this, _current);

        private void InitFromAction(ActionSurchargeCaquot3D a)
        {
            lblNumCharge.Text = a.NumeroAction.ToString();

            ctlCoteSurchargeRadio.SelectedItem = a.CoteApplication;
            ctlNatureActionRadio.SelectedItem = a.NatureSurchargePermanenteVariable;

            txtSurchargeZ.SetValueFromSource(a.NiveauApplication);
            txtSurchargeCaquot.SetValueFromSource(a.ValeurSurcharge);
            SetSelectedWalls(a.NumerosEcrans);
        }

        /// <summary>
        /// Returns an empty list for phase 0 and when nothing or everything is checked. Example:
        /// with 4 walls, checking all 4 gives [], while checking walls 2 and 3 gives [2, 3].
        /// </summary>
        private List<int> GetSelectedWalls(ActionSurchargeCaquot3D a)
        {
            bool isPhase0 = a.ParentPhase.IndexInOrderedPhaseList == 0;
            if (isPhase0)
                return new List<int>();
            var selectedWalls = ((IEnumerable)cmbListEcrans.EditValue).Cast<int>().ToList();
            var totalWalls = cmbListEcrans.Properties.Items.Count;
            return selectedWalls.Count == 0 || selectedWalls.Count == totalWalls ? [] : selectedWalls;
        }

        private void SetSelectedWalls(List<int> numerosEcrans)
        {
            // Reverses the rule of GetSelectedWalls: a null or empty list checks every item whose
            // value is an int, so a stored [] is shown as all walls.
            List<int> wallsToCheck = numerosEcrans != null && numerosEcrans.Count > 0
                ? numerosEcrans.ToList()
                : cmbListEcrans.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.Value is int)
                    .Select(item => (int)item.Value)
                    .ToList();

            cmbListEcrans.SetEditValue(wallsToCheck);
        }

        private void AfficheMasqueControls(ActionSurchargeCaquot3D a)
        {
            // With no candidate in cmbNumAction, the second and third activation choices are
            // disabled, leaving only the first.
            bool hasActionCompatible = cmbNumAction.Properties.Items.Count > 0;

            RadioGroupItemCollection lstRadio = ctlActivationDesactivationRadio.Properties.Items;
            lstRadio[1].Enabled = hasActionCompatible;
            lstRadio[2].Enabled = hasActionCompatible;

            bool isPhase0 = a.ParentPhase.IndexInOrderedPhaseList == 0;

            switch (a.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;

                    gbxInfoSurcharge.Visible = true;

                    txtSurchargeZ.Visible = true;
                    ctlCoteSurchargeRadio.Visible = true;
                    ctlNatureActionRadio.Visible = true;
                    // In phase 0 the wall choice is locked, the action's own wall list is emptied,
                    // and every wall is shown as checked.
                    if (isPhase0)
                    {
                        cmbListEcrans.Enabled = false;
                        a.NumerosEcrans.Clear();
                        SetSelectedWalls(a.NumerosEcrans);
                    }
                    else
                    {
                        cmbListEcrans.Enabled = true;
                    }
                    break;

                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = false;
                    break;

                // Modifier hides level, side and nature and locks the wall list, matching
                // OnSaveToData, which then saves only q.
                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = true;

                    txtSurchargeZ.Visible = false;
                    ctlCoteSurchargeRadio.Visible = false;

                    cmbListEcrans.Enabled = false;

                    ctlNatureActionRadio.Visible = false;
                    break;
            }
        }

        private static string GenerateDesactivationString(KReaAction act)
        {
            // Any other action type gets an empty label; otherwise the label reads "phase -
            // number, z=level, q=value".
            if (act is not ActionSurchargeCaquot3D surcharge) return string.Empty;
            return $"{surcharge.ParentPhase.NomPhasePourOnglet} - {surcharge.NumeroAction}, " +
                   $"z={surcharge.NiveauApplication.DisplayValueAndUnit}, " +
                   $"q={surcharge.ValeurSurcharge.EditionDisplayValueAndUnit}";
        }
    }
}
