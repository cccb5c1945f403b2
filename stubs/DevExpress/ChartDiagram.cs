// Part of the stand-in for DevExpress (stubs/DevExpress): the XY diagram of DevExpress.XtraCharts, its axes, ranges
// and scale options. ChartControl (ChartControl.cs) lays the diagram out and draws it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>The part of a chart where series are drawn.</summary>
    public abstract partial class Diagram : ChartElement, ISupportInitialize
    {
        internal ChartControl Owner { get; set; }

        internal override ChartControl Chart { get { return Owner; } }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A point of the chart control, in pixels.</summary>
    public partial class ControlCoordinates
    {
        internal ControlCoordinates(Point point) { Point = point; }

        public Point Point { get; private set; }
    }

    /// <summary>A diagram with an argument (X) axis and value (Y) axes.</summary>
    public abstract partial class XYDiagram2D : Diagram
    {
        internal XYDiagram2D()
        {
            Margins = Own(new RectangleIndents(5));
            AxisX = Own(new AxisX());
            AxisY = Own(new AxisY());
            SecondaryAxesX = Own(new SecondaryAxisXCollection());
            SecondaryAxesY = Own(new SecondaryAxisYCollection());
        }

        /// <summary>The space between the diagram and the chart's edges (or titles and legend).</summary>
        public RectangleIndents Margins { get; private set; }

        public AxisX AxisX { get; private set; }

        public AxisY AxisY { get; private set; }

        public SecondaryAxisXCollection SecondaryAxesX { get; private set; }

        public SecondaryAxisYCollection SecondaryAxesY { get; private set; }

        public bool EnableAxisXScrolling { get; set; }

        public bool EnableAxisXZooming { get; set; }

        public bool EnableAxisYScrolling { get; set; }

        public bool EnableAxisYZooming { get; set; }

        /// <summary>The pixel of the chart control where an argument and a value (on the primary axes) are drawn.</summary>
        public ControlCoordinates DiagramToPoint(double argument, double value)
        {
            if (Owner == null) throw new InvalidOperationException("The diagram belongs to no chart.");
            return new ControlCoordinates(Owner.ToPixel(argument, value));
        }

        /// <summary>Undoes the user's zooming and scrolling: the axes show their visual ranges again.</summary>
        public void ResetZoom()
        {
            foreach (var axis in Axes) axis.ClearZoom();
            Changed();
        }

        internal IEnumerable<Axis2D> Axes
        {
            get
            {
                yield return AxisX;
                foreach (var axis in SecondaryAxesX) yield return axis;
                yield return AxisY;
                foreach (var axis in SecondaryAxesY) yield return axis;
            }
        }
    }

    public partial class XYDiagram : XYDiagram2D
    {
        public XYDiagram() { }
    }

    // ---------------------------------------------------------------- axes

    public partial class AxisLabelResolveOverlappingOptions
    {
        public bool AllowRotate { get; set; }
    }

    public partial class AxisLabel : ChartElement
    {
        private bool _visible = true;
        private string _textPattern = string.Empty;

        internal AxisLabel() { ResolveOverlappingOptions = new AxisLabelResolveOverlappingOptions(); }

        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }

        /// <summary>The text of each label, e.g. "{V:F2}".</summary>
        public string TextPattern { get { return _textPattern; } set { _textPattern = value ?? string.Empty; Changed(); } }

        public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get; private set; }
    }

    public partial class GridLines : ChartElement
    {
        private bool _visible;

        internal GridLines(bool visible) { _visible = visible; }

        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
    }

    public partial class Tickmarks : ChartElement
    {
        private bool _crossAxis, _minorVisible = true;

        public bool CrossAxis { get { return _crossAxis; } set { _crossAxis = value; Changed(); } }

        public bool MinorVisible { get { return _minorVisible; } set { _minorVisible = value; Changed(); } }
    }

    /// <summary>The grid of a numeric axis: automatic, or one line every GridSpacing units.</summary>
    public partial class NumericScaleOptions : ChartElement
    {
        private bool _autoGrid = true;
        private double _gridSpacing = 1;

        public bool AutoGrid { get { return _autoGrid; } set { _autoGrid = value; Changed(); } }

        public double GridSpacing { get { return _gridSpacing; } set { _gridSpacing = value; Changed(); } }
    }

    /// <summary>The grid of a date-time axis (this chart draws numeric axes only).</summary>
    public partial class DateTimeScaleOptions
    {
        public DateTimeScaleOptions() { AutoGrid = true; GridSpacing = 1; }

        public bool AutoGrid { get; set; }

        public double GridSpacing { get; set; }
    }

    public partial class CrosshairAxisLabelOptions
    {
        /// <summary>The text of the crosshair's label on this axis, e.g. "{V:F2}".</summary>
        public string Pattern { get; set; }
    }

    /// <summary>
    /// A range of an axis. When Auto it follows the data; otherwise it runs from its minimum to its maximum. Side
    /// margins widen it on both sides: automatically (a twentieth of the range, for automatic ranges) or by
    /// SideMarginsValue axis units.
    /// </summary>
    public abstract partial class RangeBase : ChartElement
    {
        private bool _auto = true, _autoSideMargins = true;
        private double _sideMarginsValue;
        private double? _min, _max;

        public bool Auto { get { return _auto; } set { _auto = value; OnRangeChanged(); } }

        public bool AutoSideMargins { get { return _autoSideMargins; } set { _autoSideMargins = value; OnRangeChanged(); } }

        public bool SideMarginsEnabled { get { return AutoSideMargins; } set { AutoSideMargins = value; } }

        public double SideMarginsValue { get { return _sideMarginsValue; } set { _sideMarginsValue = value; OnRangeChanged(); } }

        public string MinValueSerializable
        {
            get { return _min?.ToString(CultureInfo.InvariantCulture); }
            set { _min = Parse(value); OnRangeChanged(); }
        }

        public string MaxValueSerializable
        {
            get { return _max?.ToString(CultureInfo.InvariantCulture); }
            set { _max = Parse(value); OnRangeChanged(); }
        }

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            _min = Convert.ToDouble(minValue, CultureInfo.InvariantCulture);
            _max = Convert.ToDouble(maxValue, CultureInfo.InvariantCulture);
            _auto = false;
            OnRangeChanged();
        }

        internal double? Min { get { return _min; } }

        internal double? Max { get { return _max; } }

        internal bool IsExplicit { get { return !_auto && _min.HasValue && _max.HasValue; } }

        private static double? Parse(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : null;
        }

        private void OnRangeChanged()
        {
            (Parent as Axis2D)?.ClearZoom();
            Changed();
        }
    }

    public partial class VisualRange : RangeBase
    {
        internal VisualRange() { }

        /// <summary>The range the user may scroll over (the axis' whole range).</summary>
        public WholeRange ScrollingRange { get { return (Parent as Axis2D)?.WholeRange; } }
    }

    public partial class WholeRange : RangeBase
    {
        internal WholeRange() { }
    }

    /// <summary>An axis of an XY diagram.</summary>
    public abstract partial class Axis2D : ChartElement, ISupportInitialize
    {
        private bool _reverse;
        private AxisAlignment _alignment;
        private DefaultBoolean _visibility = DefaultBoolean.Default;

        internal Axis2D(bool gridLinesVisible, AxisAlignment alignment)
        {
            _alignment = alignment;
            Label = Own(new AxisLabel());
            Title = Own(new AxisTitle());
            GridLines = Own(new GridLines(gridLinesVisible));
            Tickmarks = Own(new Tickmarks());
            NumericScaleOptions = Own(new NumericScaleOptions());
            DateTimeScaleOptions = new DateTimeScaleOptions();
            CrosshairAxisLabelOptions = new CrosshairAxisLabelOptions();
            VisualRange = Own(new VisualRange());
            WholeRange = Own(new WholeRange());
            Name = string.Empty;
        }

        public string Name { get; set; }

        public int AxisID { get; set; }

        public string VisibleInPanesSerializable { get; set; }

        public AxisLabel Label { get; private set; }

        public AxisTitle Title { get; private set; }

        public GridLines GridLines { get; private set; }

        public Tickmarks Tickmarks { get; private set; }

        public NumericScaleOptions NumericScaleOptions { get; private set; }

        public DateTimeScaleOptions DateTimeScaleOptions { get; private set; }

        public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; private set; }

        /// <summary>The range shown.</summary>
        public VisualRange VisualRange { get; private set; }

        /// <summary>The range the user may scroll over.</summary>
        public WholeRange WholeRange { get; private set; }

        /// <summary>The range shown (the older name of VisualRange).</summary>
        public VisualRange Range { get { return VisualRange; } }

        public double GridSpacing { get { return NumericScaleOptions.GridSpacing; } set { NumericScaleOptions.GridSpacing = value; } }

        public bool GridSpacingAuto { get { return NumericScaleOptions.AutoGrid; } set { NumericScaleOptions.AutoGrid = value; } }

        /// <summary>Whether the axis runs backwards (right to left, or top to bottom).</summary>
        public bool Reverse { get { return _reverse; } set { _reverse = value; Changed(); } }

        /// <summary>Where the axis is drawn: at the near or far side of the diagram, or across the other axis' zero.</summary>
        public AxisAlignment Alignment { get { return _alignment; } set { _alignment = value; Changed(); } }

        public DefaultBoolean Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        public void BeginInit() { }

        public void EndInit() { }

        internal double? ZoomMin { get; private set; }

        internal double? ZoomMax { get; private set; }

        internal void SetZoom(double min, double max)
        {
            ZoomMin = min;
            ZoomMax = max;
        }

        internal void ClearZoom() { ZoomMin = ZoomMax = null; }
    }

    public partial class AxisX : Axis2D
    {
        public AxisX() : base(false, AxisAlignment.Near) { }
    }

    public partial class AxisY : Axis2D
    {
        public AxisY() : this(AxisAlignment.Near) { }

        internal AxisY(AxisAlignment alignment) : base(true, alignment) { }
    }

    public partial class SecondaryAxisX : AxisX
    {
        public SecondaryAxisX() { Alignment = AxisAlignment.Far; }
    }

    public partial class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY() : base(AxisAlignment.Far) { GridLines.Visible = false; }
    }

    public partial class SecondaryAxisXCollection : ChartElement, IEnumerable<SecondaryAxisX>
    {
        private readonly List<SecondaryAxisX> _axes = new List<SecondaryAxisX>();

        internal SecondaryAxisXCollection() { }

        public int Count { get { return _axes.Count; } }

        public SecondaryAxisX this[int index] { get { return _axes[index]; } }

        public int Add(SecondaryAxisX axis)
        {
            _axes.Add(Own(axis));
            return _axes.Count - 1;
        }

        public void Clear()
        {
            _axes.Clear();
            Changed();
        }

        public IEnumerator<SecondaryAxisX> GetEnumerator() { return _axes.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SecondaryAxisYCollection : ChartElement, IEnumerable<SecondaryAxisY>
    {
        private readonly List<SecondaryAxisY> _axes = new List<SecondaryAxisY>();

        internal SecondaryAxisYCollection() { }

        public int Count { get { return _axes.Count; } }

        public SecondaryAxisY this[int index] { get { return _axes[index]; } }

        public int Add(SecondaryAxisY axis)
        {
            _axes.Add(Own(axis));
            return _axes.Count - 1;
        }

        public void AddRange(SecondaryAxisY[] axes)
        {
            foreach (var axis in axes) Add(axis);
        }

        public void Clear()
        {
            _axes.Clear();
            Changed();
        }

        public IEnumerator<SecondaryAxisY> GetEnumerator() { return _axes.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
