/*
 * Carries one book row for an admin listing: its media, video and channel fields, category and
 * writer links, the IsValide and HasAudio flags, and creation and update times. It holds data
 * only, with no logic.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class AdminBookListItemDto
{
    public int Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string ThumbnailUrl { get; set; }
    public string Audio { get; set; }
    public int? DurationSeconds { get; set; }
    public string VideoId { get; set; }
    public string ChannelTitle { get; set; }
    public int? CategoryId { get; set; }
    public int? WriterId { get; set; }
    public bool IsValide { get; set; }
    public bool HasAudio { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
}
