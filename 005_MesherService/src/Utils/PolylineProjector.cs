using System;
using System.Collections.Generic;
using MesherService.InputEntities;

namespace MesherService.Utils
{
    /// <summary>
    /// Gère la projection d’un point sur une polyligne.
    /// </summary>
    internal static class PolylineProjector
    {
        /// <summary>
        /// Calcule l’abscisse curviligne du point projeté sur la polyligne.
        /// </summary>
        /// <param name="point">Point à projeter.</param>
        /// <param name="polyline">Polyligne de projection.</param>
        /// <param name="isClosed">Indique si la polyligne est fermée.</param>
        /// <param name="tolerance">Tolérance pour l’arrondi des distances.</param>
        /// <returns>Abscisse curviligne du point projeté.</returns>
        public static double ProjectPointToAbscissa(
            in Vec3 point,
            IReadOnlyList<Vec2> polyline,
            bool isClosed,
            double tolerance)
        {
            return ProjectPointToAbscissa(point.X, point.Y, polyline, isClosed, tolerance);
        }
        
        /// <summary>
        /// Calcule l’abscisse curviligne du point projeté sur la polyligne.
        /// </summary>
        /// <param name="point">Point à projeter.</param>
        /// <param name="polyline">Polyligne de projection.</param>
        /// <param name="isClosed">Indique si la polyligne est fermée.</param>
        /// <param name="tolerance">Tolérance pour l’arrondi des distances.</param>
        /// <returns>Abscisse curviligne du point projeté.</returns>
        public static double ProjectPointToAbscissa(
            in Vec2 point,
            IReadOnlyList<Vec2> polyline,
            bool isClosed,
            double tolerance)
        {
            return ProjectPointToAbscissa(point.X, point.Y, polyline, isClosed, tolerance);
        }
        /// <summary>
        /// Calcule l’abscisse curviligne du point projeté sur la polyligne.
        /// </summary>
        /// <param name="x">Coordonnée x.</param>
        /// <param name="y">Coordonnée y.</param>
        /// <param name="polyline">Polyligne de projection.</param>
        /// <param name="isClosed">Indique si la polyligne est fermée.</param>
        /// <param name="tolerance">Tolérance pour l’arrondi des distances.</param>
        /// <returns>Abscisse curviligne du point projeté.</returns>
        public static double ProjectPointToAbscissa(
            double x,double y,
            IReadOnlyList<Vec2> polyline,
            bool isClosed,
            double tolerance)
        {
            double abscissa = 0;
            int round = MathsUtils.ComputeRoundedFromTolerance(tolerance);
            int count = isClosed ? polyline.Count : polyline.Count - 1;

            for (int i = 0; i < count; i++)
            {
                var p1 = polyline[i];
                var p2 = polyline[(i + 1) % polyline.Count];

                // Each segment length is rounded the same way as in CurvilinearConverter, so a
                // projected abscissa lands on the same S scale.
                double d = Math.Round(VectorUtils.Distance(p1, p2), round);

                var t = GetProjectedT(in p1, in p2, x, y, tolerance);

                // A segment that does not contain the point adds its full length. If no segment
                // contains it, the result is the full length walked.
                if (t < 0 || t > 1)
                {
                    abscissa += d;
                    continue;
                }

                abscissa += Math.Round(t * d, round);

                // The point takes the first segment that contains it, so a polyline vertex maps to
                // the end of the earlier segment.
                break;
            }

            return Math.Round(abscissa, round);
        }

        /// <summary>
        /// Returns one abscissa per segment: the point's clamped foot on each one, whether or not
        /// the point lies near it. The list therefore has exactly count entries.
        /// </summary>
        public static List<double> ProjectInsidePointToAbscissas(
            double x, double y,
            IReadOnlyList<Vec2> polyline,
            bool isClosed,
            double tolerance)
        {
            int round = MathsUtils.ComputeRoundedFromTolerance(tolerance);
            int count = isClosed ? polyline.Count : polyline.Count - 1;
            var abscissaList =new List<double>();
            double abscissa = 0;

            for (int i = 0; i < count; i++)
            {
                var p1 = polyline[i];
                var p2 = polyline[(i + 1) % polyline.Count];

                double dist = Math.Round(VectorUtils.Distance(p1, p2), round);
                double t = GetUnclampedProjectedT(in p1, in p2, x, y, tolerance);
                t = Math.Min(Math.Max(t, 0), 1); // On limite à la section segment

                abscissaList.Add(Math.Round(abscissa + t * dist, round));

                abscissa = Math.Round(abscissa + dist, round);
            }

            return abscissaList;
        }
        /// <summary>
        /// Trouvent les intersections opposées d’un point à l’intérieur d’une zone polyligne.
        /// </summary>
        /// <param name="point">Le point à l'intérieur de la polyligne.</param>
        /// <param name="polyline">La polyligne (zone fermée ou ouverte).</param>
        /// <param name="tolerance">Tolérance numérique.</param>
        /// <param name="isClosed">True si la polyligne est fermée, false si ouverte.</param>
        /// <returns>Liste des abscisses curvilignes des intersections opposées.</returns>
        public static List<double> FindOppositeIntersections(
            in Vec3 point,
            IReadOnlyList<Vec2> polyline,
            in double tolerance,
            bool isClosed)
        {
            return FindOppositeIntersections(point.X, point.Y, polyline, tolerance, isClosed);
        }
        /// <summary>
        /// Trouvent les intersections opposées d’un point à l’intérieur d’une zone polyligne.
        /// </summary>
        /// <param name="x">X du point à l'intérieur de la polyligne.</param>
        /// <param name="y">Y du point à l'intérieur de la polyligne.</param>
        /// <param name="polyline">La polyligne (zone fermée ou ouverte).</param>
        /// <param name="tolerance">Tolérance numérique.</param>
        /// <param name="isClosed">True si la polyligne est fermée, false si ouverte.</param>
        /// <returns>Liste des abscisses curvilignes des intersections opposées.</returns>
        public static List<double> FindOppositeIntersections(
            double x,double y,
            IReadOnlyList<Vec2> polyline,
            in double tolerance,
            bool isClosed)
        {
            List<double> opposite = new();

            int count = isClosed ? polyline.Count : polyline.Count - 1;

            Vec2? normal = null;

            // Recherche du premier segment contenant le point
            for (int i = 0; i < count; i++)
            {
                var p1 = polyline[i];
                var p2 = polyline[(i + 1) % polyline.Count];

                // The normal comes from the first segment that holds the point within tolerance.
                // At a vertex, that is the earlier segment.
                double t = GetProjectedT(p1, p2, x, y, tolerance);
                if (t >= 0 && t <= 1)
                {
                    double dx = p2.X - p1.X;
                    double dy = p2.Y - p1.Y;
                    double len = Math.Sqrt(dx * dx + dy * dy);
                    if (len < tolerance) continue; // segment dégénéré        

                    normal = new Vec2(-dy / len, dx / len);

                    break; // on s’arrête au premier segment contenant le point
                }
            }
            if (normal == null) return opposite; // aucun segment trouvé
            
            
            // A ray is cast along both the normal and its reverse, and every segment hit from
            // either side is kept. The list can therefore hold duplicates or several hits per
            // side.
            foreach (var sign in new[] { 1, -1 }) // pour chaque côté de la normale
            {
                double dirX = sign * normal.Value.X;
                double dirY = sign * normal.Value.Y;

                // Tester chaque segment pour intersection avec le rayon
                for (int i = 0; i < count; i++)
                {
                    var pi1 = polyline[i];
                    var pi2 = polyline[(i + 1) % polyline.Count];

                    if (!TryRaySegmentIntersection(
                            x, y, dirX, dirY,
                            pi1, pi2, tolerance, out double tSeg, out double tRay))
                        continue;

                    // This skips the segment the point lies on, which would otherwise hit at
                    // distance zero.
                    if (tRay < tolerance) continue; // intersection derrière ou trop proche

                    // Point d'intersection
                    double ix = x + tRay * dirX;
                    double iy = y + tRay * dirY;

                    // Convertir en abscisse curviligne le long de la polyligne
                    double abscissa = ProjectPointToAbscissa(
                        ix, iy,
                        polyline, isClosed, tolerance);

                    opposite.Add(abscissa);
                }
            }
            

            return opposite;
        }
        private static bool TryRaySegmentIntersection(
            double ox, double oy, double rdx, double rdy,
            in Vec2 p1, in Vec2 p2,
            double tolerance,
            out double tSeg, out double tRay)
        {
            tSeg = -1;
            tRay = -1;

            double sdx = p2.X - p1.X;
            double sdy = p2.Y - p1.Y;

            double denom = rdx * sdy - rdy * sdx;
            // A fixed threshold of 1e-10, independent of tolerance, treats near-parallel rays as
            // missing.
            if (Math.Abs(denom) < 1e-10) return false; // parallèle

            double dx = p1.X - ox;
            double dy = p1.Y - oy;

            tRay = (dx * sdy - dy * sdx) / denom;
            tSeg = (dx * rdy - dy * rdx) / denom;

            // l’intersection doit être devant le point et sur le segment
            return tRay > tolerance && tSeg >= -tolerance && tSeg <= 1+tolerance;
        }

        /// <summary>
        /// Calcule le paramètre projeté t sur le segment S(a,b) pour le point (x,y).
        /// </summary>
        /// <param name="a">Premier point du segment.</param>
        /// <param name="b">Deuxième point du segment.</param>
        /// <param name="x">Coordonnée X du point.</param>
        /// <param name="y">Coordonnée Y du point.</param>
        /// <param name="tolerance">Tolérance pour détecter la proximité.</param>
        /// <returns>t projeté (0-1 si sur le segment), -1 si hors segment.</returns>
        public static double GetProjectedT(in Vec2 a, in Vec2 b, double x, double y, double tolerance)
        {
            double vx = b.X - a.X;
            double vy = b.Y - a.Y;
            double lenSq = vx * vx + vy * vy;

            // The squared length is compared against tolerance rather than tolerance squared, so
            // segments shorter than sqrt(tolerance) count as points.
            if (lenSq < tolerance)
            {
                // Segment dégénéré (un seul point)
                var dist2 = (x - a.X) * (x - a.X) + (y - a.Y) * (y - a.Y);
                return dist2 < tolerance * tolerance ? 0 : -1;
            }

            // Projection t
            double t = ((x - a.X) * vx + (y - a.Y) * vy) / lenSq;
            // The segment range is checked with no tolerance, so a point just past an end returns
            // -1 even when it lies close to the segment.
            if (t < 0 || t > 1)
                return -1;

            // Vérification que le point est sur le segment
            double projX = a.X + t * vx;
            double projY = a.Y + t * vy;
            var distSq = (x - projX) * (x - projX) + (y - projY) * (y - projY);
            if (distSq > tolerance * tolerance)
                return -1;

            return t;
        }
        /// <summary>
        /// Trouve la projection (t) d'un point sur un segment (p1,p2)
        /// sans restreindre à [0,1].
        /// </summary>
        private static double GetUnclampedProjectedT(in Vec2 a, in Vec2 b, double x, double y, double tolerance)
        {
            double vx = b.X - a.X;
            double vy = b.Y - a.Y;
            double lenSq = vx * vx + vy * vy;

            // A degenerate segment projects to its start.
            if (lenSq < tolerance)
                return 0;

            return ((x - a.X) * vx + (y - a.Y) * vy) / lenSq;
        }
    }
}
