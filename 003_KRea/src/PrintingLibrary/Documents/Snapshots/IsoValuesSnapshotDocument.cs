/*
 * Prints one iso-values snapshot as a single page: the constructor finds the snapshot's phase, and
 * PrintContent draws the title block, the graph and then shifts DrawArea down past the graph band.
 * PrintGraphs chooses an axis configuration depending on whether the snapshot holds an action or
 * only a screen number. It then builds the iso-value data from the phase's 3D results and the
 * project mesh, and fits a plotting rectangle to the data bounds. Axes, iso-values and legend are
 * all drawn into that one rectangle, with the same Y-inversion rule taken from the phase.
 */
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Snapshots;
using KRea.PrintingLibrary.Base;
using System.Drawing;

namespace KRea.PrintingLibrary.Documents.Snapshots
{
    internal class IsoValuesSnapshotDocument : KReaPrintTemplate
    {
        private readonly Snapshot _isoValuesSnapshot;
        private readonly Phase _phase;

        public IsoValuesSnapshotDocument(Snapshot isoValueSnapshot) : base()
        {
            _isoValuesSnapshot = isoValueSnapshot;
            // The phase is looked up by GUID in the active project's phasing once, at
            // construction, so that project must already be loaded; PrintGraphs dereferences
            // _phase directly.
            _phase = ActionHelper.GetPhaseInPhasageByGUID(MainForm.ActiveProject.DonneesProjet1.Phasage, _isoValuesSnapshot.PhaseId);
        }


        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            string titre = _isoValuesSnapshot.ToString();

            // The snapshot's own ToString() text becomes the page title.
            PrintCartouche(e, titre, false, false);

            PrintGraphs(e);

            // Moves the top of DrawArea down by GraphResHeight and shrinks its height by the same
            // amount, so the bottom edge stays put and any later content starts below the graph
            // band.
            DrawArea = new Rectangle(
                DrawArea.X,
                DrawArea.Y + ConfigPrinting.GraphResHeight,
                DrawArea.Width,
                DrawArea.Height - ConfigPrinting.GraphResHeight);
        }

        /// <summary>
        /// Imprime les axes et les valeurs isovaeurs à partir des paramètres du snapshot.
        /// </summary>
        public void PrintGraphs(IPrintPageEventArgs e)
        {
            IGraphics g = e.Graphics;

            var axisRenderer = new AxisRenderer(null);
            AxisConfiguration axisConfig;

            // A null CurrentAction means the snapshot was taken for a screen, so the axes come
            // from its screen number; otherwise the action-based configuration is used. Both are
            // scaled to the current DrawArea height.
            if (_isoValuesSnapshot.IsoValuesSnapParameters.CurrentAction == null)
            {
                axisConfig = IsoValuesHelper.GetScreenAxisConfiguration(
                    _isoValuesSnapshot.IsoValuesSnapParameters.ScreenNumber, DrawArea.Height);
            }
            else
            {
                axisConfig = IsoValuesHelper.GetActionAxisConfiguration(DrawArea.Height);
            }

            axisRenderer.SetConfiguration(axisConfig);

            var results3D = _phase.Resultats3D;
            var meshResults = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
            var isoValuesData = IsoValuesHelper.GetIsoValuesData(
                _isoValuesSnapshot.IsoValuesSnapParameters.CurrentAction,
                _isoValuesSnapshot.IsoValuesSnapParameters.ScreenNumber,
                _isoValuesSnapshot.IsoValuesSnapParameters.ResultType,
                results3D,
                meshResults);

            var bounds = IsoValuesHelper.CalculateBounds(isoValuesData);
            RectangleF paintingRect = IsoValuesHelper.GetDrawingRect(CartoucheDrawAera.Width,
                                                                     CartoucheDrawAera.Height);
            // The painting rectangle is reduced so that it keeps the aspect ratio of the data
            // bounds.
            var adjustedRect = IsoValuesHelper.CalculateDrawingRectWithAspectRatio(paintingRect, bounds);

            // Subtracting an extra 100 before halving shifts the plot 50 units left of true
            // centre, leaving room for the legend; e.g. area width 1000 and plot width 600 give X
            // = 150 instead of 200. The Y position is pushed down a further 100.
            float xCenter = (CartoucheDrawAera.Width - adjustedRect.Width - 100) / 2;
            float yCenter = (CartoucheDrawAera.Height - adjustedRect.Height) / 2;

            adjustedRect.X = xCenter;
            adjustedRect.Y = yCenter + 100;

            axisRenderer.DrawAxes(g, adjustedRect, bounds, IsoValuesHelper.ShouldInvertYAxis(_phase));

            IsoValuesHelper.DrawIsoValues(g, bounds, isoValuesData, _isoValuesSnapshot.IsoValuesSnapParameters.ResultType,
                adjustedRect, invertY: IsoValuesHelper.ShouldInvertYAxis(_phase));

            // The legend is anchored 50 units inside the title-block area's right edge and is
            // given a width of 150.
            float rightBoundary = CartoucheDrawAera.Right - 50;
            IsoValuesHelper.DrawLegend(g, isoValuesData, rightBoundary, adjustedRect.Height, 150f);
        }
    }
}
