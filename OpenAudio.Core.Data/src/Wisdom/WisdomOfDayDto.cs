namespace OpenAudio.Core.Data.Wisdom;

public class WisdomOfDayDto
{
    /// <summary>
    /// Text and WriterName start empty, so they are never null unless set to null.
    /// </summary>
    public int Id { get; set; }

    // Sentence
    public string Text { get; set; } = string.Empty;

    // Writer (optional)
    public int? WriterId { get; set; }

    // Display name to show in UI
    public string WriterName { get; set; } = string.Empty;

    // Extra info like book/chapter (optional)
    public string? BookTitle { get; set; }
    /// <summary>
    /// BookTitle and Source are nullable and start null, unlike Text and WriterName.
    /// </summary>
    public string? Source { get; set; }

    // Display order (optional)
    public int SortOrder { get; set; }
}
