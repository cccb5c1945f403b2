/*
 * Collects the output of one meshing run: nodes, edges, triangles and quads, plus the same kinds
 * of entity grouped under string tags. Every collection starts empty and can only be replaced when
 * the object is initialised.
 */
namespace MesherService.ResultEntities
{
    public class MeshRawResults
    {
        /// <summary>
        /// Nodes are keyed by their exact coordinate triple, so a lookup finds a node only when all
        /// three doubles match exactly.
        /// </summary>
        public Dictionary<(double X, double Y, double Z), Node3> Nodes { get; init; } = new Dictionary<(double X, double Y, double Z), Node3>();
        public List<Edge3> Edges { get; init; } = new List<Edge3>();
        public List<Triangle3> Triangles { get; init; } = new List<Triangle3>();
        public List<Quad3> Quads { get; init; } = new List<Quad3>();
        public Dictionary<string, List<Node3>> TaggedNodes { get; init; } = new Dictionary<string, List<Node3>>();
        public Dictionary<string, List<Edge3>> TaggedEdges { get; init; } = new Dictionary<string, List<Edge3>>();
        public Dictionary<string, List<Triangle3>> TaggedTriangles { get; init; } = new Dictionary<string, List<Triangle3>>();
        public Dictionary<string, List<Quad3>> TaggedQuads { get; init; } = new Dictionary<string, List<Quad3>>();
    }
}
