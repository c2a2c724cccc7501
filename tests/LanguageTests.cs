/*
 * Switches through five cultures and checks, for each, an interface string with that culture's
 * decimal separator and a translated card text. It also checks that the question bank follows the
 * culture and that an unknown culture falls back to en-US. The finally block restores en-US for
 * the other tests in the Culture collection.
 */
using LorviVan.Services;
using Xunit;

// Tests read and set the one process-wide language, so no two test classes run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorviVan.Tests
{
    [Collection("Culture")]
    public class LanguageTests
    {
        [Fact]
        public void EachFlagSwitchesInterfaceAndCardTexts()
        {
            // Culture, an interface string formatted in it, and a built-in card text (generated-content table).
            var cases = new[]
            {
                new[] { "en-US", "Decan at 12.5°, ruled by Mars", "Do one small courageous act." },
                new[] { "es-ES", "Decanato en 12,5°, regido por Mars", "Haz un pequeño acto valiente." },
                new[] { "nl-NL", "Decaan op 12,5°, geregeerd door Mars", "Doe één kleine moedige daad." },
                new[] { "de-DE", "Dekan bei 12,5°, beherrscht von Mars", "Tu eine kleine mutige Tat." },
                new[] { "pap-CW", "Dekanato na 12,5°, goberná pa Mars", "Hasi un akto chikí di kurashi." }
            };
            try
            {
                foreach (var c in cases)
                {
                    LocalizationService.SetCulture(c[0]);
                    // 12.5 is written as "12.5" in en-US and "12,5" in the other four cultures;
                    // the planet name is passed in and printed unchanged.
                    Assert.Equal(c[1], LocalizationService.Format("Planetary_DecanFormat", 12.5, "Mars"));
                    Assert.Equal(c[2], TarotDisplayLocalizer.Text("Do one small courageous act."));
                }
                // After the loop, the culture is the last case's, pap-CW.
                Assert.StartsWith("pap", LocalizationService.CurrentCulture.Name);
                Assert.NotEqual("When faced with a challenge, what comes first?", Engine.ElementQuestionBank.GetLocalizedQuestions()[0].QuestionText);

                // An unknown culture name leaves the service on en-US instead of failing.
                LocalizationService.SetCulture("xx-YY");
                Assert.Equal("en-US", LocalizationService.CurrentCulture.Name);
            }
            finally
            {
                // Runs even when an assert fails, so a failure here cannot leave later tests in
                // another language.
                LocalizationService.SetCulture("en-US");
            }
        }
    }
}
