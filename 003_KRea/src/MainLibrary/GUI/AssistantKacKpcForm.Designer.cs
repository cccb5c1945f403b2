namespace KRea.Gui.Forms
{
    partial class AssistantKacKpcForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.txtDeltaAPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtDeltaPPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPhi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtDeltaA = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtDeltaP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtKac = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtKpc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.layoutData = new KRea.Gui.Common.Controls.KReaLayout();
            this.layoutDataGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDataDeltaAPhi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDataDeltaPPhi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDataPhi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDataDeltaA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDataDeltaP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutResultat = new KRea.Gui.Common.Controls.KReaLayout();
            this.layoutResultatGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutResultatKac = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutResultatKpc = new DevExpress.XtraLayout.LayoutControlItem();
            this.gbxKacKpc = new KRea.Gui.Common.Controls.KReaGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.layoutData)).BeginInit();
            this.layoutData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaAPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaPPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultat)).BeginInit();
            this.layoutResultat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatKac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatKpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxKacKpc)).BeginInit();
            this.gbxKacKpc.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(304, 213);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(70, 23);
            this.btnQuitter.TabIndex = 31;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // btnTransferer
            // 
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(304, 173);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(70, 23);
            this.btnTransferer.TabIndex = 30;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // txtDeltaAPhi
            // 
            this.txtDeltaAPhi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeltaAPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDeltaAPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDeltaAPhi.IsKeyUpManaged = true;
            this.txtDeltaAPhi.IsLocalized = true;
            this.txtDeltaAPhi.IsReadOnly = false;
            this.txtDeltaAPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaAPhi.LabelText = "δa/Φ'_";
            this.txtDeltaAPhi.LabelUnitWidth = 5;
            this.txtDeltaAPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaAPhi.LabelWidth = 270;
            this.txtDeltaAPhi.Location = new System.Drawing.Point(3, 3);
            this.txtDeltaAPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtDeltaAPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtDeltaAPhi.Name = "txtDeltaAPhi";
            this.txtDeltaAPhi.Size = new System.Drawing.Size(374, 22);
            this.txtDeltaAPhi.TabIndex = 32;
            this.txtDeltaAPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDeltaAPhi.TextBoxWidth = 70;
            // 
            // txtDeltaPPhi
            // 
            this.txtDeltaPPhi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeltaPPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDeltaPPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDeltaPPhi.IsKeyUpManaged = true;
            this.txtDeltaPPhi.IsLocalized = true;
            this.txtDeltaPPhi.IsReadOnly = false;
            this.txtDeltaPPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaPPhi.LabelText = "δp/Φ'_";
            this.txtDeltaPPhi.LabelUnitWidth = 5;
            this.txtDeltaPPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaPPhi.LabelWidth = 270;
            this.txtDeltaPPhi.Location = new System.Drawing.Point(3, 29);
            this.txtDeltaPPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtDeltaPPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtDeltaPPhi.Name = "txtDeltaPPhi";
            this.txtDeltaPPhi.Size = new System.Drawing.Size(374, 22);
            this.txtDeltaPPhi.TabIndex = 33;
            this.txtDeltaPPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDeltaPPhi.TextBoxWidth = 70;
            // 
            // txtPhi
            // 
            this.txtPhi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPhi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPhi.IsKeyUpManaged = true;
            this.txtPhi.IsLocalized = true;
            this.txtPhi.IsReadOnly = false;
            this.txtPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPhi.LabelText = "Φ : Angle de frottement_";
            this.txtPhi.LabelUnitWidth = 5;
            this.txtPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPhi.LabelWidth = 270;
            this.txtPhi.Location = new System.Drawing.Point(3, 55);
            this.txtPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPhi.Name = "txtPhi";
            this.txtPhi.Size = new System.Drawing.Size(374, 22);
            this.txtPhi.TabIndex = 34;
            this.txtPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPhi.TextBoxWidth = 70;
            // 
            // txtDeltaA
            // 
            this.txtDeltaA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeltaA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDeltaA.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDeltaA.Enabled = false;
            this.txtDeltaA.IsKeyUpManaged = true;
            this.txtDeltaA.IsLocalized = true;
            this.txtDeltaA.IsReadOnly = false;
            this.txtDeltaA.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaA.LabelText = "δa : Oblique de la contrainte de pousse par rapport à la normale à l'ecran_";
            this.txtDeltaA.LabelUnitWidth = 5;
            this.txtDeltaA.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaA.LabelWidth = 270;
            this.txtDeltaA.Location = new System.Drawing.Point(3, 81);
            this.txtDeltaA.Margin = new System.Windows.Forms.Padding(2);
            this.txtDeltaA.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtDeltaA.Name = "txtDeltaA";
            this.txtDeltaA.Size = new System.Drawing.Size(374, 36);
            this.txtDeltaA.TabIndex = 35;
            this.txtDeltaA.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDeltaA.TextBoxWidth = 70;
            // 
            // txtDeltaP
            // 
            this.txtDeltaP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeltaP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDeltaP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDeltaP.Enabled = false;
            this.txtDeltaP.IsKeyUpManaged = true;
            this.txtDeltaP.IsLocalized = true;
            this.txtDeltaP.IsReadOnly = false;
            this.txtDeltaP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaP.LabelText = "δp : Oblique de la contrainte de butee par rapport à la normale à l'ecran_";
            this.txtDeltaP.LabelUnitWidth = 5;
            this.txtDeltaP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDeltaP.LabelWidth = 270;
            this.txtDeltaP.Location = new System.Drawing.Point(3, 121);
            this.txtDeltaP.Margin = new System.Windows.Forms.Padding(2);
            this.txtDeltaP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtDeltaP.Name = "txtDeltaP";
            this.txtDeltaP.Size = new System.Drawing.Size(374, 36);
            this.txtDeltaP.TabIndex = 36;
            this.txtDeltaP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDeltaP.TextBoxWidth = 70;
            // 
            // txtKac
            // 
            this.txtKac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKac.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKac.Enabled = false;
            this.txtKac.IsKeyUpManaged = false;
            this.txtKac.IsLocalized = true;
            this.txtKac.IsReadOnly = true;
            this.txtKac.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKac.LabelText = "kac_";
            this.txtKac.LabelUnitWidth = 0;
            this.txtKac.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKac.LabelWidth = 30;
            this.txtKac.Location = new System.Drawing.Point(3, 3);
            this.txtKac.Margin = new System.Windows.Forms.Padding(2);
            this.txtKac.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKac.Name = "txtKac";
            this.txtKac.Size = new System.Drawing.Size(187, 23);
            this.txtKac.TabIndex = 37;
            this.txtKac.TabStop = false;
            this.txtKac.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKac.TextBoxWidth = 70;
            // 
            // txtKpc
            // 
            this.txtKpc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKpc.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKpc.Enabled = false;
            this.txtKpc.IsKeyUpManaged = false;
            this.txtKpc.IsLocalized = true;
            this.txtKpc.IsReadOnly = true;
            this.txtKpc.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKpc.LabelText = "kpc_";
            this.txtKpc.LabelUnitWidth = 0;
            this.txtKpc.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtKpc.LabelWidth = 30;
            this.txtKpc.Location = new System.Drawing.Point(3, 30);
            this.txtKpc.Margin = new System.Windows.Forms.Padding(2);
            this.txtKpc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKpc.Name = "txtKpc";
            this.txtKpc.Size = new System.Drawing.Size(187, 23);
            this.txtKpc.TabIndex = 38;
            this.txtKpc.TabStop = false;
            this.txtKpc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKpc.TextBoxWidth = 70;
            // 
            // layoutData
            // 
            this.layoutData.Controls.Add(this.txtDeltaAPhi);
            this.layoutData.Controls.Add(this.txtDeltaPPhi);
            this.layoutData.Controls.Add(this.txtPhi);
            this.layoutData.Controls.Add(this.txtDeltaP);
            this.layoutData.Controls.Add(this.txtDeltaA);
            this.layoutData.Location = new System.Drawing.Point(11, 7);
            this.layoutData.Name = "layoutData";
            this.layoutData.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1702, 173, 250, 350);
            this.layoutData.Root = this.layoutDataGroup;
            this.layoutData.Size = new System.Drawing.Size(380, 160);
            this.layoutData.TabIndex = 39;
            this.layoutData.Text = "kReaLayout1";
            // 
            // layoutDataGroup
            // 
            this.layoutDataGroup.CustomizationFormText = "layoutDataGroup";
            this.layoutDataGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutDataGroup.GroupBordersVisible = false;
            this.layoutDataGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDataDeltaAPhi,
            this.layoutDataDeltaPPhi,
            this.layoutDataPhi,
            this.layoutDataDeltaA,
            this.layoutDataDeltaP});
            this.layoutDataGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutDataGroup.Name = "layoutDataGroup";
            this.layoutDataGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutDataGroup.Size = new System.Drawing.Size(380, 160);
            this.layoutDataGroup.Text = "layoutDataGroup";
            this.layoutDataGroup.TextVisible = false;
            // 
            // layoutDataDeltaAPhi
            // 
            this.layoutDataDeltaAPhi.Control = this.txtDeltaAPhi;
            this.layoutDataDeltaAPhi.CustomizationFormText = "layoutDataDeltaAPhi";
            this.layoutDataDeltaAPhi.Location = new System.Drawing.Point(0, 0);
            this.layoutDataDeltaAPhi.Name = "layoutDataDeltaAPhi";
            this.layoutDataDeltaAPhi.Size = new System.Drawing.Size(378, 26);
            this.layoutDataDeltaAPhi.Text = "layoutDataDeltaAPhi";
            this.layoutDataDeltaAPhi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDataDeltaAPhi.TextToControlDistance = 0;
            this.layoutDataDeltaAPhi.TextVisible = false;
            // 
            // layoutDataDeltaPPhi
            // 
            this.layoutDataDeltaPPhi.Control = this.txtDeltaPPhi;
            this.layoutDataDeltaPPhi.CustomizationFormText = "layoutDataDeltaPPhi";
            this.layoutDataDeltaPPhi.Location = new System.Drawing.Point(0, 26);
            this.layoutDataDeltaPPhi.Name = "layoutDataDeltaPPhi";
            this.layoutDataDeltaPPhi.Size = new System.Drawing.Size(378, 26);
            this.layoutDataDeltaPPhi.Text = "layoutDataDeltaPPhi";
            this.layoutDataDeltaPPhi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDataDeltaPPhi.TextToControlDistance = 0;
            this.layoutDataDeltaPPhi.TextVisible = false;
            // 
            // layoutDataPhi
            // 
            this.layoutDataPhi.Control = this.txtPhi;
            this.layoutDataPhi.CustomizationFormText = "layoutDataPhi";
            this.layoutDataPhi.Location = new System.Drawing.Point(0, 52);
            this.layoutDataPhi.Name = "layoutDataPhi";
            this.layoutDataPhi.Size = new System.Drawing.Size(378, 26);
            this.layoutDataPhi.Text = "layoutDataPhi";
            this.layoutDataPhi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDataPhi.TextToControlDistance = 0;
            this.layoutDataPhi.TextVisible = false;
            // 
            // layoutDataDeltaA
            // 
            this.layoutDataDeltaA.Control = this.txtDeltaA;
            this.layoutDataDeltaA.CustomizationFormText = "layoutDataDeltaA";
            this.layoutDataDeltaA.Location = new System.Drawing.Point(0, 78);
            this.layoutDataDeltaA.Name = "layoutDataDeltaA";
            this.layoutDataDeltaA.Size = new System.Drawing.Size(378, 40);
            this.layoutDataDeltaA.Text = "layoutDataDeltaA";
            this.layoutDataDeltaA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDataDeltaA.TextToControlDistance = 0;
            this.layoutDataDeltaA.TextVisible = false;
            // 
            // layoutDataDeltaP
            // 
            this.layoutDataDeltaP.Control = this.txtDeltaP;
            this.layoutDataDeltaP.CustomizationFormText = "layoutDataDeltaP";
            this.layoutDataDeltaP.Location = new System.Drawing.Point(0, 118);
            this.layoutDataDeltaP.Name = "layoutDataDeltaP";
            this.layoutDataDeltaP.Size = new System.Drawing.Size(378, 40);
            this.layoutDataDeltaP.Text = "layoutDataDeltaP";
            this.layoutDataDeltaP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDataDeltaP.TextToControlDistance = 0;
            this.layoutDataDeltaP.TextVisible = false;
            // 
            // layoutResultat
            // 
            this.layoutResultat.Controls.Add(this.txtKac);
            this.layoutResultat.Controls.Add(this.txtKpc);
            this.layoutResultat.Location = new System.Drawing.Point(10, 3);
            this.layoutResultat.Name = "layoutResultat";
            this.layoutResultat.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1503, 65, 250, 350);
            this.layoutResultat.Root = this.layoutResultatGroup;
            this.layoutResultat.Size = new System.Drawing.Size(193, 56);
            this.layoutResultat.TabIndex = 40;
            this.layoutResultat.TabStop = false;
            this.layoutResultat.Text = "kReaLayout2";
            // 
            // layoutResultatGroup
            // 
            this.layoutResultatGroup.CustomizationFormText = "layoutResultatGroup";
            this.layoutResultatGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutResultatGroup.GroupBordersVisible = false;
            this.layoutResultatGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutResultatKac,
            this.layoutResultatKpc});
            this.layoutResultatGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutResultatGroup.Name = "layoutResultatGroup";
            this.layoutResultatGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutResultatGroup.Size = new System.Drawing.Size(193, 56);
            this.layoutResultatGroup.Text = "layoutResultatGroup";
            this.layoutResultatGroup.TextVisible = false;
            // 
            // layoutResultatKac
            // 
            this.layoutResultatKac.Control = this.txtKac;
            this.layoutResultatKac.CustomizationFormText = "layoutResultatKac";
            this.layoutResultatKac.Location = new System.Drawing.Point(0, 0);
            this.layoutResultatKac.Name = "layoutResultatKac";
            this.layoutResultatKac.Size = new System.Drawing.Size(191, 27);
            this.layoutResultatKac.Text = "layoutResultatKac";
            this.layoutResultatKac.TextSize = new System.Drawing.Size(0, 0);
            this.layoutResultatKac.TextToControlDistance = 0;
            this.layoutResultatKac.TextVisible = false;
            // 
            // layoutResultatKpc
            // 
            this.layoutResultatKpc.Control = this.txtKpc;
            this.layoutResultatKpc.CustomizationFormText = "layoutResultatKpc";
            this.layoutResultatKpc.Location = new System.Drawing.Point(0, 27);
            this.layoutResultatKpc.Name = "layoutResultatKpc";
            this.layoutResultatKpc.Size = new System.Drawing.Size(191, 27);
            this.layoutResultatKpc.Text = "layoutResultatKpc";
            this.layoutResultatKpc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutResultatKpc.TextToControlDistance = 0;
            this.layoutResultatKpc.TextVisible = false;
            // 
            // gbxKacKpc
            // 
            this.gbxKacKpc.Controls.Add(this.layoutResultat);
            this.gbxKacKpc.IsLocalized = true;
            this.gbxKacKpc.Location = new System.Drawing.Point(11, 173);
            this.gbxKacKpc.Name = "gbxKacKpc";
            this.gbxKacKpc.ShowCaption = false;
            this.gbxKacKpc.Size = new System.Drawing.Size(287, 63);
            this.gbxKacKpc.TabIndex = 41;
            // 
            // AssistantKacKpcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 243);
            this.Controls.Add(this.gbxKacKpc);
            this.Controls.Add(this.layoutData);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.btnTransferer);
            this.Name = "AssistantKacKpcForm";
            this.Text = "AssistantKacKpcForm";
            this.Load += new System.EventHandler(this.AssistantKacKpcForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutData)).EndInit();
            this.layoutData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaAPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaPPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataDeltaP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultat)).EndInit();
            this.layoutResultat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatKac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResultatKpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxKacKpc)).EndInit();
            this.gbxKacKpc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaButton btnQuitter;
        private KRea.Gui.Common.Controls.KReaButton btnTransferer;
        private KRea.Gui.Common.Controls.KReaLabelValue txtDeltaAPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtDeltaPPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPhi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtDeltaA;
        private KRea.Gui.Common.Controls.KReaLabelValue txtDeltaP;
        private KRea.Gui.Common.Controls.KReaLabelValue txtKac;
        private KRea.Gui.Common.Controls.KReaLabelValue txtKpc;
        private KRea.Gui.Common.Controls.KReaLayout layoutData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutDataGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataDeltaAPhi;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataDeltaPPhi;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataPhi;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataDeltaA;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataDeltaP;
        private KRea.Gui.Common.Controls.KReaLayout layoutResultat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutResultatGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutResultatKac;
        private DevExpress.XtraLayout.LayoutControlItem layoutResultatKpc;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxKacKpc;
    }
}
