using System;
using System.Runtime.CompilerServices;

namespace MesherService.Utils
{
    internal static class MathsUtils
    {
        /// <summary>
        /// Détermine le nombre de décimales à conserver en fonction de la tolérance de l’algorithme d’intersection.
        /// </summary>
        /// <param name="tolerance">La tolérance utilisée par l’algorithme d’intersection.</param>
        /// <returns>Le nombre de décimales à conserver.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int ComputeRoundedFromTolerance(double tolerance)
        {
            // A tolerance outside (0, 1] falls back to 6 decimals.
            if (tolerance <= 0 || tolerance > 1)
                return 6;
            // For example, a tolerance of 0.001 gives 3, and 0.002 gives ceil(2.7) = 3.
            return (int)Math.Ceiling(-Math.Log10(tolerance));
        }

        /// <summary>
        /// Vérifie si le triangle est défini dans le sens trigonométrique (anti-horaire).
        /// Retourne true si le triangle est counterclock, false si clock.
        /// </summary>
        /// <param name="a">Premier node.</param>
        /// <param name="b">Deuxième node.</param>
        /// <param name="c">Troisième node.</param>
        /// <returns>True si le triangle est dans le sens trigonométrique.</returns>
        /// <exception cref="MesherException">Si le triangle est plat.</exception>
        public static bool IsCounterClockWiseTriangle(ResultEntities.Node3 a, ResultEntities.Node3 b, ResultEntities.Node3 c)
        {
            // This is twice the signed area. Positive means counter-clockwise, and exactly zero is
            // an exact collinearity test with no tolerance.
            var deltaSurface = (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            if (deltaSurface < 0) return false;
            if (deltaSurface == 0)
                throw new MesherException("Un triangle est plat");
            return true;
        }

        /// <summary>
        /// Vérifie si le quad est défini dans le sens trigonométrique (anti-horaire).
        /// Retourne true si le quad est counterclock, false si clock.
        /// </summary>
        /// <param name="a">Premier node.</param>
        /// <param name="b">Deuxième node.</param>
        /// <param name="c">Troisième node.</param>
        /// <param name="d">Quatrième node.</param>
        /// <returns>True si le quad est dans le sens trigonométrique.</returns>
        /// <exception cref="MesherException">Si le quad est plat.</exception>
        public static bool IsCounterClockWiseQuad(ResultEntities.Node3 a, ResultEntities.Node3 b, ResultEntities.Node3 c, ResultEntities.Node3 d,double tolerance)
        {
            double deltaSurface = 0;
            // This shoelace variant has the opposite sign, so a negative sum means
            // counter-clockwise. A unit square a(0,0) b(1,0) c(1,1) d(0,1) gives -2.
            deltaSurface += (b.X - a.X) * (b.Y + a.Y);
            deltaSurface += (c.X - b.X) * (c.Y + b.Y);
            deltaSurface += (d.X - c.X) * (d.Y + c.Y);
            deltaSurface += (a.X - d.X) * (a.Y + d.Y);
            // The threshold is tolerance squared, compared against about twice the area.
            if (tolerance*tolerance >= System.Math.Abs(deltaSurface))
                throw new MesherException("Le quad a des points superposés avec des longueurs nulles");
            return deltaSurface < 0;
        }
    }
}
