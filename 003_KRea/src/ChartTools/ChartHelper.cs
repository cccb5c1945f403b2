/*
 * Builds DevExpress scatter-line series for the result charts from 1D result tables, 3D wall and
 * beam result lines, and soil and water pressure springs, and sets titles and axis ranges on
 * KReaChart controls. The 3D paths all go through Draw2DSeries: it clears the chart, plots each
 * point with the result value as the argument and the Z or distance coordinate as the value,
 * merges the bounds, widens the horizontal range to a minimum span and removes secondary Y axes.
 * GetChartBounds provides fixed horizontal limits for the wall charts, taken from one phase or
 * from every phase when the project asks for the same horizontal scale. Unit labels and the
 * depth-versus-elevation choice are read from MainForm.ActiveProject and UnitConverter on each
 * call, so a project must be active.
 */
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KRea.Customization;
using KRea.Gui.Forms;
using System.Drawing;
using KReaBusinessLibrary;
using AnyClone;

namespace KRea.ChartTools
{
    internal static class ChartHelper
    {
        /// <summary>
        /// Read once when the type is first used, so a later change to the Customizer colour does
        /// not reach this field.
        /// </summary>
        private static readonly Color ColWater = Customizer.ChartLineWaterColor;
        public static readonly Color ColSoil = Color.FromArgb(250, 200, 35);

        /// <summary>
        /// Used for the pressure result lines; Draw2DSeries reads Customizer.ChartLineElsColor
        /// directly on each call instead.
        /// </summary>
        private static readonly Color ColResult = Customizer.ChartLineElsColor;

        #region 1D charts

        /// <summary>
        /// Each row of the returned table becomes one point, with row[1] as the argument and row[0]
        /// as the value. The crosshair pattern formats the argument using the precision and unit of
        /// the requested column.
        /// </summary>
        public static Series GetSerieFromResults(IChartable results, LigneResultatsELS.EnumColonnesResultats dataToReturn, Data startValue)
        {
            double[][] values = results.GetDataDictionaryForchart(dataToReturn, startValue);
            Series series = new Series
            {
                CrosshairLabelPattern = GetCrosshairLabelForTypes(results.GetColumnDataType(dataToReturn), results.IsPerUnitArea(dataToReturn)),
            };

            foreach (var i in values)
            {
                series.Points.Add(new SeriesPoint(i[1], new[] { i[0] }));
            }

            return series;
        }

        /// <summary>
        /// Combines the active unit system's precision and unit label into a DevExpress pattern on
        /// the argument; for example, a precision of 2 and a label "m" give "{A:N2} m".
        /// </summary>
        public static string GetCrosshairLabelForTypes(EnumDataType type, bool isPerUnit)
        {
            int precision = ProgramDataTypes.Instance.GetPrecision(type, UnitConverter.ActiveUnitSystem);
            string label = ProgramDataTypes.Instance.GetUnitLabel(type, UnitConverter.ActiveUnitSystem, isPerUnit);
            return "{A:N" + precision + "} " + label;
        }

        /// <summary>
        /// Point markers are hidden, so the marker size of 3 only matters if a caller turns markers
        /// back on.
        /// </summary>
        public static ScatterLineSeriesView GetDefaultView(DashStyle lineStyle, int width)
        {
            ScatterLineSeriesView view = new ScatterLineSeriesView
            {
                LineMarkerOptions = { Size = 3 },
                MarkerVisibility = DefaultBoolean.False
            };
            view.LineStyle.DashStyle = lineStyle;
            view.LineStyle.Thickness = width;
            return view;
        }

        /// <summary>
        /// Returns a symmetric half-range with a 5% margin, taken from the larger magnitude of the
        /// two values; for example, min -8 and max 5 give max(8, 5) × 1.05 = 8.4, so the axis can
        /// run from -8.4 to 8.4.
        /// </summary>
        public static double GetChartBoundsFromMinMaxData(Data dataMin, Data dataMax)
        {
            double maxValue = Math.Abs(dataMax.ValueForChartControl);
            double minValue = Math.Abs(dataMin.ValueForChartControl);
            double max = Math.Max(minValue, maxValue);
            return max * 1.05;
        }

        #endregion

        #region 3D charts - Generic

        /// <summary>
        /// Only acts when secondary Y axes exist: it removes them and brings the primary Y axis
        /// labels back on the near side.
        /// </summary>
        private static void ConfigureChartDiagram(KReaChart chart)
        {
            if (chart.Chart.Diagram is XYDiagram diagram && diagram.SecondaryAxesY.Count > 0)
            {
                diagram.AxisY.Label.Visible = true;
                diagram.SecondaryAxesY.Clear();
                diagram.AxisY.Alignment = AxisAlignment.Near;
            }
        }

        /// <summary>
        /// X bounds come from getVal1, the plotted value, and Y bounds come from getZ. A NaN xmin
        /// means "compute X from the data"; otherwise the given xmin and xmax are kept unchanged.
        /// The seeds double.MaxValue and double.MinValue (the most negative double) make the first
        /// point replace them; with no points they stay as they are.
        /// </summary>
        private static SeriesBounds CalculateSeriesBounds<T>(IList<T> pts,
            Func<T, double> getZ, Func<T, double> getVal1, double xmin, double xmax)
        {
            var bounds = new SeriesBounds
            {
                Xmin = double.IsNaN(xmin) ? double.MaxValue : xmin,
                Xmax = double.IsNaN(xmax) ? double.MinValue : xmax,
                Ymin = double.MaxValue,
                Ymax = double.MinValue
            };

            // Only xmin is tested, so the caller decides whether X is computed or imposed by
            // whether xmin is NaN.
            bool computeXBounds = double.IsNaN(xmin);

            foreach (T pt in pts)
            {
                double val = getVal1(pt);
                double z = getZ(pt);

                if (computeXBounds)
                {
                    if (val < bounds.Xmin) bounds.Xmin = val;
                    if (val > bounds.Xmax) bounds.Xmax = val;
                }
                if (z < bounds.Ymin) bounds.Ymin = z;
                if (z > bounds.Ymax) bounds.Ymax = z;
            }

            return bounds;
        }

        /// <summary>
        /// Replaces whatever the chart showed, because every existing series is cleared first. It
        /// returns the merged data bounds from before the minimum-span widening; the widened bounds
        /// only go to the axes. Passing getVal2 adds a second series over the same Z values, and
        /// the bounds of both series are merged.
        /// </summary>
        internal static SeriesBounds Draw2DSeries<T>(KReaChart chart, IList<T> pts,
            Func<T, double> getZ, Func<T, double> getVal1, Func<T, double>? getVal2,
            string caption1, string? caption2, string unit,
            double xmin = double.NaN, double xmax = double.NaN)
        {
            chart.Chart.Series.Clear();

            // The chart is left empty and default is returned, so the caller gets no bounds for an
            // empty list.
            if (pts.Count == 0) return default;

            var sA = new Series(caption1, ViewType.ScatterLine)
            {
                View = { Color = Customizer.ChartLineElsColor },
                CrosshairLabelPattern = "{A:0.###} " + unit,
                ShowInLegend = false
            };

            SeriesBounds sb1 = CalculateSeriesBounds(pts, getZ, getVal1, xmin, xmax);

            foreach (T pt in pts)
                sA.Points.Add(new SeriesPoint(getVal1(pt), new[] { getZ(pt) }));

            chart.Chart.Series.Add(sA);

            if (getVal2 != null)
            {
                SeriesBounds sb2 = CalculateSeriesBounds(pts, getZ, getVal2, xmin, xmax);
                var sB = new Series(caption2, ViewType.ScatterLine)
                {
                    View = { Color = Customizer.ChartLineElsColor },
                    CrosshairLabelPattern = "{A:0.###} " + unit,
                    ShowInLegend = false
                };
                foreach (T pt in pts)
                    sB.Points.Add(new SeriesPoint(getVal2(pt), new[] { getZ(pt) }));
                chart.Chart.Series.Add(sB);

                // The union of both series' bounds, so the axes fit both lines.
                sb1 = new SeriesBounds
                {
                    Xmin = Math.Min(sb1.Xmin, sb2.Xmin),
                    Xmax = Math.Max(sb1.Xmax, sb2.Xmax),
                    Ymin = Math.Min(sb1.Ymin, sb2.Ymin),
                    Ymax = Math.Max(sb1.Ymax, sb2.Ymax)
                };
            }

            // A clone is taken before GetBoundsWithLimit changes sb1, so the caller receives the
            // data extents and not the padded axis range.
            SeriesBounds sbReturned = sb1.Clone();

            (sb1.Xmin, sb1.Xmax) = GetBoundsWithLimit(sb1.Xmin, sb1.Xmax);
            // The flag tells the chart whether the project works in depths instead of elevations.
            chart.SetAxisMinMaxValues(sb1.Xmin, sb1.Xmax, sb1.Ymin, sb1.Ymax,
                MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs
                    == EnumTypeProjetCotesProfondeurs.Profondeurs,
                false);

            ConfigureChartDiagram(chart);

            return sbReturned;
        }

        /// <summary>
        /// Makes the horizontal range include at least [-1, 1] in MetricSystem1_KN and [-10, 10]
        /// otherwise, including when no project is active. For example, data from 0.2 to 3 in
        /// MetricSystem1_KN becomes (-1, 3). A nearly-zero result therefore does not stretch to
        /// fill the axis.
        /// </summary>
        private static (double x_min, double x_max) GetBoundsWithLimit(double xmin, double xmax)
        {
            double yMinVal = MainForm.ActiveProject?.ProjectOptions.UnitSystem == EnumUnitSystem.MetricSystem1_KN
                ? 1 : 10;
            xmin = Math.Min(xmin, -yMinVal);
            xmax = Math.Max(xmax, yMinVal);
            return (xmin, xmax);
        }

        /// <summary>
        /// With MemeEchelleHorizontale set, the bounds are folded over every phase of the phasage
        /// so that all phases share the same horizontal scale. Otherwise they come only from this
        /// phase's results.
        /// </summary>
        public static ChartBounds GetChartBounds(Phase phase)
        {
            Resultats3D resultats = phase.Resultats3D;
            if (phase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MemeEchelleHorizontale)
            {
                // The sentinel seeds are replaced by the first phase that has results; they remain
                // only if no phase has any Resultats3D.
                ChartBounds chartBounds = new ChartBounds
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
                    NyyMax = double.MinValue
                };
                List<Phase> phasesOrderedByBranchHierarchy = phase.ParentPhasage?.GetPhasesOrderedByBranchHierarchy();

                // Without a phase list, the fold falls back to this single phase.
                if (phasesOrderedByBranchHierarchy == null)
                {
                    phasesOrderedByBranchHierarchy = new List<Phase>();
                    phasesOrderedByBranchHierarchy.Add(phase);
                }

                foreach (Phase phase1 in phasesOrderedByBranchHierarchy)
                {
                    // Phases that are not yet computed are skipped, so they do not pull the bounds
                    // toward zero.
                    if (phase1.Resultats3D == null) continue;
                    if (phase1.Resultats3D.UMin.ValueForChartControl < chartBounds.Umin) chartBounds.Umin = phase1.Resultats3D.UMin.ValueForChartControl;
                    if (phase1.Resultats3D.UMax.ValueForChartControl > chartBounds.Umax) chartBounds.Umax = phase1.Resultats3D.UMax.ValueForChartControl;
                    if (phase1.Resultats3D.MyyMin.ValueForChartControl < chartBounds.MyyMin) chartBounds.MyyMin = phase1.Resultats3D.MyyMin.ValueForChartControl;
                    if (phase1.Resultats3D.MyyMax.ValueForChartControl > chartBounds.MyyMax) chartBounds.MyyMax = phase1.Resultats3D.MyyMax.ValueForChartControl;
                    if (phase1.Resultats3D.SyMin.ValueForChartControl < chartBounds.SyMin) chartBounds.SyMin = phase1.Resultats3D.SyMin.ValueForChartControl;
                    if (phase1.Resultats3D.SyMax.ValueForChartControl > chartBounds.SyMax) chartBounds.SyMax = phase1.Resultats3D.SyMax.ValueForChartControl;
                    if (phase1.Resultats3D.NxxMin.ValueForChartControl < chartBounds.NxxMin) chartBounds.NxxMin = phase1.Resultats3D.NxxMin.ValueForChartControl;
                    if (phase1.Resultats3D.NxxMax.ValueForChartControl > chartBounds.NxxMax) chartBounds.NxxMax = phase1.Resultats3D.NxxMax.ValueForChartControl;
                    if (phase1.Resultats3D.NyyMin.ValueForChartControl < chartBounds.NyyMin) chartBounds.NyyMin = phase1.Resultats3D.NyyMin.ValueForChartControl;
                    if (phase1.Resultats3D.NyyMax.ValueForChartControl > chartBounds.NyyMax) chartBounds.NyyMax = phase1.Resultats3D.NyyMax.ValueForChartControl;
                }

                return chartBounds;
            }
            else
            {
                return new ChartBounds()
                {
                    Umin = resultats.UMin.ValueForChartControl,
                    Umax = resultats.UMax.ValueForChartControl,
                    MyyMin = resultats.MyyMin.ValueForChartControl,
                    MyyMax = resultats.MyyMax.ValueForChartControl,
                    SyMin = resultats.SyMin.ValueForChartControl,
                    SyMax = resultats.SyMax.ValueForChartControl,
                    NxxMin = resultats.NxxMin.ValueForChartControl,
                    NxxMax = resultats.NxxMax.ValueForChartControl,
                    NyyMin = resultats.NyyMin.ValueForChartControl,
                    NyyMax = resultats.NyyMax.ValueForChartControl
                };
            }
        }

        #endregion 3D charts - Generic

        #region 3D charts - Wall

        public static void Draw3DWallCharts(KReaChart chartDisp, KReaChart chartMoment, KReaChart chartEffort,
            IList<DeplacementsNoeudPlaque> lineDisp, IList<EffortsPointPlaque> lineEff,
            LigneResultatsELS.EnumMomentEffortDeVoute enumMomentEffortDeVoute,
            LigneResultatsELS.EnumEffortTranchantEffortNormal enumEffort, Phase phase)
        {
            // The overload without a pressure chart: passing a null chart and an empty pressure
            // list makes the pressure step below skip.
            Draw3DWallCharts(chartDisp, chartMoment, chartEffort, null, lineDisp, lineEff, new List<RessortsPression>(),
                enumMomentEffortDeVoute, enumEffort, phase);
        }

        public static void Draw3DWallCharts(KReaChart chartDisp, KReaChart chartMoment, KReaChart chartEffort, KReaChart chartPression,
            IList<DeplacementsNoeudPlaque> lineDisp, IList<EffortsPointPlaque> lineEff, IList<RessortsPression>? linePres,
            LigneResultatsELS.EnumMomentEffortDeVoute enumMomentEffortDeVoute,
            LigneResultatsELS.EnumEffortTranchantEffortNormal enumEffort, Phase phase)
        {
            // These bounds are passed as xmin/xmax, so the displacement, moment and effort charts
            // use fixed ranges instead of ranges computed from their own data.
            ChartBounds chartBournds = GetChartBounds(phase);

            string unit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.LengthGeometrical, false);
            Draw2DSeries(chartDisp, lineDisp,
                p => p.Z.ValueForChartControl, p => p.Un.ValueForChartControl, null,
                "U", null, unit, chartBournds.Umin, chartBournds.Umax);

            string title_rot = LigneResultatsELS.EnumDeplacementRotation.Rotation.LocalizedString();
            string title_u = "U";
            string title = $"{title_rot} {title_u} [{unit}]";
            // The first title is reused when one exists, so redrawing does not stack titles.
            if (chartDisp.Chart.Titles.Count == 0) chartDisp.Chart.Titles.Add(new ChartTitle() { Text = title });
            else chartDisp.Chart.Titles[0].Text = title;

            // The unit follows the moment/effort choice: force per unit area for EffortDeVoute,
            // moment per unit area for every other value.
            unit = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.EffortDeVoute
                ? MainForm.ActiveProject.GetUnitLabel(EnumDataType.ForcePerUnitArea, true)
                : MainForm.ActiveProject.GetUnitLabel(EnumDataType.MomentPerUnitArea, true);

            // The caption, value selector and bounds are chosen from the same enum, so the chart
            // label, plotted field and axis range stay consistent: Moment plots Myy within
            // MyyMin..MyyMax, and any other value plots Nxx within NxxMin..NxxMax.
            string t = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment ? "MYY" : "NXX";
            var selector = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment
                ? new Func<EffortsPointPlaque, double>(p => p.Myy.ValueForChartControl)
                : new Func<EffortsPointPlaque, double>(p => p.Nxx.ValueForChartControl);
            var minv = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment ? chartBournds.MyyMin : chartBournds.NxxMin;
            var maxv = enumMomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment ? chartBournds.MyyMax : chartBournds.NxxMax;
            Draw2DSeries(chartMoment, lineEff, p => p.Z.ValueForChartControl, selector, null, t, null, unit, minv, maxv);

            // EffortTranchant plots Sy within the Sy bounds; any other value plots Nyy within the
            // Nyy bounds.
            t = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant ? "SY" : "NYY";
            selector = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant
                ? new Func<EffortsPointPlaque, double>(p => p.Sy.ValueForChartControl)
                : new Func<EffortsPointPlaque, double>(p => p.Nyy.ValueForChartControl);
            minv = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant ? chartBournds.SyMin : chartBournds.NyyMin;
            maxv = enumEffort == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant ? chartBournds.SyMax : chartBournds.NyyMax;

            unit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.ForcePerUnitArea, true);
            Draw2DSeries(chartEffort, lineEff, p => p.Z.ValueForChartControl, selector, null, t, null, unit, minv, maxv);

            // The pressure chart gets no imposed bounds, so its X range comes from the data. The
            // plotted value is the sum of the interior and exterior pressure at each Z.
            if (chartPression != null && linePres != null && linePres.Count > 0)
            {
                unit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.Pressure, true);
                Draw2DSeries(chartPression, linePres, p => p.Z.ValueForChartControl,
                    p => p.PhInt.ValueForChartControl + p.PhExt.ValueForChartControl, null, "Ph", null, unit);
            }
        }

        #endregion 3D charts - Wall

        #region 3D charts - Poutre

        /// <summary>
        /// The straight-line distance from p0 to p, used as the position along the beam; for
        /// example, p0 (0,0,0) and p (3,4,0) give 5. It equals position along the member only when
        /// the points lie on one line.
        /// </summary>
        public static double GetCurvCoord(EffortsSectionPoutre p, EffortsSectionPoutre p0)
        {
            return Math.Sqrt(Math.Pow(p.X.ValueForChartControl - p0.X.ValueForChartControl, 2) +
                             Math.Pow(p.Y.ValueForChartControl - p0.Y.ValueForChartControl, 2) +
                             Math.Pow(p.Z.ValueForChartControl - p0.Z.ValueForChartControl, 2));
        }

        /// <summary>
        /// Draws both beam charts against the distance from the first section, then titles them
        /// with a localized text and a unit. Both charts are cleared first, so a null or empty list
        /// leaves them blank.
        /// </summary>
        public static void Draw3DPoutreCharts(KReaChart chartMoment, KReaChart chartEffort,
            IList<EffortsSectionPoutre> listEfforts, LigneResultatsELS.EnumMomentEffortDeVoute momentPoutre = LigneResultatsELS.EnumMomentEffortDeVoute.My,
            LigneResultatsELS.EnumEffortTranchantEffortNormal effortPoutre = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNormal)
        {
            chartMoment.Chart.Series.Clear();
            chartEffort.Chart.Series.Clear();

            if (listEfforts == null || listEfforts.Count == 0)
                return;

            string unitMProfil = MainForm.ActiveProject.GetUnitLabel(EnumDataType.MomentPerUnitArea, false);
            string unitEffortProfil = MainForm.ActiveProject.GetUnitLabel(EnumDataType.ForcePerUnitLength, false);

            // Any moment choice other than Mz plots My.
            Draw2DSeries(chartMoment, listEfforts,
                p => GetCurvCoord(p, listEfforts[0]),
                p => momentPoutre == LigneResultatsELS.EnumMomentEffortDeVoute.Mz ? p.Mz.ValueForChartControl : p.My.ValueForChartControl,
                null,
                momentPoutre.LocalizedString(),
                null, unitMProfil);

            // Vy and Vz plot their own shear values; every other choice plots the normal force N.
            Draw2DSeries(chartEffort, listEfforts,
                p => GetCurvCoord(p, listEfforts[0]),
                p =>
                {
                    return effortPoutre switch
                    {
                        LigneResultatsELS.EnumEffortTranchantEffortNormal.Vy => p.Vy.ValueForChartControl,
                        LigneResultatsELS.EnumEffortTranchantEffortNormal.Vz => p.Vz.ValueForChartControl,
                        _ => p.N.ValueForChartControl,
                    };
                },
                null,
                effortPoutre.LocalizedString(),
                null, unitEffortProfil);

            // My selects the M2 title and every other choice the M3 title, matching the My/Mz
            // selector above.
            var titleKeyMoment = momentPoutre == LigneResultatsELS.EnumMomentEffortDeVoute.My
                ? "Resultats3DForm.Control.graphMomentM2"
                : "Resultats3DForm.Control.graphMomentM3";

            var titleKeyEffort = "";
            switch (effortPoutre)
            {
                case LigneResultatsELS.EnumEffortTranchantEffortNormal.Vy:
                    titleKeyEffort = "Resultats3DForm.Control.graphTranchantV2";
                    break;

                case LigneResultatsELS.EnumEffortTranchantEffortNormal.Vz:
                    titleKeyEffort = "Resultats3DForm.Control.graphTranchantV3";
                    break;

                default:
                    titleKeyEffort = "Resultats3DForm.Control.graphEffortNormal";
                    break;
            };

            SetTitle(chartMoment, Project.Localizer[titleKeyMoment, LocalizedGroup.Form], unitMProfil);
            SetTitle(chartEffort, Project.Localizer[titleKeyEffort, LocalizedGroup.Form], unitEffortProfil);
        }

        /// <summary>
        /// Writes "text [unit]" into the first title, or adds one if the chart has none.
        /// </summary>
        private static void SetTitle(KReaChart chart, string baseText, string unit)
        {
            string title = $"{baseText} [{unit}]";
            if (chart.Chart.Titles.Count == 0)
                chart.Chart.Titles.Add(new ChartTitle { Text = title });
            else
                chart.Chart.Titles[0].Text = title;
        }

        /// <summary>
        /// Plots one screen's pressure springs, ordered by Z, with Z as the vertical axis. In
        /// Decomposee mode, interior values are negated so they lie left of zero and exterior
        /// values right of it. In other modes, one net curve is built: exterior soil plus water
        /// minus interior soil plus water. The chart's titles are cleared at the end.
        /// </summary>
        public static void DrawSoilWaterPressures(KReaChart chart, IList<RessortsPression> points,
            int screen, LigneResultatsELS.EnumPressionTerreEau mode, bool showLimitPressures)
        {
            chart.Chart.Series.Clear();
            if (!points.Any()) return;

            var filteredPoints = points
                .Where(p => p.Ecran == screen)
                .OrderBy(p => p.Z.ValueForChartControl)
                .ToList();

            // No point belongs to this screen, so the chart is left cleared and the axes keep
            // their previous ranges.
            if (!filteredPoints.Any()) return;

            var seriesInt = MakeLineSeries("Résultat Int", ColResult, DashStyle.Solid);
            var seriesExt = MakeLineSeries("Résultat Ext", ColResult, DashStyle.Solid);
            var seriesUInt = MakeLineSeries("Eau", ColWater, DashStyle.Dot);
            var seriesUExt = MakeLineSeries("Eau", ColWater, DashStyle.Dot);

            // The limit-pressure series exist only when showLimitPressures is set; they are used
            // only under the same flag below, so they are not dereferenced while null.
            Series seriesPinnInt = null, seriesPinnExt = null, seriesPactInt = null, seriesPactExt = null;
            if (showLimitPressures)
            {
                seriesPinnInt = MakeLineSeries("PA-int", ColSoil, DashStyle.Dot);
                seriesPinnExt = MakeLineSeries("PA-ext", ColSoil, DashStyle.Dot);
                seriesPactInt = MakeLineSeries("PB-int", ColSoil, DashStyle.Dot);
                seriesPactExt = MakeLineSeries("PB-ext", ColSoil, DashStyle.Dot);
            }

            foreach (var p in filteredPoints)
            {
                double depth = p.Z.ValueForChartControl;

                // Negating the interior side mirrors it about zero; for example, PhInt 20 is
                // plotted at -20 while PhExt 20 is plotted at 20.
                if (mode == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
                {
                    seriesInt.Points.Add(new SeriesPoint(-p.PhInt.ValueForChartControl, depth));
                    seriesUInt.Points.Add(new SeriesPoint(-p.UInt.ValueForChartControl, depth));

                    seriesExt.Points.Add(new SeriesPoint(p.PhExt.ValueForChartControl, depth));
                    seriesUExt.Points.Add(new SeriesPoint(p.UExt.ValueForChartControl, depth));

                    if (showLimitPressures)
                    {
                        seriesPinnInt.Points.Add(new SeriesPoint(-p.PaInt.ValueForChartControl, depth));
                        seriesPactInt.Points.Add(new SeriesPoint(-p.PbInt.ValueForChartControl, depth));

                        seriesPinnExt.Points.Add(new SeriesPoint(p.PaExt.ValueForChartControl, depth));
                        seriesPactExt.Points.Add(new SeriesPoint(p.PbExt.ValueForChartControl, depth));
                    }
                }
                else
                {
                    // For example, PhExt 30, UExt 10, PhInt 20 and UInt 5 give (30 + 10) - (20 +
                    // 5) = 15. The net value is stored in seriesExt, the only series drawn in
                    // Differentielle mode.
                    double total = (p.PhExt.ValueForChartControl + p.UExt.ValueForChartControl) -
                                   (p.PhInt.ValueForChartControl + p.UInt.ValueForChartControl);
                    seriesExt.Points.Add(new SeriesPoint(total, depth));
                }
            }

            Series[] seriesToDraw;

            // Only Differentielle draws the net curve alone; every other mode draws the decomposed
            // set, with the limit pressures added when requested. The array fixes which series are
            // added and in what order.
            if (mode == LigneResultatsELS.EnumPressionTerreEau.Differentielle)
            {
                seriesToDraw = new[] { seriesExt };
            }
            else
            {
                if (showLimitPressures)
                {
                    seriesToDraw = new[] { seriesInt, seriesUInt, seriesUExt, seriesPinnInt, seriesPinnExt, seriesPactInt, seriesPactExt, seriesExt };
                }
                else
                {
                    seriesToDraw = new[] { seriesExt, seriesUInt, seriesUExt, seriesInt };
                }
            }

            chart.Chart.Series.AddRange(seriesToDraw);

            // The horizontal range covers the arguments of every drawn series, including mirrored
            // interior and limit values. The vertical range covers the screen's Z values.
            var minX = seriesToDraw.Min(s => s.Points.Cast<IDataPoint>().Min(pt => Convert.ToDouble(pt.Argument)));
            var maxX = seriesToDraw.Max(s => s.Points.Cast<IDataPoint>().Max(pt => Convert.ToDouble(pt.Argument)));

            var minY = filteredPoints.Min(p => p.Z.ValueForChartControl);
            var maxY = filteredPoints.Max(p => p.Z.ValueForChartControl);

            chart.SetAxisMinMaxValues(minX, maxX, minY, maxY,
                MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs,
                false);

            // Same clean-up as ConfigureChartDiagram: secondary Y axes are removed and the primary
            // Y labels are shown on the near side.
            if (chart.Chart.Diagram is XYDiagram diagram && diagram.SecondaryAxesY.Count > 0)
            {
                diagram.AxisY.Label.Visible = true;
                diagram.SecondaryAxesY.Clear();
                diagram.AxisY.Alignment = AxisAlignment.Near;
            }

            chart.Chart.Titles.Clear();
        }

        /// <summary>
        /// Helper to create a ScatterLine series with the standard styling.
        /// </summary>
        internal static Series MakeLineSeries(string name, Color color, DashStyle style)
        {
            // The ScatterLine view type lets the view be cast to ScatterLineSeriesView for
            // styling.
            Series series = new Series(name, ViewType.ScatterLine);
            ScatterLineSeriesView view = (ScatterLineSeriesView)series.View;
            view.Color = color;
            view.LineStyle.DashStyle = style;
            view.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            view.LineMarkerOptions.Size = 3;
            // The crosshair always shows a pressure unit, whatever the series represents.
            series.CrosshairLabelPattern = "{A:0.##} " + ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pressure, UnitConverter.ActiveUnitSystem, true);
            return series;
        }

        /// <summary>
        /// Unlike Draw2DSeries, this adds to the chart's existing series without clearing it, and
        /// it sets no axes, colour or bounds. The caption is put into the crosshair pattern so that
        /// overlaid series can be told apart.
        /// </summary>
        internal static void AddSeries<T>(KReaChart chart, IList<T> pts, Func<T, double> getZ,
            Func<T, double> getVal1, Func<T, double>? getVal2,
            string caption1, string caption2, string unit)
        {
            if (pts.Count == 0) return;

            var sA = new Series(caption1, ViewType.ScatterLine)
            {
                CrosshairLabelPattern = caption1 + " {A:0.###} " + unit,
                ShowInLegend = false
            };
            // As in Draw2DSeries, the value is the argument and Z is the plotted value.
            foreach (T pt in pts) sA.Points.Add(new SeriesPoint(getVal1(pt), getZ(pt)));

            chart.Chart.Series.Add(sA);

            if (getVal2 != null)
            {
                var sB = new Series(caption2, ViewType.ScatterLine)
                {
                    CrosshairLabelPattern = caption2 + " {A:0.###} " + unit,
                    ShowInLegend = false
                };
                foreach (T pt in pts) sB.Points.Add(new SeriesPoint(getVal2(pt), getZ(pt)));
                chart.Chart.Series.Add(sB);
            }
        }

        /// <summary>
        /// Sorts and filters the list T|items for the given numeroEcran
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="getZ">func returning the Z coordinate of a T item</param>
        /// <param name="getIndexEcran">func returning the index of the screen of a T item</param>
        /// <param name="numeroEcran">numero ecran on which we filter</param>
        /// <returns></returns>
        public static List<T> GetPointsFilteredSorted<T>(IList<T> list, Func<T, double> getZ, Func<T, int> getIndexEcran, int numeroEcran)
        {
            IEnumerable<T> listReturned = list.Where(p => getIndexEcran(p) == numeroEcran);

            // Depth projects sort Z ascending and elevation projects sort it descending, so in
            // both cases points run from the top of the screen downward.
            if (MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
                return listReturned.OrderBy(p => getZ(p)).ToList();
            else
                return listReturned.OrderByDescending(p => getZ(p)).ToList();
        }

        #endregion 3D charts - Poutre
    }
}
