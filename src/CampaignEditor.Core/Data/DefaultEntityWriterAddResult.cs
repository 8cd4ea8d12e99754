/*
 * Wraps an entity as a write result; EntityType and Id read its EntityType and Pk, and EntityId
 * casts it to IHasEntityId, throwing InvalidCastException otherwise.
 */
using CampaignEditor.Models;

namespace CampaignEditor.Data {
    /// <summary>
    /// 「新規登録」により生成された結果を表します。
    /// </summary>
    public class DefaultEntityWriterAddResult : IEntityWriterResult {
        public DefaultEntityWriterAddResult(IEntity entity) {
            Entity = entity;
        }

        public IEntity Entity { get; }

        public EntityType EntityType => Entity.EntityType;

        public long Id => Entity.Pk;

        public long EntityId => ((IHasEntityId)Entity).EntityId;
    }
}
