/*
 * Gives display names for six review states in bulk edit, each read from the ApprovalStatuses code
 * master on every access.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 審査状況（コードマスタ ApprovalStatuses のビット値）。表示名はコードマスタ ApprovalStatuses の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditApprovalStatuses
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// The keys are the decimal strings of single bit values, so the last state is
                /// passed as "64", not as its bit position 6.
                /// </summary>
                public static string APPROVED { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "1"); } }
                public static string APPROVED_WITH_REVIEW { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "2"); } }
                public static string REVIEW { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "4"); } }
                public static string PRE_DISAPPROVED { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "8"); } }
                public static string POST_DISAPPROVED { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "16"); } }
                public static string DISAPPROVED { get { return CodeMasterDisplayValue.core.GetDisplayValue("ApprovalStatuses", "64"); } }
            }
        }
    }
}
