/*
 * Checks a HASP protection key for the application's licence features and exposes the outcome as
 * properties. LogIN picks a feature and vendor code from the connection mode and logs in through
 * LogFeature. In Time mode and the default modes it then reads the customer name and expiry month
 * from the key's read-only memory through ReadMemory and compares that expiry with today. The
 * helpers report through the shared status string: empty means success, and anything else is the
 * name of the failing HaspStatus, so each step tests status before going on. LogOUT calls Logout
 * on the handles that belong to the current mode.
 */
using System;
using System.Text;
using Aladdin.HASP;

namespace Hasp4Garterix
{
    /// <summary>
    /// One instance holds one login state, and calling LogIN again first logs out the previous
    /// session.
    /// </summary>
    public class Hasp4GarteRix
    {
        // HASP Feature code

        // Globales
        private static HaspFeature featureGARTERIX = HaspFeature.FromProgNum(15);
        /// <summary>
        /// This option is logged in with whichever vendor code the main feature used in the default
        /// branch.
        /// </summary>
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromProgNum(16);
        private static HaspFeature featureGARTERIXTime = HaspFeature.FromProgNum(2);
        private static HaspFeature featurePelviRen = HaspFeature.FromFeature(2);

        // Code Vendeur
        private static string vendorCodeMonoposte = "VENDOR_CODE_MONOPOSTE_PLACEHOLDER";
        private static string vendorCodeReseaux = "VENDOR_CODE_RESEAUX_PLACEHOLDER";
        private static string vendorCodeTime = "VENDOR_CODE_TIME_PLACEHOLDER";
        private static string vendorCodePelviRen = "VENDOR_CODE_PELVIREN_PLACEHOLDER";

        // Globals
        private Hasp haspGARTERIX;
        private Hasp haspGARTERIXTime;
        private Hasp haspDoubleRideau;
        private Hasp haspPelviRen;
        /// <summary>
        /// Reset to 31 December 2030 at each login as a no-expiry marker, and replaced only when
        /// the key memory holds a date.
        /// </summary>
        private DateTime _expirationDate;

        // Propriétés de classe
        public bool isLoggedIn { get; private set; }
        public bool isDoubleRideau { get; private set; }
        public string status { get; private set; }
        public string customerName { get; private set; }
        public ModeConnexion modeDeConnexion { get; private set; }
        public string expirationDate
        {
            get
            {
                // Dates below 2030 come from the key and are shown as a culture-dependent
                // year-month pattern; the 2030 marker gives an empty string.
                if (_expirationDate.Year < 2030)
                    return _expirationDate.ToString("y");
                else
                    return "";
            }
        }

        // Constructeur de la classe
        public Hasp4GarteRix()
        {
            // Each handle is created once here and reused by every later LogIN and LogOUT.
            haspGARTERIX = new Hasp(featureGARTERIX);
            haspDoubleRideau = new Hasp(featureOptionDoubleRideaux);
            haspGARTERIXTime = new Hasp(featureGARTERIXTime);
            haspPelviRen = new Hasp(featurePelviRen);
        }
        public bool LogIN(ModeConnexion modeDeConnexion)
        {
            try
            {
                // Ends any earlier session so its handles and flags do not leak into the new mode.
                if (isLoggedIn) LogOUT();
                _expirationDate = new DateTime(2030, 12, 31);
                customerName = "";
                isDoubleRideau = false;
                status = "";
                // Stored before logging in because LogOUT uses it to decide which handles to
                // release.
                this.modeDeConnexion = modeDeConnexion;

                switch (modeDeConnexion)
                {
                    case ModeConnexion.Time:

                        LogFeature(haspGARTERIXTime, vendorCodeTime);
                        if (status == "")
                        {
                            isLoggedIn = true;
                            ReadMemory(haspGARTERIXTime);
                            isDoubleRideau = true;
                            DateTime currentDate = DateTime.Now;
                            // && binds tighter than ||, so with an expiry of March 2025 a current
                            // date in April 2025 or any date in 2026 expires the key, while March
                            // 2025 is still accepted.
                            if (currentDate.Year == this._expirationDate.Year && (currentDate.Month > this._expirationDate.Month) || currentDate.Year > this._expirationDate.Year )
                            {
                                LogOUT();
                                status = HaspStatus.StatusLegacyProtocolTimeFrame.ToString();
                            }
                        }
                        break;

                    case ModeConnexion.PelviRen:

                        string vendorCode;
                        vendorCode = vendorCodePelviRen;
                        LogFeature(haspPelviRen, vendorCodePelviRen);
                        if (status == "")
                        {
                            isLoggedIn = true;
                            // PelviRen keys skip the memory read, so they have no customer name
                            // and no expiry check, and the option is always granted.
                            isDoubleRideau = true;
                        }
                        break;

                    default:

                        // Every mode other than Time and PelviRen uses the network vendor code
                        // unless it is Monoposte.
                        if (modeDeConnexion == ModeConnexion.Monoposte) vendorCode = vendorCodeMonoposte; else vendorCode = vendorCodeReseaux;

                        // Test feature Monoposte et reseaux :
                        LogFeature(haspGARTERIX, vendorCode);

                        // Activation OK.
                        if (status == "")
                        {
                            // Set before the memory read so that the LogOUT on expiry actually
                            // runs.
                            isLoggedIn = true;

                            // Lecture zone mémoire
                            ReadMemory(haspGARTERIX);

                            // Vérification de la date
                            DateTime currentDate = DateTime.Now;
                            if (currentDate.Year == this._expirationDate.Year && (currentDate.Month > this._expirationDate.Month) || currentDate.Year > this._expirationDate.Year)
                            {
                                LogOUT();
                                status = HaspStatus.StatusLegacyProtocolTimeFrame.ToString();
                            }

                            // Test feature Double Rideau 
                            if (status == "")
                            {
                                // Runs only while status is still empty, that is after a
                                // successful read and an expiry that has not passed.
                                LogFeature(haspDoubleRideau, vendorCode);
                                if (status == "")
                                {
                                    isDoubleRideau = true;
                                }
                                else
                                {
                                    isDoubleRideau = false;
                                    // A missing option is not an error: status is cleared so the
                                    // main login still succeeds without the option.
                                    status = "";
                                }
                            }
                            else
                            {
                                // Reached after an expired key or a failed memory read, whose
                                // status text stays in status.
                                isLoggedIn = false;
                            }
                        }
                        else
                        {
                            isLoggedIn = false;
                        }
                        break;
                }

                return isLoggedIn;
            }

            catch (Exception)
            {
                // Any exception, including a malformed date in key memory, is reported as
                // CommunicationError with a false result.
                status = HaspStatus.CommunicationError.ToString();
                return false;
            }
        }
        public void LogOUT()
        {
            // Does nothing unless logged in, so calling it twice or before LogIN is harmless.
            if (isLoggedIn)
            {
                isLoggedIn = false;

                if (modeDeConnexion == ModeConnexion.PelviRen)
                {
                    try
                    {
                        this.haspPelviRen.Logout();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        // Every non-PelviRen mode releases both the main and the Time handles,
                        // whichever one was used, and Logout errors are ignored.
                        this.haspGARTERIX.Logout();
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.haspGARTERIXTime.Logout();
                    }
                    catch
                    {
                    }

                    // The option handle is released only when the option was granted, and the flag
                    // is cleared at the same time.
                    if (isDoubleRideau)
                    {
                        isDoubleRideau = false;
                        try
                        {
                            this.haspDoubleRideau.Logout();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        private void LogFeature(Hasp hasp, string vendorCode)
        {
            // Test feature
            HaspStatus retVal = hasp.Login(vendorCode);

            // Leaves an empty status on success and the status name on failure, which the caller
            // tests to continue or stop.
            if (retVal != HaspStatus.StatusOk)
            {
                status = retVal.ToString();
                return;
            }
            else
            {
                status = "";
            }
        }
        private void ReadMemory(Hasp hasp)
        {
            // Lecture d'un client
            HaspFile file = hasp.GetFile(HaspFileId.ReadOnly);
            // The read always requests 48 bytes from the start of the read-only memory area.
            int retLen = 48;
            byte[] retBuf = new byte[retLen];

            // On a failed read, status keeps the failing status name and the customer fields stay
            // as LogIN reset them.
            status = file.Read(retBuf, 0, retBuf.Length).ToString();

            // Récupération des infos client
            if (status == HaspStatus.StatusOk.ToString())
            {
                status = "";
                // Null padding becomes spaces and is trimmed, so a short record such as
                // "NAME;CITY" is not followed by zeros.
                string dataContent = System.Text.Encoding.UTF8.GetString(retBuf).Replace('\0', ' ').Trim();
                int arrayLength = dataContent.Length;
                string dataClean = dataContent.Substring(0, arrayLength);
                string[] cleanedContent = dataClean.Split(';');

                // Records are split on ';'; with more than three fields nothing is assigned.
                switch (cleanedContent.Length)
                {
                    case 1:

                        this.customerName = cleanedContent[0].Replace('\0', ' ').Trim();
                        break;

                    case 2:

                        this.customerName = cleanedContent[0].Replace('\0', ' ').Trim() + ' ' + cleanedContent[1].Replace('\0', ' ').Trim();
                        break;

                    case 3:

                        this.customerName = cleanedContent[0].Replace('\0', ' ').Trim() + ' ' + cleanedContent[1].Replace('\0', ' ').Trim();
                        // The third field is read as MMYY, so "0325" gives month 3 and year 2000 +
                        // 25 = 2025, stored as 1 March 2025; a field shorter than four digits or a
                        // month outside 1–12 throws.
                        int monthValue = Convert.ToInt32(cleanedContent[2].Substring(0, 2));
                        int yearValue = 2000 + Convert.ToInt32(cleanedContent[2].Substring(2, 2));
                        this._expirationDate = new DateTime(yearValue, monthValue, 1);
                        break;
                }
            }
        }
    }


}
