/*
 * Lists the day ruler and the persona's planetary hours, with one decan and one guidance entry
 * beside each hour, and marks the current hour. It has the same lifecycle as the other workbench
 * tabs: it binds in the constructor, rebinds on context or language change, and unsubscribes in
 * Dispose. Bind rebuilds the whole text on every call. Hours, daily decans and guidance are paired
 * only by list position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Enum;
using LorviVan.Services;
using WinForms = System.Windows.Forms;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Planetary Hours tab: the day ruler and today's 24 hours for the profile's location, each
    /// with its decan and guidance, the current hour marked.
    /// </summary>
    public sealed class PlanetaryHoursControl : WinForms.UserControl
    {
        private readonly WorkbenchContext _ctx;
        private readonly WinForms.Label _title;
        private readonly WinForms.Label _subtitle;
        private readonly WinForms.TextBox _text;

        public PlanetaryHoursControl(WorkbenchContext ctx)
        {
            // With no context given, one built from the gateway with Element.None is used, so _ctx
            // is never null later.
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // No strip is passed, so the text box sits directly under the subtitle.
            _text = WorkbenchPage.Build(this, true, WorkbenchTheme.SubtitleFont, WorkbenchTheme.UiFont, null, out _title, out _subtitle);

            ApplyLocalization();
            Bind();
            _ctx.Changed += OnContextChanged;
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // LanguageChanged is static; detaching keeps a disposed control from being kept
                // alive and rebound.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
            }
            base.Dispose(disposing);
        }

        private void OnContextChanged(object sender, EventArgs e) => Bind();

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
            Bind();
        }

        private void ApplyLocalization()
        {
            _title.Text = LocalizationService.GetString("PlanetaryHours_Title");
            _subtitle.Text = LocalizationService.GetString("PlanetaryHours_Subtitle");
        }

        private void Bind()
        {
            var persona = _ctx.Persona ?? new PersonaProfile();
            var planetary = persona.PlanetaryHours ?? new PlanetaryProfile();
            // Missing lists become empty ones, so the loop below simply writes nothing.
            var hours = planetary.Hours ?? new List<PlanetaryHour>();
            var decans = planetary.DailyDecans ?? new List<Decan>();
            var guidance = persona.HourlyGuidance ?? new List<HourlyGuidance>();
            // May be null; then no line gets the current mark.
            var current = planetary.CurrentHour;

            var sb = new StringBuilder();
            // The hours are built for the location's date, so the day ruler is taken from the
            // same date; without a location it is today's.
            var day = _ctx.User?.Location?.LocationDate ?? DateTime.Now;
            sb.AppendLine(LocalizationService.Format("PlanetaryHours_DayRuler", TarotDisplayLocalizer.Planet(PlanetaryHourEngine.GetDayRuler(day))));
            sb.AppendLine();

            // Without hours, only the ruler of the present clock hour is shown, taken from
            // DateTime.Now and not from the location's date.
            if (hours.Count == 0)
            {
                sb.AppendLine(LocalizationService.GetString("Planetary_NoHours"));
                sb.AppendLine(LocalizationService.Format("PlanetaryHours_ClockRuler", TarotDisplayLocalizer.Planet(PlanetaryHourEngine.GetHourRuler(DateTime.Now))));
            }

            for (int i = 0; i < hours.Count; i++)
            {
                var hour = hours[i];
                // Hours are numbered from 1, so the 13th list entry is hour 13; start and end are
                // shown in this computer's local time on a 24-hour clock.
                string line = LocalizationService.Format("PlanetaryHours_HourLine",
                    i + 1,
                    LocalizationService.GetString(hour.IsDayHour ? "PlanetaryHours_Day" : "PlanetaryHours_Night"),
                    $"{hour.StartTime.ToLocalTime():HH:mm}",
                    $"{hour.EndTime.ToLocalTime():HH:mm}",
                    TarotDisplayLocalizer.Planet(hour.PlanetRuler));
                if (hour.IsDoubleRuler)
                    line += LocalizationService.GetString("PlanetaryHours_DoubleRuler");
                // Matched by start and end, as the footer matches the current hour.
                if (current != null && current.StartTime == hour.StartTime && current.EndTime == hour.EndTime)
                    line += LocalizationService.GetString("PlanetaryHours_CurrentMark");
                sb.AppendLine(line);

                // A shorter decan or guidance list leaves the later hours without them. For
                // example, with 24 hours and 12 decans, hours 13 to 24 show "—" and empty
                // guidance.
                var decan = i < decans.Count ? decans[i] : null;
                var guide = i < guidance.Count ? guidance[i] : null;
                string decanText = decan != null
                    ? LocalizationService.Format("Planetary_DecanFormat", decan.Degree, TarotDisplayLocalizer.Planet(decan.RulingPlanet))
                    : "—";
                sb.AppendLine(LocalizationService.Format("PlanetaryHours_DetailLine",
                    decanText,
                    TarotDisplayLocalizer.Text(guide?.ExternalAction ?? ""),
                    TarotDisplayLocalizer.Text(guide?.InternalPractice ?? "")));
            }

            _text.Text = sb.ToString();
        }
    }
}
