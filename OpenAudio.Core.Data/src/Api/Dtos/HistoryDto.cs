/*
 * Represents one listening-history entry keyed by BookKey: the position in seconds, a finished
 * flag, UTC play and update times, then a copy of the book's display fields.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class HistoryDto
{
    public int Id { get; set; }
    public int BookKey { get; set; }
    public int LastPositionSeconds { get; set; }
    public bool IsFinished { get; set; }
    public DateTime LastPlayedAtUtc { get; set; }
    public DateTime UpdatedAtUtc { get; set; }

    // Snapshot
    public string BookTitle { get; set; }
    public string WriterName { get; set; }
    public string ThumbnailUrl { get; set; }
    public string VideoId { get; set; }
    public string ChannelTitle { get; set; }
    public string Description { get; set; }
    public int? DurationSeconds { get; set; }
    public string Audio { get; set; }
    /// <summary>
    /// A plain settable flag; nothing in this type sets or clears it.
    /// </summary>
    public bool Dirty { get; set; }
}
