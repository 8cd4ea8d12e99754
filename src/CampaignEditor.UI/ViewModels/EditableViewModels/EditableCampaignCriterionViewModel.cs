/*
 * Wraps one campaign criterion entity as a bindable view model that saves each edit back to the
 * application's entity service. The constructor copies the entity's values into private fields and
 * keeps its type and EntityId as the target for saves. Most setters call MvvmLight's Set, and only
 * when the value changed do they call ApplicationService.Entity.Update with that type, the
 * property found by name, the new value and the EntityId. AccountId and CriterionId have getters
 * only, so they stay as copied from the entity and are never sent to the service.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	public class EditableCampaignCriterionViewModel : GalaSoft.MvvmLight.ViewModelBase
	{
		private CampaignEditor.EntityType _entityType;
		/// <summary>
		/// Fixed at construction and used as the key for every save; editing Id or CampaignId does
		/// not change which entity is updated.
		/// </summary>
		private long _EntityId;

		#region Constructor

		/// <summary>
		/// Fields are assigned directly so that building the view model raises no PropertyChanged
		/// and triggers no saves; a null entity throws at the first line.
		/// </summary>
		public EditableCampaignCriterionViewModel(CampaignEditor.Models.Entities.CampaignCriterion entity)
		{
			this._entityType = entity.EntityType;
			this._EntityId = entity.EntityId;

			this._Id = entity.Id;
			this._AccountId = entity.AccountId;
			this._CampaignId = entity.CampaignId;
			this._CampaignName = entity.CampaignName;
			this._CriterionId = entity.CriterionId;
			this._AdGroupId = entity.AdGroupId;
			this._AdGroupName = entity.AdGroupName;
			this._CriterionUse = entity.CriterionUse;
			this._Text = entity.Text;
			this._Matchtype = entity.Matchtype;
			this._DlDate = entity.DlDate;
			this._Shape = entity.Shape;
			this._Status = entity.Status;
			this._ReflectedDate = entity.ReflectedDate;
			this._DeleteFlag = entity.DeleteFlag;
			this._ErrorColumnInfo = entity.ErrorColumnInfo;
			this._ErrorBit = entity.ErrorBit;
		}
		#endregion

		#region Properties

		#region Id
		private long _Id;
		public long Id
		{
			get { return _Id; }
			// Set returns true only when the value differs, which is the sole condition for
			// calling Update.
			set { if(base.Set(ref _Id, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId); } }
		}
		#endregion Id

		#region AccountId
		/// <summary>
		/// Having no setter, this value can change only by building a new view model from the
		/// entity.
		/// </summary>
		private long _AccountId;
		public long AccountId
		{
			get { return _AccountId; }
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

		#region CampaignName
		private string _CampaignName;
		public string CampaignName
		{
			get { return _CampaignName; }
			set { if(base.Set(ref _CampaignName, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId); } }
		}
		#endregion CampaignName

		#region CriterionId
		private long _CriterionId;
		/// <summary>
		/// Also getter-only, so a binding cannot write it and no Update is ever issued for this
		/// property.
		/// </summary>
		public long CriterionId
		{
			get { return _CriterionId; }
		}
		#endregion CriterionId

		#region AdGroupId
		private long? _AdGroupId;
		public long? AdGroupId
		{
			get { return _AdGroupId; }
			// Setting null is a change when a group id was present, and null is then passed to
			// Update; null to null sends nothing.
			set { if(base.Set(ref _AdGroupId, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId); } }
		}
		#endregion AdGroupId

		#region AdGroupName
		private string _AdGroupName;
		public string AdGroupName
		{
			get { return _AdGroupName; }
			set { if(base.Set(ref _AdGroupName, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, _EntityId); } }
		}
		#endregion AdGroupName

		#region CriterionUse
		private CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse? _CriterionUse;
		public CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse? CriterionUse
		{
			get { return _CriterionUse; }
			set { if(base.Set(ref _CriterionUse, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionUse"), value, _EntityId); } }
		}
		#endregion CriterionUse

		#region Text
		private string _Text;
		public string Text
		{
			get { return _Text; }
			// Text is compared case-sensitively, so a case-only edit is saved as a change.
			set { if(base.Set(ref _Text, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Text"), value, _EntityId); } }
		}
		#endregion Text

		#region Matchtype
		private CampaignEditor.Code.SponsoredSearch.KeywordMatchType? _Matchtype;
		public CampaignEditor.Code.SponsoredSearch.KeywordMatchType? Matchtype
		{
			get { return _Matchtype; }
			// The property name passed to GetProperty is "Matchtype" with a lowercase t, matching
			// this property rather than the enum type's spelling.
			set { if(base.Set(ref _Matchtype, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Matchtype"), value, _EntityId); } }
		}
		#endregion Matchtype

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
			set { if(base.Set(ref _Shape, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId); } }
		}
		#endregion Shape

		#region Status
		private CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? _Status;
		public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status
		{
			get { return _Status; }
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

		#region DeleteFlag
		private int? _DeleteFlag;
		public int? DeleteFlag
		{
			get { return _DeleteFlag; }
			// Any int or null is stored and forwarded; this class gives no meaning to particular
			// flag values.
			set { if(base.Set(ref _DeleteFlag, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeleteFlag"), value, _EntityId); } }
		}
		#endregion DeleteFlag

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
			// If Update throws, the field and the PropertyChanged notice have already taken the
			// new value.
			set { if(base.Set(ref _ErrorBit, value)) { ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId); } }
		}
		#endregion ErrorBit

		#endregion Properties

		/// <summary>
		/// A fixed value from EntityInfo; it does not read the _entityType used for saves.
		/// </summary>
		public CampaignEditor.EntityType EntityType { get { return CampaignEditor.EntityInfo.SponsoredSearch.CampaignCriterion; } }
	}
}
