/*
 * Holds an Enabled flag plus separate flags for new books, book ads, daily wisdom and app updates.
 */
namespace OpenAudio.Core.Data.Notifications;

public class NotificationPreferencesDto
{
    public bool Enabled { get; set; }
    public bool NewBooksEnabled { get; set; }
    public bool BookAdsEnabled { get; set; }
    public bool DailyWisdomEnabled { get; set; }
    public bool AppUpdatesEnabled { get; set; }
}
