using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The set-up the data-folder tests share: the start's services in the service locator (the signed-in
    /// BizID, the path manager), a temporary data folder (XDG_DATA_HOME), and an account registered in
    /// CommonDB with the databases made from the shipped scripts.
    /// </summary>
    public abstract class DataFolderTests : IDisposable
    {
        protected readonly string _root;
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        protected class Locator : ServiceLocatorImplBase
        {
            public readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

            protected override object DoGetInstance(Type serviceType, string key) => Services[serviceType];

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => new[] { Services[serviceType] };
        }

        protected DataFolderTests(string prefix, string bizId)
        {
            _root = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _root);
            RegisterServices(bizId);
        }

        internal static void RegisterServices(string bizId)
        {
            var param = new Mock<INormeToParameter>();
            param.Setup(p => p.BizId).Returns(bizId);
            var locator = new Locator();
            locator.Services[typeof(INormeToParameter)] = param.Object;
            locator.Services[typeof(IPathManager)] = SsPathManager.Single;
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        /// <summary>
        /// The start's data-folder step: templates from the shipped scripts, copied into the BizID's folder
        /// (fixed once per test process by SSDbConnection, hence a new account number for each test).
        /// </summary>
        protected static void CreateAccountDatabases(long accountId)
        {
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            DatabaseTemplates.CreateMissing(templates);
            Directory.CreateDirectory(SSDbConnection.DatabaseDirectory);
            foreach (string name in DatabaseTemplates.Names)
            {
                File.Copy(Path.Combine(templates, name + ".sqlite"), Path.Combine(SSDbConnection.DatabaseDirectory, name + ".sqlite"), true);
            }
            File.Delete(Path.Combine(SSDbConnection.DatabaseDirectory, accountId + "-0.sqlite"));
            using (var common = SSDbConnection.CreateCommonDatabaseConnection())
            {
                common.Open();
                Execute(common, "INSERT INTO Accounts (accountId, bizId, accountName, dbName) VALUES (@p0, 'B100', 'test', @p1)",
                    accountId, accountId + "-0.sqlite");
            }
            DBConnectForCodeMasterDataAccess.Initialize();
            // What the start's DBConnectProxy.SetCultureToCodeMaster does.
            DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo = new CultureInfo("ja-JP");
        }

        public virtual void Dispose()
        {
            // Connections a test left to the finalizer are closed before the next test makes its
            // files, whose inodes may be the deleted ones (SQLite keeps its locks per inode).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            SQLiteConnection.ClearAllPools();
            ServiceLocator.SetLocatorProvider(null);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        protected static void Execute(SQLiteConnection connection, string sql, params object[] values)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
