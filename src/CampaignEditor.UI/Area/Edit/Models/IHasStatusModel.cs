/*
 * Lets a model expose its StatusInfo through one read-only property.
 */
namespace CampaignEditor.UI.Area.Edit.Models
{
    public interface IHasStatusModel
    {
        StatusInfo StatusInfo { get; }
    }
}
