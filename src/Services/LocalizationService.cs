using System;
using System.Globalization;
using System.Resources;

namespace LorviVan.Services
{
    /// <summary>
    /// Looks up interface strings in the embedded string resources (Resources/Strings.resx, English)
    /// and raises LanguageChanged when the culture is switched, so every open form relabels itself.
    /// </summary>
    public static class LocalizationService
    {
        private static readonly ResourceManager English =
            new ResourceManager("LorviVan.Resources.Strings", typeof(LocalizationService).Assembly);

        public static event EventHandler LanguageChanged;

        public static CultureInfo CurrentCulture { get; private set; } = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// A key without an entry comes back as the key itself, which callers with their own English
        /// text treat as "not translated".
        /// </summary>
        public static string GetString(string key)
        {
            if (string.IsNullOrEmpty(key))
                return string.Empty;

            return English.GetString(key, CultureInfo.InvariantCulture) ?? key;
        }

        public static string Format(string key, params object[] args)
        {
            return string.Format(CurrentCulture, GetString(key), args ?? new object[0]);
        }

        /// <summary>
        /// Switches the culture and raises LanguageChanged at once, on the caller's thread.
        /// </summary>
        public static void SetCulture(string cultureName)
        {
            CurrentCulture = CultureInfo.GetCultureInfo(cultureName);
            LanguageChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
