using System.Threading;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    /// <summary>
    /// Only the increment goes through Interlocked; the constructor and get are plain field
    /// accesses.
    /// </summary>
    public class AtomicInteger
    {
        volatile int _val;
        volatile int _result;

        public AtomicInteger(int val)
        {
            this._val = val;
        }

        public void incrementAndGet()
        {
            // Stores the incremented value in _result; get reads _val.
            _result = Interlocked.Increment(ref _val);
        }

        public int get()
        {
            // Returns the current value of _val.
            return _val;
        }
    }
}
