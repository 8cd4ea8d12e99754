/*
 * Holds two view models, one per entity, that copy an entity's values once and then write each
 * edited value straight to the entity store. Every setter takes the same path. MvvmLight's Set
 * stores the field, and only when Set reports a change does ApplicationService.Entity.Update
 * receive four things: the entity type, that type's property looked up by the setter's own name,
 * the new value and the record key. Both classes use the one static ApplicationService.Entity, and
 * nothing batches writes, so editing three fields makes three Update calls in the order the fields
 * were set.
 */
using System;
using GalaSoft.MvvmLight;
using CModel = CampaignEditor.Models.Entities;
using CEnum = CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Services;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// View model over one shared quick link record. The constructor copies every field once, and
    /// each setter writes one changed field back to the store for that record.
    /// </summary>
    public class EditableSharedQuickLinkViewModel : ViewModelBase
{
    /// <summary>
    /// Taken from the entity and used as the target of every Update call. It is a separate source
    /// from the EntityType property at the end of the class, which returns a fixed value and never
    /// reads this field.
    /// </summary>
    private CampaignEditor.EntityType _entityType;
    /// <summary>
    /// Key that every Update call uses to find the record. No property sets it, so editing Id below
    /// never changes which record later writes go to.
    /// </summary>
    private long _EntityId;
    /// <summary>
    /// Backing fields are assigned only by the constructor and by their own setter. The setter
    /// hands the field to Set by ref, so Set can compare the old value and store the new one in one
    /// step.
    /// </summary>
    private long _Id;
    private long _FeedItemId;
    private long _AccountId;
    /// <summary>
    /// Nullable fields keep an entity's null exactly as read. Nothing here swaps in a default
    /// value.
    /// </summary>
    private Nullable<CEnum.ApprovalStatus> _ApprovalStatus;
    /// <summary>
    /// String fields keep null and the empty string apart from construction onward.
    /// </summary>
    private String _DisapprovalReasonCodes;
    private Nullable<Int32> _PlaceholderType;
    private String _FeedAttributeTextValue;
    private String _FeedAttributeUrlValue;
    private String _FeedAttributePhoneValue;
    private Nullable<CEnum.Common.InputDevicePreference> _DevicePreference;
    private String _DlDate;
    private Nullable<CEnum.Common.EntityShape> _Shape;
    private Nullable<CEnum.Common.EntityStatus> _Status;
    private String _ReflectedDate;
    private Nullable<Int32> _ErrorColumnInfo;
    /// <summary>
    /// DateTime? values are held as read, Kind included. No time zone conversion happens in this
    /// class.
    /// </summary>
    private Nullable<DateTime> _StartDate;
    private Nullable<DateTime> _EndDate;
    private String _Scheduling;
    private String _DlStartDate;
    private String _DlEndDate;
    private Nullable<CEnum.Common.ErrorBit> _ErrorBit;
    private Nullable<Int64> _FeedItemTrackId;
    private String _FeedAttributeAdvancedUrlValue;
    private String _FeedAttributeAdvancedMobileUrlValue;
    private String _FeedAttributeTrackingUrlValue;
    private String _CustomParameters;
    private Nullable<CEnum.Common.AdvancedFlag> _Advanced;
    private String _ReviewFeedAttributeTextValue;
    private String _ReviewFeedAttributeUrlValue;
    private String _ReviewFeedAttributeAdvancedUrlValue;
    private String _ReviewFeedAttributeAdvancedMobileUrlValue;
    private String _ReviewFeedAttributeTrackingUrlValue;
    private String _ReviewCustomParameters;
    private String _ReviewFeedAttributePhoneValue;
    private Nullable<CEnum.Common.StructuredSnippetHeader> _FeedAttributeStructuredSnippetHeader;
    private String _FeedAttributeStructuredSnippetValues;
    private Nullable<CEnum.Common.StructuredSnippetHeader> _ReviewFeedAttributeStructuredSnippetHeader;
    private String _ReviewFeedAttributeStructuredSnippetValues;
    private Nullable<CEnum.Common.LocalTrademarkStatus> _TrademarkStatus;
    /// <summary>
    /// Adding a field takes three parts: a backing field, a line in the constructor and a setter in
    /// the same form as the others. A field left out of the constructor starts at 0 or null instead
    /// of the entity's value, and its first edit is still written.
    /// </summary>
    private String _InvalidedTrademarks;

    /// <summary>
    /// Copies the entity's values at construction. Later changes to the entity object are not seen
    /// here, and edits made here reach the store only through the setters. A null entity throws on
    /// the first line, before any field is set.
    /// </summary>
    public EditableSharedQuickLinkViewModel(CModel.SharedQuickLink entity)
    {
        // Fields are assigned directly rather than through the setters, so building the view model
        // raises no PropertyChanged and makes no Update call.
        _entityType = entity.EntityType;
        // The key comes from EntityId, which is a different entity property from Id. The two can
        // hold different numbers, and only EntityId decides the target record.
        _EntityId = entity.EntityId;
        _Id = entity.Id;
        _FeedItemId = entity.FeedItemId;
        _AccountId = entity.AccountId;
        _ApprovalStatus = entity.ApprovalStatus;
        _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
        _PlaceholderType = entity.PlaceholderType;
        _FeedAttributeTextValue = entity.FeedAttributeTextValue;
        _FeedAttributeUrlValue = entity.FeedAttributeUrlValue;
        _FeedAttributePhoneValue = entity.FeedAttributePhoneValue;
        _DevicePreference = entity.DevicePreference;
        _DlDate = entity.DlDate;
        _Shape = entity.Shape;
        _Status = entity.Status;
        _ReflectedDate = entity.ReflectedDate;
        _ErrorColumnInfo = entity.ErrorColumnInfo;
        _StartDate = entity.StartDate;
        _EndDate = entity.EndDate;
        _Scheduling = entity.Scheduling;
        _DlStartDate = entity.DlStartDate;
        _DlEndDate = entity.DlEndDate;
        _ErrorBit = entity.ErrorBit;
        _FeedItemTrackId = entity.FeedItemTrackId;
        _FeedAttributeAdvancedUrlValue = entity.FeedAttributeAdvancedUrlValue;
        _FeedAttributeAdvancedMobileUrlValue = entity.FeedAttributeAdvancedMobileUrlValue;
        _FeedAttributeTrackingUrlValue = entity.FeedAttributeTrackingUrlValue;
        _CustomParameters = entity.CustomParameters;
        _Advanced = entity.Advanced;
        _ReviewFeedAttributeTextValue = entity.ReviewFeedAttributeTextValue;
        _ReviewFeedAttributeUrlValue = entity.ReviewFeedAttributeUrlValue;
        _ReviewFeedAttributeAdvancedUrlValue = entity.ReviewFeedAttributeAdvancedUrlValue;
        _ReviewFeedAttributeAdvancedMobileUrlValue = entity.ReviewFeedAttributeAdvancedMobileUrlValue;
        _ReviewFeedAttributeTrackingUrlValue = entity.ReviewFeedAttributeTrackingUrlValue;
        _ReviewCustomParameters = entity.ReviewCustomParameters;
        _ReviewFeedAttributePhoneValue = entity.ReviewFeedAttributePhoneValue;
        _FeedAttributeStructuredSnippetHeader = entity.FeedAttributeStructuredSnippetHeader;
        _FeedAttributeStructuredSnippetValues = entity.FeedAttributeStructuredSnippetValues;
        _ReviewFeedAttributeStructuredSnippetHeader = entity.ReviewFeedAttributeStructuredSnippetHeader;
        _ReviewFeedAttributeStructuredSnippetValues = entity.ReviewFeedAttributeStructuredSnippetValues;
        _TrademarkStatus = entity.TrademarkStatus;
        // After this line the view model keeps no reference to the entity, and every later read
        // comes from these fields.
        _InvalidedTrademarks = entity.InvalidedTrademarks;
    }

    
        /// <summary>
        /// Writing a new Id updates the stored Id column but leaves the record key _EntityId as it
        /// was, so later edits still go to the same record.
        /// </summary>
        public long Id
        {
            get => _Id;
            set
            {
                // Set from MvvmLight returns true only when the value differs by default equality.
                // Reassigning the same value, including null over null, raises no change
                // notification and makes no store write.
                if (Set(ref this._Id, value))
                {
                    // Runs after Set has already stored the field and raised PropertyChanged. If
                    // Update throws, the view model keeps the new value even though the store may
                    // not have it.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Id)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// A plain long with no null state. 0 is an ordinary value and, like any other change, is
        /// written through to the store.
        /// </summary>
        public long FeedItemId
        {
            // Getters return the copy held here and never read the entity or the store again, so
            // changes made there elsewhere are not seen.
            get => _FeedItemId;
            set
            {
                // nameof keeps the looked-up name equal to this property's name, so renaming the
                // property renames the lookup too. The entity type must have a property with
                // exactly that name.
                if (Set(ref this._FeedItemId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemId)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Writing a new AccountId changes that value on the same record. It never moves later
        /// writes to another record.
        /// </summary>
        public long AccountId
        {
            get => _AccountId;
            set
            {
                if (Set(ref this._AccountId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AccountId)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Null is a valid value here and is written through like any other value, because the
        /// field is Nullable.
        /// </summary>
        public CEnum.ApprovalStatus? ApprovalStatus
        {
            get => _ApprovalStatus;
            set
            {
                // For nullable enums, null to null and equal enum values both count as unchanged,
                // so no write happens.
                if (Set(ref this._ApprovalStatus, value))
                {
                    // The nullable value goes to Update unchanged, so clearing the status sends
                    // null as the new value.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ApprovalStatus)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Held as one string, with no splitting or checks. Null and an empty string are different
        /// values, so replacing null with an empty string counts as a change and is written.
        /// </summary>
        public String DisapprovalReasonCodes
        {
            get => _DisapprovalReasonCodes;
            set
            {
                if (Set(ref this._DisapprovalReasonCodes, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DisapprovalReasonCodes)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Stored as a raw Int32?, not an enum, so no range check happens before the write.
        /// </summary>
        public Int32? PlaceholderType
        {
            get => _PlaceholderType;
            set
            {
                if (Set(ref this._PlaceholderType, value))
                {
                    // Example: setting 7 when the field already holds 7 makes no write. Setting
                    // null when it holds 7 is a change and writes null.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(PlaceholderType)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Text goes to the store exactly as given. Leading and trailing spaces are kept because
        /// nothing trims them.
        /// </summary>
        public String FeedAttributeTextValue
        {
            get => _FeedAttributeTextValue;
            set
            {
                if (Set(ref this._FeedAttributeTextValue, value))
                {
                    // Every call that changes the value writes at once, and nothing here delays or
                    // merges rapid edits. How often the store is written therefore depends
                    // entirely on how often this setter is called.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeTextValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// No URL format check happens first, so any string, or null, reaches Update.
        /// </summary>
        public String FeedAttributeUrlValue
        {
            get => _FeedAttributeUrlValue;
            set
            {
                if (Set(ref this._FeedAttributeUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeUrlValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Free text, with no phone-number format applied here.
        /// </summary>
        public String FeedAttributePhoneValue
        {
            get => _FeedAttributePhoneValue;
            set
            {
                if (Set(ref this._FeedAttributePhoneValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributePhoneValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Passed on as given. Nothing checks that the value is one of the enum's named members.
        /// </summary>
        public CEnum.Common.InputDevicePreference? DevicePreference
        {
            get => _DevicePreference;
            set
            {
                if (Set(ref this._DevicePreference, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DevicePreference)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Date-like fields such as DlDate, ReflectedDate, DlStartDate and DlEndDate are plain
        /// strings. Any text, including an empty string, is accepted and written without parsing.
        /// </summary>
        public String DlDate
        {
            get => _DlDate;
            set
            {
                // String equality here is ordinal and case-sensitive. "a" to "A" counts as a
                // change and is saved, while an identical string is not.
                if (Set(ref this._DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Shape and Status are separate fields, so changing both makes two Update calls, one per
        /// setter.
        /// </summary>
        public CEnum.Common.EntityShape? Shape
        {
            get => _Shape;
            set
            {
                if (Set(ref this._Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Shape)), value, _EntityId);
                }
            }
        }
    
        public CEnum.Common.EntityStatus? Status
        {
            get => _Status;
            set
            {
                if (Set(ref this._Status, value))
                {
                    // The nullable enum itself is what Update receives. No mapping to another
                    // stored code happens in this class.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Status)), value, _EntityId);
                }
            }
        }
    
        public String ReflectedDate
        {
            get => _ReflectedDate;
            set
            {
                if (Set(ref this._ReflectedDate, value))
                {
                    // This class never reloads the field after a write, so the getter returns what
                    // was last set here.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReflectedDate)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// A raw int? written as given. This class attaches no meaning to the number and keeps no
        /// link to ErrorBit.
        /// </summary>
        public Int32? ErrorColumnInfo
        {
            get => _ErrorColumnInfo;
            set
            {
                if (Set(ref this._ErrorColumnInfo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorColumnInfo)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// StartDate and EndDate are independent setters. Nothing here keeps EndDate at or after
        /// StartDate, and each one saves on its own.
        /// </summary>
        public DateTime? StartDate
        {
            get => _StartDate;
            set
            {
                // DateTime equality compares ticks only. 10:00 and 10:01 on the same day differ
                // and are written, while two values with the same ticks but a different Kind count
                // as equal and make no write.
                if (Set(ref this._StartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(StartDate)), value, _EntityId);
                }
            }
        }
    
        public DateTime? EndDate
        {
            get => _EndDate;
            set
            {
                // Example: setting StartDate and then EndDate makes two Update calls, start first.
                // Between the two calls the view model holds the new start with the old end.
                if (Set(ref this._EndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(EndDate)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Kept apart from StartDate and EndDate. Changing the dates never touches this string, and
        /// setting it never changes them.
        /// </summary>
        public String Scheduling
        {
            get => _Scheduling;
            set
            {
                if (Set(ref this._Scheduling, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Scheduling)), value, _EntityId);
                }
            }
        }
    
        public String DlStartDate
        {
            get => _DlStartDate;
            set
            {
                // Compared as text, not as dates. Two strings that name the same day in different
                // formats count as different, and the new one is written.
                if (Set(ref this._DlStartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlStartDate)), value, _EntityId);
                }
            }
        }
    
        public String DlEndDate
        {
            get => _DlEndDate;
            set
            {
                if (Set(ref this._DlEndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlEndDate)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Written as one value. Nothing here combines it with ErrorColumnInfo or derives one from
        /// the other.
        /// </summary>
        public CEnum.Common.ErrorBit? ErrorBit
        {
            get => _ErrorBit;
            set
            {
                if (Set(ref this._ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorBit)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Unlike FeedItemId, this id is nullable, so clearing it is a change that writes null.
        /// </summary>
        public Int64? FeedItemTrackId
        {
            get => _FeedItemTrackId;
            set
            {
                if (Set(ref this._FeedItemTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemTrackId)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Independent of FeedAttributeUrlValue. Setting one URL field writes only that field.
        /// </summary>
        public String FeedAttributeAdvancedUrlValue
        {
            get => _FeedAttributeAdvancedUrlValue;
            set
            {
                if (Set(ref this._FeedAttributeAdvancedUrlValue, value))
                {
                    // Example: setting this URL and the mobile URL below to the same text still
                    // makes two writes, one for each field.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeAdvancedUrlValue)), value, _EntityId);
                }
            }
        }
    
        public String FeedAttributeAdvancedMobileUrlValue
        {
            get => _FeedAttributeAdvancedMobileUrlValue;
            set
            {
                if (Set(ref this._FeedAttributeAdvancedMobileUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeAdvancedMobileUrlValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim. Nothing merges it with CustomParameters here.
        /// </summary>
        public String FeedAttributeTrackingUrlValue
        {
            get => _FeedAttributeTrackingUrlValue;
            set
            {
                if (Set(ref this._FeedAttributeTrackingUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeTrackingUrlValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Held as one string. It is not parsed into separate parameters before the write.
        /// </summary>
        public String CustomParameters
        {
            get => _CustomParameters;
            set
            {
                if (Set(ref this._CustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(CustomParameters)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Changing this flag neither clears nor fills the URL fields. Each of them keeps its own
        /// value and its own write.
        /// </summary>
        public CEnum.Common.AdvancedFlag? Advanced
        {
            get => _Advanced;
            set
            {
                if (Set(ref this._Advanced, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Advanced)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// The Review fields are separate fields with their own writes. Setting a non-Review field
        /// never changes its Review counterpart, and the reverse is also true.
        /// </summary>
        public String ReviewFeedAttributeTextValue
        {
            get => _ReviewFeedAttributeTextValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributeTextValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeTextValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Each field in this group takes a value and writes it exactly as its counterpart above
        /// does, with its own Update call.
        /// </summary>
        public String ReviewFeedAttributeUrlValue
        {
            get => _ReviewFeedAttributeUrlValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributeUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeUrlValue)), value, _EntityId);
                }
            }
        }
    
        public String ReviewFeedAttributeAdvancedUrlValue
        {
            get => _ReviewFeedAttributeAdvancedUrlValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributeAdvancedUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeAdvancedUrlValue)), value, _EntityId);
                }
            }
        }
    
        public String ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get => _ReviewFeedAttributeAdvancedMobileUrlValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributeAdvancedMobileUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeAdvancedMobileUrlValue)), value, _EntityId);
                }
            }
        }
    
        public String ReviewFeedAttributeTrackingUrlValue
        {
            get => _ReviewFeedAttributeTrackingUrlValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributeTrackingUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeTrackingUrlValue)), value, _EntityId);
                }
            }
        }
    
        public String ReviewCustomParameters
        {
            get => _ReviewCustomParameters;
            set
            {
                if (Set(ref this._ReviewCustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewCustomParameters)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Free text like the other phone field, written verbatim.
        /// </summary>
        public String ReviewFeedAttributePhoneValue
        {
            get => _ReviewFeedAttributePhoneValue;
            set
            {
                if (Set(ref this._ReviewFeedAttributePhoneValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributePhoneValue)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Header and values are separate properties with separate writes. Example: setting the
        /// header and then the values makes two Update calls in that order, and changing only the
        /// header leaves the values as they were.
        /// </summary>
        public CEnum.Common.StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get => _FeedAttributeStructuredSnippetHeader;
            set
            {
                if (Set(ref this._FeedAttributeStructuredSnippetHeader, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeStructuredSnippetHeader)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Held as one string. Any separator inside it is not interpreted here.
        /// </summary>
        public String FeedAttributeStructuredSnippetValues
        {
            get => _FeedAttributeStructuredSnippetValues;
            set
            {
                if (Set(ref this._FeedAttributeStructuredSnippetValues, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeStructuredSnippetValues)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// This header and the values after it pair up the same way as the pair above, and
        /// independently of that pair.
        /// </summary>
        public CEnum.Common.StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get => _ReviewFeedAttributeStructuredSnippetHeader;
            set
            {
                if (Set(ref this._ReviewFeedAttributeStructuredSnippetHeader, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeStructuredSnippetHeader)), value, _EntityId);
                }
            }
        }
    
        public String ReviewFeedAttributeStructuredSnippetValues
        {
            get => _ReviewFeedAttributeStructuredSnippetValues;
            set
            {
                if (Set(ref this._ReviewFeedAttributeStructuredSnippetValues, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeStructuredSnippetValues)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Set and written apart from InvalidedTrademarks. Neither one updates the other.
        /// </summary>
        public CEnum.Common.LocalTrademarkStatus? TrademarkStatus
        {
            get => _TrademarkStatus;
            set
            {
                if (Set(ref this._TrademarkStatus, value))
                {
                    // A nullable enum, so clearing it writes null.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TrademarkStatus)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Held as one string and not checked against TrademarkStatus before the write.
        /// </summary>
        public String InvalidedTrademarks
        {
            get => _InvalidedTrademarks;
            set
            {
                if (Set(ref this._InvalidedTrademarks, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(InvalidedTrademarks)), value, _EntityId);
                }
            }
        }
    
    /// <summary>
    /// Returns a fixed value rather than the _entityType read from the entity, which the setters
    /// use.
    /// </summary>
    public CampaignEditor.EntityType EntityType { get => EntityInfo.SponsoredSearch.SharedQuickLink; }
}public class EditableAccountSharedViewModel : ViewModelBase
{
    /// <summary>
    /// Follows the same copy-then-write pattern as the quick-link view model, over an AccountShared
    /// entity with ten copied values. This field, read from the entity, is what every setter passes
    /// to Update and uses to find the property by name.
    /// </summary>
    private CampaignEditor.EntityType _entityType;
    /// <summary>
    /// Record key for every Update call. It is fixed at construction and is not the same as the Id
    /// field.
    /// </summary>
    private long _EntityId;
    /// <summary>
    /// A column value only. The record key is _EntityId.
    /// </summary>
    private long _Id;
    private long _AccountId;
    private long _SharedListId;
    private String _SharedListName;
    private String _DlDate;
    private Nullable<CEnum.Common.EntityShape> _Shape;
    private Nullable<CEnum.Common.EntityStatus> _Status;
    private String _ReflectedDate;
    private Nullable<CEnum.Common.ErrorBit> _ErrorBit;

    /// <summary>
    /// Copies the entity's fields once. A null entity throws before any field is set.
    /// </summary>
    public EditableAccountSharedViewModel(CModel.AccountShared entity)
    {
        // Assigned directly, so construction sends no change notifications and makes no Update
        // call.
        _entityType = entity.EntityType;
        _EntityId = entity.EntityId;
        _Id = entity.Id;
        _AccountId = entity.AccountId;
        _SharedListId = entity.SharedListId;
        _SharedListName = entity.SharedListName;
        _DlDate = entity.DlDate;
        _Shape = entity.Shape;
        _Status = entity.Status;
        _ReflectedDate = entity.ReflectedDate;
        // This is the last copy. No reference to the entity outlives the constructor.
        _ErrorBit = entity.ErrorBit;
    }

    
        /// <summary>
        /// Changing Id writes the new column value but keeps targeting the record given by
        /// _EntityId.
        /// </summary>
        public long Id
        {
            get => _Id;
            set
            {
                if (Set(ref this._Id, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Id)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Written for the record given by _EntityId, whatever AccountId held before.
        /// </summary>
        public long AccountId
        {
            get => _AccountId;
            set
            {
                if (Set(ref this._AccountId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AccountId)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// SharedListId and SharedListName are saved by separate writes. Changing one does not
        /// update the other.
        /// </summary>
        public long SharedListId
        {
            get => _SharedListId;
            set
            {
                // The write happens only when the value actually changes. Assigning the same id
                // again does nothing.
                if (Set(ref this._SharedListId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(SharedListId)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// A null or empty name is accepted. Switching between null and an empty string counts as a
        /// change and is written.
        /// </summary>
        public String SharedListName
        {
            get => _SharedListName;
            set
            {
                if (Set(ref this._SharedListName, value))
                {
                    // Writing the name never looks up or checks the SharedListId it goes with.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(SharedListName)), value, _EntityId);
                }
            }
        }
    
        public String DlDate
        {
            get => _DlDate;
            set
            {
                if (Set(ref this._DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
                }
            }
        }
    
        public CEnum.Common.EntityShape? Shape
        {
            get => _Shape;
            set
            {
                if (Set(ref this._Shape, value))
                {
                    // Set and written on its own, independent of Status.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Shape)), value, _EntityId);
                }
            }
        }
    
        /// <summary>
        /// Setting null writes null for this record, and an equal value makes no write.
        /// </summary>
        public CEnum.Common.EntityStatus? Status
        {
            get => _Status;
            set
            {
                if (Set(ref this._Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Status)), value, _EntityId);
                }
            }
        }
    
        public String ReflectedDate
        {
            get => _ReflectedDate;
            set
            {
                if (Set(ref this._ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReflectedDate)), value, _EntityId);
                }
            }
        }
    
        public CEnum.Common.ErrorBit? ErrorBit
        {
            get => _ErrorBit;
            set
            {
                // Like every setter here, this writes once per actual change and targets the
                // record set at construction.
                if (Set(ref this._ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorBit)), value, _EntityId);
                }
            }
        }
    
    /// <summary>
    /// Fixed value, independent of the _entityType the setters pass to Update.
    /// </summary>
    public CampaignEditor.EntityType EntityType { get => EntityInfo.SponsoredSearch.AccountShared; }
}}
