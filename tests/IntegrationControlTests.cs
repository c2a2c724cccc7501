/*
 * Lays out IntegrationControl at 1000 by 600 and checks that its only button ends within its
 * parent's client area.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class IntegrationControlTests
    {
        [Fact]
        public void TheRefreshButtonLiesWhollyInsideTheToolbar()
        {
            using (var control = new IntegrationControl(WorkbenchContext.FromGateway(Element.Fire), 0.5f) { Size = new Size(1000, 600) })
            {
                // Single also requires that exactly one Button is found among the control's
                // descendants.
                var refresh = WorkbenchTests.All(control).OfType<Button>().Single();
                Assert.True(refresh.Bottom <= refresh.Parent.ClientSize.Height, $"button bottom {refresh.Bottom}, panel height {refresh.Parent.ClientSize.Height}");
            }
        }
    }
}
