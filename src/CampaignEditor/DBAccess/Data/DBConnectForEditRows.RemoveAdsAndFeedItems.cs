/*
 * Deletes ad rows and four kinds of feed item rows from an account's SQLite database. Each method
 * opens a connection for the account, begins a transaction, and splits rows by the sign of their
 * id. Rows with a negative id are removed outright from the main, undo and redo tables and from
 * their related association and error tables. Other rows are restored through an undo helper, have
 * their redo entries cleared, and are marked deleted by an UPDATE. After the commit, every row is
 * sent to DBAccess.ErrorCheck, and the method returns Success or Error, with deletedIdList holding
 * the keys of the rows removed outright.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using Dapper;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 編集行の削除用DB接続クラス
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        #region 広告
        
        /// <summary>
        /// 広告を削除する処理
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除行</param>
        /// <param name="deletedIdList">削除されたマスタのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveAdRows(long accountId, List<AdGroupAdEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Assigned before the try so the out parameter is always set, even when the method
            // returns Error. On that path it holds only the keys added before the exception.
            deletedIdList = new List<long>();
            try
            {
                // The connection is stored in the shared instance field and disposed in finally,
                // so calls on the same instance must not overlap or they would replace each
                // other's connection.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                // Commit is reached only when every delete and update before it has finished
                // without throwing. Any exception skips the commit and goes straight to the catch.
                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                // 新規のみ物理削除対象
                List<AdGroupAdEntitiesKeyDTO> insertRows = rows.Where(r => r.adId < 0).ToList();
                // 新規以外は論理削除
                List<AdGroupAdEntitiesKeyDTO> deleteRows = rows.Where(r => r.adId >= 0).ToList();

                // A negative adId selects removal, and anything else selects the undo-and-mark
                // path. For example, rows with adId -3, 5 and 7 give insertRows [-3] and
                // deleteRows [5, 7]. Each list is then cut by Tools.ChunkList with 20000 as its
                // size argument, and each chunk's ids are handled together.
                IEnumerable<IEnumerable<AdGroupAdEntitiesKeyDTO>> insertChunks = Tools.ChunkList(insertRows, 20000);
                IEnumerable<IEnumerable<AdGroupAdEntitiesKeyDTO>> deleteChunks = Tools.ChunkList(deleteRows, 20000);

                // 物理削除
                foreach (var chunk in insertChunks)
                {
                    // Each chunk is materialised once so that both projections below come from the
                    // same list and their indexes line up.
                    List<AdGroupAdEntitiesKeyDTO> chunkEntities = chunk.ToList();
                    // dictKeys holds the row keys and adIds holds the ad ids. The deletes match on
                    // adIds, while deletedIdList receives the row keys.
                    long[] dictKeys = chunkEntities.Select(r => r.id).ToArray();
                    long[] adIds = chunkEntities.Select(r => r.adId).ToArray();

                    // The same ad ids are removed from the main, undo and redo tables, so no
                    // history entry is left behind for an ad that is removed outright.
                    this.hardDeleteAd("AdGroupAdEntities", adIds);
                    this.hardDeleteAd("AdGroupAdEntitiesUndo", adIds);
                    this.hardDeleteAd("AdGroupAdEntitiesRedo", adIds);

                    // ラベル割当削除
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociations", ComponentType.AD, adIds);
                    // Label assignments with component type AD for these ad ids are cleared from
                    // the main, redo and undo association tables.
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD, adIds);
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsUndo", ComponentType.AD, adIds);

                    // エラー情報削除
                    this.hardDeleteAdWithComponent("ErrorInfomation", 3, accountId, adIds);

                    // Keys are added only after every delete for the chunk has run, including the
                    // error-information delete with component code 3. A failure part-way through a
                    // chunk therefore leaves that chunk's keys out of the list.
                    deletedIdList.AddRange(dictKeys);
                }

                // 論理削除
                long? adId = null;
                // adId starts as null before the first chunk and carries over from one chunk to
                // the next, so its value runs through every row on this path in order.
                foreach(var chunk in deleteChunks)
                {
                    List<AdGroupAdEntitiesKeyDTO> chunkEntities = chunk.ToList();
                    long[] dictKeys = chunkEntities.Select(r => r.id).ToArray();
                    long[] ids = chunkEntities.Select(r => r.adId).ToArray();
                    
                    // ids[i] and dictKeys[i] come from the same entity, so index i pairs an ad id
                    // with its row key for the label undo call.
                    for (int i = 0; i < ids.Length; i++)
                    {
                        long id = ids[i];
                        // adId is passed by ref, so undoAdGroupAdEntities can set it, and the
                        // value it leaves is what the next line advances.
                        this.undoAdGroupAdEntities(accountId, id, ref adId);

                        // ラベル割当
                        this.UndoLabelAssociations(ComponentType.AD, id, dictKeys[i]);

                        // Once the undo call has set a value, that value moves forward by one per
                        // row. For example, if it is set to 100 on the first row, the second row's
                        // call receives 101. While it stays null, it is passed on as null.
                        adId = (adId == null)? (long?)null : adId + 1;
                    }

                    // This runs after all the undo calls in the chunk, so redo rows for these ad
                    // ids and their AD label redo rows are cleared only once the undo step for the
                    // whole chunk is done.
                    this.hardDeleteAd("AdGroupAdEntitiesRedo", ids);
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD, ids);

                    // One UPDATE per chunk marks all its rows as DELETED in shape and MODIFY in
                    // status and sets errorBit to 1. It matches on the row key id, not on adId.
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        StringBuilder queryString = new StringBuilder();

                        queryString.Append("UPDATE ");
                        queryString.Append("AdGroupAdEntities");
                        queryString.Append(" SET ");
                        // The enum values are written into the SQL as quoted integer literals
                        // rather than bound as parameters.
                        queryString.Append(string.Format(" shape = '{0}',", (int)ComponentShape.DELETED));
                        queryString.Append(string.Format(" status = '{0}',", (int)ComponentStatus.MODIFY));
                        queryString.Append(string.Format(" errorBit = '{0}'", 1));
                        // The keys are joined into the IN list. For example, keys 12 and 15
                        // produce "WHERE id in (12,15)".
                        queryString.Append(" WHERE id in (" + string.Join(",", dictKeys) + ")");

                        command.CommandText = queryString.ToString();
                        command.ExecuteNonQuery();
                    }
                }

                // エラーチェック
                var validTargets = new List<ValidTargetDTO>();

                // Targets are built from every input row, whether it was removed outright or
                // marked deleted.
                foreach (var dr in rows)
                {
                    // An adId above 0 is reported as Update, and anything else as Insert. For
                    // example, -3 gives Insert and 5 gives Update. Every target is flagged as a
                    // deleted row.
                    validTargets.Add(
                        new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD,
                            RowEditType = (dr.adId > 0) ? ValidTargetDTO.EditType.Update : ValidTargetDTO.EditType.Insert,
                            CampaignId = dr.campaignId,
                            AdGroupId = dr.adGroupId,
                            AdId = dr.adId,
                            IsDeletedRow = true,
                        });
                }

                // The commit comes before the error check, so the deletions are kept even when
                // ErrorCheck then returns false. In that case the exception below makes the method
                // return Error.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");
                // ErrorCheck runs on the same connection after the commit, with the AD component
                // type, the account, the targets and the caller's refresh delegate.
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.AD, accountId, validTargets, refreshValidResult))
                    throw new Exception("エラーチェックが異常終了");
            }
            catch (Exception er)
            {
                // Every exception, including the one thrown for a failed error check, is logged
                // with an empty message and turned into ResultCode.Error. Nothing is rethrown to
                // the caller.
                Logger.Log.Error("", er);
                return ResultCode.Error;
            }
            finally
            {
                // Runs on both the success path and the error path, so the connection opened for
                // this call is released either way.
                if (this.connection != null)
                    this.connection.Dispose();
            }
            
            // Reached only when the try block completed without an exception.
            Logger.Log.Debug("【DB   end】 RemoveAdRows()");
            return ResultCode.Success;
        }

        #endregion

        #region フィードアイテム

        /// <summary>
        /// フィードアイテムを削除する処理
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除行</param>
        /// <param name="deletedIdList">削除されたマスタのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveFeedItemLinkRows(long accountId, List<FeedItemLinkViewEntitiesRow> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Set before the try so the out parameter is valid on the Error path. It receives view
            // row keys only for feed items removed outright.
            deletedIdList = new List<long>();
            try
            {
                // As in RemoveAdRows, the instance field holds this call's connection until
                // finally disposes it.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                // All the statements below are issued before this transaction is committed, and a
                // thrown exception skips the commit.
                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                // This typed table only supplies new rows that carry values. Nothing is ever added
                // to it.
                var tableFeedItemEntities = new AccountDbDataSet.FeedItemEntitiesDataTable();

                // Feed items are handled one row at a time, each with its own statements, rather
                // than in chunks as ads are.
                foreach (FeedItemLinkViewEntitiesRow row in rows)
                {
                    long feedItemId = row.feedItemId;
                    // A negative feedItemId selects removal and any other value selects the undo
                    // path. For example, -8 is removed and 42 is marked deleted.
                    if (row.feedItemId < 0)
                    {
                        // Every delete is keyed by account and feed item id. This method clears
                        // the main, undo and redo feed item tables, FeedAssociations together with
                        // its redo and undo copies, and the error information.
                        this.hardDeleteFeed("FeedItemEntities", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesUndo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociations", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociationsRedo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociationsUndo", accountId, feedItemId);

                        this.hardDeleteFeed("ErrorInfomation", accountId, feedItemId);

                        // The view row's own key is recorded, not the feedItemId, so the caller
                        // can match it against its grid rows.
                        deletedIdList.Add(row.id);
                    }
                    else
                    {
                        // The undo runs first, and the redo rows for this feed item are cleared
                        // right after it.
                        this.undoFeedItemEntities(accountId, feedItemId);

                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // r holds the shape and status codes used in the SQL and in the
                            // display lookups below. It is never added to the table.
                            AccountDbDataSet.FeedItemEntitiesRow r = tableFeedItemEntities.NewFeedItemEntitiesRow();

                            r.accountId = row.accountId;
                            r.feedItemId = row.feedItemId;
                            r.shape = (int)ComponentShape.DELETED;
                            r.status = (int)ComponentStatus.MODIFY;

                            StringBuilder queryString = new StringBuilder();

                            queryString.Append("UPDATE ");
                            queryString.Append("FeedItemEntities");
                            queryString.Append(" SET ");
                            queryString.Append(string.Format(" shape = '{0}',", r.shape));
                            queryString.Append(string.Format(" status = '{0}',", r.status));
                            queryString.Append(string.Format(" errorBit = '{0}'", 1));
                            // Only the SET values are inlined. The account and feed item ids are
                            // bound as parameters.
                            queryString.Append(" WHERE accountId = @accountId");
                            queryString.Append(" AND feedItemId = @feedItemId ;");

                            command.CommandText = queryString.ToString();
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));

                            command.ExecuteNonQuery();

                            // The caller's view row is updated in memory so that, after the method
                            // returns, it shows the MODIFY and DELETED codes and their display
                            // text from codeMaster.
                            row.status = (int)ComponentStatus.MODIFY;
                            row.statusDisp = this.codeMaster.GetDisplayValue("ComponentStatus", r.status);
                            row.shape = (int)ComponentShape.DELETED;
                            row.shapeDisp = this.codeMaster.GetDisplayValue("ComponentShape", r.shape);
                        }
                    }
                }

                // エラーチェック
                var validTargets = new List<ValidTargetDTO>();

                // There is one target per input row. A feedItemId above 0 is reported as Update,
                // and zero or a negative id as Insert.
                foreach (var dr in rows)
                {
                    validTargets.Add(
                        new ValidTargetDTO
                        {
                            ComponentType = ComponentType.FEEDITEM_QUICKLINK,
                            RowEditType = (dr.feedItemId > 0) ? ValidTargetDTO.EditType.Update : ValidTargetDTO.EditType.Insert,
                            FeedItemId = dr.feedItemId,
                            IsDeletedRow = true,
                        });
                }

                // The commit comes before the error check, so a false result from ErrorCheck still
                // leaves the deletions in place while the method returns Error.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");
                // The check is run for the FEEDITEM_QUICKLINK component type with the same
                // connection and refresh delegate.
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.FEEDITEM_QUICKLINK, accountId, validTargets, refreshValidResult))
                    throw new Exception("エラーチェックが異常終了");
            }
            catch (Exception er)
            {
                // The exception is logged and turned into Error. The out list keeps whatever keys
                // were added before it.
                Logger.Log.Error("", er);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is disposed on every path, including after the early Error
                // return.
                if (this.connection != null)
                    this.connection.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RemoveFeedItemLinkRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// フィードアイテムを削除する処理
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除行</param>
        /// <param name="deletedIdList">削除されたマスタのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveFeedItemTelRows(long accountId, List<FeedItemTelViewEntitiesRow> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Set before the try so the out parameter is valid on the Error path.
            deletedIdList = new List<long>();
            try
            {
                // This method uses the same connection-per-call pattern as the methods above.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                var tableFeedItemEntities = new AccountDbDataSet.FeedItemEntitiesDataTable();

                // The phone rows are handled one at a time, just like the link rows.
                foreach (FeedItemTelViewEntitiesRow row in rows)
                {
                    long feedItemId = row.feedItemId;
                    // A negative feedItemId is removed outright, and anything else is marked
                    // deleted.
                    if (row.feedItemId < 0)
                    {
                        // Unlike RemoveFeedItemLinkRows, only FeedAssociations itself is cleared
                        // here, without its redo and undo copies.
                        this.hardDeleteFeed("FeedItemEntities", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesUndo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociations", accountId, feedItemId);
                        this.hardDeleteFeed("ErrorInfomation", accountId, feedItemId);

                        // The view row key goes into the out list.
                        deletedIdList.Add(row.id);
                    }
                    else
                    {
                        // The undo runs first, and then the redo rows for this feed item are
                        // cleared.
                        this.undoFeedItemEntities(accountId, feedItemId);

                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // r is not added to the table. It only carries the shape and status
                            // codes.
                            AccountDbDataSet.FeedItemEntitiesRow r = tableFeedItemEntities.NewFeedItemEntitiesRow();

                            r.accountId = row.accountId;
                            r.feedItemId = row.feedItemId;
                            r.shape = (int)ComponentShape.DELETED;
                            r.status = (int)ComponentStatus.MODIFY;

                            StringBuilder queryString = new StringBuilder();

                            queryString.Append("UPDATE ");
                            queryString.Append("FeedItemEntities");
                            queryString.Append(" SET ");
                            queryString.Append(string.Format(" shape = '{0}',", r.shape));
                            queryString.Append(string.Format(" status = '{0}',", r.status));
                            queryString.Append(string.Format(" errorBit = '{0}'", 1));
                            // The account and feed item ids are bound as parameters, while shape,
                            // status and errorBit are inlined.
                            queryString.Append(" WHERE accountId = @accountId");
                            queryString.Append(" AND feedItemId = @feedItemId ;");

                            command.CommandText = queryString.ToString();
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));

                            command.ExecuteNonQuery();

                            // The view row is refreshed in memory with the new codes and their
                            // display text.
                            row.status = (int)ComponentStatus.MODIFY;
                            row.statusDisp = this.codeMaster.GetDisplayValue("ComponentStatus", r.status);
                            row.shape = (int)ComponentShape.DELETED;
                            row.shapeDisp = this.codeMaster.GetDisplayValue("ComponentShape", r.shape);
                        }
                    }
                }

                // エラーチェック
                var validTargets = new List<ValidTargetDTO>();

                // A feedItemId above 0 is reported as Update, and anything else as Insert, with
                // every target flagged as deleted.
                foreach (var dr in rows)
                {
                    validTargets.Add(
                        new ValidTargetDTO
                        {
                            ComponentType = ComponentType.FEEDITEM_PHONE,
                            RowEditType = (dr.feedItemId > 0) ? ValidTargetDTO.EditType.Update : ValidTargetDTO.EditType.Insert,
                            FeedItemId = dr.feedItemId,
                            IsDeletedRow = true,
                        });
                }

                // The commit precedes the error check, as in the other methods.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");
                // The check is run for the FEEDITEM_PHONE component type.
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.FEEDITEM_PHONE, accountId, validTargets, refreshValidResult))
                    throw new Exception("エラーチェックが異常終了");
            }
            catch (Exception er)
            {
                // The exception is logged and the method returns Error without rethrowing.
                Logger.Log.Error("", er);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is released on every path.
                if (this.connection != null)
                    this.connection.Dispose();
            }

            // Reached only on success.
            Logger.Log.Debug("【DB   end】 FeedItemRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// フィードアイテムを削除する処理
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除行</param>
        /// <param name="deletedIdList">削除されたマスタのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveFeedItemCalloutTextRows(long accountId, List<FeedItemCalloutTextViewEntitiesRow> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Set before the try so the out parameter is valid even on the Error path.
            deletedIdList = new List<long>();
            try
            {
                // The connection is opened per call and disposed in finally.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                var tableFeedItemEntities = new AccountDbDataSet.FeedItemEntitiesDataTable();

                // The callout text rows are handled one at a time, each with its own statements.
                foreach (FeedItemCalloutTextViewEntitiesRow row in rows)
                {
                    long feedItemId = row.feedItemId;
                    // A negative feedItemId means removal. For example, -2 is removed while 30 is
                    // marked deleted.
                    if (row.feedItemId < 0)
                    {
                        // The main, undo and redo feed item tables, FeedAssociations and the error
                        // information are cleared for this account and feed item.
                        this.hardDeleteFeed("FeedItemEntities", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesUndo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociations", accountId, feedItemId);
                        this.hardDeleteFeed("ErrorInfomation", accountId, feedItemId);

                        // The view row key, not the feed item id, goes into the out list.
                        deletedIdList.Add(row.id);
                    }
                    else
                    {
                        // The undo runs before the redo rows are cleared.
                        this.undoFeedItemEntities(accountId, feedItemId);

                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // r only carries codes and is never added to the table.
                            AccountDbDataSet.FeedItemEntitiesRow r = tableFeedItemEntities.NewFeedItemEntitiesRow();

                            r.accountId = row.accountId;
                            r.feedItemId = row.feedItemId;
                            r.shape = (int)ComponentShape.DELETED;
                            r.status = (int)ComponentStatus.MODIFY;

                            StringBuilder queryString = new StringBuilder();

                            queryString.Append("UPDATE ");
                            queryString.Append("FeedItemEntities");
                            queryString.Append(" SET ");
                            queryString.Append(string.Format(" shape = '{0}',", r.shape));
                            queryString.Append(string.Format(" status = '{0}',", r.status));
                            queryString.Append(string.Format(" errorBit = '{0}'", 1));
                            // The account and feed item ids are bound as parameters.
                            queryString.Append(" WHERE accountId = @accountId");
                            queryString.Append(" AND feedItemId = @feedItemId ;");

                            command.CommandText = queryString.ToString();
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));

                            command.ExecuteNonQuery();

                            // The view row is updated in memory with the new codes and their
                            // display text.
                            row.status = (int)ComponentStatus.MODIFY;
                            row.statusDisp = this.codeMaster.GetDisplayValue("ComponentStatus", r.status);
                            row.shape = (int)ComponentShape.DELETED;
                            row.shapeDisp = this.codeMaster.GetDisplayValue("ComponentShape", r.shape);
                        }
                    }
                }

                // エラーチェック
                var validTargets = new List<ValidTargetDTO>();

                // There is one target per input row. A feedItemId above 0 gives Update, and
                // anything else gives Insert.
                foreach (var dr in rows)
                {
                    validTargets.Add(
                        new ValidTargetDTO
                        {
                            ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT,
                            RowEditType = (dr.feedItemId > 0) ? ValidTargetDTO.EditType.Update : ValidTargetDTO.EditType.Insert,
                            FeedItemId = dr.feedItemId,
                            IsDeletedRow = true,
                        });
                }

                // The commit is done before the error check.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");
                // The check is run for the FEEDITEM_CALLOUTTEXT component type.
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.FEEDITEM_CALLOUTTEXT, accountId, validTargets, refreshValidResult))
                    throw new Exception("エラーチェックが異常終了");
            }
            catch (Exception er)
            {
                // The exception is logged and the method returns Error.
                Logger.Log.Error("", er);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is released on every path.
                if (this.connection != null)
                    this.connection.Dispose();
            }

            Logger.Log.Debug("【DB   end】 FeedItemRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// フィードアイテムを削除する処理
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除行</param>
        /// <param name="deletedIdList">削除されたマスタのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveFeedItemStructuredSnippetRows(long accountId, List<FeedItemStructuredSnippetViewEntitiesRow> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Set before the try so the out parameter is valid even on the Error path.
            deletedIdList = new List<long>();
            try
            {
                // The connection is opened per call and disposed in finally.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                var tableFeedItemEntities = new AccountDbDataSet.FeedItemEntitiesDataTable();

                // The structured snippet rows are handled one at a time.
                foreach (FeedItemStructuredSnippetViewEntitiesRow row in rows)
                {
                    long feedItemId = row.feedItemId;
                    // A negative feedItemId is removed outright, and anything else is marked
                    // deleted.
                    if (row.feedItemId < 0)
                    {
                        // The same tables are cleared as in the callout and phone methods.
                        this.hardDeleteFeed("FeedItemEntities", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesUndo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        this.hardDeleteFeed("FeedAssociations", accountId, feedItemId);
                        this.hardDeleteFeed("ErrorInfomation", accountId, feedItemId);

                        // The view row key goes into the out list.
                        deletedIdList.Add(row.id);
                    }
                    else
                    {
                        // The undo runs before the redo rows for this feed item are cleared.
                        this.undoFeedItemEntities(accountId, feedItemId);

                        this.hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // r only carries the codes used in the SQL and the display lookups.
                            AccountDbDataSet.FeedItemEntitiesRow r = tableFeedItemEntities.NewFeedItemEntitiesRow();

                            r.accountId = row.accountId;
                            r.feedItemId = row.feedItemId;
                            r.shape = (int)ComponentShape.DELETED;
                            r.status = (int)ComponentStatus.MODIFY;

                            StringBuilder queryString = new StringBuilder();

                            queryString.Append("UPDATE ");
                            queryString.Append("FeedItemEntities");
                            queryString.Append(" SET ");
                            queryString.Append(string.Format(" shape = '{0}',", r.shape));
                            queryString.Append(string.Format(" status = '{0}',", r.status));
                            queryString.Append(string.Format(" errorBit = '{0}'", 1));
                            // The account and feed item ids are bound as parameters.
                            queryString.Append(" WHERE accountId = @accountId");
                            queryString.Append(" AND feedItemId = @feedItemId ;");

                            command.CommandText = queryString.ToString();
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));

                            command.ExecuteNonQuery();

                            // The view row is updated in memory with the DELETED shape and MODIFY
                            // status and their display text.
                            row.status = (int)ComponentStatus.MODIFY;
                            row.statusDisp = this.codeMaster.GetDisplayValue("ComponentStatus", r.status);
                            row.shape = (int)ComponentShape.DELETED;
                            row.shapeDisp = this.codeMaster.GetDisplayValue("ComponentShape", r.shape);
                        }
                    }
                }

                // エラーチェック
                var validTargets = new List<ValidTargetDTO>();

                // A feedItemId above 0 gives Update, and anything else gives Insert.
                foreach (var dr in rows)
                {
                    validTargets.Add(
                        new ValidTargetDTO
                        {
                            ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET,
                            RowEditType = (dr.feedItemId > 0) ? ValidTargetDTO.EditType.Update : ValidTargetDTO.EditType.Insert,
                            FeedItemId = dr.feedItemId,
                            IsDeletedRow = true,
                        });
                }

                // The commit precedes the error check, so a failed check still leaves the
                // deletions in place.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");
                // The check is run for the FEEDITEM_STRUCTURED_SNIPPET component type.
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, validTargets, refreshValidResult))
                    throw new Exception("エラーチェックが異常終了");
            }
            catch (Exception er)
            {
                // The exception is logged and the method returns Error.
                Logger.Log.Error("", er);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is released on every path.
                if (this.connection != null)
                    this.connection.Dispose();
            }

            Logger.Log.Debug("【DB   end】 FeedItemRows()");
            return ResultCode.Success;
        }

        #endregion
    }
}
