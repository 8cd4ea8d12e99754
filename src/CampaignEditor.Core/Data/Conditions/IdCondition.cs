/*
 * Base for conditions that list plain ids of a value type.
 */
namespace CampaignEditor.Data.Conditions {
    public abstract class IdCondition<T> : Condition where T : struct {
        internal IdCondition(T[] ids) {
            Ids = ids;
        }

        public T[] Ids { get; }
    }
}
