/*
 * Holds a drag size as either a number or a string. Instances come only from the implicit
 * conversions, but StringValue can be reassigned afterwards.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Blazor.Swiper.Models
{
    [JsonConverter(typeof(DragSizeConverter))]
    public class DragSize
    {
        private DragSize() { }
        public double? DoubleValue { get; private set; }
        public string? StringValue { get; set; }

        public static implicit operator DragSize(double value) => new() { DoubleValue = value };
        public static implicit operator DragSize(string value) => new() { StringValue = value };
    }
}
