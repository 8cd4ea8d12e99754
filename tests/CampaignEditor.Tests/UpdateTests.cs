/*
 * Runs the app's update check, package install, release-note and notification code against a small
 * HTTP server on the loopback address, which serves whatever the test puts in its Files table. The
 * constructor points the URL manager at that server and writes a RELEASES file naming version
 * 1.0.0 into Squirrel's root directory, so every test starts with 1.0.0 installed. Tests then fill
 * in the release list, require list, packages and YAML files, build a YceUpdater or
 * AppUpdateManager over the shared HttpClient, and assert on the outcome. xUnit builds a new
 * instance per test, so each test gets its own server and port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CampaignEditor.IO;
using DorvaNor;
using DorvaNor.Notifications;
using DorvaNor.Update;
using DorvaNor.Update.Information;
using DorvaNor.Update.SquirrelVersion;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The update check against a release list served from this machine, and the release notes.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        /// <summary>
        /// Every RELEASES line written by the constructor and ServeReleases carries this one hash.
        /// Only the tests that read version names use those lines; the install tests serve the real
        /// hash from Package110.
        /// </summary>
        private const string Sha = "0123456789ABCDEF0123456789ABCDEF01234567";
        private readonly LocalServer _server = new LocalServer();
        private readonly HttpClient _client = new HttpClient();
        private readonly UpdateUrlManager _urls;
        private readonly string _root;
        private readonly bool _rootMadeHere;

        public UpdateTests()
        {
            // The tests serve files under /yce/ss/, the paths this manager builds for
            // YceAppType.Ss on top of the server's address.
            _urls = new UpdateUrlManager(YceAppType.Ss, false, _server.Address);
            // What the Squirrel stand-in takes as installed: version 1.0.0 applied into its root.
            _root = new Squirrel.UpdateManager(_urls.SquirrelUpdateUrl).RootAppDirectory;
            // The root is checked before it is created, so Dispose deletes it only when this test
            // made it and leaves an existing directory in place.
            _rootMadeHere = !Directory.Exists(_root);
            Directory.CreateDirectory(Path.Combine(_root, "packages"));
            // One line in Squirrel's RELEASES format (hash, file name, size) is enough for the
            // installed version to read as 1.0.0.
            File.WriteAllText(Path.Combine(_root, "packages", "RELEASES"), $"{Sha} CampaignEditor-1.0.0-full.nupkg 100\n");
        }

        public void Dispose()
        {
            if (_rootMadeHere)
            {
                Directory.Delete(_root, true);
            }
            _server.Dispose();
            _client.Dispose();
        }

        private void ServeReleases(params string[] versions)
        {
            // Replaces the whole list on each call; the lines are joined with LF only, and all
            // share the fixed hash and a size of 100.
            _server.Files["/yce/ss/app/RELEASES"] = string.Join("\n", versions.Select(v => $"{Sha} CampaignEditor-{v}-full.nupkg 100"));
        }

        /// <summary>The package of version 1.1.0 and its RELEASES line.</summary>
        private static byte[] Package110(out string releases)
        {
            // Builds a minimal package in memory with one entry under lib/net45 whose text is the
            // version, so the installed file can later be read back to show which package was
            // unpacked.
            var package = new MemoryStream();
            // leaveOpen is true so the MemoryStream outlives the archive. The archive must be
            // disposed before ToArray, because the zip's central directory is only written on
            // dispose.
            using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(zip.CreateEntry("lib/net45/CampaignEditor.exe").Open()))
            {
                writer.Write("1.1.0");
            }

            var bytes = package.ToArray();
            // The SHA1 of the exact bytes, as uppercase hex without dashes, plus the byte length:
            // Squirrel compares both with the downloaded file, so any mismatch fails the install.
            var sha = BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(bytes)).Replace("-", "");
            releases = $"{sha} CampaignEditor-1.1.0-full.nupkg {bytes.Length}";
            return bytes;
        }

        private YceUpdater CreateUpdater(INotificationService notifications = null)
        {
            // The version manager type is found by name in AppUpdateManager's assembly. It is
            // built by reflection from the update parameters, the shared client and null as its
            // third argument.
            var param = new AppUpdateParam(new Property(), _urls);
            var versionManager = (IYceVersionManager)Activator.CreateInstance(
                typeof(AppUpdateManager).Assembly.GetType("ElraTra.SsVersionManager"), param, _client, null);
            // When no notification service is passed, one with a null URL is made, so tests that
            // never read notices need not supply one.
            return new YceUpdater(_urls.SquirrelUpdateUrl, versionManager, "CampaignEditor.exe",
                new ReleaseNoteManager(_client, _urls.ReleaseNoteJaUrl, _urls.ReleaseNoteEnUrl, notifications ?? new NotificationService(_client, null)));
        }

        [Theory]
        [InlineData("1.1.0\n", YceUpdateStatus.RequiredUpdate)]
        [InlineData("0.9.0\r\n1.1.0\r\n", YceUpdateStatus.RequiredUpdate)]
        [InlineData("0.9.0\nnot-a-version\n", YceUpdateStatus.NotRequiredUpdate)]
        [InlineData(null, YceUpdateStatus.RequiredUpdate)] // no /require list: taken as required
        public void CheckUpdate_NewerRelease_IsOffered_RequiredWhenOnRequireList(string requireList, YceUpdateStatus expected)
        {
            // 0.9.0 is older and 1.0.0 is installed, so 1.1.0 is the only release to apply in
            // every case; only the status depends on the require list.
            ServeReleases("0.9.0", "1.0.0", "1.1.0");
            if (requireList != null)
            {
                // The require list has one version per line, with LF or CRLF. A line that is not a
                // version marks nothing as required, as the third case shows.
                _server.Files["/yce/ss/require"] = requireList;
            }

            using (var updater = CreateUpdater())
            {
                // true is the non-silent check, the counterpart of the interval check used in the
                // install tests.
                var info = updater.CheckUpdate(true);

                Assert.True(info.HasUpdates);
                Assert.Equal("1.1.0", info.FutureReleaseEntryVersion);
                Assert.Equal(new[] { "1.1.0" }, info.ReleasesToApplyVersions.Select(v => v.ToString()));
                Assert.Equal(expected, info.Status);
                Assert.Equal(expected == YceUpdateStatus.RequiredUpdate, info.HasRequireUpdates);
            }
        }

        [Fact]
        public void UpdateAsync_InstallsServedPackage_AndPostsReleaseNote()
        {
            string releases;
            // The real package and its matching RELEASES line. The require list names only 0.9.0,
            // so 1.1.0 is not a required update.
            var bytes = Package110(out releases);
            _server.Files["/yce/ss/app/CampaignEditor-1.1.0-full.nupkg"] = bytes;
            _server.Files["/yce/ss/app/RELEASES"] = releases;
            _server.Files["/yce/ss/require"] = "0.9.0\n";
            // The note's 1.2.0 entry is renamed to 1.1.0 so it matches the version being
            // installed; its date and Header then head the Japanese message.
            _server.Files["/yce/ss/updateInfoJa.yml"] = ReleaseNoteYaml.Replace("1.2.0", "1.1.0");
            _server.Files["/yce/ss/updateInfoEn.yml"] = ReleaseNoteYaml.Replace("1.2.0", "1.1.0");
            var notifications = new NotificationService(_client, null);

            using (var updater = CreateUpdater(notifications))
            {
                var info = updater.CheckUpdate(false); // the interval check: a silent update
                updater.UpdateAsync(info);
                // Wait blocks until the background update ends and rethrows its failure, so the
                // assertions below see a finished install.
                updater.Wait();

                // Squirrel unpacks lib/net45 into app-<version> under the root, so this file holds
                // the text Package110 wrote.
                Assert.Equal("1.1.0", File.ReadAllText(Path.Combine(_root, "app-1.1.0", "CampaignEditor.exe")));
                Assert.Equal("1.1.0", updater.CurrentlyInstalledVersion().ToString());
            }

            // The notice is read after the updater is disposed, so it must already have been
            // posted during the update.
            var notice = Assert.Single(notifications.Messages);
            Assert.Equal("新しいバージョンがあります", notice.TitleJa);
            Assert.Contains("2020/01/31  1.1.0  Header", notice.MessageJa);
        }

        [Fact]
        public void UpdateAsync_AfterAFailedUpdate_CanRunAgain()
        {
            string releases;
            var bytes = Package110(out releases);
            // At first only the RELEASES line is served, so the check finds 1.1.0 but the package
            // download answers 404.
            _server.Files["/yce/ss/app/RELEASES"] = releases;

            using (var updater = CreateUpdater())
            {
                var info = updater.CheckUpdate(false);
                updater.UpdateAsync(info); // the package is not served yet: the download fails
                // The failure surfaces through Wait as an AggregateException. The same info is
                // then passed again, and the test passes only if the failed run does not block a
                // later one.
                Assert.Throws<AggregateException>(() => updater.Wait());

                _server.Files["/yce/ss/app/CampaignEditor-1.1.0-full.nupkg"] = bytes;
                updater.UpdateAsync(info);
                updater.Wait();

                Assert.Equal("1.1.0", updater.CurrentlyInstalledVersion().ToString());
            }
        }

        [Fact]
        public void Update_NoNewerRelease_ProgramContinues()
        {
            // Nothing newer than the installed 1.0.0 is listed, and the require list names only
            // the installed version.
            ServeReleases("0.9.0", "1.0.0");
            _server.Files["/yce/ss/require"] = "1.0.0\n";

            var log = new ErrorLog();
            using (var manager = new AppUpdateManager(new Property(), _urls, _client, new NotificationService(_client, null), log))
            {
                // Update returns false and LastResult stays None, so the caller goes on starting
                // the program.
                Assert.False(manager.Update());
                Assert.Equal(AppUpdateResult.None, manager.LastResult);
            }

            Assert.Empty(log.Errors); // None came from the check, not from a swallowed exception
        }

        [Fact]
        public void Update_ReleaseListUnreachable_ProgramContinues()
        {
            // Nothing is served, so every request gets 404; the failed check must not throw out of
            // Update, and Update must return false.
            using (var manager = new AppUpdateManager(new Property(), _urls, _client, new NotificationService(_client, null)))
            {
                Assert.False(manager.Update());
            }
        }

        /// <summary>
        /// Four entries: 1.2.0 with a header and a two-line literal block, 1.1.0 without a header,
        /// 1.0.5 with notification off, and 1.0.0, the version the constructor installs.
        /// </summary>
        private const string ReleaseNoteYaml =
@"Versions:
- ReleaseDate: 2020-01-31
  Version: 1.2.0
  Header: Header
  Description: |
    line 1
    line 2
  EnableNotification: true
- ReleaseDate: 2020-01-15
  Version: 1.1.0
  Description: fixes
  EnableNotification: true
- ReleaseDate: 2020-01-10
  Version: 1.0.5
  Description: hidden
  EnableNotification: false
- ReleaseDate: 2019-12-01
  Version: 1.0.0
  Description: not a target
  EnableNotification: true
";

        [Fact]
        public void ReleaseNote_FromYaml_FormatsTargetVersionsNewestFirst()
        {
            var note = ReleaseNote.FromYaml(ReleaseNoteYaml);
            // 1.0.5 is a target but has EnableNotification false, and 1.0.0 is no target, so only
            // 1.2.0 and 1.1.0 are printed.
            var targets = new[] { "1.0.5", "1.1.0", "1.2.0" }.Select(NuGet.SemanticVersion.Parse).ToArray();

            var text = ReleaseNoteFormatter.GetPlainText(note, targets);

            var nl = Environment.NewLine;
            // Entries appear newest first. Each one reads: the date as yyyy/MM/dd, two spaces, the
            // version, then two spaces and the header only when one exists; then a blank line, the
            // description and another blank line. A dashed line separates entries. The literal
            // block keeps its own line breaks, while the formatter's own lines end with
            // Environment.NewLine.
            Assert.Equal(
                "2020/01/31  1.2.0  Header" + nl + nl + "line 1\r\nline 2\r\n" + nl +
                "------------------------------------------" + nl +
                "2020/01/15  1.1.0" + nl + nl + "fixes" + nl,
                text);
            // The third argument limits the output to one entry, the newest, and the separator is
            // then left out.
            Assert.Equal("2020/01/31  1.2.0  Header" + nl + nl + "line 1\r\nline 2\r\n" + nl,
                ReleaseNoteFormatter.GetPlainText(note, targets, 1));
            // When the only target is a hidden entry, the result is the empty string.
            Assert.Equal(string.Empty, ReleaseNoteFormatter.GetPlainText(note, new[] { NuGet.SemanticVersion.Parse("1.0.5") }));
        }

        [Fact]
        public void NotifyReleaseNote_PostsOneBilingualNotice_OnlyWhenBothLanguagesHaveText()
        {
            var notifications = new NotificationService(_client, null);
            var manager = new ReleaseNoteManager(_client, _urls.ReleaseNoteJaUrl, _urls.ReleaseNoteEnUrl, notifications);
            var targets = new[] { NuGet.SemanticVersion.Parse("1.2.0") };
            _server.Files["/yce/ss/updateInfoJa.yml"] = ReleaseNoteYaml;

            // Only the Japanese file is served and the English request gets 404, so nothing is
            // posted and the task yields false.
            Assert.False(manager.NotifyReleaseNote(targets, isSilent: true).Result);
            Assert.Empty(notifications.Messages);

            _server.Files["/yce/ss/updateInfoEn.yml"] = ReleaseNoteYaml;
            // With both files present, one notice carries both languages. The English body is the
            // restart instruction followed by the formatted note, and a silent call posts it
            // without a popup.
            Assert.True(manager.NotifyReleaseNote(targets, isSilent: true).Result);
            var message = Assert.Single(notifications.Messages);
            Assert.Equal("New version available", message.TitleEn);
            Assert.StartsWith("To update, restart the Campaign Editor." + Environment.NewLine + "2020/01/31  1.2.0  Header", message.MessageEn);
            Assert.False(message.IsPopup);
        }

        [Fact]
        public void NotificationService_Start_PostsNewPopupInPeriodOnce()
        {
            // The file is built around today's date. Entry a is in its period and a popup; b ended
            // yesterday; c runs today only and has no IsPopup, so it is listed but not shown as a
            // popup.
            var today = DateTime.Today;
            _server.Files["/yce/ss/notification.yml"] =
$@"- Id: a
  TitleEn: Maintenance
  MessageEn: Tonight
  MessageFormat: PlainText
  StartDate: {today.AddDays(-1):yyyy-MM-dd}
  EndDate: {today:yyyy-MM-dd}
  IsPopup: true
- Id: b
  TitleEn: Expired
  StartDate: {today.AddDays(-9):yyyy-MM-dd}
  EndDate: {today.AddDays(-1):yyyy-MM-dd}
  IsPopup: true
- Id: c
  TitleEn: Listed only
  StartDate: {today:yyyy-MM-dd}
  EndDate: {today:yyyy-MM-dd}
";
            var service = new NotificationService(_client, _urls.NotificationUrl);
            var popups = new List<DorvaNor.Notifications.Messages.NotificationMessage>();
            service.SubscribeNewPopupMessage(popups.Add);

            // Start is called twice so the test can show that a popup already raised is not raised
            // again: popups must hold Maintenance once.
            service.Start();
            service.Start();

            Assert.Equal(new[] { "Maintenance" }, popups.Select(m => m.TitleEn));
            Assert.Equal(new[] { "a", "c" }, service.Messages.Select(m => m.Id));
        }

        /// <summary>
        /// Keeps only events at Error level or above, so Update_NoNewerRelease can tell that
        /// AppUpdateManager logged no failure.
        /// </summary>
        private class ErrorLog : DorvaNor.Logging.ILoggers, Serilog.Core.ILogEventSink
        {
            public readonly List<Serilog.Events.LogEvent> Errors = new List<Serilog.Events.LogEvent>();
            /// <summary>
            /// The logger writes back into this same object as its sink.
            /// </summary>
            public ErrorLog() => SharedLogger = new Serilog.LoggerConfiguration().WriteTo.Sink(this).CreateLogger();
            public Serilog.ILogger SharedLogger { get; }
            public void Emit(Serilog.Events.LogEvent e) { if (e.Level >= Serilog.Events.LogEventLevel.Error) Errors.Add(e); }
        }

        /// <summary>
        /// Properties for version 11.1 in Japanese, for YceAppType.Ss, with a 60-minute check
        /// interval; all data, log and database paths point into one temporary folder.
        /// </summary>
        private class Property : ICampaignEditorProperty, IPathManager
        {
            public string DistributionServerUrl => null;
            public Version CurrentVersion => new Version(11, 1);
            public string CurrentInformationalVersion => "11.1";
            public YceLanguage CurrentLanguage => YceLanguage.Japanese;
            public YceAppType AppType => YceAppType.Ss;
            public int IntervalMinutesForCheckUpdate => 60;
            public IPathManager Path => this;
            public YceStartUpProperty StartUp { get; } = new YceStartUpProperty("CampaignEditor.exe", new Version(11, 0));
            public string YceDataRootPath { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "update-tests-data");
            public string DataRootPath => YceDataRootPath;
            public string LogRootPath => YceDataRootPath;
            public string DatabaseRootPath => YceDataRootPath;
            public string GetBizIdRootPath(string bizId) => YceDataRootPath;
            public string GetBizIdDataPath(string bizId) => YceDataRootPath;
            public string LanguageFilePath => null;
            public string NotificationDbPath => null;
        }

        /// <summary>Serves Files by path on a free local port; other paths answer 404.</summary>
        private class LocalServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            /// <summary>A string is served as UTF-8, a byte[] as it is.</summary>
            public readonly Dictionary<string, object> Files = new Dictionary<string, object>();

            public LocalServer()
            {
                // Binding a TCP listener to port 0 lets the OS pick a free port, which is then
                // released for HttpListener to take.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Address = $"http://localhost:{port}";
                _listener.Prefixes.Add(Address + "/");
                _listener.Start();
                // The server runs on a background thread, so a server still running does not keep
                // the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public string Address { get; }

            private void Serve()
            {
                // Handles one request at a time. Once Dispose closes the listener, GetContext
                // throws and the thread returns.
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }
                    // Values must be string or byte[]: bytes are sent unchanged, strings as UTF-8,
                    // and any other type fails the cast. A path not in Files gets 404 with an
                    // empty body.
                    var body = Files.TryGetValue(context.Request.Url.AbsolutePath, out var file) ? file as byte[] ?? Encoding.UTF8.GetBytes((string)file) : null;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    if (body != null)
                    {
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    context.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }
    }
}
