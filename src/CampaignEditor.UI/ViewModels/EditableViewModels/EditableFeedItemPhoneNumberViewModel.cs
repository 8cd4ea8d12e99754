/*
 * Wraps one FeedItemPhoneNumber entity as a bindable row whose columns can be edited in place. The
 * constructor copies each editable column from the entity into a private backing field once, and
 * after that the getters read only those fields. Each setter goes through MVVM Light's Set, which
 * stores the value and raises PropertyChanged only when the value differs. On a real change the
 * setter passes the column's property descriptor, the new value and the hidden entity id to
 * ApplicationService.Entity.Update so the stores see the edit. The entity type and the hidden id
 * are captured at construction and used by every setter.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels {
    /// <summary>
    /// 編集可能な列になる FeedItemPhoneNumber の ViewModel
    /// </summary>
    public class EditableFeedItemPhoneNumberViewModel : ViewModelBase {
        /// <summary>
        /// 管理するエンティティの型
        /// </summary>
        private EntityType _entityType;

        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long Id
        {
            // Id is an ordinary editable column and is separate from the hidden _EntityId that
            // addresses the row in Update. Editing Id therefore does not change which entity
            // receives this or any later update.
            get
            {
                return _Id;
            }
            // Set compares the new value with the field using the default equality comparer. For
            // example, assigning 42 when _Id is already 42 returns false, so neither
            // PropertyChanged nor Update runs. Assigning 43 stores it, raises PropertyChanged for
            // Id, and then calls Update with 43.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _Id, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long FeedItemId
        {
            // Returns the cached copy. Nothing in this class re-reads the entity after
            // construction, so a change made to the entity by other code only shows here if this
            // view model is rebuilt or this setter is called.
            get
            {
                return _FeedItemId;
            }
            // The compiler does not tie the string passed to GetProperty to the property name.
            // Renaming this property means changing the literal as well, or the update will be
            // addressed by the old column name.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _FeedItemId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long AccountId
        {
            get
            {
                return _AccountId;
            }
            // The field is already assigned and PropertyChanged already raised by the time Update
            // runs. If Update throws, the exception leaves the setter and this view model keeps
            // the new value even though the stores may not have it.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _AccountId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long CampaignId
        {
            get
            {
                return _CampaignId;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _CampaignId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long AdGroupId
        {
            get
            {
                return _AdGroupId;
            }
            // Update receives _entityType, which was taken from the entity in the constructor, not
            // the public EntityType property further down, which returns a fixed value from
            // EntityInfo.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _AdGroupId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string CampaignName
        {
            get
            {
                return _CampaignName;
            }
            // For strings the default comparer compares contents, so assigning another instance
            // with the same text is not a change and sends nothing. Replacing null with any
            // string, or any string with null, counts as a change.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _CampaignName, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string AdGroupName
        {
            get
            {
                return _AdGroupName;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _AdGroupName, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public ApprovalStatus? ApprovalStatus
        {
            get
            {
                return _ApprovalStatus;
            }
            // The nullable comparison treats null and null as equal and null as different from
            // every enum member. Clearing a status that was set therefore stores null, raises
            // PropertyChanged and sends null to Update.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _ApprovalStatus, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovalStatus"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string DisapprovalReasonCodes
        {
            get
            {
                return _DisapprovalReasonCodes;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _DisapprovalReasonCodes, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovalReasonCodes"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public int? PlaceholderType
        {
            get
            {
                return _PlaceholderType;
            }
            // The value is passed on exactly as given, including null. This setter makes no range
            // check on the int?, so any value the binding supplies reaches Update.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _PlaceholderType, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlaceholderType"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string FeedAttributePhoneValue
        {
            get
            {
                return _FeedAttributePhoneValue;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _FeedAttributePhoneValue, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributePhoneValue"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public DevicePlatform? DevicePlatform
        {
            get
            {
                return _DevicePlatform;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _DevicePlatform, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DevicePlatform"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string DlDate
        {
            get
            {
                return _DlDate;
            }
            // DlDate, DlStartDate, DlEndDate and ReflectedDate are held as strings and forwarded
            // without parsing, unlike StartDate and EndDate, which are DateTime?. A change in
            // spacing or format alone counts as a change here.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _DlDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public EntityShape? Shape
        {
            get
            {
                return _Shape;
            }
            // Shape follows the same nullable-enum rule as the other enum columns. Only a value
            // that differs from the cached one, null included, reaches Update.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _Shape, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public EntityStatus? Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _Status, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string ReflectedDate
        {
            get
            {
                return _ReflectedDate;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _ReflectedDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public int? ErrorColumnInfo
        {
            get
            {
                return _ErrorColumnInfo;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _ErrorColumnInfo, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public System.DateTime? StartDate
        {
            get
            {
                return _StartDate;
            }
            // DateTime equality compares ticks and ignores Kind. Two values with the same ticks
            // but different Kind count as equal, so such an assignment neither raises
            // PropertyChanged nor calls Update.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _StartDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public System.DateTime? EndDate
        {
            get
            {
                return _EndDate;
            }
            // No ordering against StartDate is enforced here. Each date is compared only with its
            // own field and sent to Update by itself, so an end before the start passes through
            // this view model unchanged.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _EndDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string Scheduling
        {
            get
            {
                return _Scheduling;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _Scheduling, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Scheduling"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string DlStartDate
        {
            get
            {
                return _DlStartDate;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _DlStartDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlStartDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string DlEndDate
        {
            get
            {
                return _DlEndDate;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _DlEndDate, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlEndDate"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public ErrorBit? ErrorBit
        {
            get
            {
                return _ErrorBit;
            }
            // ErrorBit is stored and forwarded like any other nullable column. This class does not
            // combine or test its flags; it only compares the whole value with the cached one.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _ErrorBit, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string CampaignTrackId
        {
            get
            {
                return _CampaignTrackId;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _CampaignTrackId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string AdGroupTrackId
        {
            get
            {
                return _AdGroupTrackId;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _AdGroupTrackId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupTrackId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public long? FeedItemTrackId
        {
            get
            {
                return _FeedItemTrackId;
            }
            // FeedItemTrackId is a long? while CampaignTrackId and AdGroupTrackId are strings.
            // Each is compared with the equality rule of its own type before Update runs.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _FeedItemTrackId, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemTrackId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public AdvancedFlag? Advanced
        {
            get
            {
                return _Advanced;
            }
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _Advanced, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Advanced"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// 編集可能な列
        /// <summary>
        public string ReviewFeedAttributePhoneValue
        {
            get
            {
                return _ReviewFeedAttributePhoneValue;
            }
            // This column is kept separately from FeedAttributePhoneValue. Setting one never
            // writes the other's field or sends an update for the other column.
            set
            {
                // プロパティの値を変更して、変更したら...
                if (Set(ref _ReviewFeedAttributePhoneValue, value))
                {
                    // ストアサービスに通知して: Entity の変更を、全ての Store に反映
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributePhoneValue"), value, _EntityId);
                }
            }
        }

        #region 非表示の列
        /// <summary>
        /// 非表示の列
        /// </summary>
        private long _EntityId;
        #endregion

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="entity">管理するエンティティ</param>
        public EditableFeedItemPhoneNumberViewModel(FeedItemPhoneNumber entity)
        {
            // Only the backing fields are assigned here, bypassing the setters, so building the
            // view model raises no PropertyChanged and sends nothing to Update. The entity
            // argument must be non-null, or this first access throws NullReferenceException.
            _entityType = entity.EntityType;
            // This hidden id is the key every setter passes to Update. It has no public setter and
            // nothing else in the class assigns it, so it stays fixed for the life of the object.
            _EntityId = entity.EntityId;
            // From here the visible columns are copied one to one. A column added to both the
            // entity and this class needs a line here, or its field starts at the type's default
            // value, and the first real edit would compare against that default.
            _Id = entity.Id;
            _FeedItemId = entity.FeedItemId;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _AdGroupId = entity.AdGroupId;
            _CampaignName = entity.CampaignName;
            _AdGroupName = entity.AdGroupName;
            _ApprovalStatus = entity.ApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _PlaceholderType = entity.PlaceholderType;
            _FeedAttributePhoneValue = entity.FeedAttributePhoneValue;
            _DevicePlatform = entity.DevicePlatform;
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
            _CampaignTrackId = entity.CampaignTrackId;
            _AdGroupTrackId = entity.AdGroupTrackId;
            _FeedItemTrackId = entity.FeedItemTrackId;
            _Advanced = entity.Advanced;
            // This is the last column copied. After the constructor returns, every getter reflects
            // the entity as it was at this moment until a setter changes it.
            _ReviewFeedAttributePhoneValue = entity.ReviewFeedAttributePhoneValue;
        }
        /// <summary>
        /// この ViewModel が管理するエンティティの情報を返す。
        /// </summary>
        public EntityType EntityType { get { return EntityInfo.SponsoredSearch.FeedItemPhoneNumber; } }

        /// <summary>
        /// These are the backing fields for the column properties. Each is written only by the
        /// constructor and by its own property's Set call, which receives it by reference so it can
        /// compare and assign in one step.
        /// </summary>
        private long _Id;
        private long _FeedItemId;
        private long _AccountId;
        private long _CampaignId;
        private long _AdGroupId;
        private string _CampaignName;
        private string _AdGroupName;
        /// <summary>
        /// The nullable columns can hold null for a missing value instead of an enum member, and
        /// Set treats null as a distinct value when deciding whether to call Update.
        /// </summary>
        private ApprovalStatus? _ApprovalStatus;
        private string _DisapprovalReasonCodes;
        private int? _PlaceholderType;
        private string _FeedAttributePhoneValue;
        private DevicePlatform? _DevicePlatform;
        private string _DlDate;
        private EntityShape? _Shape;
        private EntityStatus? _Status;
        private string _ReflectedDate;
        private int? _ErrorColumnInfo;
        /// <summary>
        /// StartDate and EndDate are the only columns kept as real date values. Their equality
        /// follows DateTime rules rather than text comparison.
        /// </summary>
        private System.DateTime? _StartDate;
        private System.DateTime? _EndDate;
        private string _Scheduling;
        private string _DlStartDate;
        private string _DlEndDate;
        private ErrorBit? _ErrorBit;
        private string _CampaignTrackId;
        private string _AdGroupTrackId;
        private long? _FeedItemTrackId;
        private AdvancedFlag? _Advanced;
        /// <summary>
        /// Like the other fields, this one is never read by Update directly. The value is passed
        /// explicitly from the setter after Set has stored it.
        /// </summary>
        private string _ReviewFeedAttributePhoneValue;
    }
}
