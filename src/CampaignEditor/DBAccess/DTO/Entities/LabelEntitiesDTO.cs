/*
 * Entity DTO for a label, adding account id, label id, name, color and description to the base
 * fields. Parameterless construction tags it LABEL, and the other constructor takes the type from
 * the caller.
 */
namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class LabelEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long LabelId { get; set; }
        public string LabelName { get; set; }
        public string LabelColor { get; set; }
        public string LabelDescription { get; set; }

        /// <summary>
        /// LabelEntitiesDTO
        /// </summary>
        public LabelEntitiesDTO()
        {
            ComponentType = DTO.ComponentType.LABEL;
        }

        /// <summary>
        /// LabelEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public LabelEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
