/*
 * Picks a protection product and turns the connection state into display settings for a splash
 * screen. KreaSplashScreenLicenseManager asks the protection connector for the available products,
 * chooses one in a fixed order of preference and logs in. It then fills the LincenseInfoParameters
 * object it owns, exposed as LicenseInfos, with text keys, colors, an expiration date and button
 * visibility. Each display pass first calls RestoreDefaultValues, so flags from an earlier pass do
 * not carry over. When a product is connected, its key id is saved in ProgramOptions, and
 * AutoSearchLicense reads that id back to prefer the same product next time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Hasp4KRea.Connectors;

namespace KRea.Protection
{
    using Hasp4Krea;

    public class KreaSplashScreenLicenseManager
    {
        private readonly ProgramOptions        currentProgramOptions;
        private readonly IHasp4KReaConnect     protection;
        /// <summary>
        /// Created once in the constructor; every later pass changes this same instance, so a
        /// reader always sees the latest pass.
        /// </summary>
        public           LincenseInfoParameters LicenseInfos { get; }

        public KreaSplashScreenLicenseManager(ProgramOptions currentProgramOptions, IHasp4KReaConnect protection, Customizer customizer, ILogger logger)
        {
            this.currentProgramOptions = currentProgramOptions;
            this.protection            = protection;

            LicenseInfos = new LincenseInfoParameters(customizer, currentProgramOptions);
        }

        /// <summary>
        /// With no products at all, the no-license display is shown. Otherwise the choice is: the
        /// last used key if it is full and unexpired, then any full unexpired product, then any
        /// full product even if expired, then an unexpired evaluation. Expired evaluations are
        /// never chosen, and if only those exist, nothing is connected and the display is not
        /// refreshed. Example: products {A evaluation valid, B full expired} with LastKeyId 0 give
        /// B from the third search.
        /// </summary>
        public void AutoSearchLicense()
        {
            List<AvailableProduct> listKeyIds = protection.GetAvailableProducts();

            if (listKeyIds.Count <= 0)
                ShowLDKLicenseInfo();
            else
            {
                AvailableProduct selectedProduct = null;

                // A zero LastKeyId skips the lookup of the previously used key.
                if (currentProgramOptions.LastKeyId != 0)
                    selectedProduct = listKeyIds.FindFirst(p => !p.IsExpired && !p.IsEvaluation &&
                        p.KeyId == currentProgramOptions.LastKeyId);

                selectedProduct ??= listKeyIds.FindFirst(p => !p.IsExpired && !p.IsEvaluation);
                selectedProduct ??= listKeyIds.FindFirst(p            => !p.IsEvaluation);
                selectedProduct ??= listKeyIds.FindFirst(p            => p.IsEvaluation && !p.IsExpired);
                if (selectedProduct != null) ConnectToProduct(selectedProduct);
            }
        }

        /// <summary>
        /// The display is refreshed from protection.CurrentProduct whether or not the login
        /// succeeded. On failure the start button text is overwritten after the refresh, because
        /// the refresh resets it to its default.
        /// </summary>
        public bool ConnectToProduct(AvailableProduct selectedProduct)
        {
            bool reConnected = protection.LogIN(selectedProduct);

            ShowLDKLicenseInfo();

            if (!reConnected)
                LicenseInfos.BtnStartText = "SplashScreenKReaForm.Control.lblDemonstration";

            return reConnected;
        }

        /// <summary>
        /// Shows the demonstration start text. If any product is an expired evaluation, it shows
        /// the expired-evaluation text in red with the quotation button; otherwise only the
        /// evaluation button is shown.
        /// </summary>
        private void ShowNoLicenseInfo()
        {
            LicenseInfos.RestoreDefaultValues();
            LicenseInfos.BtnStartText = "SplashScreenKReaForm.Control.lblDemonstration";

            List<AvailableProduct> listKeyIds = protection.GetAvailableProducts();
            if (listKeyIds.Count > 0)
            {
                AvailableProduct expiredProduct = listKeyIds.FindFirst(p => p.IsEvaluation && p.IsExpired);
                if (expiredProduct != null)
                {
                    if (expiredProduct != null)
                    {
                        LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.EvaluationExpired";

                        LicenseInfos.LicenseForeColor  = Color.Red;
                        LicenseInfos.BtnQuotationVisible = true;

                        return;
                    }
                }
            }

            LicenseInfos.BtnEvaluationVisible = true;
        }

        /// <summary>
        /// Permet d'afficher des informations sur la licence protégée.
        /// </summary>
        private void ShowLDKLicenseInfo()
        {
            if (protection.CurrentProduct == null)
            {
                ShowNoLicenseInfo();
                return;
            }

            // Starts from the defaults, so only the branches below decide which colors, texts and
            // buttons differ from them.
            LicenseInfos.RestoreDefaultValues();

            if (protection.CurrentProduct.IsEvaluation)
                LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.Evaluation";
            else
            {
                // A full license clears the first text part and shows the customer name as the
                // second part.
                LicenseInfos.LicenseTextFirstPart  = "";
                LicenseInfos.LicenseTextSecondPart = protection.CustomerName;
            }

            LicenseInfos.LicenseToolTip = $"{"Key ID "}: {protection.CurrentProduct.KeyId} ; " +
                $"{"KeyType "}: {protection.CurrentProduct.Type} ; " +
                $"{"Host "}: {protection.CurrentProduct.LicenseManager.HostName + " " + $"({protection.CurrentProduct.LicenseManager.Ip})"} ";

            // Runs on every pass that has a current product, so the saved key id is the one
            // AutoSearchLicense will prefer next time.
            currentProgramOptions.LastProtectionMode = ModeConnexion.KReaLDK;
            currentProgramOptions.LastKeyId          = protection.CurrentProduct.KeyId;
            currentProgramOptions.Save();

            // The expiration line is only shown for dates before the year 2030. Example: a product
            // expiring in 2031 leaves ExpirationVisible false and keeps the default colors.
            if (protection.CurrentProduct.ExpirationDate.Year < 2030)
            {
                if (!protection.CurrentProduct.IsExpired)
                {
                    if (protection.CurrentProduct.IsEvaluation)
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.ExpirationDate";
                        LicenseInfos.ExpirationDate     = protection.CurrentProduct.ExpirationDate;

                        // "d" is the short date pattern for evaluations; the full-license branch
                        // uses "y", the year-month pattern.
                        LicenseInfos.ExpirationDateFormat = "d";

                        // An evaluation ending less than seven days from now turns orange with the
                        // warning and quotation button. Example: now 1 March and expiry 5 March
                        // gives 5 March < 8 March, so it is shown in orange.
                        if (protection.CurrentProduct.ExpirationDate < DateTime.Now.AddDays(7))
                        {
                            LicenseInfos.LicenseForeColor    = Color.Orange;
                            LicenseInfos.ExpirationForeColor = Color.Orange;
                            LicenseInfos.BtnQuotationVisible = true;
                            LicenseInfos.PicWarningVisible   = true;
                        }
                    }
                    else
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.Control.lblExpiration";
                        LicenseInfos.ExpirationDate     = protection.CurrentProduct.ExpirationDate;

                        LicenseInfos.ExpirationDateFormat = "y";
                    }
                }
                else
                {
                    // Both expired cases end in red with the warning picture. An evaluation offers
                    // a quotation, while a full license offers contact.
                    if (protection.CurrentProduct.IsEvaluation)
                    {
                        LicenseInfos.LicenseTextFirstPart = "SplashScreenKReaForm.EvaluationExpired";

                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.ExpirationDate";
                        LicenseInfos.ExpirationDate     = protection.CurrentProduct.ExpirationDate;

                        LicenseInfos.ExpirationDateFormat = "d";

                        LicenseInfos.BtnQuotationVisible = true;
                    }
                    else
                    {
                        LicenseInfos.ExpirationTextCode = "SplashScreenKReaForm.LicenseExpired";
                        LicenseInfos.ExpirationDate     = protection.CurrentProduct.ExpirationDate;

                        LicenseInfos.ExpirationDateFormat = "y";

                        LicenseInfos.BtnContactVisible = true;
                    }

                    LicenseInfos.ExpirationForeColor = Color.Red;
                    LicenseInfos.LicenseForeColor    = Color.Red;
                    LicenseInfos.PicWarningVisible   = true;
                }

                LicenseInfos.ExpirationVisible = true;
            }
            else
                LicenseInfos.ExpirationVisible = false;
        }
    }

    /// <summary>
    /// Holds the display values; the setters are internal, so only code in this assembly writes
    /// them.
    /// </summary>
    public class LincenseInfoParameters
    {
        private readonly Customizer     customizer;
        private readonly ProgramOptions currentProgramOptions;

        public LincenseInfoParameters(Customizer customizer, ProgramOptions currentProgramOptions)
        {
            this.customizer            = customizer;
            this.currentProgramOptions = currentProgramOptions;
        }

        public string LicenseTextFirstPart  { get; internal set; }
        public string LicenseTextSecondPart { get; internal set; }

        public string    LicenseToolTip        { get; internal set; }
        public string    ExpirationTextCode    { get; internal set; }
        public DateTime? ExpirationDate        { get; internal set; }
        public string    ExpirationDateFormat  { get; internal set; }

        /// <summary>
        /// Returns an empty string when no date is set. Otherwise it returns "(label date)": the
        /// label comes from a fixed localizer key, not from ExpirationTextCode, and the date uses
        /// ExpirationDateFormat in the culture chosen from the active language.
        /// </summary>
        public string GetExpirationText(ILocalizer localizer)
        {
            if (!ExpirationDate.HasValue)
                return "";

            return $"({localizer["SplashScreenKReaForm.ExpirationDate", LocalizedGroup.FormControl]} " + $"{ExpirationDate.Value.ToString(ExpirationDateFormat, GetLocalizedCultureInfo())})";
        }

        public Color LicenseForeColor    { get; internal set; }
        public Color ExpirationForeColor { get; internal set; }
        public bool  ExpirationVisible   { get; internal set; }
        public bool  PicWarningVisible   { get; internal set; }
        public string BtnStartText{ get; internal set; }
        public bool BtnContactVisible   { get; internal set; }
        public bool BtnQuotationVisible   { get; internal set; }
        public bool BtnUpdateVisible   { get; internal set; }
        public bool BtnEvaluationVisible { get; internal set; }

        internal void RestoreDefaultValues()
        {
            ExpirationTextCode   = "";
            ExpirationDate       = null;
            ExpirationDateFormat = "";

            LicenseTextFirstPart  = "SplashScreenKReaForm.Control.noLicence";
            LicenseTextSecondPart = "";
            LicenseToolTip        = "";
            // Both colors default to the skin color of the running program.
            LicenseForeColor      = Customizer.GetSkinColorFromProgramName();

            ExpirationForeColor = Customizer.GetSkinColorFromProgramName();
            ExpirationVisible   = false;
            PicWarningVisible   = false;

            BtnStartText         = "SplashScreenKReaForm.Control.btnLancerLogiciel";
            BtnContactVisible    = false;
            BtnQuotationVisible  = false;
            BtnUpdateVisible     = false;
            BtnEvaluationVisible = false;
        }

        private System.Globalization.CultureInfo GetLocalizedCultureInfo()
        {
            // French, English and Spanish map to their neutral cultures, and any other language
            // falls back to English.
            return currentProgramOptions.ActiveLanguage switch
            {
                EnumProgramLanguage.French  => System.Globalization.CultureInfo.GetCultureInfo("fr"),
                EnumProgramLanguage.English => System.Globalization.CultureInfo.GetCultureInfo("en"),
                EnumProgramLanguage.Spanish => System.Globalization.CultureInfo.GetCultureInfo("es"),
                _                           => System.Globalization.CultureInfo.GetCultureInfo("en")
            };
        }
    }
}
