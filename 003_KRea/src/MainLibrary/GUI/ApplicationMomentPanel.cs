/*
 * A WinForms panel that edits one ActionMoment in one of three modes taken from TypeActivation:
 * define a new moment, deactivate an earlier moment, or modify an earlier one. Building the panel
 * subscribes it to the action, creates the radio groups and then loads the action. Loading fills
 * the target-action combo and the family combo first, then the fields chosen by the mode, and
 * finally shows or hides controls from the mode and the project options. Saving writes the
 * controls back to the action, and the mode decides which values are kept.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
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
    /// As an IEventSink of KReaAction, the panel is refreshed by the action it is subscribed to
    /// until OnShallUnsubscribe detaches it.
    /// </summary>
    public class ApplicationMomentPanel : ActionPanel, IEventSink<KReaAction>
    {
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionMoment;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        /// <summary>
        /// Shown only when the nature radio is on Permanente and ELU checks are enabled.
        /// </summary>
        private KReaRadioButton ctlFavorableDefavorableRadio;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaLabelValue lblNature;
        private KReaLabelValue lblNumMoment;
        /// <summary>
        /// Level of application; it is hidden in Modifier mode because InitFromAction then reads it
        /// from the targeted action.
        /// </summary>
        private KReaLabelValue txtMomentZ;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        /// <summary>
        /// Lists earlier moment actions that can be targeted; its item count decides whether
        /// Desactiver and Modifier can be chosen.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtMomentM;
        private KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;

        /// <summary>
        /// InitializeComponent must run first because it creates every control field used by the
        /// later steps.
        /// </summary>
        public ApplicationMomentPanel(ActionMoment actionMoment)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionMoment);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // The radio groups must exist before OnDataUpdated assigns their SelectedItem, so this
            // call comes before the first load.
            InitPanel();
            OnDataUpdated(actionMoment);
        }

        public void InitPanel()
        {
            this.gbxAction.Text = "Definition du moment_";
            ChargeControls();
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {
          base.OnDataUpdated(actionSource);
          // IsPanelLoading stays true until the end of this method.
          IsPanelLoading = true;

          ActionMoment action = (ActionMoment)actionSource;
          action.CheckIntegrity();
          // Set before the switch because InitFromAction reads the mode from this radio, not from
          // the action.
          this.ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;  

          // The combo is rebuilt on every update, with GenerateDesactivationComboString producing
          // each entry's text.
          Tools.CreateComboBoxDesactivation(this.cmbNumAction, EnumActions.Moment, GenerateDesactivationComboString, actionSource,false);

          CasDeChargesIhmTools.OnICombinableDataUpdated(Project.ActiveProject, cmbFamilly, action);                    

          switch (action.TypeActivation)
          {
              case EnumActiverDesactiver.Activer:
                  this.InitFromAction(action);
                   break;
              // Deactivation only needs the target, so the definition fields are left as they are.
              case EnumActiverDesactiver.Desactiver:
                  if (action.ActionCible != null)
                  {
                      this.cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                  }
                  else
                  {
                      // With no target, the combo is cleared and flagged with an error instead of
                      // selecting an entry.
                      this.cmbNumAction.SelectedIndex = -1;
                      this.cmbNumAction.SetError("ApplicationMomentPanel.AucuneSelection");
                  }
                  break;
              case EnumActiverDesactiver.Modifier:
                  if (action.ActionCible != null)
                  {
                      this.InitFromAction(action);
                      this.cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                  }
                  else
                  {
                      // The moment fields are still loaded even though no target is selected.
                      this.InitFromAction(action);
                      this.cmbNumAction.SelectedIndex = -1;
                      this.cmbNumAction.SetError("ApplicationMomentPanel.AucuneSelection");
                  }
                  break;
              default:
                  break;
          }

          // Runs after the combo is filled, because it enables the Desactiver and Modifier options
          // from the combo's item count.
          AfficheMasqueControls(action);

          Tools.UpdateControlsIfFormEmpty(this);
          IsPanelLoading = false;
        }    

        public override void OnSaveToData(KReaAction actionSource)
        {
                base.OnSaveToData(actionSource); 
                ActionMoment action = (ActionMoment) actionSource;

                // With no radio selection, the action keeps its previous TypeActivation.
                if (this.ctlActivationDesactivationRadio.SelectedItem != null)
                        action.TypeActivation = (EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem;                

                // Cleared first so that an Activer action never keeps a stale target; only
                // Desactiver and Modifier set it again below.
                action.ActionCible = null;
                // In Desactiver mode the level, moment value and natures on the action are left
                // untouched.
                if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
                {
                    action.NiveauApplication.SaveInputValue(this.txtMomentZ.Text);
                    action.ValeurMoment.SaveInputValue(this.txtMomentM.Text);

                    if (ctlNatureActionRadio.SelectedItem != null)
                        action.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)this.ctlNatureActionRadio.SelectedItem;

                    if (ctlFavorableDefavorableRadio.SelectedItem != null)
                        action.NatureSurchargeFavorableDefavorable = (EnumNatureChargeFavorableDefavorable)this.ctlFavorableDefavorableRadio.SelectedItem;                    
                }                

                // Family settings are saved only for a new moment, matching the load-case group
                // being shown only in that mode.
                if (action.TypeActivation == EnumActiverDesactiver.Activer)
                   CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject, cmbFamilly, action);                
                

                if (action.TypeActivation == EnumActiverDesactiver.Desactiver || action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    if (cmbNumAction.SelectedItemValue != null)
                        action.ActionCible = (ActionDesactivable)this.cmbNumAction.SelectedItemValue;
                    else
                        action.ActionCible = null;
                }                
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// For action 3 in phase 2, this gives "3 (&lt;Phase&gt; 2) &lt;zt label&gt; &lt;level with
        /// unit&gt; | &lt;M label&gt; &lt;value with unit&gt;", with the bracketed parts taken from
        /// the localizer and the action. A null action gives an empty string.
        /// </summary>
        private string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null) return string.Empty;
            var actionMoment = (ActionMoment)action;
            return $"{actionMoment.NumeroAction} ({Localizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages]} {actionMoment.ParentPhase.NumeroPhase}) {Localizer.Instance["ApplicationMomentPanel.Control.txtMomentZ", LocalizedGroup.Controls]} {actionMoment.NiveauApplication.DisplayValueAndUnit} | {Localizer.Instance["ApplicationMomentPanel.Control.txtMomentM", LocalizedGroup.Controls]} {actionMoment.ValeurMoment.DisplayValueAndUnit}";
        }

        /// <summary>
        /// The activation radio pairs Enum.GetValues, which is sorted by underlying value, with the
        /// label array by position, so the label order must follow that value order.
        /// </summary>
        private void ChargeControls()
        {
          Tools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), ctlNatureActionRadio);
          Tools.CreateRadioGroupFromEnum(typeof(EnumNatureChargeFavorableDefavorable), ctlFavorableDefavorableRadio);

            var activer = Localizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            var desactiver = Localizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            var modifier = Localizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            var activerDesactiver = new string[] { activer, desactiver, modifier };
                    Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)), activerDesactiver);
        }

        private void AfficheMasqueControls(ActionMoment source)
        {
            // Items 1 and 2 are the Desactiver and Modifier choices; they stay disabled while
            // there is no earlier moment to target.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
          
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                        this.gbxDefinitionMoment.Visible = true;
                        this.selectionPanel.Visible = false;
                        // The load-case group appears only when load combinations are enabled and
                        // the selected phase index is above 0.
                        this.gbxCasDeCharge.Visible = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && Project.ActiveProject.SelectedPhaseIndex > 0;
                        this.txtMomentZ.Visible = true;
                        this.lblNature.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                        this.ctlNatureActionRadio.Visible = this.lblNature.Visible;
                        // The favorable and unfavorable choice applies only to a Permanente
                        // nature; this reads the nature radio's SelectedItem directly.
                        this.ctlFavorableDefavorableRadio.Visible = this.ctlNatureActionRadio.Visible && this.ctlNatureActionRadio.SelectedItem.Equals(EnumNatureChargePermanenteVariable.Permanente);
            
                    break;
                case EnumActiverDesactiver.Desactiver:
                        this.gbxDefinitionMoment.Visible = false;
                        this.selectionPanel.Visible = true;
                        // Re-enabled here so that an action already in Desactiver mode keeps all
                        // its options, even when the combo is empty.
                        this.ctlActivationDesactivationRadio.Properties.Items[1].Enabled = true;
                        this.ctlActivationDesactivationRadio.Properties.Items[2].Enabled = true;
                        this.gbxCasDeCharge.Visible = false;
                        break;
                case EnumActiverDesactiver.Modifier:
                        this.gbxDefinitionMoment.Visible = true;
                        this.selectionPanel.Visible = true;
                        this.gbxCasDeCharge.Visible = false;
                        this.txtMomentZ.Visible = false;
                        this.lblNature.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                        this.ctlNatureActionRadio.Visible = this.lblNature.Visible;
                        this.ctlFavorableDefavorableRadio.Visible = this.ctlNatureActionRadio.Visible && this.ctlNatureActionRadio.SelectedItem.Equals(EnumNatureChargePermanenteVariable.Permanente);
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// With no source, the fields return to defaults with empty texts. Otherwise zt comes from
        /// the action itself for Activer, or from the targeted moment for Modifier. In Modifier
        /// mode with no target, zt keeps its previous text.
        /// </summary>
        private void InitFromAction(ActionMoment source)
        {
            if (source == null)
            {
                this.ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;
                this.ctlFavorableDefavorableRadio.SelectedItem = EnumNatureChargePermanenteVariable.Variable;
                this.txtMomentZ.Text = string.Empty;
                this.txtMomentM.Text = string.Empty;
            }
            else
            {
                if ((EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    this.txtMomentZ.SetValueFromSource(source.NiveauApplication);
                }
                else if ((EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && source.ActionCible != null)
                {
                    // ActionCible is cast to ActionMoment, so a Modifier target is expected to be
                    // a moment action.
                    this.txtMomentZ.SetValueFromSource(((ActionMoment)source.ActionCible).NiveauApplication);
                }

                this.lblNumMoment.Text = source.NumeroAction.ToString();
                // The moment value, number and natures always come from the action being edited,
                // even in Modifier mode.
                this.txtMomentM.SetValueFromSource(source.ValeurMoment);
                this.ctlNatureActionRadio.SelectedItem = source.NatureSurchargePermanenteVariable;
                this.ctlFavorableDefavorableRadio.SelectedItem = source.NatureSurchargeFavorableDefavorable;                
            }
        }

        #region Código generado por el diseñador de componentes

        /// <summary>
        /// Holds the designer components released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base class
        /// release the rest.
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
        /// Designer layout: the activation group, moment definition group and load-case group sit
        /// in rows 0, 1 and 2 of tplAction, and gbxAction, pbxAction and ctlScrollAction come from
        /// ActionPanel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationMomentPanel));
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxCasDeCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbFamilly = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblFamilly = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxDefinitionMoment = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtMomentM = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlFavorableDefavorableRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.ctlNatureActionRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.lblNature = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblNumMoment = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtMomentZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionMoment)).BeginInit();
            this.gbxDefinitionMoment.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFavorableDefavorableRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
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
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = ((object)(resources.GetObject("pbxAction.EditValue")));
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 4;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 2);
            this.tplAction.Controls.Add(this.gbxDefinitionMoment, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 3;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 368);
            this.tplAction.TabIndex = 6;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel1);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(3, 318);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(257, 47);
            this.gbxCasDeCharge.TabIndex = 8;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 45);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 21);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(253, 24);
            this.panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(64, 2);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(186, 20);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.DataTypeName = EnumDataType.SansUnite;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.Location = new System.Drawing.Point(2, 5);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // gbxDefinitionMoment
            // 
            this.gbxDefinitionMoment.AutoSize = true;
            this.gbxDefinitionMoment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionMoment.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionMoment.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionMoment.IsLocalized = true;
            this.gbxDefinitionMoment.Location = new System.Drawing.Point(3, 135);
            this.gbxDefinitionMoment.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionMoment.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionMoment.Name = "gbxDefinitionMoment";
            this.gbxDefinitionMoment.Size = new System.Drawing.Size(257, 177);
            this.gbxDefinitionMoment.TabIndex = 0;
            this.gbxDefinitionMoment.Text = "Definition de l\'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtMomentM, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.ctlFavorableDefavorableRadio, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.ctlNatureActionRadio, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.lblNature, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.lblNumMoment, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtMomentZ, 0, 1);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 7;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 154);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtMomentM
            // 
            this.txtMomentM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtMomentM.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtMomentM.IsKeyUpManaged = false;
            this.txtMomentM.IsLocalized = true;
            this.txtMomentM.IsReadOnly = false;
            this.txtMomentM.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtMomentM.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtMomentM.LabelText = "M_";
            this.txtMomentM.LabelUnitWidth = 55;
            this.txtMomentM.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtMomentM.LabelWidth = 40;
            this.txtMomentM.Location = new System.Drawing.Point(2, 52);
            this.txtMomentM.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtMomentM.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtMomentM.Name = "txtMomentM";
            this.txtMomentM.Size = new System.Drawing.Size(239, 21);
            this.txtMomentM.TabIndex = 2;
            this.txtMomentM.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtMomentM.TextBoxWidth = 70;
            // 
            // ctlFavorableDefavorableRadio
            // 
            this.ctlFavorableDefavorableRadio.IsControlLoading = false;
            this.ctlFavorableDefavorableRadio.IsNotifyValueChangedControl = true;
            this.ctlFavorableDefavorableRadio.Location = new System.Drawing.Point(3, 130);
            this.ctlFavorableDefavorableRadio.Name = "ctlFavorableDefavorableRadio";
            this.ctlFavorableDefavorableRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlFavorableDefavorableRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlFavorableDefavorableRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlFavorableDefavorableRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Favorable_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Défavorable_")});
            this.ctlFavorableDefavorableRadio.SelectedItem = null;
            this.ctlFavorableDefavorableRadio.Size = new System.Drawing.Size(238, 21);
            this.ctlFavorableDefavorableRadio.TabIndex = 5;
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(3, 103);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(238, 21);
            this.ctlNatureActionRadio.TabIndex = 4;
            // 
            // lblNature
            // 
            this.lblNature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNature.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNature.IsKeyUpManaged = false;
            this.lblNature.IsLocalized = true;
            this.lblNature.IsReadOnly = true;
            this.lblNature.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblNature.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNature.LabelText = "Nature_";
            this.lblNature.LabelUnitWidth = 55;
            this.lblNature.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNature.LabelWidth = 80;
            this.lblNature.Location = new System.Drawing.Point(2, 77);
            this.lblNature.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblNature.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblNature.Name = "lblNature";
            this.lblNature.Size = new System.Drawing.Size(239, 21);
            this.lblNature.TabIndex = 3;
            this.lblNature.TabStop = false;
            this.lblNature.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblNature.TextBoxWidth = 52;
            // 
            // lblNumMoment
            // 
            this.lblNumMoment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNumMoment.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNumMoment.IsKeyUpManaged = false;
            this.lblNumMoment.IsLocalized = true;
            this.lblNumMoment.IsReadOnly = true;
            this.lblNumMoment.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblNumMoment.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumMoment.LabelText = "Charge n°_";
            this.lblNumMoment.LabelUnitWidth = 55;
            this.lblNumMoment.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumMoment.LabelWidth = 80;
            this.lblNumMoment.Location = new System.Drawing.Point(2, 2);
            this.lblNumMoment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblNumMoment.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblNumMoment.Name = "lblNumMoment";
            this.lblNumMoment.Size = new System.Drawing.Size(242, 21);
            this.lblNumMoment.TabIndex = 0;
            this.lblNumMoment.TabStop = false;
            this.lblNumMoment.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblNumMoment.TextBoxWidth = 52;
            // 
            // txtMomentZ
            // 
            this.txtMomentZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtMomentZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtMomentZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMomentZ.IsKeyUpManaged = false;
            this.txtMomentZ.IsLocalized = true;
            this.txtMomentZ.IsReadOnly = false;
            this.txtMomentZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtMomentZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtMomentZ.LabelText = "zt_";
            this.txtMomentZ.LabelUnitWidth = 55;
            this.txtMomentZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtMomentZ.LabelWidth = 40;
            this.txtMomentZ.Location = new System.Drawing.Point(2, 27);
            this.txtMomentZ.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtMomentZ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtMomentZ.Name = "txtMomentZ";
            this.txtMomentZ.Size = new System.Drawing.Size(239, 21);
            this.txtMomentZ.TabIndex = 1;
            this.txtMomentZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtMomentZ.TextBoxWidth = 70;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 126);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 21);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(247, 103);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(241, 67);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(3, 76);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(241, 24);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(64, 2);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(174, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.DataTypeName = EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.Location = new System.Drawing.Point(2, 5);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ApplicationMomentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ApplicationMomentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionMoment)).EndInit();
            this.gbxDefinitionMoment.ResumeLayout(false);
            this.gbxDefinitionMoment.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlFavorableDefavorableRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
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
