/*
 * Decides at startup whether the editor keeps running, restarts or quits for a reinstall, and
 * keeps checking for updates while it runs. Update runs ExecuteUpdate once and stores the outcome
 * in LastResult. Builds older than the Squirrel minimum try to hand over to the deployed setup
 * program. Newer builds first remove any older install and then run a Squirrel check. After the
 * startup check succeeds, a timer repeats the check with isStarting false, and _checkLockObj keeps
 * the timer, Wait and Dispose from overlapping an update in progress.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using CampaignEditor;
using CampaignEditor.IO;
using Microsoft.Win32;
using NuGet;
using DorvaNor.AppMigration;
using DorvaNor.Logging;
using DorvaNor.Notifications;
using DorvaNor.Update.AppMigrations;
using DorvaNor.Update.NetFx;
using DorvaNor.Update.SquirrelVersion;
using IPathManager = CampaignEditor.IO.IPathManager;
using HttpClient = System.Net.Http.HttpClient;

namespace DorvaNor.Update
{
    public class AppUpdateManager : IDisposable
    {
        private ICampaignEditorProperty _yceProperty;
        private AppUpdateParam _updateParam;
        private HttpClient _httpClient;
        private YceUpdater _yceUpdater;
        private ILoggers _loggers;
        private Timer _checkTimer;

        public AppUpdateResult LastResult { get; set; }

        public SemanticVersion CurrentlyInstalledVersion(string executable = null)
        {
            return this._yceUpdater.CurrentlyInstalledVersion(executable);
        }

        /// <summary>
        /// Serializes ExecuteSquirrelUpdate between the startup call and timer callbacks, and lets
        /// Wait block until the updater is idle.
        /// </summary>
        private object _checkLockObj = new object();

        public AppUpdateManager(
            ICampaignEditorProperty yceProperty,
            IUpdateUrlManager updateUrlManager,
            HttpClient httpClient,
            INotificationService notificationService,
            ILoggers loggers = null)
        {
            this._yceProperty = yceProperty;
            this._updateParam = new AppUpdateParam(yceProperty, updateUrlManager);
            this._httpClient = httpClient;
            this._loggers = loggers;

            // The version manager is chosen by app type: SsVersionManager needs the shared
            // parameters, HTTP client and loggers, while YdnVersionManager takes none. The update
            // URL and the restart executable come from the same property and URL objects that
            // _updateParam holds.
            this._yceUpdater = new YceUpdater(
                this._updateParam.Url.SquirrelUpdateUrl,
                YceAppTypeExtensions.Switch<IYceVersionManager>(this._updateParam.AppType,
                    () => new ElraTra.SsVersionManager(this._updateParam, this._httpClient, this._loggers),
                    () => new ElraTra.YdnVersionManager()),
                yceProperty.StartUp.ExeNameForRestart,
                new Information.ReleaseNoteManager(
                    httpClient,
                    this._updateParam.Url.ReleaseNoteJaUrl, this._updateParam.Url.ReleaseNoteEnUrl,
                    notificationService, this._loggers),
                this._loggers);
        }

        internal Serilog.ILogger Logger => this._loggers?.SharedLogger;

        public YceLanguage CurrentLanguage => this._yceProperty.CurrentLanguage;

        /// <summary>
        /// Handed to the step that removes the older install; it stays null unless the host sets it
        /// before Update.
        /// </summary>
        public Action UnlockDataFolder { get; set; }

        /// <summary>
        /// Returns true when the caller should quit. For example, QuitForExecuteSetup or
        /// StillNsisVersion give true, while None or SilentInstall let startup continue.
        /// </summary>
        public bool Update()
        {
            this.LastResult = this.ExecuteUpdate();
            return this.LastResult.IsQuitState();
        }

        private AppUpdateResult ExecuteUpdate()
        {
            // Ydn builds stop here with NotSupportedException, before any check could reach
            // YdnVersionManager.
            if (this._updateParam.AppType == YceAppType.Ydn)
            {
                throw new NotSupportedException("YdnVersionManagerなど、未実装がある");
            }
            
            // Older build: if the server has a setup program, download and run it and quit. If
            // that fails, offer the download page and quit only when the user accepts. Every other
            // way out, including no setup on the server, returns StillNsisVersion, which
            // IsQuitState also treats as a quit.
            if (!this._updateParam.ExecutingIsSquirrelVersion)
            {
                if (AppMigrationHelperForSquirrelVersion.ExistSetupExeOnDeployServer(this._updateParam, this._httpClient))
                {
                    if (SetupExeHelper.DownloadAndRunSetupExe(this._updateParam, this._httpClient, this.Logger))
                    {
                        return AppUpdateResult.QuitForExecuteSetup;
                    }
                    else
                    {
                        if (UserConfirmForAppMigration.ConfirmToYceDownloadPage(this.CurrentLanguage))
                        {
                            Process.Start(this._updateParam.Url.DownloadPageUrl);
                            return AppUpdateResult.QuitForUserSetup;
                        }
                    }
                }

                return AppUpdateResult.StillNsisVersion;
            }

            // Runs before the first Squirrel check, so the older install is removed even when no
            // update is pending.
            AppMigrationHelperForNsisVersion.UninstallNsisVersionYceIfExists(this._updateParam, this.UnlockDataFolder,
                this.Logger);

            // Any exception from the check is logged and turned into None, so startup continues;
            // StartIntervalCheckUpdate is then skipped, and no periodic check runs.
            try
            {
                var result = this.ExecuteSquirrelUpdate(true);
                this.StartIntervalCheckUpdate();
                return result;
            }
            catch (Exception e)
            {
                this.Logger?.Error(e, "アップデート処理で例外");
                return AppUpdateResult.None;
            }
        }


        /// <summary>
        /// isStarting is true only for the startup call. Timer calls pass false, so every .NET
        /// Framework outcome other than Installed returns Running with no dialog.
        /// </summary>
        private AppUpdateResult ExecuteSquirrelUpdate(bool isStarting)
        {
            lock (this._checkLockObj)
            {
                // Waits for a silent update started by an earlier call to finish before checking
                // again under the lock.
                this._yceUpdater?.Wait();
                var checkResult = this._yceUpdater.CheckUpdate(isStarting);

                this.Logger?.Information( $"CheckUpdate. Result={checkResult.Status}");
                if (checkResult.HasUpdates)
                {
                    var isReuire = checkResult.HasRequireUpdates;
                    var verAboutNetFx = NetFxVersionChecker.CheckNetFxVersion(this._httpClient, this._updateParam,
                        this.Logger);
                    this.Logger?.Information( $"NetFxVersionChecker.CheckNetFxVersion. Result={verAboutNetFx}");
                    switch (verAboutNetFx)
                    {
                        // Unknown means the required version could not be fetched. At startup, an
                        // optional update with Unknown is put off as AfterInstall with no dialog.
                        // Otherwise the user is asked: No gives Running for a required update,
                        // which makes the app quit, or AfterInstall for an optional one, which
                        // lets it continue.
                        case NetFxVersionCheckResult.Unknown:
                        case NetFxVersionCheckResult.NeedInstall:
                            if (isStarting)
                            {
                                if (verAboutNetFx == NetFxVersionCheckResult.Unknown && !isReuire)
                                {
                                    return AppUpdateResult.AfterInstall;
                                }
                                
                                if (!UserConfirmForAppMigration.ConfirmNetFrameworkUpdate(this.CurrentLanguage, isReuire))
                                {
                                    this.Logger?.Information("ConfirmNetFrameworkUpdate Selected [No].");
                                    return isReuire ? AppUpdateResult.Running : AppUpdateResult.AfterInstall;
                                }

                                this.Logger?.Information("ConfirmNetFrameworkUpdate Selected [Yes].");
                                // If downloading or starting the setup fails, the download page is
                                // offered; accepting gives Restart for a required update and
                                // AfterInstall otherwise.
                                if (!SetupExeHelper.DownloadAndRunSetupExe(this._updateParam, this._httpClient,
                                    this.Logger))
                                {
                                    if (UserConfirmForAppMigration.ConfirmToYceDownloadPage(this.CurrentLanguage))
                                    {
                                        Process.Start(this._updateParam.Url.DownloadPageUrl);
                                        return isReuire ? AppUpdateResult.Restart : AppUpdateResult.AfterInstall;
                                    }
                                }

                                return AppUpdateResult.QuitForExecuteSetup;
                            }
                            else
                            {
                                return AppUpdateResult.Running;
                            }
                        // The framework already meets the requirement. A silent update is started
                        // without being awaited and startup continues; otherwise the update runs
                        // with progress shown and the app restarts.
                        case NetFxVersionCheckResult.Installed:
                            if (checkResult.IsSilentUpdate)
                            {
                                this._yceUpdater.UpdateAsync(checkResult);
                                return AppUpdateResult.SilentInstall;
                            }

                            this._yceUpdater.UpdateProgress(checkResult, "Version " + checkResult.FutureReleaseEntryVersion);
                            this._yceUpdater.Restart();
                            return AppUpdateResult.Restart;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                return AppUpdateResult.None;
            }
        }

        /// <summary>
        /// Example: 30 minutes gives 1,800,000 ms for both the first delay and the period. The
        /// product is an int, so it only fits up to 35791 minutes, and zero runs the check once at
        /// once with no repeat.
        /// </summary>
        private void StartIntervalCheckUpdate()
        {
            var intervalMinutes = this._yceProperty.IntervalMinutesForCheckUpdate;
            // Exceptions are caught inside the callback because an unhandled exception on a timer
            // thread would end the process; the returned result is not used.
            this._checkTimer = new Timer(_ =>
            {
                try
                {
                    this.ExecuteSquirrelUpdate(false);
                }
                catch (Exception e)
                {
                    this.Logger?.Error(e, "定期アップデート確認で例外");
                }
            });

            this._checkTimer.Change(intervalMinutes * 60 * 1000, intervalMinutes * 60 * 1000);
        }

        /// <summary>
        /// Returns at once after Dispose has cleared the updater; otherwise it takes the lock, so
        /// it also waits out any check in progress.
        /// </summary>
        public void Wait()
        {
            if (this._yceUpdater == null)
            {
                return;
            }
            lock (this._checkLockObj)
            {
                this._yceUpdater?.Wait();
            }
        }

        /// <summary>
        /// The timer is disposed first so that no new check starts. Wait then lets running work end
        /// before the updater is disposed and cleared.
        /// </summary>
        public void Dispose()
        {
            this._checkTimer?.Dispose();
            this._checkTimer = null;
            this.Wait();
            this._yceUpdater?.Dispose();
            this._yceUpdater = null;
        }
    }
}
