/*
 * Turns constraint segments into mesh edges and tags their nodes and edges with each segment's
 * SourceId. MeshConstraintSegments collects the polyline's segments as keys and loads the given
 * edges into the static _edgesDictionary, keyed by directed node pair. It then routes each
 * constraint segment. One lying on the polyline goes to MeshSegmentAlongPolyline, which only looks
 * up nodes and edges that already exist. Any other goes to MeshFreeSegment, which subdivides it
 * and may add edges. Both helpers read _edgesDictionary, so they depend on MeshConstraintSegments
 * having filled it first.
 */
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System.Runtime.InteropServices;

namespace MesherService.Utils;

internal static class SegmentMesher
{
    internal static List<Edge3> MeshConstraintSegments(MesherContext context, NodeManager nodeManager, CurvilinearConverter converter, (IReadOnlyList<double> X, Vec2[] Y) sDiscretization, List<Edge3> edges, TagsManager tagsManager)
    {
        // Membership in this set decides which of the two meshing paths a constraint segment
        // takes.
        var currentPolylineSegments = new HashSet<SegmentKey>();
        var polylineSpan = CollectionsMarshal.AsSpan(context.Polyline);
        int lenPoly = polylineSpan.Length;
        // A closed polyline also has the wrap-around segment from its last vertex to its first,
        // built through the modulo below. For example, 4 vertices give 4 segments when closed and
        // 3 when open.
        int segmentCount = context.IsClosed ? lenPoly : lenPoly - 1;

        for (int i = 0; i < segmentCount; i++)
        {
            var v1 = polylineSpan[i];
            var v2 = polylineSpan[(i + 1) % lenPoly];
            currentPolylineSegments.Add(new SegmentKey(v1, v2));
        }

        // Input edges must have distinct directed (V1, V2) pairs, or ToDictionary throws.
        _edgesDictionary = edges.ToDictionary(e => (e.V1, e.V2));

        foreach (var seg in context.ConstraintSegments)
        {
            // Only X and Y go into the key, so a segment matches a polyline segment by plan
            // position whatever its Z.
            var key = new SegmentKey(seg.V1.X, seg.V1.Y, seg.V2.X, seg.V2.Y);

            if (currentPolylineSegments.Contains(key))
            {
                MeshSegmentAlongPolyline(in seg, context, nodeManager, converter, sDiscretization, tagsManager);
            }
            else
            {
                MeshFreeSegment(in seg, context, nodeManager, tagsManager);
            }
        }

        // The result holds the input edges plus any edges created for free segments, in dictionary
        // enumeration order.
        return [.. _edgesDictionary.Values];
    }

    private static void MeshSegmentAlongPolyline(in Segment3 seg, MesherContext context, NodeManager nodeManager, CurvilinearConverter converter, (IReadOnlyList<double> X, Vec2[] Y) sDiscretization, TagsManager tagsManager)
    {
        // A segment ending at the polyline's first vertex is the closing segment. Its end abscissa
        // is taken as the full polyline length rather than projected.
        var computeSegEnd = seg.V2.X == context.Polyline[0].X && seg.V2.Y == context.Polyline[0].Y;

        double s1 = PolylineProjector.ProjectPointToAbscissa(seg.V1, context.Polyline, context.IsClosed, context.ProximityTolerance);
        double s2 = computeSegEnd ? converter.TotalLength : PolylineProjector.ProjectPointToAbscissa(seg.V2, context.Polyline, context.IsClosed, context.ProximityTolerance);

        double sMin = s1;
        double sMax = s2;

        // Ordering the bounds lets the range test work whichever way the segment was given.
        if (s1 > s2) { sMin = s2; sMax = s1; }

        Node3? prevNode = null;

        // Discretization points are paired by index: abscissa X[i] with point Y[i]. In-range
        // points are chained in list order, so edges are looked up in that direction, not the
        // segment's.
        for (int i = 0; i < sDiscretization.X.Count; i++)
        {
            if (sDiscretization.X[i] >= sMin && sDiscretization.X[i] <= sMax)
            {
                var pt = sDiscretization.Y[i];
                // Get rather than GetOrCreate, so the discretization node must already exist; Z
                // comes from V1.
                var node = nodeManager.Get(pt.X, pt.Y, seg.V1.Z);

                if (!string.IsNullOrEmpty(seg.SourceId))
                {
                    tagsManager.TagNode(seg.SourceId, node);
                }

                if (prevNode.HasValue && !string.IsNullOrEmpty(seg.SourceId))
                {
                    // The indexer throws KeyNotFoundException if no edge exists with exactly this
                    // node order.
                    var edge = _edgesDictionary[((prevNode.Value, node))];
                    tagsManager.TagEdge(seg.SourceId, edge);
                }

                prevNode = node;
            }
        }

        // For the closing segment, the run of in-range points is linked back to the polyline's
        // first vertex.
        if (computeSegEnd)
        {
            var lastNode = nodeManager.Get(seg.V2.X, seg.V2.Y, seg.V1.Z);

            if (prevNode.HasValue && !string.IsNullOrEmpty(seg.SourceId))
            {
                var edge = _edgesDictionary[(prevNode.Value, lastNode)];
                tagsManager.TagEdge(seg.SourceId, edge);
            }
        }
    }

    private static void MeshFreeSegment(in Segment3 seg, MesherContext context, NodeManager nodeManager, TagsManager tagsManager)
    {
        // Decimal-digit count used by every Math.Round in this method.
        var rounded = MathsUtils.ComputeRoundedFromTolerance(context.ProximityTolerance);

        double dx = Math.Round(seg.V2.X - seg.V1.X, rounded);
        double dy = Math.Round(seg.V2.Y - seg.V1.Y, rounded);
        double dz = Math.Round(seg.V2.Z - seg.V1.Z, rounded);

        // Length is 3D, including dz. A zero-length segment gives divs 0, so the loop makes a
        // single node at V2 and no edge; the NaN unit vector is never used.
        double segLength = Math.Sqrt(dx * dx + dy * dy + dz * dz);

        double unitX = Math.Round(dx / segLength, rounded);
        double unitY = Math.Round(dy / segLength, rounded);
        double unitZ = Math.Round(dz / segLength, rounded);

        var precision = context.MaxXYStep;
        // Steps are at most MaxXYStep. Length 10 with step 3 gives divs 4: nodes at 0, 3, 6 and 9,
        // then the endpoint at 10.
        int divs = (int)Math.Ceiling(segLength / precision);

        Node3? prevNode = null;

        for (int i = 0; i <= divs; i++)
        {
            double px;
            double py;
            double pz;

            // Endpoints keep the exact input coordinates, unrounded. This branch is tested first,
            // so when divs is 0 the only node is V2.
            if (i == divs)
            {
                px = seg.V2.X;
                py = seg.V2.Y;
                pz = seg.V2.Z;
            }
            else if (i == 0)
            {
                px = seg.V1.X;
                py = seg.V1.Y;
                pz = seg.V1.Z;
            }
            else
            {
                double tempX = Math.Round(unitX * i, rounded);
                double tempY = Math.Round(unitY * i, rounded);
                double tempZ = Math.Round(unitZ * i, rounded);

                double offsetX = Math.Round(tempX * precision, rounded);
                double offsetY = Math.Round(tempY * precision, rounded);
                double offsetZ = Math.Round(tempZ * precision, rounded);

                px = Math.Round(seg.V1.X + offsetX, rounded);
                py = Math.Round(seg.V1.Y + offsetY, rounded);
                pz = Math.Round(seg.V1.Z + offsetZ, rounded);
            }

            // Rounded points that coincide with an existing node reuse it.
            var (node, _) = nodeManager.GetOrCreate(px, py, pz);

            if (!string.IsNullOrEmpty(seg.SourceId))
            {
                tagsManager.TagNode(seg.SourceId, node);
            }

            // Rounding can map consecutive points to the same node; no zero-length edge is made
            // then.
            if (prevNode.HasValue && !prevNode.Value.Equals(node))
            {
                if (!_edgesDictionary.TryGetValue((prevNode.Value, node), out var edge))
                {
                    // A new edge's id is one past the current entry count; with 12 entries it gets
                    // 13.
                    edge = new Edge3(_edgesDictionary.Count + 1, prevNode.Value, node);
                }

                if (!string.IsNullOrEmpty(seg.SourceId))
                {
                    tagsManager.TagEdge(seg.SourceId, edge);
                }

                // A free segment reproducing an existing directed node pair reuses that edge.
                _edgesDictionary[(edge.V1, edge.V2)] = edge;
            }

            prevNode = node;
        }
    }

    /// <summary>
    /// This static map is replaced on each MeshConstraintSegments call and grows as free segments
    /// add edges.
    /// </summary>
    private static Dictionary<(Node3, Node3), Edge3> _edgesDictionary = [];
}
