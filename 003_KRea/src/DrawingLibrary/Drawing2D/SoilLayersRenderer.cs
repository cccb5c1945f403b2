/*
 * Draws the soil layers of the selected phase on both sides of the wall, first the left and then
 * the right. For each side, DrawSoils fetches the layers from GetGeometrieSol and passes each one
 * to SoilDrawingHelpers.DrawSoil. Each layer gets a base level equal to the next layer's top, and
 * the last layer reaches the bottom of the drawing area. The context given to the constructor is
 * shared with every call.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;

namespace KRea.DrawingLibrary.Drawing2D
{
    internal class SoilLayersRenderer
    {
        private readonly Drawing2DContext _ctx;

        public SoilLayersRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        internal void DrawSoils(DonneesProjet donneesProjet)
        {
            Phase selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_ctx.SelectedPhaseIndex];
            // The bottom of the drawing area is wrapped as a Z value so it can serve as the base
            // level of the last layer.
            Data yMin = new Data("", _ctx._yMin, EnumDataType.Z);
            yMin.Value = Helpers.GetValueForDrawing(yMin);
            // In a 3D project the layers of the current wall are used; any other project type uses
            // wall 0.
            int currentWall = donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D ? donneesProjet.ParentProject.CurrentWall : 0;

            List<Soil> listOfCurrentSoilsForActionInFrontWall = donneesProjet.GetGeometrieSol(EnumCoteParoi.Gauche,
                                                                                                selectedPhase,
                                                                                                true,
                                                                                                false,
                                                                                                true, false, false, false, true, currentWall);
            //dessiner les couches de sol
            for (int i = 0; i < listOfCurrentSoilsForActionInFrontWall.Count; i++)
            {
                // A layer's band ends at the top of the next list entry, so the list order decides
                // the bands. For example, tops 10, 6 and 2 give the bands 10–6, 6–2 and 2 down to
                // the bottom.
                Data baseSoil = new Data(i == listOfCurrentSoilsForActionInFrontWall.Count - 1 ? yMin : listOfCurrentSoilsForActionInFrontWall[i + 1].NiveauToitCouche);
                SoilDrawingHelpers.DrawSoil(listOfCurrentSoilsForActionInFrontWall[i], baseSoil, EnumCoteParoi.Gauche, _ctx);
            }

            //Pour le cote Critere
            listOfCurrentSoilsForActionInFrontWall = donneesProjet.GetGeometrieSol(EnumCoteParoi.Droite,
                                                                                    selectedPhase,
                                                                                    true,
                                                                                    false,
                                                                                    true, false, false, false, true, currentWall);
            for (int i = 0; i < listOfCurrentSoilsForActionInFrontWall.Count; i++)
            {
                Data baseSoil = new Data(i == listOfCurrentSoilsForActionInFrontWall.Count - 1 ? yMin : listOfCurrentSoilsForActionInFrontWall[i + 1].NiveauToitCouche);
                SoilDrawingHelpers.DrawSoil(listOfCurrentSoilsForActionInFrontWall[i], baseSoil, EnumCoteParoi.Droite, _ctx);
            }
        }
    }
}
