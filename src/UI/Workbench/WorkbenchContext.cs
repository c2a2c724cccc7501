using System;
using LorviVan.Enum;
using LorviVan.Entities;
using LorviVan.Engine;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Shared navigation/session context for the workbench-style layout.
    /// </summary>
    public sealed class WorkbenchContext
    {
        public Element DominantElement { get; private set; }
        public DeckId PreferredDeck { get; private set; }

        /// <summary>
        /// Seed user profile.
        /// </summary>
        public UserProfile User { get; private set; }

        /// <summary>
        /// Persona profile derived from the usual LorviVan engine pipeline.
        /// </summary>
        public PersonaProfile Persona { get; private set; }

        public event EventHandler Changed;

        public WorkbenchContext(Element dominantElement, DeckId deck, UserProfile user, PersonaProfile persona)
        {
            DominantElement = dominantElement;
            PreferredDeck = deck;
            User = NormalizeUserProfile(user ?? new UserProfile());
            // Every construction path enriches the persona here, so the factories pass only the
            // built persona and never enrich it themselves.
            Persona = IntegrationProfileBuilder.Enrich(persona ?? new PersonaProfile(), User, DominantElement);
        }

        public static WorkbenchContext FromGateway(Element dominantElement)
        {
            // Minimal seed to keep the new shell functional without legacy wiring.
            var user = NormalizeUserProfile(new UserProfile
            {
                Id = Guid.NewGuid(),
                FullName = "",
                BirthDate = new DateTime(1990, 1, 1),
                BirthTime = null,
                Location = null
            });

            var persona = PersonaBuilder.Build(user);
            return new WorkbenchContext(dominantElement, DeckId.GoldenDawn, user, persona);
        }

        public static WorkbenchContext Create(Element dominantElement, DeckId deck, UserProfile user, PersonaProfile persona)
        {
            return new WorkbenchContext(dominantElement, deck, user, persona);
        }

        public static WorkbenchContext Create(Element dominantElement, UserProfile user, PersonaProfile persona)
        {
            return new WorkbenchContext(dominantElement, DeckId.GoldenDawn, user, persona);
        }

        /// <summary>
        /// Convenience factory from a persisted profile bundle.
        /// </summary>
        public static WorkbenchContext CreateFromBundle(Element dominantElement, ProfileBundle bundle)
        {
            var safeBundle = bundle ?? new ProfileBundle();
            var user = NormalizeUserProfile(safeBundle.User ?? new UserProfile());

            // Runs after normalization. A stored profile without an Id gets a new one, set
            // directly on the bundle's own instance.
            if (user.Id == Guid.Empty)
                user.Id = Guid.NewGuid();

            var deck = ParseDeck(safeBundle.Settings?.PreferredDeck);

            // Build persona using LorviVan’s usual pipeline
            var persona = PersonaBuilder.Build(user) ?? new PersonaProfile();

            return new WorkbenchContext(dominantElement, deck, user, persona);
        }

        /// <summary>
        /// Lets embedded workbench pages update the user profile and rebuild the persona hub
        /// without re-seeding the whole workbench session.
        /// </summary>
        public void UpdateUserAndRebuildPersona(UserProfile updatedUser)
        {
            // Normalization changes the given instance in place, so User holds the caller's own
            // object.
            User = NormalizeUserProfile(updatedUser ?? new UserProfile());
            // Build first, then enrich with the current DominantElement, the same order as the
            // constructor. A null build result falls back to an empty persona so Enrich always
            // gets an instance.
            Persona = PersonaBuilder.Build(User) ?? new PersonaProfile();
            Persona = IntegrationProfileBuilder.Enrich(Persona, User, DominantElement);
            // Raised only after User and Persona have both been replaced, so listeners never see a
            // new user paired with the old persona.
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private static UserProfile NormalizeUserProfile(UserProfile user)
        {
            if (user == null)
                return new UserProfile();

            // Location is optional. Drop empty placeholder records so persona/tip logic does not
            // treat them as precise data.
            if (user.Location != null && !user.Location.IsMeaningful())
                user.Location = null;

            return user;
        }

        private static DeckId ParseDeck(string deck)
        {
            // Deck names are matched without regard to case. Null, empty or unrecognised text,
            // including "GoldenDawn" itself, falls through to GoldenDawn.
            if (string.Equals(deck, nameof(DeckId.RiderWaite), StringComparison.OrdinalIgnoreCase))
                return DeckId.RiderWaite;
            if (string.Equals(deck, nameof(DeckId.Thoth), StringComparison.OrdinalIgnoreCase))
                return DeckId.Thoth;
            return DeckId.GoldenDawn;
        }
    }
}
