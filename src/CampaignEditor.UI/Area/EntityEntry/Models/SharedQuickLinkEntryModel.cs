/*
 * Exposes a shared quick link feed item as typed properties over EntityEditModel's string-keyed
 * values, with the base built for SharedQuickLink and an optional entity id. It declares the same
 * keys and types as SharedPhoneNumberEntryModel; only the entity kind given to the base differs.
 * Every getter casts GetValue of a key equal to its property name, and every setter passes that
 * key to SetValue. The long ids Id, FeedItemId and AccountId read an unset value as 0, while every
 * other value-typed property is nullable and reads unset as null.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using static CampaignEditor.EntityInfo;
    using System;

    public class SharedQuickLinkEntryModel: EntityEditModel
    {
        /// <summary>
        /// Forwarding null keeps a single construction path, so a fresh model also reaches the base
        /// constructor and Initialize.
        /// </summary>
        public SharedQuickLinkEntryModel()
            : this(null)
        {
        }

        public SharedQuickLinkEntryModel(long? entityId)
            : base(SponsoredSearch.SharedQuickLink, entityId)
        {
            // Called after the base constructor has the SharedQuickLink kind and the id, not
            // before.
            Initialize();
        }

        public long Id
        {
            // Coalescing to 0L makes an unset Id read as 0; a stored boxed 99L reads as 99, while
            // a boxed int would fail to unbox.
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }

        public long FeedItemId
        {
            get { return (long)(GetValue("FeedItemId") ?? 0L); }
            set { SetValue("FeedItemId", value); }
        }

        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }

        public ApprovalStatus? ApprovalStatus
        {
            // Nullable ApprovalStatus: null in the store reads back as null, not as a default
            // member.
            get { return (ApprovalStatus?)(GetValue("ApprovalStatus")); }
            set { SetValue("ApprovalStatus", value); }
        }

        public string DisapprovalReasonCodes
        {
            // Reason codes stay one string; this class does no splitting.
            get { return (string)GetValue("DisapprovalReasonCodes"); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }

        public Int32? PlaceholderType
        {
            // Stored as a plain nullable Int32 rather than an enum, null when unset.
            get { return (Int32?)(GetValue("PlaceholderType")); }
            set { SetValue("PlaceholderType", value); }
        }

        public string FeedAttributeTextValue
        {
            get { return (string)GetValue("FeedAttributeTextValue"); }
            set { SetValue("FeedAttributeTextValue", value); }
        }

        public string FeedAttributeUrlValue
        {
            // Text, URL and phone attributes each have their own key, and a setter here writes
            // only its own.
            get { return (string)GetValue("FeedAttributeUrlValue"); }
            set { SetValue("FeedAttributeUrlValue", value); }
        }

        public string FeedAttributePhoneValue
        {
            get { return (string)GetValue("FeedAttributePhoneValue"); }
            set { SetValue("FeedAttributePhoneValue", value); }
        }

        public InputDevicePreference? DevicePreference
        {
            // A value of another boxed type under DevicePreference fails the cast with
            // InvalidCastException.
            get { return (InputDevicePreference?)(GetValue("DevicePreference")); }
            set { SetValue("DevicePreference", value); }
        }

        public String DlDate
        {
            // DlDate is a string, unlike StartDate and EndDate, which are nullable DateTime.
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?)(GetValue("Shape")); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?)(GetValue("Status")); }
            set { SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        public Int32? ErrorColumnInfo
        {
            // ErrorColumnInfo is nullable, so an absent value is null rather than 0.
            get { return (Int32?)(GetValue("ErrorColumnInfo")); }
            set { SetValue("ErrorColumnInfo", value); }
        }

        public DateTime? StartDate
        {
            // StartDate and EndDate are separate keys from the string DlStartDate and DlEndDate;
            // nothing in this class converts one to the other.
            get { return (DateTime?)(GetValue("StartDate")); }
            set { SetValue("StartDate", value); }
        }

        public DateTime? EndDate
        {
            get { return (DateTime?)(GetValue("EndDate")); }
            set { SetValue("EndDate", value); }
        }

        public string Scheduling
        {
            // Scheduling is returned exactly as stored, as a string with no interpretation in this
            // class.
            get { return (string)GetValue("Scheduling"); }
            set { SetValue("Scheduling", value); }
        }

        public string DlStartDate
        {
            get { return (string)GetValue("DlStartDate"); }
            set { SetValue("DlStartDate", value); }
        }

        public string DlEndDate
        {
            get { return (string)GetValue("DlEndDate"); }
            set { SetValue("DlEndDate", value); }
        }

        public ErrorBit? ErrorBit
        {
            // ErrorBit comes back as a nullable enum, null when nothing is stored.
            get { return (ErrorBit?)(GetValue("ErrorBit")); }
            set { SetValue("ErrorBit", value); }
        }

        public long? FeedItemTrackId
        {
            // No ?? 0L here, unlike the ids above: FeedItemTrackId stays null when unset.
            get { return (long?)(GetValue("FeedItemTrackId")); }
            set { SetValue("FeedItemTrackId", value); }
        }

        public string FeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue("FeedAttributeAdvancedUrlValue"); }
            set { SetValue("FeedAttributeAdvancedUrlValue", value); }
        }

        public string FeedAttributeAdvancedMobileUrlValue
        {
            // Desktop and mobile advanced URLs use distinct keys and are set independently.
            get { return (string)GetValue("FeedAttributeAdvancedMobileUrlValue"); }
            set { SetValue("FeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string FeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue("FeedAttributeTrackingUrlValue"); }
            set { SetValue("FeedAttributeTrackingUrlValue", value); }
        }

        public string CustomParameters
        {
            get { return (string)GetValue("CustomParameters"); }
            set { SetValue("CustomParameters", value); }
        }

        public AdvancedFlag? Advanced
        {
            // Null when unset; any stored value must be an AdvancedFlag.
            get { return (AdvancedFlag?)(GetValue("Advanced")); }
            set { SetValue("Advanced", value); }
        }

        public string ReviewFeedAttributeTextValue
        {
            // From here on, the Review-prefixed properties use keys of their own, so a live
            // attribute and its Review twin can differ, and no setter copies one onto the other.
            get { return (string)GetValue("ReviewFeedAttributeTextValue"); }
            set { SetValue("ReviewFeedAttributeTextValue", value); }
        }

        public string ReviewFeedAttributeUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeUrlValue"); }
            set { SetValue("ReviewFeedAttributeUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeAdvancedUrlValue"); }
            set { SetValue("ReviewFeedAttributeAdvancedUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeAdvancedMobileUrlValue"); }
            set { SetValue("ReviewFeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeTrackingUrlValue"); }
            set { SetValue("ReviewFeedAttributeTrackingUrlValue", value); }
        }

        public string ReviewCustomParameters
        {
            get { return (string)GetValue("ReviewCustomParameters"); }
            set { SetValue("ReviewCustomParameters", value); }
        }

        public string ReviewFeedAttributePhoneValue
        {
            get { return (string)GetValue("ReviewFeedAttributePhoneValue"); }
            set { SetValue("ReviewFeedAttributePhoneValue", value); }
        }

        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            // Snippet headers are nullable enums, while their values are kept in a single string
            // per key.
            get { return (StructuredSnippetHeader?)(GetValue("FeedAttributeStructuredSnippetHeader")); }
            set { SetValue("FeedAttributeStructuredSnippetHeader", value); }
        }

        public string FeedAttributeStructuredSnippetValues
        {
            get { return (string)GetValue("FeedAttributeStructuredSnippetValues"); }
            set { SetValue("FeedAttributeStructuredSnippetValues", value); }
        }

        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return (StructuredSnippetHeader?)(GetValue("ReviewFeedAttributeStructuredSnippetHeader")); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetHeader", value); }
        }

        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return (string)GetValue("ReviewFeedAttributeStructuredSnippetValues"); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetValues", value); }
        }

        public LocalTrademarkStatus? TrademarkStatus
        {
            // TrademarkStatus reads as null when unset; InvalidedTrademarks below holds its
            // entries as one string.
            get { return (LocalTrademarkStatus?)(GetValue("TrademarkStatus")); }
            set { SetValue("TrademarkStatus", value); }
        }

        public string InvalidedTrademarks
        {
            get { return (string)GetValue("InvalidedTrademarks"); }
            set { SetValue("InvalidedTrademarks", value); }
        }

    }
}
