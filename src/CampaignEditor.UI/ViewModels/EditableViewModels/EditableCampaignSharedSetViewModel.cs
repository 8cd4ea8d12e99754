/*
 * Wraps one CampaignSharedSet entity for editing in the UI. The constructor copies the entity's
 * values into private fields. Each property setter raises change notification and forwards a
 * changed value to ApplicationService.Entity.Update. Updates are addressed by the entity type and
 * entity id captured at construction, and the target property is looked up by name on that type.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableCampaignSharedSetViewModel : ViewModelBase
    {
        /// <summary>
        /// Both are set once from the wrapped entity and never reassigned. Every setter uses them
        /// to address its update, so a new Id or CampaignId still sends edits to the original
        /// entity id.
        /// </summary>
        private EntityType _entityType;
        private long _EntityId;

        private long _Id;
        private long _AccountId;
        private long _SharedListId;
        private string _SharedListName;
        private long _CampaignId;
        private string _CampaignName;
        private string _Keyword;
        private string _DlDate;
        private EntityShape? _Shape;
        private EntityStatus? _Status;
        private string _ReflectedDate;
        private ErrorBit? _ErrorBit;

        /// <summary>
        /// The fields are written directly rather than through the properties, so building the view
        /// model sends no updates and raises no change notifications.
        /// </summary>
        public EditableCampaignSharedSetViewModel(CampaignSharedSet entity)
        {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;

            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _SharedListId = entity.SharedListId;
            _SharedListName = entity.SharedListName;
            _CampaignId = entity.CampaignId;
            _CampaignName = entity.CampaignName;
            _Keyword = entity.Keyword;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _ErrorBit = entity.ErrorBit;
        }

        public long Id
        {
            get => _Id;
            // Set returns true only when the new value differs from the stored one, so assigning
            // Id = 5 when it is already 5 skips Update. Each setter's string matches its own
            // property name, so renaming either side changes which property GetProperty looks up.
            set { if (Set(ref _Id, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId); }
        }

        public long AccountId
        {
            get => _AccountId;
            set { if (Set(ref _AccountId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId); }
        }

        public long SharedListId
        {
            get => _SharedListId;
            set { if (Set(ref _SharedListId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SharedListId"), value, _EntityId); }
        }

        public string SharedListName
        {
            get => _SharedListName;
            set { if (Set(ref _SharedListName, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SharedListName"), value, _EntityId); }
        }

        public long CampaignId
        {
            get => _CampaignId;
            set { if (Set(ref _CampaignId, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId); }
        }

        public string CampaignName
        {
            get => _CampaignName;
            set { if (Set(ref _CampaignName, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId); }
        }

        public string Keyword
        {
            get => _Keyword;
            set { if (Set(ref _Keyword, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Keyword"), value, _EntityId); }
        }

        public string DlDate
        {
            get => _DlDate;
            set { if (Set(ref _DlDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId); }
        }

        public EntityShape? Shape
        {
            get => _Shape;
            // Shape, Status and ErrorBit are nullable, so setting null where a value was stored
            // counts as a change and is forwarded to Update as null.
            set { if (Set(ref _Shape, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId); }
        }

        public EntityStatus? Status
        {
            get => _Status;
            set { if (Set(ref _Status, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId); }
        }

        public string ReflectedDate
        {
            get => _ReflectedDate;
            set { if (Set(ref _ReflectedDate, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId); }
        }

        public ErrorBit? ErrorBit
        {
            get => _ErrorBit;
            set { if (Set(ref _ErrorBit, value)) ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId); }
        }

        /// <summary>
        /// Returns a fixed type from EntityInfo, independent of the _entityType read from the
        /// constructor's entity.
        /// </summary>
        public EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.CampaignSharedSet;
    }
}
