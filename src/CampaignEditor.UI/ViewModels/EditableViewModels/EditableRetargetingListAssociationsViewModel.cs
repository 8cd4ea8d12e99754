/*
 * Presents one retargeting-list association as bindable properties that write each edit straight
 * back to the entity store. The constructor copies every value from a RetargetingListAssociations
 * entity into private fields. After that the view model holds its own snapshot and keeps no
 * reference to the entity. Each setter first passes the new value through the MvvmLight Set
 * helper, which stores it and raises PropertyChanged only when it differs from the current value.
 * Only then is ApplicationService.Entity.Update called for that single property, addressed by the
 * entity id captured at construction.
 */
using CampaignEditor.Models.Entities;
using System;
using CampaignEditor;
using System.Reflection;
using GalaSoft.MvvmLight;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	/// <summary>
	/// Deriving from ViewModelBase supplies Set and the PropertyChanged event that bound views
	/// listen to.
	/// </summary>
	public class EditableRetargetingListAssociationsViewModel : ViewModelBase
	{
		/// <summary>
		/// Taken from the wrapped entity. Every setter uses it both as the type being updated and
		/// to look up the property by name, and the name passed to GetProperty matches the view
		/// model property's own name.
		/// </summary>
		private EntityType _entityType;
		/// <summary>
		/// Key that addresses each store update. Every setter wraps it in a one-element array, so
		/// each edit touches exactly this one entity. Only the constructor sets it, and no public
		/// property exposes it.
		/// </summary>
		private long _EntityId;
		/// <summary>
		/// Distinct from _EntityId: setting Id sends the new value as data, but the update is still
		/// addressed by _EntityId.
		/// </summary>
		private long _Id;
		private long _AccountId;
		private long? _CampaignId;
		private string _CampaignName;
		private long? _AdGroupId;
		private string _AdGroupName;
		private long? _TargetListId;
		private string _TargetListName;
		private ComponentType _ComponentType;
		private ExcludedType? _Excluded;
		private long? _BidMultiplier;
		private TargetAll? _TargetAll;
		private EntityShape? _Shape;
		private EntityStatus? _Status;
		private ErrorBit? _ErrorBit;
		/// <summary>
		/// These two dates are kept as strings and passed to the store unparsed, unlike StartDate
		/// and EndDate below, which are nullable DateTime values.
		/// </summary>
		private string _DlDate;
		private string _ReflectedDate;
		private TargetListOwner? _Owner;
		private long? _RetargetingTrackId;
		private ClosingReason? _ClosingReason;
		private ReachStorageStatus? _ReachStorageStatus;
		private int? _ReachStorageSpan;
		private int? _RulesCombinations;
		private int? _Reach;
		private TargetListType? _TargetListType;
		private string _TargetListDescription;
		private IsDateSpecificRule? _IsDateSpecific;
		private DateTime? _StartDate;
		private DateTime? _EndDate;
		/// <summary>
		/// Needs a non-null entity, since every member is read from it. It copies values only, so
		/// later changes to the entity are not seen here, and constructing raises no notifications
		/// and makes no updates.
		/// </summary>
		public EditableRetargetingListAssociationsViewModel(RetargetingListAssociations entity) 
		{
			_entityType = entity.EntityType;
			_EntityId = entity.EntityId;
			_Id = entity.Id;
			_AccountId = entity.AccountId;
			_CampaignId = entity.CampaignId;
			_CampaignName = entity.CampaignName;
			_AdGroupId = entity.AdGroupId;
			_AdGroupName = entity.AdGroupName;
			_TargetListId = entity.TargetListId;
			_TargetListName = entity.TargetListName;
			_ComponentType = entity.ComponentType;
			_Excluded = entity.Excluded;
			_BidMultiplier = entity.BidMultiplier;
			_TargetAll = entity.TargetAll;
			_Shape = entity.Shape;
			_Status = entity.Status;
			_ErrorBit = entity.ErrorBit;
			_DlDate = entity.DlDate;
			_ReflectedDate = entity.ReflectedDate;
			_Owner = entity.Owner;
			_RetargetingTrackId = entity.RetargetingTrackId;
			_ClosingReason = entity.ClosingReason;
			_ReachStorageStatus = entity.ReachStorageStatus;
			_ReachStorageSpan = entity.ReachStorageSpan;
			_RulesCombinations = entity.RulesCombinations;
			_Reach = entity.Reach;
			_TargetListType = entity.TargetListType;
			_TargetListDescription = entity.TargetListDescription;
			_IsDateSpecific = entity.IsDateSpecific;
			_StartDate = entity.StartDate;
			_EndDate = entity.EndDate;
		}

		public long Id
		{
			get { return _Id; }
			// Example: if Id is 5 and is set to 5, Set returns false and Update is not called. If
			// it is set to 6, the field becomes 6, PropertyChanged fires for Id, and Update
			// receives 6 with the array holding _EntityId.
			set { if (Set(ref _Id, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, new long[] {_EntityId}); }
		}

		public long AccountId
		{
			get { return _AccountId; }
			set { if (Set(ref _AccountId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, new long[] {_EntityId}); }
		}

		public long? CampaignId
		{
			get { return _CampaignId; }
			// For nullable properties Set uses default equality, so setting null when the field is
			// already null makes no call. Changing between null and a value does send an update
			// carrying the new null or value.
			set { if (Set(ref _CampaignId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, new long[] {_EntityId}); }
		}

		public string CampaignName
		{
			get { return _CampaignName; }
			set { if (Set(ref _CampaignName, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, new long[] {_EntityId}); }
		}

		public long? AdGroupId
		{
			get { return _AdGroupId; }
			set { if (Set(ref _AdGroupId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, new long[] {_EntityId}); }
		}

		public string AdGroupName
		{
			get { return _AdGroupName; }
			set { if (Set(ref _AdGroupName, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, new long[] {_EntityId}); }
		}

		public long? TargetListId
		{
			get { return _TargetListId; }
			set { if (Set(ref _TargetListId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetListId"), value, new long[] {_EntityId}); }
		}

		public string TargetListName
		{
			get { return _TargetListName; }
			set { if (Set(ref _TargetListName, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetListName"), value, new long[] {_EntityId}); }
		}

		public ComponentType ComponentType
		{
			get { return _ComponentType; }
			set { if (Set(ref _ComponentType, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ComponentType"), value, new long[] {_EntityId}); }
		}

		public ExcludedType? Excluded
		{
			get { return _Excluded; }
			// Set runs before Update, so the field holds the new value and listeners are notified
			// before the store is written. If Update throws, the view model keeps the new value.
			set { if (Set(ref _Excluded, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Excluded"), value, new long[] {_EntityId}); }
		}

		public long? BidMultiplier
		{
			get { return _BidMultiplier; }
			// Example: a BidMultiplier of 120 set to 150 makes one Update call with 150. Setting
			// 150 again makes none, so repeated identical edits from the view reach the store only
			// once.
			set { if (Set(ref _BidMultiplier, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidMultiplier"), value, new long[] {_EntityId}); }
		}

		public TargetAll? TargetAll
		{
			get { return _TargetAll; }
			set { if (Set(ref _TargetAll, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetAll"), value, new long[] {_EntityId}); }
		}

		public EntityShape? Shape
		{
			get { return _Shape; }
			set { if (Set(ref _Shape, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, new long[] {_EntityId}); }
		}

		public EntityStatus? Status
		{
			get { return _Status; }
			set { if (Set(ref _Status, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, new long[] {_EntityId}); }
		}

		public ErrorBit? ErrorBit
		{
			get { return _ErrorBit; }
			set { if (Set(ref _ErrorBit, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, new long[] {_EntityId}); }
		}

		public string DlDate
		{
			get { return _DlDate; }
			// Strings are compared by ordinary string equality, so an edit that changes only
			// letter case or whitespace still counts as a change and is sent.
			set { if (Set(ref _DlDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, new long[] {_EntityId}); }
		}

		public string ReflectedDate
		{
			get { return _ReflectedDate; }
			set { if (Set(ref _ReflectedDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, new long[] {_EntityId}); }
		}

		public TargetListOwner? Owner
		{
			get { return _Owner; }
			set { if (Set(ref _Owner, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Owner"), value, new long[] {_EntityId}); }
		}

		public long? RetargetingTrackId
		{
			get { return _RetargetingTrackId; }
			set { if (Set(ref _RetargetingTrackId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("RetargetingTrackId"), value, new long[] {_EntityId}); }
		}

		public ClosingReason? ClosingReason
		{
			get { return _ClosingReason; }
			set { if (Set(ref _ClosingReason, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ClosingReason"), value, new long[] {_EntityId}); }
		}

		public ReachStorageStatus? ReachStorageStatus
		{
			get { return _ReachStorageStatus; }
			set { if (Set(ref _ReachStorageStatus, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReachStorageStatus"), value, new long[] {_EntityId}); }
		}

		public int? ReachStorageSpan
		{
			get { return _ReachStorageSpan; }
			set { if (Set(ref _ReachStorageSpan, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReachStorageSpan"), value, new long[] {_EntityId}); }
		}

		public int? RulesCombinations
		{
			get { return _RulesCombinations; }
			set { if (Set(ref _RulesCombinations, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("RulesCombinations"), value, new long[] {_EntityId}); }
		}

		public int? Reach
		{
			get { return _Reach; }
			set { if (Set(ref _Reach, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Reach"), value, new long[] {_EntityId}); }
		}

		public TargetListType? TargetListType
		{
			get { return _TargetListType; }
			set { if (Set(ref _TargetListType, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetListType"), value, new long[] {_EntityId}); }
		}

		public string TargetListDescription
		{
			get { return _TargetListDescription; }
			set { if (Set(ref _TargetListDescription, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetListDescription"), value, new long[] {_EntityId}); }
		}

		public IsDateSpecificRule? IsDateSpecific
		{
			get { return _IsDateSpecific; }
			set { if (Set(ref _IsDateSpecific, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("IsDateSpecific"), value, new long[] {_EntityId}); }
		}

		public DateTime? StartDate
		{
			get { return _StartDate; }
			// StartDate and EndDate are updated independently. Each edit is sent on its own, and
			// no ordering between the two dates is checked here.
			set { if (Set(ref _StartDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, new long[] {_EntityId}); }
		}

		public DateTime? EndDate
		{
			get { return _EndDate; }
			set { if (Set(ref _EndDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, new long[] {_EntityId}); }
		}

		/// <summary>
		/// Read-only. It returns the fixed retargeting-list-associations type from EntityInfo
		/// rather than the _entityType read from the entity, and it has no setter, so it never
		/// triggers an update.
		/// </summary>
		public EntityType EntityType
		{
			get { return EntityInfo.SponsoredSearch.RetargetingListAssociations; }
		}
	}
}
