/*
 * Holds the default, medium and high thumbnail variants, each possibly null.
 */
namespace OpenAudio.Core.Data.Youtube;

public class Thumbnails
{
    public ThumbnailDetail Default { get; set; }
    public ThumbnailDetail Medium { get; set; }
    public ThumbnailDetail High { get; set; }
}
