/*
 * Exposes a single thread id, as an int, under ManageThreadId.
 */
namespace CampaignEditor.Threading {
    public interface IThreadHolder
    {
        int ManageThreadId { get; }
    }
}
