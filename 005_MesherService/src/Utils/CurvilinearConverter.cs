using System.Collections.Generic;
using System.Linq;
using MesherService.InputEntities;

namespace MesherService.Utils
{
    /// <summary>
    /// Convertit une abscisse curviligne en point 2D.
    /// </summary>
    internal class CurvilinearConverter
    {
        /// <summary>
        /// Points de la polyligne.
        /// </summary>
        private readonly IReadOnlyList<Vec2> _polyline;

        /// <summary>
        /// Spécifie si la polyligne est fermée.
        /// </summary>
        private readonly bool _isClosed;

        /// <summary>
        /// Longueurs cumulées aux sommets.
        /// </summary>
        private readonly List<double> _cumulativeLengths;

        /// <summary>
        /// Longueur totale de la polyligne.
        /// </summary>
        public double TotalLength { get; }

        /// <summary>
        /// Initialise le convertisseur avec une polyligne.
        /// </summary>
        /// <param name="polyline">Points de la polyligne.</param>
        /// <param name="isClosed">True si la polyligne est fermée.</param>
        /// <param name="tolerance">Tolérance pour l'arrondi.</param>
        public CurvilinearConverter(IReadOnlyList<Vec2> polyline, bool isClosed, double tolerance)
        {
            _polyline = polyline;
            _isClosed = isClosed;

            _cumulativeLengths = new List<double> { 0 };
            double length = 0;

            int round = MathsUtils.ComputeRoundedFromTolerance(tolerance);
            // An open polyline has one segment fewer than it has points. A closed polyline adds
            // the segment from the last point back to the first.
            int count = isClosed ? polyline.Count : polyline.Count - 1;

            for (int i = 0; i < count; i++)
            {
                var p1 = polyline[i];
                var p2 = polyline[(i + 1) % polyline.Count];
                // Each length is rounded before and after it is added, so the cumulative values
                // match the S values built the same way in SDiscretizationHelper and BinarySearch
                // can hit a vertex exactly.
                length = System.Math.Round(System.Math.Round(VectorUtils.Distance(p1, p2), round) + length, round);
                _cumulativeLengths.Add(length);
            }

            TotalLength = _cumulativeLengths[^1];
        }

        /// <summary>
        /// Convertit une abscisse curviligne en coordonnées 2D.
        /// </summary>
        /// <param name="s">Abscisse curviligne (0 &lt;= s &lt;= TotalLength).</param>
        /// <param name="tolerance">Tolérance pour l'arrondi.</param>
        /// <returns>Coordonnées correspondantes.</returns>
        public Vec2 GetPointAtS(double s, double tolerance)
        {
            if (s <= 0) return _polyline[0];
            // On a closed polyline, S equal to TotalLength is the start point again.
            if (s >= TotalLength) return _isClosed ? _polyline[0] : _polyline.Last();

            int round = MathsUtils.ComputeRoundedFromTolerance(tolerance);
            int index = _cumulativeLengths.BinarySearch(s);
            // On a miss, BinarySearch returns the complement of the next larger index. Stepping
            // back by one gives the segment start. For example, a value of -3 gives index 1.
            if (index < 0) index = (~index) - 1;

            double s0 = _cumulativeLengths[index];
            double s1 = _cumulativeLengths[index + 1];
            // A zero-length segment makes s1 equal to s0, so t is taken as 0. The early returns do not
            // cover a repeated vertex inside the range.
            double t = s1 == s0 ? 0 : (s - s0) / (s1 - s0);

            var p1 = _polyline[index];
            var p2 = _polyline[(index + 1) % _polyline.Count];

            return VectorUtils.Lerp(p1, p2, t, round);
        }
    }
}
