namespace KRea.Gui.Forms
{
    partial class ProgramOptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Base sur Windows Form Designer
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramOptionsForm));
            this.btnAnnuler = new Gui.Common.Controls.KReaButton();
            this.btnValiderQuitter = new Gui.Common.Controls.KReaButton();
            this.gbxOptions = new Gui.Common.Controls.KReaGroupBox();
            this.ctlUnitesRadio = new Gui.Common.Controls.KReaRadioButton();
            this.lblChoixUnite = new Gui.Common.Controls.KReaLabel();
            this.ctlFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).BeginInit();
            this.gbxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(329, 125);
            this.btnAnnuler.Margin = new System.Windows.Forms.Padding(4);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(128, 28);
            this.btnAnnuler.TabIndex = 11;
            this.btnAnnuler.Text = "Annuler_";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(465, 125);
            this.btnValiderQuitter.Margin = new System.Windows.Forms.Padding(4);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(128, 28);
            this.btnValiderQuitter.TabIndex = 12;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            // 
            // gbxOptions
            // 
            this.gbxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOptions.Controls.Add(this.ctlUnitesRadio);
            this.gbxOptions.Controls.Add(this.lblChoixUnite);
            this.gbxOptions.IsLocalized = true;
            this.gbxOptions.Location = new System.Drawing.Point(14, 15);
            this.gbxOptions.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOptions.Name = "gbxOptions";
            this.gbxOptions.Size = new System.Drawing.Size(579, 102);
            this.gbxOptions.TabIndex = 13;
            this.gbxOptions.Text = "Paramétrage par défaut_";
            // 
            // ctlUnitesRadio
            // 
            this.ctlUnitesRadio.IsControlLoading = false;
            this.ctlUnitesRadio.IsNotifyValueChangedControl = true;
            this.ctlUnitesRadio.Location = new System.Drawing.Point(5, 51);
            this.ctlUnitesRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctlUnitesRadio.Name = "ctlUnitesRadio";
            this.ctlUnitesRadio.Properties.AllowMouseWheel = false;
            this.ctlUnitesRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlUnitesRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlUnitesRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlUnitesRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, kN, kN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, MN, MN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, t, t/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impérial_")});
            this.ctlUnitesRadio.SelectedItem = null;
            this.ctlUnitesRadio.Size = new System.Drawing.Size(517, 45);
            this.ctlUnitesRadio.TabIndex = 3;
            // 
            // lblChoixUnite
            // 
            this.lblChoixUnite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixUnite.Appearance.Options.UseForeColor = true;
            this.lblChoixUnite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblChoixUnite.IsLocalized = true;
            this.lblChoixUnite.IsPerSystemUnitData = false;
            this.lblChoixUnite.Location = new System.Drawing.Point(10, 32);
            this.lblChoixUnite.Margin = new System.Windows.Forms.Padding(4);
            this.lblChoixUnite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblChoixUnite.Name = "lblChoixUnite";
            this.lblChoixUnite.Size = new System.Drawing.Size(109, 16);
            this.lblChoixUnite.TabIndex = 2;
            this.lblChoixUnite.Text = "Systeme d'unité :_";
            // 
            // ProgramOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(607, 165);
            this.Controls.Add(this.gbxOptions);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnValiderQuitter);
            this.Name = "ProgramOptionsForm";
            this.Text = "Options du programme_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).EndInit();
            this.gbxOptions.ResumeLayout(false);
            this.gbxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Gui.Common.Controls.KReaButton btnAnnuler;
        private Gui.Common.Controls.KReaButton btnValiderQuitter;
        private Gui.Common.Controls.KReaGroupBox gbxOptions;
        private Gui.Common.Controls.KReaRadioButton ctlUnitesRadio;
        private Gui.Common.Controls.KReaLabel lblChoixUnite;
        private System.Windows.Forms.FolderBrowserDialog ctlFolderBrowserDialog;
	}
}
