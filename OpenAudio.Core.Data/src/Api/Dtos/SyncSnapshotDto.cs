/*
 * Bundles history rows and like rows for one sync exchange; both lists start empty.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public sealed class SyncSnapshotDto
{
    public List<SyncHistoryRowDto> History { get; set; } = new();
    public List<SyncLikeRowDto> Likes { get; set; } = new();
}
