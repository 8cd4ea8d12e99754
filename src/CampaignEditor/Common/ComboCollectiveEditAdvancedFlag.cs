/*
 * Gives display names for the AU and USUAL choices of the bulk edit advanced flag. Each is fetched
 * from the code master on every read, keyed by the property name.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: アドバンスドフラグ。表示名はコードマスタ ComboCollectiveEditAdvancedFlag の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditAdvancedFlag
    {
        public class Const
        {
            public class NAME
            {
                public static string AU { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditAdvancedFlag", "AU"); } }
                public static string USUAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditAdvancedFlag", "USUAL"); } }
            }
        }
    }
}
