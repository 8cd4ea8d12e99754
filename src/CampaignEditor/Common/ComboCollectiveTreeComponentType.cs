/*
 * Builds the component choices for tree search: three items whose names come from the Const.NAME
 * properties. Those properties read the category ComboCollectiveTreeComponentType keyed by
 * property name. Each call makes a new list and three new lookups.
 */
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    /// <summary>
    /// ツリー検索の対象（アカウント、キャンペーン、広告グループ）。Id は ComponentType の番号。
    /// 表示名はコードマスタ ComboCollectiveTreeComponentType。
    /// </summary>
    public class ComboCollectiveTreeComponentType
    {
        /// <summary>
        /// リストアイテム（呼ぶたびに新しいリスト。先頭が既定）
        /// </summary>
        public static List<ComboBoxItem> ComboCollectiveTreeComponentTypeItem()
        {
            // These Id strings "0", "1" and "2" are the same as in
            // ComboCollectiveSearchComponentType, but there "0" is NONE while here it is ACCOUNT.
            // An Id taken from one list therefore cannot be read against the other.
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("0", Const.NAME.ACCOUNT),
                new ComboBoxItem("1", Const.NAME.CAMPAIGN),
                new ComboBoxItem("2", Const.NAME.AD_GROUP),
            };
        }

        public class Const
        {
            public class NAME
            {
                public static string ACCOUNT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveTreeComponentType", "ACCOUNT"); } }
                public static string CAMPAIGN { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveTreeComponentType", "CAMPAIGN"); } }
                public static string AD_GROUP { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveTreeComponentType", "AD_GROUP"); } }
            }
        }
    }
}
