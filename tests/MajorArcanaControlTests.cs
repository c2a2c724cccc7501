/*
 * Builds a WorkbenchContext from the Fire gateway, applies a profile and reads the single TextBox
 * inside the MajorArcanaControl's first child to check the birth major and sephira lines. The
 * second test writes a one-card tarot-content.generated.json into the output Data folder. It then
 * clears TarotContentLoader's private static _attemptedLoad flag so that TarotEngine loads the
 * catalog from that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.Services;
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
                // Single throws if the first child ever holds more or fewer than one TextBox.
                var lines = control.Controls[0].Controls.OfType<TextBox>().Single().Lines;
                Assert.Equal("Birth major: The Chariot", lines[0]);
                Assert.Equal("Sephira: Netzach (Fool path)", lines[1]);
            }
        }

        [Fact]
        public void ContentCatalogKeepsTheMajorsHebrewLetter()
        {
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            var file = Path.Combine(data, "tarot-content.generated.json");
            var attempted = typeof(TarotContentLoader).GetField("_attemptedLoad", BindingFlags.Static | BindingFlags.NonPublic);
            Directory.CreateDirectory(data);
            File.WriteAllText(file, "{\"cards\":[{\"arcanaType\":\"Major\",\"number\":1,\"displayName\":\"The Magician\",\"symbolism\":{\"tags\":[\"will\"]}}]}");
            try
            {
                // Clearing the flag makes the next lookup attempt the load again, so it reads the
                // file just written.
                attempted.SetValue(null, false);
                var magician = TarotEngine.GetMajorByNumber(1);
                Assert.Equal(new[] { "will" }, magician.Tags);
                // The file carries only tags, yet the anchor is still Beth, so the Hebrew letter
                // does not depend on the content file.
                Assert.Equal(HebrewAnchor.Beth, magician.Anchor);
            }
            finally
            {
                // Removing the file and clearing the flag again lets later tests load without this
                // one-card catalog.
                File.Delete(file);
                attempted.SetValue(null, false);
            }
        }
    }
}
