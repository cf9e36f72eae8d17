/*
 * Reports counts of applied history and like rows, with lists of their keys that start empty.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public sealed class SyncSnapshotResultDto
{
    public int HistoryApplied { get; set; }
    public int LikesApplied { get; set; }
    public List<int> HistoryAppliedKeys { get; set; } = new();
    public List<int> LikesAppliedKeys { get; set; } = new();
}
