/*
 * Declares read access to entities by EntityType: running a SelectCommand, fetching by entity id
 * or by id, counting with or without a Condition filter, and listing the entity ids or EntityKey
 * values that match a filter.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models;

namespace CampaignEditor.Data {

    /// <summary>
    /// エンティティを読み込むインターフェイスです。
    /// </summary>
    public interface IEntityReader {

        IEnumerable<IEntity> Query(SelectCommand cmd);

        IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId);

        IEntity SingleById(EntityType entityType, long id);

        int Count(EntityType entityType, Condition filter);

        int Count(EntityType entityType);

        long[] GetEntityIdList(EntityType entityType, Condition filter);

        EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter);
    }
}
