/*
 * Combines download, matching and formatting to decide whether the updated versions have release
 * notes, and posts them as one bilingual notification. Every call fetches both languages, one
 * after the other. Both must yield text before anything is posted.
 */
using System.Net.Http;
using System.Threading.Tasks;
using CampaignEditor;
using NuGet;
using DorvaNor.Logging;
using DorvaNor.Notifications;
using DorvaNor.Notifications.Messages;
using HttpClient = System.Net.Http.HttpClient;

namespace DorvaNor.Update.Information {
    public class ReleaseNoteManager {
        private ReleaseNoteClient _client;
        public INotificationService NotificationService { get; }

        public ReleaseNoteManager(HttpClient client, string releaseNoteJapaneseUrl,
            string releaseNoteEnglishUrl, INotificationService notificationService, ILoggers loggers = null) {
            _client = new ReleaseNoteClient(client, releaseNoteJapaneseUrl, releaseNoteEnglishUrl, loggers);
            NotificationService = notificationService;
        }

        /// <summary>
        /// Blocks the caller on each download in turn. Returns true when either language has an
        /// enabled entry for one of the target versions.
        /// </summary>
        public bool HasReleaseNote(SemanticVersion[] targetVersions) {
            var releaseNoteJa = _client.DownloadReleaseNoteAsync(YceLanguage.Japanese).Result;
            var releaseNoteEn = _client.DownloadReleaseNoteAsync(YceLanguage.English).Result;

            return releaseNoteJa.HasNotificationVersions(targetVersions) ||
                   releaseNoteEn.HasNotificationVersions(targetVersions);
        }

        public async Task<bool> NotifyReleaseNote(SemanticVersion[] targetVersions, bool isSilent) {
            var releaseNoteJa = await _client.DownloadReleaseNoteAsync(YceLanguage.Japanese);
            var releaseNoteEn = await _client.DownloadReleaseNoteAsync(YceLanguage.English);

            // Each result is empty when its download failed, returned nothing, or no entry
            // matched.
            var ja = ReleaseNoteFormatter.GetPlainText(releaseNoteJa, targetVersions);
            var en = ReleaseNoteFormatter.GetPlainText(releaseNoteEn, targetVersions);
            // If either language is missing, the whole notification is suppressed, so a message
            // never goes out in only one language.
            if (string.IsNullOrEmpty(ja) || string.IsNullOrEmpty(en)) {
                return false;
            }

            string titleJa;
            string titleEn;
            var textJa = string.Empty;
            var textEn = string.Empty;
            // In silent mode, the titles announce an available version and the body starts with a
            // restart notice on its own line. Otherwise the titles say the editor was updated, and
            // the body is the note alone.
            if (isSilent) {
                titleJa = "新しいバージョンがあります";
                titleEn = "New version available";
                textJa = "新しいバージョンのご利用には、キャンペーンエディターの再起動が必要です。" + System.Environment.NewLine + ja;
                textEn = "To update, restart the Campaign Editor." + System.Environment.NewLine + en;
            }
            else {
                titleJa = "キャンペーンエディターが更新されました";
                titleEn = "Campaign Editor updated";
                textJa = ja;
                textEn = en;
            }

            // The message is created unread, with today's date for all three date arguments. It
            // does not pop up and is marked read when closed.
            NotificationService.Notice(NotificationMessage.CreateUnreadMessage(titleJa, titleEn,
                    textJa, textEn, NotificationMessageFormat.PlainText,
                    System.DateTime.Today, System.DateTime.Today, System.DateTime.Today)
                .SetBehavior(isPopup: false, isMarkReadOnClose:true));

            return true;
        }
    }
}
