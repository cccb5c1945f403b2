/*
 * Edits an ActionAncrageLiaison in one of three modes taken from EnumActiverDesactiver: Activer,
 * Desactiver or Modifier. The constructor subscribes the panel to the action, keeps a private copy
 * of its assistant, builds the radio groups in InitPanel and then loads the controls through
 * OnDataUpdated. OnSaveToData writes the controls back into the action, and AfficheMasqueControls
 * shows or hides fields for the chosen mode. The IsPanelLoading flag is shared by every method:
 * while it is true, saves and the anchor-type handler do nothing, so values set from code are
 * never written back half-loaded. The radio groups must be filled before any load, because the
 * load sets and casts their SelectedItem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Options;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Data;
using KReaBusinessLibrary.Localization;

using KRea;
using KRea.Properties;
using KRea.Gui.ActionPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class AncrageLiaisonPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Type of the edited action, handed to the stiffness assistant form when it opens and
        /// again when its results are read back.
        /// </summary>
        private EnumActions _TypeAction;
        private ActionAncrageLiaison _action;
        /// <summary>
        /// Private copy of the action's assistant. The dialog edits only this copy, and
        /// OnSaveToData copies it back into the action. It stays null until the action has an
        /// assistant or the assistant button is clicked.
        /// </summary>
        private AssistantAncrageLiaison _AssistantAncrageLiaison = null;

        #region Constructeur
        /// <summary>
        /// The order is required here: subscribe, keep the references, copy the assistant, build
        /// the radio groups, then load the values.
        /// </summary>
        public AncrageLiaisonPanel(ActionAncrageLiaison actionAncrageLiaison)
        {
            InitializeComponent();
            // Pour recevoir les notifications de l'actionSource
            Tools.SubscribeSinkToSource((IEventSink<KReaAction>)this, (IEventSource<KReaAction>)actionAncrageLiaison);
            // Pour recevoir les notifications liées au focus et à la modification des valeurs
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            _TypeAction = actionAncrageLiaison.TypeAction;
            _action = actionAncrageLiaison;
            if (actionAncrageLiaison.AssistantAncrageLiaison != null)
            {
                // A copy is made rather than a reference kept, so that changes in the assistant
                // dialog reach the action only when OnSaveToData copies them back.
                _AssistantAncrageLiaison = new AssistantAncrageLiaison();
                _AssistantAncrageLiaison.CopyFrom(actionAncrageLiaison.AssistantAncrageLiaison);
            }

            // InitPanel must run before OnDataUpdated. OnDataUpdated selects an item in
            // ctlActivationDesactivationRadio, and InitFromAction casts that selection, so both
            // need the groups filled by ChargeControls.
            InitPanel();
            OnDataUpdated(actionAncrageLiaison);
        }
        #endregion

        public void InitPanel()
        {
            gbxAction.Text = "Definition de l'ancrage de liaison_";

            ChargeControls();
        }

        #region Data Panel
        /// <summary>
        /// Charge dans le panel les données issues de l'action classe dans les controles
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            // While this flag is true, OnSaveToData and ctlAncrageRadio_SelectedIndexChanged
            // return without acting. This stops the control changes made below from being saved or
            // from overriding the loaded mode checkboxes. It is reset at the end of this method.
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);
            ActionAncrageLiaison ActionAncrageLiaison = (ActionAncrageLiaison)actionSource;

            ActionAncrageLiaison.CheckIntegrity();
            ctlActivationDesactivationRadio.SelectedItem = ((ActionDesactivable)ActionAncrageLiaison).TypeActivation;

            // The combo is rebuilt on every load, with one label per candidate action made by
            // GenerateDesactivationComboString. Its item count later decides in
            // AfficheMasqueControls whether Desactiver and Modifier can be chosen.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, ActionAncrageLiaison);

            // Activer fills the fields from the action itself, Desactiver only selects the target
            // in the combo, and Modifier does both. In either of the last two, a null target
            // leaves the combo empty and shows the AucuneSelection error.
            switch (((ActionDesactivable)ActionAncrageLiaison).TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(ActionAncrageLiaison);
                    break;

                case EnumActiverDesactiver.Desactiver:
                    if (((ActionDesactivable)ActionAncrageLiaison).ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(((ActionDesactivable)ActionAncrageLiaison).ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;

                case EnumActiverDesactiver.Modifier:
                    if (((ActionDesactivable)ActionAncrageLiaison).ActionCible != null)
                    {
                        // The fields are filled before the combo selection is made, so both happen
                        // while IsPanelLoading is still true.
                        InitFromAction(ActionAncrageLiaison);
                        cmbNumAction.SelectionneActionByGuid(((ActionDesactivable)ActionAncrageLiaison).ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the values are loaded, because txtAncrageP visibility depends on the
            // chkPrecontrainte state that was just set.
            AfficheMasqueControls(ActionAncrageLiaison);

            // Chargement image du panel en fonction du type de liaison
            if (ActionAncrageLiaison.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant)
                pbxAction.Image = Resources.Action_LiaisonLineiqueTirant;
            else
                pbxAction.Image = Resources.Action_LiaisonLineiqueButon;

            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Enregistrer dans l'action les valeurs des controles.
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // The whole save is skipped while the panel is loading, so that value-updated events
            // raised by code-driven control changes do not write partial values into the action.
            if (!IsPanelLoading)
            {
                base.OnSaveToData(actionSource);
                ActionAncrageLiaison actionAncrageLiaison = (ActionAncrageLiaison)actionSource;
                // Keeps at least one work mode checked. For example, if both boxes are clear and
                // the action has TravailEnCompression true, chkModeTraction is checked, so the
                // save below writes TravailEnTraction true and TravailEnCompression false.
                if (!chkModeCompression.Checked && !chkModeTraction.Checked)
                {
                    if (actionAncrageLiaison.TravailEnCompression) chkModeTraction.Checked = true; else chkModeCompression.Checked = true;
                }

                if (ctlActivationDesactivationRadio.SelectedItem != null)
                    ((ActionDesactivable)actionAncrageLiaison).TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
                // The previous target is remembered and the target is then cleared. It is only
                // assigned again in the block for non-Activer modes, so in Activer mode the saved
                // action always ends with no target.
                ActionDesactivable ActionDesactivableAvant = null;
                if (((ActionDesactivable)actionAncrageLiaison).ActionCible != null)
                    ActionDesactivableAvant = ((ActionDesactivable)actionAncrageLiaison).ActionCible;
                ((ActionDesactivable)actionAncrageLiaison).ActionCible = null;

                if (((ActionDesactivable)actionAncrageLiaison).TypeActivation != EnumActiverDesactiver.Desactiver)
                {
                    if (((ActionDesactivable)actionAncrageLiaison).TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        // In Modifier mode the controls are reloaded from the combo's action only
                        // when the selection differs from the previous target, or when there was
                        // none. This way, choosing a new target refreshes the fields before they
                        // are read below. InitFromAction raises IsPanelLoading itself, so the
                        // reload does not trigger another save.
                        if (cmbNumAction.SelectedItemValue != null && (ActionDesactivableAvant == null || !ActionDesactivableAvant.Equals(cmbNumAction.SelectedItemValue)))
                        {
                            InitFromAction((ActionAncrageLiaison)cmbNumAction.SelectedItemValue);
                        }
                    }

                    if (ctlAncrageRadio.SelectedItem != null)
                        actionAncrageLiaison.TypeLiaison = (ActionAncrageLiaison.EnumTypeAncrageLiaison)ctlAncrageRadio.SelectedItem;

                    // The raw text of each field is handed to SaveInputValue, which does the
                    // parsing, so the panel itself holds no numeric conversion.
                    actionAncrageLiaison.Raideur.SaveInputValue(this.txtAncrageK.Text);
                    actionAncrageLiaison.NiveauAncrageEcran1.SaveInputValue(this.txtAncrageZa1.Text);
                    actionAncrageLiaison.NiveauAncrageEcran2.SaveInputValue(this.txtAncrageZa2.Text);

                    actionAncrageLiaison.Precontrainte.SaveInputValue(this.txtAncrageP.Text);
                    // ChangePrecontrainte is written only when the checkbox differs from the
                    // action. Clearing it sets Precontrainte to 0.0 after the text was saved
                    // above, so the zero replaces whatever was typed.
                    if (actionAncrageLiaison.ChangePrecontrainte != chkPrecontrainte.Checked)
                    {
                        actionAncrageLiaison.ChangePrecontrainte = chkPrecontrainte.Checked;
                        if (!actionAncrageLiaison.ChangePrecontrainte)
                            actionAncrageLiaison.Precontrainte.Value = 0.0;
                    }

                    actionAncrageLiaison.TravailEnTraction = chkModeTraction.Checked;
                    actionAncrageLiaison.TravailEnCompression = chkModeCompression.Checked;
                    actionAncrageLiaison.OptionElastoplastique = chkParamAvances.Checked;

                    // Fmax and Fmin are saved only when the elastoplastic box is checked;
                    // otherwise the action keeps its earlier values.
                    if (chkParamAvances.Checked)
                    {
                        actionAncrageLiaison.EffortMaximal.SaveInputValue(this.txtAncrageFmax.Text);
                        actionAncrageLiaison.EffortMinimal.SaveInputValue(this.txtAncrageFmin.Text);
                    }

                    // The assistant data is copied back only when a local copy exists. The
                    // action's assistant object is created on demand, so CopyFrom always has a
                    // target.
                    if (_AssistantAncrageLiaison != null)
                    {
                        if (actionAncrageLiaison.AssistantAncrageLiaison == null)
                            actionAncrageLiaison.AssistantAncrageLiaison = new AssistantAncrageLiaison();

                        actionAncrageLiaison.AssistantAncrageLiaison.CopyFrom(_AssistantAncrageLiaison);
                    }
                }
                // For Desactiver and Modifier, the target comes from the combo. TypeLiaison is
                // then copied from that target, which overrides any value saved from
                // ctlAncrageRadio above.
                if (((ActionDesactivable)actionAncrageLiaison).TypeActivation != EnumActiverDesactiver.Activer)
                {
                    {
                        Project currProject = actionAncrageLiaison.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
                        bool foundAncrageDansEcran1IncompatibleAvecEcranConsole = false;
                        bool foundAncrageDansEcran2IncompatibleAvecEcranConsole = false;

                        int ordrePhaseCourante = actionAncrageLiaison.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(actionAncrageLiaison.ParentPhase);

                        if (Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                        {
                            foundAncrageDansEcran1IncompatibleAvecEcranConsole = !currProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[ordrePhaseCourante].EcranConsole && !currProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[ordrePhaseCourante].CanSetEcranConsole;
                            foundAncrageDansEcran2IncompatibleAvecEcranConsole = !currProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[ordrePhaseCourante].EcranConsole && !currProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[ordrePhaseCourante].CanSetEcranConsole;
                        }

                        // When the combo has a selection it becomes the target; when it has none,
                        // the target stays null.
                        if (cmbNumAction.SelectedItemValue != null)
                        {
                            ((ActionDesactivable)actionAncrageLiaison).ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                            actionAncrageLiaison.TypeLiaison = ((ActionAncrageLiaison)((ActionDesactivable)actionAncrageLiaison).ActionCible).TypeLiaison;
                        }
                        else
                            ((ActionDesactivable)actionAncrageLiaison).ActionCible = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes this object to the action passed in parameter.
        /// </summary>
        /// <param name="actionSource">the KReaAction subscription to destroy.</param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Undoes the subscription made in the constructor, so the action stops notifying this
            // panel.
            Tools.UnSubscribeSinkFromSource((IEventSink<KReaAction>)this, (IEventSource<KReaAction>)actionSource);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the combo label for a candidate action, and returns an empty string for null. For
        /// NumeroAction 3 in a phase whose tab name is P2, the label reads "3 (&lt;Phase text&gt;
        /// P2) &lt;za1 text&gt; &lt;value unit&gt; | &lt;za2 text&gt; &lt;value unit&gt; | &lt;K
        /// text&gt; &lt;value unit&gt;". A non-null action that is not an ActionAncrageLiaison
        /// fails at the cast.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null)
                return string.Empty;
            else
            {
                var actAncrLia = (ActionAncrageLiaison)action;
                return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}", actAncrLia.NumeroAction, Project.Localizer["CommonMessages.Phase", LocalizedGroup.Common], actAncrLia.ParentPhase.NomPhasePourOnglet,
                    Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageZa1", LocalizedGroup.Controls], actAncrLia.NiveauAncrageEcran1.DisplayValueAndUnit, Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageZa2", LocalizedGroup.Controls], actAncrLia.NiveauAncrageEcran2.DisplayValueAndUnit,
                    Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageK", LocalizedGroup.Controls], actAncrLia.Raideur.DisplayValueAndUnit);
            }
        }
        #endregion

        #region PanelControls
        /// <summary>
        /// The Fmax and Fmin labels and tooltips depend on the link type, so they are applied again
        /// after the base localization pass.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            if (_action != null)
                ChangeOptionElastoText(_action); // mise à jour action pour enregistrer les nouveaux textes
        }

        /// <summary>
        /// Charge les controls avec la valeurs à afficher
        /// </summary>
        private void ChargeControls()
        {
            // The anchor-type radio group is built from the enum, so its SelectedItem holds an
            // EnumTypeAncrageLiaison value. The code below casts it back to that type.
            GuiTools.CreateRadioGroupFromEnum(typeof(ActionAncrageLiaison.EnumTypeAncrageLiaison), ctlAncrageRadio, null);

            // Recuperation des texts pour pouvoir les mettre à jour dynamiquement dans la gestion des ANCRES lors de la desactivation
            string temp = Project.Localizer["EnumActiverDesactiver.Activer"];
            string temp1 = Project.Localizer["EnumActiverDesactiver.Desactiver"];
            string temp2 = Project.Localizer["EnumActiverDesactiver.Modifier"];
            // The texts are paired by position with the values of Enum.GetValues, so the array
            // order must follow the enum order. AfficheMasqueControls also indexes these items by
            // each value cast to int.
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)),
               new[] { temp, temp1, temp2 });
        }

        /// <summary>
        /// Methode permettant de afficher et masquer des controles du panel
        /// </summary>
        /// <param name="source">Action sur la quelle se base l'affichage et le masquage des controles</param>
        private void AfficheMasqueControls(ActionAncrageLiaison source)
        {
            // Desactiver and Modifier both need an existing action to point at, so they are
            // enabled only when the combo lists at least one.
            ctlActivationDesactivationRadio.Properties.Items[(int)EnumActiverDesactiver.Desactiver].Enabled = cmbNumAction.Properties.Items.Count > 0;

            ctlActivationDesactivationRadio.Properties.Items[(int)(EnumActiverDesactiver.Modifier)].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (((ActionDesactivable)source).TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    gbxDefinitionAncrage.Update();
                    chkPrecontrainte.Visible = true;
                    // The work-mode checkboxes appear only for Buton. For Tirant, the type handler
                    // sets traction on its own.
                    chkModeCompression.Visible = source.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton;
                    chkModeTraction.Visible = source.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton;
                    ctlAncrageRadio.Visible = true;
                    chkPrecontrainte.Enabled = true;
                    chkParamAvances.Enabled = true;
                    txtAncrageZa1.Visible = true;
                    txtAncrageZa2.Visible = true;
                    txtAncrageLu.Visible = true;
                    txtAncrageAlpha.Visible = true;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;
                    btnAssistant.Visible = true;
                    break;

                case EnumActiverDesactiver.Desactiver:
                    ctlAncrageRadio.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    btnAssistant.Visible = false;
                    break;

                case EnumActiverDesactiver.Modifier:
                    lblAncrageNumero.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    chkPrecontrainte.Visible = true;
                    // In Modifier mode the checkbox is set from the action here, and this runs
                    // during loading, so the change is not saved back.
                    chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;
                    ctlAncrageRadio.Visible = false;
                    // If ActionOriginelle already has ChangePrecontrainte or OptionElastoplastique
                    // set, the matching box is disabled. Both boxes stay enabled when there is no
                    // target or no ActionOriginelle.
                    if (((ActionDesactivable)source).ActionCible != null && ((ActionDesactivable)source).ActionOriginelle != null)
                    {
                        chkPrecontrainte.Enabled = !((ActionAncrageLiaison)((ActionDesactivable)source).ActionOriginelle).ChangePrecontrainte;
                        chkParamAvances.Enabled = !((ActionAncrageLiaison)((ActionDesactivable)source).ActionOriginelle).OptionElastoplastique;
                    }
                    else
                    {
                        chkPrecontrainte.Enabled = true;
                        chkParamAvances.Enabled = true;
                    }
                    chkModeCompression.Visible = false;
                    chkModeTraction.Visible = false;
                    txtAncrageZa1.Visible = false;
                    txtAncrageZa2.Visible = false;
                    txtAncrageLu.Visible = false;
                    txtAncrageAlpha.Visible = false;
                    btnAssistant.Visible = true;
                    break;
            }

            // Applied after the mode switch, so the Fmax and Fmin visibility follows the link type
            // and the elastoplastic option for every mode.
            ChangeOptionElastoText(source);

            // Cacher les options Rigide/Elastioplastique si option non activée dans les réglages "Opitons de projet"
            if (!Configuration.ActivateElastoplasticParameters)
            {
                chkParamAvances.Visible = false;
                txtAncrageFmax.Visible = false;
                txtAncrageFmin.Visible = false;
            }
        }

        /// <summary>
        /// Change les textes de l'option élasto-plastique en fonction du type 
        /// </summary>
        /// <param name="source">Action sur la quelle se base l'affichage et le masquage des controles</param>
        private void ChangeOptionElastoText(ActionAncrageLiaison source)
        {
            // Change le texte latéral de certains controles en fonction du type d'ancrage
            if (source.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant)
            {
                txtAncrageFmax.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxTirant", LocalizedGroup.Controls];
                txtAncrageFmax.SetTootipText(Project.Localizer["AncrageLiaisonPanel.ToolTip.txtAncrageFmaxTirant", LocalizedGroup.ToolTips]);
                txtAncrageFmax.Visible = source.OptionElastoplastique;
                txtAncrageFmin.Visible = false;
            }
            else
            {
                txtAncrageFmax.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.Controls];
                txtAncrageFmax.SetTootipText(Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.ToolTips]);
                txtAncrageFmin.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.Controls];
                txtAncrageFmin.SetTootipText(Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.ToolTips]);
                txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
            }
        }

        /// <summary>
        /// Saves and restores IsPanelLoading instead of just clearing it. It is called both from
        /// OnDataUpdated, where the flag is already true and must stay true, and from OnSaveToData,
        /// where it is false.
        /// </summary>
        private void InitFromAction(ActionAncrageLiaison action)
        {
            bool tmp = IsPanelLoading;
            IsPanelLoading = true;
            // A null action clears every field and leaves only the compression mode checked.
            if (action == null)
            {
                txtAncrageZa1.Text = string.Empty;
                txtAncrageZa2.Text = string.Empty;
                txtAncrageLu.Text = string.Empty;
                txtAncrageK.Text = string.Empty;
                txtAncrageP.Text = string.Empty;
                txtAncrageAlpha.Text = string.Empty;
                txtAncrageFmin.Text = string.Empty;
                txtAncrageFmax.Text = string.Empty;
                chkParamAvances.Checked = false;
                chkModeTraction.Checked = false;
                chkModeCompression.Checked = true;
            }
            else
            {
                // Casts the activation radio's current selection. This needs SelectedItem to be
                // set already, as OnDataUpdated does before calling here.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    //En création d'action, le type de profil doit être défini avant d'appeler cette méthode
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    ctlAncrageRadio.SelectedItem = action.TypeLiaison;

                    txtAncrageZa1.SetValueFromSource(action.NiveauAncrageEcran1);
                    txtAncrageZa2.SetValueFromSource(action.NiveauAncrageEcran2);
                    txtAncrageLu.SetValueFromSource(action.Longueur);

                    chkModeTraction.Checked = action.TravailEnTraction;
                    chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier)
                {
                    // In Modifier mode the levels, the length and the work modes come from the
                    // target action, not from the edited action.
                    if (((ActionDesactivable)action).ActionCible != null)
                    {
                        txtAncrageZa1.SetValueFromSource(((ActionAncrageLiaison)((ActionDesactivable)action).ActionCible).NiveauAncrageEcran1);
                        txtAncrageZa2.SetValueFromSource(((ActionAncrageLiaison)((ActionDesactivable)action).ActionCible).NiveauAncrageEcran2);
                        txtAncrageLu.SetValueFromSource(((ActionAncrageLiaison)((ActionDesactivable)action).ActionCible).Longueur);

                        chkModeTraction.Checked = ((ActionAncrageLiaison)((ActionDesactivable)action).ActionCible).TravailEnTraction;
                        chkModeCompression.Checked = ((ActionAncrageLiaison)((ActionDesactivable)action).ActionCible).TravailEnCompression;
                    }
                }

                // En modification, les champs sont toujours vides.
                // On les remplit depuis l'action
                txtAncrageAlpha.SetValueFromSource(action.Angle);
                // These values come from the edited action itself in both Activer and Modifier
                // modes.
                txtAncrageP.SetValueFromSource(action.Precontrainte);
                txtAncrageK.SetValueFromSource(action.Raideur);
                txtAncrageFmax.SetValueFromSource(action.EffortMaximal);
                txtAncrageFmin.SetValueFromSource(action.EffortMinimal);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }

            // Restores the caller's loading state.
            IsPanelLoading = tmp;
        }
        #endregion

        #region Assistant
        /// <summary>
        /// Lance la l'assistant de calcul de raideur d'ancrage de liaison
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            // Any exception in the assistant flow, including a failed conversion of the length
            // text, is caught below and logged at FATAL level.
            try
            {
                if (_AssistantAncrageLiaison == null)
                    _AssistantAncrageLiaison = new AssistantAncrageLiaison();

                double angle;
                // The useful length is computed as Lu divided by the cosine of alpha, with alpha
                // in degrees. For example, alpha 60 gives a cosine of 0.5, so Lu 10 gives 20. If
                // alpha does not parse, the assistant keeps its previous length.
                if (double.TryParse(this.txtAncrageAlpha.Text, System.Globalization.CultureInfo.CurrentCulture, out angle))
                {
                    var cos = Math.Cos(Convert.ToDouble(this.txtAncrageAlpha.Text, System.Globalization.CultureInfo.CurrentCulture) * System.Math.PI / 180.00);
                    if (cos != 0)
                    {
                        var lu = Convert.ToDouble(this.txtAncrageLu.Text, System.Globalization.CultureInfo.CurrentCulture);
                        _AssistantAncrageLiaison.LongueurUtile.Value = lu / cos;
                    }
                }

                // Creation de la fenêtre
                var AssistantForm = new AssistantCalculRaideurForm(_AssistantAncrageLiaison, _TypeAction);

                try
                {
                    // Ouverture de la fenêtre
                    if (AssistantForm.ShowDialog() == DialogResult.OK)
                    {
                        // Récupération des données si validation de l'utilisateur
                        AssistantForm.GetResults(_AssistantAncrageLiaison, _TypeAction);
                        // On OK, the computed stiffness and prestress are placed in the K and P
                        // fields, and FireNeedSaveTo then asks for a save so the action receives
                        // them.
                        txtAncrageK.SetValueFromSource(_AssistantAncrageLiaison.Raideur);
                        txtAncrageP.SetValueFromSource(_AssistantAncrageLiaison.PrecontrainteCalculee);

                        FireNeedSaveTo();

                        // Libération mémoire
                        AssistantForm.ClearDependencies();
                    }
                }
                finally
                {
                    // The form is disposed whether the dialog was confirmed or cancelled;
                    // ClearDependencies runs only on OK.
                    if (AssistantForm != null)
                        AssistantForm.Dispose();
                }
            }
            catch (Exception exc)
            {
                ExceptionManager.ManageException(exc, LogLevel.FATAL);
            }
        }
        #endregion

        #region Event Handler
        private void ctlAncrageRadio_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reacts only to user choices. Tirant forces traction only and Buton forces
            // compression only, while loading leaves the flags read from the action untouched.
            if (!IsPanelLoading)
            {
                // Gestion des option modes de travaux des Ancrages de liaison
                switch ((ActionAncrageLiaison.EnumTypeAncrageLiaison)ctlAncrageRadio.SelectedItem)
                {
                    case ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant:
                        chkModeTraction.Checked = true;
                        chkModeCompression.Checked = false;
                        break;

                    case ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton:
                        chkModeTraction.Checked = false;
                        chkModeCompression.Checked = true;
                        break;
                }
            }
        }
        #endregion Event handler
    }
}
