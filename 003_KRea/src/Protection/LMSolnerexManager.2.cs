using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Hasp4Krea;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Protection
{
    internal static class LMSolnerexManager
    {
        /// <summary>
        /// The tool reports an available update by printing exactly "1"; anything else, including a
        /// timeout or error result, means no update.
        /// </summary>
        public static async Task<bool> ExistsUpdate(long keyID)
        {
            // Task.FromResult does not make the launch asynchronous: the process and its wait of
            // up to three seconds run on the calling thread.
            string output = await Task.FromResult(Launch("-i", keyID.ToString()));

            return output == "1";
        }

        private static string Launch(string command, string argument)
        {
            string applicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string arguments = (command + " " + argument).Trim();

            var processInfo = new ProcessStartInfo
            {
                FileName = applicationPath + "\\Tools\\LMT\\LM Solnerex.exe",
                Arguments = arguments,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            // Stays false if the process could not be started, so that case returns "-1" like a
            // timeout.
            bool hasExited = false;

            Process process = null;
            try { process = Process.Start(processInfo); } catch (System.ComponentModel.Win32Exception) { }
            if (process != null)
            {
                // Attente de la fin du processus, limitée à 3000 millisecondes
                hasExited = process.WaitForExit(3000);
            }

            if (!hasExited)
            {
                // Si le processus ne se termine pas dans le délai spécifié, on le tue
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }

                // Gérer le cas où le processus ne se termine pas dans le délai imparti
                return "-1";
            }
            else
            {
                // Gestion de la fin de l'exécution
                if (process.ExitCode != 0)
                {
                    return "-1";
                }

                // Output is read only after exit; a tool printing more than the pipe buffer can
                // hold would block and be killed by the timeout.
                string output = process.StandardOutput.ReadToEnd();

                return output;
            }
        }

        internal static async Task<bool> ApplyUpdate(AvailableProduct currentProduct)
        {
            string output = await Task.FromResult(Launch("-u", currentProduct.KeyId.ToString()));

            // "-1" means timeout, start failure or a non-zero exit code; any other output counts
            // as success.
            return output != "-1";
        }

        internal static void LaunchManualActivation()
        {
            string applicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            var processInfo = new ProcessStartInfo
            {
                FileName = applicationPath + "\\Tools\\LMT\\LM Solnerex.exe",
                Arguments = "--manual",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            // Manual activation does not wait for the tool or read its output.
            Process.Start(processInfo);
        }

        internal static void Launch()
        {
            string applicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            var processInfo = new ProcessStartInfo
            {
                FileName = applicationPath + "\\Tools\\LMT\\LM Solnerex.exe",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            // A tool that ends within three seconds with an error (under Mono the WPF tool cannot run) is reported
            // with what it printed, and the program goes on.
            Process process = Process.Start(processInfo);
            if (process.WaitForExit(3000) && process.ExitCode != 0)
            {
                Customizer.ShowMessageBox(Project.Localizer["LicenseForm.LmtFailed", LocalizedGroup.ERROR_MESSAGE] + Environment.NewLine + process.StandardOutput.ReadToEnd().Trim(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
