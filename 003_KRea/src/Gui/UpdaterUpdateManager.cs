/*
 * Applies a pending updater package. If the named zip exists in the updater folder, it is
 * extracted over that folder, overwriting files, and then deleted.
 */
using System;
using System.IO;
using System.IO.Compression;
using KReaBusinessLibrary;

namespace KRea.Gui;

public static class UpdaterUpdateManager
{
    public static void UpdateIfNeeded(string updaterDirectoryPath, string updateFileName)
    {
        try
        {
            var updateFilePath = Path.Combine(updaterDirectoryPath, updateFileName);

            if (File.Exists(updateFilePath))
            {
                using (ZipArchive archive = ZipFile.OpenRead(updateFilePath))
                {
                    archive.ExtractToDirectory(updaterDirectoryPath, true);
                }

                File.Delete(updateFilePath);
            }
        }
        catch (Exception ex)
        {
            // Errors are logged, not thrown. The zip then remains, so a later call retries.
            ExceptionManager.ManageException(ex, LogLevel.INFO);
        }
    }
}
