/*
 * Runs Squirrel updates for the editor. CheckUpdate asks a lazily created UpdateManager for
 * pending releases under a timeout and wraps them in YceUpdaterInfo. UpdateAsync or UpdateProgress
 * then run one update task built from that info. Only one task exists at a time, and Wait or
 * Dispose must clear it before another update can start. If applying fails with a Win32Exception,
 * the task checks again without deltas and applies that result. The Restart helpers ask Squirrel
 * to relaunch an executable once the current process exits.
 */
using System;
using System.Linq;
using System.Net;
using System.ComponentModel;
using System.Threading.Tasks;
using Serilog;
using Squirrel;
using DorvaNor.Logging;
using DorvaNor.Update.Information;
using NuGet;
using ILogger = Serilog.ILogger;

namespace DorvaNor.Update.SquirrelVersion {
    public partial class YceUpdater : IDisposable {
        private IYceVersionManager _versionManager;
        private UpdateManager _sqUpdateManager;
        private Task _updateTask;

        public ReleaseNoteManager ReleaseNoteManager { get; }

        private string _restartExeName;
        private string _updateUrl;
        private ILoggers _loggers;

        public YceUpdater(string updateUrl, IYceVersionManager versionManager, string restartExeName, ReleaseNoteManager releaseNoteManager, ILoggers loggers = null) {
            _updateUrl = updateUrl;
            _versionManager = versionManager;
            _restartExeName = restartExeName;
            _loggers = loggers;
            ReleaseNoteManager = releaseNoteManager;
        }

        public ILogger Logger => _loggers?.SharedLogger;

        /// <summary>
        /// Created on first use and then reused, so every check, the retry inside the update task,
        /// and Dispose all share one UpdateManager.
        /// </summary>
        private UpdateManager GetUpdMgr() {
            if (_sqUpdateManager == null) {
                _sqUpdateManager = new UpdateManager(_updateUrl);
                Logger?.Debug("UpdateManager RootAppDirectory=" + _sqUpdateManager.RootAppDirectory + ", ApplicationName=" + _sqUpdateManager.ApplicationName);
            }

            return _sqUpdateManager;
        }

        public SemanticVersion CurrentlyInstalledVersion(string executable = null) {
            return GetUpdMgr().CurrentlyInstalledVersion(executable);
        }
        
        /// <summary>
        /// アップデートをチェックする
        /// </summary>
        public YceUpdaterInfo CheckUpdate(bool isStartingUpdateCheck, int updateCheckTimeoutSeconds,
            IProgressView view = null, bool ignoreDelta = false) {
            Logger?.Debug("YceUpdater.CheckUpdate");
            // Without a view, the check runs on the caller's thread with no progress reports. With
            // a view, the view runs SyncAction and also receives its progress.
            if (view == null) {
                return SyncAction(null);
            }

            return view.ShowDialogWithTaskStart(() => SyncAction(view));

            YceUpdaterInfo SyncAction(IProgress<int> progress) {
                Logger?.Information("Check Update url:{updateUrl} timeout:{sec}sec", _updateUrl, updateCheckTimeoutSeconds);
                try {
                    var checkTask = GetUpdMgr().CheckForUpdate(ignoreDelta, p => progress?.Report(p));
                    // Waits at most the timeout, for example 30 seconds becomes 30000 ms. On
                    // timeout the check keeps running, but its result is never read.
                    checkTask.Wait(updateCheckTimeoutSeconds * 1000);
                    if (!checkTask.IsCompleted) {
                        Logger?.Error("CheckForUpdate is {updateCheckTimeoutSeconds}sec Timeout.", updateCheckTimeoutSeconds);
                        // The status is turned into a YceUpdaterInfo by the implicit operator.
                        return YceUpdateStatus.Unknown;
                    }
                    return YceUpdaterInfo.CreateWithExamineStatus(checkTask.Result, isStartingUpdateCheck, _versionManager, ReleaseNoteManager);
                }
                catch (AggregateException e) when (e.InnerException is WebException) {
                    Logger?.Error(e, "CheckUpdate で WebException");
                    return YceUpdateStatus.Unknown;
                }
                catch (AggregateException e) when (e.InnerException is Exception ex) {
                    if (IsSquirrelCouldntAcquireLockException(ex)) {
                        Logger?.Error(e, "CheckUpdate で排他エラー。更新確認ができないので、NoUpdate で終了。");
                        // Another Squirrel process holding the lock is treated as "no update"
                        // rather than as a failure.
                        return YceUpdateStatus.NoUpdate;
                    }
                    Logger?.Error(ex, "CheckUpdate");
                    throw;
                }
                catch (Exception e) {
                    Logger?.Error(e, "YceUpdater.CheckUpdate");
                    throw;
                }
            }
        }

        public bool HasReleaseNote(YceUpdaterInfo info) {
            return ReleaseNoteManager.HasReleaseNote(info.ReleasesToApplyVersions);
        }

        private bool IsSquirrelCouldntAcquireLockException(Exception exc) {
            
            // Detected only by text: Source must contain "Squirrel" and Message must contain
            // "lock", both compared case-sensitively.
            if (exc.Source?.Contains("Squirrel") ?? false) {
                if(exc.Message?.Contains("lock") ?? false)
                    return true;
            }

            return false;
        }

        private void BuildUpdateTask(YceUpdaterInfo info, IProgress<int> progress = null) {
            if (info == null) {
                throw new ArgumentNullException(nameof(info));
            }

            // The task is created cold and is started only by UpdateAsync or by the progress view.
            // DenyChildAttach keeps tasks started inside it from attaching as children.
            _updateTask = new Task(() => {
                Logger?.Information("YceUpdater Start Updating Task.");
                try {
                        DownloadAndApply(info, progress);
                }
                catch (AggregateException ex) when (ex.InnerException is Win32Exception) {
                    // 本来は、デルタを利用する別のバージョンへの更新なら成功したはずの事例があるので、ハック
                    // 現在バージョンから利用デルタバージョンまでのビルドの間に、他バージョン向けのデルタが含まれる可能性がある。
                    // 結果、間にあるデルタビルドの不在で更新に失敗することがある。
                    // 現在のところデルタビルドを自動的にエラー回避する適切な方法がないので、デルタ無しビルドを用意してエラー回避を試みる。
                    Logger?.Warning(ex, "YceUpdater 更新処理中にエラーが発生しました。デルタが無効な可能性があるため、デルタを無視して再実行します。");

                    // The retry checks synchronously with the default timeout and no view, then
                    // applies that result with the same progress reporter. A second failure is
                    // logged and rethrown.
                    var noDeltaInfo = CheckUpdate(info.IsStartingUpdate, updateCheckTimeoutSeconds: DefaultUpdateCheckTimeoutSeconds, ignoreDelta: true);
                    Logger?.Information($"CheckUpdate.(without Delta) Result={noDeltaInfo.Status}");
                    try {
                        DownloadAndApply(noDeltaInfo, progress);
                    }
                    catch (Exception exc) {
                        Logger?.Error(exc, "YceUpdater 更新処理中にエラーが発生しました。（deltaを無視しても例外）");
                        throw;
                    }
                }
                catch (Exception ex) {
                    Logger?.Error(ex, "YceUpdater 更新処理中にエラーが発生しました");
                    throw;
                }
                finally {
                    Logger?.Information("YceUpdater End Updating Task.");
                }
            }, TaskCreationOptions.DenyChildAttach);

        }

        public void UpdateAsync(YceUpdaterInfo info) {
            // Any existing task makes this a no-op, whether it is running or finished but not yet
            // waited on. Only Wait or Dispose clears it.
            if (_updateTask != null) {
                return;
            }

            BuildUpdateTask(info);
            _updateTask.Start(TaskScheduler.Default);
        }

        public void UpdateProgress(YceUpdaterInfo info, string progressViewTitle) {
            if (_updateTask != null) {
                return;
            }

            // The view both reports progress and starts the task. Wait then rethrows any failure
            // and clears the task.
            var view = ProgressForm.Create(progressViewTitle);
            BuildUpdateTask(info, view);
            view.ShowDialogWithTaskStart(_updateTask);
            Wait();
        }


        public void Wait() {
            try {
                // A failed update surfaces here as an AggregateException. The finally block still
                // clears the task, so a later update can be built.
                _updateTask?.Wait();
            }
            finally {
                _updateTask = null;
            }
        }

        public void Dispose() {
            // Let a running update finish first; its failure has already been logged by the task.
            try {
                _updateTask?.Wait();
            }
            catch (AggregateException) {
            }
            // The UpdateManager is disposed only after the task has ended, because the retry path
            // inside the task uses it through CheckUpdate.
            _sqUpdateManager?.Dispose();
            _sqUpdateManager = null;
            _updateTask?.Dispose();
            _updateTask = null;
        }

        public static void Restart(string restartExeName, string arguments = null) {
            UpdateManager.RestartAppWhenExited(restartExeName, arguments);
        }

        public static void RestartWithLogout(string restartExeName) {
            // Same relaunch as Restart, but with "--logout" as the argument.
            UpdateManager.RestartAppWhenExited(restartExeName, "--logout");
        }

        public void Restart() {
            Logger?.Information("Restart app when existed. exe=" + _restartExeName);
            UpdateManager.RestartAppWhenExited(_restartExeName, null);
        }
    }
}
