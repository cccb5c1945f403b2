using System;
using System.Diagnostics;

namespace KRea.CommonLibrary.Mail
{
    /// <summary>
    /// Permet l'envoi d'emails.
    /// </summary>
    public static class MailProvider
    {
        /// <summary>
        /// Envoi un email
        /// </summary>
        /// <param name="emailAddress">Adresse de l'utilisateur qui reçoit le mail</param>
        /// <param name="body">corps du Mail</param>
        /// <param name="subject">sujet du mail</param>
        /// <param name="error">erreur generée</param>
        /// <returns></returns>
        public static Boolean SendMail(string emailAddress, string body, string subject, out string error)
        {
            // Subject and body are percent-encoded in the mailto URI, so characters
            // such as '&', '?' or line breaks stay inside their own field.
            var mailto = $"mailto:{emailAddress}?subject={Uri.EscapeDataString(subject ?? string.Empty)}&body={Uri.EscapeDataString(body ?? string.Empty)}";
            error = string.Empty;
            try
            {
                // Only opens a draft in the default mail client; true means the launch succeeded,
                // not that any mail was sent.
                Process.Start(new ProcessStartInfo(mailto) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                error = "Error: " + e.Message;
                return false;
            }

            return true;
        }
    }
}
