namespace KRea.CommonLibrary.GUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using MainLibrary.GUI;
    using SingletonClasses;

    /// <summary>
    /// KReaChart class
    /// </summary>
    public class KReaChart : UserControl
    {
        /// <summary>
        /// The chart control
        /// </summary>
        private ChartControl chartControl;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Gets or sets a value indicating whether IsPopupMenuActivated
        /// </summary>
        public bool IsPopupMenuActivated { get; set; }

        /// <summary>
        /// Initializes a new instance of the KReaChart class.
        /// </summary>
        public KReaChart()
        {
            this.InitializeComponent();
            this.EnableZoomingAndScrolling(false);
            this.AllowRotate(false);
            this.IsPopupMenuActivated = true;
        }

        /// <summary>
        /// Called when [popup menu showing]. Called manually for the moment
        /// </summary>
        /// <param name="sender"> Chart instance </param>
        public void KReaChart_PopupMenuShowing(object sender)
        {
            try
            {
                 // Exportation if PopupMenu activated
                if (this.IsPopupMenuActivated)
                {
                    using (AssistantExportForm formExportAssistant = new AssistantExportForm(Program.ActiveProject.AssistantsMenuProjet.AssistantExport, true, false, false, true, false))
                    {
                        if (formExportAssistant.ShowDialog() == DialogResult.OK)
                        {
                            // Getting assistant export's results
                            formExportAssistant.GetResults(Program.ActiveProject.AssistantsMenuProjet.AssistantExport);

                            // Exporting selection
                            switch (Program.ActiveProject.AssistantsMenuProjet.AssistantExport.SelectedExport)
                            {
                                case MainLibrary.Classes.AssistantExport.EnumTypeExport.ImgBuffer:
                                    this.ExportImgSelectionToClipboard();
                                    break;

                                case MainLibrary.Classes.AssistantExport.EnumTypeExport.ImgFile:
                                    this.ExportImgSelectionToFile(Program.ActiveProject.AssistantsMenuProjet.AssistantExport.ImgFile);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Adds a line.
        /// </summary>
        /// <param name="typeX">X axis data type</param>
        /// <param name="typeY">Y axis data type</param>
        /// <param name="lineName">Line name</param>
        /// <param name="values">Data passed from DataPointsLine property from specific chart (it is a two columns matrix)</param>
        /// <param name="lineStyle">Line style (example: chadeisson - DashStyle.Dash)</param>
        /// <param name="width">The line width[in pixels]</param>
        public void AddLine(CommonLibrary.Classes.EnumDataType typeX, CommonLibrary.Classes.EnumDataType typeY, string lineName, double[][] values, DashStyle lineStyle = DashStyle.Solid, int width = 2)
        {
            Series series = new Series();
            series.Name = lineName;
            int precisionX = ProgramDataTypes.Instance.GetPrecision(typeX, UnitConverter.Instance.ActiveUnitSystem);
            int precisionY = ProgramDataTypes.Instance.GetPrecision(typeY, UnitConverter.Instance.ActiveUnitSystem);

            series.CrosshairLabelPattern = "{A:N" + precisionX + "} : {V:N" + precisionY + "}";
            for (int i = 0; i < values.Length; i++)
            {
                series.Points.Add(new SeriesPoint(values[i][1], values[i][0]));
            }

            ScatterLineSeriesView lineView = new ScatterLineSeriesView();
            lineView.LineMarkerOptions.Size = 3;
            lineView.MarkerVisibility = DefaultBoolean.False;
            lineView.LineStyle.DashStyle = lineStyle;
            lineView.LineStyle.Thickness = width;
            series.View = lineView;

            this.chartControl.Series.Add(series);
        }

        /// <summary>
        /// Clears all lines.
        /// </summary>
        public void ClearLine()
        {
            this.chartControl.Series.Clear();
        }

        /// <summary>
        /// Sets a title.
        /// </summary>
        /// <param name="title">Navigation's title name</param>
        public void SetTitle(string title)
        {
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Antialiasing = false;
            chartTitle.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            chartTitle.TextColor = Color.Black;
            chartTitle.Text = title;
            this.chartControl.Titles.Clear();
            this.chartControl.Titles.Add(chartTitle);
        }

        /// <summary>
        /// Clears all titles.
        /// </summary>
        public void ClearTitles()
        {
            this.chartControl.Titles.Clear();
        }

        /// <summary>
        /// Sets all displayed line colors.
        /// </summary>
        /// <param name="colors">Array of colors</param>
        public void SetLineColors(Color[] colors)
        {
            this.chartControl.PaletteRepository.Clear();
            PaletteEntry[] palette = new PaletteEntry[colors.Length];
            int i = 0;
            foreach (Color item in colors)
            {
                palette[i] = new PaletteEntry(item);
                i++;
            }

            this.chartControl.PaletteRepository.Add("KReaLinesColors", new Palette("KReaLinesColors", PaletteScaleMode.Repeat, palette));
            this.chartControl.PaletteName = "KReaLinesColors";
        }

        /// <summary>
        /// Enables the zooming and scrolling.
        /// </summary>
        /// <param name="enable">if Zooming and Scrolling are enable</param>
        public void EnableZoomingAndScrolling(bool enable)
        {
            XYDiagram diagram = (XYDiagram)this.chartControl.Diagram;
            diagram.EnableAxisXScrolling = enable;
            diagram.EnableAxisXZooming = enable;
            diagram.EnableAxisYScrolling = enable;
            diagram.EnableAxisYZooming = enable;
        }

        /// <summary>
        /// Sets the X and Y axes max/min values
        /// </summary>
        /// <param name="xMin">Chart X axis minimum value</param>
        /// <param name="xMax">Chart X axis maximum value</param>
        /// <param name="yMin">Chart Y axis minimum value</param>
        /// <param name="yMax">Chart Y axis maximum value</param>
        /// <param name="isReversed">Axis reverse</param>
        public void SetAxisMinMaxValues(double xMin, double xMax, double yMin, double yMax, bool isReversed = false)
        {
            XYDiagram diagram = (XYDiagram)this.chartControl.Diagram;

            // set the Y axis to display in the reverse order
            diagram.AxisY.Reverse = isReversed;
            if (diagram.SecondaryAxesY.Count > 0)
            {
                diagram.SecondaryAxesY[0].Reverse = isReversed;
            }

            // X axis
            if (xMin == xMax)
            {
                xMax = 10;
                xMin = -xMax;
            }

            diagram.AxisX.Range.SetMinMaxValues(xMin, xMax);
            diagram.AxisX.GridSpacingAuto = true;

            // Y axis
            diagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            diagram.AxisY.Range.SideMarginsEnabled = true;
            diagram.AxisY.Range.Auto = false;
            diagram.AxisY.Range.SetMinMaxValues(yMin, yMax);
            diagram.AxisY.Tickmarks.CrossAxis = true;
            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.GridSpacing = 2;
            diagram.AxisY.Label.Visible = false;
            if (diagram.SecondaryAxesY.Count > 0)
            {
                diagram.SecondaryAxesY[0].Range.ScrollingRange.SideMarginsEnabled = diagram.AxisY.Range.ScrollingRange.SideMarginsEnabled;
                diagram.SecondaryAxesY[0].Range.SideMarginsEnabled = diagram.AxisY.Range.SideMarginsEnabled;
                diagram.SecondaryAxesY[0].Range.Auto = diagram.AxisY.Range.Auto;
                diagram.SecondaryAxesY[0].Range.SetMinMaxValues(yMin, yMax);
                diagram.SecondaryAxesY[0].GridSpacing = diagram.AxisY.GridSpacing;
                diagram.SecondaryAxesY[0].Tickmarks.CrossAxis = diagram.AxisY.Tickmarks.CrossAxis;
                diagram.SecondaryAxesY[0].Tickmarks.MinorVisible = diagram.AxisY.Tickmarks.MinorVisible;
            }
        }

        /// <summary>
        /// Allows the rotate.
        /// </summary>
        /// <param name="allow">if rotate is autorized</param>
        public void AllowRotate(bool allow)
        {
            XYDiagram diagram = (XYDiagram)this.chartControl.Diagram;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = allow;
            diagram.AxisY.Label.ResolveOverlappingOptions.AllowRotate = allow;
            if (diagram.SecondaryAxesY.Count > 0)
            {
                diagram.SecondaryAxesY[0].Label.ResolveOverlappingOptions.AllowRotate = allow;
            }
        }

        /// <summary>
        /// Displays the borders.
        /// </summary>
        /// <param name="allow">if borders must to be display</param>
        public void DisplayBorders(bool allow)
        {
            this.chartControl.BorderOptions.Visible = allow;
        }

        /// <summary>
        /// Legends the show.
        /// </summary>
        public void ShowLegend()
        {
            this.chartControl.Legend.Visible = true;
            this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
            this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            this.chartControl.Legend.Direction = LegendDirection.TopToBottom;
            this.chartControl.Legend.Margins.All = 5;

            ((XYDiagram2D)this.chartControl.Diagram).Margins.Left = 50;

            // X axis
            ((XYDiagram)this.chartControl.Diagram).AxisX.Title.Visible = true;
            ((XYDiagram)this.chartControl.Diagram).AxisX.Title.Alignment = StringAlignment.Center;
            ((XYDiagram)this.chartControl.Diagram).AxisX.Title.Text = TSLocalizer.Instance["AbaquesChadeissonForm.Control.AxisXTitle", LocalizedGroup.Controls];
            ((XYDiagram)this.chartControl.Diagram).AxisX.Title.Font = new Font("Arial", 10, FontStyle.Regular);
            ((XYDiagram)this.chartControl.Diagram).AxisX.Title.Antialiasing = true;

            // Y axis
            ((XYDiagram)this.chartControl.Diagram).AxisY.Alignment = AxisAlignment.Near;
            ((XYDiagram)this.chartControl.Diagram).AxisY.Label.Visible = true;
            ((XYDiagram)this.chartControl.Diagram).SecondaryAxesY.Clear();
            ((XYDiagram)this.chartControl.Diagram).AxisY.Title.Visible = true;
            ((XYDiagram)this.chartControl.Diagram).AxisY.Title.Alignment = StringAlignment.Center;
            ((XYDiagram)this.chartControl.Diagram).AxisY.Title.Text = TSLocalizer.Instance["AbaquesChadeissonForm.Control.AxisYTitle", LocalizedGroup.Controls];
            ((XYDiagram)this.chartControl.Diagram).AxisY.Title.Font = new Font("Arial", 10, FontStyle.Regular);
            ((XYDiagram)this.chartControl.Diagram).AxisY.Title.Antialiasing = true;
        }

        /// <summary>
        /// Hides the mouse over information.
        /// </summary>
        public void HideMouseOverInfo()
        {
            this.chartControl.CrosshairEnabled = DefaultBoolean.False;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles the DoubleClick event of the chartControl control.
        /// </summary>
        /// <param name="sender"> Chart instance </param>
        /// <param name="e"> Event's Arguments </param>
        private void chartControl_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        /// <summary>
        /// Handles the MouseUp event of the chartControl control.
        /// </summary>
        /// <param name="sender"> Chart instance </param>
        /// <param name="e"> Event's Arguments </param>
        private void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && this.IsPopupMenuActivated)
            {
                this.KReaChart_PopupMenuShowing(sender);
            }

            this.OnMouseUp(e);
        }

        /// <summary>
        /// Exports the chart as an image to the clipboard.
        /// </summary>
        private void ExportImgSelectionToClipboard()
        {
            Bitmap imgChart = this.GetImageFromSelection();
            Clipboard.SetImage(imgChart);
        }

        /// <summary>
        /// Gets the image from selection.
        /// </summary>
        /// <returns> The result image </returns>
        private Bitmap GetImageFromSelection()
        {
            // Chart Snapshot
            Rectangle bounds = this.DisplayRectangle;
            Bitmap wholeImage = null;

            using (Bitmap image = new Bitmap(bounds.Width, bounds.Height))
            {
                this.DrawToBitmap(image, bounds);
                wholeImage = image.Clone(bounds, PixelFormat.Undefined);
            }

            return wholeImage;
        }

        /// <summary>
        /// Exports the chart as an image in the given file.
        /// </summary>
        /// <param name="filePath"> the result file path </param>
        private void ExportImgSelectionToFile(string filePath)
        {
            Bitmap imgChart = this.GetImageFromSelection();

            DialogResult dialogResult = DialogResult.Yes;
            if (System.IO.File.Exists(filePath))
                dialogResult = Tools.ShowMessageBox(TSLocalizer.Instance["KReaGridControl.FileExport", LocalizedGroup.Messages], MessageBoxButtons.YesNo);

            try
            {
                if (dialogResult == DialogResult.Yes)
                {
                    imgChart.Save(filePath, ImageFormat.Png);
                    System.Diagnostics.Process.Start(filePath);
                }
            }
            catch (System.IO.IOException)
            {
                Tools.ShowMessageBox(TSLocalizer.Instance["KReaGridControl.FileOpen", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram = new XYDiagram();
            SecondaryAxisY secondaryAxisY = new SecondaryAxisY();
            Series series = new Series();
            PointSeriesLabel pointSeriesLabel = new PointSeriesLabel();
            LineSeriesView lineSeriesView = new LineSeriesView();
            PointSeriesLabel templateSeriesLabel = new PointSeriesLabel();
            LineSeriesView templateSeriesView = new LineSeriesView();
            ChartTitle chartTitle = new ChartTitle();
            this.chartControl = new ChartControl();
            ((ISupportInitialize)this.chartControl).BeginInit();
            ((ISupportInitialize)xyDiagram).BeginInit();
            ((ISupportInitialize)secondaryAxisY).BeginInit();
            ((ISupportInitialize)series).BeginInit();
            ((ISupportInitialize)pointSeriesLabel).BeginInit();
            ((ISupportInitialize)lineSeriesView).BeginInit();
            ((ISupportInitialize)templateSeriesLabel).BeginInit();
            ((ISupportInitialize)templateSeriesView).BeginInit();
            this.SuspendLayout();

            // chartControl
            this.chartControl.AppearanceNameSerializable = "In A Fog";
            this.chartControl.CrosshairOptions.ShowArgumentLine = false;
            this.chartControl.CrosshairOptions.SnapMode = CrosshairSnapMode.NearestValue;
            xyDiagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram.AxisX.DateTimeScaleOptions.GridSpacing = 2;
            xyDiagram.AxisX.GridLines.Visible = true;
            xyDiagram.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram.AxisX.NumericScaleOptions.GridSpacing = 2;
            xyDiagram.AxisX.Tickmarks.CrossAxis = true;
            xyDiagram.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisX.VisualRange.Auto = false;
            xyDiagram.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram.AxisX.VisualRange.MaxValueSerializable = "4";
            xyDiagram.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram.AxisY.Alignment = AxisAlignment.Zero;
            xyDiagram.AxisY.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram.AxisY.DateTimeScaleOptions.GridSpacing = 2;
            xyDiagram.AxisY.Label.Visible = false;
            xyDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram.AxisY.NumericScaleOptions.GridSpacing = 2;
            xyDiagram.AxisY.Tickmarks.CrossAxis = true;
            xyDiagram.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.VisualRange.Auto = false;
            xyDiagram.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram.AxisY.VisualRange.MaxValueSerializable = "5.04";
            xyDiagram.AxisY.VisualRange.MinValueSerializable = "1.256";
            xyDiagram.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram.EnableAxisXScrolling = true;
            xyDiagram.EnableAxisXZooming = true;
            xyDiagram.EnableAxisYScrolling = true;
            xyDiagram.EnableAxisYZooming = true;
            xyDiagram.Margins.Bottom = 50;
            xyDiagram.Margins.Top = 10;
            secondaryAxisY.Alignment = AxisAlignment.Near;
            secondaryAxisY.AxisID = 0;
            secondaryAxisY.DateTimeScaleOptions.AutoGrid = false;
            secondaryAxisY.DateTimeScaleOptions.GridSpacing = 2;
            secondaryAxisY.Name = "Secondary AxisY 1";
            secondaryAxisY.NumericScaleOptions.AutoGrid = false;
            secondaryAxisY.NumericScaleOptions.GridSpacing = 2;
            secondaryAxisY.Tickmarks.CrossAxis = true;
            secondaryAxisY.Tickmarks.MinorVisible = false;
            secondaryAxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY.VisualRange.Auto = false;
            secondaryAxisY.VisualRange.AutoSideMargins = true;
            secondaryAxisY.VisualRange.MaxValueSerializable = "0.533534540576794";
            secondaryAxisY.VisualRange.MinValueSerializable = "0.00480661748267382";
            secondaryAxisY.WholeRange.AutoSideMargins = true;
            xyDiagram.SecondaryAxesY.AddRange(new SecondaryAxisY[] { secondaryAxisY });
            this.chartControl.Diagram = xyDiagram;
            this.chartControl.Dock = DockStyle.Fill;
            this.chartControl.Legend.Visibility = DefaultBoolean.False;
            this.chartControl.Location = new Point(0, 0);
            this.chartControl.Name = "chartControl";
            this.chartControl.PaletteName = "KReaLinesColors";
            this.chartControl.PaletteRepository.Add(
                "KReaLinesColors",
                new Palette(
                    "KReaLinesColors",
                    PaletteScaleMode.Repeat,
                    new PaletteEntry[]
                    {
                        new PaletteEntry(Color.FromArgb(128, 0, 128), Color.FromArgb(51, 90, 136)),
                        new PaletteEntry(Color.Black, Color.FromArgb(139, 52, 49)),
                        new PaletteEntry(Color.Blue, Color.FromArgb(111, 137, 56)),
                        new PaletteEntry(Color.FromArgb(128, 100, 162), Color.FromArgb(89, 69, 115)),
                        new PaletteEntry(Color.FromArgb(75, 172, 198), Color.FromArgb(46, 124, 145)),
                        new PaletteEntry(Color.FromArgb(247, 150, 70), Color.FromArgb(213, 101, 9))
                    }));
            pointSeriesLabel.LineVisibility = DefaultBoolean.True;
            series.Label = pointSeriesLabel;
            series.Name = "Series 1";
            lineSeriesView.LineMarkerOptions.Size = 3;
            lineSeriesView.MarkerVisibility = DefaultBoolean.False;
            series.View = lineSeriesView;
            this.chartControl.SeriesSerializable = new Series[] { series };
            templateSeriesLabel.LineVisibility = DefaultBoolean.True;
            this.chartControl.SeriesTemplate.Label = templateSeriesLabel;
            this.chartControl.SeriesTemplate.View = templateSeriesView;
            this.chartControl.Size = new Size(296, 489);
            this.chartControl.SmallChartText.Text = "";
            this.chartControl.TabIndex = 0;
            chartTitle.Antialiasing = false;
            chartTitle.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            chartTitle.TextColor = Color.FromArgb(0, 0, 0);
            this.chartControl.Titles.AddRange(new ChartTitle[] { chartTitle });
            this.chartControl.DoubleClick += new EventHandler(this.chartControl_DoubleClick);
            this.chartControl.MouseUp += new MouseEventHandler(this.chartControl_MouseUp);

            // KReaChart
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chartControl);
            this.Name = "KReaChart";
            this.Size = new Size(296, 489);
            ((ISupportInitialize)secondaryAxisY).EndInit();
            ((ISupportInitialize)xyDiagram).EndInit();
            ((ISupportInitialize)pointSeriesLabel).EndInit();
            ((ISupportInitialize)lineSeriesView).EndInit();
            ((ISupportInitialize)series).EndInit();
            ((ISupportInitialize)templateSeriesLabel).EndInit();
            ((ISupportInitialize)templateSeriesView).EndInit();
            ((ISupportInitialize)this.chartControl).EndInit();
            this.ResumeLayout(false);
        }
    }
}
