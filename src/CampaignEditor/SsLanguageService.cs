/*
 * Keeps the display language in a small text file that holds a culture name, caches it in memory
 * and turns it into the thread culture. TryRead is the only parser of the file. LoadLanguage,
 * SetLanguage and SelectLanguageIfUnknown all refresh the cached value, so CurrentLanguage reads
 * the file only the first time it is used.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CampaignEditor.IO;

namespace CampaignEditor
{
    /// <summary>
    /// 表示言語。言語ファイル (PathManager の LanguageFilePath) にカルチャ名 (ja-JP / en-US) で保存する。
    /// </summary>
    public class SsLanguageService : ILanguageService
    {
        public static SsLanguageService Single { get; } = new SsLanguageService();

        /// <summary>
        /// Null until the file is first read or a language is set; CurrentLanguage fills it lazily
        /// through LoadLanguage.
        /// </summary>
        private YceLanguage? _current;

        /// <summary>
        /// 未設定 (言語ファイルなし) のときは日本語
        /// </summary>
        public YceLanguage CurrentLanguage => _current ?? (_current = LoadLanguage()).Value;

        public bool CurrentIsJapanese => CurrentLanguage == YceLanguage.Japanese;

        public bool CurrentIsEnglish => CurrentLanguage == YceLanguage.English;

        private static string FilePath => PathManager.Default.LanguageFilePath;

        /// <summary>
        /// Returns true only for exactly ja-JP or en-US after trimming whitespace. A missing file
        /// or any other text gives false with language left at Japanese, so callers get a Japanese
        /// default and can still tell that the setting is unknown.
        /// </summary>
        private static bool TryRead(out YceLanguage language)
        {
            language = YceLanguage.Japanese;
            if (!File.Exists(FilePath))
            {
                return false;
            }
            switch (File.ReadAllText(FilePath).Trim())
            {
                case "ja-JP":
                    return true;
                case "en-US":
                    language = YceLanguage.English;
                    return true;
                default:
                    return false;
            }
        }

        public YceLanguage LoadLanguage()
        {
            // The result is ignored, so a missing or unrecognised file loads as Japanese.
            TryRead(out var language);
            _current = language;
            return language;
        }

        /// <summary>
        /// 言語ファイルに保存する。変わったときに true
        /// </summary>
        public bool SetLanguage(YceLanguage language)
        {
            // Also true when no recognised value is saved, e.g. choosing Japanese before any file
            // exists returns true.
            bool changed = !TryRead(out var saved) || saved != language;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, ToCultureName(language));
            _current = language;
            return changed;
        }

        /// <summary>
        /// 言語が未設定のときだけ利用者に選ばせて保存する。選ばせたときに true
        /// </summary>
        public bool SelectLanguageIfUnknown()
        {
            if (TryRead(out var language))
            {
                _current = language;
                return false;
            }
            var answer = MessageBox.Show("日本語で表示しますか？\r\n(No: English)", "Language", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            SetLanguage(answer == DialogResult.No ? YceLanguage.English : YceLanguage.Japanese);
            return true;
        }

        public void SetThreadCultureFromCurrentLanguage()
        {
            var culture = CreateCultureFromCurrentLanguage();
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public CultureInfo CreateCultureFromCurrentLanguage() => new CultureInfo(ToCultureName(CurrentLanguage));

        private static string ToCultureName(YceLanguage language) => language == YceLanguage.English ? "en-US" : "ja-JP";
    }
}
