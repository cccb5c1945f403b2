using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;

namespace KRea.Files.Project3DCodec;

/// <summary>
/// Writes a 3D project into the input files of the 3D kernel, in the calculation folder of the
/// given file: the mesh (0_maill.txt), the phasing (0_phasage.txt), the surface loads
/// (0_surcharge.txt) and the kernel references of the action geometries (kernelref.bin). The mesh
/// is the one the mesher left in the project's 3D structure.
/// </summary>
public class K1Encoder : IProjectEncoder
{
    public void Encode(Project projet, string outputFile)
    {
        string outputPath = Path.GetDirectoryName(outputFile);
        var mesherResults = projet.Structure3D.MeshResults;

        foreach (Project3dEncoderBase encoder in new Project3dEncoderBase[] { new MaillageEncoder(), new PhasageEncoder(), new SurchargeEncoder() })
            encoder.WriteContent(projet, mesherResults, outputPath);

        new KernelRefEncoder().WriteContent(projet, outputPath);
    }
}
