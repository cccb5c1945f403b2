using System;
using Microsoft.FSharp.Core;
using Plotly.NET;
using Plotly.NET.LayoutObjects;
using static Plotly.NET.StyleParam;

namespace KRea.DrawingLibrary.Drawing3DChart.Common
{
    /// <summary>
    /// The layout of the page of a 3D chart: the size of its panel (or, when resizable, the size the
    /// page gets), the margins around the plot and the part of the page the 3D scene takes.
    /// </summary>
    public static class PlotlyHelper
    {
        /// <summary>
        /// No margin around the plot.
        /// </summary>
        public static readonly Margin NO_PADDING = Margin.init<int, int, int, int, int, bool>(Opt(0), Opt(0), Opt(0), Opt(0), Opt(0), null);

        /// <summary>
        /// The scene over the whole page.
        /// </summary>
        public static readonly Domain FULL_SCREEN_SCENE = Domain.init(Opt(Plotly.NET.StyleParam.Range.NewMinMax(0.0, 1.0)), Opt(Plotly.NET.StyleParam.Range.NewMinMax(0.0, 1.0)), null, null);

        /// <summary>
        /// A layout of <paramref name="width"/> x <paramref name="height"/> (sized by the page when
        /// <paramref name="autoSize"/> or <paramref name="resizable"/>), with the margins and the scene's
        /// domain given.
        /// </summary>
        public static Layout CreateLayout(double width, double height, bool autoSize, bool resizable, Margin padding, Domain sceneDomain)
        {
            Layout layout = Layout.init<IConvertible>(
                Title: null,
                ShowLegend: null,
                Margin: Opt(padding),
                AutoSize: Opt(autoSize || resizable),
                Width: resizable ? null : Opt((int)Math.Round(width)),
                Height: resizable ? null : Opt((int)Math.Round(height)),
                Font: null,
                UniformText: null,
                Separators: null,
                PaperBGColor: null,
                PlotBGColor: null,
                AutoTypeNumbers: null,
                Colorscale: null,
                Colorway: null,
                ModeBar: null,
                HoverMode: null,
                ClickMode: null,
                DragMode: null,
                SelectDirection: null,
                ActiveSelection: null,
                NewSelection: null,
                HoverDistance: null,
                SpikeDistance: null,
                Hoverlabel: null,
                Transition: null,
                DataRevision: null,
                UIRevision: null,
                EditRevision: null,
                SelectRevision: null,
                Template: null,
                Meta: null,
                Computed: null,
                Grid: null,
                Calendar: null,
                MinReducedHeight: null,
                MinReducedWidth: null,
                NewShape: null,
                ActiveShape: null,
                HideSources: null,
                ScatterGap: null,
                ScatterMode: null,
                BarGap: null,
                BarGroupGap: null,
                BarMode: null,
                BarNorm: null,
                ExtendPieColors: null,
                HiddenLabels: null,
                PieColorWay: null,
                BoxGap: null,
                BoxGroupGap: null,
                BoxMode: null,
                ViolinGap: null,
                ViolinGroupGap: null,
                ViolinMode: null,
                WaterfallGap: null,
                WaterfallGroupGap: null,
                WaterfallMode: null,
                FunnelGap: null,
                FunnelGroupGap: null,
                FunnelMode: null,
                ExtendFunnelAreaColors: null,
                FunnelAreaColorWay: null,
                ExtendSunBurstColors: null,
                SunBurstColorWay: null,
                ExtendTreeMapColors: null,
                TreeMapColorWay: null,
                ExtendIcicleColors: null,
                IcicleColorWay: null,
                Annotations: null,
                Shapes: null,
                Selections: null,
                Images: null,
                Sliders: null,
                UpdateMenus: null);
            Scene scene = Scene.init(
                Annotations: null,
                AspectMode: null,
                AspectRatio: null,
                BGColor: null,
                Camera: null,
                Domain: Opt(sceneDomain),
                DragMode: null,
                HoverMode: null,
                UIRevision: null,
                XAxis: null,
                YAxis: null,
                ZAxis: null);
            return Layout.setScene(SubPlotId.NewScene(1), scene).Invoke(layout);
        }

        internal static FSharpOption<T> Opt<T>(T value)
        {
            return value == null ? null : FSharpOption<T>.Some(value);
        }
    }

    /// <summary>
    /// The page of a 3D chart: its layout and its HTML file (Plotly.NET 6 has them as functions of
    /// Chart).
    /// </summary>
    public static class GenericChartLayoutExtensions
    {
        public static GenericChart WithLayout(this GenericChart chart, Layout layout)
        {
            return Chart.withLayout(layout).Invoke(chart);
        }

        /// <summary>
        /// Writes the chart's page to <paramref name="path"/>.
        /// </summary>
        public static void SaveHtml(this GenericChart chart, string path)
        {
            Chart.saveHtml(path, null).Invoke(chart);
        }
    }
}
