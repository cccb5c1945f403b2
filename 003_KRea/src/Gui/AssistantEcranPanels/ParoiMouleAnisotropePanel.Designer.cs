namespace KRea.Gui.AssistantEcranPanels
{
    partial class ParoiMouleAnisotropePanel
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {            
            txtPoidsSurfacique = new Common.Controls.KReaLabelValue();
            txtProduitEIv = new Common.Controls.KReaLabelValue();
            gbxMain = new Common.Controls.KReaGroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            cmbContinueModuleYoungE = new Common.Controls.KReaComboBox();
            txtModuleYoung = new Common.Controls.KReaLabelValue();
            txtEpaisseurEcran = new Common.Controls.KReaLabelValue();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtGIvh = new Common.Controls.KReaLabelValue();
            txtGAvh = new Common.Controls.KReaLabelValue();
            txtProduitEAh = new Common.Controls.KReaLabelValue();
            txtProduitEAv = new Common.Controls.KReaLabelValue();
            txtProduitEIh = new Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)gbxMain).BeginInit();
            gbxMain.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbContinueModuleYoungE.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // txtPoidsSurfacique
            // 
            txtPoidsSurfacique.AllowDpiRescaling = true;
            txtPoidsSurfacique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPoidsSurfacique.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPoidsSurfacique.IsKeyUpManaged = false;
            txtPoidsSurfacique.IsLocalized = true;
            txtPoidsSurfacique.IsReadOnly = true;
            txtPoidsSurfacique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPoidsSurfacique.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtPoidsSurfacique.LabelText = "Poids surfacique _";
            txtPoidsSurfacique.LabelUnitWidth = 100;
            txtPoidsSurfacique.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtPoidsSurfacique.LabelWidth = 240;
            txtPoidsSurfacique.Location = new System.Drawing.Point(2, 239);
            txtPoidsSurfacique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtPoidsSurfacique.MinimumSize = new System.Drawing.Size(163, 24);
            txtPoidsSurfacique.Name = "txtPoidsSurfacique";
            txtPoidsSurfacique.SharedLocalizedString = null;
            txtPoidsSurfacique.Size = new System.Drawing.Size(435, 24);
            txtPoidsSurfacique.TabIndex = 3;
            txtPoidsSurfacique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtPoidsSurfacique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtPoidsSurfacique.TextBoxWidth = 70;
            // 
            // txtProduitEIv
            // 
            txtProduitEIv.AllowDpiRescaling = true;
            txtProduitEIv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtProduitEIv.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtProduitEIv.IsKeyUpManaged = false;
            txtProduitEIv.IsLocalized = true;
            txtProduitEIv.IsReadOnly = true;
            txtProduitEIv.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtProduitEIv.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEIv.LabelText = "Produit EIv :_";
            txtProduitEIv.LabelUnitWidth = 100;
            txtProduitEIv.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEIv.LabelWidth = 240;
            txtProduitEIv.Location = new System.Drawing.Point(2, 67);
            txtProduitEIv.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtProduitEIv.MinimumSize = new System.Drawing.Size(163, 24);
            txtProduitEIv.Name = "txtProduitEIv";
            txtProduitEIv.SharedLocalizedString = null;
            txtProduitEIv.Size = new System.Drawing.Size(435, 24);
            txtProduitEIv.TabIndex = 2;
            txtProduitEIv.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtProduitEIv.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtProduitEIv.TextBoxWidth = 70;
            // 
            // gbxMain
            // 
            gbxMain.AutoSize = true;
            gbxMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxMain.Controls.Add(tableLayoutPanel2);
            gbxMain.IsLocalized = true;
            gbxMain.Location = new System.Drawing.Point(4, 3);
            gbxMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gbxMain.Name = "gbxMain";
            gbxMain.ShowCaption = false;
            gbxMain.Size = new System.Drawing.Size(623, 60);
            gbxMain.TabIndex = 0;
            gbxMain.Text = "kReaGroupBox1";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(cmbContinueModuleYoungE, 1, 0);
            tableLayoutPanel2.Controls.Add(txtModuleYoung, 0, 0);
            tableLayoutPanel2.Controls.Add(txtEpaisseurEcran, 0, 1);
            tableLayoutPanel2.Location = new System.Drawing.Point(4, 5);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(616, 52);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // cmbContinueModuleYoungE
            // 
            cmbContinueModuleYoungE.IsControlLoading = false;
            cmbContinueModuleYoungE.IsLocalized = true;
            cmbContinueModuleYoungE.IsNotifyValueChangedControl = true;
            cmbContinueModuleYoungE.Location = new System.Drawing.Point(402, 3);
            cmbContinueModuleYoungE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmbContinueModuleYoungE.Name = "cmbContinueModuleYoungE";
            cmbContinueModuleYoungE.Properties.AllowMouseWheel = false;
            cmbContinueModuleYoungE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbContinueModuleYoungE.SelectedItemValue = null;
            cmbContinueModuleYoungE.Size = new System.Drawing.Size(210, 20);
            cmbContinueModuleYoungE.TabIndex = 1;
            // 
            // txtModuleYoung
            // 
            txtModuleYoung.AllowDpiRescaling = true;
            txtModuleYoung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtModuleYoung.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtModuleYoung.IsKeyUpManaged = false;
            txtModuleYoung.IsLocalized = true;
            txtModuleYoung.IsReadOnly = false;
            txtModuleYoung.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtModuleYoung.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtModuleYoung.LabelText = "Module d'Young E_";
            txtModuleYoung.LabelUnitWidth = 56;
            txtModuleYoung.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtModuleYoung.LabelWidth = 250;
            txtModuleYoung.Location = new System.Drawing.Point(2, 1);
            txtModuleYoung.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtModuleYoung.MinimumSize = new System.Drawing.Size(163, 24);
            txtModuleYoung.Name = "txtModuleYoung";
            txtModuleYoung.SharedLocalizedString = null;
            txtModuleYoung.Size = new System.Drawing.Size(394, 24);
            txtModuleYoung.TabIndex = 0;
            txtModuleYoung.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtModuleYoung.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtModuleYoung.TextBoxWidth = 70;
            // 
            // txtEpaisseurEcran
            // 
            txtEpaisseurEcran.AllowDpiRescaling = true;
            txtEpaisseurEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtEpaisseurEcran.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtEpaisseurEcran.IsKeyUpManaged = false;
            txtEpaisseurEcran.IsLocalized = true;
            txtEpaisseurEcran.IsReadOnly = false;
            txtEpaisseurEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtEpaisseurEcran.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtEpaisseurEcran.LabelText = "Epaisseur de l'ecran e_";
            txtEpaisseurEcran.LabelUnitWidth = 56;
            txtEpaisseurEcran.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtEpaisseurEcran.LabelWidth = 250;
            txtEpaisseurEcran.Location = new System.Drawing.Point(2, 27);
            txtEpaisseurEcran.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtEpaisseurEcran.MinimumSize = new System.Drawing.Size(163, 24);
            txtEpaisseurEcran.Name = "txtEpaisseurEcran";
            txtEpaisseurEcran.SharedLocalizedString = null;
            txtEpaisseurEcran.Size = new System.Drawing.Size(394, 24);
            txtEpaisseurEcran.TabIndex = 3;
            txtEpaisseurEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtEpaisseurEcran.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtEpaisseurEcran.TextBoxWidth = 70;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtGIvh, 0, 6);
            tableLayoutPanel1.Controls.Add(txtGAvh, 0, 5);
            tableLayoutPanel1.Controls.Add(txtProduitEAh, 0, 4);
            tableLayoutPanel1.Controls.Add(txtProduitEAv, 0, 3);
            tableLayoutPanel1.Controls.Add(txtProduitEIh, 0, 2);
            tableLayoutPanel1.Controls.Add(txtProduitEIv, 0, 1);
            tableLayoutPanel1.Controls.Add(gbxMain, 0, 0);
            tableLayoutPanel1.Controls.Add(txtPoidsSurfacique, 0, 7);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new System.Drawing.Size(631, 268);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtGIvh
            // 
            txtGIvh.AllowDpiRescaling = true;
            txtGIvh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtGIvh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtGIvh.IsKeyUpManaged = false;
            txtGIvh.IsLocalized = true;
            txtGIvh.IsReadOnly = true;
            txtGIvh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtGIvh.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtGIvh.LabelText = "GIvh : _";
            txtGIvh.LabelUnitWidth = 100;
            txtGIvh.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtGIvh.LabelWidth = 240;
            txtGIvh.Location = new System.Drawing.Point(2, 209);
            txtGIvh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtGIvh.MinimumSize = new System.Drawing.Size(163, 24);
            txtGIvh.Name = "txtGIvh";
            txtGIvh.SharedLocalizedString = null;
            txtGIvh.Size = new System.Drawing.Size(435, 24);
            txtGIvh.TabIndex = 8;
            txtGIvh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtGIvh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtGIvh.TextBoxWidth = 70;
            // 
            // txtGAvh
            // 
            txtGAvh.AllowDpiRescaling = true;
            txtGAvh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtGAvh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtGAvh.IsKeyUpManaged = false;
            txtGAvh.IsLocalized = true;
            txtGAvh.IsReadOnly = true;
            txtGAvh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtGAvh.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtGAvh.LabelText = "GAvh : _";
            txtGAvh.LabelUnitWidth = 100;
            txtGAvh.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtGAvh.LabelWidth = 240;
            txtGAvh.Location = new System.Drawing.Point(2, 179);
            txtGAvh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtGAvh.MinimumSize = new System.Drawing.Size(163, 24);
            txtGAvh.Name = "txtGAvh";
            txtGAvh.SharedLocalizedString = null;
            txtGAvh.Size = new System.Drawing.Size(435, 24);
            txtGAvh.TabIndex = 7;
            txtGAvh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtGAvh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtGAvh.TextBoxWidth = 70;
            // 
            // txtProduitEAh
            // 
            txtProduitEAh.AllowDpiRescaling = true;
            txtProduitEAh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtProduitEAh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtProduitEAh.IsKeyUpManaged = false;
            txtProduitEAh.IsLocalized = true;
            txtProduitEAh.IsReadOnly = true;
            txtProduitEAh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtProduitEAh.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEAh.LabelText = "Produit EAh : _";
            txtProduitEAh.LabelUnitWidth = 100;
            txtProduitEAh.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEAh.LabelWidth = 240;
            txtProduitEAh.Location = new System.Drawing.Point(2, 149);
            txtProduitEAh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtProduitEAh.MinimumSize = new System.Drawing.Size(163, 24);
            txtProduitEAh.Name = "txtProduitEAh";
            txtProduitEAh.SharedLocalizedString = null;
            txtProduitEAh.Size = new System.Drawing.Size(435, 24);
            txtProduitEAh.TabIndex = 6;
            txtProduitEAh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtProduitEAh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtProduitEAh.TextBoxWidth = 70;
            // 
            // txtProduitEAv
            // 
            txtProduitEAv.AllowDpiRescaling = true;
            txtProduitEAv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtProduitEAv.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtProduitEAv.IsKeyUpManaged = false;
            txtProduitEAv.IsLocalized = true;
            txtProduitEAv.IsReadOnly = true;
            txtProduitEAv.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtProduitEAv.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEAv.LabelText = "Produit EAv : _";
            txtProduitEAv.LabelUnitWidth = 100;
            txtProduitEAv.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEAv.LabelWidth = 240;
            txtProduitEAv.Location = new System.Drawing.Point(2, 119);
            txtProduitEAv.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtProduitEAv.MinimumSize = new System.Drawing.Size(163, 24);
            txtProduitEAv.Name = "txtProduitEAv";
            txtProduitEAv.SharedLocalizedString = null;
            txtProduitEAv.Size = new System.Drawing.Size(435, 24);
            txtProduitEAv.TabIndex = 5;
            txtProduitEAv.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtProduitEAv.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtProduitEAv.TextBoxWidth = 70;
            // 
            // txtProduitEIh
            // 
            txtProduitEIh.AllowDpiRescaling = true;
            txtProduitEIh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtProduitEIh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtProduitEIh.IsKeyUpManaged = false;
            txtProduitEIh.IsLocalized = true;
            txtProduitEIh.IsReadOnly = true;
            txtProduitEIh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtProduitEIh.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEIh.LabelText = "Produit EIh :_";
            txtProduitEIh.LabelUnitWidth = 100;
            txtProduitEIh.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            txtProduitEIh.LabelWidth = 240;
            txtProduitEIh.Location = new System.Drawing.Point(2, 93);
            txtProduitEIh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtProduitEIh.MinimumSize = new System.Drawing.Size(163, 24);
            txtProduitEIh.Name = "txtProduitEIh";
            txtProduitEIh.SharedLocalizedString = null;
            txtProduitEIh.Size = new System.Drawing.Size(435, 24);
            txtProduitEIh.TabIndex = 4;
            txtProduitEIh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtProduitEIh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtProduitEIh.TextBoxWidth = 70;
            // 
            // ParoiMouleAnisotropePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Controls.Add(tableLayoutPanel1);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "ParoiMouleAnisotropePanel";
            Size = new System.Drawing.Size(635, 271);
            ((System.ComponentModel.ISupportInitialize)gbxMain).EndInit();
            gbxMain.ResumeLayout(false);
            gbxMain.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbContinueModuleYoungE.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Common.Controls.KReaToolTip kReaToolTip;
        private Common.Controls.KReaGroupBox gbxMain;
        private Common.Controls.KReaLabelValue txtModuleYoung;
        private Common.Controls.KReaComboBox cmbContinueModuleYoungE;
        private Common.Controls.KReaLabelValue txtEpaisseurEcran;
        private Common.Controls.KReaLabelValue txtProduitEIv;
        private Common.Controls.KReaLabelValue txtPoidsSurfacique;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaLabelValue txtProduitEIh;
        private Common.Controls.KReaLabelValue txtProduitEAh;
        private Common.Controls.KReaLabelValue txtProduitEAv;
        private Common.Controls.KReaLabelValue txtGIvh;
        private Common.Controls.KReaLabelValue txtGAvh;
    }
}
