namespace KRea.MainLibrary.GUI
{
    partial class AbaquesChadeissonForm
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxAbaquesChadeisson = new CommonLibrary.GUI.KReaGroupBox();
            this.ctlAbaques = new CommonLibrary.GUI.KReaChart();
            this.btnImprimer = new CommonLibrary.GUI.KReaButton();
            this.txtAbaquesChadeisson = new CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAbaquesChadeisson)).BeginInit();
            this.gbxAbaquesChadeisson.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxAbaquesChadeisson
            // 
            this.gbxAbaquesChadeisson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxAbaquesChadeisson.Controls.Add(this.ctlAbaques);
            this.gbxAbaquesChadeisson.IsLocalized = true;
            this.gbxAbaquesChadeisson.Location = new System.Drawing.Point(12, 12);
            this.gbxAbaquesChadeisson.Name = "gbxAbaquesChadeisson";
            this.gbxAbaquesChadeisson.Size = new System.Drawing.Size(638, 503);
            this.gbxAbaquesChadeisson.TabIndex = 0;
            this.gbxAbaquesChadeisson.Text = "Abaques de Chadeisson_";
            // 
            // ctlAbaques
            // 
            this.ctlAbaques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAbaques.Location = new System.Drawing.Point(2, 21);
            this.ctlAbaques.Name = "ctlAbaques";
            this.ctlAbaques.Size = new System.Drawing.Size(634, 480);
            this.ctlAbaques.TabIndex = 0;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimer.IsLocalized = true;
            this.btnImprimer.Location = new System.Drawing.Point(575, 521);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(75, 23);
            this.btnImprimer.TabIndex = 2;
            this.btnImprimer.Text = "Imprimer_";
            // 
            // txtAbaquesChadeisson
            // 
            this.txtAbaquesChadeisson.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAbaquesChadeisson.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAbaquesChadeisson.IsKeyUpManaged = false;
            this.txtAbaquesChadeisson.IsLocalized = true;
            this.txtAbaquesChadeisson.IsReadOnly = true;
            this.txtAbaquesChadeisson.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAbaquesChadeisson.LabelText = "";
            this.txtAbaquesChadeisson.LabelUnitWidth = 55;
            this.txtAbaquesChadeisson.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAbaquesChadeisson.LabelWidth = 0;
            this.txtAbaquesChadeisson.Location = new System.Drawing.Point(14, 525);
            this.txtAbaquesChadeisson.Margin = new System.Windows.Forms.Padding(2);
            this.txtAbaquesChadeisson.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtAbaquesChadeisson.Name = "txtAbaquesChadeisson";
            this.txtAbaquesChadeisson.Size = new System.Drawing.Size(225, 20);
            this.txtAbaquesChadeisson.TabIndex = 3;
            this.txtAbaquesChadeisson.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAbaquesChadeisson.TextBoxWidth = 70;
            // 
            // AbaquesChadeissonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 556);
            this.Controls.Add(this.txtAbaquesChadeisson);
            this.Controls.Add(this.btnImprimer);
            this.Controls.Add(this.gbxAbaquesChadeisson);
            this.Name = "AbaquesChadeissonForm";
            this.Text = "Abaques de Chadeisson_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAbaquesChadeisson)).EndInit();
            this.gbxAbaquesChadeisson.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonLibrary.GUI.KReaGroupBox gbxAbaquesChadeisson;
        private CommonLibrary.GUI.KReaButton btnImprimer;
        private CommonLibrary.GUI.KReaChart ctlAbaques;
        private CommonLibrary.GUI.KReaLabelValue txtAbaquesChadeisson;
    }

}
