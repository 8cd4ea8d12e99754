// Stands in for Squirrel's UpdateManager. The update URL is an http(s) address, a file URI or a
// folder path; it holds a RELEASES list and the .nupkg files it names. An installed version lives in
// ROOT/app-VERSION, and ROOT/packages keeps the downloaded packages and the RELEASES list of what
// was applied.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NuGet;

namespace Squirrel
{
    public class UpdateManager : IDisposable
    {
        private static readonly Regex AppFolderRegex = new Regex(@"^app-(.+)$", RegexOptions.IgnoreCase);
        private readonly string _updateUrlOrPath;

        public UpdateManager(string urlOrPath, string applicationName = null, string rootDirectory = null)
        {
            _updateUrlOrPath = urlOrPath;
            var exeDir = ExecutableDirectory;
            var installedRoot = AppFolderRegex.IsMatch(Path.GetFileName(exeDir)) ? Path.GetDirectoryName(exeDir) : null;
            ApplicationName = applicationName
                ?? (installedRoot != null ? Path.GetFileName(installedRoot) : Path.GetFileNameWithoutExtension(ExecutablePath));
            RootAppDirectory = rootDirectory
                ?? installedRoot
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ApplicationName);
        }

        public string RootAppDirectory { get; }

        public string ApplicationName { get; }

        private string PackagesDirectory => Path.Combine(RootAppDirectory, "packages");

        private string LocalReleasesPath => Path.Combine(PackagesDirectory, "RELEASES");

        private static string ExecutablePath =>
            Assembly.GetEntryAssembly()?.Location ?? Process.GetCurrentProcess().MainModule.FileName;

        private static string ExecutableDirectory => Path.GetDirectoryName(Path.GetFullPath(ExecutablePath));

        /// <summary>
        /// The VERSION of the executable's app-VERSION folder; else the newest release applied into
        /// this root; null when nothing is installed.
        /// </summary>
        public SemanticVersion CurrentlyInstalledVersion(string executable = null)
        {
            var dir = Path.GetFileName(Path.GetDirectoryName(Path.GetFullPath(executable ?? ExecutablePath)));
            var m = AppFolderRegex.Match(dir ?? string.Empty);
            if (m.Success && SemanticVersion.TryParse(m.Groups[1].Value, out var version))
            {
                return version;
            }

            return File.Exists(LocalReleasesPath)
                ? ReleaseEntry.ParseReleaseFile(File.ReadAllText(LocalReleasesPath)).Select(e => e.Version).Max()
                : null;
        }

        /// <summary>
        /// Reads the RELEASES list of the update URL. Deltas are offered when they cover every
        /// version up to the newest full release and ignoreDeltaUpdates is false; otherwise the
        /// newest full release alone.
        /// </summary>
        public Task<UpdateInfo> CheckForUpdate(bool ignoreDeltaUpdates = false, Action<int> progress = null)
        {
            return Task.Run(() =>
            {
                progress?.Invoke(0);
                var remote = ReleaseEntry.ParseReleaseFile(Encoding().GetString(ReadBytes("RELEASES")));
                progress?.Invoke(50);
                var current = CurrentlyInstalledVersion();
                var future = remote.Where(e => !e.IsDelta).OrderByDescending(e => e.Version).FirstOrDefault();
                var toApply = new List<ReleaseEntry>();
                if (future != null && IsNewer(future.Version, current))
                {
                    var deltas = remote.Where(e => e.IsDelta && IsNewer(e.Version, current) && e.Version <= future.Version)
                        .OrderBy(e => e.Version).ToList();
                    var fullVersions = remote.Where(e => IsNewer(e.Version, current) && e.Version <= future.Version)
                        .Select(e => e.Version).Distinct();
                    if (!ignoreDeltaUpdates && current != null && fullVersions.All(v => deltas.Any(d => d.Version == v)))
                    {
                        toApply.AddRange(deltas);
                    }
                    else
                    {
                        toApply.Add(future);
                    }
                }

                progress?.Invoke(100);
                return new UpdateInfo(current, future, toApply);
            });
        }

        private static bool IsNewer(SemanticVersion version, SemanticVersion current) => current == null || version > current;

        private static System.Text.Encoding Encoding() => new System.Text.UTF8Encoding(false);

        /// <summary>
        /// Copies the packages into ROOT/packages and checks their SHA1.
        /// </summary>
        public Task DownloadReleases(IEnumerable<ReleaseEntry> releasesToDownload, Action<int> progress = null)
        {
            return Task.Run(() =>
            {
                var list = releasesToDownload.ToList();
                Directory.CreateDirectory(PackagesDirectory);
                for (var i = 0; i < list.Count; i++)
                {
                    var bytes = ReadBytes(list[i].Filename);
                    using (var sha1 = SHA1.Create())
                    {
                        var hash = BitConverter.ToString(sha1.ComputeHash(bytes)).Replace("-", string.Empty);
                        if (!string.Equals(hash, list[i].SHA1, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidDataException("SHA1 mismatch: " + list[i].Filename);
                        }
                    }

                    File.WriteAllBytes(Path.Combine(PackagesDirectory, list[i].Filename), bytes);
                    progress?.Invoke((i + 1) * 100 / list.Count);
                }
            });
        }

        /// <summary>
        /// Installs the future release's full package (its lib/*/ files) into ROOT/app-VERSION and
        /// records it in ROOT/packages/RELEASES. Returns the new app folder. Deltas are not patched:
        /// the full package is fetched when it was not downloaded.
        /// </summary>
        public Task<string> ApplyReleases(UpdateInfo updateInfo, Action<int> progress = null)
        {
            return Task.Run(() =>
            {
                var future = updateInfo.FutureReleaseEntry;
                var package = Path.Combine(PackagesDirectory, future.Filename);
                if (!File.Exists(package))
                {
                    DownloadReleases(new[] { future }).Wait();
                }

                var appDir = Path.Combine(RootAppDirectory, "app-" + future.Version);
                using (var zip = ZipFile.OpenRead(package))
                {
                    foreach (var entry in zip.Entries.Where(e => e.FullName.StartsWith("lib/") && e.Name.Length > 0))
                    {
                        var relative = string.Join("/", entry.FullName.Split('/').Skip(2));
                        var target = Path.Combine(appDir, relative);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                }

                File.AppendAllText(LocalReleasesPath, future.EntryAsString + Environment.NewLine);
                progress?.Invoke(100);
                return appDir;
            });
        }

        private byte[] ReadBytes(string fileName)
        {
            if (Uri.TryCreate(_updateUrlOrPath, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                using (var client = new WebClient())
                {
                    return client.DownloadData(_updateUrlOrPath.TrimEnd('/') + "/" + fileName);
                }
            }

            var folder = uri != null && uri.IsFile ? uri.LocalPath : _updateUrlOrPath;
            return File.ReadAllBytes(Path.Combine(folder, fileName));
        }

        public void CreateShortcutsForExecutable(string exeName, ShortcutLocation locations, bool updateOnly)
        {
            foreach (var link in ShortcutPaths(exeName, locations))
            {
                if (updateOnly && !File.Exists(link))
                {
                    continue;
                }

                Directory.CreateDirectory(Path.GetDirectoryName(link));
                // In this stub the shortcut points straight at ROOT\exeName, while Squirrel points
                // its shortcuts at its Update.exe with --processStart.
                new Shell.ShellLink { Target = Path.Combine(RootAppDirectory, exeName) }.Save(link);
            }
        }

        public void RemoveShortcutsForExecutable(string exeName, ShortcutLocation locations)
        {
            foreach (var link in ShortcutPaths(exeName, locations).Where(File.Exists))
            {
                File.Delete(link);
            }
        }

        private IEnumerable<string> ShortcutPaths(string exeName, ShortcutLocation locations)
        {
            var linkName = Path.GetFileNameWithoutExtension(exeName) + ".lnk";
            if (locations.HasFlag(ShortcutLocation.StartMenu))
            {
                yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", ApplicationName, linkName);
            }

            if (locations.HasFlag(ShortcutLocation.Desktop))
            {
                yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), linkName);
            }
        }

        /// <summary>
        /// Starts exeToStart (default: this executable) once this process exits: from the newest
        /// app-VERSION folder of an installed root, else beside this executable.
        /// </summary>
        public static void RestartAppWhenExited(string exeToStart = null, string arguments = null)
        {
            var exeName = exeToStart ?? Path.GetFileName(ExecutablePath);
            var exeDir = ExecutableDirectory;
            var path = Path.Combine(exeDir, exeName);
            if (AppFolderRegex.IsMatch(Path.GetFileName(exeDir)))
            {
                path = Directory.GetDirectories(Path.GetDirectoryName(exeDir), "app-*")
                    .Select(d => new { Dir = d, Ok = SemanticVersion.TryParse(Path.GetFileName(d).Substring(4), out var v), Version = v })
                    .Where(x => x.Ok && File.Exists(Path.Combine(x.Dir, exeName)))
                    .OrderByDescending(x => x.Version)
                    .Select(x => Path.Combine(x.Dir, exeName))
                    .FirstOrDefault() ?? path;
            }

            // In this stub the restart hangs on this process's ProcessExit event, so a process
            // that is killed never starts it; Squirrel instead hands the restart to its
            // Update.exe, which waits for the process to exit.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Process.Start(path, arguments ?? string.Empty);
        }

        /// <summary>
        /// In this stub Dispose does nothing, while Squirrel's UpdateManager releases the update
        /// lock it took here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
