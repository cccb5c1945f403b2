using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    partial class EnvelopsResults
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
            this.coupesMainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.resultGraphWithMinMax1 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.resultGraphWithMinMax2 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.resultGraphWithMinMax3 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grpEnveloppes = new KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboEnveloppes = new KReaComboBox();
            this.grpEcran = new KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.resultsCombo = new KReaComboBox();
            this.coupesMainLayout.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnveloppes)).BeginInit();
            this.grpEnveloppes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEnveloppes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEcran)).BeginInit();
            this.grpEcran.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsCombo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // coupesMainLayout
            // 
            this.coupesMainLayout.ColumnCount = 3;
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333336F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333336F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333336F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax1, 0, 1);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax2, 1, 1);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax3, 2, 1);
            this.coupesMainLayout.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.coupesMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coupesMainLayout.Location = new System.Drawing.Point(0, 0);
            this.coupesMainLayout.Name = "coupesMainLayout";
            this.coupesMainLayout.RowCount = 2;
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.coupesMainLayout.Size = new System.Drawing.Size(1016, 530);
            this.coupesMainLayout.TabIndex = 6;
            // 
            // resultGraphWithMinMax1
            // 
            this.resultGraphWithMinMax1.AutoSize = true;
            this.resultGraphWithMinMax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax1.Location = new System.Drawing.Point(3, 83);
            this.resultGraphWithMinMax1.MoveRotSelectorVisible = false;
            this.resultGraphWithMinMax1.Name = "resultGraphWithMinMax1";
            this.resultGraphWithMinMax1.Size = new System.Drawing.Size(332, 444);
            this.resultGraphWithMinMax1.TabIndex = 0;
            // 
            // resultGraphWithMinMax2
            // 
            this.resultGraphWithMinMax2.AutoSize = true;
            this.resultGraphWithMinMax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax2.Location = new System.Drawing.Point(341, 83);
            this.resultGraphWithMinMax2.MoveRotSelectorVisible = false;
            this.resultGraphWithMinMax2.Name = "resultGraphWithMinMax2";
            this.resultGraphWithMinMax2.Size = new System.Drawing.Size(332, 444);
            this.resultGraphWithMinMax2.TabIndex = 1;
            // 
            // resultGraphWithMinMax3
            // 
            this.resultGraphWithMinMax3.AutoSize = true;
            this.resultGraphWithMinMax3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.resultGraphWithMinMax3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax3.Location = new System.Drawing.Point(679, 83);
            this.resultGraphWithMinMax3.MoveRotSelectorVisible = false;
            this.resultGraphWithMinMax3.Name = "resultGraphWithMinMax3";
            this.resultGraphWithMinMax3.Size = new System.Drawing.Size(334, 444);
            this.resultGraphWithMinMax3.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.coupesMainLayout.SetColumnSpan(this.tableLayoutPanel3, 4);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.grpEnveloppes, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.grpEcran, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1010, 74);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // grpEnveloppes
            // 
            this.grpEnveloppes.AutoSize = true;
            this.grpEnveloppes.Controls.Add(this.tableLayoutPanel1);
            this.grpEnveloppes.IsLocalized = true;
            this.grpEnveloppes.Location = new System.Drawing.Point(139, 3);
            this.grpEnveloppes.Name = "grpEnveloppes";
            this.grpEnveloppes.Size = new System.Drawing.Size(130, 68);
            this.grpEnveloppes.TabIndex = 10;
            this.grpEnveloppes.Text = "enveloppes _";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cboEnveloppes, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(125, 36);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cboEnveloppes
            // 
            this.cboEnveloppes.IsControlLoading = false;
            this.cboEnveloppes.IsLocalized = true;
            this.cboEnveloppes.IsNotifyValueChangedControl = true;
            this.cboEnveloppes.Location = new System.Drawing.Point(3, 3);
            this.cboEnveloppes.Name = "cboEnveloppes";
            this.cboEnveloppes.Properties.AllowMouseWheel = false;
            this.cboEnveloppes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEnveloppes.SelectedItemValue = null;
            this.cboEnveloppes.Size = new System.Drawing.Size(119, 30);
            this.cboEnveloppes.TabIndex = 8;
            this.cboEnveloppes.SelectedIndexChanged += new System.EventHandler(this.cboEnveloppes_SelectedIndexChanged);
            // 
            // grpEcran
            // 
            this.grpEcran.AutoSize = true;
            this.grpEcran.Controls.Add(this.tableLayoutPanel2);
            this.grpEcran.IsLocalized = true;
            this.grpEcran.Location = new System.Drawing.Point(3, 3);
            this.grpEcran.Name = "grpEcran";
            this.grpEcran.Size = new System.Drawing.Size(130, 68);
            this.grpEcran.TabIndex = 9;
            this.grpEcran.Text = "Ecran _";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.resultsCombo, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(125, 36);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // resultsCombo
            // 
            this.resultsCombo.IsControlLoading = false;
            this.resultsCombo.IsLocalized = true;
            this.resultsCombo.IsNotifyValueChangedControl = true;
            this.resultsCombo.Location = new System.Drawing.Point(3, 3);
            this.resultsCombo.Name = "resultsCombo";
            this.resultsCombo.Properties.AllowMouseWheel = false;
            this.resultsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultsCombo.SelectedItemValue = null;
            this.resultsCombo.Size = new System.Drawing.Size(119, 30);
            this.resultsCombo.TabIndex = 0;
            this.resultsCombo.SelectedIndexChanged += new System.EventHandler(this.resultsCombo_SelectedIndexChanged);
            // 
            // EnvelopsResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.coupesMainLayout);
            this.Name = "EnvelopsResults";
            this.Size = new System.Drawing.Size(1016, 530);
            this.coupesMainLayout.ResumeLayout(false);
            this.coupesMainLayout.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnveloppes)).EndInit();
            this.grpEnveloppes.ResumeLayout(false);
            this.grpEnveloppes.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboEnveloppes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEcran)).EndInit();
            this.grpEcran.ResumeLayout(false);
            this.grpEcran.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsCombo.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private System.Windows.Forms.TableLayoutPanel coupesMainLayout;
        private ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax1;
        private ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax2;
        private ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaComboBox resultsCombo;
        private KReaComboBox cboEnveloppes;
        private KReaGroupBox grpEnveloppes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaGroupBox grpEcran;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
