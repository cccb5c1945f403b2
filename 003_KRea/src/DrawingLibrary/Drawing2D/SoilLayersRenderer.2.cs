/*
 * Draws every soil layer of the selected phase, the Gauche side and then the Droite side, passing
 * each layer and its base level to SoilDrawingHelpers.DrawSoil with the shared context.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Structure;

namespace KRea.DrawingLibrary.Drawing2D;

class SoilLayersRenderer {
	private readonly Drawing2DContext ctx;
	public SoilLayersRenderer(Drawing2DContext drawing2DContext) {
		ctx = drawing2DContext;
	}

	internal void DrawSoils(DonneesProjet donneesProjet) {
		Phase selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ctx.SelectedPhaseIndex];
		Data yMin = new Data("", Convert.ToDouble(ctx._yMin), EnumDataType.Depth, false);
		yMin.Value = Helpers.GetValueForDrawing(yMin);
		// 3D projects use the current wall, others wall 0, for both sides.
		int iWallSelectedGauche = donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D ? donneesProjet.ParentProject.CurrentWall : 0;
		List<Soil> soilsGauche = donneesProjet.GetGeometrieSol(EnumCoteParoi.Gauche, selectedPhase, true, false, true, false, false, false, true, iWallSelectedGauche);
		for (int i = 0; i < soilsGauche.Count; i++) {
			// Each layer ends at the next layer's top and the last at yMin: with three layers,
			// layer 0 stops at layer 1's top, layer 2 at yMin.
			Data baseSoil = new Data(i == soilsGauche.Count - 1 ? yMin : soilsGauche[i + 1].NiveauToitCouche);
			SoilDrawingHelpers.DrawSoil(soilsGauche[i], baseSoil, EnumCoteParoi.Gauche, ctx);
		}
		List<Soil> soilsDroits = donneesProjet.GetGeometrieSol(EnumCoteParoi.Droite, selectedPhase, true, false, true, false, false, false, true, iWallSelectedGauche);
		for (int i = 0; i < soilsDroits.Count; i++) {
			Data baseSoil = new Data(i == soilsDroits.Count - 1 ? yMin : soilsDroits[i + 1].NiveauToitCouche);
			SoilDrawingHelpers.DrawSoil(soilsDroits[i], baseSoil, EnumCoteParoi.Droite, ctx);
		}
	}
}
