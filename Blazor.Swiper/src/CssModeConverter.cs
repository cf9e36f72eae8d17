/*
 * Converts CssMode to and from a JSON boolean or a non-empty JSON string, creating instances
 * through the implicit conversions.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models
{
    internal class CssModeConverter : JsonConverter<CssMode>
    {
        public override CssMode Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
                return reader.GetBoolean();
            else if (reader.TokenType == JsonTokenType.String)
            {
                var value = reader.GetString();
                // An empty string is not stored; it reaches the exception below, as do null and
                // any other token.
                if (!string.IsNullOrEmpty(value))
                    return value;
            }

            throw new JsonException("Invalid JSON for CssMode");
        }

        public override void Write(Utf8JsonWriter writer, CssMode value, JsonSerializerOptions options)
        {
            // BoolValue is checked first, and a null or empty StringValue writes JSON null.
            if (value.BoolValue != null) writer.WriteBooleanValue(value.BoolValue.Value);
            else if (!string.IsNullOrEmpty(value.StringValue)) writer.WriteStringValue(value.StringValue);
            else writer.WriteNullValue();
        }
    }
}
