/*
 * Pairs a reader's numeric Id with its display Name.
 */
namespace OpenAudio.Core.Data.Api.Dtos;

public class ReaderDto
{
    public int Id { get; set; }
    public string Name { get; set; }
}
