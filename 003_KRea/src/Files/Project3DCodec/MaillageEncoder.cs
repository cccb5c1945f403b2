/*
 * Builds the mesh text file 0_maill.txt as a list of lines in four sections: nodes, edges,
 * triangles and quads. Each section is a count line followed by one line per element, and elements
 * refer to one another by their Index.
 */
using KReaBusinessLibrary;

namespace KRea.Files.Project3DCodec;

internal class MaillageEncoder : Project3dEncoderBase
{
    internal override string FileName
    {
        get { return "0_maill.txt"; }
    }

    internal override List<string> GetContent(Project project, KReaBusinessLibrary.Meshers.MesherResults structure)
    {
        var build = new List<string>()
        {
            structure.PopulatedMeshNodes.Count.ToString()
        };

        foreach (var node in structure.PopulatedMeshNodes)
        {
            // Invariant formatting keeps a dot as the decimal separator whatever the machine
            // culture.
            build.Add(FormattableString.Invariant($"{node.Index} {node.X} {node.Y} {node.Z}"));
        }

        build.Add(structure.PopulatedMeshEdges.Count.ToString());

        foreach (var edge in structure.PopulatedMeshEdges)
        {
            build.Add($"{edge.Index} {edge.Point1.Index} {edge.Point2.Index}");
        }

        build.Add(structure.PopulatedMeshTriangles.Count.ToString());

        foreach (var triangle in structure.PopulatedMeshTriangles)
        {
            // Each triangle line ends with the value that TriangleToScreens holds for that
            // triangle's index.
            var kr = structure.TriangleToScreens[triangle.Index];
            build.Add($"{triangle.Index} {triangle.Node1.Index} {triangle.Node2.Index} {triangle.Node3.Index} {kr}");
        }

        build.Add(structure.PopulatedMeshQuads.Count.ToString());

        foreach (var quad in structure.PopulatedMeshQuads)
        {
            var kr = structure.QuadToScreens[quad.Index];
            // The corners go out in the order 2, 1, 4, 3, not 1 to 4.
            build.Add($"{quad.Index} {quad.Point2.Index} {quad.Point1.Index} {quad.Point4.Index} {quad.Point3.Index} {kr}");
        }

        return build;
    }
}
