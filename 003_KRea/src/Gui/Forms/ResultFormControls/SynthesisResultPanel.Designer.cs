using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls
{
    partial class SynthesisResultPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ctlTableLayoutPanelSynthese = new System.Windows.Forms.TableLayoutPanel();
            this.readOnlyGrid1 = new ReadOnlyGrid();
            this.readOnlyGrid2 = new ReadOnlyGrid();
            this.ctlTableLayoutPanelSynthese.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlTableLayoutPanelSynthese
            // 
            this.ctlTableLayoutPanelSynthese.ColumnCount = 1;
            this.ctlTableLayoutPanelSynthese.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayoutPanelSynthese.Controls.Add(this.readOnlyGrid1, 0, 0);
            this.ctlTableLayoutPanelSynthese.Controls.Add(this.readOnlyGrid2, 0, 1);
            this.ctlTableLayoutPanelSynthese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayoutPanelSynthese.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayoutPanelSynthese.Name = "ctlTableLayoutPanelSynthese";
            this.ctlTableLayoutPanelSynthese.RowCount = 2;
            this.ctlTableLayoutPanelSynthese.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanelSynthese.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanelSynthese.Size = new System.Drawing.Size(882, 508);
            this.ctlTableLayoutPanelSynthese.TabIndex = 7;
            // 
            // readOnlyGrid1
            // 
            this.readOnlyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readOnlyGrid1.Location = new System.Drawing.Point(3, 257);
            this.readOnlyGrid1.Name = "readOnlyGrid1";
            this.readOnlyGrid1.Size = new System.Drawing.Size(876, 248);
            this.readOnlyGrid1.TabIndex = 0;
            // 
            // readOnlyGrid2
            // 
            this.readOnlyGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readOnlyGrid2.Location = new System.Drawing.Point(3, 3);
            this.readOnlyGrid2.Name = "readOnlyGrid2";
            this.readOnlyGrid2.Size = new System.Drawing.Size(876, 248);
            this.readOnlyGrid2.TabIndex = 1;
            // 
            // SynthesisResultPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ctlTableLayoutPanelSynthese);
            this.Name = "SynthesisResultPanel";
            this.Size = new System.Drawing.Size(882, 508);
            this.ctlTableLayoutPanelSynthese.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel ctlTableLayoutPanelSynthese;
        private ReadOnlyGrid readOnlyGrid1;
        private ReadOnlyGrid readOnlyGrid2;
    }
}
