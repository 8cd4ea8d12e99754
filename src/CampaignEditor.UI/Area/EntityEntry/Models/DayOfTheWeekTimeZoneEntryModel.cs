/*
 * Entry model for one day-of-week and time-zone targeting entry, whose columns are all kept by
 * name in the base class's store through GetValue and SetValue; each property casts the stored
 * object back to its own type. Both constructors pass the DayOfTheWeekTimeZone entity info and an
 * optional id to the base, then call Initialize. Non-nullable properties fall back to a value when
 * nothing is stored (0 for ids, Schedule for TargetType), while nullable and string ones read as
 * null. Besides day and time, the entry also carries province, network coverage, platform, bid
 * multiplier and upload status columns.
 */
using System;
using System.ComponentModel.DataAnnotations;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class DayOfTheWeekTimeZoneEntryModel : EntityEditModel
    {
        /// <summary>
        /// A null id chains to the main constructor, giving a new entry with no id.
        /// </summary>
        public DayOfTheWeekTimeZoneEntryModel() : this(null)
        {
        }
        /// <summary>
        /// Initialize runs only after the base constructor has taken the entity info and id.
        /// </summary>
        public DayOfTheWeekTimeZoneEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone, entityId)
        {
            Initialize();
        }
        public long Id
        {
            // Unset reads as 0. A stored value must be a boxed long, because unboxing a value of
            // another numeric type, such as int, throws InvalidCastException.
            get { return (long)(this.GetValue("Id") ?? 0L); }
            set { this.SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (long)(this.GetValue("AccountId") ?? 0L); }
            set { this.SetValue("AccountId", value); }
        }

        public long CampaignId
        {
            get { return (long)(this.GetValue("CampaignId") ?? 0L); }
            set { this.SetValue("CampaignId", value); }
        }

        public string CampaignName
        {
            get { return (string)(this.GetValue("CampaignName") ?? null); }
            set { this.SetValue("CampaignName", value); }
        }

        public TargetType TargetType
        {
            // An unset target type reads as Schedule (a day-and-time target) instead of null.
            get { return (TargetType)(this.GetValue("TargetType") ?? TargetType.Schedule); }
            set { this.SetValue("TargetType", value); }
        }

        public long TargetId
        {
            get { return (long)(this.GetValue("TargetId") ?? 0L); }
            set { this.SetValue("TargetId", value); }
        }

        /// <summary>
        /// Qualified with Code.SponsoredSearch because using System also brings System.DayOfWeek
        /// into scope.
        /// </summary>
        public Code.SponsoredSearch.DayOfWeek? DayOfWeek
        {
            get { return (Code.SponsoredSearch.DayOfWeek?)(this.GetValue("DayOfWeek") ?? null); }
            set { this.SetValue("DayOfWeek", value); }
        }

        /// <summary>
        /// The start time is kept both as this string and as StartHour plus StartMinute, and
        /// nothing in this class keeps the two forms in step.
        /// </summary>
        public string StartTime
        {
            get { return (string)(this.GetValue("StartTime") ?? null); }
            set { this.SetValue("StartTime", value); }
        }

        public string StartHour
        {
            get { return (string)(this.GetValue("StartHour") ?? null); }
            set { this.SetValue("StartHour", value); }
        }

        public MinuteOfHour? StartMinute
        {
            get { return (MinuteOfHour?)(this.GetValue("StartMinute") ?? null); }
            set { this.SetValue("StartMinute", value); }
        }

        /// <summary>
        /// Same split as the start time: EndTime versus EndHour and EndMinute, with no syncing
        /// between them here.
        /// </summary>
        public string EndTime
        {
            get { return (string)(this.GetValue("EndTime") ?? null); }
            set { this.SetValue("EndTime", value); }
        }

        public string EndHour
        {
            get { return (string)(this.GetValue("EndHour") ?? null); }
            set { this.SetValue("EndHour", value); }
        }

        public MinuteOfHour? EndMinute
        {
            get { return (MinuteOfHour?)(this.GetValue("EndMinute") ?? null); }
            set { this.SetValue("EndMinute", value); }
        }

        public ExcludedType? Excluded
        {
            get { return (ExcludedType?)(this.GetValue("Excluded") ?? null); }
            set { this.SetValue("Excluded", value); }
        }

        public string ProvinceCode
        {
            get { return (string)(this.GetValue("ProvinceCode") ?? null); }
            set { this.SetValue("ProvinceCode", value); }
        }

        public NetworkCoverageType? NetworkCoverageType
        {
            get { return (NetworkCoverageType?)(this.GetValue("NetworkCoverageType") ?? null); }
            set { this.SetValue("NetworkCoverageType", value); }
        }

        public string PlatformName
        {
            get { return (string)(this.GetValue("PlatformName") ?? null); }
            set { this.SetValue("PlatformName", value); }
        }

        /// <summary>
        /// Null when unset, so a missing multiplier is distinguishable from any entered value.
        /// </summary>
        public decimal? BidMultiplier
        {
            get { return (decimal?)(this.GetValue("BidMultiplier") ?? null); }
            set { this.SetValue("BidMultiplier", value); }
        }

        /// <summary>
        /// Dates are held as strings, so no parsing or format check happens in this model.
        /// </summary>
        public string DlDate
        {
            get { return (string)(this.GetValue("DlDate") ?? null); }
            set { this.SetValue("DlDate", value); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?)(this.GetValue("Shape") ?? null); }
            set { this.SetValue("Shape", value); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?)(this.GetValue("Status") ?? null); }
            set { this.SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)(this.GetValue("ReflectedDate") ?? null); }
            set { this.SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// DeleteFlag and MutateFlg are raw int? flags, and their values are not interpreted here.
        /// </summary>
        public int? DeleteFlag
        {
            get { return (int?)(this.GetValue("DeleteFlag") ?? null); }
            set { this.SetValue("DeleteFlag", value); }
        }

        public int? ErrorColumnInfo
        {
            get { return (int?)(this.GetValue("ErrorColumnInfo") ?? null); }
            set { this.SetValue("ErrorColumnInfo", value); }
        }

        public TargetingStatus? TargetingStatus
        {
            get { return (TargetingStatus?)(this.GetValue("TargetingStatus") ?? null); }
            set { this.SetValue("TargetingStatus", value); }
        }

        public int? MutateFlg
        {
            get { return (int?)(this.GetValue("MutateFlg") ?? null); }
            set { this.SetValue("MutateFlg", value); }
        }

        /// <summary>
        /// A string, unlike the long TargetId, and stored separately from it.
        /// </summary>
        public string ResponseTargetId
        {
            get { return (string)(this.GetValue("ResponseTargetId") ?? null); }
            set { this.SetValue("ResponseTargetId", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(this.GetValue("ErrorBit") ?? null); }
            set { this.SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// Nullable, unlike CampaignId, which reads as 0 when unset.
        /// </summary>
        public long? CampaignTrackId
        {
            get { return (long?)(this.GetValue("CampaignTrackId") ?? null); }
            set { this.SetValue("CampaignTrackId", value); }
        }

    }
}
