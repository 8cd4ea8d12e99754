/*
 * Holds a minimum and a maximum id. Both stay settable after construction.
 */
namespace CampaignEditor.Data.Conditions {
    public class MinMaxIdCondition : Condition {
        internal MinMaxIdCondition(long minId, long maxId) {
            MinId = minId;
            MaxId = maxId;
        }

        public long MaxId { get; set; }
        public long MinId { get; set; }
    }
}
