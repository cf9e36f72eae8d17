/*
 * Converts Breakpoints to and from a JSON object of per-breakpoint SwiperOptions. Read returns a
 * dictionary through the implicit conversions, and Write serializes whichever dictionary is set.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models
{
    internal class BreakpointsConverter : JsonConverter<Breakpoints>
    {
        public override Breakpoints Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.StartObject)
            {
                // JSON object keys are strings, so a value read back arrives as StringDictValue.
                // For example, {"640": {...}} gives the key "640".
                var dicString = JsonSerializer.Deserialize<Dictionary<string, SwiperOptions>>(ref reader, options);
                if (dicString != null) return dicString;

                var dicint = JsonSerializer.Deserialize<Dictionary<int, SwiperOptions>>(ref reader, options);
                if (dicint != null) return dicint;
            }

            throw new JsonException("Invalid JSON for Breakpoint");
        }

        public override void Write(Utf8JsonWriter writer, Breakpoints value, JsonSerializerOptions options)
        {
            // The string-keyed dictionary takes precedence. Integer keys are written as JSON
            // property names, so 640 becomes "640".
            if (value.StringDictValue != null)
                JsonSerializer.Serialize(writer, value.StringDictValue, options);
            else if (value.IntegerDictValue != null)
                JsonSerializer.Serialize(writer, value.IntegerDictValue, options);
            else writer.WriteNullValue();
        }
    }
}
