/*
 * Exposes a join constraint as text.
 */
namespace CampaignEditor.Data.Queries {
    internal interface IJoinConstraint {
        string JoinConstraintText { get; }
    }
}
