/*
 * Entity-id condition whose ids are of type long.
 */
namespace CampaignEditor.Data.Conditions {
    public class EntityIdLongCondition : EntityIdCondition<long> {
        internal EntityIdLongCondition(long[] entityIds) : base(entityIds) {
        }
    }
}
