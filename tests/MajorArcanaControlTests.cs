using System;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class MajorArcanaControlTests
    {
        [Fact]
        public void ShowsBirthMajorWithItsSephira()
        {
            var ctx = WorkbenchContext.FromGateway(Element.Fire);
            // The sun at about 123 degrees falls in the slice of card 7.
            ctx.UpdateUserAndRebuildPersona(new UserProfile { FullName = "Ada Lovelace", BirthDate = new DateTime(1990, 7, 26) });
            using (var control = new MajorArcanaControl(ctx))
            {
                var lines = control.Controls[0].Controls.OfType<TextBox>().Single().Lines;
                Assert.Equal("Birth major: The Chariot", lines[0]);
                Assert.Equal("Sephira: Netzach (Fool path)", lines[1]);
            }
        }
    }
}
