/*
 * Holds the editable fields of one sponsored-search feed item quick link as a property-bag model.
 * Each property reads and writes a value under a string key through the inherited GetValue and
 * SetValue, so the typed properties are only a view over storage kept in EntityEditModel. The
 * constructors pass the FeedItemQuickLink descriptor and an optional entity id to the base, then
 * call Initialize. Id fields read as 0 when nothing is stored, while every other field reads as
 * null. A set of Review-prefixed text, URL and parameter fields sits beside the live feed
 * attribute values under keys of their own.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using System;

namespace CampaignEditor.UI.Area.EntityEntry.Models {
    /// <summary>
    /// The base class owns the value store, and this type declares no fields of its own, so all of
    /// its state lives behind GetValue and SetValue.
    /// </summary>
    public class FeedItemQuickLinkEntryModel : EntityEditModel {

        /// <summary>
        /// Chains to the id constructor with null, so a model built this way carries no entity id
        /// but still goes through the same base setup and Initialize call.
        /// </summary>
        public FeedItemQuickLinkEntryModel() : this(null) {
        }

        /// <summary>
        /// C# runs the base constructor first, so Initialize is called after the base has received
        /// the descriptor and id. Both constructors reach this call because the parameterless one
        /// chains here.
        /// </summary>
        public FeedItemQuickLinkEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.FeedItemQuickLink, entityId) {
            Initialize();
        }

        #region プロパティセクション
        public long Id {
            // When GetValue gives null, the boxed 0L is used, so an unset Id reads as 0. The
            // (long) cast unboxes, which requires the stored object to be a boxed long: a boxed
            // int 5 stored under this key would throw InvalidCastException rather than convert.
            get { return (long)(GetValue("Id") ?? (long)0); }
            // The key string, not the property name, is what reaches the store, so renaming this
            // property keeps existing values reachable only while the "Id" literal stays the same.
            set { SetValue("Id", value); }
        }

        public long FeedItemId {
            get { return (long)(GetValue("FeedItemId") ?? (long)0); }
            set { SetValue("FeedItemId", value); }
        }

        public long AccountId {
            get { return (long)(GetValue("AccountId") ?? (long)0); }
            set { SetValue("AccountId", value); }
        }

        public long CampaignId {
            get { return (long)(GetValue("CampaignId") ?? (long)0); }
            set { SetValue("CampaignId", value); }
        }

        public long AdGroupId {
            get { return (long)(GetValue("AdGroupId") ?? (long)0); }
            set { SetValue("AdGroupId", value); }
        }

        public string CampaignName {
            // Reference-typed fields read back null when no value is stored. The cast to string
            // fails only if something other than a string was stored under the key.
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }

        public string AdGroupName {
            get { return (string)(GetValue("AdGroupName") ?? null); }
            set { SetValue("AdGroupName", value); }
        }

        /// <summary>
        /// Nullable enum fields keep "not set" (null) apart from the enum's zero member, unlike the
        /// long ids above, which collapse a missing value to 0.
        /// </summary>
        public ApprovalStatus? ApprovalStatus {
            get { return (ApprovalStatus?)(GetValue("ApprovalStatus") ?? null); }
            set { SetValue("ApprovalStatus", value); }
        }

        public string DisapprovalReasonCodes {
            get { return (string)(GetValue("DisapprovalReasonCodes") ?? null); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }

        /// <summary>
        /// Stored as a plain int? rather than an enum, so any integer round-trips through this
        /// property unchanged.
        /// </summary>
        public int? PlaceholderType {
            get { return (int?)(GetValue("PlaceholderType") ?? null); }
            set { SetValue("PlaceholderType", value); }
        }

        public string FeedAttributeTextValue {
            get { return (string)(GetValue("FeedAttributeTextValue") ?? null); }
            set { SetValue("FeedAttributeTextValue", value); }
        }

        public string FeedAttributeUrlValue {
            get { return (string)(GetValue("FeedAttributeUrlValue") ?? null); }
            set { SetValue("FeedAttributeUrlValue", value); }
        }

        public string FeedAttributePhoneValue {
            get { return (string)(GetValue("FeedAttributePhoneValue") ?? null); }
            set { SetValue("FeedAttributePhoneValue", value); }
        }

        public InputDevicePreference? DevicePreference {
            get { return (InputDevicePreference?)(GetValue("DevicePreference") ?? null); }
            set { SetValue("DevicePreference", value); }
        }

        public DevicePlatform? DevicePlatform {
            get { return (DevicePlatform?)(GetValue("DevicePlatform") ?? null); }
            set { SetValue("DevicePlatform", value); }
        }

        /// <summary>
        /// DlDate, ReflectedDate, DlStartDate and DlEndDate are strings, while StartDate and
        /// EndDate are DateTime?, so the two groups are not interchangeable and no parsing happens
        /// in these accessors.
        /// </summary>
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

        public int? ErrorColumnInfo {
            get { return (int?)(GetValue("ErrorColumnInfo") ?? null); }
            set { SetValue("ErrorColumnInfo", value); }
        }

        /// <summary>
        /// The DateTime? cast unboxes, and a missing value reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate {
            get { return (DateTime?)(GetValue("StartDate") ?? null); }
            set { SetValue("StartDate", value); }
        }

        public DateTime? EndDate {
            get { return (DateTime?)(GetValue("EndDate") ?? null); }
            set { SetValue("EndDate", value); }
        }

        public string Scheduling {
            get { return (string)(GetValue("Scheduling") ?? null); }
            set { SetValue("Scheduling", value); }
        }

        public string DlStartDate {
            get { return (string)(GetValue("DlStartDate") ?? null); }
            set { SetValue("DlStartDate", value); }
        }

        public string DlEndDate {
            get { return (string)(GetValue("DlEndDate") ?? null); }
            set { SetValue("DlEndDate", value); }
        }

        public ErrorBit? ErrorBit {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// CampaignTrackId and AdGroupTrackId are strings here, while FeedItemTrackId is long?, so
        /// each key must be stored with the type its getter casts to.
        /// </summary>
        public string CampaignTrackId {
            get { return (string)(GetValue("CampaignTrackId") ?? null); }
            set { SetValue("CampaignTrackId", value); }
        }

        public string AdGroupTrackId {
            get { return (string)(GetValue("AdGroupTrackId") ?? null); }
            set { SetValue("AdGroupTrackId", value); }
        }

        public long? FeedItemTrackId {
            get { return (long?)(GetValue("FeedItemTrackId") ?? null); }
            set { SetValue("FeedItemTrackId", value); }
        }

        public string FeedAttributeAdvancedUrlValue {
            get { return (string)(GetValue("FeedAttributeAdvancedUrlValue") ?? null); }
            set { SetValue("FeedAttributeAdvancedUrlValue", value); }
        }

        public string FeedAttributeAdvancedMobileUrlValue {
            get { return (string)(GetValue("FeedAttributeAdvancedMobileUrlValue") ?? null); }
            set { SetValue("FeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string FeedAttributeTrackingUrlValue {
            get { return (string)(GetValue("FeedAttributeTrackingUrlValue") ?? null); }
            set { SetValue("FeedAttributeTrackingUrlValue", value); }
        }

        public string CustomParameters {
            get { return (string)(GetValue("CustomParameters") ?? null); }
            set { SetValue("CustomParameters", value); }
        }

        /// <summary>
        /// AdvancedFlag? is kept beside both the plain and the Advanced URL fields. These accessors
        /// do not consult it, so both URL sets can hold values at once.
        /// </summary>
        public AdvancedFlag? Advanced {
            get { return (AdvancedFlag?)(GetValue("Advanced") ?? null); }
            set { SetValue("Advanced", value); }
        }

        /// <summary>
        /// The Review-prefixed fields mirror the live text, URL, phone and custom parameter fields
        /// under separate keys, and setting one side never changes the other in these accessors.
        /// </summary>
        public string ReviewFeedAttributeTextValue {
            get { return (string)(GetValue("ReviewFeedAttributeTextValue") ?? null); }
            set { SetValue("ReviewFeedAttributeTextValue", value); }
        }

        public string ReviewFeedAttributeUrlValue {
            get { return (string)(GetValue("ReviewFeedAttributeUrlValue") ?? null); }
            set { SetValue("ReviewFeedAttributeUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedUrlValue {
            get { return (string)(GetValue("ReviewFeedAttributeAdvancedUrlValue") ?? null); }
            set { SetValue("ReviewFeedAttributeAdvancedUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedMobileUrlValue {
            get { return (string)(GetValue("ReviewFeedAttributeAdvancedMobileUrlValue") ?? null); }
            set { SetValue("ReviewFeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string ReviewFeedAttributeTrackingUrlValue {
            get { return (string)(GetValue("ReviewFeedAttributeTrackingUrlValue") ?? null); }
            set { SetValue("ReviewFeedAttributeTrackingUrlValue", value); }
        }

        public string ReviewCustomParameters {
            get { return (string)(GetValue("ReviewCustomParameters") ?? null); }
            set { SetValue("ReviewCustomParameters", value); }
        }

        public string ReviewFeedAttributePhoneValue {
            get { return (string)(GetValue("ReviewFeedAttributePhoneValue") ?? null); }
            set { SetValue("ReviewFeedAttributePhoneValue", value); }
        }

        #endregion
    }
}
