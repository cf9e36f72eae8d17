/*
 * Only holds a nested ProgressDto record, whose bookKey is a string, not an int.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class _PlaybackFlowService
{
    public record ProgressDto(
     string bookKey,
     int lastPositionSeconds,
     DateTime updatedAtUtc
 );
}
