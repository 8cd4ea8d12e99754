/*
 * Gives bulk edit the target list owner display names from the category
 * RetargetingListService.TargetListOwner, reading code "0" for OWNER and "1" for SHARED. The
 * property names fix which code each caller gets.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ターゲットリストの所有。表示名はコードマスタ RetargetingListService.TargetListOwner の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditTargetListOwner
    {
        public class Const
        {
            public class NAME
            {
                public static string OWNER { get { return CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.TargetListOwner", "0"); } }
                public static string SHARED { get { return CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.TargetListOwner", "1"); } }
            }
        }
    }
}
