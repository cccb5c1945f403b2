using KReaBusinessLibrary;
using KReaBusinessLibrary.Meshers;

namespace KRea.Files.Project3DCodec;

/// <summary>
/// One text input file of the 3D kernel: its name in the calculation folder and its lines.
/// </summary>
internal abstract class Project3dEncoderBase
{
    internal abstract string FileName { get; }

    internal abstract List<string> GetContent(Project project, MesherResults mesherResults);

    /// <summary>
    /// Writes the file in the given folder, replacing an older one.
    /// </summary>
    internal void WriteContent(Project project, MesherResults mesherResults, string outputPath)
    {
        File.WriteAllLines(Path.Combine(outputPath, FileName), GetContent(project, mesherResults));
    }
}
