/*
 * Defines the two row shapes in a sync snapshot, one for history and one for likes. Each row
 * carries a BookKey, UTC timestamps including UpdatedAtUtc, and a Deleted flag, and its display
 * strings are nullable.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public sealed class SyncHistoryRowDto
{
    public int BookKey { get; set; }
    public int LastPositionSeconds { get; set; }
    public bool IsFinished { get; set; }
    public DateTime LastPlayedAtUtc { get; set; }
    public DateTime UpdatedAtUtc { get; set; }
    public bool Deleted { get; set; }

    public string? BookTitle { get; set; }
    public string? WriterName { get; set; }
    public string? ThumbnailUrl { get; set; }
}

public sealed class SyncLikeRowDto
{
    public int BookKey { get; set; }
    public DateTime LikedAtUtc { get; set; }
    public DateTime UpdatedAtUtc { get; set; }
    public bool Deleted { get; set; }

    public string? BookTitle { get; set; }
    public string? WriterName { get; set; }
    public string? ThumbnailUrl { get; set; }
    /// <summary>
    /// Like rows carry more book fields than history rows: video, channel, description, duration
    /// and audio.
    /// </summary>
    public string? VideoId { get; set; }
    public string? ChannelTitle { get; set; }
    public string? Description { get; set; }
    public int? DurationSeconds { get; set; }
    public string? Audio { get; set; }
}
