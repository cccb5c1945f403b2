namespace KRea.Gui.Forms
{
    partial class RankineForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RankineForm));
            this.txtInclinaison = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAngleFrottement = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.btnQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxCoef = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtCoefPousseePassive = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefPousseeActive = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblInclinaison = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblAngleFrottement = new KRea.Gui.Common.Controls.KReaLabel();
            this.pbxCoulomb = new KRea.Gui.Common.Controls.KReaPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoef)).BeginInit();
            this.gbxCoef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCoulomb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // txtInclinaison
            // 
            this.txtInclinaison.AllowDpiRescaling = true;
            this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInclinaison.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInclinaison.IsKeyUpManaged = true;
            this.txtInclinaison.IsLocalized = true;
            this.txtInclinaison.IsReadOnly = false;
            this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtInclinaison.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelText = "β_";
            this.txtInclinaison.LabelUnitWidth = 10;
            this.txtInclinaison.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelWidth = 30;
            this.txtInclinaison.Location = new System.Drawing.Point(538, 37);
            this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2);
            this.txtInclinaison.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtInclinaison.Name = "txtInclinaison";
            this.txtInclinaison.Size = new System.Drawing.Size(139, 24);
            this.txtInclinaison.TabIndex = 3;
            this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInclinaison.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInclinaison.TextBoxWidth = 70;
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.AllowDpiRescaling = true;
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = true;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtAngleFrottement.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "φ_";
            this.txtAngleFrottement.LabelUnitWidth = 10;
            this.txtAngleFrottement.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 30;
            this.txtAngleFrottement.Location = new System.Drawing.Point(538, 11);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.Size = new System.Drawing.Size(139, 24);
            this.txtAngleFrottement.TabIndex = 1;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAngleFrottement.TextBoxWidth = 70;
            // 
            // btnTransferer
            // 
            this.btnTransferer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(601, 245);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(75, 23);
            this.btnTransferer.TabIndex = 6;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(515, 245);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(75, 23);
            this.btnQuitter.TabIndex = 5;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // gbxCoef
            // 
            this.gbxCoef.Controls.Add(this.txtCoefPousseePassive);
            this.gbxCoef.Controls.Add(this.txtCoefPousseeActive);
            this.gbxCoef.IsLocalized = true;
            this.gbxCoef.Location = new System.Drawing.Point(310, 69);
            this.gbxCoef.Name = "gbxCoef";
            this.gbxCoef.ShowCaption = false;
            this.gbxCoef.Size = new System.Drawing.Size(366, 106);
            this.gbxCoef.TabIndex = 4;
            // 
            // txtCoefPousseePassive
            // 
            this.txtCoefPousseePassive.AllowDpiRescaling = true;
            this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseePassive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseePassive.IsKeyUpManaged = false;
            this.txtCoefPousseePassive.IsLocalized = true;
            this.txtCoefPousseePassive.IsReadOnly = true;
            this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtCoefPousseePassive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelText = "Coefficient de poussee passive horizontale kpγ_";
            this.txtCoefPousseePassive.LabelUnitWidth = 0;
            this.txtCoefPousseePassive.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtCoefPousseePassive.LabelWidth = 200;
            this.txtCoefPousseePassive.Location = new System.Drawing.Point(7, 56);
            this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
            this.txtCoefPousseePassive.Size = new System.Drawing.Size(343, 42);
            this.txtCoefPousseePassive.TabIndex = 1;
            this.txtCoefPousseePassive.TabStop = false;
            this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseePassive.TextBoxMargin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.txtCoefPousseePassive.TextBoxWidth = 70;
            // 
            // txtCoefPousseeActive
            // 
            this.txtCoefPousseeActive.AllowDpiRescaling = true;
            this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeActive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeActive.IsKeyUpManaged = false;
            this.txtCoefPousseeActive.IsLocalized = true;
            this.txtCoefPousseeActive.IsReadOnly = true;
            this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtCoefPousseeActive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelText = "Coefficient de poussée active horizontale kaγ :";
            this.txtCoefPousseeActive.LabelUnitWidth = 0;
            this.txtCoefPousseeActive.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtCoefPousseeActive.LabelWidth = 200;
            this.txtCoefPousseeActive.Location = new System.Drawing.Point(7, 11);
            this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
            this.txtCoefPousseeActive.Size = new System.Drawing.Size(343, 41);
            this.txtCoefPousseeActive.TabIndex = 0;
            this.txtCoefPousseeActive.TabStop = false;
            this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseeActive.TextBoxMargin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.txtCoefPousseeActive.TextBoxWidth = 70;
            // 
            // lblInclinaison
            // 
            this.lblInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInclinaison.Appearance.Options.UseForeColor = true;
            this.lblInclinaison.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblInclinaison.IsLocalized = true;
            this.lblInclinaison.IsPerSystemUnitData = false;
            this.lblInclinaison.Location = new System.Drawing.Point(310, 44);
            this.lblInclinaison.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblInclinaison.Name = "lblInclinaison";
            this.lblInclinaison.Size = new System.Drawing.Size(119, 16);
            this.lblInclinaison.TabIndex = 2;
            this.lblInclinaison.Text = "Inclinaison du talus_";
            // 
            // lblAngleFrottement
            // 
            this.lblAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAngleFrottement.Appearance.Options.UseForeColor = true;
            this.lblAngleFrottement.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.lblAngleFrottement.IsLocalized = true;
            this.lblAngleFrottement.IsPerSystemUnitData = false;
            this.lblAngleFrottement.Location = new System.Drawing.Point(310, 18);
            this.lblAngleFrottement.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAngleFrottement.Name = "lblAngleFrottement";
            this.lblAngleFrottement.Size = new System.Drawing.Size(121, 16);
            this.lblAngleFrottement.TabIndex = 0;
            this.lblAngleFrottement.Text = "Angle de frottement_";
            // 
            // pbxCoulomb
            // 
            this.pbxCoulomb.EditValue = global::KRea.Properties.Resources.Rankine;
            this.pbxCoulomb.Location = new System.Drawing.Point(12, 11);
            this.pbxCoulomb.Name = "pbxCoulomb";
            this.pbxCoulomb.Properties.AllowFocused = false;
            this.pbxCoulomb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxCoulomb.Properties.Appearance.Options.UseBackColor = true;
            this.pbxCoulomb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbxCoulomb.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pbxCoulomb.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxCoulomb.Size = new System.Drawing.Size(292, 260);
            this.pbxCoulomb.TabIndex = 7;
            // 
            // RankineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(688, 280);
            this.Controls.Add(this.pbxCoulomb);
            this.Controls.Add(this.txtInclinaison);
            this.Controls.Add(this.txtAngleFrottement);
            this.Controls.Add(this.btnTransferer);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.gbxCoef);
            this.Controls.Add(this.lblInclinaison);
            this.Controls.Add(this.lblAngleFrottement);
            this.Name = "RankineForm";
            this.Text = "Rankine_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoef)).EndInit();
            this.gbxCoef.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxCoulomb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaLabel lblAngleFrottement;
        private KRea.Gui.Common.Controls.KReaLabel lblInclinaison;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxCoef;
        private KRea.Gui.Common.Controls.KReaButton btnQuitter;
        private KRea.Gui.Common.Controls.KReaButton btnTransferer;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseePassive;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCoefPousseeActive;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAngleFrottement;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInclinaison;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxCoulomb;
    }
}
