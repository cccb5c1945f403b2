/*
 * Edits an ActionEncastrement through a panel: OnDataUpdated copies the action into the controls,
 * and OnSaveToData copies the controls back into the action. The radio group picks the mode:
 * activate a new anchorage, deactivate an existing one, or modify an existing one. In the last two
 * modes the combo lists candidate actions, and its selection becomes ActionCible. IsPanelLoading
 * is raised while the controls are being filled, so OnSaveToData does nothing in that window.
 * After each load, AfficheMasqueControls shows only the controls that the mode and the program
 * configuration allow.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel d'édition des encastrements
    /// </summary>
    public class EncastrementPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public EncastrementPanel(ActionEncastrement actionEncastrement)
        {
            // InitializeComponent must run first, because the subscription, InitPanel and
            // OnDataUpdated all touch controls that it creates.
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionEncastrement);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // InitPanel fills the radio group from the enum before OnDataUpdated tries to select
            // an item in it.
            InitPanel();
            OnDataUpdated(actionEncastrement);
        }

        /// <inheritdoc />
        public void InitPanel()
        {
            gbxAction.Text = "Definition de l'encastrement_";

            ChargeControls();
        }

        /// <inheritdoc />
        public override void OnDataUpdated(KReaAction actionSource)
        {
            // Stays true until the end of the method, so any save requested while the controls are
            // being set returns without writing to the action.
            IsPanelLoading = true;

            base.OnDataUpdated(actionSource);
            var actionEncastrement = (ActionEncastrement)actionSource;

            actionEncastrement.CheckIntegrity();

            // Set before the switch because InitFromAction reads this radio selection to choose
            // which fields to load.
            ctlActivationDesactivationRadio.SelectedItem = actionEncastrement.TypeActivation;

            // The combo is rebuilt on every update, with each entry labelled by
            // GenerateDesactivationComboString. AfficheMasqueControls later counts its items, so
            // it must be filled first.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, actionEncastrement);

            switch (actionEncastrement.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(actionEncastrement);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // Deactivation only needs the target. When there is none, the selection is
                    // cleared and the combo shows the error text for the key
                    // "EncastrementPanel.AucuneSelection".
                    if (actionEncastrement.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(actionEncastrement.ActionCible.Identifiant);
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    // In Modifier mode the fields are filled only when a target exists; otherwise
                    // the combo gets the same no-selection error as in Desactiver.
                    if (actionEncastrement.ActionCible != null)
                    {
                        InitFromAction(actionEncastrement);

                        cmbNumAction.SelectionneActionByGuid(actionEncastrement.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("EncastrementPanel.AucuneSelection");
                    }

                    break;

                default:
                    break;
                }

            // Affiche/masque les controles selon la competence
            AfficheMasqueControls(actionEncastrement);

            // Runs after AfficheMasqueControls, so it sees the final visibility of the controls.
            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <inheritdoc />
        public override void OnSaveToData(KReaAction actionSource)
        {
            // Skipped while loading, which covers both OnDataUpdated and InitFromAction.
            if (IsPanelLoading == false)
            {
                base.OnSaveToData(actionSource);

                var actionEncastrement = (ActionEncastrement)actionSource;

                // Au moins un sens doit être sélectionné
                if (chkModeHoraire.Checked == false && chkModeAntihoraire.Checked == false)
                {
                    // If both boxes end up unchecked, the stored direction is checked again, so
                    // at least one direction is always saved.
                    if (actionEncastrement.SensHoraire)
                        chkModeHoraire.Checked = true;
                    else
                        chkModeAntihoraire.Checked = true;
                }

                // Sélection de l'activation / désactivation
                if (ctlActivationDesactivationRadio.SelectedItem != null)
                    actionEncastrement.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

                // The target is detached before the fields are saved and reattached only when the
                // mode is not Activer, so an activating action always ends with ActionCible null.
                ActionDesactivable oldTargetAction = null;
                if (actionEncastrement.ActionCible != null)
                    oldTargetAction = actionEncastrement.ActionCible;
                actionEncastrement.ActionCible = null;

                GuiTools.SaveActionNameControl(txtNomAncrage, actionEncastrement);

                // Sauvegarde des valeurs en modif seult dans les autres modes que désactiver
                if (actionEncastrement.TypeActivation != EnumActiverDesactiver.Desactiver)
                {
                    if (actionEncastrement.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        // Modification du bouton cible si differente

                        if (cmbNumAction.SelectedItemValue != null && (oldTargetAction == null || oldTargetAction.Equals(cmbNumAction.SelectedItemValue) == false))
                        {
                            InitFromAction((ActionEncastrement)cmbNumAction.SelectedItemValue);
                        }
                    }

                    // The raw text is handed to each value's SaveInputValue; these three are saved
                    // in every mode except Desactiver.
                    actionEncastrement.RaideurRotation.SaveInputValue(txtAncrageRr.Text);
                    actionEncastrement.NiveauApplication.SaveInputValue(txtAncrageZa.Text);

                    actionEncastrement.MomentInitial.SaveInputValue(txtAncrageMinit.Text);

                    // Acts only when the checkbox state has changed. Unchecking it overwrites the
                    // text saved just above with 0. For example, ChangeMinitial true and the box
                    // now unchecked gives ChangeMinitial false and MomentInitial.Value 0.
                    if (actionEncastrement.ChangeMinitial != chkMinit.Checked)
                    {
                        actionEncastrement.ChangeMinitial = chkMinit.Checked;

                        if (actionEncastrement.ChangeMinitial == false)
                        {
                            actionEncastrement.MomentInitial.Value = 0;
                        }
                    }

                    actionEncastrement.SensAntiHoraire = chkModeAntihoraire.Checked;
                    actionEncastrement.SensHoraire = chkModeHoraire.Checked;

                    actionEncastrement.OptionElastoplastique = chkParamAvances.Checked;
                    // The maximum and minimum moments are saved only while the elastoplastic box
                    // is checked; otherwise the action keeps its earlier values.
                    if (chkParamAvances.Checked)
                    {
                        actionEncastrement.MomentMaximal.SaveInputValue(txtAncrageMmax.Text);
                        actionEncastrement.MomentMinimal.SaveInputValue(txtAncrageMmin.Text);
                    }
                }

                // Sauvegarde de la cible
                if (actionEncastrement.TypeActivation != EnumActiverDesactiver.Activer)
                {
                    bool calculNecessaire = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                                            !actionEncastrement.ParentPhase.EcranConsole &&
                                            !actionEncastrement.ParentPhase.CanSetEcranConsole;

                    // An empty combo selection leaves ActionCible null in Desactiver and Modifier
                    // modes.
                    if (cmbNumAction.SelectedItemValue != null)
                    {
                        actionEncastrement.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                    }
                    else
                    {
                        actionEncastrement.ActionCible = null;
                    }
                }
            }
        }

        /// <inheritdoc />
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Undoes the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Builds the combo label of an action. The KRea program gets "name (Phase phase) za value
        /// | Rr value | Minit value", and any other program gets the same text without the Minit
        /// part. A null action gives an empty string.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null)
                return string.Empty;

            // The cast throws if the combo is built with an action that is not an
            // ActionEncastrement.
            var encastrement = (ActionEncastrement)action;

            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
            {
                return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}",
                    encastrement.DisplayName,
                    Project.Localizer["CommonMessages.Phase", LocalizedGroup.CommonMessages],
                    encastrement.ParentPhase.NomPhasePourOnglet,
                    Project.Localizer["EncastrementPanel.Control.txtAncrageZa", LocalizedGroup.Controls],
                    encastrement.NiveauApplication.DisplayValueAndUnit,
                    Project.Localizer["EncastrementPanel.Control.txtAncrageRr", LocalizedGroup.Controls],
                    encastrement.RaideurRotation.DisplayValueAndUnit,
                    Project.Localizer["EncastrementPanel.Control.txtAncrageMinit", LocalizedGroup.Controls],
                    encastrement.MomentInitial.DisplayValueAndUnit);
            }

            return string.Format("{0} ({1} {2}) {3} {4} | {5} {6}",
                encastrement.DisplayName,
                Project.Localizer["CommonMessages.Phase", LocalizedGroup.CommonMessages],
                encastrement.ParentPhase.NomPhasePourOnglet,
                Project.Localizer["EncastrementPanel.Control.txtAncrageZa", LocalizedGroup.Controls],
                encastrement.NiveauApplication.DisplayValueAndUnit,
                Project.Localizer["EncastrementPanel.Control.txtAncrageRr", LocalizedGroup.Controls],
                encastrement.RaideurRotation.DisplayValueAndUnit);
        }

        /// <summary>
        /// The radio items come from EnumActiverDesactiver, so their order is the enum's and
        /// replaces the designer items.
        /// </summary>
        private void ChargeControls()
        {
            #region Remplissage des radios groups

            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio, null);

            #endregion
        }

        /// <summary>
        /// Affiche/masque les contrôles selon la compétence
        /// </summary>
        private void AfficheMasqueControls(ActionEncastrement source)
        {
            #region Selection d'un bouton si pas de liste d'action

            // The second and third radio items can be chosen only when the combo lists at least
            // one action to target.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            #endregion

            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;

                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    gbxDefinitionAncrage.Update();
                    chkMinit.Visible = true;
                    chkModeHoraire.Visible = true;
                    chkModeAntihoraire.Visible = true;

                    chkMinit.Enabled = true;
                    chkParamAvances.Enabled = true;
                    txtAncrageZa.Visible = true;
                    txtAncrageRr.Visible = true;
                    txtNomAncrage.Visible = true;

                    // Each admissible moment field is shown only for a direction it applies to:
                    // Mmax for clockwise, Mmin for anticlockwise, and both only with the
                    // elastoplastic option on.
                    txtAncrageMmax.Visible = source.OptionElastoplastique && source.SensHoraire;
                    txtAncrageMmin.Visible = source.OptionElastoplastique && source.SensAntiHoraire;
                    txtAncrageMinit.Visible = chkMinit.Checked;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:
                    lblAncrageNumero.Visible = false;

                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;

                    chkMinit.Visible = true;
                    // Re-reads the source flag here, so the Minit field's visibility follows the
                    // stored state rather than the last user click.
                    chkMinit.Checked = source.ChangeMinitial;
                    txtAncrageMinit.Visible = chkMinit.Checked;

                    if (source.ActionCible != null)
                    {
                        // A target that already changes the initial moment or is already
                        // elastoplastic locks the matching checkbox, so that option cannot be set
                        // again on the modification.
                        chkMinit.Enabled = ((ActionEncastrement)source.ActionCible).ChangeMinitial == false;
                        chkParamAvances.Enabled = ((ActionEncastrement)source.ActionCible).OptionElastoplastique == false;
                    }
                    else
                    {
                        chkMinit.Enabled = true;
                        chkParamAvances.Enabled = true;
                    }

                    // The name, level and directions belong to the target, so they are hidden in
                    // Modifier mode.
                    chkModeAntihoraire.Visible = false;
                    chkModeHoraire.Visible = false;
                    txtNomAncrage.Visible = false;
                    txtAncrageZa.Visible = false;

                    txtAncrageMmax.Visible = source.OptionElastoplastique && source.SensHoraire;
                    txtAncrageMmin.Visible = source.OptionElastoplastique && source.SensAntiHoraire;
                    break;
            }

            // En écran, ne pas avoir le moment initial
            if (Configuration.ProgramName == Configuration.EnumProgram.Ecran)
            {
                // Unchecking here happens during loading. The next save then sees a change if
                // ChangeMinitial was true, and resets MomentInitial to 0.
                chkMinit.Visible = false;
                chkMinit.Checked = false;
                txtAncrageMinit.Visible = false;
            }

            // Checked after the mode switch, so it overrides whatever visibility the switch set
            // for these controls.
            if (Configuration.ActivateElastoplasticParameters == false)
            {
                txtAncrageMmax.Visible = false;
                txtAncrageMmin.Visible = false;
                chkParamAvances.Visible = false;
            }
        }

        /// <summary>
        /// Affiche les valeurs de l'encastrement spécifié dans les différents textboxes
        /// </summary>
        private void InitFromAction(ActionEncastrement action)
        {
            // Saves and restores the flag instead of setting it to false, so a call made inside
            // OnDataUpdated leaves it true and a call made inside OnSaveToData returns it to
            // false.
            bool oldPanelLoading = IsPanelLoading;
            IsPanelLoading = true;

            // A null action clears the fields and leaves only the anticlockwise direction checked.
            if (action == null)
            {
                txtAncrageZa.Text = string.Empty;
                txtAncrageRr.Text = string.Empty;
                txtAncrageMinit.Text = string.Empty;
                txtAncrageMmin.Text = string.Empty;
                txtAncrageMmax.Text = string.Empty;
                chkParamAvances.Checked = false;

                chkModeHoraire.Checked = false;
                chkModeAntihoraire.Checked = true;
            }
            else
            {
                // In Activer mode the number, name, level and directions come from the action
                // itself.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {

                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    GuiTools.UpdateActionNameControl(txtNomAncrage, action);

                    txtAncrageZa.SetValueFromSource(action.NiveauApplication, false);

                    chkModeHoraire.Checked = action.SensHoraire;
                    chkModeAntihoraire.Checked = action.SensAntiHoraire;

                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier
                         && action.ActionCible != null)
                {
                    // In Modifier mode the level and directions come from the target. The
                    // remaining fields below come from the action in both modes.
                    txtAncrageZa.SetValueFromSource(((ActionEncastrement)action.ActionCible).NiveauApplication, false);
                    chkModeHoraire.Checked = ((ActionEncastrement)action.ActionCible).SensHoraire;
                    chkModeAntihoraire.Checked = ((ActionEncastrement)action.ActionCible).SensAntiHoraire;
                }

                txtAncrageMinit.SetValueFromSource(action.MomentInitial, false);

                txtAncrageRr.SetValueFromSource(action.RaideurRotation, false);

                txtAncrageMmax.SetValueFromSource(action.MomentMaximal, false);
                txtAncrageMmin.SetValueFromSource(action.MomentMinimal, false);

                chkParamAvances.Checked = action.OptionElastoplastique;
                chkMinit.Checked = action.ChangeMinitial;
            }

            IsPanelLoading = oldPanelLoading;
        }

        /// <summary>
        /// Frees the designer container when it exists, then lets the base panel dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The definition table has 13 rows with nothing placed in rows 2 and 7,
        /// and the radio items added here are replaced by ChargeControls.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EncastrementPanel));
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            gbxDefinitionAncrage = new Common.Controls.KReaGroupBox();
            tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            chkModeAntihoraire = new Common.Controls.KReaCheckBox();
            chkMinit = new Common.Controls.KReaCheckBox();
            chkModeHoraire = new Common.Controls.KReaCheckBox();
            txtAncrageMinit = new Common.Controls.KReaLabelValue();
            txtAncrageMmax = new Common.Controls.KReaLabelValue();
            lblAncrageNumero = new Common.Controls.KReaLabelValue();
            txtNomAncrage = new Common.Controls.KReaLabelValue();
            chkParamAvances = new Common.Controls.KReaCheckBox();
            txtAncrageZa = new Common.Controls.KReaLabelValue();
            txtAncrageRr = new Common.Controls.KReaLabelValue();
            txtAncrageMmin = new Common.Controls.KReaLabelValue();
            gbxActivationDesactivation = new Common.Controls.KReaGroupBox();
            tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            ctlActivationDesactivationRadio = new Common.Controls.KReaRadioButton();
            selectionPanel = new Common.Controls.KReaPanel();
            cmbNumAction = new Common.Controls.KReaComboBox();
            lblNumAction = new Common.Controls.KReaLabel();
            ((ISupportInitialize)gbxAction).BeginInit();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)gbxDefinitionAncrage).BeginInit();
            gbxDefinitionAncrage.SuspendLayout();
            tlpDefinitionAncrage.SuspendLayout();
            ((ISupportInitialize)chkModeAntihoraire.Properties).BeginInit();
            ((ISupportInitialize)chkMinit.Properties).BeginInit();
            ((ISupportInitialize)chkModeHoraire.Properties).BeginInit();
            ((ISupportInitialize)chkParamAvances.Properties).BeginInit();
            ((ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tlpActivationDesactivation.SuspendLayout();
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            ((ISupportInitialize)cmbNumAction.Properties).BeginInit();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = ((object)(resources.GetObject("pbxAction.EditValue")));
            pbxAction.Margin = new Padding(5, 3, 5, 3);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tableLayoutPanel2);
            ctlScrollAction.Size = new System.Drawing.Size(646, 750);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel2, 0);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 321F));
            tableLayoutPanel2.Controls.Add(gbxDefinitionAncrage, 0, 1);
            tableLayoutPanel2.Controls.Add(gbxActivationDesactivation, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            tableLayoutPanel2.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel2.MaximumSize = new System.Drawing.Size(303, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(303, 477);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // gbxDefinitionAncrage
            // 
            gbxDefinitionAncrage.AutoSize = true;
            gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxDefinitionAncrage.Controls.Add(tlpDefinitionAncrage);
            gbxDefinitionAncrage.Dock = DockStyle.Top;
            gbxDefinitionAncrage.IsLocalized = true;
            gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 154);
            gbxDefinitionAncrage.Margin = new Padding(0, 3, 0, 0);
            gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 323);
            gbxDefinitionAncrage.TabIndex = 1;
            gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            tlpDefinitionAncrage.AutoSize = true;
            tlpDefinitionAncrage.ColumnCount = 1;
            tlpDefinitionAncrage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 295F));
            tlpDefinitionAncrage.Controls.Add(chkModeAntihoraire, 0, 9);
            tlpDefinitionAncrage.Controls.Add(chkMinit, 0, 5);
            tlpDefinitionAncrage.Controls.Add(chkModeHoraire, 0, 8);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMinit, 0, 6);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMmax, 0, 11);
            tlpDefinitionAncrage.Controls.Add(lblAncrageNumero, 0, 0);
            tlpDefinitionAncrage.Controls.Add(txtNomAncrage, 0, 1);
            tlpDefinitionAncrage.Controls.Add(chkParamAvances, 0, 10);
            tlpDefinitionAncrage.Controls.Add(txtAncrageZa, 0, 3);
            tlpDefinitionAncrage.Controls.Add(txtAncrageRr, 0, 4);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMmin, 0, 12);
            tlpDefinitionAncrage.Dock = DockStyle.Top;
            tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            tlpDefinitionAncrage.Margin = new Padding(4, 3, 4, 3);
            tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            tlpDefinitionAncrage.RowCount = 13;
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 292);
            tlpDefinitionAncrage.TabIndex = 0;
            // 
            // chkModeAntihoraire
            // 
            chkModeAntihoraire.Location = new System.Drawing.Point(4, 179);
            chkModeAntihoraire.Margin = new Padding(4, 3, 4, 3);
            chkModeAntihoraire.Name = "chkModeAntihoraire";
            chkModeAntihoraire.Properties.Caption = "Sens antihoraire_";
            chkModeAntihoraire.Size = new System.Drawing.Size(278, 22);
            chkModeAntihoraire.TabIndex = 6;
            // 
            // chkMinit
            // 
            chkMinit.Location = new System.Drawing.Point(4, 93);
            chkMinit.Margin = new Padding(4, 3, 4, 3);
            chkMinit.Name = "chkMinit";
            chkMinit.Properties.Caption = "Modifier le moment initial_";
            chkMinit.Size = new System.Drawing.Size(278, 22);
            chkMinit.TabIndex = 3;
            // 
            // chkModeHoraire
            // 
            chkModeHoraire.Location = new System.Drawing.Point(4, 151);
            chkModeHoraire.Margin = new Padding(4, 3, 4, 3);
            chkModeHoraire.Name = "chkModeHoraire";
            chkModeHoraire.Properties.Caption = "Sens horaire_";
            chkModeHoraire.Size = new System.Drawing.Size(278, 22);
            chkModeHoraire.TabIndex = 5;
            // 
            // txtAncrageMinit
            // 
            txtAncrageMinit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMinit.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMinit.Dock = DockStyle.Left;
            txtAncrageMinit.IsKeyUpManaged = false;
            txtAncrageMinit.IsLocalized = true;
            txtAncrageMinit.IsReadOnly = false;
            txtAncrageMinit.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageMinit.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMinit.LabelText = "Minit_";
            txtAncrageMinit.LabelUnitWidth = 88;
            txtAncrageMinit.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMinit.LabelWidth = 47;
            txtAncrageMinit.Location = new System.Drawing.Point(2, 120);
            txtAncrageMinit.Margin = new Padding(2);
            txtAncrageMinit.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMinit.Name = "txtAncrageMinit";
            txtAncrageMinit.Size = new System.Drawing.Size(279, 26);
            txtAncrageMinit.TabIndex = 4;
            txtAncrageMinit.TextBoxAlign = DockStyle.Right;
            txtAncrageMinit.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAncrageMinit.TextBoxWidth = 82;
            // 
            // txtAncrageMmax
            // 
            txtAncrageMmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMmax.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMmax.Dock = DockStyle.Left;
            txtAncrageMmax.IsKeyUpManaged = false;
            txtAncrageMmax.IsLocalized = true;
            txtAncrageMmax.IsReadOnly = false;
            txtAncrageMmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtAncrageMmax.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmax.LabelText = "Madm,ho_";
            txtAncrageMmax.LabelUnitWidth = 88;
            txtAncrageMmax.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmax.LabelWidth = 62;
            txtAncrageMmax.Location = new System.Drawing.Point(2, 234);
            txtAncrageMmax.Margin = new Padding(2);
            txtAncrageMmax.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMmax.Name = "txtAncrageMmax";
            txtAncrageMmax.Size = new System.Drawing.Size(279, 26);
            txtAncrageMmax.TabIndex = 8;
            txtAncrageMmax.TextBoxAlign = DockStyle.Right;
            txtAncrageMmax.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAncrageMmax.TextBoxWidth = 82;
            // 
            // txtNomAncrage
            // 
            txtNomAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtNomAncrage.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtNomAncrage.Dock = DockStyle.Top;
            txtNomAncrage.IsIgnoredForEmptyFormCheck = true;
            txtNomAncrage.IsKeyUpManaged = false;
            txtNomAncrage.IsLocalized = true;
            txtNomAncrage.IsReadOnly = false;
            txtNomAncrage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtNomAncrage.LabelMessageType = EnumMessageType.SimpleMessage;
            txtNomAncrage.LabelText = "Nom_: ";
            txtNomAncrage.LabelUnitWidth = 0;
            txtNomAncrage.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtNomAncrage.LabelWidth = 100;
            txtNomAncrage.Margin = new Padding(2);
            txtNomAncrage.MinimumSize = new System.Drawing.Size(140, 26);
            txtNomAncrage.Name = "txtNomAncrage";
            txtNomAncrage.SharedLocalizedString = null;
            txtNomAncrage.Size = new System.Drawing.Size(284, 32);
            txtNomAncrage.TabIndex = 1;
            txtNomAncrage.TextBoxAlign = DockStyle.Left;
            txtNomAncrage.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtNomAncrage.TextBoxWidth = 150;
            // 
            // lblAncrageNumero
            // 
            lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblAncrageNumero.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblAncrageNumero.Dock = DockStyle.Left;
            lblAncrageNumero.IsKeyUpManaged = false;
            lblAncrageNumero.IsLocalized = true;
            lblAncrageNumero.IsReadOnly = true;
            lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            lblAncrageNumero.LabelMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelText = "Ancrage n°_";
            lblAncrageNumero.LabelUnitWidth = 55;
            lblAncrageNumero.LabelValueMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelWidth = 100;
            lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            lblAncrageNumero.Margin = new Padding(2);
            lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            lblAncrageNumero.Name = "lblAncrageNumero";
            lblAncrageNumero.Size = new System.Drawing.Size(284, 26);
            lblAncrageNumero.TabIndex = 0;
            lblAncrageNumero.TabStop = false;
            lblAncrageNumero.TextBoxAlign = DockStyle.Left;
            lblAncrageNumero.TextBoxMargin = new Padding(3, 0, 3, 0);
            lblAncrageNumero.TextBoxWidth = 61;
            // 
            // chkParamAvances
            // 
            chkParamAvances.Dock = DockStyle.Left;
            chkParamAvances.Location = new System.Drawing.Point(4, 207);
            chkParamAvances.Margin = new Padding(4, 3, 4, 3);
            chkParamAvances.Name = "chkParamAvances";
            chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            chkParamAvances.Size = new System.Drawing.Size(287, 22);
            chkParamAvances.TabIndex = 7;
            // 
            // txtAncrageZa
            // 
            txtAncrageZa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageZa.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageZa.Dock = DockStyle.Left;
            txtAncrageZa.IsKeyUpManaged = false;
            txtAncrageZa.IsLocalized = true;
            txtAncrageZa.IsReadOnly = false;
            txtAncrageZa.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageZa.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageZa.LabelText = "za_";
            txtAncrageZa.LabelUnitWidth = 88;
            txtAncrageZa.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageZa.LabelWidth = 47;
            txtAncrageZa.Location = new System.Drawing.Point(2, 32);
            txtAncrageZa.Margin = new Padding(2);
            txtAncrageZa.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageZa.Name = "txtAncrageZa";
            txtAncrageZa.Size = new System.Drawing.Size(279, 26);
            txtAncrageZa.TabIndex = 1;
            txtAncrageZa.TextBoxAlign = DockStyle.Right;
            txtAncrageZa.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAncrageZa.TextBoxWidth = 82;
            // 
            // txtAncrageRr
            // 
            txtAncrageRr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageRr.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageRr.Dock = DockStyle.Left;
            txtAncrageRr.IsKeyUpManaged = false;
            txtAncrageRr.IsLocalized = true;
            txtAncrageRr.IsReadOnly = false;
            txtAncrageRr.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageRr.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageRr.LabelText = "Rr_";
            txtAncrageRr.LabelUnitWidth = 88;
            txtAncrageRr.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageRr.LabelWidth = 47;
            txtAncrageRr.Location = new System.Drawing.Point(2, 62);
            txtAncrageRr.Margin = new Padding(2);
            txtAncrageRr.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageRr.Name = "txtAncrageRr";
            txtAncrageRr.Size = new System.Drawing.Size(279, 26);
            txtAncrageRr.TabIndex = 2;
            txtAncrageRr.TextBoxAlign = DockStyle.Right;
            txtAncrageRr.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAncrageRr.TextBoxWidth = 82;
            // 
            // txtAncrageMmin
            // 
            txtAncrageMmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMmin.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMmin.Dock = DockStyle.Left;
            txtAncrageMmin.IsKeyUpManaged = false;
            txtAncrageMmin.IsLocalized = true;
            txtAncrageMmin.IsReadOnly = false;
            txtAncrageMmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtAncrageMmin.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmin.LabelText = "Madm,ah_";
            txtAncrageMmin.LabelUnitWidth = 88;
            txtAncrageMmin.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmin.LabelWidth = 62;
            txtAncrageMmin.Location = new System.Drawing.Point(2, 264);
            txtAncrageMmin.Margin = new Padding(2);
            txtAncrageMmin.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMmin.Name = "txtAncrageMmin";
            txtAncrageMmin.Size = new System.Drawing.Size(279, 26);
            txtAncrageMmin.TabIndex = 9;
            txtAncrageMmin.TextBoxAlign = DockStyle.Right;
            txtAncrageMmin.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAncrageMmin.TextBoxWidth = 82;
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tlpActivationDesactivation);
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            gbxActivationDesactivation.Margin = new Padding(0, 3, 0, 0);
            gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new System.Drawing.Size(300, 148);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            tlpActivationDesactivation.AutoSize = true;
            tlpActivationDesactivation.ColumnCount = 1;
            tlpActivationDesactivation.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 288F));
            tlpActivationDesactivation.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tlpActivationDesactivation.Controls.Add(selectionPanel, 0, 1);
            tlpActivationDesactivation.Dock = DockStyle.Top;
            tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            tlpActivationDesactivation.Margin = new Padding(4, 3, 4, 3);
            tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            tlpActivationDesactivation.RowCount = 2;
            tlpActivationDesactivation.RowStyles.Add(new RowStyle());
            tlpActivationDesactivation.RowStyles.Add(new RowStyle());
            tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            ctlActivationDesactivationRadio.Margin = new Padding(4, 3, 4, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_") });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            selectionPanel.Controls.Add(cmbNumAction);
            selectionPanel.Controls.Add(lblNumAction);
            selectionPanel.Location = new System.Drawing.Point(4, 86);
            selectionPanel.Margin = new Padding(4, 3, 4, 3);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new System.Drawing.Size(280, 28);
            selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new System.Drawing.Point(66, 2);
            cmbNumAction.Margin = new Padding(4, 3, 4, 3);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new System.Drawing.Size(210, 30);
            cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            lblNumAction.Appearance.Options.UseForeColor = true;
            lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            lblNumAction.IsLocalized = true;
            lblNumAction.IsPerSystemUnitData = false;
            lblNumAction.Location = new System.Drawing.Point(2, 6);
            lblNumAction.Margin = new Padding(4, 3, 4, 3);
            lblNumAction.MessageType = EnumMessageType.SimpleMessage;
            lblNumAction.Name = "lblNumAction";
            lblNumAction.Size = new System.Drawing.Size(58, 16);
            lblNumAction.TabIndex = 0;
            lblNumAction.Text = "Buton n°_";
            // 
            // EncastrementPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new Padding(5, 3, 5, 3);
            Name = "EncastrementPanel";
            ((ISupportInitialize)gbxAction).EndInit();
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)gbxDefinitionAncrage).EndInit();
            gbxDefinitionAncrage.ResumeLayout(false);
            gbxDefinitionAncrage.PerformLayout();
            tlpDefinitionAncrage.ResumeLayout(false);
            ((ISupportInitialize)chkModeAntihoraire.Properties).EndInit();
            ((ISupportInitialize)chkMinit.Properties).EndInit();
            ((ISupportInitialize)chkModeHoraire.Properties).EndInit();
            ((ISupportInitialize)chkParamAvances.Properties).EndInit();
            ((ISupportInitialize)gbxActivationDesactivation).EndInit();
            gbxActivationDesactivation.ResumeLayout(false);
            gbxActivationDesactivation.PerformLayout();
            tlpActivationDesactivation.ResumeLayout(false);
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((ISupportInitialize)selectionPanel).EndInit();
            selectionPanel.ResumeLayout(false);
            selectionPanel.PerformLayout();
            ((ISupportInitialize)cmbNumAction.Properties).EndInit();
            ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        /// <summary>
        /// Together with chkModeHoraire, OnSaveToData keeps at least one direction checked, falling
        /// back to the one stored in the action.
        /// </summary>
        private KReaCheckBox chkModeAntihoraire;
        /// <summary>
        /// Mirrors ChangeMinitial and controls whether txtAncrageMinit is shown.
        /// </summary>
        private KReaCheckBox chkMinit;
        private KReaCheckBox chkModeHoraire;
        private KReaLabelValue txtAncrageMinit;
        private KReaLabelValue txtAncrageMmax;
        private KReaLabelValue lblAncrageNumero;
        private KReaLabelValue txtNomAncrage;
        /// <summary>
        /// Mirrors OptionElastoplastique and decides whether Mmax and Mmin are saved.
        /// </summary>
        private KReaCheckBox chkParamAvances;
        private KReaLabelValue txtAncrageZa;
        private KReaLabelValue txtAncrageRr;
        private KReaLabelValue txtAncrageMmin;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        /// <summary>
        /// The selected item here decides TypeActivation on save and the branch taken by
        /// InitFromAction.
        /// </summary>
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        /// <summary>
        /// Its SelectedItemValue becomes ActionCible in Desactiver and Modifier modes.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        /// <summary>
        /// Created only if the designer needs it, which is why Dispose checks it for null.
        /// </summary>
        private IContainer components = null;
    }
}
