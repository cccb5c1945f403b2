/*
 * A DevExpress WinForms panel that edits one 3D Caquot surcharge action in one of three modes:
 * activate a new load, deactivate an earlier one, or modify an earlier one's value. The
 * constructor builds the controls and fills their choices, then loads the action into them.
 * Afterwards OnDataUpdated copies action fields into the controls and OnSaveToData writes them
 * back. Which controls show depends on the activation mode and on whether the action's phase is
 * the first. IsPanelLoading is raised for the whole load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public class SurchargeCaquotPanel3D : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// The action this panel was built for; it is used only to unsubscribe the panel from that
        /// action's events.
        /// </summary>
        private readonly ActionSurchargeCaquot3D _current;
        /// <summary>
        /// Built from the action and passed to LoadPanelHelpers.HandleLoadSide when the level and
        /// side are saved.
        /// </summary>
        private readonly ActionSoilLevelHelper _levelHelper;
        private TableLayoutPanel tableLayoutPanel3;
        private KReaGroupBox gbxCasDeCharge;
        private TableLayoutPanel tableLayoutPanel4;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;
        private KReaGroupBox gbxActivationDesactivation;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaPanel selectionPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaGroupBox gbxNatureAction;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaGroupBox gbxInfoSurcharge;
        private TableLayoutPanel tableLayoutPanel5;
        private KReaLabelValue txtSurchargeZ;
        private KReaLabelValue lblNumCharge;
        private KReaLabelValue txtSurchargeCaquot;
        private KReaRadioButton ctlCoteSurchargeRadio;
        private KReaComboBox cmbListEcrans;
        private TableLayoutPanel tableLayoutPanel6;
        private KReaLabel txtChoixEcran;
        private IContainer components = null;

        /// <summary>
        /// The choice lists are filled in InitPanel before OnDataUpdated assigns selected items
        /// from the action.
        /// </summary>
        public SurchargeCaquotPanel3D(ActionSurchargeCaquot3D action)
        {
            InitializeComponent();
            _current = action;
            _levelHelper = new ActionSoilLevelHelper(action);

            Tools.SubscribeSinkToSource<KReaAction>(this, action);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(action);
            OnDataUpdated(action);
        }

        /// <summary>
        /// Formats one entry of the target-action combo as phase tab name, action number, level and
        /// value. For a phase tab "P2" and action 3 it gives "P2 - 3, z=&lt;level&gt;,
        /// q=&lt;value&gt;", each with its unit. Actions of any other type get an empty string.
        /// </summary>
        private static string GenerateDesactivationString(KReaAction act)
        {
            if (act is not ActionSurchargeCaquot3D action) return String.Empty;

            return $"{action.ParentPhase.NomPhasePourOnglet} - {action.NumeroAction}, " +
                   $"z={action.NiveauApplication.DisplayValueAndUnit}, " +
                   $"q={action.ValeurSurcharge.EditionDisplayValueAndUnit}";
        }

        private void InitPanel(ActionSurchargeCaquot3D src)
        {
            ChargeControls(src);
        }

        private void ChargeControls(ActionSurchargeCaquot3D src)
        {
            // The side radio items depend on the project type and on the action's current screen
            // number.
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteSurchargeRadio, src.GetNumEcran());
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumNatureChargePermanenteVariable), ctlNatureActionRadio, null);
            // The screen combo lists the walls of the 3D structure that the action belongs to.
            GuiTools.CreateWallComboBoxFromStructure(ActionHelper.GetStructure3D(src), cmbListEcrans, true);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio, null);
        }

        public override void OnDataUpdated(KReaAction src)
        {
            base.OnDataUpdated(src);
            IsPanelLoading = true;

            // The cast throws if the panel is handed any other action type.
            var action = (ActionSurchargeCaquot3D)src;
            action.CheckIntegrity();

            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            // The target combo is rebuilt on every update, so the selection below is made against
            // a fresh list.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationString, action);

            if (action.TypeActivation == EnumActiverDesactiver.Activer)
            {
                InitFromAction(action);
            }
            else
            {
                // The target is matched by identifier; with no target, the combo shows the "no
                // selection" error key.
                if (action.ActionCible != null)
                    cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                else
                    cmbNumAction.SetError("ButonPanel.AucuneSelection");
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    InitFromAction(action);
                    // In modify mode the screen combo shows the target's screen, replacing the
                    // action's own screen number set by InitFromAction. The target must implement
                    // IChoiceScreen or the cast throws.
                    if (action.ActionCible != null) cmbListEcrans.SelectedItemValue = ((IChoiceScreen)action.ActionCible).NumeroEcran;
                }

            }
            // This can write to the action: on the first phase in Activer mode it forces
            // NumeroEcran to 0.
            AfficheMasqueControls(action);
            // The picture follows the selected side; with no side selected, the image is left
            // unchanged.
            if (Equals(ctlCoteSurchargeRadio.SelectedItem, EnumCoteParoi.Droite))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_CaquotExt;
            }
            else if (Equals(ctlCoteSurchargeRadio.SelectedItem, EnumCoteParoi.Gauche))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_CaquotInt;
            }


            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction src)
        {
            base.OnSaveToData(src);
            var action = (ActionSurchargeCaquot3D)src;

            // The target is cleared first, so an Activer action never keeps a target from an
            // earlier mode.
            action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            action.ActionCible = null;

            if (action.TypeActivation == EnumActiverDesactiver.Activer)
            {
                if (ctlCoteSurchargeRadio.SelectedItem != null) action.CoteApplication = (EnumCoteParoi)ctlCoteSurchargeRadio.SelectedItem;
                action.NiveauApplication.SaveInputValue(txtSurchargeZ.Text);
                // Runs after the level text is saved, so it sees the new level together with the
                // side radio.
                LoadPanelHelpers.HandleLoadSide(action, _levelHelper, txtSurchargeZ, ctlCoteSurchargeRadio);

                action.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);
                if (ctlNatureActionRadio.SelectedItem != null) action.NatureSurchargePermanenteVariable = (EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;


                // The first phase always stores screen 0. Later phases cast the combo value to
                // int, which throws if no screen is selected.
                if (action.ParentPhase.IndexInOrderedPhaseList == 0)
                {
                    action.NumeroEcran = 0;
                }
                else
                {
                    action.NumeroEcran = (int)cmbListEcrans.SelectedItemValue;
                }

                // Saves the load-case family chosen in cmbFamilly onto the action.
                CasDeChargesIhmTools.OnICombinableSaveToData(Project.ActiveProject, cmbFamilly, action);
            }
            else
            {
                // In Desactiver and Modifier modes only the target and, for Modifier, the value
                // are written; side, level, nature and screen keep their stored values.
                if (cmbNumAction.SelectedItemValue != null)
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                    action.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);
            }
        }
        /// <summary>
        /// The argument is ignored; the panel always unsubscribes from the action it was built for.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction action)
        {
            Tools.UnSubscribeSinkFromSource<KReaAction>(this, _current);
        }


        /// <summary>
        /// Copies the action's number, side, nature, level, value and screen into the definition
        /// controls.
        /// </summary>
        private void InitFromAction(ActionSurchargeCaquot3D action)
        {
            lblNumCharge.Text = action.NumeroAction.ToString();
            ctlCoteSurchargeRadio.SelectedItem = action.CoteApplication;
            ctlNatureActionRadio.SelectedItem = action.NatureSurchargePermanenteVariable;
            txtSurchargeZ.SetValueFromSource(action.NiveauApplication, false);
            txtSurchargeCaquot.SetValueFromSource(action.ValeurSurcharge, false);
            cmbListEcrans.SelectedItemValue = action.NumeroEcran;
        }


        /// <summary>
        /// The Désactiver and Modification radio items, at indices 1 and 2 in designer order, are
        /// enabled only when the target combo has at least one candidate. Desactiver hides the
        /// whole definition group, so it leaves the visibility of the controls inside that group
        /// unchanged.
        /// </summary>
        private void AfficheMasqueControls(ActionSurchargeCaquot3D action)
        {
            bool hasAction = cmbNumAction.Properties.Items.Count > 0;
            var controls = ctlActivationDesactivationRadio.Properties.Items;
            controls[1].Enabled = hasAction;
            controls[2].Enabled = hasAction;
            bool firstPhase = action.ParentPhase.IndexInOrderedPhaseList == 0;
            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxInfoSurcharge.Visible = true;
                    txtSurchargeZ.Visible = true;
                    ctlCoteSurchargeRadio.Visible = true;
                    ctlNatureActionRadio.Visible = true;
                    if (firstPhase)
                    {
                        cmbListEcrans.Enabled = false;
                        cmbListEcrans.SelectedItemValue = 0;
                        action.NumeroEcran = 0;
                    }
                    else
                    {
                        cmbListEcrans.Enabled = true;
                    }
                    break;

                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = false;

                    break;

                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxInfoSurcharge.Visible = true;
                    txtSurchargeZ.Visible = false;
                    ctlCoteSurchargeRadio.Visible = false;
                    cmbListEcrans.Enabled = false;
                    ctlNatureActionRadio.Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Releases the designer component container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the mode radio sits in row 0, the definition group in row 1, the nature
        /// group in row 2 and the hidden load-case group in row 3. Layout is suspended until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel3 = new TableLayoutPanel();
            gbxCasDeCharge = new KReaGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            panelFamilly = new KReaPanel();
            cmbFamilly = new KReaComboBox();
            lblFamilly = new KReaLabel();
            gbxActivationDesactivation = new KReaGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            selectionPanel = new KReaPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            cmbNumAction = new KReaComboBox();
            lblNumAction = new KReaLabel();
            ctlActivationDesactivationRadio = new KReaRadioButton();
            gbxNatureAction = new KReaGroupBox();
            ctlNatureActionRadio = new KReaRadioButton();
            gbxInfoSurcharge = new KReaGroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            cmbListEcrans = new KReaComboBox();
            txtChoixEcran = new KReaLabel();
            lblNumCharge = new KReaLabelValue();
            ctlCoteSurchargeRadio = new KReaRadioButton();
            txtSurchargeZ = new KReaLabelValue();
            txtSurchargeCaquot = new KReaLabelValue();
            ((ISupportInitialize)gbxAction).BeginInit();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)gbxCasDeCharge).BeginInit();
            gbxCasDeCharge.SuspendLayout();
            ((ISupportInitialize)panelFamilly).BeginInit();
            panelFamilly.SuspendLayout();
            ((ISupportInitialize)cmbFamilly.Properties).BeginInit();
            ((ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)cmbNumAction.Properties).BeginInit();
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxNatureAction).BeginInit();
            gbxNatureAction.SuspendLayout();
            ((ISupportInitialize)ctlNatureActionRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxInfoSurcharge).BeginInit();
            gbxInfoSurcharge.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).BeginInit();
            ((ISupportInitialize)ctlCoteSurchargeRadio.Properties).BeginInit();
            SuspendLayout();
            // 
            // pbxAction
            // 
            pbxAction.EditValue = KRea.Properties.Resources.Action_SurchargeCaquotExt;
            pbxAction.Location = new Point(309, 3);
            pbxAction.Properties.AllowDisposeImage = true;
            pbxAction.Properties.Appearance.BackColor = Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxAction.Size = new Size(303, 264);
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tableLayoutPanel3);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel3, 0);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(gbxCasDeCharge, 0, 3);
            tableLayoutPanel3.Controls.Add(gbxActivationDesactivation, 0, 0);
            tableLayoutPanel3.Controls.Add(gbxNatureAction, 0, 2);
            tableLayoutPanel3.Controls.Add(gbxInfoSurcharge, 0, 1);
            tableLayoutPanel3.Location = new Point(2, 3);
            tableLayoutPanel3.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel3.MaximumSize = new Size(303, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(303, 452);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // gbxCasDeCharge
            // 
            gbxCasDeCharge.AutoSize = true;
            gbxCasDeCharge.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxCasDeCharge.Controls.Add(tableLayoutPanel4);
            gbxCasDeCharge.Controls.Add(panelFamilly);
            gbxCasDeCharge.Dock = DockStyle.Top;
            gbxCasDeCharge.IsLocalized = true;
            gbxCasDeCharge.Location = new Point(0, 399);
            gbxCasDeCharge.Margin = new Padding(0, 3, 0, 0);
            gbxCasDeCharge.MaximumSize = new Size(300, 0);
            gbxCasDeCharge.MinimumSize = new Size(300, 0);
            gbxCasDeCharge.Name = "gbxCasDeCharge";
            gbxCasDeCharge.Size = new Size(300, 53);
            gbxCasDeCharge.TabIndex = 3;
            gbxCasDeCharge.Text = "Paramètres cas de charges_";
            gbxCasDeCharge.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 288F));
            tableLayoutPanel4.Dock = DockStyle.Top;
            tableLayoutPanel4.Location = new Point(2, 51);
            tableLayoutPanel4.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel4.MaximumSize = new Size(288, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new Size(288, 0);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // panelFamilly
            // 
            panelFamilly.BorderStyle = BorderStyles.NoBorder;
            panelFamilly.Controls.Add(cmbFamilly);
            panelFamilly.Controls.Add(lblFamilly);
            panelFamilly.Dock = DockStyle.Top;
            panelFamilly.Location = new Point(2, 23);
            panelFamilly.Margin = new Padding(4, 3, 4, 3);
            panelFamilly.Name = "panelFamilly";
            panelFamilly.Size = new Size(296, 28);
            panelFamilly.TabIndex = 0;
            // 
            // cmbFamilly
            // 
            cmbFamilly.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbFamilly.IsControlLoading = false;
            cmbFamilly.IsLocalized = true;
            cmbFamilly.IsNotifyValueChangedControl = true;
            cmbFamilly.Location = new Point(75, 2);
            cmbFamilly.Margin = new Padding(4, 3, 4, 3);
            cmbFamilly.Name = "cmbFamilly";
            cmbFamilly.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbFamilly.SelectedItemValue = null;
            cmbFamilly.Size = new Size(314, 20);
            cmbFamilly.TabIndex = 0;
            // 
            // lblFamilly
            // 
            lblFamilly.Appearance.ForeColor = Color.Black;
            lblFamilly.Appearance.Options.UseForeColor = true;
            lblFamilly.DataTypeName = default(EnumDataType);
            lblFamilly.IsLocalized = true;
            lblFamilly.IsPerSystemUnitData = false;
            lblFamilly.Location = new Point(2, 6);
            lblFamilly.Margin = new Padding(4, 3, 4, 3);
            lblFamilly.MessageType = EnumMessageType.SimpleMessage;
            lblFamilly.Name = "lblFamilly";
            lblFamilly.SharedLocalizedString = null;
            lblFamilly.Size = new Size(46, 13);
            lblFamilly.TabIndex = 1;
            lblFamilly.Text = "Famille :_";
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tableLayoutPanel1);
            gbxActivationDesactivation.Dock = DockStyle.Top;
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new Point(0, 3);
            gbxActivationDesactivation.Margin = new Padding(0, 3, 0, 0);
            gbxActivationDesactivation.MaximumSize = new Size(300, 0);
            gbxActivationDesactivation.MinimumSize = new Size(300, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new Size(300, 137);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(selectionPanel, 0, 1);
            tableLayoutPanel1.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(2, 23);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(296, 112);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.BorderStyle = BorderStyles.NoBorder;
            selectionPanel.Controls.Add(tableLayoutPanel2);
            selectionPanel.Location = new Point(4, 81);
            selectionPanel.Margin = new Padding(4, 3, 4, 3);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new Size(288, 28);
            selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(cmbNumAction, 1, 0);
            tableLayoutPanel2.Controls.Add(lblNumAction, 0, 0);
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel2.Size = new Size(285, 28);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Dock = DockStyle.Left;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new Point(68, 3);
            cmbNumAction.Margin = new Padding(4, 3, 4, 3);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.AllowMouseWheel = false;
            cmbNumAction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new Size(175, 20);
            cmbNumAction.TabIndex = 0;
            // 
            // lblNumAction
            // 
            lblNumAction.Appearance.ForeColor = Color.Black;
            lblNumAction.Appearance.Options.UseForeColor = true;
            lblNumAction.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblNumAction.DataTypeName = default(EnumDataType);
            lblNumAction.IsLocalized = true;
            lblNumAction.IsPerSystemUnitData = false;
            lblNumAction.Location = new Point(4, 3);
            lblNumAction.Margin = new Padding(4, 3, 4, 3);
            lblNumAction.MessageType = EnumMessageType.SimpleMessage;
            lblNumAction.Name = "lblNumAction";
            lblNumAction.SharedLocalizedString = null;
            lblNumAction.Size = new Size(56, 13);
            lblNumAction.TabIndex = 1;
            lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Dock = DockStyle.Fill;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new Point(4, 3);
            ctlActivationDesactivationRadio.Margin = new Padding(4, 3, 4, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Activer un nouvel ancrage_"),
                new RadioGroupItem(null, "Désactiver_"),
                new RadioGroupItem(null, "Modification_")
            });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new Size(288, 72);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxNatureAction
            // 
            gbxNatureAction.Controls.Add(ctlNatureActionRadio);
            gbxNatureAction.Dock = DockStyle.Top;
            gbxNatureAction.IsLocalized = true;
            gbxNatureAction.Location = new Point(0, 343);
            gbxNatureAction.Margin = new Padding(0, 3, 0, 0);
            gbxNatureAction.MinimumSize = new Size(300, 0);
            gbxNatureAction.Name = "gbxNatureAction";
            gbxNatureAction.Size = new Size(303, 53);
            gbxNatureAction.TabIndex = 2;
            gbxNatureAction.Text = "Nature de l'action_";
            gbxNatureAction.Visible = false;
            // 
            // ctlNatureActionRadio
            // 
            ctlNatureActionRadio.IsControlLoading = false;
            ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            ctlNatureActionRadio.Location = new Point(2, 23);
            ctlNatureActionRadio.Margin = new Padding(4, 3, 4, 3);
            ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            ctlNatureActionRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlNatureActionRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlNatureActionRadio.Properties.Columns = 2;
            ctlNatureActionRadio.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Permanente_"),
                new RadioGroupItem(null, "Variable_")
            });
            ctlNatureActionRadio.SelectedItem = null;
            ctlNatureActionRadio.Size = new Size(299, 28);
            ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxInfoSurcharge
            // 
            gbxInfoSurcharge.AutoSize = true;
            gbxInfoSurcharge.Controls.Add(tableLayoutPanel5);
            gbxInfoSurcharge.Dock = DockStyle.Top;
            gbxInfoSurcharge.IsLocalized = true;
            gbxInfoSurcharge.Location = new Point(0, 143);
            gbxInfoSurcharge.Margin = new Padding(0, 3, 0, 0);
            gbxInfoSurcharge.MinimumSize = new Size(300, 0);
            gbxInfoSurcharge.Name = "gbxInfoSurcharge";
            gbxInfoSurcharge.Size = new Size(303, 197);
            gbxInfoSurcharge.TabIndex = 1;
            gbxInfoSurcharge.Text = "Définition d'une surcharge_";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.Controls.Add(tableLayoutPanel6, 0, 2);
            tableLayoutPanel5.Controls.Add(lblNumCharge, 0, 0);
            tableLayoutPanel5.Controls.Add(ctlCoteSurchargeRadio, 0, 1);
            tableLayoutPanel5.Controls.Add(txtSurchargeZ, 0, 4);
            tableLayoutPanel5.Controls.Add(txtSurchargeCaquot, 0, 5);
            tableLayoutPanel5.Dock = DockStyle.Top;
            tableLayoutPanel5.Location = new Point(2, 23);
            tableLayoutPanel5.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 6;
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.Size = new Size(299, 172);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61F));
            tableLayoutPanel6.Controls.Add(cmbListEcrans, 1, 0);
            tableLayoutPanel6.Controls.Add(txtChoixEcran, 0, 0);
            tableLayoutPanel6.Location = new Point(3, 66);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new Size(293, 27);
            tableLayoutPanel6.TabIndex = 2;
            // 
            // cmbListEcrans
            // 
            cmbListEcrans.IsControlLoading = false;
            cmbListEcrans.IsLocalized = true;
            cmbListEcrans.IsNotifyValueChangedControl = true;
            cmbListEcrans.Location = new Point(117, 3);
            cmbListEcrans.Name = "cmbListEcrans";
            cmbListEcrans.Properties.AllowMouseWheel = false;
            cmbListEcrans.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbListEcrans.SelectedItemValue = null;
            cmbListEcrans.Size = new Size(164, 20);
            cmbListEcrans.TabIndex = 0;
            // 
            // txtChoixEcran
            // 
            txtChoixEcran.Appearance.ForeColor = Color.Black;
            txtChoixEcran.Appearance.Options.UseForeColor = true;
            txtChoixEcran.DataTypeName = default(EnumDataType);
            txtChoixEcran.IsLocalized = true;
            txtChoixEcran.IsPerSystemUnitData = false;
            txtChoixEcran.Location = new Point(3, 3);
            txtChoixEcran.MessageType = EnumMessageType.SimpleMessage;
            txtChoixEcran.Name = "txtChoixEcran";
            txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            txtChoixEcran.Size = new Size(61, 13);
            txtChoixEcran.TabIndex = 4;
            txtChoixEcran.Text = "ChoixEcran_";
            // 
            // lblNumCharge
            // 
            lblNumCharge.AllowDpiRescaling = false;
            lblNumCharge.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            lblNumCharge.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblNumCharge.Dock = DockStyle.Left;
            lblNumCharge.IsKeyUpManaged = false;
            lblNumCharge.IsLocalized = true;
            lblNumCharge.IsReadOnly = true;
            lblNumCharge.LabelAutoSizeMode = LabelAutoSizeMode.None;
            lblNumCharge.LabelMessageType = EnumMessageType.SimpleMessage;
            lblNumCharge.LabelText = "Charge n°_";
            lblNumCharge.LabelUnitWidth = 55;
            lblNumCharge.LabelValueMessageType = EnumMessageType.SimpleMessage;
            lblNumCharge.LabelWidth = 100;
            lblNumCharge.Location = new Point(2, 2);
            lblNumCharge.Margin = new Padding(2);
            lblNumCharge.MinimumSize = new Size(140, 26);
            lblNumCharge.Name = "lblNumCharge";
            lblNumCharge.SharedLocalizedString = "";
            lblNumCharge.Size = new Size(282, 26);
            lblNumCharge.TabIndex = 0;
            lblNumCharge.TabStop = false;
            lblNumCharge.TextBoxAlign = DockStyle.Left;
            lblNumCharge.TextBoxMargin = new Padding(3, 0, 3, 0);
            lblNumCharge.TextBoxWidth = 61;
            // 
            // ctlCoteSurchargeRadio
            // 
            ctlCoteSurchargeRadio.AutoSizeInLayoutControl = true;
            ctlCoteSurchargeRadio.IsControlLoading = false;
            ctlCoteSurchargeRadio.IsNotifyValueChangedControl = true;
            ctlCoteSurchargeRadio.Location = new Point(4, 33);
            ctlCoteSurchargeRadio.Margin = new Padding(4, 3, 4, 3);
            ctlCoteSurchargeRadio.Name = "ctlCoteSurchargeRadio";
            ctlCoteSurchargeRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlCoteSurchargeRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteSurchargeRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlCoteSurchargeRadio.Properties.Columns = 2;
            ctlCoteSurchargeRadio.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Intérieur_"),
                new RadioGroupItem(null, "Extérieur_")
            });
            ctlCoteSurchargeRadio.SelectedItem = null;
            ctlCoteSurchargeRadio.Size = new Size(291, 27);
            ctlCoteSurchargeRadio.TabIndex = 1;
            // 
            // txtSurchargeZ
            // 
            txtSurchargeZ.AllowDpiRescaling = false;
            txtSurchargeZ.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtSurchargeZ.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSurchargeZ.Dock = DockStyle.Left;
            txtSurchargeZ.IsKeyUpManaged = false;
            txtSurchargeZ.IsLocalized = true;
            txtSurchargeZ.IsReadOnly = false;
            txtSurchargeZ.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtSurchargeZ.LabelMessageType = EnumMessageType.SimpleMessage;
            txtSurchargeZ.LabelText = "z_";
            txtSurchargeZ.LabelUnitWidth = 64;
            txtSurchargeZ.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtSurchargeZ.LabelWidth = 50;
            txtSurchargeZ.Location = new Point(2, 98);
            txtSurchargeZ.Margin = new Padding(2, 2, 2, 10);
            txtSurchargeZ.Name = "txtSurchargeZ";
            txtSurchargeZ.SharedLocalizedString = "";
            txtSurchargeZ.Size = new Size(295, 26);
            txtSurchargeZ.TabIndex = 3;
            txtSurchargeZ.TextBoxAlign = DockStyle.Right;
            txtSurchargeZ.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtSurchargeZ.TextBoxWidth = 80;
            // 
            // txtSurchargeCaquot
            // 
            txtSurchargeCaquot.AllowDpiRescaling = false;
            txtSurchargeCaquot.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtSurchargeCaquot.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSurchargeCaquot.Dock = DockStyle.Left;
            txtSurchargeCaquot.IsKeyUpManaged = false;
            txtSurchargeCaquot.IsLocalized = true;
            txtSurchargeCaquot.IsReadOnly = false;
            txtSurchargeCaquot.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtSurchargeCaquot.LabelMessageType = EnumMessageType.SimpleMessage;
            txtSurchargeCaquot.LabelText = "q_";
            txtSurchargeCaquot.LabelUnitWidth = 64;
            txtSurchargeCaquot.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtSurchargeCaquot.LabelWidth = 50;
            txtSurchargeCaquot.Location = new Point(2, 144);
            txtSurchargeCaquot.Margin = new Padding(2, 10, 2, 2);
            txtSurchargeCaquot.MinimumSize = new Size(140, 26);
            txtSurchargeCaquot.Name = "txtSurchargeCaquot";
            txtSurchargeCaquot.SharedLocalizedString = "";
            txtSurchargeCaquot.Size = new Size(293, 26);
            txtSurchargeCaquot.TabIndex = 4;
            txtSurchargeCaquot.TextBoxAlign = DockStyle.Right;
            txtSurchargeCaquot.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtSurchargeCaquot.TextBoxWidth = 80;
            // 
            // SurchargeCaquotPanel3D
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "SurchargeCaquotPanel3D";
            ((ISupportInitialize)gbxAction).EndInit();
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)gbxCasDeCharge).EndInit();
            gbxCasDeCharge.ResumeLayout(false);
            gbxCasDeCharge.PerformLayout();
            ((ISupportInitialize)panelFamilly).EndInit();
            panelFamilly.ResumeLayout(false);
            panelFamilly.PerformLayout();
            ((ISupportInitialize)cmbFamilly.Properties).EndInit();
            ((ISupportInitialize)gbxActivationDesactivation).EndInit();
            gbxActivationDesactivation.ResumeLayout(false);
            gbxActivationDesactivation.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)selectionPanel).EndInit();
            selectionPanel.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)cmbNumAction.Properties).EndInit();
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((ISupportInitialize)gbxNatureAction).EndInit();
            gbxNatureAction.ResumeLayout(false);
            ((ISupportInitialize)ctlNatureActionRadio.Properties).EndInit();
            ((ISupportInitialize)gbxInfoSurcharge).EndInit();
            gbxInfoSurcharge.ResumeLayout(false);
            gbxInfoSurcharge.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).EndInit();
            ((ISupportInitialize)ctlCoteSurchargeRadio.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
