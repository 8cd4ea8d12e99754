/*
 * Wraps one retargeting-list entity for editing in the UI and writes each accepted edit straight
 * back through the application's entity service. The constructor copies every value of the entity
 * into private backing fields and neither notifies nor updates anything while doing so. After
 * that, each public property setter goes through the MvvmLight Set helper. Only when Set reports a
 * change does the setter call ApplicationService.Entity.Update with the stored entity type, the
 * property descriptor looked up by the property's own name, the new value and the stored entity
 * key. Nothing is read back from the service after construction, so the view model and the stored
 * entity stay in step only through these setters.
 */
namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    using System;
    using GalaSoft.MvvmLight;

    using CampaignEditor;
    using static CampaignEditor.EntityInfo;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;

    /// <summary>
    /// Derives from ViewModelBase so that its setters can use Set, which raises PropertyChanged for
    /// bound views and also reports whether the value actually changed.
    /// </summary>
    public class EditableRetargetingListViewModel : ViewModelBase
    {
        /// <summary>
        /// Entity type copied from the source entity; every setter passes it to Update and also
        /// uses it to look up the property descriptor by name.
        /// </summary>
        private EntityType _entityType;

        // ==== EntityInfo.SponsoredSearch.RetargetingList - begin ====

        private long _EntityId;

        /// <summary>
        /// These backing fields map one-to-one onto the properties of RetargetingList and are
        /// written only by the constructor or by the matching setter. The _EntityId field above has
        /// no public property; it is the key that every Update call carries, and it is separate
        /// from Id, which is an editable value in its own right.
        /// </summary>
        private long _Id;

        private long _AccountId;

        private string _AgreeDate;

        private ReviewStatus? _ReviewStatus;

        private string _ReviewRequestDate;

        private long _CampaignId;

        private long _AdGroupId;

        private long _TargetListId;

        private TargetListType _TargetListType;

        private string _TargetListName;

        private string _TargetListDescription;

        private ReachStorageStatus? _ReachStorageStatus;

        private long? _ReachStorageSpan;

        private long? _Reach;

        private int? _RulesCombinations;

        private string _Snippet;

        private int? _IsAllVisitor;

        private IsDateSpecificRule? _IsDateSpecific;

        private DateTime? _StartDate;

        private DateTime? _EndDate;

        private string _DlStartDate;

        private string _DlEndDate;

        private EntityShape? _Shape;

        private EntityStatus? _Status;

        private ErrorBit? _ErrorBit;

        private string _DlDate;

        private string _ReflectedDate;

        private string _CampaignTrackId;

        private string _AdGroupTrackId;

        private long? _TargetListTrackId;

        private TargetListOwner? _Owner;

        private ClosingReason? _ClosingReason;

        /// <summary>
        /// Copies all values as they stand, nulls included, by assigning the fields directly
        /// instead of going through the properties. As a result, building the view model raises no
        /// PropertyChanged and sends no Update to the service. The entity is dereferenced at once,
        /// so a null argument throws NullReferenceException before any field is set.
        /// </summary>
        public EditableRetargetingListViewModel(RetargetingList entity)
        {
            this._entityType = entity.EntityType;

            // _EntityId is captured here and is never assigned again, so every later update
            // targets the entity this view model was built from.
            this._EntityId = entity.EntityId;
            this._Id = entity.Id;
            this._AccountId = entity.AccountId;
            this._AgreeDate = entity.AgreeDate;
            this._ReviewStatus = entity.ReviewStatus;
            this._ReviewRequestDate = entity.ReviewRequestDate;
            this._CampaignId = entity.CampaignId;
            this._AdGroupId = entity.AdGroupId;
            this._TargetListId = entity.TargetListId;
            this._TargetListType = entity.TargetListType;
            this._TargetListName = entity.TargetListName;
            this._TargetListDescription = entity.TargetListDescription;
            this._ReachStorageStatus = entity.ReachStorageStatus;
            this._ReachStorageSpan = entity.ReachStorageSpan;
            this._Reach = entity.Reach;
            this._RulesCombinations = entity.RulesCombinations;
            this._Snippet = entity.Snippet;
            this._IsAllVisitor = entity.IsAllVisitor;
            this._IsDateSpecific = entity.IsDateSpecific;
            this._StartDate = entity.StartDate;
            this._EndDate = entity.EndDate;
            this._DlStartDate = entity.DlStartDate;
            this._DlEndDate = entity.DlEndDate;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ErrorBit = entity.ErrorBit;
            this._DlDate = entity.DlDate;
            this._ReflectedDate = entity.ReflectedDate;
            this._CampaignTrackId = entity.CampaignTrackId;
            this._AdGroupTrackId = entity.AdGroupTrackId;
            this._TargetListTrackId = entity.TargetListTrackId;
            this._Owner = entity.Owner;
            this._ClosingReason = entity.ClosingReason;
        }

        /// <summary>
        /// Pattern shared by every property below: Set compares the old and new value with the
        /// default equality comparer. When they differ, it stores the new value, raises
        /// PropertyChanged and returns true, and only then is Update called. For example, setting
        /// Id from 5 to 5 sends nothing, while setting it from 5 to 6 sends one Update carrying 6
        /// and _EntityId. Because nameof supplies the name, renaming a property also changes the
        /// string handed to GetProperty.
        /// </summary>
        public long Id { get { return this._Id; } set { if (this.Set(ref this._Id, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Id)), value, this._EntityId); } } }

        public long AccountId { get { return this._AccountId; } set { if (this.Set(ref this._AccountId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.AccountId)), value, this._EntityId); } } }

        public string AgreeDate { get { return this._AgreeDate; } set { if (this.Set(ref this._AgreeDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.AgreeDate)), value, this._EntityId); } } }

        /// <summary>
        /// Nullable enums compare with null included: going from null to null counts as no change
        /// and sends no update, while going from a value to null passes null to Update.
        /// </summary>
        public ReviewStatus? ReviewStatus { get { return this._ReviewStatus; } set { if (this.Set(ref this._ReviewStatus, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ReviewStatus)), value, this._EntityId); } } }

        public string ReviewRequestDate { get { return this._ReviewRequestDate; } set { if (this.Set(ref this._ReviewRequestDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ReviewRequestDate)), value, this._EntityId); } } }

        public long CampaignId { get { return this._CampaignId; } set { if (this.Set(ref this._CampaignId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.CampaignId)), value, this._EntityId); } } }

        public long AdGroupId { get { return this._AdGroupId; } set { if (this.Set(ref this._AdGroupId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.AdGroupId)), value, this._EntityId); } } }

        public long TargetListId { get { return this._TargetListId; } set { if (this.Set(ref this._TargetListId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.TargetListId)), value, this._EntityId); } } }

        /// <summary>
        /// TargetListType is not nullable, unlike most of the enum properties here, so the view can
        /// never clear it to null through this setter.
        /// </summary>
        public TargetListType TargetListType { get { return this._TargetListType; } set { if (this.Set(ref this._TargetListType, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.TargetListType)), value, this._EntityId); } } }

        /// <summary>
        /// Strings compare by content, so assigning an equal string from the view sends no update.
        /// Null and the empty string count as different values, so an edit between them is sent.
        /// </summary>
        public string TargetListName { get { return this._TargetListName; } set { if (this.Set(ref this._TargetListName, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.TargetListName)), value, this._EntityId); } } }

        public string TargetListDescription { get { return this._TargetListDescription; } set { if (this.Set(ref this._TargetListDescription, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.TargetListDescription)), value, this._EntityId); } } }

        public ReachStorageStatus? ReachStorageStatus { get { return this._ReachStorageStatus; } set { if (this.Set(ref this._ReachStorageStatus, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ReachStorageStatus)), value, this._EntityId); } } }

        /// <summary>
        /// Nullable longs behave like the nullable enums: null and 0 are distinct, so changing from
        /// null to 0 is a change and is sent.
        /// </summary>
        public long? ReachStorageSpan { get { return this._ReachStorageSpan; } set { if (this.Set(ref this._ReachStorageSpan, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ReachStorageSpan)), value, this._EntityId); } } }

        public long? Reach { get { return this._Reach; } set { if (this.Set(ref this._Reach, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Reach)), value, this._EntityId); } } }

        public int? RulesCombinations { get { return this._RulesCombinations; } set { if (this.Set(ref this._RulesCombinations, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.RulesCombinations)), value, this._EntityId); } } }

        public string Snippet { get { return this._Snippet; } set { if (this.Set(ref this._Snippet, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Snippet)), value, this._EntityId); } } }

        /// <summary>
        /// IsAllVisitor is an int? rather than a bool, and the setter passes any integer through
        /// unchanged; no range check is made here.
        /// </summary>
        public int? IsAllVisitor { get { return this._IsAllVisitor; } set { if (this.Set(ref this._IsAllVisitor, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.IsAllVisitor)), value, this._EntityId); } } }

        public IsDateSpecificRule? IsDateSpecific { get { return this._IsDateSpecific; } set { if (this.Set(ref this._IsDateSpecific, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.IsDateSpecific)), value, this._EntityId); } } }

        /// <summary>
        /// DateTime? values compare by their tick count, so a change of the time of day alone still
        /// counts as a change and produces an update.
        /// </summary>
        public DateTime? StartDate { get { return this._StartDate; } set { if (this.Set(ref this._StartDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.StartDate)), value, this._EntityId); } } }

        public DateTime? EndDate { get { return this._EndDate; } set { if (this.Set(ref this._EndDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.EndDate)), value, this._EntityId); } } }

        public string DlStartDate { get { return this._DlStartDate; } set { if (this.Set(ref this._DlStartDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.DlStartDate)), value, this._EntityId); } } }

        public string DlEndDate { get { return this._DlEndDate; } set { if (this.Set(ref this._DlEndDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.DlEndDate)), value, this._EntityId); } } }

        public EntityShape? Shape { get { return this._Shape; } set { if (this.Set(ref this._Shape, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Shape)), value, this._EntityId); } } }

        /// <summary>
        /// Status is written through the same Update path as every other field; this view model
        /// applies no rule linking it to ClosingReason or ErrorBit.
        /// </summary>
        public EntityStatus? Status { get { return this._Status; } set { if (this.Set(ref this._Status, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Status)), value, this._EntityId); } } }

        public ErrorBit? ErrorBit { get { return this._ErrorBit; } set { if (this.Set(ref this._ErrorBit, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ErrorBit)), value, this._EntityId); } } }

        public string DlDate { get { return this._DlDate; } set { if (this.Set(ref this._DlDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.DlDate)), value, this._EntityId); } } }

        public string ReflectedDate { get { return this._ReflectedDate; } set { if (this.Set(ref this._ReflectedDate, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ReflectedDate)), value, this._EntityId); } } }

        public string CampaignTrackId { get { return this._CampaignTrackId; } set { if (this.Set(ref this._CampaignTrackId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.CampaignTrackId)), value, this._EntityId); } } }

        public string AdGroupTrackId { get { return this._AdGroupTrackId; } set { if (this.Set(ref this._AdGroupTrackId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.AdGroupTrackId)), value, this._EntityId); } } }

        public long? TargetListTrackId { get { return this._TargetListTrackId; } set { if (this.Set(ref this._TargetListTrackId, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.TargetListTrackId)), value, this._EntityId); } } }

        public TargetListOwner? Owner { get { return this._Owner; } set { if (this.Set(ref this._Owner, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.Owner)), value, this._EntityId); } } }

        /// <summary>
        /// Last of the generated properties. The EntityType property after this block returns the
        /// fixed EntityInfo.SponsoredSearch.RetargetingList value rather than the _entityType field
        /// that the setters use.
        /// </summary>
        public ClosingReason? ClosingReason { get { return this._ClosingReason; } set { if (this.Set(ref this._ClosingReason, value)) { ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty(nameof(this.ClosingReason)), value, this._EntityId); } } }

        // ==== EntityInfo.SponsoredSearch.RetargetingList - end ====

        public EntityType EntityType { get { return EntityInfo.SponsoredSearch.RetargetingList; } }
    }
}
