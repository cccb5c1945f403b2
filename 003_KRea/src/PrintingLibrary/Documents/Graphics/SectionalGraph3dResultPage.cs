/*
 * Builds and prints one page of sectional 3D results for a phase and a screen. Before printing, it
 * finds the coordinate on the screen where the chosen quantity (U, MYY or NYY) is largest, then
 * builds charts along Z at that coordinate, plus a soil and water pressure chart. Each
 * chart-building method adds one LineExtrema to _extremas in the same order as its chart goes into
 * _charts. PrintContent draws the charts side by side in columns and prints each extrema in the
 * footer cell below its chart. DoBeginPrint must run before PrintContent, because it fills the
 * service, coordinate, charts and extrema that printing reads; DoEndPrint disposes the charts.
 */
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultFormControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Graphics;

/// <summary>
/// An annex page shows three charts instead of four: the displacement chart is left out, and the
/// moment and shear charts switch to the NXX and NYY plane efforts with calculation labels in place
/// of characteristic ones.
/// </summary>
internal class SectionalGraph3dResultPage : KReaPrintTemplate
{
    /// <summary>
    /// Screen number, put into every ResultatKey together with the chosen X and Y.
    /// </summary>
    private readonly int _ecran;
    private readonly EnumCoupeResultats _enumCoupeResultats;
    private readonly bool _isPageAnnex;
    private readonly int _phaseIndex;
    private readonly Phase _phase;
    private readonly List<KReaChart> _charts = new();
    /// <summary>
    /// Parallel to _charts: the n-th extrema is printed in the footer of the n-th chart column.
    /// </summary>
    private readonly List<LineExtrema> _extremas = new();
    /// <summary>
    /// Set in AddGraphsResult and also shown in the page title. It keeps its previous value when no
    /// coordinate is picked, for example when the screen yields no coordinates or the section kind
    /// is not U, MYY or NYY.
    /// </summary>
    private CoordinatesKey _coordinate;
    /// <summary>
    /// Assigned only when the phase has 3D results, which is also the only case in which the chart
    /// methods run.
    /// </summary>
    private ResultsService _resultService;

    public SectionalGraph3dResultPage(int phaseIndex, int ecran,
        EnumCoupeResultats enumCoupeResultats, bool isPageAnnex)
    {
        _ecran = ecran;
        _enumCoupeResultats = enumCoupeResultats;
        _isPageAnnex = isPageAnnex;
        _phaseIndex = phaseIndex;
        // The phase is looked up by the same index in the branch-ordered phase list that the
        // results service receives, so the two must agree on that ordering.
        _phase = MainForm.ActiveProject.DonneesProjet1.Phasage
            .GetPhasesOrderedByBranchHierarchy()[phaseIndex];
    }

    protected override void DoBeginPrint()
    {
        // Printed again from the preview, the page is drawn with its charts and their extremes made anew.
        _charts.Clear();
        _extremas.Clear();
        AddGraphsResult();
    }

    private void AddGraphsResult()
    {
        // Without 3D results nothing is built, and both lists stay empty.
        if (_phase.Resultats3D is not null)
        {
            _resultService = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService;
            var bounds = ChartHelper.GetChartBounds(_phase);
            // Each case scans every coordinate of the screen and keeps the one whose points reach
            // the highest value of the section's quantity. For example, with Un values [1, 3] at A
            // and [2, 5] at B, A is kept first (3 > MinValue) and then replaced by B (5 > 3).
            switch (_enumCoupeResultats)
            {
                case EnumCoupeResultats.U:
                {
                    var maxDeplacement = double.MinValue;
                    var coordinates =
                        _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex);
                    foreach (var coordinatesKey in coordinates)
                    {
                        var deplacementsNoeudPlaques = _resultService.GetDeplacementPlaque(
                            new ResultatKey(_ecran, coordinatesKey.X, coordinatesKey.Y),
                            _phaseIndex);
                        var maxDeplacementCourant =
                            deplacementsNoeudPlaques.Max(d => d.Un.Value);
                        var maxDeplacementNoeud = deplacementsNoeudPlaques
                            .Max(d => d.Un.Value);
                        // The comparison is strict, so when two coordinates reach the same peak
                        // the first one in the service's order is kept.
                        if (maxDeplacementNoeud > maxDeplacement)
                        {
                            maxDeplacement = maxDeplacementCourant;
                            _coordinate = coordinatesKey;
                        }
                    }

                    break;
                }
                case EnumCoupeResultats.MYY:
                {
                    var maxMoment = double.MinValue;
                    var coordinates =
                        _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex);
                    foreach (var coordinatesKey in coordinates)
                    {
                        var effortsPointPlaques = _resultService.GetEffortsPointsPlaques(
                            new ResultatKey(_ecran, coordinatesKey.X, coordinatesKey.Y),
                            _phaseIndex);
                        var maxMomentCourant =
                            effortsPointPlaques.Max(d => d.Myy.Value);
                        var maxMomentNoeud =
                            effortsPointPlaques.Max(d => d.Myy.Value);
                        if (maxMomentNoeud > maxMoment)
                        {
                            maxMoment = maxMomentCourant;
                            _coordinate = coordinatesKey;
                        }
                    }

                    break;
                }
                case EnumCoupeResultats.NYY:
                {
                    var maxNormal = double.MinValue;
                    var coordinates =
                        _resultService.GetScreenCoordinateDeplacement(_ecran, _phaseIndex);
                    foreach (var coordinatesKey in coordinates)
                    {
                        var effortsPointPlaques = _resultService.GetEffortsPointsPlaques(
                            new ResultatKey(_ecran, coordinatesKey.X, coordinatesKey.Y),
                            _phaseIndex);
                        var maxNormalCourant =
                            effortsPointPlaques.Max(d => d.Nyy.Value);
                        var maxNormalNoeud =
                            effortsPointPlaques.Max(d => d.Nyy.Value);
                        if (maxNormalNoeud > maxNormal)
                        {
                            maxNormal = maxNormalCourant;
                            _coordinate = coordinatesKey;
                        }
                    }

                    break;
                }
            }

            // All charts use the single chosen coordinate and the bounds computed once for the
            // whole phase.
            AddDisplacementChart(_coordinate, bounds);
            AddMomentChart(_coordinate, bounds);
            AddTranchantChart(_coordinate, bounds);
            AddPressionEauChart(_coordinate);
        }
    }

    private void AddDisplacementChart(CoordinatesKey coordinate, ChartBounds bounds)
    {
        // On annex pages no displacement extrema is added either, so PrintFooter's annex path
        // starts at the moment extrema.
        if (_isPageAnnex)
        {
            return;
        }

        var title =
            $"{Project.Localizer[$"{nameof(Resultats3DForm)}.Control.ctlChartDeplacementPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Displacement, UnitConverter.ActiveUnitSystem, false)}]";
        if (_isPageAnnex)
        {
            title =
                $"{Project.Localizer[$"{nameof(Resultats3DForm)}.Control.ctlChartRotationPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Rotation, UnitConverter.ActiveUnitSystem, false)}]";
        }

        // Label and unit text are fixed strings passed straight to the chart, whatever the active
        // unit system.
        var label = "U";
        var unitLabel = "mm";

        var boundsMin = bounds.Umin;
        var boundsMax = bounds.Umax;

        var deplacementsNoeudPlaques = _resultService.GetDeplacementPlaque(
            new ResultatKey(_ecran, coordinate.X, coordinate.Y),
            _phaseIndex);
        var extrema = new LineExtrema(
            Project.Localizer["KreaPrintResults.Control.lblDeplacementMin", LocalizedGroup.Control],
            Project.Localizer["KreaPrintResults.Control.lblDeplacementMax", LocalizedGroup.Control]);
        _extremas.Add(extrema);
        AddChart(deplacementsNoeudPlaques, p => p.Z.ValueForChartControl,
            p => p.Un.ValueForChartControl ,
            boundsMin, boundsMax, extrema, label, unitLabel, title);
    }

    private void AddMomentChart(CoordinatesKey coordinate, ChartBounds bounds)
    {
        const string localizedIdentifier = "Resultats3DForm";
        // The defaults describe the characteristic MYY chart. The annex branch below replaces the
        // selector, unit, label, title, bounds and extrema labels together, so they stay
        // consistent with each other.
        var selectMoment = (EffortsPointPlaque m) => m.Myy.ValueForChartControl;
        var unitMoment =
            MainForm.ActiveProject.GetUnitLabel(EnumDataType.BendingMoment, true);
        var labelMoment = "MYY";
        var titleMoment =
            $"{Project.Localizer[$"{localizedIdentifier}.Control.ctlChartMomentPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.BendingMoment, UnitConverter.ActiveUnitSystem, true)}]";

        var boundsMin = bounds.MyyMin;
        var boundsMax = bounds.MyyMax;
        var extrema = new LineExtrema(
            Project.Localizer["Resultats2DForm.Control.lblMomentCaracteristiqueMin",
                LocalizedGroup.Control],
            Project.Localizer["Resultats2DForm.Control.lblMomentCaracteristiqueMax",
                LocalizedGroup.Control]);
        // The extrema is added before the annex branch. SetMinLabel and SetMaxLabel then change
        // this same instance, so the entry already in _extremas shows the annex labels.
        _extremas.Add(extrema);
        if (_isPageAnnex)
        {
            unitMoment =
                MainForm.ActiveProject.GetUnitLabel(EnumDataType.NormalEffortPlan,
                    true);
            labelMoment = "NXX";
            selectMoment = m => m.Nxx.ValueForChartControl;
            titleMoment =
                $"{Project.Localizer[$"{localizedIdentifier}.Control.ctlChartEffortNormalHorizontalPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.NormalEffortPlan, UnitConverter.ActiveUnitSystem, true)}]";
            boundsMin = bounds.NxxMin;
            boundsMax = bounds.NxxMax;
            extrema.SetMinLabel(Project.Localizer
                ["Resultats2DForm.Control.lblMomentCalculMin",
                    LocalizedGroup.Control]);
            extrema.SetMaxLabel(Project.Localizer
                ["Resultats2DForm.Control.lblMomentCalculMax",
                    LocalizedGroup.Control]);
        }

        var effortsPointPlaques = _resultService.GetEffortsPointsPlaques(
            new ResultatKey(_ecran, coordinate.X, coordinate.Y),
            _phaseIndex);
        AddChart(effortsPointPlaques, p => p.Z.ValueForChartControl,
            selectMoment,
            boundsMin, boundsMax, extrema, labelMoment, unitMoment,
            titleMoment);
    }

    private void AddTranchantChart(CoordinatesKey coordinate, ChartBounds bounds)
    {
        const string localizedIdentifier = "Resultats3DForm";
        var titleTranchant =
            $"{Project.Localizer[$"{localizedIdentifier}.Control.ctlChartEffortTranchantPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.NormalEffortPlan, UnitConverter.ActiveUnitSystem, true)}]";
        var labelTranchant = "SY";
        // The non-annex chart plots SY with its characteristic labels; on annex pages the branch
        // below swaps in NYY, its bounds, title and calculation labels.
        var axyLabelSelect = (EffortsPointPlaque p) => p.Sy.ValueForChartControl;
        var axyBoundMin = bounds.SyMin;
        var axyBoundMax = bounds.SyMax;
        var axyExtrema = new LineExtrema(
            Project.Localizer["Resultats2DForm.Control.lblEffortCaracteristiqueMin",
                LocalizedGroup.Control],
            Project.Localizer["Resultats2DForm.Control.lblEffortCaracteristiqueMax",
                LocalizedGroup.Control]);
        // As in AddMomentChart, the relabelling below acts on this already-listed instance.
        _extremas.Add(axyExtrema);
        if (_isPageAnnex)
        {
            labelTranchant = "NYY";
            axyLabelSelect = p => p.Nyy.ValueForChartControl;
            titleTranchant =
                $"{Project.Localizer[$"{localizedIdentifier}.Control.ctlChartEffortNormalVerticalPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.NormalEffortPlan, UnitConverter.ActiveUnitSystem, true)}]";
            axyBoundMin = bounds.NyyMin;
            axyBoundMax = bounds.NyyMax;
            axyExtrema.SetMinLabel(Project.Localizer
                ["Resultats2DForm.Control.lblEffortCalculMin",
                    LocalizedGroup.Control]);
            axyExtrema.SetMaxLabel(Project.Localizer
                ["Resultats2DForm.Control.lblEffortCalculMax",
                    LocalizedGroup.Control]);
        }

        var effortsPointsPlaques = _resultService.GetEffortsPointsPlaques(
            new ResultatKey(_ecran, coordinate.X, coordinate.Y),
            _phaseIndex);
        // The unit label passed to the chart is the fixed text "kN/m" in both modes; only the
        // title uses the active unit system.
        AddChart(effortsPointsPlaques, p => p.Z.ValueForChartControl,
            axyLabelSelect, axyBoundMin, axyBoundMax,
            axyExtrema, labelTranchant, "kN/m", titleTranchant);
    }

    private void AddPressionEauChart(CoordinatesKey coordinate)
    {
        var chart = new KReaChart
        {
            Width = ConfigPrinting.GraphResWidth,
            Height = ConfigPrinting.GraphResHeight,
            BackColor = Color.White
        };
        var ressortsPressions =
            _resultService.GetRessortsPression(
                new ResultatKey(_ecran, coordinate.X, coordinate.Y),
                _phaseIndex);
        const string localizedIdentifier = nameof(Resultats3DForm);
        var extremaTer = new LineExtrema(
            Project.Localizer["Resultats2DForm.Control.lblPressionEauMin", LocalizedGroup.Control],
            Project.Localizer["Resultats2DForm.Control.lblPressionEauMax", LocalizedGroup.Control]);
        _extremas.Add(extremaTer);
        var pressionTerreEau = !_isPageAnnex
            ? EnumPressionTerreEau.Decomposee
            : EnumPressionTerreEau.Decomposee;
        // The springs are turned into a list for the drawing call, and the extrema are then read
        // back from the drawn chart rather than from the springs.
        ChartHelper.DrawSoilWaterPressures(chart, ressortsPressions.ToList(),_ecran, pressionTerreEau, false);
        double minNormale = double.PositiveInfinity;
        double maxNormale = double.NegativeInfinity;
        // Footer extrema come from the points actually drawn, across all series: their pressure is
        // the argument (the value is the level).
        foreach (Series s in chart.Chart.Series)
        {
            foreach (SeriesPoint p in s.Points)
            {
                double? val = Convert.ToDouble(p.Argument);
                if (val != null && val < minNormale)
                {
                    minNormale = (double)val;
                }
                if (val != null && val > maxNormale)
                {
                    maxNormale = (double)val;
                }
            }
        }
        // When the chart has no points, the infinities survive the loop and both extrema fall back
        // to 0. With arguments 12.5 and 30, min becomes 12.5 and max becomes 30.
        extremaTer.Min.Value =
            (double.IsPositiveInfinity(minNormale) ? 0 : minNormale);
        extremaTer.Max.Value =
            (double.IsNegativeInfinity(maxNormale) ? 0 : maxNormale);
        chart.SetTitle(
            $"{Project.Localizer[$"{localizedIdentifier}.Control.ctlChartPressionsTerreEauPhase", LocalizedGroup.Control]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.SoilPressure, UnitConverter.ActiveUnitSystem, false)}]");
        // Added last, so it takes the rightmost column, matching extremaTer as the last footer
        // entry.
        _charts.Add(chart);
    }

    protected override void DoEndPrint()
    {
        // The list is not emptied here; DoBeginPrint clears it on the next print.
        foreach (var chart in _charts)
        {
            chart.Dispose();
        }
    }

    protected override void PrintContent(IPrintPageEventArgs e)
    {
        var label = $"{Project.Localizer[$"{nameof(Resultats3DForm)}.Control.tabCoupeResultats", LocalizedGroup.Control]} - {_phase.NomPhase} - {default(EnumScreenAction).LocalizedString()} {_ecran} - {_enumCoupeResultats.LocalizedString()} ( {_coordinate}{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Length, UnitConverter.ActiveUnitSystem, false)} ) ";
        PrintCartouche(e, label, false, false);
        // The graphs and columns are laid out inside the area left by the cartouche.
        DrawArea = CartoucheDrawAera;
        //On imprime le texte de la page et les données remplissables par l'utilisateur
        PrintColumns(e, PrintingConstants.CHART_COLUMNS);
        //On imprime la légende puisque le graph est dans cette page
        PrintChartLegend(e, false);
        // Reset again so the graph row starts at the top of the cartouche area, whatever the
        // column and legend printing did to DrawArea.
        DrawArea = CartoucheDrawAera;
        PrintGraphs(e);
        // Y grows and Height shrinks by the same amount, so Bottom is unchanged. For example,
        // Y=100 and Height=900 with GraphResHeight=300 become Y=400 and Height=600, with Bottom
        // still at 1000. The footer rectangle, which is computed from Bottom, therefore stays at
        // the foot of the area.
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight,
            DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
        PrintFooter(e);
    }

    /// <summary>
    /// Gives the first footer cell: one chart column wide, aligned with DrawArea's left edge, and
    /// tall enough for the footer text plus the legend offset, ending at DrawArea.Bottom.
    /// </summary>
    protected Rectangle GetFooterRectangle()
    {
        var rect = new Rectangle
        {
            X = DrawArea.X,
            Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight -
                ConfigPrinting.GraphFooterGroupedChartLegendOffset,
            Height = ConfigPrinting.GraphFooterResHeight +
                     ConfigPrinting.GraphFooterGroupedChartLegendOffset,
            Width = DrawArea.Width / PrintingConstants.CHART_COLUMNS
        };
        return rect;
    }

    protected void PrintExtrema(StringBuilder sb, LineExtrema extrema)
    {
        // Each extrema takes one line of the cell, as produced by LineExtrema.ToString.
        sb.AppendLine(extrema.ToString());
    }

    protected static void PrintAndClearSb(IPrintPageEventArgs e, Rectangle rectCible,
        StringBuilder sb)
    {
        // The builder is cleared after drawing so the next column starts with empty text.
        ToolsPrinting.DrawString(e, sb.ToString(), rectCible,
            FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty, null, null);
        sb.Clear();
    }

    private void PrintFooter(IPrintPageEventArgs e)
    {
        var rect = GetFooterRectangle();
        // i walks _extremas in chart order. The non-annex path reads indexes 0 to 3, and the annex
        // path reads 0 to 2, which is exactly what the chart methods add in each mode.
        var i = 0;
        LineExtrema? extrema = null;
        var sb = new StringBuilder();
        // Only non-annex pages have the displacement extrema in the first slot.
        if (!_isPageAnnex)
        {
            extrema = _extremas[i];
            i++;
            PrintExtrema(sb, extrema);
            PrintAndClearSb(e, rect, sb);
            rect = MoveToNextCol(rect);
        }

        extrema = _extremas[i];
        i++;
        PrintExtrema(sb, extrema);
        PrintAndClearSb(e, rect, sb);
        rect = MoveToNextCol(rect);
        extrema = _extremas[i];
        i++;
        PrintExtrema(sb, extrema);
        PrintAndClearSb(e, rect, sb);
        rect = MoveToNextCol(rect);
        extrema = _extremas[i];
        PrintExtrema(sb, extrema);
        PrintAndClearSb(e, rect, sb);
    }

    protected Rectangle MoveToNextCol(Rectangle rectCible)
    {
        // Rectangle is a struct, so this changes the caller's copy only through the returned
        // value. Each call moves the cell one column width to the right.
        rectCible.X = rectCible.X + DrawArea.Width / PrintingConstants.CHART_COLUMNS;
        return rectCible;
    }

    private void PrintGraphs(IPrintPageEventArgs e)
    {
        var x = DrawArea.X;
        foreach (var chart in _charts)
        {
            // Every chart gets one column. Charts beyond CHART_COLUMNS would be placed past the
            // right edge of DrawArea.
            var width = DrawArea.Width / PrintingConstants.CHART_COLUMNS;
            try
            {
                // The chart control is sized at twice the cell's width and height before being
                // drawn into the cell rectangle.
                chart.Width = 2*width;
                chart.Height = 2 * ConfigPrinting.GraphResHeight;
                var rect = new Rectangle(x, DrawArea.Y, width, ConfigPrinting.GraphResHeight);
                ToolsPrinting.DrawChart(e, chart, rect, Borders.All, null);
            }
            catch (Exception exc)
            {
                // A failing chart is logged and skipped. x still advances below, so the following
                // charts keep their own columns.
                ExceptionManager.ManageException(exc, LogLevel.ERROR);
            }

            x += width;
        }
    }

    /// <summary>
    /// Builds one chart that plots the selected value against Z for the given points within the
    /// given bounds. It titles the chart and fills the passed extrema with the minimum and maximum
    /// of the plotted values. values is enumerated several times, so it should be cheap to
    /// enumerate again.
    /// </summary>
    private void AddChart<T>(IEnumerable<T> values, Func<T, double> getZ,
        Func<T, double> selectValue, double boundMin,
        double boundMax, LineExtrema extrema, string label = "", string unitLabel = "",
        string title = "")
    {
        KReaChart chart = new KReaChart
        {
            Width = ConfigPrinting.GraphResWidth,
            Height = ConfigPrinting.GraphResHeight,
            BackColor = Color.White
        };
        ChartHelper.Draw2DSeries(chart, values.ToList(), p => getZ.Invoke(p),
            p => selectValue.Invoke(p), null, label, null, unitLabel, boundMin,
            boundMax);
        // The title is written into the first chart title, which is created if Draw2DSeries left
        // none.
        if (chart.Chart.Titles.Count == 0)
        {
            chart.Chart.Titles.Add(new ChartTitle { Text = title });
        }
        else
        {
            chart.Chart.Titles[0].Text = title;
        }

        // With no points, the extrema keep whatever values they were created with. For the values
        // -2, 4 and 1, Min becomes -2 and Max becomes 4.
        if (values.Any())
        {
            var min = values.Min(p => selectValue.Invoke(p));
            var max = values.Max(p => selectValue.Invoke(p));
            extrema.Max.Value = max;
            extrema.Min.Value = min;
        }

        _charts.Add(chart);
    }
}
