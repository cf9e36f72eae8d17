/*
 * Lets a parallax setting be either a true/false flag or a ParallaxOptions object, and converts it
 * to and from JSON with the same token-driven rules. The only way to build one is through the
 * implicit conversions, so each instance carries just one kind of value. ParallaxConverter reads a
 * boolean or object token and writes whichever property is present, falling back to null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models;

/// <summary>
/// Can be a boolean or an object containing the options of the parallax
/// </summary>
[JsonConverter(typeof(ParallaxConverter))]
public class Parallax
{
    private Parallax() { }

    public bool? BoolValue { get; private set; }
    public ParallaxOptions? ObjectValue { get; private set; }

    public static implicit operator Parallax(bool value) => new Parallax { BoolValue = value };
    public static implicit operator Parallax(ParallaxOptions value) => new Parallax { ObjectValue = value };
}

internal class ParallaxConverter : JsonConverter<Parallax>
{
    public override Parallax Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
        {
            // The bool returned here becomes a Parallax through the implicit conversion, leaving
            // ObjectValue null.
            return reader.GetBoolean();
        }
        if (reader.TokenType == JsonTokenType.StartObject)
        {
            var obj = JsonSerializer.Deserialize<ParallaxOptions>(ref reader, options);
            // The reader sits on StartObject, which is what Deserialize needs to consume the whole
            // object.
            if (obj != null) return obj;
        }
        // Numbers, strings, arrays and an object that yields null all reach this exception.
        throw new JsonException("Invalid JSON for Parallax");
    }

    public override void Write(Utf8JsonWriter writer, Parallax value, JsonSerializerOptions options)
    {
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
