/*
 * Builds a MIME multipart message by hand and saves it as an .eml file in the temporary folder. It
 * then asks the shell to open the file with the program registered for that extension. The subject
 * is written as a UTF-8 base64 encoded word, and the body and any attachment as base64 parts. Any
 * exception from reading, writing or starting the program becomes a false result, with its message
 * in error.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Providers.Mail
{
    /// <summary>
    /// Prepares a mail for the user to check and send: it is written as an unsent .eml draft, with
    /// the file attached, to the temporary folder and opened with the default mail program.
    /// </summary>
    public class MailProvider
    {
        /// <summary>
        /// The parts are base64 text, which never contains '-' or '_', so this boundary cannot
        /// appear inside them.
        /// </summary>
        private const string Boundary = "----=_LicenceManagerPart";

        public bool PrepareMail(string body, string subject, string attachmentPath, out string error)
        {
            error = string.Empty;
            try
            {
                // The empty strings become the blank lines that end each header block once the
                // lines are joined with CRLF.
                var lines = new List<string>
                {
                    "X-Unsent: 1",
                    "Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(subject)) + "?=",
                    "MIME-Version: 1.0",
                    "Content-Type: multipart/mixed; boundary=\"" + Boundary + "\"",
                    "",
                    "--" + Boundary,
                    "Content-Type: text/plain; charset=utf-8",
                    "Content-Transfer-Encoding: base64",
                    "",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(body), Base64FormattingOptions.InsertLineBreaks)
                };

                // A null or empty path gives a mail without an attachment. A path to a missing
                // file throws in ReadAllBytes and is reported as false.
                if (!string.IsNullOrEmpty(attachmentPath))
                {
                    string name = Path.GetFileName(attachmentPath);
                    lines.Add("--" + Boundary);
                    lines.Add("Content-Type: application/octet-stream; name=\"" + name + "\"");
                    lines.Add("Content-Transfer-Encoding: base64");
                    lines.Add("Content-Disposition: attachment; filename=\"" + name + "\"");
                    lines.Add("");
                    lines.Add(Convert.ToBase64String(File.ReadAllBytes(attachmentPath), Base64FormattingOptions.InsertLineBreaks));
                }

                // The boundary followed by two dashes is the closing delimiter that ends the
                // multipart body.
                lines.Add("--" + Boundary + "--");

                // Named after the local time to the second, so two calls within the same second
                // write to the same file, and WriteAllText overwrites the first.
                string draft = Path.Combine(Path.GetTempPath(), "LicenceManager_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".eml");
                File.WriteAllText(draft, string.Join("\r\n", lines));
                // UseShellExecute is needed to open a document rather than an executable. True
                // only means the program was started, not that a mail was sent.
                Process.Start(new ProcessStartInfo(draft) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }

            return true;
        }
    }
}
