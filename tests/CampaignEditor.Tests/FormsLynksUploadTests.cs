using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.IO;
using CommonServiceLocator;
using ElraTra.DBAccess;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The upload-count screen (SS08_1) names each tree row by its UploadEntities member through the
    /// code master group "UploadCOuntFomfirmListItemName"; a member with no row would show a blank.
    /// </summary>
    public class FormsLynksUploadTests : IDisposable
    {
        private const string BizId = "B300";
        private readonly string _root = Path.Combine(Path.GetTempPath(), "forms-upload-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        private class Locator : ServiceLocatorImplBase
        {
            public readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

            protected override object DoGetInstance(Type serviceType, string key) => Services[serviceType];

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => new[] { Services[serviceType] };
        }

        public FormsLynksUploadTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _root);
            var param = new Mock<INormeToParameter>();
            param.Setup(p => p.BizId).Returns(BizId);
            var locator = new Locator();
            locator.Services[typeof(INormeToParameter)] = param.Object;
            locator.Services[typeof(IPathManager)] = SsPathManager.Single;
            ServiceLocator.SetLocatorProvider(() => locator);
            DatabaseFilePathProperties.Initialize(BizId, false);
        }

        public void Dispose()
        {
            // Connections left to the finalizer are closed before the next test makes its files
            // (SQLite keeps its locks per inode).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            SQLiteConnection.ClearAllPools();
            ServiceLocator.SetLocatorProvider(null);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        [Fact]
        public void EveryUploadEntityHasATreeItemName()
        {
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            DatabaseTemplates.CreateMissing(templates);
            Directory.CreateDirectory(SSDbConnection.DatabaseDirectory);
            foreach (string name in DatabaseTemplates.Names)
                File.Copy(Path.Combine(templates, name + ".sqlite"), Path.Combine(SSDbConnection.DatabaseDirectory, name + ".sqlite"), true);
            DBConnectForCodeMasterDataAccess.Initialize();
            var codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;
            codeMaster.cultureInfo = new CultureInfo("ja-JP");

            var missing = Enum.GetValues(typeof(UploadEntities)).Cast<UploadEntities>()
                .Where(e => e != UploadEntities.None)
                .Where(e => { bool exists; codeMaster.GetDisplayValue("UploadCOuntFomfirmListItemName", e.ToString(), out exists); return !exists; })
                .ToList();

            Assert.Empty(missing);
            Assert.Equal("広告グループ設定", codeMaster.GetDisplayValue("UploadCOuntFomfirmListItemName", "AdGroupSetup"));
        }
    }
}
