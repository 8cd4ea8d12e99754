/*
 * Describes a read of one entity type: a filter, plus optional ordering, offset and row limit.
 */
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands {
    public class SelectCommand : DataCommand {
        /// <summary>
        /// A null order, offset or limit leaves that part unspecified.
        /// </summary>
        public SelectCommand(
            EntityType entityType,
            Condition filter,
            OrderingTermInfo[] order = null,
            int? offset = null,
            int? limit = null
            ) :
            base(entityType, DataCommandType.Select) {
            Filter = filter;
            Order = order;
            Offset = offset;
            Limit = limit;
        }

        /// <summary>
        /// Limit and Offset stay settable after construction, unlike Filter and Order.
        /// </summary>
        public int? Limit { get; set; }
        public int? Offset { get; set; }
        public Condition Filter { get; }
        public OrderingTermInfo[] Order { get; }
    }
}
