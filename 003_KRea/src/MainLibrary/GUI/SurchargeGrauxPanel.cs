/*
 * Lets the user edit a Graux surcharge action in one of three modes chosen on a radio group:
 * activate a new surcharge, deactivate an earlier one, or modify an earlier one. The constructor
 * subscribes the panel to the action, fills the radio groups and combo boxes once through
 * ChargeControls, then calls OnDataUpdated. OnDataUpdated copies the action into the controls and
 * shows or hides the controls for the current mode through AfficheMasqueControls. OnSaveToData
 * writes the controls back into the action, saving only the fields that belong to the selected
 * mode. The import button copies values from another Graux surcharge into the fields and then asks
 * for a save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KRea.Properties;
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
    public partial class SurchargeGrauxPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Controls created and laid out by InitializeComponent; tplAction stacks four group boxes
        /// in rows 0 to 3: the activation choice, the surcharge definition, the nature of the
        /// action and the load-case parameters.
        /// </summary>
        private KReaGroupBox gbxNatureAction;
        private KReaGroupBox gbxDefinitionSurcharge;
        private KReaRadioButton ctlCoteParoiRadio;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaLabel lblTgJ;
        private KReaLabel lblTgI;
        private KReaLabelValue txtSurchargeQ;
        private KReaLabelValue txtSurchargeAlphaB;
        private KReaLabelValue txtSurchargeAlphaA;
        private KReaLabelValue txtSurchargeL;
        private KReaLabelValue txtSurchargeX;
        private KReaLabelValue txtSurchargeZ;
        private KReaLabelValue lblSurchargeNumero;
        /// <summary>
        /// Holds only the two fixed tg(i) and tg(j) formula labels.
        /// </summary>
        private KReaPanel tgPanel;
        private KReaGroupBox gbxImport;
        private KReaButton btnTransfererCharge;
        /// <summary>
        /// Lists the other Graux surcharges that btnTransfererCharge can copy values from.
        /// </summary>
        private KReaComboBox cmbCharges;
        private KReaLabel lblProprieteCharge;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Lists the charges that a Desactiver or Modifier action can target; its item texts come
        /// from GenerateDesactivationComboString.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;
        private System.Windows.Forms.TableLayoutPanel tplAction;

        public SurchargeGrauxPanel(ActionSurchargeGraux actionSurchargeGraux)
        {
            // InitializeComponent has to run first, because every later step reads or writes the
            // designer controls.
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionSurchargeGraux);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // InitPanel fills the radio items and combo lists before OnDataUpdated sets selections
            // in them, so that the selected values have matching items.
            InitPanel(actionSurchargeGraux);
            OnDataUpdated(actionSurchargeGraux);
        }

        private void InitPanel(ActionSurchargeGraux actionSurchargeGraux)
        {
            // Replaces the title of the inherited action group box.
            gbxAction.Text = "Definition de la surcharge de Graux_";
            ChargeControls(actionSurchargeGraux);
        }

        #region interface IEventSink<KReaAction> Membres
        /// <summary>
        /// Déclenchée quand la source de ce panel a vu son Enum ActionMode changer. Souvent c'est une action sur l'UI qui l'a déclenché quand il vaut Creation
        /// </summary>
        /// <param name="actionSource">l'ActionSurchargeGraux qui déclenche le changement</param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            // Marks the span of the refill and is reset to false as the last step of this method.
            IsPanelLoading = true;
            ActionSurchargeGraux actionSG = (ActionSurchargeGraux)actionSource;
            // The action is checked before any of its values are read into the controls.
            actionSG.CheckIntegrity();

            // The mode radio is set before the switch because InitFromAction reads
            // ctlActivationDesactivationRadio.SelectedItem to decide which fields to fill.
            ctlActivationDesactivationRadio.SelectedItem = actionSG.TypeActivation;
            // The target combo is rebuilt on every update, so its items follow the current list of
            // actions.
            Tools.CreateComboBoxDesactivation(cmbNumAction, actionSource.TypeAction, GenerateDesactivationComboString, actionSource, true);

            //Récupère la Famille demandée pour l'action si elle existe, Créé la liste déroulante des Families et les renseigne
            CasDeChargesIhmTools.OnICombinableDataUpdated(Project.ActiveProject, cmbFamilly, actionSG);

            // Activer fills the fields from this action. Desactiver only selects the target
            // charge. Modifier does both, but only when a target exists. With no target, the combo
            // is cleared and flagged with the no-selection error key.
            switch (actionSG.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(actionSG);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    if (actionSG.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(actionSG.ActionCible.Identifiant);
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }

                    break;
                case EnumActiverDesactiver.Modifier:
                    if (actionSG.ActionCible != null)
                    {
                        InitFromAction(actionSG); 
                        cmbNumAction.SelectionneActionByGuid(actionSG.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }

                    break;
            }

            // A side that is unset counts as Gauche and gets the Int picture. Only a side other
            // than Gauche shows the Ext picture.
            if (ctlCoteParoiRadio.SelectedItem == null || ctlCoteParoiRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                pbxAction.Image = Resources.Action_SurchargeGrauxInt;
            else
                pbxAction.Image = Resources.Action_SurchargeGrauxExt;

            // Visibility is applied after the values, because it depends on the item counts of
            // cmbNumAction and cmbCharges, which are set above.
            AfficheMasqueControls(actionSG);
            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }
        /// <summary>
        /// Sauvegarde l'état du panel courant dans l'ActionSurchargeGraux
        /// </summary>
        /// <param name="actionSource">l'action dans laquelle on va enregistrer les données</param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // If no mode is selected on the radio group, the action keeps its previous
            // TypeActivation.
            base.OnSaveToData(actionSource);
            ActionSurchargeGraux actionSG = (ActionSurchargeGraux)actionSource;

            if (ctlActivationDesactivationRadio.SelectedItem!=null)
                actionSG.TypeActivation = (EnumActiverDesactiver) ctlActivationDesactivationRadio.SelectedItem;

            // The target is cleared first so that an Activer action never keeps one. The other
            // modes set it again from cmbNumAction.
            actionSG.ActionCible = null;

            if(actionSG.TypeActivation==EnumActiverDesactiver.Activer)
            {
                // The typed level is stored before the side check, which may then overwrite it.
                actionSG.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);

                if(ctlCoteParoiRadio.SelectedItem!=null)
                {
                    EnumCoteParoi newCoteParoi = (EnumCoteParoi) ctlCoteParoiRadio.SelectedItem;
                    if(newCoteParoi != actionSG.CoteApplication)
                    {
                        // GetNiveauSolToit is asked for the level on the old side and on the new
                        // side, both for this action's phase number.
                        Data valeurActuelleSol = actionSG.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(actionSG.CoteApplication, actionSG.ParentPhase.NumeroPhase, true, true);
                        Data valeurActuelleToit = actionSG.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(newCoteParoi, actionSG.ParentPhase.NumeroPhase, true, true);

                        // Parses the typed level into a copy that uses NiveauApplication as its
                        // template. If the text cannot be parsed, IsNullOrVoid holds and the level
                        // just saved is kept.
                        Data valeurGeometrie = new Data(actionSG.NiveauApplication);
                        valeurGeometrie.TrySetValueFromDisplay(txtSurchargeZ.Text, out valeurGeometrie);
                        if(!Data.IsNullOrVoid(valeurGeometrie))
                        {
                            // The values are compared exactly. For example, with the old side at
                            // level 0 and the text showing 0, switching sides copies in the value
                            // returned for the new side. A level the user typed that differs from
                            // the old side's value is kept unchanged.
                            if(valeurGeometrie.Value==valeurActuelleSol.Value)//On était sur le sol, donc on change en toit
                                actionSG.NiveauApplication.CopyFrom(valeurActuelleToit);
                        }
                    }

                    // The side is assigned only after the comparison, because the comparison needs
                    // the old side.
                    actionSG.CoteApplication = newCoteParoi;
                }
                
                // The distance, width, αa and αb fields are saved only in Activer mode, where they
                // are visible.
                actionSG.DistanceEcran.SaveInputValue(txtSurchargeX.Text);
                actionSG.LargeurApplication.SaveInputValue(txtSurchargeL.Text);

                //Gère le diagramme de Graux (angle et coeffs de proportionnalité)
                actionSG.AngleConstantFormuleTangente.SaveInputValue(txtSurchargeAlphaA.Text);
                actionSG.ProportionnaliteTangenteAngleFrottement.SaveInputValue(txtSurchargeAlphaB.Text);


                // In Activer mode the surcharge value q is saved together with the geometry.
                actionSG.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                    actionSG.NatureSurcharge = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;

                // The load-case family is saved only for a new activation, which matches the only
                // mode where gbxCasDeCharge can be shown.
                CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject,cmbFamilly, actionSG);
            }
            else
            {
                //L'action a une surcharge recherchée (l'action cible)
                if (cmbNumAction.SelectedItemValue != null) 
                    actionSG.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else 
                    actionSG.ActionCible = null;

                // Modifier stores only q and the nature. The geometry fields of a modified charge
                // are not written back.
                if (actionSG.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    actionSG.ValeurSurcharge.SaveInputValue(txtSurchargeQ.Text);

                    if (ctlNatureActionRadio.SelectedItem != null)
                        actionSG.NatureSurcharge = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }
            }        
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Detaches the panel from the action it was subscribed to in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion

        #region Méthodes GUI
        /// <summary>
        /// Rempli les controles de la fenetre en fonction du type d'action
        /// envoyé en paramètre.
        /// </summary>
        /// <param name="actionSurchargeGraux">Dernière action sélectionné associé à la fenêtre et ActionSurchargeGraux</param>
        private void ChargeControls(ActionSurchargeGraux actionSurchargeGraux)
        {
            //Enum Nature de l'action
            Tools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), ctlNatureActionRadio);

            //Coté de la paroi (radiobutton)
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, actionSurchargeGraux.GetNumEcran());


            // The action itself is taken out of the import list so that it cannot import its own
            // values.
            List<KReaAction> liste = actionSurchargeGraux.ParentPhase.ParentPhasage.GetAllActionsOfType(EnumActions.SurchargeGraux, actionSurchargeGraux.ParentPhase.NumeroPhase, false);
            if (liste.Contains(actionSurchargeGraux))
                liste.Remove(actionSurchargeGraux);

            //Création de la ComboBox pour l'import
            Tools.CreateComboBoxActions(cmbCharges, liste);

            //Enum Activer/Désactiver
            string activer = Localizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string desactiver = Localizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string modifier = Localizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];
            // The texts are passed in the order Activer, Desactiver, Modifier next to
            // Enum.GetValues. AfficheMasqueControls reaches items 1 and 2 by index as the
            // Desactiver and Modifier choices.
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)), new[] { activer, desactiver, modifier });
        }

        private void AfficheMasqueControls(ActionSurchargeGraux source)
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());

            // Desactiver and Modifier can be chosen only when at least one target charge is
            // listed.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    gbxDefinitionSurcharge.Visible = true;
                    ctlCoteParoiRadio.Visible = true;
                    txtSurchargeZ.Visible = true;
                    txtSurchargeX.Visible = true;
                    txtSurchargeL.Visible = true;
                    txtSurchargeQ.Visible = true;
                    txtSurchargeAlphaA.Visible = true;
                    txtSurchargeAlphaB.Visible = true;
                    lblSurchargeNumero.Visible = true;
                    selectionPanel.Visible = false;
                    // The nature group appears only when the project option
                    // EffectuerVerificationsELU is on.
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU; 
                    // The import group needs at least two items in cmbCharges to be shown.
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    // Load-case parameters appear only when load combinations are enabled and the
                    // selected phase index is above 0.
                    gbxCasDeCharge.Visible = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Project.ActiveProject.SelectedPhaseIndex > 0;
                    break;
                // Deactivation shows only the target selection and hides all value entry.
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionSurcharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    break;
                // In Modifier mode q is the only editable value left visible. The side, z, x, L,
                // αa, αb and the number are hidden, and import is still offered.
                case EnumActiverDesactiver.Modifier:
                    gbxDefinitionSurcharge.Visible = true;
                    ctlCoteParoiRadio.Visible = false;
                    txtSurchargeZ.Visible = false;
                    txtSurchargeX.Visible = false;
                    txtSurchargeL.Visible = false;
                    txtSurchargeQ.Visible = true;
                    txtSurchargeAlphaA.Visible = false;
                    txtSurchargeAlphaB.Visible = false;
                    lblSurchargeNumero.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    selectionPanel.Visible = true;
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU; 
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    break;
            }

        }
        /// <summary>
        /// Initialisation des contrôles du panel à partir d'une surcharge de Graux. Si source est null, les contrôles ont leur valeur par défaut
        /// </summary>
        /// <param name="surchargeGraux">Valeurs source pour le remplissage des contrôles</param>
        private void InitFromAction(ActionSurchargeGraux surchargeGraux)
        {
            // A null source resets the fields to defaults (Gauche, Permanente, empty texts). The
            // import button passes null when nothing is selected.
            if (surchargeGraux == null)
            {
                ctlCoteParoiRadio.SelectedItem = EnumCoteParoi.Gauche;

                ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;

                txtSurchargeZ.Text = string.Empty;
                txtSurchargeL.Text = string.Empty;
                txtSurchargeQ.Text = string.Empty;
                txtSurchargeX.Text = string.Empty;
                txtSurchargeAlphaA.Text = string.Empty;
                txtSurchargeAlphaB.Text = string.Empty;
            }
            else
            {
                // The mode comes from the radio group and not from the action. When importing in
                // Modifier mode, the geometry is therefore read from the target of the imported
                // action, if it has one.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    ctlCoteParoiRadio.SelectedItem = surchargeGraux.CoteApplication;
                    txtSurchargeZ.SetValueFromSource(surchargeGraux.NiveauApplication);
                    txtSurchargeL.SetValueFromSource(surchargeGraux.LargeurApplication);
                    txtSurchargeX.SetValueFromSource(surchargeGraux.DistanceEcran);
                    txtSurchargeAlphaA.SetValueFromSource(surchargeGraux.AngleConstantFormuleTangente);
                    txtSurchargeAlphaB.SetValueFromSource(surchargeGraux.ProportionnaliteTangenteAngleFrottement);
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && surchargeGraux.ActionCible != null)
                {
                    // The geometry of a modified charge is shown from its target, cast to
                    // ActionSurchargeGraux.
                    ctlCoteParoiRadio.SelectedItem = surchargeGraux.ActionCible.CoteApplication;
                    txtSurchargeZ.SetValueFromSource(((ActionSurchargeGraux)surchargeGraux.ActionCible).NiveauApplication);
                    txtSurchargeL.SetValueFromSource(((ActionSurchargeGraux)surchargeGraux.ActionCible).LargeurApplication);
                    txtSurchargeX.SetValueFromSource(((ActionSurchargeGraux)surchargeGraux.ActionCible).DistanceEcran);
                    txtSurchargeAlphaA.SetValueFromSource(((ActionSurchargeGraux)surchargeGraux.ActionCible).AngleConstantFormuleTangente);
                    txtSurchargeAlphaB.SetValueFromSource(((ActionSurchargeGraux)surchargeGraux.ActionCible).ProportionnaliteTangenteAngleFrottement);
                }

                // Number, nature and q always come from the passed action itself, in both modes.
                lblSurchargeNumero.Text = surchargeGraux.NumeroAction.ToString();
                ctlNatureActionRadio.SelectedItem = surchargeGraux.NatureSurcharge;
                txtSurchargeQ.SetValueFromSource(surchargeGraux.ValeurSurcharge);
            }
        }
        #endregion

        #region Événements contrôles
        /// <summary>
        /// Bouton de transfert des valeurs de la charge sélectionnée vers le panel, pour faciliter la création de surcharges identiques
        /// </summary>
        private void btnTransfererCharge_Click(object sender, EventArgs e)
        {
            // Fills the fields from the chosen surcharge, then FireNeedSaveTo writes them into the
            // current action.
            if (cmbCharges.SelectedItemValue == null)
               InitFromAction(null);
            else
                InitFromAction((ActionSurchargeGraux)cmbCharges.SelectedItemValue);

            //Sauvegarde les données dans l'ActionCourante
            FireNeedSaveTo();
        }
        #endregion

        public string GenerateDesactivationComboString(KReaAction action)
        {
            // A null action gives an empty string.
            if (action == null)
                return string.Empty;

            ActionSurchargeGraux surchargeGraux = (ActionSurchargeGraux)action;
            // Builds one combo line from the number, the phase, and z, x, L and q, each with its
            // localized label. For example, action 3 in phase 2 reads "3 (<phase label> 2) <z
            // label> : <z>; <x label> <x>; …". The labels are read from the
            // SurchargeBoussinesqPanel control keys.
            return string.Format("{0} ({1} {2}) {3} {4} : {5} {6}; {7} {8}; {9} {10}", surchargeGraux.NumeroAction,Localizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], surchargeGraux.ParentPhase.NumeroPhase, Localizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeZ", LocalizedGroup.Controls], surchargeGraux.NiveauApplication.DisplayValueAndUnit, Localizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeX", LocalizedGroup.Controls], surchargeGraux.DistanceEcran.DisplayValueAndUnit, Localizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeL", LocalizedGroup.Controls], surchargeGraux.LargeurApplication.DisplayValueAndUnit, Localizer.Instance["SurchargeBoussinesqPanel.Control.txtSurchargeQ", LocalizedGroup.Controls], surchargeGraux.ValeurSurcharge.DisplayValueAndUnit);
        }
    }
}
