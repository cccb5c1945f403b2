namespace KRea.Gui.Forms
{
    partial class AssistantTirant3dForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantTirant3dForm));
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            gbxDonnees = new Common.Controls.KReaGroupBox();
            kreaHelpButton1 = new Common.Controls.KreaHelpButton();
            tplDonnees = new System.Windows.Forms.TableLayoutPanel();
            txtSigadm = new Common.Controls.KReaLabelValue();
            txtFadm = new Common.Controls.KReaLabelValue();
            ctlModeFadmRadio = new Common.Controls.KReaRadioButton();
            txtLs = new Common.Controls.KReaLabelValue();
            txtE = new Common.Controls.KReaLabelValue();
            txtS = new Common.Controls.KReaLabelValue();
            txtLl = new Common.Controls.KReaLabelValue();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            gbxResultats = new Common.Controls.KReaGroupBox();
            btnTransferer3d = new Common.Controls.KReaButton();
            btnHelpRes = new Common.Controls.KreaHelpButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtLsCalc = new Common.Controls.KReaLabelValue();
            txtFadmCalc = new Common.Controls.KReaLabelValue();
            txtKCalc = new Common.Controls.KReaLabelValue();
            txtLuCalc = new Common.Controls.KReaLabelValue();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDonnees).BeginInit();
            gbxDonnees.SuspendLayout();
            tplDonnees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlModeFadmRadio.Properties).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxResultats).BeginInit();
            gbxResultats.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(gbxDonnees, 0, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(543, 308);
            tableLayoutPanel2.TabIndex = 8;
            // 
            // gbxDonnees
            // 
            gbxDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxDonnees.Controls.Add(kreaHelpButton1);
            gbxDonnees.Controls.Add(tplDonnees);
            gbxDonnees.IsLocalized = true;
            gbxDonnees.Location = new System.Drawing.Point(3, 3);
            gbxDonnees.Name = "gbxDonnees";
            gbxDonnees.Size = new System.Drawing.Size(255, 302);
            gbxDonnees.TabIndex = 0;
            gbxDonnees.Text = "Données par tirant_";
            // 
            // kreaHelpButton1
            // 
            kreaHelpButton1.HelpImage = Properties.Resources.AssistantTirant;
            kreaHelpButton1.ImageOptions.Image = Properties.Resources.MenuAide_APropos;
            kreaHelpButton1.IsLocalized = false;
            kreaHelpButton1.Location = new System.Drawing.Point(236, 1);
            kreaHelpButton1.Name = "kreaHelpButton1";
            kreaHelpButton1.Size = new System.Drawing.Size(19, 19);
            kreaHelpButton1.TabIndex = 6;
            kreaHelpButton1.TabStop = false;
            kreaHelpButton1.TitleLocalizerKey = "AssistantTirantv2Form.Control.gbxDonnees";
            // 
            // tplDonnees
            // 
            tplDonnees.AutoSize = true;
            tplDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tplDonnees.ColumnCount = 1;
            tplDonnees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tplDonnees.Controls.Add(txtSigadm, 0, 8);
            tplDonnees.Controls.Add(txtFadm, 0, 7);
            tplDonnees.Controls.Add(ctlModeFadmRadio, 0, 6);
            tplDonnees.Controls.Add(txtLs, 0, 4);
            tplDonnees.Controls.Add(txtE, 0, 0);
            tplDonnees.Controls.Add(txtS, 0, 1);
            tplDonnees.Controls.Add(txtLl, 0, 3);
            tplDonnees.Dock = System.Windows.Forms.DockStyle.Top;
            tplDonnees.Location = new System.Drawing.Point(2, 29);
            tplDonnees.Name = "tplDonnees";
            tplDonnees.RowCount = 10;
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.Size = new System.Drawing.Size(251, 222);
            tplDonnees.TabIndex = 0;
            // 
            // txtSigadm
            // 
            txtSigadm.AllowDpiRescaling = true;
            txtSigadm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtSigadm.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSigadm.Dock = System.Windows.Forms.DockStyle.Left;
            txtSigadm.IsKeyUpManaged = true;
            txtSigadm.IsLocalized = true;
            txtSigadm.IsReadOnly = false;
            txtSigadm.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtSigadm.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtSigadm.LabelText = "SigAdm_";
            txtSigadm.LabelUnitWidth = 65;
            txtSigadm.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtSigadm.LabelWidth = 45;
            txtSigadm.Location = new System.Drawing.Point(2, 196);
            txtSigadm.Margin = new System.Windows.Forms.Padding(2);
            txtSigadm.MinimumSize = new System.Drawing.Size(120, 20);
            txtSigadm.Name = "txtSigadm";
            txtSigadm.SharedLocalizedString = null;
            txtSigadm.Size = new System.Drawing.Size(220, 24);
            txtSigadm.TabIndex = 8;
            txtSigadm.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtSigadm.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtSigadm.TextBoxWidth = 70;
            // 
            // txtFadm
            // 
            txtFadm.AllowDpiRescaling = true;
            txtFadm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadm.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadm.Dock = System.Windows.Forms.DockStyle.Left;
            txtFadm.IsKeyUpManaged = true;
            txtFadm.IsLocalized = true;
            txtFadm.IsReadOnly = false;
            txtFadm.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtFadm.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtFadm.LabelText = "Fadm_";
            txtFadm.LabelUnitWidth = 65;
            txtFadm.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtFadm.LabelWidth = 45;
            txtFadm.Location = new System.Drawing.Point(2, 168);
            txtFadm.Margin = new System.Windows.Forms.Padding(2);
            txtFadm.MinimumSize = new System.Drawing.Size(120, 20);
            txtFadm.Name = "txtFadm";
            txtFadm.SharedLocalizedString = null;
            txtFadm.Size = new System.Drawing.Size(220, 24);
            txtFadm.TabIndex = 7;
            txtFadm.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtFadm.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadm.TextBoxWidth = 70;
            // 
            // ctlModeFadmRadio
            // 
            ctlModeFadmRadio.Dock = System.Windows.Forms.DockStyle.Top;
            ctlModeFadmRadio.IsControlLoading = false;
            ctlModeFadmRadio.IsNotifyValueChangedControl = true;
            ctlModeFadmRadio.Location = new System.Drawing.Point(3, 115);
            ctlModeFadmRadio.Name = "ctlModeFadmRadio";
            ctlModeFadmRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlModeFadmRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlModeFadmRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlModeFadmRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fadm : effort ultime en traction_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SigAdm : contrainte ultime en traction_") });
            ctlModeFadmRadio.SelectedItem = null;
            ctlModeFadmRadio.Size = new System.Drawing.Size(245, 48);
            ctlModeFadmRadio.TabIndex = 6;
            // 
            // txtLs
            // 
            txtLs.AllowDpiRescaling = true;
            txtLs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLs.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLs.Dock = System.Windows.Forms.DockStyle.Left;
            txtLs.IsKeyUpManaged = true;
            txtLs.IsLocalized = true;
            txtLs.IsReadOnly = false;
            txtLs.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtLs.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLs.LabelText = "Ls_";
            txtLs.LabelUnitWidth = 65;
            txtLs.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLs.LabelWidth = 45;
            txtLs.Location = new System.Drawing.Point(2, 86);
            txtLs.Margin = new System.Windows.Forms.Padding(2);
            txtLs.MinimumSize = new System.Drawing.Size(120, 20);
            txtLs.Name = "txtLs";
            txtLs.SharedLocalizedString = null;
            txtLs.Size = new System.Drawing.Size(220, 24);
            txtLs.TabIndex = 4;
            txtLs.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLs.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLs.TextBoxWidth = 70;
            // 
            // txtE
            // 
            txtE.AllowDpiRescaling = true;
            txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtE.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtE.Dock = System.Windows.Forms.DockStyle.Left;
            txtE.IsKeyUpManaged = true;
            txtE.IsLocalized = true;
            txtE.IsReadOnly = false;
            txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtE.LabelText = "E_";
            txtE.LabelUnitWidth = 65;
            txtE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtE.LabelWidth = 45;
            txtE.Location = new System.Drawing.Point(2, 2);
            txtE.Margin = new System.Windows.Forms.Padding(2);
            txtE.MinimumSize = new System.Drawing.Size(120, 20);
            txtE.Name = "txtE";
            txtE.SharedLocalizedString = null;
            txtE.Size = new System.Drawing.Size(220, 24);
            txtE.TabIndex = 0;
            txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtE.TextBoxWidth = 70;
            // 
            // txtS
            // 
            txtS.AllowDpiRescaling = true;
            txtS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtS.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtS.Dock = System.Windows.Forms.DockStyle.Left;
            txtS.IsKeyUpManaged = true;
            txtS.IsLocalized = true;
            txtS.IsReadOnly = false;
            txtS.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtS.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtS.LabelText = "S_";
            txtS.LabelUnitWidth = 65;
            txtS.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtS.LabelWidth = 45;
            txtS.Location = new System.Drawing.Point(2, 30);
            txtS.Margin = new System.Windows.Forms.Padding(2);
            txtS.MinimumSize = new System.Drawing.Size(120, 20);
            txtS.Name = "txtS";
            txtS.SharedLocalizedString = null;
            txtS.Size = new System.Drawing.Size(220, 24);
            txtS.TabIndex = 1;
            txtS.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtS.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtS.TextBoxWidth = 70;
            // 
            // txtLl
            // 
            txtLl.AllowDpiRescaling = true;
            txtLl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLl.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLl.Dock = System.Windows.Forms.DockStyle.Left;
            txtLl.IsKeyUpManaged = true;
            txtLl.IsLocalized = true;
            txtLl.IsReadOnly = false;
            txtLl.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtLl.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLl.LabelText = "Ll_";
            txtLl.LabelUnitWidth = 65;
            txtLl.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLl.LabelWidth = 45;
            txtLl.Location = new System.Drawing.Point(2, 58);
            txtLl.Margin = new System.Windows.Forms.Padding(2);
            txtLl.MinimumSize = new System.Drawing.Size(120, 20);
            txtLl.Name = "txtLl";
            txtLl.SharedLocalizedString = null;
            txtLl.Size = new System.Drawing.Size(220, 24);
            txtLl.TabIndex = 3;
            txtLl.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLl.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLl.TextBoxWidth = 70;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(264, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(276, 302);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Controls.Add(gbxResultats, 1, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(270, 296);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // gbxResultats
            // 
            gbxResultats.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            gbxResultats.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxResultats.Controls.Add(btnTransferer3d);
            gbxResultats.Controls.Add(btnHelpRes);
            gbxResultats.Controls.Add(tableLayoutPanel1);
            gbxResultats.IsLocalized = true;
            gbxResultats.Location = new System.Drawing.Point(4, 78);
            gbxResultats.Name = "gbxResultats";
            gbxResultats.Size = new System.Drawing.Size(263, 215);
            gbxResultats.TabIndex = 0;
            gbxResultats.Text = "Données retenues par longueur d'étude_";
            // 
            // btnTransferer3d
            // 
            btnTransferer3d.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnTransferer3d.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnTransferer3d.IsLocalized = true;
            btnTransferer3d.Location = new System.Drawing.Point(130, 147);
            btnTransferer3d.Name = "btnTransferer3d";
            btnTransferer3d.Size = new System.Drawing.Size(133, 23);
            btnTransferer3d.TabIndex = 6;
            btnTransferer3d.Text = "Transferer_";
            // 
            // btnHelpRes
            // 
            btnHelpRes.HelpImage = Properties.Resources.AssistantTirantRes;
            btnHelpRes.ImageOptions.Image = Properties.Resources.MenuAide_APropos;
            btnHelpRes.IsLocalized = false;
            btnHelpRes.Location = new System.Drawing.Point(240, 0);
            btnHelpRes.Name = "btnHelpRes";
            btnHelpRes.Size = new System.Drawing.Size(22, 20);
            btnHelpRes.TabIndex = 5;
            btnHelpRes.TabStop = false;
            btnHelpRes.TitleLocalizerKey = "AssistantTirantv2Form.Control.gbxResultats";
            btnHelpRes.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtLsCalc, 0, 3);
            tableLayoutPanel1.Controls.Add(txtFadmCalc, 0, 4);
            tableLayoutPanel1.Controls.Add(txtKCalc, 0, 0);
            tableLayoutPanel1.Controls.Add(txtLuCalc, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(259, 112);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtLsCalc
            // 
            txtLsCalc.AllowDpiRescaling = true;
            txtLsCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLsCalc.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLsCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtLsCalc.IsKeyUpManaged = true;
            txtLsCalc.IsLocalized = true;
            txtLsCalc.IsReadOnly = true;
            txtLsCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtLsCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtLsCalc.LabelText = "Ls_";
            txtLsCalc.LabelUnitWidth = 65;
            txtLsCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtLsCalc.LabelWidth = 45;
            txtLsCalc.Location = new System.Drawing.Point(2, 58);
            txtLsCalc.Margin = new System.Windows.Forms.Padding(2);
            txtLsCalc.MinimumSize = new System.Drawing.Size(120, 20);
            txtLsCalc.Name = "txtLsCalc";
            txtLsCalc.SharedLocalizedString = null;
            txtLsCalc.Size = new System.Drawing.Size(220, 24);
            txtLsCalc.TabIndex = 4;
            txtLsCalc.TabStop = false;
            txtLsCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLsCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLsCalc.TextBoxWidth = 70;
            // 
            // txtFadmCalc
            // 
            txtFadmCalc.AllowDpiRescaling = true;
            txtFadmCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadmCalc.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadmCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtFadmCalc.IsKeyUpManaged = true;
            txtFadmCalc.IsLocalized = true;
            txtFadmCalc.IsReadOnly = true;
            txtFadmCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtFadmCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtFadmCalc.LabelText = "Fadm_";
            txtFadmCalc.LabelUnitWidth = 65;
            txtFadmCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtFadmCalc.LabelWidth = 45;
            txtFadmCalc.Location = new System.Drawing.Point(2, 86);
            txtFadmCalc.Margin = new System.Windows.Forms.Padding(2);
            txtFadmCalc.MinimumSize = new System.Drawing.Size(120, 20);
            txtFadmCalc.Name = "txtFadmCalc";
            txtFadmCalc.SharedLocalizedString = null;
            txtFadmCalc.Size = new System.Drawing.Size(220, 24);
            txtFadmCalc.TabIndex = 3;
            txtFadmCalc.TabStop = false;
            txtFadmCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtFadmCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadmCalc.TextBoxWidth = 70;
            // 
            // txtKCalc
            // 
            txtKCalc.AllowDpiRescaling = true;
            txtKCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtKCalc.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtKCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtKCalc.IsKeyUpManaged = true;
            txtKCalc.IsLocalized = true;
            txtKCalc.IsReadOnly = true;
            txtKCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtKCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtKCalc.LabelText = "K_";
            txtKCalc.LabelUnitWidth = 65;
            txtKCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtKCalc.LabelWidth = 45;
            txtKCalc.Location = new System.Drawing.Point(2, 2);
            txtKCalc.Margin = new System.Windows.Forms.Padding(2);
            txtKCalc.MinimumSize = new System.Drawing.Size(120, 20);
            txtKCalc.Name = "txtKCalc";
            txtKCalc.SharedLocalizedString = null;
            txtKCalc.Size = new System.Drawing.Size(220, 24);
            txtKCalc.TabIndex = 0;
            txtKCalc.TabStop = false;
            txtKCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtKCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtKCalc.TextBoxWidth = 70;
            // 
            // txtLuCalc
            // 
            txtLuCalc.AllowDpiRescaling = true;
            txtLuCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLuCalc.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLuCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtLuCalc.IsKeyUpManaged = true;
            txtLuCalc.IsLocalized = true;
            txtLuCalc.IsReadOnly = true;
            txtLuCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtLuCalc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtLuCalc.LabelText = "Lu_";
            txtLuCalc.LabelUnitWidth = 65;
            txtLuCalc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            txtLuCalc.LabelWidth = 45;
            txtLuCalc.Location = new System.Drawing.Point(2, 30);
            txtLuCalc.Margin = new System.Windows.Forms.Padding(2);
            txtLuCalc.MinimumSize = new System.Drawing.Size(120, 20);
            txtLuCalc.Name = "txtLuCalc";
            txtLuCalc.SharedLocalizedString = null;
            txtLuCalc.Size = new System.Drawing.Size(220, 24);
            txtLuCalc.TabIndex = 2;
            txtLuCalc.TabStop = false;
            txtLuCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLuCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLuCalc.TextBoxWidth = 70;
            // 
            // AssistantTirant3dForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(543, 309);
            Controls.Add(tableLayoutPanel2);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AssistantTirant3dForm.IconOptions.Icon");
            Name = "AssistantTirant3dForm";
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDonnees).EndInit();
            gbxDonnees.ResumeLayout(false);
            gbxDonnees.PerformLayout();
            tplDonnees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlModeFadmRadio.Properties).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxResultats).EndInit();
            gbxResultats.ResumeLayout(false);
            gbxResultats.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaGroupBox gbxDonnees;
        private Common.Controls.KreaHelpButton kreaHelpButton1;
        private System.Windows.Forms.TableLayoutPanel tplDonnees;
        private Common.Controls.KReaLabelValue txtSigadm;
        private Common.Controls.KReaLabelValue txtFadm;
        private Common.Controls.KReaRadioButton ctlModeFadmRadio;
        private Common.Controls.KReaLabelValue txtLs;
        private Common.Controls.KReaLabelValue txtE;
        private Common.Controls.KReaLabelValue txtS;
        private Common.Controls.KReaLabelValue txtLl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Common.Controls.KReaGroupBox gbxResultats;
        private Common.Controls.KreaHelpButton btnHelpRes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Common.Controls.KReaLabelValue txtLsCalc;
        private Common.Controls.KReaLabelValue txtFadmCalc;
        private Common.Controls.KReaLabelValue txtKCalc;
        private Common.Controls.KReaLabelValue txtLuCalc;
        private Common.Controls.KReaButton btnTransferer3d;
    }
}
