/*
 * Builds a temporary folder holding an old tool.cfg and a zip that replaces that file and adds
 * Tools/readme.txt, then runs UpdaterUpdateManager.UpdateIfNeeded on it. It checks that the
 * entries were written over the folder, subfolders included, and that the archive was deleted. It
 * then checks that a second run with no archive leaves the files as they are.
 */
using System.IO;
using Ionic.Zip;
using KRea.Gui;
using Xunit;

/// <summary>
/// The update of the licence tool that the splash applies before opening the main form
/// (UpdaterUpdateManager.UpdateIfNeeded with "update_updater.zip").
/// </summary>
public class UpdaterTests
{
    [Fact]
    public void A_pending_update_archive_is_unpacked_over_the_folder_and_removed()
    {
        // A random name under the temp path keeps runs apart, and the finally block deletes the
        // folder recursively whatever the asserts do.
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        try
        {
            File.WriteAllText(Path.Combine(folder, "tool.cfg"), "old");
            using (var zip = new ZipFile())
            {
                zip.AddEntry("tool.cfg", "new");
                zip.AddEntry("Tools/readme.txt", "added");
                zip.Save(Path.Combine(folder, "update_updater.zip"));
            }

            UpdaterUpdateManager.UpdateIfNeeded(folder, "update_updater.zip");

            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "tool.cfg")));
            Assert.Equal("added", File.ReadAllText(Path.Combine(folder, "Tools", "readme.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "update_updater.zip")));

            // Without an archive, nothing changes.
            UpdaterUpdateManager.UpdateIfNeeded(folder, "update_updater.zip");
            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "tool.cfg")));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
