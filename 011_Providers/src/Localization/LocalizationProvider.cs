using System.Globalization;
using System.Resources;

namespace Providers.Localization
{
    /// <summary>
    /// Texts of the licence tool in the chosen language, read from Texts.resx and its French
    /// satellite; a key with no text in any language is returned as it is.
    /// </summary>
    public static class LocalizationProvider
    {
        private static readonly ResourceManager texts =
            new ResourceManager("Providers.Localization.Texts", typeof(LocalizationProvider).Assembly);

        private static CultureInfo _culture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Pairs of (display name, culture code); the first one is used when no language matches
        /// the system's.
        /// </summary>
        public static List<Tuple<string, string>> Languages { get; } = new List<Tuple<string, string>>
        {
            new Tuple<string, string>("English", "en-US"),
            new Tuple<string, string>("Français", "fr-FR")
        };

        public static string Get(string key)
        {
            return texts.GetString(key, _culture) ?? key;
        }

        public static void ChangeLanguageTo(string code)
        {
            _culture = CultureInfo.GetCultureInfo(code);
        }

        public static string GetCurrentLanguage()
        {
            return _culture.Name;
        }
    }
}
