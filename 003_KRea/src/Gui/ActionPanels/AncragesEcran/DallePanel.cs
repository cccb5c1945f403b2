/*
 * Binds an ActionDalle to a WinForms editor. The constructor subscribes the panel as a sink of the
 * action and builds the activation radio group, then loads the controls once through
 * OnDataUpdated. OnDataUpdated copies values from the action, or from its target action, into the
 * controls according to the activation mode, then sets which controls are visible and enabled.
 * OnSaveToData writes the control values back and reassigns the target action. The shared
 * IsPanelLoading flag is true during every load, so control changes made while loading do not feed
 * back into OnSaveToData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.DallesPanel;
using KReaBusinessLibrary.Actions.ParoisPanel;
using KReaBusinessLibrary.Actions.PhasesPanel;
using KReaBusinessLibrary.Localization;
using static KReaBusinessLibrary.Actions.PhasesPanel.PhaseSinkSource;
using KReaBusinessLibrary.ProjectData.ProjectMetadata;
using KReaBusinessLibrary.Outils.String;
using System.Diagnostics;
using KReaBusinessLibrary.ProjectData.ParoisNode;
using KReaBusinessLibrary.ConvertibleData;
using DevExpress.Charts.Native;
using DevExpress.Utils.Extensions;
using System.Runtime.Versioning;
using KRea.Gui.Common.Panels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Action panel for bond anchors (Liaison).
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class DallePanel : ActionPanel, IEventSink<KReaAction>
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <exclude/>
        /// <param name="actionDalle"></param>
        public DallePanel(ActionDalle actionDalle)
        {
            // Creates every control; all later calls in this constructor read or write these
            // fields.
            InitializeComponent();

            //On Initie le panel pour le sous arbre
            Tools.SubscribeSinkToSource(this, actionDalle);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // InitPanel fills the radio group before the first OnDataUpdated, which sets
            // SelectedItem from source.TypeActivation.
            InitPanel();
            OnDataUpdated(actionDalle);
        }

        /// <summary>
        /// Initializes the action panel.
        /// </summary>
        public void InitPanel()
        {
            gbxAction.Text = "Definition de la Dalle_";

            ChargeControls();
        }


        /// <summary>
        /// Updates this panel from the data source.
        /// </summary>
        /// <exclude/>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            // Stays true until the end of the refresh so that OnSaveToData, which returns at once
            // while the flag is set, ignores the control changes made here.
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);

            //Effectue le transtypage
            ActionDalle source = (ActionDalle)actionSource;
            // Runs before any value is read, so the controls show the action after its integrity
            // check.
            source.CheckIntegrity();

            // The radio must be set before InitFromAction, which reads the radio's SelectedItem to
            // choose between the action's own values and its target's values.
            ctlActivationDesactivationRadio.SelectedItem = source.TypeActivation;
            // Fills the target combo; each entry's text is built by
            // GenerateDesactivationComboString.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, source);

            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(source);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // With a target, the combo selects it by Identifiant. Without one, the
                    // selection is cleared and the combo is flagged with a localized error key.
                    if (source.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else { cmbNumAction.SelectedIndex = -1; cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection"); }
                    break;
                case EnumActiverDesactiver.Modifier:
                    // Modifier with a target: InitFromAction takes the geometry and mode
                    // checkboxes from the target, and the other values from this action.
                    if (source.ActionCible != null)
                    {
                        InitFromAction(source);
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else { cmbNumAction.SelectedIndex = -1; cmbNumAction.SetError("AncrageLiaisonPanel.AucuneSelection"); }

                    break;
                default:
                    break;
            }

            // Runs after the values are in place, because the prestress field's visibility follows
            // chkPrecontrainte.Checked and two radio items depend on the combo's item count.
            AfficheMasqueControls(source);
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Saves changes to the data change.
        /// </summary>
        /// <exclude/>
        public override void OnSaveToData(KReaAction actionSource)
        {
            //Process En cas d'actualisation de donnee dans le panel
            if (IsPanelLoading)
                return;

            // Reached only outside a load, so user edits are saved.
            base.OnSaveToData(actionSource);

            //Effectue le transtypage
            ActionDalle source = (ActionDalle)actionSource;

            // At least one working mode stays checked. If both boxes are empty, the box opposite
            // to the stored mode is checked. For example, if compression is stored as true and the
            // user clears it, traction is checked instead.
            if (!chkModeCompression.Checked && !chkModeTraction.Checked)
            {
                //L'utilisateur vient de décocher les deux, on modifie l'autre par défaut
                if (source.TravailEnCompression)
                {
                    chkModeTraction.Checked = true;
                }
                else
                {
                    chkModeCompression.Checked = true;
                }
            }

            //Sauvegarde le type d'activation
            if (ctlActivationDesactivationRadio.SelectedItem != null)
            {
                // A null radio selection leaves the stored activation type unchanged.
                source.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            }

            //Sauvegarde en variable temp l'action cible
            ActionDesactivable? oldActionCible = null;
            // The previous target is kept so that, in Modifier mode, a change of combo selection
            // can be detected below.
            if (source.ActionCible != null)
                oldActionCible = source.ActionCible;

            //Nettoyage au cas ou l'action soit réutilisé
            source.ActionCible = null;

            // The name is saved in every mode, including Desactiver.
            GuiTools.SaveActionNameControl(txtNomAncrage, source);

            // Desactiver skips all value writes. In Modifier mode, when the combo holds a target
            // that differs from the previous one, InitFromAction first loads the controls from
            // that target. The target's stiffness, prestress, pressure bounds and option
            // checkboxes then replace the user's entries, and the geometry comes from the target's
            // own ActionCible if it has one. The text fields are read only after that.
            if (source.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                //Sauvegarde l'enregistrement de la source par l'utilisateur un fois que les controles on perdu le focus
                if (source.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    //Seulement si l'id de l'ancienne action cible soit diffrent
                    if (cmbNumAction.SelectedItemValue != null && (oldActionCible == null || !oldActionCible.Equals(cmbNumAction.SelectedItemValue)))
                    {
                        //Initialise les actions de base avant de reintegrer les valeurs par l'utilisateur
                        InitFromAction((ActionDalle)cmbNumAction.SelectedItemValue);
                    }
                }

                //Echange des valeurs entre les controles du panel et la source
                source.RaideurSurfacique.SaveInputValue(txtAncrageK.Text);
                // Each SaveInputValue call parses the control's text into the matching source
                // value.
                source.NiveauBaseDalle.SaveInputValue(txtAncrageZBase.Text);
                source.Epaisseur.SaveInputValue(txtAncrageE.Text);
                source.PrecontrainteSurfacique.SaveInputValue(txtAncrageP.Text);

                // ChangePrecontrainte is written only when the checkbox differs from it. Clearing
                // it resets the prestress value to 0 after the text was saved, so a typed 50 with
                // the box just unchecked is stored as 0.
                if (source.ChangePrecontrainte != chkPrecontrainte.Checked)
                {
                    source.ChangePrecontrainte = chkPrecontrainte.Checked;

                    if (!source.ChangePrecontrainte)
                        source.PrecontrainteSurfacique.Value = 0d;
                }


                // These run after the both-unchecked correction above, so at least one mode is
                // stored as true.
                source.TravailEnTraction = chkModeTraction.Checked;
                source.TravailEnCompression = chkModeCompression.Checked;

                source.OptionElastoplastique = chkParamAvances.Checked;
                // Fmax and Fmin are saved only when the elastoplastic option is checked; otherwise
                // their stored values stay as they were.
                if (chkParamAvances.Checked)
                {

                    source.PressionMaximale.SaveInputValue(txtAncrageFmax.Text);
                    source.PressionMinimale.SaveInputValue(txtAncrageFmin.Text);
                }
            }

            if (source.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // The phase's position in hierarchy order is used as an index into the phasing of
                // each of the two projects. Each flag is true only when ELU checks are enabled and
                // the phase at that index is neither EcranConsole nor CanSetEcranConsole.
                int indexPhase = source.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(source.ParentPhase);
                Project project = source.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
                bool isWall1OutOfExcavation = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                    !(project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].EcranConsole || project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].CanSetEcranConsole);

                bool isWall2OutOfExcavation = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                    !(project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].EcranConsole || project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[indexPhase].CanSetEcranConsole);

                // In Desactiver and Modifier modes the target comes from the combo and becomes
                // null when nothing is selected.
                if (cmbNumAction.SelectedItemValue != null)
                {
                    source.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                }
                else source.ActionCible = null;

            }
        }

        /// <summary>
        /// Undoes the subscription made in the constructor; called with the action the panel was
        /// bound to.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }






        #region Methode privee

        // Static public method
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            // Check if we have a valid action object
            if (action is null)
                return string.Empty;

            // A null action gives an empty string; any other action must be an ActionDalle or the
            // cast throws.
            ActionDalle dallePanel = (ActionDalle)action;

            // The result is the display name, then the localized word for phase with the phase's
            // tab name in parentheses, then four name=value-with-unit pairs separated by bars. The
            // pairs are base level, thickness, surface prestress and surface stiffness, filling
            // arguments 0 to 10.
            const string template = "{0} ({1} {2}) {3}={4} | {5}={6} | {7}={8} | {9}={10}";

            string result = string.Format(template,
                                dallePanel.DisplayName,
                                Project.Localizer["CommonMessages.Phase", LocalizedGroup.Libelles],
                                dallePanel.ParentPhase.NomPhasePourOnglet,
                                dallePanel.NiveauBaseDalle.Name,
                                dallePanel.NiveauBaseDalle.DisplayValueAndUnit,
                                dallePanel.Epaisseur.Name,
                                dallePanel.Epaisseur.DisplayValueAndUnit,
                                dallePanel.PrecontrainteSurfacique.Name,
                                dallePanel.PrecontrainteSurfacique.DisplayValueAndUnit,
                                dallePanel.RaideurSurfacique.Name,
                                dallePanel.RaideurSurfacique.DisplayValueAndUnit);

            return result;
        }

        private void ChargeControls()
        {
            // Builds the radio items from EnumActiverDesactiver; OnDataUpdated then selects an
            // enum value in it.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio);
        }

        private void AfficheMasqueControls(ActionDalle source)
        {
            // Items 1 and 2 are Désactiver and Modifier in the designer's order. They are enabled
            // only when the combo lists at least one action, so with an empty combo only Activer
            // can be chosen.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            // Controls hidden in one mode are made visible again explicitly in the others, because
            // a panel can switch modes without being rebuilt.
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    gbxDefinitionAncrage.Update();
                    chkPrecontrainte.Visible = true;
                    chkModeCompression.Visible = true;
                    chkModeTraction.Visible = true;

                    //Par defaut quand activer
                    chkPrecontrainte.Enabled = true;
                    chkParamAvances.Enabled = true;

                    txtNomAncrage.Visible = true;
                    txtAncrageZBase.Visible = true;
                    txtAncrageE.Visible = true;
                    txtAncrageLu.Visible = true;
                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // Desactiver shows only the target combo; the whole definition group is
                    // hidden.
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:

                    // Modifier shows the target combo and the definition group, but hides the
                    // number, name, geometry and mode controls, which belong to the target.
                    lblAncrageNumero.Visible = false;

                    selectionPanel.Visible = true;

                    gbxDefinitionAncrage.Visible = true;

                    chkPrecontrainte.Visible = true;
                    // The prestress checkbox follows the source's flag, and the prestress field is
                    // shown only when the box is checked.
                    chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;

                    if (source.ActionCible != null)
                    {
                        // When the target already changes prestress or uses the elastoplastic
                        // option, the matching checkbox is disabled. The cast requires the target
                        // to be an ActionDalle.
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

                    txtNomAncrage.Visible = false;
                    txtAncrageZBase.Visible = false;
                    txtAncrageE.Visible = false;
                    txtAncrageLu.Visible = false;

                    txtAncrageFmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    txtAncrageFmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    break;
                default:
                    break;
            }

            // Whatever the mode, after the switch the traction checkbox is disabled and Fmax, Fmin
            // and the elastoplastic checkbox are hidden.
            chkModeTraction.Enabled = false;
            txtAncrageFmax.Visible = false;
            txtAncrageFmin.Visible = false;
            chkParamAvances.Visible = false;

        }

        private void InitFromAction(ActionDalle? action)
        {
            // The caller's flag is saved and restored. A call from OnDataUpdated leaves it true,
            // and a call from OnSaveToData returns it to false. Meanwhile it is true, so these
            // control writes do not start a nested save.
            bool isLoading = IsPanelLoading;
            IsPanelLoading = true;

            // A null action clears every field and keeps compression as the only checked mode, so
            // one mode is always on.
            if (action == null)
            {
                //reinitialisation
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
                //Effectue un rafraichissement des controles uniquement s'il veut activer ou modifier
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    // Activer: the number, name, geometry and mode checkboxes come from the action
                    // itself.
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    GuiTools.UpdateActionNameControl(txtNomAncrage, action);
                    txtAncrageZBase.SetValueFromSource(action.NiveauBaseDalle, setFocus: false);
                    txtAncrageE.SetValueFromSource(action.Epaisseur, setFocus: false);
                    txtAncrageLu.SetValueFromSource(action.LongueurUtile, setFocus: false);
                    chkModeTraction.Checked = action.TravailEnTraction;
                    chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && action.ActionCible != null)
                {
                    // Modifier with a target: the geometry and modes come from the target, and the
                    // number and name are left unchanged.
                    txtAncrageZBase.SetValueFromSource(((ActionDalle)action.ActionCible).NiveauBaseDalle, setFocus: false);
                    txtAncrageE.SetValueFromSource(((ActionDalle)action.ActionCible).Epaisseur, setFocus: false);
                    txtAncrageLu.SetValueFromSource(((ActionDalle)action.ActionCible).LongueurUtile, setFocus: false);
                    chkModeTraction.Checked = ((ActionDalle)action.ActionCible).TravailEnTraction;
                    chkModeCompression.Checked = ((ActionDalle)action.ActionCible).TravailEnCompression;
                }

                // Prestress, stiffness, pressure bounds and both option checkboxes always come
                // from the passed action, not from its target.
                txtAncrageP.SetValueFromSource(action.PrecontrainteSurfacique, setFocus: false);
                txtAncrageK.SetValueFromSource(action.RaideurSurfacique, setFocus: false);
                txtAncrageFmax.SetValueFromSource(action.PressionMaximale, setFocus: false);
                txtAncrageFmin.SetValueFromSource(action.PressionMinimale, setFocus: false);
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
            // Restores the flag the caller had, not a fixed false.
            IsPanelLoading = isLoading;
        }

        #endregion

        #region Designer

        private KReaLabel lblWarningInfo;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaCheckBox chkModeCompression;
        private KReaCheckBox chkPrecontrainte;
        private KReaCheckBox chkModeTraction;
        private KReaLabelValue txtAncrageP;
        private KReaLabelValue txtAncrageFmax;
        /// <summary>
        /// Read-only display of the action's NumeroAction, shown only in Activer mode.
        /// </summary>
        private KReaLabelValue lblAncrageNumero;
        private KReaLabelValue txtNomAncrage;
        private KReaCheckBox chkParamAvances;
        private KReaLabelValue txtAncrageZBase;
        private KReaLabelValue txtAncrageK;
        private KReaLabelValue txtAncrageFmin;
        private KReaLabelValue txtAncrageLu;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        /// <summary>
        /// The order of its three designer items sets the indexes used in AfficheMasqueControls.
        /// </summary>
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        /// <summary>
        /// Lists candidate actions; SelectedItemValue is the one that becomes ActionCible on save.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtAncrageE;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components created into this container are disposed here; the base class
            // handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWarningInfo = new KRea.Gui.Common.Controls.KReaLabel();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtAncrageE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtNomAncrage = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageZBase = new KRea.Gui.Common.Controls.KReaLabelValue();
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
            this.pbxAction.EditValue = KRea.Properties.Resources.Action_LiaisonSurfacique;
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
            this.lblWarningInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            this.lblWarningInfo.Appearance.Options.UseForeColor = true;
            this.lblWarningInfo.Appearance.Options.UseTextOptions = true;
            this.lblWarningInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.lblWarningInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarningInfo.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblWarningInfo.IsLocalized = true;
            this.lblWarningInfo.IsPerSystemUnitData = false;
            this.lblWarningInfo.Location = new System.Drawing.Point(309, 270);
            this.lblWarningInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblWarningInfo.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningInfo.Name = "lblWarningInfo";
            this.lblWarningInfo.Size = new System.Drawing.Size(303, 64);
            this.lblWarningInfo.TabIndex = 2;
            this.lblWarningInfo.Text = "Les ancrages de liaison sont les seules intéractions considérées entre les deux écrans. Aucune intéraction n'est considérée au travers du massif de sol entre les deux écrans.";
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
            this.gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageE, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmax, 0, 13);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtNomAncrage, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 12);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZBase, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageK, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmin, 0, 14);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageLu, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 8);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 23);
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
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 344);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtAncrageE
            // 
            this.txtAncrageE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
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
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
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
            // txtNomAncrage
            // 
            this.txtNomAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNomAncrage.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNomAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNomAncrage.IsIgnoredForEmptyFormCheck = true;
            this.txtNomAncrage.IsKeyUpManaged = false;
            this.txtNomAncrage.IsLocalized = true;
            this.txtNomAncrage.IsReadOnly = false;
            this.txtNomAncrage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.txtAncrageZBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZBase.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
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
            this.txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageK.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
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
            this.txtAncrageLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageLu.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(200, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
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
