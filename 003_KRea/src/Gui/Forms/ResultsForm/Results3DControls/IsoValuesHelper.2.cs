/*
 * Static drawing helpers that turn 3D iso-value results into a colour contour plot.
 * GetIsoValuesData picks the data source: per load action with mesh results, or per wall, chosen
 * by a 1-based screen number. CalculateIsoValues then triangulates the points, groups the
 * triangles into one polygon per iso level, and maps every vertex into the drawing rectangle
 * through ConvertToScreenCoordinates. DrawIsoValues paints these polygons, and separate methods
 * draw the legend, title and wall corner labels. The layout constants are shared: GetDrawingRect
 * reserves the right-hand strip where DrawLegend places its box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.IsoValues;
using KReaBusinessLibrary.Snapshots;
using Color = System.Drawing.Color;


namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    #region IsoValuesHelper

    /// <summary>
    /// Holds no state; every value comes from the arguments or from Project.ActiveProject at call
    /// time.
    /// </summary>
    public static class IsoValuesHelper
    {
        /// <summary>
        /// Width of the right-hand strip that GetDrawingRect keeps free for the legend.
        /// </summary>
        public const float LEGEND_WIDTH = 150;
        /// <summary>
        /// Top and right margin of the plot area; also the divisor for the title font size and the
        /// corner-label font size.
        /// </summary>
        public const float DEFAULT_MARGIN = 50;
        /// <summary>
        /// Left and bottom margin, larger than DEFAULT_MARGIN so the axis labels fit.
        /// </summary>
        public const float AXISDEFAULT_MARGIN = 80;
        /// <summary>
        /// Gap between the plot and the legend; also the upper limit of the axis and legend font
        /// sizes.
        /// </summary>
        public const float LEGEND_SPACING = 10;



        /// <summary>
        /// Gets an AxisConfiguration instance set for action axis.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static AxisConfiguration GetActionAxisConfiguration(
            KReaAction action,
            float height)
        {
            // Both axes use the project's length unit, so X and Y titles differ only by their
            // letter.
            string labelX = "X (" + Project.ActiveProject.GetUnitLabel(EnumDataType.Length) + ")";
            string labelY = "Y (" + Project.ActiveProject.GetUnitLabel(EnumDataType.Length) + ")";

            // Font sizes follow the height within fixed limits: height/60 is kept between 7 and
            // 10, so 600 gives 10 and 300 gives 7; the title uses height/50 kept between 9 and 12,
            // so 500 gives 10.
            return new AxisConfiguration
            {
                FontSize = Math.Max(7, Math.Min(LEGEND_SPACING, height / 60)),
                TitleFontSize = Math.Max(9, Math.Min(12, height / DEFAULT_MARGIN)),
                TargetGraduations = 8,
                ShowGrid = true,
                XAxisTitle = labelX,
                YAxisTitle = labelY
            };
        }

        /// <summary>
        /// Gets an AxisConfiguration instance set for default screen resulats axis.
        /// </summary>
        /// <param name="screenNumber"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static AxisConfiguration GetScreenAxisConfiguration(
            int screenNumber,
            float height)
        {
            // Only the unit label is read here; the parentheses are added in each title below.
            string labelX = Project.ActiveProject.GetUnitLabel(EnumDataType.Length);

            if (screenNumber == 1 || screenNumber == 3)
            {
                // X runs along the wall (ζ) and Y is the localized elevation, both in the length
                // unit.
                return new AxisConfiguration
                {
                    FontSize = Math.Max(7, Math.Min(LEGEND_SPACING, height / 60)),
                    TitleFontSize = Math.Max(9, Math.Min(12, height / DEFAULT_MARGIN)),
                    TargetGraduations = 8,
                    ShowGrid = true,
                    XAxisTitle = "ζ (" + labelX + ")",
                    YAxisTitle = Project.Localizer["Resultats3DForm.Control.Elevation"] + " (" + labelX + ")"
                };
            }
            else
            {
                return new AxisConfiguration
                {
                    FontSize = Math.Max(7, Math.Min(LEGEND_SPACING, height / 60)),
                    TitleFontSize = Math.Max(9, Math.Min(12, height / DEFAULT_MARGIN)),
                    TargetGraduations = 8,
                    ShowGrid = true,
                    XAxisTitle = "ζ (" + labelX + ")",
                    YAxisTitle = Project.Localizer["Resultats3DForm.Control.Elevation"] + " (" + labelX + ")"
                };
            }
        }

        /// <summary>
        /// determine si l'axe Y doit etre inversée ou pas
        /// </summary>
        public static bool ShouldInvertYAxis(Phase phase)
        {
            // A null anywhere in the phase → phasage → project data → project chain gives null
            // here, and the method answers false.
            var projectOptions = phase?.ParentPhasage?.ParentDonneesProjet?.ParentProject?.ProjectOptions;
            if (projectOptions == null) return false;

            // True only in depth mode; ConvertToScreenCoordinates then places larger world Y
            // values higher on screen.
            return projectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;
        }

        /// <summary>
        /// Gets the bounds enclosing all the points of the iso values data.
        /// </summary>
        /// <param name="isoValuesData"></param>
        /// <returns></returns>
        public static RectangleF CalculateBounds(IsoValuesData isoValuesData)
        {
            // A null or empty point list gives an all-zero rectangle, which makes DrawIsoValues
            // return early and CalculateDrawingRectWithAspectRatio hand back its input unchanged.
            if (isoValuesData?.Points == null || isoValuesData.Points.Count == 0)
                return new RectangleF();

            // Four separate passes over the points; the double extremes are narrowed to float only
            // when the rectangle is built.
            double minX = isoValuesData.Points.Min(p => p.X);
            double maxX = isoValuesData.Points.Max(p => p.X);
            double minY = isoValuesData.Points.Min(p => p.Y);
            double maxY = isoValuesData.Points.Max(p => p.Y);

            // Points (2,1) and (5,4) give (2,1,3,3). Points that all share one X or one Y give a
            // zero width or height.
            return new RectangleF(
                (float)minX,
                (float)minY,
                (float)(maxX - minX),
                (float)(maxY - minY));
        }

        /// <summary>
        /// Gets the IsoValuesData instance according to the specified parameters.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="screenNumber"></param>
        /// <param name="enumTypeResultIso"></param>
        /// <param name="resultats3D"></param>
        /// <param name="meshResults"></param>
        /// <returns></returns>
        public static IsoValuesData? GetIsoValuesData(
            KReaAction? action,
            int screenNumber,
            EnumTypeResultIso enumTypeResultIso,
            Resultats3D resultats3D,
            MesherResults meshResults)
        {
            // Stays null when the enum value has no case in the branch that runs. For example, an
            // Ecran moment type with a non-null action matches nothing and returns null.
            IsoValuesData? isoValuesData = null;

            // With an action, results come from the action and the mesh. The moment and force
            // cases here are the non-Ecran variants.
            if (action is not null)
            {
                switch (enumTypeResultIso)
                {
                    case EnumTypeResultIso.DeplacementPlaquesIsoUn:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUn(action, meshResults);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUx:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUx(action, meshResults);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUy:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUy(action, meshResults);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUz:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUz(action, meshResults);

                        break;
                    case EnumTypeResultIso.FlexionPlaquesIsoMyy:
                        isoValuesData = resultats3D.GetMomentPlaquesMyyIsoValuesData(action, meshResults);

                        break;
                    case EnumTypeResultIso.FlexionPlaquesIsoMxx:
                        isoValuesData = resultats3D.GetMomentPlaquesMxxIsoValuesData(action, meshResults);

                        break;
                    case EnumTypeResultIso.EffortsTranchantsPlaquesIsoSys:
                        isoValuesData = resultats3D.GetEffortsTranchantsVerticalSysData(action, meshResults);

                        break;
                    case EnumTypeResultIso.EffortsTranchantsPlaquesIsoSxs:
                        isoValuesData = resultats3D.GetEffortsTranchantsVerticalSxsData(action, meshResults);

                        break;
                    case EnumTypeResultIso.EffortNormalPlaquesIsoNyy:
                        isoValuesData = resultats3D.GetEffortNormalPlaquesIsoNyyValuesData(action, meshResults);

                        break;
                    case EnumTypeResultIso.EffortNormalPlaquesIsoNxx:
                        isoValuesData = resultats3D.GetEffortNormalPlaquesIsoNxxValuesData(action, meshResults);

                        break;
                }
            }
            else //default case (screenResult)
            {
                // Without an action, the result belongs to one wall of the active project's
                // structure, and meshResults is not passed on.
                var walls = Structure3DHelper.GetStructureWalls(Project.ActiveProject.Structure3D);

                // screenNumber is 1-based. A value of 0 or one past the wall count makes the List
                // indexer throw ArgumentOutOfRangeException.
                WallStructure wall = walls[screenNumber - 1];
                // This branch accepts the four displacement types and the Ecran variants of the
                // moment and force types.
                switch (enumTypeResultIso)
                {
                    case EnumTypeResultIso.DeplacementPlaquesIsoUn:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUn(wall);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUx:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUx(wall);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUy:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUy(wall);

                        break;
                    case EnumTypeResultIso.DeplacementPlaquesIsoUz:
                        isoValuesData = resultats3D.GetDeplacementPlaquesIsoValuesDataUz(wall);

                        break;
                    case EnumTypeResultIso.FlexionPlaquesIsoMyyEcran:
                        isoValuesData = resultats3D.GetMomentPlaquesIsoMyyValuesData(wall);

                        break;
                    case EnumTypeResultIso.FlexionPlaquesIsoMxxEcran:
                        isoValuesData = resultats3D.GetMomentPlaquesIsoMxxValuesData(wall);

                        break;
                    case EnumTypeResultIso.EffortsTranchantsPlaquesIsoSysEcran:
                        isoValuesData = resultats3D.GetEffortsTranchantsPlaquesIsoSyValuesData(wall);

                        break;
                    case EnumTypeResultIso.EffortsTranchantsPlaquesIsoSxsEcran:
                        isoValuesData = resultats3D.GetEffortsTranchantsPlaquesIsoSxValuesData(wall);

                        break;
                    case EnumTypeResultIso.EffortNormalPlaquesIsoNyyEcran:
                        isoValuesData = resultats3D.GetEffortNormalPlaquesIsoNyyValuesData(wall);

                        break;
                    case EnumTypeResultIso.EffortNormalPlaquesIsoNxxEcran:
                        isoValuesData = resultats3D.GetEffortNormalPlaquesIsoNxxValuesData(wall);

                        break;
                }
            }

            // Null when no case matched, or when the chosen Resultats3D getter returned null.
            return isoValuesData;
        }


        /// <summary>
        /// Dessine une zone de valeurs iso
        /// </summary>
        public static void DrawIsoValues(IGraphics g, RectangleF bounds, IsoValuesData? isoData, EnumTypeResultIso enumTypeResultIso, RectangleF drawingRect, bool shouldInverse)
        {         

            // Zero-sized bounds would divide by zero in ConvertToScreenCoordinates and yield
            // infinite or NaN coordinates, so nothing is drawn.
            if (bounds.Width == 0 || bounds.Height == 0 ||
                isoData?.IsoLevels == null || isoData.IsoLevels.Count == 0)
                return;

            // Liste pour stocker les polygones calculés avec leurs couleurs
            var isoValueZoneMap = new List<Tuple<IsoLevel, PointF[]>>();

            // Calcul des zones
            CalculateIsoValues(isoData, enumTypeResultIso, isoValueZoneMap, bounds, drawingRect, shouldInverse);

            // Affichage de toutes les zones calculées
            foreach (var zone in isoValueZoneMap)
            {                           
                // Each zone is filled and then outlined in the same colour, so its edge pixels are
                // painted as well as its interior.
                var polygon = zone.Item2;
                // A brush and a pen are created and disposed for every zone; zones are painted in
                // the order the calculator produced them.
                using (var brush = new SolidBrush(zone.Item1.Color))
                {
                    g.FillPolygon(brush, polygon);
                    using (var pen = new Pen(zone.Item1.Color))
                    {
                        g.DrawPolygon(pen, polygon);
                    }       
                }
            }
        }

        /// <summary>
        /// Cette méthode permet de récupérer les données nécessaires à l'affichage iso
        /// </summary>
        public static void CalculateIsoValues(IsoValuesData isoData, EnumTypeResultIso enumTypeResultIso, List<Tuple<IsoLevel, PointF[]>> isoValueZoneMap, RectangleF bounds, RectangleF drawingRect,  bool shouldInverse)
        {
            // With no points the caller's list is left as it was. Otherwise results are appended
            // and the list is never cleared.
            if (isoData?.Points == null || isoData.Points.Count == 0)
                return;

            // Triangulation des données
            List<IsoTriangle> surfaces;
            // Only the four displacement types use the displacement triangulation. Every other
            // value, including all Ecran variants, goes through the force triangulation.
            if (enumTypeResultIso is EnumTypeResultIso.DeplacementPlaquesIsoUn or EnumTypeResultIso.DeplacementPlaquesIsoUx or EnumTypeResultIso.DeplacementPlaquesIsoUy or EnumTypeResultIso.DeplacementPlaquesIsoUz)
            {
                surfaces = TriangulationUtils.TriangulateDisplacements(isoData);
            }
            else // Forces
            {
                surfaces = TriangulationUtils.TriangulateForces(isoData);
            }

            // Calcul des zones
            var calculator = new IsoValuesLevelsCalculator(isoData, surfaces);
            // Compute must run before IsoValueZoneMap is read; the loop below only converts what
            // it produced.
            calculator.Compute();

            // Convertir les shapes en polygones pour l'affichage
            foreach (var zone in calculator.IsoValueZoneMap)
            {
                // Vertices are converted one by one in their original order, so each polygon keeps
                // its winding. The IsoLevel object is reused, not copied.
                var polygon = new PointF[zone.Item2.Length];
                for (int i = 0; i < zone.Item2.Length; i++)
                {
                    var p = zone.Item2[i];
                    polygon[i] = ConvertToScreenCoordinates(p.X, p.Y, drawingRect, bounds, shouldInverse);
                }
                // The same bounds, drawing rectangle and inversion flag apply to every polygon, so
                // all zones share one mapping.
                isoValueZoneMap.Add(new Tuple<IsoLevel, PointF[]>(zone.Item1, polygon));
            }
        }

        /// <summary>
        /// Convertit des coordonnées monde en coordonnées écran
        /// </summary>
        public static PointF ConvertToScreenCoordinates(double worldX, double worldY, RectangleF drawingRect, RectangleF bounds, bool shouldInverse)
        {
            // Linear map from bounds to rectangle: with bounds X 0..10, rect X 80 and width 400,
            // worldX 5 gives 80 + 0.5·400 = 280.
            float x = drawingRect.X + (float)((worldX - bounds.X) / bounds.Width * drawingRect.Width);
            float y;
            if (shouldInverse)
            {
                // Inverted: with bounds Y 0..20, rect Y 50 and height 300, worldY 5 gives 50 + 300
                // − 75 = 275, and bounds.Y lands on the bottom edge.
                y = drawingRect.Y + drawingRect.Height - (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }
            else
            {
                // Not inverted: the same worldY 5 gives 50 + 75 = 125, so larger world Y moves
                // down the screen.
                y = drawingRect.Y + (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }

            return new PointF(x, y);
        }


        /// <summary>
        /// Dessine une légende
        /// </summary>
        public static void DrawLegend(IGraphics g, IsoValuesData isoValuesData, float width, float height, float yMargin = 0)
        {
            // Without levels there is no legend, not even the border.
            if (isoValuesData?.IsoLevels == null || isoValuesData.IsoLevels.Count == 0)
                return;

            // The box starts LEGEND_WIDTH + LEGEND_SPACING (160) from the right edge and is 140
            // wide. For width 1000 and height 600 it sits at x 840 with height 400.
            var legendRect = new RectangleF(
                width - LEGEND_WIDTH - LEGEND_SPACING,
                yMargin + 20,
                140,
                height * 2f / 3f);

            // Rows are at least 15 high: 40 levels in a 400-high box would give 10, which becomes
            // 15.
            float itemHeight = Math.Max(15, legendRect.Height / isoValuesData.IsoLevels.Count);

            // Legend text size is height/50, kept between 6 and 10.
            using (var font = new Font("Arial", Math.Max(6, Math.Min(LEGEND_SPACING, height / 50))))
            using (var brush = new SolidBrush(Color.Black))
            using (var borderPen = new Pen(System.Drawing.Color.Gray, 1))
            {
                g.DrawRectangle(borderPen, Rectangle.Round(legendRect));

                // Dessine les niveaux iso de chaque couleur
                for (int i = 0; i < isoValuesData.IsoLevels.Count; i++)
                {
                    var item = isoValuesData.IsoLevels[i];
                    // Rows are stacked from the top of the box in IsoLevels order.
                    float y = legendRect.Y + (i * itemHeight);

                    // Levels whose row would pass the bottom are not drawn. With height 400 and
                    // rows of 15, only the first 26 appear.
                    if (y + itemHeight > legendRect.Bottom)
                        break;

                    using (var colorBrush = new SolidBrush(item.Color))
                    {
                        // Colour swatch 30 wide, inset 5 from the left and 2 from the top and
                        // bottom of its row.
                        var colorRect = new RectangleF(
                            legendRect.X + 5,
                            y + 2,
                            30,
                            itemHeight - 4);

                        g.FillRectangle(colorBrush, colorRect);
                        g.DrawRectangle(borderPen, Rectangle.Round(colorRect));
                    }

                    // Dessiner la partie inférieure de l'intervalle
                    var lowerTextRect = new RectangleF(
                        legendRect.X + 40,
                        y - (i == 0 ? 0 : 10),
                        120,
                        itemHeight);

                    // Each row shows its level's Min with three decimals. After the first row the
                    // label is raised 10 so it sits near the boundary with the row above; the
                    // first stays inside the box.
                    g.DrawString(
                        item.Min.ToString("F3"),
                        font,
                        brush,
                        lowerTextRect);
                }

                // Dessiner la valeur supérieure du dernier intervalle
                float lastItemY = legendRect.Y + (isoValuesData.IsoLevels.Count * itemHeight) - 20;
                // The top value of the last level is placed from the full level count, 20 above
                // the end of the last row. With 5 levels of 80 that is 380 below the box top.
                var upperTextRect = new RectangleF(
                    legendRect.X + 40,
                    lastItemY,
                    120,
                    itemHeight);

                // Only the last level's Max is shown, which closes the scale of Min labels above
                // it.
                g.DrawString(
                    isoValuesData.IsoLevels.Last().Max.ToString("F3"),
                    font,
                    brush,
                    upperTextRect);
            }
        }

        /// <summary>
        /// Dessine le titre
        /// </summary>
        public static void DrawTitle(
            IGraphics g,
            IsoValuesData isoValuesData,
            float width,
            float height,
            string? customTitle = null)
        {
            // A custom title wins whenever it is not null. An empty custom string therefore
            // suppresses the title instead of falling back to the data's title.
            var title = customTitle ?? isoValuesData?.Title;
            if (string.IsNullOrEmpty(title))
                return;

            // Bold, with size height/30 kept between 10 and 16.
            using (var font = new Font("Arial", Math.Max(10, Math.Min(16, height / 30)), FontStyle.Bold))
            using (var brush = new SolidBrush(Color.Black))
            {
                var titleSize = g.MeasureString(title, font);
                // Centred over the whole width, not the plot area, and fixed 5 pixels from the
                // top.
                float titleX = (width - titleSize.Width) / 2;
                g.DrawString(title, font, (System.Drawing.Brush)brush, titleX, 5);
            }
        }

        /// <summary>
        /// Calcule un nombre de "pas" simple : 1, 2, 5, 10 x 10^n
        /// </summary>
        public static double CalculateNiceStep(double range, int targetSteps)
        {
            // A zero or negative range gives a step of 1.
            if (range <= 0)
                return 1;

            // Calcul du pas brut
            double rawStep = range / targetSteps;

            // Puissance de 10 immédiatement inférieure ou égale
            double pow10 = Math.Pow(10, Math.Floor(Math.Log10(rawStep)));

            // Normaliser le pas brut entre 1 et 10
            double normalized = rawStep / pow10;

            // Décider du "pas propre" en fonction de l'intervalle
            double niceStep;
            // Range 37 over 8 steps gives raw 4.625, power 1, normalized 4.625 and step 5. Range
            // 0.9 gives raw 0.1125, power 0.1, normalized 1.125 and step 0.2.
            if (normalized <= 1)
                niceStep = 1;
            else if (normalized <= 2)
                niceStep = 2;
            else if (normalized <= 5)
                niceStep = 5;
            else
                niceStep = 10;

            // Multiplier par la puissance de 10
            return niceStep * pow10;
        }

        /// <summary>
        /// Plot area after margins and legend strip: 1000×600 gives (80, 50, 710, 470). Below 290
        /// wide or 130 high, the size turns negative.
        /// </summary>
        public static RectangleF GetDrawingRect(float width, float height)
        {
            return new RectangleF(
            AXISDEFAULT_MARGIN, DEFAULT_MARGIN,
            width - AXISDEFAULT_MARGIN - DEFAULT_MARGIN - LEGEND_WIDTH - LEGEND_SPACING,
            height - DEFAULT_MARGIN - AXISDEFAULT_MARGIN);
        }

        /// <summary>
        /// Calcule le rectangle de dessin en respectant le ratio d'aspect des données
        /// </summary>
        public static RectangleF CalculateDrawingRectWithAspectRatio(RectangleF availableRect, RectangleF bounds)
        {
            // Zero-sized bounds would make the data ratio divide by zero, so the available
            // rectangle is used as it is.
            if (bounds.Width == 0 || bounds.Height == 0)
                return availableRect;

            // Calcul des ratios
            float dataRatio = bounds.Width / bounds.Height;
            float availableRatio = availableRect.Width / availableRect.Height;

            RectangleF drawingRect;
            // Available 710×470 (ratio 1.51) with data 20×5 (ratio 4): height becomes 177.5 and
            // the offset 146.25. Data 5×20 (ratio 0.25) takes the other branch: width 117.5 and
            // offset 296.25.
            if (dataRatio > availableRatio)
            {
                // Les données sont plus larges - ajuster la hauteur
                float newHeight = availableRect.Width / (float)dataRatio;
                float yOffset = (availableRect.Height - newHeight) / 2;
                drawingRect = new RectangleF(
                    availableRect.X,
                    availableRect.Y + yOffset,
                    availableRect.Width,
                    newHeight);
            }
            else
            {
                // Les données sont plus hautes - ajuster la largeur
                float newWidth = availableRect.Height * (float)dataRatio;
                float xOffset = (availableRect.Width - newWidth) / 2;
                drawingRect = new RectangleF(
                    availableRect.X + xOffset,
                    availableRect.Y,
                    newWidth,
                    availableRect.Height);
            }

            // The result is centred in the available area, and one world unit covers the same
            // number of pixels on both axes.
            return drawingRect;
        }

        /// <summary>
        /// Labels the top corners of the plot with the world coordinates of the wall chosen by the
        /// 1-based screen number.
        /// </summary>
        public static void DrawCornerCoordinates(IGraphics g, RectangleF drawingRect, int numeroEcran)
        {
            // Nothing is drawn when there is no active project or no structure.
            if (Project.ActiveProject?.Structure3D == null)
                return;

            List<WallStructure> walls = Structure3DHelper.GetStructureWalls(Project.ActiveProject.Structure3D);
            // Out-of-range screen numbers are ignored here rather than indexing the list.
            if (numeroEcran < 1 || numeroEcran > walls.Count)
                return;

            WallStructure wall = walls[numeroEcran - 1];

            // Coordonnées des points extrémités du mur
            double x1 = wall.Node1.X!.Value;
            // Wall node coordinates are read directly; both nodes are used as stored, with no
            // projection onto the plot axes.
            double y1 = wall.Node1.Y!.Value;
            double x2 = wall.Node2.X!.Value;
            double y2 = wall.Node2.Y!.Value;

            // Formatage des textes en coordonnées monde
            string topLeftText = $"({x1:F1}, {y1:F1})";
            // Node1 is written at the top-left and Node2 at the top-right, each with one decimal.
            string topRightText = $"({x2:F1}, {y2:F1})";

            // Font size is the plot height/50, kept between 8 and 11.
            using (var font = new Font("Arial", Math.Max(8, Math.Min(11, drawingRect.Height / DEFAULT_MARGIN))))
            using (var brush = new SolidBrush(Color.Black))
            {
                // Dessiner les textes dans les coins supérieurs, décalés de 5 pixels
                g.DrawString(topLeftText, font, (System.Drawing.Brush)brush, drawingRect.Left + 5, drawingRect.Top + 5);

                // The text is measured so its right end sits 5 pixels inside the right edge,
                // mirroring the 5-pixel inset on the left.
                var topRightTextSize = g.MeasureString(topRightText, font);
                g.DrawString(topRightText, font, (System.Drawing.Brush)brush, drawingRect.Right - topRightTextSize.Width - 5, drawingRect.Top + 5);
            }
        }
    }
    #endregion

}
