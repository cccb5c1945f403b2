using System.Collections.Generic;
using System.Drawing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KRea.DrawingLibrary.Drawing2D;
using static KReaBusinessLibrary.Actions.PointPressionsImposees;

namespace KRea.DrawingLibrary
{
    /// <summary>
    /// The curve of one kind of imposed pressure of a 2D imposed earth pressure action: the pressure
    /// of each point set off from the wall on the action's side, scaled on the largest horizontal
    /// pressure of the project, the curve closed on the wall at both ends.
    /// </summary>
    public class ActionPBImposeeToDraw
    {
        private readonly float _xMin;
        private readonly float _xMax;
        private readonly float _xPressMax;

        public ActionPousseeButeeImposee ActionPBI { get; set; }

        public ActionPBImposeeToDraw(ActionPousseeButeeImposee action, Data niveauPressionmax, float xMin, float xMax)
        {
            ActionPBI = action;
            _xMin = xMin;
            _xMax = xMax;
            _xPressMax = (float)niveauPressionmax.Value;
        }

        /// <summary>
        /// The points of the curve (drawing units), and in <paramref name="labelsToDraw"/> the value
        /// and the level of the last point where they are written.
        /// </summary>
        public List<PointF> GetPointsForPath(out Dictionary<Data, PointF> labelsToDraw, EnumDataPBImposee dataToGet)
        {
            labelsToDraw = new Dictionary<Data, PointF>();
            var points = new List<PointF>();
            List<PointPressionsImposees> pressions = ActionPBI.PointsPressionImposees;
            if (pressions == null || pressions.Count == 0)
                return points;

            PointPressionsImposees dernier = pressions[pressions.Count - 1];
            float yDernier = (float)Helpers.GetValueForDrawing(dernier.Niveau);
            labelsToDraw.Add(new Data(dernier.GetData(dataToGet)), new PointF(GetCoordPression((float)dernier.GetData(dataToGet).Value), yDernier));
            labelsToDraw.Add(new Data(dernier.Niveau), new PointF(0, yDernier));

            // The curve starts and ends on the wall when the pressure there is not zero.
            if (pressions[0].GetData(dataToGet).Value != 0)
                points.Add(new PointF(0, (float)Helpers.GetValueForDrawing(pressions[0].Niveau)));
            foreach (PointPressionsImposees point in pressions)
                points.Add(new PointF(GetCoordPression((float)point.GetData(dataToGet).Value), (float)Helpers.GetValueForDrawing(point.Niveau)));
            if (dernier.GetData(dataToGet).Value != 0)
                points.Add(new PointF(0, yDernier));

            return points;
        }

        /// <summary>
        /// The horizontal position of a pressure: its share of the largest pressure times the edge
        /// of the drawing on the action's side.
        /// </summary>
        private float GetCoordPression(float pression)
        {
            return (pression / _xPressMax) * (ActionPBI.CoteApplication == EnumCoteParoi.Gauche ? _xMin : _xMax);
        }
    }
}
