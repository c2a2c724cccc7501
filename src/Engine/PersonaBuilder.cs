/*
 * Assembles a persona for one user by computing numerology from the name and birth date. It
 * derives tarot archetypes from the sun's ecliptic longitude twice, once at the birth moment and
 * once at the current date. When a location is set it adds planetary hours, then a daily tarot
 * result and one guidance entry per planetary hour. The steps must run in this order because the
 * daily tarot generator and the advisor receive the partly filled persona. Build also changes the
 * user it is given: it drops a location that is not meaningful and stores the finished persona in
 * LastProfileResult.
 */
using LorviVan.Entities;
using LorviVan.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorviVan.Engine
{
    public static class PersonaBuilder
    {
        public static PersonaProfile Build(UserProfile user)
        {
            // A null user gets an empty persona rather than null, so callers can read every member
            // without null checks.
            if (user == null) return CreateEmptyPersonaProfile();
            // Clearing a location that fails IsMeaningful makes the rest of Build treat the user
            // as location-less: no planetary hours, and the current date falls back to
            // DateTime.UtcNow. The change stays on the user object.
            if (user.Location != null && !user.Location.IsMeaningful()) user.Location = null;

            var anchorDate = user.BirthDate.Date;
            // For example, a birth date of 1990-05-12 with a birth time of 14:30 gives an anchor
            // of 1990-05-12 14:30. Only the sun longitude uses this anchor, while numerology reads
            // BirthDate directly.
            if (user.BirthTime != null) anchorDate = anchorDate.Add(user.BirthTime.Value);

            // --- Numerology from name and date ---
            int lifePath = NumerologyEngine.ComputeLifePath(user.BirthDate);
            int expression = NumerologyEngine.ComputeExpression(user.FullName);
            int soulUrge = NumerologyEngine.ComputeSoulUrge(user.FullName, user.BirthDate);
            int personality = NumerologyEngine.ComputePersonality(user.FullName, user.BirthDate);
            var numerology = new NumerologyProfile(lifePath, expression, soulUrge, personality, null, null);

            // --- Astronomy & Birth-date Tarot ---
            double birthDegree = AstronomyService.GetSunEclipticLongitude(anchorDate);
            Enum.ZodiacSign birthZodiac = TarotEngine.GetZodiacForDegree(birthDegree);
            int birthDegreeInSign = TarotEngine.GetDegreeInSign(birthDegree);

            MajorArcana birthMajor = TarotEngine.GetMajorArcanaForDegree(birthDegree);
            // Two different minor lookups are used. The first card of this degree-based list
            // drives the minor archetype, while the card chosen by sign and degree-in-sign on the
            // next line is paired with the major archetype.
            List<MinorArcana> birthMinors = TarotEngine.GetMinorForDegree(birthDegree);
            MinorArcana birthMinor = TarotEngine.GetMinorForZodiacSign(birthZodiac, birthDegreeInSign);
            Decan birthDecan = TarotEngine.GetDecanReading(birthDegree);

            var birthMajorArch = BuildArchetypeForMajor(birthMajor, birthMinor, birthDegree);
            // A null or empty list falls back to a default MinorArcana, so the minor archetype's
            // element is whatever GetElementForSuit yields for that card's suit.
            var birthMinorArch = BuildArchetypeForMinor(birthMinors != null && birthMinors.Count > 0 ? birthMinors[0] : new MinorArcana(), birthDegree);

            // --- Planetary Hours & Daily Decans ---
            var planetary = new PlanetaryProfile();
            if (user.Location != null)
            {
                // Hours are anchored on Location.LocationDate, while the current hour is looked up
                // at DateTime.UtcNow, so the two can come from different days' tables.
                planetary.Hours = PlanetaryHourEngine.BuildDailyHours(user);
                planetary.CurrentHour = PlanetaryHourEngine.FindCurrentHourFor(user);
                // Populate daily decans for each hour (24)
                PlanetaryProfileService.PopulateDailyDecans(planetary);
            }
            // This covers both a missing location and a moment that matched no hour: the
            // placeholder has MinValue start and end and Planet.None.
            if (planetary.CurrentHour == null)
            {
                planetary.CurrentHour = new PlanetaryHour(DateTime.MinValue, DateTime.MinValue, Enum.Planet.None, string.Empty, string.Empty, false, false);
            }

            // Build Current day archetypes using today's state (or service date)
            var currentDate = user.Location != null ? user.Location.LocationDate : DateTime.UtcNow;
            double currentDegree = AstronomyService.GetSunEclipticLongitude(currentDate);
            Enum.ZodiacSign currentZodiac = TarotEngine.GetZodiacForDegree(currentDegree);
            int currentDegreeInSign = TarotEngine.GetDegreeInSign(currentDegree);

            MajorArcana currentMajor = TarotEngine.GetMajorArcanaForDegree(currentDegree);
            List<MinorArcana> currentMinors = TarotEngine.GetMinorForDegree(currentDegree);
            MinorArcana currentMinor = TarotEngine.GetMinorForZodiacSign(currentZodiac, currentDegreeInSign);
            Decan currentDecan = TarotEngine.GetDecanReading(currentDegree);

            ArchetypeProfile cMajorArch = BuildArchetypeForMajor(currentMajor, currentMinor, currentDegree);
            ArchetypeProfile cMinorArch = BuildArchetypeForMinor(currentMinors != null && currentMinors.Count > 0 ? currentMinors[0] : new MinorArcana(), currentDegree);

            var persona = CreateEmptyPersonaProfile();
            persona.MajorArchetype = birthMajorArch;
            persona.MinorArchetype = birthMinorArch;
            // Each balance copies its archetype's element, and Spirit is the fallback when the
            // archetype is null.
            persona.ElementalBalanceMajor = birthMajorArch?.Elemental ?? Enum.Element.Spirit;
            persona.ElementalBalanceMinor = birthMinorArch?.Elemental ?? Enum.Element.Spirit;

            persona.CurrentMajorArchetype = cMajorArch;
            persona.CurrentMinorArchetype = cMinorArch;
            persona.CurrentElementalBalanceMajor = cMajorArch?.Elemental ?? Enum.Element.Spirit;
            persona.CurrentElementalBalanceMinor = cMinorArch?.Elemental ?? Enum.Element.Spirit;

            persona.Numerology = numerology;
            persona.PlanetaryHours = planetary;
            persona.BirthDecan = birthDecan ?? new Decan();
            persona.CurrentDecan = currentDecan ?? new Decan();

            // --- Daily Tarot ---
            try
            {
                // Generate receives a persona that already has archetypes, numerology, hours and
                // decans, but whose HourlyGuidance is still empty.
                var tarotEngine = new DailyTarotHoroscopeEngine();
                var daily = tarotEngine.Generate(currentDate, persona, user);
                persona.DailyTarot = daily ?? new DailyTarotResult();
            }
            catch
            {
                // Any exception from the daily tarot step is swallowed and replaced by an empty
                // result, so a failure there still lets hourly guidance be built.
                persona.DailyTarot = new DailyTarotResult();
            }

            // --- Generate Hourly Guidance and Link 24 Daily Decans (one advisory per hour) ---
            if (planetary.Hours != null)
            {
                // The loop builds one guidance per planetary hour, which is 24 whenever a location
                // produced hours.
                for (int i = 0; i < planetary.Hours.Count; i++)
                {
                    var hour = planetary.Hours[i];
                    Decan decan = null;
                    // The loop prefers the precomputed decan at the same index and recomputes one
                    // from the hour's start time only when DailyDecans is missing or shorter than
                    // Hours.
                    if (planetary.DailyDecans != null && planetary.DailyDecans.Count > i)
                    {
                        decan = planetary.DailyDecans[i];
                    }
                    else
                    {
                        decan = TarotEngine.GetDecanReading(AstronomyService.GetSunEclipticLongitude(hour.StartTime));
                    }
                    var guidance = AdvisorEngine.Advise(persona, numerology, hour, decan != null ? decan.Degree : 0.0) ?? new HourlyGuidance { Hour = hour.StartTime, PlanetaryRuler = hour, ExternalAction = string.Empty, InternalPractice = string.Empty, NumerologyModifiers = new NumerologyModifiers(numerology.LifePath, numerology.Expression), ArchetypeModifiers = new ArchetypeModifiers { MajorArchetype = persona.CurrentMajorArchetype ?? new ArchetypeProfile(), MinorArchetype = persona.CurrentMinorArchetype ?? new ArchetypeProfile(), ElementalBalance = persona.CurrentElementalBalanceMajor } };
                    // HourDecan is assigned after Advise returns, so it overwrites any decan the
                    // advisor set.
                    guidance.HourDecan = decan ?? new Decan();
                    persona.HourlyGuidance.Add(guidance);
                }
            }

            // The persona is stored on the user as a side effect, as well as being returned.
            user.LastProfileResult = persona;

            return persona;
        }

        /// <summary>
        /// The element, and with it meta, alchemy, world and conscious expression, comes from the
        /// paired minor's suit, not from the major card. Only the Hebrew anchor depends on the
        /// major.
        /// </summary>
        private static ArchetypeProfile? BuildArchetypeForMajor(MajorArcana major, MinorArcana decanMinor, double degree)
        {
            if (major == null) major = new MajorArcana("Unknown", new List<string>(), new List<Enum.Planet>());
            if (decanMinor == null) decanMinor = new MinorArcana();

            // Elemental
            var element = GetElementForSuit(decanMinor.Suit);
            var meta = MetaArchetypeResolver.Resolve(element).Meta;

            // The path value from the Tree of Life engine is cast straight to the HebrewAnchor
            // enum.
            var hebrewAnchor = (Enum.HebrewAnchor)TreeOfLifeEngine.GetPathForMajor(major);
            var world = TreeOfLifeEngine.GetWorldForSuit(decanMinor.Suit);
            var alchemy = MapAlchemyFromElement(element);
            var conscious = MapConsciousExpressionFromWorld(world);

            return new ArchetypeProfile(element, meta, major, decanMinor, hebrewAnchor, world, alchemy, conscious);
        }

        /// <summary>
        /// Everything here follows the minor's suit. The Hebrew anchor is None and the major slot
        /// holds an "Unknown" placeholder card.
        /// </summary>
        private static ArchetypeProfile? BuildArchetypeForMinor(MinorArcana minor, double degree)
        {
            if (minor == null) minor = new MinorArcana();

            var element = GetElementForSuit(minor.Suit);
            var meta = MetaArchetypeResolver.Resolve(element).Meta;
            var world = TreeOfLifeEngine.GetWorldForSuit(minor.Suit);
            var hebrew = Enum.HebrewAnchor.None; // minors don't have path by itself
            var alchemy = MapAlchemyFromElement(element);
            var conscious = MapConsciousExpressionFromWorld(world);

            var dummyMajor = new MajorArcana("Unknown", new List<string>(), new List<Enum.Planet>());
            return new ArchetypeProfile(element, meta, dummyMajor, minor, hebrew, world, alchemy, conscious);
        }

        /// <summary>
        /// Every reference member is non-null: empty archetypes, Spirit balances, zero numerology,
        /// empty lists and a MinValue placeholder current hour.
        /// </summary>
        private static PersonaProfile CreateEmptyPersonaProfile()
        {
            return new PersonaProfile
            {
                MajorArchetype = new ArchetypeProfile(),
                MinorArchetype = new ArchetypeProfile(),
                CurrentMajorArchetype = new ArchetypeProfile(),
                CurrentMinorArchetype = new ArchetypeProfile(),
                ElementalBalanceMajor = Enum.Element.Spirit,
                ElementalBalanceMinor = Enum.Element.Spirit,
                CurrentElementalBalanceMajor = Enum.Element.Spirit,
                CurrentElementalBalanceMinor = Enum.Element.Spirit,
                Numerology = new NumerologyProfile(0, 0, null, null),
                PlanetaryHours = new PlanetaryProfile
                {
                    Hours = new List<PlanetaryHour>(),
                    CurrentHour = new PlanetaryHour(DateTime.MinValue, DateTime.MinValue, Enum.Planet.None, string.Empty, string.Empty, false, false),
                    DailyDecans = new List<Decan>()
                },
                BirthDecan = new Decan(),
                CurrentDecan = new Decan(),
                DailyTarot = new DailyTarotResult(),
                HourlyGuidance = new List<HourlyGuidance>()
            };
        }

        /// <summary>
        /// Suit values other than the four listed map to Spirit.
        /// </summary>
        private static Enum.Element GetElementForSuit(Enum.TarotSuit suit)
        {
            switch (suit)
            {
                case Enum.TarotSuit.Wands: return Enum.Element.Fire;
                case Enum.TarotSuit.Cups: return Enum.Element.Water;
                case Enum.TarotSuit.Swords: return Enum.Element.Air;
                case Enum.TarotSuit.Pentacles: return Enum.Element.Earth;
                default: return Enum.Element.Spirit;
            }
        }

        // ----- Mapping helpers to core enums -----
        private static Enum.Alchemy MapAlchemyFromElement(Enum.Element element)
        {
            // Earth -> Salt; Water -> Mercury; Fire -> Sulfur; Air -> Conjunction; Spirit -> Quintessence
            switch (element)
            {
                case Enum.Element.Fire: return Enum.Alchemy.Sulfur;
                case Enum.Element.Earth: return Enum.Alchemy.Salt;
                case Enum.Element.Water: return Enum.Alchemy.Mercury;
                case Enum.Element.Air: return Enum.Alchemy.Conjunction;
                case Enum.Element.Spirit: return Enum.Alchemy.Quintessence;
                // Only values outside the five elements reach None.
                default: return Enum.Alchemy.None;
            }
        }

        private static Enum.ConsciousExpression MapConsciousExpressionFromWorld(Enum.KabbalisticWorld world)
        {
            // Maps the Kabbalistic world (Atziluth, Beriah, Yetzirah, Assiyah) to a conscious expression
            switch (world)
            {
                case Enum.KabbalisticWorld.Atzilut: return Enum.ConsciousExpression.Thought;
                case Enum.KabbalisticWorld.Briah: return Enum.ConsciousExpression.Logos;
                case Enum.KabbalisticWorld.Yetzirah: return Enum.ConsciousExpression.Care;
                case Enum.KabbalisticWorld.Assiyah: return Enum.ConsciousExpression.Action;
                // Values outside the four listed worlds give None.
                default: return Enum.ConsciousExpression.None;
            }
        }
    }
}
