/*
 * Edits a link anchor (tie or strut) between two screens as a Windows Forms panel bound to one
 * ActionAncrageLiaison. The action can be set to activate a new anchor, deactivate an earlier one
 * or modify an earlier one. OnDataUpdated copies the action into the controls and then calls
 * AfficheMasqueControls to show the controls the chosen mode needs. OnSaveToData writes the
 * controls back to the action, but only when IsPanelLoading is false, so that filling the controls
 * never triggers a save. A local copy of the stiffness assistant is edited through a dialog and
 * copied into the action on save. The action is subscribed in the constructor and unsubscribed in
 * OnShallUnsubscribe.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Globalization;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel for one link-anchor action; it also receives that action's events as an event sink.
    /// </summary>
    public class AncrageLiaisonPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Action type captured at construction; it is passed to the stiffness assistant dialog
        /// when that dialog opens and when its results are read.
        /// </summary>
        private readonly EnumActions _typeAction;
        /// <summary>
        /// Action shown at construction, kept so that LocalizerPostTreatment can re-apply the
        /// labels that depend on the tie type.
        /// </summary>
        private readonly ActionAncrageLiaison _action;

        #region fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private KReaButton btnAssistant;
        private KReaLabel lblWarningInfo;
        private KReaRadioButton ctlAncrageRadio;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaCheckBox chkModeCompression;
        private KReaCheckBox chkPrecontrainte;
        private KReaCheckBox chkModeTraction;
        private KReaLabelValue txtAncrageP;
        private KReaLabelValue txtAncrageFmax;
        private KReaLabelValue lblAncrageNumero;
        private KReaLabelValue txtNomAncrage;
        private KReaCheckBox chkParamAvances;
        private KReaLabelValue txtAncrageZa1;
        private KReaLabelValue txtAncrageK;
        private KReaLabelValue txtAncrageFmin;
        private KReaLabelValue txtAncrageLu;
        /// <summary>
        /// Working copy of the action's assistant. Dialog edits change only this copy until
        /// OnSaveToData copies it into the action.
        /// </summary>
        private AssistantAncrageLiaison _assistantAncrageLiaison = null;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtAncrageZa2;
        private KReaLabelValue txtAncrageAlpha;

        #endregion fields

        /// <summary>
        /// The order matters here. ChargeControls (via InitPanel) builds the radio groups from the
        /// enums before OnDataUpdated sets their selected items to enum values.
        /// </summary>
        public AncrageLiaisonPanel(ActionAncrageLiaison actionAncrageLiaison)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Pairs with OnShallUnsubscribe, which detaches the same source.
            this.SubscribeSinkToSource(actionAncrageLiaison);
            this.AddValueUpdatedHandler(this, new System.EventHandler(this.ValueUpdatedEvent));
            _typeAction = actionAncrageLiaison.TypeAction;
            _action = actionAncrageLiaison;
            // An assistant copy is made only when the action already has one. Otherwise the button
            // handler creates an empty one on first use.
            if (actionAncrageLiaison.AssistantAncrageLiaison != null)
            {
                _assistantAncrageLiaison = new AssistantAncrageLiaison();
                _assistantAncrageLiaison.CopyFrom(actionAncrageLiaison.AssistantAncrageLiaison);
            }
            InitPanel();
            OnDataUpdated(actionAncrageLiaison);
        }

        /// <summary>
        /// Re-applies the Fmax/Fmin labels, tooltips and visibility, which depend on the tie type,
        /// after the base localization pass has run.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            if (_action != null)
            {
                ChangeOptionElastoText(_action);
            }
        }

        public void InitPanel()
        {
            gbxAction.Text = "Definition de l'ancrage de liaison_";
            ChargeControls();
        }

        /// <summary>
        /// Loads the action into the controls. IsPanelLoading stays true throughout so that
        /// OnSaveToData and the tie-type radio handler ignore the control changes made here.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);
            //Copie des propriétés de l'action
            var action = (ActionAncrageLiaison)actionSource;
            // Checks the action's integrity before any of its properties are read into controls.
            action.CheckIntegrity();
            
            // Must be set before InitFromAction runs, because that method switches on this radio's
            // selected item.
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            //Création des combobox ListeActions...
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, action);

            // Activer fills every field from the action. Desactiver only selects the target in the
            // combo. Modifier fills fields and selects the target when there is one.
            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    {
                        InitFromAction(action);
                        break;
                    }
                case EnumActiverDesactiver.Desactiver:
                    {
                        if (action.ActionCible != null)
                        {
                            cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                        }
                        else
                        {
                            // With no target, the combo is cleared and flagged with a localized
                            // "no selection" error key instead of showing an item.
                            cmbNumAction.SelectedIndex = -1;
                            cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                        }
                        break;
                    }
                case EnumActiverDesactiver.Modifier:
                    {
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
                    }
            }

            AfficheMasqueControls(action);
            // Only Tirant gets the tie image; every other liaison type gets the strut image.
            if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant)
            {
                pbxAction.Image = Properties.Resources.Action_LiaisonLineiqueTirant;
            }
            else
            {
                pbxAction.Image = Properties.Resources.Action_LiaisonLineiqueButon;
            }
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Writes the controls back into the action. It does nothing while the panel is loading, so
        /// the values being filled in are never saved half-done.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            if (!IsPanelLoading) // On ne doit pas permettre la sauvegarde si les données restent intactes.
            {
                base.OnSaveToData(actionSource);
                var action = (ActionAncrageLiaison)actionSource;

                // Makes sure at least one of the two work modes is checked before the flags are
                // copied. The one re-checked depends on the action's stored compression flag: true
                // checks traction, false checks compression.
                if (!chkModeCompression.Checked && !chkModeTraction.Checked)
                {
                    if (action.TravailEnCompression)
                    {
                        chkModeTraction.Checked = true;
                    }
                    else 
                    {
                        chkModeCompression.Checked = true;
                    }
                }

                // A null radio selection keeps the action's previous activation type.
                if (ctlActivationDesactivationRadio.SelectedItem != null)
                {
                    action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
                }

                //Copie des propriétés de la ListeActions
                ActionDesactivable oldCibleValue = null;
                // The previous target is kept so that the Modifier branch can tell whether the
                // combo now points at a different action.
                if (action.ActionCible != null)
                {
                    oldCibleValue = action.ActionCible;
                }
                action.ActionCible = null; // On fout à null avant la save control, de cette manière on évite le pbs du premier loading.
                // Fonctionne parfaitement sans mais on peut parfois perdre les donnée suite à une erreur de chargement d'action.

                GuiTools.SaveActionNameControl(txtNomAncrage, action);

                #region Cas modif
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    // The fields are re-filled from the combo's action only when it differs from
                    // the previous target. Re-selecting the same target keeps the user's edits.
                    if (cmbNumAction.SelectedItemValue != null && (oldCibleValue == null || !oldCibleValue.Equals(cmbNumAction.SelectedItemValue)))
                    {
                        InitFromAction((ActionAncrageLiaison)cmbNumAction.SelectedItemValue);
                    }
                }
                #endregion Cas modif
                #region Cas AddAction
                // Activer and Modifier both store the anchor parameters. Desactiver only needs a
                // target.
                if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
                {
                    if (ctlAncrageRadio.SelectedItem != null)
                    {
                        action.TypeLiaison = (ActionAncrageLiaison.EnumTypeAncrageLiaison)ctlAncrageRadio.SelectedItem;
                    }
                    action.Raideur.SaveInputValue(txtAncrageK.Text);
                    action.NiveauAncrageEcran1.SaveInputValue(txtAncrageZa1.Text);
                    action.NiveauAncrageEcran2.SaveInputValue(txtAncrageZa2.Text);
                    action.Precontrainte.SaveInputValue(txtAncrageP.Text);


                    // The prestress flag is copied only when it changed. Turning it off also
                    // forces the prestress value to 0, so an unchecked box never keeps an old
                    // prestress.
                    if (action.ChangePrecontrainte != chkPrecontrainte.Checked)
                    {
                        action.ChangePrecontrainte = chkPrecontrainte.Checked;
                        if (!action.ChangePrecontrainte)
                        {
                            action.Precontrainte.Value = 0;
                        }
                    }
                    action.TravailEnTraction = chkModeTraction.Checked;
                    action.TravailEnCompression = chkModeCompression.Checked;
                    action.OptionElastoplastique = chkParamAvances.Checked;

                    // Fmax and Fmin are read only with the elastoplastic option checked. Otherwise
                    // the action keeps whatever values it already held.
                    if (chkParamAvances.Checked)
                    {
                        action.EffortMaximal.SaveInputValue(txtAncrageFmax.Text);
                        action.EffortMinimal.SaveInputValue(txtAncrageFmin.Text);
                    }
                    // Copies the panel's assistant into the action, creating the action's
                    // assistant first if it has none.
                    if (_assistantAncrageLiaison != null)
                    {
                        if(action.AssistantAncrageLiaison == null)
                        {
                            action.AssistantAncrageLiaison = new AssistantAncrageLiaison();
                        }
                        action.AssistantAncrageLiaison.CopyFrom(_assistantAncrageLiaison);
                    }
                }
                #endregion Cas AddAction
                #region Interaction Phase
                if (action.TypeActivation != EnumActiverDesactiver.Activer)
                {
                    int position = action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(action.ParentPhase);
                    Project projet = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
                    bool modification1 = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && !projet.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[position].EcranConsole && !projet.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[position].CanSetEcranConsole;
                    bool modification2 = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && !projet.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[position].EcranConsole && !projet.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[position].CanSetEcranConsole;

                    // The target comes from the combo, and the liaison type is taken from that
                    // target, so a deactivation or modification always keeps the kind of anchor it
                    // acts on.
                    if (cmbNumAction.SelectedItemValue != null)
                    {
                        action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                        action.TypeLiaison = ((ActionAncrageLiaison)action.ActionCible).TypeLiaison;
                    }
                    else
                    {
                        // With nothing selected the target stays null, the same value set before
                        // the name was saved.
                        action.ActionCible = null;
                    }
                }
                #endregion Interaction Phase
            }
        }

        /// <summary>
        /// Detaches the panel from the action it subscribed to in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            this.UnSubscribeSinkFromSource(actionSource);
        }

        /// <summary>
        /// Builds the combo text for a selectable liaison: display name, phase, both anchor levels
        /// and stiffness. The shape is "Name (Phase label Tab) za1 v1 | za2 v2 | K k". A null
        /// action gives an empty string.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null)
            {
                return String.Empty;
            }
            var ancrageLiaison = (ActionAncrageLiaison)action;
            return $"{ancrageLiaison.DisplayName} ({Project.Localizer["CommonMessages.Phase", LocalizedGroup.CommonMessages]} {ancrageLiaison.ParentPhase.NomPhasePourOnglet})" +
                $" {Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageZa1", LocalizedGroup.Controls]} {ancrageLiaison.NiveauAncrageEcran1.DisplayValueAndUnit}" +
                $" | {Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageZa2", LocalizedGroup.Controls]} {ancrageLiaison.NiveauAncrageEcran2.DisplayValueAndUnit}" +
                $" | {Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageK", LocalizedGroup.Controls]} {ancrageLiaison.Raideur.DisplayValueAndUnit}";
        }
        #region Private
        /// <summary>
        /// Fills both radio groups from their enums, so each selected item is an enum value that
        /// callers cast directly.
        /// </summary>
        private void ChargeControls()
        {
            GuiTools.CreateRadioGroupFromEnum(typeof(ActionAncrageLiaison.EnumTypeAncrageLiaison), ctlAncrageRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio);
        }

        /// <summary>
        /// Shows or hides controls by activation mode and tie type, then applies the elastoplastic
        /// labels and the configuration switch.
        /// </summary>
        private void AfficheMasqueControls(ActionAncrageLiaison source)
        {
            // The options at index 1 and 2 are disabled while the combo has no entries. With zero
            // candidate actions only the first option can be chosen.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    {
                        lblAncrageNumero.Visible = true;
                        selectionPanel.Visible = false;
                        gbxDefinitionAncrage.Visible = true;
                        gbxDefinitionAncrage.Update();

                        chkPrecontrainte.Visible = true;
                        // A tie (Tirant) hides both work-mode boxes. The tie-type radio handler
                        // forces its modes to traction only.
                        chkModeCompression.Visible = source.TypeLiaison != ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant;
                        chkModeTraction.Visible = source.TypeLiaison != ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant;
                        ctlAncrageRadio.Visible = true;
                        chkPrecontrainte.Enabled = true;
                        chkParamAvances.Enabled = true;

                        txtNomAncrage.Visible = true;
                        txtAncrageZa1.Visible = true;
                        txtAncrageZa2.Visible = true;
                        txtAncrageLu.Visible = true;
                        txtAncrageAlpha.Visible = true;
                        // The prestress value box follows the prestress checkbox, so it appears
                        // only when a prestress change is requested.
                        txtAncrageP.Visible = chkPrecontrainte.Checked;
                        btnAssistant.Visible = true;
                        break;
                    }
                case EnumActiverDesactiver.Desactiver:
                    {
                        ctlAncrageRadio.Visible = false;
                        selectionPanel.Visible = true;
                        gbxDefinitionAncrage.Visible = false;
                        btnAssistant.Visible = false;
                        break;
                    }
                case EnumActiverDesactiver.Modifier:
                    {
                        lblAncrageNumero.Visible = false;
                        selectionPanel.Visible = true;
                        gbxDefinitionAncrage.Visible = true;

                        chkPrecontrainte.Visible = true;
                        chkPrecontrainte.Checked = source.ChangePrecontrainte;
                        txtAncrageP.Visible = chkPrecontrainte.Checked;

                        ctlAncrageRadio.Visible = false;
                        // When modifying a target that has an original action, the prestress and
                        // elastoplastic boxes are locked if the original already enabled them. For
                        // example, an original with OptionElastoplastique true leaves
                        // chkParamAvances disabled.
                        if (source.ActionCible != null && source.ActionOriginelle != null)
                        {
                            chkPrecontrainte.Enabled = !((ActionAncrageLiaison)source.ActionOriginelle).ChangePrecontrainte;
                            chkParamAvances.Enabled = !((ActionAncrageLiaison)source.ActionOriginelle).OptionElastoplastique;
                        }
                        else
                        {
                            chkPrecontrainte.Enabled = true;
                            chkParamAvances.Enabled = true;
                        }
                        
                        chkModeCompression.Visible = false;
                        chkModeTraction.Visible = false;

                        txtNomAncrage.Visible = false;
                        txtAncrageZa1.Visible = false;
                        txtAncrageZa2.Visible = false;
                        txtAncrageLu.Visible = false;
                        txtAncrageAlpha.Visible = false;
                        btnAssistant.Visible = true;
                        break;
                    }
            }

            ChangeOptionElastoText(source);
            // Runs after ChangeOptionElastoText so that, with the configuration switch off, the
            // elastoplastic controls stay hidden whatever the action holds.
            if (!Configuration.ActivateElastoplasticParameters)
            {
                chkParamAvances.Visible = false;
                txtAncrageFmax.Visible = false;
                txtAncrageFmin.Visible = false;
            }
        }

        /// <summary>
        /// Sets the Fmax/Fmin labels and visibility from the action's saved state, not from the
        /// current checkboxes. A tie shows only Fmax; a strut shows Fmin for traction and Fmax for
        /// compression, each only with the elastoplastic option on.
        /// </summary>
        private void ChangeOptionElastoText(ActionAncrageLiaison source)
        {
            if (source.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant)
            {
                txtAncrageFmax.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxTirant", LocalizedGroup.Controls];
                txtAncrageFmax.SetTootipText(Project.Localizer["AncrageLiaisonPanel.ToolTip.txtAncrageFmaxTirant", LocalizedGroup.ToolTip]);
                txtAncrageFmax.Visible = source.OptionElastoplastique;
                txtAncrageFmin.Visible = false;
            }
            else
            {
                txtAncrageFmax.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.Controls];
                txtAncrageFmax.SetTootipText(Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFmaxButon", LocalizedGroup.ToolTip]);
                txtAncrageFmin.LabelText = Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.Controls];
                txtAncrageFmin.SetTootipText(Project.Localizer["AncrageLiaisonPanel.Control.txtAncrageFminButon", LocalizedGroup.ToolTip]);

                txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
            }
        }

        /// <summary>
        /// Fills the fields from an action. It saves and restores IsPanelLoading so that it works
        /// inside OnDataUpdated or OnSaveToData without changing the caller's loading state.
        /// Checkbox changes made here do not run the tie-type handler's logic.
        /// </summary>
        private void InitFromAction(ActionAncrageLiaison action)
        {
            bool tempPanelState = IsPanelLoading;
            IsPanelLoading = true;
            // A null action clears every field and defaults to compression only, without the
            // elastoplastic option.
            if (action == null)
            {
                txtAncrageZa1.Text = String.Empty;
                txtAncrageZa2.Text = String.Empty;
                txtAncrageLu.Text = String.Empty;
                txtAncrageK.Text = String.Empty;
                txtAncrageP.Text = String.Empty;
                txtAncrageAlpha.Text = String.Empty;
                txtAncrageFmin.Text = String.Empty;
                txtAncrageFmax.Text = String.Empty;

                chkParamAvances.Checked = false;
                chkModeTraction.Checked = false;
                chkModeCompression.Checked = true;
            }
            else
            {
                // Activer takes the number, name, type, levels, length and modes from the action
                // itself. Modifier takes levels, length and modes from its target. Desactiver
                // matches neither case, so only the common fields below are filled.
                switch ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem)
                {
                    case EnumActiverDesactiver.Activer:
                        {
                            lblAncrageNumero.Text = action.NumeroAction.ToString();
                            GuiTools.UpdateActionNameControl(txtNomAncrage, action);
                            ctlAncrageRadio.SelectedItem = action.TypeLiaison;
                            txtAncrageZa1.SetValueFromSource(action.NiveauAncrageEcran1);
                            txtAncrageZa2.SetValueFromSource(action.NiveauAncrageEcran2);
                            txtAncrageLu.SetValueFromSource(action.Longueur);
                            chkModeTraction.Checked = action.TravailEnTraction;
                            chkModeCompression.Checked = action.TravailEnCompression;
                            break;
                        }
                    case EnumActiverDesactiver.Modifier:
                        {
                            if (action.ActionCible != null)
                            {
                                txtAncrageZa1.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).NiveauAncrageEcran1);
                                txtAncrageZa2.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).NiveauAncrageEcran2);
                                txtAncrageLu.SetValueFromSource(((ActionAncrageLiaison)action.ActionCible).Longueur);
                                chkModeTraction.Checked = ((ActionAncrageLiaison)action.ActionCible).TravailEnTraction;
                                chkModeCompression.Checked = ((ActionAncrageLiaison)action.ActionCible).TravailEnCompression;
                            }
                            break;
                        }
                }

                // Angle, prestress, stiffness and forces always come from the action passed in,
                // whatever the mode.
                txtAncrageAlpha.SetValueFromSource(action.Angle);

                txtAncrageP.SetValueFromSource(action.Precontrainte);
                txtAncrageK.SetValueFromSource(action.Raideur);

                txtAncrageFmax.SetValueFromSource(action.EffortMaximal);
                txtAncrageFmin.SetValueFromSource(action.EffortMinimal);

                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
            IsPanelLoading = tempPanelState;
        }

        /// <summary>
        /// Opens the stiffness assistant. The useful length is sent as Lu / cos(α), with α in
        /// degrees. For example, α = 30 and Lu = 10 gives cos ≈ 0.866 and a length of about 11.55.
        /// Any exception goes to ExceptionManager.
        /// </summary>
        private void BtnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                if (_assistantAncrageLiaison == null)
                {
                    _assistantAncrageLiaison = new AssistantAncrageLiaison();
                }
                double result;
                if (double.TryParse(txtAncrageAlpha.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out result))
                {
                    double cosAlpha = Math.Cos(Convert.ToDouble(txtAncrageAlpha.Text, System.Globalization.CultureInfo.CurrentCulture) * Math.PI / 180);
                    // An exact zero cosine would divide by zero, so the length is left unchanged
                    // in that case.
                    if (cosAlpha != 0)
                    {
                        double lu = Convert.ToDouble(txtAncrageLu.Text, CultureInfo.CurrentCulture);
                        _assistantAncrageLiaison.LongueurUtile.Value = lu / cosAlpha;
                    }
                }
                AssistantCalculRaideurForm assistantWindow = new AssistantCalculRaideurForm(_assistantAncrageLiaison, _typeAction);
                using (assistantWindow)
                {
                    // Results are pulled into the local assistant and shown only on OK.
                    // FireNeedSaveTo then asks for the new stiffness and prestress to be saved.
                    if (assistantWindow.ShowDialog() == DialogResult.OK)
                    {
                        assistantWindow.GetResults(_assistantAncrageLiaison, _typeAction);
                        txtAncrageK.SetValueFromSource(_assistantAncrageLiaison.Raideur);
                        txtAncrageP.SetValueFromSource(_assistantAncrageLiaison.PrecontrainteCalculee);
                        FireNeedSaveTo();
                        assistantWindow.ClearDependencies();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Choosing Tirant forces traction only and Buton forces compression only. The handler is
        /// skipped while loading, so that loading an action never overwrites its stored modes.
        /// </summary>
        private void CtlAncrageRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPanelLoading)
            {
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

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called from Dispose rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
            this.lblWarningInfo = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlAncrageRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtAncrageAlpha = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageZa2 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtNomAncrage = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageZa1 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageK = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmin = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageLu = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAncrageRadio.Properties)).BeginInit();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_LiaisonLineiqueButon;
            this.pbxAction.Location = new System.Drawing.Point(308, 6);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.lblWarningInfo);
            this.ctlScrollAction.Controls.Add(this.btnAssistant);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 777);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistant, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.lblWarningInfo, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(308, 274);
            this.btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(131, 27);
            this.btnAssistant.TabIndex = 1;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.BtnAssistant_Click);
            // 
            // lblWarningInfo
            // 
            this.lblWarningInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblWarningInfo.Appearance.Options.UseForeColor = true;
            this.lblWarningInfo.Appearance.Options.UseTextOptions = true;
            this.lblWarningInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.lblWarningInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningInfo.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Sans;
            this.lblWarningInfo.IsLocalized = true;
            this.lblWarningInfo.IsPerSystemUnitData = false;
            this.lblWarningInfo.Location = new System.Drawing.Point(308, 308);
            this.lblWarningInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblWarningInfo.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningInfo.Name = "lblWarningInfo";
            this.lblWarningInfo.Size = new System.Drawing.Size(303, 64);
            this.lblWarningInfo.TabIndex = 2;
            this.lblWarningInfo.Text = "Les ancrages de liaison sont les seules intéractions considérées entre les deux écrans. Aucune intéraction n'est considérée au travers du massif de sol entre les deux écrans.";
            // 
            // ctlAncrageRadio
            // 
            this.ctlAncrageRadio.IsControlLoading = false;
            this.ctlAncrageRadio.IsNotifyValueChangedControl = true;
            this.ctlAncrageRadio.Location = new System.Drawing.Point(4, 120);
            this.ctlAncrageRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlAncrageRadio.Name = "ctlAncrageRadio";
            this.ctlAncrageRadio.Properties.AllowMouseWheel = false;
            this.ctlAncrageRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlAncrageRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlAncrageRadio.Properties.Columns = 2;
            this.ctlAncrageRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tirant_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Buton_")});
            this.ctlAncrageRadio.SelectedItem = null;
            this.ctlAncrageRadio.Size = new System.Drawing.Size(280, 24);
            this.ctlAncrageRadio.TabIndex = 1;
            this.ctlAncrageRadio.SelectedIndexChanged += new System.EventHandler(this.CtlAncrageRadio_SelectedIndexChanged);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(0, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(0);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 585);
            this.tplAction.TabIndex = 1;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(4, 187);
            this.gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 395);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageAlpha, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa2, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmax, 0, 13);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtNomAncrage, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 12);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa1, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageK, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmin, 0, 14);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageLu, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 8);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 15;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 364);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtAncrageAlpha
            // 
            this.txtAncrageAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageAlpha.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageAlpha.IsKeyUpManaged = false;
            this.txtAncrageAlpha.IsLocalized = true;
            this.txtAncrageAlpha.IsReadOnly = true;
            this.txtAncrageAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageAlpha.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelText = "α_";
            this.txtAncrageAlpha.LabelUnitWidth = 47;
            this.txtAncrageAlpha.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelWidth = 47;
            this.txtAncrageAlpha.Location = new System.Drawing.Point(1, 113);
            this.txtAncrageAlpha.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageAlpha.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageAlpha.Name = "txtAncrageAlpha";
            this.txtAncrageAlpha.Size = new System.Drawing.Size(262, 26);
            this.txtAncrageAlpha.TabIndex = 4;
            this.txtAncrageAlpha.TabStop = false;
            this.txtAncrageAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageAlpha.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageAlpha.TextBoxWidth = 79;
            // 
            // txtAncrageZa2
            // 
            this.txtAncrageZa2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa2.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa2.IsKeyUpManaged = false;
            this.txtAncrageZa2.IsLocalized = true;
            this.txtAncrageZa2.IsReadOnly = false;
            this.txtAncrageZa2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageZa2.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa2.LabelText = "za2_";
            this.txtAncrageZa2.LabelUnitWidth = 64;
            this.txtAncrageZa2.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa2.LabelWidth = 47;
            this.txtAncrageZa2.Location = new System.Drawing.Point(1, 57);
            this.txtAncrageZa2.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZa2.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZa2.Name = "txtAncrageZa2";
            this.txtAncrageZa2.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZa2.TabIndex = 2;
            this.txtAncrageZa2.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa2.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZa2.TextBoxWidth = 79;
            // 
            // chkModeCompression
            // 
            this.chkModeCompression.Location = new System.Drawing.Point(4, 255);
            this.chkModeCompression.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeCompression.Name = "chkModeCompression";
            this.chkModeCompression.Properties.Caption = "Travail en compression_";
            this.chkModeCompression.Size = new System.Drawing.Size(278, 22);
            this.chkModeCompression.TabIndex = 9;
            // 
            // chkModeTraction
            // 
            this.chkModeTraction.Location = new System.Drawing.Point(4, 227);
            this.chkModeTraction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeTraction.Name = "chkModeTraction";
            this.chkModeTraction.Properties.Caption = "Travail en traction_";
            this.chkModeTraction.Size = new System.Drawing.Size(278, 22);
            this.chkModeTraction.TabIndex = 8;
            // 
            // txtAncrageP
            // 
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageP.IsKeyUpManaged = false;
            this.txtAncrageP.IsLocalized = true;
            this.txtAncrageP.IsReadOnly = false;
            this.txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelText = "P_";
            this.txtAncrageP.LabelUnitWidth = 64;
            this.txtAncrageP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelWidth = 47;
            this.txtAncrageP.Location = new System.Drawing.Point(1, 197);
            this.txtAncrageP.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageP.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageP.Name = "txtAncrageP";
            this.txtAncrageP.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageP.TabIndex = 7;
            this.txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageP.TextBoxWidth = 79;
            // 
            // txtAncrageFmax
            // 
            this.txtAncrageFmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmax.IsKeyUpManaged = false;
            this.txtAncrageFmax.IsLocalized = true;
            this.txtAncrageFmax.IsReadOnly = false;
            this.txtAncrageFmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtAncrageFmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelText = "Fmax_";
            this.txtAncrageFmax.LabelUnitWidth = 64;
            this.txtAncrageFmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelWidth = 41;
            this.txtAncrageFmax.Location = new System.Drawing.Point(1, 309);
            this.txtAncrageFmax.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageFmax.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmax.Name = "txtAncrageFmax";
            this.txtAncrageFmax.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmax.TabIndex = 11;
            this.txtAncrageFmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmax.TextBoxWidth = 79;
            // 
            // txtNomAncrage
            // 
            this.txtNomAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNomAncrage.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNomAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNomAncrage.IsIgnoredForEmptyFormCheck = true;
            this.txtNomAncrage.IsKeyUpManaged = false;
            this.txtNomAncrage.IsLocalized = true;
            this.txtNomAncrage.IsReadOnly = false;
            this.txtNomAncrage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtNomAncrage.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNomAncrage.LabelText = "Nom_: ";
            this.txtNomAncrage.LabelUnitWidth = 0;
            this.txtNomAncrage.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNomAncrage.LabelWidth = 100;
            this.txtNomAncrage.Margin = new System.Windows.Forms.Padding(2);
            this.txtNomAncrage.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtNomAncrage.Name = "txtNomAncrage";
            this.txtNomAncrage.SharedLocalizedString = null;
            this.txtNomAncrage.Size = new System.Drawing.Size(284, 32);
            this.txtNomAncrage.TabIndex = 1;
            this.txtNomAncrage.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtNomAncrage.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNomAncrage.TextBoxWidth = 150;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 47;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 100;
            this.lblAncrageNumero.Location = new System.Drawing.Point(1, 1);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(1);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(286, 26);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblAncrageNumero.TextBoxWidth = 68;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(4, 283);
            this.chkParamAvances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(278, 22);
            this.chkParamAvances.TabIndex = 10;
            // 
            // txtAncrageZa1
            // 
            this.txtAncrageZa1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa1.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa1.IsKeyUpManaged = false;
            this.txtAncrageZa1.IsLocalized = true;
            this.txtAncrageZa1.IsReadOnly = false;
            this.txtAncrageZa1.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageZa1.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa1.LabelText = "za1_";
            this.txtAncrageZa1.LabelUnitWidth = 64;
            this.txtAncrageZa1.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa1.LabelWidth = 47;
            this.txtAncrageZa1.Location = new System.Drawing.Point(1, 29);
            this.txtAncrageZa1.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZa1.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZa1.Name = "txtAncrageZa1";
            this.txtAncrageZa1.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZa1.TabIndex = 1;
            this.txtAncrageZa1.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa1.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZa1.TextBoxWidth = 79;
            // 
            // txtAncrageK
            // 
            this.txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageK.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageK.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageK.IsKeyUpManaged = false;
            this.txtAncrageK.IsLocalized = true;
            this.txtAncrageK.IsReadOnly = false;
            this.txtAncrageK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageK.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelText = "K_";
            this.txtAncrageK.LabelUnitWidth = 64;
            this.txtAncrageK.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelWidth = 47;
            this.txtAncrageK.Location = new System.Drawing.Point(1, 141);
            this.txtAncrageK.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageK.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageK.Name = "txtAncrageK";
            this.txtAncrageK.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageK.TabIndex = 5;
            this.txtAncrageK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageK.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageK.TextBoxWidth = 79;
            // 
            // txtAncrageFmin
            // 
            this.txtAncrageFmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmin.IsKeyUpManaged = false;
            this.txtAncrageFmin.IsLocalized = true;
            this.txtAncrageFmin.IsReadOnly = false;
            this.txtAncrageFmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtAncrageFmin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelText = "Fmin_";
            this.txtAncrageFmin.LabelUnitWidth = 64;
            this.txtAncrageFmin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelWidth = 37;
            this.txtAncrageFmin.Location = new System.Drawing.Point(1, 337);
            this.txtAncrageFmin.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageFmin.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmin.Name = "txtAncrageFmin";
            this.txtAncrageFmin.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmin.TabIndex = 12;
            this.txtAncrageFmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmin.TextBoxWidth = 79;
            // 
            // txtAncrageLu
            // 
            this.txtAncrageLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageLu.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageLu.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageLu.IsKeyUpManaged = false;
            this.txtAncrageLu.IsLocalized = true;
            this.txtAncrageLu.IsReadOnly = true;
            this.txtAncrageLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageLu.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelText = "Lu_";
            this.txtAncrageLu.LabelUnitWidth = 47;
            this.txtAncrageLu.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelWidth = 47;
            this.txtAncrageLu.Location = new System.Drawing.Point(1, 85);
            this.txtAncrageLu.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageLu.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageLu.Name = "txtAncrageLu";
            this.txtAncrageLu.Size = new System.Drawing.Size(262, 26);
            this.txtAncrageLu.TabIndex = 3;
            this.txtAncrageLu.TabStop = false;
            this.txtAncrageLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageLu.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageLu.TextBoxWidth = 79;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(4, 171);
            this.chkPrecontrainte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(278, 22);
            this.chkPrecontrainte.TabIndex = 6;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(4, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 178);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.ctlAncrageRadio, 0, 2);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 3;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 147);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(4, 86);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(280, 28);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(80, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(200, 30);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Sans;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(65, 16);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Liaison n°_";
            // 
            // AncrageLiaisonPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "AncrageLiaisonPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAncrageRadio.Properties)).EndInit();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
