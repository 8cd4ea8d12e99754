/*
 * ISelectedEntityChanges that carries only an entity type, fixed at construction, and no ids.
 */
namespace CampaignEditor.Models
{
    public class SelectedEntityChanges : ISelectedEntityChanges
    {
        public SelectedEntityChanges(EntityType entityType)
        {
            EntityType = entityType;
        }

        public EntityType EntityType { get; }
    }
}
