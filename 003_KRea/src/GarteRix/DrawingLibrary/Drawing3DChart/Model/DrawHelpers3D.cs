/*
 * Builds Plotly.NET 3D chart traces for a structural project's scene: filled and outlined
 * rectangles, triangles, segments, text labels, and arrows made of a line shaft plus a cone mesh.
 * It also converts positions into global points: wall-local coordinates (screen number, abscissa,
 * level), and the tail points of anchor-tie and point-force arrows, which sit a fixed distance
 * behind the application point along a unit direction. DrawArrow is the shared primitive;
 * DrawGlobalAxes calls it, and it in turn uses DrawLine, DrawSimpleCone and the
 * perpendicular/cross-product helpers. All methods are static and keep no state; a
 * Drawing3DContext supplies the extents and project structure when needed.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using Plotly.NET;
using static Plotly.NET.StyleParam;
using Plotly.NET.TraceObjects;
using PlotlyChart3D = KRea.DrawingLibrary.Drawing3DChart.Chart3D.Chart;
using PlotlyMesh3D = KRea.DrawingLibrary.Drawing3DChart.Chart3D.Chart;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public static class DrawHelpers3D
    {
        #region Constantes 3D
        /// <summary>
        /// Fraction of the arrow length used as head length when DrawArrow gets no headLength; e.g.
        /// a 10-unit arrow gets a 0.9 head.
        /// </summary>
        const double DEFAULT_HEAD_RATIO = 0.09;           // 9% de la longueur pour la tête
        /// <summary>
        /// Head radius as a fraction of head length, used both by DrawArrow's default and by
        /// DrawGlobalAxes.
        /// </summary>
        const double DEFAULT_HEAD_RADIUS_RATIO = 0.32;
        /// <summary>
        /// Distance in model units between an application point and the tail computed for anchor
        /// ties and point forces.
        /// </summary>
        const double DEFAULT_LENGTH = 5;
        #endregion
        /// <summary>
        /// Fills the quad from GetRectanglePoints with two triangles sharing the diagonal 0–2:
        /// (0,1,2) and (2,3,0), read column-wise from i, j, k.
        /// </summary>
        public static GenericChart DrawRectangleSurface(Point3D corner1, Point3D corner2, Plotly.NET.Color color, string name, double opacity = 0.25)
        {
            var points = GetRectanglePoints(corner1, corner2);

            // On crée 2 triangles pleins
            var x = new List<double>(points.Select(p => p.X));
            var y = new List<double>(points.Select(p => p.Y));
            var z = new List<double>(points.Select(p => p.Z));

            // Mesh3D needs i,j,k triangles
            var i = new List<double>(new double[] { 0, 2 });
            var j = new List<double>(new double[] { 1, 3 });
            var k = new List<double>(new double[] { 2, 0 });

            var chart = PlotlyMesh3D.Mesh3D<double, double, double, double, double, double, double>(
                               x,
                               y,
                               z,
                               i: i, j: j, k: k,
                               Name: name,
                               Opacity: opacity,
                               Color: color
                           );

            return chart;
        }
        /// <summary>
        /// Single-triangle mesh: the three vertices are indices 0, 1, 2 and one i/j/k entry joins
        /// them.
        /// </summary>
        public static GenericChart DrawTriangleSurface(
    Point3D p1, Point3D p2, Point3D p3,
    Plotly.NET.Color color, string name,
    double opacity = 0.25)
        {
            var x = new List<double> { p1.X, p2.X, p3.X };
            var y = new List<double> { p1.Y, p2.Y, p3.Y };
            var z = new List<double> { p1.Z, p2.Z, p3.Z };

            var i = new List<double> { 0 };
            var j = new List<double> { 1 };
            var k = new List<double> { 2 };

            var chart = PlotlyMesh3D.Mesh3D<double, double, double, double, double, double, double>(
                x, y, z,
                i: i, j: j, k: k,
                Name: name,
                Opacity: opacity,
                Color: color
            );

            return chart;
        }



        /// <summary>
        /// Component-wise midpoint, e.g. (0,0,0) and (4,2,-2) give (2,1,-1).
        /// </summary>
        public static Point3D GetCenter(Point3D corner1, Point3D corner2)
        {
            return new Point3D(0.5 * (corner1.X + corner2.X), 0.5 * (corner1.Y + corner2.Y), 0.5 * (corner1.Z + corner2.Z));
        }

        /// <summary>
        /// Places a point trace at p, lifted on Z by channeling, with the text centred on it; the
        /// marker is built with Chart3D.Marker(0).
        /// </summary>
        public static GenericChart DrawLabel(Point3D p, string text, double channeling = 0)
        {
            var chart = PlotlyChart3D.Point3D<double, double, double,string>(
                               new[] { p.X },
                               new[] { p.Y },
                               new[] { p.Z + channeling },
                               Text: text,
                               TextPosition: TextPosition.MiddleCenter)
                       .WithMarker(Chart3D.Marker(
                                   0));

            return chart;
        }

        /// <summary>
        /// Scales the three axis arrows to the smallest of Xmax, Ymax and the Z span, so they stay
        /// small in the narrowest direction. Example: Xmax 20, Ymax 10, Zmax−Zmin 16 gives 10, so
        /// axes of 2.5, heads of 0.5 and head radius 0.16. The origin sits at (0,0) at the base
        /// level of the last section, or at Z 0 when there are no sections. Labels are placed 10%
        /// beyond each arrow tip.
        /// </summary>
        public static List<GenericChart> DrawGlobalAxes(Drawing3DContext ctx)
        {
            // Taille relative selon l'étendue du projet
            double maxSize = Math.Min(ctx.Xmax, ctx.Ymax);
            maxSize = Math.Min(maxSize, ctx.Zmax - ctx.Zmin);
            double lengthOfAxis = 0.25 * maxSize;

            // Taille de la tête des axes
            double headLength = 0.2 * lengthOfAxis;
            double headRadius = DEFAULT_HEAD_RADIUS_RATIO * headLength;
            double levelZInitial =  ctx.Project.Structure3D.Sections.Count == 0 ? 0 : ctx.Project.Structure3D.Sections[ctx.Project.Structure3D.Sections.Count-1].BaseSection.Value;
            Point3D originPoint = new Point3D (0, 0, levelZInitial);
            var axisColor = Plotly.NET.Color.fromString("black");

            // ----- AXES (X,Y,Z à r = 0) -----
            return new List<GenericChart>
    {
        // X axis
        DrawHelpers3D.DrawArrow(originPoint, new Point3D(lengthOfAxis, 0, levelZInitial), axisColor, "X",
            headLength, headRadius, segments: 12, shaftWidth: 4),

        // Y axis
        DrawHelpers3D.DrawArrow(originPoint, new Point3D(0, lengthOfAxis, levelZInitial), axisColor, "Y",
            headLength, headRadius, segments: 12, shaftWidth: 4),

        // Z axis
        DrawHelpers3D.DrawArrow(originPoint, new Point3D(0, 0, lengthOfAxis + levelZInitial), axisColor, "Z",
            headLength, headRadius, segments: 12, shaftWidth: 4),

        // ----- LABELS -----
        DrawHelpers3D.DrawLabel(new Point3D(lengthOfAxis * 1.1, 0.0, levelZInitial), "X", 0.0),
        DrawHelpers3D.DrawLabel(new Point3D(0.0, lengthOfAxis * 1.1, levelZInitial), "Y", 0.0),
        DrawHelpers3D.DrawLabel(new Point3D(0.0, 0.0, lengthOfAxis * 1.1 + levelZInitial), "Z", 0.0)
    };
        }

        /// <summary>
        /// Returns four corners in drawing order, so consecutive points are edges. If both Z values
        /// match within 1e-6 the rectangle is horizontal and axis-aligned, built from min/max X and
        /// Y. Otherwise it is a vertical panel between the two plan positions. Example: (0,0,-2)
        /// and (4,0,3) give (0,0,-2), (4,0,-2), (4,0,3), (0,0,3).
        /// </summary>
        static List<Point3D> GetRectanglePoints(Point3D corner1, Point3D corner2)
        {
            bool isZConst = Math.Abs(corner1.Z - corner2.Z) < 1e-6;

            if (isZConst)
            {
                double z = corner1.Z;

                double xMin = Math.Min(corner1.X, corner2.X);
                double xMax = Math.Max(corner1.X, corner2.X);
                double yMin = Math.Min(corner1.Y, corner2.Y);
                double yMax = Math.Max(corner1.Y, corner2.Y);

                return new List<Point3D>
                {
                    new Point3D(xMin, yMin, z),
                    new Point3D(xMax, yMin, z),
                    new Point3D(xMax, yMax, z),
                    new Point3D(xMin, yMax, z)
                };
            }
            else
            {
                double zMin = Math.Min(corner1.Z, corner2.Z);
                double zMax = Math.Max(corner1.Z, corner2.Z);

                return new List<Point3D>
                {
                    new Point3D(corner1.X, corner1.Y, zMin),
                    new Point3D(corner2.X, corner2.Y, zMin),
                    new Point3D(corner2.X, corner2.Y, zMax),
                    new Point3D(corner1.X, corner1.Y, zMax)
                };
            }
        }
        /// <summary>
        /// Draws the rectangle's outline as a single 3D polyline of width 10 through five points.
        /// </summary>
        public static GenericChart DrawRectangleLine(
    Point3D corner1,
    Point3D corner2,
    Plotly.NET.Color color,
    string name)
        {
            var points = GetRectanglePoints(corner1, corner2);
            // Repeats point 0 so the outline closes.
            points.Add(points[0]); // Fermer la ligne

            var x = new List<double>(points.Select(p => p.X));
            var y = new List<double>(points.Select(p => p.Y));
            var z = new List<double>(points.Select(p => p.Z));

            var chart = PlotlyChart3D.Line3D<double, double, double, string>(x, y, z, Name: name, LineColor: color, LineWidth: 10);
            return chart;
        }
        /// <summary>
        /// Two-point Line3D trace; DrawArrow also calls it to draw the shaft.
        /// </summary>
        public static GenericChart DrawLine(
    Point3D p1,
    Point3D p2,
    Plotly.NET.Color color,
    string name,
    double lineWidth = 10)
        {
            var x = new List<double>();
            var y = new List<double>();
            var z = new List<double>();

            x.Add(p1.X);
            y.Add(p1.Y);
            z.Add(p1.Z);

            x.Add(p2.X);
            y.Add(p2.Y);
            z.Add(p2.Z);

            return PlotlyChart3D.Line3D<double, double, double, string>(x, y, z, Name: name, LineColor: color, LineWidth: lineWidth);
        }


        /// <summary>
        /// Maps a wall-local abscissa and level to global coordinates by screen number: 1 runs
        /// along X at Y=0, 2 along Y at X=Xmax, 3 along X at Y=Ymax, 4 along Y at X=0. Example:
        /// screen 2, abscissa 3, level -1 gives (Xmax, 3, -1). Any other screen number yields null.
        /// </summary>
        public static Point3D WallCoordsLocalToGlobal(Drawing3DContext ctx, int ecran, double abscisse, double level)
        {
            switch (ecran)
            {
                case 1:
                    return new Point3D(abscisse, 0, level);
                case 2:
                    return new Point3D(ctx.Xmax, abscisse, level);
                case 3:
                    return new Point3D(abscisse, ctx.Ymax, level);
                case 4:
                    return new Point3D(0, abscisse, level);
            }

            return null;
        }
        /// <summary>
        /// Same mapping, reading the screen number and the chart-control values of abscissa and
        /// level from the coordinates object.
        /// </summary>
        public static Point3D WallCoordsLocalToGlobal(Drawing3DContext ctx, ScreenPointCoordinates screenPointCoordinates)
        {
            return WallCoordsLocalToGlobal(ctx, screenPointCoordinates.NumeroEcran, screenPointCoordinates.AbscissePoint.ValueForChartControl, screenPointCoordinates.LevelPoint.ValueForChartControl);

        }
        /// <summary>
        /// Computes the tail of an anchor tie DEFAULT_LENGTH behind the anchor point p1, along the
        /// wall normal rotated by the tie's two angles. A screen number of -1 returns p1 itself,
        /// giving a zero-length tie that DrawArrow draws as a plain line. Example: normal (0,1,0),
        /// Angle 30°, second angle 0 gives direction (0, 0.866, 0.5) and tail p1 + (0, -4.33,
        /// -2.5).
        /// </summary>
        internal static Point3D GetExtremityTirantAncrage(Point3D p1, ITirantAncrage3D tirant, Structure3D structure)
        {
            if (tirant.NumeroEcran == -1)
                return p1; // flottant : pas de direction

            // Angles en degrés depuis les régimes
            double alphaDeg = tirant.Angle.Value;
            double betaDeg = tirant.InclinaisonTirantPlanVertical.Value;

            double alpha = Tools.DegreesToRadians(alphaDeg);
            double beta = Tools.DegreesToRadians(betaDeg);

            // Normale de la paroi
            Point3D baseNormal = GetWallNormal(structure, tirant.NumeroEcran, tirant.CoteApplication);

            // Rotation manuelle de la normale
            Point3D direction = ApplyRotation(baseNormal, alpha, beta);

            // Queue du tirant à 5 m derrière le point d'ancrage
            return new Point3D(
                p1.X - DEFAULT_LENGTH * direction.X,
                p1.Y - DEFAULT_LENGTH * direction.Y,
                p1.Z - DEFAULT_LENGTH * direction.Z
            );
        }
        /// <summary>
        /// Takes the wall at index numeroEcran-1 (screen numbers are 1-based) and rotates its plan
        /// direction Node1→Node2 a quarter turn counter-clockwise to get a horizontal unit normal.
        /// A wall from (0,0) to (10,0) gives (0,1,0), or (0,-1,0) on the Gauche side. A wall
        /// shorter than 1e-6 falls back to (0,1,0) before the side flip is applied.
        /// </summary>
        public static Point3D GetWallNormal(Structure3D structure, int numeroEcran, EnumCoteParoi coteApplication)
        {
            var walls = Structure3DHelper.GetStructureWalls(structure);
            WallStructure wall = walls[numeroEcran-1];
            // Direction de la paroi
            Point3D wallDir = new Point3D(
                wall.Node2.X.Value - wall.Node1.X.Value,
                wall.Node2.Y.Value - wall.Node1.Y.Value,
                0);

            double norm = Math.Sqrt(wallDir.X * wallDir.X + wallDir.Y * wallDir.Y);

            if (norm < 1e-6)
                return new Point3D(0, 1, 0); // Défaut

            wallDir = new Point3D(wallDir.X / norm, wallDir.Y / norm, 0);

            // Normale perpendiculaire (dans le plan horizontal)
            Point3D normal = new Point3D(-wallDir.Y, wallDir.X, 0);

            // Ajustement côté paroi (amont/aval)
            if (coteApplication == EnumCoteParoi.Gauche)
                normal = new Point3D(-normal.X, -normal.Y, 0);

            return normal;
        }
        /// <summary>
        /// beta turns the horizontal normal about Z. alpha then scales the plan part by cos(alpha)
        /// and sets Z to sin(alpha). For a unit horizontal input the result stays unit length,
        /// since cos² + sin² = 1.
        /// </summary>
        private static Point3D ApplyRotation(Point3D baseNormal, double alpha, double beta)
        {
            // beta = rotation autour de Z (plan)
            double ca_z = Math.Cos(beta);
            double sa_z = Math.Sin(beta);

            // alpha = inclinaison verticale
            double ca_x = Math.Cos(alpha);
            double sa_x = Math.Sin(alpha);

            Point3D rotated = new Point3D(
                    (baseNormal.X * ca_z - baseNormal.Y * sa_z) * ca_x,
                    (baseNormal.X * sa_z + baseNormal.Y * ca_z) * ca_x,
                    sa_x
                );


            return rotated;
        }
        /// <summary>
        /// Normalises the force vector and steps DEFAULT_LENGTH back from p1 against it, so an
        /// arrow drawn from the tail ends at the application point. Example: F=(0,0,-100) gives
        /// unit (0,0,-1) and tail p1 + (0,0,5).
        /// </summary>
        internal static Point3D GetExtremityForce(Point3D p1, ActionForcePonctuelle3D force)
        {
            double FX = force.ValeurForceX.ValueForChartControl;
            double FY = force.ValeurForceY.ValueForChartControl;
            double FZ = force.ValeurForceZ.ValueForChartControl;

            double norm = Math.Sqrt(FX * FX + FY * FY + FZ * FZ);

            double fx = FX / norm;
            double fy = FY / norm;
            double fz = FZ / norm;

            // Queue de flèche = 5m derrière le point d'application
            return new Point3D(
                p1.X - DEFAULT_LENGTH * fx,
                p1.Y - DEFAULT_LENGTH * fy,
                p1.Z - DEFAULT_LENGTH * fz
            );
        }
        /// <summary>
        /// Draws a line shaft from startPoint to the cone base, plus a cone mesh whose apex is
        /// endPoint, combined into one chart.
        /// </summary>
        public static GenericChart DrawArrow(
    Point3D startPoint,      // Point d'ancrage / origine
    Point3D endPoint,        // Point d'application de la force
    Plotly.NET.Color color,
    string name,
    double? headLength = null,     // Longueur de la tête (m)
    double? headRadius = null,     // Rayon de la tête (m)
    int segments = 12,             // Nombre de segments du cône
    double shaftWidth = 4)         // Largeur de la tige
        {
            var traces = new List<GenericChart>();

            // Direction du vecteur
            var direction = new Point3D(
                endPoint.X - startPoint.X,
                endPoint.Y - startPoint.Y,
                endPoint.Z - startPoint.Z
            );

            // Longueur totale du vecteur
            double totalLength = Math.Sqrt(direction.X * direction.X + direction.Y * direction.Y + direction.Z * direction.Z);

            // Below 1e-6 length there is no direction to normalise, so a width-3 line is returned
            // instead of a cone.
            if (totalLength < 1e-6)
                return DrawLine(startPoint, endPoint, color, name, lineWidth: 3); // vecteur nul => simple ligne
                                                                                  // Normaliser la direction
            var unitDirection = new Point3D(
                direction.X / totalLength,
                direction.Y / totalLength,
                direction.Z / totalLength
            );

            // Calcul automatique de la longueur de la tête
            double autoHeadLength = headLength ?? (DEFAULT_HEAD_RATIO * totalLength);

            // Calcul automatique du rayon de la tête
            double autoHeadRadius = headRadius ?? (DEFAULT_HEAD_RADIUS_RATIO * autoHeadLength);

            // The head is capped at 40% of the arrow. The radius was already computed from the
            // uncapped length, so a capped head keeps that radius. Example: total 10, headLength 6
            // gives a head of 4.
            autoHeadLength = Math.Min(autoHeadLength, totalLength * 0.4); // Pas plus de 40% du vecteur
            // Keeps head length and radius strictly positive so the cone never collapses to a
            // point.
            autoHeadLength = Math.Max(autoHeadLength, 1e-6);

            autoHeadRadius = Math.Max(autoHeadRadius, 1e-6);

            // Calcul du point extrémité du cône
            var coneStart = new Point3D(
                endPoint.X - autoHeadLength * unitDirection.X,
                endPoint.Y - autoHeadLength * unitDirection.Y,
                endPoint.Z - autoHeadLength * unitDirection.Z
            );

            // Tige de la flèche = segment de startPoint -> coneStart
            traces.Add(DrawLine(startPoint, coneStart, color, name, shaftWidth));

            // --- Génération des points du cône ---
            var perp1 = GetPerpendicularVector(unitDirection);
            // perp1 is perpendicular to the direction and perp2 to both, so after normalising they
            // span the plane of the cone's base circle.
            var perp2 = CrossProduct(unitDirection, perp1);

            var perp1Length = Math.Sqrt(perp1.X * perp1.X + perp1.Y * perp1.Y + perp1.Z * perp1.Z);
            var perp2Length = Math.Sqrt(perp2.X * perp2.X + perp2.Y * perp2.Y + perp2.Z * perp2.Z);

            perp1 = new Point3D(perp1.X / perp1Length, perp1.Y / perp1Length, perp1.Z / perp1Length);
            perp2 = new Point3D(perp2.X / perp2Length, perp2.Y / perp2Length, perp2.Z / perp2Length);

            // Générer les points du cercle à la base du cône
            var basePoints = new List<Point3D>();

            // Places segments points evenly on a circle of autoHeadRadius around coneStart; with
            // 12 segments they are 30° apart.
            for (int i = 0; i < segments; i++)
            {
                double angle = 2 * Math.PI * i / segments;

                double cos = Math.Cos(angle);
                double sin = Math.Sin(angle);

                basePoints.Add(new Point3D(
                    coneStart.X + autoHeadRadius * (cos * perp1.X + sin * perp2.X),
                    coneStart.Y + autoHeadRadius * (cos * perp1.Y + sin * perp2.Y),
                    coneStart.Z + autoHeadRadius * (cos * perp1.Z + sin * perp2.Z)
                ));
            }

            // Dessiner les faces du cône
            traces.Add(DrawSimpleCone(endPoint, basePoints, color, name + "_head"));

            return GenericChart.combine(traces);
        }

        /// <summary>
        /// Vertex 0 is the apex and vertices 1..n are the base points. Each base edge forms one
        /// triangle with the apex, giving a fan of n side faces at opacity 0.8 and no base cap.
        /// </summary>
        private static GenericChart DrawSimpleCone(Point3D apex, List<Point3D> basePoints, Plotly.NET.Color color, string name)
        {
            var x = new List<double>();
            var y = new List<double>();
            var z = new List<double>();

            x.Add(apex.X);
            y.Add(apex.Y);
            z.Add(apex.Z);

            foreach (var p in basePoints)
            {
                x.Add(p.X);
                y.Add(p.Y);
                z.Add(p.Z);
            }

            var i = new List<double>();
            var j = new List<double>();
            var k = new List<double>();

            int n = basePoints.Count;

            for (int idx = 0; idx < n; idx++)
            {
                // Wrapping to 0 closes the fan: the last triangle joins base point n back to base
                // point 1.
                int nextIdx = (idx + 1) % n;

                // Triangle depuis l'apex vers deux points de la base
                i.Add(0);
                j.Add(idx + 1);   // +1 because (0) is the apex
                k.Add(nextIdx + 1);
            }

            var chart = PlotlyMesh3D.Mesh3D<double, double, double, double, double, double, double>(
                x, y, z, i: i, j: j, k: k,
                Color: color, Name: name, Opacity: 0.8);

            return chart;
        }

        /// <summary>
        /// Crosses the vector with the unit axis of its smallest absolute component, which keeps
        /// the result far from zero for any non-zero input. Example: (0,0,1) picks Y and returns
        /// (-1,0,0). Ties fall through to the later branches.
        /// </summary>
        private static Point3D GetPerpendicularVector(Point3D vector)
        {
            Point3D perpendicular;

            // Trouver la coordonnée dont la valeur absolue est la plus petite
            if (Math.Abs(vector.X) < Math.Abs(vector.Y) && Math.Abs(vector.X) < Math.Abs(vector.Z))
            {
                // X est la plus petite composante
                perpendicular = new Point3D(1, 0, 0);
            }
            else if (Math.Abs(vector.Y) < Math.Abs(vector.Z))
            {
                // Y est la plus petite composante
                perpendicular = new Point3D(0, 1, 0);
            }
            else
            {
                // Z est la plus petite composante (ou X/Y sont proches de 0)
                perpendicular = new Point3D(0, 0, 1);
            }

            // On renvoie le produit vectoriel pour obtenir la composante perpendiculaire
            return CrossProduct(vector, perpendicular);
        }

        /// <summary>
        /// Standard right-handed cross product a × b.
        /// </summary>
        private static Point3D CrossProduct(Point3D a, Point3D b)
        {
            return new Point3D(
                a.Y * b.Z - a.Z * b.Y,
                a.Z * b.X - a.X * b.Z,
                a.X * b.Y - a.Y * b.X
            );
        }

        /// <summary>
        /// Builds a point from the global X and Y and uses the level as Z, all taken as
        /// chart-control values.
        /// </summary>
        internal static Point3D GetPoint3DFromGlobalCoords(ScreenPointCoordinates coordsNode)
        {
            return new Point3D(coordsNode.GlobalX.ValueForChartControl, coordsNode.GlobalY.ValueForChartControl, coordsNode.LevelPoint.ValueForChartControl);
        }
    }
}
