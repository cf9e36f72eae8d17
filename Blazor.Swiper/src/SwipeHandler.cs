/*
 * Represents where a swipe handler attaches: either a string naming a JavaScript object such as
 * "document" or a Blazor ElementReference. It maps to JSON as a string or an object. Instances
 * come only from the implicit conversions, though both setters are public. SwipeHandlerConverter
 * reads a non-empty string or an object token and throws for anything else.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

namespace Blazor.Swiper.Models;

/// <summary>
/// Can be a javascript element like "document", "window" or an <see cref="ElementReference"/>
/// </summary>
[JsonConverter(typeof(SwipeHandlerConverter))]
public class SwipeHandler
{
    private SwipeHandler() { }

    public string? StringValue { get; set; }
    public ElementReference? ElementReferenceValue { get; set; }
    public static implicit operator SwipeHandler(string value) => new SwipeHandler { StringValue = value };
    public static implicit operator SwipeHandler(ElementReference value) => new SwipeHandler { ElementReferenceValue = value };
}

internal class SwipeHandlerConverter : JsonConverter<SwipeHandler>
{
    public override SwipeHandler Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            string? stringValue = reader.GetString();
            // An empty string token fails this check and is not StartObject either, so it ends at
            // the exception.
            if (!string.IsNullOrEmpty(stringValue))
            {
                return stringValue;
            }
        }

        if (reader.TokenType == JsonTokenType.StartObject)
        {
            // The deserialized ElementReference struct is turned into a SwipeHandler by the
            // implicit conversion.
            return JsonSerializer.Deserialize<ElementReference>(ref reader, options);
        }

        throw new JsonException("Invalid JSON for SwipeHandler");
    }

    public override void Write(Utf8JsonWriter writer, SwipeHandler value, JsonSerializerOptions options)
    {
        // StringValue takes precedence over ElementReferenceValue, and an empty string counts as
        // unset.
        if (!string.IsNullOrEmpty(value.StringValue))
        {
            writer.WriteStringValue(value.StringValue);
        }
        else if (value.ElementReferenceValue.HasValue)
        {
            JsonSerializer.Serialize(writer, value.ElementReferenceValue, options);
        }
        else
        {
            writer.WriteNullValue();
        }
    }
}
