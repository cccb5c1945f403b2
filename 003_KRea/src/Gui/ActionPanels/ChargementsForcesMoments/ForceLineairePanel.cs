/*
 * Edits one linear force action, letting the user activate a new force, deactivate an existing one
 * or modify one through a three-item radio group. The constructor subscribes the panel to the
 * action, ChargeControls fills the radio groups, and OnDataUpdated copies the action into the
 * controls while IsPanelLoading is raised. AfficheMasqueControls then shows or hides the group
 * boxes according to the activation type. OnSaveToData writes the controls back into the action,
 * and GenerateDesactivationComboString builds the text of each entry in the target-action combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Panel pour la building de la force lineaire
    /// </summary>
    public partial class ForceLineairePanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// [CTOR] Instancie un nouveau panel pour une force lineaire
        /// </summary>
        /// <param name="actionForceLineaire">force lineaire a modifier</param>
        public ForceLineairePanel(ActionForceLineaire actionForceLineaire)
        {
            // Must run first, because the subscription and InitPanel below use the controls it
            // creates.
            InitializeComponent();

            //Abonnement des evenements
            Tools.SubscribeSinkToSource(this, actionForceLineaire);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            //Initialisation du panel
            InitPanel();
            // Runs after InitPanel, so the radio groups already hold their items when
            // OnDataUpdated assigns SelectedItem values.
            OnDataUpdated(actionForceLineaire);
        }

        /// <summary>
        /// Methode public implementant la methode pour initialiser les controles du panel puis le remplir de donnees
        /// </summary>
        public void InitPanel()
        {
            gbxAction.Text = "Definition d'une force lineaire_"; // Localisation

            // Radio items are built once here, while OnDataUpdated may run many times.
            ChargeControls();
        }

        #region IActionPanel interface
        /// <summary>
        /// List les donnnees de l'objet passe en parametre dans le panel
        /// </summary>
        /// <param name="actionSource">objet ActionForceLineaire contenant les donnees a lister</param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            //Disable ValueUpdated
            IsPanelLoading = true;

            //Properties
            ActionForceLineaire action = (ActionForceLineaire)actionSource;

            // Runs before any property of the action is copied into a control.
            action.CheckIntegrity();

            //Activation / Desactivation
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            // The number of items this puts in cmbNumAction is what AfficheMasqueControls later
            // uses to enable or disable the Desactiver and Modifier choices.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, action);

            // The family combo is only filled for Activer, which matches OnSaveToData: it saves
            // the family only for Activer.
            if (action.TypeActivation == EnumActiverDesactiver.Activer)
                CasDeChargesIhmTools.OnICombinableDataUpdated(Project.ActiveProject, cmbFamilly, action);

            //mise ajour de l affichage
            switch (action.TypeActivation)
            {
                //Activer
                case EnumActiverDesactiver.Activer:
                    //Force specifique
                    InitFromAction(action);
                    break;

                //Desactiver
                case EnumActiverDesactiver.Desactiver:
                    // Desactiver shows no force values, only which existing action is targeted.
                    if (action.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        // With no target, an index of -1 clears the combo and an error key flags
                        // the missing choice.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ForceLineairePanel.AucuneSelection");
                    }
                    break;

                //Modifier
                case EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        // In Modifier mode InitFromAction reads zt and alpha from the target
                        // action, while F and the natures come from this action.
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ForceLineairePanel.AucuneSelection");
                    }
                    break;
            }

            pbxAction.Image = Resources.Action_ForceLineaireP;

            // Visibility is computed after the combo is filled, because two of the radio items are
            // enabled according to its item count.
            AfficheMasqueControls(action);

            //Do not let any message
            GuiTools.UpdateControlsIfFormEmpty(this);

            // Lowered only after every control and its visibility have been set.
            IsPanelLoading = false;
        }

        /// <summary>
        /// Sauvegarde les donnnees du panel dans les propriétés d'un objet ActionForceLineaire passe en parametre
        /// </summary>
        /// <param name="actionSource">objet ActionForceLineaire ou enregitrer les modifications</param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionForceLineaire action = (ActionForceLineaire)actionSource;

            //Activation / Desactivation
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            // Cleared first, so an Activer action never keeps an earlier target; the other two
            // types assign it again at the end of the method.
            action.ActionCible = null;

            // Activer and Modifier both save the force fields. In Modifier, zt and alpha are
            // hidden but still saved, so the values InitFromAction copied from the target are
            // written into this action.
            if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                action.NiveauApplication.SaveInputValue(txtForceZ.Text);
                action.ValeurEffort.SaveInputValue(txtForceF.Text);
                action.Angle.SaveInputValue(txtForceAlpha.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                    action.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;

                if (ctlFavorableDefavorableRadio.SelectedItem != null)
                    action.NatureSurchargeDefavorableFavorable = (EnumNatureChargeFavorableDefavorable)ctlFavorableDefavorableRadio.SelectedItem;
            }

            if (action.TypeActivation == EnumActiverDesactiver.Activer)
                CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject, cmbFamilly, action);

            // Desactiver and Modifier both take their target from the combo; an empty combo leaves
            // the target null.
            if (action.TypeActivation != EnumActiverDesactiver.Activer)
            {
                if (cmbNumAction.SelectedItemValue != null)
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    action.ActionCible = null;
            }

        }

        /// <summary>
        /// Methode pour se desabonner de la source de donnee (action passe en parametre)
        /// </summary>
        /// <param name="actionSource">objet dont on veut se desabonner</param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion

        #region Support methods

        /// <summary>
        /// Generation d'un text pour la selection de l'action dans un comboBox
        /// </summary>
        /// <param name="action">action correspondantes</param>
        /// <returns>texte comportant les caracteristiques de l'action</returns>
        public static string GenerateDesactivationComboString(KReaAction action)
        {

            // A null action gives an empty label. Any action that is not an ActionForceLineaire
            // makes the cast below throw InvalidCastException.
            if (action == null) return string.Empty;
            ActionForceLineaire forceLineaire = (ActionForceLineaire)action;
            // The label holds the action number, the localized phase word and the phase tab name,
            // then three label/value pairs separated by '|'. Example: action 3 in phase P1 gives
            // "3 (<phase> P1) <zt> <value> | <F> <value> | <α> <value>", where each label in angle
            // brackets is localized.
            return string.Format(
                "{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}",
                forceLineaire.NumeroAction,
                Project.Localizer["CommonMessages.Phase", LocalizedGroup.Common],
                forceLineaire.ParentPhase.NomPhasePourOnglet,
                Project.Localizer["ForceLineairePanel.Control.txtForceZ", LocalizedGroup.ActionPanels],
                forceLineaire.NiveauApplication.DisplayValueAndUnit,
                Project.Localizer["ForceLineairePanel.Control.txtForceF", LocalizedGroup.ActionPanels],
                forceLineaire.ValeurEffort.DisplayValueAndUnit,
                Project.Localizer["ForceLineairePanel.Control.txtForceAlpha", LocalizedGroup.ActionPanels],
                forceLineaire.Angle.DisplayValueAndUnit
            );
        }

        /// <summary>
        /// Fills the two nature radio groups from their enums, then the activation group from
        /// localized labels.
        /// </summary>
        private void ChargeControls()
        {
            GuiTools.CreateRadioGroupFromEnum(
                typeof(EnumNatureChargePermanenteVariable),
                ctlNatureActionRadio,
                null
            );

            GuiTools.CreateRadioGroupFromEnum(
                typeof(EnumNatureChargeFavorableDefavorable),
                ctlFavorableDefavorableRadio,
                null
            );

            string stringEnumActivation = Project.Localizer["EnumActiverDesactiver.Activer", LocalizedGroup.Enums];
            string stringEnumDesactivation = Project.Localizer["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enums];
            string stringEnumModification = Project.Localizer["EnumActiverDesactiver.Modifier", LocalizedGroup.Enums];

            // The label array is paired with Enum.GetValues by position, so its order must follow
            // the enum's values. AfficheMasqueControls also assumes Desactiver is item 1 and
            // Modifier is item 2.
            GuiTools.CreateRadioGroupFromArrays(
                ctlActivationDesactivationRadio,
                Enum.GetValues(typeof(EnumActiverDesactiver)),
                new[] { stringEnumActivation, stringEnumDesactivation, stringEnumModification }
            );
        }

        /// <summary>
        /// Methode pour afficher ou masquer les controles en fonction des resultats dans combos
        /// </summary>
        /// <param name="source">objet actionForceLineaire</param>
        private void AfficheMasqueControls(ActionForceLineaire source)
        {
            //Desactivation et modification possibles seulement si des actions sont disponibles
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = (cmbNumAction.Properties.Items.Count > 0);
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = (cmbNumAction.Properties.Items.Count > 0);

            //Visibilite de la partie basse du panel
            switch (source.TypeActivation)
            {
                // Activer shows the full definition and hides the target selection.
                case EnumActiverDesactiver.Activer:
                    gbxDefinitionForce.Visible = true;
                    selectionPanel.Visible = false;
                    txtForceZ.Visible = true;
                    txtForceAlpha.Visible = true;
                    // The load-case box appears only when load combinations are enabled and the
                    // selected phase index is above 0.
                    gbxCasDeCharge.Visible = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Project.ActiveProject.SelectedPhaseIndex > 0;
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    // Favorable/Défavorable only matters for permanent loads. For example,
                    // selecting Variable hides it. It also requires the nature radio to be
                    // visible, which in WinForms depends on its parent group box shown or hidden
                    // above.
                    ctlFavorableDefavorableRadio.Visible = ctlNatureActionRadio.Visible && ctlNatureActionRadio.SelectedItem != null && ctlNatureActionRadio.SelectedItem.Equals(EnumNatureChargePermanenteVariable.Permanente);
                    break;

                case EnumActiverDesactiver.Desactiver:
                    // Only the target selection remains visible.
                    gbxDefinitionForce.Visible = false;
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    gbxNatureAction.Visible = false;

                    break;

                case EnumActiverDesactiver.Modifier:
                    // Modifier edits only F and the natures of an existing target, so zt and alpha
                    // are hidden and the load-case box is not offered.
                    gbxDefinitionForce.Visible = true;
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    txtForceZ.Visible = false;
                    txtForceAlpha.Visible = false;
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    ctlFavorableDefavorableRadio.Visible = ctlNatureActionRadio.Visible && ctlNatureActionRadio.SelectedItem != null && ctlNatureActionRadio.SelectedItem.Equals(EnumNatureChargePermanenteVariable.Permanente);
                    break;
            }


        }

        /// <summary>
        /// Methode affichant les donnees a partir de la force passee en parametre
        /// </summary>
        /// <param name="force">force source</param>
        private void InitFromAction(ActionForceLineaire force)
        {
            // A null force clears the three text boxes and returns before any property is read.
            if (force == null)
            {
                ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;
                ctlFavorableDefavorableRadio.SelectedItem = EnumNatureChargePermanenteVariable.Variable;
                txtForceZ.Text = string.Empty;
                txtForceAlpha.Text = string.Empty;
                txtForceF.Text = string.Empty;
                return;
            }

            // SelectedItem was assigned from action.TypeActivation in OnDataUpdated before this
            // call, so the cast reflects the action's current type.
            if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
            {
                txtForceZ.SetValueFromSource(force.NiveauApplication, false);
                txtForceAlpha.SetValueFromSource(force.Angle, false);
            }
            else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && force.ActionCible != null)
            {
                // The target is cast to ActionForceLineaire, so its NiveauApplication and Angle
                // fill the hidden zt and alpha boxes.
                txtForceZ.SetValueFromSource(((ActionForceLineaire)force.ActionCible).NiveauApplication, false);
                txtForceAlpha.SetValueFromSource(((ActionForceLineaire)force.ActionCible).Angle, false);
            }

            // The number shown is always this action's own number, even in Modifier mode.
            lblNumForce.Text = force.NumeroAction.ToString();

            // F is taken from this action in both Activer and Modifier, unlike zt and alpha.
            txtForceF.SetValueFromSource(force.ValeurEffort, false);

            ctlNatureActionRadio.SelectedItem = force.NatureSurchargePermanenteVariable;
            ctlFavorableDefavorableRadio.SelectedItem = force.NatureSurchargeDefavorableFavorable;

        }

        #endregion
    }
}
