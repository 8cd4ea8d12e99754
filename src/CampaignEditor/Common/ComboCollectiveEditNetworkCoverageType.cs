/*
 * Gives bulk edit two delivery-network display names. Each property queries the category
 * ComboCollectiveEditNetworkCoverageType with a key identical to its name, ALL or SEARCH_ONLY, and
 * returns whatever text the code master holds for that key.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 配信ネットワーク。表示名はコードマスタ ComboCollectiveEditNetworkCoverageType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditNetworkCoverageType
    {
        public class Const
        {
            public class NAME
            {
                public static string ALL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditNetworkCoverageType", "ALL"); } }
                public static string SEARCH_ONLY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditNetworkCoverageType", "SEARCH_ONLY"); } }
            }
        }
    }
}
