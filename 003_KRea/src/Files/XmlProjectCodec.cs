using KReaBusinessLibrary;

namespace KRea.Files
{
    /// <summary>
    /// The project file: the project's XML (XmlSerializer), GZip compressed; a plain XML file and the files of the
    /// first versions (old extension, read through OldFile) are read too. The reading and writing are the project's
    /// own (Project.FactoryFromFile, Project.SaveProjectToFile).
    /// </summary>
    public class XmlProjectCodec : IProjectCodec
    {
        /// <summary>
        /// Reads a project file; null when the file is missing or cannot be read. The project keeps this codec to be
        /// saved again.
        /// </summary>
        public static Project LoadFromFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return null;
            Project project = Project.FactoryFromFile(filePath);
            if (project != null)
                project.ProjectCodec = new XmlProjectCodec();
            return project;
        }

        public Project ReadFromFile(string filePath)
        {
            return LoadFromFile(filePath);
        }

        public void SaveToFile(Project project, string filePath)
        {
            project.SaveProjectToFile(filePath);
        }
    }
}
