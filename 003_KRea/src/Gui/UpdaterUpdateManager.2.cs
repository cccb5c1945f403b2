/*
 * Applies a pending updater package. If the named zip exists in the updater folder, it is
 * extracted into that same folder, silently overwriting existing files. The archive is then
 * deleted so it is not applied again. Any error is logged at ERROR level and not rethrown.
 */
using Ionic.Zip;
using KRea.CommonLibrary;
using KReaBusinessLibrary;
using System;
using System.IO;

namespace KRea.Gui
{
    public static class UpdaterUpdateManager
    {
        public static void UpdateIfNeeded(string updaterDirectoryPath, string updateFileName)
        {
            try
            {
                var updatePath = Path.Combine(updaterDirectoryPath, updateFileName);
                if (File.Exists(updatePath))
                {
                    using (var archive = ZipFile.Read(updatePath))
                    {
                        archive.ExtractAll(updaterDirectoryPath, ExtractExistingFileAction.OverwriteSilently);
                    }
                    // Deletion comes after extraction, so if extraction fails the archive stays in
                    // place for the next call.
                    File.Delete(updatePath);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }
    }
}
