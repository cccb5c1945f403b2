namespace KRea.Gui.Forms
{
    partial class AssistantSpiruForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantSpiruForm));
            this.chart = new KRea.Gui.Forms.SpiruFormControls.SpiruChart();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.kReaGroupBox1 = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCalcul = new KRea.Gui.Common.Controls.KReaButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCopyTable = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxResults = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridControlResults = new KRea.Gui.Common.Controls.KReaGridControl();
            this.cltGridViewResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnTransfertToTalren = new KRea.Gui.Common.Controls.KReaButton();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.gxSeisme = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtKv = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtKh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkSeisme = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.pbxImage = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlVisualisationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.btnCopyToClipboard = new KRea.Gui.Common.Controls.KReaButton();
            this.bindingSourcePointsCalcul = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProviderPointsCalcul = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tabSelectionEcran = new KRea.Gui.Common.Controls.KReaTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.tabSurfacesPa = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxSurfacesPa = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridListSpiralePaControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridListSpiralePa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabSurfacesPb = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxSpiralesPb = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlGridListSpiralePbControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlGridListSpiralePb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).BeginInit();
            this.kReaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridList)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResults)).BeginInit();
            this.gbxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridControlResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cltGridViewResults)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gxSeisme)).BeginInit();
            this.gxSeisme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeisme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlVisualisationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePointsCalcul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderPointsCalcul)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).BeginInit();
            this.tabSelectionEcran.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabSurfacesPa.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSurfacesPa)).BeginInit();
            this.gbxSurfacesPa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePaControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePa)).BeginInit();
            this.tabSurfacesPb.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSpiralesPb)).BeginInit();
            this.gbxSpiralesPb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePbControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePb)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // chart
            // 
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(3, 3);
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(448, 354);
            this.chart.TabIndex = 3;
            this.chart.Text = "chart1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(992, 404);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCalcul, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(463, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(526, 398);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.kReaGroupBox1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(520, 159);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // kReaGroupBox1
            // 
            this.kReaGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kReaGroupBox1.Controls.Add(this.ctlGridControl);
            this.kReaGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kReaGroupBox1.IsLocalized = true;
            this.kReaGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.kReaGroupBox1.Name = "kReaGroupBox1";
            this.kReaGroupBox1.Size = new System.Drawing.Size(514, 153);
            this.kReaGroupBox1.TabIndex = 6;
            this.kReaGroupBox1.Text = "Points de calcul__";
            // 
            // ctlGridControl
            // 
            this.ctlGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlGridControl.IsLocalized = true;
            this.ctlGridControl.IsPopupMenuActivated = false;
            this.ctlGridControl.Location = new System.Drawing.Point(2, 21);
            this.ctlGridControl.MainView = this.ctlGridList;
            this.ctlGridControl.Name = "ctlGridControl";
            this.ctlGridControl.Size = new System.Drawing.Size(510, 130);
            this.ctlGridControl.TabIndex = 5;
            this.ctlGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridList});
            // 
            // ctlGridList
            // 
            this.ctlGridList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlGridList.ColumnPanelRowHeight = 40;
            this.ctlGridList.GridControl = this.ctlGridControl;
            this.ctlGridList.Name = "ctlGridList";
            this.ctlGridList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridList.OptionsCustomization.AllowColumnMoving = false;
            this.ctlGridList.OptionsMenu.EnableColumnMenu = false;
            this.ctlGridList.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.ctlGridList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ctlGridList.OptionsView.ShowGroupPanel = false;
            this.ctlGridList.OptionsView.ShowIndicator = false;
            this.ctlGridList.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.CtlGridList_InvalidRowException);
            this.ctlGridList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.CtlGridList_ValidateRow);
            // 
            // btnCalcul
            // 
            this.btnCalcul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcul.IsLocalized = true;
            this.btnCalcul.Location = new System.Drawing.Point(376, 168);
            this.btnCalcul.Name = "btnCalcul";
            this.btnCalcul.Size = new System.Drawing.Size(147, 22);
            this.btnCalcul.TabIndex = 9;
            this.btnCalcul.Text = "Calculer_";
            this.btnCalcul.Click += new System.EventHandler(this.BtnCalcul_Click);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 197);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(520, 198);
            this.tableLayoutPanel9.TabIndex = 11;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.btnCopyTable, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.gbxResults, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(260, 198);
            this.tableLayoutPanel10.TabIndex = 11;
            // 
            // btnCopyTable
            // 
            this.btnCopyTable.IsLocalized = true;
            this.btnCopyTable.Location = new System.Drawing.Point(3, 140);
            this.btnCopyTable.Name = "btnCopyTable";
            this.btnCopyTable.Size = new System.Drawing.Size(254, 23);
            this.btnCopyTable.TabIndex = 20;
            this.btnCopyTable.Text = "Copy to clipboard";
            this.btnCopyTable.Click += new System.EventHandler(this.BtnCopyTable_Click);
            // 
            // gbxResults
            // 
            this.gbxResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxResults.Controls.Add(this.ctlGridControlResults);
            this.gbxResults.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxResults.IsLocalized = true;
            this.gbxResults.Location = new System.Drawing.Point(3, 3);
            this.gbxResults.Name = "gbxResults";
            this.gbxResults.Size = new System.Drawing.Size(254, 131);
            this.gbxResults.TabIndex = 12;
            this.gbxResults.Text = "Points de calcul__";
            // 
            // ctlGridControlResults
            // 
            this.ctlGridControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlGridControlResults.IsLocalized = true;
            this.ctlGridControlResults.IsPopupMenuActivated = false;
            this.ctlGridControlResults.Location = new System.Drawing.Point(2, 21);
            this.ctlGridControlResults.MainView = this.cltGridViewResults;
            this.ctlGridControlResults.Name = "ctlGridControlResults";
            this.ctlGridControlResults.Size = new System.Drawing.Size(250, 108);
            this.ctlGridControlResults.TabIndex = 5;
            this.ctlGridControlResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cltGridViewResults});
            // 
            // cltGridViewResults
            // 
            this.cltGridViewResults.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.cltGridViewResults.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cltGridViewResults.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cltGridViewResults.ColumnPanelRowHeight = 40;
            this.cltGridViewResults.GridControl = this.ctlGridControlResults;
            this.cltGridViewResults.Name = "cltGridViewResults";
            this.cltGridViewResults.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cltGridViewResults.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cltGridViewResults.OptionsCustomization.AllowColumnMoving = false;
            this.cltGridViewResults.OptionsMenu.EnableColumnMenu = false;
            this.cltGridViewResults.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.cltGridViewResults.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.cltGridViewResults.OptionsView.ShowGroupPanel = false;
            this.cltGridViewResults.OptionsView.ShowIndicator = false;
            this.cltGridViewResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.CltGridViewResults_FocusedRowChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.btnTransfertToTalren, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnTransferer, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 166);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(260, 32);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // btnTransfertToTalren
            // 
            this.btnTransfertToTalren.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTransfertToTalren.IsLocalized = true;
            this.btnTransfertToTalren.Location = new System.Drawing.Point(3, 3);
            this.btnTransfertToTalren.Name = "btnTransfertToTalren";
            this.btnTransfertToTalren.Size = new System.Drawing.Size(125, 26);
            this.btnTransfertToTalren.TabIndex = 11;
            this.btnTransfertToTalren.Text = "Transfert vers Talren_";
            this.btnTransfertToTalren.Click += new System.EventHandler(this.BtnTransfertToTalren_Click);
            // 
            // btnTransferer
            // 
            this.btnTransferer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(134, 3);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(124, 26);
            this.btnTransferer.TabIndex = 10;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.BtnTransfert_Click);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.gxSeisme, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.pbxImage, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(262, 2);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(256, 194);
            this.tableLayoutPanel11.TabIndex = 12;
            // 
            // gxSeisme
            // 
            this.gxSeisme.AutoSize = true;
            this.gxSeisme.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gxSeisme.Controls.Add(this.txtKv);
            this.gxSeisme.Controls.Add(this.txtKh);
            this.gxSeisme.Controls.Add(this.chkSeisme);
            this.gxSeisme.Dock = System.Windows.Forms.DockStyle.Top;
            this.gxSeisme.IsLocalized = true;
            this.gxSeisme.Location = new System.Drawing.Point(3, 3);
            this.gxSeisme.Name = "gxSeisme";
            this.gxSeisme.Size = new System.Drawing.Size(250, 111);
            this.gxSeisme.TabIndex = 13;
            this.gxSeisme.Text = "Points de calcul__";
            this.gxSeisme.Visible = false;
            // 
            // txtKv
            // 
            this.txtKv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKv.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKv.IsKeyUpManaged = false;
            this.txtKv.IsLocalized = true;
            this.txtKv.IsReadOnly = false;
            this.txtKv.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtKv.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtKv.LabelText = "kv_";
            this.txtKv.LabelUnitWidth = 82;
            this.txtKv.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtKv.LabelWidth = 18;
            this.txtKv.Location = new System.Drawing.Point(16, 66);
            this.txtKv.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtKv.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKv.Name = "txtKv";
            this.txtKv.Size = new System.Drawing.Size(193, 21);
            this.txtKv.TabIndex = 5;
            this.txtKv.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKv.TextBoxWidth = 75;
            // 
            // txtKh
            // 
            this.txtKh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKh.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKh.IsKeyUpManaged = false;
            this.txtKh.IsLocalized = true;
            this.txtKh.IsReadOnly = false;
            this.txtKh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtKh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtKh.LabelText = "kh_";
            this.txtKh.LabelUnitWidth = 82;
            this.txtKh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtKh.LabelWidth = 18;
            this.txtKh.Location = new System.Drawing.Point(15, 42);
            this.txtKh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtKh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKh.Name = "txtKh";
            this.txtKh.Size = new System.Drawing.Size(193, 21);
            this.txtKh.TabIndex = 4;
            this.txtKh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKh.TextBoxWidth = 75;
            // 
            // chkSeisme
            // 
            this.chkSeisme.Location = new System.Drawing.Point(4, 21);
            this.chkSeisme.Name = "chkSeisme";
            this.chkSeisme.Properties.Caption = "Prise en compte du seisme_";
            this.chkSeisme.Size = new System.Drawing.Size(205, 19);
            this.chkSeisme.TabIndex = 3;
            // 
            // pbxImage
            // 
            this.pbxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxImage.Image = global::KRea.Properties.Resources.Action_Spiru_Pa_Talus_Droite;
            this.pbxImage.Location = new System.Drawing.Point(0, 117);
            this.pbxImage.Margin = new System.Windows.Forms.Padding(0);
            this.pbxImage.Name = "pbxImage";
            this.pbxImage.Size = new System.Drawing.Size(256, 77);
            this.pbxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImage.TabIndex = 11;
            this.pbxImage.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.chart, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel12, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(454, 398);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel12.Controls.Add(this.ctlVisualisationRadio, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnCopyToClipboard, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(1, 361);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(452, 36);
            this.tableLayoutPanel12.TabIndex = 4;
            // 
            // ctlVisualisationRadio
            // 
            this.ctlVisualisationRadio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ctlVisualisationRadio.IsControlLoading = false;
            this.ctlVisualisationRadio.IsNotifyValueChangedControl = true;
            this.ctlVisualisationRadio.Location = new System.Drawing.Point(40, 0);
            this.ctlVisualisationRadio.Margin = new System.Windows.Forms.Padding(0);
            this.ctlVisualisationRadio.Name = "ctlVisualisationRadio";
            this.ctlVisualisationRadio.Properties.AllowMouseWheel = false;
            this.ctlVisualisationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlVisualisationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlVisualisationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlVisualisationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Voir Pa_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Voir Pb_")});
            this.ctlVisualisationRadio.SelectedItem = null;
            this.ctlVisualisationRadio.Size = new System.Drawing.Size(372, 36);
            this.ctlVisualisationRadio.TabIndex = 6;
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipboard.Image")));
            this.btnCopyToClipboard.IsLocalized = true;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(0, 0);
            this.btnCopyToClipboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(40, 36);
            this.btnCopyToClipboard.TabIndex = 12;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.BtnCopyToClipboard_Click);
            // 
            // dxErrorProviderPointsCalcul
            // 
            this.dxErrorProviderPointsCalcul.ContainerControl = this;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tabSelectionEcran, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.statusStrip1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1004, 461);
            this.tableLayoutPanel6.TabIndex = 11;
            // 
            // tabSelectionEcran
            // 
            this.tabSelectionEcran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectionEcran.Location = new System.Drawing.Point(3, 3);
            this.tabSelectionEcran.Name = "tabSelectionEcran";
            this.tabSelectionEcran.SelectedTabPage = this.tabMain;
            this.tabSelectionEcran.Size = new System.Drawing.Size(998, 432);
            this.tabSelectionEcran.TabIndex = 12;
            this.tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabSurfacesPa,
            this.tabSurfacesPb});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tableLayoutPanel1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(992, 404);
            this.tabMain.Text = "tabMain";
            // 
            // tabSurfacesPa
            // 
            this.tabSurfacesPa.Controls.Add(this.tableLayoutPanel7);
            this.tabSurfacesPa.Name = "tabSurfacesPa";
            this.tabSurfacesPa.Size = new System.Drawing.Size(992, 404);
            this.tabSurfacesPa.Text = "tabSurfacesPa";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.gbxSurfacesPa, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(992, 404);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // gbxSurfacesPa
            // 
            this.gbxSurfacesPa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxSurfacesPa.Controls.Add(this.ctlGridListSpiralePaControl);
            this.gbxSurfacesPa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxSurfacesPa.IsLocalized = true;
            this.gbxSurfacesPa.Location = new System.Drawing.Point(3, 3);
            this.gbxSurfacesPa.Name = "gbxSurfacesPa";
            this.gbxSurfacesPa.Size = new System.Drawing.Size(986, 398);
            this.gbxSurfacesPa.TabIndex = 7;
            this.gbxSurfacesPa.Text = "Surfaces__";
            // 
            // ctlGridListSpiralePaControl
            // 
            this.ctlGridListSpiralePaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlGridListSpiralePaControl.IsLocalized = true;
            this.ctlGridListSpiralePaControl.IsPopupMenuActivated = false;
            this.ctlGridListSpiralePaControl.Location = new System.Drawing.Point(2, 21);
            this.ctlGridListSpiralePaControl.MainView = this.ctlGridListSpiralePa;
            this.ctlGridListSpiralePaControl.Name = "ctlGridListSpiralePaControl";
            this.ctlGridListSpiralePaControl.Size = new System.Drawing.Size(982, 375);
            this.ctlGridListSpiralePaControl.TabIndex = 5;
            this.ctlGridListSpiralePaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridListSpiralePa});
            // 
            // ctlGridListSpiralePa
            // 
            this.ctlGridListSpiralePa.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridListSpiralePa.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridListSpiralePa.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlGridListSpiralePa.ColumnPanelRowHeight = 50;
            this.ctlGridListSpiralePa.GridControl = this.ctlGridListSpiralePaControl;
            this.ctlGridListSpiralePa.Name = "ctlGridListSpiralePa";
            this.ctlGridListSpiralePa.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridListSpiralePa.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridListSpiralePa.OptionsSelection.MultiSelect = true;
            this.ctlGridListSpiralePa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlGridListSpiralePa.OptionsView.ShowGroupPanel = false;
            this.ctlGridListSpiralePa.OptionsView.ShowIndicator = false;
            this.ctlGridListSpiralePa.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.CtlGridListSpirale_RowCellDefaultAlignment);
            // 
            // tabSurfacesPb
            // 
            this.tabSurfacesPb.Controls.Add(this.tableLayoutPanel8);
            this.tabSurfacesPb.Margin = new System.Windows.Forms.Padding(2);
            this.tabSurfacesPb.Name = "tabSurfacesPb";
            this.tabSurfacesPb.Size = new System.Drawing.Size(992, 404);
            this.tabSurfacesPb.Text = "tabSurfacesPb";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.gbxSpiralesPb, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(992, 404);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // gbxSpiralesPb
            // 
            this.gbxSpiralesPb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxSpiralesPb.Controls.Add(this.ctlGridListSpiralePbControl);
            this.gbxSpiralesPb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxSpiralesPb.IsLocalized = true;
            this.gbxSpiralesPb.Location = new System.Drawing.Point(3, 3);
            this.gbxSpiralesPb.Name = "gbxSpiralesPb";
            this.gbxSpiralesPb.Size = new System.Drawing.Size(986, 398);
            this.gbxSpiralesPb.TabIndex = 7;
            this.gbxSpiralesPb.Text = "Surfaces__";
            // 
            // ctlGridListSpiralePbControl
            // 
            this.ctlGridListSpiralePbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlGridListSpiralePbControl.IsLocalized = true;
            this.ctlGridListSpiralePbControl.IsPopupMenuActivated = false;
            this.ctlGridListSpiralePbControl.Location = new System.Drawing.Point(2, 21);
            this.ctlGridListSpiralePbControl.MainView = this.ctlGridListSpiralePb;
            this.ctlGridListSpiralePbControl.Name = "ctlGridListSpiralePbControl";
            this.ctlGridListSpiralePbControl.Size = new System.Drawing.Size(982, 375);
            this.ctlGridListSpiralePbControl.TabIndex = 5;
            this.ctlGridListSpiralePbControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridListSpiralePb});
            // 
            // ctlGridListSpiralePb
            // 
            this.ctlGridListSpiralePb.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridListSpiralePb.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridListSpiralePb.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlGridListSpiralePb.ColumnPanelRowHeight = 50;
            this.ctlGridListSpiralePb.GridControl = this.ctlGridListSpiralePbControl;
            this.ctlGridListSpiralePb.Name = "ctlGridListSpiralePb";
            this.ctlGridListSpiralePb.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridListSpiralePb.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlGridListSpiralePb.OptionsSelection.MultiSelect = true;
            this.ctlGridListSpiralePb.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlGridListSpiralePb.OptionsView.ShowGroupPanel = false;
            this.ctlGridListSpiralePb.OptionsView.ShowIndicator = false;
            this.ctlGridListSpiralePb.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.CtlGridListSpirale_RowCellDefaultAlignment);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1004, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // AssistantSpiruForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 461);
            this.Controls.Add(this.tableLayoutPanel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(9);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1020, 500);
            this.Name = "AssistantSpiruForm";
            this.Text = "Assistant de calcul de diagramme de pressions_";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.AssistantSpiruForm_Shown);
            this.SizeChanged += new System.EventHandler(this.AssistantSpiruForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).EndInit();
            this.kReaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridList)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxResults)).EndInit();
            this.gbxResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridControlResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cltGridViewResults)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gxSeisme)).EndInit();
            this.gxSeisme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSeisme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlVisualisationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePointsCalcul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderPointsCalcul)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).EndInit();
            this.tabSelectionEcran.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabSurfacesPa.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxSurfacesPa)).EndInit();
            this.gbxSurfacesPa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePaControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePa)).EndInit();
            this.tabSurfacesPb.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxSpiralesPb)).EndInit();
            this.gbxSpiralesPb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePbControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridListSpiralePb)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KRea.Gui.Common.Controls.KReaGroupBox kReaGroupBox1;
        private KRea.Gui.Common.Controls.KReaGridControl ctlGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridList;
        private System.Windows.Forms.BindingSource bindingSourcePointsCalcul;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderPointsCalcul;
        private KRea.Gui.Forms.SpiruFormControls.SpiruChart chart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private KRea.Gui.Common.Controls.KReaTabControl tabSelectionEcran;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabSurfacesPa;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxSurfacesPa;
        private KRea.Gui.Common.Controls.KReaGridControl ctlGridListSpiralePaControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridListSpiralePa;
        private KRea.Gui.Common.Controls.KReaButton btnCalcul;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private KRea.Gui.Common.Controls.KReaButton btnTransfertToTalren;
        private KRea.Gui.Common.Controls.KReaButton btnTransferer;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxResults;
        private KRea.Gui.Common.Controls.KReaGridControl ctlGridControlResults;
        private DevExpress.XtraGrid.Views.Grid.GridView cltGridViewResults;
        private DevExpress.XtraTab.XtraTabPage tabSurfacesPb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxSpiralesPb;
        private KRea.Gui.Common.Controls.KReaGridControl ctlGridListSpiralePbControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridListSpiralePb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private KRea.Gui.Common.Controls.KReaGroupBox gxSeisme;
        private System.Windows.Forms.PictureBox pbxImage;
        private KRea.Gui.Common.Controls.KReaCheckBox chkSeisme;
        private KRea.Gui.Common.Controls.KReaLabelValue txtKv;
        private KRea.Gui.Common.Controls.KReaLabelValue txtKh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlVisualisationRadio;
        private KRea.Gui.Common.Controls.KReaButton btnCopyToClipboard;
        private KRea.Gui.Common.Controls.KReaButton btnCopyTable;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
