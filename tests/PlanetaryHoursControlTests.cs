/*
 * Checks PlanetaryHoursControl text and PlanetaryHourEngine.BuildDailyHours. With a location, the
 * control lists 24 numbered hour lines and marks exactly one as current; without a location, it
 * shows the no-hours line and no hour lines. The middle test builds hours at two places whose
 * sunrise or sunset falls on a neighbouring UTC day. It checks that every hour ends after it
 * starts and that day hours end before night hours begin.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI.Workbench;
using Xunit;

namespace LorviVan.Tests
{
    public class PlanetaryHoursControlTests
    {
        [Fact]
        public void WithALocationLists24HoursAndMarksTheCurrentOne()
        {
            // The hours run from the location date's sunrise, so before sunrise the day before is
            // the one whose hours hold now.
            var now = DateTime.UtcNow;
            var date = now < SunCalculator.SunriseLocal(now, 52.52, 13.40) ? now.AddDays(-1) : now;
            var ctx = WorkbenchContext.FromGateway(Element.Fire);
            ctx.UpdateUserAndRebuildPersona(new UserProfile { FullName = "Ada Test", BirthDate = new DateTime(1990, 4, 5), Location = new Location(52.52, 13.40, date) });

            using (var control = new PlanetaryHoursControl(ctx))
            {
                var lines = MinorArcanaControlTests.FindText(control).Split('\n');
                // Hour lines begin with two digits and a dot, such as "01. ", so other lines in
                // the text are not counted.
                Assert.Equal(24, lines.Count(l => Regex.IsMatch(l, @"^\d\d\. ")));
                // Single requires the localized current-hour mark on exactly one line.
                var marked = lines.Single(l => l.Contains(LocalizationService.GetString("PlanetaryHours_CurrentMark")));
                // The marked line must show the current hour's start as local HH:mm followed by an
                // en dash.
                Assert.Contains($"{ctx.Persona.PlanetaryHours.CurrentHour.StartTime.ToLocalTime():HH:mm}–", marked);
            }
        }

        [Fact]
        public void WhereSunriseOrSunsetFallsOnAnotherUtcDayTheHoursRunInOrder()
        {
            // Tokyo's sunrise lies on the UTC day before, Honolulu's sunset on the UTC day after.
            var date = new DateTime(2026, 12, 13, 12, 0, 0, DateTimeKind.Utc);
            foreach (var (lat, lon) in new[] { (35.6762, 139.6503), (21.3069, -157.8583) })
            {
                var hours = PlanetaryHourEngine.BuildDailyHours(new UserProfile { Location = new Location(lat, lon, date) }, date);
                // Only the time of day is compared, because the sunrise instant can fall on the
                // UTC day before.
                Assert.Equal(SunCalculator.SunriseLocal(date, lat, lon).TimeOfDay, hours[0].StartTime.TimeOfDay);
                Assert.All(hours, h => Assert.True(h.EndTime > h.StartTime));
                // The latest day-hour end must not pass the earliest night-hour start, which
                // catches spans that wrap across the UTC day boundary.
                Assert.True(hours.Where(h => h.IsDayHour).Max(h => h.EndTime) <= hours.Where(h => !h.IsDayHour).Min(h => h.StartTime));
            }
        }

        [Fact]
        public void WithoutALocationShowsTheNoHoursLine()
        {
            using (var control = new PlanetaryHoursControl(WorkbenchContext.FromGateway(Element.Fire)))
            {
                var text = MinorArcanaControlTests.FindText(control);
                Assert.Contains(LocalizationService.GetString("Planetary_NoHours"), text);
                // (?m) lets ^ match at every line start, so no line anywhere may look like an hour
                // entry.
                Assert.DoesNotMatch(@"(?m)^\d\d\. ", text);
            }
        }
    }
}
