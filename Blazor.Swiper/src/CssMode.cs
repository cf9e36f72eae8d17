/*
 * Holds Swiper's cssMode setting as either a boolean or a string. Each implicit conversion sets
 * exactly one of the two properties.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(CssModeConverter))]
    public class CssMode
    {
        private CssMode() { }
        public bool? BoolValue { get; private set; }
        public string? StringValue { get; private set; }

        public static implicit operator CssMode(bool value) => new() { BoolValue = value };
        public static implicit operator CssMode(string value) => new() { StringValue = value };
    }
}
