/*
 * Event payload carrying an ISelectedRowIdsChanges, sent through
 * CampaignEditorEvents.SelectedRowIdsChanged.
 */
namespace CampaignEditor.Models
{
    public class SelectedRowIdsChangeEventArgs
    {
        public ISelectedRowIdsChanges Data { get; set; }

        public SelectedRowIdsChangeEventArgs()
        {

        }
    }
}
