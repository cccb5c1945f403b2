namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    partial class SectionalGraphResults
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.chkLimitPressions = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.coupesMainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.resultGraphWithMinMax1 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.resultGraphWithMinMax2 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.resultGraphWithMinMax3 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.resultGraphWithMinMax4 = new KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax();
            this.txtRapportButees = new KRea.Gui.Common.Controls.KReaLabel();
            this.kReaSplitContainer1 = new KRea.Gui.Common.Controls.KReaSplitContainer();
            this.topViewGraphicControl1 = new KRea.Gui.Forms.MainFormControls.TopViewGraphicControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitPressions.Properties)).BeginInit();
            this.coupesMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1.Panel1)).BeginInit();
            this.kReaSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1.Panel2)).BeginInit();
            this.kReaSplitContainer1.Panel2.SuspendLayout();
            this.kReaSplitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLimitPressions
            // 
            this.chkLimitPressions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkLimitPressions.Location = new System.Drawing.Point(468, 510);
            this.chkLimitPressions.Margin = new System.Windows.Forms.Padding(0);
            this.chkLimitPressions.Name = "chkLimitPressions";
            this.chkLimitPressions.Properties.Caption = "Afficher les pressions limites du sol_";
            this.chkLimitPressions.Size = new System.Drawing.Size(157, 22);
            this.chkLimitPressions.TabIndex = 7;
            this.chkLimitPressions.CheckedChanged += new System.EventHandler(this.chkLimitPressions_CheckedChanged);
            // 
            // coupesMainLayout
            // 
            this.coupesMainLayout.ColumnCount = 4;
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00047F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.000471F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.000471F));
            this.coupesMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99859F));
            this.coupesMainLayout.Controls.Add(this.chkLimitPressions, 3, 1);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax1, 0, 0);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax2, 1, 0);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax3, 2, 0);
            this.coupesMainLayout.Controls.Add(this.resultGraphWithMinMax4, 3, 0);
            this.coupesMainLayout.Controls.Add(this.txtRapportButees, 0, 1);
            this.coupesMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coupesMainLayout.Location = new System.Drawing.Point(0, 0);
            this.coupesMainLayout.Name = "coupesMainLayout";
            this.coupesMainLayout.RowCount = 2;
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.coupesMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.coupesMainLayout.Size = new System.Drawing.Size(625, 530);
            this.coupesMainLayout.TabIndex = 6;
            // 
            // resultGraphWithMinMax1
            // 
            this.resultGraphWithMinMax1.AutoSize = true;
            this.resultGraphWithMinMax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax1.Location = new System.Drawing.Point(3, 3);
            this.resultGraphWithMinMax1.MoveRotSelectorVisible = true;
            this.resultGraphWithMinMax1.Name = "resultGraphWithMinMax1";
            this.resultGraphWithMinMax1.Size = new System.Drawing.Size(150, 504);
            this.resultGraphWithMinMax1.TabIndex = 0;
            // 
            // resultGraphWithMinMax2
            // 
            this.resultGraphWithMinMax2.AutoSize = true;
            this.resultGraphWithMinMax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax2.Location = new System.Drawing.Point(159, 3);
            this.resultGraphWithMinMax2.MoveRotSelectorVisible = true;
            this.resultGraphWithMinMax2.Name = "resultGraphWithMinMax2";
            this.resultGraphWithMinMax2.Size = new System.Drawing.Size(150, 504);
            this.resultGraphWithMinMax2.TabIndex = 1;
            this.resultGraphWithMinMax2.SelectionChanged += new System.EventHandler(this.resultGraphWithMinMax2_SelectionChanged);
            // 
            // resultGraphWithMinMax3
            // 
            this.resultGraphWithMinMax3.AutoSize = true;
            this.resultGraphWithMinMax3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resultGraphWithMinMax3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax3.Location = new System.Drawing.Point(315, 3);
            this.resultGraphWithMinMax3.MoveRotSelectorVisible = true;
            this.resultGraphWithMinMax3.Name = "resultGraphWithMinMax3";
            this.resultGraphWithMinMax3.Size = new System.Drawing.Size(150, 504);
            this.resultGraphWithMinMax3.TabIndex = 2;
            this.resultGraphWithMinMax3.SelectionChanged += new System.EventHandler(this.resultGraphWithMinMax3_SelectionChanged);
            // 
            // resultGraphWithMinMax4
            // 
            this.resultGraphWithMinMax4.AutoSize = true;
            this.resultGraphWithMinMax4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGraphWithMinMax4.Location = new System.Drawing.Point(471, 3);
            this.resultGraphWithMinMax4.MoveRotSelectorVisible = true;
            this.resultGraphWithMinMax4.Name = "resultGraphWithMinMax4";
            this.resultGraphWithMinMax4.Size = new System.Drawing.Size(151, 504);
            this.resultGraphWithMinMax4.TabIndex = 4;
            this.resultGraphWithMinMax4.SelectionChanged += new System.EventHandler(this.resultGraphWithMinMax4_SelectionChanged);
            // 
            // txtRapportButees
            // 
            this.txtRapportButees.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRapportButees.Appearance.Options.UseForeColor = true;
            this.txtRapportButees.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.txtRapportButees.IsLocalized = false;
            this.txtRapportButees.IsPerSystemUnitData = false;
            this.txtRapportButees.Location = new System.Drawing.Point(3, 513);
            this.txtRapportButees.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRapportButees.Name = "txtRapportButees";
            this.txtRapportButees.SharedLocalizedString = null;
            this.txtRapportButees.Size = new System.Drawing.Size(101, 16);
            this.txtRapportButees.TabIndex = 5;
            this.txtRapportButees.Text = "txtRapportButees";
            // 
            // kReaSplitContainer1
            // 
            this.kReaSplitContainer1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.kReaSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kReaSplitContainer1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.kReaSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kReaSplitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.kReaSplitContainer1.Name = "kReaSplitContainer1";
            this.kReaSplitContainer1.Panel1.Controls.Add(this.coupesMainLayout);
            this.kReaSplitContainer1.Panel1.MinSize = 10;
            this.kReaSplitContainer1.Panel1.Text = "Panel1";
            this.kReaSplitContainer1.Panel2.Controls.Add(this.topViewGraphicControl1);
            this.kReaSplitContainer1.Panel2.MinSize = 10;
            this.kReaSplitContainer1.Panel2.Text = "Panel2";
            this.kReaSplitContainer1.Size = new System.Drawing.Size(1016, 530);
            this.kReaSplitContainer1.SplitterPosition = 375;
            this.kReaSplitContainer1.TabIndex = 7;
            // 
            // topViewGraphicControl1
            // 
            this.topViewGraphicControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topViewGraphicControl1.Location = new System.Drawing.Point(0, 0);
            this.topViewGraphicControl1.Name = "topViewGraphicControl1";
            this.topViewGraphicControl1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 87);
            this.topViewGraphicControl1.Size = new System.Drawing.Size(375, 530);
            this.topViewGraphicControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.kReaSplitContainer1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1016, 530);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // SectionalGraphResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SectionalGraphResults";
            this.Size = new System.Drawing.Size(1016, 530);
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitPressions.Properties)).EndInit();
            this.coupesMainLayout.ResumeLayout(false);
            this.coupesMainLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1.Panel1)).EndInit();
            this.kReaSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1.Panel2)).EndInit();
            this.kReaSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kReaSplitContainer1)).EndInit();
            this.kReaSplitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private KRea.Gui.Common.Controls.KReaCheckBox chkLimitPressions;
        private System.Windows.Forms.TableLayoutPanel coupesMainLayout;
        private KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax1;
        private KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax2;
        private KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax3;
        private KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax resultGraphWithMinMax4;
        private KRea.Gui.Common.Controls.KReaLabel txtRapportButees;
        private KRea.Gui.Common.Controls.KReaSplitContainer kReaSplitContainer1;
        private KRea.Gui.Forms.MainFormControls.TopViewGraphicControl topViewGraphicControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
