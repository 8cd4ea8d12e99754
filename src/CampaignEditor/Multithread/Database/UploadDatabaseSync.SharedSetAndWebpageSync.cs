/*
 * Writes the outcome of sync calls for shared lists, shared criteria, campaign shared sets, page
 * feed associations and page feeds back into the account's local database, one method per kind,
 * all following one pattern. Each method opens a connection for the class's accountId, starts a
 * transaction, and builds three commands: a mutate command chosen by shape, a "failed" command for
 * the matching table, and an error-information command. It then walks the result values in order,
 * pairing each with the idData entry at the same index. A value with no errors has its repacked
 * columns copied into the mutate command; a value with errors gets an error-information row and is
 * marked failed. One commit follows the loop, and any exception is logged and returned as DB_ERROR
 * instead of propagating.
 */
using System;
using System.Linq;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using AccountSharedService = CampaignEditor.LanlaDor.AccountSharedService;
using SharedCriterionService = CampaignEditor.LanlaDor.SharedCriterionService;
using CampaignSharedSetService = CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignWebpageService = CampaignEditor.LanlaDor.CampaignWebpageService;
using AdGroupWebpageService = CampaignEditor.LanlaDor.AdGroupWebpageService;
using FeedFolderService = CampaignEditor.LanlaDor.FeedFolderService;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// アップロード処理のうち、データベースアクセス部分
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Stores account-level shared list results. values[i] and idData[i] describe the same row,
        /// so idData needs at least as many entries as values; a shorter idData throws inside the
        /// loop, which the catch turns into DB_ERROR with the commit skipped. An empty values array
        /// runs no commands, still commits, and returns NORMAL_TERMINATION. shape selects the SQL
        /// built by CreateCommandMutateAccountShared and controls which extra parameters are set
        /// below.
        /// </summary>
        public ResultCode MutateAccountSharedWithLynksAPISyncResult(AccountSharedService.AccountShared[] targetingList, AccountSharedService.AccountSharedValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                // The connection is keyed by the accountId field shared across this partial class,
                // so every method here writes to the same account's database.
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();

                    // All three commands run in one transaction that is committed only after the
                    // whole loop, so a failure part way through skips the commit and the method
                    // returns DB_ERROR rather than NORMAL_TERMINATION.
                    using (var tran = conn.BeginTransaction())
                    {
                        // The commands are created once and reused for every item; only parameter
                        // values change between iterations, so a parameter not set in a given
                        // iteration keeps the value it was given for the previous item.
                        using (var cmd = CreateCommandMutateAccountShared(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "AccountSharedEntities"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            // Select with an index pairs each value with its position, which is
                            // the only link between a value and its idData entry.
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                // A null or zero-length error array counts as success; a single
                                // error entry is enough to send the item to the failure branch,
                                // whatever its other fields hold.
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    // Repack takes an array, so the single value is wrapped; the
                                    // result is a table whose first row holds this item's columns.
                                    RepackAccountSharedValues.Repack(new AccountSharedService.AccountSharedValues[] { item.value }, out var accountSharedValues);

                                    var row = accountSharedValues[0];
                                    // Columns are matched to command parameters by name with an
                                    // "@" prefix; a column named sharedListName fills
                                    // @sharedListName, and a column with no matching parameter in
                                    // the SQL is skipped rather than raising an error.
                                    foreach (System.Data.DataColumn col in accountSharedValues.Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }

                                    // Only ADD uses the previous shared list id from idDatum, so
                                    // @beforeSharedListId is expected only in the ADD form of the
                                    // command.
                                    if (shape == EntityShape.ADD)
                                    {
                                        cmd.Parameters["@beforeSharedListId"].Value = idDatum.SharedListId;
                                    }
                                    // @id is set after the column copy, so the local row id from
                                    // idDatum takes precedence over any id column the repacked
                                    // table may carry.
                                    cmd.Parameters["@id"].Value = idDatum.RowID;

                                    // REMOVE commands receive no @reflectedDate. For other shapes
                                    // the stamp is local time as text; a time of 9:05:03 is
                                    // written as 09:05:03 because HH is zero-padded 24-hour, and
                                    // the slashes take the current culture's date separator.
                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    // ErrorSetting reduces the whole error array to one column
                                    // name and one error code, using the service name and
                                    // operation label to choose how they are derived.
                                    ErrorSetting(item.value.error, $"{nameof(AccountSharedService)},MUTATE", out colName, out err_code);

                                    // Any column name that does not contain sharedListName or
                                    // sharedListId is replaced by sharedListName, so the error is
                                    // always filed against one of those two fields; for example
                                    // "description" becomes "sharedListName", while "sharedListId"
                                    // is kept.
                                    colName = colName.Contains("sharedListName") || colName.Contains("sharedListId") ? colName : "sharedListName";
                                    // The error-information row is written before the row is
                                    // flagged as failed, and both happen inside the same
                                    // transaction.
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.ACCOUNT_SHARED, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    // The failed command was built for the AccountSharedEntities
                                    // table and needs only the row id.
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }
                            }
                            // Commit is reached only when every mutate, error-information and
                            // failed command in the loop completed without throwing.
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed here; callers see only the returned
                // ResultCode.
                Log.Error("MutatAccountSharedWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

        public ResultCode MutateSharedCriterionWithLynksAPISyncResult(SharedCriterionService.SharedCriterion[] targetingList, SharedCriterionService.SharedCriterionValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();

                    using (var tran = conn.BeginTransaction())
                    {
                        using (var cmd = CreateCommandMutateSharedCriterion(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "SharedCriterionEntities"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    RepackSharedCriterionValues.Repack(new SharedCriterionService.SharedCriterionValues[] { item.value }, out var sharedCriterionValues);

                                    var row = sharedCriterionValues[0];
                                    foreach (System.Data.DataColumn col in sharedCriterionValues.Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }

                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                    // As in the other methods, @id comes from idDatum after the
                                    // column copy, so it overrides any id column from the repacked
                                    // row.
                                    cmd.Parameters["@id"].Value = idDatum.RowID;
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    ErrorSetting(item.value.error, $"{nameof(SharedCriterionService)},MUTATE", out colName, out err_code);
                                    // Every occurrence of the substring "0059" in the derived code
                                    // is rewritten to "0058" before storage; because Replace works
                                    // on substrings, a code containing "0059" anywhere is changed,
                                    // and a code without it is stored as returned.
                                    err_code = err_code.Replace("0059", "0058");

                                    // Unlike the account shared method, the column name from
                                    // ErrorSetting is stored unchanged.
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.SHARED_CRITERION, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }
                            }
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("MutatSharedCriterionWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

        /// <summary>
        /// Stores campaign shared set results; the flow matches the shared criterion method except
        /// that the error code is stored without any rewriting.
        /// </summary>
        public ResultCode MutateCampaignSharedSetWithLynksAPISyncResult(CampaignSharedSetService.CampaignSharedSet[] targetingList, CampaignSharedSetService.CampaignSharedSetValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();

                    using (var tran = conn.BeginTransaction())
                    {
                        using (var cmd = CreateCommandMutateCampaignSharedSet(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "CampaignSharedSetEntities"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    RepackCampaignSharedSetValues.Repack(new CampaignSharedSetService.CampaignSharedSetValues[] { item.value }, out var campaignSharedSetValues);

                                    var row = campaignSharedSetValues[0];
                                    foreach (System.Data.DataColumn col in campaignSharedSetValues.Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }

                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                    cmd.Parameters["@id"].Value = idDatum.RowID;
                                    // Each successful item runs its own mutate statement, so N
                                    // values can produce up to N executions before the single
                                    // commit.
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    ErrorSetting(item.value.error, $"{nameof(CampaignSharedSetService)},MUTATE", out colName, out err_code);

                                    // The column name and code from ErrorSetting go into the
                                    // error-information row as returned, tagged with the
                                    // CAMPAIGN_SHARED_SET component type.
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.CAMPAIGN_SHARED_SET, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }
                            }
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("MutatCampaignSharedSetWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

        /// <summary>
        /// Stores campaign page feed association results. It uses the same PageFeedAssociations
        /// mutate and failed commands as the ad group method, so both kinds of association end in
        /// one table and differ only in the repack step and the column-name mapping.
        /// </summary>
        public ResultCode MutateCampaignWebpageWithLynksAPISyncResult(CampaignWebpageService.CampaignWebpage[] campaignWebpages, CampaignWebpageService.CampaignWebpageValues[] values, EntityIDData[] idData, EntityShape shape)
        {

            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();


                    using (var tran = conn.BeginTransaction())
                    {
                        using (var cmd = CreateCommandMutatePageFeedAssociations(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "PageFeedAssociations"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    RepackCampaignWebpageValues.Repack(new CampaignWebpageService.CampaignWebpageValues[] { item.value }, out var pageFeedAssociations);

                                    var row = pageFeedAssociations[0];
                                    // The cast exposes the Columns collection of the repacked
                                    // result; the name-matching rule is the same as in the other
                                    // methods.
                                    foreach (System.Data.DataColumn col in (pageFeedAssociations as System.Data.DataTable).Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }

                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                    cmd.Parameters["@id"].Value = idDatum.RowID;
                                    // The command text depends on shape, so a REMOVE command gets
                                    // only the copied columns and @id, with no reflected date.
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    ErrorSetting(item.value.error, $"{nameof(CampaignWebpageService)},MUTATE", out colName, out err_code);
                                    // The column name is mapped with the campaign-specific
                                    // component type, while the stored row is tagged with the
                                    // shared PAGE_FEED_RELATION type, so the error is filed under
                                    // the common association kind.
                                    ReplaceColName(ref colName, DBAccess.DTO.ComponentType.CAMPAIGN_PAGE_FEED_RELATION);
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.PAGE_FEED_RELATION, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }

                            }
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error($"{nameof(MutateCampaignWebpageWithLynksAPISyncResult)}でエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

        /// <summary>
        /// Stores ad group page feed association results, writing to the same PageFeedAssociations
        /// table and following the same steps as the campaign method.
        /// </summary>
        public ResultCode MutateAdGroupWebpageWithLynksAPISyncResult(AdGroupWebpageService.AdGroupWebpage[] adGroupWebpages, AdGroupWebpageService.AdGroupWebpageValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();


                    using (var tran = conn.BeginTransaction())
                    {
                        using (var cmd = CreateCommandMutatePageFeedAssociations(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "PageFeedAssociations"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    RepackAdGroupWebpageValues.Repack(new AdGroupWebpageService.AdGroupWebpageValues[] { item.value }, out var pageFeedAssociations);

                                    var row = pageFeedAssociations[0];
                                    foreach (System.Data.DataColumn col in (pageFeedAssociations as System.Data.DataTable).Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }

                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                    cmd.Parameters["@id"].Value = idDatum.RowID;
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    ErrorSetting(item.value.error, $"{nameof(AdGroupWebpageService)},MUTATE", out colName, out err_code);
                                    // Mapping uses the ad group component type, and the stored row
                                    // again uses PAGE_FEED_RELATION, matching the campaign method.
                                    ReplaceColName(ref colName, DBAccess.DTO.ComponentType.AD_GROUP_PAGE_FEED_RELATION);
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.PAGE_FEED_RELATION, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }

                            }
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error($"{nameof(MutateAdGroupWebpageWithLynksAPISyncResult)}でエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

        /// <summary>
        /// Stores page feed results taken from feed folder values into PageFeedEntities. Its
        /// failure branch differs from the others: error codes are rewritten per error before
        /// ErrorSetting reduces them to one code and column.
        /// </summary>
        public ResultCode MutateFeedFolderPageFeedWithLynksAPISyncResult(FeedFolderService.FeedFolder[] feedFolders, FeedFolderService.FeedFolderValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();


                    using (var tran = conn.BeginTransaction())
                    {
                        using (var cmd = CreateCommandMutatePageFeedEntities(conn, shape))
                        using (var cmdFailed = CreateCommandFailed(conn, "PageFeedEntities"))
                        using (var cmdErrorInformation = CreateCommandErrorInformation(conn))
                        {
                            foreach (var item in values.Select((value, index) => (value, index)))
                            {
                                var idDatum = idData[item.index];
                                if (item.value.error == null || item.value.error.Length == 0)
                                {
                                    // Uses the page-feed-specific repack, so the resulting columns
                                    // line up with the PageFeedEntities command parameters.
                                    RepackFeedFolderValues.RepackFeedFolderPageFeed(new FeedFolderService.FeedFolderValues[] { item.value }, out var pageFeedEntities);

                                    var row = pageFeedEntities[0];
                                    foreach (System.Data.DataColumn col in (pageFeedEntities as System.Data.DataTable).Columns)
                                    {
                                        var paramName = $"@{col.ColumnName}";
                                        if (cmd.Parameters.Contains(paramName))
                                        {
                                            cmd.Parameters[paramName].Value = row[col];
                                        }
                                    }
                                    if (shape != EntityShape.REMOVE)
                                    {
                                        cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    }

                                    cmd.Parameters["@id"].Value = idDatum.RowID;
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // エラー発生
                                    string colName;
                                    string err_code;
                                    // Codes are changed in place on the error objects, so the
                                    // caller's values array holds the rewritten codes after this
                                    // call returns.
                                    foreach (var error in item.value.error)
                                    {
                                        // An error with no detail entries, like a null
                                        // requestKey, falls to the default case and leaves the
                                        // code unchanged.
                                        switch (error.detail?.Select(n => n.requestKey).FirstOrDefault())
                                        {
                                            // Only the requestKey of the first detail entry picks
                                            // the case. Under feedFolderName the substring "D0001"
                                            // becomes "210125"; under domain "V0001" becomes
                                            // "210907". A "V0001" code whose first key is
                                            // feedFolderName stays as it was.
                                            case "feedFolderName":
                                                error.code = error.code.Replace("D0001", "210125");
                                                break;
                                            case "domain":
                                                error.code = error.code.Replace("V0001", "210907");
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // ErrorSetting runs after the rewrite, so it sees the
                                    // rewritten codes rather than the ones the service returned.
                                    ErrorSetting(item.value.error, $"{nameof(FeedFolderService)},MUTATE", out colName, out err_code);
                                    // PAGE_FEED is used both for the column-name mapping and for
                                    // the stored error row, unlike the association methods, which
                                    // use two different types.
                                    ReplaceColName(ref colName, DBAccess.DTO.ComponentType.PAGE_FEED);
                                    SetErrorInformationParameter(cmdErrorInformation.Parameters, idDatum, DBAccess.DTO.ComponentType.PAGE_FEED, colName, err_code);
                                    cmdErrorInformation.ExecuteNonQuery();
                                    cmdFailed.Parameters["@id"].Value = idDatum.RowID;
                                    cmdFailed.ExecuteNonQuery();
                                }
                            }
                            // The single commit covers both the successful page feed updates and
                            // the failure records written in this loop.
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the method name and swallowed; the caller only
                // receives DB_ERROR.
                Log.Error($"{nameof(MutateFeedFolderPageFeedWithLynksAPISyncResult)}でエラーが発生しました。", ex);
                return ResultCode.DB_ERROR;
            }
            return ResultCode.NORMAL_TERMINATION;
        }

    }
}
