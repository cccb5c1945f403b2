namespace KRea.Gui.Forms.ResultFormControls
{
    partial class Resultats3DForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resultats3DForm));
            this.tabSections = new DevExpress.XtraTab.XtraTabControl();
            this.tabChart = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.result3dControl1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.Result3DControl();
            this.resultat3dMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tabSynthese = new DevExpress.XtraTab.XtraTabPage();
            this.DataTableLayout = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.synthesisResultPanel1 = new SynthesisResultPanel();
            this.tabResultatsVuePlan = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.planViewResults1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.PlanViewResults();
            this.planViewMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tabCoupeResultats = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.sectionalResults1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.SectionalResults();
            this.sectionalResultsMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tabEffortTirantsAncrages = new DevExpress.XtraTab.XtraTabPage();
            this.anchorResultsControl1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.AnchorResultsControl();
            this.tabEnveloppes = new DevExpress.XtraTab.XtraTabPage();
            this.envelopsResults1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.EnvelopsResults();
            this.tabIsoValues = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.isoValuesControl1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.IsoValuesControl();
            this.isoValeursMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tabMesh3D = new DevExpress.XtraTab.XtraTabPage();
            this.mesh3DChart = new KRea.Gui.Common.Controls.GenericChartControl();
            this.webViewMesh3D = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.btnExport = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).BeginInit();
            this.tabSections.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabSynthese.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataTableLayout)).BeginInit();
            this.DataTableLayout.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabResultatsVuePlan.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabCoupeResultats.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabEffortTirantsAncrages.SuspendLayout();
            this.tabEnveloppes.SuspendLayout();
            this.tabIsoValues.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabMesh3D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMesh3D)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // tabSections
            // 
            this.tabSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSections.Location = new System.Drawing.Point(0, 0);
            this.tabSections.Margin = new System.Windows.Forms.Padding(41, 90, 41, 90);
            this.tabSections.Name = "tabSections";
            this.tabSections.SelectedTabPage = this.tabChart;
            this.tabSections.Size = new System.Drawing.Size(1554, 934);
            this.tabSections.TabIndex = 0;
            this.tabSections.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSynthese,
            this.tabChart,
            this.tabResultatsVuePlan,
            this.tabCoupeResultats,
            this.tabEffortTirantsAncrages,
            this.tabEnveloppes,
            this.tabIsoValues});
            this.tabSections.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSections_SelectedPageChanged);
            // 
            // tabChart
            // 
            this.tabChart.AlwaysScrollActiveControlIntoView = false;
            this.tabChart.Controls.Add(this.tableLayoutPanel4);
            this.tabChart.Margin = new System.Windows.Forms.Padding(223, 891, 223, 891);
            this.tabChart.Name = "tabChart";
            this.tabChart.Size = new System.Drawing.Size(1552, 903);
            this.tabChart.Text = "Déformée";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.result3dControl1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.resultat3dMenu, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1552, 903);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // result3dControl1
            // 
            this.result3dControl1.AutoSize = true;
            this.result3dControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.result3dControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.result3dControl1.Location = new System.Drawing.Point(3, 9);
            this.result3dControl1.Name = "result3dControl1";
            this.result3dControl1.Size = new System.Drawing.Size(1546, 891);
            this.result3dControl1.TabIndex = 0;
            // 
            // resultat3dMenu
            // 
            this.resultat3dMenu.AutoSize = true;
            this.resultat3dMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resultat3dMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.resultat3dMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultat3dMenu.Location = new System.Drawing.Point(3, 3);
            this.resultat3dMenu.Name = "resultat3dMenu";
            this.resultat3dMenu.RowCount = 1;
            this.resultat3dMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.resultat3dMenu.Size = new System.Drawing.Size(1546, 0);
            this.resultat3dMenu.TabIndex = 2;
            // 
            // tabSynthese
            // 
            this.tabSynthese.Controls.Add(this.DataTableLayout);
            this.tabSynthese.Margin = new System.Windows.Forms.Padding(19, 32, 19, 32);
            this.tabSynthese.Name = "tabSynthese";
            this.tabSynthese.Size = new System.Drawing.Size(1552, 903);
            this.tabSynthese.Text = "tabSyntheseResultats";
            // 
            // DataTableLayout
            // 
            this.DataTableLayout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DataTableLayout.Controls.Add(this.tableLayoutPanel2);
            this.DataTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataTableLayout.Location = new System.Drawing.Point(0, 0);
            this.DataTableLayout.Margin = new System.Windows.Forms.Padding(16, 26, 16, 26);
            this.DataTableLayout.Name = "DataTableLayout";
            this.DataTableLayout.Size = new System.Drawing.Size(1552, 903);
            this.DataTableLayout.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.synthesisResultPanel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(16, 26, 16, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1552, 903);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // synthesisResultPanel1
            // 
            this.synthesisResultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synthesisResultPanel1.Location = new System.Drawing.Point(3, 3);
            this.synthesisResultPanel1.Name = "synthesisResultPanel1";
            this.synthesisResultPanel1.Size = new System.Drawing.Size(1546, 897);
            this.synthesisResultPanel1.TabIndex = 0;
            // 
            // tabResultatsVuePlan
            // 
            this.tabResultatsVuePlan.Controls.Add(this.tableLayoutPanel6);
            this.tabResultatsVuePlan.Margin = new System.Windows.Forms.Padding(22, 39, 22, 39);
            this.tabResultatsVuePlan.Name = "tabResultatsVuePlan";
            this.tabResultatsVuePlan.Size = new System.Drawing.Size(1552, 911);
            this.tabResultatsVuePlan.Text = "Résultats vue en plan";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.planViewResults1, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.planViewMenu, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(7);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1552, 911);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // planViewResults1
            // 
            this.planViewResults1.AutoSize = true;
            this.planViewResults1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.planViewResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planViewResults1.Location = new System.Drawing.Point(4, 11);
            this.planViewResults1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.planViewResults1.Name = "planViewResults1";
            this.planViewResults1.Size = new System.Drawing.Size(1544, 897);
            this.planViewResults1.TabIndex = 0;
            // 
            // planViewMenu
            // 
            this.planViewMenu.AutoSize = true;
            this.planViewMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.planViewMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.planViewMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.planViewMenu.Location = new System.Drawing.Point(4, 4);
            this.planViewMenu.Margin = new System.Windows.Forms.Padding(4);
            this.planViewMenu.Name = "planViewMenu";
            this.planViewMenu.RowCount = 1;
            this.planViewMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.planViewMenu.Size = new System.Drawing.Size(1544, 0);
            this.planViewMenu.TabIndex = 2;
            // 
            // tabCoupeResultats
            // 
            this.tabCoupeResultats.Controls.Add(this.tableLayoutPanel5);
            this.tabCoupeResultats.Margin = new System.Windows.Forms.Padding(104, 315, 104, 315);
            this.tabCoupeResultats.Name = "tabCoupeResultats";
            this.tabCoupeResultats.Size = new System.Drawing.Size(1552, 911);
            this.tabCoupeResultats.Text = "Coupes de résultats";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.sectionalResults1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.sectionalResultsMenu, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1552, 911);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // sectionalResults1
            // 
            this.sectionalResults1.AutoSize = true;
            this.sectionalResults1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sectionalResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionalResults1.Location = new System.Drawing.Point(3, 9);
            this.sectionalResults1.Name = "sectionalResults1";
            this.sectionalResults1.Size = new System.Drawing.Size(1546, 899);
            this.sectionalResults1.TabIndex = 2;
            // 
            // sectionalResultsMenu
            // 
            this.sectionalResultsMenu.AutoSize = true;
            this.sectionalResultsMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sectionalResultsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sectionalResultsMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.sectionalResultsMenu.Location = new System.Drawing.Point(3, 3);
            this.sectionalResultsMenu.Name = "sectionalResultsMenu";
            this.sectionalResultsMenu.RowCount = 1;
            this.sectionalResultsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.sectionalResultsMenu.Size = new System.Drawing.Size(1546, 0);
            this.sectionalResultsMenu.TabIndex = 3;
            // 
            // tabEffortTirantsAncrages
            // 
            this.tabEffortTirantsAncrages.Controls.Add(this.anchorResultsControl1);
            this.tabEffortTirantsAncrages.Margin = new System.Windows.Forms.Padding(141, 478, 141, 478);
            this.tabEffortTirantsAncrages.Name = "tabEffortTirantsAncrages";
            this.tabEffortTirantsAncrages.Size = new System.Drawing.Size(1552, 911);
            this.tabEffortTirantsAncrages.Text = "Résultats d'ancrage";
            // 
            // anchorResultsControl1
            // 
            this.anchorResultsControl1.AutoSize = true;
            this.anchorResultsControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.anchorResultsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anchorResultsControl1.Location = new System.Drawing.Point(0, 0);
            this.anchorResultsControl1.Name = "anchorResultsControl1";
            this.anchorResultsControl1.Size = new System.Drawing.Size(1552, 911);
            this.anchorResultsControl1.TabIndex = 0;
            // 
            // tabEnveloppes
            // 
            this.tabEnveloppes.Controls.Add(this.envelopsResults1);
            this.tabEnveloppes.Margin = new System.Windows.Forms.Padding(7);
            this.tabEnveloppes.Name = "tabEnveloppes";
            this.tabEnveloppes.Size = new System.Drawing.Size(1552, 911);
            this.tabEnveloppes.Text = "tabEnveloppes";
            // 
            // envelopsResults1
            // 
            this.envelopsResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envelopsResults1.Location = new System.Drawing.Point(0, 0);
            this.envelopsResults1.Name = "envelopsResults1";
            this.envelopsResults1.Size = new System.Drawing.Size(1552, 911);
            this.envelopsResults1.TabIndex = 0;
            // 
            // tabIsoValues
            // 
            this.tabIsoValues.Controls.Add(this.tableLayoutPanel3);
            this.tabIsoValues.Margin = new System.Windows.Forms.Padding(303, 1350, 303, 1350);
            this.tabIsoValues.Name = "tabIsoValues";
            this.tabIsoValues.Size = new System.Drawing.Size(1552, 911);
            this.tabIsoValues.Text = "Isovaleurs_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.isoValuesControl1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.isoValeursMenu, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(12, 17, 12, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1552, 911);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // isoValuesControl1
            // 
            this.isoValuesControl1.AutoSize = true;
            this.isoValuesControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.isoValuesControl1.BackColor = System.Drawing.Color.White;
            this.isoValuesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isoValuesControl1.Location = new System.Drawing.Point(3, 9);
            this.isoValuesControl1.Name = "isoValuesControl1";
            this.isoValuesControl1.Size = new System.Drawing.Size(1546, 899);
            this.isoValuesControl1.TabIndex = 0;
            // 
            // isoValeursMenu
            // 
            this.isoValeursMenu.AutoSize = true;
            this.isoValeursMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.isoValeursMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.isoValeursMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.isoValeursMenu.Location = new System.Drawing.Point(3, 3);
            this.isoValeursMenu.Name = "isoValeursMenu";
            this.isoValeursMenu.RowCount = 1;
            this.isoValeursMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.isoValeursMenu.Size = new System.Drawing.Size(1546, 0);
            this.isoValeursMenu.TabIndex = 1;
            // 
            // tabMesh3D
            // 
            this.tabMesh3D.Controls.Add(this.mesh3DChart);
            this.tabMesh3D.Margin = new System.Windows.Forms.Padding(164, 588, 164, 588);
            this.tabMesh3D.Name = "tabMesh3D";
            this.tabMesh3D.Size = new System.Drawing.Size(1552, 887);
            this.tabMesh3D.Text = "Maillage 3D";
            // 
            // mesh3DChart
            // 
            this.mesh3DChart.AutoSize = true;
            this.mesh3DChart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mesh3DChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mesh3DChart.Location = new System.Drawing.Point(0, 0);
            this.mesh3DChart.Name = "mesh3DChart";
            this.mesh3DChart.Size = new System.Drawing.Size(1552, 887);
            this.mesh3DChart.TabIndex = 0;
            // 
            // webViewMesh3D
            // 
            this.webViewMesh3D.AllowExternalDrop = true;
            this.webViewMesh3D.CreationProperties = null;
            this.webViewMesh3D.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewMesh3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webViewMesh3D.Location = new System.Drawing.Point(1, 30);
            this.webViewMesh3D.Name = "webViewMesh3D";
            this.webViewMesh3D.Size = new System.Drawing.Size(1256, 859);
            this.webViewMesh3D.TabIndex = 5;
            this.webViewMesh3D.ZoomFactor = 1D;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExport.IsLocalized = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(1554, 30);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Exporter les résultats bruts";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // Resultats3DForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1554, 934);
            this.Controls.Add(this.tabSections);
            this.Controls.Add(this.btnExport);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Resultats3DForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(354, 1662, 354, 1662);
            this.Name = "Resultats3DForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resultats 3D_";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Resultats3DForm_Load);
            this.Shown += new System.EventHandler(this.Resultats3DForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).EndInit();
            this.tabSections.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.tabChart.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabSynthese.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataTableLayout)).EndInit();
            this.DataTableLayout.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabResultatsVuePlan.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tabCoupeResultats.ResumeLayout(false);
            this.tabCoupeResultats.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabEffortTirantsAncrages.ResumeLayout(false);
            this.tabEffortTirantsAncrages.PerformLayout();
            this.tabEnveloppes.ResumeLayout(false);
            this.tabIsoValues.ResumeLayout(false);
            this.tabIsoValues.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabMesh3D.ResumeLayout(false);
            this.tabMesh3D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMesh3D)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabSections;
        private DevExpress.XtraTab.XtraTabPage tabSynthese;
        private KRea.Gui.Common.Controls.KReaPanel DataTableLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private SynthesisResultPanel synthesisResultPanel1;
        private DevExpress.XtraTab.XtraTabPage tabEnveloppes;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.EnvelopsResults envelopsResults1;
        private DevExpress.XtraTab.XtraTabPage tabCoupeResultats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraTab.XtraTabPage tabIsoValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.IsoValuesControl isoValuesControl1;
        private DevExpress.XtraTab.XtraTabPage tabEffortTirantsAncrages;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.AnchorResultsControl anchorResultsControl1;
        private DevExpress.XtraTab.XtraTabPage tabResultatsVuePlan;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.PlanViewResults planViewResults1;
        private DevExpress.XtraTab.XtraTabPage tabChart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.Result3DControl result3dControl1;
        private DevExpress.XtraTab.XtraTabPage tabMesh3D;
        private KRea.Gui.Common.Controls.GenericChartControl mesh3DChart;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewMesh3D;
        private KRea.Gui.Forms.ResultsForm.Results3DControls.SectionalResults sectionalResults1;
        private System.Windows.Forms.TableLayoutPanel planViewMenu;
        private System.Windows.Forms.TableLayoutPanel sectionalResultsMenu;
        private System.Windows.Forms.TableLayoutPanel isoValeursMenu;
        private System.Windows.Forms.TableLayoutPanel resultat3dMenu;
        private KRea.Gui.Common.Controls.KReaButton btnExport;
    }
}
