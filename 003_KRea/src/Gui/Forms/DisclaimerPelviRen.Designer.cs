namespace KRea.Gui.Forms
{
    partial class DisclaimerPelviRen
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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisclaimerPelviRen));
            this.pbxLogoPelviRen = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.kReaGroupBox1 = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtDisclaimer = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnDesaccord = new KRea.Gui.Common.Controls.KReaButton();
            this.btnAccord = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviRen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).BeginInit();
            this.kReaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // pbxLogoPelviRen
            // 
            this.pbxLogoPelviRen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxLogoPelviRen.EditValue = KRea.Properties.Resources.LogoPelviRenBig;
            this.pbxLogoPelviRen.Location = new System.Drawing.Point(94, 10);
            this.pbxLogoPelviRen.Name = "pbxLogoPelviRen";
            this.pbxLogoPelviRen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoPelviRen.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoPelviRen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoPelviRen.Size = new System.Drawing.Size(353, 141);
            this.pbxLogoPelviRen.TabIndex = 0;
            // 
            // kReaGroupBox1
            // 
            this.kReaGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kReaGroupBox1.Controls.Add(this.txtDisclaimer);
            this.kReaGroupBox1.Controls.Add(this.btnDesaccord);
            this.kReaGroupBox1.Controls.Add(this.btnAccord);
            this.kReaGroupBox1.IsLocalized = true;
            this.kReaGroupBox1.Location = new System.Drawing.Point(12, 157);
            this.kReaGroupBox1.Name = "kReaGroupBox1";
            this.kReaGroupBox1.ShowCaption = false;
            this.kReaGroupBox1.Size = new System.Drawing.Size(516, 227);
            this.kReaGroupBox1.TabIndex = 1;
            this.kReaGroupBox1.Text = "kReaGroupBox1";
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisclaimer.Appearance.Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisclaimer.Appearance.Text.Options.UseFont = true;
            this.txtDisclaimer.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.txtDisclaimer.Location = new System.Drawing.Point(5, 5);
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.txtDisclaimer.ReadOnly = true;
            this.txtDisclaimer.Size = new System.Drawing.Size(506, 156);
            this.txtDisclaimer.TabIndex = 2;
            this.txtDisclaimer.Text = "DECHARGE DE GARANTIE ET DE RESPONSABILITE :_";
            this.txtDisclaimer.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(5);
            // 
            // btnDesaccord
            // 
            this.btnDesaccord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesaccord.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDesaccord.IsLocalized = true;
            this.btnDesaccord.Location = new System.Drawing.Point(122, 196);
            this.btnDesaccord.Name = "btnDesaccord";
            this.btnDesaccord.Size = new System.Drawing.Size(269, 23);
            this.btnDesaccord.TabIndex = 2;
            this.btnDesaccord.Text = "Je n\'accepte pas les clauses juridiques_";
            // 
            // btnAccord
            // 
            this.btnAccord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccord.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccord.IsLocalized = true;
            this.btnAccord.Location = new System.Drawing.Point(122, 167);
            this.btnAccord.Name = "btnAccord";
            this.btnAccord.Size = new System.Drawing.Size(269, 23);
            this.btnAccord.TabIndex = 1;
            this.btnAccord.Text = "J\'accepte les clauses juridiques_";
            // 
            // DisclaimerPelviRen
            // 
            this.AcceptButton = this.btnAccord;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(540, 388);
            this.Controls.Add(this.kReaGroupBox1);
            this.Controls.Add(this.pbxLogoPelviRen);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DisclaimerPelviRen.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(542, 420);
            this.Name = "DisclaimerPelviRen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DisclaimerPelviRen";
            this.Load += new System.EventHandler(this.DisclaimerPelviRen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviRen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).EndInit();
            this.kReaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoPelviRen;
        private KRea.Gui.Common.Controls.KReaGroupBox kReaGroupBox1;
        private KRea.Gui.Common.Controls.KReaButton btnDesaccord;
        private KRea.Gui.Common.Controls.KReaButton btnAccord;
        private DevExpress.XtraRichEdit.RichEditControl txtDisclaimer;
    }
}
