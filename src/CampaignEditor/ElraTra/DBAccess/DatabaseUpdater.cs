/*
 * Upgrades the application's local databases in place, bringing each one from its recorded version
 * to the version being installed. Update first sets the data folder from the business id and admin
 * flag, stops if there is no common database, and registers versions. It then walks every stored
 * pair of database key and version. Each key goes to one branch: static, temporary, account
 * template, common, or a numeric account id. In the common and account branches, each release is a
 * block that sets a version-check delegate and passes it, with the old version and often a
 * string-supplying delegate, to a DatabaseUtility helper.
 */
using System;
using System.Collections.Generic;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// Has no fields. Shared state is set only through DatabaseFilePathProperties.Initialize;
    /// everything else lives in locals of Update, so no upgrade state is kept between calls.
    /// </summary>
    public static class DatabaseUpdater
    {
        /// <summary>
        /// Brings every registered database from its recorded version up to args.CurrentVersion,
        /// release by release; a database already at or above that version is left untouched.
        /// </summary>
        public static void Update(DatabaseUpdaterArgs args)
        {
            // Path properties must be set before any DatabaseUtility call, since those calls
            // resolve the data folder from this instance.
            DatabaseFilePathProperties.Initialize(args.BizId, args.IsAdmin);

            // Without the common database there is nothing to upgrade, so a fresh install exits
            // here.
            if (!DatabaseUtility.IsCommonDatabaseExist)
            {
                // Returning here also skips RegisterVersions, so nothing is registered or upgraded
                // when the common database is missing.
                return;
            }

            // A failure while registering versions is swallowed on purpose so the upgrade still
            // runs over whatever versions are already recorded.
            try
            {
                // Placed before GetDatabaseVersions, so the loop below reads versions after
                // registration has had its chance to run.
                DatabaseUtility.RegisterVersions();
            }
            catch
            {
                // NOP
            }

            // One delegate variable is reused for each release step, and every call receives it
            // together with the database's old version.
            IsUpdateExecute isUpdateAppMigration = null;
            // Assigned only in the account branch. It is used for the 7.0.0, 8.8.0, 9.1.0, 9.2.0,
            // 9.6.0, 9.8.0, 9.9.0 and 9.10.0 column adds, and each assignment replaces the
            // previous wrapper before its call.
            GetAlterSQLForAddColumn alterTableAddColumnForAppMigration = null;
            // Assigned only at the 7.0.0 step of the account branch.
            GetAlterSQL alterAccountDBForAppMigration = null;
            // Assigned only at the 8.6.0 step of the account branch.
            GetAlterSQLForAddColumn alterTableAddColumnFeedItemAdCustomizerPhase3 = null;
            GetAlterSQL alterAccountDBForAdServingOptimization = null;
            GetReplaceSQLForUpdateGridDisplayStyle replaceSQLForAdServingOptimization = null;

            // Accounts are loaded once; account databases with no matching entry here are skipped
            // below.
            Dictionary<long, AccountInfo> dicAccountInfo = DatabaseUtility.GetAccounts();

            // Each entry pairs a database key with its recorded version. The key picks the branch;
            // the value is the old version that every later step is given.
            foreach (var item in DatabaseUtility.GetDatabaseVersions())
            {
                // Reset per database so no delegate from an earlier iteration is carried into this
                // one.
                isUpdateAppMigration = null;
                replaceSQLForAdServingOptimization = null;
                alterTableAddColumnForAppMigration = null;
                alterAccountDBForAppMigration = null;
                alterTableAddColumnFeedItemAdCustomizerPhase3 = null;
                alterAccountDBForAdServingOptimization = null;

                // Equal versions also skip, so running the same version twice does nothing.
                if (item.Value >= args.CurrentVersion)
                {
                    // do not update
                    continue;
                }

                // Only the first matching branch runs, so a key that matches a named kind is never
                // treated as an account id. A key that is neither a named kind nor a number is
                // passed over unchanged. For example, with CurrentVersion 9.11.0, a database
                // recorded at 9.11.0 stopped at the continue above, while one recorded at 9.10.0
                // reaches this chain.
                if (DatabaseUtility.IsStaticDatabase(item.Key))
                {
                    // Gets only the target version and not item.Value, so any choice based on the
                    // old version is made inside UpdateStaticDatabase.
                    DatabaseUtility.UpdateStaticDatabase(args.CurrentVersion);
                }
                else if (DatabaseUtility.IsTemporaryDatabase(item.Key))
                {
                    // Follows the same pattern as the static case and passes the target version
                    // only.
                    DatabaseUtility.UpdateTemporaryDatabase(args.CurrentVersion);
                }
                else if (DatabaseUtility.IsAccountTemplateDatabase(item.Key))
                {
                    // The template branch also passes only the target version, unlike the common
                    // and account branches, which pass the old version to each step.
                    DatabaseUtility.UpdateAccountDatabaseTemplateDatabase(args.CurrentVersion);
                }
                else if (DatabaseUtility.IsCommonDatabase(item.Key))
                {
                    // The version info is written before the migration steps run; each following
                    // step decides from item.Value, the old version, whether to apply.
                    DatabaseUtility.UpdateDatabaseVersionInfo(item.Key, args.CurrentVersion, true);
                    // These four steps take no check delegate, unlike the release blocks below.
                    DatabaseUtility.DeleteSearchHistory(item.Value);
                    DatabaseUtility.UpdateGridDisplayStyle(item.Value);
                    DatabaseUtility.CreateReportTable(item.Value);
                    DatabaseUtility.UpdateGridDisplayStyleForTargetList_AdCustomizer(item.Value);

                    // Steps run oldest release first, because later steps may depend on tables and
                    // columns that earlier ones add.
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAppMigration;
                    // Creating the delegate does not call
                    // AlterTableAddColumnForServiceEndedToCommonDB. That method runs only if
                    // AlterCommonDBForAddColumn invokes the wrapper.
                    var alterTableAddColumnForServiceEndedToCommonDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForServiceEndedToCommonDB);
                    var alterCommonDBForServiceEnded =
                        new GetAlterSQL(DatabaseUtility.AlterCommonDBForServiceEnded);
                    // This supplier is for the three-argument UpdateGridDisplayStyle overload, not
                    // the one-argument call made earlier.
                    var getReplaceSQLForAppMigration =
                        new GetReplaceSQLForUpdateGridDisplayStyle(DatabaseUtility.GetReplaceSQLForAppMigration);
                    //7.0.0
                    DatabaseUtility.AlterCommonDBForAddColumn(item.Value, isUpdateAppMigration,
                        alterTableAddColumnForServiceEndedToCommonDB);
                    // Gets the same check and old version as the column add just before it.
                    DatabaseUtility.AlterCommonDB(item.Value, isUpdateAppMigration, alterCommonDBForServiceEnded);
                    // The third use of the IsUpdateAppMigration check in this branch. This
                    // overload also takes a supplier of replacement text.
                    DatabaseUtility.UpdateGridDisplayStyle(item.Value, isUpdateAppMigration,
                        getReplaceSQLForAppMigration);

                    // The same variable is reassigned to each release's check before the calls
                    // that use it, so keep each reassignment next to its own block.
                    isUpdateAppMigration = DatabaseUtility.IsUpdateForAdvancedURL;
                    // In the common database, the advanced URL check guards only this column add.
                    // The account side applies the same check to two 7.1.0 steps.
                    var alterTableAddColumnForAccountListToCommonDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForAccountListToCommonDB);
                    //7.1.0
                    DatabaseUtility.AlterCommonDBForAddColumn(item.Value, isUpdateAppMigration,
                        alterTableAddColumnForAccountListToCommonDB);
                    // Runs without a version check, on every upgrade of the common database.
                    DatabaseUtility.UpdateAllGridDisplayStyle(item.Value);

                    // Although the block is marked 7.1.0 to 7.1.2, the check chosen here is
                    // IsUpdateForUnder7_0_0.
                    isUpdateAppMigration = DatabaseUtility.IsUpdateForUnder7_0_0;
                    // Delete_SettingInformations_CSV_EXPORT_COMPONENT is wrapped in the same
                    // GetAlterSQL type as the ALTER steps and goes through the same AlterCommonDB
                    // call.
                    var delete_SettingInformations_CSV_EXPORT_COMPONENT =
                        new GetAlterSQL(DatabaseUtility.Delete_SettingInformations_CSV_EXPORT_COMPONENT);
                    //7.1.0 ~ 7.1.2
                    DatabaseUtility.AlterCommonDB(item.Value, isUpdateAppMigration,
                        delete_SettingInformations_CSV_EXPORT_COMPONENT);
                    // Runs without a release check; the step receives only the old version.
                    DatabaseUtility.UpdateGridDisplayStyle_AddFormCampaignViewEntities(item.Value);

                    //7.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_CampaignType_OS;
                    // Takes the check directly with no supplier delegate, so what it writes is
                    // chosen inside the helper.
                    DatabaseUtility.UpdateGridDisplayStyle_CampaignType_OS(item.Value, isUpdateAppMigration);

                    //7.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_2_0;
                    // Both 7.2.0 calls share one check value, and the callout extensions step runs
                    // second.
                    DatabaseUtility.GetReplaceSQLForAppMigration7_2_0(item.Value, isUpdateAppMigration);
                    DatabaseUtility.GetReplaceSQLForAppMigration7_2_0_CalloutExtensions(item.Value,
                        isUpdateAppMigration);

                    // 7.3.0 and 7.4.0 are single-call releases of the same shape: set the check,
                    // then pass it and the old version to that release's method.
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_3_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration7_3_0(item.Value, isUpdateAppMigration);

                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_4_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration7_4_0(item.Value, isUpdateAppMigration);

                    //7.5.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_5_0;
                    // A release's check must be assigned before its call. Otherwise the call would
                    // receive the previous release's check and decide on the wrong release.
                    DatabaseUtility.GetReplaceSQLForAppMigration7_5_0(item.Value, isUpdateAppMigration);

                    //7.7.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_7_0;
                    // Uses the same AlterCommonDBForAddColumn entry point as the 7.0.0 and 7.1.0
                    // column adds, now under the 7.7.0 check.
                    var alterTableAddColumnForReportsLastOutputInfoToCommonDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForReportsLastOutputInfoToCommonDB);
                    DatabaseUtility.AlterCommonDBForAddColumn(item.Value, isUpdateAppMigration,
                        alterTableAddColumnForReportsLastOutputInfoToCommonDB);

                    //8.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_2_0;
                    // 8.2.0 has only a replacement step in the common database; its column add is
                    // in the account branch.
                    DatabaseUtility.GetReplaceSQLForAppMigration8_2_0(item.Value, isUpdateAppMigration);

                    //8.3.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_3_0;
                    // The 8.3.0 column add and replacement share one check, and the column add
                    // comes first.
                    var alterTableAddColumnReportDetails =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnReportDetails);
                    DatabaseUtility.AlterCommonDBForAddColumn(item.Value, isUpdateAppMigration, alterTableAddColumnReportDetails);
                    DatabaseUtility.GetReplaceSQLForAppMigration8_3_0(item.Value, isUpdateAppMigration);

                    //8.5.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_5_0;
                    // 8.5.0 is a column add only, and there is no 8.5.0 block in the account
                    // branch.
                    var alterTableAddColumnAccountsExecuteTime =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnAccountsExecuteTime);
                    DatabaseUtility.AlterCommonDBForAddColumn(item.Value, isUpdateAppMigration,
                        alterTableAddColumnAccountsExecuteTime);

                    //8.6.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_6_0;
                    // From 8.6.0 to 9.2.0 each release here is a single replacement call with its
                    // own check.
                    DatabaseUtility.GetReplaceSQLForAppMigration8_6_0(item.Value, isUpdateAppMigration);

                    //8.8.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_8_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration8_8_0(item.Value, isUpdateAppMigration);
                    //9.1.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_1_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration9_1_0(item.Value, isUpdateAppMigration);

                    //9.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_2_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration9_2_0(item.Value, isUpdateAppMigration);

                    //9.5.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_5_0;
                    // Table creation takes the check directly, with no supplier delegate.
                    DatabaseUtility.CreateTableSqlForReportFilter(item.Value, isUpdateAppMigration);
                    // Must come after CreateTableSqlForReportFilter so that the report filter
                    // table exists first.
                    var alterCommonDBForAppMigration = new GetAlterSQL(DatabaseUtility.UpdateComColSelectForReportDetailsToCommonDb);
                    // Gets the same 9.5.0 check as the table creation above.
                    DatabaseUtility.AlterCommonDB(item.Value, isUpdateAppMigration, alterCommonDBForAppMigration);

                    //9.6.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_6_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration9_6_0(item.Value, isUpdateAppMigration);

                    //9.8.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_8_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration9_8_0(item.Value, isUpdateAppMigration);

                    //9.10.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_10_0;
                    DatabaseUtility.GetReplaceSQLForAppMigration9_10_0(item.Value, isUpdateAppMigration);

                    //9.11.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_11_0;
                    // This is the last step for the common database. A later release's block
                    // belongs after it to keep the oldest-first order.
                    DatabaseUtility.GetReplaceSQLForAppMigration9_11_0(item.Value, isUpdateAppMigration);
                }
                else if (long.TryParse(item.Key, out _))
                {
                    // The key is parsed again to get its value; an account id missing from the
                    // account list is skipped quietly.
                    if (!long.TryParse(item.Key, out var key) || !dicAccountInfo.ContainsKey(key))
                    {
                        // The skip happens before UpdateDatabaseVersionInfo, so this code writes
                        // no new version for that database. The ContainsKey test also keeps the
                        // dicAccountInfo[key] lookups below from throwing KeyNotFoundException.
                        continue;
                    }

                    // The version is stamped first and missing tables are created before any
                    // column is added, so later ALTERs find their tables.
                    DatabaseUtility.UpdateDatabaseVersionInfo(dicAccountInfo[key], args.CurrentVersion);
                    // AccountDBCreateTable gets only the account and no version, so it is reached
                    // on every upgrade of an account database.
                    DatabaseUtility.AccountDBCreateTable(dicAccountInfo[key]);
                    // UnionFeedRelation and the step after it take the old version but no check
                    // delegate.
                    DatabaseUtility.UnionFeedRelation(item.Value, dicAccountInfo[key]);
                    DatabaseUtility.AlterTableAddColumnForTargetList_AdCustomizer(item.Value, dicAccountInfo[key]);

                    //7.0.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAppMigration;
                    // Release blocks here follow the common branch pattern but also pass
                    // dicAccountInfo[key], the account that each step targets.
                    alterTableAddColumnForAppMigration =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForAppMigration);
                    alterAccountDBForAppMigration =
                        new GetAlterSQL(DatabaseUtility.AlterAccountDBForAppMigration);
                    // Both 7.0.0 calls share one check. The column add runs before the data step,
                    // and later releases that have both keep the same order.
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAppMigration);
                    DatabaseUtility.AlterAccountDB(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterAccountDBForAppMigration);
                    //7.1.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateForAdvancedURL;
                    GetAlterSQLForAddColumn alterTableAddColumnForAdvancedUrlAccountDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForAdvancedUrlAccountDB);
                    // alterAccountDBForAdvancedUrl is reassigned further down to wrap
                    // InitializeValue_dlAdvanced.
                    GetAlterSQL alterAccountDBForAdvancedUrl =
                        new GetAlterSQL(DatabaseUtility.AlterAccountDBForAdvancedUrl);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterTableAddColumnForAdvancedUrlAccountDB);
                    DatabaseUtility.AlterAccountDB(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterAccountDBForAdvancedUrl);

                    //7.1.1
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_CampaignType_OS;
                    // This step is checked against the CampaignType_OS release, not against a
                    // 7.1.1 check.
                    DatabaseUtility.CreateViewTableAndIndex7_1_1(item.Value, isUpdateAppMigration,
                        dicAccountInfo[key]);

                    //7.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_2_0;
                    GetAlterSQLForAddColumn alterTableAddColumnForSharedListIdAccountDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnForSharedListIdAccountDB);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForSharedListIdAccountDB);
                    // The view, table and index step follows the shared list column add, which it
                    // may rely on.
                    DatabaseUtility.CreateTableViewTableIndex7_2_0(item.Value, isUpdateAppMigration,
                        dicAccountInfo[key]);

                    //7.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_2_0;
                    // The 7.1.0 delegate variable is reused here for the spend target columns;
                    // only the name is carried over.
                    alterTableAddColumnForAdvancedUrlAccountDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnSpendTargetAccountDB);
                    // Three separate 7.2.0 column adds run in sequence. Each wraps a different
                    // method, all under the same check.
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAdvancedUrlAccountDB);

                    //7.2.0 -1
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_2_0;
                    alterTableAddColumnForAdvancedUrlAccountDB =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnDlAdvancedAccountDB);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAdvancedUrlAccountDB);

                    // Initial dlAdvanced values are written only after the column exists, so this
                    // must follow the column add above.
                    alterAccountDBForAdvancedUrl =
                        new GetAlterSQL(DatabaseUtility.InitializeValue_dlAdvanced);
                    // Uses AlterAccountDB, the same entry point as the 7.0.0 and 7.1.0 data steps,
                    // under the 7.2.0 check.
                    DatabaseUtility.AlterAccountDB(item.Value, dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterAccountDBForAdvancedUrl);

                    //7.2.0 - 2
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_2_0;
                    // Creating the conversion tracker table takes the check and account directly,
                    // like the 7.2.0 view and table step.
                    DatabaseUtility.CreateTableConversionTrackerAccountDB(item.Value, isUpdateAppMigration,
                        dicAccountInfo[key]);

                    //7.3.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_3_0;
                    GetAlterSQLForAddColumn alterTableAddColumnTtargetAllAccountDb =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnTtargetAllAccountDB);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterTableAddColumnTtargetAllAccountDb);
                    // Fills the newly added target all column, so it must run after that column is
                    // added.
                    DatabaseUtility.ReplaceIntoAllAccountDB(item.Value, dicAccountInfo[key], isUpdateAppMigration);

                    // 7.4.0 and 7.5.0 are single column adds with explicitly typed wrappers and no
                    // data step after them.
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_4_0;
                    GetAlterSQLForAddColumn alterTableAddColumnETAAccountDb =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnETAAccountDB);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterTableAddColumnETAAccountDb);

                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_7_5_0;
                    GetAlterSQLForAddColumn alterTableAddColumnBidMultiplier =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnBidMultiplier);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration,
                        alterTableAddColumnBidMultiplier);
                    
                    //8.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_2_0;
                    // From 8.2.0 on, wrappers are declared with var but are still
                    // GetAlterSQLForAddColumn. Splitting the calls over several lines is only
                    // layout.
                    var alterTableAddColumnOwnerAndTargetAll =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnOwnerAndTargetAll);
                    DatabaseUtility.AlterAccountDBForAddColumn(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnOwnerAndTargetAll);
                    
                    //8.3.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_3_0;
                    // Adds the retargeting track id columns under the 8.3.0 check. The common
                    // branch's 8.3.0 block does both a column add and a replacement.
                    var alterTableAddColumnRetargetingTrackId =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnRetargetingTrackId);
                    DatabaseUtility.AlterAccountDBForAddColumn(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnRetargetingTrackId);

                    //8.6.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_6_0;
                    // Assigns the outer variable for this step, which is reset to null at the
                    // start of each loop pass.
                    alterTableAddColumnFeedItemAdCustomizerPhase3 =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnFeedItemAdCustomizerPhase3);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnFeedItemAdCustomizerPhase3);

                    //8.8.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_8_0;
                    // From here on, the 7.0.0 wrapper variable is reused for each release's column
                    // add. It is replaced before every call, so each call gets its own release's
                    // method.
                    alterTableAddColumnForAppMigration =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumnAdServingOptimizationStatus);
                    DatabaseUtility.AlterAccountDBForAddColumn(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAppMigration);
                    // Sets the status values right after the column is created for 8.8.0.
                    DatabaseUtility.UpdateAdServingOptimizationStatus(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration);

                    //8.8.1
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_8_8_1;
                    // 8.8.1 appears only in the account branch. The index step takes the check
                    // directly and no supplier.
                    DatabaseUtility.CreateIndexForDefaultAdGroup_ErrorInfomation(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration);

                    //9.1.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_1_0;
                    alterTableAddColumnForAppMigration =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_1_0);
                    DatabaseUtility.AlterAccountDBForAddColumn(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAppMigration);
                    // Writes closing reasons into the 9.1.0 columns just added.
                    DatabaseUtility.UpdateClosingReason(item.Value, dicAccountInfo[key], isUpdateAppMigration);

                    //9.2.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_2_0;
                    // The page feed table is created before the 9.2.0 columns are added.
                    DatabaseUtility.CreateTableAndIndexSqlForPageFeed(item.Value, dicAccountInfo[key], isUpdateAppMigration);
                    alterTableAddColumnForAppMigration =
                        new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_2_0);
                    DatabaseUtility.AlterAccountDBForAddColumn(
                        item.Value,
                        dicAccountInfo[key],
                        isUpdateAppMigration,
                        alterTableAddColumnForAppMigration);

                    //9.6.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_6_0;
                    // As in 9.2.0, the release's table is created before its columns are added.
                    DatabaseUtility.CreateTableAndIndexSqlForLabel(item.Value, dicAccountInfo[key], isUpdateAppMigration);
                    alterTableAddColumnForAppMigration = new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_6_0);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration, alterTableAddColumnForAppMigration);

                    //9.8.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_8_0;
                    alterTableAddColumnForAppMigration = new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_8_0);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration, alterTableAddColumnForAppMigration);
                    // Deletion runs after the 9.8.0 columns are added and uses the same release
                    // check.
                    DatabaseUtility.DeleteValueLynks201901(item.Value, dicAccountInfo[key], isUpdateAppMigration);

                    //9.9.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_9_0;
                    // 9.9.0 mirrors 9.8.0: its columns are added first, then a deletion runs under
                    // the same check.
                    alterTableAddColumnForAppMigration = new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_9_0);
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration, alterTableAddColumnForAppMigration);
                    DatabaseUtility.DeleteMaximizeConversionsForLynks201901(item.Value, dicAccountInfo[key], isUpdateAppMigration);

                    //9.10.0
                    isUpdateAppMigration = DatabaseUtility.IsUpdateAd_9_10_0;
                    alterTableAddColumnForAppMigration = new GetAlterSQLForAddColumn(DatabaseUtility.AlterTableAddColumn_9_10_0);
                    // This is the last account-side step. New releases go after it to keep the
                    // oldest-first order.
                    DatabaseUtility.AlterAccountDBForAddColumn(item.Value, dicAccountInfo[key], isUpdateAppMigration, alterTableAddColumnForAppMigration);
                }
            }
        }

        /// <summary>
        /// Takes the database's previous version and returns whether the step for one release
        /// should run.
        /// </summary>
        public delegate bool IsUpdateExecute(Version version);

        /// <summary>
        /// A parameterless supplier returning a string. In this file it wraps only
        /// GetReplaceSQLForAppMigration and is passed to the three-argument UpdateGridDisplayStyle.
        /// </summary>
        public delegate string GetReplaceSQLForUpdateGridDisplayStyle();

        /// <summary>
        /// Supplies the ALTER TABLE ADD COLUMN SQL for one step.
        /// </summary>
        public delegate string GetAlterSQLForAddColumn();

        /// <summary>
        /// A parameterless supplier for AlterCommonDB and AlterAccountDB. Besides ALTER steps, it
        /// also wraps Delete_SettingInformations_CSV_EXPORT_COMPONENT, InitializeValue_dlAdvanced
        /// and UpdateComColSelectForReportDetailsToCommonDb, so the type name does not limit what
        /// the string holds.
        /// </summary>
        public delegate string GetAlterSQL();
    }
}
