namespace KRea.Gui.Forms
{
    partial class AProposPelviRenForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxLogoAm = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.pbxLogoSolnerex = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.pbxLogiciel = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.ctlMainPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.lblVersion = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnInfoSysteme = new KRea.Gui.Common.Controls.KReaButton();
            this.lblLogiciel = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnOk = new KRea.Gui.Common.Controls.KReaButton();
            this.lblCredit = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblCopyright = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSolnerex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).BeginInit();
            this.ctlMainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // pbxLogoAm
            // 
            this.pbxLogoAm.EditValue = global::KRea.Properties.Resources.LogoAM;
            this.pbxLogoAm.Location = new System.Drawing.Point(41, 146);
            this.pbxLogoAm.Name = "pbxLogoAm";
            this.pbxLogoAm.Properties.AllowFocused = false;
            this.pbxLogoAm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoAm.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoAm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoAm.Size = new System.Drawing.Size(134, 63);
            this.pbxLogoAm.TabIndex = 11;
            // 
            // pbxLogoSolnerex
            // 
            this.pbxLogoSolnerex.EditValue = global::KRea.Properties.Resources.LogoNewSolnerex;
            this.pbxLogoSolnerex.Location = new System.Drawing.Point(224, 128);
            this.pbxLogoSolnerex.Name = "pbxLogoSolnerex";
            this.pbxLogoSolnerex.Properties.AllowFocused = false;
            this.pbxLogoSolnerex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoSolnerex.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoSolnerex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoSolnerex.Size = new System.Drawing.Size(160, 81);
            this.pbxLogoSolnerex.TabIndex = 9;
            // 
            // pbxLogiciel
            // 
            this.pbxLogiciel.EditValue = global::KRea.Properties.Resources.LogoPelviRen;
            this.pbxLogiciel.Location = new System.Drawing.Point(11, 5);
            this.pbxLogiciel.Name = "pbxLogiciel";
            this.pbxLogiciel.Properties.AllowFocused = false;
            this.pbxLogiciel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogiciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbxLogiciel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxLogiciel.Size = new System.Drawing.Size(97, 39);
            this.pbxLogiciel.TabIndex = 8;
            // 
            // ctlMainPanel
            // 
            this.ctlMainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlMainPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.ctlMainPanel.Appearance.Options.UseBackColor = true;
            this.ctlMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctlMainPanel.Controls.Add(this.pbxLogoAm);
            this.ctlMainPanel.Controls.Add(this.pbxLogoSolnerex);
            this.ctlMainPanel.Controls.Add(this.pbxLogiciel);
            this.ctlMainPanel.Controls.Add(this.lblVersion);
            this.ctlMainPanel.Controls.Add(this.btnInfoSysteme);
            this.ctlMainPanel.Controls.Add(this.lblLogiciel);
            this.ctlMainPanel.Controls.Add(this.btnOk);
            this.ctlMainPanel.Controls.Add(this.lblCredit);
            this.ctlMainPanel.Controls.Add(this.lblCopyright);
            this.ctlMainPanel.Location = new System.Drawing.Point(12, 12);
            this.ctlMainPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctlMainPanel.LookAndFeel.UseWindowsXPTheme = true;
            this.ctlMainPanel.Name = "ctlMainPanel";
            this.ctlMainPanel.Size = new System.Drawing.Size(421, 310);
            this.ctlMainPanel.TabIndex = 12;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVersion.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
            this.lblVersion.IsLocalized = true;
            this.lblVersion.Location = new System.Drawing.Point(248, 9);
            this.lblVersion.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(161, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version_";
            // 
            // btnInfoSysteme
            // 
            this.btnInfoSysteme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfoSysteme.IsLocalized = true;
            this.btnInfoSysteme.Location = new System.Drawing.Point(299, 268);
            this.btnInfoSysteme.Name = "btnInfoSysteme";
            this.btnInfoSysteme.Size = new System.Drawing.Size(110, 23);
            this.btnInfoSysteme.TabIndex = 5;
            this.btnInfoSysteme.Text = "Infos système..._";
            // 
            // lblLogiciel
            // 
            this.lblLogiciel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogiciel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLogiciel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(10)))));
            this.lblLogiciel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLogiciel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
            this.lblLogiciel.IsLocalized = true;
            this.lblLogiciel.Location = new System.Drawing.Point(12, 57);
            this.lblLogiciel.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblLogiciel.Name = "lblLogiciel";
            this.lblLogiciel.Size = new System.Drawing.Size(400, 13);
            this.lblLogiciel.TabIndex = 2;
            this.lblLogiciel.Text = "est un logiciel d\'analyse des rideaux de palplanche GARLEDOR FENLEVIK._";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.IsLocalized = true;
            this.btnOk.Location = new System.Drawing.Point(299, 239);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(110, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK_";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCredit
            // 
            this.lblCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCredit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCredit.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
            this.lblCredit.IsLocalized = true;
            this.lblCredit.Location = new System.Drawing.Point(11, 82);
            this.lblCredit.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(400, 26);
            this.lblCredit.TabIndex = 10;
            this.lblCredit.Text = "Le moteur de calcul de K-Rea est le fruit du travail de J.DURAND. L\'interface grap" +
                "hique a été développée par SOLNEREX_";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCopyright.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
            this.lblCopyright.IsLocalized = true;
            this.lblCopyright.Location = new System.Drawing.Point(11, 239);
            this.lblCopyright.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(281, 26);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "Ce logiciel est protégé par les lois du copyright. Il a été déposé par SOLNEREX à" +
                " l\'APP sous le numéro IDDN._";
            // 
            // AProposPelviRenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 334);
            this.Controls.Add(this.ctlMainPanel);
            this.Name = "AProposPelviRenForm";
            this.Text = "AProposPelviRenForm";
            this.Load += new System.EventHandler(this.AProposPelviRenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSolnerex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).EndInit();
            this.ctlMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoSolnerex;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogiciel;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoAm;
        private KRea.Gui.Common.Controls.KReaPanel ctlMainPanel;
        private KRea.Gui.Common.Controls.KReaLabel lblVersion;
        private KRea.Gui.Common.Controls.KReaButton btnInfoSysteme;
        private KRea.Gui.Common.Controls.KReaLabel lblLogiciel;
        private KRea.Gui.Common.Controls.KReaButton btnOk;
        private KRea.Gui.Common.Controls.KReaLabel lblCredit;
        private KRea.Gui.Common.Controls.KReaLabel lblCopyright;

        
    }

}
