/*
 * Id condition whose ids are of type long.
 */
namespace CampaignEditor.Data.Conditions {
    public class IdLongCondition : IdCondition<long> {
        internal IdLongCondition(long[] ids) : base(ids) {
        }
    }
}
