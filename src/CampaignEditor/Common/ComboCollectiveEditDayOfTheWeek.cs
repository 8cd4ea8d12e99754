/*
 * Gives bulk edit the seven weekday display names. Every property under Const.NAME asks
 * GetDisplayValue for the category CampaignTargetService.DayOfWeek with a one-digit code string.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 曜日。表示名はコードマスタ CampaignTargetService.DayOfWeek の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditDayOfTheWeek
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// Keys run from "0" for MONDAY to "6" for SUNDAY, the same numbers as
                /// Enums.TargetDayOfWeekType. For example, (int)TargetDayOfWeekType.Wed is 2, which
                /// matches the key "2" used by WEDNESDAY.
                /// </summary>
                public static string MONDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "0"); } }
                public static string TUESDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "1"); } }
                public static string WEDNESDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "2"); } }
                public static string THURSDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "3"); } }
                public static string FRIDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "4"); } }
                public static string SATURDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "5"); } }
                public static string SUNDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.DayOfWeek", "6"); } }
            }
        }
    }
}
