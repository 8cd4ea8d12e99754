/*
 * Records the managed id of the thread that constructs it; the debugger shows that id for the
 * instance.
 */
using System.Diagnostics;
using System.Threading;

namespace CampaignEditor.Threading
{
    [DebuggerDisplay("{ManageThreadId}")]
    public class ThreadHolder : IThreadHolder
    {
        public ThreadHolder()
        {
            ManageThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        public int ManageThreadId { get; }
    }
}
