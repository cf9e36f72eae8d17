/*
 * Lets a pagination setting be given either as a plain on/off flag or as a PaginationOptions
 * object, and maps it to and from a JSON boolean or object. The private constructor means
 * instances come only from the two implicit conversions, and each conversion sets just one of the
 * two properties. PaginationConverter, attached by the attribute, picks the branch from the
 * current token when reading and from whichever property is set when writing.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models;

/// <summary>
/// Can be a boolean or an object containing the options of the pagination
/// </summary>
[JsonConverter(typeof(PaginationConverter))]
public class Pagination
{
    private Pagination() { }

    public bool? BoolValue { get; private set; }
    public PaginationOptions? ObjectValue { get; private set; }

    public static implicit operator Pagination(bool value) => new Pagination { BoolValue = value };
    public static implicit operator Pagination(PaginationOptions value) => new Pagination { ObjectValue = value };
}

internal class PaginationConverter : JsonConverter<Pagination>
{
    public override Pagination Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
        {
            // GetBoolean yields a bool, which the implicit conversion wraps into a Pagination with
            // BoolValue set.
            return reader.GetBoolean();
        }
        if (reader.TokenType == JsonTokenType.StartObject)
        {
            var obj = JsonSerializer.Deserialize<PaginationOptions>(ref reader, options);
            if (obj != null) return obj;
        }
        // Any other token, such as a number, string or array, ends here, as does an object that
        // deserializes to null.
        throw new JsonException("Invalid JSON for Pagination");
    }

    public override void Write(Utf8JsonWriter writer, Pagination value, JsonSerializerOptions options)
    {
        // BoolValue is checked first, and with neither property set the value is written as JSON
        // null.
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
