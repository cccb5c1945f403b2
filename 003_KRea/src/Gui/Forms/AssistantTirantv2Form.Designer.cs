using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using KRea.Gui.Common.Controls;
using KRea.Customization;
using KRea.Properties;

namespace KRea.Gui.Forms
{
    partial class AssistantTirantv2Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantTirantv2Form));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDonnees = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlModeFadmRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtLs = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtS = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtLl = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tplDonnees = new System.Windows.Forms.TableLayoutPanel();
            this.txtSigadm = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtFadm = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxResultats = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.btnHelpRes = new KRea.Gui.Common.Controls.KreaHelpButton();
            this.kreaHelpButton1 = new KRea.Gui.Common.Controls.KreaHelpButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtLsCalc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPCalc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtFadmCalc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtKCalc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtLuCalc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonnees)).BeginInit();
            this.gbxDonnees.SuspendLayout();
            this.tplDonnees.SuspendLayout();
            this.ctlModeFadmRadio.Properties.BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResultats)).BeginInit();
            this.gbxResultats.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.gbxDonnees, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(549, 308);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // gbxDonnees
            // 
            this.gbxDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDonnees.Controls.Add(this.kreaHelpButton1);
            this.gbxDonnees.Controls.Add(this.tplDonnees);
            this.gbxDonnees.IsLocalized = true;
            this.gbxDonnees.Location = new System.Drawing.Point(3, 3);
            this.gbxDonnees.Name = "gbxDonnees";
            this.gbxDonnees.Size = new System.Drawing.Size(255, 302);
            this.gbxDonnees.TabIndex = 0;
            this.gbxDonnees.Text = "Données par tirant_";
            // 
            // ctlModeFadmRadio
            //
            this.ctlModeFadmRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlModeFadmRadio.IsControlLoading = false;
            this.ctlModeFadmRadio.IsNotifyValueChangedControl = true;
            this.ctlModeFadmRadio.Location = new System.Drawing.Point(3, 171);
            this.ctlModeFadmRadio.Name = "ctlModeFadmRadio";
            this.ctlModeFadmRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlModeFadmRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlModeFadmRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlModeFadmRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fadm : effort ultime en traction_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SigAdm : contrainte ultime en traction_")});
            this.ctlModeFadmRadio.SelectedItem = null;
            this.ctlModeFadmRadio.Size = new System.Drawing.Size(245, 48);
            this.ctlModeFadmRadio.TabIndex = 6;
            // 
            // txtLs
            // 
            this.txtLs.AllowDpiRescaling = true;
            this.txtLs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLs.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLs.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLs.IsKeyUpManaged = true;
            this.txtLs.IsLocalized = true;
            this.txtLs.IsReadOnly = false;
            this.txtLs.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLs.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLs.LabelText = "Ls_";
            this.txtLs.LabelUnitWidth = 65;
            this.txtLs.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLs.LabelWidth = 45;
            this.txtLs.Location = new System.Drawing.Point(2, 114);
            this.txtLs.Margin = new System.Windows.Forms.Padding(2);
            this.txtLs.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLs.Name = "txtLs";
            this.txtLs.SharedLocalizedString = null;
            this.txtLs.Size = new System.Drawing.Size(220, 24);
            this.txtLs.TabIndex = 4;
            this.txtLs.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLs.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLs.TextBoxWidth = 70;
            // 
            // txtE
            // 
            this.txtE.AllowDpiRescaling = true;
            this.txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtE.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtE.IsKeyUpManaged = true;
            this.txtE.IsLocalized = true;
            this.txtE.IsReadOnly = false;
            this.txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelText = "E_";
            this.txtE.LabelUnitWidth = 65;
            this.txtE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelWidth = 45;
            this.txtE.Location = new System.Drawing.Point(2, 2);
            this.txtE.Margin = new System.Windows.Forms.Padding(2);
            this.txtE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtE.Name = "txtE";
            this.txtE.SharedLocalizedString = null;
            this.txtE.Size = new System.Drawing.Size(220, 24);
            this.txtE.TabIndex = 0;
            this.txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtE.TextBoxWidth = 70;
            // 
            // txtP
            // 
            this.txtP.AllowDpiRescaling = true;
            this.txtP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtP.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtP.IsKeyUpManaged = true;
            this.txtP.IsLocalized = true;
            this.txtP.IsReadOnly = false;
            this.txtP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtP.LabelText = "P_";
            this.txtP.LabelUnitWidth = 65;
            this.txtP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtP.LabelWidth = 45;
            this.txtP.Location = new System.Drawing.Point(2, 58);
            this.txtP.Margin = new System.Windows.Forms.Padding(2);
            this.txtP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtP.Name = "txtP";
            this.txtP.SharedLocalizedString = null;
            this.txtP.Size = new System.Drawing.Size(220, 24);
            this.txtP.TabIndex = 2;
            this.txtP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtP.TextBoxWidth = 70;
            // 
            // txtEh
            // 
            this.txtEh.AllowDpiRescaling = true;
            this.txtEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEh.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEh.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtEh.IsKeyUpManaged = true;
            this.txtEh.IsLocalized = true;
            this.txtEh.IsReadOnly = false;
            this.txtEh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEh.LabelText = "eh_";
            this.txtEh.LabelUnitWidth = 65;
            this.txtEh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEh.LabelWidth = 45;
            this.txtEh.Location = new System.Drawing.Point(2, 142);
            this.txtEh.Margin = new System.Windows.Forms.Padding(2);
            this.txtEh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtEh.Name = "txtEh";
            this.txtEh.SharedLocalizedString = null;
            this.txtEh.Size = new System.Drawing.Size(220, 24);
            this.txtEh.TabIndex = 5;
            this.txtEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEh.TextBoxWidth = 70;
            // 
            // txtS
            // 
            this.txtS.AllowDpiRescaling = true;
            this.txtS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtS.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtS.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtS.IsKeyUpManaged = true;
            this.txtS.IsLocalized = true;
            this.txtS.IsReadOnly = false;
            this.txtS.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtS.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtS.LabelText = "S_";
            this.txtS.LabelUnitWidth = 65;
            this.txtS.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtS.LabelWidth = 45;
            this.txtS.Location = new System.Drawing.Point(2, 30);
            this.txtS.Margin = new System.Windows.Forms.Padding(2);
            this.txtS.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtS.Name = "txtS";
            this.txtS.SharedLocalizedString = null;
            this.txtS.Size = new System.Drawing.Size(220, 24);
            this.txtS.TabIndex = 1;
            this.txtS.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtS.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtS.TextBoxWidth = 70;
            // 
            // txtLl
            // 
            this.txtLl.AllowDpiRescaling = true;
            this.txtLl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLl.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLl.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLl.IsKeyUpManaged = true;
            this.txtLl.IsLocalized = true;
            this.txtLl.IsReadOnly = false;
            this.txtLl.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLl.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLl.LabelText = "Ll_";
            this.txtLl.LabelUnitWidth = 65;
            this.txtLl.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLl.LabelWidth = 45;
            this.txtLl.Location = new System.Drawing.Point(2, 86);
            this.txtLl.Margin = new System.Windows.Forms.Padding(2);
            this.txtLl.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLl.Name = "txtLl";
            this.txtLl.SharedLocalizedString = null;
            this.txtLl.Size = new System.Drawing.Size(220, 24);
            this.txtLl.TabIndex = 3;
            this.txtLl.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLl.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLl.TextBoxWidth = 70;
            // 
            // tplDonnees
            // 
            this.tplDonnees.AutoSize = true;
            this.tplDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplDonnees.ColumnCount = 1;
            this.tplDonnees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplDonnees.Controls.Add(this.txtSigadm, 0, 8);
            this.tplDonnees.Controls.Add(this.txtFadm, 0, 7);
            this.tplDonnees.Controls.Add(this.ctlModeFadmRadio, 0, 6);
            this.tplDonnees.Controls.Add(this.txtLs, 0, 4);
            this.tplDonnees.Controls.Add(this.txtE, 0, 0);
            this.tplDonnees.Controls.Add(this.txtP, 0, 2);
            this.tplDonnees.Controls.Add(this.txtEh, 0, 5);
            this.tplDonnees.Controls.Add(this.txtS, 0, 1);
            this.tplDonnees.Controls.Add(this.txtLl, 0, 3);
            this.tplDonnees.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplDonnees.Location = new System.Drawing.Point(2, 29);
            this.tplDonnees.Name = "tplDonnees";
            this.tplDonnees.RowCount = 10;
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDonnees.Size = new System.Drawing.Size(251, 278);
            this.tplDonnees.TabIndex = 0;
            // 
            // txtSigadm
            // 
            this.txtSigadm.AllowDpiRescaling = true;
            this.txtSigadm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSigadm.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSigadm.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSigadm.IsKeyUpManaged = true;
            this.txtSigadm.IsLocalized = true;
            this.txtSigadm.IsReadOnly = false;
            this.txtSigadm.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSigadm.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSigadm.LabelText = "SigAdm_";
            this.txtSigadm.LabelUnitWidth = 65;
            this.txtSigadm.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSigadm.LabelWidth = 45;
            this.txtSigadm.Location = new System.Drawing.Point(2, 252);
            this.txtSigadm.Margin = new System.Windows.Forms.Padding(2);
            this.txtSigadm.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSigadm.Name = "txtSigadm";
            this.txtSigadm.SharedLocalizedString = null;
            this.txtSigadm.Size = new System.Drawing.Size(220, 24);
            this.txtSigadm.TabIndex = 8;
            this.txtSigadm.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSigadm.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSigadm.TextBoxWidth = 70;
            // 
            // txtFadm
            // 
            this.txtFadm.AllowDpiRescaling = true;
            this.txtFadm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtFadm.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtFadm.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFadm.IsKeyUpManaged = true;
            this.txtFadm.IsLocalized = true;
            this.txtFadm.IsReadOnly = false;
            this.txtFadm.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtFadm.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadm.LabelText = "Fadm_";
            this.txtFadm.LabelUnitWidth = 65;
            this.txtFadm.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadm.LabelWidth = 45;
            this.txtFadm.Location = new System.Drawing.Point(2, 224);
            this.txtFadm.Margin = new System.Windows.Forms.Padding(2);
            this.txtFadm.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtFadm.Name = "txtFadm";
            this.txtFadm.SharedLocalizedString = null;
            this.txtFadm.Size = new System.Drawing.Size(220, 24);
            this.txtFadm.TabIndex = 7;
            this.txtFadm.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtFadm.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtFadm.TextBoxWidth = 70;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(264, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(282, 302);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.gbxResultats, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(276, 296);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // gbxResultats
            // 
            this.gbxResultats.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gbxResultats.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxResultats.Controls.Add(this.btnHelpRes);
            this.gbxResultats.Controls.Add(this.tableLayoutPanel1);
            this.gbxResultats.Controls.Add(this.btnTransferer);
            this.gbxResultats.IsLocalized = true;
            this.gbxResultats.Location = new System.Drawing.Point(10, 78);
            this.gbxResultats.Name = "gbxResultats";
            this.gbxResultats.Size = new System.Drawing.Size(263, 215);
            this.gbxResultats.TabIndex = 0;
            this.gbxResultats.Text = "Données retenues par longueur d'étude_";
            // 
            // btnHelpRes
            // 
            this.btnHelpRes.HelpImage = global::KRea.Properties.Resources.AssistantTirantRes;
            this.btnHelpRes.ImageOptions.Image = global::KRea.Properties.Resources.MenuAide_APropos;
            this.btnHelpRes.IsLocalized = false;
            this.btnHelpRes.Location = new System.Drawing.Point(240, 0);
            this.btnHelpRes.Name = "btnHelpRes";
            this.btnHelpRes.Size = new System.Drawing.Size(22, 20);
            this.btnHelpRes.TabIndex = 5;
            this.btnHelpRes.TabStop = false;
            this.btnHelpRes.TitleLocalizerKey = "AssistantTirantv2Form.Control.gbxResultats";
            this.btnHelpRes.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtLsCalc, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPCalc, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFadmCalc, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtKCalc, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtLuCalc, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(259, 140);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtLsCalc
            // 
            this.txtLsCalc.AllowDpiRescaling = true;
            this.txtLsCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLsCalc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLsCalc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLsCalc.IsKeyUpManaged = true;
            this.txtLsCalc.IsLocalized = true;
            this.txtLsCalc.IsReadOnly = true;
            this.txtLsCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLsCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLsCalc.LabelText = "Ls_";
            this.txtLsCalc.LabelUnitWidth = 65;
            this.txtLsCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLsCalc.LabelWidth = 45;
            this.txtLsCalc.Location = new System.Drawing.Point(2, 86);
            this.txtLsCalc.Margin = new System.Windows.Forms.Padding(2);
            this.txtLsCalc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLsCalc.Name = "txtLsCalc";
            this.txtLsCalc.SharedLocalizedString = null;
            this.txtLsCalc.Size = new System.Drawing.Size(220, 24);
            this.txtLsCalc.TabIndex = 4;
            this.txtLsCalc.TabStop = false;
            this.txtLsCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLsCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLsCalc.TextBoxWidth = 70;
            // 
            // txtPCalc
            // 
            this.txtPCalc.AllowDpiRescaling = true;
            this.txtPCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPCalc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPCalc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPCalc.IsKeyUpManaged = true;
            this.txtPCalc.IsLocalized = true;
            this.txtPCalc.IsReadOnly = true;
            this.txtPCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtPCalc.LabelText = "P_";
            this.txtPCalc.LabelUnitWidth = 65;
            this.txtPCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtPCalc.LabelWidth = 45;
            this.txtPCalc.Location = new System.Drawing.Point(2, 30);
            this.txtPCalc.Margin = new System.Windows.Forms.Padding(2);
            this.txtPCalc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPCalc.Name = "txtPCalc";
            this.txtPCalc.SharedLocalizedString = null;
            this.txtPCalc.Size = new System.Drawing.Size(220, 24);
            this.txtPCalc.TabIndex = 1;
            this.txtPCalc.TabStop = false;
            this.txtPCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPCalc.TextBoxWidth = 70;
            // 
            // txtFadmCalc
            // 
            this.txtFadmCalc.AllowDpiRescaling = true;
            this.txtFadmCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtFadmCalc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtFadmCalc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFadmCalc.IsKeyUpManaged = true;
            this.txtFadmCalc.IsLocalized = true;
            this.txtFadmCalc.IsReadOnly = true;
            this.txtFadmCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtFadmCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtFadmCalc.LabelText = "Fadm_";
            this.txtFadmCalc.LabelUnitWidth = 65;
            this.txtFadmCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtFadmCalc.LabelWidth = 45;
            this.txtFadmCalc.Location = new System.Drawing.Point(2, 114);
            this.txtFadmCalc.Margin = new System.Windows.Forms.Padding(2);
            this.txtFadmCalc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtFadmCalc.Name = "txtFadmCalc";
            this.txtFadmCalc.SharedLocalizedString = null;
            this.txtFadmCalc.Size = new System.Drawing.Size(220, 24);
            this.txtFadmCalc.TabIndex = 3;
            this.txtFadmCalc.TabStop = false;
            this.txtFadmCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtFadmCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtFadmCalc.TextBoxWidth = 70;
            // 
            // txtKCalc
            // 
            this.txtKCalc.AllowDpiRescaling = true;
            this.txtKCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKCalc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKCalc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtKCalc.IsKeyUpManaged = true;
            this.txtKCalc.IsLocalized = true;
            this.txtKCalc.IsReadOnly = true;
            this.txtKCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtKCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKCalc.LabelText = "K_";
            this.txtKCalc.LabelUnitWidth = 65;
            this.txtKCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKCalc.LabelWidth = 45;
            this.txtKCalc.Location = new System.Drawing.Point(2, 2);
            this.txtKCalc.Margin = new System.Windows.Forms.Padding(2);
            this.txtKCalc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKCalc.Name = "txtKCalc";
            this.txtKCalc.SharedLocalizedString = null;
            this.txtKCalc.Size = new System.Drawing.Size(220, 24);
            this.txtKCalc.TabIndex = 0;
            this.txtKCalc.TabStop = false;
            this.txtKCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtKCalc.TextBoxWidth = 70;
            // 
            // txtLuCalc
            // 
            this.txtLuCalc.AllowDpiRescaling = true;
            this.txtLuCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLuCalc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLuCalc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLuCalc.IsKeyUpManaged = true;
            this.txtLuCalc.IsLocalized = true;
            this.txtLuCalc.IsReadOnly = true;
            this.txtLuCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLuCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLuCalc.LabelText = "Lu_";
            this.txtLuCalc.LabelUnitWidth = 65;
            this.txtLuCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLuCalc.LabelWidth = 45;
            this.txtLuCalc.Location = new System.Drawing.Point(2, 58);
            this.txtLuCalc.Margin = new System.Windows.Forms.Padding(2);
            this.txtLuCalc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLuCalc.Name = "txtLuCalc";
            this.txtLuCalc.SharedLocalizedString = null;
            this.txtLuCalc.Size = new System.Drawing.Size(220, 24);
            this.txtLuCalc.TabIndex = 2;
            this.txtLuCalc.TabStop = false;
            this.txtLuCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLuCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLuCalc.TextBoxWidth = 70;
            // 
            // btnTransferer
            // 
            this.btnTransferer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(125, 180);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(133, 23);
            this.btnTransferer.TabIndex = 0;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // kreaHelpButton1
            // 
            this.kreaHelpButton1.HelpImage = global::KRea.Properties.Resources.AssistantTirant;
            this.kreaHelpButton1.ImageOptions.Image = global::KRea.Properties.Resources.MenuAide_APropos;
            this.kreaHelpButton1.IsLocalized = false;
            this.kreaHelpButton1.Location = new System.Drawing.Point(236, 1);
            this.kreaHelpButton1.Name = "kreaHelpButton1";
            this.kreaHelpButton1.Size = new System.Drawing.Size(19, 19);
            this.kreaHelpButton1.TabIndex = 6;
            this.kreaHelpButton1.TabStop = false;
            this.kreaHelpButton1.TitleLocalizerKey = "AssistantTirantv2Form.Control.gbxDonnees";
            // 
            // AssistantTirantv2Form
            // 
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(549, 312);
            this.Controls.Add(this.tableLayoutPanel2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AssistantTirantv2Form.IconOptions.Icon")));
            this.Name = "AssistantTirantv2Form";
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonnees)).EndInit();
            this.gbxDonnees.ResumeLayout(false);
            this.gbxDonnees.PerformLayout();
            this.tplDonnees.ResumeLayout(false);
            this.ctlModeFadmRadio.Properties.EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxResultats)).EndInit();
            this.gbxResultats.ResumeLayout(false);
            this.gbxResultats.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KReaGroupBox gbxDonnees;
        private KReaLabelValue txtP;
        private KReaLabelValue txtEh;
        private KReaLabelValue txtLl;
        private KReaLabelValue txtS;
        private KReaLabelValue txtE;
        private System.Windows.Forms.TableLayoutPanel tplDonnees;
        private KReaLabelValue txtLs;
        private KReaLabelValue txtSigadm;
        private KReaLabelValue txtFadm;
        private KReaRadioButton ctlModeFadmRadio;
        private KReaButton btnTransferer;
        private KReaGroupBox gbxResultats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaLabelValue txtPCalc;
        private KReaLabelValue txtFadmCalc;
        private KReaLabelValue txtKCalc;
        private KReaLabelValue txtLuCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaLabelValue txtLsCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KreaHelpButton btnHelpRes;
        private KreaHelpButton kreaHelpButton1;
    }
}
