/*
 * Builds a mailto URI and asks the shell to open it in the default mail handler. It returns false
 * with the exception message if starting fails.
 */
using System;
using System.Diagnostics;
using log4net;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;


namespace KRea.CommonLibrary.Mail
{
    public static class MailProvider
    {
        public static bool SendMail(string emailAddress, string body, string subject, out string error)
        {

            // Subject and body are percent-escaped and null becomes empty, while the address is
            // inserted unescaped.
            string mailto = $"mailto:{emailAddress}?subject={Uri.EscapeDataString(subject ?? string.Empty)}&body={Uri.EscapeDataString(body ?? string.Empty)}";
            error = string.Empty;
            try {
                Process.Start(new ProcessStartInfo(mailto) { UseShellExecute = true });
            }
            catch (Exception ex) {
                error = "Error: " + ex.Message;
                return false;
            }
            return true;
        }

    }
}
