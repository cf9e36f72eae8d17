/*
 * Object form of the parallax option; an unset flag stays null.
 */
namespace Blazor.Swiper.Models
{
    public class ParallaxOptions
    {
        public bool? Enabled { get; set; }
    }
}
