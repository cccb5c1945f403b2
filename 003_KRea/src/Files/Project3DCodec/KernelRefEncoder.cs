/*
 * Writes the kernel references of the project's action geometries to kernelref.bin in the output
 * folder as two binary sections: node references, then Lnn2 references, each a count followed by
 * key and value pairs.
 */
using KReaBusinessLibrary;

namespace KRea.Files.Project3DCodec;

// On écrit dans un fichier projet3D
internal class KernelRefEncoder
{
    private const string _fileName = "kernelref.bin";

    // Ecriture
    internal void WriteContent(Project projet, string outputPath)
    {
        string filePath = Path.Combine(outputPath, _fileName);

        // The old file is deleted first, so that when there are no action geometries no stale file
        // is left behind.
        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }

        KReaBusinessLibrary.Meshers.ActionGeometries? actionGeometries = projet.Structure3D.MeshResults.ActionGeometries;
        if (actionGeometries == null)
            return;

        using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
        using (BinaryWriter writer = new BinaryWriter(fs))
        {
            // NodeGeometryKernelRef
            var dictNodeGeometryKernelRef = actionGeometries.NodeGeometryKernelRef;
            // BinaryWriter writes the count as a 4-byte little-endian int, which tells a reader
            // how many pairs follow.
            writer.Write(dictNodeGeometryKernelRef.Count);

            foreach (var kv in dictNodeGeometryKernelRef)
            {
                writer.Write(kv.Key); // index
                writer.Write(kv.Value); // kernel ref
            }

            // Lnn2GeometryKernelRef
            var dictLnn2 = actionGeometries.Lnn2GeometryKernelRef;
            writer.Write(dictLnn2.Count);

            foreach (var kv in dictLnn2)
            {
                writer.Write(kv.Key); // index
                writer.Write(kv.Value); // kernel ref
            }
        }
    }
}
