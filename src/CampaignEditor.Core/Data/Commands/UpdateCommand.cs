/*
 * Describes an update: a set of property values applied to the rows a condition selects.
 */
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands {
    public class UpdateCommand : DataCommand {
        /// <summary>
        /// Wraps one property and value in a single-entry UpdateParameter, then follows the id-list
        /// constructor.
        /// </summary>
        public UpdateCommand(EntityType entityType, EntityPropertyInfo property,
            object value, params long[] entityIds) : this(entityType,
            new UpdateParameter(property, value), entityIds) {
        }

        /// <summary>
        /// Turns the ids into an EntityIdLongCondition. For example, ids 3 and 7 produce a
        /// condition whose EntityIds is {3, 7}. An empty id list still produces a condition, with
        /// an empty array.
        /// </summary>
        public UpdateCommand(EntityType entityType,
            UpdateParameter updateValues, params long[] entityIds) :
            this(
                entityType, updateValues,
                Condition.CreateFromEntityId(entityIds)) {
        }

        public UpdateCommand(EntityType entityType, UpdateParameter updateValues,
            Condition condition) : base(entityType, DataCommandType.Update) {
            UpdateValues = updateValues;
            Condition = condition;
        }

        public UpdateParameter UpdateValues { get; set; }
        public Condition Condition { get; }
    }
}
