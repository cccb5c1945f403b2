namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    partial class SectionalTableResults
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
            this.kReaGridControl1 = new KRea.Gui.Common.Controls.KReaGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.kReaGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaGridControl1
            // 
            this.kReaGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kReaGridControl1.IsLocalized = true;
            this.kReaGridControl1.IsPopupMenuActivated = true;
            this.kReaGridControl1.Location = new System.Drawing.Point(0, 0);
            this.kReaGridControl1.MainView = this.gridView1;
            this.kReaGridControl1.Name = "kReaGridControl1";
            this.kReaGridControl1.Size = new System.Drawing.Size(533, 398);
            this.kReaGridControl1.TabIndex = 0;
            this.kReaGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.GridControl = this.kReaGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // SectionalTableResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kReaGridControl1);
            this.Name = "SectionalTableResults";
            this.Size = new System.Drawing.Size(533, 398);
            ((System.ComponentModel.ISupportInitialize)(this.kReaGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private KRea.Gui.Common.Controls.KReaGridControl kReaGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
