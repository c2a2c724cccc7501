/*
 * Checks key lookup, the fallback for a missing key, plain formatting, and that SetCulture raises
 * LanguageChanged exactly once and switches number formatting.
 */
using System;
using System.Globalization;
using LorviVan.Services;
using Xunit;

namespace LorviVan.Tests
{
    [Collection("Culture")]
    public class LocalizationServiceTests
    {
        [Fact]
        public void KnownKeyMissingKeyFormatAndSetCulture()
        {
            LocalizationService.SetCulture("en-US");
            Assert.Equal("Dashboard", LocalizationService.GetString("Tab_Dashboard"));
            // A missing key comes back as the key itself.
            Assert.Equal("No_Such_Key", LocalizationService.GetString("No_Such_Key"));
            // A string that is not a key is used as the format text itself.
            Assert.Equal("Page 3", LocalizationService.Format("Page {0}", 3));

            int raised = 0;
            EventHandler handler = (s, e) => raised++;
            LocalizationService.LanguageChanged += handler;
            try
            {
                LocalizationService.SetCulture("de-DE");
                Assert.Equal(1, raised);
                Assert.Equal("de-DE", LocalizationService.CurrentCulture.Name);
                // Under de-DE, 1.5 is formatted with a decimal comma.
                Assert.Equal("1,5", LocalizationService.Format("{0}", 1.5));
            }
            finally
            {
                LocalizationService.LanguageChanged -= handler;
                // Detaching first keeps the restoring SetCulture from counting in this handler.
                LocalizationService.SetCulture("en-US");
            }
        }
    }
}
