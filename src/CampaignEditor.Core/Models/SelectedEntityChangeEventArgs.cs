/*
 * Event payload carrying an ISelectedEntityChanges, sent through
 * CampaignEditorEvents.SelectedEntityChanged.
 */
namespace CampaignEditor.Models
{
    public class SelectedEntityChangeEventArgs
    {
        public ISelectedEntityChanges Data { get; set; }

        public SelectedEntityChangeEventArgs()
        {

        }
    }
}
