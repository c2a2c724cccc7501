/*
 * Applies a user profile to the context the way the Dashboard does, then checks that the persona's
 * daily tarot holds a sign, a named major and a practice, and that CardsControl's text shows all
 * three.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    /// <summary>
    /// Sharing the Culture collection keeps this test in step with the tests that change the
    /// process-wide language, since its expected text is English.
    /// </summary>
    [Collection("Culture")]
    public class CardsControlTests
    {
        [Fact]
        public void ShowsTodaysSunSignMajorAndPracticeAfterProfileApplied()
        {
            var ctx = WorkbenchContext.FromGateway(Element.None);
            using (var control = new CardsControl(ctx))
            {
                // As the Dashboard's Apply does: edit the user, then rebuild the persona.
                ctx.UpdateUserAndRebuildPersona(new UserProfile
                {
                    FullName = "Ada Test",
                    BirthDate = new DateTime(1985, 6, 15),
                    Location = new Location(52.37, 4.89, DateTime.Now)
                });
                DailyTarotResult daily = ctx.Persona.DailyTarot;
                Assert.NotEqual(ZodiacSign.None, daily.SunSign);
                Assert.NotEqual("Unknown", daily.MajorArcana.CardName);
                Assert.False(string.IsNullOrWhiteSpace(daily.Practice.Title));

                // Walks from the control to the inset root panel, then to the page, then to the
                // single text box, which is the layout WorkbenchPage.Build makes when inset is on.
                string text = control.Controls[0].Controls[0].Controls.OfType<TextBox>().Single().Text;
                // The trailing space stops a sign name from matching only as the start of a longer
                // word.
                Assert.Contains("Sun: " + daily.SunSign + " ", text);
                Assert.Contains(daily.MajorArcana.CardName, text);
                Assert.Contains(daily.Practice.Title, text);
            }
        }
    }
}
