/*
 * Calls ElementsControl's private RebuildAll and checks that the four court picture boxes in the
 * overlay are disposed and replaced by four new ones.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class ElementsControlTests
    {
        [Fact]
        public void RebuildingTheMinorTreeDisposesTheOldCourtCards()
        {
            using (var elements = new ElementsControl(WorkbenchContext.FromGateway(Element.Fire)))
            {
                // The overlay panel is kept across the rebuild; only its picture boxes are
                // replaced.
                var courts = (Panel)typeof(ElementsControl).GetField("_courtsOverlay", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(elements);
                var oldCards = courts.Controls.OfType<PictureBox>().ToList();

                typeof(ElementsControl).GetMethod("RebuildAll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(elements, null);

                Assert.Equal(4, oldCards.Count);
                Assert.All(oldCards, card => Assert.True(card.IsDisposed));
                Assert.Equal(4, courts.Controls.OfType<PictureBox>().Count());
            }
        }
    }
}
