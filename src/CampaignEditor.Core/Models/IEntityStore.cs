/*
 * Declares entity storage keyed by EntityType and long ids: single and bulk add, update by
 * parameters, by property or by command, remove, and queries by command, id, entity id or
 * Condition.
 */
using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using System.Collections.Generic;

namespace CampaignEditor.Models
{
    public interface IEntityStore
    {
        long Add(IEntity entity);

        /// <summary>
        /// Bulk add takes the entity type explicitly and returns the new ids as a sequence, not one
        /// id.
        /// </summary>
        IEnumerable<long> Add(IEnumerable<IEntity> entities, EntityType entityType);

        /// <summary>
        /// params long[] lets one call update any number of entities of that type.
        /// </summary>
        void Update(EntityType entityType, UpdateParameter updateValues, params long[] entityIds);

        void Update(EntityType entityType, EntityPropertyInfo propertyInfo, object value, params long[] entityIds);

        void Update(UpdateCommand updateCommand);

        void Remove(EntityType entityType, params long[] ids);

        IEnumerable<IEntity> Select(SelectCommand selectCommand);
        IEntity GetById(EntityType entityType, long id);
        IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId);
        int Count(EntityType entityType, Condition filter);
        long[] GetEntityIdList(EntityType entityType, Condition filter);
        EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter);
    }
}
