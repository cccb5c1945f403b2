using DevExpress.XtraEditors;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Structure;
using KReaBusinessLibrary.Structure.Parois;
using System.Collections.Generic;
using System.ComponentModel;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    partial class SurchargeCaquotPanel3D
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
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            gbxCasDeCharge = new KReaGroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            panelFamilly = new KReaPanel();
            cmbFamilly = new KReaComboBox();
            lblFamilly = new KReaLabel();
            gbxActivationDesactivation = new KReaGroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            selectionPanel = new KReaPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            cmbNumAction = new KReaComboBox();
            lblNumAction = new KReaLabel();
            ctlActivationDesactivationRadio = new KReaRadioButton();
            gbxNatureAction = new KReaGroupBox();
            ctlNatureActionRadio = new KReaRadioButton();
            gbxInfoSurcharge = new KReaGroupBox();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            cmbListEcrans = new KReaCheckedComboBoxEdit();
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
            pbxAction.Location = new System.Drawing.Point(309, 3);
            pbxAction.Properties.AllowDisposeImage = true;
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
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
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(gbxCasDeCharge, 0, 3);
            tableLayoutPanel3.Controls.Add(gbxActivationDesactivation, 0, 0);
            tableLayoutPanel3.Controls.Add(gbxNatureAction, 0, 2);
            tableLayoutPanel3.Controls.Add(gbxInfoSurcharge, 0, 1);
            tableLayoutPanel3.Location = new System.Drawing.Point(2, 3);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel3.MaximumSize = new System.Drawing.Size(303, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(303, 452);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // gbxCasDeCharge
            // 
            gbxCasDeCharge.AutoSize = true;
            gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxCasDeCharge.Controls.Add(tableLayoutPanel4);
            gbxCasDeCharge.Controls.Add(panelFamilly);
            gbxCasDeCharge.Dock = System.Windows.Forms.DockStyle.Top;
            gbxCasDeCharge.IsLocalized = true;
            gbxCasDeCharge.Location = new System.Drawing.Point(0, 399);
            gbxCasDeCharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxCasDeCharge.MaximumSize = new System.Drawing.Size(300, 0);
            gbxCasDeCharge.MinimumSize = new System.Drawing.Size(300, 0);
            gbxCasDeCharge.Name = "gbxCasDeCharge";
            gbxCasDeCharge.Size = new System.Drawing.Size(300, 53);
            gbxCasDeCharge.TabIndex = 3;
            gbxCasDeCharge.Text = "Paramètres cas de charges_";
            gbxCasDeCharge.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(2, 51);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel4.MaximumSize = new System.Drawing.Size(288, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(288, 0);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // panelFamilly
            // 
            panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelFamilly.Controls.Add(cmbFamilly);
            panelFamilly.Controls.Add(lblFamilly);
            panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            panelFamilly.Location = new System.Drawing.Point(2, 23);
            panelFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelFamilly.Name = "panelFamilly";
            panelFamilly.Size = new System.Drawing.Size(296, 28);
            panelFamilly.TabIndex = 0;
            // 
            // cmbFamilly
            // 
            cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            cmbFamilly.IsControlLoading = false;
            cmbFamilly.IsLocalized = true;
            cmbFamilly.IsNotifyValueChangedControl = true;
            cmbFamilly.Location = new System.Drawing.Point(75, 2);
            cmbFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmbFamilly.Name = "cmbFamilly";
            cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbFamilly.SelectedItemValue = null;
            cmbFamilly.Size = new System.Drawing.Size(314, 20);
            cmbFamilly.TabIndex = 0;
            // 
            // lblFamilly
            // 
            lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFamilly.Appearance.Options.UseForeColor = true;
            lblFamilly.DataTypeName = ConvertibleData.EnumDataType.Empty;
            lblFamilly.IsLocalized = true;
            lblFamilly.IsPerSystemUnitData = false;
            lblFamilly.Location = new System.Drawing.Point(2, 6);
            lblFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblFamilly.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblFamilly.Name = "lblFamilly";
            lblFamilly.SharedLocalizedString = null;
            lblFamilly.Size = new System.Drawing.Size(46, 13);
            lblFamilly.TabIndex = 1;
            lblFamilly.Text = "Famille :_";
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tableLayoutPanel1);
            gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new System.Drawing.Size(300, 137);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(selectionPanel, 0, 1);
            tableLayoutPanel1.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(296, 112);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            selectionPanel.Controls.Add(tableLayoutPanel2);
            selectionPanel.Location = new System.Drawing.Point(4, 81);
            selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new System.Drawing.Size(288, 28);
            selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(cmbNumAction, 1, 0);
            tableLayoutPanel2.Controls.Add(lblNumAction, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.Size = new System.Drawing.Size(285, 28);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new System.Drawing.Point(68, 3);
            cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.AllowMouseWheel = false;
            cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new System.Drawing.Size(175, 20);
            cmbNumAction.TabIndex = 0;
            // 
            // lblNumAction
            // 
            lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            lblNumAction.Appearance.Options.UseForeColor = true;
            lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblNumAction.DataTypeName = ConvertibleData.EnumDataType.Empty;
            lblNumAction.IsLocalized = true;
            lblNumAction.IsPerSystemUnitData = false;
            lblNumAction.Location = new System.Drawing.Point(4, 3);
            lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblNumAction.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblNumAction.Name = "lblNumAction";
            lblNumAction.SharedLocalizedString = null;
            lblNumAction.Size = new System.Drawing.Size(56, 13);
            lblNumAction.TabIndex = 1;
            lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modification_") });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new System.Drawing.Size(288, 72);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxNatureAction
            // 
            gbxNatureAction.Controls.Add(ctlNatureActionRadio);
            gbxNatureAction.Dock = System.Windows.Forms.DockStyle.Top;
            gbxNatureAction.IsLocalized = true;
            gbxNatureAction.Location = new System.Drawing.Point(0, 343);
            gbxNatureAction.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxNatureAction.MinimumSize = new System.Drawing.Size(300, 0);
            gbxNatureAction.Name = "gbxNatureAction";
            gbxNatureAction.Size = new System.Drawing.Size(303, 53);
            gbxNatureAction.TabIndex = 2;
            gbxNatureAction.Text = "Nature de l'action_";
            gbxNatureAction.Visible = false;
            // 
            // ctlNatureActionRadio
            // 
            ctlNatureActionRadio.IsControlLoading = false;
            ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            ctlNatureActionRadio.Location = new System.Drawing.Point(2, 23);
            ctlNatureActionRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlNatureActionRadio.Properties.Columns = 2;
            ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_") });
            ctlNatureActionRadio.SelectedItem = null;
            ctlNatureActionRadio.Size = new System.Drawing.Size(299, 28);
            ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxInfoSurcharge
            // 
            gbxInfoSurcharge.AutoSize = true;
            gbxInfoSurcharge.Controls.Add(tableLayoutPanel5);
            gbxInfoSurcharge.Dock = System.Windows.Forms.DockStyle.Top;
            gbxInfoSurcharge.IsLocalized = true;
            gbxInfoSurcharge.Location = new System.Drawing.Point(0, 143);
            gbxInfoSurcharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxInfoSurcharge.MinimumSize = new System.Drawing.Size(300, 0);
            gbxInfoSurcharge.Name = "gbxInfoSurcharge";
            gbxInfoSurcharge.Size = new System.Drawing.Size(303, 197);
            gbxInfoSurcharge.TabIndex = 1;
            gbxInfoSurcharge.Text = "Définition d'une surcharge_";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel5.Controls.Add(tableLayoutPanel6, 0, 2);
            tableLayoutPanel5.Controls.Add(lblNumCharge, 0, 0);
            tableLayoutPanel5.Controls.Add(ctlCoteSurchargeRadio, 0, 1);
            tableLayoutPanel5.Controls.Add(txtSurchargeZ, 0, 4);
            tableLayoutPanel5.Controls.Add(txtSurchargeCaquot, 0, 5);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel5.Location = new System.Drawing.Point(2, 23);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 6;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.Size = new System.Drawing.Size(299, 172);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61F));
            tableLayoutPanel6.Controls.Add(cmbListEcrans, 1, 0);
            tableLayoutPanel6.Controls.Add(txtChoixEcran, 0, 0);
            tableLayoutPanel6.Location = new System.Drawing.Point(3, 66);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(293, 27);
            tableLayoutPanel6.TabIndex = 2;
            // 
            // cmbListEcrans
            // 
            cmbListEcrans.Location = new System.Drawing.Point(117, 3);
            cmbListEcrans.Name = "cmbListEcrans";
            cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbListEcrans.Size = new System.Drawing.Size(164, 20);
            cmbListEcrans.TabIndex = 0;
            // 
            // txtChoixEcran
            // 
            txtChoixEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            txtChoixEcran.Appearance.Options.UseForeColor = true;
            txtChoixEcran.DataTypeName = ConvertibleData.EnumDataType.Empty;
            txtChoixEcran.IsLocalized = true;
            txtChoixEcran.IsPerSystemUnitData = false;
            txtChoixEcran.Location = new System.Drawing.Point(3, 3);
            txtChoixEcran.MessageType = Customization.EnumMessageType.SimpleMessage;
            txtChoixEcran.Name = "txtChoixEcran";
            txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            txtChoixEcran.Size = new System.Drawing.Size(61, 13);
            txtChoixEcran.TabIndex = 4;
            txtChoixEcran.Text = "ChoixEcran_";
            // 
            // lblNumCharge
            // 
            lblNumCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblNumCharge.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblNumCharge.Dock = System.Windows.Forms.DockStyle.Left;
            lblNumCharge.IsKeyUpManaged = false;
            lblNumCharge.IsLocalized = true;
            lblNumCharge.IsReadOnly = true;
            lblNumCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            lblNumCharge.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            lblNumCharge.LabelText = "Charge n°_";
            lblNumCharge.LabelUnitWidth = 55;
            lblNumCharge.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            lblNumCharge.LabelWidth = 100;
            lblNumCharge.Location = new System.Drawing.Point(2, 2);
            lblNumCharge.Margin = new System.Windows.Forms.Padding(2);
            lblNumCharge.MinimumSize = new System.Drawing.Size(140, 26);
            lblNumCharge.Name = "lblNumCharge";
            lblNumCharge.SharedLocalizedString = "";
            lblNumCharge.Size = new System.Drawing.Size(282, 26);
            lblNumCharge.TabIndex = 0;
            lblNumCharge.TabStop = false;
            lblNumCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            lblNumCharge.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            lblNumCharge.TextBoxWidth = 61;
            // 
            // ctlCoteSurchargeRadio
            // 
            ctlCoteSurchargeRadio.AutoSizeInLayoutControl = true;
            ctlCoteSurchargeRadio.IsControlLoading = false;
            ctlCoteSurchargeRadio.IsNotifyValueChangedControl = true;
            ctlCoteSurchargeRadio.Location = new System.Drawing.Point(4, 33);
            ctlCoteSurchargeRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlCoteSurchargeRadio.Name = "ctlCoteSurchargeRadio";
            ctlCoteSurchargeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlCoteSurchargeRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteSurchargeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlCoteSurchargeRadio.Properties.Columns = 2;
            ctlCoteSurchargeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intérieur_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Extérieur_") });
            ctlCoteSurchargeRadio.SelectedItem = null;
            ctlCoteSurchargeRadio.Size = new System.Drawing.Size(291, 27);
            ctlCoteSurchargeRadio.TabIndex = 1;
            // 
            // txtSurchargeZ
            // 
            txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtSurchargeZ.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSurchargeZ.Dock = System.Windows.Forms.DockStyle.Left;
            txtSurchargeZ.IsKeyUpManaged = false;
            txtSurchargeZ.IsLocalized = true;
            txtSurchargeZ.IsReadOnly = false;
            txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtSurchargeZ.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtSurchargeZ.LabelText = "z_";
            txtSurchargeZ.LabelUnitWidth = 64;
            txtSurchargeZ.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtSurchargeZ.LabelWidth = 50;
            txtSurchargeZ.Location = new System.Drawing.Point(2, 98);
            txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2, 2, 2, 10);
            txtSurchargeZ.Name = "txtSurchargeZ";
            txtSurchargeZ.SharedLocalizedString = "";
            txtSurchargeZ.Size = new System.Drawing.Size(295, 26);
            txtSurchargeZ.TabIndex = 3;
            txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtSurchargeZ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtSurchargeZ.TextBoxWidth = 80;
            // 
            // txtSurchargeCaquot
            // 
            txtSurchargeCaquot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtSurchargeCaquot.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSurchargeCaquot.Dock = System.Windows.Forms.DockStyle.Left;
            txtSurchargeCaquot.IsKeyUpManaged = false;
            txtSurchargeCaquot.IsLocalized = true;
            txtSurchargeCaquot.IsReadOnly = false;
            txtSurchargeCaquot.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtSurchargeCaquot.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtSurchargeCaquot.LabelText = "q_";
            txtSurchargeCaquot.LabelUnitWidth = 64;
            txtSurchargeCaquot.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtSurchargeCaquot.LabelWidth = 50;
            txtSurchargeCaquot.Location = new System.Drawing.Point(2, 144);
            txtSurchargeCaquot.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            txtSurchargeCaquot.MinimumSize = new System.Drawing.Size(140, 26);
            txtSurchargeCaquot.Name = "txtSurchargeCaquot";
            txtSurchargeCaquot.SharedLocalizedString = "";
            txtSurchargeCaquot.Size = new System.Drawing.Size(293, 26);
            txtSurchargeCaquot.TabIndex = 4;
            txtSurchargeCaquot.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtSurchargeCaquot.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtSurchargeCaquot.TextBoxWidth = 80;
            // 
            // SurchargeCaquotPanel3D
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaGroupBox gbxNatureAction;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaGroupBox gbxInfoSurcharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private KReaLabelValue txtSurchargeZ;
        private KReaLabelValue lblNumCharge;
        private KReaLabelValue txtSurchargeCaquot;
        private KReaRadioButton ctlCoteSurchargeRadio;
        private KReaCheckedComboBoxEdit cmbListEcrans;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private KReaLabel txtChoixEcran;
    }
}
