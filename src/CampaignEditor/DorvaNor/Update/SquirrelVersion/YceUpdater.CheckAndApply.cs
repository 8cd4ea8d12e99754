using System;

namespace DorvaNor.Update.SquirrelVersion {
    public partial class YceUpdater {
        /// <summary>
        /// How long an update check without a progress view waits for the release list.
        /// </summary>
        public const int DefaultUpdateCheckTimeoutSeconds = 60;

        /// <summary>
        /// アップデートをチェックする (進捗表示なし)
        /// </summary>
        public YceUpdaterInfo CheckUpdate(bool isStartingUpdateCheck) {
            return CheckUpdate(isStartingUpdateCheck, DefaultUpdateCheckTimeoutSeconds);
        }

        /// <summary>
        /// Downloads the releases to apply (the first half of the progress), installs them (the
        /// second half), then posts the release notes of those versions. An info without updates,
        /// such as an Unknown result, does nothing. Failures come out as AggregateException.
        /// </summary>
        private void DownloadAndApply(YceUpdaterInfo info, IProgress<int> progress) {
            if (!info.HasUpdates) {
                Logger?.Information("YceUpdater.DownloadAndApply: no release to apply. Status=" + info.Status);
                return;
            }

            var mgr = GetUpdMgr();
            mgr.DownloadReleases(info.UpdateInfo.ReleasesToApply, p => progress?.Report(p / 2)).Wait();
            var appDirectory = mgr.ApplyReleases(info.UpdateInfo, p => progress?.Report(50 + p / 2)).Result;
            Logger?.Information("YceUpdater applied " + info.FutureReleaseEntryVersion + " to " + appDirectory);

            ReleaseNoteManager?.NotifyReleaseNote(info.ReleasesToApplyVersions, info.IsSilentUpdate).Wait();
        }
    }
}
