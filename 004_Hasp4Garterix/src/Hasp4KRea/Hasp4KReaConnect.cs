/*
 * Manages the program's license sessions. It logs into the main program feature and, on request,
 * the double rideau add-on. It reads the customer name and expiry month from key memory, and lists
 * the KReaLDK products found on license managers. Callers either call LogINLegacy with a mode and
 * scope, or pass one result of GetAvailableProducts to LogIN. Both routes go through the private
 * LogIN, which builds a fresh connector and saves the scope that the add-on and logout methods
 * reuse. Status is empty on success and otherwise holds the name of the failing HaspStatus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using Aladdin.HASP;
using Hasp4KRea.Connectors;

namespace Hasp4Krea
{
    public class Hasp4KReaConnect : IHasp4KReaConnect
    {
        /// <summary>
        /// Product ids that GetAvailableProducts accepts; any other product on a key is skipped.
        /// KRea_Eval also turns on the trial time handling.
        /// </summary>
        private const int KRea_Mono = 94;
        private const int KRea_Mono_DR = 95;
        private const int KRea_Net = 96;
        private const int KRea_Net_DR = 97;
        private const int KRea_Eval = 98;
        private const int Solnerex_Formation = 75;
        private const int Solnerex_Formation_Time = 100;
        /// <summary>
        /// Replaced on every login, and holds the sessions that the logout and add-on methods act
        /// on.
        /// </summary>
        private IHasp4KreaConnector _hasp4KreaConnector;

        //info key
        private DateTime _expirationDate;

        /// <summary>
        /// Scope XML of the last login. It is reused so the add-on logs into the same key or
        /// manager, and an empty value means no scope.
        /// </summary>
        private string _scope;

        #region Public members

        public bool IsLoggedIn { get; private set; }
        public bool IsEvaluation { get; private set; }
        public bool IsLoggedInDoubleRideau { get; private set; }
        /// <summary>
        /// Written by LogFeature after each login attempt. LogIN sets it to FeatureExpired when the
        /// date in key memory has passed.
        /// </summary>
        public string Status { get; private set; }

        public string CustomerName { get; private set; }

        public ModeConnexion ModeDeConnexion { get; private set; }

        public SessionInfo SessionInfos { get; private set; }
        /// <summary>
        /// Set by LogIN(AvailableProduct) before the attempt, so it remains even when that login
        /// fails; LogINLegacy clears it.
        /// </summary>
        public AvailableProduct CurrentProduct { get; private set; }

        public DateTime ExpirationDate => _expirationDate;

        /// <summary>
        /// The names the program's newer screens use for the same logins: LT is the main login,
        /// Complete the add-on (double rideau) login.
        /// </summary>
        public bool IsLoggedInLT => IsLoggedIn;
        public bool IsLoggedInComplete => IsLoggedInDoubleRideau;
        public bool TryLogInComplete() => TryLogInDoubleRideau();
        public void LogOutComplete() => LogOutDoubleRideau();

        public string GetExpirationDate(CultureInfo cultureInfo)
        {
            // LogIN sets a default of 31 December 2030, and that date or any other from 2030 on
            // gives an empty string. A key with no date in memory therefore shows no expiry.
            return _expirationDate.Year < 2030 ? _expirationDate.ToString("y", cultureInfo) : "";
        }

        public void LogOutDoubleRideau()
        {
            // In PelviRen mode the add-on shares the main login, so logging it out here would end
            // the main session too.
            if (ModeDeConnexion == ModeConnexion.PelviRen) return;
            try
            {
                // Errors from the key are swallowed, so the flag below is cleared whatever the
                // logout did.
                if (_hasp4KreaConnector.DoubleRideauHaspObject.IsLoggedIn())
                {
                    _hasp4KreaConnector.DoubleRideauHaspObject.Logout();
                }
            }
            catch (Exception e)
            {
            }
            IsLoggedInDoubleRideau = false;
        }

        public bool TryLogInDoubleRideau()
        {
            // PelviRen has no separate add-on feature, so the add-on always counts as granted.
            if (ModeDeConnexion == ModeConnexion.PelviRen)
                IsLoggedInDoubleRideau = true;
            else
            {
                // Needs a prior LogIN, because the connector and _scope are set there.
                LogFeature(_hasp4KreaConnector.DoubleRideauHaspObject, _hasp4KreaConnector.VendorCode, _scope);

                if (Status == "")
                    IsLoggedInDoubleRideau = true;
                else
                {
                    IsLoggedInDoubleRideau = false;
                    // Clears the add-on error, so Status does not report a failure while the main
                    // login still stands.
                    Status = "";
                }
            }
            return IsLoggedInDoubleRideau;
        }

        private string GetScopeString(ScopeConnexion scope)
        {
            // An empty string makes LogFeature log in without any scope. localhost limits the
            // search to the local license manager, and ~localhost excludes it.
            switch (scope)
            {
                case ScopeConnexion.None:
                    return "";
                case ScopeConnexion.LocalOnly:
                    return @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <license_manager hostname=""localhost"" /></haspscope>";
                case ScopeConnexion.RemoteOnly:
                    return @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <license_manager hostname=""~localhost"" /></haspscope>";
                default:
                    return "";
            }
        }

        public bool LogINLegacy(ModeConnexion modeConnexion, ScopeConnexion scope)
        {
            // Clears any product chosen earlier, because this route logs in without one.
            CurrentProduct = null;
            string scopeConnexion = GetScopeString(scope);
            return LogIN(modeConnexion,scopeConnexion,false);
        }

        private bool LogIN(ModeConnexion modeConnexion, string scope, bool isEvaluation)
        {
            // Ends the previous session before its connector is replaced; after that, LogOUT could
            // reach only the new one.
            if (IsLoggedIn)
                LogOUT();

            _scope = scope;
            // Default expiry, kept when key memory holds no date.
            _expirationDate = new DateTime(2030, 12, 31);
            // ReadMemory overwrites this whenever the memory text splits into one to three fields,
            // an empty read included. Evaluation therefore survives only when the login fails or
            // the memory has four or more fields.
            CustomerName = isEvaluation ? "Evaluation" : "";
            IsLoggedInDoubleRideau = false;
            Status = "";
            ModeDeConnexion = modeConnexion;
            // A new connector is built on every login, and isEvaluation picks the feature 46
            // connector for KReaLDK.
            _hasp4KreaConnector = ConnectorFactory.GetNewConnector(modeConnexion, isEvaluation);


            //Obtention des droits du programme principal
            LogFeature(_hasp4KreaConnector.MainProgramHaspObject, _hasp4KreaConnector.VendorCode, scope);

            if (Status == "")
            {
                IsLoggedIn = true;
                // Runs only after a successful main login, because it reads through that session.
                // It may change CustomerName and _expirationDate.
                ReadMemory();

                // Expiry is checked by month and year only. A memory date of 1130 gives 1 November
                // 2030, which stays valid through November 2030 and counts as expired from
                // December.
                DateTime now = DateTime.Now;
                //Gérer les droits d'utilisation du logiciel suivant expiration
                if ((now.Year == _expirationDate.Year && now.Month > _expirationDate.Month) || now.Year > _expirationDate.Year)
                {
                    // Session info is read before LogOUT ends the session, so SessionInfos still
                    // describes the refused key.
                    InitSessionInfo();
                    LogOUT();
                    Status = HaspStatus.FeatureExpired.ToString();
                }
                if (Status == "")
                {
                    //Gérer les droits d'utilisation du double-rideau
                    if (_hasp4KreaConnector.DoubleRideauHaspObject.IsLoggedIn())
                    {
                        // Every login starts with the add-on logged out, so it is granted only
                        // through TryLogInDoubleRideau. In PelviRen mode this finds the shared
                        // main session logged in, and LogOutDoubleRideau returns at once.
                        LogOutDoubleRideau();
                    }
                }
                else
                {
                    IsLoggedIn = false;
                }
            }
            else
            {
                IsLoggedIn = false;
            }
            if (IsLoggedIn)
            {
                // Only a valid login reaches this point; the expired branch has already read
                // session info above.
                InitSessionInfo();
            }
            return IsLoggedIn;
        }

        public void LogOUT()
        {
            // A second call does nothing, because the flag is cleared on the first one.
            if (IsLoggedIn)
            {
                IsLoggedIn = false;
                // Each logout has its own try, so a failure on the main session still lets the
                // add-on session be closed.
                try
                {
                    if (_hasp4KreaConnector.MainProgramHaspObject.IsLoggedIn())
                    {
                        _hasp4KreaConnector.MainProgramHaspObject.Logout();
                    }
                }
                catch
                {
                }
                try
                {
                    if (_hasp4KreaConnector.DoubleRideauHaspObject.IsLoggedIn())
                    {
                        _hasp4KreaConnector.DoubleRideauHaspObject.Logout();
                    }
                }
                catch
                {
                }
            }
        }

        #endregion



        #region Private members ===========================================================

        private void LogFeature(Hasp hasp, string vendorCode, string scopeConnexion)
        {
            HaspStatus hst;
            // An empty scope logs in without restriction. Otherwise the login is limited to what
            // the scope XML selects, such as one key id or the local or remote managers.
            if (string.IsNullOrEmpty(scopeConnexion))
                hst = hasp.Login(vendorCode);
            else
                hst = hasp.Login(vendorCode, scopeConnexion);
            if (hst != HaspStatus.StatusOk)
            {
                Status = hst.ToString();
            }
            else
            {
                Status = "";
            }
        }

        /// <summary>
        /// Memory text holds up to three fields split by a semicolon: two name parts and an expiry
        /// written as MMYY. A;B;1130 gives CustomerName A B and an expiry of 1 November 2030, and A
        /// alone gives A. Four or more fields leave CustomerName and the expiry unchanged.
        /// </summary>
        private void ReadMemory()
        {
            string customerName = _hasp4KreaConnector.ReadMemory();
            var words = customerName.Substring(0, customerName.Length).Split(';');
            switch (words.Length)
            {
                case 1:
                    CustomerName = words[0].Replace('\0', ' ').Trim();
                    break;
                case 2:
                    CustomerName = words[0].Replace('\0', ' ').Trim() + " " + words[1].Replace('\0', ' ').Trim();
                    break;
                case 3:
                    CustomerName = words[0].Replace('\0', ' ').Trim() + " " + words[1].Replace('\0', ' ').Trim();
                    // Only the first four characters are used. Non-digits throw FormatException,
                    // and a month outside 1 to 12 throws from DateTime. Neither is caught here or
                    // in LogIN.
                    if (words[2].Length > 3)
                    {
                        int mm = Convert.ToInt32(words[2].Substring(0, 2));
                        int aa = 2000 + Convert.ToInt32(words[2].Substring(2, 2));
                        _expirationDate = new DateTime(aa, mm, 1);
                    }
                    break;
            }
        }

        private void InitSessionInfo()
        {
            string sessionInfo = null;
            // Asks for KeyInfo on the main session. A null or empty answer leaves SessionInfos
            // from an earlier login in place.
            _hasp4KreaConnector.MainProgramHaspObject.GetSessionInfo(Hasp.KeyInfo, ref sessionInfo);
            if (sessionInfo != null && !string.IsNullOrEmpty(sessionInfo))
            {
                SessionInfos = new SessionInfo(sessionInfo);
            }
        }

        /// <summary>
        /// Runs three rounds of queries. It first finds all license managers, then the keys and
        /// products each kept manager reports, then logs into each key on feature 0 to read its
        /// expiry from memory. A failed first query returns an empty list, and a failed key query
        /// skips only that manager.
        /// </summary>
        public List<AvailableProduct> GetAvailableProducts()
        {
            string scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope/>";
            string format =
                @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspformat  root=""hasp_info"">  <license_manager>    <element name=""id"" />    <element name=""hostname"" />    <element name=""ip"" />    <element name=""is_embedded_lm"" />  </license_manager> </haspformat>";

            //license managers
            string xmlString = null;
            // Only this connector's vendor code is used here; its sessions are not logged in.
            IHasp4KreaConnector hasp4KreaConnectorKReaLdk = ConnectorFactory.GetNewConnector(ModeConnexion.KReaLDK, false);
            HaspStatus hst = Hasp.GetInfo(scope, format, hasp4KreaConnectorKReaLdk.VendorCode, ref xmlString);
            List<AvailableProduct> availableProducts = new List<AvailableProduct>();

            if (hst == HaspStatus.StatusOk)
            {
                XDocument document = XDocument.Parse(xmlString);

                var list = document.XPathSelectElement("hasp_info").Elements("license_manager");
                List<LicenseManager> availableLicenseManagers = new List<LicenseManager>();
                foreach (var item in list)
                {
                    // Only managers that report is_embedded_lm as 0 are queried for keys.
                    if (item.XPathSelectElement("is_embedded_lm").Value=="0")
                    {
                        string hostName = item.XPathSelectElement("hostname").Value;
                        string ip = item.XPathSelectElement("ip").Value;
                        string id = item.XPathSelectElement("id").Value;
                        availableLicenseManagers.Add(new LicenseManager(hostName,ip,id));
                    }
                }

                //Get keys list
                foreach (LicenseManager licenseManager in availableLicenseManagers)
                {
                    // Scoping by the manager's id limits the key query to that one manager.
                    string scopeAvailableKeys = @"<haspscope>    <license_manager id=""" + licenseManager.Id + @""" /></haspscope>";
                    string formatAvailableKeys = @"<haspformat root=""hasp_info"">    <hasp>        <attribute name=""id"" />        <attribute name=""type"" />        <product>            <attribute name=""id"" />            <attribute name=""name"" />            <feature>                <attribute name=""usable"" />                <attribute name=""license"" />            </feature>        </product>    </hasp></haspformat>";
                    string xmlStringAvailableKeys = null;
                    if (Hasp.GetInfo(scopeAvailableKeys, formatAvailableKeys, hasp4KreaConnectorKReaLdk.VendorCode, ref xmlStringAvailableKeys) == HaspStatus.StatusOk)
                    {
                        XDocument documentAvailableKeys = XDocument.Parse(xmlStringAvailableKeys);
                        foreach (var xElement in documentAvailableKeys.XPathSelectElement("hasp_info").Elements("hasp"))
                        {
                            long hasp_id = long.Parse(xElement.Attribute("id").Value);
                            string hasp_type = xElement.Attribute("type").Value;
                            foreach (var item in xElement.Elements("product"))
                            {
                                long product_id = long.Parse(item.Attribute("id").Value);
                                // Products outside the seven accepted ids are ignored.
                                if (product_id == KRea_Mono || product_id == KRea_Mono_DR || product_id == KRea_Net ||
                                    product_id == KRea_Net_DR || product_id == KRea_Eval ||
                                    product_id == Solnerex_Formation || product_id == Solnerex_Formation_Time)
                                {
                                    string product_name = item.Attribute("name").Value;
                                    var features = item.Elements("feature");
                                    bool isFeatureValid = false;
                                    string license_type = "";
                                    long time_start = 0;
                                    long total_time = 0;
                                    foreach (var feature in features)
                                    {
                                        // A product is valid only if it has at least one feature
                                        // and no unusable one; the first unusable feature stops
                                        // the loop. KRea_Eval skips the usability test.
                                        isFeatureValid = true;
                                        if (feature.Attribute("usable").Value != "true" && product_id != KRea_Eval)
                                        {
                                            isFeatureValid = false;
                                            break;
                                        }

                                        license_type = feature.Attribute("license_type").Value;

                                        // With several trial features the values of the last one
                                        // win. An uninitialized start leaves time_start at 0,
                                        // which AvailableProduct reads as a trial not yet begun.
                                        if (product_id == KRea_Eval && license_type == "trial")
                                        {
                                            if (feature.Attribute("time_start").Value != "uninitialized")
                                            {
                                                time_start =
                                                    long.Parse(feature.Attribute("time_start").Value);
                                            }

                                            total_time = long.Parse(feature.Attribute("total_time").Value);
                                        }
                                    }

                                    DateTime expirationDate = new DateTime(2030, 12, 31);
                                    bool isExpired = false;
                                    {
                                        string queryDate = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" + hasp_id.ToString() + @""" /></haspscope>";
                                        // A login scoped to this key id opens a session only to
                                        // read the key's memory. The expiry then follows the same
                                        // month rule as LogIN.
                                        Hasp hasp = new Hasp(HaspFeature.FromFeature(0));
                                        if (hasp.Login(hasp4KreaConnectorKReaLdk.VendorCode, queryDate) == HaspStatus.StatusOk)
                                        {
                                            string customerName = HaspExtension.ReadMemory(hasp, HaspFileId.ReadOnly);
                                            var words = customerName.Substring(0, customerName.Length).Split(';');
                                            // Without a date field the product keeps 31 December
                                            // 2030 and counts as not expired.
                                            if (words.Length == 3 && words[2].Length > 3)
                                            {
                                                int mm = Convert.ToInt32(words[2].Substring(0, 2));
                                                int aa = 2000 + Convert.ToInt32(words[2].Substring(2, 2));
                                                expirationDate = new DateTime(aa, mm, 1);
                                                DateTime now = DateTime.Now;
                                                //Gérer les droits d'utilisation du logiciel suivant expiration
                                                isExpired = (now.Year == expirationDate.Year && now.Month > expirationDate.Month) || now.Year > expirationDate.Year;
                                            }

                                        }
                                    }
                                    if (isFeatureValid)
                                    {
                                        // Only trial KRea_Eval products receive the times.
                                        // AvailableProduct makes them evaluations when either time
                                        // is nonzero.
                                        if (product_id == Hasp4KReaConnect.KRea_Eval && license_type == "trial")
                                        {
                                            availableProducts.Add(new AvailableProduct(hasp_id, hasp_type,
                                                product_id, product_name,
                                                licenseManager, expirationDate, isExpired, time_start, total_time));
                                        }
                                        else
                                        {
                                            availableProducts.Add(new AvailableProduct(hasp_id, hasp_type,
                                                product_id, product_name,
                                                licenseManager, expirationDate, isExpired));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return availableProducts;
        }

        /// <summary>
        /// Logs into the chosen product's key by its id, always in KReaLDK mode. Evaluation
        /// products use the feature 46 connector and set IsEvaluation to the login result. Other
        /// products use the regular connector and clear IsEvaluation.
        /// </summary>
        public bool LogIN(AvailableProduct selectedProduct)
        {
            CurrentProduct = selectedProduct;
            if (selectedProduct.IsEvaluation)
            {
                // The scope pins the login to the selected key, not to any key on the manager.
                string scopeConnexion = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" + selectedProduct.KeyId.ToString() + @""" /></haspscope>";
                bool loginResult = LogIN(ModeConnexion.KReaLDK, scopeConnexion, true);
                IsEvaluation = loginResult;
                return loginResult;
            }
            IsEvaluation = false;

            var scope = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><haspscope>    <hasp id=""" + selectedProduct.KeyId.ToString() + @""" /></haspscope>";
            return LogIN(ModeConnexion.KReaLDK, scope, false);
        }
        #endregion
    }
}
