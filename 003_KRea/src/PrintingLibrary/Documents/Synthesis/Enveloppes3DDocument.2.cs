/*
 * Prints one page of envelope results for a screen as three side-by-side charts (displacement,
 * moment and shear force), with a min/max footer under each chart. DoBeginPrint fills the three
 * charts and the envelope bounds from the screen's data. It must run before PrintContent, because
 * PrintFooter reads those bounds. PrintContent draws the cartouche, the column frames and the
 * legend. It then lays the charts out left to right in _charts order and writes each chart's
 * extrema text below the matching column. The charts are created by the document and disposed with
 * it.
 */
using KRea.ChartTools;
using KRea.Gui.Forms.ResultFormControls;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class Enveloppes3DDocument : KReaPrintTemplate
    {
        // enveloppe to print
        private readonly Enveloppe _enveloppe;
        /// <summary>
        /// Screen number: passed to the graph helper to choose which screen's results are plotted,
        /// and shown at the end of the page title.
        /// </summary>
        private readonly int _ecran;

        private readonly string _source = "KReaPrintEnvelopes";
        /// <summary>
        /// Number of columns the page is split into; each of the three charts takes one column.
        /// </summary>
        private readonly int _nbCol = 3;

        private readonly ResultGraphWithMinMax _chartDeplacement;
        private readonly ResultGraphWithMinMax _chartMoment;
        private readonly ResultGraphWithMinMax _chartEffortsTranchants;
        /// <summary>
        /// The insertion order here (displacement, moment, shear) sets the left-to-right order of
        /// both the charts and their footers.
        /// </summary>
        private readonly List<ResultGraphWithMinMax> _charts = new List<ResultGraphWithMinMax>();

        /// <summary>
        /// Left edge of the cartouche area, kept because PrintGraphs moves DrawArea.X to the right;
        /// PrintFooter places its first footer here.
        /// </summary>
        private int _startX;
        /// <summary>
        /// Filled by DoBeginPrint and read by PrintFooter; it stays unset until a print has begun.
        /// </summary>
        private EnvelopBounds _envelopBounds;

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

        protected override void DoBeginPrint()
        {
            // The helper fills the three charts and also returns their min/max bounds, which the
            // footer text uses.
            _envelopBounds = EnvelopsResultsHelper.CreateGraphsFromScreen(_enveloppe, _ecran, _chartDeplacement,
                _chartMoment, _chartEffortsTranchants, true);
        }

        protected override void DoEndPrint()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The charts are created in the constructor, so they are released here before the base
            // class disposes.
            _chartDeplacement.Dispose();
            _chartMoment.Dispose();
            _chartEffortsTranchants.Dispose();
            base.Dispose(disposing);
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            string title = PageTitleHelper.GetEnvelopTitle(_source, _enveloppe.Start.IndexInOrderedPhaseList,
                _enveloppe.End.IndexInOrderedPhaseList, EnumTypeAffichage.ELS)
                           + " - " + $"{EnumScreenAction.Ecran.LocalizedString()} {_ecran}";
            printCartouche(e, title, true, false);
            DrawArea = CartoucheDrawAera;
            // Captured before PrintGraphs shifts DrawArea sideways, so the footers can line up
            // with the first column again.
            _startX = CartoucheDrawAera.X;
            printColumns(e, _nbCol);
            printChartLegend(e, false);
            PrintGraphs(e);
            // Moves the area down by one graph height so the footers, placed 25 units below its
            // top, fall under the charts.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width,
                DrawArea.Height - ConfigPrinting.GraphResHeight);
            PrintFooter(e);
        }

        private void PrintGraphs(IPrintPageEventArgs e)
        {
            int x = DrawArea.X;
            var width =
                DrawArea.Width / _nbCol;
            // Each chart is drawn tall enough to hold the graph plus its footer band.
            var height = ConfigPrinting.GraphResHeight + ConfigPrinting.GraphFooterResHeight;
            foreach (var item in _charts)
            {
                item.Width = width;
                item.Height = height;
                item.BackColor = Color.White;
                item.Chart.DisplayBorders(false);
                var rectOption = new Rectangle(x, DrawArea.Y, width, height);
                item.Chart.HideMouseOverInfo();
                ToolsPrinting.DrawChart(e, item.Chart, rectOption, Borders.All);
                x += DrawArea.Width / _nbCol;
                // Each pass shifts DrawArea one column to the right and shortens it by
                // GraphResHeight while keeping its width, so DrawArea.Width / _nbCol stays the
                // same column width. With a width of 900, the charts start at X, X+300 and X+600.
                DrawArea = new Rectangle(DrawArea.X + DrawArea.Width / _nbCol, DrawArea.Y, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
            }
        }

        protected void PrintExtrema(StringBuilder sb, LineExtrema extrema)
        {
            sb.AppendLine(extrema.ToString());
        }

        private void PrintFooter(IPrintPageEventArgs e)
        {
            var boundsFooter = new Rectangle(_startX, DrawArea.Y + 25, DrawArea.Width / _nbCol, ConfigPrinting.GraphFooterResHeight);

            foreach (var control in _charts)
            {
                LineExtrema extrema;
                // The label pair and the bounds are chosen by reference to the chart field; any
                // chart other than the displacement or moment chart is treated as shear force.
                if (control == _chartDeplacement)
                {
                    extrema = new LineExtrema(
                        Project.Localizer["KreaPrintResults.Control.lblDeplacementMin", LocalizedGroup.UserInterface],
                        Project.Localizer["KreaPrintResults.Control.lblDeplacementMax", LocalizedGroup.UserInterface]
                    );
                    extrema.Min.Value = _envelopBounds.DepMinMax.Xmin;
                    extrema.Max.Value = _envelopBounds.DepMinMax.Xmax;
                }
                else if (control == _chartMoment)
                {
                    extrema = new LineExtrema(
                        Project.Localizer["Resultats2DForm.Control.lblEnvMomentCalculMin", LocalizedGroup.UserInterface],
                        Project.Localizer["Resultats2DForm.Control.lblEnvMomentCalculMax", LocalizedGroup.UserInterface]
                    );
                    extrema.Min.Value = _envelopBounds.MomMinMax.Xmin;
                    extrema.Max.Value = _envelopBounds.MomMinMax.Xmax;
                }
                else
                {
                    extrema = new LineExtrema(
                        Project.Localizer["Resultats2DForm.Control.lblEnvEffortCalculMin", LocalizedGroup.UserInterface],
                        Project.Localizer["Resultats2DForm.Control.lblEnvEffortCalculMax", LocalizedGroup.UserInterface]
                    );
                    extrema.Min.Value = _envelopBounds.TranchantMinMax.Xmin;
                    extrema.Max.Value = _envelopBounds.TranchantMinMax.Xmax;
                }

                ToolsPrinting.DrawString(e, extrema.ToString(), boundsFooter, FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty);
                var x = boundsFooter.X;
                // Moves the footer box one column to the right, matching the chart spacing used in
                // PrintGraphs.
                boundsFooter.X = x + DrawArea.Width / _nbCol;
            }
        }
    }
}
