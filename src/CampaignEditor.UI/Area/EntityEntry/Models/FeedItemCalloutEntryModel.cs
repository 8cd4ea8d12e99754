/*
 * Presents one callout feed item as typed properties for an entity edit model. Every getter and
 * setter forwards to the inherited GetValue and SetValue under a key spelled like the property.
 * The constructor passes the callout descriptor and an optional id to the base class before
 * calling Initialize. The properties hold the ids and names of the owning account, campaign and ad
 * group, the callout text and a separate review copy of it, device fields, a DateTime?-typed
 * schedule, and status and tracking fields.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class FeedItemCalloutEntryModel : EntityEditModel
    {
        /// <summary>
        /// Delegates with a null entityId, so Initialize still runs and the callout descriptor is
        /// still passed to the base.
        /// </summary>
        public FeedItemCalloutEntryModel() : this(null)
        {
        }

        /// <summary>
        /// The base constructor runs first, then Initialize. The descriptor is fixed, so this model
        /// always works with callout entities whatever id is given.
        /// </summary>
        public FeedItemCalloutEntryModel(long? entityId)
            : base(EntityInfo.SponsoredSearch.FeedItemCallout, entityId)
        {
            Initialize();
        }
        public long Id
        {
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }
        /// <summary>
        /// The non-nullable long ids map an unset value to 0 through ?? 0L. A stored object that is
        /// a boxed int rather than a boxed long throws on unboxing.
        /// </summary>
        public long @FeedItemId
        {
            get { return (long)(GetValue("FeedItemId") ?? 0L); }
            set { SetValue("FeedItemId", value); }
        }
        public long @AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }
        public long @CampaignId
        {
            get { return (long)(GetValue("CampaignId") ?? 0L); }
            set { SetValue("CampaignId", value); }
        }
        public long @AdGroupId
        {
            get { return (long)(GetValue("AdGroupId") ?? 0L); }
            set { SetValue("AdGroupId", value); }
        }
        public string @CampaignName
        {
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }
        public string @AdGroupName
        {
            get { return (string)(GetValue("AdGroupName") ?? null); }
            set { SetValue("AdGroupName", value); }
        }
        /// <summary>
        /// Typed as the ApprovalStatus enum here, whereas the ad-customizer model reads the same
        /// key name as int?. The stored value must unbox to the enum.
        /// </summary>
        public ApprovalStatus? ApprovalStatus
        {
            get { return (ApprovalStatus?)(GetValue("ApprovalStatus") ?? null); }
            set { SetValue("ApprovalStatus", value); }
        }
        public string @DisapprovalReasonCodes
        {
            get { return (string)(GetValue("DisapprovalReasonCodes") ?? null); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }
        public int? @PlaceholderType
        {
            get { return (int?)(GetValue("PlaceholderType") ?? null); }
            set { SetValue("PlaceholderType", value); }
        }
        /// <summary>
        /// Stored under its own key, separate from ReviewFeedAttributeTextValue at the end, so
        /// writing one leaves the other's key alone.
        /// </summary>
        public string @FeedAttributeTextValue
        {
            get { return (string)(GetValue("FeedAttributeTextValue") ?? null); }
            set { SetValue("FeedAttributeTextValue", value); }
        }
        /// <summary>
        /// Only this model, of the three, exposes a DevicePreference.
        /// </summary>
        public InputDevicePreference? @DevicePreference
        {
            get { return (InputDevicePreference?)(GetValue("DevicePreference") ?? null); }
            set { SetValue("DevicePreference", value); }
        }
        public DevicePlatform? @DevicePlatform
        {
            get { return (DevicePlatform?)(GetValue("DevicePlatform") ?? null); }
            set { SetValue("DevicePlatform", value); }
        }
        public string @DlDate
        {
            get { return (string)(GetValue("DlDate") ?? null); }
            set { SetValue("DlDate", value); }
        }
        /// <summary>
        /// Nullable here, so an unset Shape reads null. The ad-customizer model instead returns the
        /// enum's zero value.
        /// </summary>
        public EntityShape? @Shape
        {
            get { return (EntityShape?)(GetValue("Shape") ?? null); }
            set { SetValue("Shape", value); }
        }
        public EntityStatus? @Status
        {
            get { return (EntityStatus?)(GetValue("Status") ?? null); }
            set { SetValue("Status", value); }
        }
        public string @ReflectedDate
        {
            get { return (string)(GetValue("ReflectedDate") ?? null); }
            set { SetValue("ReflectedDate", value); }
        }
        public int? @ErrorColumnInfo
        {
            get { return (int?)(GetValue("ErrorColumnInfo") ?? null); }
            set { SetValue("ErrorColumnInfo", value); }
        }
        /// <summary>
        /// A stored value must be a boxed DateTime or null. A date kept as a string, as the
        /// ad-customizer model does, would make this cast throw InvalidCastException.
        /// </summary>
        public DateTime? @StartDate
        {
            get { return (DateTime?)(GetValue("StartDate") ?? null); }
            set { SetValue("StartDate", value); }
        }
        public DateTime? @EndDate
        {
            get { return (DateTime?)(GetValue("EndDate") ?? null); }
            set { SetValue("EndDate", value); }
        }
        public string @Scheduling
        {
            get { return (string)(GetValue("Scheduling") ?? null); }
            set { SetValue("Scheduling", value); }
        }
        public string @DlStartDate
        {
            get { return (string)(GetValue("DlStartDate") ?? null); }
            set { SetValue("DlStartDate", value); }
        }
        public string @DlEndDate
        {
            get { return (string)(GetValue("DlEndDate") ?? null); }
            set { SetValue("DlEndDate", value); }
        }
        public ErrorBit? @ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }
        /// <summary>
        /// The campaign and ad-group track ids are strings, while FeedItemTrackId below is a long?.
        /// </summary>
        public string @CampaignTrackId
        {
            get { return (string)(GetValue("CampaignTrackId") ?? null); }
            set { SetValue("CampaignTrackId", value); }
        }
        public string @AdGroupTrackId
        {
            get { return (string)(GetValue("AdGroupTrackId") ?? null); }
            set { SetValue("AdGroupTrackId", value); }
        }
        public long? @FeedItemTrackId
        {
            get { return (long?)(GetValue("FeedItemTrackId") ?? null); }
            set { SetValue("FeedItemTrackId", value); }
        }
        public AdvancedFlag? @Advanced
        {
            get { return (AdvancedFlag?)(GetValue("Advanced") ?? null); }
            set { SetValue("Advanced", value); }
        }
        /// <summary>
        /// This holds the review copy of the text under a key of its own. Nothing in this class
        /// keeps it in step with FeedAttributeTextValue.
        /// </summary>
        public string @ReviewFeedAttributeTextValue
        {
            get { return (string)(GetValue("ReviewFeedAttributeTextValue") ?? null); }
            set { SetValue("ReviewFeedAttributeTextValue", value); }
        }
    }
}
