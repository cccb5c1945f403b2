namespace KReaBusinessLibrary;

/// <summary>
/// How a project is written to its file and read back (KRea.Files.XmlProjectCodec: the project's XML, GZip
/// compressed). A project keeps the codec it was created or read with and saves itself through it.
/// </summary>
public interface IProjectCodec
{
    /// <summary>
    /// Writes the project to <paramref name="filePath"/> (an existing file is replaced).
    /// </summary>
    void SaveToFile(Project project, string filePath);

    /// <summary>
    /// Reads the project written in <paramref name="filePath"/>; null when it cannot be read.
    /// </summary>
    Project ReadFromFile(string filePath);
}
