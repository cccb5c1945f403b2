namespace KRea.MainLibrary.GUI.ActionPanels.AncragesEcran
{
    partial class AssistantCorrosionPanel
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCorrosion;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtPourcentageEI;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtRaideurEi;
        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxCorrosion = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtPourcentageEI = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtRaideurEi = new KRea.CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCorrosion)).BeginInit();
            this.gbxCorrosion.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = KRea.Properties.Resources.Action_ModificationRaideurEcran;
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxCorrosion);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxCorrosion, 0);
            // 
            // gbxCorrosion
            // 
            this.gbxCorrosion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.gbxCorrosion.Controls.Add(this.txtPourcentageEI);
            this.gbxCorrosion.Controls.Add(this.txtRaideurEi);
            this.gbxCorrosion.IsLocalized = true;
            this.gbxCorrosion.Location = new System.Drawing.Point(6, 17);
            this.gbxCorrosion.Name = "gbxCorrosion";
            this.gbxCorrosion.Size = new System.Drawing.Size(257, 102);
            this.gbxCorrosion.TabIndex = 4;
            this.gbxCorrosion.Text = "Modification de l\'écran_";
            // 
            // txtPourcentageEI
            // 
            this.txtPourcentageEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPourcentageEI.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPourcentageEI.IsKeyUpManaged = false;
            this.txtPourcentageEI.IsLocalized = true;
            this.txtPourcentageEI.IsReadOnly = false;
            this.txtPourcentageEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPourcentageEI.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPourcentageEI.LabelText = "pEI_";
            this.txtPourcentageEI.LabelUnitWidth = 55;
            this.txtPourcentageEI.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPourcentageEI.LabelWidth = 40;
            this.txtPourcentageEI.Location = new System.Drawing.Point(13, 36);
            this.txtPourcentageEI.Margin = new System.Windows.Forms.Padding(2);
            this.txtPourcentageEI.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPourcentageEI.Name = "txtPourcentageEI";
            this.txtPourcentageEI.Size = new System.Drawing.Size(183, 21);
            this.txtPourcentageEI.TabIndex = 0;
            this.txtPourcentageEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPourcentageEI.TextBoxWidth = 70;
            // 
            // txtRaideurEi
            // 
            this.txtRaideurEi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurEi.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurEi.IsKeyUpManaged = false;
            this.txtRaideurEi.IsLocalized = true;
            this.txtRaideurEi.IsReadOnly = false;
            this.txtRaideurEi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtRaideurEi.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRaideurEi.LabelText = "EI_";
            this.txtRaideurEi.LabelUnitWidth = 55;
            this.txtRaideurEi.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRaideurEi.LabelWidth = 40;
            this.txtRaideurEi.Location = new System.Drawing.Point(13, 61);
            this.txtRaideurEi.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurEi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtRaideurEi.Name = "txtRaideurEi";
            this.txtRaideurEi.Size = new System.Drawing.Size(183, 21);
            this.txtRaideurEi.TabIndex = 1;
            this.txtRaideurEi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRaideurEi.TextBoxWidth = 70;
            // 
            // AssistantCorrosionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AssistantCorrosionPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxCorrosion)).EndInit();
            this.gbxCorrosion.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
