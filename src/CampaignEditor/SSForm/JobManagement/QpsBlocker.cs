/*
 * Spaces out callers so each Wait returns at least about 33 ms after the previous one on the same
 * instance. Wait holds the lock while it sleeps out the rest of the gap, then records the current
 * time, so concurrent callers queue and pass one at a time.
 */
using System;
using System.Threading.Tasks;

namespace CampaignEditor.SSForm.JobManagement
{
    /// <summary>
    /// Limits calls to at most 30 per second;
    /// all callers sharing the same QpsBlocker instance are throttled together.
    /// </summary>
    public class QpsBlocker
    {
        private object _lockObj = new object();
        private static QpsBlocker _single = new QpsBlocker();

        public static QpsBlocker Single { get { return _single; } }

        private const int QueriesPerSeconds = 30;
        private const double MillisecondsPerQuery = 1000.0 / 30;

        private DateTime _last = DateTime.MinValue;

        public void Wait()
        {
            lock (_lockObj)
            {
                // For example, if 10 ms have passed since _last, span is about 23.3 and the delay
                // is floored to 23 ms.
                var span = MillisecondsPerQuery - (DateTime.Now - _last).TotalMilliseconds;

                if (span > 0)
                {
                    Task.Delay((int)Math.Floor(span)).Wait();
                }
                _last = DateTime.Now;
            }
        }

        public static void WaitSingleton() => _single.Wait();
    }
}
