using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DorvaNor.AppMigration;
using Serilog;

namespace DorvaNor.Update.AppMigrations
{
    /// <summary>
    /// Squirrel 版の起動時に、残っている旧インストーラー版を削除する
    /// </summary>
    public static class AppMigrationHelperForNsisVersion
    {
        /// <summary>
        /// Runs the first uninstaller of the old version found, after telling the user and
        /// releasing the data folder; the user keeps the data files in its steps. The uninstaller
        /// still there afterwards means the removal failed, which the user is told.
        /// </summary>
        public static void UninstallNsisVersionYceIfExists(AppUpdateParam updateParam, Action unlockDataFolder, ILogger logger)
        {
            var uninstaller = updateParam.GetNsisYceAppUninstallerPaths().FirstOrDefault(File.Exists);
            if (uninstaller == null)
            {
                return;
            }

            logger?.Information("旧バージョンのアンインストール開始 " + uninstaller);
            UserConfirmForAppMigration.Single.ToUninstallNsisVersion(updateParam);
            unlockDataFolder?.Invoke();
            try
            {
                // "_?=" makes the uninstaller run in place, so the wait lasts until it ends.
                using (var process = Process.Start(uninstaller, "_?=" + Path.GetDirectoryName(uninstaller)))
                {
                    process?.WaitForExit();
                }
            }
            catch (Exception e)
            {
                logger?.Error(e, "旧バージョンのアンインストールで例外");
            }

            if (File.Exists(uninstaller))
            {
                UserConfirmForAppMigration.Single.FailedUninstallNsisVersion(updateParam);
            }
        }
    }
}
