/*
 * Gives display names for four ad serving codes. Each property makes a fresh code master lookup
 * every time it is read, so nothing is cached and a change in the master shows on the next read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 広告の配信方法（SS07_1 の項目のコード 0～3）。表示名はコードマスタ AdGroupService.AdServingOptimizationStatus の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboAdServingOptimizationStatus
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// Each property maps to one code of AdGroupService.AdServingOptimizationStatus,
                /// running from 0 here up to 3 for CONVERSION_OPTIMIZE.
                /// </summary>
                public static string OPTOMAIZE { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupService.AdServingOptimizationStatus", "0"); } }
                public static string ROTATE_EVENLY { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupService.AdServingOptimizationStatus", "1"); } }
                public static string ALWAYS_ROTATE_EVENLY { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupService.AdServingOptimizationStatus", "2"); } }
                public static string CONVERSION_OPTIMIZE { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupService.AdServingOptimizationStatus", "3"); } }
            }
        }
    }
}
