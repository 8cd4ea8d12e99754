/*
 * Builds the component choices for bulk search. The private Name helper turns each key into a
 * display name from the category ComboCollectiveSearchComponentType, and the list method calls it
 * once per item on every call.
 */
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括検索の対象コンポーネント。Id は SS03_3 が読むコード（0: 指定なし、1: キャンペーン、2: 広告グループ）。
    /// 表示名はコードマスタ ComboCollectiveSearchComponentType。
    /// </summary>
    public class ComboCollectiveSearchComponentType
    {
        /// <summary>
        /// リストアイテム（呼ぶたびに新しいリスト。先頭が既定）
        /// </summary>
        public static List<ComboBoxItem> ComboCollectiveSearchComponentTypeItem()
        {
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("0", Name("NONE")),
                new ComboBoxItem("1", Name("CAMPAIGN")),
                new ComboBoxItem("2", Name("AD_GROUP")),
            };
        }

        /// <summary>
        /// Only the list method above passes keys, and they are NONE, CAMPAIGN and AD_GROUP. Unlike
        /// the sibling classes, this class has no public Const.NAME, so outside code cannot read
        /// one of these names on its own.
        /// </summary>
        private static string Name(string key)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveSearchComponentType", key);
        }
    }
}
