/*
 * Keeps Windows from sleeping during an upload by calling SetThreadExecutionState. SuspendStandby
 * sets a continuous system-required state, and ResumeStandby resets the state to continuous alone,
 * so the two calls are used as a pair.
 */
using System;
using System.Runtime.InteropServices;

namespace CampaignEditor.Common
{
    /// <summary>
    /// Windows API。アップロード中はスリープに入らないようにする(Windows 以外では何もしない)。
    /// </summary>
    internal static class NativeMethods
    {
        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        /// <summary>スリープを禁止する(ResumeStandby まで)</summary>
        internal static void SuspendStandby()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The execution state belongs to the calling thread. ResumeStandby therefore
                // clears it only when it runs on the same thread that called SuspendStandby.
                SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);
            }
        }

        /// <summary>スリープの禁止を解く</summary>
        internal static void ResumeStandby()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetThreadExecutionState(ES_CONTINUOUS);
            }
        }
    }
}
