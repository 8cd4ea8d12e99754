/*
 * Converts retargeting list results from the service into local storage and rebuilds service
 * objects from stored rows. There are two write paths. One fills an in-memory
 * RetargetingListEntities DataTable. The other inserts straight into SQLite: one main row per
 * list, plus child rows in RetargetingListRuleGroup or RetargetingListLogicalGroup. Child rows
 * point to their main row through parentRowId, which is taken from LastInsertRowId right after the
 * main insert, so the main insert must come first. The read path selects main rows by id, loads
 * their children by parentRowId and regroups them. The static enum-to-int maps are used forward on
 * write and searched by value on read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.RetargetingListService;

namespace CampaignEditor.DBAccess.Sync {
    /// <summary>
    /// Stateless helpers. Apart from the read-only lookup maps, all state lives in the arguments
    /// and the SQLite connection passed in.
    /// </summary>
    public static class RepackRetargetingListValues {

        /// <summary>
        /// DB用のDataTableに挿入する
        /// </summary>
        /// <param name="retargetingListValues">取得したデータ</param>
        /// <param name="dataTable">変換したデータ</param>
        /// <returns>実行結果</returns>
        public static ResultCode Repack(RetargetingListValues[] retargetingListValues, out AccountDbDataSet.RetargetingListEntitiesDataTable dataTable) {
            // The out table is created before any check, so the caller always receives a non-null
            // table, even on Error.
            dataTable = new AccountDbDataSet.RetargetingListEntitiesDataTable();

            foreach (RetargetingListValues retargetingListValue in retargetingListValues) {

                // The four checks below run in this order: null element, operationSucceeded false,
                // non-empty error array, missing targetList. A non-empty error array is treated as
                // failure even when operationSucceeded is true.
                if (retargetingListValue == null) {
                    Logger.Log.Error("RetargetingListValuesが空です");
                    return ResultCode.Error;
                }

                if (!retargetingListValue.operationSucceeded) {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (retargetingListValue.error != null && retargetingListValue.error.Length != 0) {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (retargetingListValue.targetList == null) {
                    Logger.Log.Error("targetListが空です");
                    return ResultCode.Error;
                }

                var row = dataTable.NewRetargetingListEntitiesRow();
                
                row.accountId = retargetingListValue.targetList.accountId;
                row.agreeDate = retargetingListValue.targetList.retargetingAccountStatus.agreeDate;
                row.reviewRequestDate = retargetingListValue.targetList.retargetingAccountStatus.reviewRequestDate;
                // Dictionary indexing throws KeyNotFoundException if a service value has no entry
                // in the map. The same holds for every dic lookup in this file.
                row.reviewStatus = dicReviewStatus[retargetingListValue.targetList.retargetingAccountStatus.reviewStatus];
                row.targetListId = retargetingListValue.targetList.targetListId;
                row.targetListType = dicTargetListType[retargetingListValue.targetList.targetListType];
                row.targetListName = retargetingListValue.targetList.targetListName;
                row.targetListDescription = retargetingListValue.targetList.targetListDescription;

                // Optional service fields carry a Specified flag. When the flag is false, the
                // column is not assigned and keeps the DataTable's default for a new row.
                if (retargetingListValue.targetList.reachStorageStatusSpecified) {
                    row.reachStorageStatus = dicReachStorageStatus[retargetingListValue.targetList.reachStorageStatus];
                }

                if (retargetingListValue.targetList.reachStorageSpanSpecified) {
                    row.reachStorageSpan = retargetingListValue.targetList.reachStorageSpan;
                }

                if (retargetingListValue.targetList.reachSpecified) {
                    row.reach = retargetingListValue.targetList.reach;
                }

                // A track id of zero is treated the same as an unspecified one and leaves the
                // column unset.
                if (retargetingListValue.targetList.targetListTrackIdSpecified &&
                    retargetingListValue.targetList.targetListTrackId != 0) {
                    row.targetListTrackId = retargetingListValue.targetList.targetListTrackId;
                }

                // The cast must match the runtime class. A list whose targetListType says RuleBase
                // but is another subclass throws InvalidCastException here.
                switch (retargetingListValue.targetList.targetListType) {
                    case TargetListType.Default :
                        var defaultTargetList = (DefaultTargetList)retargetingListValue.targetList;

                        row.snippet = defaultTargetList.tag.snippet;

                        break;

                    case TargetListType.RuleBase :
                        var ruleBaseTargetList = (RuleBaseTargetList)retargetingListValue.targetList;

                        row.isAllVisitor = dicIsAllVisitorRule[ruleBaseTargetList.isAllVisitor];
                        row.isDateSpecific = dicIsDateSpecificRule[ruleBaseTargetList.isDateSpecific];
                        row.startDate = ruleBaseTargetList.startDate;
                        row.endDate = ruleBaseTargetList.endDate;

                        break;

                    // Logical lists add no extra columns in this path. Their groups are stored
                    // only by RepackDatabaseInsert.
                    case TargetListType.Logical :
                        var logicalTargetList = (LogicalTargetList)retargetingListValue.targetList;

                        break;
                }
                
                // Download time is recorded as local time in the fixed text form yyyy/MM/dd
                // HH:mm:ss.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Shape and status of zero plus a null reflectedDate are the values a freshly
                // downloaded row starts with. RepackDatabaseInsert writes the same three values.
                row.shape = 0;
                row.status = 0;
                row.reflectedDate = null;
                // Here owner is mapped without consulting ownerSpecified.
                row.owner = dicOwner[retargetingListValue.targetList.owner];

                dataTable.AddRetargetingListEntitiesRow(row);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// DBに直接挿入する
        /// </summary>
        /// <param name="retargetingListValues">取得したデータ</param>
        /// <param name="connection">DB接続</param>
        /// <returns>実行結果</returns>
        public static ResultCode RepackDatabaseInsert(RetargetingListValues[] retargetingListValues, System.Data.SQLite.SQLiteConnection connection) {
            // The nested using blocks dispose all three commands, including on the early Error
            // returns inside the loop.
            using (var listEntitiesCommand = CreateListEntitiesCommand(connection))
            using (var ruleEntitiesCommand = CreateRuleEntitiesCommand(connection))
            using (var logicalEntitiesCommand = CreateLogicalEntitiesCommand(connection)) {
                foreach (RetargetingListValues retargetingListValue in retargetingListValues) {

                    if (retargetingListValue == null) {
                        Logger.Log.Error("RetargetingListValuesが空です");
                        return ResultCode.Error;
                    }

                    if (!retargetingListValue.operationSucceeded) {
                        Logger.Log.Error("operationSucceededがfalseです");
                        return ResultCode.Error;
                    }

                    if (retargetingListValue.error != null && retargetingListValue.error.Length != 0) {
                        Logger.Log.Error("個別エラーです");
                        return ResultCode.Error;
                    }

                    if (retargetingListValue.targetList == null) {
                        Logger.Log.Error("targetListが空です");
                        return ResultCode.Error;
                    }

                    // The common columns are bound first. The type-specific columns are filled
                    // inside the switch before the main row is executed.
                    listEntitiesCommand.Parameters["@accountId"].Value = retargetingListValue.targetList.accountId;
                    listEntitiesCommand.Parameters["@agreeDate"].Value = retargetingListValue.targetList.retargetingAccountStatus.agreeDate;
                    listEntitiesCommand.Parameters["@reviewRequestDate"].Value = retargetingListValue.targetList.retargetingAccountStatus.reviewRequestDate;
                    listEntitiesCommand.Parameters["@reviewStatus"].Value = dicReviewStatus[retargetingListValue.targetList.retargetingAccountStatus.reviewStatus];
                    listEntitiesCommand.Parameters["@targetListId"].Value = retargetingListValue.targetList.targetListId;
                    listEntitiesCommand.Parameters["@targetListType"].Value = dicTargetListType[retargetingListValue.targetList.targetListType];
                    listEntitiesCommand.Parameters["@targetListName"].Value = retargetingListValue.targetList.targetListName;
                    listEntitiesCommand.Parameters["@targetListDescription"].Value = retargetingListValue.targetList.targetListDescription;
                    // An unspecified optional value is bound as null so the column is stored as
                    // NULL rather than as a default number.
                    listEntitiesCommand.Parameters["@reachStorageStatus"].Value = retargetingListValue.targetList.reachStorageStatusSpecified ? dicReachStorageStatus[retargetingListValue.targetList.reachStorageStatus] : (int?)null;
                    listEntitiesCommand.Parameters["@reachStorageSpan"].Value = retargetingListValue.targetList.reachStorageSpanSpecified ? retargetingListValue.targetList.reachStorageSpan : (long?)null;
                    listEntitiesCommand.Parameters["@reach"].Value = retargetingListValue.targetList.reachSpecified ? retargetingListValue.targetList.reach : (long?)null;
                    // The same timestamp format is used as in the DataTable path.
                    listEntitiesCommand.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    listEntitiesCommand.Parameters["@shape"].Value = 0;
                    listEntitiesCommand.Parameters["@status"].Value = 0;
                    listEntitiesCommand.Parameters["@reflectedDate"].Value = null;
                    listEntitiesCommand.Parameters["@targetListTrackId"].Value = retargetingListValue.targetList.targetListTrackIdSpecified ? retargetingListValue.targetList.targetListTrackId : (long?)null;
                    // Unlike closingReason, an unspecified owner becomes NULL.
                    listEntitiesCommand.Parameters["@owner"].Value = retargetingListValue.targetList.ownerSpecified ? dicOwner[retargetingListValue.targetList.owner] : (int?)null;
                    // An unspecified closing reason is stored as 0. That value is not used by any
                    // entry in dicClosingReason, whose only entry maps to 1.
                    listEntitiesCommand.Parameters["@closingReason"].Value = retargetingListValue.targetList.closingReasonSpecified ? dicClosingReason[retargetingListValue.targetList.closingReason] : 0;

                    // Because the command is reused, these columns are reset on every element.
                    // Otherwise a snippet or rule dates bound for a previous list would be written
                    // into the next list's row.
                    listEntitiesCommand.Parameters["@isAllVisitor"].Value = DBNull.Value;
                    listEntitiesCommand.Parameters["@isDateSpecific"].Value = DBNull.Value;
                    listEntitiesCommand.Parameters["@startDate"].Value = DBNull.Value;
                    listEntitiesCommand.Parameters["@endDate"].Value = DBNull.Value;
                    listEntitiesCommand.Parameters["@snippet"].Value = DBNull.Value;

                    // Sentinel value until the main row of this element is inserted. It is only
                    // read by child inserts, which happen after it is set.
                    long parentRowId = long.MinValue;
                    // Each case runs the main insert itself. A targetListType outside these three
                    // cases writes nothing for that element and the loop continues.
                    switch (retargetingListValue.targetList.targetListType) {
                        case TargetListType.Default: {
                                var defaultTargetList = (DefaultTargetList)retargetingListValue.targetList;

                                listEntitiesCommand.Parameters["@snippet"].Value = defaultTargetList.tag.snippet;

                                listEntitiesCommand.ExecuteNonQuery();

                                break;
                            }

                        case TargetListType.RuleBase: {
                                var ruleBaseTargetList = (RuleBaseTargetList)retargetingListValue.targetList;

                                listEntitiesCommand.Parameters["@isAllVisitor"].Value = dicIsAllVisitorRule[ruleBaseTargetList.isAllVisitor];
                                listEntitiesCommand.Parameters["@isDateSpecific"].Value = dicIsDateSpecificRule[ruleBaseTargetList.isDateSpecific];
                                listEntitiesCommand.Parameters["@startDate"].Value = ruleBaseTargetList.startDate;
                                listEntitiesCommand.Parameters["@endDate"].Value = ruleBaseTargetList.endDate;

                                listEntitiesCommand.ExecuteNonQuery();

                                // Rule rows are written only for ObtainSelectedSection lists that
                                // carry rules. An Include list, or one with null rules, gets just
                                // its main row.
                                if (ruleBaseTargetList.isAllVisitor != IsAllVisitorRule.ObtainSelectedSection ||
                                    ruleBaseTargetList.rules == null) {
                                    break;
                                }

                                // LastInsertRowId belongs to the connection and reflects the most
                                // recent insert. It has to be read here, before any rule insert
                                // replaces it. Every rule row of this list then points to this
                                // main row.
                                parentRowId = connection.LastInsertRowId;

                                // Rule groups are numbered from 1 in array order. rules[0] is
                                // stored as ruleGroupId 1 and rules[1] as 2. The read path
                                // regroups rows by this number. A group with null ruleItems is
                                // skipped, but its number is still used up.
                                for (int rulesIndex = 0; rulesIndex < ruleBaseTargetList.rules.Length; rulesIndex++) {
                                    RuleGroup ruleGroup = ruleBaseTargetList.rules[rulesIndex];

                                    if (ruleGroup.ruleItems == null) {
                                        continue;
                                    }

                                    foreach (var ruleItem in ruleGroup.ruleItems) {
                                        // Both keys are cleared per item so exactly one is set,
                                        // depending on the subtype. An item that is neither
                                        // UrlRuleItem nor CustomKeyRuleItem is stored with both
                                        // keys null.
                                        ruleEntitiesCommand.Parameters["@urlKey"].Value = null;
                                        ruleEntitiesCommand.Parameters["@textKey"].Value = null;

                                        var urlRuleItem = ruleItem as UrlRuleItem;
                                        if (urlRuleItem != null) {
                                            ruleEntitiesCommand.Parameters["@urlKey"].Value = dicUrlRuleKey[urlRuleItem.urlKey];
                                        }
                                        else {
                                            var customKeyRuleItem = ruleItem as CustomKeyRuleItem;
                                            if (customKeyRuleItem != null) {
                                                ruleEntitiesCommand.Parameters["@textKey"].Value = customKeyRuleItem.textKey;
                                            }
                                        }
                                        // Every rule row repeats the parent row id and the service
                                        // targetListId. The read path uses only parentRowId to
                                        // find children.
                                        ruleEntitiesCommand.Parameters["@parentRowId"].Value = parentRowId;
                                        ruleEntitiesCommand.Parameters["@targetListId"].Value = retargetingListValue.targetList.targetListId;
                                        ruleEntitiesCommand.Parameters["@ruleGroupId"].Value = rulesIndex + 1;
                                        ruleEntitiesCommand.Parameters["@ruleType"].Value = dicRuleType[ruleItem.ruleType];
                                        ruleEntitiesCommand.Parameters["@ruleOperator"].Value = dicRuleOperator[ruleItem.@operator];
                                        ruleEntitiesCommand.Parameters["@ruleValue"].Value = ruleItem.value;

                                        ruleEntitiesCommand.ExecuteNonQuery();
                                    }
                                }
                                break;
                            }

                        // A logical list always gets its main row, then one child row per operand
                        // of each group.
                        case TargetListType.Logical:
                            var logicalTargetList = (LogicalTargetList)retargetingListValue.targetList;

                            listEntitiesCommand.ExecuteNonQuery();

                            // This is read right after the main insert for the same reason as in
                            // the RuleBase case: each operand row must point to this main row.
                            parentRowId = connection.LastInsertRowId;

                            for (int logicalIndex = 0; logicalIndex < logicalTargetList.logicalGroup.Length; logicalIndex++) {
                                var logicalGroup = logicalTargetList.logicalGroup[logicalIndex];
                                foreach (var logicalRuleOperand in logicalGroup.logicalOperand) {
                                    logicalEntitiesCommand.Parameters["@parentRowId"].Value = parentRowId;
                                    logicalEntitiesCommand.Parameters["@targetListId"].Value = retargetingListValue.targetList.targetListId;
                                    // Groups are numbered from 1, and each group's condition is
                                    // repeated on every operand row. Example: groups [And with 2
                                    // operands, Or with 1] produce rows (1, 0), (1, 0) and (2, 1)
                                    // as (logicalGroupId, condition code).
                                    logicalEntitiesCommand.Parameters["@logicalGroupId"].Value = logicalIndex + 1;
                                    logicalEntitiesCommand.Parameters["@logicalCondition"].Value = dicLogicalCondition[logicalGroup.condition];
                                    logicalEntitiesCommand.Parameters["@combinedTargetListId"].Value = logicalRuleOperand.targetListId;

                                    logicalEntitiesCommand.ExecuteNonQuery();
                                }
                            }

                            break;
                    }
                }
            }

            return ResultCode.Success;
        }

        private static System.Data.SQLite.SQLiteCommand CreateListEntitiesCommand(System.Data.SQLite.SQLiteConnection connection) {
            var command = connection.CreateCommand();
            command.CommandText =
                @"
INSERT INTO RetargetingListEntities (
	 id
	,accountId
	,agreeDate
	,reviewStatus
	,reviewRequestDate
	,targetListId
	,targetListType
	,targetListName
	,targetListDescription
	,reachStorageStatus
	,reachStorageSpan
	,reach
	,snippet
	,isAllVisitor
	,isDateSpecific
	,startDate
	,endDate
	,dlStartDate
	,dlEndDate
	,shape
	,status
	,errorBit
	,dlDate
	,reflectedDate
	,targetListTrackId
    ,owner
    ,closingReason
)
VALUES
(
	NULL
	,@accountId
	,@agreeDate
	,@reviewStatus
	,@reviewRequestDate
	,@targetListId
	,@targetListType
	,@targetListName
	,@targetListDescription
	,@reachStorageStatus
	,@reachStorageSpan
	,@reach
	,@snippet
	,@isAllVisitor
	,@isDateSpecific
	,@startDate
	,@endDate
	,@startDate
	,@endDate
	,@shape
	,@status
	,@errorBit
	,@dlDate
	,@reflectedDate
	,@targetListTrackId
    ,@owner
    ,@closingReason
)
";

            // Parameter names must match the ones the insert method indexes. An unknown name
            // passed to Parameters[...] there would fail at run time.
            command.Parameters.Add("@accountId", System.Data.DbType.Int64);
            command.Parameters.Add("@agreeDate", System.Data.DbType.String);
            command.Parameters.Add("@reviewStatus", System.Data.DbType.Int32);
            command.Parameters.Add("@reviewRequestDate", System.Data.DbType.String);
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64);
            command.Parameters.Add("@targetListType", System.Data.DbType.Int32);
            command.Parameters.Add("@targetListName", System.Data.DbType.String);
            command.Parameters.Add("@targetListDescription", System.Data.DbType.String);
            command.Parameters.Add("@reachStorageStatus", System.Data.DbType.Int32);
            command.Parameters.Add("@reachStorageSpan", System.Data.DbType.Int64);
            command.Parameters.Add("@reach", System.Data.DbType.Int64);
            command.Parameters.Add("@snippet", System.Data.DbType.String);
            command.Parameters.Add("@isAllVisitor", System.Data.DbType.Int32);
            command.Parameters.Add("@isDateSpecific", System.Data.DbType.Int32);
            command.Parameters.Add("@startDate", System.Data.DbType.String);
            command.Parameters.Add("@endDate", System.Data.DbType.String);
            command.Parameters.Add("@shape", System.Data.DbType.Int32);
            command.Parameters.Add("@status", System.Data.DbType.Int32);
            // @errorBit is declared here but is not assigned by RepackDatabaseInsert.
            command.Parameters.Add("@errorBit", System.Data.DbType.Int32);
            command.Parameters.Add("@dlDate", System.Data.DbType.String);
            command.Parameters.Add("@reflectedDate", System.Data.DbType.String);
            command.Parameters.Add("@targetListTrackId", System.Data.DbType.Int64);
            command.Parameters.Add("@owner", System.Data.DbType.Int32);
            command.Parameters.Add("@closingReason", System.Data.DbType.Int32);
            return command;
        }

        /// <summary>
        /// Builds the rule-row insert. Each row carries its parent main row id, the 1-based rule
        /// group number and one rule item's key, type, operator and value.
        /// </summary>
        private static System.Data.SQLite.SQLiteCommand CreateRuleEntitiesCommand(System.Data.SQLite.SQLiteConnection connection) {
            var command = connection.CreateCommand();
            command.CommandText =
                @"
INSERT INTO RetargetingListRuleGroup (
	id
    ,parentRowId
	,targetListId
	,ruleGroupId
	,urlKey
	,ruleType
	,ruleOperator
	,ruleValue
	,textKey
)
VALUES
(
	NULL
    ,@parentRowId
    ,@targetListId
	,@ruleGroupId
	,@urlKey
	,@ruleType
	,@ruleOperator
	,@ruleValue
	,@textKey
)
";

            command.Parameters.Add("@parentRowId", System.Data.DbType.Int64);
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64);
            command.Parameters.Add("@ruleGroupId", System.Data.DbType.Int64);
            command.Parameters.Add("@urlKey", System.Data.DbType.Int32);
            command.Parameters.Add("@ruleType", System.Data.DbType.Int32);
            command.Parameters.Add("@ruleOperator", System.Data.DbType.Int32);
            command.Parameters.Add("@ruleValue", System.Data.DbType.String);
            command.Parameters.Add("@textKey", System.Data.DbType.String);

            return command;
        }

        /// <summary>
        /// Builds the logical-row insert. It writes one row per combined target list, tagged with
        /// its 1-based group number and the group's condition code.
        /// </summary>
        private static System.Data.SQLite.SQLiteCommand CreateLogicalEntitiesCommand(System.Data.SQLite.SQLiteConnection connection) {
            var command = connection.CreateCommand();
            command.CommandText =
                @"
INSERT INTO RetargetingListLogicalGroup (
	id
    ,parentRowId
	,targetListId
	,logicalGroupId
	,logicalCondition
	,combinedTargetListId
)
VALUES
(
	NULL
    ,@parentRowId
	,@targetListId
	,@logicalGroupId
	,@logicalCondition
	,@combinedTargetListId
)
";

            command.Parameters.Add("@parentRowId", System.Data.DbType.Int64);
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64);
            command.Parameters.Add("@logicalGroupId", System.Data.DbType.Int64);
            command.Parameters.Add("@logicalCondition", System.Data.DbType.Int32);
            command.Parameters.Add("@combinedTargetListId", System.Data.DbType.Int64);

            return command;
        }
        /// <summary>
        /// リターゲティングリストのリストをDBから取得
        /// </summary>
        /// <param name="targetList">リターゲティングリスト</param>
        /// <param name="connection">DBコネクション</param>
        /// <param name="idList">データ取得対象のIDリスト</param>
        /// <returns>実行結果</returns>
        public static ResultCode Repack(out List<TargetingList> targetList, System.Data.SQLite.SQLiteConnection connection, string idList) {
            // No path in this method changes code from Success. Failures from SQLite or the typed
            // rows surface as exceptions.
            var code = ResultCode.Success;
            targetList = new List<TargetingList>();
            using (var selectListCommand = connection.CreateCommand())
            using (var selectRulesCommand = connection.CreateCommand())
            using (var selectLogicalCommand = connection.CreateCommand()) {
                var ids = new List<long>();
                // The id list may be separated by commas or line breaks, and entries may be
                // quoted. Example: "'12', 15\n'x'" yields ids 12 and 15; "x" fails to parse and is
                // dropped. A null list is treated as empty.
                foreach (var idText in (idList ?? string.Empty).Split(new[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
                    long id;
                    if (long.TryParse(idText.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) {
                        ids.Add(id);
                    }
                }

                // Only parsed long values, formatted invariantly, are joined into the IN list. The
                // query text therefore contains only digits, minus signs and commas from the
                // input.
                selectListCommand.CommandText = @"
SELECT * FROM RetargetingListEntities AS RL WHERE RL.id IN (" + string.Join(",", ids.Select(p => p.ToString(CultureInfo.InvariantCulture))) + @") ORDER BY RL.targetListId,RL.id
;";

                // Ordering by ruleGroupId keeps the rows of one group adjacent. The grouping loop
                // below depends on that, because it starts a new group whenever the id changes.
                selectRulesCommand.CommandText = @"
SELECT * FROM RetargetingListRuleGroup RLR WHERE parentRowId = @id ORDER BY RLR.ruleGroupId,RLR.id
;";

                selectLogicalCommand.CommandText = @"
SELECT * FROM RetargetingListLogicalGroup RLG WHERE parentRowId = @id ORDER BY RLG.logicalGroupId,RLG.id
;";

                // The two child queries share a single @id parameter. It is set to the current
                // main row's id before each ExecuteReader.
                selectLogicalCommand.Parameters.Add("@id", System.Data.DbType.Int64);
                selectRulesCommand.Parameters.Add("@id", System.Data.DbType.Int64);

                // Loading into the typed table gives access to the typed column properties and the
                // Is...Null checks used below.
                var listTable = new AccountDbDataSet.RetargetingListEntitiesDataTable();

                using (var rulesReader = selectListCommand.ExecuteReader()) {
                    listTable.Load(rulesReader);
                }

                foreach (AccountDbDataSet.RetargetingListEntitiesRow row in listTable.Rows) {
                    switch (row.targetListType) {
                        case (int)TargetListType.Default:
                            var defaultTargetList = new DefaultTargetList();
                            MainConvert(defaultTargetList, row);
                            targetList.Add(defaultTargetList);
                            break;

                        case (int)TargetListType.RuleBase:
                            var ruleBaseTargetList = new RuleBaseTargetList();
                            // Reverse lookup by stored code. A code missing from the map yields
                            // the enum's default value, because FirstOrDefault returns a default
                            // pair.
                            ruleBaseTargetList.isAllVisitor =
                                dicIsAllVisitorRule.FirstOrDefault(p => p.Value == row.isAllVisitor).Key;
                            ruleBaseTargetList.isDateSpecific =
                                dicIsDateSpecificRule.FirstOrDefault(p => p.Value == row.isDateSpecific).Key;
                            // isDateSpecificSpecified is always set true, whatever the stored
                            // code.
                            ruleBaseTargetList.isDateSpecificSpecified = true;

                            // A date is sent back only if it is non-empty and either has no
                            // download copy or differs from it. Since the insert writes the same
                            // value to startDate and dlStartDate, an unchanged date stays unset.
                            // Example: "A"/"A" leaves startDate unset, while "B"/"A" sends "B".
                            if (row.IsstartDateNull() == false && string.IsNullOrEmpty(row.startDate) == false) {
                                if (row.IsdlStartDateNull() == false) {
                                    if (row.startDate != row.dlStartDate) {
                                        ruleBaseTargetList.startDate = row.startDate;
                                    }
                                }
                                else {
                                    ruleBaseTargetList.startDate = row.startDate;
                                }
                            }

                            // The end date follows the same rule against dlEndDate.
                            if (row.IsendDateNull() == false && string.IsNullOrEmpty(row.endDate) == false) {
                                if (row.IsdlEndDateNull() == false) {
                                    if (row.endDate != row.dlEndDate) {
                                        ruleBaseTargetList.endDate = row.endDate;
                                    }
                                }
                                else {
                                    ruleBaseTargetList.endDate = row.endDate;
                                }
                            }

                            // Groups are rebuilt by watching ruleGroupId change. Example: rows
                            // with group ids 1, 1, 2 produce two RuleGroups holding 2 and 1 items.
                            var ruleOuts = new List<RuleGroup>();
                            selectRulesCommand.Parameters["@id"].Value = row.id;
                            // Stored group ids start at 1, so this sentinel never matches and the
                            // first row always opens a group.
                            var ruleId = long.MinValue;

                            var rulesTable = new AccountDbDataSet.RetargetingListRuleGroupDataTable();
                            using (var rulesReader = selectRulesCommand.ExecuteReader()) {
                                rulesTable.Load(rulesReader);
                            }

                            RuleGroup ruleGroup = null;
                            List<UrlRuleItem> ruleItems = null;

                            foreach (AccountDbDataSet.RetargetingListRuleGroupRow ruleRow in rulesTable.Rows) {
                                // When the id changes, the finished group is flushed into ruleOuts
                                // before a new one starts.
                                if (ruleId != ruleRow.ruleGroupId) {
                                    if (ruleGroup != null) {
                                        ruleGroup.ruleItems = ruleItems.ToArray();
                                        ruleOuts.Add(ruleGroup);
                                    }

                                    ruleGroup = new RuleGroup();

                                    ruleItems = new List<UrlRuleItem>();

                                    ruleId = ruleRow.ruleGroupId;
                                    
                                }

                                // Every stored rule row is rebuilt as a UrlRuleItem. The textKey
                                // column is not read, so custom-key rows come back as URL items
                                // with a urlKey found by reverse lookup of the stored value, if any.
                                var ruleItem = new UrlRuleItem();
                                ruleItem.@operator =
                                    dicRuleOperator.FirstOrDefault(p => p.Value == ruleRow.ruleOperator).Key;
                                ruleItem.ruleType = dicRuleType.FirstOrDefault(p => p.Value == ruleRow.ruleType).Key;
                                ruleItem.value = ruleRow.ruleValue;
                                if (!ruleRow.IsurlKeyNull()) {
                                    ruleItem.urlKey = dicUrlRuleKey.FirstOrDefault(p => p.Value == ruleRow.urlKey).Key;
                                }

                                ruleItems.Add(ruleItem);
                            }
                            // Flushes the last open group. With no child rows ruleGroup stays null
                            // and rules becomes an empty array.
                            if (ruleGroup != null) {
                                ruleGroup.ruleItems = ruleItems.ToArray();
                                ruleOuts.Add(ruleGroup);
                            }

                            ruleBaseTargetList.rules = ruleOuts.ToArray();

                            // Common fields are filled after the type-specific ones; MainConvert
                            // touches only common fields.
                            MainConvert(ruleBaseTargetList, row);
                            targetList.Add(ruleBaseTargetList);
                            break;

                        case (int)TargetListType.Logical:
                            var logicalTargetList = new LogicalTargetList();
                            var logicalOut = new List<LogicalGroup>();

                            // Logical groups are rebuilt with the same change-of-id grouping,
                            // ordered by logicalGroupId.
                            selectLogicalCommand.Parameters["@id"].Value = row.id;

                            var logicalId = long.MinValue;

                            var logicalTable = new AccountDbDataSet.RetargetingListLogicalGroupDataTable();
                            using (var logicalReader = selectLogicalCommand.ExecuteReader()) {
                                logicalTable.Load(logicalReader);
                            }

                            LogicalGroup logicalGroup = null;
                            List<LogicalRuleOperand> logicalItems = null;

                            foreach (AccountDbDataSet.RetargetingListLogicalGroupRow logicalRow in logicalTable.Rows) {
                                if (logicalId != logicalRow.logicalGroupId) {
                                    if (logicalGroup != null) {
                                        logicalGroup.logicalOperand = logicalItems.ToArray();
                                        logicalOut.Add(logicalGroup);
                                    }

                                    logicalGroup = new LogicalGroup();
                                    logicalItems = new List<LogicalRuleOperand>();
                                    logicalId = logicalRow.logicalGroupId;
                                }

                                // The condition is rewritten for every row of the group. All rows
                                // of one group carry the same stored code, so the last row's value
                                // is the one kept.
                                logicalGroup.condition =
                                    dicLogicalCondition.FirstOrDefault(p => p.Value == logicalRow.logicalCondition).Key;
                                logicalGroup.conditionSpecified = true;

                                logicalItems.Add(new LogicalRuleOperand {
                                    targetListId = logicalRow.combinedTargetListId
                                });
                            }

                            // logicalItems is non-null exactly when at least one row was read, so
                            // this flushes the last group. With no rows logicalGroup becomes an
                            // empty array.
                            if (logicalItems != null) {
                                logicalGroup.logicalOperand = logicalItems.ToArray();
                                logicalOut.Add(logicalGroup);
                            }
                            
                            logicalTargetList.logicalGroup = logicalOut.ToArray();
                            
                            MainConvert(logicalTargetList, row);
                            targetList.Add(logicalTargetList);
                            break;
                    }
                }
            }
            return code;
        }
            /// <summary>
        /// 共通項目をDBの行からリターゲティングリストに変換する
        /// </summary>
        /// <param name="targetingList">保存先のリターゲティングリスト</param>
        /// <param name="row">データ変換元</param>
        private static void MainConvert(TargetingList targetingList, AccountDbDataSet.RetargetingListEntitiesRow row) {
            targetingList.accountId = row.accountId;
            targetingList.targetListId = row.targetListId;
            // Reverse lookup of the stored type code. Codes 0, 1 and 2 map to Default, RuleBase
            // and Logical.
            targetingList.targetListType = dicTargetListType.FirstOrDefault(p => p.Value == row.targetListType).Key;
            targetingList.targetListName = row.targetListName;
            targetingList.targetListDescription = row.IstargetListDescriptionNull()
                ? string.Empty
                : row.targetListDescription;

            if (row.IsreachStorageStatusNull()) {
                targetingList.reachStorageStatusSpecified = false;
            }
            else {
                targetingList.reachStorageStatus =
                    dicReachStorageStatus.FirstOrDefault(p => p.Value == row.reachStorageStatus).Key;
                targetingList.reachStorageStatusSpecified = true;
            }

            if (row.IsreachStorageSpanNull()) {
                targetingList.reachStorageSpanSpecified = false;
            }
            else {
                targetingList.reachStorageSpan = row.reachStorageSpan;
                targetingList.reachStorageSpanSpecified = true;
            }
        }

        // APIの列挙値とDBに保存する数値の対応表
        static Dictionary<TargetListType, int> dicTargetListType = new Dictionary<TargetListType, int> {
            {TargetListType.Default,0},
            {TargetListType.Logical,2},
            {TargetListType.RuleBase,1}
        };
        /// <summary>
        /// Like every map below, it is indexed by enum when writing and searched by value with
        /// FirstOrDefault when reading. Codes within each map are distinct, so each stored code
        /// maps back to one enum value.
        /// </summary>
        static Dictionary<ReachStorageStatus, int> dicReachStorageStatus = new Dictionary<ReachStorageStatus, int> {
            {ReachStorageStatus.Ended,0},
            {ReachStorageStatus.Running,1}
        };
        static Dictionary<ReviewStatus, int> dicReviewStatus = new Dictionary<ReviewStatus, int> {
            {ReviewStatus.Approved,0},
            {ReviewStatus.Denied,1},
            {ReviewStatus.Pending,2}
        };
        static Dictionary<IsDateSpecificRule, int> dicIsDateSpecificRule =
            new Dictionary<IsDateSpecificRule, int> {
                {IsDateSpecificRule.DatelyInUsed, 0},
                {IsDateSpecificRule.PeriodInUsed, 1}
            };
        static Dictionary<IsAllVisitorRule, int> dicIsAllVisitorRule =
            new Dictionary<IsAllVisitorRule, int> {
                {IsAllVisitorRule.ObtainSelectedSection, 0},
                {IsAllVisitorRule.Include, 1}
            };
        static Dictionary<RuleType, int> dicRuleType = new Dictionary<RuleType, int> {
            {RuleType.KeywordInUrl, 0},
            {RuleType.Global, 1}
        };
        /// <summary>
        /// Operator codes run from 0 to 8 in this order. A stored code outside that range reads
        /// back as the enum's default value.
        /// </summary>
        static Dictionary<RuleOperator, int> dicRuleOperator = new Dictionary<RuleOperator, int> {
            {RuleOperator.PartialMatching, 0},
            {RuleOperator.Matching, 1},
            {RuleOperator.Reverse, 2},
            {RuleOperator.LeftEqulityMatching, 3},
            {RuleOperator.LeftEqulityMatchingReverse, 4},
            {RuleOperator.RegularExpression, 5},
            {RuleOperator.LessthanNumerically, 6},
            {RuleOperator.GreaterthanNumerically, 7},
            {RuleOperator.Numerically, 8}
        };
        /// <summary>
        /// Used only for UrlRuleItem keys. Custom-key items store their text in the textKey column
        /// instead.
        /// </summary>
        static Dictionary<UrlRuleKey, int> dicUrlRuleKey = new Dictionary<UrlRuleKey, int> {
            {UrlRuleKey.WholeUrl, 0},
            {UrlRuleKey.QueryParam, 1}
        };
        static Dictionary<LogicalCondition, int> dicLogicalCondition =
            new Dictionary<LogicalCondition, int> {
                {LogicalCondition.And, 0},
                {LogicalCondition.Or, 1},
                {LogicalCondition.Not, 2}
            };
        /// <summary>
        /// Owner codes are 0 and 1.
        /// </summary>
        static Dictionary<TargetListOwner, int> dicOwner =
            new Dictionary<TargetListOwner, int> {
                {TargetListOwner.LepResearch, 0},
                {TargetListOwner.User, 1}
            };
        /// <summary>
        /// Only AccountExpired has a code. Any other specified closing reason throws
        /// KeyNotFoundException when written, and 0 is reserved for unspecified.
        /// </summary>
        static Dictionary<ClosingReason, int> dicClosingReason =
            new Dictionary<ClosingReason, int> {
                {ClosingReason.AccountExpired, 1}
            };
    }
}
