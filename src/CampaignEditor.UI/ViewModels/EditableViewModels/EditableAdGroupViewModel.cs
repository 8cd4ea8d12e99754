/*
 * Holds an editable copy of one ad group for data binding and pushes each edit straight to the
 * entity store. The constructor copies every value from the model entity into a private field, and
 * the getters only return those copies. Each setter passes its field to MVVM Light's Set, which
 * stores the value and raises PropertyChanged only when the value differs. When it does, the
 * setter calls ApplicationService.Entity.Update with the loaded entity type, the property found by
 * its literal name, the new value and the loaded entity id. No property changes another, so each
 * edit produces at most one store write, and AccountId, AdGroupId and EntityType have no setters
 * and never reach the store.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;

#region

using GalaSoft.MvvmLight;

#endregion GalaSoft.MvvmLight

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Editable wrapper around one ad group. Every setter writes its new value to the entity store
    /// at once, keyed by _EntityId. It writes nothing when the value is unchanged.
    /// </summary>
    public class EditableAdGroupViewModel : ViewModelBase
    {

        /// <summary>
        /// Taken from the loaded entity and used for every store write. It is separate from the
        /// EntityType property below, which returns a fixed value and never reads this field.
        /// </summary>
        private global::CampaignEditor.EntityType _entityType;
        /// <summary>
        /// Key for every store write, including a write to Id. Changing Id does not change which
        /// record later writes go to.
        /// </summary>
        private long _EntityId;
        /// <summary>
        /// Starts equal to the loaded Id but is held apart from _EntityId and _AdGroupId. After an
        /// edit to Id, the three values can differ.
        /// </summary>
        private long _Id;
        private long _AccountId;
        private long _CampaignId;
        /// <summary>
        /// Copied text only. Nothing here links it to _CampaignId, so changing one leaves the other
        /// as it was.
        /// </summary>
        private string _CampaignName;
        /// <summary>
        /// Nullable enum fields like this one take null as a value of their own, distinct from
        /// every member. They also take any number cast to the enum type, because nothing here
        /// checks that a value is defined.
        /// </summary>
        private global::CampaignEditor.Code.SponsoredSearch.CampaignType? _CampaignType;
        private global::CampaignEditor.Code.SponsoredSearch.AppStore? _AppStore;
        private string _AppId;
        /// <summary>
        /// No range check is made here or in the setter, so zero, negative numbers and null all
        /// reach the store unchanged.
        /// </summary>
        private long? _Amount;
        private long _AdGroupId;
        private string _AdGroupName;
        private global::CampaignEditor.Code.SponsoredSearch.UserStatus? _UserStatus;
        /// <summary>
        /// Stored as long? with no lower or upper bound checked here. For example, -5 is kept and
        /// written just like 500.
        /// </summary>
        private long? _KeywordMaxCpc;
        /// <summary>
        /// Held as plain text, as is _ReflectedDate, so no date parsing or format check happens in
        /// this class. Whatever string the screen supplies is written as it is.
        /// </summary>
        private string _DlDate;
        private global::CampaignEditor.Code.SponsoredSearch.Common.EntityShape? _Shape;
        private global::CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? _Status;
        private string _ReflectedDate;
        private global::CampaignEditor.Code.SponsoredSearch.PlatformType? _PlatformType;
        /// <summary>
        /// Held as decimal?, unlike the int? tablet and desktop multipliers below. A value such as
        /// 1.25 fits here but could not be held in those two fields.
        /// </summary>
        private decimal? _BidMultiplier;
        private global::CampaignEditor.Code.SponsoredSearch.BidMultiplierType? _Type;
        private int? _DeleteFlag;
        /// <summary>
        /// Nothing in this class recalculates this field or _ErrorBit when other properties change.
        /// Each changes only when assigned through its own setter.
        /// </summary>
        private long? _ErrorColumnInfo;
        private global::CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? _ErrorBit;
        private long? _AdGroupTrackId;
        /// <summary>
        /// Separate from _ReviewTrackingUrl. Setting either one leaves the other untouched, and
        /// neither is checked as a URL.
        /// </summary>
        private string _TrackingUrl;
        private string _CustomParameters;
        private global::CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus? _UrlApprovalStatus;
        private string _DisapprovalReasonCodes;
        private long? _CampaignTrackId;
        private string _ReviewTrackingUrl;
        private string _ReviewCustomParameters;
        private global::CampaignEditor.Code.SponsoredSearch.TargetAll? _TargetAll;
        /// <summary>
        /// Whole numbers only, with no bound checked here. Zero, negative values and null are each
        /// kept and written.
        /// </summary>
        private int? _TabletBidMultiplier;
        private int? _DesktopBidMultiplier;
        private global::CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus? _AdServingOptimizationStatus;
        private string _LabelName;
        /// <summary>
        /// Copies each value once. Later changes to the entity object do not show here, and edits
        /// here reach the model only through the store writes in the setters. A null entity throws
        /// on the first member access.
        /// </summary>
        public EditableAdGroupViewModel(CampaignEditor.Models.Entities.AdGroup entity)
        {

            // Fields are assigned directly rather than through the properties, so building the
            // view model raises no PropertyChanged and writes nothing to the store.
            this._entityType = entity.EntityType;
            // Assigned only here, so every later store write from this instance targets this one
            // record.
            this._EntityId = entity.EntityId;
            this._Id = entity.Id;
            this._AccountId = entity.AccountId;
            this._CampaignId = entity.CampaignId;
            // Strings are immutable, so sharing the reference with the entity cannot let either
            // side alter the other's text.
            this._CampaignName = entity.CampaignName;
            this._CampaignType = entity.CampaignType;
            this._AppStore = entity.AppStore;
            this._AppId = entity.AppId;
            this._Amount = entity.Amount;
            this._AdGroupId = entity.AdGroupId;
            this._AdGroupName = entity.AdGroupName;
            this._UserStatus = entity.UserStatus;
            this._KeywordMaxCpc = entity.KeywordMaxCpc;
            this._DlDate = entity.DlDate;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ReflectedDate = entity.ReflectedDate;
            this._PlatformType = entity.PlatformType;
            // The decimal is copied with its scale, so a loaded 1.50 is shown as 1.50 until a
            // setter replaces it.
            this._BidMultiplier = entity.BidMultiplier;
            this._Type = entity.Type;
            this._DeleteFlag = entity.DeleteFlag;
            this._ErrorColumnInfo = entity.ErrorColumnInfo;
            this._ErrorBit = entity.ErrorBit;
            this._AdGroupTrackId = entity.AdGroupTrackId;
            this._TrackingUrl = entity.TrackingUrl;
            this._CustomParameters = entity.CustomParameters;
            this._UrlApprovalStatus = entity.UrlApprovalStatus;
            this._DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            this._CampaignTrackId = entity.CampaignTrackId;
            this._ReviewTrackingUrl = entity.ReviewTrackingUrl;
            this._ReviewCustomParameters = entity.ReviewCustomParameters;
            this._TargetAll = entity.TargetAll;
            this._TabletBidMultiplier = entity.TabletBidMultiplier;
            this._DesktopBidMultiplier = entity.DesktopBidMultiplier;
            this._AdServingOptimizationStatus = entity.AdServingOptimizationStatus;
            this._LabelName = entity.LabelName;
        }

        /// <summary>
        /// The store column name is passed as a string literal. If a property is renamed, its
        /// string must still match the entity property name that GetProperty looks up.
        /// </summary>
        public long Id
        {
            get
            {
                // Returns the held copy without reading the store again. A change made to the same
                // record by other code shows here only if it comes through this setter.
                return this._Id;
            }
            set
            {
                // Set assigns the field and raises PropertyChanged before the store is written. If
                // Update throws, the view model and the screen already show the new value but the
                // store does not.
                if (this.Set(ref this._Id, value))
                {
                    // Updates the "Id" column of the record found by _EntityId. The key itself
                    // stays the same.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, this._EntityId);
                }
            }
        }

        /// <summary>
        /// No setter, so the account stays as loaded for the life of this view model.
        /// </summary>
        public long AccountId
        {
            get
            {
                return this._AccountId;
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
                // Set compares with the default equality for the type. Assigning the value already
                // held returns false, so nothing is written and no change is reported.
                if (this.Set(ref this._CampaignId, value))
                {
                    // Writes only the CampaignId column. CampaignName and CampaignType keep their
                    // current values, and nothing here looks them up from the new id.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, this._EntityId);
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
                // Null and an empty string are different values here. Clearing a null name to ""
                // counts as a change and is written.
                if (this.Set(ref this._CampaignName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.CampaignType? CampaignType
        {
            get
            {
                return this._CampaignType;
            }
            set
            {
                // Going from a value to null counts as a change and is written. Going from null to
                // null does not.
                if (this.Set(ref this._CampaignType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignType"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.AppStore? AppStore
        {
            get
            {
                return this._AppStore;
            }
            set
            {
                // AppStore and AppId are set on their own. Changing the store leaves AppId as it
                // was, and the reverse is also true.
                if (this.Set(ref this._AppStore, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppStore"), value, this._EntityId);
                }
            }
        }

        public string AppId
        {
            get
            {
                return this._AppId;
            }
            set
            {
                // String comparison is ordinal and case-sensitive. Changing "abc" to "ABC" is a
                // change and is written, and leading or trailing spaces are kept as typed.
                if (this.Set(ref this._AppId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AppId"), value, this._EntityId);
                }
            }
        }

        /// <summary>
        /// Assigning null to a field that holds a value is a change, so null is written to the
        /// store.
        /// </summary>
        public long? Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if (this.Set(ref this._Amount, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Amount"), value, this._EntityId);
                }
            }
        }

        /// <summary>
        /// No setter, so the ad group key shown stays as loaded, even if Id is changed.
        /// </summary>
        public long AdGroupId
        {
            get
            {
                return this._AdGroupId;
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
                // No trimming or length check happens before the write. An empty name is accepted
                // and stored as empty.
                if (this.Set(ref this._AdGroupName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.UserStatus? UserStatus
        {
            get
            {
                return this._UserStatus;
            }
            set
            {
                // UserStatus and Status are separate fields written to separate columns, so
                // setting one does not change the other.
                if (this.Set(ref this._UserStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UserStatus"), value, this._EntityId);
                }
            }
        }

        public long? KeywordMaxCpc
        {
            get
            {
                return this._KeywordMaxCpc;
            }
            set
            {
                // Assigning 100 when 100 is already held makes Set return false, so the write is
                // skipped. Changing 100 to 120 writes 120 once.
                if (this.Set(ref this._KeywordMaxCpc, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("KeywordMaxCpc"), value, this._EntityId);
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
                // The text is compared as written. Two strings that differ only in form, even if
                // they would describe the same date, still count as a change and are written.
                if (this.Set(ref this._DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape
        {
            get
            {
                return this._Shape;
            }
            set
            {
                if (this.Set(ref this._Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Editing Status here only writes the new value. No other property is adjusted to
                // match it.
                if (this.Set(ref this._Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, this._EntityId);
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
                if (this.Set(ref this._ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.PlatformType? PlatformType
        {
            get
            {
                return this._PlatformType;
            }
            set
            {
                // PlatformType is written alone. TabletBidMultiplier and DesktopBidMultiplier are
                // not changed with it.
                if (this.Set(ref this._PlatformType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlatformType"), value, this._EntityId);
                }
            }
        }

        public decimal? BidMultiplier
        {
            get
            {
                return this._BidMultiplier;
            }
            set
            {
                // Decimal equality ignores scale. Going from 1.0 to 1.00 compares equal, so
                // nothing is written and the stored text keeps its old scale.
                if (this.Set(ref this._BidMultiplier, value))
                {
                    // Null to 1.2 writes 1.2. Then 1.2 to 1.20 writes nothing, and 1.2 to null
                    // writes null.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidMultiplier"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.BidMultiplierType? Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                // Type here is the bid multiplier type. It is not the entity type used for the
                // store write.
                if (this.Set(ref this._Type, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Type"), value, this._EntityId);
                }
            }
        }

        public int? DeleteFlag
        {
            get
            {
                return this._DeleteFlag;
            }
            set
            {
                if (this.Set(ref this._DeleteFlag, value))
                {
                    // Written to the store like any other edit. This setter does not remove the
                    // record.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeleteFlag"), value, this._EntityId);
                }
            }
        }

        public long? ErrorColumnInfo
        {
            get
            {
                return this._ErrorColumnInfo;
            }
            set
            {
                // Zero and null are different values here. Moving from 0 to null is a change and
                // is written.
                if (this.Set(ref this._ErrorColumnInfo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit
        {
            get
            {
                return this._ErrorBit;
            }
            set
            {
                // Written only when assigned directly. Edits to other properties of the same
                // record leave the ErrorBit held here as it was.
                if (this.Set(ref this._ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, this._EntityId);
                }
            }
        }

        public long? AdGroupTrackId
        {
            get
            {
                return this._AdGroupTrackId;
            }
            set
            {
                if (this.Set(ref this._AdGroupTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupTrackId"), value, this._EntityId);
                }
            }
        }

        public string TrackingUrl
        {
            get
            {
                return this._TrackingUrl;
            }
            set
            {
                // The text is not checked or encoded before the write. It goes to the store
                // exactly as given.
                if (this.Set(ref this._TrackingUrl, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrackingUrl"), value, this._EntityId);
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
                // Stored as one string. Nothing here parses it or splits it into separate
                // parameters, so text in any shape is still written.
                if (this.Set(ref this._CustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CustomParameters"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus? UrlApprovalStatus
        {
            get
            {
                return this._UrlApprovalStatus;
            }
            set
            {
                if (this.Set(ref this._UrlApprovalStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("UrlApprovalStatus"), value, this._EntityId);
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
                // Held as one string, not as separate codes. Listing the same codes in another
                // order is different text, so it is written as a change.
                if (this.Set(ref this._DisapprovalReasonCodes, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovalReasonCodes"), value, this._EntityId);
                }
            }
        }

        public long? CampaignTrackId
        {
            get
            {
                return this._CampaignTrackId;
            }
            set
            {
                if (this.Set(ref this._CampaignTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, this._EntityId);
                }
            }
        }

        public string ReviewTrackingUrl
        {
            get
            {
                return this._ReviewTrackingUrl;
            }
            set
            {
                // This edit goes only to the "ReviewTrackingUrl" column. The TrackingUrl value in
                // the store stays as it was.
                if (this.Set(ref this._ReviewTrackingUrl, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewTrackingUrl"), value, this._EntityId);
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
                if (this.Set(ref this._ReviewCustomParameters, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewCustomParameters"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.TargetAll? TargetAll
        {
            get
            {
                return this._TargetAll;
            }
            set
            {
                // As with the other enum setters, null is a distinct value. Replacing a member
                // with null is a change and is written.
                if (this.Set(ref this._TargetAll, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetAll"), value, this._EntityId);
                }
            }
        }

        public int? TabletBidMultiplier
        {
            get
            {
                return this._TabletBidMultiplier;
            }
            set
            {
                // Changing 0 to 20 writes 20, and 20 to 20 writes nothing. Changing 20 to null
                // writes null, and the desktop value is not touched.
                if (this.Set(ref this._TabletBidMultiplier, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TabletBidMultiplier"), value, this._EntityId);
                }
            }
        }

        public int? DesktopBidMultiplier
        {
            get
            {
                return this._DesktopBidMultiplier;
            }
            set
            {
                // Independent of TabletBidMultiplier and of the decimal BidMultiplier. None of the
                // three is derived from another here.
                if (this.Set(ref this._DesktopBidMultiplier, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DesktopBidMultiplier"), value, this._EntityId);
                }
            }
        }

        public global::CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus? AdServingOptimizationStatus
        {
            get
            {
                return this._AdServingOptimizationStatus;
            }
            set
            {
                if (this.Set(ref this._AdServingOptimizationStatus, value))
                {
                    // The enum type name is specific to ad groups, but the column name passed is
                    // simply "AdServingOptimizationStatus". That string must match the entity
                    // property.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdServingOptimizationStatus"), value, this._EntityId);
                }
            }
        }

        public string LabelName
        {
            get
            {
                return this._LabelName;
            }
            set
            {
                if (this.Set(ref this._LabelName, value))
                {
                    // Each editable property follows this same pattern: a field, a copy in the
                    // constructor, and a setter whose column string matches its entity property
                    // name.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelName"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// Always returns the same fixed value, whatever the loaded entity reported. Setters keep
        /// using _entityType.
        /// </summary>
        public CampaignEditor.EntityType EntityType
        {
            get
            {
                // Computed on each read without touching the store. No PropertyChanged is ever
                // raised for this property, because nothing here changes it.
                return EntityInfo.SponsoredSearch.AdGroup;
            }
        }
    }
}
