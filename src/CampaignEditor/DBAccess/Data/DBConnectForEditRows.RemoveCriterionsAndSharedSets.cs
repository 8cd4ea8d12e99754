/*
 * Deletes keyword, negative keyword and campaign shared set rows from one account's local SQLite
 * database, each public method in its own transaction. Each method splits the requested rows in
 * two. One group is hard-deleted from the main, Undo and Redo tables and the error table. The
 * other group is soft-deleted: an Undo copy is cloned, the Redo rows are cleared and the row is
 * marked DELETED and MODIFIED. Every method assigns the shared connection field before calling the
 * helper methods, runs DBAccess.ErrorCheck over all requested rows after commit, and turns any
 * exception into a logged ResultCode.Error.
 */
namespace CampaignEditor.DBAccess.Data
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Linq;
    using System.Collections.Generic;
    using System.Text;
    using CampaignEditor.DBAccess.Common;
    using CampaignEditor.DBAccess.DTO;

    using CampaignEditor.LanlaDor;
    using ResultCode = CampaignEditor.DBAccess.Common.ResultCode;

    using CampaignEditor.DBAccess.DTO.KeyEntities;
    using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

    /// <summary>
    /// 編集したデータを扱うDBクラス
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>キーワード行の削除</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除対象行リスト(除外行）</param>
        /// <param name="deletedIdList">(out)削除したID リスト</param>
        /// <param name="refreshValidResult">チェック結果を表示するデリゲート</param>
        /// <returns>DB操作の結果</returns>
        public ResultCode RemoveCriterionRows(long accountId, List<AdGroupCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // The out list is created before the try block, so it is assigned even on failure. It
            // only ever receives ids from the hard-delete path, so soft-deleted rows never appear
            // in it.
            deletedIdList = new List<long>();
            Logger.Log.Debug("【DB start】 RemoveCriterionRows()");
            try
            {
                // The connection is stored in the instance field, and the helper methods below are
                // called without a connection argument. It must therefore be created and opened
                // before any of them run.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                // Commands made later from this.connection are never given tran explicitly. They
                // still run inside it because SQLite keeps one transaction per connection, so
                // nothing is visible until Commit.
                var tran = connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                // 物理行（サーバにキーワード行が追加済み）と論理行を分ける
                List<AdGroupCriterionEntitiesKeyDTO> physRows = rows.Where(r => r.criterionId < 0).ToList();
                // The split is by sign of criterionId. Negative ids take the hard-delete path;
                // zero and positive ids take the soft-delete path, so a row with criterionId 0 is
                // soft-deleted.
                List<AdGroupCriterionEntitiesKeyDTO> logicRows = rows.Where(r => r.criterionId >= 0).ToList();

                // 物理削除対象行IDリストを20000件ずつのリストに分ける
                var rlist = Tools.ChunkList(physRows, 20000);
                // Each chunk's ids later become a single SQL IN list, so chunking keeps each
                // statement's list bounded by the size passed here.
                var rlist2 = Tools.ChunkList(logicRows, 20000);

                // 行を削除
                foreach (var rs in rlist)
                {
                    var rows200List = rs.ToList();
                    var ids = rows200List.Select(r => r.id).ToArray();
                    // ids and criterionIds come from the same list in the same order, so ids[n]
                    // and criterionIds[n] always describe the same row.
                    var criterionIds = rows200List.Select(r => r.criterionId).ToArray();
                    // 各テーブルに対してもクエリを実行する
                    this.hardDeleteCriterion("AdGroupCriterionEntities", criterionIds);
                    this.hardDeleteCriterion("AdGroupCriterionEntitiesUndo", criterionIds);
                    this.hardDeleteCriterion("AdGroupCriterionEntitiesRedo", criterionIds);

                    // ラベル関連付けテーブルの行を削除する
                    // 物理削除対象行の上記行はラベル関連付けテーブルは存在しないが、おまじないのように記述
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociations", ComponentType.KEYWORD, criterionIds);
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.KEYWORD, criterionIds);
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsUndo", ComponentType.KEYWORD, criterionIds);

                    // エラー情報テーブルの行を削除
                    this.hardDeleteCriterionWithComponent("ErrorInfomation", (int)ComponentType.KEYWORD, accountId, criterionIds);

                    // out array を作成
                    deletedIdList.AddRange(ids);
                }

                // add row id を取得するためのバッファ
                long? id = null;
                // Soft-delete path: the row stays in AdGroupCriterionEntities but is marked
                // deleted, with an Undo copy kept so the deletion can be reversed.
                foreach (var rs in rlist2)
                {
                    var rows200List = rs.ToList();
                    var ids = rows200List.Select(r => r.id).ToArray();
                    var criterionIds = rows200List.Select(r => r.criterionId).ToArray();

                    // 論理削除なので、criterionId 毎に、
                    // UNDO, LABEL ASSOCIATIONS UNDO を一行クローンする
                    for (var n = 0; n < criterionIds.Length; n++)
                    {
                        var criterionId = criterionIds[n];
                        // id is passed by ref and kept across rows and chunks, so the helper may
                        // set it and the next row sees the advanced value.
                        this.undoAdGroupCriterionEntities(accountId, criterionId, ref id);
                        this.UndoLabelAssociations(ComponentType.KEYWORD, criterionId, ids[n]);
                        // A null id stays null; otherwise it advances by one per row. For example,
                        // if the helper leaves id at 100, the next row's call receives 101.
                        id = id == null ? null : id + 1;
                    }

                    // クローンしたテーブルが消えるので、 REDOを削除
                    this.hardDeleteCriterion("AdGroupCriterionEntitiesRedo", criterionIds);
                    this.HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.KEYWORD, criterionIds);

                    // キーワード自体は削除されるので、形状を「削除」に更新
                    using (var cmd = this.connection.CreateCommand())
                    {
                        // The UPDATE filters on the row id, not criterionId. The numbers are
                        // written in quotes, as in shape = '…'.
                        StringBuilder builder = new StringBuilder();
                        builder.Append("UPDATE ");
                        builder.Append("AdGroupCriterionEntities");
                        builder.Append(" SET ");
                        builder.Append(" shape = '" + (int)ComponentShape.DELETED + "',");
                        builder.Append(" status = '" + (int)ComponentStatus.MODIFIED + "',");
                        builder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                        // ids {5, 9, 12} produce WHERE id in (5,9,12). The list is never empty
                        // because a chunk only exists when it holds rows.
                        builder.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                        cmd.CommandText = builder.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                // エラーチェック対象を取得する
                List<ValidTargetDTO> vtlist = new List<ValidTargetDTO>();
                // Validation targets are built for every requested row, from both paths, and each
                // one is flagged IsDeletedRow.
                foreach (var row in rows)
                {
                    vtlist.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.KEYWORD,
                        RowEditType = (row.criterionId > 0) ? ValidTargetDTO.EditType.UN_CHANGE : ValidTargetDTO.EditType.ADD,
                        CampaignId = row.campaignId,
                        AdGroupId = row.adGroupId,
                        CriterionId = row.criterionId,
                        IsDeletedRow = true,
                    });
                }

                // コミット
                tran.Commit();
                // ErrorCheck runs after Commit on the same open connection. If it returns false,
                // the exception makes the method return Error while the deletions stay committed.
                Logger.Log.Debug("transaction コミット");

                // エラーチェック
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.KEYWORD, accountId, vtlist, refreshValidResult)) { throw new Exception("エラーチェックが異常終了"); }
            }
            catch (Exception ex)
            {
                // Any failure from opening, deleting, committing or checking ends here. On Error,
                // deletedIdList may already hold ids from chunks processed before the failure.
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is disposed whether the method succeeds or fails. The transaction
                // object is never explicitly rolled back or disposed.
                if (this.connection != null) { this.connection.Dispose(); }
            }

            // Reached only on success; the catch block returns before this line.
            Logger.Log.Debug("【DB   end】 RemoveCriterionRows()");
            // 戻り値なし
            return ResultCode.Success;
        }

        /// <summary>Negativeキーワード行の削除</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除対象行リスト(除外行）</param>
        /// <param name="deletedIdList">(out)削除したID リスト</param>
        /// <param name="refreshValidResult">チェック結果を表示するデリゲート</param>
        /// <returns>DB操作の結果</returns>
        public ResultCode RemoveNegativeCriterionRows(long accountId, List<CampaignCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Same two-path flow as RemoveCriterionRows, applied to the CampaignCriterionEntities
            // tables.
            deletedIdList = new List<long>();
            Logger.Log.Debug("【DB start】 RemoveNegativeCriterionRows()");
            try
            {
                // Replaces the shared connection field that the helper calls below rely on.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                var tran = connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                // 物理行（サーバにキーワード行が追加済み）と論理行を分ける
                List<CampaignCriterionEntitiesKeyDTO> physRows = rows.Where(r => r.criterionId < 0).ToList();
                // The same sign rule applies: a negative criterionId is hard-deleted, while zero
                // or positive is soft-deleted.
                List<CampaignCriterionEntitiesKeyDTO> logicRows = rows.Where(r => r.criterionId >= 0).ToList();

                // 物理削除対象行IDリストを20000件ずつのリストに分ける
                var rlist = Tools.ChunkList(physRows, 20000);
                var rlist2 = Tools.ChunkList(logicRows, 20000);

                // 行を削除
                foreach (var rs in rlist)
                {
                    var rows200List = rs.ToList();
                    var ids = rows200List.Select(r => r.id).ToArray();
                    var criterionIds = rows200List.Select(r => r.criterionId).ToArray();
                    // 各テーブルに対してもクエリを実行する
                    this.hardDeleteCriterion("CampaignCriterionEntities", criterionIds);
                    this.hardDeleteCriterion("CampaignCriterionEntitiesUndo", criterionIds);
                    // Unlike the keyword method, no label association tables are purged for these
                    // rows.
                    this.hardDeleteCriterion("CampaignCriterionEntitiesRedo", criterionIds);

                    // エラー情報テーブルの行を削除
                    this.hardDeleteCriterionWithComponent("ErrorInfomation", (int)ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, criterionIds);

                    // out array を作成
                    deletedIdList.AddRange(ids);
                }

                // add row id を取得するためのバッファ
                long? id = null;
                foreach (var rs in rlist2)
                {
                    var rows200List = rs.ToList();
                    var ids = rows200List.Select(r => r.id).ToArray();
                    var criterionIds = rows200List.Select(r => r.criterionId).ToArray();

                    // 論理削除なので、criterionId 毎に、
                    // UNDO を一行クローンする
                    for (var n = 0; n < criterionIds.Length; n++)
                    {
                        var criterionId = criterionIds[n];
                        // Only the entity table gets an Undo clone here; no label association undo
                        // is made. id is carried by ref exactly as in the keyword method.
                        this.undoCampaignCriterionEntities(accountId, criterionId, ref id);
                        // A null id stays null; otherwise it moves up by one per row, for example
                        // 100 becomes 101.
                        id = id == null ? null : id + 1;
                    }

                    // クローンしたテーブルが消えるので、 REDOを削除
                    this.hardDeleteCriterion("CampaignCriterionEntitiesRedo", criterionIds);

                    // キーワード自体は削除されるので、形状を「削除」に更新
                    using (var cmd = this.connection.CreateCommand())
                    {
                        StringBuilder builder = new StringBuilder();
                        builder.Append("UPDATE ");
                        builder.Append("CampaignCriterionEntities");
                        builder.Append(" SET ");
                        builder.Append(" shape = '" + (int)ComponentShape.DELETED + "',");
                        builder.Append(" status = '" + (int)ComponentStatus.MODIFIED + "',");
                        builder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                        builder.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                        cmd.CommandText = builder.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                // エラーチェック対象を取得する
                List<ValidTargetDTO> vtlist = new List<ValidTargetDTO>();
                foreach (var row in rows)
                {
                    // The component type for each target is chosen per row from its campaign and
                    // ad group ids. ErrorCheck itself is called with NEGATIVE_CAMPAIGN_KEYWORD.
                    vtlist.Add(new ValidTargetDTO()
                    {
                        ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(row.campaignId, row.adGroupId),
                        RowEditType = (row.criterionId > 0) ? ValidTargetDTO.EditType.UN_CHANGE : ValidTargetDTO.EditType.ADD,
                        CampaignId = row.campaignId,
                        AdGroupId = row.adGroupId,
                        CriterionId = row.criterionId,
                        IsDeletedRow = true,
                    });
                }

                // コミット
                tran.Commit();
                // The check runs after Commit, so a false result returns Error with the deletions
                // already stored.
                Logger.Log.Debug("transaction コミット");

                // エラーチェック
                if (!DBAccess.ErrorCheck(this.connection, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, vtlist, refreshValidResult)) { throw new Exception("エラーチェックが異常終了"); }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and converted to Error. deletedIdList may be partly filled
                // by then.
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is disposed on both success and failure.
                if (this.connection != null) { this.connection.Dispose(); }
            }

            Logger.Log.Debug("【DB   end】 RemoveNegativeCriterionsRows()");
            // 戻り値なし
            return ResultCode.Success;
        }

        /// <summary>キャンペーン共有リスト行の削除</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">削除対象行リスト(除外行）</param>
        /// <param name="deletedIdList">(out)削除したID リスト</param>
        /// <param name="refreshValidResult">チェック結果を表示するデリゲート</param>
        /// <returns>DB操作の結果</returns>
        public ResultCode RemoveCampaignSharedSetRows(long accountId, List<CampaignSharedSetEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Assigned before the try block so the out parameter is set on every return.
            deletedIdList = new List<long>();
            try
            {
                // DBコネクションを作成
                using (this.connection = SSDbConnection.CreateConnection(accountId))
                {
                    // DBをオープン
                    this.connection.Open();

                    // トランザクションを開始
                    using (var tran = this.connection.BeginTransaction())
                    {
                        // 物理行（サーバにキャンペーン共有リストが追加済み）と論理行を分ける
                        List<CampaignSharedSetEntitiesKeyDTO> physRows = rows.Where(r => r.shape == ComponentShape.ADDED).ToList();
                        // Here the split is by shape rather than by id sign. Rows whose shape is
                        // ADDED are hard-deleted, and every other shape, including one already
                        // DELETED, is soft-deleted.
                        List<CampaignSharedSetEntitiesKeyDTO> logicRows = rows.Where(r => r.shape != ComponentShape.ADDED).ToList();

                        // 物理削除対象行IDリストを20000件ずつのリストに分ける
                        var rlist = Tools.ChunkList(physRows, 20000);
                        var rlist2 = Tools.ChunkList(logicRows, 20000);

                        // 行を削除
                        foreach (var rs in rlist)
                        {
                            // Shared set rows are keyed only by their row id. No criterionId is
                            // involved, so every delete and the UPDATE below match on the id
                            // column.
                            var ids = rs.ToList().Select(r => r.id).ToArray();

                            // 各テーブルに対してもクエリを実行する
                            this.DeleteForKey("CampaignSharedSetEntities", "id", ids);
                            // All three tables are purged by id, so a hard-deleted row cannot be
                            // restored through undo or redo.
                            this.DeleteForKey("CampaignSharedSetEntitiesUndo", "id", ids);
                            this.DeleteForKey("CampaignSharedSetEntitiesRedo", "id", ids);

                            // エラー情報テーブルの行を削除
                            this.DeleteForKeyWithComponent("ErrorInfomation", "componentRowId", ComponentType.CAMPAIGN_SHARED_SET, ids);

                            // out array を作成
                            deletedIdList.AddRange(ids);
                        }

                        foreach (var rs in rlist2)
                        {
                            // Soft-delete path for shared sets: each row gets an Undo clone, Redo
                            // is cleared, and the row is marked deleted.
                            var ids = rs.ToList().Select(r => r.id).ToArray();

                            // 論理削除なので、UNDO を一行クローンする
                            foreach (var id in ids)
                            {
                                // The clone is made per row id; no id buffer is carried between
                                // calls as in the keyword methods.
                                this.undoCampaignSharedSetEntities(id);
                            }

                            // クローンしたテーブルが消えるので、 REDOを削除
                            this.DeleteForKey("CampaignSharedSetEntitiesRedo", "id", ids);

                            // キャンペーン共有リスト行自体は削除されるので、形状を「削除」に更新
                            using (var cmd = this.connection.CreateCommand())
                            {
                                // Unlike the two keyword methods, the values are written unquoted.
                                // Ids {3, 7} give WHERE id in (3,7).
                                StringBuilder builder = new StringBuilder();
                                builder.Append("UPDATE ");
                                builder.Append("CampaignSharedSetEntities");
                                builder.Append(" SET ");
                                builder.Append(" shape = " + (int)ComponentShape.DELETED);
                                builder.Append(" ,status = " + (int)ComponentStatus.MODIFIED);
                                builder.Append(" ,errorBit = " + (int)ErrorBit.Edited);
                                builder.Append(" WHERE id in (" + string.Join(",", ids) + ")");

                                cmd.CommandText = builder.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // エラーチェック対象を取得する
                        List<ValidTargetDTO> vtlist = new List<ValidTargetDTO>();
                        // The target carries the row id and the shared list id instead of a
                        // criterion id.
                        foreach (var row in rows)
                        {
                            vtlist.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                                RowEditType = (row.shape != ComponentShape.ADDED) ? ValidTargetDTO.EditType.UN_CHANGE : ValidTargetDTO.EditType.ADD,
                                CampaignId = row.campaignId,
                                SharedListId = row.sharedListId,
                                ComponetRowId = row.id,
                                IsDeletedRow = true,
                            });
                        }

                        // コミット
                        tran.Commit();

                        // エラーチェック
                        if (!DBAccess.ErrorCheck(this.connection, ComponentType.CAMPAIGN_SHARED_SET, accountId, vtlist, refreshValidResult)) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and converted to Error. The using blocks have already
                // disposed the transaction and connection by this point.
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }

            // Reached only on success.
            Logger.Log.Debug("【DB   end】 RemoveAdGroupRows()");
            // 戻り値なし
            return ResultCode.Success;
        }
    }
}
