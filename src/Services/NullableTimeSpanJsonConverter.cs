/*
 * Converts TimeSpan? to and from JSON strings. On reading, JSON null and empty or whitespace
 * strings become null and other strings are parsed; numbers, objects and any other token throw
 * JsonException. On writing, a missing value becomes JSON null and anything else becomes the
 * TimeSpan's default text form, which the reader parses back.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LorviVan.Services
{
    /// <summary>
    /// Reads and writes nullable TimeSpan values as JSON strings.
    /// </summary>
    public sealed class NullableTimeSpanJsonConverter : JsonConverter<TimeSpan?>
    {
        public override TimeSpan? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return null;

            if (reader.TokenType == JsonTokenType.String)
            {
                var s = reader.GetString();
                if (string.IsNullOrWhiteSpace(s)) return null;

                if (TimeSpan.TryParse(s, out var ts))
                    return ts;

                // Reached only after TryParse failed on the same text, so this call surfaces the
                // parse exception instead of returning a value.
                return TimeSpan.Parse(s);
            }

            throw new JsonException("Expected string or null for TimeSpan?");
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
            {
                writer.WriteNullValue();
                return;
            }

            // Default constant format, e.g. 1.02:03:04 for one day, two hours, three minutes, four
            // seconds.
            writer.WriteStringValue(value.Value.ToString());
        }
    }
}
