/*
 * Binds one slab action (ActionDalle) to the panel's controls in both directions. The constructor
 * subscribes the panel as an event sink of the action and then loads it. OnDataUpdated copies the
 * action into the controls, and OnSaveToData copies the controls back into the action. The
 * activation mode picked in the radio group (activate, deactivate, modify) decides which fields
 * are loaded, shown and saved. It also decides whether a target slab is taken from the combo,
 * whose entries are built by GenerateDesactivationComboString.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.SingletonClasses;
using DevExpress.XtraEditors.Repository;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// PANEL DE GESTION DES ACTIONS
    /// </summary>
    public partial class DallePanel : ActionPanel, IEventSink<Action>
    {
        /// <summary>
        /// Activation type of the slab action the panel was built for, copied once in the
        /// constructor and not refreshed by later OnDataUpdated calls.
        /// </summary>
        private Action.EnumActions _TypeAction;

        /// <summary>
        /// Initialise le contrôle DallePanel.
        /// </summary>
        public DallePanel(ActionDalle actionDalle)
            : base()
        {
            // The order below matters: controls must exist before subscription and handlers, and
            // InitPanel must fill the radio items before OnDataUpdated selects one of them by enum
            // value.
            InitializeComponent();

            // On prépare le sink à recevoir la source
            Tools.SubscribeSinkToSource<Classes.Action>(this, actionDalle);

            // Rajoute un hanlder pour la validation de la source sur les controles
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _TypeAction = actionDalle.TypeAction;

            InitPanel();
            OnDataUpdated(actionDalle);
        }


        /// <summary>
        /// Appelée par le constructeur.
        /// </summary>
        public void InitPanel()
        {
            // Définit le texte de la fenêtre du panel
            gbxAction.Text = "Definition de la Dalle_";

            // Builds the radio items from the enum, so it must run before the first OnDataUpdated
            // sets SelectedItem.
            ChargeControls();
        }

        /// <summary>
        /// Méthode du sink permettant d'emettre l'action vers les controles avec les données de l'action
        /// </summary>
        /// <param name="actionSource">Action qui envoie les données vers les contrôles</param>
        public void OnDataUpdated(KRea.MainLibrary.Classes.Action actionSource)
        {
            base.OnDataUpdated(actionSource);

            // Stays true for the whole reload and is cleared at the end of this method, so the
            // control changes made while loading happen under the loading flag.
            IsPanelLoading = true;

            // Direct cast: any action that is not an ActionDalle throws InvalidCastException here.
            ActionDalle action = (ActionDalle)actionSource;

			// Runs before any value is read, so the controls are filled from the action as it
			// stands after the check.
			action.CheckIntegrity();


            // On sélectionne le radio sur le type d'ancrage
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            // On remplit le combo des actions
            Tools.CreateComboBoxDesactivation(cmbNumAction, KRea.MainLibrary.Classes.Action.EnumActions.Dalle,
                GenerateDesactivationComboString, actionSource, false);

            // The radio is set and the combo is filled before this switch. InitFromAction reads
            // the radio's SelectedItem, and AfficheMasqueControls reads the combo's item count.
            switch (action.TypeActivation)
            {
                //Action activée
                case Action.EnumActiverDesactiver.Activer:
                    // Activation loads the action's own values; no target is selected in the
                    // combo.
                    InitFromAction(action);
                    break;

                //Action désactivé
                case Action.EnumActiverDesactiver.Desactiver:
                    // On sélectionne l'action dans la grille
                    if (action.ActionCible != null)
                    {
                        // Deactivation loads no field values and only points the combo at the
                        // targeted slab through its identifier; the definition fields keep
                        // whatever they held before.
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        // With no target, the selection is cleared and the combo is flagged with
                        // an error message key.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }

                    break;

                //Action modifiée
                case Action.EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        // Fields are loaded before the combo selection so that InitFromAction can
                        // use ActionCible for the geometry and the modes.
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);                        
                    }
                    else
                    {
                        // Modification without a target loads nothing into the fields and reports
                        // the missing selection like deactivation does.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;
            }

            //On masque les propiétés
            AfficheMasqueControls(action);

            // On met à jour les contrôles s'ils ne sont pas remplis
            Tools.UpdateControlsIfFormEmpty(this);

            // Fin chargement
            IsPanelLoading = false;

        }


        /// <summary>
        /// Méthode du sink permettant d'emettre les contrôles vers l'action
        /// </summary>
        /// <param name="actionSource">Action qui recoit les données</param>
        public void OnSaveToData(KRea.MainLibrary.Classes.Action actionSource)
        {
            base.OnSaveToData(actionSource);

            // Direct cast, as in OnDataUpdated: a non-slab action throws here.
            ActionDalle action = (ActionDalle)actionSource;


            // Ensures at least one working mode box is checked before both boxes are copied into
            // the action further down; which one gets checked depends on the action's current
            // TravailEnCompression.
            if (!chkModeCompression.Checked && !chkModeTraction.Checked)
            {
                if(action.TravailEnCompression)
                {
                    chkModeTraction.Checked = true;
                }
                else
                {
                    chkModeCompression.Checked = true;
                }
                
            }

            // Emission du type d'activation              
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // The target is cleared first so that an activation always ends with no target; the
            // last block sets it again only for deactivation and modification.
            action.ActionCible = null;

            // Si l'ancrage n'est pas désactivé, on saisie les autres informations
            if (action.TypeActivation != KRea.MainLibrary.Classes.Action.EnumActiverDesactiver.Desactiver)
            {
                // L'ancrage est activé, on saisie les données saisies
                action.RaideurSurfacique.SaveInputValue(txtAncrageK.Text);
                // Stiffness, base level and thickness are saved for both activation and
                // modification.
                action.NiveauBaseDalle.SaveInputValue(txtAncrageZBase.Text);
                // Passes the box's raw text; how text becomes a value is left to SaveInputValue.
                action.Epaisseur.SaveInputValue(txtAncrageE.Text);

                // The prestress-change flag is written only in modification mode, while the
                // prestress value itself is saved in both modes.
                if (action.TypeActivation == KRea.MainLibrary.Classes.Action.EnumActiverDesactiver.Modifier)
                    action.ChangePrecontrainte = this.chkPrecontrainte.Checked;
                // Saved even when its box is hidden, as it is in modification mode when the
                // prestress checkbox is cleared.
                action.PrecontrainteSurfacique.SaveInputValue(txtAncrageP.Text);
                
                // Both mode flags come straight from the checkboxes, which the block above has
                // forced so that at least one is set.
                action.TravailEnTraction = chkModeTraction.Checked;
                action.TravailEnCompression = chkModeCompression.Checked;

                // Saved whatever the box state, even though AfficheMasqueControls always hides
                // this checkbox.
                action.OptionElastoplastique = chkParamAvances.Checked;

                // Maximum and minimum pressures are saved only when the elastoplastic box is
                // checked; otherwise the action keeps its previous values.
                if (chkParamAvances.Checked)
                {
                    action.PressionMaximale.SaveInputValue(txtAncrageFmax.Text);
                    action.PressionMinimale.SaveInputValue(txtAncrageFmin.Text);
                }
            }
           
            // For deactivation and modification the target is whatever the combo holds, cast to
            // ActionDesactivable, or null if nothing is selected.
            if (action.TypeActivation != Action.EnumActiverDesactiver.Activer)
            {
                if (cmbNumAction.SelectedItemValue != null)
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    action.ActionCible = null;
            }

  
        }


        /// <summary>
        /// Méthode de désinscription
        /// </summary>
        /// <param name="actionSource">Source à laquelle se désinscrire</param>
        public void OnShallUnsubscribe(KRea.MainLibrary.Classes.Action actionSource)
        {
            // Removes the link made in the constructor.
            Tools.UnSubscribeSinkFromSource<Classes.Action>(this, actionSource);
        }

        /// <summary>
        /// Text formatter handed to the combo builder in OnDataUpdated. Null gives an empty string;
        /// any other action is cast to ActionDalle. For action 4 in phase 2 the result reads "4
        /// (&lt;Phase&gt; 2) &lt;zbase&gt; &lt;value+unit&gt; | &lt;e&gt; &lt;value+unit&gt; |
        /// &lt;K&gt; &lt;value+unit&gt;", each label taken from the localizer.
        /// </summary>
        public string GenerateDesactivationComboString(Action action)
        {
            if (action == null)
                return string.Empty;
            else
            {
                // A non-slab action in the combo list would throw InvalidCastException here.
                ActionDalle dalle = (ActionDalle)action;
                return string.Format(@"{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}",
                                    dalle.NumeroAction,
                                    TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], dalle.ParentPhase.NumeroPhase,
                                    TSLocalizer.Instance["DallePanel.Control.txtAncrageZBase", LocalizedGroup.Controls], dalle.NiveauBaseDalle.DisplayValueAndUnit,
                                    TSLocalizer.Instance["DallePanel.Control.txtAncrageE", LocalizedGroup.Controls], dalle.Epaisseur.DisplayValueAndUnit,
                                    TSLocalizer.Instance["DallePanel.Control.txtAncrageK", LocalizedGroup.Controls], dalle.RaideurSurfacique.DisplayValueAndUnit);
            }
        }

        /// <summary>
        /// Appelée par le constructeur. Permet de charges les éléments du controles
        /// qui doivent être non null ou non vide
        /// </summary>
        private void ChargeControls()
        {
            // The three localized labels are matched by position to Enum.GetValues, which returns
            // the values sorted by their numeric value. Each label lands on its enum member only
            // if the enum's members sort as Activer, Desactiver, Modifier.
            var activer = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            var desactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            var modifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(KRea.MainLibrary.Classes.Action.EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });
            
        }


        /// <summary>
        /// Affiche ou masque les controles en fonction de ce qui a été saisi
        /// </summary>
        /// <param name="source">Action source</param>
        private void AfficheMasqueControls(ActionDalle source)
        {
            //Parametrage : désactivation des actions
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            // With the line above, this enables the deactivate and modify radio items only when
            // the combo lists at least one slab, relying on the item order set up in
            // ChargeControls.
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                //Action activée
                case Action.EnumActiverDesactiver.Activer:
                    // Activation needs no target, so the target selector is hidden and every
                    // definition field is shown except the prestress-change checkbox.
                    selectionPanel.Visible = false;

                    gbxDefinitionAncrage.Visible = true;
                    // Update forces the group box to repaint right away after becoming visible.
                    gbxDefinitionAncrage.Update();
                    chkPrecontrainte.Visible = false;

                    chkModeCompression.Visible = true;
                    chkModeTraction.Visible = true;
                    txtAncrageZBase.Visible = true;
                    txtAncrageE.Visible = true;
                    txtAncrageLu.Visible = true;
                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    txtAncrageP.Visible = true;
                    break;

                //Action désactivée
                case Action.EnumActiverDesactiver.Desactiver:
                    // Deactivation shows only the target selector; the whole definition group is
                    // hidden.
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;

                    break;

                //Action modifiée
                case Action.EnumActiverDesactiver.Modifier:
                    // Modification shows both the target selector and the definition group, but
                    // hides the geometry and mode fields.
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;

                    chkPrecontrainte.Visible = true;
                    chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    // The prestress box follows the checkbox state just set from the action.
                    txtAncrageP.Visible = chkPrecontrainte.Checked;

                    chkModeCompression.Visible = false;
                    chkModeTraction.Visible = false;
                    txtAncrageZBase.Visible = false;
                    txtAncrageE.Visible = false;
                    txtAncrageLu.Visible = false;
                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    break;
            }

            // These lines run after the switch for every activation type, so they override it: the
            // traction box is always disabled, and the maximum and minimum pressure boxes and the
            // elastoplastic checkbox are always hidden.
            chkModeTraction.Enabled = false;
            txtAncrageFmax.Visible = false;
            txtAncrageFmin.Visible = false;

            chkParamAvances.Visible = false;
        }


        /// <summary>
        /// Fills the definition fields. A null action resets every box to empty and checks
        /// compression only. Otherwise the geometry and modes come from the action itself when
        /// activating, or from the target slab when modifying a target. Prestress, stiffness,
        /// pressures and the two flags always come from the action itself.
        /// </summary>
        private void InitFromAction(ActionDalle action)
        {
            if (action == null)
            {
                txtAncrageZBase.Text = string.Empty;
                txtAncrageE.Text = string.Empty;
                txtAncrageLu.Text = string.Empty;
                txtAncrageK.Text = string.Empty;
                txtAncrageP.Text = string.Empty;
                txtAncrageFmin.Text = string.Empty;
                txtAncrageFmax.Text = string.Empty;
                chkParamAvances.Checked = false;
                chkModeTraction.Checked = false;
                chkModeCompression.Checked = true;
            }
            else
            {
                if ((Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem ==
                    Classes.Action.EnumActiverDesactiver.Activer)
                {
                    // The number label is written only in activation mode; in modification mode it
                    // keeps its earlier text.
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    txtAncrageZBase.SetValueFromSource(action.NiveauBaseDalle);
                    txtAncrageE.SetValueFromSource(action.Epaisseur);
                    txtAncrageLu.SetValueFromSource(action.LongueurUtile);
                    chkModeTraction.Checked = action.TravailEnTraction;
                    chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if ((Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem ==
                    Classes.Action.EnumActiverDesactiver.Modifier &&
                    action.ActionCible != null)
                {
                    // Modification shows the target slab's geometry and modes, cast to
                    // ActionDalle.
                    txtAncrageZBase.SetValueFromSource(((ActionDalle)action.ActionCible).NiveauBaseDalle);
                    txtAncrageE.SetValueFromSource(((ActionDalle)action.ActionCible).Epaisseur);
                    txtAncrageLu.SetValueFromSource(((ActionDalle)action.ActionCible).LongueurUtile);
                    chkModeTraction.Checked = ((ActionDalle)action.ActionCible).TravailEnTraction;
                    chkModeCompression.Checked = ((ActionDalle)action.ActionCible).TravailEnCompression;
                }

                // These values are loaded in every non-null case, including modification with no
                // target.
                txtAncrageP.SetValueFromSource(action.PrecontrainteSurfacique);
                txtAncrageK.SetValueFromSource(action.RaideurSurfacique);
                txtAncrageFmax.SetValueFromSource(action.PressionMaximale);
                txtAncrageFmin.SetValueFromSource(action.PressionMinimale);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
        }
    }
}
