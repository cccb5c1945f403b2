using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KReaBusinessLibrary.ConvertibleData;
using static KReaBusinessLibrary.Actions.PointPressionsImposees;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions;
using KRea.DrawingLibrary.Drawing2D;

namespace KRea.DrawingLibrary
{
    public class ActionPBImposeeToDraw3D
    {
        private readonly float _xMin;
        private readonly float _xMax;
        private readonly float _xPressMax;

        public ActionPousseeButeeImposee3d ActionPBI3D { get; set; }

        public ActionPBImposeeToDraw3D(ActionPousseeButeeImposee3d action, Data niveauPressionmax, float xMin, float xMax)
        {
            ActionPBI3D = action;
            this._xMin = xMin;
            this._xMax = xMax;
            _xPressMax = (float) niveauPressionmax.Value;
        }

        /// <summary>
        /// Retourne la liste des points a dessiner sur l'écran
        /// </summary>
        /// <returns>la liste des points à dessiner</returns>
        public List<PointF> GetPointsForPath(out Dictionary<Data, PointF> labelsToDraw, EnumDataPBImposee dataToGet)
        {
            labelsToDraw = new Dictionary<Data, PointF>();

            //Pour ajouter les labels en dernier point - unité :
            float yCoordLabels = (float)Helpers.GetValueForDrawing(ActionPBI3D.PointsPressionImposees.Last().Niveau);
            float xCoordLabels = GetCoordPression((float)ActionPBI3D.PointsPressionImposees.Last().GetData(dataToGet).Value);

            labelsToDraw.Add(new Data(ActionPBI3D.PointsPressionImposees.Last().GetData(dataToGet)), new PointF(xCoordLabels, yCoordLabels));
            // The level label is drawn at X = 0, on the wall axis, at the height of the last
            // point.
            labelsToDraw.Add(new Data(ActionPBI3D.PointsPressionImposees.Last().Niveau), new PointF(0, yCoordLabels));

            List<PointF> points = new List<PointF>();

            //Ajout du premier point s'il n'est pas nul - force le premier point de la on se trouve à y_min:
            if (ActionPBI3D.PointsPressionImposees[0].GetData(dataToGet).Value != 0)
            {
                PointPressionsImposees firstPressure = ActionPBI3D.PointsPressionImposees[0];
                float yCoord = (float)Helpers.GetValueForDrawing(firstPressure.Niveau);
                float xCoord = 0;

                points.Add(new PointF(xCoord, yCoord));
            }            

            //Pour ajouter tous les points de pressions:
            foreach (PointPressionsImposees oPointPressions in ActionPBI3D.PointsPressionImposees)
            {
                float yCoord = (float)Helpers.GetValueForDrawing(oPointPressions.Niveau);
                float xCoord = GetCoordPression((float)oPointPressions.GetData(dataToGet).Value);

                points.Add(new PointF(xCoord, yCoord));                
            }

            //Ajout du dernier point s'il n'est pas nul - force le dernier point de la courbe sur le y_max:
            if (ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count-1].GetData(dataToGet).Value != 0)
            {
                PointPressionsImposees lastPressure = ActionPBI3D.PointsPressionImposees[ActionPBI3D.PointsPressionImposees.Count - 1];
                float yCoord = (float)Helpers.GetValueForDrawing(lastPressure.Niveau);
                float xCoord = 0;

                points.Add(new PointF(xCoord, yCoord));
            }
            
            return points;
        }

        /// <summary>
        /// Retourne la coordonnée d'affichage de la pression (X)
        /// </summary>
        private float GetCoordPression(float xPress)
        {
            // Scales a pressure to a screen X. It divides by _xPressMax and multiplies by _xMin on
            // the Gauche side, or by _xMax otherwise. Example: 20 / 40 * 10 = 5. _xPressMax must
            // be nonzero, since float division by zero gives infinity or NaN rather than throwing.
            return (xPress / _xPressMax) * (((PositionEnum) ActionPBI3D.CoteApplication == PositionEnum.Gauche) ? _xMin : _xMax);
        }        
    }
}
