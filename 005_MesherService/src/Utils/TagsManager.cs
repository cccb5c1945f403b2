/*
 * Collects, per tag string, sets of nodes, edges, triangles and quads. Each Tag method ignores a
 * null or empty tag and creates the tag's set on first use. Because the store is a HashSet,
 * tagging an element twice under one tag keeps it once, by that type's equality. Each Get method
 * builds a new dictionary with a new list per tag. A caller changing those collections leaves this
 * manager's sets untouched. List order follows HashSet enumeration, not tagging order.
 */
using MesherService.ResultEntities;

namespace MesherService.Utils;

internal class TagsManager
{
    private Dictionary<string, HashSet<Node3>> _taggedNodes = [];
    private Dictionary<string, HashSet<Edge3>> _taggedEdges = [];
    private Dictionary<string, HashSet<Triangle3>> _taggedTriangles = [];
    private Dictionary<string, HashSet<Quad3>> _taggedQuads = [];

    /// <summary>
    /// The node is added to the tag's set, so a node already under that tag is not stored again.
    /// </summary>
    internal void TagNode(string tag, Node3 node)
    {
        if (string.IsNullOrEmpty(tag))
            return;

        if (!_taggedNodes.ContainsKey(tag))
            _taggedNodes.Add(tag, []);

        _taggedNodes[tag].Add(node);
    }

    /// <summary>
    /// TryGetValue fetches the set once and reuses it for the Add, creating it when the tag is new.
    /// </summary>
    internal void TagEdge(string tag, Edge3 edge)
    {
        if (string.IsNullOrEmpty(tag))
            return;

        if (!_taggedEdges.TryGetValue(tag, out HashSet<Edge3>? value))
        {
            value = [];
            _taggedEdges[tag] = value;
        }

        value.Add(edge);
    }

    internal void TagTriangle(string tag, Triangle3 triangle)
    {
        if (string.IsNullOrEmpty(tag))
            return;

        if (!_taggedTriangles.TryGetValue(tag, out HashSet<Triangle3>? value))
        {
            value = [];
            _taggedTriangles[tag] = value;
        }

        value.Add(triangle);
    }

    /// <summary>
    /// Like the other Tag methods, empty or null labels are ignored.
    /// </summary>
    internal void TagQuad(string tag, Quad3 quad)
    {
        if (string.IsNullOrEmpty(tag))
            return;

        if (!_taggedQuads.TryGetValue(tag, out HashSet<Quad3>? value))
        {
            value = [];
            _taggedQuads[tag] = value;
        }

        value.Add(quad);
    }

    /// <summary>
    /// Each call gives a fresh snapshot, so later tagging does not appear in an earlier result.
    /// </summary>
    internal Dictionary<string, List<Node3>> GetTaggedNodes()
    {
        var result = new Dictionary<string, List<Node3>>(_taggedNodes.Count);
        foreach (var kvp in _taggedNodes)
        {
            result.Add(kvp.Key, [.. kvp.Value]);
        }

        return result;
    }

    internal Dictionary<string, List<Edge3>> GetTaggedEdges()
    {
        var result = new Dictionary<string, List<Edge3>>(_taggedEdges.Count);
        foreach (var kvp in _taggedEdges)
        {
            result.Add(kvp.Key, [.. kvp.Value]);
        }

        return result;
    }

    internal Dictionary<string, List<Triangle3>> GetTaggedTriangles()
    {
        var result = new Dictionary<string, List<Triangle3>>(_taggedTriangles.Count);
        foreach (var kvp in _taggedTriangles)
        {
            result.Add(kvp.Key, [.. kvp.Value]);
        }

        return result;
    }

    internal Dictionary<string, List<Quad3>> GetTaggedQuads()
    {
        var result = new Dictionary<string, List<Quad3>>(_taggedQuads.Count);
        foreach (var kvp in _taggedQuads)
        {
            result.Add(kvp.Key, [.. kvp.Value]);
        }

        return result;
    }
}
