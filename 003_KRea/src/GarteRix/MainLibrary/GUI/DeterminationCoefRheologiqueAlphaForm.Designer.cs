namespace GarteRix.MainLibrary.GUI
{
    partial class DeterminationCoefRheologiqueAlphaForm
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
            this.gbxTypeSol = new GarteRix.CommonLibrary.GUI.GarteRixGroupBox();
            this.ctlTypeSolRadio = new GarteRix.CommonLibrary.GUI.GarteRixRadioButton();
            this.gbxEtat = new GarteRix.CommonLibrary.GUI.GarteRixGroupBox();
            this.ctlEtatSolRadio = new GarteRix.CommonLibrary.GUI.GarteRixRadioButton();
            this.gbxAlpha = new GarteRix.CommonLibrary.GUI.GarteRixGroupBox();
            this.txtAlpha = new GarteRix.CommonLibrary.GUI.GarteRixLabelValue();
            this.lblFascicule = new GarteRix.CommonLibrary.GUI.GarteRixLabel();
            this.btnTransferer = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnQuitter = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeSol)).BeginInit();
            this.gbxTypeSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeSolRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEtat)).BeginInit();
            this.gbxEtat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEtatSolRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAlpha)).BeginInit();
            this.gbxAlpha.SuspendLayout();
            this.SuspendLayout();
            // 
            // garteRixToolTip
            // 
            this.garteRixToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.garteRixToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxTypeSol
            // 
            this.gbxTypeSol.Controls.Add(this.ctlTypeSolRadio);
            this.gbxTypeSol.IsLocalized = true;
            this.gbxTypeSol.Location = new System.Drawing.Point(12, 12);
            this.gbxTypeSol.Name = "gbxTypeSol";
            this.gbxTypeSol.Size = new System.Drawing.Size(139, 162);
            this.gbxTypeSol.TabIndex = 0;
            this.gbxTypeSol.Text = "Type de sol_";
            // 
            // ctlTypeSolRadio
            // 
            this.ctlTypeSolRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTypeSolRadio.IsControlLoading = false;

            this.ctlTypeSolRadio.IsNotifyValueChangedControl = false;
            this.ctlTypeSolRadio.Location = new System.Drawing.Point(6, 24);
            this.ctlTypeSolRadio.Name = "ctlTypeSolRadio";
            this.ctlTypeSolRadio.Properties.AllowMouseWheel = false;
            this.ctlTypeSolRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTypeSolRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTypeSolRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTypeSolRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tourbe_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Argile_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Limon_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sable_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sable et graviers_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Roche_")});
            this.ctlTypeSolRadio.SelectedItem = null;
            this.ctlTypeSolRadio.Size = new System.Drawing.Size(128, 132);
            this.ctlTypeSolRadio.TabIndex = 0;
            this.ctlTypeSolRadio.SelectedIndexChanged += new System.EventHandler(this.ctlTypeSolRadio_SelectedIndexChanged);
            // 
            // gbxEtat
            // 
            this.gbxEtat.Controls.Add(this.ctlEtatSolRadio);
            this.gbxEtat.IsLocalized = true;
            this.gbxEtat.Location = new System.Drawing.Point(157, 12);
            this.gbxEtat.Name = "gbxEtat";
            this.gbxEtat.Size = new System.Drawing.Size(387, 162);
            this.gbxEtat.TabIndex = 1;
            this.gbxEtat.Text = "Etat_";
            // 
            // ctlEtatSolRadio
            // 
            this.ctlEtatSolRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlEtatSolRadio.IsControlLoading = false;
            this.ctlEtatSolRadio.IsNotifyValueChangedControl = true;
            this.ctlEtatSolRadio.Location = new System.Drawing.Point(5, 24);
            this.ctlEtatSolRadio.Name = "ctlEtatSolRadio";
            this.ctlEtatSolRadio.Properties.AllowMouseWheel = false;
            this.ctlEtatSolRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlEtatSolRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlEtatSolRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlEtatSolRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Normalement consolidé ou normalement serré_")});
            this.ctlEtatSolRadio.SelectedItem = null;
            this.ctlEtatSolRadio.Size = new System.Drawing.Size(377, 132);
            this.ctlEtatSolRadio.TabIndex = 1;
            // 
            // gbxAlpha
            // 
            this.gbxAlpha.Controls.Add(this.txtAlpha);
            this.gbxAlpha.IsLocalized = true;
            this.gbxAlpha.Location = new System.Drawing.Point(12, 180);
            this.gbxAlpha.Name = "gbxAlpha";
            this.gbxAlpha.Size = new System.Drawing.Size(139, 51);
            this.gbxAlpha.TabIndex = 3;
            this.gbxAlpha.Text = "Alpha_";
            // 
            // txtAlpha
            // 
            this.txtAlpha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAlpha.ControlsOrientation = GarteRix.CommonLibrary.GUI.GarteRixLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAlpha.IsKeyUpManaged = false;
            this.txtAlpha.IsLocalized = true;
            this.txtAlpha.IsReadOnly = true;
            this.txtAlpha.LabelMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.InfoMessage;
            this.txtAlpha.LabelText = "α_";
            this.txtAlpha.LabelUnitWidth = 0;
            this.txtAlpha.LabelValueMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.InfoMessage;
            this.txtAlpha.LabelWidth = 20;
            this.txtAlpha.Location = new System.Drawing.Point(11, 24);
            this.txtAlpha.Margin = new System.Windows.Forms.Padding(2);
            this.txtAlpha.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAlpha.Name = "txtAlpha";
            this.txtAlpha.Size = new System.Drawing.Size(120, 20);
            this.txtAlpha.TabIndex = 2;
            this.txtAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAlpha.TextBoxWidth = 37;

            // 
            // lblFascicule
            // 
            this.lblFascicule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFascicule.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFascicule.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblFascicule.DataTypeName = GarteRix.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFascicule.IsLocalized = true;
            this.lblFascicule.Location = new System.Drawing.Point(157, 218);
            this.lblFascicule.MessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.InfoMessage;
            this.lblFascicule.Name = "lblFascicule";
            this.lblFascicule.Size = new System.Drawing.Size(58, 13);
            this.lblFascicule.TabIndex = 2;
            this.lblFascicule.Text = "Fascicule_";
            // 
            // btnTransferer
            // 
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(469, 180);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(75, 23);
            this.btnTransferer.TabIndex = 4;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(469, 208);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(75, 23);
            this.btnQuitter.TabIndex = 5;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // DeterminationCoefRheologiqueAlphaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 246);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.btnTransferer);
            this.Controls.Add(this.lblFascicule);
            this.Controls.Add(this.gbxAlpha);
            this.Controls.Add(this.gbxEtat);
            this.Controls.Add(this.gbxTypeSol);
            this.Name = "DeterminationCoefRheologiqueAlphaForm";
            this.Text = "Determination du coefficient rheologique alpha_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeSol)).EndInit();
            this.gbxTypeSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeSolRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEtat)).EndInit();
            this.gbxEtat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEtatSolRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAlpha)).EndInit();
            this.gbxAlpha.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GarteRix.CommonLibrary.GUI.GarteRixGroupBox gbxTypeSol;
        private GarteRix.CommonLibrary.GUI.GarteRixGroupBox gbxEtat;
        private GarteRix.CommonLibrary.GUI.GarteRixGroupBox gbxAlpha;
        private GarteRix.CommonLibrary.GUI.GarteRixLabel lblFascicule;
        private GarteRix.CommonLibrary.GUI.GarteRixButton btnTransferer;
        private GarteRix.CommonLibrary.GUI.GarteRixButton btnQuitter;
        private GarteRix.CommonLibrary.GUI.GarteRixRadioButton ctlTypeSolRadio;
        private GarteRix.CommonLibrary.GUI.GarteRixRadioButton ctlEtatSolRadio;
        private GarteRix.CommonLibrary.GUI.GarteRixLabelValue txtAlpha;
    }
}
