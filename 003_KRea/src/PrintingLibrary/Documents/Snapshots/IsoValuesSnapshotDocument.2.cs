/*
 * Prints one iso-values snapshot as a single page. The constructor finds the snapshot's phase
 * once, by its GUID, in the active project's phasing. PrintContent draws the title block and then
 * the graph. PrintGraphs picks an axis configuration and gets iso-value data from the phase's 3D
 * results and the project's mesh results. It then fits a drawing rectangle to the data's bounds,
 * keeping the aspect ratio, and draws the axes, the contours and a legend.
 */
using System.Drawing;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Snapshots;

namespace KRea.PrintingLibrary.Documents.Snapshots
{
    internal class IsoValuesSnapshotDocument : KReaPrintTemplate
    {
        private readonly Snapshot _isoValuesSnapshot;
        private readonly Phase _phase;

        public IsoValuesSnapshotDocument(Snapshot isoValueSnapshot)
        {
            _isoValuesSnapshot = isoValueSnapshot;
            // The phase is resolved only here, so it must already be in the active project's
            // phasing when the document is built; PrintGraphs reads the stored value.
            _phase = ActionHelper.GetPhaseInPhasageByGUID(Project.ActiveProject.DonneesProjet1.Phasage, _isoValuesSnapshot.PhaseId);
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
            // Imprimer avec orientation forcée en paysage
            printCartouche(e, titre, false, false);
            PrintGraphs(e);
            // Moves DrawArea down by GraphResHeight and shrinks its height by the same amount, so
            // the bottom edge stays fixed.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
        }
        public void PrintGraphs(IPrintPageEventArgs e)
        {
            var graphics = e.Graphics;
            AxisConfiguration config;
            AxisRenderer axisRenderer = new AxisRenderer(null);
            // With no current action, the axes come from the snapshot's screen number; either way
            // they are scaled to DrawArea.Height.
            if (_isoValuesSnapshot.IsoValuesSnapParameters.CurrentAction == null)
            {
                config = IsoValuesHelper.GetScreenAxisConfiguration(_isoValuesSnapshot.IsoValuesSnapParameters.ScreenNumber, DrawArea.Height);
            }
            else
            {
                config = IsoValuesHelper.GetActionAxisConfiguration(_isoValuesSnapshot.IsoValuesSnapParameters.CurrentAction, DrawArea.Height);
            }
            axisRenderer.SetConfiguration(config);
            var resultats3D = _phase.Resultats3D;
            var mesherResults = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
            var isoValuesData = IsoValuesHelper.GetIsoValuesData(_isoValuesSnapshot.IsoValuesSnapParameters.CurrentAction,
                _isoValuesSnapshot.IsoValuesSnapParameters.ScreenNumber,
                _isoValuesSnapshot.IsoValuesSnapParameters.ResultType,
                resultats3D, mesherResults);
            RectangleF bounds = IsoValuesHelper.CalculateBounds(isoValuesData);
            // Calculer les dimensions de dessin
            RectangleF drawingRect = IsoValuesHelper.GetDrawingRect(CartoucheDrawAera.Width, CartoucheDrawAera.Height);
            RectangleF drawingRectWithRatio = IsoValuesHelper.CalculateDrawingRectWithAspectRatio(drawingRect, bounds);
            // Positionner le graphique pour qu'il soit aligné à gauche du plan des axes
            float graphX = (CartoucheDrawAera.Width - drawingRectWithRatio.Width - 100) / 2;
            float graphY = (CartoucheDrawAera.Height - drawingRectWithRatio.Height) / 2;

            // Recalculer le rectangle de dessin avec la position ajustée
            drawingRectWithRatio.X = graphX;
            // Example: cartouche height 700 and drawing height 400 give graphY 150, so Y becomes
            // 250, 100 below the centred position.
            drawingRectWithRatio.Y = graphY + 100;

            // Dessiner les axes
            axisRenderer.DrawAxes(graphics, drawingRectWithRatio, bounds, IsoValuesHelper.ShouldInvertYAxis(_phase));

            // Dessiner les valeurs isocontours
            IsoValuesHelper.DrawIsoValues(graphics, bounds, isoValuesData, _isoValuesSnapshot.IsoValuesSnapParameters.ResultType, drawingRectWithRatio, IsoValuesHelper.ShouldInvertYAxis(_phase));

            // Dessiner la légende
            float colorBarX = CartoucheDrawAera.Right - 50;
            // The colour bar sits 50 units inside the cartouche's right edge and is as tall as the
            // fitted drawing rectangle.
            IsoValuesHelper.DrawLegend(graphics, isoValuesData, colorBarX, drawingRectWithRatio.Height, 150);
        }
    }
}
