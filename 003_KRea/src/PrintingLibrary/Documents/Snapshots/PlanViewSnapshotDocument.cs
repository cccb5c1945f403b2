/*
 * Prints a saved plan-view snapshot as a single chart page. The constructor finds the snapshot's
 * phase by GUID in the active project's phasage, so an active project must exist when the document
 * is created. DoBeginPrint builds a PlanViewGraphicResults control from the snapshot's stored
 * level, scale factor and quantity type. PrintContent titles the page with the snapshot's text and
 * draws the chart below the title block. PrintGraphs uses the control, so DoBeginPrint must run
 * before any PrintContent call.
 */
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using MessagePack;
using PdfSharpCore.Pdf.Content.Objects;
using System;
using System.Drawing;
using System.Linq;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace KRea.PrintingLibrary.Documents.Snapshots
{
#nullable disable
    internal class PlanViewSnapshotDocument : KReaPrintTemplate
    {
        private readonly Snapshot _planViewSnapshot;
        private readonly Phase _phase;

        private PlanViewGraphicResults _planViewGraphicResults;

        public PlanViewSnapshotDocument(Snapshot planViewSnapshot)
        {
            _planViewSnapshot = planViewSnapshot;
            // The phase is resolved once, here, through Project.ActiveProject.DonneesProjet1, so
            // later changes to the active project do not affect this document.
            _phase = ActionHelper.GetPhaseInPhasageByGUID(Project.ActiveProject.DonneesProjet1.Phasage, _planViewSnapshot.PhaseId);
        }

        protected override void DoBeginPrint()
        {
            _planViewGraphicResults = new PlanViewGraphicResults { Width = 3508, Height = 2480, BackColor = Color.White };
            // Every refresh parameter comes from the snapshot's PlanViewSnapParameters, so the
            // print reproduces the saved view rather than the current screen.
            _planViewGraphicResults.RefreshResults(_phase, _planViewSnapshot.PlanViewSnapParameters.Z.Value, _planViewSnapshot.PlanViewSnapParameters.FacteurEchelle, _planViewSnapshot.PlanViewSnapParameters.TypeGrandeur);
        }

        protected override void DoEndPrint()
        {
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            var titre = _planViewSnapshot.ToString();
            PrintCartouche(e, titre, false, false);

            // Drawing starts just below the title block (cartouche), which PrintCartouche has
            // already laid out.
            DrawArea = CartoucheDrawAera;
            PrintGraphs(e);
            // Moves DrawArea one chart height down after drawing, in the same way as the result
            // pages.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
        }

        private void PrintGraphs(IPrintPageEventArgs e)
        {
            try
            {
                // The control is sized at twice the page area, while drawArea keeps the area's own
                // size. For example, an 800 x 600 area gives a 1600 x 1200 control.
                _planViewGraphicResults.Width = DrawArea.Width * 2;
                _planViewGraphicResults.Height = DrawArea.Height * 2;
                var drawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, DrawArea.Height);

                ToolsPrinting.DrawChart(e, _planViewGraphicResults.Chart, drawArea, Borders.All);
            }
            catch (Exception ex)
            {
                // A drawing error is logged, and the page still finishes, with the title and
                // without the chart.
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }
    }
}
