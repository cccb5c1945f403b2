/*
 * Chooses which protection product to log into and turns the connector's current product into
 * display settings in LicenseInfos. AutoSearchLicense ranks the reported products and passes the
 * winner to ConnectToProduct, which logs in and refreshes through ShowLDKLicenseInfo, or through
 * ShowNoLicenseInfo when no product is current. Each refresh starts from RestoreDefaultValues and
 * then overrides texts, colours and button flags. A refresh with a current product saves its key
 * ID and the LDK mode in the program options, and AutoSearchLicense prefers that key ID on its
 * next run.
 */
using Hasp4KRea.Connectors;
using Hasp4Krea;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using static KReaBusinessLibrary.DonneesInitiales.ProgramOptions.ProgramOption;

namespace KRea.Protection
{
    public class KreaSplashScreenLicenseManager
    {
        #region Variables

        private readonly ProgramOptions _currentProgramOptions;
        private readonly IHasp4KReaConnect _protection;

        public LincenseInfoParameters LicenseInfos { get; }
        #endregion
        #region Constructors
        public KreaSplashScreenLicenseManager(ProgramOptions currentProgramOptions, IHasp4KReaConnect protection)
        {
            _currentProgramOptions = currentProgramOptions;
            _protection = protection;
            LicenseInfos = new LincenseInfoParameters(currentProgramOptions);
        }

        #endregion
        #region Public Methods
        public void AutoSearchLicense()
        {
            List<AvailableProduct> availableProducts = _protection.GetAvailableProducts();
            // Each later lookup runs only while nothing has been selected. The order is: a
            // non-expired non-evaluation product with the last saved key ID, then any non-expired
            // non-evaluation product, then any non-evaluation product even if expired, then a
            // non-expired evaluation. Expired evaluations are never picked, and if nothing
            // matches, no login happens and LicenseInfos is left as it was. Example: with a valid
            // evaluation and an expired licence, the third lookup takes the licence. An empty list
            // only refreshes the display.
            if (availableProducts.Count > 0)
            {
                //priorité est donnée dans l'ordre des critères suivants
                AvailableProduct? selectedProduct = null;
                //dernière prtection connectée
                if (_currentProgramOptions.LastKeyId != 0)
                {
                    selectedProduct = availableProducts.FindFirst(p => !p.IsExpired && !p.IsEvaluation && p.KeyId == _currentProgramOptions.LastKeyId);
                }
                //les licences
                selectedProduct ??= availableProducts.FindFirst(p => !p.IsExpired && !p.IsEvaluation);
                //ensuite les démos
                selectedProduct ??= availableProducts.FindFirst(p => !p.IsEvaluation);

                //sinon une démo non expirée (peut aller dans le premier cas à condition de faire le test sur l'expiration)
                selectedProduct ??= availableProducts.FindFirst(p => p.IsEvaluation && !p.IsExpired);

                if (selectedProduct != null) { ConnectToProduct(selectedProduct); }
            }
            else ShowLDKLicenseInfo();
        }
        /// <summary>
        /// Returns the login result. The display is refreshed even when the login fails, so it
        /// shows whatever product the connector holds as current. The demonstration start-button
        /// key is set afterwards because ShowLDKLicenseInfo resets BtnStartText through
        /// RestoreDefaultValues.
        /// </summary>
        public bool ConnectToProduct(AvailableProduct selectedProduct)
        {
            bool result = _protection.LogIN(selectedProduct);
            ShowLDKLicenseInfo();
            if (!result)
            {
                LicenseInfos.BtnStartText = "SplashScreenKReaForm.Control.lblDemonstration";
            }
            return result;
        }
        #endregion
        #region Private Methods        

        /// <summary>
        /// Display used when no product is current: the start button gets the demonstration key,
        /// and the connector is asked again for its products. An evaluation that is expired shows
        /// the expired-evaluation text in red with the quotation button and returns early.
        /// Otherwise, including an empty list, the evaluation button is shown.
        /// </summary>
        private void ShowNoLicenseInfo()
        {
            //affiche les paramètres par défaut
            LicenseInfos.RestoreDefaultValues();
            LicenseInfos.BtnStartText = "SplashScreenKReaForm.Control.lblDemonstration";

            //détermine si on a une démo expirée ou aucune démo présente
            List<AvailableProduct> availableProducts = _protection.GetAvailableProducts(); ;
            if (availableProducts.Count > 0)
            {
                AvailableProduct? expiredEval = availableProducts.FindFirst(p => p.IsEvaluation == true && p.IsExpired == true);
                if (expiredEval != null)
                {
                    if (expiredEval != null)
                    {
                        LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.EvaluationExpired";
                        LicenseInfos.LicenseForeColor = Color.Red;
                        LicenseInfos.BtnQuotationVisible = true;
                        return;
                    }
                }
            }
            //demo non expirée disponible
            LicenseInfos.BtnEvaluationVisible = true;
        }
        /// <summary>
        /// Falls back to ShowNoLicenseInfo when there is no current product; otherwise it persists
        /// that product's key before choosing how the expiration is shown.
        /// </summary>
        private void ShowLDKLicenseInfo()
        {
            if (_protection.CurrentProduct == null)
            {
                ShowNoLicenseInfo();
                return;
            }
            //affiche les paramètres par défaut
            LicenseInfos.RestoreDefaultValues();

            // on est connecté en LDK
            if (_protection.CurrentProduct.IsEvaluation)
            {
                LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.Evaluation";
            }
            else // en licence ou démo
            {
                LicenseInfos.LicenseTextFirstPart = "";
                LicenseInfos.LicenseTextSecondPart = _protection.CustomerName;
            }
            // The tooltip lists the key ID, the key type and the license manager's host name with
            // its IP in parentheses.
            LicenseInfos.LicenseToolTip = $@"{"Key ID "}: {_protection.CurrentProduct.KeyId} ; {"KeyType "}: {_protection.CurrentProduct.Type} ; {"Host "}: {_protection.CurrentProduct.LicenseManager.HostName + " (" + _protection.CurrentProduct.LicenseManager.Ip + ")"} ";

            //Mémorisation de la protection
            _currentProgramOptions.LastProtectionMode = ModeConnexion.LDK;
            _currentProgramOptions.LastKeyId = _protection.CurrentProduct.KeyId;

            #region enregistre les modifs
            _currentProgramOptions.Save();
            #endregion

            // licence avec date d'expiration
            if (_protection.CurrentProduct.ExpirationDate.Year < 2030)
            {
                // c'est une licence valable et à venir
                if (!_protection.CurrentProduct.IsExpired)
                {
                    // c'est une démo
                    if (_protection.CurrentProduct.IsEvaluation)
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.ExpirationDate";
                        LicenseInfos.ExpirationDate = _protection.CurrentProduct.ExpirationDate;
                        // Format "d" is the culture's short date, while licences use "y", the
                        // year-month pattern; both are applied in GetExpirationText.
                        LicenseInfos.ExpirationDateFormat = "d";
                        // Warns when the evaluation ends within the next seven days. One ending in
                        // 5 days is earlier than now plus 7 days, so it turns orange with the
                        // quotation button and the warning icon. One ending in 10 days keeps the
                        // skin colour.
                        if (_protection.CurrentProduct.ExpirationDate < DateTime.Now.AddDays(7))
                        {
                            LicenseInfos.LicenseForeColor = Color.Orange;
                            LicenseInfos.ExpirationForeColor = Color.Orange;
                            LicenseInfos.BtnQuotationVisible = true;
                            LicenseInfos.PicWarningVisible = true;
                        }
                    }
                    else // c'est une licence
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.Control.lblExpiration";
                        LicenseInfos.ExpirationDate = _protection.CurrentProduct.ExpirationDate;
                        LicenseInfos.ExpirationDateFormat = "y";
                    }
                }
                else // la license LDK est expirée 
                {
                    // licence démo expirée (les démos n'ont pas de date de mise à jour)
                    if (_protection.CurrentProduct.IsEvaluation)
                    {
                        LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.EvaluationExpired";
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.ExpirationDate";
                        LicenseInfos.ExpirationDate = _protection.CurrentProduct.ExpirationDate;
                        LicenseInfos.ExpirationDateFormat = "d";

                        LicenseInfos.BtnQuotationVisible = true;
                    }
                    else // licence standard expirée
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.LicenseExpired";
                        LicenseInfos.ExpirationDate = _protection.CurrentProduct.ExpirationDate;
                        LicenseInfos.ExpirationDateFormat = "y";

                        LicenseInfos.BtnContactVisible = true;
                    }
                    LicenseInfos.ExpirationForeColor = Color.Red;
                    LicenseInfos.LicenseForeColor = Color.Red;
                    LicenseInfos.PicWarningVisible = true;
                }
                LicenseInfos.ExpirationVisible = true;
            }
            else // la license LDK n'expire jamais
            {
                // Reached for any expiration date whose year is 2030 or later.
                LicenseInfos.ExpirationVisible = false;
            }
        }

        #endregion
    }
}
