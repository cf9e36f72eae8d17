/*
 * Carries one like for a BookKey with its liked and updated UTC times and optional display
 * strings.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public sealed class UpsertLikeDto
{
    public int BookKey { get; set; }
    public DateTime LikedAtUtc { get; set; }
    public DateTime UpdatedAtUtc { get; set; }

    public string? BookTitle { get; set; }
    public string? WriterName { get; set; }
    public string? ThumbnailUrl { get; set; }
}
