/*
 * Builds select commands for an entity type and a condition and runs them through the shared
 * command executor, then shapes the rows into entities, counts, id arrays or key triples. Every
 * helper goes through Query, so filtering and paging are left to the executor, while counts and id
 * lists are taken by enumerating every returned row. A null filter is replaced by the empty
 * condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models;

namespace CampaignEditor.Data {

    /// <summary>
    /// Reads entities through the command executor.
    /// </summary>
    public class EntityReader : IEntityReader {

        private readonly IDataCommandExecutor _executor;

        public EntityReader(IDataCommandExecutor executor) {
            _executor = executor;
        }

        public IEnumerable<IEntity> Query(SelectCommand cmd) => _executor.ExecuteCommand(cmd);

        public IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId)
            => Query(new SelectCommand(entityType, Condition.CreateFromEntityId(entityId)));

        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws when more than one does.
        /// </summary>
        public IEntity SingleById(EntityType entityType, long id)
            => Query(new SelectCommand(entityType, Condition.CreateFromId(id))).SingleOrDefault();

        public int Count(EntityType entityType, Condition filter)
            => Query(new SelectCommand(entityType, filter ?? Condition.Empty)).Count();

        public int Count(EntityType entityType) => Count(entityType, Condition.Empty);

        public long[] GetEntityIdList(EntityType entityType, Condition filter)
            => Query(new SelectCommand(entityType, filter ?? Condition.Empty)).Select(entity => entity.EntityId).ToArray();

        /// <summary>
        /// Campaign, ad group and ad id of each matching row; an id the entity does not have is 0.
        /// </summary>
        public EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter) {
            return Query(new SelectCommand(entityType, filter ?? Condition.Empty))
                .Select(entity => {
                    // Properties are keyed by name so the three ids can be found by string; two
                    // properties with the same name would make ToDictionary throw.
                    var values = entity.GetPropertyValues().ToDictionary(kv => kv.Key.Name, kv => kv.Value);
                    return new EntityKey {
                        CampaignId = IdOf(values, "CampaignId"),
                        AdGroupId = IdOf(values, "AdGroupId"),
                        AdId = IdOf(values, "AdId"),
                    };
                })
                .ToArray();
        }

        /// <summary>
        /// A missing or null value gives 0; otherwise Convert.ToInt64 converts it, e.g. an int 42
        /// becomes 42L.
        /// </summary>
        private static long IdOf(Dictionary<string, object> values, string name)
            => values.TryGetValue(name, out var value) && value != null ? Convert.ToInt64(value) : 0;
    }
}
