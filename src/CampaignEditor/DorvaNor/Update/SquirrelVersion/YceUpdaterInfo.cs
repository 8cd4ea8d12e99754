/*
 * Pairs a Squirrel UpdateInfo with an update status. When built from a status alone, including
 * through the implicit conversion, that status is fixed. When built through
 * CreateWithExamineStatus, the status is NoUpdate if no releases are pending. Otherwise it is
 * decided on a thread-pool task that asks the version manager whether any pending release is
 * required. The first read of Status blocks on that task and caches the answer.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Squirrel;
using DorvaNor.Update.Information;

namespace DorvaNor.Update.SquirrelVersion {
    public class YceUpdaterInfo {
        private IYceVersionManager _versionManager;
        private YceUpdateStatus? _statusCache;
        private Task<YceUpdateStatus> _examineStatusTask;
        
        private YceUpdaterInfo(UpdateInfo updateInfo, bool isStartingUpdate, IYceVersionManager versionManager, ReleaseNoteManager releaseNoteManager) {
            UpdateInfo = updateInfo;
            IsStartingUpdate = isStartingUpdate;
            ReleaseNoteManager = releaseNoteManager;
            _versionManager = versionManager;
            // With no pending releases the cache is set here, so Status never waits on the examine
            // task.
            if (!HasUpdates) {
                _statusCache = YceUpdateStatus.NoUpdate;
            }
        }

        public bool IsStartingUpdate { get; }

        public ReleaseNoteManager ReleaseNoteManager { get; }

        /// <summary>
        /// Leaves UpdateInfo and ReleaseNoteManager null, so HasUpdates is false and
        /// ReleasesToApplyVersions is null.
        /// </summary>
        public YceUpdaterInfo(YceUpdateStatus status) {
            _statusCache = status;
        }

        public static YceUpdaterInfo CreateWithExamineStatus(UpdateInfo updateInfo, bool isStartingUpdate,
            IYceVersionManager versionManager, ReleaseNoteManager releaseNoteManager) {
            var info = new YceUpdaterInfo(updateInfo, isStartingUpdate, versionManager, releaseNoteManager);
            info.StartExamineStatus();
            return info;
        }

        public UpdateInfo UpdateInfo { get; }

        public bool IsSilentUpdate {
            get {
                // When IsStartingUpdate is false the update is always silent. Otherwise it is
                // silent only for a not-required update that has no release note.
                if (!IsStartingUpdate) {
                    return true;
                }

                var status = Status;
                // HasReleaseNote downloads both release notes, and && skips that call unless the
                // status is NotRequiredUpdate.
                return status == YceUpdateStatus.NotRequiredUpdate && !HasReleaseNote;
            }
        }

        public bool HasUpdates => UpdateInfo?.ReleasesToApply.Any() == true;

        public NuGet.SemanticVersion[] ReleasesToApplyVersions =>
            UpdateInfo?.ReleasesToApply.Select(entry => entry.Version).ToArray();
        
        public bool HasReleaseNote => ReleaseNoteManager.HasReleaseNote(ReleasesToApplyVersions);
        
        public string FutureReleaseEntryVersion => UpdateInfo?.FutureReleaseEntry.Version.ToString();

        private void StartExamineStatus() {
            if (UpdateInfo != null) {
                _examineStatusTask =
                    Task.Run(() => _versionManager.HasRequireUpdate(UpdateInfo.ReleasesToApply) ? YceUpdateStatus.RequiredUpdate : YceUpdateStatus.NotRequiredUpdate);
            }
        }

        /// <summary>
        /// The first read blocks until the examine task finishes. A fault in that task surfaces as
        /// an AggregateException from Result.
        /// </summary>
        public YceUpdateStatus Status =>  _statusCache ?? (_statusCache = _examineStatusTask.Result).Value;

        public bool HasRequireUpdates => Status == YceUpdateStatus.RequiredUpdate;

        public static implicit operator YceUpdaterInfo(YceUpdateStatus status) {
            return new YceUpdaterInfo(status);
        }

        public static implicit operator YceUpdateStatus(YceUpdaterInfo info) {
            return info.Status;
        }

        public override string ToString() {
            return Status.ToString();
        }
    }
}
