/*
 * Wraps one FeedItemQuickLink entity as an editable, bindable view model. The constructor copies
 * each of the entity's values into a private backing field, and each public property reads its
 * field. Each setter first calls MvvmLight's Set, which stores the value and raises
 * PropertyChanged only when the value differs from the current one. Only then does the setter call
 * ApplicationService.Entity.Update with the captured entity type, a property descriptor looked up
 * by name, the new value, and a one-element key array. The entity type and entity id captured at
 * construction are the shared state that routes every update. Neither is reassigned afterwards, so
 * later edits always carry the same type and key.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Keeps no reference to the source entity after construction. Its state is only the backing
    /// fields below, all of them value types or strings, so later changes to that entity object are
    /// not seen here. Every edit leaves through the Update call in the matching setter.
    /// ViewModelBase supplies Set and the PropertyChanged event that bindings listen to.
    /// </summary>
    public class EditableFeedItemQuickLinkViewModel : ViewModelBase
    {
        /// <summary>
        /// Entity type copied from the source entity. Every setter passes it to Update and asks it
        /// for the property descriptor by name. Only the constructor assigns it. The public
        /// EntityType property at the end of the class does not read this field.
        /// </summary>
        private EntityType _entityType;

        /// <summary>
        /// Key of the edited entity, sent as the single element of the long[] that each setter
        /// passes to Update. No public property exposes it and only the constructor sets it, so
        /// editing Id below leaves the key of later updates unchanged.
        /// </summary>
        private long _EntityId;

        /// <summary>
        /// Backing field for Id. It is separate from _EntityId: both are read from the entity, but
        /// only _EntityId is used as the update key.
        /// </summary>
        private long _Id;

        private long _FeedItemId;

        private long _AccountId;

        private long _CampaignId;

        private long _AdGroupId;

        private string _CampaignName;

        private string _AdGroupName;

        /// <summary>
        /// Nullable fields such as this one treat null as a value of its own. Clearing the status
        /// is therefore a real change, which Set reports and Update receives as null.
        /// </summary>
        private ApprovalStatus? _ApprovalStatus;

        private string _DisapprovalReasonCodes;

        private int? _PlaceholderType;

        private string _FeedAttributeTextValue;

        private string _FeedAttributeUrlValue;

        private string _FeedAttributePhoneValue;

        private InputDevicePreference? _DevicePreference;

        private DevicePlatform? _DevicePlatform;

        /// <summary>
        /// The Dl* values are kept as strings, while StartDate and EndDate below are DateTime?. No
        /// parsing or conversion happens between them; each is stored and forwarded exactly as
        /// assigned.
        /// </summary>
        private string _DlDate;

        private EntityShape? _Shape;

        private EntityStatus? _Status;

        private string _ReflectedDate;

        private int? _ErrorColumnInfo;

        private System.DateTime? _StartDate;

        private System.DateTime? _EndDate;

        private string _Scheduling;

        private string _DlStartDate;

        private string _DlEndDate;

        private ErrorBit? _ErrorBit;

        private string _CampaignTrackId;

        private string _AdGroupTrackId;

        private long? _FeedItemTrackId;

        private string _FeedAttributeAdvancedUrlValue;

        private string _FeedAttributeAdvancedMobileUrlValue;

        private string _FeedAttributeTrackingUrlValue;

        private string _CustomParameters;

        private AdvancedFlag? _Advanced;

        /// <summary>
        /// The Review* fields match the feed attribute fields above by name but are independent of
        /// them. Setting one never touches its counterpart, and each is sent to Update under its
        /// own property name.
        /// </summary>
        private string _ReviewFeedAttributeTextValue;

        private string _ReviewFeedAttributeUrlValue;

        private string _ReviewFeedAttributeAdvancedUrlValue;

        private string _ReviewFeedAttributeAdvancedMobileUrlValue;

        private string _ReviewFeedAttributeTrackingUrlValue;

        private string _ReviewCustomParameters;

        private string _ReviewFeedAttributePhoneValue;

        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, so construction
        /// raises no PropertyChanged and makes no Update calls. A null entity throws
        /// NullReferenceException on the first read. Strings are copied as references, and values
        /// changed later on the entity are not picked up.
        /// </summary>
        public EditableFeedItemQuickLinkViewModel(FeedItemQuickLink entity)
        {
            // _entityType and _EntityId are the two values every setter depends on; the other
            // assignments only seed the initial display values. No assignment reads another field,
            // so their order does not matter.
            this._entityType = entity.EntityType;
            this._EntityId = entity.EntityId;
            this._Id = entity.Id;
            this._FeedItemId = entity.FeedItemId;
            this._AccountId = entity.AccountId;
            this._CampaignId = entity.CampaignId;
            this._AdGroupId = entity.AdGroupId;
            this._CampaignName = entity.CampaignName;
            this._AdGroupName = entity.AdGroupName;
            this._ApprovalStatus = entity.ApprovalStatus;
            this._DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            this._PlaceholderType = entity.PlaceholderType;
            this._FeedAttributeTextValue = entity.FeedAttributeTextValue;
            this._FeedAttributeUrlValue = entity.FeedAttributeUrlValue;
            this._FeedAttributePhoneValue = entity.FeedAttributePhoneValue;
            this._DevicePreference = entity.DevicePreference;
            this._DevicePlatform = entity.DevicePlatform;
            this._DlDate = entity.DlDate;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ReflectedDate = entity.ReflectedDate;
            this._ErrorColumnInfo = entity.ErrorColumnInfo;
            this._StartDate = entity.StartDate;
            this._EndDate = entity.EndDate;
            this._Scheduling = entity.Scheduling;
            this._DlStartDate = entity.DlStartDate;
            this._DlEndDate = entity.DlEndDate;
            this._ErrorBit = entity.ErrorBit;
            this._CampaignTrackId = entity.CampaignTrackId;
            this._AdGroupTrackId = entity.AdGroupTrackId;
            this._FeedItemTrackId = entity.FeedItemTrackId;
            this._FeedAttributeAdvancedUrlValue = entity.FeedAttributeAdvancedUrlValue;
            this._FeedAttributeAdvancedMobileUrlValue = entity.FeedAttributeAdvancedMobileUrlValue;
            this._FeedAttributeTrackingUrlValue = entity.FeedAttributeTrackingUrlValue;
            this._CustomParameters = entity.CustomParameters;
            this._Advanced = entity.Advanced;
            this._ReviewFeedAttributeTextValue = entity.ReviewFeedAttributeTextValue;
            this._ReviewFeedAttributeUrlValue = entity.ReviewFeedAttributeUrlValue;
            this._ReviewFeedAttributeAdvancedUrlValue = entity.ReviewFeedAttributeAdvancedUrlValue;
            this._ReviewFeedAttributeAdvancedMobileUrlValue = entity.ReviewFeedAttributeAdvancedMobileUrlValue;
            this._ReviewFeedAttributeTrackingUrlValue = entity.ReviewFeedAttributeTrackingUrlValue;
            this._ReviewCustomParameters = entity.ReviewCustomParameters;
            this._ReviewFeedAttributePhoneValue = entity.ReviewFeedAttributePhoneValue;
        }

        /// <summary>
        /// Id can be edited like any other property, but the change is sent to Update keyed by
        /// _EntityId, not by the new Id value.
        /// </summary>
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Set compares the old and new values with the default equality comparer. When
                // they are equal it returns false and nothing else runs. With broadcast false,
                // only PropertyChanged is raised and no messenger message is sent. Example: with
                // _Id at 10, assigning 10 returns false and skips Update. Assigning 11 stores 11,
                // raises PropertyChanged for "Id" and returns true.
                if (base.Set(ref this._Id, value, false, "Id"))
                {
                    // Runs only after the field is stored and PropertyChanged has fired. If Update
                    // throws, the view model and any bound control already show the new value and
                    // are not rolled back. The literal "Id" must match the property, because
                    // GetProperty resolves by that string.
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Id"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public long FeedItemId
        {
            get
            {
                return this._FeedItemId;
            }
            set
            {
                // The literal passed to Set is the name raised in PropertyChanged. If it drifted
                // from "FeedItemId", bindings on this property would not refresh even though the
                // field changed.
                if (base.Set(ref this._FeedItemId, value, false, "FeedItemId"))
                {
                    // A new one-element key array is built on every call, so each change is sent
                    // for exactly one entity, the one keyed by _EntityId.
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedItemId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public long AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {
                // The type is long, so there is no null state. A value of 0 is stored and
                // forwarded like any other, and assigning the current value is dropped by Set.
                if (base.Set(ref this._AccountId, value, false, "AccountId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("AccountId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public long CampaignId
        {
            get
            {
                return this._CampaignId;
            }
            set
            {
                // Changing CampaignId does not touch CampaignName or CampaignTrackId. Each related
                // field is set and forwarded on its own, so callers must keep them consistent.
                if (base.Set(ref this._CampaignId, value, false, "CampaignId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("CampaignId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public long AdGroupId
        {
            get
            {
                return this._AdGroupId;
            }
            set
            {
                if (base.Set(ref this._AdGroupId, value, false, "AdGroupId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("AdGroupId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string CampaignName
        {
            get
            {
                return this._CampaignName;
            }
            set
            {
                // String equality is ordinal here, so a change of case alone, such as "spring" to
                // "Spring", counts as a change and is forwarded, while an identical string is
                // dropped. Null and "" are different values, so moving from null to "" also raises
                // PropertyChanged and calls Update.
                if (base.Set(ref this._CampaignName, value, false, "CampaignName"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("CampaignName"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string AdGroupName
        {
            get
            {
                return this._AdGroupName;
            }
            set
            {
                if (base.Set(ref this._AdGroupName, value, false, "AdGroupName"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("AdGroupName"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public ApprovalStatus? ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                // For nullable values, null to null is no change, while null to any status, or any
                // status to null, is a change. In that case the null itself is what Update
                // receives.
                if (base.Set(ref this._ApprovalStatus, value, false, "ApprovalStatus"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ApprovalStatus"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string DisapprovalReasonCodes
        {
            get
            {
                return this._DisapprovalReasonCodes;
            }
            set
            {
                if (base.Set(ref this._DisapprovalReasonCodes, value, false, "DisapprovalReasonCodes"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DisapprovalReasonCodes"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public int? PlaceholderType
        {
            get
            {
                return this._PlaceholderType;
            }
            set
            {
                // This is an int? rather than an enum, so any integer is stored and forwarded with
                // no range check before Update.
                if (base.Set(ref this._PlaceholderType, value, false, "PlaceholderType"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("PlaceholderType"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributeTextValue
        {
            get
            {
                return this._FeedAttributeTextValue;
            }
            set
            {
                // No trimming or validation happens before storing. Whatever text a binding
                // pushes, including whitespace-only text, is kept and sent as is.
                if (base.Set(ref this._FeedAttributeTextValue, value, false, "FeedAttributeTextValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeTextValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributeUrlValue
        {
            get
            {
                return this._FeedAttributeUrlValue;
            }
            set
            {
                if (base.Set(ref this._FeedAttributeUrlValue, value, false, "FeedAttributeUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributePhoneValue
        {
            get
            {
                return this._FeedAttributePhoneValue;
            }
            set
            {
                // Phone text is compared as a plain string, so "123" and "1 2 3" are different
                // values and switching between them calls Update.
                if (base.Set(ref this._FeedAttributePhoneValue, value, false, "FeedAttributePhoneValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributePhoneValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public InputDevicePreference? DevicePreference
        {
            get
            {
                return this._DevicePreference;
            }
            set
            {
                // A cast can put a value outside the enum's declared members into this property.
                // Nothing here checks for that, so such a value is stored and forwarded like any
                // other.
                if (base.Set(ref this._DevicePreference, value, false, "DevicePreference"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DevicePreference"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public DevicePlatform? DevicePlatform
        {
            get
            {
                return this._DevicePlatform;
            }
            set
            {
                if (base.Set(ref this._DevicePlatform, value, false, "DevicePlatform"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DevicePlatform"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string DlDate
        {
            get
            {
                return this._DlDate;
            }
            set
            {
                // Compared as text, so two strings that name the same moment in different formats
                // count as different, and the second one is forwarded.
                if (base.Set(ref this._DlDate, value, false, "DlDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public EntityShape? Shape
        {
            get
            {
                return this._Shape;
            }
            set
            {
                if (base.Set(ref this._Shape, value, false, "Shape"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Shape"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public EntityStatus? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Status and ApprovalStatus are independent fields; setting one leaves the other
                // and its stored value unchanged.
                if (base.Set(ref this._Status, value, false, "Status"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Status"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReflectedDate
        {
            get
            {
                return this._ReflectedDate;
            }
            set
            {
                if (base.Set(ref this._ReflectedDate, value, false, "ReflectedDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReflectedDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public int? ErrorColumnInfo
        {
            get
            {
                return this._ErrorColumnInfo;
            }
            set
            {
                // ErrorColumnInfo goes through the same path as the data fields. Assigning it from
                // code therefore also calls Update, not just the view.
                if (base.Set(ref this._ErrorColumnInfo, value, false, "ErrorColumnInfo"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ErrorColumnInfo"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public System.DateTime? StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // DateTime equality compares ticks only. Two values with equal ticks but a
                // different Kind count as equal, so the second assignment is dropped and Update is
                // not called.
                if (base.Set(ref this._StartDate, value, false, "StartDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("StartDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public System.DateTime? EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                // There is no check that EndDate falls after StartDate. Each is set and forwarded
                // on its own, so an end earlier than the start is accepted here.
                if (base.Set(ref this._EndDate, value, false, "EndDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("EndDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string Scheduling
        {
            get
            {
                return this._Scheduling;
            }
            set
            {
                // Scheduling is one opaque string: no part of it is read or checked, and any
                // difference from the stored text is forwarded.
                if (base.Set(ref this._Scheduling, value, false, "Scheduling"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Scheduling"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string DlStartDate
        {
            get
            {
                return this._DlStartDate;
            }
            set
            {
                if (base.Set(ref this._DlStartDate, value, false, "DlStartDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlStartDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string DlEndDate
        {
            get
            {
                return this._DlEndDate;
            }
            set
            {
                if (base.Set(ref this._DlEndDate, value, false, "DlEndDate"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlEndDate"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public ErrorBit? ErrorBit
        {
            get
            {
                return this._ErrorBit;
            }
            set
            {
                // The nullable enum is compared as a whole value, so a change in any part of it
                // counts as a change, and null is a distinct state.
                if (base.Set(ref this._ErrorBit, value, false, "ErrorBit"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ErrorBit"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string CampaignTrackId
        {
            get
            {
                return this._CampaignTrackId;
            }
            set
            {
                // CampaignTrackId and AdGroupTrackId are strings, so null, "" and equal text
                // follow string equality as in CampaignName.
                if (base.Set(ref this._CampaignTrackId, value, false, "CampaignTrackId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("CampaignTrackId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string AdGroupTrackId
        {
            get
            {
                return this._AdGroupTrackId;
            }
            set
            {
                if (base.Set(ref this._AdGroupTrackId, value, false, "AdGroupTrackId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("AdGroupTrackId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public long? FeedItemTrackId
        {
            get
            {
                return this._FeedItemTrackId;
            }
            set
            {
                // Unlike the two string track ids, this one is a long?. Null and numeric changes
                // follow nullable equality, so 0 and null are different values.
                if (base.Set(ref this._FeedItemTrackId, value, false, "FeedItemTrackId"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedItemTrackId"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributeAdvancedUrlValue
        {
            get
            {
                return this._FeedAttributeAdvancedUrlValue;
            }
            set
            {
                // The advanced URL is stored separately from FeedAttributeUrlValue. Setting one
                // neither copies into nor clears the other.
                if (base.Set(ref this._FeedAttributeAdvancedUrlValue, value, false, "FeedAttributeAdvancedUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeAdvancedUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributeAdvancedMobileUrlValue
        {
            get
            {
                return this._FeedAttributeAdvancedMobileUrlValue;
            }
            set
            {
                if (base.Set(ref this._FeedAttributeAdvancedMobileUrlValue, value, false, "FeedAttributeAdvancedMobileUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeAdvancedMobileUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string FeedAttributeTrackingUrlValue
        {
            get
            {
                return this._FeedAttributeTrackingUrlValue;
            }
            set
            {
                if (base.Set(ref this._FeedAttributeTrackingUrlValue, value, false, "FeedAttributeTrackingUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeTrackingUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string CustomParameters
        {
            get
            {
                return this._CustomParameters;
            }
            set
            {
                // Kept as a single string. It is not parsed into individual parameters here; the
                // text is stored and forwarded exactly as set.
                if (base.Set(ref this._CustomParameters, value, false, "CustomParameters"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("CustomParameters"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public AdvancedFlag? Advanced
        {
            get
            {
                return this._Advanced;
            }
            set
            {
                // Changing Advanced does not clear or rewrite the advanced URL fields. They keep
                // their values until set on their own.
                if (base.Set(ref this._Advanced, value, false, "Advanced"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Advanced"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributeTextValue
        {
            get
            {
                return this._ReviewFeedAttributeTextValue;
            }
            set
            {
                // Writing a Review* property goes through the same Set-then-Update path as the
                // feed attribute field it matches, under its own name. Edits to the two copies
                // therefore reach Update as separate calls.
                if (base.Set(ref this._ReviewFeedAttributeTextValue, value, false, "ReviewFeedAttributeTextValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeTextValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributeUrlValue
        {
            get
            {
                return this._ReviewFeedAttributeUrlValue;
            }
            set
            {
                if (base.Set(ref this._ReviewFeedAttributeUrlValue, value, false, "ReviewFeedAttributeUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get
            {
                return this._ReviewFeedAttributeAdvancedUrlValue;
            }
            set
            {
                if (base.Set(ref this._ReviewFeedAttributeAdvancedUrlValue, value, false, "ReviewFeedAttributeAdvancedUrlValue"))
                {
                    // Same rules as the other Review* setters: only a real change calls Update,
                    // and the matching FeedAttributeAdvancedUrlValue is left untouched.
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeAdvancedUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get
            {
                return this._ReviewFeedAttributeAdvancedMobileUrlValue;
            }
            set
            {
                if (base.Set(ref this._ReviewFeedAttributeAdvancedMobileUrlValue, value, false, "ReviewFeedAttributeAdvancedMobileUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeAdvancedMobileUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributeTrackingUrlValue
        {
            get
            {
                return this._ReviewFeedAttributeTrackingUrlValue;
            }
            set
            {
                if (base.Set(ref this._ReviewFeedAttributeTrackingUrlValue, value, false, "ReviewFeedAttributeTrackingUrlValue"))
                {
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeTrackingUrlValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewCustomParameters
        {
            get
            {
                return this._ReviewCustomParameters;
            }
            set
            {
                if (base.Set(ref this._ReviewCustomParameters, value, false, "ReviewCustomParameters"))
                {
                    // Review custom parameters are a separate string from CustomParameters. The
                    // two can hold different text, and each is forwarded only when its own value
                    // changes.
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewCustomParameters"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        public string ReviewFeedAttributePhoneValue
        {
            get
            {
                return this._ReviewFeedAttributePhoneValue;
            }
            set
            {
                if (base.Set(ref this._ReviewFeedAttributePhoneValue, value, false, "ReviewFeedAttributePhoneValue"))
                {
                    // The last Review* setter follows the same order as the others. The field is
                    // stored and PropertyChanged raised before Update, so a failing Update leaves
                    // the new value in place.
                    ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributePhoneValue"), value, new long[]
                    {
                        this._EntityId
                    });
                }
            }
        }

        /// <summary>
        /// Returns a fixed value from EntityInfo, not the _entityType captured from the entity. It
        /// has no setter and raises no PropertyChanged, and the setters above keep passing
        /// _entityType to Update.
        /// </summary>
        public EntityType EntityType
        {
            get
            {
                return EntityInfo.SponsoredSearch.FeedItemQuickLink;
            }
        }
    }
}
