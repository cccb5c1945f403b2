/*
 * Draws soil layers and berms or slopes on a 2D section. DrawSoil turns one layer into a rectangle
 * between the wall axis (x = 0) and one drawing edge, fills and outlines it, and queues its
 * labels. DrawNewRisberme draws an action's berm or slope as a quadrilateral, but first asks
 * ExisteExcavationOuRemblaiementAfter whether a later ExcavationEau or Remblaiement action on the
 * same side exists and draws nothing if so. Both read bounds and label settings from the shared
 * Drawing2DContext, draw through its graphic controller and append to its _LabelsToDraw list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Structure;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D;

internal static class SoilDrawingHelpers {
	internal static void DrawSoil(Soil soil, Data baseSoil, EnumCoteParoi duCote, Drawing2DContext ctx) {
		// True for the Gauche side, where the layer spans _xMin to 0; otherwise it spans 0 to
		// _xMax.
		var dessinCoteDroit = duCote == EnumCoteParoi.Gauche;
		var yBase = Convert.ToSingle(Helpers.GetValueForDrawing(baseSoil));
		var yTop = Convert.ToSingle(Helpers.GetValueForDrawing(soil.NiveauToitCouche));
		var xUp = 0f;
		var xDown = 0f;
		var xWallBottom = 0f;
		var yWallTop = 0f;
		var yUp = 0f;
		var yWallBottom = 0f;
		var xBottom = 0f;
		var yBottom = 0f;
		if (dessinCoteDroit) {
			xUp = ctx._xMin;
			xDown = 0.0f;
		} else {
			xUp = 0.0f;
			xDown = ctx._xMax;
		}
		// Whatever their names, the corners form a rectangle: topWall (xUp, yBase), topSoil (xUp,
		// yTop), bottomSoil (xDown, yTop), bottomWall (xDown, yBase).
		xWallBottom = xUp;
		xBottom = xDown;
		yUp = yBase;
		yWallTop = yTop;
		yWallBottom = yWallTop;
		yBottom = yUp;

		var topWall = new PointF(xUp, yUp);
		var topSoil = new PointF(xWallBottom, yWallTop);
		var bottomSoil = new PointF(xDown, yWallBottom);
		var bottomWall = new PointF(xBottom, yBottom);
		var listeDePoints = new List<PointF>();
		listeDePoints.Add(topWall);
		listeDePoints.Add(topSoil);
		listeDePoints.Add(bottomSoil);
		listeDePoints.Add(bottomWall);

		Pen penToUse = LineStyles.SoilDrawLine.Pen;
		Brush brushToUse = Brushes.Transparent;
		Brush hatchBrush = Brushes.Transparent;
		Color colorToUseBas = Color.Empty;
		Color colorToUseHaut = Color.Empty;
		// Both ends use the layer colour on either side, so the gradient comes out as a uniform
		// fill.
		if (dessinCoteDroit) {
			colorToUseBas = soil.Couleur;
			colorToUseHaut = soil.Couleur;
		} else {
			colorToUseBas = soil.Couleur;
			colorToUseHaut = soil.Couleur;
		}

		// The gradient runs between the screen points of topWall and bottomWall and is built only
		// when their X differ, so a layer of zero on-screen width gets no colour fill.
		Point pointGauche = ctx._GraphicController.GetPoint(topWall);
		Point pointDroit = ctx._GraphicController.GetPoint(bottomWall);
		if (pointGauche.X != pointDroit.X)
			brushToUse = new LinearGradientBrush(ctx._GraphicController.GetPoint(topWall), ctx._GraphicController.GetPoint(bottomWall), colorToUseBas, colorToUseHaut);

		// Hatching uses the soil line colour at alpha 85 of 255, about one third opacity, and is
		// added only for isInRemblai layers.
		Color hatchBrushColorToUse = Color.FromArgb(85, penToUse.Color);
		if (soil.isInRemblai)
			hatchBrush = new HatchBrush(HatchStyle.ForwardDiagonal, hatchBrushColorToUse, Color.Transparent);
		// The colour fill goes first and the hatch over it; each created brush is disposed after
		// use, while the Brushes.Transparent markers are skipped.
		using (GraphicsPath connectedSegments = ctx._GraphicController.CreateGraphicsPath(listeDePoints)) {
			if (brushToUse != Brushes.Transparent) {
				ctx._GraphicController.FillPath(connectedSegments, brushToUse);
				Pen pen = new Pen(brushToUse);
				ctx._GraphicController.DrawPath(connectedSegments, pen);
				brushToUse.Dispose();
			}
			if (hatchBrush != Brushes.Transparent) {
				ctx._GraphicController.FillPath(connectedSegments, hatchBrush);
				hatchBrush.Dispose();
			}
		}

		// The soil pen strokes only the outer edge at _xMin or _xMax plus the base and top lines;
		// the edge on the wall axis is left unstroked.
		if (dessinCoteDroit)
			ctx._GraphicController.DrawLine(penToUse, topWall, topSoil);
		else
			ctx._GraphicController.DrawLine(penToUse, bottomSoil, bottomWall);
		ctx._GraphicController.DrawLine(penToUse, bottomWall, topWall);
		ctx._GraphicController.DrawLine(penToUse, topSoil, bottomSoil);

		if (soil.isModified) {
			Brush redefinitionBrush = LineStyles.RedefinitionCouchesSolsDrawLine.Pen.Brush;
			ctx._GraphicController.DrawModificationCouchesSols(redefinitionBrush, 30, xUp, xBottom, yTop, yBase);
			redefinitionBrush.Dispose();
		}

		// Labels sit at the layer top: Haut ones only on the Gauche side at _xMin, Bas ones only
		// on the other side at _xMax, Milieu ones on both sides at minus half of
		// ProduitInertieSectionMaxValue; other positions are skipped.
		xUp = 0f;
		yUp = Convert.ToSingle(Helpers.GetValueForDrawing(soil.NiveauToitCouche));
		foreach (var item in ctx.ParametresSoil) {
			var unit = item.Key;
			var emplacement = item.Value;
			var align = StringAlignment.Center;
			var alignLine = StringAlignment.Far;
			switch (emplacement) {
				case EnumEmplacementToDraw.Haut:
					if (!dessinCoteDroit)
						continue;
					align = StringAlignment.Far;
					xUp = ctx._xMin;
					break;
				case EnumEmplacementToDraw.Milieu:
					align = StringAlignment.Near;
					xUp = -ctx.ProduitInertieSectionMaxValue / 2f;
					break;
				case EnumEmplacementToDraw.Bas:
					if (dessinCoteDroit)
						continue;
					align = StringAlignment.Near;
					xUp = ctx._xMax;
					break;
				default:
					continue;
			}
			topWall = new PointF(xUp, yUp);
			ctx._LabelsToDraw.Add(new(soil.GetLabelToDraw(unit), topWall, penToUse.Color, emplacement, 0, align, alignLine, EnumEntityToDraw.Soil));
		}
	}

	internal static void DrawNewRisberme(DonneesProjet donneesProjet, KReaAction action, OptionTalusRisberme talusRisberme, Drawing2DContext ctx) {
		if (action.HasError)
			return;
		float xTop = 0f, yBottom = 0f, xWallTop = 0f, yTop = 0f, yUp = 0f, yWallTop = 0f, yWallBottom = 0f, yWallBottom2 = 0f;
		// A distance equal to _LargeurRisbermeMax spans 40% of LargeurZoneDessin: width 10 and
		// maximum 5 give a factor 0.8, so aDistanceTete 2 is drawn 1.6 units from the wall.
		double dessinFacteurDrawing = ctx.LargeurZoneDessin / ctx._LargeurRisbermeMax.Value * 0.4f;
		if (ExisteExcavationOuRemblaiementAfter(donneesProjet, action, action.CoteApplication, ctx))
			return;
		var aDistanceOrientee = (float)(talusRisberme.aDistanceTete.Value * dessinFacteurDrawing);
		var bDistanceOrientee = (float)(talusRisberme.bDistanceBase.Value * dessinFacteurDrawing);
		// On the Droite side distances stay positive and a Talus reaches _xMax; otherwise they are
		// negated and a Talus reaches _xMin. Any other type keeps that edge on the wall axis at x
		// = 0.
		if (action.CoteApplication == EnumCoteParoi.Droite) {
			if (talusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
				yBottom = ctx._xMax;
			else
				yBottom = 0f;
			xWallTop = aDistanceOrientee;
			yWallBottom = bDistanceOrientee;
		} else {
			if (talusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
				yBottom = ctx._xMin;
			else
				yBottom = 0f;
			xWallTop = -aDistanceOrientee;
			yWallBottom = -bDistanceOrientee;
		}
		yUp = Convert.ToSingle(Helpers.GetValueForDrawing(talusRisberme.zBase));
		yTop = Convert.ToSingle(Helpers.GetValueForDrawing(talusRisberme.zTete));
		// Despite the names, yBottom and xTop are the same x; the corners are (yBottom, zBase),
		// (yBottom, zTete), (±a, zTete) and (±b, zBase), the last two bounding the sloped face.
		xTop = yBottom;
		yWallTop = yTop;
		yWallBottom2 = yUp;
		var bottom = new PointF(yBottom, yUp);
		var top = new PointF(xTop, yTop);
		var wallTop = new PointF(xWallTop, yWallTop);
		var wallBottom = new PointF(yWallBottom, yWallBottom2);
		var listeDePoints = new List<PointF>();
		listeDePoints.Add(bottom);
		listeDePoints.Add(top);
		listeDePoints.Add(wallTop);
		listeDePoints.Add(wallBottom);
		Pen pen = LineStyles.RisbermeDrawLine.Pen;
		using (GraphicsPath connectedSegments = ctx._GraphicController.CreateGraphicsPath(listeDePoints)) {
			ctx._GraphicController.FillPath(connectedSegments, pen.Brush);
			ctx._GraphicController.DrawPath(connectedSegments, pen);
		}
		// From here pen is the soil line pen, which strokes the base line and sloped face and also
		// colours the level labels below.
		pen = LineStyles.SoilDrawLine.Pen;
		ctx._GraphicController.DrawLine(LineStyles.SoilDrawLine.Pen, wallBottom, bottom);
		ctx._GraphicController.DrawLine(LineStyles.SoilDrawLine.Pen, wallTop, wallBottom);

		// Same placement rules as the soil labels, but only the Level entry is kept, showing zBase
		// with its unit at the base level.
		foreach (var item in ctx.ParametresSoil) {
			var unit = item.Key;
			var emplacement = item.Value;
			var align = StringAlignment.Center;
			var alignLine = StringAlignment.Far;
			switch (emplacement) {
				case EnumEmplacementToDraw.Haut:
					if (action.CoteApplication != EnumCoteParoi.Gauche)
						continue;
					align = StringAlignment.Far;
					xTop = ctx._xMin;
					break;
				case EnumEmplacementToDraw.Milieu:
					align = StringAlignment.Near;
					xTop = -ctx.ProduitInertieSectionMaxValue / 2f;
					break;
				case EnumEmplacementToDraw.Bas:
					if (action.CoteApplication == EnumCoteParoi.Gauche)
						continue;
					align = StringAlignment.Near;
					xTop = ctx._xMax;
					break;
				default:
					continue;
			}
			yUp = Convert.ToSingle(Helpers.GetValueForDrawing(talusRisberme.zBase));
			bottom = new PointF(xTop, yUp);
			if (unit != EnumDataToDraw.Level)
				continue;
			ctx._LabelsToDraw.Add(new(talusRisberme.zBase.DisplayValueAndUnit, bottom, pen.Color, emplacement, action, align, alignLine));
		}
	}


	/// <summary>
	/// True when an ExcavationEau or Remblaiement action on the same side, taken from the initial
	/// phase through the selected one, follows the given action: in a later phase of the ordered
	/// list, or in the same phase further along.
	/// </summary>
	private static bool ExisteExcavationOuRemblaiementAfter(DonneesProjet donneesProjet, KReaAction action, KReaBusinessLibrary.Actions.EnumCoteParoi coteApplication, Drawing2DContext ctx) {
		Phase parentPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ctx.SelectedPhaseIndex];
		List<KReaBusinessLibrary.Actions.KReaAction> actionsExcavation = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ExcavationEau, parentPhase, includeActionsForTheSelectedPhase: true, intoCalcul: false, selectedOnly: true);

		for (int i = actionsExcavation.Count - 1; i >= 0; i--) {
			// The given action is told apart from the others by GetHashCode.
			if (actionsExcavation[i].CoteApplication == coteApplication && actionsExcavation[i].GetHashCode() != action.GetHashCode()) {
				if (actionsExcavation[i].ParentPhase.IndexInOrderedPhaseList > action.ParentPhase.IndexInOrderedPhaseList)
					return true;
				if (actionsExcavation[i].ParentPhase.IndexInOrderedPhaseList == action.ParentPhase.IndexInOrderedPhaseList) {
					// Walks forward from the action through its own phase until GetActionAfter
					// returns null, so only actions after it match.
					for (KReaBusinessLibrary.Actions.KReaAction actionAfter = action; actionAfter != null; actionAfter = ActionHelper.GetActionAfter(action.ParentPhase, actionAfter)) {
						if (actionAfter == actionsExcavation[i])
							return true;
					}
				}
			}
		}

		// The same test for Remblaiement actions; false means neither kind follows.
		List<KReaBusinessLibrary.Actions.KReaAction> actionsRemblais = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Remblaiement, parentPhase, includeActionsForTheSelectedPhase: true, intoCalcul: false, selectedOnly: true);
		for (int i = actionsRemblais.Count - 1; i >= 0; i--) {
			if (actionsRemblais[i].CoteApplication == coteApplication && actionsRemblais[i].GetHashCode() != action.GetHashCode()) {
				if (actionsRemblais[i].ParentPhase.IndexInOrderedPhaseList > action.ParentPhase.IndexInOrderedPhaseList)
					return true;
				if (actionsRemblais[i].ParentPhase.IndexInOrderedPhaseList == action.ParentPhase.IndexInOrderedPhaseList) {
					for (KReaBusinessLibrary.Actions.KReaAction actionAfter = action; actionAfter != null; actionAfter = ActionHelper.GetActionAfter(action.ParentPhase, actionAfter)) {
						if (actionAfter == actionsRemblais[i])
							return true;
					}
				}
			}
		}

		return false;
	}
}
