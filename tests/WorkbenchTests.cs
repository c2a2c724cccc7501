/*
 * Opens ElementSelectionForm, clicks its Water button and finds the single open MainWorkbenchForm.
 * It reads that form's private _ctx to confirm the chosen element. Closing the workbench must show
 * the gateway again. LocalizationService's private static LanguageChanged delegate must then hold
 * no handler whose target is a disposed control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class WorkbenchTests
    {
        /// <summary>
        /// Walks the control tree depth-first, yielding each parent before its children;
        /// NumerologyControlTests uses it too.
        /// </summary>
        internal static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        [Fact]
        public void ElementButtonOpensTheWorkbenchForThatElement()
        {
            using (var gateway = new ElementSelectionForm())
            {
                gateway.Show();
                All(gateway).OfType<Button>().Single(b => b.Name == "btnWater").PerformClick();

                // Single fails if a workbench from an earlier run is still open.
                var workbench = Application.OpenForms.OfType<MainWorkbenchForm>().Single();
                Assert.True(workbench.Visible);
                Assert.False(gateway.Visible);
                var ctx = (WorkbenchContext)typeof(MainWorkbenchForm)
                    .GetField("_ctx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(workbench);
                Assert.Equal(Element.Water, ctx.DominantElement);

                // Closing the workbench without Exit shows the gateway again.
                workbench.Close();
                Assert.True(gateway.Visible);
                // Nothing disposed stays subscribed to the language switch.
                var languageChanged = (Delegate)typeof(LocalizationService)
                    .GetField("LanguageChanged", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // A disposed control left in the invocation list means it subscribed to
                // LanguageChanged and never unsubscribed.
                Assert.DoesNotContain(languageChanged.GetInvocationList(), h => h.Target is Control c && c.IsDisposed);
            }
        }
    }
}
