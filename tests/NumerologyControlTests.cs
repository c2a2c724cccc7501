/*
 * Hosts a NumerologyControl in a shown 1280-by-700 form and checks where its only SplitContainer
 * places the splitter once layout has run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class NumerologyControlTests
    {
        [Fact]
        public void DetailPaneGetsAThirdOfTheWidthOnceLaidOut()
        {
            using (var form = new Form { Size = new Size(1280, 700) })
            {
                var numerology = new NumerologyControl(WorkbenchContext.FromGateway(Element.Fire)) { Dock = DockStyle.Fill };
                form.Controls.Add(numerology);
                form.Show();
                // Pumping messages lets the shown form finish layout before the splitter is read.
                Application.DoEvents();

                var split = WorkbenchTests.All(numerology).OfType<SplitContainer>().Single();
                // The right pane gets a third of the width, but never less than 320. A split 1200
                // wide sits at 800, and one 900 wide sits at 580.
                Assert.Equal(split.Width - Math.Max(320, split.Width / 3), split.SplitterDistance);
            }
        }
    }
}
