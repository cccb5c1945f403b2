/*
 * Turns engineering results into DevExpress line charts: series built from chartable result
 * tables, depth profiles of 3D wall and beam results, and soil and water pressure profiles. The
 * profile methods put the result value on the X argument and the elevation or position on the Y
 * value, so each curve runs vertically. Draw2DSeries is the shared path. It clears the chart and
 * builds one or two series. It gets their extent from CalculateSeriesBounds and widens the X range
 * through GetBoundsWithLimit. Then it sets the axes and removes any secondary Y axes.
 * GetChartBounds supplies fixed X limits for the wall charts, and several methods read the active
 * project's options for units and for whether Z is a depth or an elevation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Helpers;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using DevExpress.Charts.Native;
using KRea.Customization;
using AnyClone;

namespace KRea.ChartTools
{
    internal static class ChartHelper
    {
        /// <summary>
        /// Builds one unattached series from a result column, with a crosshair pattern that matches
        /// the column's data type, precision and unit.
        /// </summary>
        public static Series GetSerieFromResults(IChartable results, LigneResultatsELS.EnumColonnesResultats dataToReturn, Data startValue)
        {
            // Each row holds the value at index 0 and the argument at index 1, so the loop below
            // swaps them into SeriesPoint's (argument, value) order.
            double[][] dataUsedInChart = results.GetDataDictionaryForchart(dataToReturn, startValue);

            Series result = new Series { CrosshairLabelPattern = ChartHelper.GetCrosshairLabelForTypes(results.GetColumnDataType(dataToReturn), results.IsPerUnitArea(dataToReturn)) };

            foreach (double[] current in dataUsedInChart)
            {
                result.Points.Add(new SeriesPoint(current[1], new double[] { current[0] }));
            }

            return result;
        }

        /// <summary>
        /// Get the module to display in the crosshair labels depending on the type of data
        /// </summary>
        public static string GetCrosshairLabelForTypes(EnumDataType type, bool isPerUnit)
        {
            int precision = ProgramDataTypes.Instance.GetPrecision(type, UnitConverter.ActiveUnitSystem);
            string unite = ProgramDataTypes.Instance.GetUnitLabel(type, UnitConverter.ActiveUnitSystem, isPerUnit);
            // With a precision of 2 and a unit label u, this returns "{A:N2} u", so the crosshair
            // shows the argument with two decimals and then the unit.
            return "{A:N" + precision.ToString() + "} " + unite;
        }

        public static ScatterLineSeriesView GetDefaultView(DevExpress.XtraCharts.DashStyle lineStyle, int width)
        {
            // Markers are hidden, so the marker size of 3 only matters if a caller turns markers
            // back on.
            ScatterLineSeriesView view = new ScatterLineSeriesView();
            view.LineMarkerOptions.Size = 3;
            view.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            view.LineStyle.DashStyle = lineStyle;
            view.LineStyle.Thickness = width;

            return view;
        }

        public static double GetChartBoundsFromMinMaxData(Data dataMin, Data dataMax)
        {
            // Returns a symmetric half-range: the larger magnitude of the two values plus 5 %,
            // e.g. min -4 and max 2 give 4 * 1.05 = 4.2.
            double posRange = Math.Abs(dataMax.ValueForChartControl);
            double minRange = Math.Abs(dataMin.ValueForChartControl);
            double newRange = Math.Max(minRange, posRange);
            return newRange * 1.05;
        }

        private static void ConfigureChartDiagram(KReaChart chart)
        {
            // When the diagram has secondary Y axes, they are dropped and the primary Y axis is
            // shown on the near side, so each profile chart has a single labelled vertical axis.
            if (chart.Chart.Diagram is XYDiagram diag && diag.SecondaryAxesY.Count > 0)
            {
                diag.AxisY.Label.Visible = true;
                diag.SecondaryAxesY.Clear();
                diag.AxisY.Alignment = AxisAlignment.Near;
            }
        }

        /// <summary>
        /// getVal1 gives the X (result value) and getZ the Y (position). A non-NaN xmin means the
        /// caller fixes the X range, so X is scanned only when xmin is NaN.
        /// </summary>
        private static SeriesBounds CalculateSeriesBounds<T>(
        IList<T> pts,
        Func<T, double> getZ,
        Func<T, double> getVal1,
        double xmin,
        double xmax)
        {
            // The MaxValue/MinValue starting points are replaced by the first point. If pts is
            // empty they remain as they are, so callers check for points first.
            var bounds = new SeriesBounds
            {
                Xmin = double.IsNaN(xmin) ? double.MaxValue : xmin,
                Xmax = double.IsNaN(xmax) ? double.MinValue : xmax,
                Ymin = double.MaxValue,
                Ymax = double.MinValue,
            };

            bool computeX = double.IsNaN(xmin);
            foreach (T p in pts)
            {
                double valX = getVal1(p);
                double valY = getZ(p);
                if (computeX)
                {
                    // Example with NaN limits: values -2 and 5 at Z 0 and 10 give Xmin -2, Xmax 5,
                    // Ymin 0, Ymax 10.
                    if (valX < bounds.Xmin) bounds.Xmin = valX;
                    if (valX > bounds.Xmax) bounds.Xmax = valX;
                }
                if (valY < bounds.Ymin) bounds.Ymin = valY;
                if (valY > bounds.Ymax) bounds.Ymax = valY;
            }

            return bounds;
        }

        /// <summary>
        /// Replaces every series on the chart with one curve of getVal1 against getZ, plus a second
        /// curve when getVal2 is given. It returns the data extent, or the caller's X limits,
        /// before any widening.
        /// </summary>
        internal static SeriesBounds Draw2DSeries<T>(
            KReaChart chart,
            IList<T> pts,
            Func<T, double> getZ,
            Func<T, double> getVal1,
            Func<T, double> getVal2,
            string caption1,
            string caption2,
            string unit,
            double Xmin = double.NaN,
            double Xmax = double.NaN)
        {
            chart.Chart.Series.Clear();
            // An empty list leaves the chart with no series and returns default without touching
            // the axes.
            if (pts.Count == 0) return default;

            // ------------------------------
            // Serie 1
            // ------------------------------
            var s1 = new Series(caption1, ViewType.ScatterLine)
            {
                View = { Color = Customizer.ChartLineElsColor },
                CrosshairLabelPattern = "{A:0.###} " + unit,
                ShowInLegend = false
            };
            var b = CalculateSeriesBounds(pts, getZ, getVal1, Xmin, Xmax);

            foreach (T p in pts) s1.Points.Add(new SeriesPoint(getVal1(p), getZ(p)));
            chart.Chart.Series.Add(s1);

            // The second curve shares the Z values, so the combined bounds take the outer extremes
            // of both series, e.g. X ranges [-3, 2] and [-1, 6] merge to [-3, 6].
            if (getVal2 is not null)
            {
                var b2 = CalculateSeriesBounds(pts, getZ, getVal2, Xmin, Xmax);
                // ------------------------------
                // Serie 2
                // ------------------------------
                var s2 = new Series(caption2, ViewType.ScatterLine)
                {
                    View = { Color = Customizer.ChartLineElsColor },
                    CrosshairLabelPattern = "{A:0.###} " + unit,
                    ShowInLegend = false
                };

                foreach (T p in pts) s2.Points.Add(new SeriesPoint(getVal2(p), getZ(p)));
                chart.Chart.Series.Add(s2);
                b = new SeriesBounds()
                {
                    Xmin = Math.Min(b.Xmin, b2.Xmin),
                    Xmax = Math.Max(b.Xmax, b2.Xmax),
                    Ymin = Math.Min(b.Ymin, b2.Ymin),
                    Ymax = Math.Max(b.Ymax, b2.Ymax),
                };
            }

            // The copy is taken before the X range is widened, so the caller gets the real data or
            // limit range and not the padded axis range.
            var copy = b.Clone();
            // Both lines use GetBoundsWithLimit. The second call sees the already lowered Xmin,
            // which cannot change its Xmax result.
            b.Xmin = GetBoundsWithLimit(b.Xmin, b.Xmax).Xmin;
            b.Xmax = GetBoundsWithLimit(b.Xmin, b.Xmax).Xmax;
            // The last argument is true when the active project measures Z as depths rather than
            // elevations. DrawSoilWaterPressures passes the same flag.
            chart.SetAxisMinMaxValues(b.Xmin, b.Xmax, b.Ymin, b.Ymax, KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjetCotesProfondeurs.Profondeurs);
            ConfigureChartDiagram(chart);
            return copy;
        }

        /// <summary>
        /// Makes the X range contain at least [-bound, bound] so near-zero results still get a
        /// readable axis. For example, -0.3..0.4 becomes -1..1 with a bound of 1, and -25..0.4
        /// becomes -25..1.
        /// </summary>
        private static (double Xmin, double Xmax) GetBoundsWithLimit(double xmin, double xmax)
        {
            // The bound is 1 only for MetricSystem1_KN. Any other unit system, or no active
            // project, gives 10.
            double bound = KReaBusinessLibrary.Project.ActiveProject?.ProjectOptions.UnitSystem == EnumUnitSystem.MetricSystem1_KN ? 1 : 10;
            xmin = Math.Min(xmin, -bound);
            xmax = Math.Max(xmax, bound);
            return (xmin, xmax);
        }

        /// <summary>
        /// Gives the X limits for the wall charts. With the same-horizontal-scale option on, the
        /// limits are the extremes over the related phases, so every phase is drawn on one scale.
        /// Otherwise they come from this phase's own 3D results.
        /// </summary>
        public static ChartBounds GetChartBounds(Phase phase)
        {
            Resultats3D r = phase.Resultats3D;
            if (phase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MemeEchelleHorizontale)
            {
                var bound = new ChartBounds()
                {
                    Umin = double.MaxValue,
                    Umax = double.MinValue,
                    MyyMin = double.MaxValue,
                    MyyMax = double.MinValue,
                    SyMin = double.MaxValue,
                    SyMax = double.MinValue,
                    NxxMin = double.MaxValue,
                    NxxMax = double.MinValue,
                    NyyMin = double.MaxValue,
                    NyyMax = double.MinValue,
                };
                // Phases come in branch-hierarchy order from the parent phasage, or this phase
                // alone when there is none. Order does not change the min/max result.
                var phases = phase.ParentPhasage?.GetPhasesOrderedByBranchHierarchy() ?? new List<Phase>() { phase };
                foreach (var ph in phases)
                {
                    // Phases without 3D results are skipped. If none have results, each bound
                    // keeps its MaxValue/MinValue start.
                    if (ph.Resultats3D == null)
                        continue;
                    if (ph.Resultats3D.UMin.ValueForChartControl < bound.Umin)
                        bound.Umin = ph.Resultats3D.UMin.ValueForChartControl;
                    if (ph.Resultats3D.UMax.ValueForChartControl > bound.Umax)
                        bound.Umax = ph.Resultats3D.UMax.ValueForChartControl;

                    if (ph.Resultats3D.MyyMin.ValueForChartControl < bound.MyyMin)
                        bound.MyyMin = ph.Resultats3D.MyyMin.ValueForChartControl;
                    if (ph.Resultats3D.MyyMax.ValueForChartControl > bound.MyyMax)
                        bound.MyyMax = ph.Resultats3D.MyyMax.ValueForChartControl;

                    if (ph.Resultats3D.SyMin.ValueForChartControl < bound.SyMin)
                        bound.SyMin = ph.Resultats3D.SyMin.ValueForChartControl;
                    if (ph.Resultats3D.SyMax.ValueForChartControl > bound.SyMax)
                        bound.SyMax = ph.Resultats3D.SyMax.ValueForChartControl;

                    if (ph.Resultats3D.NxxMin.ValueForChartControl < bound.NxxMin)
                        bound.NxxMin = ph.Resultats3D.NxxMin.ValueForChartControl;
                    if (ph.Resultats3D.NxxMax.ValueForChartControl > bound.NxxMax)
                        bound.NxxMax = ph.Resultats3D.NxxMax.ValueForChartControl;

                    if (ph.Resultats3D.NyyMin.ValueForChartControl < bound.NyyMin)
                        bound.NyyMin = ph.Resultats3D.NyyMin.ValueForChartControl;
                    if (ph.Resultats3D.NyyMax.ValueForChartControl > bound.NyyMax)
                        bound.NyyMax = ph.Resultats3D.NyyMax.ValueForChartControl;
                }

                return bound;
            }
            else
            {
                return new ChartBounds()
                {
                    Umin = r.UMin.ValueForChartControl,
                    Umax = r.UMax.ValueForChartControl,

                    MyyMin = r.MyyMin.ValueForChartControl,
                    MyyMax = r.MyyMax.ValueForChartControl,

                    SyMin = r.SyMin.ValueForChartControl,
                    SyMax = r.SyMax.ValueForChartControl,

                    NxxMin = r.NxxMin.ValueForChartControl,
                    NxxMax = r.NxxMax.ValueForChartControl,

                    NyyMin = r.NyyMin.ValueForChartControl,
                    NyyMax = r.NyyMax.ValueForChartControl,
                };
            }
        }

        /// <summary>
        /// Draws the wall charts without a pressure chart. A null chart and an empty list make the
        /// pressure step below skip.
        /// </summary>
        public static void Draw3DWallCharts(
            KReaChart chartDisp,
            KReaChart chartMoment,
            KReaChart chartEffort,
            IList<DeplacementsNoeudPlaque> lineDisp,
            IList<EffortsPointPlaque> lineEff,
            int screenIndex,
            LigneResultatsELS.EnumMomentEffortDeVoute enumMomentEffortDeVoute,
            LigneResultatsELS.EnumEffortTranchantEffortNormal enumEffort,
            Phase phase) => Draw3DWallCharts(chartDisp, chartMoment, chartEffort, null, lineDisp, lineEff, new List<RessortsPression>(), screenIndex, enumMomentEffortDeVoute, enumEffort, phase);

        /// <summary>
        /// Draws the displacement, moment/membrane and shear/membrane profiles of a wall, each
        /// against Z with its X limits from GetChartBounds. A pressure profile is added when a
        /// pressure chart and points are given.
        /// </summary>
        public static void Draw3DWallCharts(
            KReaChart chartDisp,
            KReaChart chartMoment,
            KReaChart chartEffort,
            KReaChart chartPression,
            IList<DeplacementsNoeudPlaque> lineDisp,
            IList<EffortsPointPlaque> lineEff,
            IList<RessortsPression> linePres,
            int screenIndex,
            LigneResultatsELS.EnumMomentEffortDeVoute enumMomentEffortDeVoute,
            LigneResultatsELS.EnumEffortTranchantEffortNormal enumEffort,
            Phase phase)
        {
            ChartBounds valuesMinMaxes = GetChartBounds(phase);
            string unitDisp = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampDeplacementsELS, false);
            // ------------------------------
            // P1 Displacement Chart
            // ------------------------------
            Draw2DSeries(
                chartDisp,
                lineDisp,
                getZ: p => p.Z.ValueForChartControl,
                getVal1: p => p.Un.ValueForChartControl,
                getVal2: null,
                caption1: "U",
                caption2: null,
                unit: unitDisp,
                Xmin: valuesMinMaxes.Umin,
                Xmax: valuesMinMaxes.Umax);
            // The first title is created if missing and otherwise overwritten, so repeated redraws
            // keep a single title.
            string displacementLabel = LigneResultatsELS.EnumDeplacementRotation.Deplacement.LocalizedString();
            string propName = "U";
            string chartTitle = $"{displacementLabel} {propName} [{unitDisp}]";
            if (chartDisp.Chart.Titles.Count == 0)
                chartDisp.Chart.Titles.Add(new ChartTitle { Text = chartTitle });
            else
                chartDisp.Chart.Titles[0].Text = chartTitle;

            // ------------------------------
            // P2 Moment Chart
            // ------------------------------

            if (enumMomentEffortDeVoute != LigneResultatsELS.EnumMomentEffortDeVoute.Mxx)
                unitDisp = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampEffortSectionMoment, true);
            else
                unitDisp = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampEffortEffortGlisseMSX, true);
            // Moment selects Myy with the MYY caption and the Myy limits. Every other choice, Mxx
            // included, selects Nxx, and Mxx alone takes the per-unit unit of
            // ChampEffortEffortGlisseMSX.
            var propTitle = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment
                  ? "MYY"
                  : "NXX";
            Func<EffortsPointPlaque, double> valFunc = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment
                ? p => p.Myy.ValueForChartControl
                : p => p.Nxx.ValueForChartControl;
            var minXm = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment
                ? valuesMinMaxes.MyyMin : valuesMinMaxes.NxxMin;
            var maxXm = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment
                ? valuesMinMaxes.MyyMax : valuesMinMaxes.NxxMax;
            Draw2DSeries(
                chartMoment,
                lineEff,
                getZ: p => p.Z.ValueForChartControl,
                getVal1: valFunc,
                getVal2: null,
                caption1: propTitle,
                caption2: null,
                unit: unitDisp,
                Xmin: minXm,
                Xmax: maxXm);

            // EffortTranchant selects Sy with the Sy limits, and any other value selects Nyy. Both
            // use the ChampEffortEffortGlisseMSX unit set just below.
            propTitle = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant
                ? "SY"
                : "NYY";
            valFunc = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant
                ? p => p.Sy.ValueForChartControl
                : p => p.Nyy.ValueForChartControl;
            minXm = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant
                ? valuesMinMaxes.SyMin : valuesMinMaxes.NyyMin;
            maxXm = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant
                ? valuesMinMaxes.SyMax : valuesMinMaxes.NyyMax;

            // ------------------------------
            // P3 Effort chart
            // ------------------------------
            unitDisp = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampEffortEffortGlisseMSX, true);
            // Only the displacement chart gets a title here. The moment and effort charts keep
            // whatever titles they already have.
            Draw2DSeries(
                chartEffort,
                lineEff,
                getZ: p => p.Z.ValueForChartControl,
                getVal1: valFunc,
                getVal2: null,
                caption1: propTitle,
                caption2: null,
                unit: unitDisp,
                Xmin: minXm,
                Xmax: maxXm);
            // The pressure curve plots PhInt + PhExt and passes no X limits, so its X range comes
            // from the data itself.
            if (chartPression is not null && linePres is not null && linePres.Count > 0)
            {
                unitDisp = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampRessortPression, true);
                Draw2DSeries(
                    chartPression,
                    linePres,
                    getZ: p => p.Z.ValueForChartControl,
                    getVal1: p => p.PhInt.ValueForChartControl + p.PhExt.ValueForChartControl,
                    getVal2: null,
                    caption1: "Ph",
                    caption2: null,
                    unit: unitDisp);
            }
        }

        /// <summary>
        /// Computed the Distance from a point to an other
        /// </summary>
        public static double GetCurvCoord(EffortsSectionPoutre p, EffortsSectionPoutre p0)
        {
            return Math.Sqrt(
                Math.Pow(p.X.ValueForChartControl - p0.X.ValueForChartControl, 2) +
                Math.Pow(p.Y.ValueForChartControl - p0.Y.ValueForChartControl, 2) +
                Math.Pow(p.Z.ValueForChartControl - p0.Z.ValueForChartControl, 2)
            );
        }

        /// <summary>
        /// Draws a beam's moment and force profiles against distance from the first section, then
        /// sets both titles from localized keys and units.
        /// </summary>
        public static void Draw3DPoutreCharts(
            KReaChart chartMoment,
            KReaChart chartEffort,
            IList<EffortsSectionPoutre> listEfforts,
            LigneResultatsELS.EnumMomentEffortDeVoute momentPoutre = LigneResultatsELS.EnumMomentEffortDeVoute.My,
            LigneResultatsELS.EnumEffortTranchantEffortNormal effortPoutre = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNormal)
        {

            // Both charts are cleared before the empty check, so an empty or null list leaves them
            // blank with their old titles.
            chartMoment.Chart.Series.Clear();
            chartEffort.Chart.Series.Clear();

            if (listEfforts == null || listEfforts.Count == 0)
                return;
            // ------------------------------
            // X Axis
            // ------------------------------
            string unitMoment = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampEffortSectionMoment, false);

            // ------------------------------
            // Moment Chart
            // ------------------------------
            Draw2DSeries(
                chartMoment,
                listEfforts,
                getZ: p => GetCurvCoord(p, listEfforts[0]),
                getVal1: p => momentPoutre == KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumMomentEffortDeVoute.Mz ? p.Mz.ValueForChartControl : p.My.ValueForChartControl,
                getVal2: null,
                caption1: momentPoutre.LocalizedString(),
                caption2: null,
                unit: unitMoment);

            // ------------------------------
            // Effort Chart
            // ------------------------------
            string unitEff = KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.ChampEffortSectionEffortNormal, false);

            // Vy and Vz select their shear values, and any other value, EffortNormal included,
            // selects N. The title switch below follows the same mapping.
            Draw2DSeries(
                chartEffort,
                listEfforts,
                getZ: p => GetCurvCoord(p, listEfforts[0]),
                getVal1: p =>
                {
                    switch (effortPoutre)
                    {
                        case KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumEffortTranchantEffortNormal.Vy:
                            return p.Vy.ValueForChartControl;
                        case KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumEffortTranchantEffortNormal.Vz:
                            return p.Vz.ValueForChartControl;
                        default:
                            return p.N.ValueForChartControl;
                    }
                },
                getVal2: null,
                caption1: effortPoutre.LocalizedString(),
                caption2: null,
                unit: unitEff);
            // Only My maps to the M2 title key. Mz and any other moment choice use the M3 key.
            string momentTitleKey = momentPoutre == LigneResultatsELS.EnumMomentEffortDeVoute.My ?
                "Resultats3DForm.Control.graphMomentM2" : "Resultats3DForm.Control.graphMomentM3";
            string effortTitleKey = "";
            switch (effortPoutre)
            {
                case LigneResultatsELS.EnumEffortTranchantEffortNormal.Vy:
                    effortTitleKey = "Resultats3DForm.Control.graphTranchantV2";
                    break;
                case LigneResultatsELS.EnumEffortTranchantEffortNormal.Vz:
                    effortTitleKey = "Resultats3DForm.Control.graphTranchantV3";
                    break;
                default:
                    effortTitleKey = "Resultats3DForm.Control.graphEffortNormal";
                    break;
            }


            SetTitle(chartMoment, KReaBusinessLibrary.Project.Localizer[momentTitleKey], unitMoment);
            SetTitle(chartEffort, KReaBusinessLibrary.Project.Localizer[effortTitleKey], unitEff);
        }

        /// <summary>
        /// Produces "text [unit]" in the first title, creating it when the chart has none.
        /// </summary>
        private static void SetTitle(KReaChart chart, string baseText, string unit)
        {
            string chartTitle = $"{baseText} [{unit}]";

            if (chart.Chart.Titles.Count == 0)
                chart.Chart.Titles.Add(new ChartTitle { Text = chartTitle });
            else
                chart.Chart.Titles[0].Text = chartTitle;
        }

        private static readonly Color ColWater = Customizer.ChartLineWaterColor;
        /// <summary>
        /// Soil-limit color used for the active and passive pressure curves.
        /// </summary>
        public static readonly Color ColSoil = Color.FromArgb(250, 200, 35);
        private static readonly Color ColResult = Customizer.ChartLineElsColor;

        /// <summary>
        /// Draws earth and water pressures for one screen against Z. In the decomposed mode the
        /// interior side sits left of zero and the exterior side right. Other modes draw a single
        /// net curve.
        /// </summary>
        public static void DrawSoilWaterPressures(KReaChart chart, IList<RessortsPression> points, int screen, LigneResultatsELS.EnumPressionTerreEau mode, bool showLimitPressures)
        {
            chart.Chart.Series.Clear();
            if (!points.Any())
                return;

            // Only points of the requested screen are kept. Sorting by Z makes each line join the
            // points in height order.
            var displayPoints = points.Where(p => p.Ecran == screen)
                .OrderBy(p => p.Z.ValueForChartControl)
                .ToList();
            if (!displayPoints.Any())
                return;


            // ------------------------------
            // Load series
            // ------------------------------
            var serResInt = CreateLineSeries("Résultat Int", ColResult, DevExpress.XtraCharts.DashStyle.Solid);
            var serResExt = CreateLineSeries("Résultat Ext", ColResult, DevExpress.XtraCharts.DashStyle.Solid);
            var serWatInt = CreateLineSeries("Eau", ColWater, DevExpress.XtraCharts.DashStyle.Dot);
            var serWatExt = CreateLineSeries("Eau", ColWater, DevExpress.XtraCharts.DashStyle.Dot);
            // The limit series exist only when showLimitPressures is true. Every later use of them
            // checks the same flag.
            Series serPaInt = null, serPaExt = null, serPbInt = null, serPbExt = null;
            if (showLimitPressures)
            {
                serPaInt = CreateLineSeries("PA-int", ColSoil, DevExpress.XtraCharts.DashStyle.Dot);
                serPaExt = CreateLineSeries("PA-ext", ColSoil, DevExpress.XtraCharts.DashStyle.Dot);
                serPbInt = CreateLineSeries("PB-int", ColSoil, DevExpress.XtraCharts.DashStyle.Dot);
                serPbExt = CreateLineSeries("PB-ext", ColSoil, DevExpress.XtraCharts.DashStyle.Dot);
            }

            foreach (var p in displayPoints)
            {
                var y = p.Z.ValueForChartControl;

                if (mode == KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumPressionTerreEau.Decomposee)
                {
                    // Interior values are negated so interior pressures plot at negative X,
                    // mirrored against the exterior ones.
                    serResInt.Points.Add(new SeriesPoint(-p.PhInt.ValueForChartControl, y));
                    serWatInt.Points.Add(new SeriesPoint(-p.UInt.ValueForChartControl, y));

                    serResExt.Points.Add(new SeriesPoint(p.PhExt.ValueForChartControl, y));
                    serWatExt.Points.Add(new SeriesPoint(p.UExt.ValueForChartControl, y));

                    if (showLimitPressures)
                    {
                        serPaInt.Points.Add(new SeriesPoint(-p.PaInt.ValueForChartControl, y));
                        serPbInt.Points.Add(new SeriesPoint(-p.PbInt.ValueForChartControl, y));
                        serPaExt.Points.Add(new SeriesPoint(p.PaExt.ValueForChartControl, y));
                        serPbExt.Points.Add(new SeriesPoint(p.PbExt.ValueForChartControl, y));
                    }
                }
                else // PressionUtile
                {
                    // Net exterior minus interior pressure. For example, PhExt 30 + UExt 10 -
                    // (PhInt 20 + UInt 5) = 15.
                    var value = (p.PhExt.ValueForChartControl + p.UExt.ValueForChartControl) - (p.PhInt.ValueForChartControl + p.UInt.ValueForChartControl);
                    serResExt.Points.Add(new SeriesPoint(value, y));
                }
            }

            // ------------------------------
            // Add series to chart
            // ------------------------------
            Series[] series;
            // Differentielle shows only the net curve. Any other mode adds the result, water and,
            // when requested, limit curves, in the order listed.
            if (mode == LigneResultatsELS.EnumPressionTerreEau.Differentielle)
            {
                series = new[] { serResExt };
            }
            else
            {
                series = showLimitPressures ?
                        new[] { serResInt, serWatInt, serWatExt, serPaInt, serPaExt, serPbInt, serPbExt, serResExt } :
                        new[] { serResExt, serWatInt, serWatExt, serResInt };
            }
            chart.Chart.Series.AddRange(series);
            // The X range spans every point argument of the added series, and the Y range spans
            // the displayed points' Z. No minimum width is applied here, unlike Draw2DSeries.
            double xmin = series.Min(s => s.Points.Cast<IDataPoint>().Min(pt => Convert.ToDouble(pt.Argument)));
            double xmax = series.Max(s => s.Points.Cast<IDataPoint>().Max(pt => Convert.ToDouble(pt.Argument)));
            double ymin = displayPoints.Min(p => p.Z.ValueForChartControl);
            double ymax = displayPoints.Max(p => p.Z.ValueForChartControl);

            chart.SetAxisMinMaxValues(xmin, xmax, ymin, ymax, KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjetCotesProfondeurs.Profondeurs);


            // ------------------------------
            // Label and title axis Y secondaire
            // ------------------------------
            if (chart.Chart.Diagram is XYDiagram diag && diag.SecondaryAxesY.Count > 0)
            {
                // The secondary Y axes are removed as in ConfigureChartDiagram, and all titles are
                // cleared afterwards.
                diag.AxisY.Label.Visible = true;
                diag.SecondaryAxesY.Clear();
                diag.AxisY.Alignment = AxisAlignment.Near;
            }

            // ------------------------------
            // Remove default title
            // ------------------------------
            chart.Chart.Titles.Clear();
        }

        /// <summary>
        /// Appends one or two curves without clearing the chart or setting axes, so several calls
        /// can stack curves on one chart.
        /// </summary>
        internal static void AddSeries<T>(
           KReaChart chart,
           IList<T> pts,
           Func<T, double> getZ, Func<T, double> getVal1, Func<T, double> getVal2,
           string caption1, string caption2, string unit)
        {
            if (pts.Count == 0) return;

            // ------------------------------
            // Serie 1
            // ------------------------------

            Series s1 = new Series(caption1, ViewType.ScatterLine);
            // The caption precedes the value in the crosshair, which tells stacked curves apart.
            s1.CrosshairLabelPattern = caption1 + " {A:0.###} " + unit;
            s1.ShowInLegend = false;

            foreach (T p in pts) s1.Points.Add(new SeriesPoint(getVal1(p), getZ(p)));
            chart.Chart.Series.Add(s1);

            //------------------------------
            // Serie 2
            //------------------------------
            if (getVal2 is not null)
            {
                Series s2 = new Series(caption2, ViewType.ScatterLine);
                s2.CrosshairLabelPattern = caption2 + " {A:0.###} " + unit;
                s2.ShowInLegend = false;
                foreach (T p in pts) s2.Points.Add(new SeriesPoint(getVal2(p), getZ(p)));
                chart.Chart.Series.Add(s2);
            }
        }

        /// <summary>
        /// Filter a list by screen with the associated getter and order them with the orientation of the users project options
        /// </summary>
        public static List<T> GetPointsFilteredSorted<T>(IList<T> list, Func<T, double> getZ, Func<T, int> getIndexEcran, Int32 numeroEcran)
        {
            // Filtering is deferred until one of the ordered ToList calls below runs it.
            var pts = list.Where(p => getIndexEcran(p) == numeroEcran);

            // Depth projects sort Z ascending and elevation projects descending. For example, Z
            // values 2, 5, 1 become 1, 2, 5 for depths and 5, 2, 1 otherwise.
            if (KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                return pts.OrderBy(p => getZ(p)).ToList();
            }
            else
            {
                return pts.OrderByDescending(p => getZ(p)).ToList();
            }
        }

        internal static Series CreateLineSeries(string name, Color color, DevExpress.XtraCharts.DashStyle style)
        {
            var s = new Series(name, ViewType.ScatterLine);
            // A Series created with ViewType.ScatterLine has a ScatterLineSeriesView, so this cast
            // matches the constructor above.
            var v = (ScatterLineSeriesView)s.View;
            v.Color = color;
            v.LineStyle.DashStyle = style;
            v.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            v.LineMarkerOptions.Size = 3;
            // The crosshair shows two decimals and the per-unit pressure label of the active unit
            // system.
            s.CrosshairLabelPattern = "{A:0.##} " + ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pressure, UnitConverter.ActiveUnitSystem, true);
            return s;
        }
    }
}
