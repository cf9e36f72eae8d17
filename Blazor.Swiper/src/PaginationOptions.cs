namespace Blazor.Swiper.Models
{
    public class PaginationOptions
    {
        /// <summary>
        /// CSS selector of the pagination container.
        /// </summary>
        public string? El { get; set; }
        public bool? Clickable { get; set; }
        /// <summary>
        /// "bullets", "fraction", "progressbar" or "custom".
        /// </summary>
        public string? Type { get; set; }
    }
}
