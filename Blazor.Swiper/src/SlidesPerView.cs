/*
 * Holds a slides-per-view setting as either a number or a string and converts it to and from a
 * JSON number or string token. Instances are created only through the implicit conversions, but
 * both setters stay public afterwards. SlidesPerViewConverter reads a number or a non-empty string
 * and throws for anything else.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Blazor.Swiper.Models;

[JsonConverter(typeof(SlidesPerViewConverter))]
public class SlidesPerView
{
    private SlidesPerView() { }

    public double? DoubleValue { get; set; }
    public string? StringValue { get; set; }
    public static implicit operator SlidesPerView(double value) => new SlidesPerView { DoubleValue = value };
    public static implicit operator SlidesPerView(string value) => new SlidesPerView { StringValue = value };
}

internal class SlidesPerViewConverter : JsonConverter<SlidesPerView>
{
    public override SlidesPerView Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Number)
        {
            // GetDouble accepts both integer and fractional numbers, so 3 and 2.5 are both read.
            return reader.GetDouble();
        }

        if (reader.TokenType == JsonTokenType.String)
        {
            string? stringValue = reader.GetString();
            // An empty string is rejected: the token "" falls through to the exception, while "x"
            // is returned as a StringValue.
            if (!string.IsNullOrEmpty(stringValue))
            {
                return stringValue;
            }
        }

        throw new JsonException("Invalid JSON for SlidesPerView");
    }

    public override void Write(Utf8JsonWriter writer, SlidesPerView value, JsonSerializerOptions options)
    {
        // DoubleValue takes priority if both are set; an empty StringValue is written as null
        // rather than as "".
        if (value.DoubleValue.HasValue)
        {
            writer.WriteNumberValue(value.DoubleValue.Value);
        }
        else if (!string.IsNullOrEmpty(value.StringValue))
        {
            writer.WriteStringValue(value.StringValue);
        }
        else
        {
            writer.WriteNullValue();
        }
    }
}
