/*
 * Checks ad text for customizer tags of the form {=…}, countdown tags and brace balance, each
 * method returning true when every tag it covers is well formed. The brace checks read raw
 * characters, while the format checks cut the text into {=…} tags through Tags and sort each one
 * by whether it is an IF tag and whether it holds a colon. No method keeps state, so callers may
 * run them in any order, and every one throws on a null value.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// 広告カスタマイザのタグ（{=フィード.属性}、{=フィード.属性:既定文}、{=IF(device=…,文):既定文}、
    /// {=COUNTDOWN("日時","言語",日数)}、{KEYWORD:既定文}）の書式チェック
    /// </summary>
    public static class AdCostmizerErrorCheck
    {
        /// <summary>キーワード挿入 {KEYWORD:既定文}</summary>
        public static readonly Regex DynamicInsertionPattern = new Regex(@"\{(?i:keyword):[^{}]*\}");
        /// <summary>カウントダウン {=COUNTDOWN(…)}</summary>
        public static readonly Regex AdCustomizerCountDownPattern = new Regex(@"\{=(?i:countdown)\([^{}]*\)\}");
        /// <summary>既定文つきの端末別 {=IF(device=mobile,文):既定文}</summary>
        public static readonly Regex AdCustomizerIfDeviceDefaultPattern = new Regex(@"\{=(?i:if)\((?i:device)=(?i:mobile|desktop),[^{}():]+\):[^{}]*\}");
        /// <summary>端末別 {=IF(device=mobile,文)}</summary>
        public static readonly Regex AdCustomizerIfDevicePattern = new Regex(@"\{=(?i:if)\((?i:device)=(?i:mobile|desktop),[^{}():]+\)\}");
        /// <summary>既定文つきのカスタマイザ {=フィード.属性:既定文}</summary>
        public static readonly Regex AdCustomizerDefaultTextPattern = new Regex(@"\{=[^{}()=:.]+\.[^{}()=:.]+:[^{}]*\}");
        /// <summary>カスタマイザ {=フィード.属性}</summary>
        public static readonly Regex AdCustomizerPattern = new Regex(@"\{=[^{}()=:.]+\.[^{}()=:.]+\}");

        /// <summary>
        /// Matches from {= to the nearest } with no brace inside, so "a{=f.x}b{=g.y:z}" yields
        /// "{=f.x}" and "{=g.y:z}"; keyword tags, which start with { but not {=, are never
        /// returned.
        /// </summary>
        private static readonly Regex TagPattern = new Regex(@"\{=[^{}]*\}");
        /// <summary>
        /// Anchored to a whole tag: group 1 is the quoted date text, group 2 an optional lowercase
        /// "ja" or "en", group 3 optional digits; no space is allowed after a comma, so such a tag
        /// fails.
        /// </summary>
        private static readonly Regex CountDownArgs = new Regex(@"^\{=(?i:countdown)\(""([^""]+)""(?:,""(ja|en)"")?(?:,(\d+))?\)\}$");

        /// <summary>エスケープされた半角シングルクォート（\'）と {{ を、正規表現で読まれない文字に差し替える</summary>
        public static string ConvertDefaultCreativeForInsertionKeyword(string value)
        {
            // Both replacements take out quote or brace characters, e.g. "a{{b" becomes "a__b"
            // with no { left to count.
            return value.Replace("\\'", "_").Replace("{{", "__");
        }

        /// <summary>開き括弧と閉じ括弧の数が揃っているか</summary>
        public static bool CheckTagCount(string value)
        {
            // Counts both kinds over the whole string, so "{{}" gives 2 against 1 and fails, while
            // "}{" passes here and is left to CheckTagSplit.
            return value.Count(c => c == '{') == value.Count(c => c == '}');
        }

        /// <summary>タグが入れ子・分断になっていないか（{ の次の括弧が } であるか）</summary>
        public static bool CheckTagSplit(string value)
        {
            bool open = false;
            foreach (char c in value)
            {
                // A second { before the tag closes means nesting, e.g. "{a{b}}" fails at the
                // second {, and a } with no open tag fails at once.
                if (c == '{') { if (open) return false; open = true; }
                else if (c == '}') { if (!open) return false; open = false; }
            }
            // An unclosed last tag fails; text with no braces, the empty string included, passes.
            return !open;
        }

        /// <summary>既定文つきの IF タグの書式</summary>
        public static bool CheckIfDeviceDefaultTagFormat(string value, string columnName)
        {
            // A tag counts here when it starts with {=IF( in any case and holds "):"; a string
            // with no such tag passes, since All is true on an empty set.
            return Tags(value).Where(t => IsIf(t) && t.Contains("):")).All(t => AdCustomizerIfDeviceDefaultPattern.IsMatch(t));
        }

        /// <summary>既定文なしの IF タグの書式</summary>
        public static bool CheckIfDeviceTagFormat(string value, string columnName)
        {
            return Tags(value).Where(t => IsIf(t) && !t.Contains("):")).All(t => AdCustomizerIfDevicePattern.IsMatch(t));
        }

        /// <summary>既定文つきのカスタマイザタグの書式</summary>
        public static bool CheckDefaultTextAdCustomizerTagFormat(string value, string columnName)
        {
            // Every non-IF tag with a colon anywhere inside must match the feed.attribute:default
            // form.
            return Tags(value).Where(t => !IsIf(t) && t.Contains(":")).All(t => AdCustomizerDefaultTextPattern.IsMatch(t));
        }

        /// <summary>既定文なしのカスタマイザタグの書式</summary>
        public static bool CheckNormalAdCustomizerTagFormat(string value)
        {
            return Tags(value).Where(t => !IsIf(t) && !t.Contains(":")).All(t => AdCustomizerPattern.IsMatch(t));
        }

        /// <summary>カウントダウンタグの引数（日時 yyyy/MM/dd HH:mm:ss、言語、開始日数）</summary>
        public static bool CheckCountDownAdCustomizerTagFormat(string value)
        {
            foreach (Match m in AdCustomizerCountDownPattern.Matches(value))
            {
                Match a = CountDownArgs.Match(m.Value);
                // The date must parse exactly as yyyy/MM/dd HH:mm:ss under the invariant culture
                // with a 24-hour clock; the language and day count are checked only by the
                // pattern.
                if (!a.Success || !DateTime.TryParseExact(a.Groups[1].Value, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                {
                    return false;
                }
            }
            return true;
        }

        private static System.Collections.Generic.IEnumerable<string> Tags(string value)
        {
            return TagPattern.Matches(value).Cast<Match>().Select(m => m.Value);
        }

        private static bool IsIf(string tag)
        {
            return tag.StartsWith("{=IF(", StringComparison.OrdinalIgnoreCase);
        }
    }
}
