/*
 * Checks the service wiring that the application start sets up: the Unity container behind the
 * service locator, the services reached through ApplicationService, and the message resources. The
 * services covered are the entity, edit, geographic and bidding services. The tests register a
 * minimal editor, an account database file and a recording validator into ContainerManager.Current
 * before calling ApplicationService, which resolves its services from that container. The edit
 * service test follows the path from a property set by its code name to the legacy grid's
 * PasteGrid call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Validation;
using CommonServiceLocator;
using Unity;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The services the start and the views reach through ContainerManager and ApplicationService.
    /// </summary>
    public class ModelsServicesTests
    {
        /// <summary>The editor the start registers; only the open account is asked here.</summary>
        internal sealed class StartEditor : ICampaignEditor
        {
            /// <summary>
            /// The store tests set this to 0 so that writes fail for lack of an open account.
            /// </summary>
            public long Account { get; set; } = 7;
            public long AccountId => Account;
            public long CurrentAccountId => Account;
            /// <summary>
            /// Members the tests do not use throw NotSupportedException, so an unexpected call
            /// fails the test instead of returning a silent default.
            /// </summary>
            public void Initialize() => throw new NotSupportedException();
            public void Run() => throw new NotSupportedException();
            public void OnStartup() => throw new NotSupportedException();
            public string Caption => throw new NotSupportedException();
            public object DBAccess => throw new NotSupportedException();
            public bool ShowEntryView(EntityType type, object obj = null) => throw new NotSupportedException();
            /// <summary>
            /// Events come from the shared singleton, the same instance that the store tests
            /// subscribe to.
            /// </summary>
            public ICampaignEditorEvents Events => CampaignEditorEvents.Instance;
            public bool TryGetHalfWidthColorCode(string colorCode, out string halfWidthColorCode) => throw new NotSupportedException();
            public int GetByte2(string source) => throw new NotSupportedException();
            public int GetByte3(string source) => throw new NotSupportedException();
            public long GetCampaignIdSelectedByMain() => throw new NotSupportedException();
            public long GetAdGroupIdSelectedByMain() => throw new NotSupportedException();
            public Dictionary<long, string> GetPageFeedIds(string nowValue) => throw new NotSupportedException();
            public void SwitchComponent(EntityType entityType, string condition) => throw new NotSupportedException();
            public List<(EntityType, string, object)> Pasted { get; } = new List<(EntityType, string, object)>();
            /// <summary>
            /// Records each paste as entity type, grid column name and value for the edit service
            /// test to inspect. The row ids are not kept.
            /// </summary>
            public void PasteGrid(EntityType entityType, IEnumerable<long> rowIds, string columnName, object value) => Pasted.Add((entityType, columnName, value));
            public GroupedEntity<TEntity> CallUpdateDisplayValue<TEntity>(EntityType entity, long accountId, List<long> rowIds, bool isParent = false) where TEntity : IEntity => throw new NotSupportedException();
            public Dictionary<EntityType, double> GetSettingInformation() => throw new NotSupportedException();
            public void UpdateSettingInformation(Dictionary<EntityType, double> values) => throw new NotSupportedException();
            public void RemoveSettingInformation() => throw new NotSupportedException();
            /// <summary>
            /// Fixed data, so the geographic service can be seen returning the editor's values.
            /// </summary>
            public Dictionary<string, string> GetGeographicLocation() => new Dictionary<string, string> { { "13", "東京都" } };
            public IEnumerable<Tuple<Code.SponsoredSearch.DayOfWeek, string, string>> GetDayOfTheWeekAndStartAndEnd(string dayOfTheWeekText) => throw new NotSupportedException();
            public void DoRelationSearch(EntityType entityType, bool isCampaign) => throw new NotSupportedException();
            public void ChangeComponentAndSelectRow(EntityType entityType, long rowId) => throw new NotSupportedException();
            public bool UpdateLabel(string nowLabels, out string updatedLabels) => throw new NotSupportedException();
            public bool UpdateColor(string nowColorCode, out string updatedColorCode) => throw new NotSupportedException();
            public bool HasConversionTracker() => throw new NotSupportedException();
        }

        [Fact]
        public void StartRegistrations_ResolveTheEntityAndEditServices()
        {
            var folder = Path.Combine(Path.GetTempPath(), "models-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                ContainerManager.SetupServiceLocator();
                var container = ContainerManager.Current;
                // Calling setup a second time keeps the same container instead of building a new
                // one.
                ContainerManager.SetupServiceLocator();
                Assert.Same(container, ContainerManager.Current);

                var editor = new StartEditor();
                // The store test's file database serves as the connection service, and only the
                // label table is created.
                var database = new ModelsStoreTests.AccountDatabase(Path.Combine(folder, "account.db"));
                database.CreateTable(EntityInfo.SponsoredSearch.SharedLabel);
                container.RegisterInstance<ICampaignEditor>(editor);
                container.RegisterInstance<IConnectionService>(database);
                container.RegisterInstance<IValidator>(new ModelsStoreTests.RecordingValidator());

                var label = SharedLabel.GetDefault();
                label.LabelName = "春";
                // The add goes through the entity service to the file database registered above,
                // so the registrations must come first.
                ApplicationService.Entity.Add(label);

                Assert.IsType<SharedLabelService>(ApplicationService.Entity.SharedLabel);
                Assert.Equal("春", Assert.Single(ApplicationService.Entity.SharedLabel.GetAll()).LabelName);
                Assert.Same(ServiceLocator.Current.GetInstance<IEditService>(), ApplicationService.EditService);
                Assert.Equal("東京都", ApplicationService.Geographic.GetGeographicLocation()["13"]);
                // At least one bidding strategy type must be found for the StandardBidCeiling
                // property.
                Assert.NotEmpty(ApplicationService.StandardBidding.GetBiddingStrategyTypeByStandardBiddingPropertyNames("StandardBidCeiling"));
            }
            finally
            {
                // Pooled SQLite connections can keep the file open, so the pools are cleared
                // before the folder is deleted.
                System.Data.SQLite.SQLiteConnection.ClearAllPools();
                Directory.Delete(folder, true);
            }
        }
        [Fact]
        public void EditService_PastesIntoTheLegacyGridColumn()
        {
            // Setup comes before RegisterInstance, since the registration goes into
            // ContainerManager.Current.
            ContainerManager.SetupServiceLocator();
            var editor = new StartEditor();
            ContainerManager.Current.RegisterInstance<ICampaignEditor>(editor);
            var campaign = EntityInfo.SponsoredSearch.Campaign;

            ApplicationService.EditService.SetValue(new long[] { 1, 2 }, campaign, "CampaignName", "春");
            ApplicationService.EditService.SetValue(new long[] { 1 }, campaign, "UserStatus", "Paused");
            ApplicationService.EditService.SetValue(new long[] { 1 }, campaign, "Settings", "x");

            // Only two pastes arrive, because setting Settings produces none. A property's code
            // name becomes a grid column name with a lower-case first letter, so CampaignName
            // becomes campaignName. An enum code is pasted as its CodeMaster display text.
            Assert.Equal(2, editor.Pasted.Count);
            Assert.Equal((campaign, "campaignName", (object)"春"), editor.Pasted[0]);
            Assert.Equal("userStatus", editor.Pasted[1].Item2);
            Assert.NotNull(editor.Pasted[1].Item3);
            Assert.Equal(Code.CodeMaster.GetDisplayText(Code.SponsoredSearch.UserStatus.Paused), editor.Pasted[1].Item3);
        }

        [Fact]
        public void Message_TextsComeFromTheShippedResources()
        {
            Assert.False(string.IsNullOrEmpty(CampaignEditor.Models.Messages.SponsoredSearch.Message.Content_Label_SearchPresetSearchText));
            // The out-of-range message takes at least three format arguments, since it contains
            // {2}.
            Assert.Contains("{2}", CampaignEditor.Models.Messages.SponsoredSearch.Message.Message_Exclamation_ValueOutOfRange);
        }
    }
}
