/*
 * Entity DTO linking a page feed criterion to a campaign and a possibly null ad group. It carries
 * three numbered operand and argument fields plus exclusion, status, bid and track id.
 * Parameterless construction tags it PAGE_FEED_RELATION.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class PageFeedAssociationsDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public Nullable<long> AdGroupId { get; set; }
        public long CriterionId { get; set; }
        /// <summary>
        /// UpperComponentType is a plain int, separate from the nullable ComponentType enum
        /// inherited from the base.
        /// </summary>
        public int UpperComponentType { get; set; }
        public Nullable<int> Excluded { get; set; }
        public Nullable<int> UserStatus { get; set; }
        public Nullable<long> MaxCpc { get; set; }
        /// <summary>
        /// Operands are nullable ints and arguments are strings, stored as three numbered sets with
        /// no check between them.
        /// </summary>
        public Nullable<int> Operand1 { get; set; }
        public Nullable<int> Operand2 { get; set; }
        public Nullable<int> Operand3 { get; set; }
        public string Argument1 { get; set; }
        public string Argument2 { get; set; }
        public string Argument3 { get; set; }
        public Nullable<long> CriterionTrackId { get; set; }
        /// <summary>
        /// PageFeedAssociationsDTO
        /// </summary>
        public PageFeedAssociationsDTO()
        {
            ComponentType = DTO.ComponentType.PAGE_FEED_RELATION;
        }

        /// <summary>
        /// PageFeedAssociationsDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public PageFeedAssociationsDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
