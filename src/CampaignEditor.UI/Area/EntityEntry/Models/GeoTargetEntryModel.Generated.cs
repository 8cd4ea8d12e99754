/*
 * Models one geo target row of a sponsored-search campaign as a key-value backed editor model.
 * Every property forwards to the inherited GetValue and SetValue under a string key equal to its
 * own name. The constructors pass the GeoTarget descriptor and an optional entity id to the base
 * before calling Initialize. Long ids and TargetType fall back to zero values when unset, while
 * the schedule, bid and status fields read as null.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using System;

namespace CampaignEditor.UI.Area.EntityEntry.Models {
    public class GeoTargetEntryModel : EntityEditModel {

        public GeoTargetEntryModel() : this(null) {
        }

        /// <summary>
        /// Both constructors end here, so Initialize runs once per construction, after the base
        /// constructor for this model.
        /// </summary>
        public GeoTargetEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.GeoTarget, entityId) {
            Initialize();
        }

        #region プロパティセクション
        public long Id {
            get { return (long)(GetValue("Id") ?? (long)0); }
            set { SetValue("Id", value); }
        }

        public long AccountId {
            get { return (long)(GetValue("AccountId") ?? (long)0); }
            set { SetValue("AccountId", value); }
        }

        public long CampaignId {
            get { return (long)(GetValue("CampaignId") ?? (long)0); }
            set { SetValue("CampaignId", value); }
        }

        public string CampaignName {
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }

        public TargetType TargetType {
            // default(TargetType) is the enum's zero value, so an unset TargetType looks the same
            // as a stored zero member. The cast requires the stored value to unbox to TargetType.
            get { return (TargetType)(GetValue("TargetType") ?? default(TargetType)); }
            set { SetValue("TargetType", value); }
        }

        public long TargetId {
            get { return (long)(GetValue("TargetId") ?? (long)0); }
            set { SetValue("TargetId", value); }
        }

        /// <summary>
        /// The type is qualified because the file imports System, whose DayOfWeek would otherwise
        /// make the bare name ambiguous with the Code.SponsoredSearch one. Null means no day is
        /// stored.
        /// </summary>
        public Code.SponsoredSearch.DayOfWeek? DayOfWeek {
            get { return (Code.SponsoredSearch.DayOfWeek?)(GetValue("DayOfWeek") ?? null); }
            set { SetValue("DayOfWeek", value); }
        }

        /// <summary>
        /// Hours are kept as strings but minutes as MinuteOfHour?, so a time such as 9:30 is split
        /// across StartHour and StartMinute. No range or start-before-end check happens here.
        /// </summary>
        public string StartHour {
            get { return (string)(GetValue("StartHour") ?? null); }
            set { SetValue("StartHour", value); }
        }

        public MinuteOfHour? StartMinute {
            get { return (MinuteOfHour?)(GetValue("StartMinute") ?? null); }
            set { SetValue("StartMinute", value); }
        }

        public string EndHour {
            get { return (string)(GetValue("EndHour") ?? null); }
            set { SetValue("EndHour", value); }
        }

        public MinuteOfHour? EndMinute {
            get { return (MinuteOfHour?)(GetValue("EndMinute") ?? null); }
            set { SetValue("EndMinute", value); }
        }

        public ExcludedType? Excluded {
            get { return (ExcludedType?)(GetValue("Excluded") ?? null); }
            set { SetValue("Excluded", value); }
        }

        public string ProvinceCode {
            get { return (string)(GetValue("ProvinceCode") ?? null); }
            set { SetValue("ProvinceCode", value); }
        }

        public NetworkCoverageType? NetworkCoverageType {
            get { return (NetworkCoverageType?)(GetValue("NetworkCoverageType") ?? null); }
            set { SetValue("NetworkCoverageType", value); }
        }

        public string PlatformName {
            get { return (string)(GetValue("PlatformName") ?? null); }
            set { SetValue("PlatformName", value); }
        }

        /// <summary>
        /// decimal? keeps the multiplier exact, but a value stored as a boxed double would fail the
        /// unboxing cast. Null means no multiplier was set.
        /// </summary>
        public decimal? BidMultiplier {
            get { return (decimal?)(GetValue("BidMultiplier") ?? null); }
            set { SetValue("BidMultiplier", value); }
        }

        public string DlDate {
            get { return (string)(GetValue("DlDate") ?? null); }
            set { SetValue("DlDate", value); }
        }

        public EntityShape? Shape {
            get { return (EntityShape?)(GetValue("Shape") ?? null); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status {
            get { return (EntityStatus?)(GetValue("Status") ?? null); }
            set { SetValue("Status", value); }
        }

        public string ReflectedDate {
            get { return (string)(GetValue("ReflectedDate") ?? null); }
            set { SetValue("ReflectedDate", value); }
        }

        public int? DeleteFlag {
            get { return (int?)(GetValue("DeleteFlag") ?? null); }
            set { SetValue("DeleteFlag", value); }
        }

        public int? ErrorColumnInfo {
            get { return (int?)(GetValue("ErrorColumnInfo") ?? null); }
            set { SetValue("ErrorColumnInfo", value); }
        }

        public TargetingStatus? TargetingStatus {
            get { return (TargetingStatus?)(GetValue("TargetingStatus") ?? null); }
            set { SetValue("TargetingStatus", value); }
        }

        /// <summary>
        /// DeleteFlag and MutateFlg are plain int? values with no enum, so any integer is accepted
        /// and returned as stored.
        /// </summary>
        public int? MutateFlg {
            get { return (int?)(GetValue("MutateFlg") ?? null); }
            set { SetValue("MutateFlg", value); }
        }

        /// <summary>
        /// ResponseTargetId is a string while TargetId is a long, so the two live under separate
        /// keys and are never converted into one another here.
        /// </summary>
        public string ResponseTargetId {
            get { return (string)(GetValue("ResponseTargetId") ?? null); }
            set { SetValue("ResponseTargetId", value); }
        }

        public ErrorBit? ErrorBit {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// This CampaignTrackId is long?, unlike the string one in the quick link model, so values
        /// must be stored as boxed longs under this key.
        /// </summary>
        public long? CampaignTrackId {
            get { return (long?)(GetValue("CampaignTrackId") ?? null); }
            set { SetValue("CampaignTrackId", value); }
        }

        #endregion
    }
}
