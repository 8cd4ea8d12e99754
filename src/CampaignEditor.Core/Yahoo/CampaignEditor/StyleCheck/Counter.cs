/*
 * Wraps an integer that several threads can raise atomically, returning the new value.
 */
using System.Threading;

namespace Yahoo.CampaignEditor.StyleCheck
{
    public class Counter
    {
        public int Value;
        public int Increment()
        {
            return Interlocked.Increment(ref Value);
        }
    }
}
