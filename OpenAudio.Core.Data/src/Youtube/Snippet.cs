namespace OpenAudio.Core.Data.Youtube;

public class Snippet
{
    /// <summary>
    /// The "snippet" of a search item or a video; Thumbnails stays null when not sent.
    /// </summary>
    public string Title { get; set; }
    public string Description { get; set; }
    public string ChannelTitle { get; set; }
    public Thumbnails Thumbnails { get; set; }
}
