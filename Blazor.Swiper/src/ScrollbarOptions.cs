namespace Blazor.Swiper.Models
{
    public class ScrollbarOptions
    {
        /// <summary>
        /// CSS selector of the scrollbar container.
        /// </summary>
        public string? El { get; set; }
        public bool? Draggable { get; set; }
        public DragSize? DragSize { get; set; }
    }
}
