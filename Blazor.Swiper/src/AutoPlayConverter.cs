/*
 * Converts AutoPlay to and from JSON as either a boolean or an object. Read builds its result
 * through AutoPlay's implicit conversions, and Write emits whichever property is set.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models
{
    internal class AutoPlayConverter : JsonConverter<AutoPlay>
    {
        public override AutoPlay Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Any other token, such as a number, a string or null, falls through to the exception.
            if(reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
                return reader.GetBoolean();
            else if(reader.TokenType == JsonTokenType.StartObject)
            {
                // Deserializing through the same ref reader moves it past the whole object, which
                // is where a converter must leave it.
                var value = JsonSerializer.Deserialize<Dictionary<string, object>>(ref reader, options);
                if (value != null) return value;
            }

            throw new JsonException("Invalid JSON for AutoPlay");
        }

        public override void Write(Utf8JsonWriter writer, AutoPlay value, JsonSerializerOptions options)
        {
            // BoolValue is checked first, and an instance with neither property set writes JSON
            // null.
            if (value.BoolValue != null)
                writer.WriteBooleanValue(value.BoolValue.Value);
            else if (value.AnyValue != null)
                JsonSerializer.Serialize(writer, value.AnyValue, options);
            else writer.WriteNullValue();
        }
    }
}
