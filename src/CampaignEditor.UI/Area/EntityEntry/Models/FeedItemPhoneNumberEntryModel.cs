/*
 * Presents one phone-number feed item as typed properties for an entity edit model. Each property
 * forwards to the inherited GetValue and SetValue under a key spelled like its name. The
 * constructor hands the phone-number descriptor and an optional id to the base class, then calls
 * Initialize. The members match the callout model except that the text value becomes a phone value
 * with its own review copy, and there is no DevicePreference.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class FeedItemPhoneNumberEntryModel : EntityEditModel
    {
        /// <summary>
        /// Passes a null entityId onward, so the descriptor and Initialize are applied just as with
        /// an explicit id.
        /// </summary>
        public FeedItemPhoneNumberEntryModel() : this(null)
        {
        }

        /// <summary>
        /// The base constructor runs before Initialize. The descriptor fixes this model to
        /// phone-number entities regardless of the id.
        /// </summary>
        public FeedItemPhoneNumberEntryModel(long? entityId)
            : base(EntityInfo.SponsoredSearch.FeedItemPhoneNumber, entityId)
        {
            Initialize();
        }
        public long Id
        {
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }
        /// <summary>
        /// An unset FeedItemId, AccountId, CampaignId or AdGroupId reads as 0 through ?? 0L, the
        /// same as a stored 0. Only a boxed long unboxes here.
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
        /// The property and its type share the name ApprovalStatus, which C# permits. The stored
        /// value must unbox to that enum, or be null.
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
        /// The phone number is kept as an unparsed string. This class applies no format check.
        /// </summary>
        public string @FeedAttributePhoneValue
        {
            get { return (string)(GetValue("FeedAttributePhoneValue") ?? null); }
            set { SetValue("FeedAttributePhoneValue", value); }
        }
        /// <summary>
        /// DevicePlatform is the only device field. Unlike the callout model, there is no
        /// DevicePreference property.
        /// </summary>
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
        /// Nullable, so unset reads null, matching the callout model but not the ad-customizer
        /// model.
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
        /// Reading this throws InvalidCastException if the stored value is anything but a boxed
        /// DateTime or null, for example a date string.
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
        /// <summary>
        /// This is a long?, while the campaign and ad-group track ids above are strings, so these
        /// ids cannot be copied between them without conversion.
        /// </summary>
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
        /// The review copy of the phone value has its own key. Setting FeedAttributePhoneValue does
        /// not change it through this class.
        /// </summary>
        public string @ReviewFeedAttributePhoneValue
        {
            get { return (string)(GetValue("ReviewFeedAttributePhoneValue") ?? null); }
            set { SetValue("ReviewFeedAttributePhoneValue", value); }
        }
    }
}
