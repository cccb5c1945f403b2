using System;
using System.ComponentModel;
using System.Windows.Forms;
using KReaBusinessLibrary;

namespace KRea.Gui.Forms.ResultFormControls
{
    partial class EnvelopeGraph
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
            this.chart = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkShowPhases = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkShowEnv = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEnv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(0, 26);
            this.chart.Margin = new System.Windows.Forms.Padding(0);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(517, 701);
            this.chart.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chart, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(517, 727);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.chkShowPhases, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkShowEnv, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(517, 26);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // chkShowPhases
            // 
            this.chkShowPhases.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowPhases.Location = new System.Drawing.Point(262, 3);
            this.chkShowPhases.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkShowPhases.Name = "chkShowPhases";
            this.chkShowPhases.Properties.Caption = "Afficher phases_";
            this.chkShowPhases.Size = new System.Drawing.Size(251, 20);
            this.chkShowPhases.TabIndex = 2;
            this.chkShowPhases.CheckedChanged += new System.EventHandler(this.ChkshowPhases_CheckedChanged);
            // 
            // chkShowEnv
            // 
            this.chkShowEnv.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkShowEnv.Location = new System.Drawing.Point(73, 3);
            this.chkShowEnv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkShowEnv.Name = "chkShowEnv";
            this.chkShowEnv.Properties.Caption = "Afficher enveloppes_";
            this.chkShowEnv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkShowEnv.Size = new System.Drawing.Size(181, 20);
            this.chkShowEnv.TabIndex = 1;
            this.chkShowEnv.CheckedChanged += new System.EventHandler(this.ChkShowEnv_CheckedChanged);
            // 
            // EnvelopeGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "EnvelopeGraph";
            this.Size = new System.Drawing.Size(517, 727);
            this.Load += new System.EventHandler(this.EnvelopeGraph_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEnv.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaCheckBox chkShowPhases;
        private Common.Controls.KReaCheckBox chkShowEnv;
        private ResultGraphWithMinMax chart;
    }
}
