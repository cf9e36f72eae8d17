namespace Blazor.Swiper.Models
{
    /// <summary>
    /// The parameters handed to swiper. Each property is named after swiper's parameter in
    /// camelCase; unset options stay null.
    /// </summary>
    public class SwiperOptions
    {
        public AutoPlay? Autoplay { get; set; }
        public Breakpoints? Breakpoints { get; set; }
        public CssMode? CssMode { get; set; }
        public EdgeSwipeDetection? EdgeSwipeDetection { get; set; }
        public FreeMode? FreeMode { get; set; }
        public Navigation? Navigation { get; set; }
        public Pagination? Pagination { get; set; }
        public Parallax? Parallax { get; set; }
        public Scrollbar? Scrollbar { get; set; }
        public SlidesPerView? SlidesPerView { get; set; }
        public SwipeHandler? SwipeHandler { get; set; }
    }
}
