/*
 * Wraps one AdGroupEntitiesStatus entity for editing: the constructor copies its ids, status
 * values and counts into private fields once, and each property reads those fields. Every property
 * here has a setter that calls the MvvmLight Set helper. Only when the value changed does the
 * setter forward the new value to ApplicationService.Entity.Update, with the entity type, the
 * property looked up by name and the fixed entity id. EntityType returns a fixed descriptor from
 * EntityInfo rather than the type captured from the entity.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels {

    public class EditableAdGroupEntitiesStatusViewModel : ViewModelBase {
        private EntityType _entityType;

        /// <summary>
        /// Set once in the constructor and never exposed, so every Update below targets the same
        /// record even when Id, AccountId, CampaignId or AdGroupId are changed through their
        /// setters.
        /// </summary>
        private long _EntityId;

        private long _Id;

        private long _AccountId;

        private long _CampaignId;

        private long _AdGroupId;

        private EntityStatus _MaxStatus;

        private EntityStatus _BelongsAdStatus;

        private EntityStatus _BelongsCriterionStatus;

        private EntityStatus _BelongsAdGroupAdOptionStatus;

        private int _LowerAdCount;

        private int _LowerCriterionCount;

        private int _LowerAdGroupAdOptionCount;

        private EntityStatus _BelongsAdGroupAdTargetStatus;

        private int _LowerAdGroupAdTargetCount;

        /// <summary>
        /// Snapshot of the entity taken once; later changes to the entity object are not seen here,
        /// and these initial assignments raise no PropertyChanged.
        /// </summary>
        public EditableAdGroupEntitiesStatusViewModel(AdGroupEntitiesStatus entity) {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;

            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _AdGroupId = entity.AdGroupId;
            _MaxStatus = entity.MaxStatus;
            _BelongsAdStatus = entity.BelongsAdStatus;
            _BelongsCriterionStatus = entity.BelongsCriterionStatus;
            _BelongsAdGroupAdOptionStatus = entity.BelongsAdGroupAdOptionStatus;
            _LowerAdCount = entity.LowerAdCount;
            _LowerCriterionCount = entity.LowerCriterionCount;
            _LowerAdGroupAdOptionCount = entity.LowerAdGroupAdOptionCount;
            _BelongsAdGroupAdTargetStatus = entity.BelongsAdGroupAdTargetStatus;
            _LowerAdGroupAdTargetCount = entity.LowerAdGroupAdTargetCount;
        }

        public long Id {
            get => _Id;
            set {
                if (Set(ref _Id, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Unlike the criterion view model, AccountId is editable here and sends its changes
        /// through Update like the other columns.
        /// </summary>
        public long AccountId {
            get => _AccountId;
            set {
                if (Set(ref _AccountId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }

        public long CampaignId {
            get => _CampaignId;
            set {
                if (Set(ref _CampaignId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }

        public long AdGroupId {
            get => _AdGroupId;
            set {
                if (Set(ref _AdGroupId, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// The status fields are non-nullable enums, so they always hold a value; Set compares enum
        /// values, so assigning the current status again raises nothing and makes no Update call.
        /// </summary>
        public EntityStatus MaxStatus {
            get => _MaxStatus;
            set {
                if (Set(ref _MaxStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MaxStatus"), value, _EntityId);
                }
            }
        }

        public EntityStatus BelongsAdStatus {
            get => _BelongsAdStatus;
            set {
                if (Set(ref _BelongsAdStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsAdStatus"), value, _EntityId);
                }
            }
        }

        public EntityStatus BelongsCriterionStatus {
            get => _BelongsCriterionStatus;
            set {
                if (Set(ref _BelongsCriterionStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsCriterionStatus"), value, _EntityId);
                }
            }
        }

        public EntityStatus BelongsAdGroupAdOptionStatus {
            get => _BelongsAdGroupAdOptionStatus;
            set {
                if (Set(ref _BelongsAdGroupAdOptionStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsAdGroupAdOptionStatus"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Counts are plain ints sent to Update as given. For example, LowerAdCount going from 3 to
        /// 4 raises PropertyChanged and calls Update with 4. No negative or range check happens
        /// here, and nothing in this class recomputes the counts or MaxStatus from each other.
        /// </summary>
        public int LowerAdCount {
            get => _LowerAdCount;
            set {
                if (Set(ref _LowerAdCount, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerAdCount"), value, _EntityId);
                }
            }
        }

        public int LowerCriterionCount {
            get => _LowerCriterionCount;
            set {
                if (Set(ref _LowerCriterionCount, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerCriterionCount"), value, _EntityId);
                }
            }
        }

        public int LowerAdGroupAdOptionCount {
            get => _LowerAdGroupAdOptionCount;
            set {
                if (Set(ref _LowerAdGroupAdOptionCount, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerAdGroupAdOptionCount"), value, _EntityId);
                }
            }
        }

        public EntityStatus BelongsAdGroupAdTargetStatus {
            get => _BelongsAdGroupAdTargetStatus;
            set {
                if (Set(ref _BelongsAdGroupAdTargetStatus, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BelongsAdGroupAdTargetStatus"), value, _EntityId);
                }
            }
        }

        public int LowerAdGroupAdTargetCount {
            get => _LowerAdGroupAdTargetCount;
            set {
                if (Set(ref _LowerAdGroupAdTargetCount, value)) {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LowerAdGroupAdTargetCount"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Returns the fixed AdGroupEntitiesStatus descriptor from EntityInfo, not the _entityType
        /// field that the setters pass to Update.
        /// </summary>
        public EntityType EntityType => EntityInfo.SponsoredSearch.AdGroupEntitiesStatus;
    }
}
