/*
 * Holds a video's duration as a string; nothing here parses it.
 */
namespace OpenAudio.Core.Data.Youtube;

public class ContentDetails
{
    public string Duration { get; set; }
}
