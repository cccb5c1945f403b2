using KReaBusinessLibrary;

namespace KRea.Files
{
    /// <summary>
    /// Brings a project read from the file of an older version up to the current one (Project.UpgradeProject: the
    /// changes of each version to the actions, soils, wall sections and partial coefficients).
    /// </summary>
    public static class ProjectUpgrader
    {
        public static void UpgradeProject(Project project)
        {
            project.UpgradeProject();
        }
    }
}
