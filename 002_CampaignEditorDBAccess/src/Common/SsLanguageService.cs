using System.Globalization;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// 表示言語の設定。起動時に設定され、日本語以外 (英語) のとき CurrentIsEnglish が true になります。
    /// </summary>
    public sealed class SsLanguageService
    {
        public static SsLanguageService Single { get; } = new SsLanguageService();

        private YceLanguage language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? YceLanguage.Japanese : YceLanguage.English;

        public bool CurrentIsEnglish => this.language == YceLanguage.English;

        public void SetLanguage(YceLanguage language)
        {
            this.language = language;
        }
    }
}
