/*
 * Describes an insert of one entity or of a batch of entities of one entity type.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Commands {
    public class InsertCommand : DataCommand {
        /// <summary>
        /// Holds the sequence as it was passed in. It is not enumerated or copied here.
        /// </summary>
        private IEnumerable<IEntity> _collection;


        public InsertCommand(IEntity entity) : base(
            entity.EntityType, DataCommandType.Insert) {
            _collection = new[] { entity };
        }

        /// <summary>
        /// The entity type is passed in explicitly rather than read from an element, so an empty
        /// batch still has a type. Batch inserts mark their result ids as not held in memory.
        /// </summary>
        public InsertCommand(IEnumerable<IEntity> entities,
            EntityType entityType) : base(entityType, DataCommandType.Insert) {
            _collection = entities;
            ResultIdsHasOnMemory = false;
        }

        public IEnumerable<IEntity> Entities => _collection;
    }
}
