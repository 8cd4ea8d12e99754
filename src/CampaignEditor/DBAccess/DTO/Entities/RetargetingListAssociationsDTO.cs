/*
 * Entity DTO linking a retargeting list to a campaign and a possibly null ad group. It adds a bid
 * multiplier and the nullable int fields Excluded and TargetAll. Parameterless construction tags
 * it RETARGETING_RELATION.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class RetargetingListAssociationsDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public Nullable<long> AdGroupId { get; set; }
        public long TargetListId { get; set; }
        /// <summary>
        /// A plain int, so it defaults to 0 if never set, while the inherited ComponentType
        /// defaults to null.
        /// </summary>
        public int UpperComponentType { get; set; }
        public Nullable<long> BidMultiplier { get; set; }
        public Nullable<int> Excluded { get; set; }
        public Nullable<int> TargetAll { get; set; }

        /// <summary>
        /// RetargetingListAssociationsDTO
        /// </summary>
        public RetargetingListAssociationsDTO()
        {
            ComponentType = DTO.ComponentType.RETARGETING_RELATION;
        }

        /// <summary>
        /// RetargetingListAssociationsDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public RetargetingListAssociationsDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
