/*
 * Stateless singleton that parses and checks time strings for day and time settings. IsAvailTime
 * and AdjustFormathmm share one pattern, while GetHour and GetMinute split on the colon and expect
 * text already checked.
 */
using System.Text.RegularExpressions;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// "9:15" のような時刻文字列と、時、<see cref="MinuteOfHour"/> との変換
    /// </summary>
    public class DayOfTheWeekUiHelper
    {
        public static DayOfTheWeekUiHelper Instance { get; } = new DayOfTheWeekUiHelper();

        private DayOfTheWeekUiHelper()
        {
        }

        /// <summary>
        /// 時刻文字列の時
        /// </summary>
        public int GetHour(string time) => int.Parse(Split(time)[0]);

        /// <summary>
        /// 時刻文字列の分(0、15、30、45 分)
        /// </summary>
        public MinuteOfHour GetMinute(string time)
        {
            var parts = Split(time);
            // Minutes become a quarter index by integer division, so "9:45" gives 3 and "9:20"
            // gives 1; a missing minute part gives 0.
            return (MinuteOfHour)((parts.Length > 1 ? int.Parse(parts[1]) : 0) / 15);
        }

        /// <summary>
        /// 分の二桁表記
        /// </summary>
        public string GetMinuteText(MinuteOfHour minute) => ((int)minute * 15).ToString("00");

        /// <summary>
        /// 入力できる時刻か("9:15"、"09:15"、"915" の形、0～24 時、分は 00・15・30・45、24 時は 00 分のみ)
        /// </summary>
        public bool IsAvailTime(string time)
        {
            var match = TimePattern.Match(time ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }

            var hour = int.Parse(match.Groups[1].Value);
            var minute = int.Parse(match.Groups[2].Value);
            // Hours up to 24 pass, minutes must be a multiple of 15, and 24 passes only with 00;
            // e.g. "24:00" passes, while "24:15" and "9:20" fail.
            return hour <= 24 && minute % 15 == 0 && (hour < 24 || minute == 0);
        }

        /// <summary>
        /// 入力できる時刻を "hh:mm" の形にする。入力できない文字はそのまま返す
        /// </summary>
        public string AdjustFormathmm(string time)
        {
            var match = TimePattern.Match(time ?? string.Empty);
            // The hour is zero-padded and the minutes are kept as typed, so "915" becomes "09:15".
            return match.Success ? $"{int.Parse(match.Groups[1].Value):00}:{match.Groups[2].Value}" : time;
        }

        private static readonly Regex TimePattern = new Regex(@"^\s*(\d{1,2}):?(\d{2})\s*$");

        /// <summary>
        /// Null is read as "0", so the hour is 0 and the minute index is 0.
        /// </summary>
        private static string[] Split(string time) => (time ?? "0").Trim().Split(':');
    }
}
