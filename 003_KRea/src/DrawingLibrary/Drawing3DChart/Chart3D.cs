/*
 * Wraps Plotly.NET chart functions that take every option as an F# option, so the 3D drawings can
 * call them with a few optional C# arguments. Each wrapper turns the arguments it exposes into
 * options through Opt, where a null reference or an empty nullable becomes None. Every other
 * parameter is passed by name as null (None), which leaves that option unset. Chart3D builds
 * traces and small style objects such as markers, titles and colour bars. GenericChartExtensions
 * styles an existing chart by building the library's style function and invoking it on that chart.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Plotly.NET;
using Color = Plotly.NET.Color;
using Plotly.NET.TraceObjects;
using static Plotly.NET.StyleParam;
using PlotlyChart = Plotly.NET.Chart;

namespace KRea.DrawingLibrary.Drawing3DChart
{
    /// <summary>
    /// The 3D traces and styles of Plotly.NET as the 3D drawings call them. Plotly.NET 6 (the version
    /// served) takes every option of a trace from C# as an F# option, with no default: these pass the
    /// options the drawings name and leave the others unset (None), as the older C# surface did.
    /// </summary>
    internal static class Chart3D
    {
        /// <summary>
        /// An F# option of a value: None (null) for a null reference.
        /// </summary>
        internal static FSharpOption<T> Opt<T>(T value)
        {
            // In F#, None is represented by null, so null is returned for it. A value type is
            // never null here, so an int or double argument is always wrapped as Some.
            return value == null ? null : FSharpOption<T>.Some(value);
        }

        /// <summary>
        /// An F# option of a nullable value: None (null) when it has none.
        /// </summary>
        internal static FSharpOption<T> Opt<T>(T? value) where T : struct
        {
            // A nullable argument binds to this overload because it is more specific than the
            // plain one. The result is an option of the underlying type: a double? of 2.0 gives
            // Some(2.0) and an empty double? gives None, rather than an option of the nullable.
            return value.HasValue ? FSharpOption<T>.Some(value.Value) : null;
        }

        /// <summary>
        /// Trace builders named after the library's Chart functions they forward to, each passing
        /// its generic types straight through.
        /// </summary>
        internal static class Chart
        {
            /// <summary>
            /// TText is inferred from the element type of MultiText, and all four type parameters
            /// must be IConvertible.
            /// </summary>
            internal static GenericChart Scatter3D<TX, TY, TZ, TText>(IEnumerable<TX> x, IEnumerable<TY> y, IEnumerable<TZ> z, Mode mode,
                IEnumerable<TText> MultiText = null, Marker Marker = null)
                where TX : IConvertible where TY : IConvertible where TZ : IConvertible where TText : IConvertible
            {
                // Only the coordinates, mode, per-point texts and marker are set. A null MultiText
                // or Marker is passed as None.
                return Plotly.NET.Chart3D_Scatter.Chart.Scatter3D<TX, TY, TZ, TText>(
                x: x,
                y: y,
                z: z,
                mode: mode,
                Name: null,
                ShowLegend: null,
                Opacity: null,
                MultiOpacity: null,
                Text: null,
                MultiText: Opt(MultiText),
                TextPosition: null,
                MultiTextPosition: null,
                MarkerColor: null,
                MarkerColorScale: null,
                MarkerOutline: null,
                MarkerSymbol: null,
                MultiMarkerSymbol: null,
                Marker: Opt(Marker),
                LineColor: null,
                LineColorScale: null,
                LineWidth: null,
                LineDash: null,
                Line: null,
                CameraProjectionType: null,
                Camera: null,
                Projection: null,
                UseDefaults: null);
            }

            internal static GenericChart Line3D<TX, TY, TZ, TText>(IEnumerable<TX> x, IEnumerable<TY> y, IEnumerable<TZ> z,
                string Name = null, Color LineColor = null, double? LineWidth = null)
                where TX : IConvertible where TY : IConvertible where TZ : IConvertible where TText : IConvertible
            {
                // Only the name, line colour and line width are set. LineWidth is a double?, so it
                // goes through the nullable overload.
                return Plotly.NET.Chart3D_Scatter.Chart.Line3D<TX, TY, TZ, TText>(
                x: x,
                y: y,
                z: z,
                ShowMarkers: null,
                Name: Opt(Name),
                ShowLegend: null,
                Opacity: null,
                MultiOpacity: null,
                Text: null,
                MultiText: null,
                TextPosition: null,
                MultiTextPosition: null,
                MarkerColor: null,
                MarkerColorScale: null,
                MarkerOutline: null,
                MarkerSymbol: null,
                MultiMarkerSymbol: null,
                Marker: null,
                LineColor: Opt(LineColor),
                LineColorScale: null,
                LineWidth: Opt(LineWidth),
                LineDash: null,
                Line: null,
                CameraProjectionType: null,
                Camera: null,
                Projection: null,
                UseDefaults: null);
            }

            internal static GenericChart Point3D<TX, TY, TZ, TText>(IEnumerable<TX> x, IEnumerable<TY> y, IEnumerable<TZ> z,
                TText Text = default, TextPosition TextPosition = null)
                where TX : IConvertible where TY : IConvertible where TZ : IConvertible where TText : IConvertible
            {
                // Only the shared Text and its TextPosition are set; marker, camera and projection
                // options stay unset.
                return Plotly.NET.Chart3D_Scatter.Chart.Point3D<TX, TY, TZ, TText>(
                x: x,
                y: y,
                z: z,
                Name: null,
                ShowLegend: null,
                Opacity: null,
                MultiOpacity: null,
                Text: Opt(Text),
                MultiText: null,
                TextPosition: Opt(TextPosition),
                MultiTextPosition: null,
                MarkerColor: null,
                MarkerColorScale: null,
                MarkerOutline: null,
                MarkerSymbol: null,
                MultiMarkerSymbol: null,
                Marker: null,
                CameraProjectionType: null,
                Camera: null,
                Projection: null,
                UseDefaults: null);
            }

            /// <summary>
            /// i, j and k accept any sequence, and Indices converts their elements.
            /// </summary>
            internal static GenericChart Mesh3D<TX, TY, TZ, TI, TJ, TK, TText>(IEnumerable<TX> x, IEnumerable<TY> y, IEnumerable<TZ> z,
                System.Collections.IEnumerable i, System.Collections.IEnumerable j, System.Collections.IEnumerable k,
                string Name = null, double? Opacity = null, Color Color = null, bool? FlatShading = null)
                where TX : IConvertible where TY : IConvertible where TZ : IConvertible
                where TI : IConvertible where TJ : IConvertible where TK : IConvertible where TText : IConvertible
            {
                // TI, TJ and TK only describe the callers' index types. The indices are converted
                // to double by Indices and passed with double as the index types.
                return Plotly.NET.Chart3D_Surface.Chart.Mesh3D<TX, TY, TZ, double, double, double, TText>(
                x: x,
                y: y,
                z: z,
                I: Opt(Indices(i)),
                J: Opt(Indices(j)),
                K: Opt(Indices(k)),
                Name: Opt(Name),
                ShowLegend: null,
                Opacity: Opt(Opacity),
                Text: null,
                MultiText: null,
                Color: Opt(Color),
                Contour: null,
                ColorScale: null,
                ShowScale: null,
                ColorBar: null,
                FlatShading: Opt(FlatShading),
                TriangulationAlgorithm: null,
                CameraProjectionType: null,
                Camera: null,
                UseDefaults: null);
            }
        }

        /// <summary>
        /// The vertex indices of a mesh's triangles, whatever numbers they are given in.
        /// </summary>
        private static IEnumerable<double> Indices(System.Collections.IEnumerable indices)
        {
            // A missing index list gives null, which Opt turns into None for that index option.
            if (indices == null) return null;
            var values = new List<double>();
            foreach (object index in indices)
                values.Add(Convert.ToDouble(index));
            // The result is a finished list, read once from the caller's sequence.
            return values;
        }

        internal static Marker Marker(int size)
        {
            // Only the size is set, and since it is an int it is always Some.
            return Plotly.NET.TraceObjects.Marker.init(
                Angle: null,
                AngleRef: null,
                AutoColorScale: null,
                CAuto: null,
                CMax: null,
                CMid: null,
                CMin: null,
                Color: null,
                Colors: null,
                ColorAxis: null,
                ColorBar: null,
                Colorscale: null,
                CornerRadius: null,
                Gradient: null,
                Outline: null,
                MaxDisplayed: null,
                Opacity: null,
                MultiOpacity: null,
                Pattern: null,
                ReverseScale: null,
                ShowScale: null,
                Size: Opt(size),
                MultiSize: null,
                SizeMin: null,
                SizeMode: null,
                SizeRef: null,
                StandOff: null,
                MultiStandOff: null,
                Symbol: null,
                MultiSymbol: null,
                Symbol3D: null,
                MultiSymbol3D: null,
                OutlierColor: null,
                OutlierWidth: null);
        }

        internal static Title Title(string text)
        {
            // A title with only its text; a null text gives None.
            return Plotly.NET.Title.init(
                Text: Opt(text),
                Font: null,
                AutoMargin: null,
                Pad: null,
                X: null,
                XAnchor: null,
                XRef: null,
                Y: null,
                YAnchor: null,
                YRef: null,
                Standoff: null,
                Side: null);
        }

        internal static ColorBar ColorBar(double len, double xPad, Title title)
        {
            // Both type arguments are double. Only Len, XPad and Title are set: the two doubles
            // always as Some, and a null title as None.
            return Plotly.NET.ColorBar.init<double, double>(
                BGColor: null,
                BorderColor: null,
                BorderWidth: null,
                DTick: null,
                ExponentFormat: null,
                LabelAlias: null,
                Len: Opt(len),
                LenMode: null,
                MinExponent: null,
                NTicks: null,
                Orientation: null,
                OutlineColor: null,
                OutlineWidth: null,
                SeparateThousands: null,
                ShowExponent: null,
                ShowTickLabels: null,
                ShowTickPrefix: null,
                ShowTickSuffix: null,
                Thickness: null,
                ThicknessMode: null,
                Tick0: null,
                TickAngle: null,
                TickColor: null,
                TickFont: null,
                TickFormat: null,
                TickFormatStops: null,
                TickLabelOverflow: null,
                TickLabelPosition: null,
                TickLabelStep: null,
                TickLen: null,
                TickMode: null,
                TickPrefix: null,
                Ticks: null,
                TickSuffix: null,
                TickText: null,
                TickVals: null,
                TickWidth: null,
                Title: Opt(title),
                X: null,
                XAnchor: null,
                XPad: Opt(xPad),
                XRef: null,
                Y: null,
                YAnchor: null,
                YPad: null,
                YRef: null);
        }
    }

    /// <summary>
    /// The chart styles the 3D drawings set, as extensions of the chart (Plotly.NET 6 has them as
    /// curried functions of Chart).
    /// </summary>
    internal static class GenericChartExtensions
    {
        /// <summary>
        /// These forward to Chart3D so extension calls pick the same overloads: reference and value
        /// arguments through the first, nullables through the second.
        /// </summary>
        private static FSharpOption<T> Opt<T>(T value) { return Chart3D.Opt(value); }

        private static FSharpOption<T> Opt<T>(T? value) where T : struct { return Chart3D.Opt(value); }

        internal static GenericChart WithZAxisStyle(this GenericChart chart, Title title, Tuple<IConvertible, IConvertible> minMax)
        {
            // withZAxisStyle returns a function of the chart, and Invoke applies it to this chart.
            // Only the title and the axis range are set, the range as a pair of IConvertible
            // bounds such as (0.0, 10.0). A null pair leaves the range unset.
            return PlotlyChart.withZAxisStyle<IConvertible, IConvertible, IConvertible>(
                TitleText: null,
                TitleFont: null,
                TitleStandoff: null,
                Title: Opt(title),
                Color: null,
                AxisType: null,
                MinMax: Opt(minMax),
                Mirror: null,
                ShowSpikes: null,
                SpikeColor: null,
                SpikeThickness: null,
                ShowLine: null,
                LineColor: null,
                ShowGrid: null,
                GridColor: null,
                ZeroLine: null,
                ZeroLineColor: null,
                Anchor: null,
                Side: null,
                Overlaying: null,
                Domain: null,
                Position: null,
                CategoryOrder: null,
                CategoryArray: null,
                RangeSlider: null,
                RangeSelector: null,
                BackgroundColor: null,
                ShowBackground: null,
                Id: null).Invoke(chart);
        }

        /// <summary>
        /// Every argument is optional, and one left out leaves that part of the marker style unset.
        /// </summary>
        internal static GenericChart WithMarkerStyle(this GenericChart chart, Color Color = null, Colorscale Colorscale = null, bool? ShowScale = null, ColorBar ColorBar = null)
        {
            // Only colour, colour scale, colour bar and whether the scale shows are set. ShowScale
            // is a bool?, so an omitted value stays None rather than becoming false.
            return PlotlyChart.withMarkerStyle(
                Angle: null,
                AngleRef: null,
                AutoColorScale: null,
                CAuto: null,
                CMax: null,
                CMid: null,
                CMin: null,
                Color: Opt(Color),
                Colors: null,
                ColorAxis: null,
                ColorBar: Opt(ColorBar),
                Colorscale: Opt(Colorscale),
                CornerRadius: null,
                Gradient: null,
                Outline: null,
                MaxDisplayed: null,
                Opacity: null,
                MultiOpacity: null,
                Pattern: null,
                ReverseScale: null,
                ShowScale: Opt(ShowScale),
                Size: null,
                MultiSize: null,
                SizeMin: null,
                SizeMode: null,
                SizeRef: null,
                StandOff: null,
                MultiStandOff: null,
                Symbol: null,
                MultiSymbol: null,
                Symbol3D: null,
                MultiSymbol3D: null,
                OutlierColor: null,
                OutlierWidth: null).Invoke(chart);
        }

        internal static GenericChart WithMarker(this GenericChart chart, Marker marker)
        {
            // Applies a whole Marker, such as one from Chart3D.Marker, in a single call.
            return PlotlyChart.withMarker(marker).Invoke(chart);
        }
    }
}
