/*
 * Holds a local progress record whose BookKey is a string defaulting to empty; position and
 * duration are in seconds, and duration may be null.
 */
namespace OpenAudio.Core.Data.Api;

public class LocalHistoryProgress
{
    public string BookKey { get; set; } = "";
    public string? Title { get; set; }
    public string? ThumbnailUrl { get; set; }

    public int LastPositionSeconds { get; set; }
    public int? DurationSeconds { get; set; }
    public DateTime UpdatedAtUtc { get; set; }
}
