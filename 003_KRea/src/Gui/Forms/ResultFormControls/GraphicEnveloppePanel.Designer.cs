using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls;

partial class GraphicEnveloppePanel
{
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel3;
    private GraphicLegend graphicLegend1;
    private EnvGraphMoments envGraphMoments1;
    private EnvGraphTranchant envGraphTranchant1;
    private EnvGraphDeplacements envGraphDeplacements1;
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
        tableLayoutPanel1 = new TableLayoutPanel();
        tableLayoutPanel3 = new TableLayoutPanel();
        envGraphMoments1 = new EnvGraphMoments();
        envGraphTranchant1 = new EnvGraphTranchant();
        envGraphDeplacements1 = new EnvGraphDeplacements();
        graphicLegend1 = new GraphicLegend();
        tableLayoutPanel1.SuspendLayout();
        tableLayoutPanel3.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 0);
        tableLayoutPanel1.Controls.Add(graphicLegend1, 0, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new Size(1126, 745);
        tableLayoutPanel1.TabIndex = 21;
        // 
        // tableLayoutPanel3
        // 
        tableLayoutPanel3.ColumnCount = 3;
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
        tableLayoutPanel3.Controls.Add(envGraphMoments1, 1, 0);
        tableLayoutPanel3.Controls.Add(envGraphTranchant1, 2, 0);
        tableLayoutPanel3.Controls.Add(envGraphDeplacements1, 0, 0);
        tableLayoutPanel3.Dock = DockStyle.Fill;
        tableLayoutPanel3.Location = new Point(4, 3);
        tableLayoutPanel3.Margin = new Padding(4, 3, 4, 3);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 1;
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel3.Size = new Size(1118, 704);
        tableLayoutPanel3.TabIndex = 20;
        // 
        // envGraphMoments1
        // 
        envGraphMoments1.Dock = DockStyle.Fill;
        envGraphMoments1.Location = new Point(377, 3);
        envGraphMoments1.Margin = new Padding(5, 3, 5, 3);
        envGraphMoments1.Name = "envGraphMoments1";
        envGraphMoments1.Size = new Size(362, 698);
        envGraphMoments1.TabIndex = 1;
        // 
        // envGraphTranchant1
        // 
        envGraphTranchant1.Dock = DockStyle.Fill;
        envGraphTranchant1.Location = new Point(749, 3);
        envGraphTranchant1.Margin = new Padding(5, 3, 5, 3);
        envGraphTranchant1.Name = "envGraphTranchant1";
        envGraphTranchant1.Size = new Size(364, 698);
        envGraphTranchant1.TabIndex = 2;
        // 
        // envGraphDeplacements1
        // 
        envGraphDeplacements1.Dock = DockStyle.Fill;
        envGraphDeplacements1.Location = new Point(5, 3);
        envGraphDeplacements1.Margin = new Padding(5, 3, 5, 3);
        envGraphDeplacements1.Name = "envGraphDeplacements1";
        envGraphDeplacements1.Size = new Size(362, 698);
        envGraphDeplacements1.TabIndex = 3;
        // 
        // graphicLegend1
        // 
        graphicLegend1.Dock = DockStyle.Fill;
        graphicLegend1.Location = new Point(5, 713);
        graphicLegend1.Margin = new Padding(5, 3, 5, 3);
        graphicLegend1.Name = "graphicLegend1";
        graphicLegend1.Size = new Size(1116, 29);
        graphicLegend1.TabIndex = 21;
        // 
        // GraphicEnveloppePanel
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(tableLayoutPanel1);
        Margin = new Padding(4, 3, 4, 3);
        Name = "GraphicEnveloppePanel";
        Size = new Size(1126, 745);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel3.ResumeLayout(false);
        ResumeLayout(false);
    }
}
