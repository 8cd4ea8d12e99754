/*
 * Runs the entity store against a real SQLite file in a fresh temporary folder. The constructor
 * wires one DataCommandExecutor, bound to the database and to an open account with id 7, into an
 * EntityReader. That reader is shared by the EntityWriter and the EntityStore, which also get a
 * history writer and a validator that only records. Tables are made from the metadata as needed.
 * Adds, updates and removes go through the store, raise change events and pass the validator, and
 * reads return typed entities with dates and codes converted.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Validation;
using CampaignEditor.SponsoredSearch.Common;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The entity store writing and reading entities in an account's SQLite database file through
    /// 003's SQL.
    /// </summary>
    public class ModelsStoreTests : IDisposable
    {
        /// <summary>
        /// One object acts as both connection service and connection factory. GetFactory returns
        /// itself for every database, and each CreateConnection makes a new connection to the same
        /// file.
        /// </summary>
        internal sealed class AccountDatabase : IConnectionService, IAccountConnectionFactory
        {
            public AccountDatabase(string filePath) { FilePath = filePath; }
            public string FilePath { get; }
            public string AliasForAttatch => "accountDB";
            public long AccountId { get; set; }
            public SQLiteConnection CreateConnection() => new SQLiteConnection("Data Source=" + FilePath);
            public IConnectionFactory GetFactory(DataBases database) => this;

            /// <summary>Creates the entity's table from its metadata.</summary>
            public void CreateTable(EntityType entityType)
            {
                var table = entityType.Table;
                // Columns get no declared type, which SQLite accepts. Only an auto-increment
                // primary key is declared, as INTEGER PRIMARY KEY AUTOINCREMENT.
                var columns = table.Columns.Select(c => c.Name + (c.IsPrimaryKey && c.IsAutoIncrementPrimaryKey ? " INTEGER PRIMARY KEY AUTOINCREMENT" : ""));
                using (var connection = CreateConnection())
                using (var command = new SQLiteCommand("CREATE TABLE " + table.Name + " (" + string.Join(", ", columns) + ")", connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The add test reads this 7 back as the saved label's AccountId.
        /// </summary>
        internal sealed class OpenAccount : IProcessingAccount
        {
            public long AccountId { get; set; } = 7;
            public long GetValidAccountId() => AccountId;
        }

        /// <summary>
        /// Accepts every entity and keeps each checked batch, so tests can count the validator
        /// calls.
        /// </summary>
        internal sealed class RecordingValidator : IValidator
        {
            public List<IEntity[]> Checked { get; } = new List<IEntity[]>();
            public void Check<T>(long accountId, EntityType entityType, IEnumerable<T> entities) where T : IEntity
                => Checked.Add(entities.Cast<IEntity>().ToArray());
        }

        /// <summary>
        /// Each test gets its own folder, since xUnit creates a new instance for every test, so
        /// tests never share a database file.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), "models-" + Guid.NewGuid().ToString("N"));
        readonly AccountDatabase _database;
        readonly RecordingValidator _validator = new RecordingValidator();
        readonly EntityStore _store;
        readonly EntityType _labels = EntityInfo.SponsoredSearch.SharedLabel;

        public ModelsStoreTests()
        {
            Directory.CreateDirectory(_folder);
            _database = new AccountDatabase(Path.Combine(_folder, "account.db"));
            // Only the label table exists at first; tests that use other entities create their own
            // tables.
            _database.CreateTable(_labels);
            var account = new OpenAccount();
            var executor = new DataCommandExecutor(_database, account);
            var reader = new EntityReader(executor);
            _store = new EntityStore(account, new EntityWriter(executor, reader), reader, new HistoryWriter(), _validator);
        }

        public void Dispose()
        {
            // Pooled connections are cleared first so that they release the file before the folder
            // is deleted.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        static SharedLabel Label(string name)
        {
            var label = SharedLabel.GetDefault();
            label.LabelName = name;
            return label;
        }

        [Fact]
        public void AddUpdateRemove_ThroughTheAccountDatabase()
        {
            var changes = new List<EntityChanges>();
            // The subscription is disposed at the end of the using block, so only the writes
            // inside it are recorded.
            using (CampaignEditorEvents.Instance.EntityChanged.Subscribe(e => changes.Add(e.Data)))
            {
                var labelId = _store.Add(Label("春"));

                var saved = Assert.IsType<SharedLabel>(Assert.Single(_store.GetByEntityId(_labels, labelId)));
                Assert.Equal("春", saved.LabelName);
                Assert.Equal(7, saved.AccountId);

                _store.Update(_labels, _labels.GetProperty("LabelName"), "夏", labelId);
                // GetById takes the row key Id, while GetByEntityId takes the entity id that Add
                // returned.
                Assert.Equal("夏", ((SharedLabel)_store.GetById(_labels, saved.Id)).LabelName);

                _store.Remove(_labels, saved.Id);
                Assert.Equal(0, _store.Count(_labels, Condition.Empty));

                // Add, Update and Remove each raise one change event, and each event lists the
                // label's entity id under InsertedEntityIdList.
                Assert.Equal(3, changes.Count);
                Assert.All(changes, change => Assert.Equal(new[] { labelId }, change.InsertedEntityIdList));
            }
            // The validator ran once for each of the three writes.
            Assert.Equal(3, _validator.Checked.Count);
        }

        [Fact]
        public void Add_NewEntityIdsCountDownFromMinusOne()
        {
            Assert.Equal(-1, _store.Add(Label("a")));
            Assert.Equal(-2, _store.Add(Label("b")));
        }

        [Fact]
        public void Read_DatesCodesAndLinqConditions()
        {
            var phones = EntityInfo.SponsoredSearch.SharedPhoneNumber;
            _database.CreateTable(phones);
            var phone = SharedPhoneNumber.GetDefault();
            phone.FeedAttributePhoneValue = "03-1234-5678";
            phone.StartDate = new DateTime(2024, 3, 5);
            phone.ApprovalStatus = Code.SponsoredSearch.ApprovalStatus.Review;
            var phoneId = _store.Add(phone);
            _store.Add(SharedPhoneNumber.GetDefault());

            // The lambda condition becomes a query filter, so the second, default phone, which has
            // another value, is not returned.
            var ids = _store.GetEntityIdList(phones, Condition.Create<SharedPhoneNumber>(p => p.FeedAttributePhoneValue == "03-1234-5678"));

            Assert.Equal(new[] { phoneId }, ids);
            var saved = (SharedPhoneNumber)Assert.Single(_store.GetByEntityId(phones, phoneId));
            // The date and the approval status code read back as the values that were written.
            Assert.Equal(new DateTime(2024, 3, 5), saved.StartDate);
            Assert.Equal(Code.SponsoredSearch.ApprovalStatus.Review, saved.ApprovalStatus);
        }

        [Fact]
        public void Read_UserStatusAsTheSyncStoresIt()
        {
            var campaigns = EntityInfo.SponsoredSearch.Campaign;
            _database.CreateTable(campaigns);
            _database.CreateTable(EntityInfo.SponsoredSearch.BiddingStrategy);
            _database.CreateTable(EntityInfo.SponsoredSearch.SharedPageFeed);
            // The row is written with plain SQL, storing userStatus as the number 2, so the test
            // reads a value that the store did not write itself.
            using (var connection = _database.CreateConnection())
            using (var command = new SQLiteCommand("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus) VALUES (7, 501, 'Paused', 2)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            // The stored 2 is read back as UserStatus.Paused.
            var saved = (Campaign)Assert.Single(_store.GetByEntityId(campaigns, 501));
            Assert.Equal(Code.SponsoredSearch.UserStatus.Paused, saved.UserStatus);
        }

        [Fact]
        public void Repositories_ReadThroughTheSameStore()
        {
            _store.Add(Label("春"));
            _store.Add(Label("夏"));
            // The repositories get their own reader over the same database and account, plus the
            // store, so they see what the store added.
            var repositories = new Data.Repositories.EntityRepositories(new EntityReader(new DataCommandExecutor(_database, new OpenAccount())), _store);

            var summer = Assert.Single(repositories.SharedLabel.Get(l => l.LabelName == "夏"));
            Assert.Equal(summer.LabelId, repositories.SharedLabel.FindByEntityId(summer.LabelId).LabelId);
            Assert.Equal(2, repositories.SharedLabel.GetAll().Length);
            Assert.Single(repositories.SharedLabel.Get(1, 1));
        }
        [Fact]
        public void Writes_NeedAnOpenAccountAndAWriteCommand()
        {
            // An editor with account 0 gives a ProcessingAccount that the store treats as having
            // no open account, so Add throws InvalidOperationException.
            var noAccount = new ProcessingAccount(new ModelsServicesTests.StartEditor { Account = 0 });
            var executor = new DataCommandExecutor(_database, noAccount);
            var store = new EntityStore(noAccount, new EntityWriter(executor, new EntityReader(executor)), new EntityReader(executor), new HistoryWriter(), _validator);

            Assert.Throws<InvalidOperationException>(() => store.Add(Label("春")));
            // The writer refuses a select command with an ArgumentException.
            Assert.Throws<ArgumentException>(() => new EntityWriter(executor, new EntityReader(executor)).Execute(new Data.Commands.SelectCommand(_labels, Condition.Empty)));
        }

        [Fact]
        public void ListItems_ResolveToTheirEntityType()
        {
            Assert.Same(EntityInfo.SponsoredSearch.Campaign, EntityInfo.GetEntityType(typeof(Models.Dto.CampaignListItem)));
            Assert.Same(EntityInfo.SponsoredSearch.AdGroup, EntityInfo.GetEntityType(typeof(Models.Dto.AdGroupListItem)));
        }
    }
}
