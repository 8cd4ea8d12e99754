/*
 * Wraps one SharedPhoneNumber entity for editing in the UI. The constructor copies the entity's
 * values into private fields once, and each public property then reads only from its field. Every
 * setter goes through the MvvmLight Set helper, which stores the new value and raises
 * PropertyChanged only when the value differs from the stored one. On such a change the setter
 * passes four things to ApplicationService.Entity.Update: the captured entity type, the descriptor
 * it looks up by name, the new value and the fixed _EntityId key. Nothing here reads the entity
 * again after construction.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Reactive.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// EditableSharedPhoneNumberViewModelクラスです。
    /// </summary>
    public class EditableSharedPhoneNumberViewModel : ViewModelBase
    {
        /// <summary>
        /// EntityTypeを保持するフィールド
        /// </summary>
        EntityType _entityType;

        /// <summary>
        /// EntityIdを保持するフィールド
        /// </summary>
        long _EntityId;

        /// <summary>
        /// Idを保持するフィールド
        /// </summary>
        long _Id;

        /// <summary>
        /// FeedItemIdを保持するフィールド
        /// </summary>
        long _FeedItemId;

        /// <summary>
        /// AccountIdを保持するフィールド
        /// </summary>
        long _AccountId;

        /// <summary>
        /// ApprovalStatusを保持するフィールド
        /// </summary>
        ApprovalStatus? _ApprovalStatus;

        /// <summary>
        /// DisapprovalReasonCodesを保持するフィールド
        /// </summary>
        string _DisapprovalReasonCodes;

        /// <summary>
        /// PlaceholderTypeを保持するフィールド
        /// </summary>
        int? _PlaceholderType;

        /// <summary>
        /// FeedAttributeTextValueを保持するフィールド
        /// </summary>
        string _FeedAttributeTextValue;

        /// <summary>
        /// FeedAttributeUrlValueを保持するフィールド
        /// </summary>
        string _FeedAttributeUrlValue;

        /// <summary>
        /// FeedAttributePhoneValueを保持するフィールド
        /// </summary>
        string _FeedAttributePhoneValue;

        /// <summary>
        /// DevicePreferenceを保持するフィールド
        /// </summary>
        InputDevicePreference? _DevicePreference;

        /// <summary>
        /// DlDateを保持するフィールド
        /// </summary>
        string _DlDate;

        /// <summary>
        /// Shapeを保持するフィールド
        /// </summary>
        EntityShape? _Shape;

        /// <summary>
        /// Statusを保持するフィールド
        /// </summary>
        EntityStatus? _Status;

        /// <summary>
        /// ReflectedDateを保持するフィールド
        /// </summary>
        string _ReflectedDate;

        /// <summary>
        /// ErrorColumnInfoを保持するフィールド
        /// </summary>
        int? _ErrorColumnInfo;

        /// <summary>
        /// StartDateを保持するフィールド
        /// </summary>
        DateTime? _StartDate;

        /// <summary>
        /// EndDateを保持するフィールド
        /// </summary>
        DateTime? _EndDate;

        /// <summary>
        /// Schedulingを保持するフィールド
        /// </summary>
        string _Scheduling;

        /// <summary>
        /// DlStartDateを保持するフィールド
        /// </summary>
        string _DlStartDate;

        /// <summary>
        /// DlEndDateを保持するフィールド
        /// </summary>
        string _DlEndDate;

        /// <summary>
        /// ErrorBitを保持するフィールド
        /// </summary>
        ErrorBit? _ErrorBit;

        /// <summary>
        /// FeedItemTrackIdを保持するフィールド
        /// </summary>
        long? _FeedItemTrackId;

        /// <summary>
        /// FeedAttributeAdvancedUrlValueを保持するフィールド
        /// </summary>
        string _FeedAttributeAdvancedUrlValue;

        /// <summary>
        /// FeedAttributeAdvancedMobileUrlValueを保持するフィールド
        /// </summary>
        string _FeedAttributeAdvancedMobileUrlValue;

        /// <summary>
        /// FeedAttributeTrackingUrlValueを保持するフィールド
        /// </summary>
        string _FeedAttributeTrackingUrlValue;

        /// <summary>
        /// CustomParametersを保持するフィールド
        /// </summary>
        string _CustomParameters;

        /// <summary>
        /// AdvancedFlagを保持するフィールド
        /// </summary>
        AdvancedFlag? _Advanced;

        /// <summary>
        /// ReviewFeedAttributeTextValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeTextValue;

        /// <summary>
        /// ReviewFeedAttributeUrlValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeUrlValue;

        /// <summary>
        /// ReviewFeedAttributeAdvancedUrlValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeAdvancedUrlValue;

        /// <summary>
        /// ReviewFeedAttributeAdvancedMobileUrlValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeAdvancedMobileUrlValue;

        /// <summary>
        /// ReviewFeedAttributeTrackingUrlValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeTrackingUrlValue;

        /// <summary>
        /// ReviewCustomParametersを保持するフィールド
        /// </summary>
        string _ReviewCustomParameters;

        /// <summary>
        /// ReviewFeedAttributePhoneValueを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributePhoneValue;

        /// <summary>
        /// FeedAttributeStructuredSnippetHeaderを保持するフィールド
        /// </summary>
        StructuredSnippetHeader? _FeedAttributeStructuredSnippetHeader;

        /// <summary>
        /// FeedAttributeStructuredSnippetValuesを保持するフィールド
        /// </summary>
        string _FeedAttributeStructuredSnippetValues;

        /// <summary>
        /// ReviewFeedAttributeStructuredSnippetHeaderを保持するフィールド
        /// </summary>
        StructuredSnippetHeader? _ReviewFeedAttributeStructuredSnippetHeader;

        /// <summary>
        /// ReviewFeedAttributeStructuredSnippetValuesを保持するフィールド
        /// </summary>
        string _ReviewFeedAttributeStructuredSnippetValues;

        /// <summary>
        /// TrademarkStatusを保持するフィールド
        /// </summary>
        LocalTrademarkStatus? _TrademarkStatus;

        /// <summary>
        /// InvalidedTrademarksを保持するフィールド
        /// </summary>
        string _InvalidedTrademarks;

        /// <summary>
        /// EditableSharedPhoneNumberViewModelの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="entity"></param>
        public EditableSharedPhoneNumberViewModel(SharedPhoneNumber entity)
        {
            // The entity's own EntityType is kept for the descriptor lookups and Update calls in
            // the setters. It is read from the instance, not from the EntityType property at the
            // bottom of the class. A null entity throws a NullReferenceException here, before any
            // field is set.
            _entityType = entity.EntityType;

            // _EntityId has no public property and is never assigned after this line, so it stays
            // the key for every Update call for the life of this view model, even after Id is
            // changed.
            _EntityId = entity.EntityId;
            // Values go straight into the fields rather than through the properties, so building
            // the view model raises no PropertyChanged and sends nothing to
            // ApplicationService.Entity.Update.
            _Id = entity.Id;
            _FeedItemId = entity.FeedItemId;
            _AccountId = entity.AccountId;
            // Nullable values like this one keep null as a separate state. A later setter call
            // with null does nothing while the field is still null.
            _ApprovalStatus = entity.ApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _PlaceholderType = entity.PlaceholderType;
            _FeedAttributeTextValue = entity.FeedAttributeTextValue;
            _FeedAttributeUrlValue = entity.FeedAttributeUrlValue;
            _FeedAttributePhoneValue = entity.FeedAttributePhoneValue;
            _DevicePreference = entity.DevicePreference;
            // The Dl dates and ReflectedDate are held as strings and copied without parsing, so
            // whatever text the entity carries is kept unchanged.
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            // StartDate and EndDate are copied on their own, and no code here compares them with
            // each other or with the Dl date strings.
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
            // Each Review field is kept next to, but apart from, its non-Review counterpart. No
            // code here links a change in one to the other.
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
            // The entity object itself is not stored, so this instance is a snapshot of the values
            // at construction time.
            _InvalidedTrademarks = entity.InvalidedTrademarks;
        }

        /// <summary>
        /// Idを取得、設定（≠ EntityId です）
        /// </summary>
        public long Id
        {
            // The getter returns only the local field and never asks the service, so a value
            // stored through Update is never read back into this field.
            get { return _Id; }
            set
            {
                // Set compares with EqualityComparer<long>.Default and returns false when the
                // value is equal, so no notification and no Update follow. Example: with Id 5,
                // assigning 5 does nothing, while assigning 6 stores 6, raises PropertyChanged for
                // Id and then calls Update.
                if (Set<long>(ref _Id, value))
                {
                    // The new Id is sent under the key _EntityId, which this setter leaves as it
                    // is, so the update is still addressed by EntityId after Id changes.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedItemIdを取得、設定
        /// </summary>
        public long FeedItemId
        {
            get { return _FeedItemId; }
            set
            {
                // The column name passed to _entityType.GetProperty is a string literal, not
                // nameof. Renaming this property does not rename the name looked up, so the two
                // must be kept in step by hand.
                if (Set<long>(ref _FeedItemId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// AccountIdを取得、設定
        /// </summary>
        public long AccountId
        {
            get { return _AccountId; }
            set
            {
                // The field is updated and PropertyChanged is raised before Update runs. If Update
                // throws, the view model already holds and shows the new AccountId.
                if (Set<long>(ref _AccountId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ApprovalStatusを取得、設定
        /// </summary>
        public ApprovalStatus? ApprovalStatus
        {
            get { return _ApprovalStatus; }
            set
            {
                // For a nullable enum, Set treats null and each enum value as distinct. Moving
                // from null to a status, or from a status back to null, counts as a change and
                // reaches Update with that value.
                if (Set(ref _ApprovalStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovalStatus"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// DisapprovalReasonCodesを取得、設定
        /// </summary>
        public string DisapprovalReasonCodes
        {
            get { return _DisapprovalReasonCodes; }
            set
            {
                // Strings compare by ordinal value, so the check is case-sensitive and null is not
                // equal to an empty string. Clearing a field from null to "" therefore still calls
                // Update.
                if (Set<string>(ref _DisapprovalReasonCodes, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovalReasonCodes"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// PlaceholderTypeを取得、設定
        /// </summary>
        public int? PlaceholderType
        {
            get { return _PlaceholderType; }
            set
            {
                // Assigning null while the field is already null compares equal and sends nothing.
                // Assigning 0 over null is a change.
                if (Set(ref _PlaceholderType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlaceholderType"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeTextValueを取得、設定
        /// </summary>
        public string FeedAttributeTextValue
        {
            get { return _FeedAttributeTextValue; }
            set
            {
                // Only text that differs from the stored text raises PropertyChanged and calls
                // Update, so assigning the same text many times costs one comparison each time.
                if (Set<string>(ref _FeedAttributeTextValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeTextValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeUrlValueを取得、設定
        /// </summary>
        public string FeedAttributeUrlValue
        {
            get { return _FeedAttributeUrlValue; }
            set
            {
                if (Set<string>(ref _FeedAttributeUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributePhoneValueを取得、設定
        /// </summary>
        public string FeedAttributePhoneValue
        {
            get { return _FeedAttributePhoneValue; }
            set
            {
                // The phone text is stored and sent exactly as given. No formatting or checking
                // happens before the comparison and the Update call.
                if (Set<string>(ref _FeedAttributePhoneValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributePhoneValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// DevicePreferenceを取得、設定
        /// </summary>
        public InputDevicePreference? DevicePreference
        {
            get { return _DevicePreference; }
            set
            {
                // Set is called without a type argument here. C# infers InputDevicePreference?
                // from the field, so the comparison matches the one in the explicitly typed
                // setters.
                if (Set(ref _DevicePreference, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DevicePreference"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// DlDateを取得、設定
        /// </summary>
        public string DlDate
        {
            get { return _DlDate; }
            set
            {
                // DlDate is compared as text, so two strings for the same date in different
                // formats count as a change.
                if (Set<string>(ref _DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Shapeを取得、設定
        /// </summary>
        public EntityShape? Shape
        {
            get { return _Shape; }
            set
            {
                // Changing Shape only updates this one value. No other property in this class
                // reacts to it.
                if (Set(ref _Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Statusを取得、設定
        /// </summary>
        public EntityStatus? Status
        {
            get { return _Status; }
            set
            {
                // The descriptor is looked up with _entityType.GetProperty on every accepted
                // change and is not kept between calls.
                if (Set(ref _Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReflectedDateを取得、設定
        /// </summary>
        public string ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                // ReflectedDate is editable like the other strings. Assigning the stored text
                // again sends nothing.
                if (Set<string>(ref _ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ErrorColumnInfoを取得、設定
        /// </summary>
        public int? ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                // ErrorColumnInfo is a nullable int. Null and 0 are different values, so switching
                // between them calls Update.
                if (Set(ref _ErrorColumnInfo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// StartDateを取得、設定
        /// </summary>
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind compares equal and sends no Update.
                if (Set(ref _StartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// EndDateを取得、設定
        /// </summary>
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set
            {
                // EndDate is set independently of StartDate. Either one can change without the
                // other being read or sent.
                if (Set(ref _EndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Schedulingを取得、設定
        /// </summary>
        public string Scheduling
        {
            get { return _Scheduling; }
            set
            {
                // Scheduling is one string compared as a whole, so any change in its text sends
                // the full new string.
                if (Set<string>(ref _Scheduling, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Scheduling"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// DlStartDateを取得、設定
        /// </summary>
        public string DlStartDate
        {
            get { return _DlStartDate; }
            set
            {
                // DlStartDate and DlEndDate are separate strings, and each sends its own Update
                // when changed.
                if (Set<string>(ref _DlStartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlStartDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// DlEndDateを取得、設定
        /// </summary>
        public string DlEndDate
        {
            get { return _DlEndDate; }
            set
            {
                if (Set<string>(ref _DlEndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlEndDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ErrorBitを取得、設定
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                // The nullable ErrorBit value is compared and sent as a single value.
                if (Set(ref _ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedItemTrackIdを取得、設定
        /// </summary>
        public long? FeedItemTrackId
        {
            get { return _FeedItemTrackId; }
            set
            {
                // Unlike FeedItemId, this id is nullable, so null can be stored, and a move
                // between null and a number reaches Update.
                if (Set(ref _FeedItemTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemTrackId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeAdvancedUrlValueを取得、設定
        /// </summary>
        public string FeedAttributeAdvancedUrlValue
        {
            get { return _FeedAttributeAdvancedUrlValue; }
            set
            {
                // Each URL variant has its own field and descriptor name, so editing one URL
                // property sends only that value.
                if (Set<string>(ref _FeedAttributeAdvancedUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeAdvancedUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeAdvancedMobileUrlValueを取得、設定
        /// </summary>
        public string FeedAttributeAdvancedMobileUrlValue
        {
            get { return _FeedAttributeAdvancedMobileUrlValue; }
            set
            {
                if (Set<string>(ref _FeedAttributeAdvancedMobileUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeAdvancedMobileUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeTrackingUrlValueを取得、設定
        /// </summary>
        public string FeedAttributeTrackingUrlValue
        {
            get { return _FeedAttributeTrackingUrlValue; }
            set
            {
                if (Set<string>(ref _FeedAttributeTrackingUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeTrackingUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// CustomParametersを取得、設定
        /// </summary>
        public string CustomParameters
        {
            get { return _CustomParameters; }
            set
            {
                // CustomParameters is held as a single string. Any difference in its text counts
                // as a change.
                if (Set<string>(ref _CustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CustomParameters"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Advancedを取得、設定
        /// </summary>
        public AdvancedFlag? Advanced
        {
            get { return _Advanced; }
            set
            {
                // Advanced is a nullable AdvancedFlag kept apart from the URL fields. Setting it
                // does not touch FeedAttributeAdvancedUrlValue or any other URL property.
                if (Set(ref _Advanced, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Advanced"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeTextValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            get { return _ReviewFeedAttributeTextValue; }
            set
            {
                // The Review setters follow the same compare-then-update pattern under their own
                // descriptor names, so writing a Review value never changes the matching
                // non-Review value.
                if (Set<string>(ref _ReviewFeedAttributeTextValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeTextValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeUrlValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributeUrlValue
        {
            get { return _ReviewFeedAttributeUrlValue; }
            set
            {
                if (Set<string>(ref _ReviewFeedAttributeUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeAdvancedUrlValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return _ReviewFeedAttributeAdvancedUrlValue; }
            set
            {
                if (Set<string>(ref _ReviewFeedAttributeAdvancedUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeAdvancedUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeAdvancedMobileUrlValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return _ReviewFeedAttributeAdvancedMobileUrlValue; }
            set
            {
                if (Set<string>(ref _ReviewFeedAttributeAdvancedMobileUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeAdvancedMobileUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeTrackingUrlValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return _ReviewFeedAttributeTrackingUrlValue; }
            set
            {
                if (Set<string>(ref _ReviewFeedAttributeTrackingUrlValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeTrackingUrlValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewCustomParametersを取得、設定
        /// </summary>
        public string ReviewCustomParameters
        {
            get { return _ReviewCustomParameters; }
            set
            {
                if (Set<string>(ref _ReviewCustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewCustomParameters"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributePhoneValueを取得、設定
        /// </summary>
        public string ReviewFeedAttributePhoneValue
        {
            get { return _ReviewFeedAttributePhoneValue; }
            set
            {
                // ReviewFeedAttributePhoneValue is stored and sent separately from
                // FeedAttributePhoneValue.
                if (Set<string>(ref _ReviewFeedAttributePhoneValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributePhoneValue"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeStructuredSnippetHeaderを取得、設定
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get { return _FeedAttributeStructuredSnippetHeader; }
            set
            {
                // The header and the values are separate properties, each with its own Update.
                // Changing both takes two calls, made in the order the caller assigns them.
                if (Set(ref _FeedAttributeStructuredSnippetHeader, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeStructuredSnippetHeader"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// FeedAttributeStructuredSnippetValuesを取得、設定
        /// </summary>
        public string FeedAttributeStructuredSnippetValues
        {
            get { return _FeedAttributeStructuredSnippetValues; }
            set
            {
                // The snippet values are one string. Any difference in its text sends the whole
                // new string.
                if (Set<string>(ref _FeedAttributeStructuredSnippetValues, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeStructuredSnippetValues"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeStructuredSnippetHeaderを取得、設定
        /// </summary>
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return _ReviewFeedAttributeStructuredSnippetHeader; }
            set
            {
                if (Set(ref _ReviewFeedAttributeStructuredSnippetHeader, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeStructuredSnippetHeader"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// ReviewFeedAttributeStructuredSnippetValuesを取得、設定
        /// </summary>
        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return _ReviewFeedAttributeStructuredSnippetValues; }
            set
            {
                if (Set<string>(ref _ReviewFeedAttributeStructuredSnippetValues, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeStructuredSnippetValues"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// TrademarkStatusを取得、設定
        /// </summary>
        public LocalTrademarkStatus? TrademarkStatus
        {
            get { return _TrademarkStatus; }
            set
            {
                // TrademarkStatus is a nullable enum, compared and sent like ApprovalStatus.
                if (Set(ref _TrademarkStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrademarkStatus"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// InvalidedTrademarksを取得、設定
        /// </summary>
        public string InvalidedTrademarks
        {
            get { return _InvalidedTrademarks; }
            set
            {
                // InvalidedTrademarks is a single string, so any difference in its text counts as
                // a change and sends the whole new value to Update.
                if (Set<string>(ref _InvalidedTrademarks, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("InvalidedTrademarks"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// EntityTypeを取得
        /// </summary>
        public EntityType EntityType => EntityInfo.SponsoredSearch.SharedPhoneNumber;
    }
}
