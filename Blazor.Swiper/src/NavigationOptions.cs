namespace Blazor.Swiper.Models
{
    public class NavigationOptions
    {
        /// <summary>
        /// CSS selectors of the next and previous buttons.
        /// </summary>
        public string? NextEl { get; set; }
        public string? PrevEl { get; set; }
    }
}
