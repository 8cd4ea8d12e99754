/*
 * Restores deleted feed association rows for four feed-item kinds: link text, phone number,
 * callout text and structured snippet. All four work against the FeedAssociations table set with
 * 512 as the shared numeric argument. Each method assigns its two out lists before anything can
 * fail, opens a per-account connection into the shared connection field, and passes both lists
 * into a RedoExecuter. After Execute, the executer's redoKeyList and the returnIdList it was given
 * become UPDATE validation targets, and needParentCheckList becomes DELETE targets, all tagged
 * with the method's component type. deletedIdList is handed back to the caller without being read
 * here. The transaction is committed before ErrorCheck, and failures are logged and reported as
 * ResultCode.Error.
 */
namespace CampaignEditor.DBAccess.Data
{
    using Dapper;
    using CampaignEditor.DBAccess.Common;
    using static CampaignEditor.DBAccess.Common.Logger;
    using CampaignEditor.DBAccess.DTO.KeyEntities;
    using CampaignEditor.DBAccess.UndoRedo;
    using CampaignEditor.DBAccess.UndoRedo.UndoKey;
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using DTO;

    /// <summary>
    /// DBアクセスクラス
    /// </summary>
    public partial class DBAccess
    {
        #region フィードアイテム 関連

        /// <summary>
        /// DELETEしたレコードを元に戻す(フィード関連/フィードアイテムリンクテキスト)
        /// </summary>
        public ResultCode RedoFeedItemRelationLinkRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            // Both out lists are assigned before the try block, so the caller always receives
            // non-null lists, even when Error is returned. They are empty if the failure happens
            // before the executer adds anything.
            deletedIdList = new List<long>();
            returnIdList = new List<FeedItemRelationUndoRedoKey>();

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                // Stored in the shared field so the finally block below can dispose it whatever
                // path the method takes.
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(this.connection, this,
                        "FeedAssociations",
                        "FeedAssociationsUndo",
                        "FeedAssociationsRedo",
                        512,
                        rows,
                        deletedIdList,
                        returnIdList,
                        0);
                    // The last constructor argument is 0 here, while the phone, callout and
                    // structured-snippet restores pass 1 with otherwise identical arguments. Apart
                    // from that value, the four methods differ only in the component type given to
                    // the validation targets.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList1 = new List<ValidTargetDTO>();
                    // Targets are built in three passes: executer redo keys, then returnIdList
                    // entries, then parent-check rows. For example, two redo keys, one returned
                    // key and one parent-check row yield four targets: three UPDATE and then one
                    // DELETE.
                    foreach (FeedItemRelationUndoRedoKey item in query.redoKeyList)
                    {
                        updateList1.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    // returnIdList is the same list object given to the executer, so these entries
                    // are whatever Execute added to it. A key that also appears in redoKeyList is
                    // added a second time, since no duplicates are filtered out here.
                    foreach (FeedItemRelationUndoRedoKey item in returnIdList)
                    {
                        updateList1.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId});
                    }
                    foreach (FeedRelationKeyDTO item in query.needParentCheckList)
                    {
                        // DELETE targets take campaignId, adGroupId and feedItemId from the
                        // lower-case fields of the key DTO rather than the undo/redo key
                        // properties.
                        updateList1.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = item.campaignId, AdGroupId = item.adGroupId, FeedItemId = item.feedItemId});
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.FEEDITEM_RELATION_QUICKLINK, accountId, updateList1, refreshValidResult) == false)
                    {
                        // Thrown after the commit, so the restored associations remain stored
                        // while the method returns Error. The out lists still hold whatever the
                        // executer put in them.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {              
                Log.Error("", ex);
                // Returning here still runs the finally block, so the connection is disposed; only
                // the end-of-method debug log is skipped.
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    // Disposal also follows a successful commit, so the connection is never left
                    // open once the method returns.
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoFeedItemRelationLinkRows()");

            return ret;
        }

        /// <summary>
        /// DELETEしたレコードを元に戻す(フィード関連/フィードアイテム電話番号)
        /// </summary>
        public ResultCode RedoFeedItemRelationTelRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            deletedIdList = new List<long>();
            returnIdList = new List<FeedItemRelationUndoRedoKey>();

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(
                        this.connection, 
                        this,
                        "FeedAssociations",
                        "FeedAssociationsUndo",
                        "FeedAssociationsRedo",
                        512,
                        rows,
                        deletedIdList,
                        returnIdList,
                        1);
                    // Identical to the link-text restore except for the last argument 1 and the
                    // FEEDITEM_RELATION_PHONE component type used for every target below.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList2 = new List<ValidTargetDTO>();
                    foreach (FeedItemRelationUndoRedoKey item in query.redoKeyList)
                    {
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_PHONE, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    // Returned keys are validated as UPDATE exactly like the executer's redo keys,
                    // so one key present in both lists produces two identical targets.
                    foreach (FeedItemRelationUndoRedoKey item in returnIdList)
                    {
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_PHONE, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    foreach (FeedRelationKeyDTO item in query.needParentCheckList)
                    {
                        // Parent-check rows become DELETE targets with the same three identifiers,
                        // read from the key DTO fields.
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_PHONE, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = item.campaignId, AdGroupId = item.adGroupId, FeedItemId = item.feedItemId });
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.FEEDITEM_RELATION_PHONE, accountId, updateList2, refreshValidResult) == false)
                    {
                        // The phone associations stay committed when this is thrown; the caller
                        // sees only Error and the filled out lists.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {              
                Log.Error("", ex);
                // The finally block still disposes the connection after this return.
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoFeedItemRelationTelRows()");

            return ret;
        }

        /// <summary>
        /// DELETEしたレコードを元に戻す(フィード関連/コールアウトテキスト)
        /// </summary>
        public ResultCode RedoFeedItemRelationCalloutTextRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            deletedIdList = new List<long>();
            returnIdList = new List<FeedItemRelationUndoRedoKey>();

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(
                        this.connection,
                        this,
                        "FeedAssociations",
                        "FeedAssociationsUndo",
                        "FeedAssociationsRedo",
                        512,
                        rows,
                        deletedIdList,
                        returnIdList,
                        1);
                    // Passes the same arguments as the phone restore, including 1, and differs
                    // only in tagging targets with FEEDITEM_RELATION_CALLOUTTEXT.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList2 = new List<ValidTargetDTO>();
                    // updateList2 is a fresh local list on each call, so nothing is shared with
                    // the phone restore despite the matching name.
                    foreach (FeedItemRelationUndoRedoKey item in query.redoKeyList)
                    {
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    foreach (FeedItemRelationUndoRedoKey item in returnIdList)
                    {
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    foreach (FeedRelationKeyDTO item in query.needParentCheckList)
                    {
                        // DELETE targets for callout rows use the key DTO's lower-case campaign,
                        // ad group and feed item fields.
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = item.campaignId, AdGroupId = item.adGroupId, FeedItemId = item.feedItemId });
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, accountId, updateList2, refreshValidResult) == false)
                    {
                        // Thrown after the commit, so the callout associations remain restored
                        // while Error is returned.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {             
                Log.Error("", ex);
                // The finally block still runs after this return and disposes the connection.
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoFeedItemRelationCalloutTextRows()");

            return ret;
        }

        /// <summary>
        /// 構造化スニペット
        /// </summary>
        public ResultCode RedoFeedItemRelationStructuredSnippetRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            deletedIdList = new List<long>();
            returnIdList = new List<FeedItemRelationUndoRedoKey>();

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(
                        this.connection,
                        this,
                        "FeedAssociations",
                        "FeedAssociationsUndo",
                        "FeedAssociationsRedo",
                        512,
                        rows,
                        deletedIdList,
                        returnIdList,
                        1);
                    // Same arguments as the phone and callout restores, including 1; only the
                    // FEEDITEM_RELATION_STRUCTURED_SNIPPET component type below sets it apart.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList2 = new List<ValidTargetDTO>();
                    foreach (FeedItemRelationUndoRedoKey item in query.redoKeyList)
                    {
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    foreach (FeedItemRelationUndoRedoKey item in returnIdList)
                    {
                        // Returned keys add UPDATE targets after the redo keys, so their order in
                        // the request follows the order Execute appended them.
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = item.CampaignId, AdGroupId = item.AdGroupId, FeedItemId = item.FeedItemId });
                    }
                    foreach (FeedRelationKeyDTO item in query.needParentCheckList)
                    {
                        // Parent-check rows come last as DELETE targets built from the key DTO
                        // fields.
                        updateList2.Add(new ValidTargetDTO() { ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = item.campaignId, AdGroupId = item.adGroupId, FeedItemId = item.feedItemId });
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, accountId, updateList2, refreshValidResult) == false)
                    {
                        // Thrown after the commit, so the snippet associations stay restored even
                        // though ErrorCheck failed.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {              
                Log.Error("", ex);
                // Returns Error without the end-of-method debug log; the out lists keep whatever
                // the executer added before the failure.
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    // Disposes the connection on success and on failure alike, after the catch has
                    // logged any exception.
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoFeedItemRelationStructuredSnippetRows()");

            return ret;
        }


        #endregion

    }
}
