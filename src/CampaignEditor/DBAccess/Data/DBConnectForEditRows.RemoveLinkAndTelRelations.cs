/*
 * Removes quick link and phone (call extension) relation rows from an account's SQLite database in
 * one transaction, then runs the error check on the affected rows. Each public method groups the
 * given rows by campaignId and adGroupId. Per group, it calls undoFeedAssociations, clears
 * matching FeedAssociationsRedo rows and resets the group's untouched rows of that placeholder
 * type to shape '0'. It then hard deletes the given rows whose shape is 1 and flags every other
 * given row as shape '2'. Only the quick link method then clears undo and redo rows for a parent
 * left with no link rows. DBAccess.ErrorCheck runs after commit on the same open connection, and
 * both methods report failure through ResultCode rather than by throwing.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;


namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 編集行にかかるDBコネクションクラス。
    /// （更新処理なのでトランザクション引き継げなければならない）
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// フィードリンク削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList">削除対象に含まれていたIDのリスト</param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionQuickLinkRelRows(long accountId, List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Assigned first so the out parameter holds a list even when the method returns Error;
            // ids are appended only as delete chunks run.
            deletedIdList = new List<long>();
            // Declared outside the try so the finally block can dispose it; it stays null if
            // CreateConnection throws, which the null-conditional Dispose allows.
            SQLiteConnection conn = null;


            try
            {
                // 検証対象に関するDTO
                List<ValidTargetDTO> list = new List<ValidTargetDTO>();


                // 接続インスタンス生成
                conn = CreateConnection(accountId);
                // The connection stays open through the transaction and the later ErrorCheck call,
                // which both use it.
                conn.Open();

                // トランザクション開始
                using (var trs = conn.BeginTransaction())
                {
                    // Leaving this using block by an exception disposes the uncommitted
                    // transaction, which System.Data.SQLite rolls back, so nothing below persists
                    // unless Commit is reached.
                    Logger.Log.Debug("transaction 開始");

                    /*
                     * campaignId、adGroupIdでグルーピングし、
                     * undoFeedAssociations( vs )を
                     * INSERT文する
                     */
                    var campaignIdGroups = rows.GroupBy(r => new{r.campaignId, r.adGroupId});

                    // One command object serves every group and is also handed to
                    // undoFeedAssociations and hardDeleteFeedRelations; CommandText is reassigned
                    // before each ExecuteNonQuery.
                    using (var command = conn.CreateCommand())
                    {
                        // Reused across groups and emptied with Clear before each group's
                        // statement is built.
                        StringBuilder sb = new StringBuilder();

                        // グループ単位のUPDATE文
                        foreach (var group in campaignIdGroups)
                        {
                            // An adGroupId of 0 marks a campaign-level relation, so the flag is
                            // true and campaignId is the key column; otherwise the ad group id is
                            // the key. Example: key {campaignId 10, adGroupId 0} works on
                            // campaignId 10, key {10, 55} on adGroupId 55.
                            if (group.Key.adGroupId == 0)
                            {
                                // undoFeedAssociations
                                undoFeedAssociations(command, accountId, PlaceholderType.QUICKLINK, true, "campaignId", group.Key.campaignId);

                                // hard deleteしたリンク関係は補填用テーブルから削除する
                                hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.QUICKLINK, true, "campaignId", group.Key.campaignId);
                            }
                            else
                            {
                                // undoFeedAssociations
                                undoFeedAssociations(command, accountId, PlaceholderType.QUICKLINK, false, "adGroupId", group.Key.adGroupId);

                                // hard deleteしたリンク関係は補填用テーブルから削除する
                                hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.QUICKLINK, false, "adGroupId", group.Key.adGroupId);
                            }


                            // Without Clear the builder would still hold the previous group's
                            // statement and the new text would be appended to it.
                            sb.Clear();

                            // UPDATE文
                            sb.Append("UPDATE ");
                            sb.Append("FeedAssociations");
                            sb.Append(" SET ");
                            sb.Append(" shape = '0',");
                            sb.Append(" status = '1',");
                            sb.Append(" errorBit = '1'");
                            sb.Append(" WHERE campaignId = @campaignId ");
                            // An adGroupId of 0 in the DTO corresponds to NULL in the table, so
                            // the campaign-level case matches with IS NULL instead of a parameter.
                            if (group.Key.adGroupId == 0)
                            {
                                sb.Append(" AND adGroupId IS NULL ");
                            }
                            else
                            {
                                sb.Append(" AND adGroupId = @adGroupId ");
                            }
                            // Rows already at shape '1' or '2' are skipped, so only the parent's
                            // other rows get shape '0' with status and errorBit '1', including
                            // rows of that parent that are not in the given list.
                            sb.Append(" AND shape <> '2'");
                            sb.Append(" AND shape <> '1'");
                            // placeholderType 0 limits the reset to quick link rows; the phone
                            // method uses 1 here.
                            sb.Append(" AND placeholderType = 0");
                            sb.Append(" ;");

                            command.CommandText = sb.ToString();
                            command.Parameters.Add(new SQLiteParameter("@campaignId", group.Key.campaignId));
                            // @adGroupId is bound only when the SQL text references it, matching
                            // the branch that built the WHERE clause.
                            if (group.Key.adGroupId != 0)
                            {
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", group.Key.adGroupId));
                            }


                            command.ExecuteNonQuery();
                        }
                    }

                    /*
                     * グルーピング後に "その他の"処理へ移行
                     */
                    List<FeedRelationKeyDTO> tmpShapeDelete = rows.Where(r => r.shape == 1).ToList();
                    // Rows split on their in-memory shape: shape 1 rows are removed outright, all
                    // others are kept and flagged. Example: given rows with shapes 1, 0 and 2, one
                    // goes to the delete list and two to the update list.
                    List<FeedRelationKeyDTO> tmpShapeOther = rows.Where(r => r.shape != 1).ToList();

                    // 20000件単位で分割する。
                    const int ROW_CHUNK_SIZE = 20000;
                    // Each chunk becomes one batch of ids for a single statement, which caps how
                    // many ids go into one call.
                    var deleteChunks = Tools.ChunkList(tmpShapeDelete, ROW_CHUNK_SIZE);
                    var updateChunks = Tools.ChunkList(tmpShapeOther, ROW_CHUNK_SIZE);

                    /*
                     * shape：1のみのグループをDELETE文する
                     */
                    foreach (var targets in deleteChunks)
                    {
                        // 対象をロングIDのリストにする
                        var targetTable = targets.ToList().Select(r => r.id).ToArray();

                        // FeedAssociations からハードデリートする
                        hardDeleteFeedRelations("FeedAssociations", targetTable, conn);

                        // Ids are reported only after their chunk's delete call returns; rows
                        // whose shape was not 1 never appear in this list.
                        deletedIdList.AddRange(targetTable);
                    }





                    /*
                     * shape：1以外をUPDATE文で更新する
                     */
                    foreach (var targets in updateChunks)
                    {
                        // A fresh command per chunk, disposed as soon as its statement has run.
                        using (var command = conn.CreateCommand())
                        {
                            var targetTable = targets.ToList().Select(r => r.id).ToArray();


                            // 更新文作成
                            StringBuilder sb = new StringBuilder();
                            sb.Append("UPDATE ");
                            sb.Append("FeedAssociations");
                            sb.Append(" SET ");
                            sb.Append(" shape = '2',");
                            sb.Append(" status = '1',");
                            sb.Append(" errorBit = '1'");
                            // The long ids are joined into the SQL text rather than bound as
                            // parameters; ids 5, 9 and 12 give WHERE id in (5,9,12);.
                            sb.Append(" WHERE id in (" + string.Join(",", targetTable) + ");");

                            command.CommandText = sb.ToString();


                            command.ExecuteNonQuery();
                        }
                    }


                    // 親行である キャンペーン・広告グループ のどちらにも紐づいていないかどうかをチェック
                    foreach (var campaignIdGroup in campaignIdGroups)
                    {
                        // campaignIdGroups is a deferred GroupBy over rows, so this loop regroups
                        // the same list and visits the same keys as the first loop, now after the
                        // deletes and updates.
                        if (campaignIdGroup.Key.adGroupId == 0)
                        {
                            // 補填させるべきキャンペーンにぶら下がるリンクの個数
                            int cntCmps = getCountFeedRelations("FeedAssociations", conn, true, true, "campaignId", campaignIdGroup.Key.campaignId);

                            // キャンペーンに紐付く補完
                            if (cntCmps == 0)
                            {
                                // When no link rows remain under the campaign, both its redo and
                                // undo records are hard deleted; when any remain, both tables are
                                // left as they are.
                                using (var command = conn.CreateCommand())
                                {
                                    // hard deleteしたリンク関係は補填用テーブルから削除する
                                    hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.QUICKLINK, true, "campaignId", campaignIdGroup.Key.campaignId);
                                    hardDeleteFeedRelations(command, "FeedAssociationsUndo", conn, PlaceholderType.QUICKLINK, true, "campaignId", campaignIdGroup.Key.campaignId);
                                }
                            }
                        }else
                        {
                            // 補填させるべき 広告グループ にぶら下がるリンクの個数
                            int cntAdgs = getCountFeedRelations("FeedAssociations", conn, true, false, "adGroupId", campaignIdGroup.Key.adGroupId);

                            // 広告グループに紐付く補完
                            if (cntAdgs == 0)
                            {
                                // Same cleanup at ad group level, keyed on adGroupId, run only
                                // when the count for that ad group came back zero.
                                using (var command = conn.CreateCommand())
                                {
                                    // hard deleteしたリンク関係は補填用テーブルから削除する
                                    hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.QUICKLINK, false, "adGroupId", campaignIdGroup.Key.adGroupId);
                                    hardDeleteFeedRelations(command, "FeedAssociationsUndo", conn, PlaceholderType.QUICKLINK, false, "adGroupId", campaignIdGroup.Key.adGroupId);
                                }
                            }
                        }

                    }


                    // One validation target per given row, whether deleted or flagged, each with
                    // edit type UPDATE and IsDeletedRow set; the list is read only after commit.
                    foreach (var feedRelation in rows)
                    {
                        /*
                         * エラーチェック関係
                         */
                        list.Add(new ValidTargetDTO()
                        {
                            ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = feedRelation.campaignId,
                            AdGroupId = feedRelation.adGroupId,
                            FeedItemId = feedRelation.feedItemId,
                            IsDeletedRow = true
                        });
                    }

                    // Commit
                    trs.Commit();
                }


                // From here the changes are committed, so a failing ErrorCheck returns Error
                // without undoing them.
                Logger.Log.Debug("transaction コミット");


                // エラーチェック
                if (!DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_RELATION_QUICKLINK, accountId, list, refreshValidResult))
                {
                    // Thrown so this failure takes the same catch path as database errors and ends
                    // in ResultCode.Error.
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception e)
            {
                // Every exception, from SQL, from the helpers or from the error check, is logged
                // and turned into Error, so the caller never sees an exception.
                Logger.Log.Error("", e);


                // NGログ
                return ResultCode.Error;
            }
            finally
            {
                // Runs on both the success and the Error path, closing the connection opened
                // above.
                conn?.Dispose();
            }

            // Logged only on the success path, since the catch block returns before reaching it.
            Logger.Log.Debug("【DB   end】 RemoveAdOptionQuickLinkRelRows()");

            return ResultCode.Success;
        }


        /// <summary>
        /// 電話リンク削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList">削除対象に含まれていたIDのリスト</param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionPhoneRelRows(long accountId, List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Same contract as the quick link method: the list starts empty and is filled only as
            // shape 1 chunks are deleted.
            deletedIdList = new List<long>();
            SQLiteConnection conn = null;


            try
            {
                // 検証対象に関するDTO
                List<ValidTargetDTO> list = new List<ValidTargetDTO>();


                // 接続インスタンス生成
                conn = CreateConnection(accountId);
                // Opened once for the transaction and for the ErrorCheck that follows the commit.
                conn.Open();


                // トランザクション開始
                using (var trs = conn.BeginTransaction())
                {
                    Logger.Log.Debug("transaction 開始");

                    /*
                     * campaignId、adGroupIdでグルーピングし、
                     * undoFeedAssociations( vs )を
                     * INSERT文する
                     */
                    var campaignIdGroups = rows.GroupBy(r => new{r.campaignId, r.adGroupId});

                    // Same per-group flow as for quick links, but with
                    // PlaceholderType.CALLEXTENSION in the helper calls and placeholderType = 1 in
                    // the SQL.
                    using (var command = conn.CreateCommand())
                    {

                        StringBuilder sb = new StringBuilder();

                        // グループ単位のUPDATE文
                        foreach (var group in campaignIdGroups)
                        {
                            // Key {campaignId 10, adGroupId 0} is handled at campaign level with
                            // IS NULL in the update; any other adGroupId keys the work on that ad
                            // group.
                            if (group.Key.adGroupId == 0)
                            {
                                // undoFeedAssociations
                                undoFeedAssociations(command, accountId, PlaceholderType.CALLEXTENSION, true, "campaignId", group.Key.campaignId);

                                // hard deleteしたリンク関係は補填用テーブルから削除する
                                hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.CALLEXTENSION, true, "campaignId", group.Key.campaignId);
                            }
                            else
                            {
                                // undoFeedAssociations
                                undoFeedAssociations(command, accountId, PlaceholderType.CALLEXTENSION, false, "adGroupId", group.Key.adGroupId);

                                // hard deleteしたリンク関係は補填用テーブルから削除する
                                hardDeleteFeedRelations(command, "FeedAssociationsRedo", conn, PlaceholderType.CALLEXTENSION, false, "adGroupId", group.Key.adGroupId);
                            }

                            // Clears the previous group's statement from the shared builder.
                            sb.Clear();

                            // UPDATE文
                            sb.Append("UPDATE ");
                            sb.Append("FeedAssociations");
                            sb.Append(" SET ");
                            sb.Append(" shape = '0',");
                            sb.Append(" status = '1',");
                            sb.Append(" errorBit = '1'");
                            sb.Append(" WHERE campaignId = @campaignId ");
                            if (group.Key.adGroupId == 0)
                            {
                                sb.Append(" AND adGroupId IS NULL ");
                            }
                            else
                            {
                                sb.Append(" AND adGroupId = @adGroupId ");
                            }
                            sb.Append(" AND shape <> '2'");
                            sb.Append(" AND shape <> '1'");
                            // Value 1 restricts the reset to the parent's phone relation rows,
                            // leaving quick link rows untouched.
                            sb.Append(" AND placeholderType = 1");
                            sb.Append(" ;");

                            command.CommandText = sb.ToString();
                            command.Parameters.Add(new SQLiteParameter("@campaignId", group.Key.campaignId));
                            // The parameter is added only in the branch whose SQL uses @adGroupId.
                            if (group.Key.adGroupId != 0)
                            {
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", group.Key.adGroupId));
                            }

                            command.ExecuteNonQuery();
                        }
                    }

                    /*
                     * グルーピング後に "その他の"処理へ移行
                     */
                    List<FeedRelationKeyDTO> tmpShapeDelete = rows.Where(r => r.shape == 1).ToList();
                    // Split and chunking follow the quick link method: shape 1 rows go to the
                    // delete batches, all others to the shape '2' update batches.
                    List<FeedRelationKeyDTO> tmpShapeOther = rows.Where(r => r.shape != 1).ToList();

                    // 20000件単位で分割する。
                    const int ROW_CHUNK_SIZE = 20000;
                    var deleteChunks = Tools.ChunkList(tmpShapeDelete, ROW_CHUNK_SIZE);
                    var updateChunks = Tools.ChunkList(tmpShapeOther, ROW_CHUNK_SIZE);


                    /*
                     * shape：1のみのグループをDELETE文する
                     */
                    foreach (var targets in deleteChunks)
                    {
                        // 対象をロングIDのリストにする
                        var targetTable = targets.ToList().Select(r => r.id).ToArray();


                        // FeedAssociations からハードデリートする
                        hardDeleteFeedRelations("FeedAssociations", targetTable, conn);

                        // Only hard-deleted ids are collected, so flagged rows are not reported to
                        // the caller.
                        deletedIdList.AddRange(targetTable);
                    }


                    /*
                     * shape：1以外をUPDATE文で更新する
                     */
                    foreach (var targets in updateChunks)
                    {
                        using (var command = conn.CreateCommand())
                        {

                            // Extracts the ids of this chunk; the rest of each DTO is not needed
                            // for the id-based update.
                            var targetTable = targets.ToList().Select(r => r.id).ToArray();

                            // 更新文作成
                            StringBuilder sb = new StringBuilder();
                            sb.Append("UPDATE ");
                            sb.Append("FeedAssociations");
                            sb.Append(" SET ");
                            sb.Append(" shape = '2',");
                            sb.Append(" status = '1',");
                            sb.Append(" errorBit = '1'");
                            // Example: a chunk with ids 7 and 8 yields a statement ending in WHERE
                            // id in (7,8);, setting shape '2' and status and errorBit '1' on
                            // exactly those rows.
                            sb.Append(" WHERE id in (" + string.Join(",", targetTable) + ");");

                            command.CommandText = sb.ToString();


                            command.ExecuteNonQuery();
                        }
                    }

                    // Unlike the quick link method, no per-parent count follows the updates, so
                    // undo and redo records are not cleared here; validation targets are built
                    // straight away.
                    foreach (var feedRelation in rows)
                    {
                        /*
                         * エラーチェック関係
                         */
                        list.Add(new ValidTargetDTO()
                        {
                            ComponentType = ComponentType.FEEDITEM_RELATION_PHONE,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = feedRelation.campaignId,
                            AdGroupId = feedRelation.adGroupId,
                            FeedItemId = feedRelation.feedItemId,
                            IsDeletedRow = true
                        });
                    }

                    // Commit
                    trs.Commit();
                }

                // The commit has happened; the error check below cannot roll these changes back.
                Logger.Log.Debug("transaction コミット");


                // エラーチェック
                if (!DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_RELATION_PHONE, accountId, list, refreshValidResult))
                {
                    // Routes a failed error check into the catch block so it ends as
                    // ResultCode.Error.
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception e)
            {
                // All failures collapse into ResultCode.Error after logging.
                Logger.Log.Error("", e);


                // NGログ
                return ResultCode.Error;
            }
            finally
            {
                // Disposal runs whether the method succeeds or returns Error.
                conn?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RemoveAdOptionPhoneRelRows()");

            // Success means both the commit and the error check completed.
            return ResultCode.Success;
        }
    }
}
