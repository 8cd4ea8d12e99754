/*
 * Wraps a campaign's status summary as a bindable view model that saves each edited value back to
 * the application's entity service. The constructor copies the campaign key, a MaxStatus value,
 * four Belongs...Status values and four Lower...Count values into private fields, along with the
 * entity's type and EntityId. Each setter calls MvvmLight's Set and, only when the value changed,
 * calls ApplicationService.Entity.Update with that type, the property looked up by name, the new
 * value and the EntityId. All fields here are plain ints or longs, so none can be null.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System.Windows;
using System.Windows.Controls;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	public class EditableCampaignEntitiesStatusViewModel : GalaSoft.MvvmLight.ViewModelBase
	{
		private CampaignEditor.EntityType _entityType;
		private long _EntityId;

		#region Constructor

		/// <summary>
		/// Direct field writes keep construction silent: no PropertyChanged events and no Update
		/// calls happen until a property is set afterwards.
		/// </summary>
		public EditableCampaignEntitiesStatusViewModel(CampaignEditor.Models.Entities.CampaignEntitiesStatus entity)
		{
			this._entityType = entity.EntityType;
			this._EntityId = entity.EntityId;

			this._Id = entity.Id;
			this._AccountId = entity.AccountId;
			this._CampaignId = entity.CampaignId;
			this._MaxStatus = entity.MaxStatus;
			this._BelongsAdGroupStatus = entity.BelongsAdGroupStatus;
			this._BelongsCampaignCriterionStatus = entity.BelongsCampaignCriterionStatus;
			this._BelongsCampaignTargetStatus = entity.BelongsCampaignTargetStatus;
			this._BelongsCampaignAdOptionStatus = entity.BelongsCampaignAdOptionStatus;
			this._LowerAdGroupCount = entity.LowerAdGroupCount;
			this._LowerCampaignCriterionCount = entity.LowerCampaignCriterionCount;
			this._LowerCampaignTargetCount = entity.LowerCampaignTargetCount;
			this._LowerCampaignAdOptionCount = entity.LowerCampaignAdOptionCount;
		}
		#endregion

		#region Properties

		#region Id
		private long _Id;
		public long Id
		{
			get { return _Id; }
			// Only the constructor writes _EntityId, so saves keep targeting the original entity
			// even after Id is changed here.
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

		#region CampaignId
		private long _CampaignId;
		public long CampaignId
		{
			get { return _CampaignId; }
			set { if(base.Set(ref _CampaignId, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId); } }
		}
		#endregion CampaignId

		#region MaxStatus
		private int _MaxStatus;
		public int MaxStatus
		{
			get { return _MaxStatus; }
			// A non-nullable int, so there is no cleared state; setting 0 when the field holds 0
			// sends nothing, but 3 to 0 is saved.
			set { if(base.Set(ref _MaxStatus, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MaxStatus"), value, _EntityId); } }
		}
		#endregion MaxStatus

		#region BelongsAdGroupStatus
		private int _BelongsAdGroupStatus;
		public int BelongsAdGroupStatus
		{
			get { return _BelongsAdGroupStatus; }
			// Each status value is stored and saved on its own; this class does not recompute
			// MaxStatus from the Belongs...Status values.
			set { if(base.Set(ref _BelongsAdGroupStatus, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsAdGroupStatus"), value, _EntityId); } }
		}
		#endregion BelongsAdGroupStatus

		#region BelongsCampaignCriterionStatus
		private int _BelongsCampaignCriterionStatus;
		public int BelongsCampaignCriterionStatus
		{
			get { return _BelongsCampaignCriterionStatus; }
			set { if(base.Set(ref _BelongsCampaignCriterionStatus, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsCampaignCriterionStatus"), value, _EntityId); } }
		}
		#endregion BelongsCampaignCriterionStatus

		#region BelongsCampaignTargetStatus
		private int _BelongsCampaignTargetStatus;
		public int BelongsCampaignTargetStatus
		{
			get { return _BelongsCampaignTargetStatus; }
			set { if(base.Set(ref _BelongsCampaignTargetStatus, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsCampaignTargetStatus"), value, _EntityId); } }
		}
		#endregion BelongsCampaignTargetStatus

		#region BelongsCampaignAdOptionStatus
		private int _BelongsCampaignAdOptionStatus;
		public int BelongsCampaignAdOptionStatus
		{
			get { return _BelongsCampaignAdOptionStatus; }
			set { if(base.Set(ref _BelongsCampaignAdOptionStatus, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsCampaignAdOptionStatus"), value, _EntityId); } }
		}
		#endregion BelongsCampaignAdOptionStatus

		#region LowerAdGroupCount
		private int _LowerAdGroupCount;
		public int LowerAdGroupCount
		{
			get { return _LowerAdGroupCount; }
			// Counts are accepted as given, including negatives; no value here is derived from
			// another property.
			set { if(base.Set(ref _LowerAdGroupCount, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerAdGroupCount"), value, _EntityId); } }
		}
		#endregion LowerAdGroupCount

		#region LowerCampaignCriterionCount
		private int _LowerCampaignCriterionCount;
		public int LowerCampaignCriterionCount
		{
			get { return _LowerCampaignCriterionCount; }
			set { if(base.Set(ref _LowerCampaignCriterionCount, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerCampaignCriterionCount"), value, _EntityId); } }
		}
		#endregion LowerCampaignCriterionCount

		#region LowerCampaignTargetCount
		private int _LowerCampaignTargetCount;
		public int LowerCampaignTargetCount
		{
			get { return _LowerCampaignTargetCount; }
			set { if(base.Set(ref _LowerCampaignTargetCount, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerCampaignTargetCount"), value, _EntityId); } }
		}
		#endregion LowerCampaignTargetCount

		#region LowerCampaignAdOptionCount
		private int _LowerCampaignAdOptionCount;
		public int LowerCampaignAdOptionCount
		{
			get { return _LowerCampaignAdOptionCount; }
			// Worked case: with the count at 2, setting 2 does nothing, while setting 3 stores 3,
			// raises PropertyChanged, then calls Update with the LowerCampaignAdOptionCount
			// property, 3 and _EntityId.
			set { if(base.Set(ref _LowerCampaignAdOptionCount, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerCampaignAdOptionCount"), value, _EntityId); } }
		}
		#endregion LowerCampaignAdOptionCount

		#endregion Properties

		/// <summary>
		/// Returns a fixed EntityInfo value, separate from the _entityType field that the setters
		/// pass to Update.
		/// </summary>
		public CampaignEditor.EntityType EntityType { get { return CampaignEditor.EntityInfo.SponsoredSearch.CampaignEntitiesStatus; } }
	}
}
