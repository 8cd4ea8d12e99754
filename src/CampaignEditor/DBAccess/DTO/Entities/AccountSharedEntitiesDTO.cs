/*
 * Entity DTO for an account-level shared list, adding the account id, list id and list name to the
 * base fields.
 */
namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class AccountSharedEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long SharedListId { get; set; }
        public string SharedListName { get; set; }

        /// <summary>
        /// AccountSharedEntitiesDTO
        /// </summary>
        public AccountSharedEntitiesDTO()
        {
            // Parameterless construction tags the object as ACCOUNT_SHARED, while the other
            // constructor lets the caller choose the type.
            ComponentType = DTO.ComponentType.ACCOUNT_SHARED;
        }

        /// <summary>
        /// AccountSharedEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public AccountSharedEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
