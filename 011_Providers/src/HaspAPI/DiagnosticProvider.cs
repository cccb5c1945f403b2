/*
 * Checks the local Sentinel licensing setup. It writes or reads the EMS URL in the license manager
 * configuration through the Admin API on localhost port 1947, looks for the vendor driver library
 * on disk, and reports the highest Run-time Package version. It can also test TCP reachability of
 * a host. The EMS URL comes from the EMSUrl app setting, read once. The Sentinel methods report
 * problems through an out error string instead of throwing, while CheckPortOpen returns a
 * BusinessResult.
 */
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Xml;
using System.Xml.Linq;
using Providers.Localization;

namespace Providers.HaspAPI
{
    public class DiagnosticProvider : IDiagnosticProvider
    {
        /// <summary>
        /// Read once when the type is first used. The ! only silences the nullable warning, so a
        /// missing EMSUrl setting leaves this null, and it is concatenated into the config document
        /// as empty text.
        /// </summary>
        private static readonly string addressEMS = ConfigurationManager.AppSettings["EMSUrl"]!;
        /// <summary>
        /// Upper bound for CheckPortOpen's wait on the TCP connect. When 10 seconds pass without
        /// completion, a timeout error is reported.
        /// </summary>
        private const int PortCheckTimeoutSeconds = 10;

        /// <summary>
        ///     Ajoute l'adresse EMS dans le fichier de paramétrage du driver Sentinel.
        /// </summary>
        public void AddSolnerexAdressToEMS(out string error)
        {
            error = string.Empty;
            try
            {
                SafeNet.Sentinel.AdminStatus errorCode = SafeNet.Sentinel.AdminStatus.StatusOk;
                string output = "";
                var AdminAPI = new SafeNet.Sentinel.AdminApi("localhost", 1947, "");
                errorCode = AdminAPI.connect();
                // Sets emsurl to the configured address. The writeconfig element is included so
                // the change is written to the license manager's settings file, as the summary
                // above describes.
                string scope =
                        @"<?xml version=""1.0"" encoding=""UTF-8"" ?>" +
                        "<config>" +
                        "  <emsurl>" + addressEMS + "</emsurl>" +
                        "  <writeconfig />" +
                        " </config>";

                errorCode = AdminAPI.adminSet(scope, ref output);

                // On a non-OK status, error holds the status name and the returned output text. An
                // empty error therefore means the write succeeded.
                if (errorCode != SafeNet.Sentinel.AdminStatus.StatusOk)
                {
                    error = $"{errorCode} : {output}";
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a failure inside the Admin API wrapper, are turned into the
                // error text rather than rethrown.
                error = $"{ex.Message} : {ex.InnerException}";
            }
        }

        /// <summary>
        /// Vérifie que l'url EMS est la bonne
        /// </summary>
        public bool CheckEMSUrl(out string error)
        {
            error = string.Empty;
            try
            {
                SafeNet.Sentinel.AdminStatus errorCode = SafeNet.Sentinel.AdminStatus.StatusOk;
                string output = "";
                var AdminAPI = new SafeNet.Sentinel.AdminApi("localhost", 1947, "");
                errorCode = AdminAPI.connect();
                string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope/>";

                // The query asks for every element of the config section, so the output lists all
                // configured settings including each emsurl.
                string query = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><admin>" +
                    "<config>" +
                    "  <element name=\"*\" />" +
                    " </config></admin>";

                errorCode = AdminAPI.adminGet(scope, query, ref output);
                if (errorCode != SafeNet.Sentinel.AdminStatus.StatusOk)
                {
                    error = $"{errorCode} : {output}";
                    return false;
                }

                using XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(output));
                // Clearing XmlResolver stops the reader from resolving external entities or DTD
                // references in the returned XML.
                xmlTextReader.XmlResolver = null;
                xmlTextReader.MoveToContent();
                XElement root = XElement.ReadFrom(xmlTextReader) as XElement;

                // If the output has no config element, Element returns null. The resulting
                // NullReferenceException lands in the catch below as an error and false.
                IEnumerable<XElement> list = root.Element("config").Elements("emsurl");

                // Several emsurl entries can exist, and any one matching is enough. The comparison
                // is exact and case-sensitive, so a trailing slash or different casing counts as
                // not found.
                foreach (XElement el in list)
                {
                    if (el.Value == addressEMS)
                    {
                        return true;
                    }
                }
                error = LocalizationProvider.Get("CannotFindSolnerexAdressInEmsUrl");
                return false;
            }
            catch (Exception ex)
            {
                error = $"{ex.Message} : {ex.InnerException}";
                return false;
            }
        }

        /// <summary>
        /// Vérifie que le driver Sentinel HASP est installé et retourne sa version
        /// </summary>
        public bool HaspvlibIsInstalled(out string error, out string version)
        {
            error = string.Empty;
            version = string.Empty;
            try
            {
                // The driver is looked up only at this fixed Program Files (x86) Common Files
                // path. An install elsewhere is reported as not installed.
                string pathToDriver = Path.Combine("C:\\Program Files (x86)\\Common Files\\Aladdin Shared\\HASP", "haspvlib_76299.dll");

                if (File.Exists(pathToDriver))
                {
                    FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(pathToDriver);
                    version = $"{fileVersionInfo.FileMajorPart}.{fileVersionInfo.FileMinorPart} build {fileVersionInfo.FileBuildPart}";
                    return true;
                }
                else
                {
                    error = LocalizationProvider.Get("HaspvlibNotInstalled");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept here, and control falls through to return
                // false with version still empty.
                error = ex.Message ?? "";
            }
            return false;
        }

        /// <summary>
        /// Retourne la version du Run-time Package du gestionnaire de licences Sentinel
        /// </summary>
        public string? GetLDKVersion(out string error)
        {
            error = string.Empty;
            try
            {
                SafeNet.Sentinel.AdminStatus errorCode = SafeNet.Sentinel.AdminStatus.StatusOk;
                string output = "";

                SafeNet.Sentinel.AdminApi AdminAPI = new SafeNet.Sentinel.AdminApi("localhost", 1947, "");
                errorCode = AdminAPI.connect();

                string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope/>";

                // Uses the same empty scope as CheckEMSUrl, but queries the license_manager
                // section, whose driver_info children are scanned below.
                string query = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><admin>" +
                    "<license_manager>" +
                    "  <element name=\"*\" />" +
                    " </license_manager></admin>";

                errorCode = AdminAPI.adminGet(scope, query, ref output);
                if (errorCode != SafeNet.Sentinel.AdminStatus.StatusOk)
                {
                    if (errorCode == SafeNet.Sentinel.AdminStatus.LmNotFound)
                    {
                        error = LocalizationProvider.Get("LMNotFound");
                    }
                    else
                    {
                        error = $"{errorCode} : {output}";
                    }
                    // An Admin API failure returns the string "-1" with error set, while an
                    // exception returns null. Callers must handle both markers.
                    return "-1";
                }


                using XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(output));
                xmlTextReader.XmlResolver = null;
                xmlTextReader.MoveToContent();
                XElement root = XElement.ReadFrom(xmlTextReader) as XElement;

                IEnumerable<XElement> list = root.Element("license_manager").Elements("driver_info");

                // Starts at Version 0.0, so when no Run-time Package entry exists the method
                // returns "0.0" with no error.
                var maxVersion = new Version();
                // Prend la version la plus haute du container de type "Run-time Package"
                foreach (XElement el in list)
                {
                    if (el.Element("name").Value == "Run-time Package")
                    {
                        // Each matching entry must parse as a Version. Entries 9.12 and 10.1 give
                        // 10.1 because the comparison is numeric, not textual. An unparsable value
                        // throws and becomes the catch's null result.
                        var elVersion = new Version(el.Element("version").Value);
                        if (elVersion > maxVersion)
                        {
                            maxVersion = elVersion;
                        }
                    }
                }

                return maxVersion.ToString();
            }
            catch (Exception ex)
            {
                error = $"{ex.Message} : {ex.InnerException}";
                return null;
            }
        }

        /// <summary>
        /// Result is true only when the connect finishes within PortCheckTimeoutSeconds and the
        /// client reports Connected. A timeout or any exception gives false with an Error message.
        /// </summary>
        public BusinessResult<bool> CheckPortOpen(string adress, int port)
        {
            var res = new BusinessResult<bool>();
            try
            {
                string host = ExtractHost(adress);

                using var tcpClient = new TcpClient();
                var connectTask = tcpClient.ConnectAsync(host, port);

                // The async connect is waited on synchronously with a timeout. The client is
                // disposed when the method leaves, whether or not the attempt finished.
                if (connectTask.Wait(TimeSpan.FromSeconds(PortCheckTimeoutSeconds)))
                {
                    res.Result = tcpClient.Connected;
                }
                else
                {
                    res.AddMessage($"Timeout while connecting to {host}:{port}", BusinessStatus.Error);
                    res.Result = false;
                }
            }
            catch (Exception ex)
            {
                // A failed connect surfaces from Wait as an AggregateException. Its base exception
                // is unwrapped so the socket error's own message is reported instead of the
                // wrapper's.
                var exception = ex is AggregateException agg ? agg.GetBaseException() : ex;
                res.AddMessage(exception.Message, BusinessStatus.Error);
                res.Result = false;
            }
            return res;
        }

        /// <summary>
        /// Extrait le nom d'hôte (sans protocole ni port) d'une URL ou adresse brute.
        /// </summary>
        private static string ExtractHost(string adress)
        {
            adress = adress.Trim();
            if (!adress.Contains("://"))
                adress = "http://" + adress;
            // Input that still is not a valid URI throws UriFormatException, which CheckPortOpen
            // catches and reports.
            return new Uri(adress).DnsSafeHost;
        }
    }
}
