/*
 * Shows and edits one phased Caquot surcharge action in a WinForms panel, in one of three modes:
 * activate a new load, deactivate an earlier one, or modify one. The constructor fills the radio
 * groups and combos, subscribes the panel to the action, then loads the action into the controls.
 * OnDataUpdated copies the action into the controls and then sets which groups are visible for the
 * mode. OnSaveToData writes the controls back into the action, choosing the fields by mode. The
 * import button copies another action's values into the controls and then requests a save.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Customization;
using KRea.Properties;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public class SurchargeCaquotPhasagePanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// The action passed to the constructor; LocalizerPostTreatment reloads the controls from
        /// it.
        /// </summary>
        private readonly ActionSurchargeCaquotPhasage _currentAction;
        /// <summary>
        /// Built from the same action and passed to LoadPanelHelpers.HandleLoadSide each time the
        /// level is saved.
        /// </summary>
        private readonly ActionSoilLevelHelper _levelHelper;

        /// <summary>
        /// The steps run in order: controls are created, the choice lists are filled, and only then
        /// does OnDataUpdated select values in those lists.
        /// </summary>
        public SurchargeCaquotPhasagePanel(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
        {
            InitializeComponent();

            this._currentAction = actionSurchargeCaquot;
            this._levelHelper = new ActionSoilLevelHelper(actionSurchargeCaquot);

            // Links the panel to the action; OnShallUnsubscribe undoes this link.
            Tools.SubscribeSinkToSource(this, actionSurchargeCaquot);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);


            InitPanel(actionSurchargeCaquot);

            // Hidden at start; OnDataUpdated below then shows or hides it through updateError.
            lblError.Visible = false;

            OnDataUpdated(actionSurchargeCaquot);
        }

        public void InitPanel(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
        {
            gbxAction.Text = "Definition de la surcharge de caquot_";

            ChargeControls(actionSurchargeCaquot);            
        }

        /// <summary>
        /// Reloads everything after localization, which rebuilds the deactivation combo strings
        /// from the current texts.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            OnDataUpdated(this._currentAction);
        }

        private void ChargeControls(ActionSurchargeCaquotPhasage actionSurchargeCaquot)
        {
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, actionSurchargeCaquot.GetNumEcran());
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), this.ctlNatureActionRadio, null);

            // Other actions of the same kind at the parent phase feed the import combo; the edited
            // action is removed so it cannot import from itself.
            var actions = ActionHelper.GetAllActionsOfTypeAtPhase(
                actionSurchargeCaquot.ParentPhase.ParentPhasage, EnumActions.SurchargeCaquotPhaseDessous, actionSurchargeCaquot.ParentPhase, true);

            if (actions.Contains(actionSurchargeCaquot))
                actions.Remove(actionSurchargeCaquot);

            GuiTools.CreateComboBoxActions(cmbCharges, actions);

            // The label order must follow Enum.GetValues order, because AfficheMasqueControls
            // enables items by index 1 and 2.
            var activer = Project.Localizer["EnumActiverDesactiver.Activer"];
            var desactiver = Project.Localizer["EnumActiverDesactiver.Desactiver"];
            var modifier = Project.Localizer["EnumActiverDesactiver.Modifier"];

            GuiTools.CreateRadioGroupFromArrays(this.ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)),
                new string[] { activer, desactiver, modifier });
        }


        /// <summary>
        /// Formatter passed to GuiTools.CreateComboBoxDesactivation. A null action gives an empty
        /// string, and any action that is not this type throws on the cast. For a phase tab named
        /// "Phase 2" and action number 4, the result is "Phase 2 - 4, " followed by the level's
        /// name=value with unit, then the load's name=value with unit.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null)
                return string.Empty;

            var actionSurchargeCaquotPhasage = (ActionSurchargeCaquotPhasage)action;

            return string.Format("{0} - {1}, {2}={3}, {4}={5}", actionSurchargeCaquotPhasage.ParentPhase.NomPhasePourOnglet,
                action.NumeroAction,
                actionSurchargeCaquotPhasage.NiveauApplication.Name, actionSurchargeCaquotPhasage.NiveauApplication.DisplayValueAndUnit,
                actionSurchargeCaquotPhasage.ValeurSurcharge.Name, actionSurchargeCaquotPhasage.ValeurSurcharge.EditionDisplayValueAndUnit);                
        }

        /// <summary>
        /// Shows the localized message when CheckInitial returns false and hides the label
        /// otherwise.
        /// </summary>
        private void updateError(ActionSurchargeCaquotPhasage source)
        {
            if (source.CheckInitial() == false)
            {
                lblError.Text = Project.Localizer["SurchargeCaquotPanel.DeuxCotePhaseInitiale", LocalizedGroup.Messages];
                lblError.Visible = true;
            }
            else
            {
                lblError.Visible = false;
            }
        }

        /// <summary>
        /// IsPanelLoading stays true for the whole reload and is set back to false at the end.
        /// CheckIntegrity is called before updateError and before any control reads the action.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            this.IsPanelLoading = true;

            var source = (ActionSurchargeCaquotPhasage)actionSource;

            source.CheckIntegrity();

            updateError(source);

            // Set first, because InitFromAction reads this radio group to decide where the side
            // comes from.
            ctlActivationDesactivationRadio.SelectedItem = source.TypeActivation;

            // Rebuilt on every reload from the current list of deactivable actions.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, source);

            // The load-case family combo is refreshed only in Activer mode.
            if(source.TypeActivation == EnumActiverDesactiver.Activer)
                CasDeChargesIhmTools.OnICombinableDataUpdated(Project.ActiveProject, cmbFamilly, source);

            switch ((EnumActiverDesactiver)source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(source);

                    break;
                // With no target, the selection is cleared and the combo is flagged with the "no
                // selection" key.
                case EnumActiverDesactiver.Desactiver:
                    if (source.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");

                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    // The fields are filled before the target is selected; with no target the
                    // fields keep their previous contents.
                    if (source.ActionCible != null)
                    {
                        InitFromAction(source);
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the combos are filled, because the enabled radio items depend on
            // cmbNumAction's item count.
            AfficheMasqueControls(source);

            // Gauche shows the Int picture; any other side shows the Ext picture.
            if (source.CoteApplication == EnumCoteParoi.Gauche)
                pbxAction.Image = Resources.Action_SurchargeCaquotInt;
            else
                pbxAction.Image = Resources.Action_SurchargeCaquotExt;


            GuiTools.UpdateControlsIfFormEmpty(this);

            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Reads the mode first; if the mode radio has no selection, the action keeps its previous
        /// TypeActivation.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionSurchargeCaquotPhasage surchargeCaquotP = (ActionSurchargeCaquotPhasage)actionSource;

            if (ctlActivationDesactivationRadio.SelectedItem != null)
                surchargeCaquotP.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // Cleared first so the Activer path leaves no target; the other modes set it again
            // from the combo.
            surchargeCaquotP.ActionCible = null;

            if (surchargeCaquotP.TypeActivation == EnumActiverDesactiver.Activer)
            {
                // In Tirants3D_Analyse, any change of side or of the displayed value clears
                // IsAutomaticallyGenerated. These checks must run before the saves below, which
                // overwrite the values being compared.
                if (Configuration.ProgramName == Configuration.EnumProgram.Tirants3D_Analyse
                    && ctlCoteSurchargeRadio.SelectedItem != null)
                {
                    if (surchargeCaquotP.CoteApplication != (EnumCoteParoi)ctlCoteSurchargeRadio.SelectedItem)
                        surchargeCaquotP.IsAutomaticallyGenerated = false;

                    if (txtSurchargeCaquot.Text != surchargeCaquotP.ValeurSurcharge.DisplayValue)
                        surchargeCaquotP.IsAutomaticallyGenerated = false;
                }

                // The level is written before HandleLoadSide, which then receives the helper, the
                // level box and the side radio.
                surchargeCaquotP.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);
                LoadPanelHelpers.HandleLoadSide(surchargeCaquotP, this._levelHelper, txtSurchargeZ, this.ctlCoteSurchargeRadio);

                surchargeCaquotP.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                {
                    surchargeCaquotP.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)this.ctlNatureActionRadio.SelectedItem;
                }

                CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject, cmbFamilly, surchargeCaquotP);
            }
            else
            {
                if (cmbNumAction.SelectedItemValue != null)
                    surchargeCaquotP.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    surchargeCaquotP.ActionCible = null;

                // Modifier writes only the load value and the nature; side, level and load-case
                // family are not touched.
                if (surchargeCaquotP.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    surchargeCaquotP.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);

                    if (ctlNatureActionRadio.SelectedItem != null)
                        surchargeCaquotP.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)this.ctlNatureActionRadio.SelectedItem;
                }
            }
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #region IHM Methods 

        /// <summary>
        /// Sets which groups are visible and which radio items are enabled for the current mode.
        /// </summary>
        private void AfficheMasqueControls(ActionSurchargeCaquotPhasage source)
        {
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, source.GetNumEcran());

            // Desactiver and Modifier can be chosen only when at least one target exists.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled =
                cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled =
                cmbNumAction.Properties.Items.Count > 0;

            switch ((EnumActiverDesactiver)source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxInfoSurcharge.Visible = true;
                    ctlCoteSurchargeRadio.Visible = true;
                    txtSurchargeZ.Visible = true;
                    // The import group shows only when more than one candidate is listed.
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    // The nature group shows only when ELU checks are enabled and the load value
                    // is above zero.
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && source.ValeurSurcharge.Value > 0;
                    // The load-case group needs combinations enabled and a selected phase index
                    // above zero.
                    gbxCasDeCharge.Visible = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled
                                             && (Project.ActiveProject.SelectedPhaseIndex > 0);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    gbxImport.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = true;
                    // Side and level stay hidden because Modifier does not save them.
                    ctlCoteSurchargeRadio.Visible = false;
                    txtSurchargeZ.Visible = false;
                    gbxCasDeCharge.Visible = false;
                    gbxImport.Visible = cmbCharges.Properties.Items.Count > 1;
                    gbxNatureAction.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU && source.ValeurSurcharge.Value > 0;
                    break;
            }
        }

        /// <summary>
        /// Null resets the fields to Gauche, Permanente and empty texts. Otherwise the side comes
        /// from the given action in Activer mode, from its target in Modifier mode, and is left
        /// unchanged in any other case. On import this is the imported action, not the edited one.
        /// </summary>
        private void InitFromAction(ActionSurchargeCaquotPhasage surchargeCaquotP)
        {
            if (surchargeCaquotP == null)
            {
                ctlCoteSurchargeRadio.SelectedItem = EnumCoteParoi.Gauche;
                ctlNatureActionRadio.SelectedItem = EnumNatureChargePermanenteVariable.Permanente;

                txtSurchargeCaquot.Text = string.Empty;
                txtSurchargeZ.Text = string.Empty;

                return;
            }

            if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
            {
                ctlCoteSurchargeRadio.SelectedItem = surchargeCaquotP.CoteApplication;
            }
            else
            {
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier
                    && surchargeCaquotP.ActionCible != null)
                    ctlCoteSurchargeRadio.SelectedItem = ((ActionSurchargeCaquotPhasage)surchargeCaquotP.ActionCible).CoteApplication;
            }

            lblNumCharge.Text = surchargeCaquotP.NumeroAction.ToString();
            this.ctlNatureActionRadio.SelectedItem = surchargeCaquotP.NatureSurchargePermanenteVariable;

            txtSurchargeCaquot.SetValueFromSource(surchargeCaquotP.ValeurSurcharge, false);
            txtSurchargeZ.SetValueFromSource(surchargeCaquotP.NiveauApplication, false);

            // En 3D pas de surcharge a l'interieur des excavations
            if (Configuration.ProgramName == Configuration.EnumProgram.Tirants3D_Analyse)
            {
                txtSurchargeZ.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// An empty selection clears the fields; otherwise the selected action's values are copied,
        /// and then a save is requested.
        /// </summary>
        private void btnTransfererCharge_Click(object sender, EventArgs e)
        {
            if (cmbCharges.SelectedItemValue == null)
                InitFromAction(null);
            else
                InitFromAction((ActionSurchargeCaquotPhasage)cmbCharges.SelectedItemValue);

            this.FireNeedSaveTo();
        }

        #region Designer

        /// <summary>
        /// Designer-created controls; ChargeControls fills the radio groups and combos at run time.
        /// </summary>
        private KReaGroupBox gbxNatureAction;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaGroupBox gbxInfoSurcharge;
        private KReaLabelValue txtSurchargeCaquot;
        private KReaRadioButton ctlCoteSurchargeRadio;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaGroupBox gbxImport;
        private KReaComboBox cmbCharges;
        private KReaLabel lblProprieteCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;
        private KReaLabelValue txtSurchargeZ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private KReaLabelValue lblNumCharge;
        private KReaLabel lblError;
        private KReaButton btnTransfererCharge;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when disposing and the container exists, then
        /// calls the base class.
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
        /// The radio items built here have null values, so the constructor runs ChargeControls to
        /// refill the groups before any enum value is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNatureAction = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlNatureActionRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxInfoSurcharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSurchargeZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblNumCharge = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeCaquot = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlCoteSurchargeRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxImport = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.btnTransfererCharge = new KRea.Gui.Common.Controls.KReaButton();
            this.cmbCharges = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblProprieteCharge = new KRea.Gui.Common.Controls.KReaLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblError = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxCasDeCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbFamilly = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblFamilly = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoSurcharge)).BeginInit();
            this.gbxInfoSurcharge.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteSurchargeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).BeginInit();
            this.gbxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeCaquotInt;
            this.pbxAction.Location = new System.Drawing.Point(309, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel3);
            this.ctlScrollAction.Controls.Add(this.gbxImport);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxImport, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.Controls.Add(this.ctlNatureActionRadio);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(0, 294);
            this.gbxNatureAction.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxNatureAction.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(303, 53);
            this.gbxNatureAction.TabIndex = 2;
            this.gbxNatureAction.Text = "Nature de l'action_";
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(2, 23);
            this.ctlNatureActionRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Columns = 2;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(299, 28);
            this.ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxInfoSurcharge
            // 
            this.gbxInfoSurcharge.AutoSize = true;
            this.gbxInfoSurcharge.Controls.Add(this.tableLayoutPanel5);
            this.gbxInfoSurcharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxInfoSurcharge.IsLocalized = true;
            this.gbxInfoSurcharge.Location = new System.Drawing.Point(0, 143);
            this.gbxInfoSurcharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxInfoSurcharge.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxInfoSurcharge.Name = "gbxInfoSurcharge";
            this.gbxInfoSurcharge.Size = new System.Drawing.Size(303, 148);
            this.gbxInfoSurcharge.TabIndex = 1;
            this.gbxInfoSurcharge.Text = "Geometrie de l'exacavation_";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.txtSurchargeZ, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblNumCharge, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtSurchargeCaquot, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.ctlCoteSurchargeRadio, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(299, 123);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // txtSurchargeZ
            // 
            this.txtSurchargeZ.AllowDpiRescaling = false;
            this.txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSurchargeZ.IsKeyUpManaged = false;
            this.txtSurchargeZ.IsLocalized = true;
            this.txtSurchargeZ.IsReadOnly = false;
            this.txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelText = "z_";
            this.txtSurchargeZ.LabelUnitWidth = 64;
            this.txtSurchargeZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelWidth = 50;
            this.txtSurchargeZ.Location = new System.Drawing.Point(2, 65);
            this.txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeZ.Name = "txtSurchargeZ";
            this.txtSurchargeZ.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeZ.TabIndex = 2;
            this.txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeZ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeZ.TextBoxWidth = 80;
            // 
            // lblNumCharge
            // 
            this.lblNumCharge.AllowDpiRescaling = false;
            this.lblNumCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNumCharge.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblNumCharge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNumCharge.IsKeyUpManaged = false;
            this.lblNumCharge.IsLocalized = true;
            this.lblNumCharge.IsReadOnly = true;
            this.lblNumCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumCharge.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelText = "Charge n°_";
            this.lblNumCharge.LabelUnitWidth = 55;
            this.lblNumCharge.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumCharge.LabelWidth = 100;
            this.lblNumCharge.Location = new System.Drawing.Point(2, 2);
            this.lblNumCharge.Margin = new System.Windows.Forms.Padding(2);
            this.lblNumCharge.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblNumCharge.Name = "lblNumCharge";
            this.lblNumCharge.Size = new System.Drawing.Size(282, 26);
            this.lblNumCharge.TabIndex = 0;
            this.lblNumCharge.TabStop = false;
            this.lblNumCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblNumCharge.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblNumCharge.TextBoxWidth = 61;
            // 
            // txtSurchargeCaquot
            // 
            this.txtSurchargeCaquot.AllowDpiRescaling = false;
            this.txtSurchargeCaquot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeCaquot.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeCaquot.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSurchargeCaquot.IsKeyUpManaged = false;
            this.txtSurchargeCaquot.IsLocalized = true;
            this.txtSurchargeCaquot.IsReadOnly = false;
            this.txtSurchargeCaquot.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeCaquot.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelText = "q_";
            this.txtSurchargeCaquot.LabelUnitWidth = 64;
            this.txtSurchargeCaquot.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelWidth = 50;
            this.txtSurchargeCaquot.Location = new System.Drawing.Point(2, 95);
            this.txtSurchargeCaquot.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeCaquot.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtSurchargeCaquot.Name = "txtSurchargeCaquot";
            this.txtSurchargeCaquot.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeCaquot.TabIndex = 3;
            this.txtSurchargeCaquot.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeCaquot.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeCaquot.TextBoxWidth = 80;
            // 
            // ctlCoteSurchargeRadio
            // 
            this.ctlCoteSurchargeRadio.AutoSizeInLayoutControl = true;
            this.ctlCoteSurchargeRadio.IsControlLoading = false;
            this.ctlCoteSurchargeRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteSurchargeRadio.Location = new System.Drawing.Point(4, 33);
            this.ctlCoteSurchargeRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlCoteSurchargeRadio.Name = "ctlCoteSurchargeRadio";
            this.ctlCoteSurchargeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteSurchargeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteSurchargeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteSurchargeRadio.Properties.Columns = 2;
            this.ctlCoteSurchargeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteSurchargeRadio.SelectedItem = null;
            this.ctlCoteSurchargeRadio.Size = new System.Drawing.Size(291, 27);
            this.ctlCoteSurchargeRadio.TabIndex = 1;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tableLayoutPanel1);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 137);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.selectionPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 112);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.tableLayoutPanel2);
            this.selectionPanel.Location = new System.Drawing.Point(4, 81);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(288, 28);
            this.selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cmbNumAction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumAction, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(285, 28);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(68, 3);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.AllowMouseWheel = false;
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(175, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(4, 3);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modification_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(288, 72);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxImport
            // 
            this.gbxImport.Controls.Add(this.btnTransfererCharge);
            this.gbxImport.Controls.Add(this.cmbCharges);
            this.gbxImport.Controls.Add(this.lblProprieteCharge);
            this.gbxImport.IsLocalized = true;
            this.gbxImport.Location = new System.Drawing.Point(309, 270);
            this.gbxImport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxImport.Name = "gbxImport";
            this.gbxImport.Size = new System.Drawing.Size(303, 95);
            this.gbxImport.TabIndex = 1;
            this.gbxImport.Text = "Importation_";
            // 
            // btnTransfererCharge
            // 
            this.btnTransfererCharge.IsLocalized = true;
            this.btnTransfererCharge.Location = new System.Drawing.Point(200, 61);
            this.btnTransfererCharge.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTransfererCharge.Name = "btnTransfererCharge";
            this.btnTransfererCharge.Size = new System.Drawing.Size(97, 27);
            this.btnTransfererCharge.TabIndex = 3;
            this.btnTransfererCharge.Text = "Transférer_";
            this.btnTransfererCharge.Click += new System.EventHandler(this.btnTransfererCharge_Click);
            // 
            // cmbCharges
            // 
            this.cmbCharges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCharges.IsControlLoading = false;
            this.cmbCharges.IsLocalized = true;
            this.cmbCharges.IsNotifyValueChangedControl = false;
            this.cmbCharges.Location = new System.Drawing.Point(5, 64);
            this.cmbCharges.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Properties.AllowMouseWheel = false;
            this.cmbCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCharges.SelectedItemValue = null;
            this.cmbCharges.Size = new System.Drawing.Size(188, 20);
            this.cmbCharges.TabIndex = 1;
            // 
            // lblProprieteCharge
            // 
            this.lblProprieteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCharge.Appearance.Options.UseForeColor = true;
            this.lblProprieteCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCharge.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblProprieteCharge.IsLocalized = true;
            this.lblProprieteCharge.IsPerSystemUnitData = false;
            this.lblProprieteCharge.Location = new System.Drawing.Point(5, 27);
            this.lblProprieteCharge.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblProprieteCharge.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblProprieteCharge.Name = "lblProprieteCharge";
            this.lblProprieteCharge.Size = new System.Drawing.Size(293, 13);
            this.lblProprieteCharge.TabIndex = 0;
            this.lblProprieteCharge.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblError, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.gbxInfoSurcharge, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(303, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(303, 435);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseFont = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblError.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblError.IsLocalized = true;
            this.lblError.IsPerSystemUnitData = false;
            this.lblError.Location = new System.Drawing.Point(4, 406);
            this.lblError.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblError.MessageType = KRea.Customization.EnumMessageType.ErrorMessage;
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(295, 26);
            this.lblError.TabIndex = 4;
            this.lblError.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel4);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(0, 350);
            this.gbxCasDeCharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(300, 53);
            this.gbxCasDeCharge.TabIndex = 3;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 51);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel4.MaximumSize = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 23);
            this.panelFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(296, 28);
            this.panelFamilly.TabIndex = 0;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(75, 2);
            this.cmbFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(218, 20);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.Appearance.Options.UseForeColor = true;
            this.lblFamilly.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 6);
            this.lblFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // SurchargeCaquotPhasagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "SurchargeCaquotPhasagePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoSurcharge)).EndInit();
            this.gbxInfoSurcharge.ResumeLayout(false);
            this.gbxInfoSurcharge.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteSurchargeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).EndInit();
            this.gbxImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
