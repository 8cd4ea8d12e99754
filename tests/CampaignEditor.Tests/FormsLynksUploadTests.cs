/*
 * Checks that every UploadEntities member except None has a display name in the code master group
 * used for the upload-count tree. The test copies the template databases into the business's
 * database folder and initialises the code master from there under ja-JP. It then collects the
 * members whose lookup reports no row. That list must be empty, and one known member's caption is
 * checked as well.
 */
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
    public class FormsLynksUploadTests : DataFolderTests
    {
        private const string BizId = "B300";

        public FormsLynksUploadTests() : base("forms-upload-", BizId)
        {
            // Points the database file paths at BizId before the test copies databases into that
            // folder.
            DatabaseFilePathProperties.Initialize(BizId, false);
        }

        [Fact]
        public void EveryUploadEntityHasATreeItemName()
        {
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            DatabaseTemplates.CreateMissing(templates);
            Directory.CreateDirectory(SSDbConnection.DatabaseDirectory);
            // Overwrites any database already in the folder, so the code master is read from the
            // current templates.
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
