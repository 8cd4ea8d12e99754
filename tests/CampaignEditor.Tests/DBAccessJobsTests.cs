/*
 * Tests that drive the program's data-access code against real per-account SQLite databases. Each
 * test seeds rows with raw SQL through InAccount and Execute. It then runs a cache list, search,
 * undo/redo, error check, upload result, CSV export or a slice of the forms and CoreLogic, and
 * reads the outcome back with SQL or through the same classes. Forms and CoreLogic are made with
 * GetUninitializedObject, so no constructor runs and only the fields a test assigns, often by
 * reflection, hold values. The static AccountId is shared by every helper, so the helpers only
 * work after the constructor has moved it to the current test's account.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 002's jobs for the program, through its own data folder: the signed-in user's BizID and the
    /// path manager come from the service locator, the databases are made from the shipped scripts in a
    /// temporary LocalApplicationData, and the account database is registered in CommonDB.
    /// </summary>
    public class DBAccessJobsTests : DataFolderTests
    {
        // A new account for each test: the data folder is fixed once per test process (SSDbConnection).
        private static long AccountId = 1000;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test moves AccountId
        /// one step (1001 for the first test, 1002 for the next) and gets empty databases of its
        /// own. The increment has to come before CreateAccountDatabases, or the databases would be
        /// made under the previous test's id.
        /// </summary>
        public DBAccessJobsTests() : base("dbaccess-jobs-", "B100")
        {
            AccountId++;
            CreateAccountDatabases(AccountId);
        }

        /// <summary>
        /// Opens a new connection on the current account for each call and disposes it after the
        /// action. Rows written here are therefore already in the file when the code under test
        /// opens connections of its own. A value read inside the action has to be copied to a
        /// captured local, as several tests do, to be used after the call.
        /// </summary>
        private static void InAccount(Action<SQLiteConnection> action)
        {
            using (var connection = SSDbConnection.CreateConnection(AccountId))
            {
                connection.Open();
                action(connection);
            }
        }

        private static void AddCampaign(SQLiteConnection connection, long campaignId, string name)
        {
            Execute(connection, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, @p1, @p2, 1, 1, 0, 1000, 0)",
                AccountId, campaignId, name);
        }

        /// <summary>
        /// Checks that Load reads every campaign id of the account and that the indexer returns
        /// rows in insertion order.
        /// </summary>
        [Fact]
        public void CampaignGrid_LoadsIdsAndReadsAPageOfTheAccount()
        {
            InAccount(c =>
            {
                // i runs 1 to 3, giving campaign ids 501, 502 and 503 named "Campaign 1" to
                // "Campaign 3". So list[1] is "Campaign 2" and list[2] has id 503.
                for (int i = 1; i <= 3; i++)
                {
                    AddCampaign(c, 500 + i, "Campaign " + i);
                }
            });

            var list = new CampaignCacheList(AccountId);
            list.Load();

            Assert.Equal(3, list.Count);
            Assert.Equal("Campaign 2", list[1].campaignName);
            Assert.Equal(503, list[2].campaignId);
            list.Dispose();
        }

        [Fact]
        public void CoreCacheList_ReplacingOneDisposesOnlyTheListItReplaces()
        {
            // CoreLogic's setters: a tab's display replaces its own list while the hidden tabs' grids still
            // read theirs (SS03_1.gridFocusReset selects a cell in every grid).
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // Neither list is loaded. Assigning both through CoreLogic's properties puts them
            // under the setters' handling before the replacement.
            var campaigns = new CampaignCacheList(AccountId);
            var oldAdGroups = new AdGroupCacheList(AccountId);
            core.campaignCacheList = campaigns;
            core.adGroupCacheList = oldAdGroups;

            // Only the ad group list is replaced. The campaign list assigned earlier must come out
            // untouched.
            core.adGroupCacheList = new AdGroupCacheList(AccountId);

            // A Count of 0 means the campaign list's IdList is still an object, only empty because
            // Load never ran.
            Assert.Equal(0, campaigns.IdList.Count);
            // The replaced ad group list's IdList is now null, which is what the test takes as
            // that list having been disposed.
            Assert.Null(oldAdGroups.IdList);
        }
    
        /// <summary>
        /// Of two campaigns, only id 2001 contains the text "2001". 2002 does not, so one row named
        /// "Spring" is expected.
        /// </summary>
        [Fact]
        public void CampaignGrid_SearchConditionFromTheSearchDialogKeepsTheMatchingRows()
        {
            InAccount(c => { AddCampaign(c, 2001, "Spring"); AddCampaign(c, 2002, "Summer"); });
            // SS03_3's free-word row: campaign ID contains 2001, over the account chosen in the tree
            var condition = SearchConditionDTO.CreateDefaultCondition();
            // The component limits the search to the test's account.
            condition.Component = new SimpleComponentDTO { Type = ComponentType.ACCOUNT, AccountID = AccountId };
            condition.FreeItems.Add(new SearchConditionFreeItemDTO { Type = SearchConditionType.CAMPAIGN_ID, Operator = ComparingOperator.CONTAINS_PART, Text = "2001" });

            var list = new CampaignCacheList(AccountId) { SearchCondition = condition };
            list.Load();

            Assert.Equal(1, list.Count);
            Assert.Equal("Spring", list[0].campaignName);
            list.Dispose();
        }

        [Fact]
        public void KeywordGrid_SearchWithoutBroadMatchAndPausedStatus_LeavesOutTheBroadAndPausedKeywords()
        {
            // Three keywords under one ad group: boots (matchType 4, userStatus 1), shoes
            // (matchType 2, userStatus 1) and sandals (matchType 1, userStatus 2).
            InAccount(c => Execute(c, "INSERT INTO AdGroupCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, userStatus, shape, status) VALUES"
                + " (@p0, 501, 700, 801, 0, 'boots', 4, 1, 0, 0), (@p0, 501, 700, 802, 0, 'shoes', 2, 1, 0, 0), (@p0, 501, 700, 803, 0, 'sandals', 1, 2, 0, 0)", AccountId));
            // SS03_3's 検索 with 部分一致 and the keyword 配信状況 オフ unticked, over the account chosen in the tree
            var condition = SearchConditionDTO.CreateDefaultCondition();
            // Besides the account, the condition names the match types and the user status that
            // stay in the result.
            condition.Component = new SimpleComponentDTO { Type = ComponentType.ACCOUNT, AccountID = AccountId };
            condition.CriterionExemptKeywordMatchTypes = KeywordMatchTypes.EXACT | KeywordMatchTypes.PHRASE;
            condition.CriterionExemptUserStatus = UserStatuses.ENABLED;

            // Only "shoes" is expected back. Boots is dropped on its matchType 4 and sandals on
            // its userStatus 2.
            var list = new AdGroupCriterionCacheList(AccountId) { SearchCondition = condition };
            list.Load();

            Assert.Equal(new[] { "shoes" }, Enumerable.Range(0, list.Count).Select(i => list[i].text));
            list.Dispose();
        }

        /// <summary>
        /// Checks that when the campaign search fails partway, the grid is still bound to a list
        /// whose count can be read rather than to a disposed one.
        /// </summary>
        [Fact]
        public void CampaignSearch_TheListFailingToLoad_LeavesTheGridOnALiveIdList()
        {
            InAccount(c => AddCampaign(c, 2001, "Spring"));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var form = (CampaignEditor.SSForm.Main.SS03_1)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.SSForm.Main.SS03_1));
            // The form's constructor never ran, so its finalizer is suppressed. Otherwise it would
            // later run Dispose over fields that were never set up.
            GC.SuppressFinalize(form);
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // The form and the core point at each other. Apart from the fields given values below,
            // every field of both bare objects stays null or zero.
            form.core = core;
            core.ss03_1 = form;
            core.dicPasteErrBitsForTab = new Dictionary<long, long>();
            core.SEARCH_MAX_COUNT = 950;
            // The private _currentEntityType is set by reflection to the campaign entry of
            // CoreLogic.EntityMapping, so the form is on its campaign tab.
            typeof(CampaignEditor.SSForm.Main.SS03_1).GetField("_currentEntityType", flags).SetValue(form, CampaignEditor.Mediator.CoreLogic.EntityMapping[ComponentType.Campaign]);
            // The account node selected in the tree, and the campaign grid showing its campaigns.
            var tree = new C1.Win.C1FlexGrid.C1FlexGrid();
            // A one-row tree with no fixed rows. Row 0 holds the account node at level 0 and is
            // made the selected row.
            tree.Rows.Fixed = 0;
            tree.Rows.Count = 1;
            tree[0, 0] = new GridTreeItemDto { Id = AccountId, Text = "test", Level = 0 };
            tree.Row = 0;
            core.coreCfgTreeView = tree;
            var grid = new CampaignEditor.UserControl.UcCampaignTab_GridView();
            // The campaign grid starts bound to a loaded list holding the one seeded campaign, so
            // its bound count is 1 before the search.
            core.campaignCacheList = new CampaignCacheList(AccountId);
            core.campaignCacheList.Load();
            grid.SetIdList(core.campaignCacheList.IdList);
            // A search whose condition the list's SQL cannot be built for (a free-word row of no known type).
            core.searchCondition = SearchConditionDTO.CreateDefaultCondition();
            // TYPE_SPECIAL is the free-word type the existing comment above describes. The text
            // "5000" plays no part beyond filling the row.
            core.searchCondition.FreeItems.Add(new SearchConditionFreeItemDTO { Type = SearchConditionType.TYPE_SPECIAL, Operator = ComparingOperator.CONTAINS_PART, Text = "5000" });

            // The bare main form cannot own the E0001 message box (Message throws there): the grid's binding is what is looked at.
            Record.Exception(() => core.DisplayComponentToGrid(ref tree, ref grid));

            // What the grid's painting reads (UcCacheListGrid.GetValueFromCache): the bound id list's count.
            var bound = (IList<long>)((System.Windows.Forms.BindingSource)typeof(CampaignEditor.UserControl.Basic.UcCacheListGrid).GetField("bindingSource", flags).GetValue(grid)).DataSource;
            // The count drops from 1 to 0. The grid now reads an empty list it can still count,
            // not the list the failed search left behind.
            Assert.Equal(0, bound.Count);
        }

        /// <summary>
        /// Checks that a condition stored as the last search reads back with each flag set intact.
        /// </summary>
        [Fact]
        public void SearchDialog_LastConditionReadBackWithItsCheckBoxFlags()
        {
            // SS03_3's 検索 stores the last condition (CommonDB SearchHistories -2), 検索の実行 reads it back for its check boxes.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // Only dbConnectProxy is set on the bare core, so both calls below do all their
            // storing and reading through it.
            core.dbConnectProxy = new DBConnectProxy();
            var condition = SearchConditionDTO.CreateDefaultCondition();
            condition.SearchConditionName = "LastSearchConditionName";
            condition.CriterionExemptKeywordMatchTypes = KeywordMatchTypes.EXACT | KeywordMatchTypes.BROAD;
            condition.AdExemptCarrierNames = CarrierNames.DOCOMO | CarrierNames.SOFTBANK;

            // The value saveSearchHistory returns is passed straight to getSearchConditionDTO to
            // read the same record back.
            var read = core.getSearchConditionDTO(core.saveSearchHistory(condition));

            // CampaignExemptUserStatuses is never set on the condition here. The round trip is
            // expected to give ACTIVE | PAUSED for it.
            Assert.Equal(UserStatuses.ACTIVE | UserStatuses.PAUSED, read.CampaignExemptUserStatuses);
            Assert.Equal(KeywordMatchTypes.EXACT | KeywordMatchTypes.BROAD, read.CriterionExemptKeywordMatchTypes);
            // Two carrier flags set together must come back as the same combination, not as one of
            // them.
            Assert.Equal(CarrierNames.DOCOMO | CarrierNames.SOFTBANK, read.AdExemptCarrierNames);
        }

        [Fact]
        public void SearchDialog_ReopenedOnASearchWithoutBroadMatch_LeavesTheBoxLabelledBroadUnticked()
        {
            // 検索の実行 reopened on a last condition that left out the broad-match keywords (the code master's 部分一致, 4).
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // CodeMasterDisplayValue.core is static, so this core stays registered after the test
            // ends until something else assigns it.
            core.dbConnectProxy = new DBConnectProxy();
            CampaignEditor.Common.CodeMasterDisplayValue.core = core;
            var condition = SearchConditionDTO.CreateDefaultCondition();
            condition.CriterionExemptKeywordMatchTypes = KeywordMatchTypes.EXACT | KeywordMatchTypes.PHRASE;
            // The second constructor argument is 0. The form is disposed by the using block once
            // the boxes have been read.
            using (var form = new CampaignEditor.SSForm.Main.SS03_3(core, 0))
            {
                // SetSS03_3 is private and is invoked by reflection with the condition, filling
                // the dialog as it does when reopened on a stored condition.
                typeof(CampaignEditor.SSForm.Main.SS03_3).GetMethod("SetSS03_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { condition });

                // The check boxes of groupBox9 are looked up by their labels. ToDictionary would
                // throw if two boxes there shared a label.
                var boxes = form.Controls.Find("groupBox9", true)[0].Controls.OfType<System.Windows.Forms.CheckBox>().ToDictionary(b => b.Text, b => b.Checked);
                Assert.False(boxes["部分一致"]);
                Assert.True(boxes["フレーズ一致"]);
                Assert.True(boxes["完全一致"]);
            }
        }

        /// <summary>
        /// Loads a new list on every call, so each read sees the rows as they are in the database
        /// at that moment and not an earlier cached copy.
        /// </summary>
        private static CampaignEditor.DBAccess.GridDataSet.CampaignViewEntitiesRow ReadCampaign(int index)
        {
            var list = new CampaignCacheList(AccountId);
            list.Load();
            var row = list[index];
            list.Dispose();
            return row;
        }

        /// <summary>
        /// Checks a campaign cell edit being undone and then redone through DBAccess.
        /// </summary>
        [Fact]
        public void CampaignCell_EditedThenUndoneAndRedone()
        {
            InAccount(c =>
            {
                // The row is stored as "Campaign 1" first. The undo table then gets its snapshot,
                // and only then is the name changed to "Renamed".
                AddCampaign(c, 501, "Campaign 1");
                // The grid's cell edit (DBConnectForEditRows.EditCampaignRows, not in the build yet): the row's
                // snapshot goes to the undo table, then the cell's new value to the row.
                Execute(c, "INSERT INTO CampaignEntitiesUndo (id, accountId, campaignId, campaignName, userStatus, shape, status, amount) "
                    + "SELECT id, accountId, campaignId, campaignName, userStatus, shape, status, amount FROM CampaignEntities WHERE campaignId = 501");
                Execute(c, "UPDATE CampaignEntities SET campaignName = 'Renamed', status = 1 WHERE campaignId = 501");
            });
            var row = ReadCampaign(0);
            Assert.Equal("Renamed", row.campaignName);

            // The key pairs the row id read through the cache list with campaign id 501.
            var keys = new List<CampaignEntitiesKeyDTO> { new CampaignEntitiesKeyDTO { id = row.id, campaignId = 501 } };
            // The refresh delegate does nothing, so only the database changes are checked.
            CampaignEditor.DBAccess.Data.DBAccess.RefreshValidResultDlgt refresh = (showErrorTab, refreshTree) => { };
            List<long> removed;
            List<CampaignEntitiesKeyDTO> moved;
            // The removed and moved lists that undo gives back are not checked.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().UndoCampaignRows(keys, out removed, out moved, AccountId, refresh));
            Assert.Equal("Campaign 1", ReadCampaign(0).campaignName);

            // Redo takes the same keys and puts "Renamed" back over the restored name.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().RedoCampaignRows(keys, AccountId, refresh));
            Assert.Equal("Renamed", ReadCampaign(0).campaignName);
        }
    
        [Fact]
        public void TargetListBulkUpdate_UndoneAndRedone()
        {
            // The start registers the core the bulk-entry headers read their names through.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // Only dbConnectProxy is set on the bare core, which is registered with
            // CodeMasterDisplayValue before the builder is made.
            core.dbConnectProxy = new DBConnectProxy();
            CampaignEditor.Common.CodeMasterDisplayValue.core = core;
            // A builder for the multiple-entry function on rule-type target lists. Its two flags
            // are false and its last argument is 1.
            var builder = new CampaignEditor.SSForm.Create.MultipleLowerEntity.MLESqlBuilderForRetargetingList(false, false,
                CampaignEditor.SSForm.Create.MultipleLowerEntity.FUNCTION_KBN.MULTIPLE, TargetListType.RULE, 1);
            InAccount(c =>
            {
                // A rule list stored as "Rule list" with owner 1. No undo row is seeded here, so
                // the test expects the bulk update itself to leave what undo restores.
                Execute(c, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, owner, closingReason, shape, status) VALUES (@p0, 501, 1, 'Rule list', 1, 0, 0, 0)", AccountId);
                // The builder's own SQL makes the temporary tables used below.
                Execute(c, builder.GetCreateTableSQL());
                // One text row renames the list to "Renamed" at txtRowIdx 0. The cross map ties
                // text row 1 to target list 501 and marks it as an update.
                Execute(c, "INSERT INTO ManmaTextRetargetingListRule (id, targetListName, txtRowIdx) VALUES (1, 'Renamed', 0);"
                    + " INSERT INTO ManmaCrossMap (accountId, manTxtId, entityId, createFlg) VALUES (@p0, 1, 501, @p1)",
                    AccountId, (int)CampaignEditor.SSForm.Create.MultipleLowerEntity.CrossMapCreateFlg.UPDATE);
                // Step 4 is built for the target list name column only, so owner is not among the
                // columns it writes.
                using (var step4 = builder.CreateVariousCommandForStep4(c, AccountId, new List<string> { CampaignEditor.Common.MultipleLowerRetargetingListHead.Const.NAME.TargetListName }))
                {
                    step4.ExecuteNonQuery();
                }
            });
            // Name and owner are joined with '/', so one scalar shows whether the name changed and
            // the owner stayed 1.
            Func<string> name = () => { string n = null; InAccount(c => n = (string)new SQLiteCommand("SELECT targetListName || '/' || owner FROM RetargetingListEntities", c).ExecuteScalar()); return n; };
            Assert.Equal("Renamed/1", name());

            long id = 0;
            // The row id is read back because the list row above was inserted without one.
            InAccount(c => id = (long)new SQLiteCommand("SELECT id FROM RetargetingListEntities", c).ExecuteScalar());
            var keys = new List<RetargetingListEntitiesKeyDTO> { new RetargetingListEntitiesKeyDTO { id = id, targetListId = 501 } };
            CampaignEditor.DBAccess.Data.DBAccess.RefreshValidResultDlgt refresh = (showErrorTab, refreshTree) => { };
            // Undo must return the name to "Rule list" with the owner still 1.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().UndoRetargetingListRows(keys, out List<long> removed, AccountId, refresh));
            Assert.Equal("Rule list/1", name());

            // Redo must bring "Renamed" back, again with owner 1.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().RedoRetargetingListRows(keys, AccountId, refresh));
            Assert.Equal("Renamed/1", name());
        }

        [Fact]
        public void KeywordEntry_RowWithAnErrorLabel_IsTheRowThatIsDropped()
        {
            // Multiple entry of keywords (TempDBMaker step 2): the second row names a label that is in error;
            // the label check and the cleanup drop that row and keep the first one.
            var builder = new CampaignEditor.SSForm.Create.MultipleLowerEntity.MLESqlBuilderForKeyword(true, false,
                CampaignEditor.SSForm.Create.MultipleLowerEntity.FUNCTION_KBN.MULTIPLE);
            // Collects the keyword texts that are left after both commands, in id order.
            var left = new List<string>();
            InAccount(c =>
            {
                // Label 301 "Bad" is stored with the UnitError bit set, so it counts as a label in
                // error.
                Execute(c, "INSERT INTO LabelEntities (accountId, labelId, labelName, labelDescription, shape, status, errorBit) VALUES (@p0, 301, 'Bad', '', 0, 0, @p1)",
                    AccountId, (int)CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.UnitError);
                Execute(c, builder.GetCreateTableSQL());
                // The keywords sit at txtRowIdx 1 and 2. The one label row uses txtRowIdx 2, which
                // ties "Bad" to "sneakers" only.
                Execute(c, "INSERT INTO ManmaTextKeyword (id, campaignName, adGroupName, text, matchtype, txtRowIdx) VALUES (1, 'Campaign 1', 'Group', 'straw hat', 1, 1), (2, 'Campaign 1', 'Group', 'sneakers', 1, 2);"
                    + " INSERT INTO ManmaTextLabel (id, labelName, txtRowIdx) VALUES (1, 'Bad', 2)");
                // The error-label check runs before the cleanup. The cleanup is what deletes the
                // rows the check has marked.
                using (var check = builder.CreateInsertCommandForRelatedErrorLabel(c))
                {
                    check.ExecuteNonQuery();
                }
                using (var cleanup = builder.CreateDeleteCommandForManmaTextCreanUp(c))
                {
                    cleanup.ExecuteNonQuery();
                }
                using (var command = new SQLiteCommand("SELECT text FROM ManmaTextKeyword ORDER BY id", c))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        left.Add(reader.GetString(0));
                    }
                }
            });
            // Only "straw hat" is left. Without the label check first, "sneakers" would still be
            // expected in the table.
            Assert.Equal(new[] { "straw hat" }, left);
        }

        [Fact]
        public void AdCheck_OverLongTitle_RecordsTheLengthError()
        {
            // Seeds a campaign, an ad group and a new expanded text ad (negative id -900) whose
            // first title is 31 'A' characters. The other titles and the description are short.
            InAccount(c =>
            {
                AddCampaign(c, 501, "Campaign 1");
                Execute(c, "INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, shape, status) VALUES (@p0, 501, 700, 'Group', 1, 1, 1)", AccountId);
                Execute(c, "INSERT INTO AdGroupAdEntities (accountId, campaignId, adGroupId, adId, adName, userStatus, type, advancedUrl, headline1, headline2, description, shape, status) "
                    + "VALUES (@p0, 501, 700, -900, 'Ad', 1, @p1, 'http://example.com/', @p2, 'Second title', 'Text of the ad.', 1, 1)",
                    AccountId, (int)AdTypes.EXPANDED_TEXT_AD, new string('A', 31));

                // The target describes the ad as a newly created row under campaign 501 and group
                // 700.
                var target = new ValidTargetDTO { ComponentType = ComponentType.AD, RowEditType = ValidTargetDTO.EditType.CREATE, CampaignId = 501, AdGroupId = 700, AdId = -900 };
                // ErrorCheck returns true even though it records an error, so its result does not
                // say whether the rows are free of errors.
                Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(c, ComponentType.AD, AccountId, new List<ValidTargetDTO> { target }));

                var errors = new List<string>();
                // colName and errorText are joined with ':' and sorted by column, so the whole set
                // of errors for the ad can be compared at once.
                using (var command = new SQLiteCommand("SELECT colName || ':' || errorText FROM ErrorInfomation WHERE adId = -900 ORDER BY colName", c))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        errors.Add(reader.GetString(0));
                    }
                }
                // Exactly one error is expected, on headline1. headline2 and the description
                // produce none.
                Assert.Equal(new[] { "headline1:V00488|30" }, errors);
            });
        }

        [Fact]
        public void AdAddResult_AnErrorWithoutDetail_MarksTheAdFailed()
        {
            // An upload's answer for a new ad whose error carries no detail entries.
            InAccount(c => Execute(c, "INSERT INTO AdGroupAdEntities (accountId, campaignId, adGroupId, adId, adName, userStatus, type, headline1, shape, status) VALUES (@p0, 501, 700, -900, 'Ad', 1, @p1, 'Title', 1, 1)",
                AccountId, (int)AdTypes.EXPANDED_TEXT_AD));
            // The ad, its values and the id data line up by index. values[0] carries one error
            // with code and message but no detail entries.
            var ads = new[] { new LanlaDor.AdGroupAdService.AdGroupAd { campaignId = 501, adGroupId = 700, adId = -900, ad = new LanlaDor.AdGroupAdService.Ad() } };
            var values = new[] { new LanlaDor.AdGroupAdService.AdGroupAdValues { error = new[] { new LanlaDor.AdGroupAdService.Error { code = "0001", message = "Invalid" } } } };

            // Each using block gives the upload its own object for the "B100" BizID and the test's
            // account, with a token that is never cancelled.
            using (var upload = new Multithread.Database.UploadDatabaseSync("B100", AccountId, System.Threading.CancellationToken.None))
            {
                // The call still reports SUCCESS although the ad's answer holds an error.
                Assert.Equal(LanlaDor.ResultCode.SUCCESS, upload.AddAdsWithLynksAPISyncResult(ads, values, new[] { new Multithread.Common.EntityIDData { RowID = 1 } }));
            }
            InAccount(c =>
            {
                using (var command = new SQLiteCommand("SELECT status FROM AdGroupAdEntities WHERE adId = -900", c))
                {
                    // Status 3 is what the test takes as the ad marked failed. Convert.ToInt64
                    // accepts whatever numeric type the reader returns.
                    Assert.Equal(3L, Convert.ToInt64(command.ExecuteScalar()));
                }
            });
        }

        [Fact]
        public void PageFeedAddResult_AnErrorWithoutDetail_IsRecorded()
        {
            // The same for a new page feed (a feed folder) whose error carries no detail entries.
            var values = new[] { new LanlaDor.FeedFolderService.FeedFolderValues { error = new[] { new LanlaDor.FeedFolderService.Error { code = "0001", message = "Invalid" } } } };

            // The single feed folder element is null. It is paired with one values entry carrying
            // an error without details and with one id entry.
            using (var upload = new Multithread.Database.UploadDatabaseSync("B100", AccountId, System.Threading.CancellationToken.None))
            {
                // Only the result code is asserted. The call must end normally and not throw on
                // the missing details.
                Assert.Equal(LanlaDor.ResultCode.NORMAL_TERMINATION, upload.MutateFeedFolderPageFeedWithLynksAPISyncResult(new LanlaDor.FeedFolderService.FeedFolder[1], values,
                    new[] { new Multithread.Common.EntityIDData { RowID = 1 } }, Multithread.Database.EntityShape.ADD));
            }
        }
    
        [Fact]
        public void AdGroupCheck_BidOutOfRange_IsRecordedAndClearedWhenFixed()
        {
            InAccount(c =>
            {
                // The ad group's keywordMaxCpc of 99999999 is far above what the check accepts.
                // Later the same group is set to 60 to pass.
                AddCampaign(c, 501, "Campaign 1");
                Execute(c, "INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, keywordMaxCpc, shape, status) VALUES (@p0, 501, 700, 'Group', 1, 99999999, 0, 1)", AccountId);
                var targets = new List<ValidTargetDTO> { new ValidTargetDTO { ComponentType = ComponentType.AD_GROUP, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = 501, AdGroupId = 700 } };
                // GROUP_CONCAT over no matching rows yields NULL, which the reader returns as
                // DBNull.Value. That is the cleared state asserted at the end.
                Func<object> bidErrors = () =>
                {
                    using (var command = new SQLiteCommand("SELECT GROUP_CONCAT(errorText) FROM ErrorInfomation WHERE adGroupId = 700 AND colName = 'keywordMaxCpc'", c))
                    {
                        return command.ExecuteScalar();
                    }
                };

                object seen = null;

                // The error list (GetErrorTreeInfo) reads through a connection of its own once the run is committed.
                Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(c, ComponentType.AD_GROUP, AccountId, targets, (show, tree) =>
                {
                    // The callback opens a second connection. A count above zero there shows the
                    // error rows were already written outside connection c when the callback ran.
                    using (var other = SSDbConnection.CreateConnection(AccountId))
                    using (var command = new SQLiteCommand("SELECT COUNT(*) FROM ErrorInfomation WHERE adGroupId = 700", other))
                    {
                        other.Open();
                        seen = command.ExecuteScalar();
                    }
                }));
                // The bid error's text has to contain "V00210|1|50000".
                Assert.Contains("V00210|1|50000", Convert.ToString(bidErrors()));
                Assert.NotEqual(0L, Convert.ToInt64(seen));

                // The user fixes the bid in the grid; the next check drops the error.
                Execute(c, "UPDATE AdGroupEntities SET keywordMaxCpc = 60 WHERE adGroupId = 700");
                // The same check runs without a callback after the bid is lowered to 60, and the
                // old bid error must be gone.
                Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(c, ComponentType.AD_GROUP, AccountId, targets));
                Assert.Equal(DBNull.Value, bidErrors());
            });
        }

        [Fact]
        public void SharedKeywordCheck_KeywordDeletedInTheGrid_GetsNoValueError()
        {
            InAccount(c =>
            {
                // A keyword without match type, deleted in the grid (shape 2) and so edited (status 1).
                Execute(c, "INSERT INTO AccountSharedEntities (accountId, sharedListId, sharedListName, shape, status) VALUES (@p0, 31, 'List', 0, 0);"
                    + " INSERT INTO SharedCriterionEntities (accountId, sharedListId, criterionId, text, shape, status) VALUES (@p0, 31, 901, 'boots', 2, 1)", AccountId);
                // The target says the keyword row was deleted, matching shape 2 and status 1 in
                // the seeded row.
                var targets = new List<ValidTargetDTO> { new ValidTargetDTO { ComponentType = ComponentType.SHARED_CRITERION, RowEditType = ValidTargetDTO.EditType.DELETE, SharedListId = 31, CriterionId = 901 } };

                Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(c, ComponentType.SHARED_CRITERION, AccountId, targets));
                // The count covers the whole ErrorInfomation table, so no error of any kind may be
                // recorded for the deleted keyword.
                Assert.Equal(0L, (long)new SQLiteCommand("SELECT COUNT(*) FROM ErrorInfomation", c).ExecuteScalar());
            });
        }

        [Fact]
        public void LabelExport_WritesHeaderAndRowsWithQuotesDoubled()
        {
            // The export's column list is the shipped code master group "CSVExport.Label".
            InAccount(c => Execute(c, "INSERT INTO LabelEntities (accountId, labelId, labelName, labelColor, labelDescription, shape, status) VALUES (@p0, 31, 'Sale', '#FF0000', @p1, 0, 0)",
                AccountId, "He said \"hi\""));

            // The default condition filters nothing, so the one seeded label is the only detail
            // line.
            using (var reader = CampaignEditor.DBAccess.CSV.EntityExportReader.CreateEntityExportReader(ComponentType.LABEL, SearchConditionDTO.CreateDefaultCondition(), AccountId))
            {
                // Five headers are expected in this order. The last column is an error-message
                // column that stays empty for a label without errors.
                Assert.Equal(new[] { "ラベルID", "ラベル名", "ラベル色", "ラベル説明文", "エラーメッセージ" }, reader.HeaderList);
                // Every value comes back as a string. The id becomes "31", and each quote in the
                // description is doubled: He said "hi" becomes He said ""hi"".
                Assert.Equal(new[] { new List<string> { "31", "Sale", "#FF0000", "He said \"\"hi\"\"", "" } }, reader.DetailList());
            }
        }
    
        /// <summary>
        /// Runs the export reader for each listed component against an empty account, so only the
        /// column list and the query shape are exercised.
        /// </summary>
        [Theory]
        [InlineData(ComponentType.ACCOUNT_SHARED)]
        [InlineData(ComponentType.SHARED_CRITERION)]
        [InlineData(ComponentType.PAGE_FEED)]
        [InlineData(ComponentType.FEEDITEM_QUICKLINK)]
        [InlineData(ComponentType.FEEDITEM_PHONE)]
        [InlineData(ComponentType.FEEDITEM_CALLOUTTEXT)]
        [InlineData(ComponentType.FEEDITEM_STRUCTURED_SNIPPET)]
        [InlineData(ComponentType.RETARGETING_RELATION)]
        [InlineData(ComponentType.RETARGETING_LIST_RULE)]
        [InlineData(ComponentType.RETARGETING_LIST_LOGICAL)]
        [InlineData(ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION)]
        // the components the quick link, phone, callout and target location export buttons pass
        [InlineData(ComponentType.FEEDITEM_RELATION_QUICKLINK)]
        [InlineData(ComponentType.FEEDITEM_RELATION_PHONE)]
        [InlineData(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT)]
        [InlineData(ComponentType.CAMPAIGN_TARGET_LOCATION)]
        public void Export_ShippedColumnsAreColumnsOfItsQuery(ComponentType component)
        {
            // Every shipped CSVExport code must name a column of the reader's query, or the export throws.
            using (var reader = CampaignEditor.DBAccess.CSV.EntityExportReader.CreateEntityExportReader(component, SearchConditionDTO.CreateDefaultCondition(), AccountId))
            {
                // ToList walks every detail line, so a column missing from the query throws here.
                // NotNull itself always holds for a list ToList returns.
                Assert.NotEmpty(reader.HeaderList);
                Assert.NotNull(System.Linq.Enumerable.ToList(reader.DetailList()));
            }
        }

        [Fact]
        public void RuleListExport_WritesEachListsRules()
        {
            InAccount(c =>
            {
                // The list row is given id 1 so that the rule group's parentRowId of 1 points at
                // it.
                Execute(c, "INSERT INTO RetargetingListEntities (id, accountId, targetListId, targetListType, targetListName, shape, status) VALUES (1, @p0, 41, 1, 'Visitors', 0, 0)", AccountId);
                Execute(c, "INSERT INTO RetargetingListRuleGroup (parentRowId, targetListId, ruleGroupId, urlKey, ruleOperator, ruleValue) VALUES (1, 41, 1, 0, 3, 'shop')");
            });
            using (var reader = CampaignEditor.DBAccess.CSV.EntityExportReader.CreateEntityExportReader(ComponentType.RETARGETING_LIST_RULE, SearchConditionDTO.CreateDefaultCondition(), AccountId))
            {
                // Assert.Single fails unless the one rule gives exactly one exported line.
                var line = Assert.Single(reader.DetailList());
                // Only fields 1, 8 and 10 of the line are checked: the list name, the operator
                // text and the rule value.
                Assert.Equal(new[] { "Visitors", "OR", "shop" }, new[] { line[1], line[8], line[10] });
            }
        }

        [Fact]
        public void SharedListKeyword_AddedFromTheNewEntryRow_IsStoredWithItsMatchType()
        {
            // A new row of the grid's shared keyword view carries the match type only as its
            // display text "完全一致".
            var row = new CampaignEditor.DBAccess.GridDataSet().SharedCriterionViewEntities.NewSharedCriterionViewEntitiesRow();
            row.accountId = AccountId; row.sharedListId = 9001; row.text = "sample"; row.matchTypeDisp = "完全一致"; row.shape = 1; row.status = 1;
            var rows = new[] { row };
            // The rows array is passed by ref. The second out value is discarded.
            Assert.Equal(ResultCode.Success, new DBAccess.Data.DBAccess().AddSharedCriterionViaForm(ref rows, out _));
            // Convert.ToString makes the check the same whether the match type comes back stored
            // as a number or as text: it must read "1".
            InAccount(c => Assert.Equal("1", Convert.ToString(new SQLiteCommand("SELECT matchType FROM SharedCriterionEntities WHERE text = 'sample'", c).ExecuteScalar())));
        }

        [Fact]
        public void LabelDelete_Undone_RestoresTheLabel()
        {
            // The delete: the row's snapshot goes to the undo table, then the row is marked deleted.
            InAccount(c =>
            {
                // The label is stored as uploaded (shape 0). Its snapshot goes to the undo table,
                // and then the row is marked deleted with shape 2 and status 1.
                Execute(c, "INSERT INTO LabelEntities (id, accountId, labelId, labelName, labelColor, labelDescription, shape, status) VALUES (1, @p0, 31, 'Sale', '#FF0000', '', 0, 0)", AccountId);
                Execute(c, "INSERT INTO LabelEntitiesUndo (id, accountId, labelId, labelName, labelColor, labelDescription, shape, status) SELECT id, accountId, labelId, labelName, labelColor, labelDescription, shape, status FROM LabelEntities");
                Execute(c, "UPDATE LabelEntities SET shape = 2, status = 1");
            });
            // The key names the row as deleted, which is the state undo starts from.
            var keys = new List<LabelEntitiesKeyDTO> { new LabelEntitiesKeyDTO { id = 1, labelId = 31, shape = ComponentShape.DELETED } };
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().UndoLabelRows(keys, out _, AccountId, (showErrorTab, refreshTree) => { }));
            // Shape 0 again means the label is back to its state before the delete.
            InAccount(c => Assert.Equal("0", Convert.ToString(new SQLiteCommand("SELECT shape FROM LabelEntities", c).ExecuteScalar())));
        }

        [Fact]
        public void NegativeKeyword_AddedFromTheNewEntryRow_IsStoredWithItsMatchType()
        {
            // Same as the shared list case, but for a campaign's negative keyword, which is stored
            // in CampaignCriterionEntities.
            var row = new CampaignEditor.DBAccess.GridDataSet().NegativeCriterionViewEntities.NewNegativeCriterionViewEntitiesRow();
            row.accountId = AccountId; row.campaignId = 2001; row.text = "sample"; row.matchTypeDisp = "完全一致"; row.shape = 1; row.status = 1;
            var rows = new[] { row };
            Assert.Equal(ResultCode.Success, new DBAccess.Data.DBAccess().AddNegativeCriterionsViaForm(ref rows, out _));
            // The column is spelled matchtype here. SQLite column names ignore case.
            InAccount(c => Assert.Equal("1", Convert.ToString(new SQLiteCommand("SELECT matchtype FROM CampaignCriterionEntities WHERE text = 'sample'", c).ExecuteScalar())));
        }

        [Fact]
        public void AdGroupUndo_RestoresTheGroupsOwnColumns()
        {
            // The ad group row's id is captured inside the InAccount action and used for the undo
            // key afterwards.
            long rowId = 0;
            InAccount(c =>
            {
                AddCampaign(c, 501, "Campaign 1");
                // The group starts as "Group" with bid 50. The snapshot is taken, and then the
                // name and the bid both change.
                Execute(c, "INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, keywordMaxCpc, shape, status) VALUES (@p0, 501, 700, 'Group', 1, 50, 0, 0)", AccountId);
                Execute(c, "INSERT INTO AdGroupEntitiesUndo (id, accountId, campaignId, adGroupId, adGroupName, userStatus, keywordMaxCpc, shape, status) SELECT id, accountId, campaignId, adGroupId, adGroupName, userStatus, keywordMaxCpc, shape, status FROM AdGroupEntities");
                Execute(c, "UPDATE AdGroupEntities SET adGroupName = 'Renamed', keywordMaxCpc = 80, status = 1");
                using (var command = new SQLiteCommand("SELECT id FROM AdGroupEntities", c))
                {
                    rowId = (long)command.ExecuteScalar();
                }
            });
            var keys = new List<AdGroupEntitiesKeyDTO> { new AdGroupEntitiesKeyDTO { id = rowId, campaignId = 501, adGroupId = 700 } };

            // The four values UndoAdGroupRows gives back through out parameters are discarded.
            // Only the restored row is checked.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().UndoAdGroupRows(keys, out _, AccountId, out _, out _, out _, (a, b) => { }));

            InAccount(c =>
            {
                using (var command = new SQLiteCommand("SELECT adGroupName || ':' || keywordMaxCpc FROM AdGroupEntities", c))
                {
                    // "Group:50" shows that both the name and the bid came back from the snapshot.
                    Assert.Equal("Group:50", command.ExecuteScalar());
                }
            });
        }

        [Fact]
        public void GridValueFilter_ShowsOnlyTheCheckedValues()
        {
            // The header filter's value list gives an IN with unset blank parts (FilterForm.MakeCriterion).
            InAccount(c => { AddCampaign(c, 501, "Spring"); AddCampaign(c, 502, "Summer"); });
            // Two campaigns, 501 and 502, under the default search condition.
            var list = new CampaignEditor.DBAccess.Cache.CampaignCacheList(AccountId) { SearchCondition = SearchConditionDTO.CreateDefaultCondition() };
            // One Or of a Contains on "501" and two null parts, the shape the value list gives.
            // Only 501 matches.
            list.GridFilter.Add(new CampaignEditor.DBAccess.SqlBuilder.OrCriterion(
                new CampaignEditor.DBAccess.SqlBuilder.OperatorCriterion("campaignId", CampaignEditor.DBAccess.SqlBuilder.Operator.Contains, "501"),
                CampaignEditor.DBAccess.SqlBuilder.NullCriterion.Criterion, CampaignEditor.DBAccess.SqlBuilder.NullCriterion.Criterion));
            // ClearCache(true) makes the list read again with the filter. The count below is taken
            // without a call to Load.
            list.ClearCache(true);

            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void CampaignEntryDialog_AddsTheCampaignAsAnUnsentNewRow()
        {
            // The row SS07_1 hands over through CoreLogic.SetAddGridDataSetCampaign: the campaign view's columns, untyped.
            var table = new System.Data.DataTable();
            // The table copies only the column names of the campaign view, so every column is
            // untyped and values are set as strings or boxed numbers.
            foreach (System.Data.DataColumn column in new CampaignEditor.DBAccess.GridDataSet.CampaignViewEntitiesDataTable().Columns)
            {
                table.Columns.Add(column.ColumnName);
            }
            // Adds one row of all-null values. It is then filled field by field through Rows[0].
            table.Rows.Add(table.NewRow().ItemArray);
            var row = table.Rows[0];
            row["accountId"] = AccountId; row["campaignName"] = "New campaign"; row["userStatus"] = "有効"; row["amount"] = 1000;
            row["biddingStrategyType"] = "0"; row["deliveryMethod"] = "0"; row["adServingOptimizationStatus"] = "0"; row["bidMultiplier"] = "0"; row["tabletBidMultiplier"] = "0"; row["desktopBidMultiplier"] = "0";
            // targetAll is set from TargetAll.ACTIVE. The last assertion reads it back as its
            // display text.
            row["networkCoverageType"] = "1"; row["targetAll"] = (int)CampaignEditor.DBAccess.DTO.TargetAll.ACTIVE; row["pageFeedIds"] = ""; row["campaignType"] = "0";
            var component = new SimpleComponentDTO { AccountID = AccountId };
            var inserted = new List<long>();

            // The string argument is a time value passed with the call. The list gets the ids of
            // the rows added.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().AddCampaignsViaForm("B100", AccountId, ref component, ref table, "2026/12/13 10:00:00", inserted, (a, b) => { }));

            Assert.Single(inserted);
            var added = ReadCampaign(0);
            Assert.Equal("New campaign", added.campaignName);
            // A new campaign that was never sent gets a negative campaign id.
            Assert.True(added.campaignId < 0);
            // SS07_1's すべて, as the grid's query shows it in the UI culture (the code master gave 0 as ターゲットのみ).
            var culture = CultureInfo.CurrentCulture;
            // The UI culture is switched only for this read and restored in finally, so later
            // tests run in the culture they started with.
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
            try { Assert.Equal("すべて", ReadCampaign(0).targetAllDisp); } finally { CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void AdGroupEntryDialog_AddsTheGroupAndTheErrorListReadsItsCheck()
        {
            // What SS07_2 hands over through CoreLogic.SetAddGridDataSetAdGroup for one ticked campaign (smartphone bid multiplier set).
            InAccount(c => AddCampaign(c, 501, "Campaign 1"));
            // One new group for campaign 501, with bid 60 and smartphone bid multiplier 20.
            // AdGroupId is not set.
            var groups = new List<CampaignEditor.DBAccess.DTO.Entities.AdGroupEntitiesDTO> { new CampaignEditor.DBAccess.DTO.Entities.AdGroupEntitiesDTO { AccountId = AccountId, CampaignId = 501, AdGroupName = "New group", UserStatus = 1, KeywordMaxCpc = 60, BidMultiplier = 20, TargetAll = 1 } };
            var component = new SimpleComponentDTO { AccountID = AccountId };
            object errorsSeen = null;

            // The main window's error list reads the errors on a connection of its own when the check refreshes it.
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().AddAdGroupsViaForm("B100", AccountId, ref component, groups, new List<long>(),
                (a, b) => InAccount(c => errorsSeen = new SQLiteCommand("SELECT colName FROM ErrorInfomation WHERE adGroupId < 0", c).ExecuteScalar())));

            // The add writes the new group's id back into the DTO, and it is negative because the
            // group is not yet sent.
            Assert.True(groups[0].AdGroupId < 0);
            // The dialog gives no 広告配信の最適化: the column's default (0) passes the check's required item.
            Assert.Null(errorsSeen);
        }

        [Fact]
        public void AdEntryDialog_AppAdWithNewParents_TicksTheNewGroupInTheAppCampaignsList()
        {
            // SS07_3 (アプリ広告) with no ad group ticked: the ad CoreLogic.SetAddGridDataSetAd hands over, then the dialog's
            // reload of the app campaigns' groups and CoreLogic.SelectDummyAdGroup (a NullReferenceException on an empty list).
            var component = new SimpleComponentDTO { AccountID = AccountId };
            // An app ad with titles and two description lines. No ad group row is passed, so the
            // add has to create the parents.
            var ad = new CampaignEditor.DBAccess.DTO.Entities.AdGroupAdEntitiesDTO { AdName = "App ad", UserStatus = 1, Type = (int)AdTypes.APP_AD, Headline = "App title", Description1 = "Line 1", Description2 = "Line 2" };
            Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().AddAdsViaForm("B100", AccountId, ref component, new List<CampaignEditor.DBAccess.GridDataSet.AdGroupViewEntitiesRow>(), ad, new List<long>(), (a, b) => { }));
            var condition = SearchConditionDTO.CreateDefaultCondition();
            // The free item keeps only groups whose campaign strategy type equals MOBILE_APP, the
            // kind of campaign the add just created.
            condition.FreeItems.Add(new SearchConditionFreeItemDTO(SearchConditionType.CampaignStrategyType, ComparingOperator.EQUAL, ((int)CampaignType.MOBILE_APP).ToString()));
            var list = new AdGroupCacheList(AccountId) { SearchCondition = condition };
            list.Load();
            var ticked = new Dictionary<long, bool>();

            ((CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic))).SelectDummyAdGroup(list, ref ticked);

            // The group at index 0 must be ticked. The list is expected to hold at least the new
            // group, or list[0] would fail.
            Assert.True(ticked[list[0].id]);
            Assert.True(list[0].adGroupId < 0);
            list.Dispose();
        }

        [Fact]
        public void AdEntryDialog_NewParentsAfterACampaignNamedLikeThePlaceholder_NumbersThePlaceholderCampaign()
        {
            // The newest campaign matching the placeholder name's pattern holds text, not a number, where the number goes.
            string format = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "DummyCampaignName");
            // The seeded campaign's name fits the placeholder format, but "Spring sale" fills the
            // place where a number goes.
            InAccount(c => AddCampaign(c, 501, string.Format(format, "Spring sale")));
            var component = new SimpleComponentDTO { AccountID = AccountId };
            var ad = new CampaignEditor.DBAccess.DTO.Entities.AdGroupAdEntitiesDTO { AdName = "App ad", UserStatus = 1, Type = (int)AdTypes.APP_AD, Headline = "App title", Description1 = "Line 1", Description2 = "Line 2" };

            // The add runs on a pool thread, so the 30-second Wait turns a hang into a failed
            // assertion instead of a stalled test run.
            var add = System.Threading.Tasks.Task.Run(() => new CampaignEditor.DBAccess.Data.DBAccess().AddAdsViaForm("B100", AccountId, ref component, new List<CampaignEditor.DBAccess.GridDataSet.AdGroupViewEntitiesRow>(), ad, new List<long>(), (a, b) => { }));

            Assert.True(add.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(ResultCode.Success, add.Result);
            // The new placeholder campaign, the one with a negative id, must carry the number 1 in
            // that place.
            InAccount(c => Assert.Equal(string.Format(format, "1"), new SQLiteCommand("SELECT campaignName FROM CampaignEntities WHERE campaignId < 0", c).ExecuteScalar()));
        }

        [Fact]
        public void BiddingStrategyBulkEdit_ReadsTheSelectedStrategies()
        {
            // Strategy row id 1 is the id passed to GetAll below.
            InAccount(c => Execute(c, "INSERT INTO BiddingStrategy (id, accountId, biddingStrategyId, biddingStrategyName, biddingStrategyType, shape, status) VALUES (1, @p0, 61, 'Target CPA', 3, 0, 0)", AccountId));

            // GetAll receives row ids, not strategy ids, and fills the strategies list through
            // out.
            Assert.Equal(ResultCode.Success, new DBConnectForBiddingStrategyBulkEdit().GetAll(AccountId, new List<int> { 1 }, out var strategies));

            Assert.Equal("Target CPA", Assert.Single(strategies).biddingStrategyName);
        }

        [Fact]
        public void CampaignBulkEdit_EditedNewAndDeletedCampaignsSelected_KeepsEveryLiveCampaignsRow()
        {
            // Shapes 0 (uploaded), 2 (deleted), 1 (new), 0 (uploaded), in row order.
            InAccount(c =>
            {
                // Campaigns 701 to 704, named "Campaign 1" to "Campaign 4", get these shapes in
                // order.
                int[] shapes = { 0, 2, 1, 0 };
                for (int i = 0; i < shapes.Length; i++)
                {
                    Execute(c, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, @p1, @p2, 1, @p3, 0, 1000, 0)",
                        AccountId, 701 + i, "Campaign " + (i + 1), shapes[i]);
                }
            });
            var rowIds = new List<long>();
            InAccount(c =>
            {
                // Row ids are read in id order, so rowIds[i] is the campaign with shapes[i].
                using (var reader = new SQLiteCommand("SELECT id FROM CampaignEntities ORDER BY id", c).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rowIds.Add(reader.GetInt64(0));
                    }
                }
            });

            var model = new CampaignEditor.UserControl.Main.Bottom.DataModel.CampaignBulkEditDataModel { ParentDataModel = new CampaignEditor.UserControl.Main.Bottom.DataModel.ParentEntityDataModel() };
            // The data model has a fresh parent model. The token is never cancelled.
            new CampaignEditor.UserControl.Main.Bottom.DataLogic.CampaignBulkEditDataLogic(model).UpdateDisplayValue(AccountId, rowIds, System.Threading.CancellationToken.None);

            // Rows 0, 2 and 3 stay selected. Row 1, the deleted campaign with shape 2, is left
            // out.
            Assert.Equal(new List<long> { rowIds[0], rowIds[2], rowIds[3] }, model.SelectedRowId);
        }

        [Fact]
        public void ValidateTaskQueue_AfterACheckThatFails_RunsTheNextCheck()
        {
            // Start is never called on the tasks, so the queue has to run them itself.
            var queue = new TaskQueue();
            var next = new System.Threading.Tasks.Task(() => { });
            // The first task throws a SQLiteException. The second must still run within 10
            // seconds.
            queue.Add(new System.Threading.Tasks.Task(() => { throw new SQLiteException("database is locked"); }));
            queue.Add(next);

            Assert.True(next.Wait(TimeSpan.FromSeconds(10)));
            // Stop is only reached when the wait succeeds. A failed assertion leaves the queue
            // unstopped.
            queue.Stop();
        }

        [Fact]
        public void ScheduleTargetCheck_ReadsTheTargetsDayAndTimes()
        {
            // A schedule target as the download and the deep copy write it (day and times as numbers).
            InAccount(c =>
            {
                // The schedule target is Monday (dayOfWeek 1) from 9:00 to 18:00, stored with
                // shape 1 and status 1.
                AddCampaign(c, 501, "Campaign 1");
                Execute(c, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, endHour, endMinute, shape, status) VALUES (@p0, 501, 1, 900, 1, 9, 0, 18, 0, 1, 1)", AccountId);
                var targets = new List<ValidTargetDTO> { new ValidTargetDTO { ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE, RowEditType = ValidTargetDTO.EditType.INSERT, CampaignId = 501, TargetId = 900 } };

                // Only the return value is asserted. ErrorInfomation is not read in this test.
                Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(c, ComponentType.CAMPAIGN_TARGET_SCHDULE, AccountId, targets));
            });
        }

        [Fact]
        public void ScheduleTargetDay_PickedOnTheScreen_IsStoredUnderTheSyncsNumber()
        {
            // The schedule screens pick days Monday 0 to Sunday 6 (GetDayOfWeek); the grid stores the code master's code,
            // which the sync writes and uploads as Sunday 0 to Saturday 6.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // The private codeMaster field is set by reflection to the shared code master, since
            // the bare core has none.
            typeof(CampaignEditor.Mediator.CoreLogic).GetField("codeMaster", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(core, DBConnectForCodeMasterDataAccess.CodeMaster);

            string monday = core.GetDayOfWeek((int)CampaignEditor.Common.Enums.TargetDayOfWeekType.Mon);
            Assert.Equal("月曜日", monday);
            // The display text the screen gives for Monday maps to code id "1" in the day-of-week
            // group.
            Assert.Equal("1", Convert.ToString(DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("CampaignTargetService.DayOfWeek", monday)));
            Assert.Equal("日曜日", core.GetDayOfWeek((int)CampaignEditor.Common.Enums.TargetDayOfWeekType.Sun));
        }

        [Fact]
        public void Download_ReusingTheFileNameTwoDownloadsLater_ShowsNoRowOfTheOldFile()
        {
            // After a download the account label reads the delivery status (SS03_1.SetAccountName), a row is edited, then two
            // downloads register new files as Downloader does (the names alternate -0/-1); the label's connection left open kept the deleted file's -wal.
            InAccount(c => Execute(c, "INSERT INTO AccountEntities (accountId, accountType, accountStatus, deliveryStatus, amount, limitChargeType, status) VALUES (@p0, 0, 0, 1, 0, 0, 0)", AccountId));
            // The account row's deliveryStatus of 1 is what makes IsAccountDeliveryStatus below
            // return true.
            var access = new DBAccess.Data.DBAccess();
            Assert.True(access.IsAccountDeliveryStatus(AccountId));
            // One campaign goes into the file in use before the two new downloads.
            InAccount(c => AddCampaign(c, 501, "old"));
            for (int i = 0; i < 2; i++)
            {
                // Each pass makes a new account database and registers it with the time value "t".
                // After two passes the file name in use is the first one's again.
                SSDbConnection.SetAccountDatabaseFilePathAndExecuteTime(AccountId, SSDbConnection.CreateNewAccountDatabase(AccountId), "t");
            }
            // A count of 0 shows the fresh file is read, with no row of the file deleted two
            // downloads earlier.
            InAccount(c => Assert.Equal(0L, new SQLiteCommand("SELECT count(*) FROM CampaignEntities", c).ExecuteScalar()));
            // KeepAlive keeps access reachable until after the count, so it cannot be collected,
            // and anything it holds released, before the check.
            GC.KeepAlive(access);
        }

        [Fact]
        public void DefaultDisplay_GivesEveryGridColumnItsOwnDefaultLayout()
        {
            // Public and non-public instance members are both searched. Both the grid fields and
            // the click handler may be private.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            var form = (CampaignEditor.SSForm.Main.SS03_1)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.SSForm.Main.SS03_1));
            GC.SuppressFinalize(form);
            // The core gets DBAccess, the ja-JP culture and the styles loaded for ja-JP. Every
            // other field stays null.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            form.core = core;
            core.dbAccess = new DBAccess.Data.DBAccess();
            core.appCultureInfo = new CultureInfo("ja-JP");
            core.dbAccess.GetGridDisplayStyles(out core.GridDisplayStyles, "ja-JP");
            // Every stored style gets width 1, visible 0 and orderId 0, so a column keeps those
            // values unless the reset rewrites it.
            foreach (System.Data.DataRow row in core.GridDisplayStyles.Rows) { row["width"] = 1; row["visible"] = 0; row["orderId"] = 0; }
            // Every field of the form whose type is a UcBasicGrid, or is a DockingTabForEdit, gets
            // a new instance made with Activator.CreateInstance.
            foreach (var field in typeof(CampaignEditor.SSForm.Main.SS03_1).GetFields(flags))
            {
                if (typeof(CampaignEditor.UserControl.Basic.UcBasicGrid).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(CampaignEditor.UI.Area.Edit.DockingTabForEdit))
                    field.SetValue(form, Activator.CreateInstance(field.FieldType));
            }

            // The bare form has no docks to lay out again: only the layout the grids are rebuilt from is looked at.
            Record.Exception(() => typeof(CampaignEditor.SSForm.Main.SS03_1).GetMethod("menuDefaultDisplay_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty }));

            // The defaults are read again separately, giving the expected values for each grid
            // column.
            core.dbAccess.GetDefaultGridDisplayStyles(out var defaults);
            Assert.All(core.GridDisplayStyles.Rows.Cast<System.Data.DataRow>(), row =>
            {
                // Each row is matched to its default by grid id, column name and ja-JP culture.
                // Indexing [0] throws when a row has no default.
                var expected = defaults.Select("gridId=" + row["gridId"] + " AND colName='" + row["colName"] + "' AND culture='ja-JP'")[0];
                // Width, visibility and order are joined with ':' so one comparison shows which of
                // the three differs.
                Assert.Equal(expected["defaultWidth"] + ":" + expected["defaultVisible"] + ":" + expected["defaultOrder"], row["width"] + ":" + row["visible"] + ":" + row["orderId"]);
            });
        }
    }
}
