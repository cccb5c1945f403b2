// Stand-in for Triangle.NET (the TriangleNet 2D mesh library), which is not served here. Only the types
// and members that 005_MesherService and the 3D slab drawing (vertices and closing segments, IMesh) call
// are here, and they triangulate for real with own code:
// each contour that is not added as a hole is meshed with the contours directly inside it as
// openings (holes are bridged to the outline, then the polygon is cut by ear clipping), so the
// contour edges are always kept as triangle edges. Edges are then flipped until the triangulation
// is Delaunay (contour edges are never flipped), and triangles larger than
// QualityOptions.MaximumArea are split at the midpoint of their longest edge that may be split:
// SegmentSplitting 0 lets every edge split, 1 keeps the outermost contours' edges whole, 2 keeps
// every contour edge whole. ConformingDelaunay, Convex and MinimumAngle are accepted and not applied.

using System;
using System.Collections.Generic;
using System.Linq;
using TriangleNet.Meshing;
using TriangleNet.Topology;

namespace TriangleNet.Geometry
{
    public class Vertex
    {
        public Vertex(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        /// <summary>
        /// The vertex's index in the mesh it belongs to.
        /// </summary>
        public int ID { get; set; }
    }

    /// <summary>
    /// An edge between two vertices of a polygon.
    /// </summary>
    public class Segment
    {
        public Segment(Vertex v0, Vertex v1)
        {
            V0 = v0;
            V1 = v1;
        }

        internal Vertex V0 { get; }
        internal Vertex V1 { get; }
    }

    /// <summary>
    /// A closed ring of vertices (the last one joins the first). The marker is accepted and not used.
    /// </summary>
    public class Contour
    {
        public Contour(IEnumerable<Vertex> points, int marker = 0)
        {
            Points = points.ToList();
        }

        internal List<Vertex> Points { get; }
    }

    public class Polygon
    {
        private readonly List<(Contour contour, bool hole)> _contours = new List<(Contour, bool)>();

        /// <summary>
        /// A contour added as a hole is left empty; any other contour is meshed.
        /// </summary>
        public void Add(Contour contour, bool hole = false)
        {
            _contours.Add((contour, hole));
        }

        private readonly List<Segment> _segments = new List<Segment>();

        /// <summary>
        /// A vertex of the polygon; it belongs to the ring its segments close.
        /// </summary>
        public void Add(Vertex vertex)
        {
        }

        /// <summary>
        /// An edge of the polygon: the segments that chain end to start make closed rings, each meshed
        /// like a contour (the vertices are those already added; insert is accepted and not used).
        /// </summary>
        public void Add(Segment segment, bool insert)
        {
            _segments.Add(segment);
        }

        public Mesh Triangulate(ConstraintOptions options, QualityOptions quality)
        {
            var builder = new MeshBuilder(options ?? new ConstraintOptions(), quality ?? new QualityOptions());
            var contours = new List<(Contour contour, bool hole)>(_contours);
            foreach (var ring in Rings(_segments))
                contours.Add((new Contour(ring), false));
            return builder.Build(contours);
        }

        /// <summary>
        /// The closed rings the segments make, each from a segment's start along the segments that
        /// start where the previous one ends.
        /// </summary>
        private static IEnumerable<List<Vertex>> Rings(List<Segment> segments)
        {
            var left = new List<Segment>(segments);
            while (left.Count > 0)
            {
                var ring = new List<Vertex> { left[0].V0 };
                Vertex end = left[0].V1;
                left.RemoveAt(0);
                while (end != ring[0])
                {
                    int next = left.FindIndex(seg => seg.V0 == end);
                    if (next < 0) break;
                    ring.Add(end);
                    end = left[next].V1;
                    left.RemoveAt(next);
                }
                yield return ring;
            }
        }
    }

    internal class MeshBuilder
    {
        private readonly ConstraintOptions _options;
        private readonly QualityOptions _quality;
        private readonly List<Vertex> _points = new List<Vertex>();
        /// <summary>
        /// Live triangles, counter-clockwise; a removed one is set to null.
        /// </summary>
        private readonly List<int[]> _triangles = new List<int[]>();
        /// <summary>
        /// Directed edge (a, b) to the triangle that has it, counter-clockwise.
        /// </summary>
        private readonly Dictionary<(int, int), int> _edgeOwner = new Dictionary<(int, int), int>();
        /// <summary>
        /// Contour edges (smaller index first), with whether they may be split.
        /// </summary>
        private readonly Dictionary<(int, int), bool> _segments = new Dictionary<(int, int), bool>();

        internal MeshBuilder(ConstraintOptions options, QualityOptions quality)
        {
            _options = options;
            _quality = quality;
        }

        internal Mesh Build(List<(Contour contour, bool hole)> contours)
        {
            // Rings of point indices, without repeated consecutive points.
            var rings = new List<List<int>>();
            foreach (var (contour, _) in contours)
            {
                var ring = new List<int>();
                foreach (var v in contour.Points)
                {
                    if (ring.Count > 0 && SamePoint(_points[ring[ring.Count - 1]], v))
                        continue;
                    _points.Add(new Vertex(v.X, v.Y));
                    ring.Add(_points.Count - 1);
                }
                if (ring.Count > 1 && SamePoint(_points[ring[0]], _points[ring[ring.Count - 1]]))
                    ring.RemoveAt(ring.Count - 1);
                rings.Add(ring);
            }

            // A ring's depth is the number of rings around it; its parent is the closest of them.
            int n = rings.Count;
            var depth = new int[n];
            var parent = Enumerable.Repeat(-1, n).ToArray();
            for (int i = 0; i < n; i++)
            {
                if (rings[i].Count < 3) continue;
                for (int j = 0; j < n; j++)
                {
                    if (i != j && rings[j].Count >= 3 && Inside(_points[rings[i][0]], rings[j]))
                        depth[i]++;
                }
            }
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    if (i != j && rings[i].Count >= 3 && rings[j].Count >= 3 && depth[j] == depth[i] - 1
                        && Inside(_points[rings[i][0]], rings[j]))
                        parent[i] = j;
                }
            }

            for (int i = 0; i < n; i++)
            {
                if (rings[i].Count < 3) continue;
                bool splittable = _options.SegmentSplitting == 0 || (_options.SegmentSplitting == 1 && depth[i] > 0);
                for (int k = 0; k < rings[i].Count; k++)
                    _segments[Key(rings[i][k], rings[i][(k + 1) % rings[i].Count])] = splittable;
            }

            for (int i = 0; i < n; i++)
            {
                if (contours[i].hole || rings[i].Count < 3) continue;
                var outer = Oriented(rings[i], true);
                var openings = new List<List<int>>();
                for (int j = 0; j < n; j++)
                {
                    if (parent[j] == i)
                        openings.Add(Oriented(rings[j], false));
                }
                foreach (var t in EarClip(Bridge(outer, openings)))
                    AddTriangle(t[0], t[1], t[2]);
            }

            MakeDelaunay();
            Refine();

            var mesh = new Mesh();
            for (int i = 0; i < _points.Count; i++)
            {
                _points[i].ID = i;
                mesh.Vertices.Add(_points[i]);
            }
            foreach (var t in _triangles.Where(t => t != null))
                mesh.Triangles.Add(new Triangle(_points[t[0]], _points[t[1]], _points[t[2]]));
            return mesh;
        }

        #region Ear clipping

        private List<int> Oriented(List<int> ring, bool counterClockwise)
        {
            double area = 0;
            for (int k = 0; k < ring.Count; k++)
            {
                var p = _points[ring[k]];
                var q = _points[ring[(k + 1) % ring.Count]];
                area += p.X * q.Y - q.X * p.Y;
            }
            var result = new List<int>(ring);
            if ((area > 0) != counterClockwise)
                result.Reverse();
            return result;
        }

        /// <summary>
        /// Joins each opening (clockwise) to the outline (counter-clockwise) by a two-way cut from the
        /// opening's rightmost vertex to the nearest vertex it sees, giving one ring.
        /// </summary>
        private List<int> Bridge(List<int> outer, List<List<int>> openings)
        {
            var ring = new List<int>(outer);
            var pending = openings.OrderByDescending(h => h.Max(v => _points[v].X)).ToList();
            while (pending.Count > 0)
            {
                var hole = pending[0];
                pending.RemoveAt(0);
                int m = 0;
                for (int k = 1; k < hole.Count; k++)
                {
                    if (_points[hole[k]].X > _points[hole[m]].X) m = k;
                }
                var pm = _points[hole[m]];

                var blockers = new List<List<int>>(pending) { ring, hole };
                int at = -1;
                foreach (int k in Enumerable.Range(0, ring.Count).OrderBy(k => Distance2(pm, _points[ring[k]])))
                {
                    if (InWedge(ring, k, pm) && Visible(pm, hole[m], ring[k], blockers))
                    {
                        at = k;
                        break;
                    }
                }
                if (at < 0)
                    throw new InvalidOperationException("A hole cannot be joined to its outline: the contours cross.");

                var joined = new List<int>(ring.Count + hole.Count + 2);
                joined.AddRange(ring.Take(at + 1));
                for (int k = 0; k <= hole.Count; k++)
                    joined.Add(hole[(m + k) % hole.Count]);
                joined.AddRange(ring.Skip(at));
                ring = joined;
            }
            return ring;
        }

        /// <summary>
        /// Whether p lies inside the ring's angle at position k (the ring is counter-clockwise).
        /// </summary>
        private bool InWedge(List<int> ring, int k, Vertex p)
        {
            var v = _points[ring[k]];
            var prev = _points[ring[(k + ring.Count - 1) % ring.Count]];
            var next = _points[ring[(k + 1) % ring.Count]];
            double ax = next.X - v.X, ay = next.Y - v.Y;
            double bx = prev.X - v.X, by = prev.Y - v.Y;
            double dx = p.X - v.X, dy = p.Y - v.Y;
            if (Cross(ax, ay, bx, by) > 0)
                return Cross(ax, ay, dx, dy) > 0 && Cross(dx, dy, bx, by) > 0;
            return !(Cross(bx, by, dx, dy) >= 0 && Cross(dx, dy, ax, ay) >= 0);
        }

        private bool Visible(Vertex from, int fromIndex, int toIndex, List<List<int>> rings)
        {
            var to = _points[toIndex];
            foreach (var r in rings)
            {
                for (int k = 0; k < r.Count; k++)
                {
                    int a = r[k], b = r[(k + 1) % r.Count];
                    bool sharesEnd = a == fromIndex || a == toIndex || b == fromIndex || b == toIndex;
                    if (!sharesEnd && SegmentsTouch(from, to, _points[a], _points[b]))
                        return false;
                    if (a != fromIndex && a != toIndex && OnSegment(_points[a], from, to))
                        return false;
                }
            }
            return true;
        }

        private IEnumerable<int[]> EarClip(List<int> polygon)
        {
            var ring = new List<int>(polygon);
            var result = new List<int[]>();
            int start = 0;
            while (ring.Count > 3)
            {
                int ear = -1;
                for (int step = 0; step < ring.Count && ear < 0; step++)
                {
                    int i = (start + step) % ring.Count;
                    int p = ring[(i + ring.Count - 1) % ring.Count], c = ring[i], nx = ring[(i + 1) % ring.Count];
                    if (Orient(_points[p], _points[c], _points[nx]) <= 0)
                        continue;
                    bool empty = true;
                    foreach (int v in ring)
                    {
                        if (v != p && v != c && v != nx && InClosedTriangle(_points[v], _points[p], _points[c], _points[nx]))
                        {
                            empty = false;
                            break;
                        }
                    }
                    if (empty) ear = i;
                }
                if (ear < 0)
                    throw new InvalidOperationException("The contour is not a simple polygon.");

                result.Add(new[] { ring[(ear + ring.Count - 1) % ring.Count], ring[ear], ring[(ear + 1) % ring.Count] });
                ring.RemoveAt(ear);
                start = ear % ring.Count;
            }
            if (Orient(_points[ring[0]], _points[ring[1]], _points[ring[2]]) > 0)
                result.Add(new[] { ring[0], ring[1], ring[2] });
            return result;
        }

        #endregion

        #region Delaunay flips and refinement

        private int AddTriangle(int a, int b, int c)
        {
            _triangles.Add(new[] { a, b, c });
            int t = _triangles.Count - 1;
            _edgeOwner[(a, b)] = t;
            _edgeOwner[(b, c)] = t;
            _edgeOwner[(c, a)] = t;
            return t;
        }

        private void RemoveTriangle(int t)
        {
            var tri = _triangles[t];
            for (int k = 0; k < 3; k++)
            {
                var e = (tri[k], tri[(k + 1) % 3]);
                if (_edgeOwner.TryGetValue(e, out int owner) && owner == t)
                    _edgeOwner.Remove(e);
            }
            _triangles[t] = null;
        }

        private void MakeDelaunay()
        {
            var stack = new Stack<(int, int)>(_edgeOwner.Keys);
            int budget = 100 * (_edgeOwner.Count + 10);
            while (stack.Count > 0 && budget-- > 0)
            {
                var (a, b) = stack.Pop();
                if (_segments.ContainsKey(Key(a, b))) continue;
                if (!_edgeOwner.TryGetValue((a, b), out int t1) || !_edgeOwner.TryGetValue((b, a), out int t2)) continue;
                int c = Third(_triangles[t1], a, b), d = Third(_triangles[t2], b, a);
                Vertex pa = _points[a], pb = _points[b], pc = _points[c], pd = _points[d];
                if (!InCircle(pa, pb, pc, pd)) continue;
                if (Orient(pa, pd, pc) <= 0 || Orient(pd, pb, pc) <= 0) continue;

                RemoveTriangle(t1);
                RemoveTriangle(t2);
                AddTriangle(a, d, c);
                AddTriangle(d, b, c);
                stack.Push((a, d));
                stack.Push((d, b));
                stack.Push((b, c));
                stack.Push((c, a));
            }
        }

        private void Refine()
        {
            double maxArea = _quality.MaximumArea;
            if (maxArea <= 0) return;
            for (int round = 0; round < 64; round++)
            {
                bool changed = false;
                int count = _triangles.Count;
                for (int t = 0; t < count; t++)
                {
                    var tri = _triangles[t];
                    if (tri == null || Orient(_points[tri[0]], _points[tri[1]], _points[tri[2]]) / 2 <= maxArea)
                        continue;
                    int best = -1;
                    double bestLength = 0;
                    for (int k = 0; k < 3; k++)
                    {
                        int a = tri[k], b = tri[(k + 1) % 3];
                        if (_segments.TryGetValue(Key(a, b), out bool splittable) && !splittable) continue;
                        double length = Distance2(_points[a], _points[b]);
                        if (length > bestLength)
                        {
                            best = k;
                            bestLength = length;
                        }
                    }
                    if (best < 0) continue;
                    SplitEdge(tri[best], tri[(best + 1) % 3]);
                    changed = true;
                }
                if (!changed) break;
                MakeDelaunay();
            }
        }

        /// <summary>
        /// Puts a vertex at the middle of edge (a, b) and splits the one or two triangles beside it.
        /// </summary>
        private void SplitEdge(int a, int b)
        {
            _points.Add(new Vertex((_points[a].X + _points[b].X) / 2, (_points[a].Y + _points[b].Y) / 2));
            int m = _points.Count - 1;
            if (_segments.TryGetValue(Key(a, b), out bool splittable))
            {
                _segments.Remove(Key(a, b));
                _segments[Key(a, m)] = splittable;
                _segments[Key(m, b)] = splittable;
            }
            foreach (var (p, q) in new[] { (a, b), (b, a) })
            {
                if (!_edgeOwner.TryGetValue((p, q), out int t)) continue;
                int c = Third(_triangles[t], p, q);
                RemoveTriangle(t);
                AddTriangle(p, m, c);
                AddTriangle(m, q, c);
            }
        }

        #endregion

        #region Geometry

        private static (int, int) Key(int a, int b) => a < b ? (a, b) : (b, a);

        private static int Third(int[] tri, int a, int b) => tri.First(v => v != a && v != b);

        private static bool SamePoint(Vertex a, Vertex b) => a.X == b.X && a.Y == b.Y;

        private static double Cross(double ax, double ay, double bx, double by) => ax * by - ay * bx;

        /// <summary>
        /// Twice the signed area of (a, b, c): positive when counter-clockwise.
        /// </summary>
        private static double Orient(Vertex a, Vertex b, Vertex c) => Cross(b.X - a.X, b.Y - a.Y, c.X - a.X, c.Y - a.Y);

        private static double Distance2(Vertex a, Vertex b) => (a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y);

        private static bool InClosedTriangle(Vertex p, Vertex a, Vertex b, Vertex c)
            => Orient(a, b, p) >= 0 && Orient(b, c, p) >= 0 && Orient(c, a, p) >= 0;

        private static bool OnSegment(Vertex p, Vertex a, Vertex b)
            => Orient(a, b, p) == 0
               && Math.Min(a.X, b.X) <= p.X && p.X <= Math.Max(a.X, b.X)
               && Math.Min(a.Y, b.Y) <= p.Y && p.Y <= Math.Max(a.Y, b.Y);

        /// <summary>
        /// Whether segments (p1, p2) and (q1, q2) cross or touch.
        /// </summary>
        private static bool SegmentsTouch(Vertex p1, Vertex p2, Vertex q1, Vertex q2)
        {
            double d1 = Orient(q1, q2, p1), d2 = Orient(q1, q2, p2);
            double d3 = Orient(p1, p2, q1), d4 = Orient(p1, p2, q2);
            if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0)))
                return true;
            return OnSegment(p1, q1, q2) || OnSegment(p2, q1, q2) || OnSegment(q1, p1, p2) || OnSegment(q2, p1, p2);
        }

        /// <summary>
        /// Even-odd test of p against a ring.
        /// </summary>
        private bool Inside(Vertex p, List<int> ring)
        {
            bool inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                var a = _points[ring[i]];
                var b = _points[ring[j]];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }

        /// <summary>
        /// Whether d lies inside the circle through a, b, c (counter-clockwise), beyond rounding noise.
        /// </summary>
        private static bool InCircle(Vertex a, Vertex b, Vertex c, Vertex d)
        {
            double adx = a.X - d.X, ady = a.Y - d.Y;
            double bdx = b.X - d.X, bdy = b.Y - d.Y;
            double cdx = c.X - d.X, cdy = c.Y - d.Y;
            double ad = adx * adx + ady * ady, bd = bdx * bdx + bdy * bdy, cd = cdx * cdx + cdy * cdy;
            double det = adx * (bdy * cd - bd * cdy) - ady * (bdx * cd - bd * cdx) + ad * (bdx * cdy - bdy * cdx);
            double scale = Math.Max(ad, Math.Max(bd, cd));
            return det > 1e-12 * scale * scale;
        }

        #endregion
    }
}

namespace TriangleNet.Meshing
{
    public class ConstraintOptions
    {
        public bool ConformingDelaunay { get; set; }
        public bool Convex { get; set; }
        public int SegmentSplitting { get; set; }
    }

    public class QualityOptions
    {
        public double MinimumAngle { get; set; }
        public double MaximumArea { get; set; }
    }

    /// <summary>
    /// A triangulation: its vertices (with their ID, the index the triangles give) and triangles.
    /// </summary>
    public interface IMesh
    {
        ICollection<Geometry.Vertex> Vertices { get; }

        ICollection<Topology.Triangle> Triangles { get; }
    }
}

namespace TriangleNet.Topology
{
    public class Triangle
    {
        private readonly Geometry.Vertex[] _vertices;

        internal Triangle(Geometry.Vertex v0, Geometry.Vertex v1, Geometry.Vertex v2)
        {
            _vertices = new[] { v0, v1, v2 };
        }

        public Geometry.Vertex GetVertex(int index) => _vertices[index];

        /// <summary>
        /// The index, in the mesh, of the triangle's vertex (0, 1 or 2).
        /// </summary>
        public int GetVertexID(int index) => _vertices[index].ID;
    }
}

namespace TriangleNet
{
    public class Mesh : Meshing.IMesh
    {
        public ICollection<Geometry.Vertex> Vertices { get; } = new List<Geometry.Vertex>();

        public ICollection<Triangle> Triangles { get; } = new List<Triangle>();
    }
}
