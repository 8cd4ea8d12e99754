/*
 * Edit model for one structured-snippet feed item that keeps no state of its own: each property
 * forwards to the base class's GetValue and SetValue under a string key equal to the property's
 * name. The parameterless constructor chains to the id constructor with null, and that constructor
 * hands the entity kind and id to the base before calling Initialize. Each getter casts the stored
 * object back to the declared type. The non-nullable long ids fall back to 0 when no value is
 * found, and every other property falls back to null.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using System;

namespace CampaignEditor.UI.Area.EntityEntry.Models {
    /// <summary>
    /// Edit model for one structured-snippet ad extension item, sharing the common id, name, status
    /// and date fields with the quick-link model.
    /// </summary>
    public class FeedItemStructuredSnippetEntryModel : EntityEditModel {

        /// <summary>
        /// Chaining to the id constructor means both construction paths reach Initialize through
        /// the same single call.
        /// </summary>
        public FeedItemStructuredSnippetEntryModel() : this(null) {
        }

        /// <summary>
        /// The entity kind passed to the base decides which entity this model edits, and Initialize
        /// runs after the base constructor has finished.
        /// </summary>
        public FeedItemStructuredSnippetEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.FeedItemStructuredSnippet, entityId) {
            Initialize();
        }

        #region プロパティセクション
        public long Id {
            // A missing value reads as 0, so an unset id looks the same as a stored 0.
            get { return (long)(GetValue("Id") ?? (long)0); }
            // The long is boxed when it is stored, and the getter's unboxing cast succeeds only
            // for a boxed long, so storing an int under "Id" would make the read throw.
            set { SetValue("Id", value); }
        }

        public long FeedItemId {
            // This follows the same fallback as Id: if GetValue yields null, FeedItemId reads as
            // 0.
            get { return (long)(GetValue("FeedItemId") ?? (long)0); }
            set { SetValue("FeedItemId", value); }
        }

        public long AccountId {
            get { return (long)(GetValue("AccountId") ?? (long)0); }
            set { SetValue("AccountId", value); }
        }

        public long CampaignId {
            // CampaignId and AdGroupId are non-nullable longs here, so an unset value reads as 0
            // rather than null.
            get { return (long)(GetValue("CampaignId") ?? (long)0); }
            set { SetValue("CampaignId", value); }
        }

        public long AdGroupId {
            get { return (long)(GetValue("AdGroupId") ?? (long)0); }
            set { SetValue("AdGroupId", value); }
        }

        public string CampaignName {
            // For a string the "?? null" changes nothing, so a missing CampaignName reads as null.
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }

        public string AdGroupName {
            get { return (string)(GetValue("AdGroupName") ?? null); }
            set { SetValue("AdGroupName", value); }
        }

        public ApprovalStatus? ApprovalStatus {
            // Because the type is a nullable enum, a missing approval status reads as null, which
            // no defined member can equal.
            get { return (ApprovalStatus?)(GetValue("ApprovalStatus") ?? null); }
            set { SetValue("ApprovalStatus", value); }
        }

        public string DisapprovalReasonCodes {
            get { return (string)(GetValue("DisapprovalReasonCodes") ?? null); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }

        public int? PlaceholderType {
            // PlaceholderType is an int? rather than an enum, so the stored object must be a boxed
            // int; a boxed long or short under this key would make the cast throw.
            get { return (int?)(GetValue("PlaceholderType") ?? null); }
            set { SetValue("PlaceholderType", value); }
        }

        /// <summary>
        /// The header is a nullable enum, while the matching values field below is a single string;
        /// the two are stored under separate field names.
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader {
            get { return (StructuredSnippetHeader?)(GetValue("FeedAttributeStructuredSnippetHeader") ?? null); }
            set { SetValue("FeedAttributeStructuredSnippetHeader", value); }
        }

        public string FeedAttributeStructuredSnippetValues {
            // All snippet values are held in this single string, and this class does not split or
            // join them.
            get { return (string)(GetValue("FeedAttributeStructuredSnippetValues") ?? null); }
            set { SetValue("FeedAttributeStructuredSnippetValues", value); }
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
        /// DlDate is text, and nothing in this class parses it into a DateTime or formats it from
        /// one.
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

        public DateTime? StartDate {
            // As a DateTime?, StartDate reads as null when missing rather than as
            // DateTime.MinValue.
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
            // DlStartDate and DlEndDate are stored under their own keys, so setting StartDate or
            // EndDate leaves these strings as they were, and the reverse holds too.
            get { return (string)(GetValue("DlStartDate") ?? null); }
            set { SetValue("DlStartDate", value); }
        }

        public string DlEndDate {
            get { return (string)(GetValue("DlEndDate") ?? null); }
            set { SetValue("DlEndDate", value); }
        }

        public ErrorBit? ErrorBit {
            // ErrorBit is read as a nullable enum, so a missing value stays null instead of
            // turning into the enum's zero member.
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }

        public string CampaignTrackId {
            // CampaignTrackId and AdGroupTrackId are strings here, so a numeric value stored under
            // these keys would fail the string cast.
            get { return (string)(GetValue("CampaignTrackId") ?? null); }
            set { SetValue("CampaignTrackId", value); }
        }

        public string AdGroupTrackId {
            get { return (string)(GetValue("AdGroupTrackId") ?? null); }
            set { SetValue("AdGroupTrackId", value); }
        }

        /// <summary>
        /// FeedItemTrackId is typed long? while the other track ids are strings, so a string stored
        /// under this name would make the cast throw.
        /// </summary>
        public long? FeedItemTrackId {
            get { return (long?)(GetValue("FeedItemTrackId") ?? null); }
            set { SetValue("FeedItemTrackId", value); }
        }

        public AdvancedFlag? Advanced {
            // Advanced is an AdvancedFlag?, and unlike the quick-link model, no URL or
            // custom-parameter fields come with it in this class.
            get { return (AdvancedFlag?)(GetValue("Advanced") ?? null); }
            set { SetValue("Advanced", value); }
        }

        /// <summary>
        /// The Review-prefixed header and values are independent fields, and setting the live
        /// header leaves these unchanged.
        /// </summary>
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader {
            get { return (StructuredSnippetHeader?)(GetValue("ReviewFeedAttributeStructuredSnippetHeader") ?? null); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetHeader", value); }
        }

        public string ReviewFeedAttributeStructuredSnippetValues {
            // The review copy of the values is also a single string, and it changes only through
            // its own key.
            get { return (string)(GetValue("ReviewFeedAttributeStructuredSnippetValues") ?? null); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetValues", value); }
        }

        #endregion
    }
}
