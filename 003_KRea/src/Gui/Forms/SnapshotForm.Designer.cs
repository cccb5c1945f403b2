namespace KRea.Gui.Forms
{
    partial class SnapshotForm
    {
        private KRea.Gui.Common.Controls.KReaButton btnOk;
        private KRea.Gui.Common.Controls.KReaCheckedListBox listSnapshots;
        private KRea.Gui.Common.Controls.KReaButton btnCancel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SnapshotForm));
            this.btnOk = new KRea.Gui.Common.Controls.KReaButton();
            this.listSnapshots = new KRea.Gui.Common.Controls.KReaCheckedListBox();
            this.btnCancel = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.listSnapshots)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.IsLocalized = true;
            this.btnOk.Location = new System.Drawing.Point(1083, 764);
            this.btnOk.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(155, 53);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "_OK";
            this.btnOk.Click += new System.EventHandler(this.Valid_Click);
            // 
            // listSnapshots
            // 
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton1.Id = new System.Guid("d07bb5b6-16b8-475f-a87f-01d832847713");
            simpleContextButton1.ImageOptionsCollection.ItemNormal.Image = KRea.Properties.Resources.MenuFichier_Quitter;
            simpleContextButton1.Name = "simpleContextButton1";
            simpleContextButton1.ShowToolTips = false;
            simpleContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.listSnapshots.ContextButtons.Add(simpleContextButton1);
            this.listSnapshots.ItemAutoHeight = true;
            this.listSnapshots.ItemHeight = 28;
            this.listSnapshots.Location = new System.Drawing.Point(14, 1);
            this.listSnapshots.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listSnapshots.Name = "listSnapshots";
            this.listSnapshots.Size = new System.Drawing.Size(1241, 754);
            this.listSnapshots.TabIndex = 1;
            this.listSnapshots.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.listSnapshots_ContextButtonClick);
            // 
            // btnCancel
            // 
            this.btnCancel.IsLocalized = true;
            this.btnCancel.Location = new System.Drawing.Point(967, 763);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 54);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "_Cancel";
            this.btnCancel.Click += new System.EventHandler(this.CancelClick);
            // 
            // SnapshotForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 824);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.listSnapshots);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SnapshotForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "SnapshotForm";
            this.Text = "SnapshotForm";
            ((System.ComponentModel.ISupportInitialize)(this.listSnapshots)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
