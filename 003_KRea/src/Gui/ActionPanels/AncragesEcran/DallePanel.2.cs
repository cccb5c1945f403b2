/*
 * Edits one slab anchorage action (ActionDalle) in one of three modes chosen by a radio group:
 * activate a new one, deactivate an existing one, or modify an existing one. The constructor
 * subscribes the panel to the action, fills the radio group and loads the action into the controls
 * through OnDataUpdated. OnSaveToData writes the controls back into the action.
 * AfficheMasqueControls shows or hides fields for the chosen mode. IsPanelLoading is raised while
 * controls are filled, and OnSaveToData returns at once while it is set, so values written during
 * loading are never saved back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;

using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel for one ActionDalle. As an event sink it receives data updates from that action and is
    /// detached again through OnShallUnsubscribe.
    /// </summary>
    public class DallePanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Mode type copied from the action given to the constructor.
        /// </summary>
        private EnumActions _TypeAction;

        /// <summary>
        /// Order matters here. The controls must exist before anything touches them. InitPanel must
        /// fill the radio group before OnDataUpdated selects an item in it and before
        /// AfficheMasqueControls indexes its items.
        /// </summary>
        public DallePanel(ActionDalle actionDalle)
        {
            InitializeComponent();

            Tools.SubscribeSinkToSource(this, actionDalle);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            _TypeAction = actionDalle.TypeAction;

            InitPanel();
            OnDataUpdated(actionDalle);
        }

        /// <summary>
        /// Initialisation du panel : titre et choix d'activation / désactivation dans les RadioButton
        /// </summary>
        public void InitPanel()
        {
            gbxAction.Text = "Definition de la Dalle_";
            ChargeControls();
        }

        /// <summary>
        /// Holds IsPanelLoading for the whole refresh, so changing controls here does not write
        /// back into the action.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);

            ActionDalle action = (ActionDalle)(actionSource);

            action.CheckIntegrity();

            // Set before the switch because InitFromAction reads the radio selection to decide
            // which fields to load.
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            // Rebuilds the combo of selectable actions, labelled by
            // GenerateDesactivationComboString. This must happen before the Desactiver and
            // Modifier branches select an entry by GUID.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, action);

            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer: InitFromAction(action); break;
                case EnumActiverDesactiver.Desactiver:
                    // With no target, the selection is cleared and the combo is flagged with a "no
                    // selection" error instead.
                    if (action.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    // Modifier loads the fields only when a target exists. Without one, the fields
                    // keep whatever they last showed.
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

            // Runs after the combo is filled, because it enables the Desactiver and Modifier
            // choices only when the combo has entries.
            AfficheMasqueControls(action);

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            // Ignores saves caused by the panel filling its own controls.
            if (IsPanelLoading) return;
            base.OnSaveToData(actionSource);

            ActionDalle action = (ActionDalle)(actionSource);

            // Makes sure at least one of the two work-mode boxes is checked before they are copied
            // into the action below. Which box gets checked depends on the action's current
            // compression flag.
            if ((chkModeTraction.Checked == false) && (chkModeCompression.Checked == false))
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
            // With no radio selection, the action keeps its previous mode.
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // The previous target is kept only for comparison. The target is then cleared and set
            // again only in the non-Activer branch below, so an Activer action always ends up with
            // no target.
            ActionDesactivable oldCible = null;
            if (action.ActionCible != null) oldCible = action.ActionCible;

            action.ActionCible = null;

            if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    // When the chosen target differs from the previous one, or there was none, the
                    // fields are reloaded from the selected action first. The values read back
                    // below then come from that action rather than from stale text.
                    if (cmbNumAction.SelectedItemValue != null)
                        if ((oldCible == null) || (!oldCible.Equals(cmbNumAction.SelectedItemValue)))
                            InitFromAction((ActionDalle)cmbNumAction.SelectedItemValue);
                }

                // Stiffness, base level, thickness and prestress text are saved in every mode
                // except Desactiver.
                action.RaideurSurfacique.SaveInputValue(txtAncrageK.Text);
                action.NiveauBaseDalle.SaveInputValue(txtAncrageZBase.Text);
                action.Epaisseur.SaveInputValue(txtAncrageE.Text);
                action.PrecontrainteSurfacique.SaveInputValue(txtAncrageP.Text);
                // Only a change of the checkbox acts here. Unchecking it also resets the prestress
                // value to 0, overriding the text saved just above.
                if (action.ChangePrecontrainte != chkPrecontrainte.Checked)
                {
                    action.ChangePrecontrainte = chkPrecontrainte.Checked;
                    if (!action.ChangePrecontrainte)
                        action.PrecontrainteSurfacique.Value = 0;
                }


                action.TravailEnTraction = chkModeTraction.Checked;
                action.TravailEnCompression = chkModeCompression.Checked;
                action.OptionElastoplastique = chkParamAvances.Checked;
                // Fmax and Fmin are saved only when the elastoplastic option is on. Otherwise the
                // action keeps its earlier limits.
                if (chkParamAvances.Checked)
                {
                    action.PressionMaximale.SaveInputValue(txtAncrageFmax.Text);
                    action.PressionMinimale.SaveInputValue(txtAncrageFmin.Text);
                }
            }

            if (action.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // Position of the action's phase in the branch-ordered phase list. The same index
                // is used to look up the phase at that position in each of the project's two data
                // sets.
                int indexPhase = action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(action.ParentPhase);
                Project parent = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
                bool mustCheck1ELU = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && (!parent.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].EcranConsole) && (!parent.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].CanSetEcranConsole);
                bool mustCheck2ELU = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && (!parent.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].EcranConsole) && (!parent.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].CanSetEcranConsole);

                // In Desactiver and Modifier modes the target is whatever the combo holds, or null
                // when nothing is selected.
                if (cmbNumAction.SelectedItemValue != null)
                {
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                }
                else
                {
                    action.ActionCible = null;
                }
            }
        }

        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Builds the combo label for a candidate action: its number, then in parentheses the
        /// localized phase word and the phase tab name, then four Name=value-with-unit pairs (base
        /// level, thickness, prestress, stiffness) separated by "|". A null action yields an empty
        /// label. Any other action type fails the cast.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null) return string.Empty;
            ActionDalle ancrage = (ActionDalle)action;
            return string.Format("{0} ({1} {2}) {3}={4} | {5}={6} | {7}={8} | {9}={10}", ancrage.NumeroAction, Project.Localizer["CommonMessages.Phase", LocalizedGroup.Messages], ancrage.ParentPhase.NomPhasePourOnglet, ancrage.NiveauBaseDalle.Name, ancrage.NiveauBaseDalle.DisplayValueAndUnit, ancrage.Epaisseur.Name, ancrage.Epaisseur.DisplayValueAndUnit, ancrage.PrecontrainteSurfacique.Name, ancrage.PrecontrainteSurfacique.DisplayValueAndUnit, ancrage.RaideurSurfacique.Name, ancrage.RaideurSurfacique.DisplayValueAndUnit);
        }


        /// <summary>
        /// Remplit le RadioButton d'activation / désactivation
        /// </summary>
        private void ChargeControls()
        {
            // Names are paired by position with Enum.GetValues, which returns the values in
            // numeric order. This array must therefore stay in the enum's numeric order.
            string[] names = { Project.Localizer["EnumActiverDesactiver.Activer", LocalizedGroup.Enums], Project.Localizer["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enums], Project.Localizer["EnumActiverDesactiver.Modifier", LocalizedGroup.Enums] };
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)), names);
        }

        /// <summary>
        /// Permet d'afficher ou de masquer les control en fonction des valeurs des CheckBox et des appuis aux RadioButton
        /// </summary>
        private void AfficheMasqueControls(ActionDalle source)
        {
            // Radio items are indexed by the enum's numeric value, so item position must match it.
            // Both choices that need a target are disabled when the combo offers no action.
            ctlActivationDesactivationRadio.Properties.Items[(int)EnumActiverDesactiver.Desactiver].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[(int)EnumActiverDesactiver.Modifier].Enabled = cmbNumAction.Properties.Items.Count > 0;
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    // Forces an immediate repaint of the group after it becomes visible.
                    gbxDefinitionAncrage.Update();

                    chkPrecontrainte.Visible = true;
                    chkModeCompression.Visible = true;
                    chkModeTraction.Visible = true;

                    chkPrecontrainte.Enabled = true;
                    chkParamAvances.Enabled = true;
                    txtAncrageZBase.Visible = true;
                    txtAncrageE.Visible = true;
                    txtAncrageLu.Visible = true;

                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;
                    break;
                // Only the target selector is shown. The definition group is hidden, so the fields
                // inside it keep their earlier state.
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:
                    lblAncrageNumero.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    chkPrecontrainte.Visible = true;
                    chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;
                    if (source.ActionCible != null)
                    {
                        // A box is locked when the target already changes the prestress or already
                        // uses the elastoplastic option.
                        chkPrecontrainte.Enabled = !((ActionDalle)source.ActionCible).ChangePrecontrainte;
                        chkParamAvances.Enabled = !((ActionDalle)source.ActionCible).OptionElastoplastique;
                    }
                    else
                    {
                        chkPrecontrainte.Enabled = true;
                        chkParamAvances.Enabled = true;
                    }

                    chkModeCompression.Visible = false;
                    chkModeTraction.Visible = false;
                    txtAncrageZBase.Visible = false;
                    txtAncrageE.Visible = false;
                    txtAncrageLu.Visible = false;

                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    break;
            }
            // These assignments run after every case, so they override what the switch set for
            // these four controls.
            chkModeTraction.Enabled = false;
            txtAncrageFmax.Visible = false;
            txtAncrageFmin.Visible = false;
            chkParamAvances.Visible = false;
        }

        /// <summary>
        /// Saves and restores IsPanelLoading instead of clearing it. A call from OnDataUpdated
        /// therefore leaves the flag raised, and a call from OnSaveToData still suppresses saves
        /// while controls change.
        /// </summary>
        private void InitFromAction(ActionDalle action)
        {
            bool defaultLoading = IsPanelLoading;
            IsPanelLoading = true;
            // Null clears every field and falls back to compression-only work with the
            // elastoplastic option off.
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
                // Requires a radio selection, since the selected item is unboxed to the enum.
                // Activer shows the action's own geometry and work modes.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    txtAncrageZBase.SetValueFromSource(action.NiveauBaseDalle, false);
                    txtAncrageE.SetValueFromSource(action.Epaisseur, false);
                    txtAncrageLu.SetValueFromSource(action.LongueurUtile, false);
                    chkModeTraction.Checked = action.TravailEnTraction;
                    chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier &&
                    action.ActionCible != null)
                {
                    txtAncrageZBase.SetValueFromSource(((ActionDalle)action.ActionCible).NiveauBaseDalle, false);
                    txtAncrageE.SetValueFromSource(((ActionDalle)action.ActionCible).Epaisseur, false);
                    txtAncrageLu.SetValueFromSource(((ActionDalle)action.ActionCible).LongueurUtile, false);
                    chkModeTraction.Checked = ((ActionDalle)action.ActionCible).TravailEnTraction;
                    chkModeCompression.Checked = ((ActionDalle)action.ActionCible).TravailEnCompression;

                }
                // In every non-null case, prestress, stiffness, pressure limits and both options
                // are read from the action itself.
                txtAncrageP.SetValueFromSource(action.PrecontrainteSurfacique, false);
                txtAncrageK.SetValueFromSource(action.RaideurSurfacique, false);
                txtAncrageFmax.SetValueFromSource(action.PressionMaximale, false);
                txtAncrageFmin.SetValueFromSource(action.PressionMinimale, false);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
            IsPanelLoading = defaultLoading;
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            lblWarningInfo = new KRea.Gui.Common.Controls.KReaLabel();
            tplAction = new TableLayoutPanel();
            gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            tlpDefinitionAncrage = new TableLayoutPanel();
            txtAncrageE = new KRea.Gui.Common.Controls.KReaLabelValue();
            chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            txtAncrageFmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            txtAncrageZBase = new KRea.Gui.Common.Controls.KReaLabelValue();
            txtAncrageK = new KRea.Gui.Common.Controls.KReaLabelValue();
            txtAncrageFmin = new KRea.Gui.Common.Controls.KReaLabelValue();
            txtAncrageLu = new KRea.Gui.Common.Controls.KReaLabelValue();
            chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            tlpActivationDesactivation = new TableLayoutPanel();
            ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();

            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).BeginInit();
            gbxDefinitionAncrage.SuspendLayout();
            tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkModeCompression.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkModeTraction.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPrecontrainte.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).BeginInit();
            SuspendLayout();
            // 
            // gbxAction.Properties
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction.Properties
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_LiaisonSurfacique;
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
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
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 783);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.lblWarningInfo, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // lblWarningInfo
            // 
            this.lblWarningInfo.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblWarningInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblWarningInfo.Appearance.Options.UseFont = true;
            this.lblWarningInfo.Appearance.Options.UseForeColor = true;
            this.lblWarningInfo.Appearance.Options.UseTextOptions = true;
            this.lblWarningInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.lblWarningInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarningInfo.DataTypeName = EnumDataType.None;
            this.lblWarningInfo.IsLocalized = true;
            this.lblWarningInfo.IsPerSystemUnitData = false;
            this.lblWarningInfo.Location = new System.Drawing.Point(309, 270);
            this.lblWarningInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblWarningInfo.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningInfo.Name = "lblWarningInfo";
            this.lblWarningInfo.Size = new System.Drawing.Size(303, 64);
            this.lblWarningInfo.TabIndex = 2;
            this.lblWarningInfo.Text = "Les ancrages de liaison sont les seules intéractions considérées entre les deux " +
    "écrans. Aucune intéraction n\'est considérée au travers du massif de sol entre l" +
    "es deux écrans.";
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 3);
            this.tplAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 517);
            this.tplAction.TabIndex = 1;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 148);
            this.gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 369);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l\'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageE, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmax, 0, 12);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZBase, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageK, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmin, 0, 13);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageLu, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 7);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 23);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 14;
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
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 344);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtAncrageE
            // 
            this.txtAncrageE.AllowDpiRescaling = false;
            this.txtAncrageE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageE.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageE.IsKeyUpManaged = false;
            this.txtAncrageE.IsLocalized = true;
            this.txtAncrageE.IsReadOnly = false;
            this.txtAncrageE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageE.LabelText = "e_";
            this.txtAncrageE.LabelUnitWidth = 64;
            this.txtAncrageE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageE.LabelWidth = 47;
            this.txtAncrageE.Location = new System.Drawing.Point(2, 62);
            this.txtAncrageE.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageE.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageE.Name = "txtAncrageE";
            this.txtAncrageE.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageE.TabIndex = 2;
            this.txtAncrageE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageE.TextBoxWidth = 82;
            // 
            // chkModeCompression
            // 
            this.chkModeCompression.Enabled = false;
            this.chkModeCompression.Location = new System.Drawing.Point(4, 235);
            this.chkModeCompression.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeCompression.Name = "chkModeCompression";
            this.chkModeCompression.Properties.Caption = "Travail en compression_";
            this.chkModeCompression.Size = new System.Drawing.Size(278, 20);
            this.chkModeCompression.TabIndex = 8;
            // 
            // chkModeTraction
            // 
            this.chkModeTraction.Location = new System.Drawing.Point(4, 209);
            this.chkModeTraction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkModeTraction.Name = "chkModeTraction";
            this.chkModeTraction.Properties.Caption = "Travail en traction_";
            this.chkModeTraction.Size = new System.Drawing.Size(278, 20);
            this.chkModeTraction.TabIndex = 7;
            // 
            // txtAncrageP
            // 
            this.txtAncrageP.AllowDpiRescaling = false;
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageP.IsKeyUpManaged = false;
            this.txtAncrageP.IsLocalized = true;
            this.txtAncrageP.IsReadOnly = false;
            this.txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelText = "P_";
            this.txtAncrageP.LabelUnitWidth = 64;
            this.txtAncrageP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelWidth = 47;
            this.txtAncrageP.Location = new System.Drawing.Point(2, 178);
            this.txtAncrageP.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageP.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageP.Name = "txtAncrageP";
            this.txtAncrageP.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageP.TabIndex = 6;
            this.txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageP.TextBoxWidth = 82;
            // 
            // txtAncrageFmax
            // 
            this.txtAncrageFmax.AllowDpiRescaling = false;
            this.txtAncrageFmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmax.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmax.IsKeyUpManaged = false;
            this.txtAncrageFmax.IsLocalized = true;
            this.txtAncrageFmax.IsReadOnly = false;
            this.txtAncrageFmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageFmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelText = "Fmax_";
            this.txtAncrageFmax.LabelUnitWidth = 64;
            this.txtAncrageFmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelWidth = 33;
            this.txtAncrageFmax.Location = new System.Drawing.Point(2, 286);
            this.txtAncrageFmax.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageFmax.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmax.Name = "txtAncrageFmax";
            this.txtAncrageFmax.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmax.TabIndex = 10;
            this.txtAncrageFmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmax.TextBoxWidth = 82;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AllowDpiRescaling = false;
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 55;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 100;
            this.lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(286, 26);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblAncrageNumero.TextBoxWidth = 61;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(4, 261);
            this.chkParamAvances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(287, 20);
            this.chkParamAvances.TabIndex = 9;
            // 
            // txtAncrageZBase
            // 
            this.txtAncrageZBase.AllowDpiRescaling = false;
            this.txtAncrageZBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZBase.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZBase.IsKeyUpManaged = false;
            this.txtAncrageZBase.IsLocalized = true;
            this.txtAncrageZBase.IsReadOnly = false;
            this.txtAncrageZBase.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageZBase.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZBase.LabelText = "zbase_";
            this.txtAncrageZBase.LabelUnitWidth = 64;
            this.txtAncrageZBase.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZBase.LabelWidth = 47;
            this.txtAncrageZBase.Location = new System.Drawing.Point(2, 32);
            this.txtAncrageZBase.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageZBase.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZBase.Name = "txtAncrageZBase";
            this.txtAncrageZBase.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZBase.TabIndex = 1;
            this.txtAncrageZBase.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZBase.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZBase.TextBoxWidth = 82;
            // 
            // txtAncrageK
            // 
            this.txtAncrageK.AllowDpiRescaling = false;
            this.txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageK.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageK.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageK.IsKeyUpManaged = false;
            this.txtAncrageK.IsLocalized = true;
            this.txtAncrageK.IsReadOnly = false;
            this.txtAncrageK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageK.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelText = "K_";
            this.txtAncrageK.LabelUnitWidth = 64;
            this.txtAncrageK.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelWidth = 47;
            this.txtAncrageK.Location = new System.Drawing.Point(2, 122);
            this.txtAncrageK.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageK.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageK.Name = "txtAncrageK";
            this.txtAncrageK.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageK.TabIndex = 4;
            this.txtAncrageK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageK.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageK.TextBoxWidth = 82;
            // 
            // txtAncrageFmin
            // 
            this.txtAncrageFmin.AllowDpiRescaling = false;
            this.txtAncrageFmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmin.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmin.IsKeyUpManaged = false;
            this.txtAncrageFmin.IsLocalized = true;
            this.txtAncrageFmin.IsReadOnly = false;
            this.txtAncrageFmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageFmin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelText = "Fmin_";
            this.txtAncrageFmin.LabelUnitWidth = 64;
            this.txtAncrageFmin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelWidth = 29;
            this.txtAncrageFmin.Location = new System.Drawing.Point(2, 316);
            this.txtAncrageFmin.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageFmin.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageFmin.Name = "txtAncrageFmin";
            this.txtAncrageFmin.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageFmin.TabIndex = 11;
            this.txtAncrageFmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageFmin.TextBoxWidth = 82;
            // 
            // txtAncrageLu
            // 
            this.txtAncrageLu.AllowDpiRescaling = false;
            this.txtAncrageLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageLu.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageLu.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageLu.IsKeyUpManaged = false;
            this.txtAncrageLu.IsLocalized = true;
            this.txtAncrageLu.IsReadOnly = true;
            this.txtAncrageLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageLu.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelText = "Lu_";
            this.txtAncrageLu.LabelUnitWidth = 64;
            this.txtAncrageLu.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageLu.LabelWidth = 47;
            this.txtAncrageLu.Location = new System.Drawing.Point(2, 92);
            this.txtAncrageLu.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageLu.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageLu.Name = "txtAncrageLu";
            this.txtAncrageLu.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageLu.TabIndex = 3;
            this.txtAncrageLu.TabStop = false;
            this.txtAncrageLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageLu.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageLu.TextBoxWidth = 82;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(4, 153);
            this.chkPrecontrainte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(278, 20);
            this.chkPrecontrainte.TabIndex = 5;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 142);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 23);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 3;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.cmbNumAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(80, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(200, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = EnumDataType.None;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(53, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Liaison n°_";
            // 
            // DallePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "DallePanel";
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkModeCompression.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkModeTraction.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPrecontrainte.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #endregion


        private KReaLabel lblWarningInfo;
        private TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionAncrage;
        private TableLayoutPanel tlpDefinitionAncrage;
        private KReaCheckBox chkModeCompression;
        private KReaCheckBox chkPrecontrainte;
        private KReaCheckBox chkModeTraction;
        private KReaLabelValue txtAncrageP;
        private KReaLabelValue txtAncrageFmax;
        private KReaLabelValue lblAncrageNumero;
        private KReaCheckBox chkParamAvances;
        private KReaLabelValue txtAncrageZBase;
        private KReaLabelValue txtAncrageK;
        private KReaLabelValue txtAncrageFmin;
        private KReaLabelValue txtAncrageLu;
        private KReaGroupBox gbxActivationDesactivation;
        private TableLayoutPanel tlpActivationDesactivation;
        /// <summary>
        /// Mode selector. Its items are built by ChargeControls and indexed by enum value
        /// elsewhere.
        /// </summary>
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        /// <summary>
        /// Lists the candidate target actions. SelectedItemValue is the chosen action object, read
        /// when saving Desactiver and Modifier actions.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtAncrageE;
    }
}
