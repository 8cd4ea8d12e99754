/*
 * Wraps one FeedFolder entity, including its folder and attribute names and column number, for
 * data binding. The constructor copies the entity's values into private fields, and each
 * property's getter returns its field. Each setter passes the value to MvvmLight's Set, which
 * stores it and raises PropertyChanged only when it differs from the stored value, and after a
 * change calls ApplicationService.Entity.Update with the entity type, the property found by name,
 * the value and the fixed entity id.
 */
using System;

using CampaignEditor.Models.Entities;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableFeedFolderViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Comes from the entity and is used by every setter both as the Update target type and to
        /// look up the property by name; the public EntityType property does not read it.
        /// </summary>
        private EntityType _entityType;
		/// <summary>
		/// Fixed key for every Update. Editing Id or FeedFolderId does not change which entity the
		/// updates target.
		/// </summary>
		private System.Int64 _EntityId;
		private System.Int64 _Id;
		private System.Int64 _AccountId;
		private System.Int64 _FeedFolderId;
		private System.String _FeedFolderName;
		private System.Int64 _FeedAttributeId;
		private System.String _FeedAttributeName;
		private System.Int32 _PlaceholderField;
		private System.Nullable<System.Int32> _ColumnNo;
		private EntityShape _Shape;
		private EntityStatus _Status;
		private System.String _DlDate;
		private System.String _ReflectedDate;
		private System.Nullable<ErrorBit> _ErrorBit;

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so construction raises
        /// no notifications and sends no Update.
        /// </summary>
        public EditableFeedFolderViewModel(FeedFolder entity)
        {
			_entityType = entity.EntityType;
			_EntityId = entity.EntityId;
			_Id = entity.Id;
			_AccountId = entity.AccountId;
			_FeedFolderId = entity.FeedFolderId;
			_FeedFolderName = entity.FeedFolderName;
			_FeedAttributeId = entity.FeedAttributeId;
			_FeedAttributeName = entity.FeedAttributeName;
			_PlaceholderField = entity.PlaceholderField;
			_ColumnNo = entity.ColumnNo;
			_Shape = entity.Shape;
			_Status = entity.Status;
			_DlDate = entity.DlDate;
			_ReflectedDate = entity.ReflectedDate;
			_ErrorBit = entity.ErrorBit;
        }
        
		public System.Int64 Id
        {
            get { return _Id; }
            set
            {
                if (Set(ref _Id, value))
				{
					// The name given to GetProperty comes from nameof, so it follows this
					// property's name if the property is renamed.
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

		public System.Int64 FeedFolderId
        {
            get { return _FeedFolderId; }
            set
            {
                if (Set(ref _FeedFolderId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedFolderId)), value, _EntityId);
				}
            }
        }

		public System.String FeedFolderName
        {
            get { return _FeedFolderName; }
            set
            {
                // Assigning null to a name that holds text counts as a change, so Update receives
                // null.
                if (Set(ref _FeedFolderName, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedFolderName)), value, _EntityId);
				}
            }
        }

		public System.Int64 FeedAttributeId
        {
            get { return _FeedAttributeId; }
            set
            {
                if (Set(ref _FeedAttributeId, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId)), value, _EntityId);
				}
            }
        }

		public System.String FeedAttributeName
        {
            get { return _FeedAttributeName; }
            set
            {
                if (Set(ref _FeedAttributeName, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeName)), value, _EntityId);
				}
            }
        }

		public System.Int32 PlaceholderField
        {
            get { return _PlaceholderField; }
            set
            {
                // A non-nullable int, so it cannot be cleared; assigning 0 when it already holds 0
                // sends no Update.
                if (Set(ref _PlaceholderField, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(PlaceholderField)), value, _EntityId);
				}
            }
        }

		public System.Nullable<System.Int32> ColumnNo
        {
            get { return _ColumnNo; }
            set
            {
                // Clearing ColumnNo passes null to Update once; clearing it again does nothing,
                // because null equals null.
                if (Set(ref _ColumnNo, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ColumnNo)), value, _EntityId);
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

		public System.String DlDate
        {
            get { return _DlDate; }
            set
            {
                if (Set(ref _DlDate, value))
				{
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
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
		/// Returns the fixed FeedFolder type from EntityInfo rather than _entityType, and has no
		/// setter.
		/// </summary>
		public EntityType EntityType
        {
			get { return EntityInfo.SponsoredSearch.FeedFolder; }
        }
    }
}
