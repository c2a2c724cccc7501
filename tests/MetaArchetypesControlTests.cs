/*
 * Applies a profile to a Fire gateway context and checks the MetaArchetypesControl's text box. The
 * first two lines must name the dominant and balancing meta archetypes, and an Identity Axis
 * heading must follow.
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
    public class MetaArchetypesControlTests
    {
        [Fact]
        public void ShowsDominantAndBalancingMetaAndReading()
        {
            var ctx = WorkbenchContext.FromGateway(Element.Fire);
            ctx.UpdateUserAndRebuildPersona(new UserProfile { FullName = "Ada Lovelace", BirthDate = new DateTime(1990, 7, 26) });
            using (var control = new MetaArchetypesControl(ctx))
            {
                var lines = control.Controls[0].Controls.OfType<TextBox>().Single().Lines;
                Assert.Equal("Dominant: Father (Fire)", lines[0]);
                Assert.Equal("Balancing: Mother (Water)", lines[1]);
                // Contains over the line array needs a line exactly equal to the heading, not one
                // that merely starts with it.
                Assert.Contains("Identity Axis:", lines);
            }
        }
    }
}
