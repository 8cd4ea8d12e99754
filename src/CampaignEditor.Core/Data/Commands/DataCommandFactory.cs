/*
 * Turns an entity into an UpdateCommand aimed at that entity's id.
 */
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands {
    public static class DataCommandFactory {
        public static UpdateCommand CreateUpdate(IEntity entity) {
            var up = new UpdateParameter();
            // Copies every property value whose property is not marked read-only on the entity
            // type into the update set.
            foreach (var p in entity.GetPropertyValues()) {
                // The read-only flag is looked up by the key's CodeValue in the entity type's
                // property table, not taken from the key itself.
                if (!entity.EntityType.Properties[p.Key.CodeValue].IsReadOnly) {
                    up.Add(p.Key, p.Value);
                }
            }

            return new UpdateCommand(
                entity.EntityType, up, entity.EntityId);
        }
    }
}
