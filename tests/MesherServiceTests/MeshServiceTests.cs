/*
 * Tests MeshService.ComputeMesh on walls built by Wall, each a polyline raised from Z 0 to a
 * chosen top with steps of 1. Some tests add refined zones, slabs with holes, or tagged constraint
 * points and segments. Each test then checks the MeshRawResults for element counts, node positions
 * and coordinate keys, nodes shared between wall and slab, and tags carried onto nodes and edges.
 * Bad geometry must throw MesherException. DistanceToPolyline and Area check positions and covered
 * area by plain geometry, apart from the mesher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MesherService;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using Xunit;

public class MeshServiceTests
{
    /// <summary>
    /// xy holds the points as flat x, y pairs, so it needs an even length; the last pair alone
    /// would make xy[i + 1] go out of range.
    /// </summary>
    private static MesherContext Wall(bool closed, double zTop, params double[] xy)
    {
        var context = new MesherContext { IsClosed = closed, ZBase = 0, ZTop = zTop, MaxXYStep = 1, MaxZStep = 1 };
        for (int i = 0; i < xy.Length; i += 2)
            context.Polyline.Add(new Vec2(xy[i], xy[i + 1]));
        return context;
    }

    private static List<Vec2> Square(double x0, double y0, double x1, double y1)
        => new List<Vec2> { new Vec2(x0, y0), new Vec2(x1, y0), new Vec2(x1, y1), new Vec2(x0, y1) };

    /// <summary>
    /// Measures only in plan, ignoring Z. It projects the node onto each segment and keeps the
    /// least distance.
    /// </summary>
    private static double DistanceToPolyline(Node3 n, List<Vec2> polyline)
    {
        double best = double.MaxValue;
        for (int i = 0; i + 1 < polyline.Count; i++)
        {
            Vec2 a = polyline[i], b = polyline[i + 1];
            double dx = b.X - a.X, dy = b.Y - a.Y;
            // t is the node's position along the segment, clamped to 0..1 so it stays between the
            // ends. Each segment needs a nonzero length, as t divides by its squared length.
            double t = Math.Max(0, Math.Min(1, ((n.X - a.X) * dx + (n.Y - a.Y) * dy) / (dx * dx + dy * dy)));
            best = Math.Min(best, Math.Sqrt(Math.Pow(n.X - a.X - t * dx, 2) + Math.Pow(n.Y - a.Y - t * dy, 2)));
        }
        return best;
    }

    /// <summary>
    /// Shoelace formula over the closed ring, with the last node joined to the first; Abs makes the
    /// winding direction irrelevant. A unit square gives 2 / 2 = 1.
    /// </summary>
    private static double Area(IList<Node3> ring)
    {
        double area = 0;
        for (int i = 0; i < ring.Count; i++)
            area += ring[i].X * ring[(i + 1) % ring.Count].Y - ring[(i + 1) % ring.Count].X * ring[i].Y;
        return Math.Abs(area) / 2;
    }

    [Fact]
    public void WallIsMeshedInQuadsWhoseNodesLieOnThePolyline()
    {
        // Bent wall 4 + 5 long (one side at a slope), 3 high: 9 x 3 quads.
        var context = Wall(false, 3, 0, 0, 4, 0, 7, 4);

        MeshRawResults result = MeshService.ComputeMesh(context);

        // Sides of 4 and 5 (a 3-4-5 slope) at step 1 give 9 columns; a height of 3 gives 3 rows,
        // so 9 x 3 = 27.
        Assert.Equal(27, result.Quads.Count);
        Assert.Empty(result.Triangles);
        Assert.All(result.Nodes.Values, n => Assert.True(DistanceToPolyline(n, context.Polyline) < 1e-6));
        // Nodes are keyed by coordinates, and this checks that no two of them share an Id.
        Assert.Equal(result.Nodes.Count, result.Nodes.Values.Select(n => n.Id).Distinct().Count());
    }

    [Fact]
    public void RepeatedVertexGivesNoNaNNode()
    {
        // The bent wall above with its corner given twice.
        var context = Wall(false, 3, 0, 0, 4, 0, 4, 0, 7, 4);

        MeshRawResults result = MeshService.ComputeMesh(context);

        // The zero-length segment from the doubled corner must add no column, so the count stays
        // 27.
        Assert.Equal(27, result.Quads.Count);
        Assert.All(result.Nodes.Values, n => Assert.False(double.IsNaN(n.X) || double.IsNaN(n.Y), $"node {n.Id} is NaN"));
    }

    [Fact]
    public void OpenAxisAlignedWallGetsTheOppositePointOfItsEnd()
    {
        // Open U whose ends differ in X and Y: the end (6, 1.5) faces (0, 1.5) on the first side.
        var context = Wall(false, 1, 0, 0, 0, 4, 6, 4, 6, 1.5);

        MeshRawResults result = MeshService.ComputeMesh(context);

        // The end (6, 1.5) is projected across the U onto the first side, so that node must exist
        // at the base.
        Assert.True(result.Nodes.ContainsKey((0, 1.5, 0)));
    }

    [Fact]
    public void RefinedZoneGivesSmallerElements()
    {
        var context = Wall(false, 2, 0, 0, 10, 0);
        context.RefinedZones.Add(new RefinedZone { StartPoint = new Vec2(2, 0), EndPoint = new Vec2(4, 0), Ratio = 4, ZBase = 0, ZTop = 2 });

        MeshRawResults result = MeshService.ComputeMesh(context);

        // Width is taken from V1 and V2, which are expected to differ along the wall, in X.
        var widths = result.Quads.Select(q => (mid: (q.V1.X + q.V2.X) / 2, width: Math.Abs(q.V2.X - q.V1.X))).ToList();
        Assert.All(widths.Where(w => w.mid > 2 && w.mid < 4), w => Assert.Equal(0.25, w.width, 6));
        Assert.All(widths.Where(w => w.mid < 2 || w.mid > 4), w => Assert.Equal(1.0, w.width, 6));
        // Ratio 4 on a step of 1 gives widths of 0.25, so the zone 2..4 holds 8 columns; 0..2
        // holds 2 and 4..10 holds 6; the 2 rows give 32.
        Assert.Equal((2 + 8 + 6) * 2, result.Quads.Count);
    }

    [Theory]
    // Rectangle (sides along the axes): the slab is a grid of quads.
    [InlineData(new double[] { 0, 0, 10, 0, 10, 6, 0, 6 }, 60)]
    // One sloping side: the slab is triangulated.
    [InlineData(new double[] { 0, 0, 10, 0, 10, 6, 3, 6 }, 51)]
    public void SlabFillsTheOutlineAroundItsHole(double[] xy, double outlineArea)
    {
        var context = Wall(true, 4, xy);
        var slab = new SlabDefinition { ZLevel = 2, SourceId = "Dalle" };
        slab.Holes.Add(new HoleDefinition(Square(4, 2, 6, 4)));
        context.Slabs.Add(slab);

        MeshRawResults result = MeshService.ComputeMesh(context);

        // Slab elements are the tagged quads and triangles, whatever their tag, each turned into
        // its list of nodes.
        var elements = result.TaggedQuads.SelectMany(p => p.Value).Select(q => new List<Node3> { q.V1, q.V2, q.V3, q.V4 })
            .Concat(result.TaggedTriangles.SelectMany(p => p.Value).Select(t => new List<Node3> { t.V1, t.V2, t.V3 })).ToList();
        Assert.NotEmpty(elements);
        Assert.All(elements, e => Assert.All(e, n => Assert.Equal(2, n.Z)));
        Assert.All(elements, e =>
        {
            double cx = e.Average(n => n.X), cy = e.Average(n => n.Y);
            // An element whose centroid lies strictly inside the hole square 4..6 x 2..4 would
            // mean the hole was filled.
            Assert.False(cx > 4 && cx < 6 && cy > 2 && cy < 4, $"an element covers the hole at ({cx}, {cy})");
        });
        // Outline less the 2 x 2 hole: 60 - 4 = 56 for the rectangle, and (10 + 7) / 2 x 6 - 4 =
        // 47 for the trapezoid.
        Assert.Equal(outlineArea - 4, elements.Sum(Area), 6);
        // Slab elements reuse the wall nodes at their level.
        var slabNodeIds = new HashSet<int>(elements.SelectMany(e => e).Select(n => n.Id));
        // Counts on wall quads coming before the tagged slab quads in Quads. Their V1 and V2 nodes
        // at level 2 must appear among the slab's node ids.
        Assert.All(result.Quads.Take(result.Quads.Count - result.TaggedQuads.Sum(p => p.Value.Count)).SelectMany(q => new[] { q.V1, q.V2 }).Where(n => n.Z == 2),
            n => Assert.Contains(n.Id, slabNodeIds));
        Assert.Equal(result.Quads.Count, result.Quads.Select(q => q.Id).Distinct().Count());
    }

    [Fact]
    public void ConstraintSegmentsAndPointsAreCarriedWithTheirTags()
    {
        var context = Wall(false, 5, 0, 0, 10, 0);
        context.ConstraintPoints.Add(new Vec3(3.5, 0, 2.5, "Tirant"));
        context.ConstraintPoints.Add(new Vec3(7, 0, 1));
        context.ConstraintSegments.Add(new Segment3(new Vec3(0, 0, 2), new Vec3(10, 0, 2)) { SourceId = "Lierne" });
        context.ConstraintSegments.Add(new Segment3(new Vec3(5, 0, 3), new Vec3(5, 4, 0)) { SourceId = "Bracon" });

        MeshRawResults result = MeshService.ComputeMesh(context);

        // The untagged point at (7, 0, 1) adds no key, while the tagged segments add keys too.
        Assert.Equal(new[] { "Bracon", "Lierne", "Tirant" }, result.TaggedNodes.Keys.OrderBy(k => k));
        Node3 anchor = Assert.Single(result.TaggedNodes["Tirant"]);
        Assert.Equal((3.5, 0.0, 2.5), (anchor.X, anchor.Y, anchor.Z));

        // Along the wall: the wall's own nodes and edges at that level, from end to end.
        var lierne = result.TaggedEdges["Lierne"];
        // 11 edges cover a length of 10, so this level is split at more points than the unit step
        // alone gives.
        Assert.Equal(11, lierne.Count);
        Assert.All(lierne, e => Assert.True(e.V1.Z == 2 && e.V2.Z == 2 && e.V1.Y == 0 && e.V2.Y == 0));
        Assert.Equal(10, lierne.Sum(e => Math.Abs(e.V2.X - e.V1.X)), 6);

        // A free segment (a strut to its footing) is split by MaxXYStep and starts at the wall node.
        var bracon = result.TaggedEdges["Bracon"];
        // The strut from (5, 0, 3) to (5, 4, 0) has a length of sqrt(16 + 9) = 5, so a step of 1
        // gives 5 edges.
        Assert.Equal(5, bracon.Count);
        // Looked up by coordinate key. The strut must begin on this same node, not on a copy.
        Node3 wallNode = result.Nodes[(5, 0, 3)];
        Assert.Contains(bracon, e => e.V1 == wallNode);
        Assert.Contains(bracon, e => e.V2.X == 5 && e.V2.Y == 4 && e.V2.Z == 0);
        Assert.All(bracon, e => Assert.Contains(e, result.Edges));
        Assert.Equal(result.Edges.Count, result.Edges.Select(e => e.Id).Distinct().Count());
    }

    [Theory]
    // The outline runs over itself at (2, 0).
    [InlineData(false, 4, null, new double[] { 0, 0, 4, 0, 4, 2, 2, 2, 2, -2 })]
    // The slab lies above the wall top.
    [InlineData(true, 4, 5.0, new double[] { 0, 0, 10, 0, 10, 6, 0, 6 })]
    public void InvalidGeometryThrowsMesherException(bool closed, double zTop, double? slabLevel, double[] xy)
    {
        var context = Wall(closed, zTop, xy);
        if (slabLevel.HasValue)
            context.Slabs.Add(new SlabDefinition { ZLevel = slabLevel.Value, SourceId = "Dalle" });

        Assert.Throws<MesherException>(() => MeshService.ComputeMesh(context));
    }
}
