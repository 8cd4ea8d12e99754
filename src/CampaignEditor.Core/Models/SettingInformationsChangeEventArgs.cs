/*
 * Event payload carrying an ISettingInformationsChanges, sent through
 * CampaignEditorEvents.SettingInformationsChanged.
 */
namespace CampaignEditor.Models
{
    public class SettingInformationsChangeEventArgs
    {
        public ISettingInformationsChanges Data { get; set; }

        public SettingInformationsChangeEventArgs()
        {

        }
    }
}
