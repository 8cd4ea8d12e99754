/*
 * Builds the text-condition choices for bulk search. ComboCollectiveSearchCharWhereItem pairs each
 * numeric Id with a display name from the Const.NAME properties, and those properties look up the
 * category ComboCollectiveSearchCharWhere by key name. The list order is the order in which the
 * items appear in the combo box.
 */
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括検索: 文字列項目の条件。項目の Id は SS03_3 が比較演算子に読み替えるコード
    /// （1: 含む、2: 前方、3: 後方、8: 等しい）。表示名はコードマスタ ComboCollectiveSearchCharWhere。
    /// </summary>
    public class ComboCollectiveSearchCharWhere
    {
        /// <summary>
        /// リストアイテム（呼ぶたびに新しいリスト）
        /// </summary>
        public static List<ComboBoxItem> ComboCollectiveSearchCharWhereItem()
        {
            // Each call reads all four names again, so every call makes four lookups. The Ids are
            // 1, 2, 3 and 8, which are not contiguous. The Id 8 is the same code that
            // ComboCollectiveSearchNumWhere gives its EQUAL item.
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("1", Const.NAME.PART_LIKE),
                new ComboBoxItem("2", Const.NAME.ALL_LIKE),
                new ComboBoxItem("3", Const.NAME.NOT_LIKE),
                new ComboBoxItem("8", Const.NAME.EQUAL),
            };
        }

        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// Keys equal the property names. Each item's Id is set in the list above, not
                /// here, so changing a key changes only the text shown.
                /// </summary>
                public static string PART_LIKE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchCharWhere", "PART_LIKE"); } }
                public static string ALL_LIKE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchCharWhere", "ALL_LIKE"); } }
                public static string NOT_LIKE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchCharWhere", "NOT_LIKE"); } }
                public static string EQUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchCharWhere", "EQUAL"); } }
            }
        }
    }
}
