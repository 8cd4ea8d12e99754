/*
 * Enumerates message body formats; plain text is the only one declared.
 */
namespace DorvaNor.Notifications.Messages
{
    /// <summary>
    /// お知らせ本文の書式
    /// </summary>
    public enum NotificationMessageFormat
    {
        PlainText
    }
}
