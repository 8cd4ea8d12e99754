/*
 * Collects the validator's shared constants in one static class: symbol category names, fixed key
 * and keyword texts, length and bid limits, and date format and weekday strings. Every member is a
 * compile-time const, so a changed value reaches other assemblies only after they are rebuilt.
 */
using System;

namespace CampaignEditor.Validator.Common
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    /// <remarks>
    /// 各クラス定数はここに集約する
    /// </remarks>
    public static class Constants
    {
        #region 記号種別定数クラス
        /// <summary>
        /// Each category value is the upper-case English word that also ends the constant's name,
        /// so the text and the identifier match.
        /// </summary>
        public const String KIGOU_SPACE         = "SPACE";          // スペース
        public const String KIGOU_PARENTHESIS   = "PARENTHESIS";    // 括弧
        public const String KIGOU_QUOTES        = "QUOTES";         // 引用符
        public const String KIGOU_PUNCTUATION   = "PUNCTUATION";    // 句読点
        public const String KIGOU_MIDPOINT      = "MIDPOINT";       // 中黒
        public const String KIGOU_COMMA         = "COMMA";          // カンマ
        public const String KIGOU_PERIOD        = "PERIOD";         // ピリオド
        public const String KIGOU_PERCENT       = "PERCENT";        // パーセント
        public const String KIGOU_AMPERSAND     = "AMPERSAND";      // アンパサンド
        public const String KIGOU_COLON         = "COLON";          // コロン
        public const String KIGOU_LEADER        = "LEADER";         // リーダー線
        public const String KIGOU_HYPHEN        = "HYPHEN";         // ハイフン
        public const String KIGOU_CALC          = "CALC";           // 四則演算
        public const String KIGOU_SLASH         = "SLASH";          // スラッシュ
        public const String KIGOU_EXCLAMATION   = "EXCLAMATION";    // 感嘆符
        public const String KIGOU_OTHERS        = "OTHERS";         // その他
        #endregion

        #region 配置先固定文字列定数クラス
        public const String HD_KW_URL = "destinationUrl";
        #endregion

        #region 配置先固定文字列定数クラス
        public const String G_DEFAULT_BID_KW = "一括入札";
        public const String G_DEFAULT_BID_KW_EN = "Default";
        #endregion

        #region メッセージ用定数
        public const Int32 G_INT_MAX_LEN = 9;
        public const Int32 G_STR_MAX_LEN = 3000;
        public const Int32 G_LABEL_NAMES_MAX_LEN = 5000;
        /// <summary>
        /// Both bid ranges run from -99999999 to 999999999; each bound is nine characters long, the
        /// minimum counting its sign, which agrees with G_BLK_BID_MAX_LEN of 9.
        /// </summary>
        public const Int64 G_BLK_ADG_BID_MIN = -99999999;
        public const Int64 G_BLK_ADG_BID_MAX = 999999999;
        public const Int64 G_BLK_KW_BID_MIN  = -99999999;
        public const Int64 G_BLK_KW_BID_MAX  = 999999999;
        public const Int32 G_BLK_BID_MAX_LEN = 9;
        public const Int32 SEARCH_COND_MAX  = 500;
        #endregion
        #region 日付文字列定数

        /// <summary>
        /// The Japanese form pads month and day to two digits, but the English form prints them
        /// without leading zeros, so the same date can give strings of different lengths.
        /// </summary>
        public const string DateFormatJp = "yyyy/MM/dd";
        public const string DateFormatEn = "M/d/yyyy";
        /// <summary>
        /// Both limits are eight-digit year, month and day strings with no separators, so their
        /// fixed width lets them compare correctly as plain strings; the UL value is one day before
        /// the DL value.
        /// </summary>
        public const string DLDateMax = "20371231";
        public const string ULDateMax = "20371230";
        /// <summary>
        /// These texts equal the member names of System.DayOfWeek, so a DayOfWeek value's ToString
        /// output matches them.
        /// </summary>
        public const string MONDAY = "Monday";
        public const string TUESDAY = "Tuesday";
        public const string WEDNESDAY = "Wednesday";
        public const string THURSDAY = "Thursday";
        public const string FRIDAY = "Friday";
        public const string SATURDAY = "Saturday";
        public const string SUNDAY = "Sunday";
        #endregion

    }
}
