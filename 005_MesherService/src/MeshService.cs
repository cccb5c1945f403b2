using System.Collections.Generic;
using MesherService.Generators;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using MesherService.Utils;

namespace MesherService
{
    /// <summary>
    /// Point d'entrée principal du service de maillage.
    /// </summary>
    public static class MeshService
    {
        /// <summary>
        /// Calcule le maillage à partir des paramètres fournis.
        /// </summary>
        /// <param name="context">Contexte de maillage contenant tous les paramètres.</param>
        /// <returns>Résultat brut du maillage.</returns>
        public static MeshRawResults ComputeMesh(MesherContext context)
        {
            // Initialisation des gestionnaires
            var nodeManager = new NodeManager(context.ProximityTolerance);
            var tagsManager = new TagsManager();
            var converter = new CurvilinearConverter(
                context.Polyline,
                context.IsClosed,
                context.ProximityTolerance);

            // ==================================================================
            // --- PHASE 1 : Calcul de la discrétisation curviligne ---
            // ==================================================================
            var (sList, abscissaPoints) = SDiscretizationHelper.ComputeSDiscretization(in context, in converter);

            // ==================================================================
            // --- PHASE 2 : Génération des quads de paroi ---
            // ==================================================================
            // Extrusion des murs à partir de la liste de points
            var wallExtruder = new WallExtruder(in context, nodeManager);
            // Walls are extruded first, so every wall node exists in nodeManager before the slabs
            // and constraint points look nodes up by coordinates.
            var (quads, wallZLevels) = wallExtruder.Extrude((sList, abscissaPoints));
            // ==================================================================
            // --- PHASE 3 : Génération des dalles ---
            // ==================================================================

            var slabGenerator = new QuadDominantSlabGenerator(
                ctx: context, nodeManager: nodeManager,
                quadCounterStart: quads.Count + 1,
                sDiscretization: (sList, abscissaPoints),
                tagsManager: tagsManager);
            (List<Quad3> quadsSlabs, List<Triangle3> triangles) result = slabGenerator.Generate(wallZLevels);

            // ==================================================================
            // --- PHASE 4: Liaisons ---
            // ==================================================================
            int estimatedEdgeCount = quads.Count * 4 + result.quadsSlabs.Count * 4 + result.triangles.Count * 3;

            // Wall quads come before slab quads, and edge ids follow this order.
            var allQuads = new List<Quad3>(quads.Count + result.quadsSlabs.Count);
            allQuads.AddRange(quads);
            allQuads.AddRange(result.quadsSlabs);

            // Edges are built before the constraint segments are meshed, because the segment
            // mesher takes allEdges and may append to it.
            var allEdges = GenerateEdges(allQuads, result.triangles, estimatedEdgeCount);

            // Maillage des segments de contrainte
            allEdges = SegmentMesher.MeshConstraintSegments(
                context, nodeManager, converter, (sList, abscissaPoints), allEdges, tagsManager);

            // ==================================================================
            // --- PHASE 5: Points de contrainte et tags ---
            // ==================================================================
            foreach (var vec3 in context.ConstraintPoints)
            {
                // A constraint point is projected onto the outline and then moved back to the
                // exact point at that abscissa. This gives the same rounded XY as the wall nodes,
                // so the lookup below finds a node built from the same S value.
                double wallS = PolylineProjector.ProjectPointToAbscissa(
                    in vec3,
                    context.Polyline,
                    context.IsClosed,
                    context.ProximityTolerance);

                var position = converter.GetPointAtS(wallS, context.ProximityTolerance);

                // Get throws if no node exists at these rounded coordinates, so every constraint
                // point's Z must match a node level that the extrusion or slabs created.
                Node3 node = nodeManager.Get(position.X, position.Y, vec3.Z);
                tagsManager.TagNode(tag: vec3.Tag, node);
            }

            // ==================================================================
            // --- Retour du résultat ---
            // ==================================================================
            // Nodes are returned as the manager's own dictionary, not as a copy.
            return new MeshRawResults
            {
                Nodes = nodeManager.GetAllNodes(),
                Quads = allQuads,
                Triangles = result.triangles,
                Edges = allEdges,
                TaggedNodes = tagsManager.GetTaggedNodes(),
                TaggedEdges = tagsManager.GetTaggedEdges(),
                TaggedTriangles = tagsManager.GetTaggedTriangles(),
                TaggedQuads = tagsManager.GetTaggedQuads(),
            };
        }
        #region Outils


        /// <summary>
        /// Génère les arêtes à partir des quads et triangles.
        /// </summary>
        /// <param name="quads">Liste des quadrilatères.</param>
        /// <param name="triangles">Liste des triangles.</param>
        /// <param name="estimatedEdgeCount">Nombre estimé d'arêtes pour optimisation.</param>
        /// <returns>Liste des arêtes générées.</returns>
        private static List<Edge3> GenerateEdges(
            List<Quad3> quads,
            List<Triangle3> triangles,
            int estimatedEdgeCount = 0)
        {
            // Edge ids start at 1 and go up by one for each unique edge, following the order quads
            // then triangles.
            int edgeId = 1;
            // Both capacities are only hints. A shared edge is counted once per element in the
            // estimate, so the list is sized at about half of it.
            var seen = new HashSet<(int, int)>(estimatedEdgeCount);
            var edges = new List<Edge3>(estimatedEdgeCount / 2);

            // Edges des quads
            foreach (var quad in quads)
            {
                TryAdd(seen, edges, ref edgeId, quad.V1, quad.V2);
                TryAdd(seen, edges, ref edgeId, quad.V2, quad.V3);
                // Each quad side is keyed without regard to direction, so the order of the two
                // nodes here only changes how an edge is stored when this call adds it first.
                TryAdd(seen, edges, ref edgeId, quad.V4, quad.V3);
                TryAdd(seen, edges, ref edgeId, quad.V1, quad.V4);
            }

            // Edges des triangles
            foreach (var tri in triangles)
            {
                TryAdd(seen, edges, ref edgeId, tri.V1, tri.V2);
                TryAdd(seen, edges, ref edgeId, tri.V2, tri.V3);
                TryAdd(seen, edges, ref edgeId, tri.V3, tri.V1);
            }

            return edges;
        }

        /// <summary>
        /// Tente d'ajouter une arête unique.
        /// </summary>
        /// <param name="seen">Ensemble des arêtes déjà vues.</param>
        /// <param name="edges">Liste des arêtes.</param>
        /// <param name="id">Identifiant courant.</param>
        /// <param name="a">Premier nœud.</param>
        /// <param name="b">Deuxième nœud.</param>
        private static void TryAdd(
            HashSet<(int, int)> seen,
            List<Edge3> edges,
            ref int id,
            Node3 a,
            Node3 b)
        {
            // The key is ordered by id, so A-B and B-A give one edge. The edge keeps the a/b order
            // of the first element that added it.
            var key = a.Id < b.Id ? (a.Id, b.Id) : (b.Id, a.Id);
            if (seen.Add(key))
                edges.Add(new Edge3(id++, a, b));
        }
    }
    #endregion
}
