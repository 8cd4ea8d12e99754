/*
 * DataCommand is the base of every data command, holding the target entity type and which
 * operation the command carries out.
 */
namespace CampaignEditor.Data.Commands {
    public class DataCommand {
        /// <summary>
        /// Defaults to true; the batch constructor of InsertCommand sets it to false.
        /// </summary>
        public bool ResultIdsHasOnMemory { get; set; } = true;

        public DataCommand(EntityType entityType, DataCommandType type) {
            EntityType = entityType;
            Type = type;
        }

        public EntityType EntityType { get; }
        public DataCommandType Type { get; }
    }
}
