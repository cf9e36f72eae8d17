/*
 * Stores whether wisdom notifications are on and which period is chosen.
 */
namespace OpenAudio.Core.Data.Wisdom;

public enum WisdomNotificationPeriod
{
    Morning = 1,
    Evening = 2,
    Night = 3
}

public class WisdomNotificationPreferencesDto
{
    public bool Enabled { get; set; }
    /// <summary>
    /// Enum members start at 1, so without this initializer the property would hold 0, which names
    /// no member.
    /// </summary>
    public WisdomNotificationPeriod SelectedPeriod { get; set; } = WisdomNotificationPeriod.Morning;
}
