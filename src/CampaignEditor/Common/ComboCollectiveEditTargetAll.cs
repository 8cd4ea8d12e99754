/*
 * Gives bulk edit the target-setting display names for all users and for users on the list. They
 * are read from the category ComboCollectiveEditTargetAll under the keys ALLUSERS and
 * USERSONTHELIST, which are spelled like the properties.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ターゲット設定。表示名はコードマスタ ComboCollectiveEditTargetAll の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditTargetAll
    {
        public class Const
        {
            public class NAME
            {
                public static string ALLUSERS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetAll", "ALLUSERS"); } }
                public static string USERSONTHELIST { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetAll", "USERSONTHELIST"); } }
            }
        }
    }
}
