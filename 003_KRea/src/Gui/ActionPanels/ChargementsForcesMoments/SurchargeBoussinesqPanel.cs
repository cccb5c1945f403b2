/*
 * Binds a Boussinesq surcharge action to its edit panel: the constructor fills the radio groups
 * and combos, then OnDataUpdated copies the action's state into the controls and
 * AfficheMasqueControls shows or hides them, while OnSaveToData writes the controls back into the
 * action. The activation mode (Activer, Desactiver, Modifier) drives every step: it picks which
 * fields are loaded, which are visible and which are saved. InitFromAction is shared by the
 * refresh path and by the import button, which copies values from another surcharge of the same
 * type. The αe button and first-phase imports recompute the corrector from x as (x+2)/(x+1).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public partial class SurchargeBoussinesqPanel : KRea.Gui.Common.Panels.ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Built from the edited action in the constructor and used only when saving, where it is
        /// handed to LoadPanelHelpers.HandleLoadSide together with the level field and the side
        /// radio.
        /// </summary>
        private readonly ActionSoilLevelHelper _levelHelper;

        public SurchargeBoussinesqPanel(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {
            // Controls must exist before anything below touches them.
            InitializeComponent();

            // Registers this panel as a sink of the action; OnShallUnsubscribe removes the same
            // subscription.
            Tools.SubscribeSinkToSource(this, actionSurchargeBoussinesq);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Must run before OnDataUpdated, because the radio groups and combos it fills are the
            // ones OnDataUpdated then selects values in.
            InitPanel(actionSurchargeBoussinesq);

            _levelHelper = new ActionSoilLevelHelper(actionSurchargeBoussinesq);

            // Initial load of the controls from the action, with the helper already in place.
            OnDataUpdated(actionSurchargeBoussinesq);
        }

        /// <summary>
        /// Settings à mettre en place dans le constructeur du panel.
        /// </summary>
        private void InitPanel(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {
            // Titre de l'action
            gbxAction.Text = "Definition de la surcharge de Boussinesq_";
            ChargeControls(actionSurchargeBoussinesq);
        }

        /// <summary>
        /// Méthode appelée par l'event handler sur DataUpdated.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            // Raised for the whole refresh and lowered only at its end, bracketing every
            // programmatic control change below.
            IsPanelLoading = true;

            var act = (ActionSurchargeBoussinesq)actionSource;

            // Called before any field of the action is read into the controls.
            act.CheckIntegrity();
            // Has to come before the switch, since InitFromAction branches on this radio's
            // selection rather than on the action directly.
            ctlActivationDesactivationRadio.SelectedItem = act.TypeActivation;

            // on initilalise le combo des actions cibles
            GuiTools.CreateComboBoxDesactivation(cmbNumAction,
                delegate (KReaAction action) { return GenerateDesactivationComboString(action); }, act);

            // et le cas de charge
            if (act.TypeActivation == EnumActiverDesactiver.Activer)
                CasDeChargesIhmTools.OnICombinableDataUpdated(KReaBusinessLibrary.Project.ActiveProject, cmbFamilly, act);

            // formatage des controles
            switch (act.TypeActivation)
            {
                // Fills all fields from the action itself; isImporting is false, so αe is copied
                // and never recomputed here.
                case (EnumActiverDesactiver.Activer):
                    InitFromAction(act, false);
                    break;

                // Only the target combo matters in this mode; with no target the combo is cleared
                // and flagged with an error key.
                case (EnumActiverDesactiver.Desactiver):
                    if (act.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(act.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;

                // Fields are loaded only when a target exists, so geometry comes from the target
                // while q, αe and nature come from this action.
                case (EnumActiverDesactiver.Modifier):
                    if (act.ActionCible != null)
                    {
                        InitFromAction(act, false);
                        cmbNumAction.SelectionneActionByGuid(act.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
            }

            // image de surcharge en fonction de la selection Bord amont ou aval
            if ((ctlCoteParoiRadio.SelectedItem == null) || (ctlCoteParoiRadio.SelectedItem.Equals(EnumCoteParoi.Gauche)))
                pbxAction.Image = Properties.Resources.Action_SurchargeBoussinesqInt;
            else
                pbxAction.Image = Properties.Resources.Action_SurchargeBoussinesqExt;

            // Runs after the target combo is filled, because enabling the Désactiver and
            // Modification items depends on that combo's item count.
            AfficheMasqueControls(act);

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Méthode appelée avant lors du click sur le bouton d'enregistremet des propriétés de l'action 
        /// avant acceptation par le PropertyGrid.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // From here the controls are read back into the action, mirroring OnDataUpdated.
            base.OnSaveToData(actionSource);

            // A missing radio selection keeps the action's current mode.
            var act = (ActionSurchargeBoussinesq)actionSource;

            // activation
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                act.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // reset
            act.ActionCible = null;

            // on sauvegarde ce que l'on a besoin en fonction du mode
            if (act.TypeActivation == EnumActiverDesactiver.Activer)
            {
                // The level is saved before HandleLoadSide is called with the same field and the
                // side radio.
                act.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);
                LoadPanelHelpers.HandleLoadSide(act, _levelHelper, txtSurchargeZ, ctlCoteParoiRadio);
                act.DistanceEcran.SaveInputValue(txtSurchargeX.Text);
                act.LargeurApplication.SaveInputValue(txtSurchargeL.Text);
                act.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);
                act.ParametreCorrecteur.SaveInputValue(txtSurchargeAE.Text);
                // Each enum is cast from its radio only when something is selected; otherwise the
                // action keeps its previous value.
                if (ctlNatureActionRadio.SelectedItem != null)
                    act.NatureSurcharge = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                if (ctlElasticNature.SelectedItem != null)
                    act.NatureBoussinesq = (ActionSurchargeBoussinesq.EnumNatureBoussinesq)ctlElasticNature.SelectedItem;
                CasDeChargesIhmTools.OnICombinableSaveToData(KReaBusinessLibrary.Project.ActiveProject, cmbFamilly, act);
            }
            else
            {
                #region Save if Désactiver or Modifier

                // ActionCible was reset above, so in these modes it ends up holding exactly the
                // combo's selection, and in Activer it stays null.
                if (cmbNumAction.SelectedItemValue != null)
                    act.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    act.ActionCible = null;

                // Modifier saves only q, αe and nature; the geometry stays with the target action.
                if (act.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    act.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);
                    act.ParametreCorrecteur.SaveInputValue(txtSurchargeAE.Text);
                    if (ctlNatureActionRadio.SelectedItem != null)
                        act.NatureSurcharge = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }

                #endregion Save if Désactiver or Modifier
            }
        }

        #region IEventSink<KReaAction> Membres

        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion IEventSink<KReaAction> Membres

        #region Gestion des controles

        /// <summary>
        /// Gère les contenus des controles.
        /// </summary>
        private void ChargeControls(ActionSurchargeBoussinesq actionSurchargeBoussinesq)
        {
            // Poussant ou butant
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio,
                actionSurchargeBoussinesq.GetNumEcran());

            // Nature de surcharge
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable),
                ctlNatureActionRadio, null);

            // Both nature radio groups start with no preset selection; values are set later by
            // InitFromAction.
            GuiTools.CreateRadioGroupFromEnum(typeof(ActionSurchargeBoussinesq.EnumNatureBoussinesq),
                ctlElasticNature, null);

            // Action suscéptible d'être concernées
            List<KReaAction> allactions = ActionHelper.GetAllActionsOfTypeAtPhase(actionSurchargeBoussinesq.ParentPhase.ParentPhasage, EnumActions.SurchargeBoussinesq,
                actionSurchargeBoussinesq.ParentPhase, true);
            // Removes the edited action from the import list so it cannot be imported onto itself.
            if (allactions.Contains(actionSurchargeBoussinesq))
                allactions.Remove(actionSurchargeBoussinesq);
            // The import combo is filled once here and is not rebuilt on later data updates.
            GuiTools.CreateComboBoxActions(cmbCharges, allactions);

            // Actions (activation)
            string lActiver = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Activer", LocalizedGroup.Default];
            string lDesactiver = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Desactiver", LocalizedGroup.Default];
            string lModifier = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Modifier", LocalizedGroup.Default];
            // Labels are paired by position with the values Enum.GetValues returns, so they assume
            // the order Activer, Desactiver, Modifier; AfficheMasqueControls also relies on items
            // 1 and 2 being Desactiver and Modifier.
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)),
                new string[] { lActiver, lDesactiver, lModifier });
        }

        /// <summary>
        /// Masque ou affiche les controles selon le mode d'activation.
        /// </summary>
        private void AfficheMasqueControls(ActionSurchargeBoussinesq source)
        {
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());

            // With no candidate target in the combo, Désactiver and Modification cannot be chosen.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                // αe and its assistant appear only after the first phase (index > 0), the case
                // where the corrector is kept rather than recomputed on import.
                case EnumActiverDesactiver.Activer:
                    gbxDefinitionSurcharge.Visible = true;
                    ctlCoteParoiRadio.Visible = true;
                    txtSurchargeZ.Visible = true;
                    txtSurchargeX.Visible = true;
                    txtSurchargeL.Visible = true;
                    txtSurchargeQ.Visible = true;
                    txtSurchargeAE.Visible = source.ParentPhase.IndexInOrderedPhaseList > 0;
                    btnAssistantAE.Visible = source.ParentPhase.IndexInOrderedPhaseList > 0;
                    lblSurchargeNumero.Visible = true;
                    // Load-case parameters need both load combinations enabled in the project and
                    // a selected phase index above 0.
                    gbxCasDeCharge.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex > 0;
                    selectionPanel.Visible = false;
                    gbxNatureAction.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    // The import group is shown only when the import combo holds at least two
                    // entries.
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;

                    // Methode TR
                    lblNature.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.MethodeTalusRisberme == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc && source.ParentPhase.IndexInOrderedPhaseList > 0;
                    // Nature label and radio share one condition: arc rupture method for
                    // talus/risberme and a phase after the first.
                    ctlElasticNature.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.MethodeTalusRisberme == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc && source.ParentPhase.IndexInOrderedPhaseList > 0;
                    break;

                // lblNature and ctlElasticNature are not touched here; they stay hidden because
                // their group box gbxDefinitionSurcharge is hidden.
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionSurcharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    break;

                // Only the q field stays visible in the definition group; the geometry and αe
                // fields are hidden because they come from the target.
                case EnumActiverDesactiver.Modifier:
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
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;

                    // Methode TR
                    lblNature.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.MethodeTalusRisberme == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc && source.ParentPhase.IndexInOrderedPhaseList > 0;
                    ctlElasticNature.Visible = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.MethodeTalusRisberme == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc && source.ParentPhase.IndexInOrderedPhaseList > 0;
                    break;
            }
        }

        #endregion Gestion des controles

        #region Import

        /// <summary>
        /// Transfert les propriétés de l'action source à l'action courante.
        /// </summary>
        private void InitFromAction(ActionSurchargeBoussinesq fromAction, bool isImporting)
        {
            // A null source resets the fields to defaults: left side, permanent, elastic, and
            // empty text in all five fields.
            if (fromAction == null)
            {
                ctlCoteParoiRadio.SelectedItem = EnumCoteParoi.Gauche;
                ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;
                ctlElasticNature.SelectedItem = ActionSurchargeBoussinesq.EnumNatureBoussinesq.Elastique;
                txtSurchargeZ.Text = string.Empty;
                txtSurchargeL.Text = string.Empty;
                txtSurchargeQ.Text = string.Empty;
                txtSurchargeX.Text = string.Empty;
                txtSurchargeAE.Text = string.Empty;
            }
            else
            {
                // Casts the activation radio's selection, so that radio must already hold a value
                // when this runs.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    ctlCoteParoiRadio.SelectedItem = fromAction.CoteApplication;
                    ctlElasticNature.SelectedItem = fromAction.NatureBoussinesq;
                    txtSurchargeZ.SetValueFromSource(fromAction.NiveauApplication, false);
                    txtSurchargeL.SetValueFromSource(fromAction.LargeurApplication, false);
                    txtSurchargeX.SetValueFromSource(fromAction.DistanceEcran, false);
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && fromAction.ActionCible != null)
                {
                    // en mode modifier on tente de recupérer la vrai action qui est celle de la cible
                    ctlCoteParoiRadio.SelectedItem = fromAction.ActionCible.CoteApplication;
                    // The target is cast to ActionSurchargeBoussinesq, so the target must be of
                    // that type.
                    ctlElasticNature.SelectedItem = ((ActionSurchargeBoussinesq)fromAction.ActionCible).NatureBoussinesq;
                    txtSurchargeZ.SetValueFromSource(((ActionSurchargeBoussinesq)fromAction.ActionCible).NiveauApplication, false);
                    txtSurchargeL.SetValueFromSource(((ActionSurchargeBoussinesq)fromAction.ActionCible).LargeurApplication, false);
                    txtSurchargeX.SetValueFromSource(((ActionSurchargeBoussinesq)fromAction.ActionCible).DistanceEcran, false);
                }
                // Applied in every non-null case, whatever the activation mode.
                lblSurchargeNumero.Text = fromAction.NumeroAction.ToString();
                // The single & evaluates both sides; αe is recomputed only when importing from a
                // first-phase action, and it reads x after x was just filled above.
                if (fromAction.ParentPhase.IndexInOrderedPhaseList == 0 & isImporting)
                {
                    // on recalcule le coeffcient
                    SetAEFieldFromWizard();
                }
                else
                    txtSurchargeAE.SetValueFromSource(fromAction.ParametreCorrecteur, false);

                // Nature and q always come from the source action itself, never from its target.
                ctlNatureActionRadio.SelectedItem = fromAction.NatureSurcharge;
                txtSurchargeQ.SetValueFromSource(fromAction.ValeurSurcharge, false);
            }
        }

        /// <summary>
        /// quand on clique sur le bouton trasnfer on importe les propriétés de chargement
        /// </summary>
        private void btnTransfererCharge_Click(object sender, EventArgs e)
        {
            // With nothing selected, the transfer resets the fields to defaults instead of
            // importing.
            if (cmbCharges.SelectedItemValue == null)
                InitFromAction(null, true);
            else
                InitFromAction((ActionSurchargeBoussinesq)cmbCharges.SelectedItemValue, true);

            // Signals that the panel has unsaved changes after the import.
            FireNeedSaveTo();
        }

        #endregion Import

        #region Desactivation / Modification

        /// <summary>
        /// Used as the text generator for the target combo; it casts to ActionSurchargeBoussinesq,
        /// so only actions of that type may be passed.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            // A null action gives an empty string.
            if (action == null) return string.Empty;
            else
            {
                ActionSurchargeBoussinesq surcharge = (ActionSurchargeBoussinesq)action;
                // Produces "phase tab name - action number" followed by four name=value pairs in
                // the order level, q, distance, width; q uses the edition display form while the
                // others use the plain display form.
                return String.Format("{0} - {1}, {2}={3}, {4}={5}, {6}={7}, {8}={9}", surcharge.ParentPhase.NomPhasePourOnglet, surcharge.NumeroAction,
                        surcharge.NiveauApplication.Name, surcharge.NiveauApplication.DisplayValueAndUnit,
                        surcharge.ValeurSurcharge.Name, surcharge.ValeurSurcharge.EditionDisplayValueAndUnit,
                        surcharge.DistanceEcran.Name, surcharge.DistanceEcran.DisplayValueAndUnit,
                        surcharge.LargeurApplication.Name, surcharge.LargeurApplication.DisplayValueAndUnit);
            }
        }

        #endregion Desactivation / Modification

        private void btnAssistantAE_Click(object sender, EventArgs e)
        {
            // Any exception from the calculation or from the save notification is swallowed, and
            // the panel stays as it was at that moment.
            try
            {
                SetAEFieldFromWizard();
                FireNeedSaveTo();
            }
            catch { }
        }

        /// <summary>
        /// Computes αe = (x+2)/(x+1) from the x field: x = 1 gives 1.5, x = 0 gives 2, x = 2 gives
        /// about 1.333.
        /// </summary>
        private void SetAEFieldFromWizard()
        {
            double x;
            // Parsed with the current culture, allowing decimals, exponents and thousands
            // separators; the result is written back in the same culture, and x = -1 yields
            // infinity because double division does not throw.
            if (Double.TryParse(txtSurchargeX.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out x))
                txtSurchargeAE.Text = Convert.ToString((x + 2.0) / (x + 1.0), System.Globalization.CultureInfo.CurrentCulture);
            else
            {
                // Text that cannot be parsed as a number clears the αe field.
                txtSurchargeAE.Text = String.Empty;
            }
        }
    }
}
