// Part of the stand-in for DevExpress (stubs/DevExpress): the object model of DevExpress.XtraCharts (series, points,
// views, diagram, axes, titles, legend, palettes, crosshair and tooltip options). ChartControl (ChartControl.cs)
// draws it with GDI+; every change repaints the chart that owns the element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Holds the chart object model that ChartControl draws, with only the members and enum values
    /// the program uses. Every element that can change keeps a Parent link, and Own sets that link
    /// on a child element and reports a change. A setter calls Changed, which follows Parent links
    /// up to the ChartControl at the root and asks it to repaint. An element that is not yet
    /// attached to a chart reports to nobody. SeriesPoint is not a ChartElement, so editing a
    /// point's Values or Tag repaints nothing until its collection or some element changes. Some
    /// pattern and option setters store their value without calling Changed.
    /// </summary>
    public enum ViewType { Line, Point, ScatterLine }

    public enum DashStyle { Solid, Dash, Dot }

    public enum AxisAlignment { Near, Far, Zero }

    /// <summary>
    /// DevExpress also has Qualitative, DateTime and TimeSpan scale types; this stub keeps only
    /// Auto and Numerical.
    /// </summary>
    public enum ScaleType { Auto, Numerical }

    /// <summary>
    /// DevExpress offers more marker shapes, such as Diamond, Triangle and Star; this stub keeps
    /// only Square and Circle.
    /// </summary>
    public enum MarkerKind { Square, Circle }

    public enum ResolveOverlappingMode { None, Default }

    /// <summary>
    /// DevExpress also has levels such as Value_1 and Value_2 for the two values of a range point.
    /// This stub has only Value, and GetNumericValue ignores the level it is given and always reads
    /// the first value.
    /// </summary>
    public enum ValueLevel { Value }

    public enum AxisTitlePosition { Outside, Near }

    public enum CrosshairLabelMode { ShowCommonForAllSeries, ShowForNearestSeries }

    public enum CrosshairLinesMode { Auto, CursorCrossing, ShowAll }

    public enum CrosshairSnapMode { NearestArgument, NearestValue }

    public enum LegendAlignmentHorizontal { Right, RightOutside }

    public enum LegendAlignmentVertical { Top, Center }

    /// <summary>
    /// DevExpress also has LeftToRight, RightToLeft and BottomToTop; this stub keeps only
    /// TopToBottom.
    /// </summary>
    public enum LegendDirection { TopToBottom }

    public enum PaletteScaleMode { Repeat }

    /// <summary>
    /// A part of a chart. A change of any part repaints the chart it belongs to.
    /// </summary>
    public abstract partial class ChartElement
    {
        internal ChartElement Parent { get; set; }

        internal virtual ChartControl Chart { get { return Parent?.Chart; } }

        internal void Changed() { Chart?.OnModelChanged(); }

        internal T Own<T>(T element) where T : ChartElement
        {
            if (element != null) element.Parent = this;
            Changed();
            return element;
        }
    }

    // ---------------------------------------------------------------- small option objects

    /// <summary>Space kept around a diagram or a legend, in pixels.</summary>
    public partial class RectangleIndents : ChartElement
    {
        private int _left, _top, _right, _bottom;

        internal RectangleIndents(int all) { _left = _top = _right = _bottom = all; }

        public int Left { get { return _left; } set { _left = value; Changed(); } }

        public int Top { get { return _top; } set { _top = value; Changed(); } }

        public int Right { get { return _right; } set { _right = value; Changed(); } }

        public int Bottom { get { return _bottom; } set { _bottom = value; Changed(); } }

        /// <summary>All four sides at once; -1 when they differ.</summary>
        public int All
        {
            get { return _left == _top && _top == _right && _right == _bottom ? _left : -1; }
            set { _left = _top = _right = _bottom = value; Changed(); }
        }
    }

    public partial class LineStyle : ChartElement
    {
        private DashStyle _dashStyle;
        private int _thickness;

        internal LineStyle(int thickness) { _thickness = thickness; }

        public DashStyle DashStyle { get { return _dashStyle; } set { _dashStyle = value; Changed(); } }

        public int Thickness { get { return _thickness; } set { _thickness = value; Changed(); } }

        internal System.Drawing.Drawing2D.DashStyle GdiDashStyle
        {
            get
            {
                return _dashStyle == DashStyle.Dash ? System.Drawing.Drawing2D.DashStyle.Dash
                    : _dashStyle == DashStyle.Dot ? System.Drawing.Drawing2D.DashStyle.Dot : System.Drawing.Drawing2D.DashStyle.Solid;
            }
        }
    }

    /// <summary>The markers of a series' points.</summary>
    public partial class Marker : ChartElement
    {
        private int _size;
        private Color _color;
        private MarkerKind _kind;
        private bool _borderVisible = true;

        internal Marker(int size, MarkerKind kind)
        {
            _size = size;
            _kind = kind;
        }

        public int Size { get { return _size; } set { _size = value; Changed(); } }

        public Color Color { get { return _color; } set { _color = value; Changed(); } }

        public MarkerKind Kind { get { return _kind; } set { _kind = value; Changed(); } }

        public bool BorderVisible { get { return _borderVisible; } set { _borderVisible = value; Changed(); } }
    }

    // ---------------------------------------------------------------- points and series

    /// <summary>A point: an argument and one value (two for range views).</summary>
    public partial class SeriesPoint : IDataPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values ?? new double[0];
        }

        public object Argument { get; private set; }

        public double[] Values { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// Always returns the first value and ignores valueLevel, giving NaN when the point has no
        /// values. With only ValueLevel.Value defined, this matches what DevExpress returns for
        /// that level.
        /// </summary>
        public double GetNumericValue(ValueLevel valueLevel)
        {
            return Values.Length > 0 ? Values[0] : double.NaN;
        }

        /// <summary>The argument as a number (NaN when it is none).</summary>
        internal double NumericArgument
        {
            get
            {
                if (Argument == null || Argument is string) return double.NaN;
                // Boxed numbers such as an int or a double convert to a number here. Strings
                // always give NaN, even ones like "3.5", so qualitative arguments never get a
                // numeric position.
                try { return Convert.ToDouble(Argument, CultureInfo.InvariantCulture); }
                catch (Exception) { return double.NaN; }
            }
        }
    }

    public partial class SeriesPointCollection : ChartElement, IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> _points = new List<SeriesPoint>();

        internal SeriesPointCollection() { }

        public int Count { get { return _points.Count; } }

        public SeriesPoint this[int index] { get { return _points[index]; } }

        public int Add(SeriesPoint point)
        {
            _points.Add(point);
            Changed();
            return _points.Count - 1;
        }

        public void AddRange(SeriesPoint[] points)
        {
            _points.AddRange(points);
            Changed();
        }

        public void Clear()
        {
            _points.Clear();
            Changed();
        }

        public IEnumerator<SeriesPoint> GetEnumerator() { return _points.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The labels drawn beside the points of a series.</summary>
    public partial class SeriesLabelBase : ChartElement, ISupportInitialize
    {
        private static readonly Font _defaultFont = new Font("Tahoma", 8.25f);
        private Color _backColor, _textColor;
        private Font _font;
        private string _textPattern = string.Empty;
        private ResolveOverlappingMode _resolveOverlappingMode;

        public Color BackColor { get { return _backColor; } set { _backColor = value; Changed(); } }

        public Color TextColor { get { return _textColor; } set { _textColor = value; Changed(); } }

        public Font Font { get { return _font ?? _defaultFont; } set { _font = value; Changed(); } }

        public string TextPattern { get { return _textPattern; } set { _textPattern = value ?? string.Empty; Changed(); } }

        public ResolveOverlappingMode ResolveOverlappingMode { get { return _resolveOverlappingMode; } set { _resolveOverlappingMode = value; Changed(); } }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public partial class PointSeriesLabel : SeriesLabelBase
    {
        private DefaultBoolean _lineVisibility = DefaultBoolean.Default;

        /// <summary>Whether a short line joins each label to its point.</summary>
        public DefaultBoolean LineVisibility { get { return _lineVisibility; } set { _lineVisibility = value; Changed(); } }
    }

    /// <summary>How a series is drawn.</summary>
    public abstract partial class SeriesViewBase : ChartElement, ISupportInitialize
    {
        private Color _color;

        /// <summary>The colour of the series; empty takes the palette's colour.</summary>
        public Color Color { get { return _color; } set { _color = value; Changed(); } }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Points drawn as markers only.</summary>
    public partial class PointSeriesView : SeriesViewBase
    {
        public PointSeriesView() { PointMarkerOptions = Own(new Marker(8, MarkerKind.Circle)); }

        public Marker PointMarkerOptions { get; private set; }
    }

    /// <summary>Points joined in the order of their arguments.</summary>
    public partial class LineSeriesView : SeriesViewBase
    {
        private DefaultBoolean _markerVisibility = DefaultBoolean.Default;

        public LineSeriesView()
        {
            LineStyle = Own(new LineStyle(2));
            LineMarkerOptions = Own(new Marker(6, MarkerKind.Circle));
        }

        public LineStyle LineStyle { get; private set; }

        public Marker LineMarkerOptions { get; private set; }

        public DefaultBoolean MarkerVisibility { get { return _markerVisibility; } set { _markerVisibility = value; Changed(); } }

        /// <summary>Whether the points are joined in the order they were added (otherwise by argument).</summary>
        internal virtual bool KeepsPointOrder { get { return false; } }
    }

    /// <summary>Points joined in the order they were added.</summary>
    public partial class ScatterLineSeriesView : LineSeriesView
    {
        internal override bool KeepsPointOrder { get { return true; } }
    }

    /// <summary>The area between the two values of each point.</summary>
    public partial class RangeAreaSeriesView : SeriesViewBase { }

    /// <summary>What series and templates share: a view and point labels.</summary>
    public partial class SeriesBase : ChartElement
    {
        private SeriesViewBase _view;
        private SeriesLabelBase _label;

        public SeriesBase()
        {
            _view = Own(new LineSeriesView());
            _label = Own(new PointSeriesLabel());
        }

        public SeriesViewBase View { get { return _view; } set { _view = Own(value ?? new LineSeriesView()); } }

        public SeriesLabelBase Label { get { return _label; } set { _label = Own(value ?? new PointSeriesLabel()); } }
    }

    public partial class Series : SeriesBase, ISupportInitialize
    {
        private string _name = string.Empty;
        private bool _showInLegend = true;
        private DefaultBoolean _labelsVisibility = DefaultBoolean.Default, _crosshairEnabled = DefaultBoolean.Default;
        private string _crosshairLabelPattern = string.Empty, _toolTipPointPattern = string.Empty;

        public Series() { Points = Own(new SeriesPointCollection()); }

        public Series(string name, ViewType viewType) : this()
        {
            _name = name ?? string.Empty;
            // Any other ViewType would fall back to a LineSeriesView here, but the enum in this
            // stub names only these three.
            View = viewType == ViewType.Point ? new PointSeriesView()
                : viewType == ViewType.ScatterLine ? new ScatterLineSeriesView() : (SeriesViewBase)new LineSeriesView();
        }

        public string Name { get { return _name; } set { _name = value ?? string.Empty; Changed(); } }

        public int SeriesID { get; set; }

        public SeriesPointCollection Points { get; private set; }

        public ScaleType ArgumentScaleType { get; set; }

        public ScaleType ValueScaleType { get; set; }

        public bool ShowInLegend { get { return _showInLegend; } set { _showInLegend = value; Changed(); } }

        public DefaultBoolean LabelsVisibility { get { return _labelsVisibility; } set { _labelsVisibility = value; Changed(); } }

        public DefaultBoolean CrosshairEnabled { get { return _crosshairEnabled; } set { _crosshairEnabled = value; Changed(); } }

        /// <summary>The crosshair text of a point, e.g. "{A:N2} : {V:N2}" ({A} argument, {V} value, {S} series).</summary>
        public string CrosshairLabelPattern { get { return _crosshairLabelPattern; } set { _crosshairLabelPattern = value ?? string.Empty; } }

        /// <summary>The tooltip text of a point; other names in braces are read from the point's Tag.</summary>
        public string ToolTipPointPattern { get { return _toolTipPointPattern; } set { _toolTipPointPattern = value ?? string.Empty; } }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public partial class SeriesCollection : ChartElement, IEnumerable<Series>
    {
        private readonly List<Series> _series = new List<Series>();

        internal SeriesCollection() { }

        public int Count { get { return _series.Count; } }

        public Series this[int index] { get { return _series[index]; } }

        public int Add(Series series)
        {
            _series.Add(Own(series));
            return _series.Count - 1;
        }

        public void AddRange(Series[] series)
        {
            foreach (var item in series) Add(item);
        }

        public void Clear()
        {
            // Detaching each series stops a removed series from repainting this chart when it
            // changes later. ChartTitleCollection.Clear does not detach its titles.
            foreach (var item in _series) item.Parent = null;
            _series.Clear();
            Changed();
        }

        public IEnumerator<Series> GetEnumerator() { return _series.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // ---------------------------------------------------------------- titles

    /// <summary>A text of the chart: a chart title or an axis title.</summary>
    public abstract partial class Title : ChartElement
    {
        private string _text = string.Empty;
        private Font _font;
        private Color _textColor;
        private DefaultBoolean _visibility = DefaultBoolean.Default, _enableAntialiasing = DefaultBoolean.Default;

        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }

        public Font Font { get { return _font ?? DefaultFont; } set { _font = value; Changed(); } }

        public Color TextColor { get { return _textColor; } set { _textColor = value; Changed(); } }

        public DefaultBoolean Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        public bool Visible
        {
            get { return IsShown; }
            set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        }

        public DefaultBoolean EnableAntialiasing { get { return _enableAntialiasing; } set { _enableAntialiasing = value; Changed(); } }

        public bool Antialiasing
        {
            get { return _enableAntialiasing != DefaultBoolean.False; }
            set { EnableAntialiasing = value ? DefaultBoolean.True : DefaultBoolean.False; }
        }

        internal abstract Font DefaultFont { get; }

        internal abstract bool IsShown { get; }
    }

    public partial class ChartTitle : Title
    {
        private static readonly Font _defaultFont = new Font("Tahoma", 18f);

        public ChartTitle() { }

        public int TitleID { get; set; }

        public DevExpress.Drawing.DXFont DXFont
        {
            get { return new DevExpress.Drawing.DXFont(Font); }
            set { Font = value?.ToFont(); }
        }

        internal override Font DefaultFont { get { return _defaultFont; } }

        internal override bool IsShown { get { return Visibility != DefaultBoolean.False; } }
    }

    public partial class ChartTitleCollection : ChartElement, IEnumerable<ChartTitle>
    {
        private readonly List<ChartTitle> _titles = new List<ChartTitle>();

        internal ChartTitleCollection() { }

        public int Count { get { return _titles.Count; } }

        public ChartTitle this[int index] { get { return _titles[index]; } }

        public int Add(ChartTitle title)
        {
            _titles.Add(Own(title));
            return _titles.Count - 1;
        }

        public void AddRange(ChartTitle[] titles)
        {
            foreach (var title in titles) Add(title);
        }

        public void Clear()
        {
            _titles.Clear();
            Changed();
        }

        public IEnumerator<ChartTitle> GetEnumerator() { return _titles.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class AxisTitle : Title
    {
        private static readonly Font _defaultFont = new Font("Tahoma", 10f);
        private StringAlignment _alignment = StringAlignment.Center;
        private AxisTitlePosition _position;

        internal AxisTitle() { }

        /// <summary>Where the title sits along its axis.</summary>
        public StringAlignment Alignment { get { return _alignment; } set { _alignment = value; Changed(); } }

        public AxisTitlePosition Position { get { return _position; } set { _position = value; Changed(); } }

        internal override Font DefaultFont { get { return _defaultFont; } }

        internal override bool IsShown { get { return Visibility == DefaultBoolean.True && Text.Length > 0; } }
    }

    // ---------------------------------------------------------------- legend and palettes

    public partial class Legend : ChartElement
    {
        private DefaultBoolean _visibility = DefaultBoolean.Default;
        private LegendAlignmentHorizontal _alignmentHorizontal;
        private LegendAlignmentVertical _alignmentVertical;
        private LegendDirection _direction;

        internal Legend() { Margins = Own(new RectangleIndents(5)); }

        public int LegendID { get; set; }

        public DefaultBoolean Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        public bool Visible
        {
            get { return _visibility != DefaultBoolean.False; }
            set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        }

        public LegendAlignmentHorizontal AlignmentHorizontal { get { return _alignmentHorizontal; } set { _alignmentHorizontal = value; Changed(); } }

        public LegendAlignmentVertical AlignmentVertical { get { return _alignmentVertical; } set { _alignmentVertical = value; Changed(); } }

        public LegendDirection Direction { get { return _direction; } set { _direction = value; Changed(); } }

        public RectangleIndents Margins { get; private set; }
    }

    public partial class PaletteEntry
    {
        public PaletteEntry(Color color) : this(color, color) { }

        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
            Color2 = color2;
        }

        public Color Color { get; set; }

        public Color Color2 { get; set; }
    }

    /// <summary>The colours given to series in turn (repeated when there are more series).</summary>
    public partial class Palette
    {
        private readonly List<PaletteEntry> _entries;

        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            Name = name;
            ScaleMode = scaleMode;
            _entries = new List<PaletteEntry>(entries ?? new PaletteEntry[0]);
        }

        public string Name { get; private set; }

        public PaletteScaleMode ScaleMode { get; private set; }

        internal Color GetColor(int index)
        {
            // The index wraps around the entries, so with three entries series 4 gets entry 1.
            // Color2 is never used here, and an empty palette gives Color.Empty.
            return _entries.Count == 0 ? Color.Empty : _entries[index % _entries.Count].Color;
        }
    }

    public partial class PaletteRepository : ChartElement
    {
        private readonly Dictionary<string, Palette> _palettes = new Dictionary<string, Palette>();

        internal PaletteRepository() { }

        public void Add(string name, Palette palette)
        {
            // A null name is stored under the empty key. Adding under a name that is already
            // present replaces that palette instead of throwing.
            _palettes[name ?? string.Empty] = palette;
            Changed();
        }

        public void Clear()
        {
            _palettes.Clear();
            Changed();
        }

        internal Palette Find(string name)
        {
            Palette palette;
            return name != null && _palettes.TryGetValue(name, out palette) ? palette : null;
        }
    }

    // ---------------------------------------------------------------- chart options

    public partial class RectangularBorder : ChartElement
    {
        private DefaultBoolean _visibility = DefaultBoolean.Default;

        public DefaultBoolean Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        public bool Visible
        {
            get { return _visibility != DefaultBoolean.False; }
            set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        }
    }

    /// <summary>The text a chart shows instead of itself when it is too small.</summary>
    public partial class SmallChartText
    {
        public string Text { get; set; }
    }

    public partial class CrosshairOptions : ChartElement
    {
        internal CrosshairOptions()
        {
            ArgumentLineStyle = Own(new LineStyle(1));
            ValueLineStyle = Own(new LineStyle(1));
            ArgumentLineColor = ValueLineColor = Color.FromArgb(222, 57, 205);
            ShowArgumentLine = ShowCrosshairLabels = ShowGroupHeaders = HighlightPoints = true;
            GroupHeaderPattern = string.Empty;
        }

        public bool ShowArgumentLine { get; set; }

        public bool ShowValueLine { get; set; }

        public bool ShowArgumentLabels { get; set; }

        public bool ShowValueLabels { get; set; }

        public bool ShowCrosshairLabels { get; set; }

        public bool ShowGroupHeaders { get; set; }

        public bool HighlightPoints { get; set; }

        /// <summary>The header of a group of points, e.g. "{A:N2} m".</summary>
        public string GroupHeaderPattern { get; set; }

        public CrosshairLinesMode LinesMode { get; set; }

        public CrosshairSnapMode SnapMode { get; set; }

        public CrosshairLabelMode CrosshairLabelMode { get; set; }

        public Color ArgumentLineColor { get; set; }

        public Color ValueLineColor { get; set; }

        public LineStyle ArgumentLineStyle { get; private set; }

        public LineStyle ValueLineStyle { get; private set; }
    }

    public abstract partial class ToolTipPosition { }

    /// <summary>A tooltip placed at an offset from the pointer.</summary>
    public partial class ToolTipRelativePosition : ToolTipPosition
    {
        public ToolTipRelativePosition()
        {
            OffsetX = 2;
            OffsetY = 2;
        }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }
    }

    public partial class ChartToolTipOptions
    {
        internal ChartToolTipOptions() { ShowForSeries = true; }

        public bool ShowForSeries { get; set; }

        public ToolTipPosition ToolTipPosition { get; set; }
    }

    // ---------------------------------------------------------------- crosshair drawing events

    /// <summary>The header of a crosshair label: its text and the points of its group.</summary>
    public partial class CrosshairGroupHeaderElement
    {
        internal CrosshairGroupHeaderElement(string text, IList<SeriesPoint> seriesPoints)
        {
            Text = text;
            SeriesPoints = seriesPoints;
        }

        public string Text { get; set; }

        public IList<SeriesPoint> SeriesPoints { get; private set; }
    }

    /// <summary>The points the crosshair shows together, under one header.</summary>
    public partial class CrosshairElementGroup
    {
        internal CrosshairElementGroup(CrosshairGroupHeaderElement headerElement) { HeaderElement = headerElement; }

        public CrosshairGroupHeaderElement HeaderElement { get; private set; }

        /// <summary>The series, point and text of each line of the label.</summary>
        internal List<Tuple<Series, SeriesPoint, string, PointF>> Elements { get; } = new List<Tuple<Series, SeriesPoint, string, PointF>>();
    }

    public partial class CustomDrawCrosshairEventArgs : EventArgs
    {
        internal CustomDrawCrosshairEventArgs(IList<CrosshairElementGroup> groups) { CrosshairElementGroups = groups; }

        public IList<CrosshairElementGroup> CrosshairElementGroups { get; private set; }
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    /// <summary>What custom drawing on a chart gets: the graphics to draw on and the chart's bounds.</summary>
    public partial class CustomPaintEventArgs : EventArgs
    {
        public CustomPaintEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }

        public Rectangle Bounds { get; private set; }
    }

    public partial class DXCustomPaintEventArgs : CustomPaintEventArgs
    {
        public DXCustomPaintEventArgs(Graphics graphics, Rectangle bounds) : base(graphics, bounds)
        {
            Cache = new GraphicsCache(graphics);
        }

        public GraphicsCache Cache { get; private set; }
    }
}

namespace DevExpress.Charts.Native
{
    /// <summary>A point of a series as the chart's data layer sees it.</summary>
    public interface IDataPoint
    {
        object Argument { get; }
    }
}

// ---------------------------------------------------------------- namespaces only named in usings

namespace DevExpress.Charts.Model { internal static class ChartsModelNamespace { } }
namespace DevExpress.XtraCharts.Designer { internal static class XtraChartsDesignerNamespace { } }
namespace DevExpress.XtraCharts.Drawing { internal static class XtraChartsDrawingNamespace { } }
namespace DevExpress.XtraCharts.Native { internal static class XtraChartsNativeNamespace { } }
namespace DevExpress.XtraCharts.Printing { internal static class XtraChartsPrintingNamespace { } }
namespace DevExpress.XtraCharts.UI { internal static class XtraChartsUINamespace { } }
