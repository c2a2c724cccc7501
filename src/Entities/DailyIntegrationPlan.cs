/*
 * Holds one day's integration plan as text fields plus a nested meditation directive. Both
 * constructors start every string at empty rather than null, so consumers can format or
 * concatenate fields without null checks.
 */
using System;

namespace LorviVan.Entities
{
    public class DailyIntegrationPlan
    {
        public DateTime Timestamp { get; set; }
        public string Theme { get; set; }
        public string Orientation { get; set; }
        public string PsychologicalTask { get; set; }
        public string PracticalExperiment { get; set; }
        public string RelationshipPractice { get; set; }
        public string SomaticCheckIn { get; set; }
        public string ReflectionPrompt { get; set; }
        public string EveningIntegration { get; set; }
        public MeditationDirective Meditation { get; set; }

        public DailyIntegrationPlan()
        {
            // Stamped in UTC at construction, not when the plan's fields are later filled in.
            Timestamp = DateTime.UtcNow;
            Theme = string.Empty;
            Orientation = string.Empty;
            PsychologicalTask = string.Empty;
            PracticalExperiment = string.Empty;
            RelationshipPractice = string.Empty;
            SomaticCheckIn = string.Empty;
            ReflectionPrompt = string.Empty;
            EveningIntegration = string.Empty;
            // Created eagerly so Meditation is non-null on a fresh plan.
            Meditation = new MeditationDirective();
        }
    }

    public class MeditationDirective
    {
        public string Title { get; set; }
        public int DurationMinutes { get; set; }
        public string Posture { get; set; }
        public string BreathPattern { get; set; }
        public string AttentionAnchor { get; set; }
        public string Inquiry { get; set; }
        public string ClosingIntegration { get; set; }

        public MeditationDirective()
        {
            Title = string.Empty;
            // Twelve minutes is the length a directive has until its own duration is set.
            DurationMinutes = 12;
            Posture = string.Empty;
            BreathPattern = string.Empty;
            AttentionAnchor = string.Empty;
            Inquiry = string.Empty;
            ClosingIntegration = string.Empty;
        }
    }
}
