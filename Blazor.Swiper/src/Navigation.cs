/*
 * Holds the navigation setting either as a boolean switch or as a NavigationOptions object. The
 * two implicit conversions are the only constructors, and each sets exactly one property.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(NavigationConverter))]
    public class Navigation
    {
        private Navigation() { }
        public bool? BoolValue { get; private set; }
        public NavigationOptions? ObjectValue { get; private set; }

        public static implicit operator Navigation(bool value) => new() { BoolValue = value };
        public static implicit operator Navigation(NavigationOptions value) => new() { ObjectValue = value };
    }
}
