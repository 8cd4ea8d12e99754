/*
 * Declares the current language as a YceLanguage with Japanese and English checks, plus loading,
 * setting and choosing one if unknown, and applying it to the thread culture or a new CultureInfo.
 */
using System.Globalization;

namespace CampaignEditor {

    /// <summary>
    /// 言語サービスのインターフェイスです。
    /// </summary>
    public interface ILanguageService {

        YceLanguage CurrentLanguage { get; }

        bool CurrentIsJapanese { get; }

        bool CurrentIsEnglish { get; }

        YceLanguage LoadLanguage();

        bool SetLanguage(YceLanguage language);

        bool SelectLanguageIfUnknown();

        void SetThreadCultureFromCurrentLanguage();

        CultureInfo CreateCultureFromCurrentLanguage();
    }
}
