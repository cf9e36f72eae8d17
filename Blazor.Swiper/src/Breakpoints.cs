/*
 * Holds Swiper breakpoints as a map from breakpoint key to SwiperOptions, keyed either by string
 * or by integer. The two implicit conversions are the only way to build one, and each sets exactly
 * one dictionary.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(BreakpointsConverter))]
    public class Breakpoints
    {
        private Breakpoints() { }
        public Dictionary<string, SwiperOptions>? StringDictValue { get; private set; }
        public Dictionary<int, SwiperOptions>? IntegerDictValue { get; private set; }

        public static implicit operator Breakpoints(Dictionary<string, SwiperOptions> value) => new() { StringDictValue = value };
        public static implicit operator Breakpoints(Dictionary<int, SwiperOptions> value) => new() { IntegerDictValue = value };
    }
}
