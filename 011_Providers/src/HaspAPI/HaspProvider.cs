/*
 * Connects the HASP runtime to a licensing web service so it can activate, list, check, update and
 * rehost licence keys on this machine. Online activation first logs in with a product key to get a
 * session cookie. It then sends the local host fingerprint, applies the V2c text it gets back, and
 * logs out. Offline paths produce C2V or recipient text and apply V2c files. GetLocalLicences
 * queries the local licence manager, opens a session on each non-trial feature to read its
 * concurrency, and reads the memory of full keys to get the customer name and expiry. Update
 * checks post a key's updateinfo to the service and inspect the reply. All calls share the static
 * server address and vendor code, and failures come back as false or null together with an error
 * text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Aladdin.HASP;
using Providers.Business;
using Providers.HaspAPI.Xml;

namespace Providers.HaspAPI
{
    /// <summary>
    /// Every operation returns its failure text through an error out parameter.
    /// </summary>
    public interface IHaspProvider
    {
        bool ActivateKey(string key, out string error);
        List<ILicence> GetLocalLicences(out string error);

        bool CheckLicencesUpdateStatus(List<ILicence> licences, out string error);
        bool CheckLicenceUpdateStatus(string keyId, out string error, out bool hasUpdate);
        string GenerateC2V(out string error);
        string GenerateC2V(string keyId, out string error);
        bool ActivateV2C(string v2cFile, out string error);
        bool ApplyUpdate(ILicence licence, out string error);
        bool ApplyUpdate(string keyId, out string error);
    }

    public class HaspProvider : IHaspProvider
    {
        /// <summary>
        /// The base address of the licensing web service. Endpoint names such as logout.ws are
        /// appended by plain concatenation, so the configured value has to end where a path segment
        /// can follow.
        /// </summary>
        private static readonly string serverUrl = ConfigurationManager.AppSettings["ServerUrl"];
        /// <summary>
        /// This vendor code is passed to every HASP GetInfo, Login and Transfer call in this class.
        /// </summary>
        private static string vendorCode = "VENDOR_CODE_PLACEHOLDER";

        /// <summary>
        /// The steps have to run in this order. The session id from the login authorises both the
        /// activation and the logout. Any web, XML or runtime exception becomes the error text and
        /// the method returns false.
        /// </summary>
        public bool ActivateKey(string productkey, out string error)
        {
            try
            {
                var sessionId = LoginByProductKey(productkey);
                string fingerPrint = GetHostFingerprint(out error);
                if (fingerPrint == null)
                    return false;

                // The fingerprint goes in as the activation's C2V attribute. The V2c in the reply
                // is the text that gets installed locally.
                ILicenceInfo licence = CreateLicence(sessionId, fingerPrint, productkey);
                if (!ApplyLicence(licence.V2c, out error))
                    return false;

                if (!LogOut(sessionId, out error))
                    return false;

            }
            catch (Exception e)
            {
                // The inner exception is formatted with its ToString, so the error text can
                // include its stack trace. A null inner exception adds nothing after the colon.
                error = string.Format("{0} : {1}", e.Message, e.InnerException);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ends the web session by posting an empty body with the session cookie. A failure
        /// surfaces as an exception from UploadString, so this method returns true whenever it
        /// returns at all.
        /// </summary>
        private bool LogOut(string sessionId, out string error)
        {
            error = string.Empty;

            using (WebClient client = new WebClient())
            {
                // SecurityProtocol is a process-wide setting. Each web call in this class sets it
                // to TLS 1.0 through 1.2 just before it connects.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                   | SecurityProtocolType.Tls11
                                                   | SecurityProtocolType.Tls12;
                var myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection["Cookie"] = "JSESSIONID=" + sessionId;
                // Assigning a new collection means this request carries only the cookie header.
                client.Headers = myWebHeaderCollection;
                client.UploadString(serverUrl + "logout.ws", "");
            }

            return true;
        }

        /// <summary>
        /// Installs licence text through Hasp.Update. On a non-OK status, error becomes "status :
        /// detail". On success, error holds whatever text Hasp.Update wrote back.
        /// </summary>
        public bool ApplyLicence(string v2c, out string error)
        {
            error = string.Empty;
            var status = Hasp.Update(v2c, ref error);

            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Posts an activation request for the product key, then takes the key id and the V2c text
        /// from the activationOutput element of the reply.
        /// </summary>
        private ILicenceInfo CreateLicence(string sessionId, string hostFingerPrint, string productKey)
        {
            var licenceInfo = new LicenceInfo();
            using (var client = new WebClient())
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                       | SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                // The fingerprint is wrapped in CDATA, so its own XML markup travels as text
                // instead of being parsed as part of the request.
                string message =
@"<activation>
   <activationInput>
      <activationAttribute>
         <attributeValue><![CDATA[" + hostFingerPrint + @"]]> </attributeValue>
         <attributeName>C2V</attributeName>         
      </activationAttribute>
      <comments>New Comments Added By Web Services</comments>
   </activationInput>
</activation>";

                var headers = new WebHeaderCollection();
                headers["Cookie"] = "JSESSIONID=" + sessionId;
                client.Headers = headers;
                // The key is trimmed here just as it was at login, and it goes straight into the
                // URL path.
                using (var reader = new XmlTextReader(new StringReader(
                    client.UploadString(serverUrl + "productKey/" + productKey.Trim() + "/activation.ws",
                        message))))
                {
                    // DTD processing is prohibited, so a reply that carries a document type
                    // declaration throws and the activation reports an error.
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    reader.MoveToContent();
                    // If the activationOutput, protectionKeyId or activationString element is
                    // missing, these lookups throw NullReferenceException, and ActivateKey turns
                    // that into its error text.
                    var xmlResult = XNode.ReadFrom(reader) as XElement;
                    var activationOutputNode = xmlResult.Element("activationOutput");
                    licenceInfo.KeyId = activationOutputNode.Element("protectionKeyId").Value;
                    licenceInfo.V2c = activationOutputNode.Element("activationString").Value;
                    // Reading Value already decodes one level of escaping. These replacements undo
                    // a second level for three entities only, so "&lt;hasp&gt;" becomes "<hasp>"
                    // while "&amp;" is left as it is.
                    licenceInfo.V2c =
                        licenceInfo.V2c.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"");
                }
            }

            return licenceInfo;
        }

        /// <summary>
        /// Form-posts the trimmed product key and returns the sessionId element of the XML reply. A
        /// reply without that element throws.
        /// </summary>
        private string LoginByProductKey(string key)
        {
            string sessionId;
            using (var client = new WebClient())
            {
                var values = new System.Collections.Specialized.NameValueCollection();
                values["productKey"] = key.Trim();

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                   | SecurityProtocolType.Tls11
                                                     | SecurityProtocolType.Tls12;
                var response = client.UploadValues(serverUrl + "loginByProductKey.ws", values);

                // The reply bytes are decoded with Encoding.Default, which depends on the runtime
                // and the system, not on any encoding the reply declares.
                using (var reader = new XmlTextReader(new StringReader(Encoding.Default.GetString(response))))
                {
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    reader.MoveToContent();
                    var xmlResult = XNode.ReadFrom(reader) as XElement;
                    sessionId = xmlResult.Element("sessionId").Value;
                }
            }

            return sessionId;
        }

        /// <summary>
        /// Asks the local licence manager for this machine's host fingerprint. On failure it puts
        /// the status and any returned text into error and returns null.
        /// </summary>
        private string GetHostFingerprint(out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            string scope =
                @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <license_manager hostname=""localhost"" /></haspscope>";
            string format =
                @"<haspformat format=""host_fingerprint""/>";

            var status = Hasp.GetInfo(scope, format, vendorCode, ref resultXml);
            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// Builds one Licence for each key element the local licence manager reports. If there are
        /// no keys at all, it returns an empty list. A HASP failure, a session failure or a parsing
        /// failure returns null with error set, and the licences gathered so far are discarded.
        /// </summary>
        public List<ILicence> GetLocalLicences(out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            string scope =
                @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <license_manager hostname=""localhost"" /></haspscope>";
            // Requests each key's id and type, each feature's license, id, name and concurrency,
            // and each product's name.
            string format =
                @"<haspformat root=""hasp_info"">    <hasp>        <attribute name=""id"" />        <attribute name=""type"" />       <feature>              <attribute name=""license"" />              <attribute name=""id"" />              <attribute name=""name"" />              <attribute name=""concurrency"" />       </feature>       <product>          <attribute name=""name"" />      </product>    </hasp></haspformat>";

            var status = Hasp.GetInfo(scope, format, vendorCode, ref resultXml);
            // ScopeResultsEmpty means no keys were found, and that is not treated as an error.
            if (status == HaspStatus.ScopeResultsEmpty)
                return new List<ILicence>();

            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            var res = new List<ILicence>();

            try
            {
                using (var reader = new XmlTextReader(new StringReader(resultXml)))
                {
                    reader.MoveToContent();
                    var infoNodes = XNode.ReadFrom(reader) as XElement;
                    foreach (var node in infoNodes.Elements("hasp"))
                    {
                        var licence = new Licence();
                        licence.KeyId = node.StringAttributeValue("id");
                        licence.KeyType = node.StringAttributeValue("type");

                        // These product names are what Licence.Softwares matches against.
                        foreach (var product in node.Elements("product"))
                        {
                            licence.Products.Add(product.StringAttributeValue("name"));
                        }

                        var features = node.Elements("feature").ToList();
                        // isTrial stays true only if none of the features that have a name and a
                        // non-zero id has a license_type other than "trial".
                        var isTrial = true;
                        for (int i = 0; i < features.Count; i++)
                        {
                            var feature = features[i];
                            var featureName = feature.StringAttributeValue("name");
                            // Trial features keep a concurrency of "1". Non-trial features take
                            // the maxlogins value from a session opened on that feature.
                            var concurrency = "1";
                            // A missing id reads as 0, so the feature is skipped and never reaches
                            // Features. A non-numeric id throws, which ends the whole listing
                            // through the outer catch.
                            int featureId = feature.IntAttributeValue("id");
                            if (!string.IsNullOrEmpty(featureName) && featureId != 0)
                            {
                                // A missing license_type reads as an empty string, so the feature
                                // counts as non-trial.
                                string licenseType = feature.StringAttributeValue("license_type");
                                if ((licenseType != "trial"))
                                {
                                    isTrial = false;
                                    var feat = new HaspFeature(featureId);
                                    // Logs into this feature on this one key, so the session info
                                    // describes that key's maxlogins.
                                    using (var hasp = new Hasp(feat))
                                    {
                                        var scopeLogin =
                                            @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" +
                                            licence.KeyId + @""" /></haspscope>";
                                        hasp.Login(vendorCode, scopeLogin);
                                        var result = string.Empty;
                                        status = hasp.GetSessionInfo(@"<haspformat format=""sessioninfo""/>", ref result);
                                        if (status != HaspStatus.StatusOk)
                                        {
                                            hasp.Logout();
                                            error = string.Format("{0} : {1}", status, result);
                                            // For InvalidHandle, the error gets an extra line that
                                            // blames too many connected users.
                                            if (status == HaspStatus.InvalidHandle)
                                                error += Environment.NewLine +
                                                         "Cannot connect to licence key. Too many users connected";
                                            return null;
                                        }

                                        using (var reader2 = new XmlTextReader(new StringReader(result)))
                                        {
                                            reader2.MoveToContent();
                                            var xmlResult = XNode.ReadFrom(reader2) as XElement;
                                            // A sessioninfo reply without a feature or maxlogins
                                            // element throws, and the outer catch handles it.
                                            concurrency = xmlResult.Element("feature").Element("maxlogins").Value;
                                        }
                                        hasp.Logout();
                                    }
                                }
                                else
                                {
                                    // The expiry is read only from the second feature of a key
                                    // that has exactly two features. Other trial features leave
                                    // ExpirationDate unchanged.
                                    if (features.Count == 2 && i == 1)
                                    {
                                        DateTime expirationDate = new DateTime(1970, 1, 1);
                                        int timeMax;
                                        if (int.TryParse(feature.StringAttributeValue("time_start"), out timeMax))
                                        {
                                            // Both values are seconds counted from the Unix epoch.
                                            // For example, time_start 1000 and total_time 500 give
                                            // the epoch plus 1500 seconds.
                                            expirationDate = expirationDate.AddSeconds(timeMax + feature.IntAttributeValue("total_time"));
                                            licence.HasExpirationDate = true;
                                        }
                                        else
                                        {
                                            // If time_start is missing or cannot be parsed, the
                                            // expiry is just the epoch plus total_time, and the
                                            // licence is marked as having no expiration date.
                                            expirationDate = expirationDate.AddSeconds(feature.IntAttributeValue("total_time"));
                                            licence.HasExpirationDate = false;
                                        }
                                        licence.ExpirationDate = expirationDate;
                                    }
                                }


                                // Features gets a (name, concurrency) pair for every feature that
                                // has a name and a non-zero id, whether trial or not.
                                licence.Features.Add(new Tuple<string, string>(featureName, concurrency));
                            }
                        }

                        // The two-feature test counts all features, including the skipped ones.
                        // For example, two trial features give Trial. Three trial features, or no
                        // features at all, give Full and a memory read.
                        if (features.Count == 2 && isTrial)
                        {
                            licence.LicenceType = LicenceTypeEnum.Trial;
                        }
                        else
                        {
                            licence.LicenceType = LicenceTypeEnum.Full;

                            // Full keys are logged into through the default feature so that
                            // ReadMemory can read customer data from this key.
                            var hasp = new Hasp(HaspFeature.Default);
                            var scopeLogin =
                                @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" +
                                licence.KeyId + @""" /></haspscope>";
                            hasp.Login(vendorCode, scopeLogin);
                            var ret = ReadMemory(hasp, licence);
                            if (ret != HaspStatus.StatusOk)
                            {
                                // A failed memory read stops the listing, and the error holds only
                                // the status name.
                                error = ret.ToString();
                                return null;
                            }
                            hasp.Logout();
                        }

                        res.Add(licence);
                    }
                }
            }
            catch (Exception e)
            {
                error = string.Format("{0} : {1}", e.Message, e.InnerException);
                return null;
            }

            return res;
        }

        /// <summary>
        /// Reads the first 48 bytes of the key's read-only memory as ISO-8859-1 text. It turns NUL
        /// bytes into spaces, trims the text, and splits it on ';' to set CustomerName and the
        /// expiry.
        /// </summary>
        private HaspStatus ReadMemory(Hasp haspObject, ILicence licence)
        {
            var customerInfo = haspObject.GetFile(HaspFileId.ReadOnly);
            byte[] data = new byte[48];
            var status = customerInfo.Read(data, 0, data.Length);
            string str;
            if (status == HaspStatus.StatusOk)
            {
                str = Encoding.GetEncoding("ISO-8859-1").GetString(data).Replace('\0', ' ').Trim();
            }
            else
                return status;

            var strs = str.Substring(0, str.Length).Split(';');

            // One part gives the name. Two parts are joined with a space. Three parts also add an
            // expiry written as MMYY, set to the last day of that month: "0224" gives m 2, y 2024
            // and day 29 from DaysInMonth. Four or more parts change nothing.
            switch (strs.Length)
            {
                case 1:
                    licence.CustomerName = strs[0].Replace('\0', ' ').Trim();
                    licence.HasExpirationDate = false;
                    break;
                case 2:
                    licence.CustomerName = strs[0].Replace('\0', ' ').Trim() + " " +
                                          strs[1].Replace('\0', ' ').Trim();
                    licence.HasExpirationDate = false;
                    break;
                case 3:
                    licence.CustomerName = strs[0].Replace('\0', ' ').Trim() + " " +
                                          strs[1].Replace('\0', ' ').Trim();
                    // Fewer than four characters, non-digits or a month outside 1 to 12 throw
                    // here. GetLocalLicences catches that and returns null.
                    int m = Convert.ToInt32(strs[2].Substring(0, 2));
                    int y = 2000 + Convert.ToInt32(strs[2].Substring(2, 2));
                    licence.ExpirationDate = new DateTime(y, m, DateTime.DaysInMonth(y, m));
                    licence.HasExpirationDate = true;
                    break;
            }

            // The status is StatusOk at this point, even when the text had an unexpected number of
            // parts.
            return status;
        }

        /// <summary>
        /// Checks the licences in order and stops at the first failure. Error then holds that
        /// licence's text, and later licences stay unchecked. An empty list returns true.
        /// </summary>
        public bool CheckLicencesUpdateStatus(List<ILicence> licences, out string error)
        {
            error = string.Empty;

            foreach (var licence in licences)
            {
                if (!CheckLicenceUpdateStatus(licence, out error))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the key's updateinfo to the target endpoint of the service. Any reply that does
        /// not contain the exact text "No pending update." means an update is available.
        /// </summary>
        public bool CheckLicenceUpdateStatus(string keyId, out string error, out bool hasUpdate)
        {
            try
            {
                string c2V = ExtractC2V(keyId, out error);
                if (c2V == null)
                {
                    hasUpdate = false;
                    return false;
                }

                using (WebClient client = new WebClient())
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                           | SecurityProtocolType.Tls11
                                                           | SecurityProtocolType.Tls12;

                    var result = client.UploadString(serverUrl + "activation/target.ws", c2V);

                    hasUpdate = !result.Contains("No pending update.");
                }
            }
            catch (Exception e)
            {
                error = string.Format("{0} : {1}", e.Message, e.InnerException);
                hasUpdate = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Trial licences are skipped and keep IsStatusChecked false. For other licences,
        /// IsUpToDate and IsStatusChecked are set only when the check succeeds.
        /// </summary>
        private bool CheckLicenceUpdateStatus(ILicence licence, out string error)
        {
            error = string.Empty;
            if (licence.LicenceType == LicenceTypeEnum.Trial)
                return true;

            bool hasUpdate;
            if (CheckLicenceUpdateStatus(licence.KeyId, out error, out hasUpdate))
            {
                licence.IsUpToDate = !hasUpdate;
                licence.IsStatusChecked = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the same updateinfo query as GenerateC2V(keyId) for a single key, returning null
        /// and setting error on failure.
        /// </summary>
        private string ExtractC2V(string keyId, out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" +
                           keyId + @""" /></haspscope>";
            string format =
                @"<haspformat format=""updateinfo""/>";


            var status = Hasp.GetInfo(scope, format, vendorCode, ref resultXml);
            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// Reads all local licences again to find the one with this id, so a failure anywhere in
        /// that listing fails the update. Licences from a fresh listing have IsUpToDate false, so
        /// the overload below always goes on to the service.
        /// </summary>
        public bool ApplyUpdate(string keyId, out string error)
        {
            var licences = GetLocalLicences(out error);
            if (licences == null)
            {
                return false;
            }

            // Uses an exact, case-sensitive match, and the first licence listed with that id wins.
            var licence = licences.Find(x => x.KeyId == keyId);
            if (licence == null)
            {
                error = "Cannot find licence with this key id on this computer";
                return false;
            }

            return ApplyUpdate(licence, out error);
        }

        public bool ApplyUpdate(ILicence licence, out string error)
        {
            // Relies on IsUpToDate as it was last set by a status check or an earlier update. A
            // licence that was never checked has it false and goes ahead.
            if (licence.IsUpToDate)
            {
                error = "Licence already up to date";
                return false;
            }

            try
            {
                string resultXml = string.Empty;

                string c2V = ExtractC2V(licence.KeyId, out error);
                if (c2V == null)
                    return false;

                using (WebClient client = new WebClient())
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                           | SecurityProtocolType.Tls11
                                                           | SecurityProtocolType.Tls12;

                    // This is the same endpoint the status check uses. Here its reply is treated
                    // as update text and applied locally.
                    var result = client.UploadString(serverUrl + "activation/target.ws", c2V);

                    var status = Hasp.Update(result, ref resultXml);
                    if (status != HaspStatus.StatusOk)
                    {
                        // Unlike ApplyLicence, the error here holds only the runtime's text, with
                        // no status in front.
                        error = resultXml;
                        return false;
                    }

                    // The licence is marked up to date only after the local apply succeeds.
                    licence.IsUpToDate = true;
                }
            }
            catch (Exception e)
            {
                error = string.Format("{0} : {1}", e.Message, e.InnerException);
                return false;
            }

            return true;
        }

        public string GenerateC2V(out string error)
        {
            // Without a key id, the C2V is this machine's host fingerprint, the same text
            // ActivateKey sends for activation.
            return GetHostFingerprint(out error);
        }

        /// <summary>
        /// Returns one key's updateinfo, the same text that the update checks send to the service.
        /// </summary>
        public string GenerateC2V(string keyId, out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" +
                           keyId + @""" /></haspscope>";
            string format =
                @"<haspformat format=""updateinfo""/>";


            var status = Hasp.GetInfo(scope, format, vendorCode, ref resultXml);
            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// The recipient information of this machine, which a key's holder needs to rehost the key
        /// to it; null means failure, with the status in error.
        /// </summary>
        public string GenerateRecipientInfo(out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            string scope =
                @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <license_manager hostname=""localhost"" /></haspscope>";
            // Requests the licence manager's id, time, hostname, version and host fingerprint
            // under a location root.
            string format =
                @"<haspformat root=""location"">    <license_manager>        <attribute name=""id"" />        <attribute name=""time"" />        <element name=""hostname"" />        <element name=""version"" />        <element name=""host_fingerprint"" />    </license_manager></haspformat>";

            var status = Hasp.GetInfo(scope, format, vendorCode, ref resultXml);
            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// Moves the key's licence off this machine to the recipient; the returned H2H text is
        /// applied there with ApplyLicence. Null means failure, with the status in error.
        /// </summary>
        public string Rehost(string keyId, string recipientInfo, out string error)
        {
            error = string.Empty;
            string resultXml = string.Empty;

            // The rehost action and the scope both name the same key id, inserted exactly as
            // given.
            string action = @"<rehost><hasp id=""" + keyId + @""" /></rehost>";
            string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" +
                           keyId + @""" /></haspscope>";

            // recipientInfo is passed through unchanged. On failure, error holds the status and
            // the runtime's reply.
            var status = Hasp.Transfer(action, scope, vendorCode, recipientInfo, ref resultXml);
            if (status != HaspStatus.StatusOk)
            {
                error = string.Format("{0} : {1}", status, resultXml);
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// The offline path reads a V2c file's whole text and installs it through ApplyLicence.
        /// File errors such as a missing path are caught and returned as error.
        /// </summary>
        public bool ActivateV2C(string v2cFile, out string error)
        {

            try
            {
                string message = File.ReadAllText(v2cFile);

                if (!ApplyLicence(message, out error))
                    return false;
            }
            catch (Exception e)
            {
                error = string.Format("{0} : {1}", e.Message, e.InnerException);
                return false;
            }

            return true;
        }
    }
}
