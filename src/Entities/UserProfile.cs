/*
 * Stores a user's identity, birth data, location and last computed persona.
 */
using System;

namespace LorviVan.Entities
{
    public class UserProfile
    {
        public Guid Id { get; set; }
        public string FullName { get; set; }
        public DateTime BirthDate { get; set; }
        public TimeSpan? BirthTime { get; set; }
        public Location Location { get; set; }
        public PersonaProfile LastProfileResult { get; set; }

        public UserProfile()
        {
            // A new Guid is generated on every construction. During System.Text.Json
            // deserialization the stored Id then overwrites it.
            Id = Guid.NewGuid();
            FullName = "";
            BirthDate = DateTime.MinValue;
            // Birth time and location stay null until set.
            BirthTime = null;
            Location = null;
            LastProfileResult = new PersonaProfile();
        }
    }
}
