namespace KRea.Gui.ActionPanels.AncragesEcran
{
    partial class Poutre3DMultiplePanel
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

        private void InitializeComponent()
        {
            this.gbxPoutreMultiple = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.poutreGridControl = new KRea.Gui.Common.Controls.ExtendedKReaDataGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPoutreMultiple)).BeginInit();
            this.gbxPoutreMultiple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poutreGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxPoutreMultiple);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 750);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxPoutreMultiple, 0);
            // 
            // gbxPoutreMultiple
            // 
            this.gbxPoutreMultiple.Controls.Add(this.poutreGridControl);
            this.gbxPoutreMultiple.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxPoutreMultiple.IsLocalized = true;
            this.gbxPoutreMultiple.Location = new System.Drawing.Point(0, 0);
            this.gbxPoutreMultiple.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxPoutreMultiple.Name = "gbxPoutreMultiple";
            this.gbxPoutreMultiple.Size = new System.Drawing.Size(646, 317);
            this.gbxPoutreMultiple.TabIndex = 6;
            this.gbxPoutreMultiple.Text = "Liste des poutres_i ";
            // 
            // poutreGridControl
            // 
            this.poutreGridControl.AllowEditRows = true;
            this.poutreGridControl.AllowReorderRows = true;
            this.poutreGridControl.ColumnPrefix = "ctlCol";
            this.poutreGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.poutreGridControl.FieldPrefix = "Input";
            this.poutreGridControl.LocalizerGridName = "PoutreMultiplegridView";
            this.poutreGridControl.Location = new System.Drawing.Point(2, 29);
            this.poutreGridControl.Name = "poutreGridControl";
            this.poutreGridControl.Size = new System.Drawing.Size(642, 240);
            this.poutreGridControl.TabIndex = 7;
            this.poutreGridControl.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.poutresGridControl_InitNewRow);
            // 
            // Poutre3DMultiplePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Poutre3DMultiplePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxPoutreMultiple)).EndInit();
            this.gbxPoutreMultiple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.poutreGridControl)).EndInit();
            this.ResumeLayout(false);
        }

        private KRea.Gui.Common.Controls.KReaGroupBox gbxPoutreMultiple;
        private KRea.Gui.Common.Controls.ExtendedKReaDataGridControl poutreGridControl;
    }
}
