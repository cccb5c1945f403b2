/*
 * Static helpers that turn the iso-value results of an action or of one wall into a scaled 2D plot
 * with axes, a colour legend, a title and corner labels. GetIsoValuesData picks the result set
 * from the result type and either an action or a 1-based screen index into the project's walls.
 * CalculateBounds gives the world extent of its points, and GetDrawingRect with
 * CalculateDrawingRectWithAspectRatio fits that extent into the area left beside the legend.
 * DrawIsoValues then triangulates the points, builds level zones and maps every zone vertex to
 * screen coordinates before filling it. Several members read the active project through MainForm,
 * so they depend on it being set.
 */
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Resultats.IsoValues;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;


namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

public static class IsoValuesHelper
{
    /// <summary>
    /// LEGEND_WIDTH plus LEGEND_SPACING is the right-hand strip that GetDrawingRect removes from
    /// the plot and DrawLegend draws into; DEFAULT_MARGIN is also the divisor for several
    /// height-based font sizes.
    /// </summary>
    public const float LEGEND_WIDTH    = 150f;
    public const float DEFAULT_MARGIN  = 50f;
    public const float AXISDEFAULT_MARGIN = 80f;
    public const float LEGEND_SPACING  = 10f;

    public static AxisConfiguration GetActionAxisConfiguration(float height)
    {
        string unit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.Distance, false);
        return new AxisConfiguration
        {
            FontSize      = Math.Max(7,  Math.Min(10, height / 60)),
            TitleFontSize = Math.Max(9,  Math.Min(12, height / DEFAULT_MARGIN)),
            TargetGraduations = 8,
            ShowGrid      = true,
            XAxisTitle    = $"X ({unit})",
            YAxisTitle    = $"Y ({unit})"
        };
    }

    /// <summary>
    /// Configures wall-screen axes: X runs along ζ and Y is the elevation, with a localized label
    /// and both titles in the project's distance unit.
    /// </summary>
    public static AxisConfiguration GetScreenAxisConfiguration(int screenNumber, float height)
    {
        string unit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.Distance, false);
        if (screenNumber == 1 || screenNumber == 3)
        {
            return new AxisConfiguration
            {
                FontSize = Math.Max(7, Math.Min(10, height / 60)),
                TitleFontSize = Math.Max(9, Math.Min(12, height / DEFAULT_MARGIN)),   // Taille du titre
                TargetGraduations = 8,
                ShowGrid = true,
                XAxisTitle = $"ζ ({unit})",
                YAxisTitle = Project.Localizer["Resultats3DForm.Control.Elevation", LocalizedGroup.Commun] + $" ({unit})"
            };
        }
        else
        {
            return new AxisConfiguration
            {
                FontSize      = Math.Max(7,  Math.Min(10, height / 60)),
                TitleFontSize = Math.Max(9,  Math.Min(12, height / DEFAULT_MARGIN)),
                TargetGraduations = 8,
                ShowGrid      = true,
                XAxisTitle    = $"ζ ({unit})",
                YAxisTitle    = Project.Localizer["Resultats3DForm.Control.Elevation", LocalizedGroup.Commun] + $" ({unit})"
            };
        }
    }

    /// <summary>
    /// True only when every link from the phase up to the project options is non-null and the
    /// project uses depths; any null link compares as not equal and gives false, leaving the Y axis
    /// upright.
    /// </summary>
    public static bool ShouldInvertYAxis(Phase phase) =>
        phase?.ParentPhasage?.ParentDonneesProjet?.ParentProject?.ProjectOptions
            ?.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;

    /// <summary>
    /// Returns the default empty rectangle when there are no points, which DrawIsoValues and
    /// CalculateDrawingRectWithAspectRatio treat as nothing to scale. For points (0,2) and (4,5)
    /// the result is X 0, Y 2, width 4, height 3.
    /// </summary>
    public static System.Drawing.RectangleF CalculateBounds(IsoValuesData? isoValuesData)
    {
        if (isoValuesData?.Points == null || isoValuesData.Points.Count == 0)
            return default;

        double minX = isoValuesData.Points.Min(p => p.X);
        double maxX = isoValuesData.Points.Max(p => p.X);
        double minY = isoValuesData.Points.Min(p => p.Y);
        double maxY = isoValuesData.Points.Max(p => p.Y);

        return new System.Drawing.RectangleF((float)minX, (float)minY,
            (float)(maxX - minX), (float)(maxY - minY));
    }

    /// <summary>
    /// With an action, results come per action and mesh; without one, screenNumber selects a wall.
    /// The two switches accept different result types, and any type not handled by the chosen
    /// switch leaves data null.
    /// </summary>
    public static IsoValuesData? GetIsoValuesData(KReaAction? action, int screenNumber,
        EnumTypeResultIso enumTypeResultIso, Resultats3D? resultats3D, MesherResults? meshResults)
    {
        IsoValuesData? data = null;

        if (action != null)
        {
            switch (enumTypeResultIso)
            {
                case EnumTypeResultIso.MT: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUx(action, meshResults); break;
                case EnumTypeResultIso.PF: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUy(action, meshResults); break;
                case EnumTypeResultIso.Shear: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUz(action, meshResults); break;
                case EnumTypeResultIso.Efforts1: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUn(action, meshResults); break;
                case EnumTypeResultIso.KminuActionPhase: data = resultats3D.GetMomentPlaquesMyyIsoValuesData(action, meshResults); break;
                case EnumTypeResultIso.KplusActionPhase: data = resultats3D.GetMomentPlaquesMxxIsoValuesData(action, meshResults); break;
                case EnumTypeResultIso.FhActionPhase: data = resultats3D.GetEffortsTranchantsVerticalSysData(action, meshResults); break;
                case EnumTypeResultIso.FsActionPhase: data = resultats3D.GetEffortsTranchantsVerticalSxsData(action, meshResults); break;
                case EnumTypeResultIso.FrPhase: data = resultats3D.GetEffortNormalPlaquesIsoNyyValuesData(action, meshResults); break;
                case EnumTypeResultIso.FvPhase: data = resultats3D.GetEffortNormalPlaquesIsoNxxValuesData(action, meshResults); break;
            }
        }
        else
        {
            var walls = MainForm.ActiveProject.Structure3D.GetWalls();
            // screenNumber is 1-based: 1 maps to walls[0], while 0 or Count + 1 return null before
            // indexing.
            if (screenNumber < 1 || screenNumber > walls.Count) return null;
            var wallStructure = walls[screenNumber - 1];

            switch (enumTypeResultIso)
            {
                case EnumTypeResultIso.MT: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUx(wallStructure); break;
                case EnumTypeResultIso.PF: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUy(wallStructure); break;
                case EnumTypeResultIso.Shear: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUz(wallStructure); break;
                case EnumTypeResultIso.Efforts1: data = resultats3D.GetDeplacementPlaquesIsoValuesDataUn(wallStructure); break;
                case EnumTypeResultIso.UtilisationRelle: data = resultats3D.GetMomentPlaquesIsoMyyValuesData(wallStructure); break;
                case EnumTypeResultIso.Hmax: data = resultats3D.GetMomentPlaquesIsoMxxValuesData(wallStructure); break;
                case EnumTypeResultIso.UtilisationVarianteBarre: data = resultats3D.GetEffortsTranchantsPlaquesIsoSyValuesData(wallStructure); break;
                case EnumTypeResultIso.KminuA: data = resultats3D.GetEffortsTranchantsPlaquesIsoSxValuesData(wallStructure); break;
                case EnumTypeResultIso.Fd: data = resultats3D.GetEffortNormalPlaquesIsoNyyValuesData(wallStructure); break;
                case EnumTypeResultIso.HminusPrimary: data = resultats3D.GetEffortNormalPlaquesIsoNxxValuesData(wallStructure); break;
            }
        }
        return data;
    }

    public static void DrawIsoValues(IGraphics g, System.Drawing.RectangleF bounds, IsoValuesData? isoData,
        EnumTypeResultIso enumTypeResultIso, System.Drawing.RectangleF drawingRect, bool invertY)
    {

        // Zero-width or zero-height bounds would divide by zero in ConvertToScreenCoordinates, so
        // drawing stops here, as it does when there are no levels to colour.
        if (bounds.Width == 0 || bounds.Height == 0 || isoData?.IsoLevels == null || isoData.IsoLevels.Count == 0) return;

        var isoValueZoneMap = new List<Tuple<IsoLevel, PointF[]>>();
        CalculateIsoValues(isoData, enumTypeResultIso, isoValueZoneMap, bounds, drawingRect, invertY);

        // Zones are painted in list order, so a later polygon covers any overlap with an earlier
        // one; each is filled and then outlined in its own level colour.
        foreach (var entry in isoValueZoneMap)
        {
            System.Drawing.PointF[] points = entry.Item2;
            using var brush = new System.Drawing.SolidBrush(entry.Item1.Color);
            g.FillPolygon(brush, points);
            using (var pen = new System.Drawing.Pen(entry.Item1.Color))
            {
                g.DrawPolygon(pen, points);
            }
        }
    }

    /// <summary>
    /// Appends to the caller's list without clearing it, so the caller must pass a fresh or
    /// intentionally shared list.
    /// </summary>
    public static void CalculateIsoValues(IsoValuesData isoData, EnumTypeResultIso enumTypeResultIso,
        List<Tuple<IsoLevel, PointF[]>> isoValueZoneMap, System.Drawing.RectangleF bounds,
        System.Drawing.RectangleF drawingRect, bool shouldInverse)
    {
        if (isoData?.Points == null || isoData.Points.Count == 0) return;

        // The four displacement result types get their own triangulation; every other type goes
        // through the force triangulation.
        bool isDisplacement = enumTypeResultIso == EnumTypeResultIso.MT
                           || enumTypeResultIso == EnumTypeResultIso.PF
                           || enumTypeResultIso == EnumTypeResultIso.Shear
                           || enumTypeResultIso == EnumTypeResultIso.Efforts1;

        List<IsoTriangle> triangles = isDisplacement
            ? TriangulationUtils.TriangulateDisplacements(isoData)
            : TriangulationUtils.TriangulateForces(isoData);

        IsoValuesLevelsCalculator isoValuesLevelsCalculator = new(isoData, triangles);
        // Compute must run first because it fills IsoValueZoneMap, which the loop below reads.
        isoValuesLevelsCalculator.Compute();

        foreach (Tuple<IsoLevel, IsoPoint[]> entry in isoValuesLevelsCalculator.IsoValueZoneMap)
        {
            System.Drawing.PointF[] points = new System.Drawing.PointF[entry.Item2.Length];
            for (int i = 0; i < entry.Item2.Length; i++)
            {
                IsoPoint p = entry.Item2[i];
                // World polygon vertices become pixels here, so the zones share the same bounds
                // and drawing rectangle as the axes.
                points[i] = ConvertToScreenCoordinates(p.X, p.Y, drawingRect, bounds, shouldInverse);
            }
            isoValueZoneMap.Add(new Tuple<IsoLevel, System.Drawing.PointF[]>(entry.Item1, points));
        }
    }

    /// <summary>
    /// Linear map from world to screen. With bounds X 0 and width 10 and a drawing rect at X 80 and
    /// width 400, worldX 2.5 gives 80 + 0.25 × 400 = 180. With bounds Y 0, height 10 and a rect at
    /// Y 50, height 300, worldY 2.5 gives 275 when inverted and 125 when not.
    /// </summary>
    public static System.Drawing.PointF ConvertToScreenCoordinates(double worldX, double worldY,
        System.Drawing.RectangleF drawingRect, System.Drawing.RectangleF bounds, bool shouldInverse)
    {
        float screenX = drawingRect.X + (float)((worldX - bounds.X) / bounds.Width * drawingRect.Width);
        float screenY = shouldInverse
            ? drawingRect.Y + drawingRect.Height - (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height)
            : drawingRect.Y + (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);

        return new System.Drawing.PointF(screenX, screenY);
    }

    public static void DrawLegend(IGraphics g, IsoValuesData? isoValuesData, float width, float height, float yMargin = 0)
    {
        if (isoValuesData?.IsoLevels == null || isoValuesData.IsoLevels.Count == 0) return;

        const float marginTop = 20f;
        // The box sits in the legend strip at width − 160, is 140 wide, starts 20 below yMargin
        // and spans two thirds of the height.
        RectangleF legendArea = new(
            width - LEGEND_WIDTH - LEGEND_SPACING,
            yMargin + marginTop,
            140,
            height * 2 / 3);

        // Items share the box height but are at least 15 px tall. At height 600 the box is 400: 10
        // levels give 40 each, while 40 levels give 15 each and only 26 fit, since a 27th would
        // end at 405.
        float legendItemHeight = Math.Max(15, legendArea.Height / isoValuesData.IsoLevels.Count);
        using var legendFont = new System.Drawing.Font("Arial", Math.Max(6, Math.Min(10, height / DEFAULT_MARGIN)));
        using var textBrush = new System.Drawing.SolidBrush(Color.Black);
        using var pen = new System.Drawing.Pen(System.Drawing.Color.Gray, 1);

        g.DrawRectangle(pen, System.Drawing.Rectangle.Round(legendArea));

        for (int i = 0; i < isoValuesData.IsoLevels.Count; i++)
        {
            IsoLevel isoLevel = isoValuesData.IsoLevels[i];
            float legendItemTop = legendArea.Y + i * legendItemHeight;

            // Stops at the first item that would run past the bottom of the box, so surplus levels
            // get no swatch or label.
            if (legendItemTop + legendItemHeight > legendArea.Bottom) break;

            using (var brush = new System.Drawing.SolidBrush(isoLevel.Color))
            {
                RectangleF colorRect = new(legendArea.X + 5, legendItemTop + 2, 30, legendItemHeight - 4);
                g.FillRectangle(brush, colorRect);
                g.DrawRectangle(pen, System.Drawing.Rectangle.Round(colorRect));
            }

            // Each label shows the level's Min, shifted 10 px up except for the first, so it sits
            // near the edge between two swatches.
            RectangleF textRect = new(legendArea.X + 40, legendItemTop - (i == 0 ? 0 : 10), 120, legendItemHeight);
            g.DrawString(isoLevel.Min.ToString("F3"), legendFont, textBrush, textRect);
        }

        // The closing label shows the last level's Max, placed 20 px above the end computed from
        // the full level count.
        float lastY = legendArea.Y + isoValuesData.IsoLevels.Count * legendItemHeight - 20;
        RectangleF lastValueRect = new(legendArea.X + 40, lastY, 120, legendItemHeight);
        g.DrawString(isoValuesData.IsoLevels[^1].Max.ToString("F3"), legendFont, textBrush, lastValueRect);
    }

    /// <summary>
    /// Draws the title centered horizontally, above the drawing area.
    /// </summary>
    public static void DrawTitle(IGraphics g, IsoValuesData? isoValuesData, float width, float height,
        string? customTitle = null)
    {
        // A custom title wins whenever it is non-null; an empty custom title does not fall back to
        // the data title and draws nothing.
        string? title = customTitle ?? isoValuesData?.Title;
        if (string.IsNullOrEmpty(title)) return;

        using var titleFont = new System.Drawing.Font("Arial",
            Math.Max(10, Math.Min(16, height / 30)), System.Drawing.FontStyle.Bold);
        using var brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

        SizeF textSize = g.MeasureString(title, titleFont);
        // Centred over the full width at a fixed 5 px from the top, with a bold font of height /
        // 30 clamped to 10–16.
        float x = (width - textSize.Width) / 2;
        g.DrawString(title, titleFont, brush, x, 5);
    }

    /// <summary>
    /// Rounds range / targetSteps up to 1, 2, 5 or 10 times a power of ten. Range 37 with 8 steps
    /// gives 4.625, magnitude 1, so the step is 5; range 0.37 gives 0.04625, magnitude 0.01, so
    /// 0.05. A non-positive range gives 1.
    /// </summary>
    public static double CalculateNiceStep(double range, int targetSteps)
    {
        if (range <= 0) return 1;
        double roughStep = range / targetSteps;
        double magnitude = Math.Pow(10, Math.Floor(Math.Log10(roughStep)));
        double normalized = roughStep / magnitude;

        double niceNormalized;
        if (normalized <= 1) niceNormalized = 1;
        else if (normalized <= 2) niceNormalized = 2;
        else if (normalized <= 5) niceNormalized = 5;
        else niceNormalized = 10;

        return niceNormalized * magnitude;
    }

    /// <summary>
    /// Leaves 80 px on the left and 50 on top, plus 50 on the right before the legend strip; the
    /// bottom also keeps 80. For 800 × 600 the plot is 510 wide and 470 high.
    /// </summary>
    public static System.Drawing.RectangleF GetDrawingRect(float width, float height)
    {
        return new System.Drawing.RectangleF(
            AXISDEFAULT_MARGIN,
            DEFAULT_MARGIN,
            width - AXISDEFAULT_MARGIN - DEFAULT_MARGIN - LEGEND_WIDTH - LEGEND_SPACING,
            height - DEFAULT_MARGIN - AXISDEFAULT_MARGIN);
    }

    /// <summary>
    /// Letterboxes the world extent so it keeps its proportions. Available 500 × 400 (ratio 1.25)
    /// with bounds 10 × 4 (ratio 2.5) becomes 500 × 200 moved down 100; bounds 2 × 4 become 200 ×
    /// 400 moved right 150.
    /// </summary>
    public static System.Drawing.RectangleF CalculateDrawingRectWithAspectRatio(
        System.Drawing.RectangleF availableRect, System.Drawing.RectangleF bounds)
    {
        if (bounds.Width == 0 || bounds.Height == 0) return availableRect;

        float worldAspectRatio    = bounds.Width / bounds.Height;
        float availableAspectRatio = availableRect.Width / availableRect.Height;

        if (worldAspectRatio > availableAspectRatio)
        {
            float newHeight = availableRect.Width / worldAspectRatio;
            float topOffset = (availableRect.Height - newHeight) / 2f;
            return new System.Drawing.RectangleF(availableRect.X, availableRect.Y + topOffset,
                availableRect.Width, newHeight);
        }
        else
        {
            float newWidth = availableRect.Height * worldAspectRatio;
            float leftOffset = (availableRect.Width - newWidth) / 2f;
            return new System.Drawing.RectangleF(availableRect.X + leftOffset, availableRect.Y,
                newWidth, availableRect.Height);

        }
    }

    /// <summary>
    /// Labels the wall's two end nodes with their X and Y to one decimal, the first at the top-left
    /// and the second right-aligned at the top-right. numeroEcran uses the same 1-based indexing as
    /// GetIsoValuesData, and an unknown index draws nothing.
    /// </summary>
    public static void DrawCornerCoordinates(IGraphics g, System.Drawing.RectangleF drawingRect, int numeroEcran)
    {
        if (MainForm.ActiveProject?.Structure3D == null) return;
        List<WallStructure> walls = MainForm.ActiveProject.Structure3D.GetWalls();
        if (numeroEcran < 1 || numeroEcran > walls.Count) return;
        WallStructure wall = walls[numeroEcran - 1];
        double x1 = wall.Node1.X.Value;
        double y1 = wall.Node1.Y.Value;
        double x2 = wall.Node2.X.Value;
        double y2 = wall.Node2.Y.Value;
        string cornerP1 = $"({x1:F1}, {y1:F1})";
        string cornerP2 = $"({x2:F1}, {y2:F1})";
        using var font = new System.Drawing.Font("Arial", Math.Max(8, Math.Min(11, drawingRect.Height / DEFAULT_MARGIN)));
        using var brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
        g.DrawString(cornerP1, font, brush, drawingRect.Left + 5, drawingRect.Top + 5);
        SizeF p2Size = g.MeasureString(cornerP2, font);
        g.DrawString(cornerP2, font, brush, drawingRect.Right - p2Size.Width - 5, drawingRect.Top + 5);
    }
}
