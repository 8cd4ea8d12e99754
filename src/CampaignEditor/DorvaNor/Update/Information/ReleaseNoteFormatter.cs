/*
 * Renders the matching release note entries as plain text, newest version first. Each version gets
 * its own block, and a dashed rule separates the blocks.
 */
using System.Linq;
using System.Text;
using NuGet;

namespace DorvaNor.Update.Information {
    public class ReleaseNoteFormatter {
        public const int DefaultMaxTargetVersionCount = 10;

        public static string GetPlainText(ReleaseNote releaseNote, SemanticVersion[] targetVersions) {
            return GetPlainText(releaseNote, targetVersions, DefaultMaxTargetVersionCount);
        }
        public static string GetPlainText(ReleaseNote releaseNote, SemanticVersion[] targetVersions, int maxVersionCount) {
            // Returns an empty string instead of throwing when nothing can be matched.
            // ReleaseNoteManager treats an empty result as "do not notify".
            if (releaseNote?.Versions == null || targetVersions == null) {
                return string.Empty;
            }

            var versions = from x in releaseNote.GetTargetVersions(targetVersions)
                orderby x.Version descending
                select x as (SemanticVersion Version, ReleaseVersionInfo Info)?;

            // Take runs after the descending sort, so it keeps the highest versions. For example,
            // twelve matches with the default cap of 10 print only the top ten.
            var selectedVersions = versions.Take(maxVersionCount);
            
            var sb = new StringBuilder(2048);
            
            foreach (var releaseItem in selectedVersions) {
                var item = releaseItem.Value.Info;
                // The separator is written only between blocks, because the builder is still empty
                // before the first one.
                if (sb.Length != 0) {
                    sb.AppendLine("------------------------------------------");
                }

                // In a custom format string, the slashes are replaced by the current culture's
                // date separator.
                var date = $"{item.ReleaseDate:yyyy/MM/dd}";
                // The header is the date, two spaces and the version, followed by two spaces and
                // the header text only when one is set. A blank line follows it.
                var headerLine = string.IsNullOrEmpty(item.Header) ? date + "  " + item.Version : date + "  " + item.Version + "  " + item.Header;
                sb.AppendLine(headerLine);
                sb.AppendLine(string.Empty);
                if (!string.IsNullOrEmpty(item.Description)) {
                    sb.AppendLine(item.Description);
                }
            }

            return sb.ToString();
        }
    }
}
