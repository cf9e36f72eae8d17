/*
 * Describes one thumbnail image by URL and its pixel width and height.
 */
namespace OpenAudio.Core.Data.Youtube;

public class ThumbnailDetail
{
    public string Url { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
}
