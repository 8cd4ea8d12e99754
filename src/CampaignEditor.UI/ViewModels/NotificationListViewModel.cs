/*
 * Holds the notification messages a list view shows. At run time the constructor creates an empty
 * collection and calls Load; in the designer it adds two sample messages instead.
 */
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using DorvaNor.Notifications.Messages;

namespace CampaignEditor.UI.ViewModels
{
    public class NotificationListViewModel : ViewModelBase
    {
        public NotificationListViewModel()
            : base()
        {
            // The collection must exist before Load runs so that Load can add to it.
            this.Messages = new ObservableCollection<NotificationMessage>();

            if (!IsInDesignMode)
            {
                this.Load();
            }
            else
            {
                // デザイン上のデータ
                this.Messages.Add(new NotificationMessage() { TitleJa = "更新されました", MessageJa = "テストです" });
                this.Messages.Add(new NotificationMessage() { TitleJa = "更新されました2", MessageJa = "テストです2" });
            }
        }

        /// <summary>
        /// 表示中のお知らせ<see cref="NotificationMessage"/>
        /// </summary>
        public ObservableCollection<NotificationMessage> Messages { get; set; }

        /// <summary>
        /// Called once by the constructor, and only outside design mode.
        /// </summary>
        public void Load()
        {
        }
    }
}
