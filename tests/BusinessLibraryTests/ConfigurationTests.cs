/*
 * Checks how project files are recognised: an extension is read as the program reads it, upper
 * case and without its dot, and compared with each extension that Configuration declares. A free
 * project name is looked up next to a file that already exists, and configuration files are placed
 * in the configuration folder.
 */
using System.IO;
using KReaBusinessLibrary;
using Xunit;

public class ConfigurationTests
{
    /// <summary>
    /// Worked example: "Chantier.k4" gives ".k4", then "k4", then "K4".
    /// </summary>
    private static string ExtensionAsTheProgramReadsIt(string path) => Path.GetExtension(path).Replace(".", "").ToUpperInvariant();

    [Fact]
    public void ProjectFileNamesAreRecognisedByTheirExtension()
    {
        // A random folder name keeps each run apart from the files left by earlier runs.
        string folder = Path.Combine(Path.GetTempPath(), "blcfg" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string opened = Path.Combine(folder, "Chantier.k4");

        // The opened file's name keeps its stem and takes the current project extension.
        string saved = Tools.GetFilePathWithoutExtension(opened) + "." + Configuration.GetProjectFileExtension();
        Assert.Equal(Configuration.GetProjectFileExtension(), ExtensionAsTheProgramReadsIt(saved));
        Assert.Equal(Configuration.GetV4ProjectFileExtension(), ExtensionAsTheProgramReadsIt(opened));
        Assert.Equal(Configuration.GetOldProjectFileExtension(), ExtensionAsTheProgramReadsIt(Path.Combine(folder, "a.kwin")));
        Assert.Equal(Configuration.GetProjectFileExtension(), ExtensionAsTheProgramReadsIt(Path.Combine(folder, "a.kbv")));

        string[] others = { Configuration.GetOldProjectFileExtension(), Configuration.GetV3ProjectFileExtension(), Configuration.GetV4ProjectFileExtension(),
            Configuration.GetV5ProjectFileExtension(), Configuration.GetScriptFileExtension(), Configuration.GetResultFileExtension() };
        // The current extension must differ from every older, script and result extension.
        Assert.DoesNotContain(Configuration.GetProjectFileExtension(), others);

        // An empty file is enough to make the name taken.
        File.WriteAllText(saved, "");
        // With "Chantier.KBV" taken, the first free name expected is the stem followed by "(0)".
        Assert.Equal(Path.Combine(folder, "Chantier(0).KBV"), Tools.FindNewFreeProjectName(saved));
    }

    [Fact]
    public void ConfigurationFilesAreInTheConfigurationFolder()
    {
        // ConfigurationFolder is static, so its value is saved here and restored in finally, which
        // keeps other tests unaffected.
        string before = Configuration.ConfigurationFolder;
        try
        {
            Configuration.ConfigurationFolder = Path.Combine(Path.GetTempPath(), "blcfg" + Path.GetRandomFileName(), "Config");
            string path = Configuration.GetConfigurationFilePath("ProgramOptions.xml");

            Assert.Equal(Path.Combine(Configuration.ConfigurationFolder, "ProgramOptions.xml"), path);
            // The test expects GetConfigurationFilePath to have created the folder.
            Assert.True(Directory.Exists(Configuration.ConfigurationFolder));
        }
        finally
        {
            Configuration.ConfigurationFolder = before;
        }
    }
}
