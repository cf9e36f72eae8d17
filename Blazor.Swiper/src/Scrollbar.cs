/*
 * Wraps a scrollbar setting that is either a boolean or a ScrollbarOptions object, and serializes
 * it as a JSON boolean or object. The private constructor leaves the implicit conversions as the
 * only factories, and each one fills just one property. ScrollbarConverter branches on the current
 * JSON token when reading and on which property holds a value when writing.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models;

/// <summary>
/// Can be a boolean or an object containing the options of the scrollbar
/// </summary>
[JsonConverter(typeof(ScrollbarConverter))]
public class Scrollbar
{
    private Scrollbar() { }

    public bool? BoolValue { get; private set; }
    public ScrollbarOptions? ObjectValue { get; private set; }

    public static implicit operator Scrollbar(bool value) => new Scrollbar { BoolValue = value };
    public static implicit operator Scrollbar(ScrollbarOptions value) => new Scrollbar { ObjectValue = value };
}

internal class ScrollbarConverter : JsonConverter<Scrollbar>
{
    public override Scrollbar Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
        {
            // GetBoolean covers both the true and false tokens, and the result is wrapped by the
            // implicit conversion.
            return reader.GetBoolean();
        }
        if (reader.TokenType == JsonTokenType.StartObject)
        {
            var obj = JsonSerializer.Deserialize<ScrollbarOptions>(ref reader, options);
            if (obj != null) return obj;
        }
        // Tokens other than a boolean or object, for example 0 or "on", throw instead of being
        // coerced.
        throw new JsonException("Invalid JSON for Scrollbar");
    }

    public override void Write(Utf8JsonWriter writer, Scrollbar value, JsonSerializerOptions options)
    {
        // The boolean branch wins; a Scrollbar with no value set is written as null.
        if (value.BoolValue.HasValue)
        {
            writer.WriteBooleanValue(value.BoolValue.Value);
        }
        else if (value.ObjectValue != null)
        {
            JsonSerializer.Serialize(writer, value.ObjectValue, options);
        }
        else
        {
            writer.WriteNullValue();
        }
    }
}
