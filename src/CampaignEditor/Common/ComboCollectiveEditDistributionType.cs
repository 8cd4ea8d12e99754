/*
 * Gives bulk edit the include and exclude display names. Each property passes the category
 * ComboCollectiveEditDistributionType and a key equal to its own name, INCLUDE or EXCLUDE, to
 * GetDisplayValue.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 配信・除外。表示名はコードマスタ ComboCollectiveEditDistributionType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditDistributionType
    {
        public class Const
        {
            public class NAME
            {
                public static string INCLUDE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditDistributionType", "INCLUDE"); } }
                public static string EXCLUDE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditDistributionType", "EXCLUDE"); } }
            }
        }
    }
}
