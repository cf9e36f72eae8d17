/*
 * Carries one history update for a BookKey: position, finished flag and last play time, with
 * optional display strings; unlike a sync row, it has no UpdatedAtUtc or Deleted.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class UpsertHistoryDto
{
    public int BookKey { get; set; }
    public int LastPositionSeconds { get; set; }
    public bool IsFinished { get; set; }
    public DateTime LastPlayedAtUtc { get; set; }


    public string? BookTitle { get; set; }
    public string? WriterName { get; set; }
    public string? ThumbnailUrl { get; set; }
}
