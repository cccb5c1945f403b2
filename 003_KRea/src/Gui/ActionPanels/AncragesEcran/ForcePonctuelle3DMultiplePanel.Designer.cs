using System.Windows.Forms;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    partial class ForcePonctuelle3DMultiplePanel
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            gbxForceMultiple = new KReaGroupBox();
            forcesGridControl = new ExtendedKReaDataGridControl();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxForceMultiple).BeginInit();
            gbxForceMultiple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)forcesGridControl).BeginInit();
            SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(gbxForceMultiple);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(gbxForceMultiple, 0);
            // 
            // gbxForceMultiple
            // 
            gbxForceMultiple.Controls.Add(forcesGridControl);
            gbxForceMultiple.Dock = DockStyle.Top;
            gbxForceMultiple.IsLocalized = true;
            gbxForceMultiple.Location = new System.Drawing.Point(0, 0);
            gbxForceMultiple.Margin = new Padding(4, 3, 4, 3);
            gbxForceMultiple.Name = "gbxForceMultiple";
            gbxForceMultiple.Size = new System.Drawing.Size(646, 317);
            gbxForceMultiple.TabIndex = 7;
            gbxForceMultiple.Text = "Liste des forces ponctuelles_";
            // 
            // forcesGridControl
            // 
            forcesGridControl.AllowEditRows = true;
            forcesGridControl.AllowReorderRows = true;
            forcesGridControl.ColumnPrefix = "ctlCol";
            forcesGridControl.Dock = DockStyle.Top;
            forcesGridControl.FieldPrefix = "Input";
            forcesGridControl.LocalizerGridName = "ForceMultiplegridView";
            forcesGridControl.Location = new System.Drawing.Point(2, 23);
            forcesGridControl.Name = "forcesGridControl";
            forcesGridControl.Size = new System.Drawing.Size(642, 240);
            forcesGridControl.TabIndex = 7;
            forcesGridControl.InitNewRow += forcesGridControl_InitNewRow;
            // 
            // ForcePonctuelle3DMultiplePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ForcePonctuelle3DMultiplePanel";
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxForceMultiple).EndInit();
            gbxForceMultiple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)forcesGridControl).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private KReaGroupBox gbxForceMultiple;
        private ExtendedKReaDataGridControl forcesGridControl;
    }
}
