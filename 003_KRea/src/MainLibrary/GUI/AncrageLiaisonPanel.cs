/*
 * Edits one anchor link action: it reads an ActionAncrageLiaison into the controls, hides or shows
 * fields for the chosen mode (activate, deactivate, modify), and writes the inputs back when
 * saved. The constructor fills the radio groups through InitPanel before OnDataUpdated first
 * displays the action, because the selected radio items must exist before they can be chosen.
 * OnDataUpdated raises IsPanelLoading while it works, so the anchor-type radio handler does not
 * overwrite the traction/compression boxes during display. The assistant button edits a private
 * copy of the assistant data, and OnSaveToData copies that copy into the action only when the mode
 * is not deactivation.
 */
using System;
using System.Windows.Forms;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.Functions;
using KRea.CommonLibrary.Classes;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;

namespace KRea.MainLibrary.GUI
{
    public partial class AncrageLiaisonPanel : ActionPanel, IEventSink<Classes.Action>
    {
        #region Champs
        /// <summary>
        /// Taken from the action at construction and passed unchanged to the stiffness assistant
        /// form, both when it opens and when its results are read.
        /// </summary>
        private Classes.Action.EnumActions _TypeAction;
        /// <summary>
        /// Stays null unless the action already has assistant data or the assistant button is
        /// clicked. Dialog results are kept here and reach the action only in OnSaveToData.
        /// </summary>
        private Classes.AssistantAncrageLiaison _AssistantAncrageLiaison = null;
        #endregion

        #region Constructeur
        public AncrageLiaisonPanel(ActionAncrageLiaison actionAncrageLiaison)
        {
            InitializeComponent();
            // Pairs with OnShallUnsubscribe, which calls Tools.UnSubscribeSinkFromSource for the
            // same panel.
            Tools.SubscribeSinkToSource(this, actionAncrageLiaison);
            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            _TypeAction = actionAncrageLiaison.TypeAction;
            if (actionAncrageLiaison.AssistantAncrageLiaison != null)
            {
                // A new object filled by CopyFrom, so the panel works on its own instance instead
                // of the one held by the action.
                _AssistantAncrageLiaison = new AssistantAncrageLiaison();
                _AssistantAncrageLiaison.CopyFrom(actionAncrageLiaison.AssistantAncrageLiaison);
            }
            // Must run before OnDataUpdated: the radio groups need their items before SelectedItem
            // can be set on them.
            InitPanel();
            OnDataUpdated(actionAncrageLiaison);
        }
        #endregion

        #region Initialisation du panel

        public new void InitPanel()
        {
            this.gbxAction.Text = "Definition de l'ancrage de liaison_";
            ChargeControls();
        }
        #endregion

        #region Interface IEventSink<Action> + Divers

        /// <summary>
        /// Affiche les information de l'action dans les contrôles du panel
        /// </summary>
        /// <param name="actionSource">Action à afficher</param>
        public new void OnDataUpdated(Classes.Action actionSource)
        {
            // While true, ctlAncrageRadio_SelectedIndexChanged does nothing, so showing a saved
            // Tirant or Buton does not reset the traction/compression boxes to their defaults. It
            // is cleared at the end of this method.
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);

            ActionAncrageLiaison action = (ActionAncrageLiaison)actionSource;
            // Runs before any property is read, so the controls show the action after its own
            // check.
            action.CheckIntegrity();
            // Choix du type d'action ancrage : (activation, désactivation ou modification)
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            // Remplissage de la combobox des ancrages désactivables
            Tools.CreateComboBoxDesactivation(cmbNumAction, Classes.Action.EnumActions.AncrageLiaison, GenerateDesactivationComboString, actionSource, false);

            // The combo box is filled just above, so a target can be selected by Guid inside this
            // switch.
            switch (action.TypeActivation)
            {
                case Classes.Action.EnumActiverDesactiver.Activer:
                    // Activation shows the values stored on the action itself.
                    InitFromAction(action); ;
                    break;
                case Classes.Action.EnumActiverDesactiver.Desactiver:
                    // Deactivation only needs the target. With no target, the selection is cleared
                    // and an error is set on the combo instead of choosing an item.
                    if (action.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;
                // Modification loads values and then selects the target. InitFromAction reads za1,
                // za2, Lu and the work modes from ActionCible in this mode.
                case Classes.Action.EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;
                default:
                    break;
            }
            // Called after the combo is filled, because it enables the Désactiver and Modifier
            // items from the combo's item count.
            this.AfficheMasqueControls(action);

            // Choix de l'image
            if (action.TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                this.pbxAction.Image = Properties.Resources.Action_LiaisonLineiqueTirant;
            else
                this.pbxAction.Image = Properties.Resources.Action_LiaisonLineiqueButon;

            // Runs while IsPanelLoading is still true, before the flag is cleared.
            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Sauvegarde les modification du panel dans l'action
        /// </summary>
        /// <param name="actionSource">Action à modifier</param>
        public new void OnSaveToData(Classes.Action actionSource)
        {
            // The base class saves its part first; the anchor-specific fields follow.
            base.OnSaveToData(actionSource);
            ActionAncrageLiaison action = (ActionAncrageLiaison)actionSource;

            // Si les deux modes sont décochés, on force on coche l'un des deux selon le type de l'action
            if (this.chkModeCompression.Checked == false && this.chkModeTraction.Checked == false)
            {
                if (action.TravailEnCompression)
                    this.chkModeTraction.Checked = true;
                else
                    this.chkModeCompression.Checked = true;
            }

            // Modification du type d'activation de l'ancrage
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // Cas général = raz des liaisons cibles
            action.ActionCible = null;

            // On restore les données que dans le cas ou on n'est pas en mode de désactivation
            if (action.TypeActivation != Classes.Action.EnumActiverDesactiver.Desactiver)
            {
                // Dans le cas de l'activation ou de la modification on prends les paramètres
                if (ctlAncrageRadio.SelectedItem != null)
                    action.TypeLiaison = (EnumTypeAncrageLiaison)ctlAncrageRadio.SelectedItem;

                // Text goes into the value objects through SaveInputValue; how it is parsed
                // belongs to those objects.
                action.Raideur.SaveInputValue(txtAncrageK.Text);
                action.NiveauAncrageEcran1.SaveInputValue(txtAncrageZa1.Text);
                action.NiveauAncrageEcran2.SaveInputValue(txtAncrageZa2.Text);
                // ChangePrecontrainte is written only in Modifier mode. In Activer mode it keeps
                // whatever it held.
                if (action.TypeActivation == Classes.Action.EnumActiverDesactiver.Modifier)
                    action.ChangePrecontrainte = this.chkPrecontrainte.Checked;
                action.Precontrainte.SaveInputValue(txtAncrageP.Text);
                action.TravailEnTraction = chkModeTraction.Checked;
                action.TravailEnCompression = chkModeCompression.Checked;
                action.OptionElastoplastique = chkParamAvances.Checked;
                // Fmax and Fmin are saved only when the elastoplastic box is checked. Otherwise
                // the action keeps its earlier limits while OptionElastoplastique is set to false.
                if (chkParamAvances.Checked)
                {
                    action.EffortMaximal.SaveInputValue(txtAncrageFmax.Text);
                    action.EffortMinimal.SaveInputValue(txtAncrageFmin.Text);
                }
                // When the action has no assistant object, one is created, then filled from the
                // panel's copy.
                if (_AssistantAncrageLiaison != null)
                {
                    if (action.AssistantAncrageLiaison == null)
                        action.AssistantAncrageLiaison = new AssistantAncrageLiaison();
                    action.AssistantAncrageLiaison.CopyFrom(_AssistantAncrageLiaison);
                }
            }
            // Si on désactive ou modifie un ancrage, on prends en cible l'ancrage sélectionné
            if (action.TypeActivation != Classes.Action.EnumActiverDesactiver.Activer)
            {
                // Choix de l'ancrage cible
                if (cmbNumAction.SelectedItemValue != null)
                {
                    // The cast assumes every combo value is an ActionAncrageLiaison. The action's
                    // TypeLiaison is then taken from the target, so a value read from the radio
                    // above is replaced in Modifier mode.
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                    action.TypeLiaison = ((ActionAncrageLiaison)action.ActionCible).TypeLiaison;
                }
                else
                    action.ActionCible = null;
            }
        }

        /// <summary>
        /// Retire le Panel des listeners de l'action source
        /// </summary>
        /// <param name="actionSource"></param>
        public new void OnShallUnsubscribe(Classes.Action actionSource)
        {
            // Removes the sink registration made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Renvoi une chaine représentative de cet action pour la combobox des ancrages désactivables
        /// </summary>
        /// <param name="action">Action à évaluer</param>
        /// <returns></returns>
        public string GenerateDesactivationComboString(Classes.Action action)
        {
            // A null action gives an empty string instead of a combo label.
            if (action == null)
                return string.Empty;
            else
            {
                ActionAncrageLiaison ancrage = (ActionAncrageLiaison)action;
                // Label pattern: number, localized phase word with phase number, then za1, za2 and
                // K, each with its localized label and value plus unit. For action 3 in phase 2
                // this gives "3 (<Phase> 2) <za1> <value> | <za2> <value> | <K> <value>".
                return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}",
                    ancrage.NumeroAction,
                    TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], ancrage.ParentPhase.NumeroPhase,
                    TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageZa1", LocalizedGroup.Controls], ancrage.NiveauAncrageEcran1.DisplayValueAndUnit,
                    TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageZa2", LocalizedGroup.Controls], ancrage.NiveauAncrageEcran2.DisplayValueAndUnit,
                    TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageK", LocalizedGroup.Controls], ancrage.Raideur.DisplayValueAndUnit);
            }
        }

        #endregion

        #region Méthodes privées
        private void ChargeControls()
        {
            // Fills the Tirant/Buton radio from the enum, so SelectedItem holds
            // EnumTypeAncrageLiaison values that later code casts back.
            Tools.CreateRadioGroupFromEnum(typeof(EnumTypeAncrageLiaison), ctlAncrageRadio);
            // Action : Activer / Désactiver / Modifier
            string activer = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string desactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string modifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];
            // Enum.GetValues returns values ordered by their underlying value. The caption array
            // must follow that order, so activer, desactiver and modifier must line up with the
            // enum members.
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(Classes.Action.EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });
        }

        /// <summary>
        /// Selon le type d'action et si il existe des actions à désactiver d'un panel, on affiche on masque les contrôles correspondants
        /// </summary>
        /// <param name="source">Action à évualuer</param>
        private void AfficheMasqueControls(ActionAncrageLiaison source)
        {
            // Les choix de désactivation et de modification ne sont disponibles
            // que s'il existe une action à désactiver
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
            // Items 1 and 2 (Désactiver, Modifier) are enabled only when the combo lists at least
            // one anchor; with zero items only activation is offered.
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = this.cmbNumAction.Properties.Items.Count > 0;

            // Selon le mode d'activation on affiche ou masque certains éléments
            switch (source.TypeActivation)
            {
                // In Activer mode the full definition is shown and the target selector is hidden.
                case Classes.Action.EnumActiverDesactiver.Activer: // Activer uniquement
                    this.selectionPanel.Visible = false;
                    this.gbxDefinitionAncrage.Visible = true;
                    this.gbxDefinitionAncrage.Update();
                    this.chkPrecontrainte.Visible = false;
                    // Both work-mode boxes are hidden for a Tirant and shown for any other link
                    // type.
                    this.chkModeCompression.Visible = source.TypeLiaison != EnumTypeAncrageLiaison.Tirant;
                    this.chkModeTraction.Visible = source.TypeLiaison != EnumTypeAncrageLiaison.Tirant;
                    this.ctlAncrageRadio.Visible = true;
                    this.txtAncrageZa1.Visible = true;
                    this.txtAncrageZa2.Visible = true;
                    this.txtAncrageLu.Visible = true;
                    this.txtAncrageAlpha.Visible = true;
                    this.txtAncrageP.Visible = true;
                    // FMax (Traction par défaut)
                    if (source.TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                    {
                        this.txtAncrageFmax.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFmaxTirant", LocalizedGroup.Controls];
                        this.txtAncrageFmax.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.ToolTip.txtAncrageFmaxTirant", LocalizedGroup.ToolTips]);
                        this.txtAncrageFmax.Visible = source.OptionElastoplastique;
                        this.txtAncrageFmin.Visible = false;
                    }
                    else
                    {
                        this.txtAncrageFmax.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.Controls];
                        this.txtAncrageFmax.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.ToolTips]);
                        this.txtAncrageFmin.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.Controls];
                        this.txtAncrageFmin.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.ToolTips]);
                        // For a Buton, Fmin depends on traction and Fmax on compression. For
                        // example, elastoplastic on with only compression shows Fmax alone.
                        this.txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                        this.txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    }
                    break;
                // Deactivation hides the whole definition group and the type radio, leaving the
                // target combo.
                case Classes.Action.EnumActiverDesactiver.Desactiver: // Désactiver uniquement
                    this.ctlAncrageRadio.Visible = false;
                    this.selectionPanel.Visible = true;
                    this.gbxDefinitionAncrage.Visible = false;
                    break;
                // Modifier mode shows the selector and the definition group, but hides geometry,
                // type and work-mode fields.
                case Classes.Action.EnumActiverDesactiver.Modifier: // Désactiver et Modifier
                    this.selectionPanel.Visible = true;
                    this.gbxDefinitionAncrage.Visible = true;
                    this.chkPrecontrainte.Visible = true;
                    this.chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    // The prestress field follows the action's ChangePrecontrainte, read through
                    // the checkbox just set.
                    this.txtAncrageP.Visible = this.chkPrecontrainte.Checked;
                    this.ctlAncrageRadio.Visible = false;
                    this.chkModeCompression.Visible = false;
                    this.chkModeTraction.Visible = false;
                    this.txtAncrageZa1.Visible = false;
                    this.txtAncrageZa2.Visible = false;
                    this.txtAncrageLu.Visible = false;
                    this.txtAncrageAlpha.Visible = false;
                    // FMax (Traction par défaut)
                    if (source.ActionCible != null && ((ActionAncrageLiaison)source.ActionCible).TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                    {
                        this.txtAncrageFmax.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFmaxTirant", LocalizedGroup.Controls];
                        this.txtAncrageFmax.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.Tooltip.txtAncrageFmaxTirant", LocalizedGroup.ToolTips]);
                        this.txtAncrageFmax.Visible = source.OptionElastoplastique;
                        this.txtAncrageFmin.Visible = false;
                    }
                    else
                    {
                        this.txtAncrageFmax.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.Controls];
                        this.txtAncrageFmax.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.Tooltip.txtAncrageFmaxButon", LocalizedGroup.ToolTips]);
                        this.txtAncrageFmin.LabelText = TSLocalizer.Instance["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.Controls];
                        this.txtAncrageFmin.SetTootipText(TSLocalizer.Instance["AncrageLiaisonPanel.Tooltip.txtAncrageFminButon", LocalizedGroup.ToolTips]);
                        this.txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                        this.txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    }
                    break;
            }
            // The global setting is checked last, so it hides the elastoplastic box and both force
            // fields whatever the switch above set.
            if (!Configuration.ActivateElastoplasticParameters)
            {
                this.chkParamAvances.Visible = false;
                this.txtAncrageFmax.Visible = false;
                this.txtAncrageFmin.Visible = false;
            }

        }

        /// <summary>
        /// Inialise les controles du panel avec les valeurs de l'action passées en paramètre
        /// </summary>
        /// <param name="action"></param>
        private void InitFromAction(ActionAncrageLiaison action)
        {
            // With no action, the fields are emptied and the defaults are traction unchecked,
            // compression checked, elastoplastic off.
            if (action == null)
            {
                this.txtAncrageZa1.Text = string.Empty;
                this.txtAncrageZa2.Text = string.Empty;
                this.txtAncrageLu.Text = string.Empty;

                this.txtAncrageK.Text = string.Empty;
                this.txtAncrageP.Text = string.Empty;
                this.txtAncrageAlpha.Text = string.Empty;
                this.txtAncrageFmin.Text = string.Empty;
                this.txtAncrageFmax.Text = string.Empty;

                this.chkParamAvances.Checked = false;
                this.chkModeTraction.Checked = false;
                this.chkModeCompression.Checked = true;
            }
            else
            {
                // The mode comes from the radio, which OnDataUpdated sets before calling this
                // method.
                if ((Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Classes.Action.EnumActiverDesactiver.Activer)
                {
                    this.lblAncrageNumero.Text = action.NumeroAction.ToString();
                    this.ctlAncrageRadio.SelectedItem = action.TypeLiaison;
                    this.txtAncrageZa1.SetValueFromSource(action.NiveauAncrageEcran1);
                    this.txtAncrageZa2.SetValueFromSource(action.NiveauAncrageEcran2);
                    this.txtAncrageLu.SetValueFromSource(action.Longueur);
                    this.chkModeTraction.Checked = action.TravailEnTraction;
                    this.chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if ((Classes.Action.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == Classes.Action.EnumActiverDesactiver.Modifier && action.ActionCible != null)
                {
                    this.txtAncrageZa1.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).NiveauAncrageEcran1);
                    this.txtAncrageZa2.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).NiveauAncrageEcran2);
                    this.txtAncrageLu.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).Longueur);
                    this.chkModeTraction.Checked = ((ActionAncrageLiaison)action.ActionCible).TravailEnTraction;
                    this.chkModeCompression.Checked = ((ActionAncrageLiaison)action.ActionCible).TravailEnCompression;
                }
                // En tout cas, on récupère les éléments communs
                this.txtAncrageAlpha.SetValueFromSource(action.Angle);
                this.txtAncrageP.SetValueFromSource(action.Precontrainte);
                this.txtAncrageK.SetValueFromSource(action.Raideur);
                this.txtAncrageFmax.SetValueFromSource(action.EffortMaximal);
                this.txtAncrageFmin.SetValueFromSource(action.EffortMinimal);
                this.chkParamAvances.Checked = action.OptionElastoplastique;
                this.chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
        }

        #endregion

        #region Méthodes évênementielles

        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                // Created on first use, so an action with no assistant data still opens the
                // dialog.
                if (_AssistantAncrageLiaison == null)
                    _AssistantAncrageLiaison = new AssistantAncrageLiaison();
                // Alpha is read as degrees and turned into radians. For example, 30 gives a cosine
                // of about 0.866. Text that is not a number throws here, and the catch below logs
                // it.
                double cosinus = Math.Cos( Convert.ToDouble(this.txtAncrageAlpha.Text) * Math.PI / 180.0);
                // With a non-zero cosine, the useful length is given as a division text "Lu/cos",
                // for example "10/0.866…". A zero cosine leaves LongueurUtile as it was.
                if (cosinus != 0)
                    _AssistantAncrageLiaison.LongueurUtile.SetValue(this.txtAncrageLu.Text + "/" + cosinus.ToString());
                // The using block disposes the dialog whether it closes with OK or not.
                using (AssistantCalculRaideurForm assistant = new AssistantCalculRaideurForm(this._AssistantAncrageLiaison, this._TypeAction))
                {
                    if (assistant.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK, the results go into the private copy, K and P are refreshed from
                        // it, and FireNeedSaveTo is raised so the panel's values can be saved.
                        // Cancelling changes nothing.
                        assistant.GetResults(this._AssistantAncrageLiaison, this._TypeAction);
                        this.txtAncrageK.SetValueFromSource(this._AssistantAncrageLiaison.Raideur);
                        this.txtAncrageP.SetValueFromSource(this._AssistantAncrageLiaison.PrecontrainteCalculee);
                        this.FireNeedSaveTo();
                        assistant.ClearDependencies();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the assistant flow is logged at ERROR level instead of reaching
                // the caller.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void ctlAncrageRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during OnDataUpdated, so only a user change of type resets the work modes.
            if (!this.IsPanelLoading)
            {
                switch ((EnumTypeAncrageLiaison)this.ctlAncrageRadio.SelectedItem)
                {
                    // A Tirant defaults to traction only, a Buton to compression only. Any other
                    // value leaves both boxes unchanged.
                    case EnumTypeAncrageLiaison.Tirant:
                        this.chkModeTraction.Checked = true;
                        this.chkModeCompression.Checked = false;
                        break;
                    case EnumTypeAncrageLiaison.Buton:
                        this.chkModeTraction.Checked = false;
                        this.chkModeCompression.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
