/*
 * Prints one result page of four charts for a phase, then a footer of extrema text with one column
 * under each chart. The constructor adds four charts by name and renders them once, so their list
 * order fixes the indices used everywhere else. PrintContent prints the title block, column grid
 * and legend. It then resets DrawArea to the area below the title block, draws the charts side by
 * side, moves DrawArea down by one chart height and prints the footer. DrawArea is shared state
 * that each step reads and rewrites, so the order of these calls matters.
 */
using System;
using System.Drawing;
using System.Text;
using KRea.ChartTools;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
using Rectangle = System.Drawing.Rectangle;

namespace KRea.PrintingLibrary.Documents.Graphics
{
    internal sealed class GraphicResultPage:BaseGraphicResultPage
    {
        internal GraphicResultPage(int phaseIndex, ChartDrawingContext context, bool isPrintEcran, Combinaison combinaison)
        :base(phaseIndex,context,isPrintEcran,combinaison)
        {
            // The add order fixes the indices: 0 deplacement, 1 moment, 2 effort tranchant, 3
            // pressions. PrintFooter and PrintGraphs test index 0 and the chart names directly.
            _charts.Add(GetInitialisedChart("_ctlChartDeplacementPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartMomentPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortTranchantPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartPressionsTerreEauPhase"));

            // Runs from the constructor, so the charts are rendered against the context before any
            // page is printed.
            InitChartPhase();
         }

        protected override
            void InitChartPhase()
        {
            // Hands all four charts, in list order, to ChartCollection, which renders them with
            // the shared drawing context.
            ChartCollection chartCollec = new ChartCollection(_charts[0],
                _charts[1],
                _charts[2],
                _charts[3]);
            chartCollec.Render(_context);
          }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, GetTitre(), _isPrintEcran, false);
            // Starts the column grid directly below the title block that PrintCartouche just laid
            // out.
            DrawArea = CartoucheDrawAera;
            PrintColumns(e, PrintingConstants.CHART_COLUMNS);

            PrintChartLegend(e, _context.ShowAdditionalSSIMResults);

            // Resets DrawArea so the graphs start at the same origin as the column grid, whatever
            // PrintColumns and PrintChartLegend left in it.
            DrawArea = CartoucheDrawAera;

            PrintGraphs(e);
            // Shifts the area below the graphs; for example Y = 100 and GraphResHeight = 600 give
            // a footer area starting at 700 that is 600 shorter.
            DrawArea = new Rectangle(DrawArea.X
                , DrawArea.Y + ConfigPrinting.GraphResHeight
                , DrawArea.Width
                , DrawArea.Height - ConfigPrinting.GraphResHeight);
            PrintFooter(e);
            
        }

        /// <summary>
        /// Fills one StringBuilder per column with extrema from both data screens and prints it,
        /// cleared, before moving one column right. A null extrema object reaches PrintExtrema as
        /// null through the ?. operator.
        /// </summary>
        private void PrintFooter(IPrintPageEventArgs e)
        {
            var extrema1 = _context.GetPhaseExtrema(_context.DataEcran1, "KreaPrintResults");
            var extrema2 = _context.GetPhaseExtrema(_context.DataEcran2, "KreaPrintResults");

            Rectangle drawArea = GetFooterRectangle();
            StringBuilder sb = new StringBuilder();

            // The displacement text is written only when chart 0 is Enabled. The column still
            // advances afterwards, so the other three texts stay under their own charts.
            if (_charts[0].Enabled)
            {
                PrintExtrema(sb
                    , extrema1?.DisplacementExtrema
                    , extrema2?.DisplacementExtrema
                    , true);
                PrintAndClearSb(e, drawArea, sb);
            }

            drawArea=MoveToNextCol(drawArea);
            
            // The moment and effort columns pass the same two flags: not IsPureEluMel, and whether
            // the verification type differs from ELS.
            PrintExtrema(sb
                , extrema1?.MomentExtrema
                , extrema2?.MomentExtrema
                , !_context.IsPureEluMel
                ,_context.TypeVerification != EnumTypeAffichage.ELS);
            PrintAndClearSb(e, drawArea, sb);
            
            drawArea=MoveToNextCol(drawArea);

            PrintExtrema(sb
                , extrema1?.EffortExtrema
                , extrema2?.EffortExtrema
                , !_context.IsPureEluMel
                , _context.TypeVerification != EnumTypeAffichage.ELS);
            
            PrintAndClearSb(e, drawArea, sb);

            drawArea=MoveToNextCol(drawArea);

            // The fourth column prints a single differential extrema when PressionTerreEau is
            // Differentielle. Otherwise it prints earth and water pressure extrema from both
            // screens together.
            if (_context.PressionTerreEau == EnumPressionTerreEau.Differentielle)
            {
                PrintExtrema(sb
                    , extrema1?.PressionDifferentielleExtrema
                    , extrema2?.PressionDifferentielleExtrema
                    , true
                    ,_context.TypeVerification != EnumTypeAffichage.ELS);
                PrintAndClearSb(e, drawArea, sb);
            }
            else
            {
                PrintPressureExtrema(sb
                    , extrema1?.PressionTerreExtrema
                    , extrema2?.PressionTerreExtrema
                    , extrema1?.PressionEauExtrema
                    , extrema2?.PressionEauExtrema);
                PrintAndClearSb(e, drawArea, sb);
            }
            
        }

        /// <summary>
        /// Each chart gets an equal slot of DrawArea.Width / CHART_COLUMNS (integer division). For
        /// example, width 2000 with four columns gives 500 pixel slots at x, x+500, x+1000 and
        /// x+1500.
        /// </summary>
        private void PrintGraphs(IPrintPageEventArgs e)
        {
            int x = DrawArea.X;
            foreach (KReaChart chart in _charts)
            {
                try
                {
                    // Only the displacement chart can be skipped, when chart 0 is not Visible; the
                    // other charts are always drawn.
                    if (chart.Name != "_ctlChartDeplacementPhase" || _charts[0].Visible)
                    {
                        chart.Width = DrawArea.Width / PrintingConstants.CHART_COLUMNS;
                        chart.Height = ConfigPrinting.GraphResHeight;
                        Rectangle drawArea = new Rectangle(x, DrawArea.Y, chart.Width, chart.Height);

                        ToolsPrinting.DrawChart(e, chart, drawArea, Borders.All);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one chart is logged and the loop goes on. Because x still
                    // advances below, a skipped or failed chart leaves an empty slot and the next
                    // chart keeps its place.
                    ExceptionManager.ManageException(ex, LogLevel.ERROR);
                }

                x += DrawArea.Width / PrintingConstants.CHART_COLUMNS;
            }
        }
    }
}
