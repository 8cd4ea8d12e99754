using System;
using System.Data.SQLite;
using System.IO;
using CampaignEditor.Data;
using CampaignEditor.DBAccess.Data;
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
    /// The validator the start registers: rows the entity store writes go through the account
    /// database's checks, which record their errors in ErrorInfomation.
    /// </summary>
    [Collection("Start")]
    public class ValidatorTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "validator-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public ValidatorTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void EntityStoreAdd_RecordsTheCheckErrorsOfAnOverLongCampaignName()
        {
            var path = Path.Combine(_folder, "account.db");
            DatabaseTemplates.Create(path, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AccountDB.sql"), null);
            // The checks' paths (SSDbConnection) rest on the signed-in business folder, as after sign-in.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_folder, "data"));
            Program.RegisterServices();
            ApplicationService.Param.SetAuth("B100", BizAccountType.RealtimeManagement, "cookie");
            // The start's data folder holds the static database whose code master the checks read (NormeTo.Initialize).
            Program.PrepareDataFolder();
            // The database folder is fixed once per test process (SSDbConnection), perhaps in an earlier test's
            // folder: the static database is put there too.
            Directory.CreateDirectory(SSDbConnection.DatabaseDirectory);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "StaticDB.sqlite"), SSDbConnection.StaticDatabaseFilePath, true);
            DBConnectForCodeMasterDataAccess.Initialize();
            // As DBConnectProxy.SetCultureToCodeMaster does for the UI language.
            DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo = new System.Globalization.CultureInfo("ja-JP");
            var container = ContainerManager.Current;
            container.RegisterInstance<ICampaignEditor>(new ModelsServicesTests.StartEditor());
            container.RegisterInstance<IConnectionService>(new ModelsStoreTests.AccountDatabase(path));
            Assert.IsType<Reform.Data.EntityValidator>(ServiceLocator.Current.GetInstance<IValidator>());

            var invalid = Campaign.GetDefault();
            invalid.CampaignName = new string('あ', 129);
            long invalidId = ApplicationService.Entity.Add(invalid);
            var valid = Campaign.GetDefault();
            valid.CampaignName = "春のキャンペーン";
            long validId = ApplicationService.Entity.Add(valid);

            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                // The check records the over-long name as V00535 (at most 128) against the campaign.
                Assert.Equal("V00535|128", ErrorText(connection, invalidId));
                Assert.Null(ErrorText(connection, validId));
            }
        }

        private static string ErrorText(SQLiteConnection connection, long campaignId)
        {
            using (var command = new SQLiteCommand("SELECT errorText FROM ErrorInfomation WHERE campaignId = @id AND colName = 'campaignName'", connection))
            {
                command.Parameters.AddWithValue("@id", campaignId);
                return (string)command.ExecuteScalar();
            }
        }
    }
}
