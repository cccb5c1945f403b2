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
    partial class SurchargeGrauxPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.lblTgJ = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblTgI = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxNatureAction = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlNatureActionRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxDefinitionSurcharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lblSurchargeNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeQ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeAlphaB = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeAlphaA = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeL = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeX = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlCoteParoiRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.tgPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.gbxImport = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.btnTransfererCharge = new KRea.Gui.Common.Controls.KReaButton();
            this.cmbCharges = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblProprieteCharge = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxCasDeCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbFamilly = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblFamilly = new KRea.Gui.Common.Controls.KReaLabel();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).BeginInit();
            this.gbxDefinitionSurcharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgPanel)).BeginInit();
            this.tgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).BeginInit();
            this.gbxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            this.tplAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeGrauxInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            // 
            // pbxAction.Properties
            // 
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.gbxImport);
            this.ctlScrollAction.Controls.Add(this.tgPanel);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tgPanel, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxImport, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // lblTgJ
            // 
            this.lblTgJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTgJ.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTgJ.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblTgJ.DataTypeName = EnumDataType.SansUnite;
            this.lblTgJ.IsLocalized = true;
            this.lblTgJ.IsPerSystemUnitData = false;
            this.lblTgJ.Location = new System.Drawing.Point(136, 3);
            this.lblTgJ.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblTgJ.Name = "lblTgJ";
            this.lblTgJ.Size = new System.Drawing.Size(136, 13);
            this.lblTgJ.TabIndex = 4;
            this.lblTgJ.Text = "tg(j) = αa + αb tg (φ2)_";
            // 
            // lblTgI
            // 
            this.lblTgI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTgI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTgI.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblTgI.DataTypeName = EnumDataType.SansUnite;
            this.lblTgI.IsLocalized = true;
            this.lblTgI.IsPerSystemUnitData = false;
            this.lblTgI.Location = new System.Drawing.Point(3, 3);
            this.lblTgI.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblTgI.Name = "lblTgI";
            this.lblTgI.Size = new System.Drawing.Size(138, 13);
            this.lblTgI.TabIndex = 3;
            this.lblTgI.Text = "tg(i) = αa + αb  tg (φ1)_";
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.Controls.Add(this.ctlNatureActionRadio);
            this.gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(3, 364);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(257, 46);
            this.gbxNatureAction.TabIndex = 1;
            this.gbxNatureAction.Text = "Nature de l\'action_";
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(4, 20);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(220, 21);
            this.ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxDefinitionSurcharge
            // 
            this.gbxDefinitionSurcharge.Controls.Add(this.lblSurchargeNumero);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeQ);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeAlphaB);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeAlphaA);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeL);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeX);
            this.gbxDefinitionSurcharge.Controls.Add(this.txtSurchargeZ);
            this.gbxDefinitionSurcharge.Controls.Add(this.ctlCoteParoiRadio);
            this.gbxDefinitionSurcharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionSurcharge.IsLocalized = true;
            this.gbxDefinitionSurcharge.Location = new System.Drawing.Point(3, 130);
            this.gbxDefinitionSurcharge.Name = "gbxDefinitionSurcharge";
            this.gbxDefinitionSurcharge.Size = new System.Drawing.Size(257, 228);
            this.gbxDefinitionSurcharge.TabIndex = 0;
            this.gbxDefinitionSurcharge.Text = "Definition de la surcharge_";
            // 
            // lblSurchargeNumero
            // 
            this.lblSurchargeNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblSurchargeNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblSurchargeNumero.IsKeyUpManaged = false;
            this.lblSurchargeNumero.IsLocalized = true;
            this.lblSurchargeNumero.IsReadOnly = true;
            this.lblSurchargeNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSurchargeNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelText = "Surcharge n°_";
            this.lblSurchargeNumero.LabelUnitWidth = 55;
            this.lblSurchargeNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelWidth = 80;
            this.lblSurchargeNumero.Location = new System.Drawing.Point(5, 22);
            this.lblSurchargeNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblSurchargeNumero.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblSurchargeNumero.Name = "lblSurchargeNumero";
            this.lblSurchargeNumero.Size = new System.Drawing.Size(244, 21);
            this.lblSurchargeNumero.TabIndex = 0;
            this.lblSurchargeNumero.TabStop = false;
            this.lblSurchargeNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblSurchargeNumero.TextBoxWidth = 52;
            // 
            // txtSurchargeQ
            // 
            this.txtSurchargeQ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeQ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeQ.IsKeyUpManaged = false;
            this.txtSurchargeQ.IsLocalized = true;
            this.txtSurchargeQ.IsReadOnly = false;
            this.txtSurchargeQ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeQ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelText = "q_";
            this.txtSurchargeQ.LabelUnitWidth = 55;
            this.txtSurchargeQ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelWidth = 50;
            this.txtSurchargeQ.Location = new System.Drawing.Point(15, 198);
            this.txtSurchargeQ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeQ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeQ.Name = "txtSurchargeQ";
            this.txtSurchargeQ.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeQ.TabIndex = 7;
            this.txtSurchargeQ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeQ.TextBoxWidth = 70;
            // 
            // txtSurchargeAlphaB
            // 
            this.txtSurchargeAlphaB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeAlphaB.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeAlphaB.IsKeyUpManaged = false;
            this.txtSurchargeAlphaB.IsLocalized = true;
            this.txtSurchargeAlphaB.IsReadOnly = false;
            this.txtSurchargeAlphaB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeAlphaB.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAlphaB.LabelText = "αb_";
            this.txtSurchargeAlphaB.LabelUnitWidth = 55;
            this.txtSurchargeAlphaB.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAlphaB.LabelWidth = 18;
            this.txtSurchargeAlphaB.Location = new System.Drawing.Point(15, 173);
            this.txtSurchargeAlphaB.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeAlphaB.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeAlphaB.Name = "txtSurchargeAlphaB";
            this.txtSurchargeAlphaB.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeAlphaB.TabIndex = 6;
            this.txtSurchargeAlphaB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeAlphaB.TextBoxWidth = 70;
            // 
            // txtSurchargeAlphaA
            // 
            this.txtSurchargeAlphaA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeAlphaA.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeAlphaA.IsKeyUpManaged = false;
            this.txtSurchargeAlphaA.IsLocalized = true;
            this.txtSurchargeAlphaA.IsReadOnly = false;
            this.txtSurchargeAlphaA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeAlphaA.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAlphaA.LabelText = "αa_";
            this.txtSurchargeAlphaA.LabelUnitWidth = 55;
            this.txtSurchargeAlphaA.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAlphaA.LabelWidth = 18;
            this.txtSurchargeAlphaA.Location = new System.Drawing.Point(15, 148);
            this.txtSurchargeAlphaA.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeAlphaA.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeAlphaA.Name = "txtSurchargeAlphaA";
            this.txtSurchargeAlphaA.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeAlphaA.TabIndex = 5;
            this.txtSurchargeAlphaA.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeAlphaA.TextBoxWidth = 70;
            // 
            // txtSurchargeL
            // 
            this.txtSurchargeL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeL.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeL.IsKeyUpManaged = false;
            this.txtSurchargeL.IsLocalized = true;
            this.txtSurchargeL.IsReadOnly = false;
            this.txtSurchargeL.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeL.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelText = "L_";
            this.txtSurchargeL.LabelUnitWidth = 55;
            this.txtSurchargeL.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelWidth = 50;
            this.txtSurchargeL.Location = new System.Drawing.Point(15, 123);
            this.txtSurchargeL.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeL.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeL.Name = "txtSurchargeL";
            this.txtSurchargeL.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeL.TabIndex = 4;
            this.txtSurchargeL.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeL.TextBoxWidth = 70;
            // 
            // txtSurchargeX
            // 
            this.txtSurchargeX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeX.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeX.IsKeyUpManaged = false;
            this.txtSurchargeX.IsLocalized = true;
            this.txtSurchargeX.IsReadOnly = false;
            this.txtSurchargeX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeX.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelText = "x (>0)_";
            this.txtSurchargeX.LabelUnitWidth = 55;
            this.txtSurchargeX.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelWidth = 50;
            this.txtSurchargeX.Location = new System.Drawing.Point(15, 98);
            this.txtSurchargeX.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeX.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeX.Name = "txtSurchargeX";
            this.txtSurchargeX.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeX.TabIndex = 3;
            this.txtSurchargeX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeX.TextBoxWidth = 70;
            // 
            // txtSurchargeZ
            // 
            this.txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeZ.IsKeyUpManaged = false;
            this.txtSurchargeZ.IsLocalized = true;
            this.txtSurchargeZ.IsReadOnly = false;
            this.txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelText = "z_";
            this.txtSurchargeZ.LabelUnitWidth = 55;
            this.txtSurchargeZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelWidth = 50;
            this.txtSurchargeZ.Location = new System.Drawing.Point(15, 73);
            this.txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeZ.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeZ.Name = "txtSurchargeZ";
            this.txtSurchargeZ.Size = new System.Drawing.Size(193, 21);
            this.txtSurchargeZ.TabIndex = 2;
            this.txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeZ.TextBoxWidth = 70;
            // 
            // ctlCoteParoiRadio
            // 
            this.ctlCoteParoiRadio.IsControlLoading = false;
            this.ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteParoiRadio.Location = new System.Drawing.Point(4, 48);
            this.ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            this.ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteParoiRadio.SelectedItem = null;
            this.ctlCoteParoiRadio.Size = new System.Drawing.Size(231, 20);
            this.ctlCoteParoiRadio.TabIndex = 1;
            // 
            // tgPanel
            // 
            this.tgPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tgPanel.Controls.Add(this.lblTgI);
            this.tgPanel.Controls.Add(this.lblTgJ);
            this.tgPanel.Location = new System.Drawing.Point(269, 248);
            this.tgPanel.Name = "tgPanel";
            this.tgPanel.Size = new System.Drawing.Size(260, 22);
            this.tgPanel.TabIndex = 5;
            // 
            // gbxImport
            // 
            this.gbxImport.Controls.Add(this.btnTransfererCharge);
            this.gbxImport.Controls.Add(this.cmbCharges);
            this.gbxImport.Controls.Add(this.lblProprieteCharge);
            this.gbxImport.IsLocalized = true;
            this.gbxImport.Location = new System.Drawing.Point(269, 270);
            this.gbxImport.Name = "gbxImport";
            this.gbxImport.Size = new System.Drawing.Size(260, 96);
            this.gbxImport.TabIndex = 8;
            this.gbxImport.Text = "Importation_";
            // 
            // btnTransfererCharge
            // 
            this.btnTransfererCharge.IsLocalized = true;
            this.btnTransfererCharge.Location = new System.Drawing.Point(160, 58);
            this.btnTransfererCharge.Name = "btnTransfererCharge";
            this.btnTransfererCharge.Size = new System.Drawing.Size(83, 23);
            this.btnTransfererCharge.TabIndex = 10;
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
            this.cmbCharges.Location = new System.Drawing.Point(16, 61);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Properties.AllowMouseWheel = false;
            this.cmbCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCharges.SelectedItemValue = null;
            this.cmbCharges.Size = new System.Drawing.Size(138, 20);
            this.cmbCharges.TabIndex = 9;
            // 
            // lblProprieteCharge
            // 
            this.lblProprieteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCharge.DataTypeName = EnumDataType.SansUnite;
            this.lblProprieteCharge.IsLocalized = true;
            this.lblProprieteCharge.IsPerSystemUnitData = false;
            this.lblProprieteCharge.Location = new System.Drawing.Point(16, 26);
            this.lblProprieteCharge.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblProprieteCharge.Name = "lblProprieteCharge";
            this.lblProprieteCharge.Size = new System.Drawing.Size(227, 26);
            this.lblProprieteCharge.TabIndex = 8;
            this.lblProprieteCharge.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tableLayoutPanel1);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 121);
            this.gbxActivationDesactivation.TabIndex = 9;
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(253, 98);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.tableLayoutPanel2);
            this.selectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionPanel.Location = new System.Drawing.Point(3, 71);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(247, 24);
            this.selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cmbNumAction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumAction, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(247, 24);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(65, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.AllowMouseWheel = false;
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(150, 20);
            this.cmbNumAction.TabIndex = 11;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumAction.DataTypeName = EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(3, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(56, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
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
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(247, 62);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel3);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(3, 416);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(257, 47);
            this.gbxCasDeCharge.TabIndex = 10;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 45);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(247, 0);
            this.tableLayoutPanel3.TabIndex = 0;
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
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 5);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(46, 13);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tplAction.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tplAction.Controls.Add(this.gbxDefinitionSurcharge, 0, 1);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 4;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 466);
            this.tplAction.TabIndex = 11;
            // 
            // SurchargeGrauxPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SurchargeGrauxPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).EndInit();
            this.gbxDefinitionSurcharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgPanel)).EndInit();
            this.tgPanel.ResumeLayout(false);
            this.tgPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).EndInit();
            this.gbxImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
