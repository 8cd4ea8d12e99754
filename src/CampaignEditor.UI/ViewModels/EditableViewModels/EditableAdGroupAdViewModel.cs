/*
 * Wraps one AdGroupAd entity for editing. The constructor copies every entity value into a private
 * field, and each property reads that field. Most properties have setters that pass the value to
 * ViewModelBase.Set and, only when Set reports a change, forward it to
 * ApplicationService.Entity.Update with the stored entity type, the descriptor GetProperty returns
 * for that property's name, and the stored entity id. AccountId, AdId and DisapprovalReasonCodes
 * have getters only, so those values stay as loaded and never reach Update from here. Many fields
 * are nullable, and Set compares null like any other value.
 */
namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableAdGroupAdViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// The key for every Update call and the object each property descriptor is looked up on.
        /// It comes from the entity, not from the EntityType property at the bottom of the class.
        /// </summary>
        private CampaignEditor.EntityType _entityType;

        /// <summary>
        /// The target id passed to every Update call. No property exposes it, so it stays fixed for
        /// the life of the view model. It is distinct from Id, which is an editable value in its
        /// own right.
        /// </summary>
        private long _EntityId;
        private long _Id;
        private long _AccountId;
        private long _CampaignId;
        private string _CampaignName;
        private long _AdGroupId;
        private string _AdGroupName;
        private long _AdId;
        /// <summary>
        /// Nullable fields such as this one let the entity carry no value. A null here is copied
        /// and compared as is.
        /// </summary>
        private long? _AdTrackId;
        private string _AdName;
        private CampaignEditor.Code.SponsoredSearch.UserStatus? _UserStatus;
        private CampaignEditor.Code.SponsoredSearch.ApprovalStatus? _ApprovalStatus;
        private CampaignEditor.Code.SponsoredSearch.AdType? _Type;
        private string _Url;
        private string _DisplayUrl;
        private string _Headline;
        private string _Description1;
        private string _Description2;
        private int? _MarkupLanguages;
        private int? _MobileCarriers;
        private CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference? _DevicePreference;
        private string _DisapprovalReasonCodes;
        private string _DlDate;
        private CampaignEditor.Code.SponsoredSearch.Common.EntityShape? _Shape;
        private CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? _Status;
        private string _ReflectedDate;
        private CampaignEditor.Code.SponsoredSearch.AppStore? _AppStore;
        private string _AppId;
        private int? _DeleteFlag;
        private int? _ErrorColumnInfo;
        private CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? _ErrorBit;
        private string _AdvancedUrl;
        private string _AdvancedMobileUrl;
        private string _TrackingUrl;
        private string _CustomParameters;
        private CampaignEditor.Code.SponsoredSearch.AdGroupAd_Advanced? _Advanced;
        private long? _CampaignTrackId;
        private long? _AdGroupTrackId;
        private string _Headline1;
        private string _Headline2;
        private string _Description;
        private string _Path1;
        private string _Path2;
        private string _LabelName;
        private CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus? _TrademarkStatus;
        private string _InvalidedTrademarks;

        /// <summary>
        /// A straight field-by-field copy with no conversion or validation, done without going
        /// through the setters. Building the view model therefore raises no PropertyChanged and
        /// triggers no Update. Later changes made to the entity object itself are not picked up. A
        /// null entity fails with NullReferenceException on its first member access.
        /// </summary>
        public EditableAdGroupAdViewModel(CampaignEditor.Models.Entities.AdGroupAd entity)
        {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;
            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _CampaignName = entity.CampaignName;
            _AdGroupId = entity.AdGroupId;
            _AdGroupName = entity.AdGroupName;
            _AdId = entity.AdId;
            _AdTrackId = entity.AdTrackId;
            _AdName = entity.AdName;
            _UserStatus = entity.UserStatus;
            _ApprovalStatus = entity.ApprovalStatus;
            _Type = entity.Type;
            _Url = entity.Url;
            _DisplayUrl = entity.DisplayUrl;
            _Headline = entity.Headline;
            _Description1 = entity.Description1;
            _Description2 = entity.Description2;
            _MarkupLanguages = entity.MarkupLanguages;
            _MobileCarriers = entity.MobileCarriers;
            _DevicePreference = entity.DevicePreference;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _AppStore = entity.AppStore;
            _AppId = entity.AppId;
            _DeleteFlag = entity.DeleteFlag;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            _ErrorBit = entity.ErrorBit;
            _AdvancedUrl = entity.AdvancedUrl;
            _AdvancedMobileUrl = entity.AdvancedMobileUrl;
            _TrackingUrl = entity.TrackingUrl;
            _CustomParameters = entity.CustomParameters;
            _Advanced = entity.Advanced;
            _CampaignTrackId = entity.CampaignTrackId;
            _AdGroupTrackId = entity.AdGroupTrackId;
            _Headline1 = entity.Headline1;
            _Headline2 = entity.Headline2;
            _Description = entity.Description;
            _Path1 = entity.Path1;
            _Path2 = entity.Path2;
            _LabelName = entity.LabelName;
            _TrademarkStatus = entity.TrademarkStatus;
            _InvalidedTrademarks = entity.InvalidedTrademarks;
        }

        /// <summary>
        /// Id is editable and its change is sent to Update under the name Id. The row being updated
        /// is still chosen by _EntityId, so changing Id does not redirect later updates.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // Set uses the default equality comparer. Assigning 42 while the field holds 42
                // returns false, so nothing is notified or sent. Assigning 43 stores 43, raises
                // PropertyChanged for Id, and only then calls Update with 43.
                if (base.Set(ref _Id, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Getter only, so the account id loaded from the entity can be bound for display but has
        /// no path to Update from this class.
        /// </summary>
        public long AccountId { get { return _AccountId; } }
        public long CampaignId
        {
            get { return _CampaignId; }
            set
            {
                if (base.Set(ref _CampaignId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Changing CampaignName sends only this name to Update. CampaignId and CampaignTrackId
        /// keep their values, because each setter touches only its own field.
        /// </summary>
        public string CampaignName
        {
            get { return _CampaignName; }
            set
            {
                if (base.Set(ref _CampaignName, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Editing AdGroupId stores and forwards only this field. AdGroupName and AdGroupTrackId
        /// are not adjusted with it.
        /// </summary>
        public long AdGroupId
        {
            get { return _AdGroupId; }
            set
            {
                if (base.Set(ref _AdGroupId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId);
                }
            }
        }
        public string AdGroupName
        {
            get { return _AdGroupName; }
            set
            {
                if (base.Set(ref _AdGroupName, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Getter only, like AccountId, so the ad id is shown but never sent to Update here.
        /// </summary>
        public long AdId { get { return _AdId; } }
        /// <summary>
        /// For a nullable long, setting null when the field holds 7 counts as a change and sends
        /// null to Update. Setting null when the field is already null does not.
        /// </summary>
        public long? AdTrackId
        {
            get { return _AdTrackId; }
            set
            {
                if (base.Set(ref _AdTrackId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdTrackId"), value, _EntityId);
                }
            }
        }
        public string AdName
        {
            get { return _AdName; }
            set
            {
                if (base.Set(ref _AdName, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Raises PropertyChanged under the name UserStatus, which is distinct from the Status
        /// property further down that uses a different enum type.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.UserStatus? UserStatus
        {
            get { return _UserStatus; }
            set
            {
                if (base.Set(ref _UserStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UserStatus"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.ApprovalStatus? ApprovalStatus
        {
            get { return _ApprovalStatus; }
            set
            {
                if (base.Set(ref _ApprovalStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovalStatus"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.AdType? Type
        {
            get { return _Type; }
            set
            {
                if (base.Set(ref _Type, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Type"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so changing only the letter case of a
        /// URL still counts as a change and reaches Update. No URL format check is made before the
        /// value is sent.
        /// </summary>
        public string Url
        {
            get { return _Url; }
            set
            {
                if (base.Set(ref _Url, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Url"), value, _EntityId);
                }
            }
        }
        public string DisplayUrl
        {
            get { return _DisplayUrl; }
            set
            {
                if (base.Set(ref _DisplayUrl, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisplayUrl"), value, _EntityId);
                }
            }
        }
        public string Headline
        {
            get { return _Headline; }
            set
            {
                if (base.Set(ref _Headline, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Headline"), value, _EntityId);
                }
            }
        }
        public string Description1
        {
            get { return _Description1; }
            set
            {
                if (base.Set(ref _Description1, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Description1"), value, _EntityId);
                }
            }
        }
        public string Description2
        {
            get { return _Description2; }
            set
            {
                if (base.Set(ref _Description2, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Description2"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Stored and forwarded as a raw nullable int. This class does not interpret or range-check
        /// the number.
        /// </summary>
        public int? MarkupLanguages
        {
            get { return _MarkupLanguages; }
            set
            {
                if (base.Set(ref _MarkupLanguages, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MarkupLanguages"), value, _EntityId);
                }
            }
        }
        public int? MobileCarriers
        {
            get { return _MobileCarriers; }
            set
            {
                if (base.Set(ref _MobileCarriers, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MobileCarriers"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference? DevicePreference
        {
            get { return _DevicePreference; }
            set
            {
                if (base.Set(ref _DevicePreference, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DevicePreference"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Getter only, so the reason codes are loaded for display and cannot be set or sent to
        /// Update through this view model.
        /// </summary>
        public string DisapprovalReasonCodes { get { return _DisapprovalReasonCodes; } }
        public string DlDate
        {
            get { return _DlDate; }
            set
            {
                if (base.Set(ref _DlDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape
        {
            get { return _Shape; }
            set
            {
                if (base.Set(ref _Shape, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status
        {
            get { return _Status; }
            set
            {
                if (base.Set(ref _Status, value))
                {
                    // As in every editable setter, the field and PropertyChanged change first and
                    // Update runs second. If Update throws, the view model already holds and shows
                    // the new value.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// ReflectedDate and DlDate are plain strings, so nothing is parsed. An empty string and
        /// null are different values to Set, and switching between them reaches Update.
        /// </summary>
        public string ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                if (base.Set(ref _ReflectedDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.AppStore? AppStore
        {
            get { return _AppStore; }
            set
            {
                if (base.Set(ref _AppStore, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppStore"), value, _EntityId);
                }
            }
        }
        public string AppId
        {
            get { return _AppId; }
            set
            {
                if (base.Set(ref _AppId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppId"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// A nullable int forwarded unchanged. Setting it here only records the value through
        /// Update and does not remove this view model or alter any other field.
        /// </summary>
        public int? DeleteFlag
        {
            get { return _DeleteFlag; }
            set
            {
                if (base.Set(ref _DeleteFlag, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeleteFlag"), value, _EntityId);
                }
            }
        }
        public int? ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                if (base.Set(ref _ErrorColumnInfo, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Enum values are compared by their underlying value, so assigning the same member again,
        /// or a cast number equal to it, is treated as no change.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                if (base.Set(ref _ErrorBit, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }
        public string AdvancedUrl
        {
            get { return _AdvancedUrl; }
            set
            {
                if (base.Set(ref _AdvancedUrl, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdvancedUrl"), value, _EntityId);
                }
            }
        }
        public string AdvancedMobileUrl
        {
            get { return _AdvancedMobileUrl; }
            set
            {
                if (base.Set(ref _AdvancedMobileUrl, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdvancedMobileUrl"), value, _EntityId);
                }
            }
        }
        public string TrackingUrl
        {
            get { return _TrackingUrl; }
            set
            {
                if (base.Set(ref _TrackingUrl, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrackingUrl"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Held as one string and compared whole, so editing any part of it replaces the full value
        /// sent to Update.
        /// </summary>
        public string CustomParameters
        {
            get { return _CustomParameters; }
            set
            {
                if (base.Set(ref _CustomParameters, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CustomParameters"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// A nullable value type compared by value, so going from null to a member, or back, counts
        /// as a change and is sent to Update.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.AdGroupAd_Advanced? Advanced
        {
            get { return _Advanced; }
            set
            {
                if (base.Set(ref _Advanced, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Advanced"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Nullable track ids behave like AdTrackId: only a real difference, including a change to
        /// or from null, is sent on.
        /// </summary>
        public long? CampaignTrackId
        {
            get { return _CampaignTrackId; }
            set
            {
                if (base.Set(ref _CampaignTrackId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, _EntityId);
                }
            }
        }
        public long? AdGroupTrackId
        {
            get { return _AdGroupTrackId; }
            set
            {
                if (base.Set(ref _AdGroupTrackId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupTrackId"), value, _EntityId);
                }
            }
        }
        public string Headline1
        {
            get { return _Headline1; }
            set
            {
                if (base.Set(ref _Headline1, value))
                {
                    // Each setter names its property in a string literal for GetProperty, so
                    // renaming a property here leaves the literal unchanged and it has to be
                    // edited to match.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Headline1"), value, _EntityId);
                }
            }
        }
        public string Headline2
        {
            get { return _Headline2; }
            set
            {
                if (base.Set(ref _Headline2, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Headline2"), value, _EntityId);
                }
            }
        }
        public string Description
        {
            get { return _Description; }
            set
            {
                if (base.Set(ref _Description, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Description"), value, _EntityId);
                }
            }
        }
        public string Path1
        {
            get { return _Path1; }
            set
            {
                if (base.Set(ref _Path1, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Path1"), value, _EntityId);
                }
            }
        }
        public string Path2
        {
            get { return _Path2; }
            set
            {
                if (base.Set(ref _Path2, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Path2"), value, _EntityId);
                }
            }
        }
        public string LabelName
        {
            get { return _LabelName; }
            set
            {
                if (base.Set(ref _LabelName, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelName"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// A nullable enum forwarded unchanged after Set. No check ties it to InvalidedTrademarks
        /// or any other field.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus? TrademarkStatus
        {
            get { return _TrademarkStatus; }
            set
            {
                if (base.Set(ref _TrademarkStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrademarkStatus"), value, _EntityId);
                }
            }
        }
        public string InvalidedTrademarks
        {
            get { return _InvalidedTrademarks; }
            set
            {
                if (base.Set(ref _InvalidedTrademarks, value))
                {
                    // Kept as a single string. Any structure inside it is not parsed here, and the
                    // whole string is compared and forwarded as one value.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("InvalidedTrademarks"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Returns a fixed descriptor from EntityInfo, independent of the _entityType copied in the
        /// constructor and used for the Update calls.
        /// </summary>
        public CampaignEditor.EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.AdGroupAd;
    }
}
