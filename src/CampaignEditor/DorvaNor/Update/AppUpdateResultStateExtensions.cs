/*
 * Sorts each update outcome into one that lets startup continue or one that requires the editor to
 * quit, and AppUpdateManager.Update returns this answer. Any value not listed, including one added
 * to the enum later, throws ArgumentOutOfRangeException, so every result must belong to one group.
 */
using System;

namespace DorvaNor.Update
{
    public static class AppUpdateResultStateExtensions
    {
        public static bool IsQuitState(this AppUpdateResult state)
        {
            switch (state)
            {
                case AppUpdateResult.None:
                case AppUpdateResult.SilentInstall:
                case AppUpdateResult.AfterInstall:
                case AppUpdateResult.AfterInstallNotRequire:
                    return false;
                // Running belongs with the quit states; ExecuteSquirrelUpdate returns it when the
                // user declines a required update at startup.
                case AppUpdateResult.Restart:
                case AppUpdateResult.QuitForUserSetup:
                case AppUpdateResult.Running:
                case AppUpdateResult.StillNsisVersion:
                case AppUpdateResult.QuitForExecuteSetup:
                    return true;
                default:
                    throw new ArgumentOutOfRangeException(nameof(state));
            }
        }
    }
}
