/*
 * Single-field validation helpers for campaign editor input. They cover null checks, length limits
 * by character count or by encoded byte count, inclusive ranges and step values, weekly schedule
 * strings, space-separated custom parameters, brace placeholders in tracking URLs, and http/https
 * URL shape. Results have mixed polarity: the IsNullOrEmpty overloads and IsValueUnit return true
 * for an error, while the length and range checks return true when the value is acceptable. The
 * string and list checks return message codes, where an empty string or empty list means the value
 * passed. The class holds no mutable state; its compiled regexes are built once from constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// 単項目チェック.
    /// </summary>
    public static class ErrorCheck
    {
        /// <summary>
        /// ラベルの最大数
        /// </summary>
        public const int MAX_CATEGORY_MAPPING = 50;

        /// <summary>
        /// Upper limit on the number of parsed entries in checkCustomParametersStyle; when
        /// exceeded, this number is appended to code V00484.
        /// </summary>
        private const int CNST_CUSTOM_PARAMETERS_COUNT = 3;

        /// <summary>
        /// Body of a character class without the brackets, spliced into the URL and domain regexes
        /// below and into the domain-tail patterns in validateUrl. It must stay above those static
        /// readonly regex fields, because static initializers run in textual order and a later
        /// declaration would still be null when they are built.
        /// </summary>
        private static string VALID_STRING = "a-zA-Z0-9ぁ-んァ-ヶｦ-ﾟ一-龠々ー・";

        /// <summary>
        /// 制御文字チェック用で使用します
        /// 制御文字であれば、true
        /// </summary>
        private static readonly Regex controlCharacterChekcer = new Regex(@"[\x00-\x1f\x7f]+?", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// カスタムパラメータチェック用で使用します
        /// </summary>
        private static readonly Regex customParametersChecker = new Regex(@"{_(?<param>.*?)}=(?<val>.*?);", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// トラッキングURLチェック用で使用します
        /// </summary>
        private static readonly Regex valueTrackPatternChecker = new Regex(@"\{(.*?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// トラッキングURLチェック用で使用します
        /// </summary>
        private static readonly Regex userCustomParaChecker = new Regex(@"^_[0-9A-Za-z]+$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// トラッキングURLチェック用で使用します
        /// </summary>
        private static readonly Regex ifmobileValueTrackChecker = new Regex(@"\{ifmobile:(?<val>.+?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// トラッキングURLチェック用で使用します
        /// </summary>
        private static readonly Regex ifnotmobileValueTrackChecker = new Regex(@"\{ifnotmobile:(?<val>.+?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// URLフォーマットチェック用
        /// </summary>
        private static readonly Regex urlFormatPatternChecker = new Regex(@"\Ahttps?://[^\.]+[" + VALID_STRING + @";:_!~'@&=,%#\-\.\*\{\}\(\)\?\+\$]+/?", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// ドメインフォーマットチェック用
        /// </summary>
        private static readonly Regex domainFormatPatternChecker = new Regex(@"\A([" + VALID_STRING + @"]+\.|[" + VALID_STRING + @"][" + VALID_STRING + @"\-_]+[" + VALID_STRING + @"]+\.)+[" + VALID_STRING + @"]{2,}\Z", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// ドメインフォーマットチェック用（ハイフン・アンダースコアの連続パターンチェック用）
        /// </summary>
        private static readonly Regex domainHifunPatternChecker = new Regex(@".*(-_|_-|__).*", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// 制御文字チェック.
        /// </summary>
        /// <param name="value">入力値</param>
        /// <returns>true：NG</returns>
        public static bool ContainsControlCharacter(string value)
        {
            // Null or empty input has no control characters, so it returns false.
            if (!string.IsNullOrEmpty(value))
            {
                // Matches any C0 control character or DEL, so a tab or newline anywhere makes this
                // true.
                return controlCharacterChekcer.IsMatch(value);
            }

            // Null and empty input fall through to here.
            return false;
        }

        #region 必須チェックのメソッド

        /// <summary>
        /// 必須チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <returns>必須チェック結果（true=エラー、false=OK）</returns>
        public static bool IsNullOrEmpty(string columnValue)
        {
            // Only null or zero length counts as missing; a whitespace-only string passes as
            // present.
            return string.IsNullOrEmpty(columnValue);
        }

        /// <summary>
        /// 必須チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <returns>必須チェック結果（true=エラー、false=OK）</returns>
        public static bool IsNullOrEmpty(long? columnValue)
        {
            // For the nullable overloads only null is missing; zero counts as a present value.
            if (columnValue == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 必須チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <returns>必須チェック結果（true=エラー、false=OK）</returns>
        public static bool IsNullOrEmpty(double? columnValue)
        {
            if (columnValue == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 必須チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <returns>必須チェック結果（true=エラー、false=OK）</returns>
        public static bool IsNullOrEmpty(decimal? columnValue)
        {
            if (columnValue == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 必須チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <returns>必須チェック結果（true=エラー、false=OK）</returns>
        public static bool IsNullOrEmpty(DateTime? columnValue)
        {
            // Same rule as the other nullable overloads, written as a single expression.
            return columnValue == null;
        }

        #endregion

        #region 最大文字数チェックのメソッド

        /// <summary>
        /// 最大文字数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="maxLength">最大文字数</param>
        /// <returns>最大文字数チェック結果(true=OK、false=エラー)</returns>
        public static bool MaxCharCheck(string columnValue, int maxLength)
        {
            // Null passes. Length counts UTF-16 code units, so a character outside the BMP counts
            // as 2; with maxLength 16, a 17-unit key returns false.
            if (columnValue != null && columnValue.Length > maxLength)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 最大文字数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="maxLength">最大Byte数(EUC)</param>
        /// <returns>最大文字数チェック結果(true=OK、false=エラー)</returns>
        public static bool MaxCharCheckByByte2(string columnValue, int maxLength)
        {
            // Counts bytes in EUC-JP, where ASCII takes one byte and a typical kanji takes two.
            // Null passes, and ByteLength2 also returns 0 for an empty string.
            if (columnValue != null && ByteLength2(columnValue) > maxLength)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 最大文字数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="maxLength">最大Byte数(UTF-8)</param>
        /// <returns>最大文字数チェック結果(true=OK、false=エラー)</returns>
        public static bool MaxCharCheckByByte3(string columnValue, int maxLength)
        {
            // Counts bytes in UTF-8, where ASCII takes one byte and kana or kanji take three.
            // "あいう" is 9 bytes, so with a limit of 200, 67 kanji (201 bytes) already fail.
            if (columnValue != null && ByteLength3(columnValue) > maxLength)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region 上下限チェックのメソッド

        /// <summary>
        /// 件数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="minValue">下限値</param>
        /// <param name="maxValue">上限値</param>
        /// <returns>件数チェック結果(true=OK、false=エラー)</returns>
        public static bool IsBetweenValue(int columnValue, long minValue, long maxValue)
        {
            // Both bounds are inclusive; the int is widened to long before the comparison.
            if (columnValue <= maxValue && columnValue >= minValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 件数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="minValue">下限値</param>
        /// <param name="maxValue">上限値</param>
        /// <returns>件数チェック結果(true=OK、false=エラー)</returns>
        public static bool IsBetweenValue(long? columnValue, long minValue, long maxValue)
        {
            // Lifted comparisons on a null long? are false, so null returns false, which is
            // treated as an error here.
            if (columnValue <= maxValue && columnValue >= minValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 件数チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="minValue">下限値</param>
        /// <param name="maxValue">上限値</param>
        /// <returns>件数チェック結果(true=OK、false=エラー)</returns>
        public static bool IsBetweenValue(decimal? columnValue, long minValue, long maxValue)
        {
            // The long bounds convert to decimal for the comparison; a null value fails both tests
            // and returns false.
            if (columnValue <= maxValue && columnValue >= minValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 刻み値チェック共通メソッド.
        /// </summary>
        /// <param name="columnValue">列の値</param>
        /// <param name="unitValue">刻み値</param>
        /// <returns>単位チェック結果</returns>
        public static bool IsValueUnit(long? columnValue, int unitValue)
        {
            // Returns true as the error result, both for null and for values that are not a
            // multiple. With unitValue 100, 1500 % 100 == 0 returns false (OK) and 1550 returns
            // true. A unitValue of 0 makes the modulo throw DivideByZeroException.
            if (columnValue != null)
            {
                if (columnValue % unitValue == 0)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// スケジュール情報チェック.
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <returns>メッセージコード</returns>
        public static string checkSchedule(string inputValue)
        {
            // An empty schedule is not an error; the empty string means no message code.
            if (string.IsNullOrEmpty(inputValue))
            {
                return string.Empty;
            }

            // Parsing failures such as Convert exceptions or bad indexes are caught below and
            // reported as V00454.
            try
            {
                string regexPattern = BuildRegexPattern();
                Dictionary<string, List<FeedScheduleTime>> dicDayOfWeek = new Dictionary<string, List<FeedScheduleTime>>();

                // Sequence number given to each entry so the overlap check in
                // CheckCorrelationBetweenSchedule can skip comparing an entry with itself.
                long i = 0;
                // Entries are separated by ';'. A trailing ';' produces an empty item that fails
                // the regex, so "(Monday[9:00-12:00]);" returns V00454.
                foreach (string item in inputValue.Split(';'))
                {
                    // Each item must be exactly "(Day[H:MM-H:MM])", with no spaces and a
                    // case-sensitive English day name.
                    if (!Regex.IsMatch(item, regexPattern))
                    {
                        // MPAP00454=入力されたスケジュールの属性値が不正です。
                        return "V00454";
                    }

                    // Takes the text between '(' at index 0 and '['. For "(Monday[9:00-12:00])",
                    // '[' is at 7, so Substring(1, 6) gives "Monday".
                    string dayOfWeekName = item.Substring(1, item.IndexOf('[') - 1);
                    // Takes the text between '[' and ']' and splits it on '-'. In the example, ']'
                    // is at 18, so Substring(8, 10) gives "9:00-12:00", which becomes ["9:00",
                    // "12:00"].
                    string[] time = item.Substring(item.IndexOf('[') + 1, item.IndexOf(']') - 1 - item.IndexOf('[')).Split('-');

                    // Both boundaries must be whole quarter hours from 0:00 to 24:00, and the
                    // regex alone allows hours up to 99.
                    if (IsNotValidityTerm(time[0]))
                    {
                        return "V00454";
                    }

                    if (IsNotValidityTerm(time[1]))
                    {
                        return "V00454";
                    }

                    // Entries are grouped by day name only after both times have passed the
                    // per-entry checks.
                    SetDayOfWeekDictionary(i, dayOfWeekName, time, dicDayOfWeek);

                    i++;
                }

                // Count, order and overlap checks run only after every entry has parsed, so a
                // format error anywhere wins over them.
                string errorCode = CheckCorrelationBetweenSchedule(dicDayOfWeek);
                if (!string.IsNullOrEmpty(errorCode))
                {
                    return errorCode;
                }

                return string.Empty;
            }
            catch (Exception)
            {
                return "V00454";
            }
        }

        /// <summary>
        /// Hours allow one or two digits and minutes exactly two. The pattern is anchored at both
        /// ends and is passed as a string to Regex.IsMatch on each call.
        /// </summary>
        private static string BuildRegexPattern()
        {
            const string DayOfWeekRegex = "(Monday|Tuesday|Wednesday|Thursday|Friday|Saturday|Sunday)";

            const string TimeRegex = "[0-9]{1,2}:[0-9]{2}";

            return "^" + @"\(" + DayOfWeekRegex + @"\[" + TimeRegex + "-" + TimeRegex + @"\]" + @"\)" + "$";
        }

        /// <summary>
        /// Encodes "H:MM" as hour*100+minute, e.g. "9:30" becomes 930 and "24:00" becomes 2400.
        /// Because minutes stay below 100, comparing encoded values gives the same order as
        /// comparing times.
        /// </summary>
        private static int GetTimeValue(string term)
        {
            string[] t = term.Split(':');
            int hour = Convert.ToInt32(t[0]) * 100;
            int min = Convert.ToInt32(t[1]);
            return hour + min;
        }

        /// <summary>
        /// Appends the entry to its day's list, creating the list on first use, so each list keeps
        /// input order.
        /// </summary>
        private static void SetDayOfWeekDictionary(long seq, string dayOfWeekName, string[] timeArray, Dictionary<string, List<FeedScheduleTime>> dicDayOfWeek)
        {
            FeedScheduleTime item = new FeedScheduleTime();
            item.StartTime = GetTimeValue(timeArray[0]);
            item.EndTime = GetTimeValue(timeArray[1]);
            item.Seq = seq;

            if (dicDayOfWeek.ContainsKey(dayOfWeekName))
            {
                dicDayOfWeek[dayOfWeekName].Add(item);
            }
            else
            {
                dicDayOfWeek.Add(dayOfWeekName, new List<FeedScheduleTime>() { item });
            }
        }

        /// <summary>
        /// Checks run per weekday only, so identical times on different days never conflict.
        /// </summary>
        private static string CheckCorrelationBetweenSchedule(Dictionary<string, List<FeedScheduleTime>> dayOfWeek)
        {
            // The count limit is checked before start/end order and overlap for each day's list.
            foreach (List<FeedScheduleTime> itemList in dayOfWeek.Values)
            {
                // 7件以上の場合
                if (itemList.Count() > 6)
                {
                    // MPAP00462=スケジュールの入力は、同一の曜日で最大7件(1日につき最大7区切り)の制御しか行うことが出来ません。
                    return "V00462";
                }

                // Start must be strictly before end, so "9:00-9:00" and "12:00-9:00" both return
                // V00461.
                foreach (FeedScheduleTime outer in itemList)
                {
                    // 開始時刻≧終了時刻となっている
                    if (outer.StartTime >= outer.EndTime)
                    {
                        // MPAP00461=スケジュールの入力は、開始＜終了となるように指定してください。
                        return "V00461";
                    }

                    // The intervals are treated as half-open, so touching ends are allowed. For
                    // 9:00-12:00 against 12:00-15:00, the test 900 < 1500 passes but 1200 > 1200
                    // fails, so they do not overlap. Seq excludes the entry itself, while
                    // identical duplicate entries still collide.
                    foreach (FeedScheduleTime inner in itemList)
                    {
                        // 同一曜日の中で、スケジュールの時間帯が重複している
                        if (outer.StartTime < inner.EndTime && outer.EndTime > inner.StartTime && outer.Seq != inner.Seq)
                        {
                            // MPAP00454=入力されたスケジュールの属性値が不正です。
                            return "V00454";
                        }
                    }
                }
            }

            // An empty string means all days passed.
            return string.Empty;
        }

        /// <summary>
        /// サポート対象外であれば、true
        /// </summary>
        /// <param name="term">時刻</param>
        /// <returns>true：チェックエラー</returns>
        private static bool IsNotValidityTerm(string term)
        {
            // The schedule regex has already guaranteed digits on both sides of ':', so these
            // conversions do not meet non-numeric text here.
            int hour = Convert.ToInt32(term.Split(':')[0]);
            int min = Convert.ToInt32(term.Split(':')[1]);

            // Hours above 24, such as "25:00", are rejected even though the regex accepts them.
            if (0 > hour || hour > 24)
            {
                return true;
            }

            // Only the minutes 00, 15, 30 and 45 are allowed; any other value such as 10 is
            // rejected.
            switch (min)
            {
                case 0:
                    return false;
                case 15:
                case 30:
                case 45:
                    // 24:15, 24:30 and 24:45 are rejected, so 24:00 is the latest allowed time.
                    if (hour == 24)
                    {
                        return true;
                    }

                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// シートの属性値の文字列長さチェック.
        /// </summary>
        /// <param name="moji">文字列</param>
        /// <returns>バイト数</returns>
        public static int ByteLength2(string moji)
        {
            // Null or empty returns 0 without looking up the encoding.
            if (string.IsNullOrEmpty(moji))
            {
                return 0;
            }

            return Encoding.GetEncoding("EUC-JP").GetByteCount(moji);
        }

        /// <summary>
        /// シートの属性値の文字列長さチェック.
        /// </summary>
        /// <param name="moji">文字列</param>
        /// <returns>バイト数</returns>
        public static int ByteLength3(string moji)
        {
            if (string.IsNullOrEmpty(moji))
            {
                return 0;
            }

            // Used by MaxCharCheckByByte3 for the 200-byte value limit in
            // checkCustomParametersStyle.
            return Encoding.GetEncoding("UTF-8").GetByteCount(moji);
        }

        /// <summary>
        /// カスタムパラメータ情報チェック
        /// </summary>
        /// <param name="paraText">カスタムパラメータ文字</param>
        /// <returns>エラーMsg</returns>
        public static List<string> checkCustomParametersStyle(string paraText)
        {
            // Collects every code found rather than stopping at the first, so one entry can add
            // several codes and the same code can repeat.
            List<string> lstError = new List<string>();
            // Names are compared ignoring case, so "{_Id}" and "{_id}" in one text count as a
            // duplicate (V00204).
            Dictionary<string, string> customParametersMap = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);

            // Blank or whitespace-only text has nothing to check and returns an empty list.
            if (string.IsNullOrWhiteSpace(paraText))
            {
                return lstError;
            }

            // Each non-blank token should give exactly one regex match; the two counters are
            // compared after the loop to detect tokens that did not parse or that held several
            // entries.
            int matchCount = 0;
            int itemCount = 0;
            // Tokens are split on single spaces, so a value cannot contain a space. "{_a}=x y;"
            // becomes "{_a}=x" and "y;"; only the first matches, so itemCount is 2, matchCount is
            // 1, and V00483 is added.
            foreach (string item in paraText.Split(' '))
            {
                if (string.IsNullOrWhiteSpace(item))
                {
                    continue;
                }

                itemCount++;
                string parameter = item;
                // Appends ';' when it is missing, so the last entry can omit its terminator and
                // still satisfy the regex, which requires one.
                if (item.Substring(parameter.Length - 1, 1) != ";")
                {
                    parameter += ";";
                }

                // One token can hold several entries joined without spaces. "{_a}=1;{_b}=2;" gives
                // two matches for one token, and the count check later adds V00483 even though
                // both entries are also checked here.
                foreach (Match matchPara in customParametersChecker.Matches(parameter))
                {
                    string paraName = matchPara.Groups["param"].Value;
                    string paraValue = matchPara.Groups["val"].Value;
                    matchCount++;

                    // An empty name such as "{_}=x;" is reported, and because the else branches
                    // are skipped it is not added to the map.
                    if (string.IsNullOrWhiteSpace(paraName))
                    {
                        lstError.Add("V00483");
                    }
                    else if (customParametersMap.ContainsKey(paraName))
                    {
                        // MPAP00204=重複するトラッキングテンプレート内の属性名の入力を検出しました。
                        lstError.Add("V00204");
                    }
                    else
                    {
                        // Only the first occurrence of a name is stored; later ones only trigger
                        // V00204 above.
                        customParametersMap.Add(paraName, paraValue);
                    }

                    // The key limit counts characters, while the value limit counts UTF-8 bytes
                    // through MaxCharCheckByByte3. The part after '|' is the limit passed along
                    // with the code.
                    if (!ErrorCheck.MaxCharCheck(paraName, 16))
                    {
                        // MPAP00481=カスタムパラメータのキー入力は、16文字以内で入力してください。
                        lstError.Add(string.Format("V00481|{0}", 16));
                    }

                    if (!ErrorCheck.MaxCharCheckByByte3(paraValue, 200))
                    {
                        // MPAP00482=カスタムパラメータの値の入力は、200文字以内で入力してください。
                        lstError.Add(string.Format("V00482|{0}", 200));
                    }

                    // The character test is skipped for blank names because V00483 was already
                    // added for them.
                    if (!string.IsNullOrWhiteSpace(paraName) && !CharacterErrorCheck.IsAlphanumeric(paraName))
                    {
                        lstError.Add("V00400");
                    }

                    // Whatever codes CharacterErrorCheck returns for the value are appended
                    // unchanged.
                    List<string> errorList = CharacterErrorCheck.CheckTrackingURLCharacter(paraValue);

                    foreach (string error in errorList)
                    {
                        lstError.Add(error);
                    }
                }
            }

            // Example: "{_a}=1 junk" gives two tokens and one match, so V00483 is added.
            if (itemCount != matchCount)
            {
                lstError.Add("V00483");
            }

            // Counts every match, including duplicates and invalid entries, so four entries add
            // "V00484|3".
            if (matchCount > CNST_CUSTOM_PARAMETERS_COUNT)
            {
                lstError.Add(string.Format("V00484|{0}", CNST_CUSTOM_PARAMETERS_COUNT));
            }

            return lstError;
        }

        /// <summary>
        /// ホワイトリスト取得
        /// </summary>
        /// <param name="type">コンポーネント区分</param>
        /// <param name="pattern">パターン区分</param>
        /// <returns>ホワイトリスト</returns>
        public static List<string> GetValueTrackWhiteList(ComponentType type, int pattern)
        {
            // Component types not listed in the switch keep this empty list, and only the
            // landing-URL entries below can be added to it.
            List<string> whitelist = new List<string>();

            switch (type)
            {
                // This list differs from the ALL case only by ifmobile and ifnotmobile. The
                // entries are lowercase because checkValueTrackPattern lowercases each tag before
                // the lookup.
                case ComponentType.CAMPAIGN_REGION:
                case ComponentType.CAMPAIGN_BIDMODIFIER:
                case ComponentType.ADGROUP_AD_FEED:
                case ComponentType.ADGROUP_TARGET_FEED:
                case ComponentType.FEEDITEM_QUICKLINK:
                    {
                        whitelist = new List<string> {
                        // 一致タイプ
                        "matchtype",
                        // ネットワークタイプ
                        "network",
                        // クリエイティブ
                        "creative",
                        // キーワード
                        "keyword",
                        // デバイスタイプ
                        "device",
                        // モバイルの場合に挿入
                        "ifmobile",
                        // モバイル以外の場合に挿入
                        "ifnotmobile",
                        // ターゲット基準ID
                        "targetid",
                        // キャンペーンID
                        "campaignid",
                        // 広告グループID
                        "adgroupid",
                        // フィードアイテムID
                        "feeditemid",
                        // 広告掲載順位
                        "adposition"};
                    }

                    break;
                case ComponentType.ALL:
                    {
                        whitelist = new List<string> {
                        // 一致タイプ
                        "matchtype",
                        // ネットワークタイプ
                        "network",
                        // クリエイティブ
                        "creative",
                        // キーワード
                        "keyword",
                        // デバイスタイプ
                        "device",
                        // ターゲット基準ID
                        "targetid",
                        // キャンペーンID
                        "campaignid",
                        // 広告グループID
                        "adgroupid",
                        // フィードアイテムID
                        "feeditemid",
                        // 広告掲載順位
                        "adposition"};
                    }

                    break;
            }

            // Pattern 1 also allows the landing-URL placeholders; any other pattern value adds
            // none. With an unlisted type and another pattern, the list stays empty and
            // checkValueTrackPattern then reports nothing.
            if (pattern == 1)
            {
                whitelist.Add("lpurl");
                whitelist.Add("lpurl+2");
                whitelist.Add("lpurl+3");
                whitelist.Add("unescapedlpurl");
                whitelist.Add("escapedlpurl");
                whitelist.Add("escapedlpurl+2");
                whitelist.Add("escapedlpurl+3");
            }

            return whitelist;
        }

        /// <summary>
        /// トラッキングURLチェック
        /// </summary>
        /// <param name="url">トラッキングURL</param>
        /// <param name="patternList">ホワイトリスト</param>
        /// <returns>エラーMsg</returns>
        public static List<string> checkValueTrackPattern(string url, List<string> patternList)
        {
            // Returns one code per placeholder that is not allowed, in URL order.
            List<string> lstError = new List<string>();

            // An empty whitelist disables the check entirely and returns no errors.
            if (string.IsNullOrEmpty(url) || patternList.Count == 0)
            {
                return lstError;
            }

            // The lazy capture stops at the first '}', so "{ifmobile:{lpurl}}" is read as the
            // single tag "ifmobile:{lpurl".
            foreach (Match matchPattern in valueTrackPatternChecker.Matches(url))
            {
                var pattern = matchPattern.Groups[1].Value;

                // Tags of the form "_" plus letters or digits, such as "{_id}", are accepted
                // without the whitelist. Any other tag is lowercased and looked up, and a miss
                // adds the code with the braced tag, e.g. "V00226_5|{foo}".
                if (userCustomParaChecker.Matches(pattern).Count <= 0 && !existsTagPattern(pattern.ToLower(), patternList))
                {
                    lstError.Add(string.Format("V00226_5|{0}", "{" + pattern + "}"));
                }
            }

            return lstError;
        }

        private static bool existsTagPattern(string tag, List<string> patternList)
        {
            // For "ifmobile:abc" only "ifmobile" is looked up. A colon at index 0 is not > 0, so
            // such a tag is compared whole.
            if (tag.IndexOf(":") > 0)
            {
                var tagpattern = tag.Substring(0, tag.IndexOf(":"));

                if (patternList.Contains(tagpattern))
                {
                    return true;
                }
            }
            else
            {
                if (patternList.Contains(tag))
                {
                    return true;
                }
            }

            return false;
        }

        #region URL関連

        /// <summary>
        /// ReplaceのRegex版
        /// </summary>
        /// <param name="baseStr">置換対象ベース文字列</param>
        /// <param name="regexStr">正規表現パターン文字列</param>
        /// <param name="replaceStr">置換文字列</param>
        /// <returns>置換後の文字列</returns>
        public static string replaceStringByRegex(string baseStr, string regexStr, string replaceStr)
        {
            // Compiles a new Regex on every call with no options, so case-insensitivity needs an
            // inline (?i). replaceStr may use substitutions such as "$1".
            Regex replaceRegex = new Regex(regexStr);
            return replaceRegex.Replace(baseStr, replaceStr);
        }

        /// <summary>
        /// HTTP/HTTPSプロトコル削除メソッド.
        /// </summary>
        /// <param name="url">対象URL文字列</param>
        /// <returns>HTTP/HTTPS無しURL文字列</returns>
        private static string removeHttpProtocol(string url)
        {
            // Case-insensitive and anchored at the start, so only a leading scheme is removed.
            return ErrorCheck.replaceStringByRegex(url, @"(?i)\Ahttps?://", "");
        }

        /// <summary>
        /// ドメイン抜き出しメソッド.
        /// </summary>
        /// <param name="url">対象URL文字列</param>
        /// <returns>ドメイン部文字列</returns>
        private static string extractDomain(string url)
        {
            string urlBody = removeHttpProtocol(url);

            // パラメータは除去
            if (urlBody.Contains("?"))
            {
                urlBody = urlBody.Split(new string[] { "?" }, StringSplitOptions.None)[0];
            }

            // パスは除去
            if (urlBody.Contains("/"))
            {
                urlBody = urlBody.Split(new string[] { "/" }, StringSplitOptions.None)[0];
            }

            return urlBody;
        }

        #endregion

        /// <summary>
        /// Url判定のメソッド.
        /// </summary>
        /// <param name="url">Url</param>
        /// <returns>Urlチェック結果（""=正常、V00492=エラー）</returns>
        public static string validateUrl(string url)
        {
            // Every failure returns the same code V00492, and success returns the empty string.
            string errorMessage = "";

            var splitedUrlStr = new List<string>();

            // Lowercasing makes every later check case-insensitive, including placeholder
            // detection. This runs before the try, so url must not be null.
            url = url.ToLower();

            try
            {
                if (url.Contains("{ifmobile:") || url.Contains("{ifnotmobile:"))
                {
                    // 携帯URL作成
                    var mobileUrl = ErrorCheck.replaceStringByRegex(url, @"\{ifmobile:(.+?)\}", "$1");
                    mobileUrl = ErrorCheck.replaceStringByRegex(mobileUrl, @"\{ifnotmobile:.+?\}", "");
                    splitedUrlStr.Add(mobileUrl);

                    // PCサイトURL作成
                    var notMobileUrl = ErrorCheck.replaceStringByRegex(url, @"\{ifnotmobile:(.+?)\}", "$1");
                    notMobileUrl = ErrorCheck.replaceStringByRegex(notMobileUrl, @"\{ifmobile:.+?\}", "");
                    splitedUrlStr.Add(notMobileUrl);
                }
                else
                {
                    splitedUrlStr.Add(url);
                }

                // The format regex is anchored only at the start. It requires http or https,
                // "://", at least one non-dot character and then allowed characters, so later
                // characters outside the class are not checked by it.
                foreach (var eachUrlStr in splitedUrlStr)
                {
                    // "#"が2つ以上でエラー
                    if (eachUrlStr.Split(new string[] { "#" }, StringSplitOptions.None).Count() > 2)
                    {
                        errorMessage = "V00492";
                        return errorMessage;
                    }

                    // URL全体のフォーマットチェック
                    if (urlFormatPatternChecker.Matches(eachUrlStr).Count == 0)
                    {
                        errorMessage = "V00492";
                        return errorMessage;
                    }

                    // URLからドメイン部のみを抽出
                    var urlDomainStr = extractDomain(eachUrlStr);

                    // ドメイン部のフォーマットチェック
                    if (domainFormatPatternChecker.Matches(urlDomainStr).Count == 0)
                    {
                        // The extracted domain must match in full: dot-separated labels, a final
                        // label of at least two characters, and hyphen or underscore only inside
                        // labels of three or more characters. "localhost" and "a.com:8080" both
                        // fail.
                        errorMessage = "V00492";
                        return errorMessage;
                    }

                    // ドメイン部のハイフン・アンダースコアの連続パターンチェック
                    if (domainHifunPatternChecker.Matches(urlDomainStr).Count > 0)
                    {
                        // Rejects "-_", "_-" or "__" anywhere in the domain; "a--b.com" still
                        // passes this check.
                        errorMessage = "V00492";
                        return errorMessage;
                    }
                }

                // 置換文字列指定でmobile/not mobileに関連するものを削除
                // ex. '{ifmobile:http://www.example/keyword/{queryString}}foobar'
                //  → 'foobar'
                var convertedUrlStrTmp = ErrorCheck.replaceStringByRegex(url, @"\{if(not)?mobile:(.+?)\}", "");

                // 削除した結果空文字になった場合
                if (convertedUrlStrTmp.Equals(""))
                {
                    // A URL made only of conditional placeholders becomes empty here and fails.
                    errorMessage = "V00492";
                    return errorMessage;
                }

                // http/https削除
                var convertedUrlStr = removeHttpProtocol(convertedUrlStrTmp);

                // If only a scheme is left after removing the placeholders, the remaining domain
                // checks are skipped.
                if (!convertedUrlStr.Equals(""))
                {
                    // '.com#XXXXXXXX'を'.com'と言う形に
                    string domain = extractDomain(convertedUrlStr);
                    domain = ErrorCheck.replaceStringByRegex(domain, @"\A.+?(\.[" + VALID_STRING + @"]+)\z", "$1");
                    domain = ErrorCheck.replaceStringByRegex(domain, @"\A(.+?)[\?#].*\z", "$1");

                    // http://xxx.com{if(not)mobile:HOGEHOGE}のような形式の検出
                    Regex replaceRegex = new Regex(@"\" + domain + @"\{if(not)?mobile:(.+?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

                    if (replaceRegex.Matches(url).Count > 0)
                    {
                        errorMessage = "V00492";
                        return errorMessage;
                    }

                    // Recomputes the same tail; it must be non-empty and start with '.', so a
                    // domain without a dot, such as "localhost", fails here.
                    string successedDomain = replaceStringByRegex(extractDomain(convertedUrlStr), @"\A.+?(\.[" + VALID_STRING + @"]+)\z", "$1");
                    successedDomain = replaceStringByRegex(successedDomain, @"\A(.+?)[\?#].*\z", "$1");
                    if (successedDomain == "" || successedDomain.Substring(0, 1) != ".")
                    {
                        errorMessage = "V00492";
                        return errorMessage;
                    }
                }
            }
            catch
            {
                // 例外回避
                errorMessage = "V00492";
                // Any exception from the replacements, from building the regex out of the
                // extracted domain, or from substring indexing is reported as V00492 instead of
                // being thrown.
                return errorMessage;
            }

            // Reaching here means both variants and the placeholder checks passed, and
            // errorMessage is still empty.
            return errorMessage;
        }

        /// <summary>
        /// 特定の文字列が存在するか判定.
        /// </summary>
        /// <param name="trackingUrl">トラッキングURL</param>
        /// <returns>True:特定の文字列あり</returns>
        public static bool ContainsSpecificWordsInTrackingUrl(string trackingUrl)
        {
            // The match is exact and case-sensitive, so "{LPURL}" is not found, unlike
            // checkValueTrackPattern, which lowercases tags first.
            List<string> wordList =
                new List<string>()
                {
                    "{lpurl}",
                    "{lpurl+2}",
                    "{lpurl+3}",
                    "{unescapedlpurl}",
                    "{escapedlpurl}",
                    "{escapedlpurl+2}",
                    "{escapedlpurl+3}"
                };

            // True as soon as any one placeholder appears anywhere in the URL.
            return wordList.Any(trackingUrl.Contains);
        }
    }

    /// <summary>
    /// フィードアイテムのスケジュール情報データクラスです。
    /// </summary>
    public class FeedScheduleTime
    {
        /// <summary>
        /// シーケンスを取得または設定します。
        /// </summary>
        public long Seq { get; set; }

        /// <summary>
        /// 開始時刻数を取得または設定します。
        /// </summary>
        public int StartTime { get; set; }

        /// <summary>
        /// 終了時刻数を取得または設定します。
        /// </summary>
        public int EndTime { get; set; }
    }
}
