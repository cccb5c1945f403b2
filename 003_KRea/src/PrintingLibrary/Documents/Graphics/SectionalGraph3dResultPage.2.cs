/*
 * Builds one printed page of section result charts for a single phase and screen of the 3D
 * results. In DoBeginPrint it picks a section coordinate according to the requested section mode.
 * It then builds four charts for that coordinate in a fixed order: displacement, moment, shear and
 * soil/water pressure. Each chart also records a LineExtrema. PrintContent draws the header, the
 * columns and the legend, then the charts side by side in quarter-width columns, then a footer
 * that reads the extrema back in that same order. In annex mode the displacement chart is skipped,
 * the moment and shear charts show Nxx and Nyy instead, and DoEndPrint disposes every chart built.
 */
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Services;

using System.Drawing;
using System.Text;
using KReaBusinessLibrary.Resultats.Resultats3D;
using static KReaBusinessLibrary.Resultats.Resultats3D.SectionHelper;

namespace KRea.PrintingLibrary.Documents.Graphics
{
    class SectionalGraph3dResultPage : KReaPrintTemplate
    {
        /// <summary>
        /// Screen number, used in every ResultatKey, in the header and when drawing pressures.
        /// </summary>
        private readonly int _ecran;
        private readonly EnumCoupeResultats _enumCoupeResultats;
        private readonly bool _isPageAnnex;
        private readonly int _phaseIndex;
        private readonly Phase _phase;
        /// <summary>
        /// Section coordinate chosen in AddGraphsResult; every chart's data and the header text are
        /// read at this coordinate.
        /// </summary>
        private CoordinatesKey _coordinate;
        private ResultsService _resultService;
        /// <summary>
        /// Charts in creation order; PrintGraphs places them left to right in that order.
        /// </summary>
        private readonly List<KReaChart> _charts = new List<KReaChart>();
        /// <summary>
        /// One entry per chart, added in the same order as _charts; PrintFooter reads them by
        /// position, so the order of the Add*Chart calls matters.
        /// </summary>
        private readonly List<LineExtrema> _extremas = new List<LineExtrema>();
        public SectionalGraph3dResultPage(int phaseIndex, int ecran, EnumCoupeResultats enumCoupeResultats, bool isPageAnnex)
        {
            _ecran = ecran;
            _enumCoupeResultats = enumCoupeResultats;
            _isPageAnnex = isPageAnnex;
            _phaseIndex = phaseIndex;
            // The phase is taken by its index in the branch-ordered phase list, and the same index
            // is passed to the results service, so both must refer to the same ordering.
            _phase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];
        }

        /// <summary>
        /// All result data is gathered here, before any page is printed; PrintContent and
        /// PrintFooter only read _charts, _extremas and _coordinate.
        /// </summary>
        protected override void DoBeginPrint()
        {
            AddGraphsResult();
        }

        private void AddGraphsResult()
        {
            // Without 3D results no coordinate is chosen and no charts or extrema are added.
            if (_phase.Resultats3D != null)
            {
                _resultService = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService;

                // Bounds come from the whole phase, not from the chosen coordinate, and are passed
                // as the min/max to each chart.
                var bounds = ChartHelper.GetChartBounds(_phase);
                switch (_enumCoupeResultats)
                {
                    case EnumCoupeResultats.PlusHaut:
                        // Starting at double.MinValue lets the first coordinate's maximum win. The
                        // strict comparison below keeps the earliest coordinate on ties: with
                        // maxima 3, 5, 5 the second coordinate is chosen.
                        var temp = double.MinValue;
                        foreach (var coordinate in _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex, Project.ActiveProject.Structure3D))
                        {
                            var data = _resultService.GetDeplacementPlaque(new ResultatKey(_ecran, coordinate.X, coordinate.Y),
                            _phaseIndex);
                            var maxdata = data.Max(d => d.Un.Value);
                            if (data.Max(d => d.Un.Value) > temp)
                            {
                                temp = maxdata;
                                _coordinate = coordinate;
                            }
                        }
                        break;

                    // Same search as above, but ranking coordinates by their largest Myy moment
                    // from the plate effort points.
                    case EnumCoupeResultats.PlusHautMoment:
                        var tempMoment = double.MinValue;
                        foreach (var coordinate in _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex, Project.ActiveProject.Structure3D))
                        {
                            var data = _resultService.GetEffortsPointsPlaques(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);
                            var maxdata = data.Max(d => d.Myy.Value);
                            if (data.Max(d => d.Myy.Value) > tempMoment)
                            {
                                tempMoment = maxdata;
                                _coordinate = coordinate;
                            }
                        }
                        break;
                    // Same search again, ranking by the largest Nyy normal force.
                    case EnumCoupeResultats.PlusHautEffortNormal:
                        var tempEffort = double.MinValue;
                        foreach (var coordinate in _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex, Project.ActiveProject.Structure3D))
                        {
                            var data = _resultService.GetEffortsPointsPlaques(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);
                            var maxdata = data.Max(d => d.Nyy.Value);
                            if (data.Max(d => d.Nyy.Value) > tempEffort)
                            {
                                tempEffort = maxdata;
                                _coordinate = coordinate;
                            }
                        }
                        break;
                }
                // Call order fixes both chart column order and extrema order: displacement,
                // moment, shear, pressure.
                AddDisplacementChart(_coordinate, bounds);
                AddMomentChart(_coordinate, bounds);
                AddTranchantChart(_coordinate, bounds);
                AddPressionEauChart(_coordinate, bounds);
            }
        }
        private void AddDisplacementChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            // Returning before an extrema is added leaves _extremas with three entries in annex
            // mode, which PrintFooter handles by skipping its first column.
            if (_isPageAnnex) return; // pas de graph de déplacement en page annexe

            var lineName = nameof(Resultats3DForm);
            var title = $"{Project.Localizer[$"{lineName}.Control.ctlChartDeplacementPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Deplacement)}]";

            var label = "U";
            var unitLabel = "mm";

            double boundMin = bounds.Umin;
            double boundMax = bounds.Umax;

            var maindata =
            _resultService.GetDeplacementPlaque(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);

            var extrema = new LineExtrema(Project.Localizer["KreaPrintResults.Control.lblDeplacementMin"], Project.Localizer["KreaPrintResults.Control.lblDeplacementMax"]);
            _extremas.Add(extrema);

            // Z is the position along the section and Un the plotted displacement.
            AddChart(maindata, (p) => p.Z.ValueForChartControl, (p) => p.Un.ValueForChartControl, boundMin, boundMax,
                extrema, label, unitLabel, title);
        }
        private void AddMomentChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            var lineName = nameof(Resultats3DForm);
            var title = $"{Project.Localizer[$"{lineName}.Control.ctlChartMomentPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)}]";
            Func<EffortsPointPlaque, double> selectedValue = (m) => m.Myy.ValueForChartControl;
            var label = Project.ActiveProject.GetUnitLabel(EnumDataType.Moment, true);
            var unitLabel = "MYY";

            double boundMin = bounds.MyyMin;
            double boundMax = bounds.MyyMax;

            // The extrema is created with characteristic-moment labels and is already in
            // _extremas; in annex mode its labels are replaced in place rather than adding a new
            // one.
            var extrema = new LineExtrema(Project.Localizer["Resultats2DForm.Control.lblMomentCaracteristiqueMin"],
                                Project.Localizer["Resultats2DForm.Control.lblMomentCaracteristiqueMax"]);
            _extremas.Add(extrema);

            if (_isPageAnnex)
            {
                // en page annexe on utilise Nxx plutôt que Myy
                label = Project.ActiveProject.GetUnitLabel(EnumDataType.EffortLineique, true);
                unitLabel = "NXX";
                selectedValue = (m) => m.Nxx.ValueForChartControl;
                title = $"{Project.Localizer[$"{lineName}.Control.ctlChartEffortNormalHorizontalPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormalLineique, UnitConverter.ActiveUnitSystem, true)}]";

                boundMin = bounds.NxxMin;
                boundMax = bounds.NxxMax;

                extrema.setMinLabel(Project.Localizer["Resultats2DForm.Control.lblMomentCalculMin"]);
                extrema.setMaxLabel(Project.Localizer["Resultats2DForm.Control.lblMomentCalculMax"]);
            }



            // The same plate effort points feed both the Myy and the Nxx variant; only the
            // selector differs.
            var maindata =
             _resultService.GetEffortsPointsPlaques(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);


            // The extrema values are filled inside AddChart from whichever selector is active, so
            // in annex mode they hold Nxx extremes.
            AddChart(maindata, (p) => p.Z.ValueForChartControl, selectedValue, boundMin, boundMax,
                extrema, unitLabel, label, title);
        }
        private void AddTranchantChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            var lineName = nameof(Resultats3DForm);
            var title = $"{Project.Localizer[$"{lineName}.Control.ctlChartEffortTranchantPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormalLineique, UnitConverter.ActiveUnitSystem, true)}]";

            var label = "SY";
            Func<EffortsPointPlaque, double> selectedValue = (p) => p.Sy.ValueForChartControl;


            double boundMin = bounds.SyMin;
            double boundMax = bounds.SyMax;

            var extrema = new LineExtrema(Project.Localizer["Resultats2DForm.Control.lblEffortCaracteristiqueMin"],
                                Project.Localizer["Resultats2DForm.Control.lblEffortCaracteristiqueMax"]);
            _extremas.Add(extrema);

            // Annex mode swaps the shear Sy for the vertical normal force Nyy, with its own bounds
            // and design-effort labels.
            if (_isPageAnnex)
            {
                label = "NYY";
                selectedValue = (p) => p.Nyy.ValueForChartControl;
                title = $"{Project.Localizer[$"{lineName}.Control.ctlChartEffortNormalVerticalPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormalLineique, UnitConverter.ActiveUnitSystem, true)}]";

                boundMin = bounds.NyyMin;
                boundMax = bounds.NyyMax;

                extrema.setMinLabel(Project.Localizer["Resultats2DForm.Control.lblEffortCalculMin"]);
                extrema.setMaxLabel(Project.Localizer["Resultats2DForm.Control.lblEffortCalculMax"]);
            }

            var maindata = _resultService.GetEffortsPointsPlaques(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);

            AddChart(maindata, (p) => p.Z.ValueForChartControl, selectedValue, boundMin, boundMax,
                extrema, label, "kN/m", title);
        }
        private void AddPressionEauChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            // This chart is built directly instead of through AddChart because
            // DrawSoilWaterPressures creates its own series from the spring pressure results.
            KReaChart chart = new KReaChart
            {
                Width = ConfigPrinting.GraphResWidth,
                Height = ConfigPrinting.GraphResHeight,
                BackColor = Color.White
            };

            var maindata = _resultService.GetRessortsPression(new ResultatKey(_ecran, coordinate.X, coordinate.Y), _phaseIndex);

            var lineName = nameof(Resultats3DForm);
            var extrema = new LineExtrema(Project.Localizer["Resultats2DForm.Control.lblPressionEauMin"],
                                Project.Localizer["Resultats2DForm.Control.lblPressionEauMax"]);
            _extremas.Add(extrema);

            var pressionEauTerre = _isPageAnnex ? LigneResultatsELS.EnumPressionTerreEau.Decomposee : LigneResultatsELS.EnumPressionTerreEau.Decomposee;

            ChartHelper.DrawSoilWaterPressures(chart, maindata.ToList(), _ecran, pressionEauTerre, false);
            // The extremes are read back from every numeric point of every series drawn, since the
            // plotted values come from the chart rather than from a selector. The infinities act
            // as "no value yet" markers.
            double minValue = double.PositiveInfinity;
            double maxValue = double.NegativeInfinity;
            foreach (Series series in chart.Chart.Series)
            {
                foreach (SeriesPoint seriesPoint in series.Points)
                {
                    double? data = seriesPoint.GetNumericValue(ValueLevel.Value);
                    if (data.HasValue)
                    {
                        if (data < minValue)
                            minValue = data.Value;
                        if (data > maxValue) { maxValue = data.Value; }
                    }
                }
            }


            // With no numeric point the sentinels are still infinite and both extremes become 0.
            // With points 12.5 and -3 the extremes are -3 and 12.5.
            extrema.Min.Value = double.IsPositiveInfinity(minValue) ? 0 : minValue;
            extrema.Max.Value = double.IsNegativeInfinity(maxValue) ? 0 : maxValue;


            chart.SetTitle(title: $"{Project.Localizer[$"{lineName}.Control.ctlChartPressionsTerreEauPhase"]}" +
                           $" [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression)}]");

            _charts.Add(chart);
        }

        /// <summary>
        /// Charts are disposed after printing; the list itself is kept.
        /// </summary>
        protected override void DoEndPrint()
        {
            foreach (var chart in _charts)
            {
                chart.Dispose();
            }
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // The header names the section tab, the phase, the screen, the section mode and the
            // chosen coordinate followed by the position unit.
            string cartoucheLabel = Project.Localizer["Resultats3DForm.Control.tabCoupeResultats"] + " - " + _phase.NomPhase + " - " +
                         $"{EnumScreenAction.Section1.LocalizedString()} {_ecran}" + " - " + _enumCoupeResultats.LocalizedString() + " ( " +
                         _coordinate.ToString() + ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Position) +
                         " ) ";


            printCartouche(e, cartoucheLabel);

            // Resets DrawArea to the header-bounded area so the charts are placed from
            // CartoucheDrawAera, whatever the column and legend printing leaves in DrawArea.
            DrawArea = CartoucheDrawAera;

            printColumns(e, 4);

            printChartLegend(e);

            DrawArea = CartoucheDrawAera;

            PrintGraphs(e);
            // Y grows and Height shrinks by the same chart height, so DrawArea.Bottom and Width
            // stay the same. The footer, anchored on Bottom and split into quarters, therefore
            // lines up with the chart columns.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);

            PrintFooter(e);
        }
        protected Rectangle GetFooterRectangle()
        {

            // The footer box sits at the bottom of DrawArea and spans one quarter of its width.
            // Its height covers the footer text plus the grouped legend offset.
            Rectangle rectCible = new Rectangle()
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / 4
            };
            return rectCible;
        }
        protected void PrintExtrema(StringBuilder sb, LineExtrema extrema)
        {
            sb.AppendLine(extrema.ToString());
        }

        /// <summary>
        /// The builder is cleared after drawing so PrintFooter can reuse it for the next column
        /// without carrying earlier text over.
        /// </summary>
        protected static void PrintAndClearSb(IPrintPageEventArgs e, Rectangle rectCible, StringBuilder sb)
        {
            ToolsPrinting.DrawString(e, sb.ToString(), rectCible, FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty);
            sb.Clear();
        }
        private void PrintFooter(IPrintPageEventArgs e)
        {
            // Columns follow _extremas order. With four entries, indices 0 to 3 go to columns 1 to
            // 4; in annex mode indices 0 to 2 fill columns 1 to 3.
            var rectCible = GetFooterRectangle();

            var i = 0;
            LineExtrema debut = null;

            var sb = new StringBuilder();

            // en page annexe on affiche pas les déplacements
            if (!_isPageAnnex)
            {
                debut = _extremas[i];
                ++i;
                PrintExtrema(sb, debut);
                PrintAndClearSb(e, rectCible, sb);
                rectCible = MoveToNextCol(rectCible);
            }

            debut = _extremas[i];
            ++i;

            PrintExtrema(sb, debut);
            PrintAndClearSb(e, rectCible, sb);
            rectCible = MoveToNextCol(rectCible);

            debut = _extremas[i];
            ++i;

            PrintExtrema(sb, debut);
            PrintAndClearSb(e, rectCible, sb);
            rectCible = MoveToNextCol(rectCible);

            debut = _extremas[i];
            PrintExtrema(sb, debut);
            PrintAndClearSb(e, rectCible, sb);
        }

        /// <summary>
        /// Rectangle is a struct, so this changes a copy; callers must assign the returned value,
        /// as PrintFooter does.
        /// </summary>
        protected Rectangle MoveToNextCol(Rectangle rectCible)
        {
            rectCible.X += DrawArea.Width / 4;
            return rectCible;
        }
        /// <summary>
        /// Each chart gets one quarter of DrawArea's width. With a width of 1000, charts start at
        /// X, X+250, X+500 and X+750; in annex mode only three columns are filled.
        /// </summary>
        private void PrintGraphs(IPrintPageEventArgs e)
        {
            var posX = DrawArea.X;

            foreach (var chart in _charts)
            {
                var colWidth = DrawArea.Width / 4;

                try
                {
                    // The chart control is sized at twice the target rectangle's width and height
                    // before being drawn into that rectangle.
                    chart.Width = 2 * colWidth;
                    chart.Height = 2 * ConfigPrinting.GraphResHeight;
                    var rectangle = new Rectangle(posX, DrawArea.Y, colWidth, ConfigPrinting.GraphResHeight);
                    ToolsPrinting.DrawChart(e, chart, rectangle, Borders.All);
                }
                catch (Exception ex)
                {
                    ExceptionManager.ManageException(ex);
                }
                posX += colWidth;
            }
        }
        /// <summary>
        /// Draws values as a 2D series, with getZ giving the section position and selectValue the
        /// plotted quantity, inside the given bounds. It then sets the title and fills the extrema
        /// from the same selector.
        /// </summary>
        private void AddChart<T>(IEnumerable<T> values, Func<T, double> getZ, Func<T, double> selectValue, double boundMin, double boundMax,
            LineExtrema extrema, string label = "", string unitLabel = "", string title = "")
        {
            KReaChart chart = new KReaChart
            {
                Width = ConfigPrinting.GraphResWidth,
                Height = ConfigPrinting.GraphResHeight,
                BackColor = Color.White
            };

            ChartHelper.Draw2DSeries<T>(chart, values.ToList(), (p) => getZ(p), (p) => selectValue(p), null, label, null, unitLabel, boundMin, boundMax);

            // Replaces the first title if the series drawing already created one, otherwise adds
            // it, so the chart ends up with the title passed in either way.
            if (chart.Chart.Titles.Count == 0)
            {
                chart.Chart.Titles.Add(new ChartTitle { Text = title });
            }
            else
            {
                chart.Chart.Titles[0].Text = title;
            }

            // Extremes are taken from the data, not from the chart points. With no values the
            // extrema keeps whatever it held when created.
            if (values.Any())
            {
                var minValue = values.Min(p => selectValue(p));
                var maxValue = values.Max(p => selectValue(p));
                extrema.Max.Value = maxValue;
                extrema.Min.Value = minValue;
            }

            _charts.Add(chart);
        }
    }
}
