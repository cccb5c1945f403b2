using KRea.CommonLibrary.GUI;

namespace KRea.MainLibrary.GUI
{
    partial class OptionsMiverixPanel
    {
		#region Fields

        private KReaGroupBox gbxOptionsMiverix;
		private KReaLabel lblSelectionzDAutomatique;
        private KReaCheckBox chkSelectionzDAutomatique;
        private KReaLabelValue txtzD;
        private KReaGroupBox gbxNiveauxSurExc;
        private KReaLabelValue txtSurExcDroite;
        private KReaLabelValue txtSurExcGauche;

        #endregion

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


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxOptionsMiverix = new KReaGroupBox();
            this.lblSelectionzDAutomatique = new KReaLabel();
            this.chkSelectionzDAutomatique = new KReaCheckBox();
            this.txtzD = new KReaLabelValue();
            this.gbxNiveauxSurExc = new KReaGroupBox();
            this.txtSurExcDroite = new KReaLabelValue();
            this.txtSurExcGauche = new KReaLabelValue();

            // Init GroupBox of LabelBoxes
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).BeginInit();
            this.gbxOptionsMiverix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectionzDAutomatique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).BeginInit();
            this.gbxNiveauxSurExc.SuspendLayout();
            this.SuspendLayout();

            // gbx_Action.
            this.pbxAction.Location = new System.Drawing.Point(540, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Size = new System.Drawing.Size(10, 10);
            this.pbxAction.Visible = false;


            // adding ctlScrollAction
            this.ctlScrollAction.Controls.Add(gbxNiveauxSurExc);
            this.ctlScrollAction.Controls.Add(gbxOptionsMiverix);
            this.ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(gbxOptionsMiverix, 0);
            this.ctlScrollAction.Controls.SetChildIndex(gbxNiveauxSurExc, 0);

            // chk_SelectionzDAutomatique
            this.chkSelectionzDAutomatique.Location = new System.Drawing.Point(233, 28);
            this.chkSelectionzDAutomatique.Name = "chkSelectionzDAutomatique";
            this.chkSelectionzDAutomatique.Properties.Caption = "Automatique_";
            this.chkSelectionzDAutomatique.Size = new System.Drawing.Size(91, 19);
            this.chkSelectionzDAutomatique.TabIndex = 1;


            // GroupBox gbx_OptionsMiverix
            this.gbxOptionsMiverix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsMiverix.Controls.Add(this.lblSelectionzDAutomatique);
            this.gbxOptionsMiverix.Controls.Add(this.chkSelectionzDAutomatique);
            this.gbxOptionsMiverix.Controls.Add(this.txtzD);
            this.gbxOptionsMiverix.IsLocalized = true;
            this.gbxOptionsMiverix.Location = new System.Drawing.Point(3, 69);
            this.gbxOptionsMiverix.Name = "gbxOptionsMiverix";
            this.gbxOptionsMiverix.Size = new System.Drawing.Size(545, 87);
            this.gbxOptionsMiverix.TabIndex = 1;
            this.gbxOptionsMiverix.Text = "Definition de l'ancrage_";

            // lbl_Selection
            this.lblSelectionzDAutomatique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSelectionzDAutomatique.DataTypeName = CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSelectionzDAutomatique.IsLocalized = true;
            this.lblSelectionzDAutomatique.Location = new System.Drawing.Point(5, 31);
            this.lblSelectionzDAutomatique.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSelectionzDAutomatique.Name = "lblSelectionzDAutomatique";
            this.lblSelectionzDAutomatique.Size = new System.Drawing.Size(207, 13);
            this.lblSelectionzDAutomatique.TabIndex = 0;
            this.lblSelectionzDAutomatique.Text = "Position zD du point d'effort tranchant nul_";

            // txt_zD
            this.txtzD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtzD.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtzD.IsKeyUpManaged = false;
            this.txtzD.IsLocalized = true;
            this.txtzD.IsReadOnly = false;
            this.txtzD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtzD.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtzD.LabelText = "zD_";
            this.txtzD.LabelUnitWidth = 55;
            this.txtzD.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtzD.LabelWidth = 20;
            this.txtzD.Location = new System.Drawing.Point(2, 49);
            this.txtzD.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtzD.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtzD.Name = "txtzD";
            this.txtzD.Size = new System.Drawing.Size(164, 21);
            this.txtzD.TabIndex = 2;
            this.txtzD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtzD.TextBoxWidth = 70;

            // GroupBox gbx_Niveaux_SurExc
            this.gbxNiveauxSurExc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcDroite);
            this.gbxNiveauxSurExc.Controls.Add(this.txtSurExcGauche);
            this.gbxNiveauxSurExc.IsLocalized = true;
            this.gbxNiveauxSurExc.Location = new System.Drawing.Point(3, 3);
            this.gbxNiveauxSurExc.Name = "gbxNiveauxSurExc";
            this.gbxNiveauxSurExc.Size = new System.Drawing.Size(545, 60);
            this.gbxNiveauxSurExc.TabIndex = 0;
            this.gbxNiveauxSurExc.Text = "Definition de l'ancrage_";

            // txt_SurExcDroite
            this.txtSurExcDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcDroite.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcDroite.IsKeyUpManaged = false;
            this.txtSurExcDroite.IsLocalized = true;
            this.txtSurExcDroite.IsReadOnly = false;
            this.txtSurExcDroite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtSurExcDroite.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelText = "Surexcavation à droite_";
            this.txtSurExcDroite.LabelUnitWidth = 55;
            this.txtSurExcDroite.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcDroite.LabelWidth = 116;
            this.txtSurExcDroite.Location = new System.Drawing.Point(259, 28);
            this.txtSurExcDroite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurExcDroite.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurExcDroite.Name = "txtSurExcDroite";
            this.txtSurExcDroite.Size = new System.Drawing.Size(251, 21);
            this.txtSurExcDroite.TabIndex = 1;
            this.txtSurExcDroite.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurExcDroite.TextBoxWidth = 62;

            // txt_SurExcGauche
            this.txtSurExcGauche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurExcGauche.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurExcGauche.IsKeyUpManaged = false;
            this.txtSurExcGauche.IsLocalized = true;
            this.txtSurExcGauche.IsReadOnly = false;
            this.txtSurExcGauche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtSurExcGauche.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelText = "Surexcavation à gauche_";
            this.txtSurExcGauche.LabelUnitWidth = 55;
            this.txtSurExcGauche.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurExcGauche.LabelWidth = 123;
            this.txtSurExcGauche.Location = new System.Drawing.Point(4, 28);
            this.txtSurExcGauche.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSurExcGauche.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurExcGauche.Name = "txtSurExcGauche";
            this.txtSurExcGauche.Size = new System.Drawing.Size(251, 21);
            this.txtSurExcGauche.TabIndex = 0;
            this.txtSurExcGauche.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurExcGauche.TextBoxWidth = 55;

            // OptionsMiverixPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleWallSelectorVisible = false;
            this.Name = "OptionsMiverixPanel";

            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).EndInit();
            this.gbxOptionsMiverix.ResumeLayout(false);
            this.gbxOptionsMiverix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectionzDAutomatique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNiveauxSurExc)).EndInit();
            this.gbxNiveauxSurExc.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        #endregion
    }

	
}
