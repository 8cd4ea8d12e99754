/*
 * Wraps one structured-snippet item so a bound view can edit it one field at a time. The
 * constructor copies each value out of the entity into private fields and keeps no reference to
 * the entity, so later changes to that object are never seen here. Each public property pairs a
 * getter over its field with a setter that calls the MvvmLight Set helper. Only when Set reports a
 * change does the setter pass the entity type, the property looked up by name, the new value and
 * _EntityId to Entity.Update. Nothing is batched: every changed property sends its own write as
 * soon as it is assigned.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Services;
using System;
using System.Dynamic;
using TaskEx = System.Threading.Tasks.Task;
using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Editable view of one structured-snippet item. Every setter below follows one pattern: Set
    /// stores the value and raises PropertyChanged, and only when that value differs from the
    /// current one is it written through Entity.Update to the shared store, keyed by _EntityId.
    /// </summary>
    public class EditableFeedItemStructuredSnippetViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Assigned once in the constructor and not reassigned anywhere in this class. It serves
        /// both as the first argument to Entity.Update and as the source of the property lookup, so
        /// every write from one instance uses the same type.
        /// </summary>
        private EntityType _entityType;
        /// <summary>
        /// The constructor fills the backing fields directly instead of going through the setters.
        /// Building the view model therefore writes nothing back to the store and raises no change
        /// notifications. Routing these assignments through the properties would send one store
        /// write per field for every item loaded.
        /// </summary>
        public EditableFeedItemStructuredSnippetViewModel(CampaignEditor.Models.Entities.FeedItemStructuredSnippet entity)
        {
            // Store writes use this instance type, taken from the entity. The EntityType property
            // at the bottom of the class does not read it.
            _entityType = entity.EntityType;
            // Key for every later write. No member of this class assigns it again, so all writes
            // from this instance target the record the entity named when it was passed in.
            _EntityId = entity.EntityId;
            // Values are copied as they are, with no checks or conversions. A null string or empty
            // nullable stays null until a setter assigns something different.
            _Id = entity.Id;
            _FeedItemId = entity.FeedItemId;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _AdGroupId = entity.AdGroupId;
            // Strings are copied by reference, but because strings are immutable, the view model's
            // value can only change through its own setters.
            _CampaignName = entity.CampaignName;
            _AdGroupName = entity.AdGroupName;
            _ApprovalStatus = entity.ApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _PlaceholderType = entity.PlaceholderType;
            _FeedAttributeStructuredSnippetHeader = entity.FeedAttributeStructuredSnippetHeader;
            _FeedAttributeStructuredSnippetValues = entity.FeedAttributeStructuredSnippetValues;
            _DevicePreference = entity.DevicePreference;
            _DevicePlatform = entity.DevicePlatform;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            // Copied without comparing them. An entity whose EndDate is earlier than its StartDate
            // loads without complaint.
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
            // The review pair is copied from its own entity members. It starts independent of the
            // live header and values above, even when both pairs hold equal content.
            _ReviewFeedAttributeStructuredSnippetHeader = entity.ReviewFeedAttributeStructuredSnippetHeader;
            _ReviewFeedAttributeStructuredSnippetValues = entity.ReviewFeedAttributeStructuredSnippetValues;
        }
        /// <summary>
        /// Identifies the record in the store for every write. It is distinct from Id and has no
        /// setter, so changing Id still updates the same record.
        /// </summary>
        private long _EntityId;
        /// <summary>
        /// Assigning Id changes only the Id value sent to the store. The record is still found by
        /// _EntityId, so a new Id does not move writes to another record.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // Set returns false when the new value equals the current one. Assigning the same
                // value again therefore skips both the notification and the store write.
                if (Set(ref _Id, value))
                {
                    // The property name is passed as a string to GetProperty. If this property is
                    // renamed, the string must still match the property name on the entity type,
                    // or the write will not reach the right column.
                    Entity.Update(_entityType, _entityType.GetProperty($"Id"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Backing field for Id. Unlike _EntityId, it is overwritten by the setter.
        /// </summary>
        private long _Id;
        public long FeedItemId
        {
            get { return _FeedItemId; }
            set
            {
                // Set assigns the field and raises PropertyChanged before it returns true.
                // PropertyChanged handlers therefore run before Entity.Update is called for the
                // same assignment.
                if (Set(ref _FeedItemId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"FeedItemId"), value, _EntityId);
                }
            }
        }
        private long _FeedItemId;
        /// <summary>
        /// Like the other long identifiers, this is a non-nullable value. Zero is a real value
        /// here, so assigning 0 over 5 writes 0 to the store.
        /// </summary>
        public long AccountId
        {
            get { return _AccountId; }
            set
            {
                if (Set(ref _AccountId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"AccountId"), value, _EntityId);
                }
            }
        }
        private long _AccountId;
        public long CampaignId
        {
            get { return _CampaignId; }
            set
            {
                // The related CampaignName is not updated when this id changes. Each property is
                // written only by its own setter.
                if (Set(ref _CampaignId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"CampaignId"), value, _EntityId);
                }
            }
        }
        private long _CampaignId;
        public long AdGroupId
        {
            get { return _AdGroupId; }
            set
            {
                if (Set(ref _AdGroupId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"AdGroupId"), value, _EntityId);
                }
            }
        }
        private long _AdGroupId;
        /// <summary>
        /// Strings are compared by value and case. Assigning "Shop" over "shop" is a change and is
        /// written. Assigning an empty string over null is also a change, and so is null over an
        /// empty string.
        /// </summary>
        public string CampaignName
        {
            get { return _CampaignName; }
            set
            {
                if (Set(ref _CampaignName, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"CampaignName"), value, _EntityId);
                }
            }
        }
        private string _CampaignName;
        /// <summary>
        /// Read and written through the view model alone. Nothing here keeps AdGroupName in step
        /// with AdGroupId.
        /// </summary>
        public string AdGroupName
        {
            get { return _AdGroupName; }
            set
            {
                if (Set(ref _AdGroupName, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"AdGroupName"), value, _EntityId);
                }
            }
        }
        private string _AdGroupName;
        public ApprovalStatus? ApprovalStatus
        {
            get { return _ApprovalStatus; }
            set
            {
                // Nullable values follow the same rule. Assigning null over a non-null value
                // counts as a change and writes null to the store.
                if (Set(ref _ApprovalStatus, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"ApprovalStatus"), value, _EntityId);
                }
            }
        }
        private ApprovalStatus? _ApprovalStatus;
        public string DisapprovalReasonCodes
        {
            get { return _DisapprovalReasonCodes; }
            set
            {
                if (Set(ref _DisapprovalReasonCodes, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DisapprovalReasonCodes"), value, _EntityId);
                }
            }
        }
        private string _DisapprovalReasonCodes;
        /// <summary>
        /// For nullable numbers, null and 0 are different values. Going from null to 0 sends a
        /// write, and assigning 0 again does not.
        /// </summary>
        public int? PlaceholderType
        {
            get { return _PlaceholderType; }
            set
            {
                if (Set(ref _PlaceholderType, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"PlaceholderType"), value, _EntityId);
                }
            }
        }
        private int? _PlaceholderType;
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get { return _FeedAttributeStructuredSnippetHeader; }
            set
            {
                // Nullable enums compare by their underlying value. Reassigning the header already
                // held skips the write, and clearing it to null sends a write of null.
                if (Set(ref _FeedAttributeStructuredSnippetHeader, value))
                {
                    // Set runs before Entity.Update. If the store write throws, this field and any
                    // bound controls already hold the new value.
                    Entity.Update(_entityType, _entityType.GetProperty($"FeedAttributeStructuredSnippetHeader"), value, _EntityId);
                }
            }
        }
        private StructuredSnippetHeader? _FeedAttributeStructuredSnippetHeader;
        public string FeedAttributeStructuredSnippetValues
        {
            get { return _FeedAttributeStructuredSnippetValues; }
            set
            {
                // The values string is stored as one unit. Changing any character sends the whole
                // new string in a single write.
                if (Set(ref _FeedAttributeStructuredSnippetValues, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"FeedAttributeStructuredSnippetValues"), value, _EntityId);
                }
            }
        }
        private string _FeedAttributeStructuredSnippetValues;
        public InputDevicePreference? DevicePreference
        {
            get { return _DevicePreference; }
            set
            {
                // DevicePreference and DevicePlatform have separate setters, so setting both
                // produces two independent writes in the order they are assigned.
                if (Set(ref _DevicePreference, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DevicePreference"), value, _EntityId);
                }
            }
        }
        private InputDevicePreference? _DevicePreference;
        public DevicePlatform? DevicePlatform
        {
            get { return _DevicePlatform; }
            set
            {
                if (Set(ref _DevicePlatform, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DevicePlatform"), value, _EntityId);
                }
            }
        }
        private DevicePlatform? _DevicePlatform;
        public string DlDate
        {
            get { return _DlDate; }
            set
            {
                // This date is held as text and compared as text. Two different spellings of the
                // same moment count as a change and are written.
                if (Set(ref _DlDate, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DlDate"), value, _EntityId);
                }
            }
        }
        private string _DlDate;
        public EntityShape? Shape
        {
            get { return _Shape; }
            set
            {
                if (Set(ref _Shape, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"Shape"), value, _EntityId);
                }
            }
        }
        private EntityShape? _Shape;
        public EntityStatus? Status
        {
            get { return _Status; }
            set
            {
                // The write happens only if the status actually differs. Assigning the current
                // status again changes nothing in the store and raises no event.
                if (Set(ref _Status, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"Status"), value, _EntityId);
                }
            }
        }
        private EntityStatus? _Status;
        public string ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                if (Set(ref _ReflectedDate, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"ReflectedDate"), value, _EntityId);
                }
            }
        }
        private string _ReflectedDate;
        public int? ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                // Each change to ErrorColumnInfo is written immediately. ErrorBit is not updated
                // along with it.
                if (Set(ref _ErrorColumnInfo, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"ErrorColumnInfo"), value, _EntityId);
                }
            }
        }
        private int? _ErrorColumnInfo;
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Reassigning the same instant
                // with a different Kind therefore counts as no change, and the Kind in the field
                // stays as it was.
                if (Set(ref _StartDate, value))
                {
                    // No ordering between StartDate and EndDate is enforced here. Each date is
                    // written on its own, as soon as it changes.
                    Entity.Update(_entityType, _entityType.GetProperty($"StartDate"), value, _EntityId);
                }
            }
        }
        private DateTime? _StartDate;
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set
            {
                // Clearing EndDate to null over a set date is a change and writes null.
                if (Set(ref _EndDate, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"EndDate"), value, _EntityId);
                }
            }
        }
        private DateTime? _EndDate;
        public string Scheduling
        {
            get { return _Scheduling; }
            set
            {
                // Scheduling is held as an opaque string. This class does not parse it, so any
                // text the setter receives is stored as it is.
                if (Set(ref _Scheduling, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"Scheduling"), value, _EntityId);
                }
            }
        }
        private string _Scheduling;
        public string DlStartDate
        {
            get { return _DlStartDate; }
            set
            {
                // DlStartDate and DlEndDate are strings, separate from the DateTime? StartDate and
                // EndDate above. Changing one kind never updates the other.
                if (Set(ref _DlStartDate, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DlStartDate"), value, _EntityId);
                }
            }
        }
        private string _DlStartDate;
        public string DlEndDate
        {
            get { return _DlEndDate; }
            set
            {
                if (Set(ref _DlEndDate, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"DlEndDate"), value, _EntityId);
                }
            }
        }
        private string _DlEndDate;
        public ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                // The enum is compared as a whole value. Changing any part of it writes the full
                // new value.
                if (Set(ref _ErrorBit, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"ErrorBit"), value, _EntityId);
                }
            }
        }
        private ErrorBit? _ErrorBit;
        public string CampaignTrackId
        {
            get { return _CampaignTrackId; }
            set
            {
                // CampaignTrackId and AdGroupTrackId are strings, while FeedItemTrackId below is a
                // nullable long. Equality follows each type, so a string differing only in case
                // still counts as a change.
                if (Set(ref _CampaignTrackId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"CampaignTrackId"), value, _EntityId);
                }
            }
        }
        private string _CampaignTrackId;
        public string AdGroupTrackId
        {
            get { return _AdGroupTrackId; }
            set
            {
                if (Set(ref _AdGroupTrackId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"AdGroupTrackId"), value, _EntityId);
                }
            }
        }
        private string _AdGroupTrackId;
        public long? FeedItemTrackId
        {
            get { return _FeedItemTrackId; }
            set
            {
                // Null and a number are distinct here. Clearing an existing track id to null sends
                // a write.
                if (Set(ref _FeedItemTrackId, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"FeedItemTrackId"), value, _EntityId);
                }
            }
        }
        private long? _FeedItemTrackId;
        public AdvancedFlag? Advanced
        {
            get { return _Advanced; }
            set
            {
                // Same pattern as the rest: when the flag value changes, it is written under its
                // own property name.
                if (Set(ref _Advanced, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"Advanced"), value, _EntityId);
                }
            }
        }
        private AdvancedFlag? _Advanced;
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return _ReviewFeedAttributeStructuredSnippetHeader; }
            set
            {
                // Only the review header is written. ReviewFeedAttributeStructuredSnippetValues
                // keeps its current value until its own setter runs.
                if (Set(ref _ReviewFeedAttributeStructuredSnippetHeader, value))
                {
                    // The review header and review values are stored separately from the live
                    // header and values. Writing one never touches the other.
                    Entity.Update(_entityType, _entityType.GetProperty($"ReviewFeedAttributeStructuredSnippetHeader"), value, _EntityId);
                }
            }
        }
        private StructuredSnippetHeader? _ReviewFeedAttributeStructuredSnippetHeader;
        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return _ReviewFeedAttributeStructuredSnippetValues; }
            set
            {
                // This is the last field written by name. Any new editable field needs its own
                // backing field, a constructor copy and a setter passing its exact property name,
                // or its edits will never reach the store.
                if (Set(ref _ReviewFeedAttributeStructuredSnippetValues, value))
                {
                    Entity.Update(_entityType, _entityType.GetProperty($"ReviewFeedAttributeStructuredSnippetValues"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// The read-only EntityType property that follows has no backing field and never raises
        /// PropertyChanged. Binding to it always shows the same fixed type, even when _entityType
        /// holds a different instance value.
        /// </summary>
        private string _ReviewFeedAttributeStructuredSnippetValues;
        /// <summary>
        /// This always returns the fixed structured-snippet type, whatever EntityType the
        /// constructor received. Writes above use _entityType, not this property.
        /// </summary>
        public EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.FeedItemStructuredSnippet;
    }
}
