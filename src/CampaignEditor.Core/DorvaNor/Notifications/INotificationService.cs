using System;
using DorvaNor.Notifications.Messages;

namespace DorvaNor.Notifications
{
    /// <summary>
    /// お知らせの取得と通知
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// Reads the messages once; new popup messages go to the subscribers.
        /// </summary>
        void Start();

        /// <summary>
        /// Reads the messages again every intervalMinutes.
        /// </summary>
        void StartIntervalCheck(int intervalMinutes);

        void SubscribeNewPopupMessage(Action<NotificationMessage> onNewPopupMessage);

        /// <summary>
        /// Adds a message made by the program itself (for example the release notes of an update).
        /// </summary>
        void Notice(NotificationMessage message);
    }
}
