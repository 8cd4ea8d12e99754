/*
 * Holds the header labels for bulk editing campaign targeting: campaign name, schedule columns
 * (day of week, start and end time) and location columns (display setting, prefecture or city, bid
 * adjustment). Like the other header classes, each label is loaded lazily from
 * CodeMasterDisplayValue.core.GetDisplayValue and kept in a static field. Labels come from two
 * code groups, "MultipleLowerCampaignTargetLocation" and "MultipleLowerCampaignTargetSchdule",
 * spelled exactly as the lookup needs. A separate VALUE class holds one literal string that does
 * not go through the lookup.
 */
using System;

namespace CampaignEditor.Common
{
    public class MultipleLowerCampaignTargetEditHead
    {
        /// <summary>
        /// 定数
        /// </summary>
        public class Const
        {
            /// <summary>
            /// name
            /// </summary>
            public class NAME
            {
                /// <summary>
                /// CampaignName is read from the location group, not the schedule group, so the
                /// schedule and location columns share this one campaign label.
                /// </summary>
                public static string CampaignName { get { return _CampaignName == null ? _CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetLocation", "CampaignName") : _CampaignName; } }

                public static string DayOfWeek { get { return _DayOfWeek == null ? _DayOfWeek = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetSchdule", "DayOfWeek") : _DayOfWeek; } }
                /// <summary>
                /// StartTime and EndTime are looked up with the code ids "From" and "To", so
                /// renaming these properties does not change which code master entries they read.
                /// </summary>
                public static string StartTime { get { return _StartTime == null ? _StartTime = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetSchdule", "From") : _StartTime; } }
                public static string EndTime { get { return _EndTime == null ? _EndTime = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetSchdule", "To") : _EndTime; } }
                /// <summary>
                /// Excluded reads the code id "DisplaySettings", ProvinceCode reads
                /// "PrefectureCity" and BidMultiplier reads "BidAdjustment"; the property names and
                /// the keys differ, so search by the key string when tracing a label back to the
                /// code master.
                /// </summary>
                public static string Excluded { get { return _Excluded == null ? _Excluded = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetLocation", "DisplaySettings") : _Excluded; } }
                public static string ProvinceCode { get { return _ProvinceCode == null ? _ProvinceCode = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetLocation", "PrefectureCity") : _ProvinceCode; } }
                public static string BidMultiplier { get { return _BidMultiplier == null ? _BidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignTargetLocation", "BidAdjustment") : _BidMultiplier; } }

                /// <summary>
                /// Lazily filled backing fields, null until the matching getter's first successful
                /// lookup.
                /// </summary>
                private static string _CampaignName = null;

                private static string _DayOfWeek = null;
                private static string _StartTime = null;
                private static string _EndTime = null;
                private static string _Excluded = null;
                private static string _ProvinceCode = null;
                private static string _BidMultiplier = null;

            }
            /// <summary>
            /// value
            /// </summary>
            public class VALUE
            {
                /// <summary>
                /// Unlike the NAME labels, this is a literal string "1" set once at type load and
                /// never looked up.
                /// </summary>
                public static string MUTATE_REMOVE_ADD = "1";
            }
        }
    }
}
