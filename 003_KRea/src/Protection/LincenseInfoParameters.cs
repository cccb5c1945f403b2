/*
 * Holds the splash screen's license display state: text keys, colours, an optional expiration date
 * with its format, and visibility flags for the buttons and the warning icon. The setters are
 * internal, so only code in this assembly, such as KreaSplashScreenLicenseManager, writes the
 * values. The program options are kept only to pick the culture used to format the date.
 */
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.Drawing;
using System.Globalization;

using static KReaBusinessLibrary.DonneesInitiales.ProgramOptions.ProgramOption;

namespace KRea.Protection
{
    public class LincenseInfoParameters
    {
        private readonly ProgramOptions _currentProgramOptions;
        /// <summary>
        /// No property is initialised here: strings stay null and colours stay default until
        /// RestoreDefaultValues runs.
        /// </summary>
        public LincenseInfoParameters(ProgramOptions currentProgramOptions)
        {
            _currentProgramOptions = currentProgramOptions;
        }

        public string LicenseTextFirstPart { get; internal set; }
        public string LicenseTextSecondPart { get; internal set; }
        public string LicenseToolTip { get; internal set; }
        public string ExpirationTextCode { get; internal set; }
        public DateTime? ExpirationDate { get; internal set; }
        public string ExpirationDateFormat { get; internal set; }
        /// <summary>
        /// Returns "" when there is no date; otherwise returns "(label date)". The label is looked
        /// up under the fixed ExpirationDate key, and the date is formatted with
        /// ExpirationDateFormat in the active language's culture, so format "y" shows only month
        /// and year.
        /// </summary>
        public string GetExpirationText(ILocalizer localizer)
        {
            if (!ExpirationDate.HasValue) { return ""; }

            return string.Format("({0} {1})", localizer["SplashScreenKReaForm.ExpirationDate"], ExpirationDate.Value.ToString(ExpirationDateFormat, GetLocalizedCultureInfo()));
        }
        public Color LicenseForeColor { get; internal set; }
        public Color ExpirationForeColor { get; internal set; }
        public bool ExpirationVisible { get; internal set; }
        public bool PicWarningVisible { get; internal set; }
        public string BtnStartText { get; internal set; }
        public bool BtnContactVisible { get; internal set; }
        public bool BtnQuotationVisible { get; internal set; }
        public bool BtnUpdateVisible { get; internal set; }
        public bool BtnEvaluationVisible { get; internal set; }

        internal void RestoreDefaultValues()
        {
            ExpirationTextCode = "";
            // The default of DateTime? is null, which makes GetExpirationText return an empty
            // string.
            ExpirationDate = default;
            ExpirationDateFormat = "";
            LicenseTextFirstPart = "SplashScreenKReaForm.Control.noLicence";
            LicenseTextSecondPart = "";
            LicenseToolTip = "";
            // Both colours start from Customizer's skin colour, so only warnings and expirations
            // change them.
            LicenseForeColor = Customization.Customizer.GetSkinColorFromProgramName();
            ExpirationForeColor = Customization.Customizer.GetSkinColorFromProgramName();
            ExpirationVisible = false;
            PicWarningVisible = false;
            BtnStartText = "SplashScreenKReaForm.Control.btnLancerLogiciel";
            BtnContactVisible = false;
            BtnQuotationVisible = false;
            BtnUpdateVisible = false;
            BtnEvaluationVisible = false;
        }
        /// <summary>
        /// Maps the active language to a neutral culture; any language other than French, English
        /// or Spanish falls back to English.
        /// </summary>
        private CultureInfo GetLocalizedCultureInfo()
        {
            switch (_currentProgramOptions.ActiveLanguage)
            {
                case EnumProgramLanguage.French:
                    return System.Globalization.CultureInfo.GetCultureInfo("fr");
                case EnumProgramLanguage.English:
                    return System.Globalization.CultureInfo.GetCultureInfo("en");
                case EnumProgramLanguage.Spanish:
                    return System.Globalization.CultureInfo.GetCultureInfo("es");
                default:
                    return System.Globalization.CultureInfo.GetCultureInfo("en");
            }
        }
    }
}
