/*
 * Prints a second result page for a phase, with rotation, normal effort and voute effort charts
 * plus a hidden pressure slot. A footer of extrema text sits under the charts. InitChartPhase
 * renders three charts, may hide the voute chart, swaps the second and third slots and hides the
 * fourth. PrintGraphs then draws only visible charts. PrintFooter prints displacement and effort
 * extrema, and adds moment extrema only when the chart now at index 2 is visible. DrawArea is
 * reset and shifted in the same order as on the first result page.
 */
using System;
using System.Drawing;
using System.Linq;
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
    internal sealed class GraphicResultPage2:BaseGraphicResultPage
    {
        internal GraphicResultPage2(int phaseIndex, ChartDrawingContext context, bool isPrintEcran, Combinaison combinaison)
        :base(phaseIndex,context,isPrintEcran,combinaison)
        {
            // These indices hold only until InitChartPhase swaps them: after it, index 1 is the
            // effort normal chart and index 2 the effort de voute chart.
            _charts.Add(GetInitialisedChart("_ctlChartRotationPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortVoutePhase"));
            _charts.Add(GetInitialisedChart("_ctlChartEffortNormalPhase"));
            _charts.Add(GetInitialisedChart("_ctlChartPressionsTerreEauPhase"));

            InitChartPhase();
         }

        protected override
            void InitChartPhase()
        {
            // The fourth entry is null, so the pressure chart is left out of this render.
            ChartCollection chartCollec = new ChartCollection(_charts[0],
                _charts[1],
                _charts[2],
                null);
            chartCollec.Render(_context);
            // At this point index 1 is still the effort de voute chart. It is hidden when
            // MomentEffortDeVoute is EffortDeVoute.
            if (_context.MomentEffortDeVoute == EnumMomentEffortDeVoute.EffortDeVoute)
            {
                _charts[1].Visible = false;
            }
            // Swapping moves the normal effort chart into the second slot and the voute chart into
            // the third. PrintFooter's test of _charts[2].Visible therefore refers to the voute
            // chart.
            KReaChart temp = _charts[1];
            _charts[1] = _charts[2];
            _charts[2] = temp;
            // Hiding the fourth chart makes PrintGraphs leave the last slot empty.
            _charts[3].Visible = false;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, GetTitre(), _isPrintEcran, false);
            DrawArea = CartoucheDrawAera;
            PrintColumns(e, PrintingConstants.CHART_COLUMNS);

            PrintChartLegend(e, _context.ShowAdditionalSSIMResults);

            DrawArea = CartoucheDrawAera;

            PrintGraphs(e);
            // Moves DrawArea below the chart row, so the footer columns start one chart height
            // under the top of the graphs.
            DrawArea = new Rectangle(DrawArea.X
                , DrawArea.Y + ConfigPrinting.GraphResHeight
                , DrawArea.Width
                , DrawArea.Height - ConfigPrinting.GraphResHeight);
            PrintFooter(e);
            
        }

        private void PrintFooter(IPrintPageEventArgs e)
        {
            var extrema1 = _context.GetPhaseExtrema(_context.DataEcran1, "KreaPrintResults");
            var extrema2 = _context.GetPhaseExtrema(_context.DataEcran2, "KreaPrintResults");

            Rectangle drawArea = GetFooterRectangle();
            StringBuilder sb = new StringBuilder();

            // The first column prints DisplacementExtrema only when chart 0 is Enabled, and the
            // column advances either way.
            if (_charts[0].Enabled)
            {
                PrintExtrema(sb
                    , extrema1?.DisplacementExtrema
                    , extrema2?.DisplacementExtrema
                    , true);
                PrintAndClearSb(e, drawArea, sb);
            }

            drawArea=MoveToNextCol(drawArea);
            
            // The second column holds EffortExtrema, under the chart at index 1 after the swap.
            PrintExtrema(sb
                , extrema1?.EffortExtrema
                , extrema2?.EffortExtrema
                , !_context.IsPureEluMel
                , _context.TypeVerification != EnumTypeAffichage.ELS);
            PrintAndClearSb(e, drawArea, sb);

            drawArea=MoveToNextCol(drawArea);

            // The third column holds MomentExtrema only while the voute chart is visible. No
            // fourth column is printed on this page.
            if (_charts[2].Visible)
            {
                PrintExtrema(sb
                    , extrema1?.MomentExtrema
                    , extrema2?.MomentExtrema
                    , !_context.IsPureEluMel
                    , _context.TypeVerification != EnumTypeAffichage.ELS);
                PrintAndClearSb(e, drawArea, sb);

                drawArea = MoveToNextCol(drawArea);
            }
        }

        /// <summary>
        /// Any chart whose Visible is false is skipped, but x still advances, so every chart keeps
        /// its fixed slot of DrawArea.Width / CHART_COLUMNS.
        /// </summary>
        private void PrintGraphs(IPrintPageEventArgs e)
        {
            int x = DrawArea.X;
            foreach (KReaChart chart in _charts)
            {
                try
                {
                    if (chart.Visible)
                    {
                        chart.Width = DrawArea.Width / PrintingConstants.CHART_COLUMNS;
                        chart.Height = ConfigPrinting.GraphResHeight;
                        Rectangle drawArea = new Rectangle(x, DrawArea.Y, chart.Width, chart.Height);

                        ToolsPrinting.DrawChart(e, chart, drawArea, Borders.All);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.ManageException(ex, LogLevel.ERROR);
                }

                x += DrawArea.Width / PrintingConstants.CHART_COLUMNS;
            }
        }
    }
}
