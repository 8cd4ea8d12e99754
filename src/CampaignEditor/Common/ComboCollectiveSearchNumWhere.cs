/*
 * Holds the numeric-condition choices for bulk search and the operator symbols that can appear in
 * a search term. The list method pairs each Id with a name from Const.NAME, which queries the
 * category ComboCollectiveSearchNumWhere by key name. Const.MARK holds plain compile-time string
 * constants that need no lookup.
 */
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括検索: 数値項目の条件。項目の Id は SS03_3 が比較演算子に読み替えるコード
    /// （4: 以上、5: より大きい、6: より小さい、7: 以下、8: 等しい、9: 等しくない）。
    /// MARK は検索語に書かれた演算子の記号。表示名はコードマスタ ComboCollectiveSearchNumWhere。
    /// </summary>
    public class ComboCollectiveSearchNumWhere
    {
        /// <summary>
        /// リストアイテム（呼ぶたびに新しいリスト）
        /// </summary>
        public static List<ComboBoxItem> ComboCollectiveSearchNumWhereItem()
        {
            // Ids 4 through 9 follow the list order, so the items appear as GRATER_EQUAL, GRATER,
            // LESS, LESS_EQUAL, EQUAL, NOT_EQUAL. This is not the order used in MARK. The Id 8 is
            // also the EQUAL code in ComboCollectiveSearchCharWhere.
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("4", Const.NAME.GRATER_EQUAL),
                new ComboBoxItem("5", Const.NAME.GRATER),
                new ComboBoxItem("6", Const.NAME.LESS),
                new ComboBoxItem("7", Const.NAME.LESS_EQUAL),
                new ComboBoxItem("8", Const.NAME.EQUAL),
                new ComboBoxItem("9", Const.NAME.NOT_EQUAL),
            };
        }

        public class Const
        {
            /// <summary>
            /// 演算子の記号（CoreLogic は二文字の記号を一文字のものより先に探す）
            /// </summary>
            public class MARK
            {
                /// <summary>
                /// The symbols overlap: "&gt;=" starts with "&gt;", "&lt;=" starts with "&lt;", and
                /// both end in "=". In a term like "&gt;=10", matching "&gt;" alone would hit at
                /// the first character and leave "=10" as the value. MARK has no symbol for
                /// NOT_EQUAL. These are const, so their text is copied into the code that uses them
                /// when it is built.
                /// </summary>
                public const string GRATER_EQUAL = ">=";
                public const string LESS_EQUAL = "<=";
                public const string GRATER = ">";
                public const string LESS = "<";
                public const string EQUAL = "=";
            }

            public class NAME
            {
                public static string GRATER_EQUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "GRATER_EQUAL"); } }
                public static string GRATER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "GRATER"); } }
                public static string LESS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "LESS"); } }
                public static string LESS_EQUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "LESS_EQUAL"); } }
                public static string EQUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "EQUAL"); } }
                public static string NOT_EQUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchNumWhere", "NOT_EQUAL"); } }
            }
        }
    }
}
