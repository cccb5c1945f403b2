/*
 * Tags the mesh along constraint segments and fills in any edges they still need.
 * MeshConstraintSegments first collects every polyline segment as a directed key. It then puts the
 * caller's edges into the shared static dictionary and sends each constraint segment down one of
 * two paths. A segment that matches a polyline segment only tags nodes and edges the polyline
 * discretization already holds. Any other segment is cut into steps, which may create new nodes
 * and edges. TagsManager collects the tagged entities in per-tag sets, and the helpers depend on
 * MeshConstraintSegments having set the dictionary first.
 */
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System.Runtime.InteropServices;

namespace MesherService.Utils
{
    internal static class SegmentMesher
    {
        /// <summary>
        /// A free-segment piece shorter than this many proximity tolerances is merged into the
        /// previous piece.
        /// </summary>
        private const double MinimumLastElementInTolerances = 3;
        
        /// <summary>
        /// Returns the caller's edges plus any edges created for free segments; tags go into
        /// tagsManager as a side effect.
        /// </summary>
        internal static List<Edge3> MeshConstraintSegments(
            MesherContext context, 
            NodeManager nodeManager, 
            CurvilinearConverter converter, 
            (IReadOnlyList<double> SList, Vec2[] PointsList) sDiscretization, 
            List<Edge3> edges,
            TagsManager tagsManager)
        {
            HashSet<SegmentKey> polylineSegments = new HashSet<SegmentKey>();
            ReadOnlySpan<Vec2> polylineSpan = context.Polyline.ToArray();
            int polylineCount = polylineSpan.Length;
            // A closed polyline also gets its closing segment last→first through the modulo below.
            // For example, 4 vertices give 4 keys when closed, ending with (p3, p0), and 3 keys
            // when open.
            int polylineLoopCount = context.IsClosed ? polylineCount : polylineCount - 1;

            for (int i = 0; i < polylineLoopCount; i++)
            {
                Vec2 currentVector = polylineSpan[i];
                Vec2 nextVector = polylineSpan[(i + 1) % polylineCount];

                polylineSegments.Add(new SegmentKey(currentVector, nextVector));
            }

            // Replaces the shared dictionary on every call, keyed by the ordered (V1, V2) pair.
            // ToDictionary throws if two input edges share the same ordered pair.
            _edgesDictionary = edges.ToDictionary(edge => (edge.V1, edge.V2));

            foreach (Segment3 constraintSegment in context.ConstraintSegments)
            {
                // Only X and Y go into the key, so Z plays no part in matching against the
                // polyline.
                SegmentKey segmentKey = new SegmentKey(constraintSegment.V1.X, constraintSegment.V1.Y, constraintSegment.V2.X, constraintSegment.V2.Y);

                // Only an exact, same-direction match of a whole polyline segment takes this path;
                // reversed or partial segments are meshed freely.
                if (polylineSegments.Contains(segmentKey))
                {
                    MeshSegmentAlongPolyline(in constraintSegment, context, nodeManager, converter, sDiscretization, tagsManager);
                }
                else
                {
                    MeshFreeSegment(in constraintSegment, context, nodeManager, tagsManager);
                }
            }

            return _edgesDictionary.Values.ToList();
        }

        /// <summary>
        /// Tags the discretization points whose abscissa lies between the segment's two projected
        /// ends, and the edges joining them; it never creates an edge.
        /// </summary>
        private static void MeshSegmentAlongPolyline(
            in Segment3 seg, 
            MesherContext context, 
            NodeManager nodeManager, 
            CurvilinearConverter converter,
            (IReadOnlyList<double> SList, Vec2[] PointsList) sDiscretization, 
            TagsManager tagsManager)
        {
            // A segment ending on the first polyline vertex takes converter.TotalLength as its end
            // abscissa instead of projecting that vertex.
            bool immediateEnd = seg.V2.X == context.Polyline[0].X && seg.V2.Y == context.Polyline[0].Y;
            double projectedStart = PolylineProjector.ProjectPointToAbscissa(seg.V1, context.Polyline, context.IsClosed, context.ProximityTolerance);
            double projectedEnd = 0;

            if (immediateEnd)
            {
                projectedEnd = converter.TotalLength;
            }
            else
            {
                projectedEnd = PolylineProjector.ProjectPointToAbscissa(seg.V2, context.Polyline, context.IsClosed, context.ProximityTolerance);
            }

            double minimumCoordinateLength = projectedStart;
            double maximumCoordinateLength = projectedEnd;

            // Segments can run against the abscissa direction. For example, a start at 2.5 and an
            // end at 0.5 give the range [0.5, 2.5].
            if (projectedStart > projectedEnd)
            {
                minimumCoordinateLength = projectedEnd;
                maximumCoordinateLength = projectedStart;
            }

            Node3? lastNode = null;

            for (int i = 0; i < sDiscretization.SList.Count; i++)
            {
                // The bounds are inclusive. With SList [0, 1, 2, 3] and range [0.5, 2.5], only the
                // points at 1 and 2 are kept, and the edge between them is tagged.
                if (sDiscretization.SList[i] >= minimumCoordinateLength && sDiscretization.SList[i] <= maximumCoordinateLength)
                {
                    Vec2 point = sDiscretization.PointsList[i];

                    // Uses Get rather than GetOrCreate, so the node is expected to exist already;
                    // Z is taken from V1.
                    Node3 currentNode = nodeManager.Get(point.X, point.Y, seg.V1.Z);
                    
                    if (!string.IsNullOrEmpty(seg.SourceId))
                    {
                        tagsManager.TagNode(seg.SourceId, currentNode);
                    }

                    if (lastNode.HasValue && !string.IsNullOrEmpty(seg.SourceId))
                    {
                        // The lookup is directional, and the indexer throws KeyNotFoundException
                        // unless an edge is stored as (previous, current) in SList order.
                        var currentEdge = _edgesDictionary[(lastNode.Value, currentNode)];
                        tagsManager.TagEdge(seg.SourceId, currentEdge);
                    }

                    lastNode = currentNode;
                }
            }

            // Tags the closing edge from the last kept point to the first polyline vertex; the
            // node at that vertex is not tagged here.
            if (immediateEnd)
            {
                Node3 endNode = nodeManager.Get(seg.V2.X, seg.V2.Y, seg.V1.Z);
                
                if (lastNode.HasValue && !string.IsNullOrEmpty(seg.SourceId))
                {
                    var currentEdge = _edgesDictionary[(lastNode.Value, endNode)];
                    tagsManager.TagEdge(seg.SourceId, currentEdge);
                }
            }
        }

        /// <summary>
        /// Cuts the segment into pieces of MaxXYStep, creating nodes and any missing edges. For
        /// example, length 10, step 3 and tolerance 0.5 give nodes at distances 0, 3, 6 and 10.
        /// </summary>
        private static void MeshFreeSegment(in Segment3 seg, MesherContext context, NodeManager nodeManager, TagsManager tagsManager)
        {
            int round = MathsUtils.ComputeRoundedFromTolerance(context.ProximityTolerance);
            double deltaX = Math.Round(seg.V2.X - seg.V1.X, round);
            double deltaY = Math.Round(seg.V2.Y - seg.V1.Y, round);
            double deltaZ = Math.Round(seg.V2.Z - seg.V1.Z, round);
            // The length is built from the rounded deltas, so the unit vector and the piece count
            // follow those rounded values.
            double length = Math.Sqrt((deltaX * deltaX) + (deltaY * deltaY) + (deltaZ * deltaZ));
            double unitX = deltaX / length;
            double unitY = deltaY / length;
            double unitZ = deltaZ / length;
            double step = context.MaxXYStep;
            // For length 10 and step 3: ceil(3.33) = 4 pieces, and the last one is 10 − 3·3 = 1.
            int numSegments = (int)Math.Ceiling(length / step);
            double lastSegmentLength = length - ((numSegments - 1) * step);

            // In the example, 1 < 3·0.5 = 1.5, so the count drops to 3 and the last piece becomes
            // 4 long.
            if (numSegments > 1 && lastSegmentLength < MinimumLastElementInTolerances * context.ProximityTolerance)
            {
                numSegments--;
            }

            Node3? lastNode = null;

            for (int i = 0; i <= numSegments; i++)
            {
                double currentX, currentY, currentZ;

                // This case is checked before i == 0, so a zero-length segment (0 pieces) yields
                // only the V2 node and no edge. Both endpoints use the exact input coordinates
                // rather than computed ones.
                if (i == numSegments)
                {
                    currentX = seg.V2.X;
                    currentY = seg.V2.Y;
                    currentZ = seg.V2.Z;
                }
                else if (i == 0)
                {
                    currentX = seg.V1.X;
                    currentY = seg.V1.Y;
                    currentZ = seg.V1.Z;
                }
                else
                {
                    // Inner points sit at whole steps from V1. After a merge, the final piece runs
                    // from (n−1)·step to V2.
                    double segmentDistance = i * step;

                    currentX = seg.V1.X + (unitX * segmentDistance);
                    currentY = seg.V1.Y + (unitY * segmentDistance);
                    currentZ = seg.V1.Z + (unitZ * segmentDistance);
                }

                // GetOrCreate returns a tuple, and only its node is used here.
                Node3 currentNode = nodeManager.GetOrCreate(currentX, currentY, currentZ).Item1;
                
                if (!string.IsNullOrEmpty(seg.SourceId))
                {
                    tagsManager.TagNode(seg.SourceId, currentNode);
                }

                // A node equal to the previous one has already been tagged; skipping it stops an
                // edge from joining a node to itself.
                if (lastNode.HasValue && lastNode.Value.Id == currentNode.Id)
                {
                    continue; //Its a repeated node, it is not possible to add a self edge to an element
                }

                if (lastNode.HasValue)
                {
                    Edge3 currentEdge;
                    // The lookup is directional, so an edge stored as (current, previous) is not
                    // found and a new one is added.
                    if( !_edgesDictionary.TryGetValue((lastNode.Value, currentNode), out currentEdge!))
                    {
                        // New ids follow the current dictionary size. For example, 12 stored edges
                        // give id 13.
                        currentEdge = new Edge3(_edgesDictionary.Count + 1, lastNode.Value, currentNode);
                        _edgesDictionary.Add((currentEdge.V1, currentEdge.V2), currentEdge);
                    }

                    if (!string.IsNullOrEmpty(seg.SourceId))
                    {
                        tagsManager.TagEdge(seg.SourceId, currentEdge);
                    }
                }

                lastNode = currentNode;
            }
        }

        /// <summary>
        /// Static state shared across calls: MeshConstraintSegments replaces it, and both helpers
        /// read and add to this instance.
        /// </summary>
        private static Dictionary<(Node3 V1, Node3 V2), Edge3> _edgesDictionary = new Dictionary<(Node3 V1, Node3 V2), Edge3>();
    }

    /// <summary>
    /// Groups nodes, edges, triangles and quads under string tags. Each tag holds a set, so tagging
    /// the same value twice under one tag keeps it once.
    /// </summary>
    internal class TagsManager
    {
        internal void TagNode(string tag, Node3 node)
        {
            // Null or empty tags are ignored, so callers may pass a segment's SourceId without
            // checking it first.
            if(string.IsNullOrEmpty(tag))
            {
                return;
            }

            if (!_taggedNodes.ContainsKey(tag))
            {
                _taggedNodes.Add(tag, new HashSet<Node3>());
            }

            _taggedNodes[tag].Add(node);
        }

        internal void TagEdge(string tag, Edge3 edge)
        {
            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            if (!_taggedEdges.ContainsKey(tag))
            {
                _taggedEdges[tag] = new HashSet<Edge3>();
            }

            _taggedEdges[tag].Add(edge);
        }

        internal void TagTriangle(string tag, Triangle3 triangle)
        {
            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            if (!_taggedTriangles.ContainsKey(tag))
            {
                _taggedTriangles[tag] = new HashSet<Triangle3>();
            }

            _taggedTriangles[tag].Add(triangle);
        }

        internal void TagQuad(string tag, Quad3 quad)
        {
            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            if (!_taggedQuads.ContainsKey(tag))
            {
                _taggedQuads[tag] = new HashSet<Quad3>();
            }

            _taggedQuads[tag].Add(quad);
        }

        /// <summary>
        /// Each call builds a new dictionary whose lists are copies of the sets, in the order the
        /// sets enumerate them. The other getters below work the same way.
        /// </summary>
        internal Dictionary<string, List<Node3>> GetTaggedNodes()
        {
            Dictionary<string, List<Node3>> toMap = new Dictionary<string, List<Node3>>(_taggedNodes.Count);

            foreach (var node in _taggedNodes)
            {
                toMap.Add(node.Key, node.Value.ToList());
            }

            return toMap;
        }

        internal Dictionary<string, List<Edge3>> GetTaggedEdges()
        {
            Dictionary<string, List<Edge3>> toMap = new Dictionary<string, List<Edge3>>(_taggedEdges.Count);

            foreach (var edge in _taggedEdges)
            {
                toMap.Add(edge.Key, edge.Value.ToList());
            }

            return toMap;
        }

        internal Dictionary<string, List<Triangle3>> GetTaggedTriangles()
        {
            Dictionary<string, List<Triangle3>> toMap = new Dictionary<string, List<Triangle3>>(_taggedTriangles.Count);

            foreach (var triangle in _taggedTriangles)
            {
                toMap.Add(triangle.Key, triangle.Value.ToList());
            }

            return toMap;
        }

        internal Dictionary<string, List<Quad3>> GetTaggedQuads()
        {
            Dictionary<string, List<Quad3>> toMap = new Dictionary<string, List<Quad3>>(_taggedQuads.Count);

            foreach (var quad in _taggedQuads)
            {
                toMap.Add(quad.Key, quad.Value.ToList());
            }

            return toMap;
        }

        private readonly Dictionary<string, HashSet<Node3>> _taggedNodes = new Dictionary<string, HashSet<Node3>>();
        private readonly Dictionary<string, HashSet<Edge3>> _taggedEdges = new Dictionary<string, HashSet<Edge3>>();
        private readonly Dictionary<string, HashSet<Triangle3>> _taggedTriangles = new Dictionary<string, HashSet<Triangle3>>();
        private readonly Dictionary<string, HashSet<Quad3>> _taggedQuads = new Dictionary<string, HashSet<Quad3>>();
    }
}
