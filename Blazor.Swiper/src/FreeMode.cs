/*
 * Holds the free-mode setting either as a plain on/off boolean or as a FreeModeOptions object.
 * Each implicit conversion sets exactly one property.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(FreeModeConverter))]
    public class FreeMode
    {
        private FreeMode() { }
        public bool? BoolValue { get; private set; }
        public FreeModeOptions? ObjectValue { get; private set; }

        public static implicit operator FreeMode(bool value) => new() { BoolValue = value };
        public static implicit operator FreeMode(FreeModeOptions value) => new() { ObjectValue = value };
    }
}
