/*
 * Wraps one bidding-strategy entity as a bindable view model whose setters save each edit back
 * through the application's entity service. The constructor copies every value from the entity
 * into private fields and records the entity's type and EntityId, which stay fixed for the
 * object's life. Each public setter calls MvvmLight's Set, which stores the value and raises
 * PropertyChanged only when the new value differs from the current one. Only then does the setter
 * call ApplicationService.Entity.Update with the stored type, the property looked up by its name,
 * the new value and the stored EntityId. So an edit reaches the service once per real change, and
 * never during construction.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	/// <summary>
	/// Holds one entity's values plus the two keys used to address it when saving; none of the
	/// getters read back from the service, so they show the last value set here or copied in.
	/// </summary>
	public class EditableBiddingStrategyViewModel : GalaSoft.MvvmLight.ViewModelBase
	{
		/// <summary>
		/// Taken from the entity at construction and passed to every Update call; it is also where
		/// each setter looks up the property name, so it must know all names used below.
		/// </summary>
		private CampaignEditor.EntityType _entityType;
		/// <summary>
		/// The key every Update call targets; only the constructor writes it, so later edits to Id
		/// still go to the original entity.
		/// </summary>
		private long _EntityId;

		#region Constructor

		/// <summary>
		/// A null entity throws NullReferenceException on the first line, before any field is set.
		/// </summary>
		public EditableBiddingStrategyViewModel(CampaignEditor.Models.Entities.BiddingStrategy entity)
		{
			this._entityType = entity.EntityType;
			this._EntityId = entity.EntityId;

			// Writing the backing fields directly, not the properties, keeps construction from
			// raising PropertyChanged or sending one Update per field back to the service.
			this._Id = entity.Id;
			this._AccountId = entity.AccountId;
			this._BiddingStrategyId = entity.BiddingStrategyId;
			this._BiddingStrategyName = entity.BiddingStrategyName;
			this._BiddingStrategyType = entity.BiddingStrategyType;
			this._TargetPositionType = entity.TargetPositionType;
			this._BidMultiplier = entity.BidMultiplier;
			this._BidChangesForRaisesOnly = entity.BidChangesForRaisesOnly;
			this._RaiseBidWhenBudgetConstrained = entity.RaiseBidWhenBudgetConstrained;
			this._RaiseBidWhenLowQualityScore = entity.RaiseBidWhenLowQualityScore;
			this._TargetRoas = entity.TargetRoas;
			this._TargetCpa = entity.TargetCpa;
			this._BidCeiling = entity.BidCeiling;
			this._BidFloor = entity.BidFloor;
			this._DlDate = entity.DlDate;
			this._Shape = entity.Shape;
			this._Status = entity.Status;
			this._ReflectedDate = entity.ReflectedDate;
			this._ErrorColumnInfo = entity.ErrorColumnInfo;
			this._ErrorBit = entity.ErrorBit;
			this._SpendTarget = entity.SpendTarget;
		}
		#endregion

		#region Properties

		#region Id
		private long _Id;
		public long Id
		{
			get { return _Id; }
			// The string passed to GetProperty is a literal; renaming this property leaves it
			// unchanged, so names here and in the entity type must be kept in step by hand.
			set { if(base.Set(ref _Id, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId); } }
		}
		#endregion Id

		#region AccountId
		private long _AccountId;
		public long AccountId
		{
			get { return _AccountId; }
			set { if(base.Set(ref _AccountId, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId); } }
		}
		#endregion AccountId

		#region BiddingStrategyId
		private long _BiddingStrategyId;
		public long BiddingStrategyId
		{
			get { return _BiddingStrategyId; }
			set { if(base.Set(ref _BiddingStrategyId, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyId"), value, _EntityId); } }
		}
		#endregion BiddingStrategyId

		#region BiddingStrategyName
		private string _BiddingStrategyName;
		public string BiddingStrategyName
		{
			get { return _BiddingStrategyName; }
			// Set compares strings with the default equality, which is case-sensitive, so changing
			// "Plan" to "plan" counts as a change and is saved; setting the same text again is
			// not.
			set { if(base.Set(ref _BiddingStrategyName, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyName"), value, _EntityId); } }
		}
		#endregion BiddingStrategyName

		#region BiddingStrategyType
		private CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType? _BiddingStrategyType;
		public CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType? BiddingStrategyType
		{
			get { return _BiddingStrategyType; }
			// For a nullable enum, null to null is no change, but a value to null is, and null is
			// then passed to Update as the new value.
			set { if(base.Set(ref _BiddingStrategyType, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BiddingStrategyType"), value, _EntityId); } }
		}
		#endregion BiddingStrategyType

		#region TargetPositionType
		private CampaignEditor.Code.SponsoredSearch.TargetPositionType? _TargetPositionType;
		public CampaignEditor.Code.SponsoredSearch.TargetPositionType? TargetPositionType
		{
			get { return _TargetPositionType; }
			set { if(base.Set(ref _TargetPositionType, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetPositionType"), value, _EntityId); } }
		}
		#endregion TargetPositionType

		#region BidMultiplier
		private int? _BidMultiplier;
		public int? BidMultiplier
		{
			get { return _BidMultiplier; }
			// Set uses EqualityComparer.Default for int?, so 5 to 5 sends nothing, while 5 to 6 or
			// 5 to null each send one Update.
			set { if(base.Set(ref _BidMultiplier, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidMultiplier"), value, _EntityId); } }
		}
		#endregion BidMultiplier

		#region BidChangesForRaisesOnly
		private CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly? _BidChangesForRaisesOnly;
		public CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly? BidChangesForRaisesOnly
		{
			get { return _BidChangesForRaisesOnly; }
			set { if(base.Set(ref _BidChangesForRaisesOnly, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidChangesForRaisesOnly"), value, _EntityId); } }
		}
		#endregion BidChangesForRaisesOnly

		#region RaiseBidWhenBudgetConstrained
		private CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained? _RaiseBidWhenBudgetConstrained;
		public CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained? RaiseBidWhenBudgetConstrained
		{
			get { return _RaiseBidWhenBudgetConstrained; }
			set { if(base.Set(ref _RaiseBidWhenBudgetConstrained, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("RaiseBidWhenBudgetConstrained"), value, _EntityId); } }
		}
		#endregion RaiseBidWhenBudgetConstrained

		#region RaiseBidWhenLowQualityScore
		private CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore? _RaiseBidWhenLowQualityScore;
		public CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore? RaiseBidWhenLowQualityScore
		{
			get { return _RaiseBidWhenLowQualityScore; }
			set { if(base.Set(ref _RaiseBidWhenLowQualityScore, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("RaiseBidWhenLowQualityScore"), value, _EntityId); } }
		}
		#endregion RaiseBidWhenLowQualityScore

		#region TargetRoas
		private int? _TargetRoas;
		public int? TargetRoas
		{
			get { return _TargetRoas; }
			// Any int or null is accepted as given; no range is checked before the value is stored
			// and forwarded.
			set { if(base.Set(ref _TargetRoas, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetRoas"), value, _EntityId); } }
		}
		#endregion TargetRoas

		#region TargetCpa
		private long? _TargetCpa;
		public long? TargetCpa
		{
			get { return _TargetCpa; }
			set { if(base.Set(ref _TargetCpa, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetCpa"), value, _EntityId); } }
		}
		#endregion TargetCpa

		#region BidCeiling
		private long? _BidCeiling;
		public long? BidCeiling
		{
			get { return _BidCeiling; }
			// Stored and forwarded on its own, without comparing it to BidFloor.
			set { if(base.Set(ref _BidCeiling, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidCeiling"), value, _EntityId); } }
		}
		#endregion BidCeiling

		#region BidFloor
		private long? _BidFloor;
		public long? BidFloor
		{
			get { return _BidFloor; }
			// Worked case: with BidFloor at 100, setting 100 makes Set return false and nothing is
			// saved; setting 120 stores 120, raises PropertyChanged for BidFloor, then calls
			// Update with the BidFloor property, 120 and _EntityId.
			set { if(base.Set(ref _BidFloor, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidFloor"), value, _EntityId); } }
		}
		#endregion BidFloor

		#region DlDate
		private string _DlDate;
		public string DlDate
		{
			get { return _DlDate; }
			set { if(base.Set(ref _DlDate, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId); } }
		}
		#endregion DlDate

		#region Shape
		private CampaignEditor.Code.SponsoredSearch.Common.EntityShape? _Shape;
		public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape
		{
			get { return _Shape; }
			// The same pattern applies to the common Shape enum from the shared SponsoredSearch
			// namespace.
			set { if(base.Set(ref _Shape, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId); } }
		}
		#endregion Shape

		#region Status
		private CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? _Status;
		public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status
		{
			get { return _Status; }
			// Status is written like any other field; no other property here changes when it does.
			set { if(base.Set(ref _Status, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId); } }
		}
		#endregion Status

		#region ReflectedDate
		private string _ReflectedDate;
		public string ReflectedDate
		{
			get { return _ReflectedDate; }
			set { if(base.Set(ref _ReflectedDate, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId); } }
		}
		#endregion ReflectedDate

		#region ErrorColumnInfo
		private int? _ErrorColumnInfo;
		public int? ErrorColumnInfo
		{
			get { return _ErrorColumnInfo; }
			set { if(base.Set(ref _ErrorColumnInfo, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId); } }
		}
		#endregion ErrorColumnInfo

		#region ErrorBit
		private CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? _ErrorBit;
		public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit
		{
			get { return _ErrorBit; }
			// Set has already stored the value and raised PropertyChanged before Update runs, so
			// if Update throws, the view model keeps the new value.
			set { if(base.Set(ref _ErrorBit, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId); } }
		}
		#endregion ErrorBit

		#region SpendTarget
		private long? _SpendTarget;
		public long? SpendTarget
		{
			get { return _SpendTarget; }
			// The same pattern applies here: nothing is saved unless Set reports a real change.
			set { if(base.Set(ref _SpendTarget, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SpendTarget"), value, _EntityId); } }
		}
		#endregion SpendTarget

		#endregion Properties

		/// <summary>
		/// Returns a fixed value from EntityInfo rather than the _entityType field that the setters
		/// use, so the two are not tied together by this class.
		/// </summary>
		public CampaignEditor.EntityType EntityType { get { return CampaignEditor.EntityInfo.SponsoredSearch.BiddingStrategy; } }
	}
}
