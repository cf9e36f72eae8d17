/*
 * Wraps the list of VideoDetailItem entries from a video details response.
 */
namespace OpenAudio.Core.Data.Youtube;

public class YouTubeVideoDetailsResponse
{
    public List<VideoDetailItem> Items { get; set; }
}
