/*
 * Builds the sorted list of curvilinear abscissas along the wall polyline that later phases mesh
 * on, together with the 2D point at each one. Required breaks come first: the polyline ends and
 * vertices, the projections of constraint points, constraint segment ends, refinement zone limits
 * and slab hole vertices. When every segment is horizontal or vertical, the abscissas where the
 * perpendicular through each break crosses the opposite wall are added as well. Every gap between
 * consecutive breaks is then split evenly so that no step exceeds the local maximum. Finally each
 * abscissa is turned into a point through the converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MesherService.InputEntities;

namespace MesherService.Utils
{
    internal static class SDiscretizationHelper
    {
        /// <summary>
        /// Calcule la discrétisation S et les points correspondants de la polyligne.
        /// </summary>
        /// <param name="ctx">Contexte du maillage.</param>
        /// <param name="converter">Convertisseur de courbe pour obtenir les points à partir de S.</param>
        /// <returns>Un tuple contenant la liste des valeurs S et les points correspondants.</returns>
        public static (IReadOnlyList<double> S, Vec2[] points)
            ComputeSDiscretization(in MesherContext ctx, in CurvilinearConverter converter)
        {
            // --- Étape 1 : collecter les abscisses ---
            var values = new SortedSet<double> { 0, converter.TotalLength };
            // The axis-aligned test is computed once and reused in each section below that adds
            // opposite crossings.
            bool isQuadMeshable = PolylineUtils.IsQuadMeshable(ctx.Polyline, ctx.IsClosed);

            // Points de la polyligne
            int count = ctx.IsClosed ? ctx.Polyline.Count : ctx.Polyline.Count - 1;
            double d = 0;
            int round = MathsUtils.ComputeRoundedFromTolerance(ctx.ProximityTolerance);
            for (int i = 0; i < count; i++)
            {
                var p1 = ctx.Polyline[i];
                var p2 = ctx.Polyline[(i + 1) % ctx.Polyline.Count];
                // The running length is rounded at each vertex, so small errors do not build up
                // along the polyline.
                d = Math.Round(d + VectorUtils.Distance(p1, p2), round);
                values.Add(d);
            }

            // Points opposés si polyligne axis-aligned
            if (isQuadMeshable)
            {
                // Opposite abscissas go into a separate set because adding to values while
                // enumerating it would throw.
                var opposite = new SortedSet<double>();
                foreach (double s in values)
                {
                    var pt = converter.GetPointAtS(s, ctx.ProximityTolerance);
                    foreach (var s2 in PolylineProjector.FindOppositeIntersections(pt.X, pt.Y, ctx.Polyline, ctx.ProximityTolerance, ctx.IsClosed))
                        opposite.Add(s2);
                }
                foreach (var s in opposite)
                    values.Add(s);
            }

            // Points de contrainte
            foreach (var p in ctx.ConstraintPoints)
            {
                // A constraint point whose X and Y both lie within the tolerance of zero is
                // skipped.
                if (Math.Abs(p.X) > ctx.ProximityTolerance || Math.Abs(p.Y) > ctx.ProximityTolerance)
                {
                    double s = PolylineProjector.ProjectPointToAbscissa(p, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance);
                    values.Add(s);

                    if (isQuadMeshable)
                    {
                        var opposites = PolylineProjector.FindOppositeIntersections(p, ctx.Polyline, ctx.ProximityTolerance, ctx.IsClosed);
                        foreach (var s2 in opposites)
                        {
                            var pt = converter.GetPointAtS(s2, ctx.ProximityTolerance);
                            // Throws when the opposite crossing shares neither X nor Y with the
                            // constraint point, meaning the crossing line is neither horizontal
                            // nor vertical; the test compares the doubles exactly.
                            if (pt.X != p.X && pt.Y != p.Y)
                                throw new MesherException("La projection doit être orthogonale");
                            values.Add(s2);
                        }
                    }
                }
            }

            // Segments de contrainte
            foreach (var seg in ctx.ConstraintSegments)
            {
                // Both segment ends are projected, and their opposites are checked like constraint
                // points, so the segment's end nodes fall on the discretization.
                var V = seg.V1;
                double s1 = PolylineProjector.ProjectPointToAbscissa(V, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance);
                V = seg.V2;
                double s2 = PolylineProjector.ProjectPointToAbscissa(V, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance);
                values.Add(s1);
                values.Add(s2);
                if (isQuadMeshable)
                {
                    V = seg.V1;
                    var opposites1 = PolylineProjector.FindOppositeIntersections(V, ctx.Polyline, ctx.ProximityTolerance, ctx.IsClosed);
                    foreach (var s in opposites1)
                    {
                        var pt = converter.GetPointAtS(s, ctx.ProximityTolerance);
                        if (pt.X != V.X && pt.Y != V.Y)
                            throw new MesherException("La projection doit être orthogonale");
                        values.Add(s);
                    }
                    V = seg.V2;
                    var opposites2 = PolylineProjector.FindOppositeIntersections(V, ctx.Polyline, ctx.ProximityTolerance, ctx.IsClosed);
                    foreach (var s in opposites2)
                    {
                        var pt = converter.GetPointAtS(s, ctx.ProximityTolerance);
                        if (pt.X != V.X && pt.Y != V.Y)
                            throw new MesherException("La projection doit être orthogonale");
                        values.Add(s);
                    }

                }
            }

            // Zones raffinées
            var refinement = new List<(double start, double end, double maxStep)>();
            foreach (var zone in ctx.RefinedZones)
            {
                var V = zone.StartPoint;
                double start = PolylineProjector.ProjectPointToAbscissa(V, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance);
                V = zone.EndPoint;
                double end = PolylineProjector.ProjectPointToAbscissa(V, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance);
                // Swapping makes the zone usable whatever order its points were given in along the
                // polyline.
                if (start > end) (start, end) = (end, start);
                values.Add(start);
                values.Add(end);
                // A zone's step is the global maximum divided by its ratio, for example 1.0 / 4
                // gives 0.25.
                refinement.Add((start, end, ctx.MaxXYStep / zone.Ratio));
            }

            // Points intérieurs de dalles
            if (isQuadMeshable)
            {
                foreach (var slab in ctx.Slabs)
                {
                    // Only hole vertices are used here, and only when the polyline is
                    // axis-aligned.
                    foreach (var hole in slab.Holes)
                    {
                        foreach (var v in hole.Vertices)
                        {
                            // Points projetés sur la boundary
                            foreach (double s in PolylineProjector.ProjectInsidePointToAbscissas(v.X, v.Y, ctx.Polyline, ctx.IsClosed, ctx.ProximityTolerance))
                            {
                                values.Add(s);

                                var pt = converter.GetPointAtS(s, ctx.ProximityTolerance);
                                foreach (var s2 in PolylineProjector.FindOppositeIntersections(pt.X, pt.Y, ctx.Polyline, ctx.ProximityTolerance, ctx.IsClosed))
                                {
                                    var pt2 = converter.GetPointAtS(s2, ctx.ProximityTolerance);
                                    if (pt2.X != pt.X && pt2.Y != pt.Y)
                                        throw new MesherException("La projection doit être orthogonale");
                                    values.Add(s2);
                                }
                            }
                        }
                    }
                }
            }

            // --- Étape 2 : remplir les trous avec du raffinement local ---
            var sList = values.ToList();
            // New points go into a copy, so the list being walked keeps only the required breaks.
            var final = new SortedSet<double>(sList);

            for (int i = 0; i < sList.Count - 1; i++)
            {
                double s1 = sList[i], s2 = sList[i + 1];
                double intervalLength = Math.Round(s2 - s1, round);

                double localStep = ctx.MaxXYStep;
                foreach (var (start, end, step) in refinement)
                {
                    // Overlap is strict, so a zone that only touches the interval at an end does
                    // not shrink its step.
                    if (Math.Max(s1, start) < Math.Min(s2, end))
                        localStep = Math.Min(localStep, step);
                }

                // Example with step 1 and the gap from 0 to 2.5: ceil(2.5) gives 3 parts, which
                // adds 0.833 and 1.667 at 3 decimals. A zero-length gap gives 0 parts, which is
                // then raised to 1.
                int subdivisions = (int)Math.Ceiling(intervalLength / localStep);
                if (subdivisions < 1) subdivisions = 1;

                for (int k = 1; k < subdivisions; k++)
                    final.Add(Math.Round(s1 + k * (intervalLength / subdivisions), round));
            }

            // Polyligne fermée
            if (ctx.IsClosed)
                final.Remove(converter.TotalLength);

            // --- Étape 3 : calculer les points ---
            var Svalues = final.ToList();
            var points = new Vec2[Svalues.Count];
            for (int i = 0; i < Svalues.Count; i++)
                points[i] = converter.GetPointAtS(Svalues[i], ctx.ProximityTolerance);

            return (Svalues, points);
        }
    }
}
