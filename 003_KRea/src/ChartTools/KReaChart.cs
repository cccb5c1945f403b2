/*
 * Wraps a DevExpress ChartControl as a reusable chart user control that callers fill with
 * scatter-line series, titles, colours and explicit axis ranges. The constructor relies on the
 * designer-built XYDiagram with one secondary Y axis, and several methods cast to that diagram or
 * index that axis directly. SetAxisMinMaxValues keeps the secondary Y axis mirroring the primary
 * one, and OrthonormalizeGraph computes equal-scale ranges before passing them to it. At runtime,
 * the constructor hooks crosshair and paint handlers, and Dispose removes them under the same
 * condition. Mouse events on the inner chart are forwarded, so subscribers on this control receive
 * them.
 */
#nullable enable
using DevExpress.XtraCharts;
using KRea.Gui;
using KRea.CommonLibrary.SingletonClasses;
using KReaBusinessLibrary.ConvertibleData;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.Localization;
using  KReaBusinessLibrary;
using  KRea.Gui.Forms.ResultsForm.Results3DControls;

namespace  KRea.ChartTools
{
    public partial class  KReaChart : UserControl
    {
        /// <summary>
        /// Side margin applied to both Y axes when the ranges are not orthonormalized;
        /// orthonormalized ranges use 0 so the computed scale is not padded.
        /// </summary>
        private const double DEFAULT_SIDE_MARGINS = 0.2;
        /// <summary>
        /// Default pixel margins for OrthonormalizeGraph; with 0, the whole control width and
        /// height count as drawing space.
        /// </summary>
        private const int AXIS_LEFT_MARGIN = 0;
        private const int AXIS_BOTTOM_MARGE = 0;

        /// <summary>
        /// Optional callback run on every paint of the inner chart, but only at runtime and only
        /// while the diagram is an XYDiagram; null means nothing extra is drawn.
        /// </summary>
        private Action<CustomChartPaintEventArgs>?  _customPaintAction;
        public bool IsPopupMenuActivated { get; set; }

        /// <summary>
        /// Invoked with this control on a right mouse-up while IsPopupMenuActivated is true; null
        /// means right-clicks only raise MouseUp.
        /// </summary>
        private Action<KReaChart>? _popupAction;

        public KReaChart()
        {
            // Must run first, because the two calls below cast the diagram it creates and index
            // its secondary Y axis.
            InitializeComponent();
            // The designer enables scrolling and zooming on both axes; the control starts with all
            // four turned off.
            EnableZoomingAndScrolling( false );
            AllowRotate( false );
            IsPopupMenuActivated = true;

            // The unit lookups and paint hooks are skipped outside runtime, so the control can be
            // built without program data.
            if ( Program.IsRuntime )
            {
                int horizontalPrecision = ProgramDataTypes.Instance.GetPrecision( EnumDataType.Elevation , UnitConverter.ActiveUnitSystem );
                string horizontalUnit = ProgramDataTypes.Instance.GetUnitLabel( EnumDataType.Elevation , UnitConverter.ActiveUnitSystem , false );

                // With an elevation precision of 2, the pattern becomes "{V:N2} " followed by the
                // unit label.
                Chart.CrosshairOptions.GroupHeaderPattern = "{V:N" + horizontalPrecision + "} " + horizontalUnit;
                Chart.CrosshairOptions.ShowGroupHeaders = true;
                Chart.CustomDrawCrosshair += ChartControl_CustomDrawCrosshair;

                // Paint handlers run in subscription order, so the custom paint callback draws
                // after DrawFilligrane.
                chartControl.Paint += DrawFilligrane;
                chartControl.Paint += OnCustomPaint;
            }
        }

        public void SetCustomPaintAction(Action<CustomChartPaintEventArgs> customPaintAction)
        {
            _customPaintAction = customPaintAction;
        }
        public void ClearCustomPaintAction()
        {
            _customPaintAction = null;
        }

        private void DrawFilligrane( object? sender , PaintEventArgs e )
        {
            e.Graphics.DrawFilligrane( e.ClipRectangle.Width , e.ClipRectangle.Height );
        }

        private void OnCustomPaint(object? sender, PaintEventArgs e)
        {
            // The pattern match both checks the diagram type and gives the typed diagram passed to
            // the callback with the graphics and clip rectangle.
            if ( _customPaintAction is not null && chartControl.Diagram is XYDiagram xyDiagram )
            {
                var customPaintEventArgs = new CustomChartPaintEventArgs( new DXCustomPaintEventArgs( e.Graphics , e.ClipRectangle ) , xyDiagram );
                _customPaintAction.Invoke( customPaintEventArgs );
            }
        }

        /// <summary>
        /// Overwrites the header of the first crosshair group with the first point's value, not its
        /// argument. Unit and precision are read again at each draw, so a unit system change shows
        /// up at once. Example: value 12.345 with precision 2 gives "12.35" plus a space and the
        /// unit label.
        /// </summary>
        private void ChartControl_CustomDrawCrosshair(object? sender, CustomDrawCrosshairEventArgs e)
        {
            string horizontalUnit = ProgramDataTypes.Instance.GetUnitLabel( EnumDataType.Elevation , UnitConverter.ActiveUnitSystem , false );
            int horizontalPrecision = ProgramDataTypes.Instance.GetPrecision( EnumDataType.Elevation , UnitConverter.ActiveUnitSystem );

            if ( e.CrosshairElementGroups.Count > 0 )
            {
                CrosshairGroupHeaderElement crosshairGroupHeaderElement = e.CrosshairElementGroups.First().HeaderElement;
                SeriesPoint seriesPoint = crosshairGroupHeaderElement.SeriesPoints.First();

                // A point without values keeps the header text built from GroupHeaderPattern.
                if ( seriesPoint.Values.Length > 0 )
                {
                    crosshairGroupHeaderElement.Text = "" + seriesPoint.Values[ 0 ].ToString( $"N{horizontalPrecision}" ) + " " + horizontalUnit;
                }
            }
        }

        public void SetPopupAction(Action<KReaChart> popupAction)
        {
            _popupAction = popupAction;
        }

        /// <summary>
        /// Replaces any view already on the series with one built by ChartHelper, dotted or solid
        /// with the given width.
        /// </summary>
        public void AddLine(Series line, bool dotted = false, int width = 2)
        {
            line.View = ChartHelper.GetDefaultView(dotted ? DashStyle.Dot : DashStyle.Solid, width);

            chartControl.Series.Add(line);
        }

        /// <summary>
        /// Builds a named series from rows of doubles, where each row needs at least two entries,
        /// or indexing throws. Entry 1 becomes the point argument and entry 0 its value, so row
        /// {3.5, 120} gives argument 120 and value 3.5. The crosshair shows the argument with typeX
        /// precision and the value with typeY precision.
        /// </summary>
        public void AddLine(EnumDataType typeX, EnumDataType typeY, string lineName, double[][] values, DashStyle lineStyle = DashStyle.Solid, int width = 2)
        {
            var line = new Series() { Name = lineName };

            int xPrecision = ProgramDataTypes.Instance.GetPrecision( typeX , UnitConverter.ActiveUnitSystem );
            int yPrecision = ProgramDataTypes.Instance.GetPrecision( typeY , UnitConverter.ActiveUnitSystem );

            line.CrosshairLabelPattern = "{A:N" + xPrecision + "} : {V:N" + yPrecision + "}";

            foreach (double[] point in values)
            {
                // values[0] = x , values[1] = y
                line.Points.Add( new SeriesPoint( point[ 1 ] , new double[] { point[ 0 ] } ) );
            }

            // A scatter-line view joins points in the order they were added, not sorted by
            // argument. Markers are hidden.
            var view =
                new ScatterLineSeriesView
                {
                    LineStyle =
                    {
                        DashStyle = lineStyle ,
                        Thickness = width
                    } ,
                    LineMarkerOptions = { Size = 3 } ,
                    MarkerVisibility = DevExpress.Utils.DefaultBoolean.False ,
                };

            line.View = view;

            chartControl.Series.Add(line);
        }

        /// <summary>
        /// Removes every series, including the one created by the designer.
        /// </summary>
        public void ClearLine()
        {
            chartControl.Series.Clear();
        }

        public void SetTitle(string title)
        {

            // Uses this control's font family at 10 points, bold and black.
            ChartTitle titleInfo = new ()
            {
                EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False ,
                Font = new Font( Font.FontFamily , 10 , FontStyle.Bold ) ,
                TextColor = Color.Black ,
                Text = title ,
            };

            // Clearing first leaves exactly one title.
            chartControl.Titles.Clear();
            chartControl.Titles.Add(titleInfo);
        }

        public void ClearTitles()
        {
            chartControl.Titles.Clear();
        }

        /// <summary>
        /// Clears the whole palette repository, including the designer palette, then re-adds one
        /// under the same name. Colors are reused by position in Repeat mode: with three colours,
        /// the fourth series takes the first colour again.
        /// </summary>
        public void SetLineColors(Color[] colors)
        {
            chartControl.PaletteRepository.Clear();

            PaletteEntry[] entries = new PaletteEntry[colors.Length];
            var i = 0;
            foreach (Color color in colors)
            {
                entries[i] = new PaletteEntry(color);
                i++;
            }
            chartControl.PaletteRepository.Add("KReaLinesColors", new Palette("KReaLinesColors", PaletteScaleMode.Repeat, entries));
            // The palette name is set again after re-adding so the chart uses the new entries.
            chartControl.PaletteName = "KReaLinesColors";
        }

        /// <summary>
        /// The cast throws if the diagram is not an XYDiagram. Called with no argument, it turns on
        /// scrolling and zooming for both X and Y.
        /// </summary>
        public void EnableZoomingAndScrolling(bool enable = true)
        {
            var xyDiagram = (XYDiagram)chartControl.Diagram;
            xyDiagram.EnableAxisXScrolling = enable;
            xyDiagram.EnableAxisXZooming = enable;
            xyDiagram.EnableAxisYScrolling = enable;
            xyDiagram.EnableAxisYZooming = enable;
        }

        public void SetAxisMinMaxValues( double xMin , double xMax , double yMin , double yMax , bool isReversed = false , bool isOrthonormalized = false )
        {
            // Returns quietly if the control or diagram is null; the direct cast still throws for
            // a diagram of another type.
            var diagram = ( XYDiagram? )chartControl?.Diagram;
            if ( diagram == null ) return;

            // ShowLegend clears the secondary axes, so one is re-added here before any index-0
            // access below.
            if ( diagram.SecondaryAxesY.Count == 0 ) diagram.SecondaryAxesY.Add( new SecondaryAxisY() );

            diagram.AxisY.Reverse = isReversed;
            diagram.SecondaryAxesY[ 0 ].Reverse = isReversed;

            // A zero-width X range is replaced by -10 to 10. For example, 5 and 5 become -10 and
            // 10. The Y range has no such guard.
            if ( xMin == xMax )
            {
                xMax = 10d;
                xMin = -xMax;
            }

            double sideMarginsValue = isOrthonormalized ? 0d : DEFAULT_SIDE_MARGINS;

            diagram.AxisX.WholeRange.Auto = false;

            // Only the orthonormal case zeroes the X side margins; otherwise the X margins are
            // left as they already were.
            if ( isOrthonormalized ) {
                diagram.AxisX.WholeRange.AutoSideMargins = false;
                diagram.AxisX.WholeRange.SideMarginsValue = 0d;
                diagram.AxisX.VisualRange.SideMarginsValue = 0d;
                diagram.AxisX.VisualRange.AutoSideMargins = false;
            }

            // Whole and visual ranges are set together, so the visible window matches the full
            // range.
            diagram.AxisX.WholeRange.SetMinMaxValues( xMin , xMax );
            diagram.AxisX.VisualRange.SetMinMaxValues( xMin , xMax );
            diagram.AxisX.NumericScaleOptions.AutoGrid = true;

            diagram.AxisX.Label.Visible = true;

            diagram.AxisY.WholeRange.Auto = false;
            diagram.AxisY.WholeRange.SetMinMaxValues( yMin , yMax );
            diagram.AxisY.WholeRange.AutoSideMargins = false;
            diagram.AxisY.WholeRange.SideMarginsValue = sideMarginsValue;
            diagram.AxisY.VisualRange.SetMinMaxValues( yMin , yMax );
            diagram.AxisY.VisualRange.AutoSideMargins = false;
            diagram.AxisY.VisualRange.SideMarginsValue = sideMarginsValue;
            diagram.AxisY.NumericScaleOptions.AutoGrid = true;

            diagram.AxisY.Tickmarks.CrossAxis = true;
            diagram.AxisY.Tickmarks.MinorVisible = false;

            // Primary Y labels are hidden, while the secondary axis below shows them; this places
            // the values on the secondary axis side.
            diagram.AxisY.Label.Visible = false;

            // Copies the primary axis state set just above, so the secondary Y axis covers the
            // same range with the same margins, grid spacing and tickmarks.
            diagram.SecondaryAxesY[ 0 ].WholeRange.Auto = diagram.AxisY.WholeRange.Auto;
            diagram.SecondaryAxesY[ 0 ].WholeRange.SetMinMaxValues( yMin , yMax );
            diagram.SecondaryAxesY[ 0 ].WholeRange.AutoSideMargins = diagram.AxisY.WholeRange.AutoSideMargins;
            diagram.SecondaryAxesY[ 0 ].WholeRange.SideMarginsValue = sideMarginsValue;
            diagram.SecondaryAxesY[ 0 ].VisualRange.SetMinMaxValues( yMin , yMax );
            diagram.SecondaryAxesY[ 0 ].VisualRange.AutoSideMargins = diagram.AxisY.VisualRange.AutoSideMargins;
            diagram.SecondaryAxesY[ 0 ].VisualRange.SideMarginsValue = sideMarginsValue;
            diagram.SecondaryAxesY[ 0 ].NumericScaleOptions.GridSpacing = diagram.AxisY.NumericScaleOptions.GridSpacing;
            diagram.SecondaryAxesY[ 0 ].Tickmarks.CrossAxis = diagram.AxisY.Tickmarks.CrossAxis;
            diagram.SecondaryAxesY[ 0 ].Tickmarks.MinorVisible = diagram.AxisY.Tickmarks.MinorVisible;
            diagram.SecondaryAxesY[ 0 ].Label.Visible = true;

            // Clears any earlier zoom that would otherwise hide the newly set range.
            diagram.ResetZoom();
        }

        /// <summary>
        /// Changes visual ranges only; whole ranges keep their margins. It needs a secondary Y axis
        /// at index 0, so after ShowLegend call it only once SetAxisMinMaxValues has re-added one.
        /// </summary>
        public void SetSideMarginsValue( double value )
        {
            var diagram = ( XYDiagram )chartControl.Diagram;

            diagram.SecondaryAxesY[ 0 ].VisualRange.SideMarginsValue = value;
            diagram.AxisY.VisualRange.SideMarginsValue = value;
            diagram.AxisX.VisualRange.SideMarginsValue = value;
        }

        /// <summary>
        /// Indexes the secondary Y axis directly, so it works only while at least one exists; the
        /// designer provides one for the constructor call.
        /// </summary>
        private void AllowRotate( bool allow )
        {
            // Get the diagram used by the chart.
            var diagram = ( XYDiagram ) chartControl.Diagram;

            // Allow rotation of labels.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = allow;

            // Allow rotation of labels.
            diagram.AxisY.Label.ResolveOverlappingOptions.AllowRotate = allow;

            // Update labels on the secondary axes as well.
            diagram.SecondaryAxesY[ 0 ].Label.ResolveOverlappingOptions.AllowRotate = allow;
        }

        /// <summary>
        /// Maps the flag directly to border visibility.
        /// </summary>
        public void DisplayBorders(bool allow)
        {
            chartControl.BorderOptions.Visibility = allow ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Shows the legend outside the plot, on the right, and sets localized axis titles. It also
        /// aligns the primary Y axis near, shows its labels and removes every secondary Y axis.
        /// After this call, methods that index the secondary axis need SetAxisMinMaxValues to run
        /// first.
        /// </summary>
        public void ShowLegend()
        {
            // Specify the way the legend is displayed.
            chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
            chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            chartControl.Legend.Direction = LegendDirection.TopToBottom;
            chartControl.Legend.Margins.All = 5;

            // Limit the size of a chart diagram.
            ( ( XYDiagram ) chartControl.Diagram ).Margins.Left = 50;

            // Specify X-axis title options.
            AxisTitle xOptions = ( ( XYDiagram ) chartControl.Diagram ).AxisX.Title;
            xOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xOptions.Alignment = StringAlignment.Center;
            ( ( XYDiagram ) chartControl.Diagram ).AxisX.Title.Text = Project.Localizer[ "AbaquesChadeissonForm.Control.AxisXTitle" , LocalizedGroup.Abaques ];
            ( ( XYDiagram ) chartControl.Diagram ).AxisX.Title.Font = new Font( "Arial" , 10 );
            ( ( XYDiagram ) chartControl.Diagram ).AxisX.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

            // Specify Y-axis title options.
            ( ( XYDiagram ) chartControl.Diagram ).AxisY.Alignment = AxisAlignment.Near;
            ( ( XYDiagram ) chartControl.Diagram ).AxisY.Label.Visible = true;
            ( ( XYDiagram ) chartControl.Diagram ).SecondaryAxesY.Clear();

            AxisTitle yOptions = ( ( XYDiagram ) chartControl.Diagram ).AxisY.Title;
            yOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            yOptions.Alignment = StringAlignment.Center;
            ( ( XYDiagram ) chartControl.Diagram ).AxisY.Title.Text = Project.Localizer[ "AbaquesChadeissonForm.Control.AxisYTitle" , LocalizedGroup.Abaques ];
            ( ( XYDiagram ) chartControl.Diagram ).AxisY.Title.Font = new Font( "Arial" , 10 );
            ( ( XYDiagram ) chartControl.Diagram ).AxisY.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Turns off the crosshair, so its lines and labels no longer appear.
        /// </summary>
        public void HideMouseOverInfo()
        {
            chartControl.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Raises this control's own DoubleClick, because events of the inner chart do not reach
        /// subscribers of the user control.
        /// </summary>
        private void ChartControl_DoubleClick(object? sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        /// <summary>
        /// The popup callback runs before MouseUp is raised on this control, so popup handling
        /// comes before the host's own MouseUp handlers.
        /// </summary>
        private void ChartControl_MouseUp(object? sender, MouseEventArgs e)
        {
            if( e.Button == MouseButtons.Right && IsPopupMenuActivated ){
                _popupAction?.Invoke( this );
            }
            OnMouseUp(e);
        }

        /// <summary>
        /// Selectionne la partie de l'image utile, et la colle dans une image plus petite
        /// </summary>
        public Bitmap GetImageFromSelection()
        {
            // selection de la zone utile pour la recupération de l'image
            var rect = DisplayRectangle;

            // creation d'une image temporaire via une bitmap
            using var chartImage = new Bitmap(rect.Width, rect.Height);

            // dessin du chart dans l'image temporaire
            DrawToBitmap( chartImage , rect );

            // extraction de l'image dans une image plus petite 
            return chartImage.Clone(rect, PixelFormat.DontCare);
        }

        /// <summary>
        /// True shows a label only for the series nearest the cursor; false shows one shared label
        /// for all series.
        /// </summary>
        public void TooltipStickNearestLine(bool b)
        {
            chartControl.CrosshairOptions.CrosshairLabelMode = b
                ? CrosshairLabelMode.ShowForNearestSeries
                : CrosshairLabelMode.ShowCommonForAllSeries;
        }

        /// <summary>
        /// Ends a batch update started by BeginInit on the inner chart; calls should be paired.
        /// </summary>
        public void EndInit()
        {
            chartControl.EndInit();
        }

        public void BeginInit()
        {
            chartControl.BeginInit();
        }

        /// <summary>
        /// Pads the bounds by 10% on each side, then widens one axis so a data unit takes the same
        /// pixels both ways. Example: X 0..100 and Y 0..50 on 300x200 pixels with zero margins.
        /// Padding gives X -10..110 and Y -5..55. Then 300/120 = 2.5 and 200/60 ≈ 3.33 pixels per
        /// unit, so 2.5 is used. The ranges become 120 by 80 units around (50, 25): X -10..110 and
        /// Y -15..65.
        /// </summary>
        public void OrthonormalizeGraph( Bounds domainBounds , bool isReverseY = false , int leftMargin = AXIS_LEFT_MARGIN , int bottomMargin = AXIS_BOTTOM_MARGE )
        {
            double domainYMax = domainBounds.YMax;
            double domainYMin = domainBounds.YMin;

            double domainXMax = domainBounds.XMax;
            double domainXMin = domainBounds.XMin;

            const double DEFAULT_MARGIN = 0.1;

            double absDomainHeight = Math.Abs( domainYMax - domainYMin );
            double absDomainWidth = Math.Abs( domainXMax - domainXMin );

            // A degenerate span becomes 1, so XMin = XMax = 5 pads to 4.9..5.1, and the zero-width
            // fallback in SetAxisMinMaxValues is never reached from here.
            if ( absDomainHeight < double.Epsilon ) absDomainHeight = 1;
            if ( absDomainWidth < double.Epsilon ) absDomainWidth = 1;

            domainYMax += absDomainHeight * DEFAULT_MARGIN;
            domainYMin -= absDomainHeight * DEFAULT_MARGIN;

            domainXMax += absDomainWidth * DEFAULT_MARGIN;
            domainXMin -= absDomainWidth * DEFAULT_MARGIN;

            absDomainHeight = Math.Abs( domainYMax - domainYMin );
            absDomainWidth = Math.Abs( domainXMax - domainXMin );

            // espace dispnible pour le chart
            int availableWidth = Width - leftMargin;
            // Uses the user control size, so calling before layout can give zero or negative
            // space, and the method then returns with no change.
            int availableHeight = Height - bottomMargin;

            // verif ok 
            if ( availableWidth <= 0 || availableHeight <= 0 ) return;

            // calcul le ratio verticale ( nb units/pixel )
            double ratioHeight = availableHeight / absDomainHeight;
            // calcul le ratio horizontale
            double ratioWidth = availableWidth / absDomainWidth;
            // selectionne le plus petit pour se caler sur lui
            double ratio = Math.Min( ratioWidth , ratioHeight );

            // Dividing pixels by the common pixels-per-unit ratio gives the span each axis needs
            // for equal scaling; one matches the padded domain and the other grows.
            double scaledWidth = availableWidth / ratio; // unités
            double scaledHeight = availableHeight / ratio; // unités

            double domainCenterX = ( domainXMax + domainXMin ) / 2;
            double domainCenterY = ( domainYMax + domainYMin ) / 2;

            domainXMin = domainCenterX - scaledWidth / 2;
            domainXMax = domainCenterX + scaledWidth / 2;
            domainYMin = domainCenterY - scaledHeight / 2;
            domainYMax = domainCenterY + scaledHeight / 2;

            // Passes true so side margins are zero and the computed equal scale is not padded.
            SetAxisMinMaxValues( domainXMin , domainXMax , domainYMin , domainYMax , isReverseY , true );

            //Désactivation de l'ajustement automatique pour conserver l'échelle normalisée
            chartControl.AutoLayout = false;
        }

        /// <summary>
        /// Forwards the inner chart's double-click with its mouse data, as ChartControl_DoubleClick
        /// does without it.
        /// </summary>
        private void chartControl_MouseDoubleClick(object? sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Exposes the inner chart for settings this wrapper does not cover.
        /// </summary>
        public ChartControl Chart => chartControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Mirrors the constructor: handlers are detached only when they were attached.
                if ( Program.IsRuntime )
                {
                    chartControl.CustomDrawCrosshair -= ChartControl_CustomDrawCrosshair;
                    chartControl.Paint -= DrawFilligrane;
                    chartControl.Paint -= OnCustomPaint;
                }

                // Dropping the callbacks releases the objects they capture.
                _customPaintAction = null;
                _popupAction = null;


                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
