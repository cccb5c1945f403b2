/*
 * Builds the vertex list for drawing an imposed-values diagram from a 3D action. Each point
 * becomes a vertex whose height is its level converted by Helpers.GetValueForDrawing and whose
 * horizontal offset is its selected value scaled by GetCoordPression. The constructor fixes the
 * scale bounds. GetPointsForPath walks the points in list order and fills a label dictionary for
 * the last point as it goes.
 */
using System.Collections.Generic;
using System.Drawing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.PointPressionsImposees;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.DrawingLibrary.Drawing2D;

namespace KRea.DrawingLibrary
{
    public class ActionPBImposeeToDraw3D
    {

        #region Fields

        /// <summary>
        /// Source action; its PointsPressionImposees list must hold at least one point, since
        /// GetPointsForPath indexes its first and last entries.
        /// </summary>
        public ActionPousseeButeeImposee3d ActionPBI3D { get; set; }
        private float _xMin;
        private float _xMax;
        private float _yMin;
        private float _xPressMax;
        #endregion

        public ActionPBImposeeToDraw3D(ActionPousseeButeeImposee3d action, Data niveauPressionmax, float yMin, float xMin, float xMax)
        {
            ActionPBI3D = action;
            _xMin = xMin;
            _xMax = xMax;
            _yMin = yMin;
            // Denominator of GetCoordPression; a zero level makes the float division yield
            // infinity or NaN rather than throw.
            _xPressMax = (float)niveauPressionmax.Value;
        }

        #region Methods

        public List<PointF> GetPointsForPath(DonneesProjet donneesProjet, out Dictionary<Data, PointF> labelsToDraw, EnumDataPBImposee dataToGet)
        {
            // Receives two labels for the last point: its value at the diagram tip and its level
            // at x = 0.
            labelsToDraw = new Dictionary<Data, PointF>();
            float yMax = (float)Helpers.GetValueForDrawing(ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1].Niveau);
            float xinf = GetCoordPression((float)ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1].GetData(dataToGet).Value);
            labelsToDraw.Add(new Data(ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1].GetData(dataToGet)), new PointF(xinf, yMax));
            labelsToDraw.Add(new Data(ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1].Niveau), new PointF(0, yMax));
            List<PointF> pointsOfImposee = new List<PointF>();
            // When the first value is non-zero, a vertex at x = 0 on that point's level is added
            // first so the path starts from the axis. The matching step after the loop closes it
            // back to the axis.
            if (ActionPBI3D.PointsPressionImposees[0].GetData(dataToGet).Value != 0)
            {
                PointPressionsImposees oPoint = ActionPBI3D.PointsPressionImposees[0];
                float xMinP = (float)Helpers.GetValueForDrawing(oPoint.Niveau);
                float yInf = 0f;
                pointsOfImposee.Add(new PointF(yInf, xMinP));
            }
            foreach (PointPressionsImposees oPoint in ActionPBI3D.PointsPressionImposees)
            {
                float yII = (float)Helpers.GetValueForDrawing(oPoint.Niveau);
                float xQQ = GetCoordPression((float)oPoint.GetData(dataToGet).Value);
                pointsOfImposee.Add(new PointF(xQQ, yII));
            }
            if (ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1].GetData(dataToGet).Value != 0)
            {
                PointPressionsImposees oPoint = ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1];
                float xMaxP = (float)Helpers.GetValueForDrawing(oPoint.Niveau);
                float yI = 0f;
                pointsOfImposee.Add(new PointF(yI, xMaxP));
            }
            return pointsOfImposee;
        }

        private float GetCoordPression(float xPress)
        {
            // Linear scaling onto the bound of the action's side: xPress 50, _xPressMax 100 and an
            // Active side with _xMin -4 give -2; other sides use _xMax.
            return (xPress / _xPressMax) * (ActionPBI3D.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Active ? _xMin : _xMax);
        }

        #endregion
    }
}
