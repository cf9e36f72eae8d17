/*
 * Object form of the freeMode option; unset flags stay null.
 */
namespace Blazor.Swiper.Models
{
    public class FreeModeOptions
    {
        public bool? Enabled { get; set; }
        public bool? Sticky { get; set; }
    }
}
