/*
 * Entity DTO for one criterion in a shared list, holding account, list and criterion ids, text and
 * a nullable match type. Parameterless construction tags it SHARED_CRITERION, and the other
 * constructor takes the type from the caller.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class SharedCriterionEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long SharedListId { get; set; }
        public long CriterionId { get; set; }
        public string Text { get; set; }
        public Nullable<int> MatchType { get; set; }

        /// <summary>
        /// SharedCriterionEntitiesDTO
        /// </summary>
        public SharedCriterionEntitiesDTO()
        {
            ComponentType = DTO.ComponentType.SHARED_CRITERION;
        }

        /// <summary>
        /// SharedCriterionEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public SharedCriterionEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
