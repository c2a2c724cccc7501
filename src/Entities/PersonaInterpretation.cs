/*
 * Six text sections of an interpretation; none is initialized, so each starts as null.
 */
namespace LorviVan.Entities
{
    public class PersonaInterpretation
    {
        public string IdentityAxis { get; set; }
        public string NatalTheme { get; set; }
        public string CurrentPsychologicalWeather { get; set; }
        public string TensionAndGrowth { get; set; }
        public string TemporalFocus { get; set; }
        public string PracticalGuidance { get; set; }
    }
}
