using System;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Resultats.Resultats3D
{
    /// <summary>
    /// Envelopes of the 3D results of a wall along its height: at each level met by the points of
    /// the wall, the least and the greatest value there (in the units shown by the charts). One
    /// envelope per phase, then combined over the phases of an envelope of the project.
    /// </summary>
    public static class Envelops3DHelpers
    {
        /// <summary>The envelope of the normal displacement Un of the plate nodes of the wall <paramref name="screen"/>.</summary>
        public static List<EnvelopLine> GetUEnvelopesList(List<DeplacementsNoeudPlaque> points, int screen)
        {
            return GetEnvelope(points, p => p.Ecran == screen, p => p.Z.ValueForChartControl, p => p.Un.ValueForChartControl);
        }

        /// <summary>The envelope of the bending moment Myy at the plate points of the wall <paramref name="screen"/>.</summary>
        public static List<EnvelopLine> GetMyyEnvelopesList(List<EffortsPointPlaque> points, int screen)
        {
            return GetEnvelope(points, p => p.Ecran == screen, p => p.Z.ValueForChartControl, p => p.Myy.ValueForChartControl);
        }

        /// <summary>The envelope of the shear force Sy at the plate points of the wall <paramref name="screen"/>.</summary>
        public static List<EnvelopLine> GetSyEnvelopesList(List<EffortsPointPlaque> points, int screen)
        {
            return GetEnvelope(points, p => p.Ecran == screen, p => p.Z.ValueForChartControl, p => p.Sy.ValueForChartControl);
        }

        /// <summary>
        /// Combines the envelopes of several phases: at each level, the least of their minima and the
        /// greatest of their maxima. Levels are sorted from the top down.
        /// </summary>
        public static List<EnvelopLine> CombineEnvelopes(List<List<EnvelopLine>> envelopes)
        {
            if (envelopes == null) return new List<EnvelopLine>();
            return envelopes.Where(e => e != null).SelectMany(e => e)
                .GroupBy(l => Math.Round(l.Z, 6))
                .Select(g => new EnvelopLine { Z = g.Key, Min = g.Min(l => l.Min), Max = g.Max(l => l.Max) })
                .OrderByDescending(l => l.Z)
                .ToList();
        }

        private static List<EnvelopLine> GetEnvelope<T>(IEnumerable<T> points, Func<T, bool> filter, Func<T, double> z, Func<T, double> value)
        {
            if (points == null) return new List<EnvelopLine>();
            return points.Where(filter)
                .GroupBy(p => Math.Round(z(p), 6))
                .Select(g => new EnvelopLine { Z = g.Key, Min = g.Min(value), Max = g.Max(value) })
                .OrderByDescending(l => l.Z)
                .ToList();
        }
    }
}
