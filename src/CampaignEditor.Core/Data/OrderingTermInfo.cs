/*
 * Pairs an entity property with a sort direction, and OrderByClauseGenerator renders each pair as
 * one ORDER BY term. Property can be reassigned, while OrderType is fixed.
 */
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Data
{
    public class OrderingTermInfo
    {
        public OrderingTermInfo(EntityPropertyInfo propertyInfo, OrderType orderType)
        {
            Property = propertyInfo;
            OrderType = orderType;
        }

        public EntityPropertyInfo Property { get; set; }
        public OrderType OrderType { get; }
    }
}
