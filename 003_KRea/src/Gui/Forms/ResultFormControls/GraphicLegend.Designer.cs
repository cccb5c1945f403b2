using System.Drawing;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.Forms.ResultFormControls;

partial class GraphicLegend
{
    private KReaPanel legendePanel;
    private TableLayoutPanel tableLayoutPanel2;
    private KReaLabel lblLegendeEau;
    private KReaLabel lblLegende;
    private KReaLabel lblLegendeValeurCaracteristique;
    private KReaLabel lblLegendeValeurCalcul;
    private KReaLabel lblValeurCalculMiss;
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
        legendePanel = new KReaPanel();
        tableLayoutPanel2 = new TableLayoutPanel();
        lblValeurCalculMiss = new KReaLabel();
        lblLegendeEau = new KReaLabel();
        lblLegende = new KReaLabel();
        lblLegendeValeurCaracteristique = new KReaLabel();
        lblLegendeValeurCalcul = new KReaLabel();
        ((System.ComponentModel.ISupportInitialize)legendePanel).BeginInit();
        legendePanel.SuspendLayout();
        tableLayoutPanel2.SuspendLayout();
        SuspendLayout();
        // 
        // legendePanel
        // 
        legendePanel.Appearance.BackColor = Color.White;
        legendePanel.Appearance.Options.UseBackColor = true;
        legendePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        legendePanel.Controls.Add(tableLayoutPanel2);
        legendePanel.Dock = DockStyle.Fill;
        legendePanel.Location = new Point(0, 0);
        legendePanel.Margin = new Padding(4, 3, 4, 3);
        legendePanel.Name = "legendePanel";
        legendePanel.Size = new Size(1013, 29);
        legendePanel.TabIndex = 19;
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.BackColor = Color.Transparent;
        tableLayoutPanel2.ColumnCount = 5;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tableLayoutPanel2.Controls.Add(lblValeurCalculMiss, 4, 0);
        tableLayoutPanel2.Controls.Add(lblLegendeEau, 1, 0);
        tableLayoutPanel2.Controls.Add(lblLegende, 0, 0);
        tableLayoutPanel2.Controls.Add(lblLegendeValeurCaracteristique, 2, 0);
        tableLayoutPanel2.Controls.Add(lblLegendeValeurCalcul, 3, 0);
        tableLayoutPanel2.Dock = DockStyle.Left;
        tableLayoutPanel2.Location = new Point(2, 2);
        tableLayoutPanel2.Margin = new Padding(0);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 1;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.Size = new Size(897, 25);
        tableLayoutPanel2.TabIndex = 0;
        // 
        // lblValeurCalculMiss
        // 
        lblValeurCalculMiss.Appearance.ForeColor = Color.Black;
        lblValeurCalculMiss.Appearance.Options.UseForeColor = true;
        lblValeurCalculMiss.DataTypeName = EnumDataType.None;
        lblValeurCalculMiss.IsLocalized = true;
        lblValeurCalculMiss.IsPerSystemUnitData = false;
        lblValeurCalculMiss.Location = new Point(720, 3);
        lblValeurCalculMiss.Margin = new Padding(4, 3, 4, 3);
        lblValeurCalculMiss.MessageType = EnumMessageType.SimpleMessage;
        lblValeurCalculMiss.Name = "lblValeurCalculMiss";
        lblValeurCalculMiss.Size = new Size(168, 16);
        lblValeurCalculMiss.TabIndex = 4;
        lblValeurCalculMiss.Text = "--- Valeurs de calcul (MISS)_";
        // 
        // lblLegendeEau
        // 
        lblLegendeEau.Appearance.ForeColor = Color.Black;
        lblLegendeEau.Appearance.Options.UseForeColor = true;
        lblLegendeEau.DataTypeName = EnumDataType.None;
        lblLegendeEau.IsLocalized = true;
        lblLegendeEau.IsPerSystemUnitData = false;
        lblLegendeEau.Location = new Point(183, 3);
        lblLegendeEau.Margin = new Padding(4, 3, 4, 3);
        lblLegendeEau.MessageType = EnumMessageType.SimpleMessage;
        lblLegendeEau.Name = "lblLegendeEau";
        lblLegendeEau.Size = new Size(47, 16);
        lblLegendeEau.TabIndex = 3;
        lblLegendeEau.Text = "--- Eau_";
        // 
        // lblLegende
        // 
        lblLegende.Appearance.ForeColor = Color.Black;
        lblLegende.Appearance.Options.UseForeColor = true;
        lblLegende.DataTypeName = EnumDataType.None;
        lblLegende.IsLocalized = true;
        lblLegende.IsPerSystemUnitData = false;
        lblLegende.Location = new Point(4, 3);
        lblLegende.Margin = new Padding(4, 3, 4, 3);
        lblLegende.MessageType = EnumMessageType.SimpleMessage;
        lblLegende.Name = "lblLegende";
        lblLegende.Size = new Size(149, 16);
        lblLegende.TabIndex = 0;
        lblLegende.Text = "Legende des graphiques_";
        // 
        // lblLegendeValeurCaracteristique
        // 
        lblLegendeValeurCaracteristique.Appearance.Font = new Font("Arial", 8F);
        lblLegendeValeurCaracteristique.Appearance.ForeColor = Color.FromArgb(255, 65, 10);
        lblLegendeValeurCaracteristique.Appearance.Options.UseFont = true;
        lblLegendeValeurCaracteristique.Appearance.Options.UseForeColor = true;
        lblLegendeValeurCaracteristique.DataTypeName = EnumDataType.None;
        lblLegendeValeurCaracteristique.IsLocalized = true;
        lblLegendeValeurCaracteristique.IsPerSystemUnitData = false;
        lblLegendeValeurCaracteristique.Location = new Point(362, 3);
        lblLegendeValeurCaracteristique.Margin = new Padding(4, 3, 4, 3);
        lblLegendeValeurCaracteristique.MessageType = EnumMessageType.InfoMessage;
        lblLegendeValeurCaracteristique.Name = "lblLegendeValeurCaracteristique";
        lblLegendeValeurCaracteristique.Size = new Size(141, 14);
        lblLegendeValeurCaracteristique.TabIndex = 1;
        lblLegendeValeurCaracteristique.Text = "--- Valeurs caracteristiques_";
        // 
        // lblLegendeValeurCalcul
        // 
        lblLegendeValeurCalcul.Appearance.ForeColor = Color.Black;
        lblLegendeValeurCalcul.Appearance.Options.UseForeColor = true;
        lblLegendeValeurCalcul.DataTypeName = EnumDataType.None;
        lblLegendeValeurCalcul.IsLocalized = true;
        lblLegendeValeurCalcul.IsPerSystemUnitData = false;
        lblLegendeValeurCalcul.Location = new Point(541, 3);
        lblLegendeValeurCalcul.Margin = new Padding(4, 3, 4, 3);
        lblLegendeValeurCalcul.MessageType = EnumMessageType.SimpleMessage;
        lblLegendeValeurCalcul.Name = "lblLegendeValeurCalcul";
        lblLegendeValeurCalcul.Size = new Size(124, 16);
        lblLegendeValeurCalcul.TabIndex = 2;
        lblLegendeValeurCalcul.Text = "--- Valeurs de calcul_";
        // 
        // GraphicLegend
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(legendePanel);
        Margin = new Padding(4, 3, 4, 3);
        Name = "GraphicLegend";
        Size = new Size(1013, 29);
        Load += new System.EventHandler(GraphicLegend_Load);
        ((System.ComponentModel.ISupportInitialize)legendePanel).EndInit();
        legendePanel.ResumeLayout(false);
        tableLayoutPanel2.ResumeLayout(false);
        tableLayoutPanel2.PerformLayout();
        ResumeLayout(false);
    }
}
