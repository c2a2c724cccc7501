/*
 * Top-level shape that bundles the user, persona and settings under a version string, with every
 * part defaulting to a new instance.
 */
using System;

namespace LorviVan.Entities
{
    public sealed class ProfileBundle
    {
        public string Version { get; set; } = "1.0";
        public UserProfile User { get; set; } = new UserProfile();
        public PersonaProfile Persona { get; set; } = new PersonaProfile();
        public ProfileBundleSettings Settings { get; set; } = new ProfileBundleSettings();

        /// <summary>
        /// GatewayElement appears both here and in Settings; the two strings are independent and
        /// both default to None.
        /// </summary>
        public string GatewayElement { get; set; } = "None";
    }

    public sealed class ProfileBundleSettings
    {
        public string PreferredDeck { get; set; } = "GoldenDawn";
        public string GatewayElement { get; set; } = "None";
    }
}
