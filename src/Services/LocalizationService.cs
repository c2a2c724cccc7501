using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace LorviVan.Services
{
    /// <summary>
    /// Looks up interface strings in the embedded string resources (Resources/Strings.resx, English,
    /// and Strings.nl/.es/.de/.pap.resx, embedded in the main assembly under their own names because
    /// Mono has no Papiamento culture for a satellite assembly) and raises LanguageChanged when the
    /// culture is switched, so every open form relabels itself.
    /// </summary>
    public static class LocalizationService
    {
        private static readonly ResourceManager English =
            new ResourceManager("LorviVan.Resources.Strings", typeof(LocalizationService).Assembly);

        /// <summary>
        /// The other languages, keyed by the culture's language code.
        /// </summary>
        private static readonly Dictionary<string, ResourceManager> Languages = new Dictionary<string, ResourceManager>(StringComparer.OrdinalIgnoreCase)
        {
            ["nl"] = new ResourceManager("LorviVan.Resources.Strings.nl", typeof(LocalizationService).Assembly),
            ["es"] = new ResourceManager("LorviVan.Resources.Strings.es", typeof(LocalizationService).Assembly),
            ["de"] = new ResourceManager("LorviVan.Resources.Strings.de", typeof(LocalizationService).Assembly),
            ["pap"] = new ResourceManager("LorviVan.Resources.Strings.pap", typeof(LocalizationService).Assembly)
        };

        public static event EventHandler LanguageChanged;

        public static CultureInfo CurrentCulture { get; private set; } = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// The current language's text, else the English one; a key without an entry comes back as
        /// the key itself, which callers with their own English text treat as "not translated".
        /// </summary>
        public static string GetString(string key)
        {
            if (string.IsNullOrEmpty(key))
                return string.Empty;

            if (Languages.TryGetValue(CurrentCulture.TwoLetterISOLanguageName, out ResourceManager language))
            {
                string translated = language.GetString(key, CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(translated))
                    return translated;
            }

            return English.GetString(key, CultureInfo.InvariantCulture) ?? key;
        }

        public static string Format(string key, params object[] args)
        {
            return string.Format(CurrentCulture, GetString(key), args ?? new object[0]);
        }

        /// <summary>
        /// Switches the culture and raises LanguageChanged at once, on the caller's thread. Never
        /// throws: Papiamento gets its own culture (Mono has none) and an unknown name gives en-US.
        /// </summary>
        public static void SetCulture(string cultureName)
        {
            CurrentCulture = CreateCulture(cultureName);
            LanguageChanged?.Invoke(null, EventArgs.Empty);
        }

        private static CultureInfo CreateCulture(string cultureName)
        {
            if (cultureName != null && cultureName.StartsWith("pap", StringComparison.OrdinalIgnoreCase))
                return new PapiamentoCulture();

            try
            {
                return CultureInfo.GetCultureInfo(cultureName);
            }
            catch (ArgumentException)
            {
                return CultureInfo.GetCultureInfo("en-US");
            }
        }

        /// <summary>
        /// Papiamento (Curaçao) as a Dutch culture that reports pap-CW: Curaçao formats numbers and
        /// dates the Dutch way, and TarotDisplayLocalizer reads the name.
        /// </summary>
        private sealed class PapiamentoCulture : CultureInfo
        {
            public PapiamentoCulture() : base("nl-NL")
            {
            }

            public override string Name => "pap-CW";

            public override string TwoLetterISOLanguageName => "pap";
        }
    }
}
