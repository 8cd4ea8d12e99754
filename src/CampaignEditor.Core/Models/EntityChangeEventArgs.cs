/*
 * Event payload wrapping one EntityChanges, sent through CampaignEditorEvents.EntityChanged.
 */
namespace CampaignEditor.Models
{
    public class EntityChangeEventArgs 
    {
        public EntityChanges Data { get; set; }
    }
}
