/*
 * Groups home-screen book lists; both start as empty lists, not null.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class HomeSectionsDto
{
    public List<AudiobookItemDto> ShortBooks { get; set; } = new();
    public List<AudiobookItemDto> Books { get; set; } = new();
}
