// Stands in for Squirrel's ReleaseEntry: one line of a RELEASES list, "SHA1 FILENAME SIZE",
// where FILENAME is NAME-VERSION-full.nupkg or NAME-VERSION-delta.nupkg.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NuGet;

namespace Squirrel
{
    public class ReleaseEntry
    {
        private static readonly Regex LineRegex = new Regex(@"^\s*([0-9a-fA-F]{40})\s+(\S+)\s+(\d+)\s*$");
        private static readonly Regex NameRegex = new Regex(@"^(.+?)-(\d+(\.\d+)*(-[0-9A-Za-z.]+)?)-(full|delta)\.nupkg$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Unlike Squirrel, which is told whether the entry is a delta, this stub reads IsDelta,
        /// PackageName and Version from the filename and throws FormatException on any other name.
        /// </summary>
        public ReleaseEntry(string sha1, string filename, long filesize)
        {
            var m = NameRegex.Match(filename);
            if (!m.Success)
            {
                throw new FormatException("Not a release package name: " + filename);
            }

            SHA1 = sha1;
            Filename = filename;
            Filesize = filesize;
            PackageName = m.Groups[1].Value;
            Version = SemanticVersion.Parse(m.Groups[2].Value);
            IsDelta = string.Equals(m.Groups[5].Value, "delta", StringComparison.OrdinalIgnoreCase);
        }

        public string SHA1 { get; }
        public string Filename { get; }
        public long Filesize { get; }
        public string PackageName { get; }
        public SemanticVersion Version { get; }
        public bool IsDelta { get; }

        public static ReleaseEntry ParseReleaseEntry(string line)
        {
            var m = LineRegex.Match(line);
            if (!m.Success)
            {
                throw new FormatException("Not a RELEASES line: " + line);
            }

            return new ReleaseEntry(m.Groups[1].Value, m.Groups[2].Value, long.Parse(m.Groups[3].Value));
        }

        /// <summary>Blank lines and lines starting with '#' are skipped.</summary>
        public static List<ReleaseEntry> ParseReleaseFile(string text)
        {
            return (text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l => !string.IsNullOrWhiteSpace(l) && !l.TrimStart().StartsWith("#"))
                .Select(ParseReleaseEntry)
                .ToList();
        }

        public string EntryAsString => $"{SHA1} {Filename} {Filesize}";
    }

    public class UpdateInfo
    {
        public UpdateInfo(SemanticVersion currentlyInstalledVersion, ReleaseEntry futureReleaseEntry, List<ReleaseEntry> releasesToApply)
        {
            CurrentlyInstalledVersion = currentlyInstalledVersion;
            FutureReleaseEntry = futureReleaseEntry;
            ReleasesToApply = releasesToApply;
        }

        public SemanticVersion CurrentlyInstalledVersion { get; }

        /// <summary>The newest full release of the list; null when the list has none.</summary>
        public ReleaseEntry FutureReleaseEntry { get; }

        /// <summary>Releases newer than the installed version; empty when there is nothing to do.</summary>
        public List<ReleaseEntry> ReleasesToApply { get; }
    }

    /// <summary>
    /// Only two locations; Squirrel's enum also has others, such as Startup and AppRoot.
    /// </summary>
    [Flags]
    public enum ShortcutLocation
    {
        StartMenu = 1,
        Desktop = 2
    }
}
