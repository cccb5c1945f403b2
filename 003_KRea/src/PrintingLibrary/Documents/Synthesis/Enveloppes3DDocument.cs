/*
 * Prints one page for an envelope on one screen: three charts side by side, each with a min/max
 * line beneath it. DoBeginPrint fills the three chart controls and stores the envelope bounds that
 * PrintFooter reads later, so it has to run before PrintContent. PrintContent draws the title
 * block, the column frame and the legend, then the charts from left to right in _charts order. It
 * then moves DrawArea below the chart band and writes the extrema under each column. Dispose
 * releases the chart controls, then the base template.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using KReaBusinessLibrary.Printing;
using Pens = KReaBusinessLibrary.Printing.PensConfigPrinting;
using Sformats = KReaBusinessLibrary.Printing.SformatsConfigPrinting;
using Config = KReaBusinessLibrary.Printing.ConfigPrinting;
using FontConfig = KReaBusinessLibrary.Printing.FontsConfigPrinting;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KRea.PrintingLibrary.Rendering.Grid;
using static KReaBusinessLibrary.Project;
using PrintGrid = KRea.PrintingLibrary.Rendering.Grid.PrintGrid;
using Cell = KRea.PrintingLibrary.Rendering.Grid.Cell;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.ChartTools;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Localization;

namespace KRea.PrintingLibrary.Documents.Synthesis;

internal class Enveloppes3DDocument : KReaPrintTemplate
{
    private readonly Enveloppe _enveloppe;
    private readonly int _ecran;

    private readonly ResultGraphWithMinMax _chartDeplacement;
    private readonly ResultGraphWithMinMax _chartMoment;
    private readonly ResultGraphWithMinMax _chartEffortsTranchants;

    private int _startX;
    private readonly string _source = "KReaPrintEnvelopes";
    /// <summary>
    /// Set by DoBeginPrint. PrintFooter reads its three min/max pairs from it, so it is unset until
    /// printing begins.
    /// </summary>
    private EnvelopBounds envelopBounds;

    /// <summary>
    /// Number of columns that DrawArea.Width is split into. It matches the three charts in _charts:
    /// one chart and one footer cell per column.
    /// </summary>
    private readonly int _nbCol = 3;
    /// <summary>
    /// List order is the left-to-right order on the page. PrintGraphs and PrintFooter walk the same
    /// list, so each extrema cell sits under its own chart.
    /// </summary>
    private readonly List<ResultGraphWithMinMax> _charts = new();

    #region Constructors

    public Enveloppes3DDocument(Enveloppe enveloppe, int ecran)
    {
        _enveloppe = enveloppe;
        _ecran = ecran;
        _chartDeplacement = new ResultGraphWithMinMax();
        _chartMoment = new ResultGraphWithMinMax();
        _chartEffortsTranchants = new ResultGraphWithMinMax();
        _charts.Add(_chartDeplacement);
        _charts.Add(_chartMoment);
        _charts.Add(_chartEffortsTranchants);

    }

    #endregion Constructors

    /// <summary>
    /// Builds the chart contents from the envelope and screen number, and keeps the returned bounds
    /// for the footer.
    /// </summary>
    protected override void DoBeginPrint() =>
        envelopBounds = EnvelopsResultsHelper.CreateGraphsFromScreen(_enveloppe, _ecran,
            _chartDeplacement, _chartMoment, _chartEffortsTranchants, true);

    protected override void DoEndPrint()
    {
    }

    protected override void Dispose(bool disposing)
    {
        // The three chart controls are created by this document, and they are disposed before the
        // base template.
        _chartDeplacement.Dispose();
        _chartMoment.Dispose();
        _chartEffortsTranchants.Dispose();
        base.Dispose(disposing);
    }
    protected override void PrintContent(IPrintPageEventArgs e)
    {

        // The title joins the envelope title for the start and end phase indexes, always in ELS
        // display mode, with the localized results label and the screen number; screen 2 gives
        // "... - <results label> 2".
        string title = PageTitleHelper.GetEnvelopTitle(_source, _enveloppe.Start.IndexInOrderedPhaseList, _enveloppe.End.IndexInOrderedPhaseList, EnumTypeAffichage.ELS) + " - " + $"{EnumScreenAction.Results.LocalizedString()} {_ecran}";

        PrintCartouche(e, title, true, false);
        DrawArea = CartoucheDrawAera;
        // _startX keeps the left edge before PrintGraphs moves DrawArea.X one column right per
        // chart. PrintFooter positions its cells from _startX.
        _startX = CartoucheDrawAera.X;
        PrintColumns(e, _nbCol);
        PrintChartLegend(e, false);
        PrintGraphs(e);

        // Exclude chart area
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + Config.GraphResHeight, DrawArea.Width, DrawArea.Height - Config.GraphResHeight);

        PrintFooter(e);
    }

    private void PrintGraphs(IPrintPageEventArgs e)
    {

        // Each chart gets one column: with a DrawArea.Width of 900, width is 300 and the charts
        // sit at X, X+300 and X+600. Height covers the chart plus its footer band.
        int initX = DrawArea.X;
        int width = DrawArea.Width / _nbCol;
        int height = Config.GraphResHeight + Config.GraphFooterResHeight;

        foreach (var graph in _charts)
        {
            graph.Width = width;
            graph.Height = height;

            graph.BackColor = Color.White;
            graph.Chart.DisplayBorders(false);

            var rect = new Rectangle(initX, DrawArea.Y, width, height);

            graph.Chart.HideMouseOverInfo();
            ToolsPrinting.DrawChart(e, graph.Chart, rect, Borders.All);
            initX += (DrawArea.Width / _nbCol);

            // Each pass moves DrawArea.X one column right and lowers its height by GraphResHeight.
            // Width is left unchanged, so the column width computed from it is the same on every
            // pass.
            DrawArea = new Rectangle(DrawArea.X + (DrawArea.Width / _nbCol), DrawArea.Y, DrawArea.Width, DrawArea.Height - Config.GraphResHeight);
        }
    }

    protected void PrintExtrema(StringBuilder sb, LineExtrema extrema)
    {
        sb.AppendLine(extrema.ToString());
    }

    /// <summary>
    /// Footer cells are one column wide and sit 25 units below the current DrawArea top. They start
    /// at _startX rather than DrawArea.X.
    /// </summary>
    private void PrintFooter(IPrintPageEventArgs e)
    {
        //main table
        Rectangle rect = new()
        {
            X = _startX,
            Y = DrawArea.Y + 25,
            Height = Config.GraphFooterResHeight,
            Width = DrawArea.Width / _nbCol,
        };

        // Picks the labels and bounds for each chart by reference. Any chart that is neither
        // _chartDeplacement nor _chartMoment falls into the last branch, which uses the tranchant
        // bounds.
        foreach (var extrema in _charts.Select(d =>
                 {
                     LineExtrema res;

                     if (d == _chartDeplacement)
                     {
                         res = new(Project.Localizer["KreaPrintResults.Control.lblDeplacementMin", LocalizedGroup.Gui],
                             Project.Localizer["KreaPrintResults.Control.lblDeplacementMax", LocalizedGroup.Gui]);

                         res.Min.Value = envelopBounds.DepMinMax.Xmin;
                         res.Max.Value = envelopBounds.DepMinMax.Xmax;
                     }
                     else if (d == _chartMoment)
                     {
                         res = new(Project.Localizer["Resultats2DForm.Control.lblEnvMomentCalculMin", LocalizedGroup.Gui],
                             Project.Localizer["Resultats2DForm.Control.lblEnvMomentCalculMax", LocalizedGroup.Gui]);

                         res.Min.Value = envelopBounds.MomMinMax.Xmin;
                         res.Max.Value = envelopBounds.MomMinMax.Xmax;
                     }
                     else
                     {
                         res = new(Project.Localizer["Resultats2DForm.Control.lblEnvEffortCalculMin", LocalizedGroup.Gui],
                             Project.Localizer["Resultats2DForm.Control.lblEnvEffortCalculMax", LocalizedGroup.Gui]);

                         res.Min.Value = envelopBounds.TranchantMinMax.Xmin;
                         res.Max.Value = envelopBounds.TranchantMinMax.Xmax;
                     }
  
                     return res;
                 }))
        {
            // The cell text comes from LineExtrema.ToString and is centered. The rectangle then
            // steps one column right for the next chart.
            ToolsPrinting.DrawString(e, extrema.ToString(), rect, FontConfig.ChartFooterFont, Sformats.LineUpStringCenterFormat);
            rect.X += DrawArea.Width / _nbCol;
        }
    }
}
