/*
 * Entity DTO for a retargeting list: ids, name, type, description, reach storage status and span,
 * the nullable ints IsAllVisitor and IsDateSpecific, and two date pairs. Parameterless
 * construction tags it RETARGETING_LIST.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class RetargetingListEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long TargetListId { get; set; }
        public string TargetListName { get; set; }
        /// <summary>
        /// TargetListType is a non-nullable int, so an unset type reads as 0.
        /// </summary>
        public int TargetListType { get; set; }
        public string TargetListDescription { get; set; }
        public Nullable<int> ReachStorageStatus { get; set; }
        public Nullable<long> ReachStorageSpan { get; set; }
        public Nullable<int> IsAllVisitor { get; set; }
        public Nullable<int> IsDateSpecific { get; set; }
        /// <summary>
        /// StartDate/EndDate and DLStartDate/DLEndDate are independent nullable pairs, and nothing
        /// here ties them to IsDateSpecific.
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public Nullable<DateTime> DLStartDate { get; set; }
        public Nullable<DateTime> DLEndDate { get; set; }

        /// <summary>
        /// RetargetingListEntitiesDTO
        /// </summary>
        public RetargetingListEntitiesDTO()
        {
            ComponentType = DTO.ComponentType.RETARGETING_LIST;
        }

        /// <summary>
        /// RetargetingListEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public RetargetingListEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
