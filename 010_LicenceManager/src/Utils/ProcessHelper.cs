/*
 * Opens a path or URL with the shell's default handler, ignoring null or blank targets.
 */
using System.Diagnostics;

namespace LicenceManager.Utils;

public static class ProcessHelper
{
    public static void OpenInShell(string target)
    {
        if (string.IsNullOrWhiteSpace(target))
        {
            return;
        }

        Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
    }
}
