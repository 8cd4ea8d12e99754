/*
 * Wraps one campaign entity for editing in an MVVM view. The constructor copies every entity value
 * into a private field, getters return those copies, and each writable property pushes a change
 * back through ApplicationService.Entity.Update. A write first goes through MvvmLight's Set, which
 * compares the new value to the field using the default equality comparer. Only when they differ
 * does Set store the value, raise PropertyChanged and return true, and only then is Update called.
 * Update receives the stored entity type, the property found by name, the new value and a
 * one-element array holding the entity's id. Getter-only properties expose the values read at
 * construction, and nothing here re-reads the entity afterwards.
 */
using System;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    // Common here is the code lists' namespace, not CampaignEditor.UI.ViewModels.Common.
    using Common = CampaignEditor.Code.SponsoredSearch.Common;

    /// <summary>
    /// Holds no reference to the entity after construction. The only link back to the store is the
    /// pair _entityType and _EntityId, which every setter passes to Update.
    /// </summary>
    public class EditableCampaignViewModel : ViewModelBase
    {
        /// <summary>
        /// Taken from the entity. Every setter uses it both as the first argument to Update and to
        /// look up the property descriptor by name. The public EntityType property at the end does
        /// not read it.
        /// </summary>
        private EntityType _entityType;
        /// <summary>
        /// Key sent to Update in a one-element array, so each edit targets just this entity. It is
        /// not exposed, and it is a separate value from the Id and CampaignId exposed below.
        /// </summary>
        private Int64 _EntityId;
        private Int64 _Id;
        private Int64 _AccountId;
        private Int64 _CampaignId;
        private String _CampaignName;
        private UserStatus? _UserStatus;
        private DateTime? _StartDate;
        private DateTime? _EndDate;
        private BudgetPeriod? _Period;
        private Int64? _Amount;
        private BudgetDeliveryMethod? _DeliveryMethod;
        private Campaign_BiddingStrategyType? _BiddingStrategyType;
        private Int32? _BidCeiling;
        private SettingType? _Settings;
        private GeoTargetType? _PositiveGeoTargetType;
        private Code.SponsoredSearch.Campaign.NegativeGeoTargetType? _NegativeGeoTargetType;
        /// <summary>
        /// This field and the ones through _ErrorColumnInfo back getter-only properties, so they
        /// keep their constructor values for the life of the view model. _ErrorBit and
        /// _DlBiddingStrategyType, by contrast, have setters.
        /// </summary>
        private Int32? _OptInBool;
        private DateTime? _DlDate;
        private Common.EntityShape? _Shape;
        private Common.EntityStatus? _Status;
        private DateTime? _ReflectedDate;
        private DateTime? _DlStartDate;
        private CampaignServingStatus? _ServingStatus;
        private DateTime? _DlEndDate;
        private Int32? _DeleteFlag;
        private Int32? _ErrorColumnInfo;
        /// <summary>
        /// Held and written back as a plain string; nothing here parses or checks its contents, and
        /// _NetworkTargetId is treated the same way.
        /// </summary>
        private String _PlatformTargetId;
        private Decimal? _BidMultiplier;
        private String _NetworkTargetId;
        private NetworkCoverageType? _NetworkCoverageType;
        private Common.ErrorBit? _ErrorBit;
        private CampaignType? _CampaignType;
        private AppStore? _AppStore;
        private String _AppId;
        private Int64? _CampaignTrackId;
        private String _TrackingUrl;
        private String _CustomParameters;
        private UrlApprovalStatus? _UrlApprovalStatus;
        /// <summary>
        /// Backs a getter-only property, unlike the tracking and parameter strings around it.
        /// </summary>
        private String _DisapprovalReasonCodes;
        private Int64? _BiddingStrategyId;
        private String _BiddingStrategyName;
        private Campaign_BiddingStrategyType? _DlBiddingStrategyType;
        private String _ReviewTrackingUrl;
        private String _ReviewCustomParameters;
        private Int32? _TabletBidMultiplier;
        private Int32? _DesktopBidMultiplier;
        private TargetAll? _TargetAll;
        /// <summary>
        /// Kept as one string and sent to Update as one value; nothing here splits it into separate
        /// ids.
        /// </summary>
        private String _PageFeedIds;
        private String _PageFeedName;
        private String _LabelName;
        private Int64? _StandardBidCeiling;
        private Int64? _TargetCpa;
        private Int32? _TargetRoas;
        
        /// <summary>
        /// Copies each value once and never reads the entity again. Reassigning a property on the
        /// entity later does not change what this view model returns, and edits made here reach the
        /// entity only through Update. A null entity throws a NullReferenceException on the first
        /// read.
        /// </summary>
        public EditableCampaignViewModel(CampaignEditor.Models.Entities.Campaign entity)
        {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;
            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _CampaignName = entity.CampaignName;
            _UserStatus = entity.UserStatus;
            _StartDate = entity.StartDate;
            _EndDate = entity.EndDate;
            _Period = entity.Period;
            _Amount = entity.Amount;
            _DeliveryMethod = entity.DeliveryMethod;
            _BiddingStrategyType = entity.BiddingStrategyType;
            _BidCeiling = entity.BidCeiling;
            _Settings = entity.Settings;
            _PositiveGeoTargetType = entity.PositiveGeoTargetType;
            _NegativeGeoTargetType = entity.NegativeGeoTargetType;
            _OptInBool = entity.OptInBool;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _DlStartDate = entity.DlStartDate;
            _ServingStatus = entity.ServingStatus;
            _DlEndDate = entity.DlEndDate;
            _DeleteFlag = entity.DeleteFlag;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            _PlatformTargetId = entity.PlatformTargetId;
            _BidMultiplier = entity.BidMultiplier;
            _NetworkTargetId = entity.NetworkTargetId;
            _NetworkCoverageType = entity.NetworkCoverageType;
            _ErrorBit = entity.ErrorBit;
            _CampaignType = entity.CampaignType;
            _AppStore = entity.AppStore;
            _AppId = entity.AppId;
            _CampaignTrackId = entity.CampaignTrackId;
            _TrackingUrl = entity.TrackingUrl;
            _CustomParameters = entity.CustomParameters;
            _UrlApprovalStatus = entity.UrlApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _BiddingStrategyId = entity.BiddingStrategyId;
            _BiddingStrategyName = entity.BiddingStrategyName;
            _DlBiddingStrategyType = entity.DlBiddingStrategyType;
            _ReviewTrackingUrl = entity.ReviewTrackingUrl;
            _ReviewCustomParameters = entity.ReviewCustomParameters;
            _TabletBidMultiplier = entity.TabletBidMultiplier;
            _DesktopBidMultiplier = entity.DesktopBidMultiplier;
            _TargetAll = entity.TargetAll;
            _PageFeedIds = entity.PageFeedIds;
            _PageFeedName = entity.PageFeedName;
            _LabelName = entity.LabelName;
            _StandardBidCeiling = entity.StandardBidCeiling;
            _TargetCpa = entity.TargetCpa;
            _TargetRoas = entity.TargetRoas;
        }
        
        /// <summary>
        /// Id, AccountId and CampaignId are read-only. Update is keyed by _EntityId instead, so
        /// none of these three takes part in writes.
        /// </summary>
        public Int64 Id { get { return _Id; } }
        
        public Int64 AccountId { get { return _AccountId; } }
        
        public Int64 CampaignId { get { return _CampaignId; } }
        
        /// <summary>
        /// With the name "Spring", assigning "Summer" makes Set store it, raise PropertyChanged for
        /// CampaignName and return true, so Update receives "Summer" and the array holding
        /// _EntityId. Assigning "Summer" again returns false and sends nothing. String comparison
        /// is ordinal and case-sensitive, so "summer" counts as a change, and so does switching
        /// between null and an empty string.
        /// </summary>
        public String CampaignName 
        {
            get { return _CampaignName; }
            set {
                // Set takes the notification name from the calling property, while the string
                // handed to GetProperty below is a separate literal. Renaming one without the
                // other makes the view notify under one name and update under another.
                Boolean changed = Set(ref _CampaignName, value);
                // The guard keeps repeated bindings of the same value from issuing Update calls.
                // Set has already stored and announced the value by this point, so if Update
                // throws, the view still shows the new value.
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, new[] { _EntityId });
            }
        }
        
        public UserStatus? UserStatus 
        {
            get { return _UserStatus; }
            set {
                Boolean changed = Set(ref _UserStatus, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UserStatus"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are stored and sent independently: assigning one never reads or
        /// changes the other. Clearing a date from a value to null counts as a change, so Update is
        /// called with null.
        /// </summary>
        public DateTime? StartDate 
        {
            get { return _StartDate; }
            set {
                Boolean changed = Set(ref _StartDate, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, new[] { _EntityId });
            }
        }
        
        public DateTime? EndDate 
        {
            get { return _EndDate; }
            set {
                Boolean changed = Set(ref _EndDate, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, new[] { _EntityId });
            }
        }
        
        public BudgetPeriod? Period 
        {
            get { return _Period; }
            set {
                Boolean changed = Set(ref _Period, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Period"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Assigning the same number, for example 500 over 500, is no change and sends nothing.
        /// Assigning null over 500 is a change and sends null.
        /// </summary>
        public Int64? Amount 
        {
            get { return _Amount; }
            set {
                Boolean changed = Set(ref _Amount, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Amount"), value, new[] { _EntityId });
            }
        }
        
        public BudgetDeliveryMethod? DeliveryMethod 
        {
            get { return _DeliveryMethod; }
            set {
                Boolean changed = Set(ref _DeliveryMethod, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeliveryMethod"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Only this property's value changes here. Related values such as BidCeiling, TargetCpa
        /// and TargetRoas keep whatever they hold, and each is written by its own setter with its
        /// own Update call.
        /// </summary>
        public Campaign_BiddingStrategyType? BiddingStrategyType 
        {
            get { return _BiddingStrategyType; }
            set {
                Boolean changed = Set(ref _BiddingStrategyType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyType"), value, new[] { _EntityId });
            }
        }
        
        public Int32? BidCeiling 
        {
            get { return _BidCeiling; }
            set {
                Boolean changed = Set(ref _BidCeiling, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidCeiling"), value, new[] { _EntityId });
            }
        }
        
        public SettingType? Settings 
        {
            get { return _Settings; }
            set {
                Boolean changed = Set(ref _Settings, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Settings"), value, new[] { _EntityId });
            }
        }
        
        public GeoTargetType? PositiveGeoTargetType 
        {
            get { return _PositiveGeoTargetType; }
            set {
                Boolean changed = Set(ref _PositiveGeoTargetType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PositiveGeoTargetType"), value, new[] { _EntityId });
            }
        }
        
        public Code.SponsoredSearch.Campaign.NegativeGeoTargetType? NegativeGeoTargetType 
        {
            get { return _NegativeGeoTargetType; }
            set {
                Boolean changed = Set(ref _NegativeGeoTargetType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("NegativeGeoTargetType"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Getter-only from here through ErrorColumnInfo: a binding cannot write these, and there
        /// is no path to Update for them.
        /// </summary>
        public Int32? OptInBool { get { return _OptInBool; } }
        
        public DateTime? DlDate { get { return _DlDate; } }
        
        public Common.EntityShape? Shape { get { return _Shape; } }
        
        public Common.EntityStatus? Status { get { return _Status; } }
        
        public DateTime? ReflectedDate { get { return _ReflectedDate; } }
        
        public DateTime? DlStartDate { get { return _DlStartDate; } }
        
        public CampaignServingStatus? ServingStatus { get { return _ServingStatus; } }
        
        public DateTime? DlEndDate { get { return _DlEndDate; } }
        
        public Int32? DeleteFlag { get { return _DeleteFlag; } }
        
        public Int32? ErrorColumnInfo { get { return _ErrorColumnInfo; } }
        
        public String PlatformTargetId 
        {
            get { return _PlatformTargetId; }
            set {
                Boolean changed = Set(ref _PlatformTargetId, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlatformTargetId"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Decimal equality compares numeric value, not scale. With 1.0 stored, assigning 1.00
        /// makes Set return false, so the field keeps 1.0 and Update is not called.
        /// </summary>
        public Decimal? BidMultiplier 
        {
            get { return _BidMultiplier; }
            set {
                Boolean changed = Set(ref _BidMultiplier, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidMultiplier"), value, new[] { _EntityId });
            }
        }
        
        public String NetworkTargetId 
        {
            get { return _NetworkTargetId; }
            set {
                Boolean changed = Set(ref _NetworkTargetId, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("NetworkTargetId"), value, new[] { _EntityId });
            }
        }
        
        public NetworkCoverageType? NetworkCoverageType 
        {
            get { return _NetworkCoverageType; }
            set {
                Boolean changed = Set(ref _NetworkCoverageType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("NetworkCoverageType"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Unlike the status and date values around it, ErrorBit has a setter, so it is written
        /// back through Update like the campaign settings.
        /// </summary>
        public Common.ErrorBit? ErrorBit 
        {
            get { return _ErrorBit; }
            set {
                Boolean changed = Set(ref _ErrorBit, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, new[] { _EntityId });
            }
        }
        
        public CampaignType? CampaignType 
        {
            get { return _CampaignType; }
            set {
                Boolean changed = Set(ref _CampaignType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignType"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// AppStore and AppId have separate setters, each making its own Update call. Changing both
        /// issues two calls, in the order they are assigned.
        /// </summary>
        public AppStore? AppStore 
        {
            get { return _AppStore; }
            set {
                Boolean changed = Set(ref _AppStore, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppStore"), value, new[] { _EntityId });
            }
        }
        
        public String AppId 
        {
            get { return _AppId; }
            set {
                Boolean changed = Set(ref _AppId, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppId"), value, new[] { _EntityId });
            }
        }
        
        public Int64? CampaignTrackId 
        {
            get { return _CampaignTrackId; }
            set {
                Boolean changed = Set(ref _CampaignTrackId, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, new[] { _EntityId });
            }
        }
        
        public String TrackingUrl 
        {
            get { return _TrackingUrl; }
            set {
                Boolean changed = Set(ref _TrackingUrl, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrackingUrl"), value, new[] { _EntityId });
            }
        }
        
        public String CustomParameters 
        {
            get { return _CustomParameters; }
            set {
                Boolean changed = Set(ref _CustomParameters, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CustomParameters"), value, new[] { _EntityId });
            }
        }
        
        public UrlApprovalStatus? UrlApprovalStatus 
        {
            get { return _UrlApprovalStatus; }
            set {
                Boolean changed = Set(ref _UrlApprovalStatus, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UrlApprovalStatus"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// No setter, so a value bound to this cannot be pushed back. The codes shown stay the ones
        /// read at construction.
        /// </summary>
        public String DisapprovalReasonCodes { get { return _DisapprovalReasonCodes; } }
        
        public Int64? BiddingStrategyId 
        {
            get { return _BiddingStrategyId; }
            set {
                Boolean changed = Set(ref _BiddingStrategyId, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyId"), value, new[] { _EntityId });
            }
        }
        
        public String BiddingStrategyName 
        {
            get { return _BiddingStrategyName; }
            set {
                Boolean changed = Set(ref _BiddingStrategyName, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyName"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// The Dl-prefixed dates are getter-only, but this value is writable and is sent through
        /// Update like BiddingStrategyType, which has the same enum type.
        /// </summary>
        public Campaign_BiddingStrategyType? DlBiddingStrategyType 
        {
            get { return _DlBiddingStrategyType; }
            set {
                Boolean changed = Set(ref _DlBiddingStrategyType, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlBiddingStrategyType"), value, new[] { _EntityId });
            }
        }
        
        public String ReviewTrackingUrl 
        {
            get { return _ReviewTrackingUrl; }
            set {
                Boolean changed = Set(ref _ReviewTrackingUrl, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewTrackingUrl"), value, new[] { _EntityId });
            }
        }
        
        public String ReviewCustomParameters 
        {
            get { return _ReviewCustomParameters; }
            set {
                Boolean changed = Set(ref _ReviewCustomParameters, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewCustomParameters"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// TabletBidMultiplier and DesktopBidMultiplier are Int32?, while BidMultiplier above is
        /// Decimal?, so only whole numbers can be assigned here. Equality is a plain integer
        /// comparison.
        /// </summary>
        public Int32? TabletBidMultiplier 
        {
            get { return _TabletBidMultiplier; }
            set {
                Boolean changed = Set(ref _TabletBidMultiplier, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TabletBidMultiplier"), value, new[] { _EntityId });
            }
        }
        
        public Int32? DesktopBidMultiplier 
        {
            get { return _DesktopBidMultiplier; }
            set {
                Boolean changed = Set(ref _DesktopBidMultiplier, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DesktopBidMultiplier"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Nullable enum: moving from null to any member, or from a member back to null, counts as
        /// a change and calls Update.
        /// </summary>
        public TargetAll? TargetAll 
        {
            get { return _TargetAll; }
            set {
                Boolean changed = Set(ref _TargetAll, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetAll"), value, new[] { _EntityId });
            }
        }
        
        public String PageFeedIds 
        {
            get { return _PageFeedIds; }
            set {
                Boolean changed = Set(ref _PageFeedIds, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PageFeedIds"), value, new[] { _EntityId });
            }
        }
        
        public String PageFeedName 
        {
            get { return _PageFeedName; }
            set {
                Boolean changed = Set(ref _PageFeedName, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PageFeedName"), value, new[] { _EntityId });
            }
        }
        
        public String LabelName 
        {
            get { return _LabelName; }
            set {
                Boolean changed = Set(ref _LabelName, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelName"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// StandardBidCeiling is Int64? while BidCeiling is Int32?. They are independent fields,
        /// and each has its own Update call.
        /// </summary>
        public Int64? StandardBidCeiling 
        {
            get { return _StandardBidCeiling; }
            set {
                Boolean changed = Set(ref _StandardBidCeiling, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StandardBidCeiling"), value, new[] { _EntityId });
            }
        }
        
        public Int64? TargetCpa 
        {
            get { return _TargetCpa; }
            set {
                Boolean changed = Set(ref _TargetCpa, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetCpa"), value, new[] { _EntityId });
            }
        }
        
        /// <summary>
        /// Last writable property. A new writable field follows the same pattern: a private field
        /// copied in the constructor, a Set call, and an Update call whose name string matches the
        /// property.
        /// </summary>
        public Int32? TargetRoas 
        {
            get { return _TargetRoas; }
            set {
                Boolean changed = Set(ref _TargetRoas, value);
                if (changed)
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetRoas"), value, new[] { _EntityId });
            }
        }

        /// <summary>
        /// Returns the campaign entry of EntityInfo.SponsoredSearch on every read, not the
        /// _entityType captured in the constructor. The setters keep using _entityType.
        /// </summary>
        public EntityType EntityType
        {
            get { return EntityInfo.SponsoredSearch.Campaign; }
        }
    }
}
