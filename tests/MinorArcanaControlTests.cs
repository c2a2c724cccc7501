using System;
using System.Windows.Forms;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class MinorArcanaControlTests
    {
        [Fact]
        public void ShowsTheBirthDecanCardOfTheAppliedProfile()
        {
            var ctx = WorkbenchContext.FromGateway(Element.Water);
            using (var control = new MinorArcanaControl(ctx))
            {
                // Applied as the Dashboard applies it. The fixed location date fixes the current
                // decan (Capricorn, Pentacles), so only the birth card can be the Three of Wands.
                ctx.UpdateUserAndRebuildPersona(new UserProfile
                {
                    FullName = "Ada Test",
                    BirthDate = new DateTime(1990, 4, 5), // sun near 15° Aries: Three of Wands
                    Location = new Location(52.52, 13.40, new DateTime(2024, 1, 15))
                });

                string text = FindText(control);
                string birthCard = TarotTooltipTextService.BuildMinorTooltip(TarotEngine.GetMinor(TarotSuit.Wands, 3), DeckId.GoldenDawn);
                Assert.Contains(birthCard, text);
            }
        }

        /// <summary>The text of the control's read-only text box.</summary>
        internal static string FindText(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox box) return box.Text;
                var found = FindText(c);
                if (found != null) return found;
            }
            return null;
        }
    }
}
