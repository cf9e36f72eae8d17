/*
 * Describes one audiobook for clients: media and video fields, category and writer links, and
 * flags such as IsFavorite, IsNewBook and IsNovel.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class AudiobookItemDto
{
    public int? Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string ThumbnailUrl { get; set; }
    public string Audio { get; set; }
    public int? DurationSeconds { get; set; }
    /// <summary>
    /// Id is nullable but BookTypeId is not, so an unset type reads 0.
    /// </summary>
    public int BookTypeId { get; set; }
    public string VideoId { get; set; }
    public string ChannelTitle { get; set; }
    public string Author { get; set; }
    public int? CategoryId { get; set; }
    public int? WriterId { get; set; }
    public bool IsValide { get; set; }
    public bool IsFavorite { get; set; }
    public bool IsNewBook { get; set; }
    public bool IsNovel { get; set; }
}
