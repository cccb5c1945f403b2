using MesherService.InputEntities;
using MesherService.ResultEntities;
using MesherService.Utils;

using System;
using System.Collections.Generic;
using System.Linq;

using TriangleNet.Geometry;
using TriangleNet.Meshing;

namespace MesherService.Generators;

/// <summary>
/// Fills each slab at its Z level, either with grid quads or with a constrained triangulation, and
/// reuses the wall nodes on the outline through the shared NodeManager.
/// </summary>
internal class QuadDominantSlabGenerator
{
    private readonly MesherContext _ctx;
    private readonly NodeManager _nodeManager;
    /// <summary>
    /// Item1 holds the curvilinear positions and Item2 the XY points along the outline. Both must
    /// be the same discretization the walls used, or the slab edges will not meet the wall nodes.
    /// </summary>
    private readonly (IReadOnlyList<double>, Vec2[]) _cachedSDiscretization;
    private readonly TagsManager _tagsManager;
    private int _quadCounter;
    private int _triangleCounter;

    public QuadDominantSlabGenerator(MesherContext ctx, NodeManager nodeManager, int quadCounterStart, (IReadOnlyList<double>, Vec2[]) sDiscretization, TagsManager tagsManager)
    {
        _ctx = ctx;
        _nodeManager = nodeManager;
        // Quad ids carry on from quadCounterStart so that slab quads do not reuse wall quad ids.
        // Triangle ids always start at 1.
        _quadCounter = quadCounterStart;
        _triangleCounter = 1;
        _cachedSDiscretization = sDiscretization;
        _tagsManager = tagsManager;
    }

    /// <summary>
    /// Génère l'ensemble des quads pour chaque slab
    /// </summary>
    public (List<Quad3>, List<Triangle3>) Generate(IReadOnlyList<double> zLevelsGeneratedByWalls)
    {
        var quads = new List<Quad3>(); //4 nodes
        var triangles = new List<Triangle3>(); //3 nodes
        // Cas particulier il faut trianguler, le domaine ne se prete pas à des quads
        bool isQuadMeshable = PolylineUtils.IsQuadMeshable(_ctx.Polyline, _ctx.IsClosed);
        // Pour chaque slab (dalle, trémie, plafond, ...)
        foreach (var slab in _ctx.Slabs)
        {
            var z = slab.ZLevel;
            // On génère les noeuds
            // Et on connecte les quads
            if (isQuadMeshable)
            {
                // The quad/triangle choice is made once for the whole polyline, so every slab in
                // one call is meshed the same way.
                quads.AddRange(GenerateRectSlab(slab, z));
            }
            else
            {
                triangles.AddRange(TriangulateSlabWithTriangleNet(slab, z));
            }
        }
        return (quads, triangles);
    }

    private List<Triangle3> TriangulateSlabWithTriangleNet(SlabDefinition slab, double z)
    {
        // 1. Créer le polygone Triangle.NET
        var polygon = new TriangleNet.Geometry.Polygon();

        // Ajouter le contour extérieur
        var contour = new Contour(_cachedSDiscretization.Item2.Select(sPosition => new Vertex(sPosition.X, sPosition.Y)), marker: 1);
        // Holes are added with the "regular" flag set to false, so Triangle.NET gets no interior
        // point for them. The centroid test below then drops the triangles that fall inside the
        // openings.
        polygon.Add(contour, false);

        // Ajouter les trous (si présents)
        foreach (var hole in slab.Holes)
        {
            var holeContour = new Contour(
                hole.Vertices.Select(v => new Vertex(v.X, v.Y))
            );
            polygon.Add(holeContour, false);
        }

        // 2. Paramétrer la triangulation
        var options = new ConstraintOptions
        {
            ConformingDelaunay = true,
            Convex = false,    // Pas besoin de convexité
            SegmentSplitting = 1
        };

        // The area cap is three times the squared XY step. For example, MaxXYStep = 0.5 gives a
        // maximum area of 0.75.
        var quality = new QualityOptions
        {
            MinimumAngle = 20.0, // Angle minimal pour éviter les triangles trop pointus
            MaximumArea = _ctx.MaxXYStep * _ctx.MaxXYStep * 3.0
        };

        var mesh = polygon.Triangulate(options, quality);

        var outputTriangles = new List<Triangle3>();

        // Traiter les triangles
        foreach (var triangle in mesh.Triangles)
        {
            var v1 = triangle.GetVertex(0);
            var v2 = triangle.GetVertex(1);
            var v3 = triangle.GetVertex(2);
            // The centroid lies strictly inside the triangle, so testing it tells whether the
            // whole triangle is inside a hole, without the ambiguity of testing its vertices on
            // the hole edge.
            double cx = (v1.X + v2.X + v3.X) / 3.0;
            double cy = (v1.Y + v2.Y + v3.Y) / 3.0;

            // Tester si le centroïde est dans un trou
            Vec2 centroid = new(cx, cy);
            bool isInHole = false;
            foreach (var hole in slab.Holes)
            {
                if (IsPointInPolygon(centroid, hole.Vertices))
                {
                    isInHole = true;
                    break;
                }
            }

            if (isInHole)
                continue; // Ne pas ajouter les triangles dans les trous

            // Créer les nodes avec la tolérance
            var node1 = _nodeManager.GetOrCreate(v1.X, v1.Y, z).Item1;
            var node2 = _nodeManager.GetOrCreate(v2.X, v2.Y, z).Item1;
            var node3 = _nodeManager.GetOrCreate(v3.X, v3.Y, z).Item1;

            // Vérifier l'orientation et créer le triangle
            Triangle3 curTriangle;
            // The vertices are reordered so every stored triangle is counter-clockwise, whatever
            // order Triangle.NET gave them in.
            if (MathsUtils.IsCounterClockWiseTriangle(node1, node2, node3))
            {
                curTriangle = new Triangle3(
                    _triangleCounter++, node1, node2, node3
                );
            }
            else
            {
                curTriangle = new Triangle3(
                    _triangleCounter++, node1, node3, node2
                );
            }

            outputTriangles.Add(curTriangle);

            // Untagged slabs, with a null or empty SourceId, still produce elements, but their
            // nodes and triangles are left untagged.
            if (!string.IsNullOrEmpty(slab.SourceId))
            {
                _tagsManager.TagNode(slab.SourceId, node1);
                _tagsManager.TagNode(slab.SourceId, node2);
                _tagsManager.TagNode(slab.SourceId, node3);

                _tagsManager.TagTriangle(slab.SourceId, curTriangle);
            }

        }

        return outputTriangles;
    }

    /// <summary>
    /// Génère un slab uniquement à partir de quad.
    /// </summary>
    private List<Quad3> GenerateRectSlab(SlabDefinition slab, double z)
    {
        var quads = new List<Quad3>();

        // 0. Obtenir les coordonnées discrétisées
        // 1. Récupérer anciennement (x, y) uniques
        SortedSet<double> allXSlab = new SortedSet<double>();
        SortedSet<double> allYSlab = new SortedSet<double>();
        foreach (var point in _cachedSDiscretization.Item2)
        {
            allXSlab.Add(point.X);
            allYSlab.Add(point.Y);
        }
        // An open polyline has one edge fewer than it has points. A closed one gets an extra edge
        // from the last point back to the first.
        var effectivePolyCount = _ctx.IsClosed ? _ctx.Polyline.Count : _ctx.Polyline.Count - 1;

        List<double> sortedYList = allYSlab.ToList();
        List<double> sortedXList = allXSlab.ToList();

        // 2. Construire les arêtes
        var edges = new (Vec2 p1, Vec2 p2)[effectivePolyCount];
        for (int i = 0; i < effectivePolyCount; i++)
        {
            var p1 = _ctx.Polyline[i];
            var p2 = _ctx.Polyline[(i + 1) % _ctx.Polyline.Count]; // i+1 ... si i = dernier point de polyline, par boucler sur le premier
            edges[i] = (p1, p2);
        }

        // 2.5 Créer une table de hash pour trouver les points déjà discrétisés
        var discretizationHashTable = new HashSet<(double, double)>();
        var roundedPolyline = _cachedSDiscretization.Item2
            .ToList();
        foreach (var point in roundedPolyline)
        {
            discretizationHashTable.Add((point.X, point.Y));
        }


        // 3. Générer les noeuds, sauf si le point est sur les bords et est invalide (car ils ont déjà été créés par la génération des murs)
        Node3?[,] nodes = new Node3?[sortedYList.Count, sortedXList.Count];
        // Here x indexes rows (Y values) and y indexes columns (X values), so nodes is indexed
        // [row, column], which is the reverse of what the names suggest.
        for (int x = 0; x < sortedYList.Count; x++)
        {
            for (int y = 0; y < sortedXList.Count; y++)
            {
                var curX = sortedXList[y];
                var curY = sortedYList[x];
                bool shouldCreateNode = true;
                int edgeIndex = 0;

                // Only points that match the outline discretization exactly may sit on an edge.
                // Any other grid point on an edge is skipped, because a node there would not match
                // a wall node.
                bool isAlreadyDiscretized = discretizationHashTable.Contains((curX, curY));

                // Vérifier si le point est sur une arête
                while (edgeIndex < edges.Length && shouldCreateNode)
                {
                    var edge = edges[edgeIndex];
                    // A projection parameter t within [0,1] means the point lies on the segment
                    // within ProximityTolerance.
                    var t = PolylineProjector.GetProjectedT(edge.p1, edge.p2, curX, curY, _ctx.ProximityTolerance);
                    if (t >= 0 && t <= 1)
                    {
                        shouldCreateNode = false;
                        break;
                    }
                    edgeIndex++;
                }

                if (shouldCreateNode || isAlreadyDiscretized)
                {
                    var r = _nodeManager.GetOrCreate(curX, curY, z);
                    // A point on an edge must already exist from the wall extrusion. If
                    // GetOrCreate reports a new node, the slab grid and the wall discretization
                    // disagree.
                    if (r.Item2 && !shouldCreateNode)
                    {
                        throw new MesherException("On ne doit pas créer de points sur les bords");
                    }
                    nodes[x, y] = r.Item1;
                }
            }
        }

        // 4. Générer les quads
        var nbY = sortedYList.Count;
        var nbX = sortedXList.Count;
        for (int y = 0; y < nbY - 1; y++)
        {
            for (int x = 0; x < nbX - 1; x++)
            {
                // Créer le vec2 au milieu des nodes NW et SE
                var centerX = (sortedXList[x] + sortedXList[x + 1]) / 2;
                var centerY = (sortedYList[y] + sortedYList[y + 1]) / 2;

                var midPoint = new Vec2(centerX, centerY);
                // The cell midpoint is tested rather than its corners, because corners on the
                // outline or on hole edges are ambiguous under the even-odd test.
                if (IsInSlab(midPoint, slab.Holes))
                {
                    var node1 = nodes[y, x];       // NW
                    var node2 = nodes[y, x + 1];     // NE
                    var node3 = nodes[y + 1, x + 1]; // SE
                    var node4 = nodes[y + 1, x];     // SW

                    // Vérifier que tous les nodes sont valides (non null)
                    if (node1 is not null && node2 is not null && node3 is not null && node4 is not null)
                    {
                        Quad3 curQuad;

                        // Déterminer le sens anti-horaire (pour l'orientation du quad)
                        if (MathsUtils.IsCounterClockWiseQuad(node1.Value, node2.Value, node3.Value, node4.Value, _ctx.ProximityTolerance))
                        {
                            curQuad = new Quad3(_quadCounter++, node1.Value, node2.Value, node3.Value, node4.Value);
                        }
                        else
                        {
                            curQuad = new Quad3(_quadCounter++, node4.Value, node3.Value, node2.Value, node1.Value);
                        }

                        TagElement(curQuad, slab);

                        // Ajouter le quad
                        quads.Add(curQuad);
                    }
                }
            }
        }
        return quads;
    }

    private void TagElement(Quad3 quad, SlabDefinition slab)
    {
        if (!string.IsNullOrEmpty(slab.SourceId))
        {
            _tagsManager.TagQuad(slab.SourceId, quad);
            _tagsManager.TagNode(slab.SourceId, quad.V1);
            _tagsManager.TagNode(slab.SourceId, quad.V2);
            _tagsManager.TagNode(slab.SourceId, quad.V3);
            _tagsManager.TagNode(slab.SourceId, quad.V4);
        }
    }

    private bool IsInSlab(in Vec2 p, List<HoleDefinition> holes)
    {
        if (!IsPointInPolygon(p, _ctx.Polyline))
        {
            return false;
        }

        foreach (var hole in holes)
        {
            if (IsPointInPolygon(p, hole.Vertices))
            {
                return false;
            }
        }

        return true;
    }

    private static bool IsPointInPolygon(in Vec2 p, IReadOnlyList<Vec2> polygon) 
        => IsPointInPolygon(p.X, p.Y, polygon);

    /// <summary>
    /// This is an even-odd ray cast towards +X. A point exactly on an edge may count as either
    /// inside or outside. Polygons with fewer than two points always return false.
    /// </summary>
    private static bool IsPointInPolygon(double x, double y, IReadOnlyList<Vec2> polygon)
    {
        bool inside = false;
        for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++)
        {
            // The strict inequalities on Y keep the horizontal-edge division from running, because
            // both endpoints fall on the same side of y.
            if ((polygon[i].Y > y) != (polygon[j].Y > y) &&
                 x < (polygon[j].X - polygon[i].X) * (y - polygon[i].Y) /
                 (polygon[j].Y - polygon[i].Y) + polygon[i].X)
            {
                inside = !inside;
            }
        }
        return inside;
    }
}
