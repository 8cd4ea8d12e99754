/*
 * Matches release note entries against a set of semantic versions, such as the releases Squirrel
 * is about to apply. It keeps only entries that are enabled for notification and whose version
 * string parses.
 */
using System;
using System.Linq;
using NuGet;

namespace DorvaNor.Update.Information {
    public static class ReleaseNoteExtensions {
        public static (SemanticVersion Version, ReleaseVersionInfo Info)[] GetTargetVersions(this ReleaseNote releaseNote, SemanticVersion[] targetVersions) {
            if (releaseNote == null) {
                return null;
            }

            // Only entries flagged EnableNotification are considered. A Version string that
            // SemanticVersion.TryParse rejects becomes null here and is dropped below.
            var liveVersions = from vi in releaseNote.Versions?.Where(vi => vi.EnableNotification)
                select SemanticVersion.TryParse(vi.Version, out var v)
                    ? new {
                        VersionInfo = vi,
                        Version = v
                    }
                    : null;

            // Example: enabled entries "1.2.0" and "1.3.0" with targets [1.2.0] give one tuple,
            // for 1.2.0 and its entry. Matching uses SemanticVersion equality.
            return (from x in liveVersions
                where x != null && targetVersions.Contains(x.Version)
                    select (x.Version, x.VersionInfo))
                .ToArray();
        }

        public static bool HasNotificationVersions(this ReleaseNote releaseNote, SemanticVersion[] targetVersions) {
            if (releaseNote == null) {
                return false;
            }

            var d = GetTargetVersions(releaseNote, targetVersions);
            // True only when at least one enabled, parsable entry matches a target.
            return d?.Length > 0;
        }
    }
}
