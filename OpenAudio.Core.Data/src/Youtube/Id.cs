/*
 * Wraps a single VideoId string, used as Item's Id.
 */
namespace OpenAudio.Core.Data.Youtube;

public class Id
{
    public string VideoId { get; set; }
}
