namespace KReaBusinessLibrary;

/// <summary>
/// Activity log of the projects: each project loaded or saved writes one line to the program's log, in the log
/// of the user's actions: which program, which user, which project file.
/// </summary>
public sealed class Mouchard
{
    private static readonly Mouchard _Instance = new Mouchard();

    public static Mouchard Instance
    {
        get { return _Instance; }
    }

    private Mouchard()
    {
    }

    /// <summary>
    /// Logs that <paramref name="project"/> was loaded or saved; a null project logs nothing.
    /// </summary>
    public void logProjectActivity(Project project)
    {
        if (project == null) return;
        Logger.Instance.Log(Logger.Level.ACTION, string.Format("[Mouchard] {0} | {1} | {2}",
            Configuration.ProgramName, Environment.UserName, project.ProjectFilePath));
    }
}
