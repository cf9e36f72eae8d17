/*
 * One search page: its items and the token for the next page.
 */
namespace OpenAudio.Core.Data.Youtube;

public class YouTubeSearchResult
{
    public string NextPageToken { get; set; }
    public List<Item> Items { get; set; }
}
