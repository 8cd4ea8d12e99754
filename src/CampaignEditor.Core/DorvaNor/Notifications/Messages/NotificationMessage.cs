using System;

namespace DorvaNor.Notifications.Messages
{
    /// <summary>
    /// One notice in Japanese and English. Read from the distribution server or posted by the
    /// program itself (release notes).
    /// </summary>
    public class NotificationMessage
    {
        public string Id { get; set; }
        public string TitleJa { get; set; }
        public string TitleEn { get; set; }
        public string MessageJa { get; set; }
        public string MessageEn { get; set; }
        public NotificationMessageFormat MessageFormat { get; set; }

        /// <summary>掲載日</summary>
        public DateTime PublishDate { get; set; }

        /// <summary>表示開始日 (この日を含む)</summary>
        public DateTime StartDate { get; set; }

        /// <summary>表示終了日 (この日を含む)</summary>
        public DateTime EndDate { get; set; }

        public bool IsRead { get; set; }

        /// <summary>Shown as a dialog to the subscribers when it first arrives.</summary>
        public bool IsPopup { get; set; }

        /// <summary>Marked read when its dialog or list entry is closed.</summary>
        public bool IsMarkReadOnClose { get; set; }

        public bool IsInPeriod(DateTime now) => StartDate.Date <= now.Date && now.Date <= EndDate.Date;

        public static NotificationMessage CreateUnreadMessage(string titleJa, string titleEn,
            string messageJa, string messageEn, NotificationMessageFormat format,
            DateTime publishDate, DateTime startDate, DateTime endDate)
        {
            return new NotificationMessage
            {
                Id = Guid.NewGuid().ToString("N"),
                TitleJa = titleJa,
                TitleEn = titleEn,
                MessageJa = messageJa,
                MessageEn = messageEn,
                MessageFormat = format,
                PublishDate = publishDate,
                StartDate = startDate,
                EndDate = endDate,
                IsRead = false
            };
        }

        public NotificationMessage SetBehavior(bool isPopup, bool isMarkReadOnClose)
        {
            IsPopup = isPopup;
            IsMarkReadOnClose = isMarkReadOnClose;
            return this;
        }
    }
}
