/*
 * Checks two things: that ViewManager has an entry view for each entity and option pair the
 * program asks for, and that the standard campaign entry model validates and stores a new
 * campaign. The view checks run in a small program compiled at test time into wpfmeta/ and read
 * its printed output, where every printed line is a failure. Before each entry model test, a
 * service locator holding Moq objects is put in place, so Save resolves its services from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI;
using CampaignEditor.UI.Area.EntityEntry.Models;
using CommonServiceLocator;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 011: the entry views ViewManager finds for what the program asks, and the campaign entry model.
    /// ViewManager reads WPF types, so it runs in a probe program in wpfmeta/ (see WpfMetadata.targets).
    /// </summary>
    public class ViewManagerTests
    {
        /// <summary>Asks ViewManager; run by the probe program in wpfmeta/.</summary>
        public class ViewProbe
        {
            public string[] Missing(bool unknownOption)
            {
                // The list depends on the argument: for known pairs the probe reports those
                // without a view, and for unknown ones those with a view.
                var ss = EntityInfo.SponsoredSearch;
                // The entity and option each caller in the program passes (016 CoreLogic, main form menus).
                var asked = unknownOption
                    ? new List<Tuple<EntityType, object>> { Tuple.Create<EntityType, object>(ss.Campaign, "Extended"), Tuple.Create<EntityType, object>(ss.AdGroupAd, null) }
                    : new List<Tuple<EntityType, object>>
                    {
                        Tuple.Create<EntityType, object>(ss.Campaign, "Standard"),
                        Tuple.Create<EntityType, object>(ss.Campaign, "MobileApp"),
                        Tuple.Create<EntityType, object>(ss.Campaign, "Das"),
                        Tuple.Create<EntityType, object>(ss.AdGroupAd, CampaignType.Standard),
                        Tuple.Create<EntityType, object>(ss.AdGroupAd, CampaignType.MobileApp),
                        Tuple.Create<EntityType, object>(ss.AdGroupAd, CampaignType.Das),
                        Tuple.Create<EntityType, object>(ss.CampaignCriterion, "Campaign"),
                        Tuple.Create<EntityType, object>(ss.CampaignCriterion, "AdGroup"),
                        Tuple.Create<EntityType, object>(ss.AdGroup, null),
                        Tuple.Create<EntityType, object>(ss.AdGroupCriterion, null),
                    };
                // The condition flips with unknownOption: with false it keeps the pairs
                // ContainsView rejects, and with true the pairs it accepts, so in both runs an
                // empty result means success. Each hit prints as the entity name, a slash and the
                // option, which is empty for null.
                return asked.Where(a => !ViewManager.Instance.ContainsView(a.Item1, a.Item2) == !unknownOption)
                    .Select(a => a.Item1.Name + "/" + a.Item2).ToArray();
            }
        }

        /// <summary>
        /// Lazy, so the probe is compiled once per run and shared by both view tests.
        /// </summary>
        private static readonly Lazy<string> ProbeProgram = new Lazy<string>(() =>
        {
            var folder = Path.Combine(Path.GetDirectoryName(typeof(ViewProbe).Assembly.Location), "wpfmeta");
            var exe = Path.Combine(folder, "ViewProbe.exe");
            // The probe references the copy of the test assembly inside wpfmeta, not the running
            // one, and is written there as ViewProbe.exe.
            var options = new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll", Path.Combine(folder, "CampaignEditor.Tests.dll") }, exe) { GenerateExecutable = true };
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main(string[] a) { foreach (var m in new CampaignEditor.Tests.ViewManagerTests.ViewProbe().Missing(a[0] == \"unknown\")) System.Console.WriteLine(m); } }");
            // Compiler errors are joined into the failure message.
            Assert.False(result.Errors.HasErrors, string.Join("; ", result.Errors.Cast<object>()));
            return exe;
        });

        /// <summary>
        /// Mono shares a loaded assembly between application domains, and the other tests load its own
        /// WindowsBase, so the probe runs in a process of its own whose base is wpfmeta/.
        /// </summary>
        private static string[] RunProbe(bool unknownOption)
        {
            // Under Mono, the runtime executable of this process is started with the probe's path
            // as its first argument; elsewhere the probe exe runs directly. The mode word follows
            // in both cases.
            var mono = Type.GetType("Mono.Runtime") != null;
            var start = new System.Diagnostics.ProcessStartInfo
            {
                FileName = mono ? System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName : ProbeProgram.Value,
                Arguments = (mono ? "\"" + ProbeProgram.Value + "\" " : "") + (unknownOption ? "unknown" : "asked"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = System.Diagnostics.Process.Start(start))
            {
                // Both streams are read to the end before waiting. A non-zero exit code then fails
                // the test with the error output as its message.
                var output = process.StandardOutput.ReadToEnd();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
                // Lines are split on LF and trimmed, so CRLF output leaves no stray carriage
                // return.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
            }
        }

        [Fact]
        public void ContainsView_FindsAnEntryViewForEachEntityAndOptionTheProgramAsksFor()
        {
            // Empty output means every asked pair has a view.
            Assert.Empty(RunProbe(false));
        }

        [Fact]
        public void ContainsView_FindsNoViewForAnOptionNoViewDeclares()
        {
            // "Extended" is no campaign option, and ad views are all registered per campaign type.
            Assert.Empty(RunProbe(true));
        }

        private class Locator : ServiceLocatorImplBase
        {
            /// <summary>
            /// Services are looked up by type and the key is ignored; a type that was never
            /// registered makes the dictionary lookup throw.
            /// </summary>
            public readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

            protected override object DoGetInstance(Type serviceType, string key) => Services[serviceType];

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => new[] { Services[serviceType] };
        }

        /// <summary>
        /// Sets a new locator for each test, replacing the process-wide provider. GetDefault
        /// returns a new Campaign on every call, and the entity object also implements
        /// IEntityStoreService so tests can watch Add. The code master turns a group and a code
        /// into "group:code".
        /// </summary>
        private static Mock<IEntityService> UseServices()
        {
            var entity = new Mock<IEntityService>();
            entity.Setup(e => e.GetDefault(It.IsAny<EntityType>())).Returns(() => new Campaign());
            entity.As<IEntityStoreService>();
            var codeMaster = new Mock<ICodeMasterService>();
            codeMaster.Setup(c => c.GetDisplayValue(It.IsAny<string>(), It.IsAny<string>())).Returns((string group, string code) => group + ":" + code);
            var editor = new Mock<ICampaignEditor>();
            var locator = new Locator();
            locator.Services[typeof(IEntityService)] = entity.Object;
            locator.Services[typeof(ICodeMasterService)] = codeMaster.Object;
            locator.Services[typeof(ICampaignEditor)] = editor.Object;
            locator.Services[typeof(IStandardBiddingService)] = new StandardBiddingService();
            ServiceLocator.SetLocatorProvider(() => locator);
            return entity;
        }

        [Fact]
        public void CampaignEntry_EmptyName_IsRejectedAndNothingIsStored()
        {
            var entity = UseServices();
            var model = new CampaignToStandardEntryModel { Amount = 1000 };
            string[] warned = null;
            model.SendWarningMessageAsync = errors => { warned = errors.Select(e => e.ErrorMessage).ToArray(); return true; };

            // The empty name is rejected with code W0095 of group Message, which reaches the
            // warning as "Message:W0095", and Add is never called.
            Assert.False(model.Save());
            Assert.Equal(new[] { "Message:W0095" }, warned);
            entity.As<IEntityStoreService>().Verify(s => s.Add(It.IsAny<IEntity>()), Times.Never());
        }

        [Fact]
        public void CampaignEntry_ValidName_HandsTheNewCampaignToTheEntityService()
        {
            var entity = UseServices();
            IEntity added = null;
            entity.As<IEntityStoreService>().Setup(s => s.Add(It.IsAny<IEntity>())).Callback((IEntity e) => added = e);
            var model = new CampaignToStandardEntryModel { CampaignName = "Spring sale", Amount = 1000 };

            // The captured entity must be a Campaign holding the model's name and amount, the
            // standard type and some start date.
            Assert.True(model.Save());
            var campaign = Assert.IsType<Campaign>(added);
            Assert.Equal("Spring sale", campaign.CampaignName);
            Assert.Equal(1000, campaign.Amount);
            Assert.Equal(CampaignType.Standard, campaign.CampaignType);
            Assert.NotNull(campaign.StartDate);
        }

        [Fact]
        public void CampaignEntry_BudgetOffTheHundredYenSteps_IsRejected()
        {
            var entity = UseServices();
            string[] warned = null;
            // 150 is not a multiple of 100, unlike the 1000 accepted in the other test, so exactly
            // one warning is raised and nothing is stored.
            var model = new CampaignToStandardEntryModel { CampaignName = "Spring sale", Amount = 150 };
            model.SendWarningMessageAsync = errors => { warned = errors.Select(e => e.ErrorMessage).ToArray(); return true; };

            Assert.False(model.Save());
            Assert.Single(warned);
            entity.As<IEntityStoreService>().Verify(s => s.Add(It.IsAny<IEntity>()), Times.Never());
        }
    }
}
