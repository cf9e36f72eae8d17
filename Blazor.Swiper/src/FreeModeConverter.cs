/*
 * Converts FreeMode to and from a JSON boolean or a JSON object that is deserialized as
 * FreeModeOptions. Both cases are returned through FreeMode's implicit conversions.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models
{
    internal class FreeModeConverter : JsonConverter<FreeMode>
    {
        public override FreeMode Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Strings, numbers, null and arrays are not handled and reach the exception.
            if(reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
                return reader.GetBoolean();
            else if(reader.TokenType == JsonTokenType.StartObject)
            {
                // Reading through the same ref reader consumes the whole object, leaving the
                // reader on its closing brace.
                var value = JsonSerializer.Deserialize<FreeModeOptions>(ref reader, options);
                if (value != null) return value;
            }

            throw new JsonException("Invalid JSON for FreeMode");
        }

        public override void Write(Utf8JsonWriter writer, FreeMode value, JsonSerializerOptions options)
        {
            // The boolean form takes precedence. The object is serialized with the same options,
            // and an empty instance writes JSON null.
            if (value.BoolValue != null)
                writer.WriteBooleanValue(value.BoolValue.Value);
            else if (value.ObjectValue != null)
                JsonSerializer.Serialize(writer, value.ObjectValue, options);
            else writer.WriteNullValue();
        }
    }
}
