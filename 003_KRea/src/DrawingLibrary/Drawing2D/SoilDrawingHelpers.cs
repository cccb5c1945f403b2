/*
 * Paints soil layers, slopes and berms onto the graphics controller held by a Drawing2DContext, in
 * drawing coordinates. The wall axis sits at x = 0, left-side shapes reach toward ctx._xMin and
 * right-side shapes toward ctx._xMax. DrawSoil fills, hatches and outlines one layer as a
 * rectangle between its top and a base level given by the caller. DrawNewRisberme draws a slope or
 * berm trapezoid for an action, scaled to the drawing width, unless
 * ExisteExcavationOuRemblaiementAfter finds a later excavation or backfill on the same side. Both
 * methods only queue their labels in ctx._LabelsToDraw and do not draw the text themselves.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D
{
    internal static class SoilDrawingHelpers
    {
        /// <summary>
        /// The layer band runs from soil.NiveauToitCouche down to baseSoil, and both levels go
        /// through Helpers.GetValueForDrawing before use. The side decides which drawing edge the
        /// band reaches and which outer label placements apply.
        /// </summary>
        internal static void DrawSoil(Soil soil, Data baseSoil, EnumCoteParoi duCote, Drawing2DContext ctx)
        {
            bool isLeft = duCote == EnumCoteParoi.Gauche;
            float bot = (float)Helpers.GetValueForDrawing(baseSoil);
            float top = (float)Helpers.GetValueForDrawing(soil.NiveauToitCouche);
            float xa = 0;
            float ya = 0;
            float xb = 0;
            float yb = 0;
            float xc = 0;
            float yc = 0;
            float xd = 0;
            float yd = 0;

            // A left layer spans from ctx._xMin to the axis, and a right layer spans from the axis
            // to ctx._xMax.
            if (isLeft)
            {
                xa = ctx._xMin;
                xc = 0;
            }
            else
            {
                xa = 0;
                xc = ctx._xMax;
            }
            // The result is A(xa, bot), B(xa, top), C(xc, top), D(xc, bot), listed in order around
            // the rectangle. For example, on the left with _xMin = -10, top 5 and bot 2, this
            // gives A(-10,2), B(-10,5), C(0,5), D(0,2).
            xb = xa;
            xd = xc;
            ya = bot;
            yb = top;
            yd = yb;
            yc = ya;

            PointF pointA = new PointF(xa, ya);
            PointF pointB = new PointF(xb, yb);
            PointF pointC = new PointF(xc, yd);
            PointF pointD = new PointF(xd, yc);

            List<PointF> listOfPoints = new List<PointF>();
            listOfPoints.Add(pointA);
            listOfPoints.Add(pointB);
            listOfPoints.Add(pointC);
            listOfPoints.Add(pointD);

            // Brushes.Transparent serves as the marker for a brush that was never created. The
            // checks further down compare against it to decide whether to fill and whether to
            // dispose.
            Pen contour = LineStyles.SoilDrawLine.Pen;
            Brush fillAfter = Brushes.Transparent;
            Brush fillBefore = Brushes.Transparent;


            Color colorActive;
            Color colorPassive;
            // Both branches set both ends to soil.Couleur, so the gradient always comes out as a
            // single colour.
            if (isLeft)
            {
                colorActive = soil.Couleur;
                colorPassive = soil.Couleur;
            }
            else
            {
                colorActive = soil.Couleur;
                colorPassive = soil.Couleur;
            }
            // A and D share the same Y, so equal device X would make the two gradient points
            // coincide. In that case no gradient brush is built and the band is not filled.
            var point1 = ctx._GraphicController.GetPoint(pointA);
            var point2 = ctx._GraphicController.GetPoint(pointD);
            if (point1.X != point2.X)
            {
                fillAfter = new LinearGradientBrush(ctx._GraphicController.GetPoint(pointA), ctx._GraphicController.GetPoint(pointD), colorActive, colorPassive);
            }
            // An alpha of 85 out of 255 makes the hatch lines about one third opaque in the
            // contour colour.
            var hachuresColor = Color.FromArgb(85, contour.Color);

            if (soil.IsInRemblai)
            {
                fillBefore = new HatchBrush(HatchStyle.ForwardDiagonal, hachuresColor, Color.Transparent);
            }
            // The path is created from the same four points as the outline, so the fill and the
            // border match. The using block releases the path even if a fill call throws.
            using (GraphicsPath graphicsPath = ctx._GraphicController.CreateGraphicsPath(listOfPoints))
            {
                // Only brushes created in this method differ from the stock transparent brush, so
                // only those are disposed. The shared stock brush is never disposed here.
                if (!fillAfter.Equals(Brushes.Transparent))
                {
                    ctx._GraphicController.FillPath(graphicsPath, fillAfter);

                    // The path edge is stroked with a pen made from the gradient brush, so the
                    // border pixels take the fill colour.
                    using (Pen pen = new Pen(fillAfter))
                    {
                        ctx._GraphicController.DrawPath(graphicsPath, pen);
                    }
                    fillAfter.Dispose();
                }
                // The hatching is applied after the gradient so that it lies on top of the fill.
                if (!fillBefore.Equals(Brushes.Transparent))
                {
                    ctx._GraphicController.FillPath(graphicsPath, fillBefore);
                    fillBefore.Dispose();
                }
            }


            // dessiner le contour
            if (isLeft)
            {
                ctx._GraphicController.DrawLine(contour, pointA, pointB);
            }
            else
            {
                ctx._GraphicController.DrawLine(contour, pointC, pointD);
            }

            ctx._GraphicController.DrawLine(contour, pointD, pointA);
            ctx._GraphicController.DrawLine(contour, pointB, pointC);

            // dessiner la couche en rouge si elle a été modifiée dans la phase actuelle
            if (soil.IsModified)
            {
                Brush brush = LineStyles.RedefinitionCouchesSolsDrawLine.Pen.Brush;
                // The highlight covers the same band as the fill, horizontally from xa to xd and
                // vertically from top to bot.
                ctx._GraphicController.DrawModificationCouchesSols(brush, 30, xa, xd, top, bot);
                brush.Dispose();
            }

            #region "labels"
            // Every label is anchored at the layer top. Only x changes with the placement, so xa
            // is reused here as the label x.
            xa = 0;
            ya = (float)Helpers.GetValueForDrawing(soil.NiveauToitCouche);
            // LeftOuter entries apply only to left layers and RightOuter entries only to right
            // layers. Center entries apply to both sides, and any other placement is skipped. A
            // Center label sits at minus half of ProduitInertieSectionMaxValue, so a maximum of 4
            // puts it at x = -2.
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> param in ctx.ParametresSoil)
            {
                EnumDataToDraw data = param.Key;
                EnumEmplacementToDraw localisation = param.Value;

                StringAlignment alignH;
                StringAlignment alignV = StringAlignment.Far;

                switch (localisation)
                {
                    case EnumEmplacementToDraw.LeftOuter:
                        if (!isLeft)
                            continue;
                        alignH = StringAlignment.Far;
                        xa = ctx._xMin;
                        break;
                    case EnumEmplacementToDraw.Center:
                        alignH = StringAlignment.Near;
                        xa = -ctx.ProduitInertieSectionMaxValue / 2;
                        break;
                    case EnumEmplacementToDraw.RightOuter:
                        if (isLeft)
                            continue;
                        alignH = StringAlignment.Near;
                        xa = ctx._xMax;
                        break;
                    default:
                        continue;
                }
                pointA = new PointF(xa, ya);
                // Every soil label uses the contour colour and far vertical alignment, and is
                // tagged with EnumEntityToDraw.Soil.
                ctx._LabelsToDraw.Add(new LabelToDraw(soil.GetLabelToDraw(data), pointA, contour.Color, localisation, 0, alignH, alignV, EnumEntityToDraw.Soil));
            }
            #endregion
        }


        /// <summary>
        /// Nothing is drawn when the action reports an error, or when a later excavation or
        /// backfill exists on the same side.
        /// </summary>
        internal static void DrawNewRisberme(DonneesProjet donneesProjet, KReaAction action, OptionTalusRisberme talusRisberme, Drawing2DContext ctx)
        {
            if (action.HasError)
                return;

            float xa = 0;
            float ya = 0;
            float xb = 0;
            float yb = 0;
            float xc = 0;
            float yc = 0;
            float xd = 0;
            float yd = 0;

            //Ratio pour garder une risberme relative à la longeur de tous les fils contenus dans l'ecran
            double ratioDrawingToScreen = ctx.LargeurZoneDessin / (ctx._LargeurRisbermeMax.Value) * 0.4f;
            if (ExisteExcavationOuRemblaiementAfter(donneesProjet, action, action.CoteApplication, ctx))
                return;

            float distanceEntre2PointsTalusRisberme = (float)(talusRisberme.ADistanceTete.Value * ratioDrawingToScreen);
            float distanceEntre2PointsPiedRisberme = (float)(talusRisberme.BDistanceBase.Value * ratioDrawingToScreen);

            // A slope starts at the outer drawing edge, while a berm starts at the axis. On the
            // right the head and foot offsets are positive, and on the left they are mirrored to
            // negative values.
            if (action.CoteApplication == EnumCoteParoi.Droite)
            {
                if (talusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
                    xa = ctx._xMax;
                else
                    xa = 0;
                xc = distanceEntre2PointsTalusRisberme;
                xd = distanceEntre2PointsPiedRisberme;
            }
            else
            {
                if (talusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
                    xa = ctx._xMin;
                else
                    xa = 0;
                xc = -distanceEntre2PointsTalusRisberme;
                xd = -distanceEntre2PointsPiedRisberme;
            }

            // The points are A(xa, ZBase), B(xa, ZTete), C(head offset, ZTete) and D(foot offset,
            // ZBase), which together form a trapezoid whose sloping side is C–D.
            ya = (float)Helpers.GetValueForDrawing(talusRisberme.ZBase);
            yb = (float)Helpers.GetValueForDrawing(talusRisberme.ZTete);
            xb = xa;
            yc = yb;
            yd = ya;

            PointF pointA = new PointF(xa, ya);
            PointF pointB = new PointF(xb, yb);
            PointF pointC = new PointF(xc, yc);
            PointF pointD = new PointF(xd, yd);

            List<PointF> listOfPoints = new List<PointF>();
            listOfPoints.Add(pointA);
            listOfPoints.Add(pointB);
            listOfPoints.Add(pointC);
            listOfPoints.Add(pointD);

            // dessiner la risberme
            Pen risberme = LineStyles.RisbermeDrawLine.Pen;

            // The shape is filled with the berm pen's own brush and then outlined with that pen.
            using (GraphicsPath graphicsPath = ctx._GraphicController.CreateGraphicsPath(listOfPoints))
            {
                ctx._GraphicController.FillPath(graphicsPath, risberme.Brush);
                ctx._GraphicController.DrawPath(graphicsPath, risberme);
            }

            // dessiner le contour
            Pen contour = LineStyles.SoilDrawLine.Pen;

            // The soil contour is added only along the base D–A and the slope C–D. The other two
            // edges keep only the berm pen outline.
            ctx._GraphicController.DrawLine(LineStyles.SoilDrawLine.Pen, pointD, pointA);
            ctx._GraphicController.DrawLine(LineStyles.SoilDrawLine.Pen, pointC, pointD);

            #region "labels"
            #region "valeurs de la z base"
            // The placement rules match DrawSoil but are keyed on action.CoteApplication. Only
            // ZBase entries produce a label, placed at the base level and carrying the action.
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> param in ctx.ParametresSoil)
            {
                EnumDataToDraw data = param.Key;
                EnumEmplacementToDraw localisation = param.Value;

                StringAlignment alignH = StringAlignment.Center;
                StringAlignment alignV = StringAlignment.Far;

                switch (localisation)
                {
                    case EnumEmplacementToDraw.LeftOuter:
                        if (action.CoteApplication != EnumCoteParoi.Gauche)
                            continue;
                        alignH = StringAlignment.Far;
                        xa = ctx._xMin;
                        break;
                    case EnumEmplacementToDraw.Center:
                        alignH = StringAlignment.Near;
                        xa = -ctx.ProduitInertieSectionMaxValue / 2;
                        break;
                    case EnumEmplacementToDraw.RightOuter:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                            continue;
                        alignH = StringAlignment.Near;
                        xa = ctx._xMax;
                        break;
                    default:
                        continue;
                }

                ya = (float)Helpers.GetValueForDrawing(talusRisberme.ZBase);
                pointA = new PointF(xa, ya);
                switch (data)
                {
                    case EnumDataToDraw.ZBase:
                        ctx._LabelsToDraw.Add(new LabelToDraw(talusRisberme.ZBase.DisplayValueAndUnit, pointA, contour.Color, localisation, action, alignH, alignV));
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Scans the ExcavationEau and then the Remblaiement actions found up to the selected
        /// phase, ignoring other sides and the action itself. It returns true as soon as one of
        /// them lies in a later phase in the ordered list, or later in the same phase.
        /// </summary>
        private static bool ExisteExcavationOuRemblaiementAfter(DonneesProjet donneesProjet, KReaAction action, EnumCoteParoi coteApplication, Drawing2DContext ctx)
        {
            // The selected phase is picked by ctx.SelectedPhaseIndex from the phases in
            // branch-hierarchy order, the same order that IndexInOrderedPhaseList refers to.
            Phase selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ctx.SelectedPhaseIndex];
            //Excavation
            var actionsOfSameType = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ExcavationEau, selectedPhase, true, false, true);

            for (int i = actionsOfSameType.Count - 1; i >= 0; i--)
            {
                // The action itself is recognised by an equal GetHashCode value rather than by
                // reference.
                if (actionsOfSameType[i].CoteApplication != coteApplication || actionsOfSameType[i].GetHashCode() == action.GetHashCode())
                    continue;

                if (actionsOfSameType[i].ParentPhase.IndexInOrderedPhaseList > action.ParentPhase.IndexInOrderedPhaseList)
                    return true;

                // Within the same phase, the code walks forward from the action with
                // GetActionAfter until it returns null. Meeting the candidate on that walk means
                // the candidate comes after the action.
                if (actionsOfSameType[i].ParentPhase.IndexInOrderedPhaseList == action.ParentPhase.IndexInOrderedPhaseList)//same phase
                {
                    KReaAction currentAction = action;
                    while (currentAction != null)
                    {
                        if (currentAction == actionsOfSameType[i])
                            return true;
                        currentAction = ActionHelper.GetActionAfter(action.ParentPhase, currentAction);
                    }
                }
            }

            //Remblai
            actionsOfSameType = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Remblaiement, selectedPhase, true, false, true);
            // This repeats the excavation scan for backfill actions, with the same side, phase and
            // ordering rules.
            for (int i = actionsOfSameType.Count - 1; i >= 0; i--)
            {
                if (actionsOfSameType[i].CoteApplication != coteApplication || actionsOfSameType[i].GetHashCode() == action.GetHashCode())
                    continue;

                if (actionsOfSameType[i].ParentPhase.IndexInOrderedPhaseList > action.ParentPhase.IndexInOrderedPhaseList)
                    return true;

                if (actionsOfSameType[i].ParentPhase.IndexInOrderedPhaseList == action.ParentPhase.IndexInOrderedPhaseList)//same phase
                {
                    KReaAction currentAction = action;
                    while (currentAction != null)
                    {
                        if (currentAction == actionsOfSameType[i])
                            return true;
                        currentAction = ActionHelper.GetActionAfter(action.ParentPhase, currentAction);
                    }
                }
            }

            return false;
        }
    }
}
