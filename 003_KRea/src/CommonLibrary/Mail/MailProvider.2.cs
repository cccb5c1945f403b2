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
            // Subject and body are inserted into the mailto URI without encoding, so characters
            // such as '&', '?' or line breaks change how the mail client splits the fields.
            var mailto = $"mailto:{emailAddress}?subject={subject}&body={body}";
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
