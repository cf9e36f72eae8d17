/*
 * Holds a Swiper autoplay setting that is either a boolean or a dictionary of options. The private
 * constructor means only the two implicit conversions create instances, and each one sets exactly
 * one property.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(AutoPlayConverter))]
    public class AutoPlay
    {
        private AutoPlay() { }
        public Dictionary<string, object>? AnyValue { get; private set; }
        public bool? BoolValue { get; private set; }

        public static implicit operator AutoPlay(Dictionary<string, object> value) => new() { AnyValue = value };
        public static implicit operator AutoPlay(bool value) => new() { BoolValue = value };
    }
}
