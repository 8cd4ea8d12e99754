/*
 * Downloads a release note YAML document over HTTP and parses it into a ReleaseNote. The Japanese
 * or English URL is chosen by language. Any failure is logged and reported as null instead of
 * being thrown.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using CampaignEditor;
using Serilog;
using DorvaNor.Logging;

namespace DorvaNor.Update.Information {
    public class ReleaseNoteClient {
        private HttpClient _client;
        public ReleaseNoteClient(HttpClient client, string releaseNoteJapaneseUrl, string releaseNoteEnglishUrl, ILoggers loggers = null) {
            _client = client;
            ReleaseNoteJapaneseUrl = releaseNoteJapaneseUrl;
            ReleaseNoteEnglishUrl = releaseNoteEnglishUrl;
            Loggers = loggers;
        }
        public string ReleaseNoteJapaneseUrl { get; }
        public string ReleaseNoteEnglishUrl { get; }
        private ILoggers Loggers { get; set; }
        /// <summary>
        /// Null when no loggers were supplied, so every log call goes through the null-conditional
        /// operator.
        /// </summary>
        public ILogger Logger => Loggers?.SharedLogger;
        public async ValueTask<ReleaseNote> DownloadReleaseNoteAsync(YceLanguage language) {
            try {
                // Japanese selects the Japanese URL, and every other language falls back to the
                // English one.
                var text = await _client.GetStringAsync(language == YceLanguage.Japanese ? ReleaseNoteJapaneseUrl : ReleaseNoteEnglishUrl);
                if (!string.IsNullOrEmpty(text)) {
                    return ReleaseNote.FromYaml(text);
                }
            }
            catch (Exception e) {
                // Network errors and YAML parse errors both end up here. Callers must treat the
                // null result as "no release note".
                Logger?.Error(e, "リリースノートの取得ができませんでした。{url}", (language == YceLanguage.Japanese) ? ReleaseNoteJapaneseUrl : ReleaseNoteEnglishUrl);
            }

            return null;
        }
    }
}
