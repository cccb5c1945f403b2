namespace KRea.CommonLibrary
{
    class GuiHelper
    {
        /// <summary>
        /// UseShellExecute makes the shell resolve the target, so a document, URL or registered
        /// protocol opens with its associated program rather than needing to be an executable.
        /// </summary>
        public static void ShellExecute(string shellCmd)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = shellCmd,
                UseShellExecute = true
            });
        }

        public static void ShellExecute(string shellCmd, string arguments)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = shellCmd,
                Arguments = arguments,
                UseShellExecute = true
            });
        }
    }
}
