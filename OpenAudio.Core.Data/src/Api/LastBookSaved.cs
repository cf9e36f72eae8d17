/*
 * Pairs an AudiobookItemDto with an optional last position, null when none is set.
 */
using OpenAudio.Core.Data.Api.Dtos;

namespace OpenAudio.Core.Data.Api;

public class LastBookSaved
{
    public AudiobookItemDto book { get; set; }
    public int? LastPosition { get; set; }
}
