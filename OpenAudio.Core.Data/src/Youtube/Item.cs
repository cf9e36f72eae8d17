/*
 * One search result, pairing an Id object with a Snippet.
 */
namespace OpenAudio.Core.Data.Youtube;

public class Item
{
    public Id Id { get; set; }
    public Snippet Snippet { get; set; }
}
