/*
 * Drives the program's start code on real WinForms dialogs. The constructor points XDG_DATA_HOME
 * at a fresh temporary folder, writes an accounts file, starts a SignInServer on a free loopback
 * port and points the settings at it, then registers services and sets Japanese. Sign-in tests
 * call Program.SignIn on an STA thread whose WinForms timer answers each dialog with the next
 * queued step and records the dialog's kind and title in _seen. The tests share static settings
 * and ApplicationService.Param; the Start collection keeps them from running alongside other
 * classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CampaignEditor;
using ElraTra;
using SignInService;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The program's start up to the sign-in check: services, sign-in through the sign-in form against the
    /// sign-in service stand-in, restart arguments, the data folder. Data, log and language files go to a
    /// temporary LocalApplicationData.
    /// </summary>
    [Collection("Start")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance its own folder.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        private readonly SignInServer _server;
        private readonly string _address;
        private readonly List<string> _seen = new List<string>();

        public StartTests()
        {
            // The last test's StartsWith(_root, data) relies on this variable placing the data
            // folder under _root.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _root);
            var accounts = Path.Combine(_root, "accounts.tsv");
            Directory.CreateDirectory(_root);
            // Each line holds an id, a password and a query string of bizId and bizAccountType,
            // separated by tabs.
            File.WriteAllLines(accounts, new[] {
                "user1\tpw1\tbizId=B100&bizAccountType=1",
                "norights\tpw2\tbizId=B200&bizAccountType=0",
            });
            // Port 0 lets the system choose a free port; the listener is stopped so the server can
            // take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _address = $"http://localhost:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _server = new SignInServer(_address, accounts);
            // Points the SignInServerUrl setting at the local server before any sign-in runs.
            CampaignEditor.Properties.Settings.Default["SignInServerUrl"] = _address;

            Program.RegisterServices();
            SsLanguageService.Single.SetLanguage(YceLanguage.Japanese);
        }

        public void Dispose()
        {
            _server.Dispose();
            // _timer stays null in tests that never call Play.
            _timer?.Dispose();
        }

        private Queue<Action<Form>> _steps;
        private Timer _timer;

        /// <summary>Signs in on a new UI thread, as the program's start does, the steps played on that thread.</summary>
        private bool SignInPlayed(string[] args, params Action<Form>[] steps)
        {
            bool result = false;
            // Play runs on the new thread, so the timer ticks in the message loop that SignIn's
            // modal dialogs pump there. WinForms needs the STA state, and result is read only
            // after Join.
            var thread = new System.Threading.Thread(() => { Play(steps); result = Program.SignIn(args); });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }

        /// <summary>Steps for the dialogs to come, played by a timer of the thread that shows them.</summary>
        private void Play(params Action<Form>[] steps)
        {
            _steps = new Queue<Action<Form>>(steps);
            _timer = new Timer { Interval = 50 };
            _timer.Tick += Drive;
            _timer.Start();
        }

        /// <summary>Plays the user: each open dialog (sign-in form or message box) takes the next step.</summary>
        private void Drive(object sender, EventArgs e)
        {
            // Tag marks dialogs already handled, so each dialog takes exactly one step; the newest
            // visible unhandled one is picked.
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Tag == null);
            // With no dialog open or no steps left, the tick does nothing and the timer keeps
            // running.
            if (form == null || _steps.Count == 0)
            {
                return;
            }
            form.Tag = "done";
            // frmBizAuth is counted as the sign-in form; any other form is recorded as a box.
            _seen.Add((form is frmBizAuth ? "form:" : "box:") + form.Text);
            _steps.Dequeue()(form);
        }

        private static Action<Form> Enter(string id, string password) => form =>
        {
            // Relies on the first two TextBoxes in Controls order being the id and then the
            // password.
            var boxes = form.Controls.OfType<TextBox>().ToArray();
            boxes[0].Text = id;
            boxes[1].Text = password;
            form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        };

        /// <summary>
        /// Setting DialogResult closes a modal dialog, and ShowDialog returns that value.
        /// </summary>
        private static readonly Action<Form> Close = form => form.DialogResult = DialogResult.OK;

        private static readonly Action<Form> Cancel = form => form.DialogResult = DialogResult.Cancel;

        [Fact]
        public void SignIn_AccountWithoutRights_ShowsE0002_ThenSignsInAgainAfterLogout()
        {
            // Steps are used in order: the first form takes norights, its error box is closed, and
            // the next form takes user1.
            Assert.True(SignInPlayed(new string[0], Enter("norights", "pw2"), Close, Enter("user1", "pw1")));

            Assert.Equal(new[] { "form:Sign in", "box:エラー", "form:Sign in again" }, _seen);
            Assert.Equal("B100", ApplicationService.Param.BizId);
            Assert.Equal(BizAccountType.RealtimeManagement, ApplicationService.Param.BizAccountType);
            // The cookie must be "B=" followed by 32 lower-case hex digits.
            Assert.Matches("^B=[0-9a-f]{32}$", ApplicationService.Param.BizCookie);
        }

        [Fact]
        public void SignIn_WrongPasswordThenCancel_StopsTheStart()
        {
            string message = null;
            // The labels are read after OK and before Cancel so the message shown for the wrong
            // password is captured; Cancel makes SignIn return false. With --logout the first form
            // is already titled "Sign in again".
            Assert.False(SignInPlayed(new[] { "--logout" }, form =>
            {
                Enter("user1", "wrong")(form);
                message = string.Join("", form.Controls.OfType<Label>().Select(l => l.Text));
                Cancel(form);
            }));

            Assert.Contains("ID or password is wrong.", message);
            Assert.Equal(new[] { "form:Sign in again" }, _seen);
        }

        [Fact]
        public void CheckUpdate_BuildBelowTheSquirrelVersion_NoSetupOnTheServer_StartStops()
        {
            // The program's version (9.13) is below the first Squirrel version (11.0): the update check takes the
            // installer-migration path, and with no Setup.exe on the distribution server the start stops.
            CampaignEditor.Properties.Settings.Default["DistributionServerUrl"] = _address.TrimEnd('/');
            try
            {
                Assert.False(Program.CheckUpdate());
            }
            finally
            {
                // Clears the setting again so later tests do not reach this server.
                CampaignEditor.Properties.Settings.Default["DistributionServerUrl"] = "";
            }
        }

        [Fact]
        public void SignIn_RestartArguments_SkipTheForm_AndDataFolderGetsTheDatabases()
        {
            // No steps are played here, so the call would not return if the form opened. Quotes
            // around values are removed, and a cookie containing ";" and "=" is kept whole.
            Assert.True(Program.SignIn(new[] { "--bizId=\"B300\"", "--bizAccountType=1", "--bizCookie=\"B=abc;C=def\"" }));

            Assert.Equal("B300", ApplicationService.Param.BizId);
            Assert.Equal("B=abc;C=def", ApplicationService.Param.BizCookie);
            // PrepareDataFolder returns the bizId, and the folder must then hold the four SQLite
            // databases under _root.
            Assert.Equal("B300", Program.PrepareDataFolder());
            var data = SsPathManager.Single.GetBizIdDataPath("B300");
            Assert.StartsWith(_root, data);
            foreach (var name in new[] { "StaticDB", "CommonDB", "AccountDB", "TempDB" })
            {
                Assert.True(File.Exists(Path.Combine(data, name + ".sqlite")), name);
            }
        }
    }
}
