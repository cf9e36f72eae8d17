/*
 * One video-details entry: its Id as a plain string, unlike Item's Id object, plus content details
 * and a snippet.
 */
namespace OpenAudio.Core.Data.Youtube;

public class VideoDetailItem
{
    public string Id { get; set; }
    public ContentDetails ContentDetails { get; set; }
    public Snippet Snippet { get; set; }
}
