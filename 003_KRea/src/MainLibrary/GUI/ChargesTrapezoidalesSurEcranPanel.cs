using System;
using System.Drawing;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Panel pour la definition des charges trapezoidales sur ecran
    /// </summary>

    public partial class ChargesTrapezoidalesSurEcranPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="actionChargeTrapezoidale"></param>
        public ChargesTrapezoidalesSurEcranPanel(ActionChargeTrapezoidale actionChargeTrapezoidale)
        {
            InitializeComponent();

            //S'enregitre en test d'observateur de l'objet charge trapez
            Tools.SubscribeSinkToSource(this, actionChargeTrapezoidale);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Radio groups must be filled before OnDataUpdated sets their selected items.
            InitPanel(); //Initialise les controles communs à chaque panel
            OnDataUpdated(actionChargeTrapezoidale); //Initialise les controles du panel avec les donnéees de l'objet actif
        }

        private void InitPanel()
        {
            //Titre de la phase
            gbxAction.Text = "Definition de la charge trapezoidale_";

            //Charge les donnees du controls de type charge
            ChargeControls();
        }

        /// <summary>
        /// Mise à jour graphique suite à un evennement
        /// </summary>
        public new void OnDataUpdated(KReaAction actionSource)
        {
            //S'assure que l'initialisation est correctement balisée
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            //Recupère la source au bon format
            ActionChargeTrapezoidale chargeTrapez = (ActionChargeTrapezoidale)actionSource;
            chargeTrapez.CheckIntegrity();

            //Initialise les controles
            ctlActivationDesactivationRadio.SelectedItem = chargeTrapez.TypeActivation;
            // The combo is filled before the switch, because SelectionneActionByGuid looks up its
            // entries and AfficheMasqueControls enables Desactiver and Modifier from its item
            // count.
            Tools.CreateComboBoxDesactivation(cmbNumAction, EnumActions.ChargesTrapezoidales, GenerateDesactivationComboString, actionSource, false);
            CasDeChargesIhmTools.OnICombinableDataUpdated(Project.ActiveProject, cmbFamilly, chargeTrapez);

            //Defini l'image de fond
            pbxAction.Image = Properties.Resources.Action_ChargesTrapezoidalesInt;

            //Initialise le contnenu specifique du controle des charges trapezoidales
            switch (chargeTrapez.TypeActivation)
            {
                // InitFromAction reads the activation radio, not TypeActivation, so the radio must
                // already be set above.
                case EnumActiverDesactiver.Activer:
                    InitFromAction(chargeTrapez);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    if (chargeTrapez.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(chargeTrapez.ActionCible.Identifiant);
                    else
                    {
                        // With no target action, the combo is cleared and flagged so the missing
                        // choice is shown to the user.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    if (chargeTrapez.ActionCible != null)
                    {
                        // In Modifier, InitFromAction takes the levels and angle from the target
                        // action and the intensities and nature from this one.
                        InitFromAction(chargeTrapez);
                        cmbNumAction.SelectionneActionByGuid(chargeTrapez.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the combo is filled, since enabling the Desactiver and Modifier choices
            // depends on its item count.
            AfficheMasqueControls(chargeTrapez);
            Tools.UpdateControlsIfFormEmpty(this);

            //S'assure que l'initialisation est correctement balisée
            IsPanelLoading = false;
        }

        public new void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            //Met a jour les informations simples
            ActionChargeTrapezoidale chargeTrapez = (ActionChargeTrapezoidale)actionSource;
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                chargeTrapez.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            // The target is reset first so that an action saved as Activer never keeps a target
            // left from an earlier mode.
            chargeTrapez.ActionCible = null;

            //Met a jour les information specifiques au type de charge active
            if (chargeTrapez.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                // In Modifier, zt, zb and alpha are hidden but still saved from their boxes, which
                // InitFromAction filled from the target action.
                chargeTrapez.NiveauHautTrapeze.SaveInputValue(txtChargeZt.Text);
                chargeTrapez.NiveauBasTrapeze.SaveInputValue(txtChargeZb.Text);
                chargeTrapez.ValeurChargeZt.SaveInputValue(txtChargeQht.Text);
                chargeTrapez.ValeurChargeZb.SaveInputValue(txtChargeQhb.Text);
                chargeTrapez.Angle.SaveInputValue(txtChargeAlpha.Text);
                // A radio with no selection leaves the stored nature unchanged.
                if (ctlNatureActionRadio.SelectedItem != null)
                    chargeTrapez.NatureChargePermanenteVariable = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                if (ctlFavorableDefavorableRadio.SelectedItem != null)
                    chargeTrapez.NatureChargeFavorableDefavorable = (EnumNatureChargeFavorableDefavorable)ctlFavorableDefavorableRadio.SelectedItem;
            }

            //Met a jour les information des cas de charges
            if (chargeTrapez.TypeActivation == EnumActiverDesactiver.Activer)
                CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject, cmbFamilly, chargeTrapez);

            //Met a jour l'action cible
            if (chargeTrapez.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // With nothing selected, SelectedItemValue is null and the cast keeps it null, so
                // the action is left without a target.
                chargeTrapez.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
            }
        }

        /// <summary>
        /// Pairs with the subscription made in the constructor.
        /// </summary>
        public new void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #region Methodes propres
        /// <summary>
        /// Retourne la chaine de désactivation de l'action
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public string GenerateDesactivationComboString(KReaAction action)
        {
            // A null action gives an empty entry instead of throwing.
            if (action == null)
                return string.Empty;
            else
            {
                //Convertis l'action au format de la charge trapezoidale
                ActionChargeTrapezoidale chargeTrapez = (ActionChargeTrapezoidale)action;
                //Construit la chaine de description de la charge
                string formatedString = string.Format("{0} ({1} {2}) : {3} {4} ; {5} {6} ; {7} {8} ; {9} {10} ; {11} {12}", chargeTrapez.NumeroAction,
                        Localizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], chargeTrapez.ParentPhase.NumeroPhase,
                        Localizer.Instance["ChargesTrapezoidalesSurEcranPanel.Control.txtChargeZt", LocalizedGroup.Controls], chargeTrapez.NiveauHautTrapeze.DisplayValueAndUnit,
                        Localizer.Instance["ChargesTrapezoidalesSurEcranPanel.Control.txtChargeZb", LocalizedGroup.Controls], chargeTrapez.NiveauBasTrapeze.DisplayValueAndUnit,
                        Localizer.Instance["ChargesTrapezoidalesSurEcranPanel.Control.txtChargeAlpha", LocalizedGroup.Controls], chargeTrapez.Angle.DisplayValueAndUnit,
                        Localizer.Instance["ChargesTrapezoidalesSurEcranPanel.Control.txtChargeQht", LocalizedGroup.Controls], chargeTrapez.ValeurChargeZt.DisplayValueAndUnit,
                        Localizer.Instance["ChargesTrapezoidalesSurEcranPanel.Control.txtChargeQhb", LocalizedGroup.Controls], chargeTrapez.ValeurChargeZb.DisplayValueAndUnit);
                // The entry reads number, phase label and phase number, then zt, zb, alpha, qht
                // and qhb, each as label then value with unit, separated by semicolons. For
                // example: "4 (Phase 2) : zt ... ; zb ... ; ...". ParentPhase must be set, or
                // building the string throws.
                return formatedString;
            }
        }

        /// <summary>
        /// Charge les choix du control d'activation/desactivation et defini les libelles des enums des panel specifiques
        /// </summary>
        private void ChargeControls()
        {
            //Charge les choix de la nature de l'action
            Tools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), ctlNatureActionRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumNatureChargeFavorableDefavorable), ctlFavorableDefavorableRadio);

            // Defini les libelles des enums specifiques a ce panel
            string libelleActiver = Localizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            // These labels are matched by position to Enum.GetValues, which returns members in
            // numeric order. Reordering or adding enum members therefore shifts the labels, and it
            // also shifts the item indices used in AfficheMasqueControls.
            string libelleDesactiver = Localizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string libelleModifier = Localizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            // Charge les couples de valeurs possible
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio,
                                                Enum.GetValues(typeof(EnumActiverDesactiver)),
                                                new[] { libelleActiver, libelleDesactiver, libelleModifier });
        }

        /// <summary>
        /// Affiche ou masque les controles du panel selon le type d'activation
        /// </summary>
        private void AfficheMasqueControls(ActionChargeTrapezoidale charge)
        {

            //Masque les controles non utilises
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            // Items 1 and 2 are Desactiver and Modifier. Both need an existing action to target,
            // so they stay disabled while the combo is empty.
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;
            switch (charge.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    gbxDefinitionCharge.Visible = true;
                    selectionPanel.Visible = false;
                    // The load case group appears only when load combinations are enabled and the
                    // selected phase index is above zero.
                    gbxCasDeCharge.Visible = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Project.ActiveProject.SelectedPhaseIndex > 0;
                    txtChargeZb.Visible = true;
                    txtChargeZt.Visible = true;
                    txtChargeAlpha.Visible = true;
                    // Nature of the action is asked only when ELU checks are enabled.
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    gbxDefinitionCharge.Visible = false;
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:
                    gbxDefinitionCharge.Visible = true;
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    // In Modifier, only the intensities and the nature can be edited, and the
                    // levels and angle stay those of the target.
                    txtChargeZb.Visible = false;
                    txtChargeZt.Visible = false;
                    txtChargeAlpha.Visible = false;
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    break;
            }
        }

        /// <summary>
        /// Initialise les controles avec les valeur a entrer
        /// </summary>
        /// <param name="chargeTrapez"></param>
        private void InitFromAction(ActionChargeTrapezoidale chargeTrapez)
        {
            //Si pas d'objet controle nul, vide les valeur et quitte
            if (chargeTrapez == null)
            {
                ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;
                ctlFavorableDefavorableRadio.SelectedItem = EnumNatureChargePermanenteVariable.Variable;
                txtChargeZb.Text = string.Empty;
                txtChargeZt.Text = string.Empty;
                txtChargeAlpha.Text = string.Empty;
                txtChargeQhb.Text = string.Empty;
                txtChargeQht.Text = string.Empty;
            }
            else
            {
                //Si l'action associe est une definition, charge les informations de son action associee
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    //Valeurs de charge trapez
                    txtChargeZb.SetValueFromSource(chargeTrapez.NiveauBasTrapeze);
                    txtChargeZt.SetValueFromSource(chargeTrapez.NiveauHautTrapeze);
                    txtChargeAlpha.SetValueFromSource(chargeTrapez.Angle);
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && chargeTrapez.ActionCible != null)
                {
                    //Valeurs de charge trapez
                    txtChargeZb.SetValueFromSource(((ActionChargeTrapezoidale)chargeTrapez.ActionCible).NiveauBasTrapeze);
                    // The cast assumes the target is a trapezoidal load, which matches the action
                    // type the combo is built from. Any other type throws here.
                    txtChargeZt.SetValueFromSource(((ActionChargeTrapezoidale)chargeTrapez.ActionCible).NiveauHautTrapeze);
                    txtChargeAlpha.SetValueFromSource(((ActionChargeTrapezoidale)chargeTrapez.ActionCible).Angle);
                }

                //Numero de la charge
                lblNumCharge.Text = chargeTrapez.NumeroAction.ToString();

                //Intensite de la charge surfacique
                txtChargeQhb.SetValueFromSource(chargeTrapez.ValeurChargeZb);
                // Intensities always come from this action, in Modifier as well, so edits are kept
                // separate from the target's values.
                txtChargeQht.SetValueFromSource(chargeTrapez.ValeurChargeZt);

                // Nature de l'action
                ctlNatureActionRadio.SelectedItem = chargeTrapez.NatureChargePermanenteVariable;
                ctlFavorableDefavorableRadio.SelectedItem = chargeTrapez.NatureChargeFavorableDefavorable;
            }
        }
        #endregion
    }
}
