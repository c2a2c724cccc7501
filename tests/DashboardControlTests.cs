/*
 * Drives DashboardControl's private members through reflection. The first test checks that a
 * location arriving from a pool thread while handles are still being created reaches the context
 * on the UI thread. The second checks that a context change disposes the four old tiles and leaves
 * four new ones.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class DashboardControlTests
    {
        [Fact]
        public void ALocationDetectedWhileTheDashboardIsBeingCreatedIsAppliedOnTheUiThread()
        {
            var ctx = WorkbenchContext.FromGateway(Element.Fire);
            Thread appliedOn = null;
            // Records which thread raised Changed, so the test can tell where the location was
            // applied.
            ctx.Changed += (s, e) => appliedOn = Thread.CurrentThread;
            // The method is found by name, so renaming it makes apply null and the invoke throws.
            var apply = typeof(DashboardControl).GetMethod("ApplyAutoDetectedLocation", BindingFlags.Instance | BindingFlags.NonPublic);

            using (var form = new Form())
            {
                var dashboard = new DashboardControl(ctx) { Dock = DockStyle.Fill };
                // The lookup's answer comes back from a pool thread while the handles are still being made.
                dashboard.HandleCreated += (s, e) =>
                    Task.Run(() => apply.Invoke(dashboard, new object[] { new Location(52.52, 13.405, DateTime.Now) })).Wait(5000);
                form.Controls.Add(dashboard);
                form.Show();
                // Pumps pending messages, so a location posted to the UI thread is applied before
                // the asserts run.
                Application.DoEvents();

                Assert.Equal(52.52, ctx.User.Location.Latitude);
                Assert.Same(Thread.CurrentThread, appliedOn);
            }
        }

        [Fact]
        public void RebuildingTheTilesDisposesTheOldOnes()
        {
            var ctx = WorkbenchContext.FromGateway(Element.Fire);
            using (var dashboard = new DashboardControl(ctx))
            {
                var grid = (Panel)typeof(DashboardControl).GetField("_grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dashboard);
                var oldTiles = grid.Controls.Cast<Control>().ToList();

                ctx.UpdateUserAndRebuildPersona(new UserProfile { FullName = "Ada Lovelace", BirthDate = new DateTime(1990, 7, 26) });

                // There were four tiles before the rebuild, and each of them must now be disposed.
                Assert.Equal(4, oldTiles.Count);
                Assert.All(oldTiles, tile => Assert.True(tile.IsDisposed));
                Assert.Equal(4, grid.Controls.Count);
            }
        }
    }
}
