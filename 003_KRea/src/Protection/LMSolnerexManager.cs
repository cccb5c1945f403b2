/*
 * Runs the external tool Tools\LMT\LM Solnerex.exe, found in the executing assembly's folder, to
 * check for and apply key updates or to open it for manual activation. Checking and applying go
 * through the private Launch, which waits up to three seconds and maps a start failure, a timeout
 * or a non-zero exit code to "-1". The other two launchers start the tool without waiting for it.
 */
using Hasp4Krea;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using static KReaBusinessLibrary.DonneesInitiales.ProgramOptions.ProgramOption;

namespace KRea.Protection
{
    internal static class LMSolnerexManager
    {
        #region Licensing & Protection

        /// <summary>
        /// Launch runs synchronously on the calling thread; Task.FromResult only wraps its string,
        /// so the await completes at once. Returns true only when the whole output is exactly "1".
        /// </summary>
        public static async Task<bool> ExistsUpdateAsync(Int64 keyID)
        {
            string output = await Task.FromResult(LMSolnerexManager.Launch("-i", keyID.ToString()));
            return output == "1";
        }

        /// <summary>
        /// Returns the tool's standard output. It returns "-1" when the process did not start, ran
        /// past 3000 ms (it is then killed) or exited with a non-zero code. The output is read only
        /// after the process has exited.
        /// </summary>
        private static string Launch(string command, string argument)
        {
            string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) ?? "";
            string arguments = ($"{command} {argument}").Trim();
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = exePath + @"\Tools\LMT\LM Solnerex.exe",
                Arguments = arguments,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            bool exited = false;
            Process process = Process.Start(startInfo);
            if (process != null)
            {
                exited = process.WaitForExit(3000);
            }

            if (!exited)
            {
                // Process has not finished
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
                return "-1";
            }

            if (process.ExitCode != 0)
            {
                return "-1";
            }

            string result = process.StandardOutput.ReadToEnd();
            return result;
        }

        internal static async Task<bool> ApplyUpdateAsync(AvailableProduct currentProduct)
        {
            string output = await Task.FromResult(LMSolnerexManager.Launch("-u", currentProduct.KeyId.ToString()));

            // Any output other than "-1", including an empty one, counts as success.
            return output != "-1";
        }

        internal static void LaunchManualActivation()
        {
            string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) ?? "";
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = exePath + @"\Tools\LMT\LM Solnerex.exe",
                Arguments = "--manual",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };


            // Returns as soon as the tool starts, without waiting for it or reading its output.
            Process.Start(startInfo);
        }

        internal static void Launch()
        {
            string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) ?? "";
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = exePath + @"\Tools\LMT\LM Solnerex.exe",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            Process.Start(startInfo);
        }

        #endregion

    }
}
