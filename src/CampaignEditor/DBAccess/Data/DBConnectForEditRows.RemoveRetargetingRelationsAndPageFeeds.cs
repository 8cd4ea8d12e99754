/*
 * Deletes rows of four editable component kinds (retargeting relations, page feed associations,
 * page feed entities and feed folders) from an account's SQLite database, then refreshes their
 * error state. The first three methods share one shape: open the account's connection, start a
 * transaction, hard-delete rows whose shape is still ADDED together with their Undo, Redo and
 * ErrorInfomation rows, and for every other row run its undo helper, clear its Redo rows and mark
 * it DELETED. Each then commits and hands a ValidTargetDTO list to DBAccess.ErrorCheck. The feed
 * folder method instead picks hard or soft deletion by the sign of each id and a cancel flag.
 * Every method catches any exception, logs it and returns ResultCode.Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.Common;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using Dapper;
using static CampaignEditor.DBAccess.Common.Logger;
using System.Diagnostics;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 削除処理用クラス
    /// 削除のみのデータベース処理を記載
    /// 
    /// 2019/8/19 RemoveKeywordRows置き換え
    ///           RemoveKeywordRows誰からも呼ばれてないで削除
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// リターゲ、リマケの削除
        /// 
        /// 2019/8/20 新規
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <returns></returns>
        public ResultCode RemoveRetargetingRelationRows(
            long accountId, List<RetargetingRelationEntitiesKeyDTO> rows,
            out List<long> deletedIdList  //実処理で、削除できたID　取れてない
            , DBAccess.RefreshValidResultDlgt refreshValidResult)
        {

            // Assigned before the try so the out parameter is set even when the method returns
            // Error. Only hard-deleted ids (rows in ADDED shape) are ever added; soft-deleted rows
            // never appear here.
            deletedIdList = new List<long>();

            try
            {
                // The connection goes into the class's connection field, not a local.
                // DeleteForKey, DeleteForKeyWithComponent and the undo helper are called without a
                // connection argument.
                using (connection = SSDbConnection.CreateConnection(accountId))
                {
                    connection.Open();

                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        // Rows still in ADDED shape can be removed outright. Every other shape is
                        // kept in the table and marked DELETED further down.
                        var targets = rows.Where(r => r.shape == ComponentShape.ADDED).ToList();

                        //UPDATE対象
                        var updateTargets = rows.Where(r => r.shape != ComponentShape.ADDED).ToList();

                        //ChunkSizeづつに分けて削除
                        var chunkListDel = Tools.ChunkList(targets, 20000);
                        // Each chunk's ids become one IN (...) list, so 20000 caps how many ids a
                        // single statement carries. With no rows, both chunk loops run zero times.
                        var chunkListUp = Tools.ChunkList(updateTargets, 20000);

                        //削除データ処理
                        foreach (var subListDel in chunkListDel)
                        {
                            // The ids are embedded as integer literals, both by the delete helpers
                            // and by the UPDATE below.
                            var ids = subListDel.ToList().Select(r => r.id).ToArray();

                            // The row is removed from the main, Undo and Redo tables together, so
                            // no undo or redo history remains for an id that no longer exists.
                            DeleteForKey("RetargetingListAssociations", "id", ids);
                            DeleteForKey("RetargetingListAssociationsUndo", "id", ids);
                            DeleteForKey("RetargetingListAssociationsRedo", "id", ids);

                            // Error records are matched on componentRowId plus the
                            // RETARGETING_RELATION component type, so rows of other component
                            // types that share the same id are left alone.
                            DeleteForKeyWithComponent("ErrorInfomation", "componentRowId", ComponentType.RETARGETING_RELATION, ids);

                            deletedIdList.AddRange(ids);
                        }

                        //アップデート処理
                        foreach (var subListUp in chunkListUp)
                        {
                            var ids = subListUp.ToList().Select(r => r.id).ToArray();

                            foreach (var aId in ids)
                            {
                                // Runs one call per id before the UPDATE. Any values this writes
                                // to shape, status or errorBit are then overwritten by the UPDATE.
                                undoRetargetingRelationEntities(aId);  //undoする。
                            }

                            // Redo history is cleared for these rows because they are about to
                            // take the deleted state.
                            DeleteForKey("RetargetingListAssociationsRedo", "id", ids);

                            using (var cmd = connection.CreateCommand())
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("RetargetingListAssociations");
                                sb.Append(" SET ");
                                // Soft delete: shape becomes DELETED, status becomes EDITED and
                                // errorBit is reset to None. The enum values are written as
                                // integer literals.
                                sb.Append(" shape = " + (int)ComponentShape.DELETED);
                                sb.Append(" ,status = " + (int)ComponentStatus.EDITED);   //--状態(0:Keep  1:Modify  2:New)
                                sb.Append(" ,errorBit = " + (int)ErrorBit.None);
                                // For ids {5, 9} this appends " WHERE id in (5,9)".
                                sb.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                                cmd.CommandText = sb.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }

                        //エラーチェック用リスト作成
                        List<ValidTargetDTO> validOp = new List<ValidTargetDTO>();
                        // Every input row is listed, hard- or soft-deleted alike. ADDED rows are
                        // reported as DELETE and the rest as UPDATE, and all are flagged
                        // IsDeletedRow.
                        foreach (var a in rows)
                        {
                            ValidTargetDTO v = new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.RETARGETING_RELATION,
                                RowEditType = (a.shape == ComponentShape.ADDED) ? ValidTargetDTO.EditType.DELETE : ValidTargetDTO.EditType.UPDATE,
                                CampaignId = a.campaignId,
                                AdGroupId = a.adGroupId,
                                ComponetRowId = a.id,
                                IsDeletedRow = true,
                            };
                            validOp.Add(v);
                        }

                        // The commit comes before the error check, so the removal stays committed
                        // even when ErrorCheck then fails and Error is returned.
                        tran.Commit();

                        //有効行のエラー情報番を更新
                        if (DBAccess.ErrorCheck(connection, ComponentType.RETARGETING_RELATION, accountId, validOp, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (Exception ex)
            {
                // A null rows list also ends here, because the Where call throws and the method
                // returns Error.
                Log.Error("", ex);
                return ResultCode.Error;
            }

            Log.Debug("【DB   end】 RemoveAdGroupRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// プレースホルダーネットワーク削除
        /// 
        /// 2019/8/23 新規
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemovePageFeedAssociationsRows(
            long accountId, List<PageFeedAssociationsKeyDTO> rows,
            out List<long> deletedIdList  //実処理で、削除できたID　取れてない
            , DBAccess.RefreshValidResultDlgt refreshValidResult)
        {

            // As in the retargeting method: set before the try, and it holds only the ids of ADDED
            // rows.
            deletedIdList = new List<long>();

            try
            {
                using (connection = SSDbConnection.CreateConnection(accountId))
                {
                    connection.Open();

                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        // The same split as above, applied to PageFeedAssociations: ADDED rows are
                        // hard-deleted and all others are soft-deleted.
                        var targets = rows.Where(r => r.shape == ComponentShape.ADDED).ToList();

                        //UPDATE対象
                        var updateTargets = rows.Where(r => r.shape != ComponentShape.ADDED).ToList();

                        //ChunkSizeづつに分けて削除
                        var chunkListDel = Tools.ChunkList(targets, 20000);
                        var chunkListUp = Tools.ChunkList(updateTargets, 20000);

                        //削除データ処理
                        foreach (var subListDel in chunkListDel)
                        {
                            var ids = subListDel.ToList().Select(r => r.id).ToArray();

                            DeleteForKey("PageFeedAssociations", "id", ids);
                            DeleteForKey("PageFeedAssociationsUndo", "id", ids);
                            DeleteForKey("PageFeedAssociationsRedo", "id", ids);

                            // Only error records of type PAGE_FEED_RELATION are removed for these
                            // ids.
                            DeleteForKeyWithComponent("ErrorInfomation", "componentRowId", ComponentType.PAGE_FEED_RELATION, ids);

                            deletedIdList.AddRange(ids);
                        }

                        //アップデート処理
                        foreach (var subListUp in chunkListUp)
                        {
                            var ids = subListUp.ToList().Select(r => r.id).ToArray();

                            foreach (var aId in ids)
                            {
                                // Runs the undo helper for each id before its Redo rows are
                                // dropped and the row is marked DELETED.
                                undoPageFeedAssociations(aId);  //undoする。
                            }

                            DeleteForKey("PageFeedAssociationsRedo", "id", ids);

                            using (var cmd = connection.CreateCommand())
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("PageFeedAssociations");
                                sb.Append(" SET ");
                                sb.Append(" shape = " + (int)ComponentShape.DELETED);
                                sb.Append(" ,status = " + (int)ComponentStatus.EDITED);   //--状態(0:Keep  1:Modify  2:New)
                                sb.Append(" ,errorBit = " + (int)ErrorBit.None);
                                // The IN list is built from the current chunk only, so each UPDATE
                                // covers at most one chunk of ids.
                                sb.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                                cmd.CommandText = sb.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }

                        //エラーチェック用リスト作成
                        List<ValidTargetDTO> validOp = new List<ValidTargetDTO>();
                        foreach (var a in rows)
                        {
                            // Campaign and ad group ids are copied from the key DTO so ErrorCheck
                            // can place each association.
                            ValidTargetDTO v = new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED_RELATION,
                                RowEditType = (a.shape == ComponentShape.ADDED) ? ValidTargetDTO.EditType.DELETE : ValidTargetDTO.EditType.UPDATE,
                                CampaignId = a.campaignId,
                                AdGroupId = a.adGroupId,
                                ComponetRowId = a.id,
                                IsDeletedRow = true,
                            };
                            validOp.Add(v);
                        }

                        // Committed before ErrorCheck runs on the same open connection.
                        tran.Commit();

                        //有効行のエラー情報番を更新
                        if (DBAccess.ErrorCheck(connection, ComponentType.PAGE_FEED_RELATION, accountId, validOp, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 1108　プレースホルダー削除
        /// 
        /// 2019/8/23 新規
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemovePageFeedEntitiesRows(
            long accountId, List<PageFeedEntitiesKeyDTO> rows,
            out List<long> deletedIdList  //実処理で、削除できたID　取れてない
            , DBAccess.RefreshValidResultDlgt refreshValidResult)
        {

            deletedIdList = new List<long>();

            try
            {
                using (connection = SSDbConnection.CreateConnection(accountId))
                {
                    connection.Open();

                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        // The same flow as above for PageFeedEntities, whose error rows use the
                        // PAGE_FEED component type.
                        var targets = rows.Where(r => r.shape == ComponentShape.ADDED).ToList();

                        //UPDATE対象
                        var updateTargets = rows.Where(r => r.shape != ComponentShape.ADDED).ToList();

                        //ChunkSizeづつに分けて削除
                        var chunkListDel = Tools.ChunkList(targets, 20000);
                        var chunkListUp = Tools.ChunkList(updateTargets, 20000);

                        //削除データ処理
                        foreach (var subListDel in chunkListDel)
                        {
                            var ids = subListDel.ToList().Select(r => r.id).ToArray();

                            DeleteForKey("PageFeedEntities", "id", ids);
                            DeleteForKey("PageFeedEntitiesUndo", "id", ids);
                            DeleteForKey("PageFeedEntitiesRedo", "id", ids);

                            // Removes only the error records of type PAGE_FEED for these ids.
                            DeleteForKeyWithComponent("ErrorInfomation", "componentRowId", ComponentType.PAGE_FEED, ids);

                            deletedIdList.AddRange(ids);
                        }

                        //アップデート処理
                        foreach (var subListUp in chunkListUp)
                        {
                            var ids = subListUp.ToList().Select(r => r.id).ToArray();

                            foreach (var aId in ids)
                            {
                                // Runs per id before the Redo cleanup and the soft-delete UPDATE.
                                undoPageFeedEntities(aId);  //undoする。
                            }

                            DeleteForKey("PageFeedEntitiesRedo", "id", ids);

                            using (var cmd = connection.CreateCommand())
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("PageFeedEntities");
                                sb.Append(" SET ");
                                sb.Append(" shape = " + (int)ComponentShape.DELETED);
                                sb.Append(" ,status = " + (int)ComponentStatus.EDITED);   //--状態(0:Keep  1:Modify  2:New)
                                sb.Append(" ,errorBit = " + (int)ErrorBit.None);
                                sb.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                                cmd.CommandText = sb.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }

                        //エラーチェック用リスト作成
                        List<ValidTargetDTO> validOp = new List<ValidTargetDTO>();
                        foreach (var a in rows)
                        {
                            // Unlike the association methods, no CampaignId or AdGroupId is set,
                            // so only the row id and edit type are passed on.
                            ValidTargetDTO v = new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED,
                                RowEditType = (a.shape == ComponentShape.ADDED) ? ValidTargetDTO.EditType.DELETE : ValidTargetDTO.EditType.UPDATE,
                                ComponetRowId = a.id,
                                IsDeletedRow = true,
                            };
                            validOp.Add(v);
                        }

                        // Committed before the error check, so a failed check leaves the deletions
                        // in place.
                        tran.Commit();

                        //有効行のエラー情報番を更新
                        if (DBAccess.ErrorCheck(connection, ComponentType.PAGE_FEED, accountId, validOp, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }







        /// <summary>
        /// 1110　フィードフォルダ削除
        /// 
        /// 2019/8/23 新規
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedFolderRows(
            long accountId, List<long> rows,
            List<long> deletedIdList,  //実処理で、削除できたID　取れてない
            DBAccess.RefreshValidResultDlgt refreshValidResult,
            bool flgCancel)
        {
            // rows holds feed folder ids. deletedIdList is never written by this method.
            try
            {
                //エラーチェック用リスト作成
                List<ValidTargetDTO> validOp = new List<ValidTargetDTO>();

                // This method uses its own local connection, which it passes explicitly to the
                // hard-delete helpers.
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();

                    using (SQLiteTransaction tran = conn.BeginTransaction())
                    {
                        Log.Debug("transaction 開始");

                        foreach (var subListDel in rows)
                        {
                            // Per the comment on the branch below, a positive id is a row that was
                            // not newly added. Negative ids are hard-deleted only when this is not
                            // a cancel; with flgCancel true they are left untouched in the
                            // database.
                            if (flgCancel == false && subListDel < 0)
                            {

                                // The same id is used as the key for both the folder table and
                                // FeedItemAdCustomizer.
                                hardDeleteFeedFolder("FeedFolder", subListDel, conn);
                                hardDeleteFeedFolder("FeedItemAdCustomizer", subListDel, conn);   //要件が固まってないけど、リローで消える物をはここでdel
                                // Error records are cleared for both the FEED_FOLDER and
                                // FEEDITEM_AD_CUSTOMIZER component types, so neither kind keeps
                                // errors for a removed folder.
                                hardDeleteFeedFolderWithComponent("ErrorInfomation",
                                    (int)CampaignEditor.DBAccess.DTO.ComponentType.FEED_FOLDER, accountId, subListDel, conn);
                                hardDeleteFeedFolderWithComponent("ErrorInfomation",
                                    (int)CampaignEditor.DBAccess.DTO.ComponentType.FEEDITEM_AD_CUSTOMIZER, accountId, subListDel, conn);
                            }


                            //追加行出ない場合
                            if (subListDel > 0)
                            {
                                // An id of 0 matches neither branch and changes nothing, but it is
                                // still added to the error-check list.
                                using (var cmd = conn.CreateCommand())
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append("UPDATE ");
                                    sb.Append("FeedFolder");
                                    sb.Append(" SET ");

                                    //キャンセルなら「KEEP」
                                    if (flgCancel == true)
                                    {
                                        // A cancel restores the folder to EXISTS, undoing an
                                        // earlier soft delete. Without a cancel, the folder is set
                                        // to DELETED.
                                        sb.Append(" shape = '" + (int)ComponentShape.EXISTS + "'");
                                    }
                                    else
                                    {
                                        sb.Append(" shape = '" + (int)ComponentShape.DELETED + "'");
                                    }
                                    // For id 7 and no cancel: SET shape = '<DELETED>' WHERE
                                    // feedFolderId = 7 AND shape <> <ADDED>.
                                    sb.Append(" WHERE feedFolderId = " + subListDel);
                                    // Rows still in ADDED shape are excluded, so a cancel or
                                    // delete by positive id never changes them.
                                    sb.Append("   AND shape <> " + (int)ComponentShape.ADDED);
                                    sb.Append(";");

                                    cmd.CommandText = sb.ToString();
                                    cmd.ExecuteNonQuery();
                                }


                            }

                            //整合性チェックで使用
                            validOp.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_AD_CUSTOMIZER,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = 0,
                                AdGroupId = 0,
                                FeedItemId = subListDel,
                                IsDeletedRow = true,
                            });
                        }

                        tran.Commit();
                        Log.Debug("transaction コミット");
                    }

                    //有効行のエラー情報番を更新
                    if (DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_AD_CUSTOMIZER, accountId, validOp, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a false result from ErrorCheck after the commit, is
                // logged and reported as Error.
                Log.Error("", ex);
                return ResultCode.Error;
            }

            Log.Debug("【DB   end】 RemoveAdOptionQuickLinkRelRows()");

            return ResultCode.Success;
        }
    }
}
