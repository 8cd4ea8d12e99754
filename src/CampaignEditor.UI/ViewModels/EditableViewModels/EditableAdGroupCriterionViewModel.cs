/*
 * Wraps one AdGroupCriterion entity for editing in the UI. The constructor copies every value of
 * the entity into private fields once, and the properties read from those fields. Each settable
 * property first calls the MvvmLight Set helper, which stores the value and raises PropertyChanged
 * only when it differs from the current one. Only then does it forward the new value to
 * ApplicationService.Entity.Update, together with the entity type, the property found by name and
 * the entity id. Properties without a setter keep the values captured at construction, and the
 * EntityType property returns a fixed descriptor rather than the type taken from the entity.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels {

    /// <summary>
    /// No edit is held back as pending: each accepted change goes to Update at once from its own
    /// setter, one property at a time, so a multi-field edit produces one Update call per changed
    /// field.
    /// </summary>
    public class EditableAdGroupCriterionViewModel : ViewModelBase {
        /// <summary>
        /// Entity type captured from the wrapped entity; every setter asks it for the changed
        /// property by name and passes it to Update, so it has to be the type that knows those
        /// property names.
        /// </summary>
        private EntityType _entityType;

        /// <summary>
        /// Key handed to every Update call. It is assigned only in the constructor and has no
        /// property, so it keeps pointing at the same record even after Id is changed through its
        /// setter.
        /// </summary>
        private long _EntityId;

        private long _Id;

        private long _AccountId;

        private long _CampaignId;

        private string _CampaignName;

        private long _AdGroupId;

        private string _AdGroupName;

        private long _CriterionId;

        private AdGroupCriterionUse? _CriterionUse;

        private string _Text;

        private KeywordMatchType? _Matchtype;

        private UserStatus? _UserStatus;

        private ApprovalStatus? _ApprovalStatus;

        private string _DestinationUrl;

        private long? _MaxCpc;

        private AdGroupCriterion_BidSource? _BidSource;

        private string _DisapprovalReasonCodes;

        private string _DlDate;

        private EntityShape? _Shape;

        private EntityStatus? _Status;

        private string _ReflectedDate;

        private int? _DeleteFlag;

        private int? _ErrorColumnInfo;

        private ErrorBit? _ErrorBit;

        private long? _CampaignTrackId;

        private long? _AdGroupTrackId;

        private long? _CriterionTrackId;

        private string _AdvancedUrl;

        private string _AdvancedMobileUrl;

        private string _TrackingUrl;

        private string _CustomParameters;

        private AdGroupCriterion_Advanced? _Advanced;

        private string _ReviewDestinationUrl;

        private string _ReviewAdvancedUrl;

        private string _ReviewAdvancedMobileUrl;

        private string _ReviewTrackingUrl;

        private string _ReviewCustomParameters;

        private AdGroupCriterion_Advanced? _DlAdvanced;

        private string _LabelName;

        /// <summary>
        /// Takes a snapshot of the entity: each field is assigned once here and nothing in this
        /// class reads the entity again, so later changes made to the entity object directly do not
        /// show through these properties. No PropertyChanged is raised for these initial values,
        /// and a null entity throws NullReferenceException at the first member access.
        /// </summary>
        public EditableAdGroupCriterionViewModel(AdGroupCriterion entity) {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;

            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _CampaignName = entity.CampaignName;
            _AdGroupId = entity.AdGroupId;
            _AdGroupName = entity.AdGroupName;
            _CriterionId = entity.CriterionId;
            _CriterionUse = entity.CriterionUse;
            _Text = entity.Text;
            _Matchtype = entity.Matchtype;
            _UserStatus = entity.UserStatus;
            _ApprovalStatus = entity.ApprovalStatus;
            _DestinationUrl = entity.DestinationUrl;
            _MaxCpc = entity.MaxCpc;
            _BidSource = entity.BidSource;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _DeleteFlag = entity.DeleteFlag;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            _ErrorBit = entity.ErrorBit;
            _CampaignTrackId = entity.CampaignTrackId;
            _AdGroupTrackId = entity.AdGroupTrackId;
            _CriterionTrackId = entity.CriterionTrackId;
            _AdvancedUrl = entity.AdvancedUrl;
            _AdvancedMobileUrl = entity.AdvancedMobileUrl;
            _TrackingUrl = entity.TrackingUrl;
            _CustomParameters = entity.CustomParameters;
            _Advanced = entity.Advanced;
            _ReviewDestinationUrl = entity.ReviewDestinationUrl;
            _ReviewAdvancedUrl = entity.ReviewAdvancedUrl;
            _ReviewAdvancedMobileUrl = entity.ReviewAdvancedMobileUrl;
            _ReviewTrackingUrl = entity.ReviewTrackingUrl;
            _ReviewCustomParameters = entity.ReviewCustomParameters;
            _DlAdvanced = entity.DlAdvanced;
            _LabelName = entity.LabelName;
        }

        /// <summary>
        /// Every editable column follows this pattern. Example: if Id is 5 and the view sets 5
        /// again, Set returns false, no PropertyChanged is raised and Update is not called; setting
        /// 6 stores 6, notifies bindings, then calls Update with the property named Id, the value 6
        /// and the unchanged _EntityId.
        /// </summary>
        public long Id {
            get => _Id;
            set {
                if (Set(ref _Id, value)) {
                    // The string is only the name looked up through GetProperty, so the compiler
                    // does not tie it to this property; renaming the property or the entity member
                    // means changing this literal too, and the same holds for every setter below.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// AccountId has no setter, so it keeps the constructor value and this class never issues
        /// an Update for it.
        /// </summary>
        public long AccountId => _AccountId;

        public long CampaignId {
            get => _CampaignId;
            set {
                if (Set(ref _CampaignId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }

        public string CampaignName {
            get => _CampaignName;
            set {
                if (Set(ref _CampaignName, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId);
                }
            }
        }

        public long AdGroupId {
            get => _AdGroupId;
            set {
                if (Set(ref _AdGroupId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId);
                }
            }
        }

        public string AdGroupName {
            get => _AdGroupName;
            set {
                if (Set(ref _AdGroupName, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// CriterionId is likewise read-only and fixed at construction, unlike the editable Id
        /// above.
        /// </summary>
        public long CriterionId => _CriterionId;

        public AdGroupCriterionUse? CriterionUse {
            get => _CriterionUse;
            set {
                if (Set(ref _CriterionUse, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionUse"), value, _EntityId);
                }
            }
        }

        public string Text {
            get => _Text;
            set {
                if (Set(ref _Text, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Text"), value, _EntityId);
                }
            }
        }

        public KeywordMatchType? Matchtype {
            get => _Matchtype;
            set {
                if (Set(ref _Matchtype, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Matchtype"), value, _EntityId);
                }
            }
        }

        public UserStatus? UserStatus {
            get => _UserStatus;
            set {
                if (Set(ref _UserStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UserStatus"), value, _EntityId);
                }
            }
        }

        public ApprovalStatus? ApprovalStatus {
            get => _ApprovalStatus;
            set {
                if (Set(ref _ApprovalStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovalStatus"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Set compares strings with default equality, so a URL that differs only by letter case or
        /// surrounding spaces counts as a change and is sent to Update.
        /// </summary>
        public string DestinationUrl {
            get => _DestinationUrl;
            set {
                if (Set(ref _DestinationUrl, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DestinationUrl"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Clearing a nullable value is a change too: MaxCpc going from 120 to null makes Set
        /// return true, bindings are notified and Update receives null, while setting null again
        /// when it is already null does nothing.
        /// </summary>
        public long? MaxCpc {
            get => _MaxCpc;
            set {
                if (Set(ref _MaxCpc, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MaxCpc"), value, _EntityId);
                }
            }
        }

        public AdGroupCriterion_BidSource? BidSource {
            get => _BidSource;
            set {
                if (Set(ref _BidSource, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidSource"), value, _EntityId);
                }
            }
        }

        public string DisapprovalReasonCodes {
            get => _DisapprovalReasonCodes;
            set {
                if (Set(ref _DisapprovalReasonCodes, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovalReasonCodes"), value, _EntityId);
                }
            }
        }

        public string DlDate {
            get => _DlDate;
            set {
                if (Set(ref _DlDate, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }

        public EntityShape? Shape {
            get => _Shape;
            set {
                if (Set(ref _Shape, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
                }
            }
        }

        public EntityStatus? Status {
            get => _Status;
            set {
                if (Set(ref _Status, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }

        public string ReflectedDate {
            get => _ReflectedDate;
            set {
                if (Set(ref _ReflectedDate, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Nullable ints such as DeleteFlag and ErrorColumnInfo are passed to Update exactly as
        /// given; no range is checked in this class before the call.
        /// </summary>
        public int? DeleteFlag {
            get => _DeleteFlag;
            set {
                if (Set(ref _DeleteFlag, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeleteFlag"), value, _EntityId);
                }
            }
        }

        public int? ErrorColumnInfo {
            get => _ErrorColumnInfo;
            set {
                if (Set(ref _ErrorColumnInfo, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
                }
            }
        }

        public ErrorBit? ErrorBit {
            get => _ErrorBit;
            set {
                if (Set(ref _ErrorBit, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }

        public long? CampaignTrackId {
            get => _CampaignTrackId;
            set {
                if (Set(ref _CampaignTrackId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, _EntityId);
                }
            }
        }

        public long? AdGroupTrackId {
            get => _AdGroupTrackId;
            set {
                if (Set(ref _AdGroupTrackId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupTrackId"), value, _EntityId);
                }
            }
        }

        public long? CriterionTrackId {
            get => _CriterionTrackId;
            set {
                if (Set(ref _CriterionTrackId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionTrackId"), value, _EntityId);
                }
            }
        }

        public string AdvancedUrl {
            get => _AdvancedUrl;
            set {
                if (Set(ref _AdvancedUrl, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdvancedUrl"), value, _EntityId);
                }
            }
        }

        public string AdvancedMobileUrl {
            get => _AdvancedMobileUrl;
            set {
                if (Set(ref _AdvancedMobileUrl, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdvancedMobileUrl"), value, _EntityId);
                }
            }
        }

        public string TrackingUrl {
            get => _TrackingUrl;
            set {
                if (Set(ref _TrackingUrl, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrackingUrl"), value, _EntityId);
                }
            }
        }

        public string CustomParameters {
            get => _CustomParameters;
            set {
                if (Set(ref _CustomParameters, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CustomParameters"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Advanced is editable while DlAdvanced, of the same type, is only shown; changing
        /// Advanced leaves DlAdvanced at its constructor value.
        /// </summary>
        public AdGroupCriterion_Advanced? Advanced {
            get => _Advanced;
            set {
                if (Set(ref _Advanced, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Advanced"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// The Review values, like DlAdvanced below, have no setters: they show what the entity
        /// held when this view model was built and cannot be edited through it.
        /// </summary>
        public string ReviewDestinationUrl => _ReviewDestinationUrl;

        public string ReviewAdvancedUrl => _ReviewAdvancedUrl;

        public string ReviewAdvancedMobileUrl => _ReviewAdvancedMobileUrl;

        public string ReviewTrackingUrl => _ReviewTrackingUrl;

        public string ReviewCustomParameters => _ReviewCustomParameters;

        public AdGroupCriterion_Advanced? DlAdvanced => _DlAdvanced;

        public string LabelName {
            get => _LabelName;
            set {
                if (Set(ref _LabelName, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelName"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed AdGroupCriterion descriptor from EntityInfo; it does not read
        /// _entityType, which is what the setters pass to Update.
        /// </summary>
        public EntityType EntityType => EntityInfo.SponsoredSearch.AdGroupCriterion;
    }
}
