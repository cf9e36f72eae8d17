/*
 * Converts DragSize to and from a JSON number or a non-empty JSON string, using the implicit
 * conversions to build the result.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models
{
    internal class DragSizeConverter : JsonConverter<DragSize>
    {
        public override DragSize Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Every JSON number is read as a double, so 50 becomes 50.0.
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetDouble();
            else if (reader.TokenType == JsonTokenType.String)
            {
                var value = reader.GetString();
                // Empty strings fall through to the exception, as do null, booleans and objects.
                if (!string.IsNullOrEmpty(value))
                    return value;
            }

            throw new JsonException("Invalid JSON for DragSize");
        }

        public override void Write(Utf8JsonWriter writer, DragSize value, JsonSerializerOptions options)
        {
            // DoubleValue wins even if StringValue was set later. A null or empty string writes
            // JSON null.
            if (value.DoubleValue != null) writer.WriteNumberValue(value.DoubleValue.Value);
            else if (!string.IsNullOrEmpty(value.StringValue)) writer.WriteStringValue(value.StringValue);
            else writer.WriteNullValue();
        }
    }
}
