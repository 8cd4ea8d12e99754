/*
 * Minimal state contract that exposes the current account id as a long.
 */
namespace CampaignEditor.Models
{
    public interface IEditorState
    {
        long AccountId { get; }
    }
}
