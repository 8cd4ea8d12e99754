/*
 * Wraps one FeedAssociations entity for data binding: the constructor copies each of the entity's
 * values into a private field, and each public property reads and writes that field. A setter
 * first calls MvvmLight's Set, which stores the value and raises PropertyChanged only when the new
 * value differs from the stored one. Only then does it call ApplicationService.Entity.Update with
 * the entity type, the matching property looked up by name on that type, the new value and the
 * entity id captured at construction. Getters never re-read the entity, so they return the
 * construction-time values plus any edits made through this object.
 */
using System;

using CampaignEditor.Models.Entities;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableFeedAssociationsViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Taken from the wrapped entity; every setter passes it to Update and uses it to look up
        /// the property by name.
        /// </summary>
        private EntityType _entityType;
		/// <summary>
		/// Key that every Update call targets. It is set only in the constructor and has no public
		/// property, so it stays fixed even when Id is edited.
		/// </summary>
		private System.Int64 _EntityId;
		private System.Int64 _Id;
		private System.Int64 _AccountId;
		private System.Int64 _CampaignId;
		private System.Nullable<System.Int64> _AdGroupId;
		private System.Int64 _FeedItemId;
		private ComponentType _ComponentType;
		private System.Nullable<System.Int32> _PlaceholderType;
		private System.String _DlDate;
		private EntityShape _Shape;
		private EntityStatus _Status;
		private System.String _ReflectedDate;
		private System.Nullable<System.Int32> _ErrorColumnInfo;
		private System.Nullable<DevicePlatform> _DevicePlatform;
		private System.Nullable<ErrorBit> _ErrorBit;

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so building the view
        /// model sends no Update calls.
        /// </summary>
        public EditableFeedAssociationsViewModel(FeedAssociations entity)
        {
			_entityType = entity.EntityType;
			_EntityId = entity.EntityId;
			_Id = entity.Id;
			_AccountId = entity.AccountId;
			_CampaignId = entity.CampaignId;
			_AdGroupId = entity.AdGroupId;
			_FeedItemId = entity.FeedItemId;
			_ComponentType = entity.ComponentType;
			_PlaceholderType = entity.PlaceholderType;
			_DlDate = entity.DlDate;
			_Shape = entity.Shape;
			_Status = entity.Status;
			_ReflectedDate = entity.ReflectedDate;
			_ErrorColumnInfo = entity.ErrorColumnInfo;
			_DevicePlatform = entity.DevicePlatform;
			_ErrorBit = entity.ErrorBit;
        }
        
		public System.Int64 Id
        {
            get { return _Id; }
            set
            {
                // Set returns false when the new Id equals the stored one, so Update runs only on
                // a real change; setting 7 twice in a row sends one Update. The update still
                // targets _EntityId, not the new Id.
                if (Set(ref _Id, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Id)), value, _EntityId);
				}
            }
        }

		public System.Int64 AccountId
        {
            get { return _AccountId; }
            set
            {
                if (Set(ref _AccountId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AccountId)), value, _EntityId);
				}
            }
        }

		public System.Int64 CampaignId
        {
            get { return _CampaignId; }
            set
            {
                if (Set(ref _CampaignId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(CampaignId)), value, _EntityId);
				}
            }
        }

		public System.Nullable<System.Int64> AdGroupId
        {
            get { return _AdGroupId; }
            set
            {
                // For a nullable field, null to null counts as no change and skips Update, while a
                // value to null stores null and passes null to Update.
                if (Set(ref _AdGroupId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AdGroupId)), value, _EntityId);
				}
            }
        }

		public System.Int64 FeedItemId
        {
            get { return _FeedItemId; }
            set
            {
                if (Set(ref _FeedItemId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemId)), value, _EntityId);
				}
            }
        }

		public ComponentType ComponentType
        {
            get { return _ComponentType; }
            set
            {
                if (Set(ref _ComponentType, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ComponentType)), value, _EntityId);
				}
            }
        }

		public System.Nullable<System.Int32> PlaceholderType
        {
            get { return _PlaceholderType; }
            set
            {
                if (Set(ref _PlaceholderType, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(PlaceholderType)), value, _EntityId);
				}
            }
        }

		public System.String DlDate
        {
            get { return _DlDate; }
            set
            {
                // Strings compare by value here, so assigning an equal string that is a different
                // instance is not a change and sends nothing.
                if (Set(ref _DlDate, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
				}
            }
        }

		public EntityShape Shape
        {
            get { return _Shape; }
            set
            {
                if (Set(ref _Shape, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Shape)), value, _EntityId);
				}
            }
        }

		public EntityStatus Status
        {
            get { return _Status; }
            set
            {
                if (Set(ref _Status, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Status)), value, _EntityId);
				}
            }
        }

		public System.String ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                if (Set(ref _ReflectedDate, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReflectedDate)), value, _EntityId);
				}
            }
        }

		public System.Nullable<System.Int32> ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                if (Set(ref _ErrorColumnInfo, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorColumnInfo)), value, _EntityId);
				}
            }
        }

		public System.Nullable<DevicePlatform> DevicePlatform
        {
            get { return _DevicePlatform; }
            set
            {
                if (Set(ref _DevicePlatform, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DevicePlatform)), value, _EntityId);
				}
            }
        }

		public System.Nullable<ErrorBit> ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                if (Set(ref _ErrorBit, value))
				{
					// The field is assigned and PropertyChanged raised before Update is called, so
					// if Update throws, this object already holds the new value.
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorBit)), value, _EntityId);
				}
            }
        }

		/// <summary>
		/// Returns the fixed FeedAssociations type from EntityInfo rather than _entityType, so its
		/// result does not depend on the wrapped entity.
		/// </summary>
		public EntityType EntityType
        {
			get { return EntityInfo.SponsoredSearch.FeedAssociations; }
        }
    }
}
