namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    partial class PlanViewGraphicResults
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
            this.chart = new KRea.ChartTools.KReaChart();
            this.mainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblMinMax = new System.Windows.Forms.Label();
            this.mainTableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.IsPopupMenuActivated = true;
            this.chart.Location = new System.Drawing.Point(3, 3);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(841, 530);
            this.chart.TabIndex = 0;
            // 
            // lblMinMax
            // 
            this.lblMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMinMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMinMax.Name = "lblMinMax";
            this.lblMinMax.Text = string.Empty;
            this.lblMinMax.AutoSize = false;
            // 
            // mainTableLayout
            // 
            this.mainTableLayout.ColumnCount = 1;
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.Controls.Add(this.chart, 0, 1);
            this.mainTableLayout.Controls.Add(this.lblMinMax, 0, 2);
            this.mainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayout.Name = "mainTableLayout";
            this.mainTableLayout.RowCount = 3;
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.mainTableLayout.Size = new System.Drawing.Size(847, 559);
            this.mainTableLayout.TabIndex = 2;
            // 
            // PlanViewGraphicResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainTableLayout);
            this.Name = "PlanViewGraphicResults";
            this.Size = new System.Drawing.Size(847, 559);
            this.SizeChanged += new System.EventHandler(this.PlanViewGraphicResults_SizeChanged);
            this.mainTableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private KRea.ChartTools.KReaChart chart;
        private System.Windows.Forms.TableLayoutPanel mainTableLayout;
        private System.Windows.Forms.Label lblMinMax;
    }
}
