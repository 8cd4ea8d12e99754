/*
 * Handles the Squirrel lifecycle events of first run, initial install, update and uninstall. It
 * creates or removes Start menu and desktop shortcuts, plus a Start menu link that opens the log
 * folder. It launches the app on first run and calls a caller-supplied cleanup on uninstall.
 * HandleEvents reports whether any event callback ran. The log link lives under the Start menu's
 * Programs folder, in a subfolder named after the entry assembly's company.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using CampaignEditor;
using Serilog;
using Squirrel;

namespace DorvaNor.Update.SquirrelVersion {
    public static class YceSquirrelAwareApp {
        public static bool HandleEvents(string startExeName, string updateUrl, Action dataRemove, ILogger logger = null, string logFolderPath = null) {
            // Every callback sets this flag and it is returned, so the caller learns whether this
            // launch was a Squirrel event. If a callback throws and the exception reaches the
            // catch below, the flag is still true.
            var isHandle = false;
            try {
                using (var mgr = new UpdateManager(updateUrl, null, null)) {
                    SquirrelAwareApp.HandleEvents(
                        onFirstRun: () => {
                            isHandle = true;
                            logger?.Information("SquirrelAwareApp.HandleEvents.FirstRun");
                            // A relative name is resolved against the current directory. When the
                            // file is absent, an error is logged and nothing starts.
                            if (!File.Exists(startExeName)) {
                                logger?.Error(startExeName+" NotFound");
                                return;
                            }
                            Process.Start(startExeName);
                        }, // Optional, called on first run only
                        onInitialInstall: v => {
                            isHandle = true;
                            logger?.Information("SquirrelAwareApp.HandleEvents.InitialInstall");
                            logger?.Information("Create Shortcut.");
                            // The shortcuts are created with false for updateOnly. The log link is
                            // created between the Start menu and desktop shortcuts, and it is not
                            // caught here, so an exception from it skips the desktop shortcut.
                            mgr.CreateShortcutsForExecutable(startExeName, ShortcutLocation.StartMenu, false);
                            CreateLogFolderLinkAtStartMenu(logFolderPath);
                            mgr.CreateShortcutsForExecutable(startExeName, ShortcutLocation.Desktop, false);
                        },
                        onAppUpdate: v => {
                            isHandle = true;
                            logger?.Information("SquirrelAwareApp.HandleEvents.AppUpdate");
                            logger?.Information("Update Shortcut.");
                            // Passing true refreshes the existing shortcuts for the new version.
                            // The log folder link is written again on every update.
                            mgr.CreateShortcutsForExecutable(startExeName, ShortcutLocation.StartMenu, true);
                            CreateLogFolderLinkAtStartMenu(logFolderPath);
                            mgr.CreateShortcutsForExecutable(startExeName, ShortcutLocation.Desktop, true);
                        },
                        onAppUninstall: v => {
                            isHandle = true;
                            logger?.Information("SquirrelAwareApp.HandleEvents.AppUninstall");
                            logger?.Information("Remove Shortcut.");
                            mgr.RemoveShortcutsForExecutable(startExeName, ShortcutLocation.StartMenu);
                            // Link removal swallows its own errors, so the desktop shortcut
                            // removal and dataRemove still run. dataRemove is called last, after
                            // the shortcuts are gone.
                            RemoveLogFolderLinkAtStartMenu(logger);
                            mgr.RemoveShortcutsForExecutable(startExeName, ShortcutLocation.Desktop);
                            dataRemove?.Invoke();
                        }
                    );
                }
            }
            catch (Exception e) {
                logger?.Error(e, "YceSquirrelAwareApp.HandleEventsで例外が発生。 updateUrl={updateUrl}", updateUrl);
            }

            return isHandle;
        }

        /// <summary>
        /// Chosen once, at type initialization, from IsAdminYce.
        /// </summary>
        private static readonly string LogFolderLinkName = YceEnvironmentVariable.IsAdminYce
            ? "Log (SS Admin)"
            : "Log (SS)";

        private static void CreateLogFolderLinkAtStartMenu(string logFolderPath) {
            CreateShortcut(logFolderPath, LinkFilePath(GetCompanyName(), LogFolderLinkName));
        }

        private static void RemoveLogFolderLinkAtStartMenu(ILogger logger) {
            try {
                var linkFilePath = LinkFilePath(GetCompanyName(), LogFolderLinkName);
                var dirPath = Path.GetDirectoryName(linkFilePath);
                // File.Delete does not throw when the link is already gone. The company folder is
                // removed only when nothing else is left in it.
                File.Delete(linkFilePath);
                if (dirPath != null) {
                    if (!Directory.EnumerateFileSystemEntries(dirPath).Any()) {
                        Directory.Delete(dirPath);
                    }
                }
            }
            catch (Exception e) {
                logger?.Error(e, "スタートメニューのログフォルダショートカットの削除で例外が発生。");
            }
        }

        public static string GetCompanyName() {
            // Reads the company from the entry assembly, so the Start menu folder follows
            // whichever executable started the process.
            return ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetEntryAssembly(), typeof(AssemblyCompanyAttribute))).Company;
        }

        private static string LinkFilePath(string companyName, string linkFileName) {
            const Environment.SpecialFolder startMenu = Environment.SpecialFolder.StartMenu;
            // Example: with company C and link name "Log (SS)", the path is <Start
            // menu>\Programs\C\Log (SS).lnk.
            return Path.Combine(Environment.GetFolderPath(startMenu), "Programs", companyName, linkFileName + ".lnk");
        }

        public static void CreateShortcut(string targetPath, string linkFilePath) {
            // The shortcut runs explorer.exe with the target path as its argument, so opening it
            // shows that folder.
            var link = new Squirrel.Shell.ShellLink {
                Target = @"%windir%\explorer.exe",
                Arguments = targetPath
            };
            link.Save(linkFilePath);
        }
    }
}
