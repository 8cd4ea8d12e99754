// Stands in for Squirrel's SquirrelAwareApp: the installer starts the app with one of
// --squirrel-install VERSION, --squirrel-updated VERSION, --squirrel-uninstall VERSION or
// --squirrel-firstrun, and HandleEvents runs the matching callback.
using System;
using NuGet;

namespace Squirrel
{
    /// <summary>
    /// Runs the callback of the first Squirrel switch found in the arguments, then returns;
    /// Squirrel itself exits the process after the install, update and uninstall callbacks.
    /// </summary>
    public static class SquirrelAwareApp
    {
        public static void HandleEvents(
            Action<SemanticVersion> onInitialInstall = null,
            Action<SemanticVersion> onAppUpdate = null,
            Action<SemanticVersion> onAppUninstall = null,
            Action onFirstRun = null,
            string[] arguments = null)
        {
            var args = arguments ?? Environment.GetCommandLineArgs();
            for (var i = 0; i < args.Length; i++)
            {
                var version = i + 1 < args.Length && SemanticVersion.TryParse(args[i + 1], out var v) ? v : null;
                switch (args[i])
                {
                    case "--squirrel-install":
                        onInitialInstall?.Invoke(version);
                        return;
                    case "--squirrel-updated":
                        onAppUpdate?.Invoke(version);
                        return;
                    case "--squirrel-uninstall":
                        onAppUninstall?.Invoke(version);
                        return;
                    case "--squirrel-firstrun":
                        onFirstRun?.Invoke();
                        return;
                }
            }
        }
    }
}
