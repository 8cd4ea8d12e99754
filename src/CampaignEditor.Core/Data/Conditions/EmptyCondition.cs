/*
 * Marks a condition that carries no filter.
 */
namespace CampaignEditor.Data.Conditions {
    public class EmptyCondition : Condition {
    }
}
