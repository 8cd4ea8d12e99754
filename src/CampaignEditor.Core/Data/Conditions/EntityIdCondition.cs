/*
 * Base for conditions that list entity ids of a value type.
 */
namespace CampaignEditor.Data.Conditions {
    public abstract class EntityIdCondition<T> : Condition where T : struct {
        internal EntityIdCondition(T[] entityIds) {
            EntityIds = entityIds;
        }

        public T[] EntityIds { get; }
    }
}
