/*
 * Holds mesh output: nodes keyed by their exact coordinate triple, edge, triangle and quad lists,
 * and for each element kind a map from a tag string to the elements carrying it.
 */
namespace MesherService.ResultEntities;

public class MeshRawResults
{
    public Dictionary<(double X, double Y, double Z), Node3> Nodes { get; init; } = [];
    public List<Edge3> Edges { get; init; } = [];
    public List<Triangle3> Triangles { get; init; } = [];
    public List<Quad3> Quads { get; init; } = [];

    public Dictionary<string, List<Node3>> TaggedNodes { get; init; } = [];
    public Dictionary<string, List<Edge3>> TaggedEdges { get; init; } = [];
    public Dictionary<string, List<Triangle3>> TaggedTriangles { get; init; } = [];
    public Dictionary<string, List<Quad3>> TaggedQuads { get; init; } = [];
}
