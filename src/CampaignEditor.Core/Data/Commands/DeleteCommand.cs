/*
 * Deletes whatever rows the given condition selects from one entity type.
 */
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands {
    public class DeleteCommand : DataCommand {
        public DeleteCommand(
            EntityType entityType, Condition condition) : base(entityType, DataCommandType.Delete) {
            Condition = condition;
        }

        public Condition Condition { get; }
    }
}
