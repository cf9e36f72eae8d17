/*
 * Carries what is needed to start a history entry: the BookKey, the audio value, book display
 * fields and an optional play time.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class StartHistoryDto
{
    public int BookKey { get; set; }
    /// <summary>
    /// Audio starts as an empty string, while the other strings start null.
    /// </summary>
    public string Audio { get; set; } = string.Empty;

    public string BookTitle { get; set; }
    public string WriterName { get; set; }
    public string ThumbnailUrl { get; set; }
    public DateTime? PlayedAtUtc { get; set; }
    public string VideoId { get; set; }
    public string ChannelTitle { get; set; }
    public string Description { get; set; }
    public int? DurationSeconds { get; set; }
}
