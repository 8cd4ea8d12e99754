/*
 * Holds two screen enums with different numbering bases. CheckBoxFlag starts at 1 and
 * TargetDayOfWeekType starts at 0, so the same weekday has a different number in each.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 画面で使う列挙値
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// 曜日・時間帯のチェックボックス種別(SetCheckBoxValue の引数。frmFeedItemScheduling が 1～9 の同じ並びで渡す)
        /// </summary>
        public enum CheckBoxFlag
        {
            /// <summary>
            /// No member has the value 0, so default(CheckBoxFlag) or an unset field holds 0, which
            /// matches no name. Mon is 3 here but 0 in TargetDayOfWeekType, so the two enums cannot
            /// be cast into each other directly.
            /// </summary>
            MonToFri = 1,
            SatAndSun = 2,
            Mon = 3,
            Tue = 4,
            Wed = 5,
            Thu = 6,
            Fri = 7,
            Sat = 8,
            Sun = 9,
        }

        /// <summary>
        /// ターゲット曜日(コードマスタ CampaignTargetService.DayOfWeek のコード値)
        /// </summary>
        public enum TargetDayOfWeekType
        {
            Mon = 0,
            Tue = 1,
            Wed = 2,
            Thu = 3,
            Fri = 4,
            Sat = 5,
            Sun = 6,
        }
    }
}
