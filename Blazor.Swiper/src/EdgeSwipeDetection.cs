/*
 * Holds the edge-swipe-detection setting as either a string or a boolean. Each implicit conversion
 * sets exactly one property, and the private constructor leaves no other way to create one.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(EdgeSwipeDetectionConverter))]
    public class EdgeSwipeDetection
    {
        private EdgeSwipeDetection() { }
        public string? StringValue { get; private set; }
        public bool? BoolValue { get; private set; }

        public static implicit operator EdgeSwipeDetection(string value) => new() { StringValue = value };
        public static implicit operator EdgeSwipeDetection(bool value) => new() { BoolValue = value };
    }
}
