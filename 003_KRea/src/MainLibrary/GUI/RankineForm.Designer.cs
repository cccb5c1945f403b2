namespace KRea.MainLibrary.GUI
{
    partial class RankineForm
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
            this.txtInclinaison = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAngleFrottement = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.gbxCoef = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtCoefPousseePassive = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCoefPousseeActive = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblInclinaison = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblAngleFrottement = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxCoulomb = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoef)).BeginInit();
            this.gbxCoef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCoulomb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // txtInclinaison
            // 
            this.txtInclinaison.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInclinaison.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInclinaison.IsKeyUpManaged = true;
            this.txtInclinaison.IsLocalized = true;
            this.txtInclinaison.IsReadOnly = false;
            this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInclinaison.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelText = "β_";
            this.txtInclinaison.LabelUnitWidth = 10;
            this.txtInclinaison.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelWidth = 30;
            this.txtInclinaison.Location = new System.Drawing.Point(538, 35);
            this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtInclinaison.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtInclinaison.Name = "txtInclinaison";
            this.txtInclinaison.Size = new System.Drawing.Size(139, 20);
            this.txtInclinaison.TabIndex = 3;
            this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInclinaison.TextBoxWidth = 70;
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = true;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottement.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "φ_";
            this.txtAngleFrottement.LabelUnitWidth = 10;
            this.txtAngleFrottement.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 30;
            this.txtAngleFrottement.Location = new System.Drawing.Point(538, 11);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.Size = new System.Drawing.Size(139, 20);
            this.txtAngleFrottement.TabIndex = 1;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxWidth = 70;
            // 
            // btnTransferer
            // 
            this.btnTransferer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnQuitter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.gbxCoef.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxCoef.Controls.Add(this.txtCoefPousseePassive);
            this.gbxCoef.Controls.Add(this.txtCoefPousseeActive);
            this.gbxCoef.IsLocalized = true;
            this.gbxCoef.Location = new System.Drawing.Point(310, 65);
            this.gbxCoef.Name = "gbxCoef";
            this.gbxCoef.ShowCaption = false;
            this.gbxCoef.Size = new System.Drawing.Size(366, 106);
            this.gbxCoef.TabIndex = 4;
            // 
            // txtCoefPousseePassive
            // 
            this.txtCoefPousseePassive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseePassive.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseePassive.IsKeyUpManaged = false;
            this.txtCoefPousseePassive.IsLocalized = true;
            this.txtCoefPousseePassive.IsReadOnly = true;
            this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseePassive.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelText = "Coefficient de poussee passive horizontale kpγ_";
            this.txtCoefPousseePassive.LabelUnitWidth = 0;
            this.txtCoefPousseePassive.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.txtCoefPousseePassive.LabelWidth = 200;
            this.txtCoefPousseePassive.Location = new System.Drawing.Point(7, 60);
            this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
            this.txtCoefPousseePassive.Size = new System.Drawing.Size(343, 35);
            this.txtCoefPousseePassive.TabIndex = 1;
            this.txtCoefPousseePassive.TabStop = false;
            this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseePassive.TextBoxWidth = 70;
            // 
            // txtCoefPousseeActive
            // 
            this.txtCoefPousseeActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeActive.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeActive.IsKeyUpManaged = false;
            this.txtCoefPousseeActive.IsLocalized = true;
            this.txtCoefPousseeActive.IsReadOnly = true;
            this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseeActive.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelText = "Coefficient de poussee active horizontale kaγ_";
            this.txtCoefPousseeActive.LabelUnitWidth = 0;
            this.txtCoefPousseeActive.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.txtCoefPousseeActive.LabelWidth = 200;
            this.txtCoefPousseeActive.Location = new System.Drawing.Point(7, 21);
            this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
            this.txtCoefPousseeActive.Size = new System.Drawing.Size(343, 35);
            this.txtCoefPousseeActive.TabIndex = 0;
            this.txtCoefPousseeActive.TabStop = false;
            this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseeActive.TextBoxWidth = 70;
            // 
            // lblInclinaison
            // 
            this.lblInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInclinaison.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInclinaison.IsLocalized = true;
            this.lblInclinaison.Location = new System.Drawing.Point(310, 42);
            this.lblInclinaison.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblInclinaison.Name = "lblInclinaison";
            this.lblInclinaison.Size = new System.Drawing.Size(98, 13);
            this.lblInclinaison.TabIndex = 2;
            this.lblInclinaison.Text = "Inclinaison du talus_";
            // 
            // lblAngleFrottement
            // 
            this.lblAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAngleFrottement.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblAngleFrottement.IsLocalized = true;
            this.lblAngleFrottement.Location = new System.Drawing.Point(310, 18);
            this.lblAngleFrottement.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAngleFrottement.Name = "lblAngleFrottement";
            this.lblAngleFrottement.Size = new System.Drawing.Size(104, 13);
            this.lblAngleFrottement.TabIndex = 0;
            this.lblAngleFrottement.Text = "Angle de frottement_";
            // 
            // pbxCoulomb
            // 
            this.pbxCoulomb.EditValue = KRea.Properties.Resources.Rankine;
            this.pbxCoulomb.Location = new System.Drawing.Point(12, 11);
            this.pbxCoulomb.Name = "pbxCoulomb";
            this.pbxCoulomb.Properties.AllowFocused = false;
            this.pbxCoulomb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxCoulomb.Properties.Appearance.Options.UseBackColor = true;
            this.pbxCoulomb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxCoulomb.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pbxCoulomb.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxCoulomb.Size = new System.Drawing.Size(292, 260);
            this.pbxCoulomb.TabIndex = 7;
            // 
            // RankineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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

        private KRea.CommonLibrary.GUI.KReaLabel lblAngleFrottement;
        private KRea.CommonLibrary.GUI.KReaLabel lblInclinaison;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCoef;
        private KRea.CommonLibrary.GUI.KReaButton btnQuitter;
        private KRea.CommonLibrary.GUI.KReaButton btnTransferer;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseePassive;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseeActive;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtAngleFrottement;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtInclinaison;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxCoulomb;
    }
}
