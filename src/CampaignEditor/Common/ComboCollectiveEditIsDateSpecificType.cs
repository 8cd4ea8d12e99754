/*
 * Gives bulk edit the two date-specific choices from the category
 * RetargetingListService.IsDateSpecificRule. The key "0" is read for FALSE and "1" for TRUE, so
 * the property names, not the order of the lines, say which entry is which.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 日付指定。表示名はコードマスタ RetargetingListService.IsDateSpecificRule の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditIsDateSpecificType
    {
        public class Const
        {
            public class NAME
            {
                public static string FALSE { get { return CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsDateSpecificRule", "0"); } }
                public static string TRUE { get { return CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsDateSpecificRule", "1"); } }
            }
        }
    }
}
