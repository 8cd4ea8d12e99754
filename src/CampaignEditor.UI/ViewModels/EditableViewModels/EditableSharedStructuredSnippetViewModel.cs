/*
 * Wraps one SharedStructuredSnippet entity as an MVVM Light view model, so a UI can bind to its
 * fields and send edits back. The constructor copies each value it reads from the entity into a
 * private backing field. It does this without raising notifications and without calling the entity
 * service. Every public setter then runs the same two steps. First, Set compares the new value
 * with the stored one; only when they differ does it store the value and raise PropertyChanged.
 * Second, a changed value goes to ApplicationService.Entity.Update, along with the entity type
 * captured at construction, the matching property looked up by name, and _EntityId. Getters return
 * only the cached copies, never the entity.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;
using System.Runtime.CompilerServices;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Inherits MVVM Light's ViewModelBase for its Set helper and PropertyChanged event. After
    /// construction the class keeps no reference to the source entity, only copies of its values
    /// and the two keys used for Update.
    /// </summary>
    public class EditableSharedStructuredSnippetViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// The entity's own type, read once in the constructor. Every Update call uses it twice: as
        /// the first argument and as the source of the property descriptor looked up by name.
        /// Nothing in this class reassigns it after construction.
        /// </summary>
        EntityType _entityType;
        /// <summary>
        /// entity is dereferenced right away, so a null argument throws NullReferenceException
        /// before any field is set. The fields are assigned directly rather than through the
        /// setters. That is what stops construction from calling Update for every value that
        /// differs from the field's default and from raising PropertyChanged for each one.
        /// </summary>
        public EditableSharedStructuredSnippetViewModel(SharedStructuredSnippet entity)
        {
            // This is assigned before anything else, but nothing in the constructor depends on
            // that order, since no setter runs here. It matters later, because every Update call
            // reads it.
            _entityType = entity.EntityType;
            // The order of these assignments has no effect, because none of them goes through a
            // property or sends anything to the service.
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
            // DlDate, ReflectedDate, DlStartDate and DlEndDate are copied as strings, while
            // StartDate and EndDate are DateTime?. The constructor copies each as it is, with no
            // parsing or conversion between the two forms.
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
            // String fields copy the entity's string references. Strings are immutable, so later
            // edits to the entity cannot alter these copies.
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
            _InvalidedTrademarks = entity.InvalidedTrademarks;
        }
        /// <summary>
        /// The key passed as the last argument of every Update. It has no property and no setter,
        /// so it keeps the value read at construction for the object's whole lifetime.
        /// </summary>
        long _EntityId;

        #region プロパティ

        #region long Id

        long _Id;
        /// <summary>
        /// Changing Id does not change _EntityId. This Update and every later one are still sent
        /// under the key read at construction; Id is treated here as just another field value.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // Set uses the default equality comparer, so assigning the current value returns
                // false and skips both the notification and Update. For example, with Id at 10,
                // setting 10 does nothing. Setting 11 stores 11, raises PropertyChanged for Id,
                // and then calls Update with 11.
                if (Set(ref _Id, value))
                {
                    // The property is found by the string nameof(Id), so the entity type must
                    // expose a property with exactly this name. Renaming the view-model property
                    // silently changes the lookup key. PropertyChanged handlers have already run
                    // by the time Update is called.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Id)), value, _EntityId);
                }
            }
        }
        #endregion // long Id
        #region long FeedItemId

        long _FeedItemId;
        /// <summary>
        /// Follows the same pattern as Id: a changed value is stored, announced and forwarded by
        /// name, and an equal value is dropped before it reaches Update.
        /// </summary>
        public long FeedItemId
        {
            get { return _FeedItemId; }
            set
            {
                if (Set(ref _FeedItemId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemId)), value, _EntityId);
                }
            }
        }
        #endregion // long FeedItemId
        #region long AccountId

        long _AccountId;
        /// <summary>
        /// AccountId is forwarded like any other field. Setting it does not change _EntityId or
        /// _entityType, so the Update target stays the same.
        /// </summary>
        public long AccountId
        {
            get { return _AccountId; }
            set
            {
                if (Set(ref _AccountId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AccountId)), value, _EntityId);
                }
            }
        }
        #endregion // long AccountId
        #region ApprovalStatus? ApprovalStatus

        ApprovalStatus? _ApprovalStatus;
        /// <summary>
        /// A nullable enum. Setting null while a value is stored counts as a change and forwards
        /// null to Update, while null to null is ignored.
        /// </summary>
        public ApprovalStatus? ApprovalStatus
        {
            get { return _ApprovalStatus; }
            set
            {
                if (Set(ref _ApprovalStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ApprovalStatus)), value, _EntityId);
                }
            }
        }
        #endregion // ApprovalStatus? ApprovalStatus
        #region string DisapprovalReasonCodes

        string _DisapprovalReasonCodes;
        /// <summary>
        /// Strings compare by value, so assigning an equal but distinct string instance never
        /// reaches Update. Null and an empty string count as different, so changing a null field to
        /// "" does call Update.
        /// </summary>
        public string DisapprovalReasonCodes
        {
            get { return _DisapprovalReasonCodes; }
            set
            {
                if (Set(ref _DisapprovalReasonCodes, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DisapprovalReasonCodes)), value, _EntityId);
                }
            }
        }
        #endregion // string DisapprovalReasonCodes
        #region int? PlaceholderType

        int? _PlaceholderType;
        /// <summary>
        /// Held as a raw int? rather than an enum. The setter checks no range, so any int or null
        /// is stored and forwarded.
        /// </summary>
        public int? PlaceholderType
        {
            get { return _PlaceholderType; }
            set
            {
                if (Set(ref _PlaceholderType, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(PlaceholderType)), value, _EntityId);
                }
            }
        }
        #endregion // int? PlaceholderType
        #region string FeedAttributeTextValue

        string _FeedAttributeTextValue;
        /// <summary>
        /// The setter does no trimming, length check or validation. Whatever the binding supplies
        /// is stored and passed to Update as is.
        /// </summary>
        public string FeedAttributeTextValue
        {
            get { return _FeedAttributeTextValue; }
            set
            {
                if (Set(ref _FeedAttributeTextValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeTextValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeTextValue
        #region string FeedAttributeUrlValue

        string _FeedAttributeUrlValue;
        public string FeedAttributeUrlValue
        {
            get { return _FeedAttributeUrlValue; }
            set
            {
                if (Set(ref _FeedAttributeUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeUrlValue
        #region string FeedAttributePhoneValue

        string _FeedAttributePhoneValue;
        /// <summary>
        /// Phone text is kept as a plain string; no format is enforced before forwarding.
        /// </summary>
        public string FeedAttributePhoneValue
        {
            get { return _FeedAttributePhoneValue; }
            set
            {
                if (Set(ref _FeedAttributePhoneValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributePhoneValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributePhoneValue
        #region InputDevicePreference? DevicePreference

        InputDevicePreference? _DevicePreference;
        /// <summary>
        /// A nullable enum, compared and forwarded exactly like ApprovalStatus.
        /// </summary>
        public InputDevicePreference? DevicePreference
        {
            get { return _DevicePreference; }
            set
            {
                if (Set(ref _DevicePreference, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DevicePreference)), value, _EntityId);
                }
            }
        }
        #endregion // InputDevicePreference? DevicePreference
        #region string DlDate

        string _DlDate;
        /// <summary>
        /// Kept as text, and nothing here checks that it parses as a date before it is sent to
        /// Update.
        /// </summary>
        public string DlDate
        {
            get { return _DlDate; }
            set
            {
                if (Set(ref _DlDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
                }
            }
        }
        #endregion // string DlDate
        #region EntityShape? Shape

        EntityShape? _Shape;
        /// <summary>
        /// Changing Shape affects only this field; Status and the other properties are left as they
        /// are.
        /// </summary>
        public EntityShape? Shape
        {
            get { return _Shape; }
            set
            {
                if (Set(ref _Shape, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Shape)), value, _EntityId);
                }
            }
        }
        #endregion // EntityShape? Shape
        #region EntityStatus? Status

        EntityStatus? _Status;
        /// <summary>
        /// Status is independent of ErrorBit and ErrorColumnInfo here. Setting one never recomputes
        /// or clears the others.
        /// </summary>
        public EntityStatus? Status
        {
            get { return _Status; }
            set
            {
                if (Set(ref _Status, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Status)), value, _EntityId);
                }
            }
        }
        #endregion // EntityStatus? Status
        #region string ReflectedDate

        string _ReflectedDate;
        /// <summary>
        /// A string date, like DlDate, stored and forwarded unchanged.
        /// </summary>
        public string ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                if (Set(ref _ReflectedDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReflectedDate)), value, _EntityId);
                }
            }
        }
        #endregion // string ReflectedDate
        #region int? ErrorColumnInfo

        int? _ErrorColumnInfo;
        /// <summary>
        /// Stored as int? and passed through as is, never combined with ErrorBit or any other
        /// field.
        /// </summary>
        public int? ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                if (Set(ref _ErrorColumnInfo, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorColumnInfo)), value, _EntityId);
                }
            }
        }
        #endregion // int? ErrorColumnInfo

        #region DateTime? StartDate

        DateTime? _StartDate;
        /// <summary>
        /// DateTime equality compares ticks only. Two values that differ only in Kind count as
        /// equal, so such an assignment neither notifies nor reaches Update.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set
            {
                if (Set(ref _StartDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(StartDate)), value, _EntityId);
                }
            }
        }
        #endregion // DateTime? StartDate
        #region DateTime? EndDate

        DateTime? _EndDate;
        /// <summary>
        /// Nothing here checks EndDate against StartDate. An EndDate earlier than StartDate is
        /// stored and forwarded like any other value.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set
            {
                if (Set(ref _EndDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(EndDate)), value, _EntityId);
                }
            }
        }
        #endregion // DateTime? EndDate
        #region string Scheduling

        string _Scheduling;
        /// <summary>
        /// Scheduling is held as one string, with no parsing, so any text the binding supplies is
        /// forwarded.
        /// </summary>
        public string Scheduling
        {
            get { return _Scheduling; }
            set
            {
                if (Set(ref _Scheduling, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Scheduling)), value, _EntityId);
                }
            }
        }
        #endregion // string Scheduling
        #region string DlStartDate

        string _DlStartDate;
        /// <summary>
        /// DlStartDate and DlEndDate are strings kept apart from StartDate and EndDate. Setting one
        /// pair does not update the other.
        /// </summary>
        public string DlStartDate
        {
            get { return _DlStartDate; }
            set
            {
                if (Set(ref _DlStartDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlStartDate)), value, _EntityId);
                }
            }
        }
        #endregion // string DlStartDate
        #region string DlEndDate

        string _DlEndDate;
        public string DlEndDate
        {
            get { return _DlEndDate; }
            set
            {
                if (Set(ref _DlEndDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlEndDate)), value, _EntityId);
                }
            }
        }
        #endregion // string DlEndDate
        #region ErrorBit? ErrorBit

        ErrorBit? _ErrorBit;
        /// <summary>
        /// Compared as a whole nullable value. Any difference from the stored value, including a
        /// change to or from null, triggers Update.
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                if (Set(ref _ErrorBit, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorBit)), value, _EntityId);
                }
            }
        }
        #endregion // ErrorBit? ErrorBit
        #region long? FeedItemTrackId

        long? _FeedItemTrackId;
        /// <summary>
        /// Unlike FeedItemId, this id is nullable, so null is an accepted value that is stored and
        /// forwarded.
        /// </summary>
        public long? FeedItemTrackId
        {
            get { return _FeedItemTrackId; }
            set
            {
                if (Set(ref _FeedItemTrackId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemTrackId)), value, _EntityId);
                }
            }
        }
        #endregion // long? FeedItemTrackId
        #region string FeedAttributeAdvancedUrlValue

        string _FeedAttributeAdvancedUrlValue;
        /// <summary>
        /// The URL properties do no URL validation or normalization. Two strings that differ only
        /// in case or a trailing slash count as a change.
        /// </summary>
        public string FeedAttributeAdvancedUrlValue
        {
            get { return _FeedAttributeAdvancedUrlValue; }
            set
            {
                if (Set(ref _FeedAttributeAdvancedUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeAdvancedUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeAdvancedUrlValue
        #region string FeedAttributeAdvancedMobileUrlValue

        string _FeedAttributeAdvancedMobileUrlValue;
        /// <summary>
        /// Independent of FeedAttributeAdvancedUrlValue; setting one never copies into or clears
        /// the other.
        /// </summary>
        public string FeedAttributeAdvancedMobileUrlValue
        {
            get { return _FeedAttributeAdvancedMobileUrlValue; }
            set
            {
                if (Set(ref _FeedAttributeAdvancedMobileUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeAdvancedMobileUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeAdvancedMobileUrlValue
        #region string FeedAttributeTrackingUrlValue

        string _FeedAttributeTrackingUrlValue;
        /// <summary>
        /// Stored and forwarded as raw text, like the other URL values.
        /// </summary>
        public string FeedAttributeTrackingUrlValue
        {
            get { return _FeedAttributeTrackingUrlValue; }
            set
            {
                if (Set(ref _FeedAttributeTrackingUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeTrackingUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeTrackingUrlValue
        #region string CustomParameters

        string _CustomParameters;
        /// <summary>
        /// Custom parameters are one opaque string. The setter does not split it into pairs or
        /// validate its contents.
        /// </summary>
        public string CustomParameters
        {
            get { return _CustomParameters; }
            set
            {
                if (Set(ref _CustomParameters, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(CustomParameters)), value, _EntityId);
                }
            }
        }
        #endregion // string CustomParameters
        #region AdvancedFlag? Advanced

        AdvancedFlag? _Advanced;
        /// <summary>
        /// Changing Advanced does not touch the advanced URL properties. Each of those is forwarded
        /// only by its own setter.
        /// </summary>
        public AdvancedFlag? Advanced
        {
            get { return _Advanced; }
            set
            {
                if (Set(ref _Advanced, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Advanced)), value, _EntityId);
                }
            }
        }
        #endregion // AdvancedFlag? Advanced
        #region string ReviewFeedAttributeTextValue

        string _ReviewFeedAttributeTextValue;
        /// <summary>
        /// The Review-prefixed properties are separate fields with their own setters. Setting
        /// FeedAttributeTextValue never updates ReviewFeedAttributeTextValue, and the reverse is
        /// also true.
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            get { return _ReviewFeedAttributeTextValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributeTextValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeTextValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeTextValue
        #region string ReviewFeedAttributeUrlValue

        string _ReviewFeedAttributeUrlValue;
        /// <summary>
        /// A review counterpart with its own field and its own Update call, not derived from
        /// FeedAttributeUrlValue.
        /// </summary>
        public string ReviewFeedAttributeUrlValue
        {
            get { return _ReviewFeedAttributeUrlValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributeUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeUrlValue
        #region string ReviewFeedAttributeAdvancedUrlValue

        string _ReviewFeedAttributeAdvancedUrlValue;
        /// <summary>
        /// Same pattern: an equality check, then a forward by name, with no link to the non-review
        /// field.
        /// </summary>
        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return _ReviewFeedAttributeAdvancedUrlValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributeAdvancedUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeAdvancedUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeAdvancedUrlValue
        #region string ReviewFeedAttributeAdvancedMobileUrlValue

        string _ReviewFeedAttributeAdvancedMobileUrlValue;
        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return _ReviewFeedAttributeAdvancedMobileUrlValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributeAdvancedMobileUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeAdvancedMobileUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeAdvancedMobileUrlValue
        #region string ReviewFeedAttributeTrackingUrlValue

        string _ReviewFeedAttributeTrackingUrlValue;
        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return _ReviewFeedAttributeTrackingUrlValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributeTrackingUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeTrackingUrlValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeTrackingUrlValue
        #region string ReviewCustomParameters

        string _ReviewCustomParameters;
        /// <summary>
        /// Like CustomParameters, this is an unparsed string forwarded as is.
        /// </summary>
        public string ReviewCustomParameters
        {
            get { return _ReviewCustomParameters; }
            set
            {
                if (Set(ref _ReviewCustomParameters, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewCustomParameters)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewCustomParameters
        #region string ReviewFeedAttributePhoneValue

        string _ReviewFeedAttributePhoneValue;
        /// <summary>
        /// The review phone value is held apart from FeedAttributePhoneValue and updated only
        /// through this setter.
        /// </summary>
        public string ReviewFeedAttributePhoneValue
        {
            get { return _ReviewFeedAttributePhoneValue; }
            set
            {
                if (Set(ref _ReviewFeedAttributePhoneValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributePhoneValue)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributePhoneValue
        #region StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader

        StructuredSnippetHeader? _FeedAttributeStructuredSnippetHeader;
        /// <summary>
        /// A nullable header. Setting it does not clear or check
        /// FeedAttributeStructuredSnippetValues, so header and values can be changed in any order.
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get { return _FeedAttributeStructuredSnippetHeader; }
            set
            {
                if (Set(ref _FeedAttributeStructuredSnippetHeader, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeStructuredSnippetHeader)), value, _EntityId);
                }
            }
        }
        #endregion // StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        #region string FeedAttributeStructuredSnippetValues

        string _FeedAttributeStructuredSnippetValues;
        /// <summary>
        /// Held as a single string. The setter does not split it, count entries or check it against
        /// the header.
        /// </summary>
        public string FeedAttributeStructuredSnippetValues
        {
            get { return _FeedAttributeStructuredSnippetValues; }
            set
            {
                if (Set(ref _FeedAttributeStructuredSnippetValues, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeStructuredSnippetValues)), value, _EntityId);
                }
            }
        }
        #endregion // string FeedAttributeStructuredSnippetValues
        #region StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader

        StructuredSnippetHeader? _ReviewFeedAttributeStructuredSnippetHeader;
        /// <summary>
        /// The review header follows the same rules as FeedAttributeStructuredSnippetHeader and is
        /// independent of it.
        /// </summary>
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return _ReviewFeedAttributeStructuredSnippetHeader; }
            set
            {
                if (Set(ref _ReviewFeedAttributeStructuredSnippetHeader, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeStructuredSnippetHeader)), value, _EntityId);
                }
            }
        }
        #endregion // StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        #region string ReviewFeedAttributeStructuredSnippetValues

        string _ReviewFeedAttributeStructuredSnippetValues;
        /// <summary>
        /// The review values are one unsplit string, forwarded only when it differs from the stored
        /// one.
        /// </summary>
        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return _ReviewFeedAttributeStructuredSnippetValues; }
            set
            {
                if (Set(ref _ReviewFeedAttributeStructuredSnippetValues, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReviewFeedAttributeStructuredSnippetValues)), value, _EntityId);
                }
            }
        }
        #endregion // string ReviewFeedAttributeStructuredSnippetValues
        #region LocalTrademarkStatus? TrademarkStatus

        LocalTrademarkStatus? _TrademarkStatus;
        /// <summary>
        /// A nullable enum, stored and forwarded; InvalidedTrademarks is not recomputed when this
        /// changes.
        /// </summary>
        public LocalTrademarkStatus? TrademarkStatus
        {
            get { return _TrademarkStatus; }
            set
            {
                if (Set(ref _TrademarkStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TrademarkStatus)), value, _EntityId);
                }
            }
        }
        #endregion // LocalTrademarkStatus? TrademarkStatus
        #region string InvalidedTrademarks

        string _InvalidedTrademarks;
        /// <summary>
        /// The last of the mirrored properties. Any field added to the entity needs both a
        /// constructor copy and a setter of this shape with a matching nameof, or edits to it will
        /// never reach Update.
        /// </summary>
        public string InvalidedTrademarks
        {
            get { return _InvalidedTrademarks; }
            set
            {
                if (Set(ref _InvalidedTrademarks, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(InvalidedTrademarks)), value, _EntityId);
                }
            }
        }
        #endregion // string InvalidedTrademarks

        #endregion // プロパティ

        /// <summary>
        /// Returns a fixed entity type from EntityInfo, so it does not vary with the entity passed
        /// to the constructor. The Update calls use _entityType, not this property.
        /// </summary>
        public EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.SharedStructuredSnippet;
    }
}
