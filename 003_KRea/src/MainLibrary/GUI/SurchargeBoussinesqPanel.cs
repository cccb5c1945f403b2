/*
 * Edits one Boussinesq surcharge action through a panel registered as an event sink of that
 * action. The constructor builds the controls, subscribes to the action, fills the radio groups
 * and combos, then loads the action. OnDataUpdated copies the action into the controls and then
 * shows or hides groups for the chosen mode (activate, deactivate, modify). OnSaveToData copies
 * the controls back into the action, writing only the fields that belong to that mode. The import
 * button copies another surcharge's values into the fields only, not into the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Exceptions;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.CasDeCharges;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Receives OnDataUpdated, OnSaveToData and OnShallUnsubscribe calls for the
    /// ActionSurchargeBoussinesq it was built for.
    /// </summary>
    public class SurchargeBoussinesqPanel : ActionPanel, IEventSink<MainLibrary.Classes.Action>
    {

        /// <summary>
        /// The order matters: controls must exist before subscribing, and the radio groups must be
        /// filled before OnDataUpdated selects items in them.
        /// </summary>
        public SurchargeBoussinesqPanel(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {

            // Cet appel est requis par le Concepteur.
            InitializeComponent();

            // Inscription du panel en tant que sink de l'action
            Tools.SubscribeSinkToSource(this, actionSurchargeBoussinesq);

            // Add an event handlre for value updated
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // This fills the activation, side and nature radio groups and the import combo, so it
            // must come before OnDataUpdated.
            InitPanel(actionSurchargeBoussinesq);

            OnDataUpdated(actionSurchargeBoussinesq);
        }

        #region private methods

        private void InitPanel(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {
            // The group title is set in code and replaces the designer text.
            gbxAction.Text = "Definition de la surcharge de Boussinesq_";

            ChargeControls(actionSurchargeBoussinesq);
        }

        #endregion // End of le private methods

        #region implement IEventSink

        /// <summary>
        /// Pushes the action's state into the controls. IsPanelLoading is raised while the controls
        /// are filled and lowered at the end.
        /// </summary>
        public void OnDataUpdated(MainLibrary.Classes.Action actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            // The cast throws if the source is not an ActionSurchargeBoussinesq, so only that type
            // may be passed.
            ActionSurchargeBoussinesq surchargeBoussinesq = (ActionSurchargeBoussinesq)actionSource;
            surchargeBoussinesq.CheckIntegrity();

            // InitFromAction reads this selection to choose where the geometry comes from, so it
            // has to be set before that call.
            ctlActivationDesactivationRadio.SelectedItem = surchargeBoussinesq.TypeActivation;
            
            // The target combo is rebuilt on every refresh, and GenerateDesactivationComboString
            // formats each entry.
            Tools.CreateComboBoxDesactivation(cmbNumAction, actionSource.TypeAction, GenerateDesactivationComboString, actionSource, true);

            // Update les combinaisons l'IHM
            CasDeChargesIHMTools.OnICombinableDataUpdated(Program.ActiveProject, cmbFamilly, surchargeBoussinesq);

            // The mode decides what is loaded. Activer reads everything from this action.
            // Desactiver only selects the target. Modifier loads the fields and also selects the
            // target.
            switch (surchargeBoussinesq.TypeActivation)
            {
                case Classes.Action.EnumActiverDesactiver.Activer:
                    InitFromAction(surchargeBoussinesq);
                    break;
                case Classes.Action.EnumActiverDesactiver.Desactiver:
                    // If there is no target, the combo is cleared and an error key is set on it,
                    // so the missing choice shows.
                    if (surchargeBoussinesq.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(surchargeBoussinesq.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
                // In Modifier mode, InitFromAction takes side, z, L and x from the target, while
                // q, αe and nature come from this action.
                case Classes.Action.EnumActiverDesactiver.Modifier:
                    if (surchargeBoussinesq.ActionCible != null)
                    {
                        InitFromAction(surchargeBoussinesq);
                        cmbNumAction.SelectionneActionByGuid(surchargeBoussinesq.ActionCible.Identifiant);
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

            // The picture follows the side radio as it stands after loading. Null or Gauche shows
            // the Int image, and any other side shows the Ext image. In Desactiver mode the side
            // radio is not reloaded, so it keeps its earlier selection.
            if (ctlCoteParoiRadio.SelectedItem == null || ctlCoteParoiRadio.SelectedItem.Equals(Action.EnumCoteParoi.Gauche))
                this.pbxAction.Image = Properties.Resources.Action_SurchargeBoussinesqInt;
            else
                this.pbxAction.Image = Properties.Resources.Action_SurchargeBoussinesqExt;

            // This runs after the target combo is rebuilt because it reads that combo's item
            // count.
            AfficheMasqueControls(surchargeBoussinesq);

            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Writes the control values into the action. What gets written depends on the activation
        /// mode.
        /// </summary>
        public void OnSaveToData(MainLibrary.Classes.Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionSurchargeBoussinesq surchargeBoussinesq = (ActionSurchargeBoussinesq)actionSource;

            // With no selection, the action keeps its previous mode.
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                surchargeBoussinesq.TypeActivation = (MainLibrary.Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // The target is cleared first and only set again in the non-Activer branch, so an
            // Activer action never keeps a target.
            surchargeBoussinesq.ActionCible = null;

            if (surchargeBoussinesq.TypeActivation == MainLibrary.Classes.Action.EnumActiverDesactiver.Activer)
            {
                surchargeBoussinesq.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);

                if (ctlCoteParoiRadio.SelectedItem != null)
                {
                    Action.EnumCoteParoi new_CoteApplication = (Action.EnumCoteParoi)ctlCoteParoiRadio.SelectedItem;
                    // When the side changes, if the typed z equals the ground level of the old
                    // side, z is moved to the ground level of the new side. For example, with the
                    // old side at 0.00 and the new side at -2.00, a typed 0.00 becomes -2.00,
                    // while a typed 1.50 is kept.
                    if (new_CoteApplication != surchargeBoussinesq.CoteApplication)
                    {
                        Data oldNiveauSolToit = surchargeBoussinesq.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(surchargeBoussinesq.CoteApplication,
                            surchargeBoussinesq.ParentPhase.NumeroPhase, true, true);
                        Data newNiveauSolToit = surchargeBoussinesq.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(new_CoteApplication,
                            surchargeBoussinesq.ParentPhase.NumeroPhase, true, true);

                        // The typed text is parsed into a copy, so the comparison uses the
                        // converted value without changing the action. If parsing leaves the copy
                        // null or void, z is left as saved above.
                        Data dynamicNiveauApplicationTest = new Data(surchargeBoussinesq.NiveauApplication);
                        dynamicNiveauApplicationTest.TrySetValueFromDisplay(this.txtSurchargeZ.Text, out dynamicNiveauApplicationTest);

                        if (!Data.IsNullOrVoid(dynamicNiveauApplicationTest) && dynamicNiveauApplicationTest.Value == oldNiveauSolToit.Value)
                            surchargeBoussinesq.NiveauApplication.CopyFrom(newNiveauSolToit);
                    }

                    // CoteApplication is written only after the comparison, because the old ground
                    // level is read from the previous side.
                    surchargeBoussinesq.CoteApplication = new_CoteApplication;
                }
                // x, L, q, αe and nature are saved only in Activer mode here. The Modifier branch
                // below writes a subset.
                surchargeBoussinesq.DistanceEcran.SaveInputValue(txtSurchargeX.Text);
                surchargeBoussinesq.LargeurApplication.SaveInputValue(txtSurchargeL.Text);
                surchargeBoussinesq.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);
                surchargeBoussinesq.ParametreCorrecteur.SaveInputValue(txtSurchargeAE.Text);
                if (ctlNatureActionRadio.SelectedItem != null)
                    surchargeBoussinesq.NatureSurcharge = (Action.EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;

                // Save de la combinaison
                CasDeChargesIHMTools.OnICombinableSaveToData(Program.ActiveProject, cmbFamilly, surchargeBoussinesq);
            }
            else
            {
                // In Desactiver and Modifier modes, the target comes from the combo, cast to
                // ActionDesactivable.
                if (cmbNumAction.SelectedItemValue != null)
                    surchargeBoussinesq.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    surchargeBoussinesq.ActionCible = null;

                // Modifier saves only q, αe and nature. The geometry stays with the target.
                if (surchargeBoussinesq.TypeActivation == Action.EnumActiverDesactiver.Modifier)
                {
                    surchargeBoussinesq.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);
                    surchargeBoussinesq.ParametreCorrecteur.SaveInputValue(txtSurchargeAE.Text);
                    if (ctlNatureActionRadio.SelectedItem != null)
                        surchargeBoussinesq.NatureSurcharge = (Action.EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }
            }

        }

        /// <summary>
        /// Detaches this panel from the action's sink list.
        /// </summary>
        public void OnShallUnsubscribe(MainLibrary.Classes.Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion

        #region private Method

        /// <summary>
        /// Fills the side radio according to the screen number and the nature radio from its enum.
        /// The import combo lists the surcharge actions returned for this phase, minus this action
        /// itself.
        /// </summary>
        private void ChargeControls(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, actionSurchargeBoussinesq.GetNumEcran());
            Tools.CreateRadioGroupFromEnum(typeof(Action.EnumNatureChargePermanenteVariable), ctlNatureActionRadio);
            List<Classes.Action> actions = actionSurchargeBoussinesq.ParentPhase.ParentPhasage.GetAllActionsOfType(Action.EnumActions.SurchargeBoussinesq, actionSurchargeBoussinesq.ParentPhase.NumeroPhase, true);
            if (actions.Contains(actionSurchargeBoussinesq))
                actions.Remove(actionSurchargeBoussinesq);
            Tools.CreateComboBoxActions(cmbCharges, actions);


            // Remplir le ctl activation/désactivation avec les chaines localisées
            string activer = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string desactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string modifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            // Labels are paired by position with the values Enum.GetValues returns, so the array
            // must follow Activer, Desactiver, Modifier in that order.
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(Action.EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });
        }

        /// <summary>
        /// Shows or hides groups for the current mode. It relies on the target combo having already
        /// been rebuilt.
        /// </summary>
        private void AfficheMasqueControls(ActionSurchargeBoussinesq source)
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());
            // Disable desactivation or modification when no action exist
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                case Action.EnumActiverDesactiver.Activer:
                    gbxDefinitionSurcharge.Visible = true;
                    ctlCoteParoiRadio.Visible = true;
                    txtSurchargeZ.Visible = true;
                    txtSurchargeX.Visible = true;
                    txtSurchargeL.Visible = true;
                    txtSurchargeQ.Visible = true;
                    // αe and its assistant button are shown only for phase numbers above 0, so
                    // phase 0 hides them.
                    txtSurchargeAE.Visible = source.ParentPhase.NumeroPhase > 0;
                    btnAssistantAE.Visible = source.ParentPhase.NumeroPhase > 0;
                    lblSurchargeNumero.Visible = true;
                    // The load-case group needs combinations enabled and a selected phase index
                    // above 0.
                    gbxCasDeCharge.Visible = Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Program.ActiveProject.SelectedPhaseIndex > 0;
                    selectionPanel.Visible = false;
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    // The import group appears only when the import combo holds at least two
                    // items.
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    break;
                case Action.EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionSurcharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    break;
                // Modifier keeps the definition group but shows only q among the value fields.
                // Side, z, x, L, αe and the number are hidden.
                case Action.EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    gbxDefinitionSurcharge.Visible = true;
                    ctlCoteParoiRadio.Visible = false;
                    txtSurchargeZ.Visible = false;
                    txtSurchargeX.Visible = false;
                    txtSurchargeL.Visible = false;
                    txtSurchargeAE.Visible = false;
                    btnAssistantAE.Visible = false;
                    txtSurchargeQ.Visible = true;
                    lblSurchargeNumero.Visible = false;
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With null, resets the fields to Gauche, Permanente and empty texts. Otherwise it copies
        /// the geometry from the action in Activer mode, or from its target in Modifier mode.
        /// Number, αe, nature and q are always read from the given action.
        /// </summary>
        private void InitFromAction(ActionSurchargeBoussinesq surchargeBoussinesq)
        {
            if (surchargeBoussinesq == null)
            {
                ctlCoteParoiRadio.SelectedItem = Action.EnumCoteParoi.Gauche;
                ctlNatureActionRadio.SelectedItem = Action.EnumNatureChargePermanenteVariable.Permanente;
                txtSurchargeZ.Text = String.Empty;
                txtSurchargeL.Text = String.Empty;
                txtSurchargeQ.Text = String.Empty;
                txtSurchargeX.Text = String.Empty;
                txtSurchargeAE.Text = String.Empty;
            }
            else
            {
                // The activation radio must have a selection here, because the unboxing cast needs
                // a value.
                if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Activer)
                {
                    ctlCoteParoiRadio.SelectedItem = surchargeBoussinesq.CoteApplication;
                    txtSurchargeZ.SetValueFromSource(surchargeBoussinesq.NiveauApplication);
                    txtSurchargeL.SetValueFromSource(surchargeBoussinesq.LargeurApplication);
                    txtSurchargeX.SetValueFromSource(surchargeBoussinesq.DistanceEcran);
                }
                else if ((Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Action.EnumActiverDesactiver.Modifier && surchargeBoussinesq.ActionCible != null)
                {
                    // CoteApplication is read from ActionDesactivable directly, while z, L and x
                    // need the target cast to ActionSurchargeBoussinesq.
                    ctlCoteParoiRadio.SelectedItem = surchargeBoussinesq.ActionCible.CoteApplication;
                    txtSurchargeZ.SetValueFromSource(((ActionSurchargeBoussinesq)surchargeBoussinesq.ActionCible).NiveauApplication);
                    txtSurchargeL.SetValueFromSource(((ActionSurchargeBoussinesq)surchargeBoussinesq.ActionCible).LargeurApplication);
                    txtSurchargeX.SetValueFromSource(((ActionSurchargeBoussinesq)surchargeBoussinesq.ActionCible).DistanceEcran);
                }
                lblSurchargeNumero.Text = surchargeBoussinesq.NumeroAction.ToString();
                txtSurchargeAE.SetValueFromSource(surchargeBoussinesq.ParametreCorrecteur);
                ctlNatureActionRadio.SelectedItem = surchargeBoussinesq.NatureSurcharge;
                txtSurchargeQ.SetValueFromSource(surchargeBoussinesq.ValeurSurcharge);
            }
        }


        /// <summary>
        /// Copies the chosen surcharge's values into the fields only, or clears them when nothing
        /// is chosen. FireNeedSaveTo then signals the change.
        /// </summary>
        private void btnTransfererCharge_Click(object sender, EventArgs e)
        {
            if (cmbCharges.SelectedItemValue == null)
                InitFromAction(null);
            else
                InitFromAction((ActionSurchargeBoussinesq)cmbCharges.SelectedItemValue);

            FireNeedSaveTo();
        }



        /// <summary>
        /// Builds a target combo entry. For example, action 3 of phase 2 gives "3 (Phase 2) z … : x
        /// …; L …; q …", with localized labels and values shown with units. Null gives an empty
        /// string, and a non-surcharge action makes the cast throw.
        /// </summary>
        public String GenerateDesactivationComboString(MainLibrary.Classes.Action action)
        {
            if (action == null)
                return String.Empty;
            else
                return String.Format("{0} ({1} {2}) {3} {4} : {5} {6}; {7} {8}; {9} {10}",
                    ((ActionSurchargeBoussinesq)action).NumeroAction,
                    TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], ((ActionSurchargeBoussinesq)action).ParentPhase.NumeroPhase,
                    TSLocalizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeZ", LocalizedGroup.Controls], ((ActionSurchargeBoussinesq)action).NiveauApplication.DisplayValueAndUnit,
                    TSLocalizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeX", LocalizedGroup.Controls], ((ActionSurchargeBoussinesq)action).DistanceEcran.DisplayValueAndUnit,
                    TSLocalizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeL", LocalizedGroup.Controls], ((ActionSurchargeBoussinesq)action).LargeurApplication.DisplayValueAndUnit,
                    TSLocalizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeQ", LocalizedGroup.Controls], ((ActionSurchargeBoussinesq)action).ValeurSurcharge.DisplayValueAndUnit);
        }

        #endregion

        /// <summary>
        /// Fills αe as (x+2)/(x+1) from the x text. For example, x = 2 gives 4/3 ≈ 1.333, and x = 0
        /// gives 2.
        /// </summary>
        private void btnAssistantAE_Click(object sender, EventArgs e)
        {
            try
            {
                double x = Convert.ToDouble(txtSurchargeX.Text);
                // Convert.ToString also formats with the current culture.
                txtSurchargeAE.Text = Convert.ToString((x + 2) / (x + 1));
                FireNeedSaveTo();
            }
            catch (Exception)
            {
                // Si la chaine revoyée par le txtSurcharge ne se convertit pas en double
            }
        }

        #region Component Designer generated code

        private KRea.CommonLibrary.GUI.KReaGroupBox gbxDefinitionSurcharge;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxNatureAction;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlNatureActionRadio;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteParoiRadio;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeQ;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeL;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeX;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeZ;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblSurchargeNumero;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxImport;
        private KRea.CommonLibrary.GUI.KReaButton btnTransfererCharge;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbCharges;
        private KRea.CommonLibrary.GUI.KReaLabel lblProprieteCharge;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxActivationDesactivation;
        private KRea.CommonLibrary.GUI.KReaLabel lblNumAction;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlActivationDesactivationRadio;
        private System.Windows.Forms.TableLayoutPanel tplActivationDesactivation;
        private KRea.CommonLibrary.GUI.KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Selects the target of a deactivation or modification. Its item count gates the
        /// Desactiver and Modifier radio items.
        /// </summary>
        private KRea.CommonLibrary.GUI.KReaComboBox cmbNumAction;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtSurchargeAE;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistantAE;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KRea.CommonLibrary.GUI.KReaPanel panelFamilly;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbFamilly;
        private KRea.CommonLibrary.GUI.KReaLabel lblFamilly;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tplAction stacks four groups in rows 0 to 3: activation, definition, nature and load
        /// cases. The import group sits in ctlScrollAction next to the picture. The activation
        /// radio holds the selection panel in row 1, under the mode choices.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNatureAction = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlNatureActionRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxDefinitionSurcharge = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnAssistantAE = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtSurchargeAE = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblSurchargeNumero = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurchargeQ = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurchargeL = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurchargeX = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtSurchargeZ = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.ctlCoteParoiRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxImport = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnTransfererCharge = new KRea.CommonLibrary.GUI.KReaButton();
            this.cmbCharges = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblProprieteCharge = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxActivationDesactivation = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tplActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.selectionPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNumAction = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblNumAction = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlActivationDesactivationRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxCasDeCharge = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbFamilly = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblFamilly = new KRea.CommonLibrary.GUI.KReaLabel();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).BeginInit();
            this.gbxDefinitionSurcharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).BeginInit();
            this.gbxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tplActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            this.tplAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeBoussinesqInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.gbxImport);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxImport, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.Controls.Add(this.ctlNatureActionRadio);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(3, 340);
            this.gbxNatureAction.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(257, 46);
            this.gbxNatureAction.TabIndex = 1;
            this.gbxNatureAction.Text = "Nature de l'action_";
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(4, 20);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(220, 21);
            this.ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxDefinitionSurcharge
            // 
            this.gbxDefinitionSurcharge.Controls.Add(this.btnAssistantAE);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeAE);
            this.gbxDefinitionSurcharge.Controls.Add(this.lblSurchargeNumero);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeQ);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeL);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeX);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeZ);
            this.gbxDefinitionSurcharge.Controls.Add(this.ctlCoteParoiRadio);
            this.gbxDefinitionSurcharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionSurcharge.IsLocalized = true;
            this.gbxDefinitionSurcharge.Location = new System.Drawing.Point(3, 130);
            this.gbxDefinitionSurcharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionSurcharge.Name = "gbxDefinitionSurcharge";
            this.gbxDefinitionSurcharge.Size = new System.Drawing.Size(257, 204);
            this.gbxDefinitionSurcharge.TabIndex = 0;
            this.gbxDefinitionSurcharge.Text = "Definition de la surcharge_";
            // 
            // btnAssistantAE
            // 
            this.btnAssistantAE.IsLocalized = true;
            this.btnAssistantAE.Location = new System.Drawing.Point(152, 174);
            this.btnAssistantAE.Name = "btnAssistantAE";
            this.btnAssistantAE.Size = new System.Drawing.Size(97, 23);
            this.btnAssistantAE.TabIndex = 7;
            this.btnAssistantAE.Text = "αe = (x+2)/(x+1)";
            this.btnAssistantAE.Click += new System.EventHandler(this.btnAssistantAE_Click);
            // 
            // txtSurchargeAE
            // 
            this.txtSurchargeAE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeAE.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeAE.IsKeyUpManaged = false;
            this.txtSurchargeAE.IsLocalized = true;
            this.txtSurchargeAE.IsReadOnly = false;
            this.txtSurchargeAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeAE.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeAE.LabelText = "αe_";
            this.txtSurchargeAE.LabelUnitWidth = 55;
            this.txtSurchargeAE.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeAE.LabelWidth = 50;
            this.txtSurchargeAE.Location = new System.Drawing.Point(15, 175);
            this.txtSurchargeAE.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeAE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeAE.Name = "txtSurchargeAE";
            this.txtSurchargeAE.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeAE.TabIndex = 6;
            this.txtSurchargeAE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeAE.TextBoxWidth = 70;
            // 
            // lblSurchargeNumero
            // 
            this.lblSurchargeNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblSurchargeNumero.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblSurchargeNumero.IsKeyUpManaged = false;
            this.lblSurchargeNumero.IsLocalized = true;
            this.lblSurchargeNumero.IsReadOnly = true;
            this.lblSurchargeNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSurchargeNumero.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelText = "Surcharge n°_";
            this.lblSurchargeNumero.LabelUnitWidth = 55;
            this.lblSurchargeNumero.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelWidth = 80;
            this.lblSurchargeNumero.Location = new System.Drawing.Point(5, 22);
            this.lblSurchargeNumero.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblSurchargeNumero.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblSurchargeNumero.Name = "lblSurchargeNumero";
            this.lblSurchargeNumero.Size = new System.Drawing.Size(244, 21);
            this.lblSurchargeNumero.TabIndex = 0;
            this.lblSurchargeNumero.TabStop = false;
            this.lblSurchargeNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblSurchargeNumero.TextBoxWidth = 52;
            // 
            // txtSurchargeQ
            // 
            this.txtSurchargeQ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeQ.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeQ.IsKeyUpManaged = false;
            this.txtSurchargeQ.IsLocalized = true;
            this.txtSurchargeQ.IsReadOnly = false;
            this.txtSurchargeQ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeQ.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelText = "q_";
            this.txtSurchargeQ.LabelUnitWidth = 55;
            this.txtSurchargeQ.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelWidth = 50;
            this.txtSurchargeQ.Location = new System.Drawing.Point(15, 148);
            this.txtSurchargeQ.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeQ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeQ.Name = "txtSurchargeQ";
            this.txtSurchargeQ.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeQ.TabIndex = 5;
            this.txtSurchargeQ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeQ.TextBoxWidth = 70;
            // 
            // txtSurchargeL
            // 
            this.txtSurchargeL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeL.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeL.IsKeyUpManaged = false;
            this.txtSurchargeL.IsLocalized = true;
            this.txtSurchargeL.IsReadOnly = false;
            this.txtSurchargeL.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeL.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelText = "L_";
            this.txtSurchargeL.LabelUnitWidth = 55;
            this.txtSurchargeL.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelWidth = 50;
            this.txtSurchargeL.Location = new System.Drawing.Point(15, 123);
            this.txtSurchargeL.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeL.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeL.Name = "txtSurchargeL";
            this.txtSurchargeL.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeL.TabIndex = 4;
            this.txtSurchargeL.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeL.TextBoxWidth = 70;
            // 
            // txtSurchargeX
            // 
            this.txtSurchargeX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeX.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeX.IsKeyUpManaged = false;
            this.txtSurchargeX.IsLocalized = true;
            this.txtSurchargeX.IsReadOnly = false;
            this.txtSurchargeX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeX.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelText = "x (>0)_";
            this.txtSurchargeX.LabelUnitWidth = 55;
            this.txtSurchargeX.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelWidth = 50;
            this.txtSurchargeX.Location = new System.Drawing.Point(15, 98);
            this.txtSurchargeX.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeX.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeX.Name = "txtSurchargeX";
            this.txtSurchargeX.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeX.TabIndex = 3;
            this.txtSurchargeX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeX.TextBoxWidth = 70;
            // 
            // txtSurchargeZ
            // 
            this.txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeZ.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeZ.IsKeyUpManaged = false;
            this.txtSurchargeZ.IsLocalized = true;
            this.txtSurchargeZ.IsReadOnly = false;
            this.txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeZ.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelText = "z_";
            this.txtSurchargeZ.LabelUnitWidth = 55;
            this.txtSurchargeZ.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelWidth = 50;
            this.txtSurchargeZ.Location = new System.Drawing.Point(15, 73);
            this.txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurchargeZ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeZ.Name = "txtSurchargeZ";
            this.txtSurchargeZ.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeZ.TabIndex = 2;
            this.txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeZ.TextBoxWidth = 70;
            // 
            // ctlCoteParoiRadio
            // 
            this.ctlCoteParoiRadio.IsControlLoading = false;
            this.ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteParoiRadio.Location = new System.Drawing.Point(4, 48);
            this.ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            this.ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteParoiRadio.SelectedItem = null;
            this.ctlCoteParoiRadio.Size = new System.Drawing.Size(231, 20);
            this.ctlCoteParoiRadio.TabIndex = 1;
            // 
            // gbxImport
            // 
            this.gbxImport.Controls.Add(this.btnTransfererCharge);
            this.gbxImport.Controls.Add(this.cmbCharges);
            this.gbxImport.Controls.Add(this.lblProprieteCharge);
            this.gbxImport.IsLocalized = true;
            this.gbxImport.Location = new System.Drawing.Point(269, 248);
            this.gbxImport.Name = "gbxImport";
            this.gbxImport.Size = new System.Drawing.Size(260, 96);
            this.gbxImport.TabIndex = 7;
            this.gbxImport.Text = "Importation_";
            // 
            // btnTransfererCharge
            // 
            this.btnTransfererCharge.IsLocalized = true;
            this.btnTransfererCharge.Location = new System.Drawing.Point(160, 58);
            this.btnTransfererCharge.Name = "btnTransfererCharge";
            this.btnTransfererCharge.Size = new System.Drawing.Size(83, 23);
            this.btnTransfererCharge.TabIndex = 10;
            this.btnTransfererCharge.Text = "Transférer_";
            this.btnTransfererCharge.Click += new System.EventHandler(this.btnTransfererCharge_Click);
            // 
            // cmbCharges
            // 
            this.cmbCharges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCharges.IsControlLoading = false;
            this.cmbCharges.IsLocalized = true;
            this.cmbCharges.IsNotifyValueChangedControl = false;
            this.cmbCharges.Location = new System.Drawing.Point(16, 61);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Properties.AllowMouseWheel = false;
            this.cmbCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCharges.SelectedItemValue = null;
            this.cmbCharges.Size = new System.Drawing.Size(138, 20);
            this.cmbCharges.TabIndex = 9;
            // 
            // lblProprieteCharge
            // 
            this.lblProprieteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCharge.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblProprieteCharge.IsLocalized = true;
            this.lblProprieteCharge.IsPerSystemUnitData = false;
            this.lblProprieteCharge.Location = new System.Drawing.Point(16, 26);
            this.lblProprieteCharge.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblProprieteCharge.Name = "lblProprieteCharge";
            this.lblProprieteCharge.Size = new System.Drawing.Size(227, 26);
            this.lblProprieteCharge.TabIndex = 8;
            this.lblProprieteCharge.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tplActivationDesactivation);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 121);
            this.gbxActivationDesactivation.TabIndex = 8;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tplActivationDesactivation
            // 
            this.tplActivationDesactivation.AutoSize = true;
            this.tplActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplActivationDesactivation.ColumnCount = 1;
            this.tplActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tplActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tplActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplActivationDesactivation.Location = new System.Drawing.Point(2, 21);
            this.tplActivationDesactivation.Name = "tplActivationDesactivation";
            this.tplActivationDesactivation.RowCount = 2;
            this.tplActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplActivationDesactivation.Size = new System.Drawing.Size(253, 98);
            this.tplActivationDesactivation.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.tableLayoutPanel2);
            this.selectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionPanel.Location = new System.Drawing.Point(3, 71);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(247, 24);
            this.selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cmbNumAction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumAction, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(247, 24);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(65, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.AllowMouseWheel = false;
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(150, 20);
            this.cmbNumAction.TabIndex = 11;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumAction.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(3, 3);
            this.lblNumAction.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modification_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(247, 62);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel3);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(3, 392);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(257, 47);
            this.gbxCasDeCharge.TabIndex = 9;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 45);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 21);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(253, 24);
            this.panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(64, 2);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(186, 20);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 5);
            this.lblFamilly.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tplAction.Controls.Add(this.gbxDefinitionSurcharge, 0, 1);
            this.tplAction.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 4;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 442);
            this.tplAction.TabIndex = 10;
            // 
            // SurchargeBoussinesqPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SurchargeBoussinesqPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).EndInit();
            this.gbxDefinitionSurcharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).EndInit();
            this.gbxImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tplActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
