/*
 * Records validation errors in an SQLite ErrorInfomation table and keeps the status and errorBit
 * columns of the entity tables in step with those records, using one connection and transaction
 * passed in at construction. Error records go through the Set methods into a bounded queue, and a
 * background task drains it. For each record the task inserts a row and collects its row id under
 * its error bit, then sets that bit on the entities in batches of up to 800 ids. CompleteAdding
 * needs to be called after the last record is queued: it closes the queue and blocks until the
 * task has flushed its last batches. The other public methods run synchronously on the caller's
 * thread, deleting error records by bit or setting and clearing bits on entity rows, and never
 * change a status of 3. Several of them cache parameterized commands whose placeholder count only
 * grows, with unused slots set to NULL.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// バリデーションDB接続管理クラス
    /// </summary>
    public class ValidationDBManager : Data.SSDbConnection
    {
        #region private抽出用データメンバ

        /// <summary>
        /// エラー情報抽出用SQLite接続クラス
        /// </summary>
        private System.Data.SQLite.SQLiteConnection validateConn;

        /// <summary>
        /// トランザクション初期化子
        /// </summary>
        private System.Data.SQLite.SQLiteTransaction validateTrans;

        /// <summary>
        /// コンポーネントのタイプ
        /// </summary>
        private ComponentType componentType;
        #endregion
        #region private非同期処理用データメンバ
        /// <summary>
        /// RDP間のデータを非同期処理の為にコピーするキュー
        /// </summary>
        private BlockingCollection<CampaignEditor.DBAccess.DTO.Entities.ErrorInformationDTO> queue;

        /// <summary>
        /// Disposeフラグ
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// DB処理完了シグナル検知用
        /// </summary>
        private System.Threading.AutoResetEvent dbTaskEnd;

        /// <summary>
        /// エラー情報登録コマンド
        /// </summary>
        private System.Data.SQLite.SQLiteCommand insertErrInfoParameterCommand;

        /// <summary>
        /// エンティティエラー反映コマンド
        /// </summary>
        private System.Data.SQLite.SQLiteCommand updateEntStatParameterCommand;

        /// <summary>
        /// 単体エラー削除コマンド
        /// </summary>
        private System.Data.SQLite.SQLiteCommand deleteValueErrorParameterCommand;

        /// <summary>
        /// 単体エラー登録コマンド
        /// </summary>
        private System.Data.SQLite.SQLiteCommand updateValueStatusParameterCommand;

        /// <summary>
        /// キャンペーン参照エラー削除コマンド
        /// </summary>
        private System.Data.SQLite.SQLiteCommand deleteCampaignRelationErrorParameterCommand;

        /// <summary>
        ///  キャンペーン参照エンティティエラー反映コマンド（アドグループ）
        /// </summary>
        private System.Data.SQLite.SQLiteCommand updateAdGroupByCampaignRelationStatusParameterCommand;

        /// <summary>
        /// キャンペーン参照エンティティエラー反映コマンド（キーワード）
        /// </summary>
        private System.Data.SQLite.SQLiteCommand updateKeywordByCampaignRelationStatusParameterCommand;

        /// <summary>
        /// キャンペーン参照エンティティエラー反映コマンド（CSL配信）
        /// </summary>
        private System.Data.SQLite.SQLiteCommand updatePageFeedAssociationsByCampaignRelationStatusParameterCommand;

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// バリデーションDB接続管理クラス初期化処理
        /// </summary>
        public ValidationDBManager(System.Data.SQLite.SQLiteConnection conn, System.Data.SQLite.SQLiteTransaction trans, ComponentType compType)
        {
            this.validateConn = conn;
            this.validateTrans = trans;
            this.componentType = compType;
            // The queue is bounded at 800 items, so SetErrorInformation and its sibling methods
            // block in Add while 800 records are waiting for the background task.
            // BlockingCollection defaults to a FIFO queue, so records are written in the order
            // they were added.
            this.queue = new BlockingCollection<ErrorInformationDTO>(800);
            // Created unsignalled. The background task sets it when it has finished, and
            // CompleteAdding waits on it. Because the event is auto-reset, one Set releases one
            // WaitOne.
            this.dbTaskEnd = new System.Threading.AutoResetEvent(false);

            // The insert command must exist before the consumer task starts, because the first
            // record taken from the queue goes straight to InsertErrorInformation, which writes
            // into this command's parameters.
            this.InitializeInsertErrInfoCommand();
            this.StartUploadedDataWriteTask();
        }

        /// <summary>
        /// RDP非同期書き込み開始指示
        /// </summary>
        private void StartUploadedDataWriteTask()
        {
            // Runs the only consumer of the queue on a pool thread. The returned Task is not
            // stored, so CompleteAdding learns that the task is over only through dbTaskEnd.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // Keys are the error bits 2, 4, 8 and 16. A record with any other ErrorBit
                    // is inserted but not collected for the entity-status update.
                    var errorBitIdList = new Dictionary<int, List<long>>();
                    errorBitIdList.Add(2, new List<long>());
                    errorBitIdList.Add(4, new List<long>());
                    errorBitIdList.Add(8, new List<long>());
                    errorBitIdList.Add(16, new List<long>());

                    // IsCompleted becomes true only after CompleteAdding has been called and every
                    // queued record has been taken, so records added before CompleteAdding are
                    // still written.
                    while (!this.queue.IsCompleted)
                    {
                        ErrorInformationDTO data = null;

                        try
                        {
                            // Take blocks while the queue is empty. If CompleteAdding is called
                            // while Take is waiting, Take throws InvalidOperationException and the
                            // loop re-checks IsCompleted, which is then true.
                            data = this.queue.Take();
                        }
                        catch (InvalidOperationException)
                        {
                            // ignores the exception arised by CompleteAdding.
                            continue;
                        }

                        try
                        {
                            var errorBit = data.ErrorBit;

                            // Every record is inserted into ErrorInfomation, whatever its
                            // component or bit. Only the entity-status update below is filtered.
                            this.InsertErrorInformation(data);

                            // The flush happens before the new id is added, so a list never holds
                            // more than 800 ids. Example: with 800 bit-4 ids collected, the next
                            // bit-4 record runs UpdateErrorEntity on those 800, the list is
                            // cleared, and the new id becomes its first entry. A record whose bit
                            // is not one of the four keys skips this step and the next one.
                            if (errorBitIdList.ContainsKey(errorBit) && errorBitIdList[errorBit].Count == 800)
                            {
                                this.UpdateErrorEntity(errorBit, errorBitIdList[errorBit]);
                                errorBitIdList[errorBit].Clear();
                            }

                            // Only records whose Component equals the type given at construction
                            // are collected, because UpdateErrorEntity targets that type's table.
                            // Records of other components get an ErrorInfomation row but no status
                            // change from this task.
                            if (data.Component == (int)this.componentType && errorBitIdList.ContainsKey(errorBit))
                            {
                                errorBitIdList[errorBit].Add((long)data.ComponentRowId);
                            }
                        }
                        catch (System.Data.SQLite.SQLiteException sqlex)
                        {
                            // SQLite failures are logged here and then rethrown to the outer
                            // catch, which stops the consumer.
                            Logger.Log.Error("データベースI/Oで例外が発生しました。", sqlex);
                            throw;
                        }
                    }

                    // After the queue is drained, each bit's remaining ids (at most 800) are
                    // written. UpdateErrorEntity does nothing for an empty list.
                    this.UpdateErrorEntity(2, errorBitIdList[2]);
                    this.UpdateErrorEntity(4, errorBitIdList[4]);
                    this.UpdateErrorEntity(8, errorBitIdList[8]);
                    this.UpdateErrorEntity(16, errorBitIdList[16]);

                    // Signals to CompleteAdding that every insert and status update has been
                    // issued on the shared transaction.
                    this.dbTaskEnd.Set();
                }
                catch (Exception)
                {
                    // Ends the task early: further Adds stop waiting and CompleteAdding is released.
                    this.queue.CompleteAdding();
                    // Without this Set, a caller blocked in CompleteAdding would keep waiting
                    // after a failure.
                    this.dbTaskEnd.Set();
                    throw;
                }
            });
        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated calls skip the queue disposal.
            if (this.disposed)
            {
                return;
            }

            this.disposed = true;

            if (disposing)
            {
                if (this.queue != null)
                {
                    // Afterwards the queue field is null, so a later Set call or CompleteAdding
                    // would dereference null.
                    this.queue.Dispose();
                    this.queue = null;
                }
            }
        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        public void Dispose()
        {
            // The queue is released first, then each cached command. The connection and
            // transaction are not disposed here; that is left to the caller that passed them in.
            this.Dispose(true);

            // 各XXXParameterCommandをDispose
            this.insertErrInfoParameterCommand?.Dispose();
            this.updateEntStatParameterCommand?.Dispose();
            this.deleteValueErrorParameterCommand?.Dispose();
            this.updateValueStatusParameterCommand?.Dispose();
            this.updateAdGroupByCampaignRelationStatusParameterCommand?.Dispose();
            this.updateKeywordByCampaignRelationStatusParameterCommand?.Dispose();
            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand?.Dispose();

            // Tells the runtime not to run a finalizer for this object, since cleanup has been
            // done.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region パブリック抽出DBアクセス系関数 (半角スペース5個コメント目印)

        /// <summary>
        /// キュー削除通知
        /// </summary>
        public void CompleteAdding()
        {
            // Closes the queue to further Adds. Records already queued are still inserted and
            // batched by the consumer.
            this.queue.CompleteAdding();
            // Blocks until the consumer sets dbTaskEnd, either after its final flush or after a
            // failure. Only then has every queued write been issued on the transaction, so commit
            // it after this returns.
            this.dbTaskEnd.WaitOne();
        }

        /// <summary>
        /// 全中継データエラー情報(単体エラー)チェック済み削除処理
        /// </summary>
        /// <param name="componentType">コンポーネント種別</param>
        public void RemoveSingleErrorInformation(ComponentType componentType, List<long> entityId)
        {
            // An empty list does nothing: no command is built or run.
            if (entityId.Count > 0)
            {
                // プレースホルダ数によるコマンド初期化
                if (deleteValueErrorParameterCommand == null)
                {
                    // The command text fixes the number of ? placeholders to this first count.
                    // Later larger calls rebuild the command, as below.
                    InitializeSingleErrorParameterCommand(entityId.Count);
                }
                else if (deleteValueErrorParameterCommand.Parameters.Count < entityId.Count)
                {
                    // プレースホルダが足りない時はプレースホルダを追加
                    // The command is rebuilt with the larger count, so it keeps the largest
                    // count seen so far.
                    this.deleteValueErrorParameterCommand.Dispose();
                    InitializeSingleErrorParameterCommand(entityId.Count);
                }

                // キャンペーンID設定
                for (int index = 0; index < deleteValueErrorParameterCommand.Parameters.Count; index++)
                {
                    // Slots beyond the current list get NULL. An IN test never matches a NULL
                    // entry, so a command sized for a larger earlier call can be reused. Example:
                    // a command built for 5 ids and called with 3 gets 3 ids and 2 NULLs.
                    if (index < entityId.Count)
                    {
                        deleteValueErrorParameterCommand.Parameters[index].Value = entityId[index];
                    }
                    else
                    {
                        deleteValueErrorParameterCommand.Parameters[index].Value = null;
                    }
                }

                // エラー削除実行
                this.deleteValueErrorParameterCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 全中継データエラー情報(単体エラー)チェック済み反映処理
        /// </summary>
        /// <param name="componentType">コンポーネント種別</param>
        public void UpdateSingleRelationErrorStatus(ComponentType componentType, List<long> entityId)
        {
            // Follows the same lifecycle as RemoveSingleErrorInformation: nothing happens for an
            // empty list, the command is built on first use and rebuilt when more ids arrive, and
            // spare slots are set to NULL. The command clears bit 8 on the entity rows.
            if (entityId.Count > 0)
            {
                // プレースホルダ数によるコマンド初期化
                if (updateValueStatusParameterCommand == null)
                {
                    InitializeUpdateValueStatusParameterCommand(entityId.Count);
                }
                else if (updateValueStatusParameterCommand.Parameters.Count < entityId.Count)
                {
                    // プレースホルダが足りない時はプレースホルダを追加
                    // The command is rebuilt, so it keeps the largest parameter count seen so far.
                    this.updateValueStatusParameterCommand.Dispose();
                    InitializeUpdateValueStatusParameterCommand(entityId.Count);
                }

                // キャンペーンID設定
                for (int index = 0; index < updateValueStatusParameterCommand.Parameters.Count; index++)
                {
                    if (index < entityId.Count)
                    {
                        updateValueStatusParameterCommand.Parameters[index].Value = entityId[index];
                    }
                    else
                    {
                        updateValueStatusParameterCommand.Parameters[index].Value = null;
                    }
                }

                // エラー削除実行
                this.updateValueStatusParameterCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 登録エンティティ重複チェック用のエラー情報削除処理
        /// </summary>
        /// <param name="componentType">重複エラーが発生したエンティティタイプ</param>
        /// <param name="validDTO">登録予定エンティティ情報</param>
        public void RemoveDuplicateErrorInformation(ComponentType componentType, List<ValidTargetDTO> validDTO)
        {
            // Each entity type is paired with the parent type whose ids select the rows. Duplicate
            // records (errorBit 4) are deleted from ErrorInfomation, and then bit 4 is cleared on
            // the entity table. Types missing from the switch, such as FEEDITEM_CALLOUTTEXT or the
            // feed-item relation types, do nothing.
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    // With ACCOUNT as the parent, GetWhereClauseByCompType returns an empty
                    // string. The delete then covers every bit-4 record of this component, and the
                    // update drops its WHERE and touches every row of the table.
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
                case ComponentType.AD_GROUP:
                    this.DeleteDuplicateError(componentType, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.AD:
                    this.DeleteDuplicateError(componentType, ComponentType.AD_GROUP, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.AD_GROUP, validDTO);
                    break;
                case ComponentType.KEYWORD:
                    this.DeleteDuplicateError(componentType, ComponentType.AD_GROUP, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.AD_GROUP, validDTO);
                    break;
                // With the CAMPAIGN parent, both helpers add an adGroupId IS NULL OR 0 condition
                // for this type, so rows tied to an ad group are excluded.
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    this.DeleteDuplicateError(componentType, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    // The delete looks for records stored under NEGATIVE_CAMPAIGN_KEYWORD and
                    // filters them by ad group id, while the status update receives
                    // NEGATIVE_AD_GROUP_KEYWORD. Both types resolve to CampaignCriterionEntities
                    // in GetTableNameByCompType.
                    this.DeleteDuplicateError(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, ComponentType.AD_GROUP, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.AD_GROUP, validDTO);
                    break;
                // FEEDITEM_QUICKLINK and FEEDITEM_PHONE both resolve to FeedItemEntities with an
                // ACCOUNT parent, so the status update for either one clears bit 4 on every row of
                // that table.
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    this.DeleteDuplicateError(componentType, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.RETARGETING_LIST:
                    this.DeleteDuplicateError(ComponentType.RETARGETING_LIST, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
                case ComponentType.RETARGETING_RELATION:
                    this.DeleteDuplicateError(ComponentType.RETARGETING_RELATION, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.ACCOUNT_SHARED:
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
                case ComponentType.SHARED_CRITERION:
                    // Shared criteria are selected through their shared list, using the
                    // sharedListId column built by GetWhereClauseByCompType.
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT_SHARED, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT_SHARED, validDTO);
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    this.DeleteDuplicateError(componentType, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    // Page feed relations are selected by campaign id. Their table is
                    // PageFeedAssociations.
                    this.DeleteDuplicateError(ComponentType.PAGE_FEED_RELATION, ComponentType.CAMPAIGN, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.CAMPAIGN, validDTO);
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.LABEL:
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
                case ComponentType.PAGE_FEED:
                    // PAGE_FEED uses the ACCOUNT parent, so no id filter is applied to either
                    // statement.
                    this.DeleteDuplicateError(componentType, ComponentType.ACCOUNT, validDTO);
                    this.UpdateDuplicateErrorStatus(componentType, ComponentType.ACCOUNT, validDTO);
                    break;
            }
        }

        /// <summary>
        /// キャンペーンに紐づく下位エンティティのエラー情報削除処理
        /// </summary>
        /// <param name="componentType">重複エラーが発生したエンティティタイプ</param>
        /// <param name="lstCampaignId">キャンペーンID</param>
        public void RemoveCampaignRelationInformation(ComponentType componentType, List<long> lstCampaignId)
        {
            // Types other than these four fall through the switch and do nothing.
            switch (componentType)
            {
                // For a campaign, the bit-8 records of its ad groups, keywords and page feed
                // relations are deleted by campaign id. The children's entity status is not
                // changed here; UpdateCampaignLowerRelationErrorStatus clears bit 8 on those
                // tables.
                case ComponentType.CAMPAIGN:
                    this.DeleteCPCErrorByCampaignId(ComponentType.AD_GROUP, lstCampaignId);
                    this.DeleteCPCErrorByCampaignId(ComponentType.KEYWORD, lstCampaignId);
                    this.DeleteCPCErrorByCampaignId(ComponentType.PAGE_FEED_RELATION, lstCampaignId);
                    break;
                // For a child type, the campaign's own bit-8 records are deleted, and bit 8 is
                // cleared on CampaignEntities for the same ids.
                case ComponentType.AD_GROUP:
                    this.DeleteCPCErrorByCampaignId(ComponentType.CAMPAIGN, lstCampaignId);
                    this.UpdateCampaignErrorStatus(lstCampaignId);
                    break;
                case ComponentType.KEYWORD:
                    this.DeleteCPCErrorByCampaignId(ComponentType.CAMPAIGN, lstCampaignId);
                    this.UpdateCampaignErrorStatus(lstCampaignId);
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    this.DeleteCPCErrorByCampaignId(ComponentType.CAMPAIGN, lstCampaignId);
                    this.UpdateCampaignErrorStatus(lstCampaignId);
                    break;
            }
        }

        /// <summary>
        /// キャンペーン従属部のエラー情報削除処理
        /// </summary>
        /// <param name="component">重複エラーが発生したエンティティタイプ</param>
        /// <param name="lstCampaignId">キャンペーンID</param>
        public void RemoveCampaignDependent(ComponentType component, List<long> lstCampaignId)
        {
            // Both statements run in one ExecuteNonQuery: bit-16 campaign records are deleted,
            // then bit 16 is cleared on the campaigns. {1} becomes 16, so (0 | ~16) is ~16.
            // Example: errorBit 20 (16+4) leaves 4 and status 4; 17 leaves 1 and status 1; 16
            // leaves 0 and status 0. A status of 3 is kept.
            string deleteCommand = @"
DELETE FROM
ErrorInfomation
WHERE
component = " + (int)ComponentType.CAMPAIGN + @"
AND errorBit = {1}
AND campaignId IN ({0});

UPDATE CampaignEntities
SET
status = CASE WHEN status = 3 THEN status
        WHEN (errorBit & (0 | ~{1})) = 1 THEN 1
        WHEN (errorBit & (0 | ~{1})) > 1 THEN 4
        ELSE 0
    END,
errorBit = errorBit & (0 | ~{1}) 
WHERE campaignId IN ({0})

    ";

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;

                // The ids are joined without quotes: [3, 9] gives campaignId IN (3,9).
                cmd.CommandText = string.Format(deleteCommand, string.Join(",", lstCampaignId.ToArray()), 16);

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// アカウント共有リスト従属部のエラー情報削除処理
        /// </summary>
        /// <param name="component">アカウント共有リスト</param>
        /// <param name="lstSharedListId">共有リストID</param>
        public void RemoveAccountSharedDependent(ComponentType component, List<long> lstSharedListId)
        {
            // Uses the same two-statement pattern as RemoveCampaignDependent, keyed by
            // sharedListId: bit-16 ACCOUNT_SHARED records are deleted, then bit 16 is cleared on
            // AccountSharedEntities.
            string deleteCommand = @"
DELETE FROM
ErrorInfomation
WHERE
component = " + (int)ComponentType.ACCOUNT_SHARED + @"
AND errorBit = {1}
AND sharedListId IN ({0});

UPDATE AccountSharedEntities
SET
status = CASE WHEN status = 3 THEN status
        WHEN (errorBit & (0 | ~{1})) = 1 THEN 1
        WHEN (errorBit & (0 | ~{1})) > 1 THEN 4
        ELSE 0
    END,
errorBit = errorBit & (0 | ~{1}) 
WHERE sharedListId IN ({0})

    ";

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;

                // Example: shared list ids [12, 40] give sharedListId IN (12,40), and {1} becomes
                // 16 in both statements.
                cmd.CommandText = string.Format(deleteCommand, string.Join(",", lstSharedListId.ToArray()), 16);

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// キャンペーン参照エンティティエラー情報反映処理
        /// </summary>
        /// <param name="lstCampaignId">キャンペーンID</param>
        public void UpdateCampaignLowerRelationErrorStatus(List<long> lstCampaignId)
        {
            // Clears bit 8 on the ad groups, keywords and page feed associations of the given
            // campaigns, through three cached commands sized to the largest list seen so far. An
            // empty list does nothing.
            if (lstCampaignId.Count > 0)
            {
                // プレースホルダ数によるコマンド初期化
                if (updateAdGroupByCampaignRelationStatusParameterCommand == null)
                {
                    // On the first call the ad group command is still null, so this builds
                    // deleteCampaignRelationErrorParameterCommand. The ad group command itself
                    // comes from the initializer below, which also runs on that call because the
                    // other two commands are null too.
                    InitializeDeleteCampaignRelationErrorParameterCommand(lstCampaignId.Count);
                }
                if (updateKeywordByCampaignRelationStatusParameterCommand == null ||
                    updatePageFeedAssociationsByCampaignRelationStatusParameterCommand == null)
                {
                    InitializeUpdateCampaignRelationStatusParameterCommand(lstCampaignId.Count);
                }

                // アドグループ更新コマンド
                if (updateAdGroupByCampaignRelationStatusParameterCommand.Parameters.Count < lstCampaignId.Count)
                {
                    // プレースホルダが足りない時はプレースホルダを追加
                    // The three update commands are rebuilt together with the larger count.
                    this.updateAdGroupByCampaignRelationStatusParameterCommand.Dispose();
                    this.updateKeywordByCampaignRelationStatusParameterCommand.Dispose();
                    this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Dispose();
                    // All three commands are rebuilt together with the larger count, so their
                    // parameter counts stay equal.
                    InitializeUpdateCampaignRelationStatusParameterCommand(lstCampaignId.Count);
                }
                // キーワード更新コマンド
                if (updateKeywordByCampaignRelationStatusParameterCommand.Parameters.Count < lstCampaignId.Count)
                {
                    // プレースホルダが足りない時はプレースホルダを追加
                    int addCount = lstCampaignId.Count - updateKeywordByCampaignRelationStatusParameterCommand.Parameters.Count;
                    for (int index = 0; index < addCount; index++)
                    {
                        updateKeywordByCampaignRelationStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
                    }
                }
                // CSL配信
                if (updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters.Count < lstCampaignId.Count)
                {
                    // プレースホルダが足りない時はプレースホルダを追加
                    int addCount = lstCampaignId.Count - updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters.Count;
                    for (int index = 0; index < addCount; index++)
                    {
                        updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
                    }
                }


                // キャンペーンID設定
                for (int index = 0; index < updateAdGroupByCampaignRelationStatusParameterCommand.Parameters.Count; index++)
                {
                    // Unused slots get NULL, so a command built for more campaigns matches only
                    // the ids passed now.
                    if (index < lstCampaignId.Count)
                    {
                        updateAdGroupByCampaignRelationStatusParameterCommand.Parameters[index].Value = lstCampaignId[index];
                    }
                    else
                    {
                        updateAdGroupByCampaignRelationStatusParameterCommand.Parameters[index].Value = null;
                    }
                }
                for (int index = 0; index < updateKeywordByCampaignRelationStatusParameterCommand.Parameters.Count; index++)
                {
                    if (index < lstCampaignId.Count)
                    {
                        updateKeywordByCampaignRelationStatusParameterCommand.Parameters[index].Value = lstCampaignId[index];
                    }
                    else
                    {
                        updateKeywordByCampaignRelationStatusParameterCommand.Parameters[index].Value = null;
                    }
                }
                for (int index = 0; index < updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters.Count; index++)
                {
                    if (index < lstCampaignId.Count)
                    {
                        updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters[index].Value = lstCampaignId[index];
                    }
                    else
                    {
                        updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters[index].Value = null;
                    }
                }

                // エラー削除実行
                this.updateAdGroupByCampaignRelationStatusParameterCommand.ExecuteNonQuery();
                // Each of the three updates clears bit 8 and recomputes status from the remaining
                // bits, all on the shared transaction.
                this.updateKeywordByCampaignRelationStatusParameterCommand.ExecuteNonQuery();
                this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.ExecuteNonQuery();
            }
        }

        #endregion
        #region プライベート抽出DBアクセス系関数 (半角スペース5個コメント目印)

        /// <summary>
        /// エラー情報登録コマンド初期化処理
        /// </summary>
        private void InitializeInsertErrInfoCommand()
        {
            // Built once by the constructor and reused for every inserted record; only the
            // parameter values change between records.
            this.insertErrInfoParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.insertErrInfoParameterCommand.Connection = this.validateConn;
            this.insertErrInfoParameterCommand.Transaction = this.validateTrans;
            this.insertErrInfoParameterCommand.CommandType = System.Data.CommandType.Text;
            this.insertErrInfoParameterCommand.CommandText = @"
                INSERT INTO ErrorInfomation
                (
                    component, 
                    accountId, 
                    campaignId, 
                    adGroupId, 
                    adId, 
                    criterionId, 
                    colName, 
                    errorText, 
                    feedItemId, 
                    targetType, 
                    targetId, 
                    operationNo, 
                    componentRowId, 
                    errorBit,
                    targetListId,
                    sharedListId,
                    feedFolderId,
                    labelId
                ) 
                VALUES 
                (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);";

            // One unnamed parameter for each ? and each listed column, 18 in all.
            // InsertErrorInformation fills them by index in the column order above.
            for (int index = 0; index < 18; index++)
            {
                this.insertErrInfoParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        /// <summary>
        /// エンティティエラー反映コマンド初期化処理
        /// </summary>
        private void InitializeUpdateEntityStatusCommand(int paramCounter)
        {
            // Builds the batch status update for the table of the type given at construction.
            // Parameter 0 is the named @errBit and parameters 1 to paramCounter are the ? ids,
            // which is why UpdateErrorEntity shifts ids by one and compares against Count - 1.
            this.updateEntStatParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.updateEntStatParameterCommand.Connection = this.validateConn;
            this.updateEntStatParameterCommand.Transaction = this.validateTrans;
            this.updateEntStatParameterCommand.CommandType = System.Data.CommandType.Text;
            // The bit is ORed in, and any status other than 3 becomes 4. Example: errorBit 1 with
            // @errBit 4 becomes 5, with status 4.
            this.updateEntStatParameterCommand.CommandText = string.Format(@"
                UPDATE {0} 
                SET
                    status = CASE WHEN status = 3 THEN status ELSE 4 END,
                    errorBit = errorBit | @errBit
                WHERE id IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");",
                // WHERE id IN (? * (引数分だけ))
                GetTableNameByCompType(this.componentType));

            this.updateEntStatParameterCommand.Parameters.Add("@errBit", System.Data.DbType.Int32);

            for (int index = 0; index < paramCounter; index++)
            {
                this.updateEntStatParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        /// <summary>
        /// 単体エラー削除コマンド初期化処理
        /// </summary>
        private void InitializeSingleErrorParameterCommand(int paramCounter)
        {
            // Deletes the construction-time type's error records whose bit is 0, 2 or 8 and whose
            // key column is in the list. The key column is the error-table variant from
            // GetKeyColumnNameByCompType, so for CAMPAIGN_SHARED_SET it is componentRowId rather
            // than id.
            this.deleteValueErrorParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.deleteValueErrorParameterCommand.Connection = this.validateConn;
            this.deleteValueErrorParameterCommand.Transaction = this.validateTrans;
            this.deleteValueErrorParameterCommand.CommandType = System.Data.CommandType.Text;
            this.deleteValueErrorParameterCommand.CommandText = string.Format(@"
                DELETE FROM
                    ErrorInfomation
                WHERE
                    component = '{0}'
                    AND (errorBit = 0 OR errorBit = 2 OR errorBit = 8)
                    AND {1} IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");",
                // WHERE componentRowId IN (? * (引数分だけ))
                (int)this.componentType
                , this.GetKeyColumnNameByCompType(this.componentType, true));

            for (int index = 0; index < paramCounter; index++)
            {
                this.deleteValueErrorParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        /// <summary>
        /// 単体エラー登録コマンド初期化処理
        /// </summary>
        private void InitializeUpdateValueStatusParameterCommand(int paramCounter)
        {
            this.updateValueStatusParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.updateValueStatusParameterCommand.Connection = this.validateConn;
            this.updateValueStatusParameterCommand.Transaction = this.validateTrans;
            this.updateValueStatusParameterCommand.CommandType = System.Data.CommandType.Text;
            // Clears bit 8 and recomputes status from the bits left. Example: 9 (8+1) becomes 1
            // with status 1; 10 (8+2) becomes 2 with status 4; 8 becomes 0 with status 0. A status
            // of 3 stays. Rows are selected by the entity-table key column.
            this.updateValueStatusParameterCommand.CommandText = string.Format(@"
                UPDATE {0}
                SET
                    status =   CASE WHEN status = 3 THEN status
                                    WHEN (errorBit & (0 | ~8)) = 1 THEN 1
                                    WHEN (errorBit & (0 | ~8)) > 1 THEN 4
                                    ELSE 0
                                END,
                    errorBit = errorBit & (0 | ~8) 
                WHERE {1} IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");",
                // WHERE id IN (? * (引数分だけ))
                GetTableNameByCompType(this.componentType)
                , this.GetKeyColumnNameByCompType(this.componentType, false));

            for (int index = 0; index < paramCounter; index++)
            {
                this.updateValueStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        /// <summary>
        /// キャンペーン参照エラー削除コマンド初期化処理
        /// </summary>
        private void InitializeDeleteCampaignRelationErrorParameterCommand(int paramCounter)
        {
            this.deleteCampaignRelationErrorParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.deleteCampaignRelationErrorParameterCommand.Connection = this.validateConn;
            this.deleteCampaignRelationErrorParameterCommand.Transaction = this.validateTrans;
            this.deleteCampaignRelationErrorParameterCommand.CommandType = System.Data.CommandType.Text;
            // Deletes bit-8 records of ad groups and keywords whose campaignId is one of the
            // placeholders. The component numbers are written into the SQL as quoted literals.
            this.deleteCampaignRelationErrorParameterCommand.CommandText = @"
                DELETE FROM
                    ErrorInfomation
                WHERE
                    component IN ('" + (int)ComponentType.AD_GROUP
                                     + "','" + (int)ComponentType.KEYWORD + @"')
                    AND errorBit = 8
                    AND campaignId IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray())
                    + ");"
                // WHERE campaignId IN (? * (引数分だけ))
                ; 

            for (int index = 0; index < paramCounter; index++)
            {
                this.deleteCampaignRelationErrorParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        /// <summary>
        /// キャンペーン参照反映コマンド初期化処理
        /// </summary>
        private void InitializeUpdateCampaignRelationStatusParameterCommand(int paramCounter)
        {
            // Builds the three campaign-keyed update commands with the same number of
            // placeholders. Each uses the same bit-8 clearing and status rule as
            // UpdateSingleRelationErrorStatus.
            this.updateAdGroupByCampaignRelationStatusParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.updateAdGroupByCampaignRelationStatusParameterCommand.Connection = this.validateConn;
            this.updateAdGroupByCampaignRelationStatusParameterCommand.Transaction = this.validateTrans;
            this.updateAdGroupByCampaignRelationStatusParameterCommand.CommandType = System.Data.CommandType.Text;
            this.updateAdGroupByCampaignRelationStatusParameterCommand.CommandText = @"
                UPDATE AdGroupEntities
                SET
                    status = CASE WHEN status = 3 THEN status
                                    WHEN (errorBit & (0 | ~8)) = 1 THEN 1
                                    WHEN (errorBit & (0 | ~8)) > 1 THEN 4
                                    ELSE 0
                                END,
                    errorBit = errorBit & (0 | ~8) 
                WHERE campaignId IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");";
            for (int index = 0; index < paramCounter; index++)
            {
                this.updateAdGroupByCampaignRelationStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }

            this.updateKeywordByCampaignRelationStatusParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.updateKeywordByCampaignRelationStatusParameterCommand.Connection = this.validateConn;
            this.updateKeywordByCampaignRelationStatusParameterCommand.Transaction = this.validateTrans;
            this.updateKeywordByCampaignRelationStatusParameterCommand.CommandType = System.Data.CommandType.Text;
            // Keyword rows are in AdGroupCriterionEntities and are matched on their own campaignId
            // column, not through their ad group.
            this.updateKeywordByCampaignRelationStatusParameterCommand.CommandText = @"
                UPDATE AdGroupCriterionEntities
                SET
                    status = CASE WHEN status = 3 THEN status
                                    WHEN (errorBit & (0 | ~8)) = 1 THEN 1
                                    WHEN (errorBit & (0 | ~8)) > 1 THEN 4
                                    ELSE 0
                                END,
                    errorBit = errorBit & (0 | ~8) 
                WHERE campaignId IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");";
            for (int index = 0; index < paramCounter; index++)
            {
                this.updateKeywordByCampaignRelationStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }

            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand = new System.Data.SQLite.SQLiteCommand();
            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Connection = this.validateConn;
            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Transaction = this.validateTrans;
            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.CommandType = System.Data.CommandType.Text;
            this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.CommandText = @"
                UPDATE PageFeedAssociations
                SET
                    status = CASE WHEN status = 3 THEN status
                                    WHEN (errorBit & (0 | ~8)) = 1 THEN 1
                                    WHEN (errorBit & (0 | ~8)) > 1 THEN 4
                                    ELSE 0
                                END,
                    errorBit = errorBit & (0 | ~8) 
                WHERE campaignId IN (" + string.Join(",", Enumerable.Repeat("?", paramCounter).ToArray()) + ");";
            for (int index = 0; index < paramCounter; index++)
            {
                this.updatePageFeedAssociationsByCampaignRelationStatusParameterCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
            }
        }

        #endregion
        #region prarivate更新用DBアクセス系関数 (半角スペース5個コメント目印)
        /// <summary>
        /// エラー情報反映
        /// </summary>
        /// <param name="data">エラー情報</param>
        public void SetErrorInformation(ErrorInformationDTO data)
        {
            // Producer side of the queue: returns once the record is queued, and blocks while 800
            // records are pending. After CompleteAdding, BlockingCollection.Add throws
            // InvalidOperationException.
            this.queue.Add(data);
        }
        /// <summary>
        /// キャンペーンエラー情報反映
        /// </summary>
        /// <param name="data">エラー情報</param>
        public void SetCampaignErrorInformation(ErrorInformationDTO data)
        {
            // Behaves exactly like SetErrorInformation: the record goes through the same queue and
            // the same bit-based batching.
            this.queue.Add(data);
        }

        /// <summary>
        /// 下位エンティティエラー情報反映
        /// </summary>
        /// <param name="data">エラー情報</param>
        public void SetLowerEntityErrorInformation(ErrorInformationDTO data)
        {
            // Queues the record like the other Set methods, and also marks the entity row at once
            // on the caller's thread, without waiting for a batch.
            this.queue.Add(data);
            var tableName = GetTableNameByCompType((ComponentType)data.Component);
            // The table comes from the record's own Component, not the construction-time type. Bit
            // 8 is ORed in and the status is set to 4 unless it is 3. The row id is formatted into
            // the SQL as a quoted literal.
            string updateCommand = string.Format(@"                
                UPDATE {0} 
                SET
                    status = CASE WHEN status = 3 THEN status ELSE 4 END,
                    errorBit = errorBit | 8
                WHERE id = '{1}';",
                tableName,
                data.ComponentRowId);

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = updateCommand;

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// 全中継データエラー情報下位エンティティ反映処理
        /// </summary>
        public void UpdateRelationErrorEntity(List<long> errorCampaignResult)
        {
            // Ids become a quoted list: [3, 9] gives '3','9'. Bit 8 is set on those campaigns, and
            // their status becomes 4 unless it is 3.
            var campaignIdList = string.Format("'{0}'", string.Join("','", errorCampaignResult.ToArray()));

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                string sql = @"
                    UPDATE CampaignEntities
                    SET
                        status = CASE WHEN status = 3 THEN status ELSE 4 END,
                        errorBit = errorBit | 8
                    WHERE campaignId in ({0})
                ";
                cmd.CommandText = string.Format(sql, campaignIdList);

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// Sets bit 16 on the given campaigns, with status 4 unless it is 3.
        /// RemoveCampaignDependent clears the same bit. Ids are joined without quotes.
        /// </summary>
        public void UpdateDependedErrorEntity(List<long> errorCampaignIdList)
        {
            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format(@"
UPDATE CampaignEntities
SET
    status = CASE WHEN status = 3 THEN status ELSE 4 END,
    errorBit = errorBit | 16
WHERE campaignId in ({0})
"
                    , string.Join(",", errorCampaignIdList.ToArray()));

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// Sets bit 16 on the given shared lists, with status 4 unless it is 3.
        /// RemoveAccountSharedDependent clears it again.
        /// </summary>
        public void UpdateAccountSharedDependedErrorEntity(List<long> errorSharedListIds)
        {
            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format(@"
UPDATE AccountSharedEntities
SET
    status = CASE WHEN status = 3 THEN status ELSE 4 END,
    errorBit = errorBit | 16
WHERE sharedListId in ({0})
"
                    , string.Join(",", errorSharedListIds.ToArray()));

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }
        /// <summary>
        /// エラー情報反映登録処理
        /// </summary>
        /// <param name="data">エラー情報</param>
        private void InsertErrorInformation(ErrorInformationDTO data)
        {
            // The indexes follow the column order of the INSERT in InitializeInsertErrInfoCommand.
            // Moving a column there requires moving its assignment here.
            this.insertErrInfoParameterCommand.Parameters[0].Value = data.Component;
            this.insertErrInfoParameterCommand.Parameters[1].Value = data.AccountId;
            this.insertErrInfoParameterCommand.Parameters[2].Value = data.CampaignId;
            this.insertErrInfoParameterCommand.Parameters[3].Value = data.AdGroupId;
            this.insertErrInfoParameterCommand.Parameters[4].Value = data.AdId;
            this.insertErrInfoParameterCommand.Parameters[5].Value = data.CriterionId;
            this.insertErrInfoParameterCommand.Parameters[6].Value = data.ColName;
            this.insertErrInfoParameterCommand.Parameters[7].Value = data.ErrorText;
            this.insertErrInfoParameterCommand.Parameters[8].Value = data.FeedItemId;
            this.insertErrInfoParameterCommand.Parameters[9].Value = data.TargetType;
            this.insertErrInfoParameterCommand.Parameters[10].Value = data.TargetId;
            this.insertErrInfoParameterCommand.Parameters[11].Value = data.OperationNo;
            this.insertErrInfoParameterCommand.Parameters[12].Value = data.ComponentRowId;
            this.insertErrInfoParameterCommand.Parameters[13].Value = data.ErrorBit;
            this.insertErrInfoParameterCommand.Parameters[14].Value = data.TargetListId;
            this.insertErrInfoParameterCommand.Parameters[15].Value = data.SharedListId;
            this.insertErrInfoParameterCommand.Parameters[16].Value = data.FeedFolderId;
            this.insertErrInfoParameterCommand.Parameters[17].Value = data.LabelId;
            this.insertErrInfoParameterCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// エンティティエラー反映
        /// </summary>
        /// <param name="errorBit">エラービット</param>
        /// <param name="rowId">対象コンポーネントのrowId</param>
        private void UpdateErrorEntity(int errorBit, List<long> rowId)
        {
            // Called only from the consumer task, once per bit for each batch. An empty list runs
            // nothing.
            if (rowId.Count > 0)
            {
                // Rebuilds when there is no command yet or when it has fewer id slots than ids;
                // Count - 1 leaves out @errBit. Batches never exceed 800 ids, so once an 800-slot
                // command exists it covers every later batch.
                if (this.updateEntStatParameterCommand == null || this.updateEntStatParameterCommand.Parameters.Count - 1 < rowId.Count)
                {
                    this.InitializeUpdateEntityStatusCommand(rowId.Count);
                }

                // SQLiteコマンドに対象IDおよびステータスのセット
                this.updateEntStatParameterCommand.Parameters["@errBit"].Value = errorBit;
                // Slot index+1 gets an id or NULL. Example: 800 slots and a final batch of 12 ids
                // fill slots 1 to 12 and set the other 788 to NULL.
                for (int index = 0; index < (this.updateEntStatParameterCommand.Parameters.Count - 1); index++)
                {
                    if (index < rowId.Count)
                    {
                        this.updateEntStatParameterCommand.Parameters[index + 1].Value = rowId[index];
                    }
                    else
                    {
                        this.updateEntStatParameterCommand.Parameters[index + 1].Value = null;
                    }
                }
                this.updateEntStatParameterCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// キャンペーンに紐づく下位エンティティのエラー情報削除処理
        /// </summary>
        /// <param name="componentType">重複エラーが発生したエンティティタイプ</param>
        /// <param name="lstCampaignId">登録予定エンティティ情報(キャンペーンID)</param>
        private void DeleteCPCErrorByCampaignId(ComponentType componentType, List<long> lstCampaignId)
        {
            // Ids are quoted: [5, 6] gives '5','6'. Only bit-8 records of the given component are
            // deleted.
            var campaignIdList = string.Format("'{0}'", string.Join("','", lstCampaignId.ToArray()));
            string deleteCommand = @"
                DELETE FROM
                    ErrorInfomation
                WHERE
                    component = '" + (int)componentType + @"'
                    AND errorBit = 8
                    AND campaignId IN ({0});";

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format(deleteCommand, campaignIdList);

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// キャンペーンエンティティエラー情報反映処理
        /// </summary>
        private void UpdateCampaignErrorStatus(List<long> lstCampaignId)
        {
            // Clears bit 8 on the campaigns with the same status recomputation as the other bit-8
            // updates: remaining 1 gives status 1, more than 1 gives 4, 0 gives 0, and 3 is kept.
            var campaignIdList = string.Format("'{0}'", string.Join("','", lstCampaignId.ToArray()));

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                string sql = @"
                UPDATE CampaignEntities
                SET
                    status = CASE WHEN status = 3 THEN status
                                    WHEN (errorBit & (0 | ~8)) = 1 THEN 1
                                    WHEN (errorBit & (0 | ~8)) > 1 THEN 4
                                    ELSE 0
                                END,
                    errorBit = errorBit & (0 | ~8) 
                    WHERE campaignId in ({0})
                ";
                cmd.CommandText = string.Format(sql, campaignIdList);

                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// 重複エラーを削除する
        /// </summary>
        /// <param name="componentType">重複エラーが発生したエンティティタイプ</param>
        /// <param name="upperComponent">上位コンポーネント</param>
        /// <param name="validTarget">登録予定エンティティ情報</param>
        private void DeleteDuplicateError(ComponentType componentType, ComponentType upperComponent, List<ValidTargetDTO> validTarget)
        {
            // The {0} slot takes a clause starting with AND from GetWhereClauseByCompType. When
            // that clause is empty, every bit-4 record of the component is deleted.
            string deleteCommand = @"
                DELETE FROM
                    ErrorInfomation
                WHERE
                    component = '" + (int)componentType + @"'
                    AND errorBit = 4
                    {0};";

            string whereClause = this.GetWhereClauseByCompType(upperComponent, validTarget);
            // Limits the delete to records with no ad group, so bit-4 records of the same campaign
            // that carry an ad group id are kept.
            if (componentType == ComponentType.NEGATIVE_CAMPAIGN_KEYWORD && upperComponent == ComponentType.CAMPAIGN)
            {
                whereClause += " AND (adGroupId IS NULL OR adGroupId = 0)";
            }
            // キーワードで広告グループがない場合はキャンペーン参照エラーでデータがくることがあるので削除しておく
            if (componentType == ComponentType.AD_GROUP)
            {
                // A second statement is appended and runs in the same ExecuteNonQuery. It has no
                // {0}, so string.Format leaves it as written.
                deleteCommand += @"

DELETE FROM
    ErrorInfomation
WHERE
    component = '" + (int)componentType + @"'
    AND errorBit = 4
    AND campaignId = 0;";

            }

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = string.Format(deleteCommand, whereClause);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 重複エラーのステータスを反映する
        /// </summary>
        /// <param name="componentType">重複エラーが発生したエンティティタイプ</param>
        /// <param name="upperComponent">上位コンポーネント</param>
        /// <param name="validTarget">登録予定エンティティ情報</param>
        private void UpdateDuplicateErrorStatus(ComponentType componentType, ComponentType upperComponent, List<ValidTargetDTO> validTarget)
        {
            // The table comes from the first target's type rather than from componentType, so
            // validTarget must hold at least one item; an empty list throws
            // ArgumentOutOfRangeException here.
            var tableName = GetTableNameByCompType(validTarget[0].ComponentType);
            string whereClause = this.GetWhereClauseByCompType(upperComponent, validTarget);
            // The clause from GetWhereClauseByCompType begins with AND, but here it becomes the
            // first condition: "AND campaignId IN ('5')" turns into "campaignId IN ('5')". Replace
            // removes every "AND " in the text, and the clause contains only that one.
            whereClause = whereClause.Replace("AND ", "");
            if (componentType == ComponentType.NEGATIVE_CAMPAIGN_KEYWORD && upperComponent == ComponentType.CAMPAIGN)
            {
                whereClause += " AND (adGroupId IS NULL OR adGroupId = 0)";
            }
            // The location and schedule types share CampaignTargetEntities, so targetType selects
            // which rows have bit 4 cleared: 0 for location, 1 for schedule.
            if (componentType == ComponentType.CAMPAIGN_TARGET_LOCATION)
            {
                whereClause += " AND targetType = 0";
            }
            if (componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE)
            {
                whereClause += " AND targetType = 1";
            }
            // Feed association rows are narrowed to the parent's component type and to one
            // placeholderType per feed item kind, from 0 to 3.
            if (componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK)
            {
                whereClause = whereClause + " AND componentType = " + (int)upperComponent;
                whereClause += " AND placeholderType = 0 ";
            }
            if (componentType == ComponentType.FEEDITEM_RELATION_PHONE)
            {
                whereClause = whereClause + " AND componentType = " + (int)upperComponent;
                whereClause += " AND placeholderType = 1 ";
            }
            if (componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT)
            {
                whereClause = whereClause + " AND componentType = " + (int)upperComponent;
                whereClause += " AND placeholderType = 2";
            }
            if (componentType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
            {
                whereClause = whereClause + " AND componentType = " + (int)upperComponent;
                whereClause += " AND placeholderType = 3";
            }

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;

                string sql = @"
                UPDATE {0}
                SET
                    status = CASE WHEN status = 3 THEN status
                                  WHEN (errorBit & (0 | ~4)) = 1 THEN 1
                                  WHEN (errorBit & (0 | ~4)) > 1 THEN 4
                                  ELSE 0
                             END,
                    errorBit = errorBit & (0 | ~4) 
                WHERE 
                    {1};";
                // With no condition at all, the WHERE keyword is removed, so the update runs over
                // every row of the table.
                if (whereClause == string.Empty)
                {
                    sql = sql.Replace("WHERE", "");
                }
                cmd.CommandText = string.Format(sql, tableName, whereClause);
                cmd.ExecuteNonQuery(System.Data.CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// コンポーネントタイプからテーブル名を取得する
        /// 取得できない場合は空白文字を返す
        /// </summary>
        /// <param name="componentType">コンポーネントタイプ</param>
        /// <returns>コンポーネントテーブル名</returns>
        internal static string GetTableNameByCompType(ComponentType componentType)
        {
            // Several types share a table: the target types share CampaignTargetEntities, both
            // negative-keyword types share CampaignCriterionEntities, the four feed item types use
            // FeedItemEntities, and the four relation types use FeedAssociations. Callers that
            // need only one type's rows add a filter, as UpdateDuplicateErrorStatus does with
            // targetType and placeholderType.
            switch (componentType)
            {
                case ComponentType.ACCOUNT:
                    return "AccountEntities";
                case ComponentType.CAMPAIGN:
                    return "CampaignEntities";
                case ComponentType.CAMPAIGN_TARGET:
                    return "CampaignTargetEntities";
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    return "CampaignTargetEntities";
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    return "CampaignTargetEntities";
                case ComponentType.AD_GROUP:
                    return "AdGroupEntities";
                case ComponentType.AD:
                    return "AdGroupAdEntities";
                case ComponentType.KEYWORD:
                    return "AdGroupCriterionEntities";
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    return "CampaignCriterionEntities";
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    return "CampaignCriterionEntities";
                case ComponentType.FEEDITEM_PHONE:
                    return "FeedItemEntities";
                case ComponentType.FEEDITEM_QUICKLINK:
                    return "FeedItemEntities";
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    return "FeedItemEntities";
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    return "FeedItemEntities";
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    return "FeedAssociations";
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    return "FeedAssociations";
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    return "FeedAssociations";
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    return "FeedAssociations";
                case ComponentType.RETARGETING_RELATION:
                    return "RetargetingListAssociations";
                case ComponentType.RETARGETING_LIST:
                    return "RetargetingListEntities";
                case ComponentType.ACCOUNT_SHARED:
                    return "AccountSharedEntities";
                case ComponentType.SHARED_CRITERION:
                    return "SharedCriterionEntities";
                case ComponentType.CAMPAIGN_SHARED_SET:
                    return "CampaignSharedSetEntities";
                case ComponentType.PAGE_FEED:
                    return "PageFeedEntities";
                case ComponentType.PAGE_FEED_RELATION:
                    return "PageFeedAssociations";
                case ComponentType.LABEL:
                    return "LabelEntities";
                // For these types the empty name leaves no table in SQL such as "UPDATE  SET",
                // which SQLite rejects when the command runs.
                case ComponentType.ALL:
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// コンポーネントタイプから単体テーブル操作時のキーになるカラム名を取得する
        /// isErrorTableがtrueの場合はエラーテーブルのキーになるカラム名を返す
        /// 取得できない場合は空白文字を返す
        /// </summary>
        /// <param name="componentType">コンポーネントタイプ</param>
        /// <param name="isErrorTable">エラーテーブル用途フラグ(true = エラーテーブル操作, false = 対象テーブル)</param>
        /// <returns>エラーテーブル操作時のキーになるカラム名</returns>
        private string GetKeyColumnNameByCompType(ComponentType componentType, bool isErrorTable)
        {
            // isErrorTable matters only for RETARGETING_RELATION, CAMPAIGN_SHARED_SET and
            // PAGE_FEED: their error records are keyed by componentRowId while their entity rows
            // are keyed by id. Every other type gets the same column name for both tables.
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    return "campaignId";
                case ComponentType.AD_GROUP:
                    return "adGroupId";
                case ComponentType.AD:
                    return "adId";
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    return "targetId";
                case ComponentType.KEYWORD:
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.SHARED_CRITERION:
                case ComponentType.PAGE_FEED_RELATION:
                    return "criterionId";
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    return "feedItemId";
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    return "id";
                case ComponentType.RETARGETING_RELATION:
                case ComponentType.CAMPAIGN_SHARED_SET:
                    if (isErrorTable)
                    {
                        return "componentRowId";
                    }
                    return "id";
                case ComponentType.RETARGETING_LIST:
                    return "targetListId";
                case ComponentType.ACCOUNT_SHARED:
                    return "sharedListId";
                case ComponentType.PAGE_FEED:
                    if (isErrorTable)
                    {
                        return "componentRowId";
                    }
                    return "id";
                case ComponentType.LABEL:
                    return "labelId";
                // With an empty name, a command built from it has no column before IN.
                case ComponentType.ACCOUNT:
                case ComponentType.CAMPAIGN_TARGET:
                case ComponentType.ALL:
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// コンポーネントタイプからWhere句を作成する
        /// 取得できない場合は空白文字を返す
        /// </summary>
        /// <param name="componentType">コンポーネントタイプ</param>
        /// <param name="validTarget">登録予定エンティティ情報</param>
        /// <returns>Where条件</returns>
        private string GetWhereClauseByCompType(ComponentType componentType, List<ValidTargetDTO> validTarget)
        {
            // Collects each distinct non-null id of the parent's kind from the targets, in
            // first-seen order, and puts them into that type's column pattern.
            List<long> listTargetComponentId = new List<long>();
            string whereComponentId = string.Empty;
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    whereComponentId = "AND campaignId IN ({0})";
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.CampaignId.HasValue)
                        {
                            // List.Contains keeps repeated ids out of the IN list.
                            if (!listTargetComponentId.Contains(dto.CampaignId.Value))
                            {
                                listTargetComponentId.Add(dto.CampaignId.Value);
                            }
                        }
                    }
                    break;
                case ComponentType.AD_GROUP:
                    whereComponentId = "AND adGroupId IN ({0})";
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.AdGroupId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.AdGroupId.Value))
                            {
                                listTargetComponentId.Add(dto.AdGroupId.Value);
                            }
                        }
                    }
                    break;
                case ComponentType.AD:
                    whereComponentId = "AND adId IN ({0})";
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.AdId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.AdId.Value))
                            {
                                listTargetComponentId.Add(dto.AdId.Value);
                            }
                        }
                    }
                    break;
                case ComponentType.KEYWORD:
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.SHARED_CRITERION:
                case ComponentType.PAGE_FEED_RELATION:
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.CriterionId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.CriterionId.Value))
                            {
                                listTargetComponentId.Add(dto.CriterionId.Value);
                            }
                        }
                    }
                    whereComponentId = "AND criterionId IN ({0})";
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.FeedItemId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.FeedItemId.Value))
                            {
                                listTargetComponentId.Add(dto.FeedItemId.Value);
                            }
                        }
                    }
                    whereComponentId = "AND feedItemId IN ({0})";
                    break;
                case ComponentType.ACCOUNT_SHARED:
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.SharedListId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.SharedListId.Value))
                            {
                                listTargetComponentId.Add(dto.SharedListId.Value);
                            }
                        }
                    }
                    whereComponentId = "AND sharedListId IN ({0})";
                    break;
                // For PAGE_FEED, the ComponetRowId of each target is read, and the result is
                // matched against the feedFolderId column.
                case ComponentType.PAGE_FEED:
                    for (int idx = 0; idx < validTarget.Count; idx++)
                    {
                        var dto = validTarget[idx];
                        if (dto.ComponetRowId.HasValue)
                        {
                            if (!listTargetComponentId.Contains(dto.ComponetRowId.Value))
                            {
                                listTargetComponentId.Add(dto.ComponetRowId.Value);
                            }
                        }
                    }
                    whereComponentId = "AND feedFolderId IN ({0})";
                    break;
                // Any other type, including ACCOUNT, gives an empty clause, which removes the id
                // filter from both duplicate-error helpers.
                default:
                    return string.Empty;
            }
            // Ids are quoted. Example: CampaignIds 5, 7, 5 and one null give "AND campaignId IN
            // ('5','7')". With no ids at all, the result is IN ('').
            var componentIdList = string.Format("'{0}'", string.Join("','", listTargetComponentId.ToArray()));
            return string.Format(whereComponentId, componentIdList);
        }

        /// <summary>
        /// キャンペーンIDで紐づくコンポーネントのエラー情報を削除する
        /// </summary>
        /// <param name="componentType">コンポーネントタイプ</param>
        /// <param name="upperComponent">上位コンポーネント</param>
        /// <param name="entityId">上位コンポーネントのID</param>
        public void DeleteGroupErrorInformation(ComponentType componentType, ComponentType upperComponent, List<long> entityId)
        {
            // Deletes every error record of componentType under the given parents, whatever its
            // bit, then clears bit 4 on the matching entity rows.
            string deleteCommand = @"
DELETE FROM
    ErrorInfomation
WHERE
    component = " + (int)componentType + @"
                    ";

            // For CAMPAIGN, only records with no ad group are deleted, because IFNULL counts NULL
            // as 0. For AD_GROUP, records are filtered by ad group. For any other parent no filter
            // is added, and every record of the component is deleted.
            switch (upperComponent)
            {
                case ComponentType.CAMPAIGN:
                    deleteCommand += @"
AND
    campaignId IN ({0})
AND
    IFNULL(adGroupId, 0) = 0
;";
                    break;
                case ComponentType.AD_GROUP:
                    deleteCommand += @"
AND
    adGroupId IN ({0})
;";
                    break;
            }

            using (var cmd = new System.Data.SQLite.SQLiteCommand())
            {
                cmd.Connection = this.validateConn;
                cmd.Transaction = this.validateTrans;
                cmd.CommandType = System.Data.CommandType.Text;
                // Ids are joined without quotes: [3, 9] gives IN (3,9).
                cmd.CommandText = string.Format(deleteCommand, string.Join(",", entityId.ToArray()));

                cmd.ExecuteNonQuery();
            }

            // Wraps each parent id in a ValidTargetDTO that carries componentType, so that
            // UpdateDuplicateErrorStatus can look up the table and build the IN clause from these
            // ids.
            var upperItems = new List<ValidTargetDTO>();
            foreach (var id in entityId)
            {
                var upper = new ValidTargetDTO();
                upper.ComponentType = componentType;
                switch (upperComponent)
                {
                    case ComponentType.CAMPAIGN:
                        upper.CampaignId = id;
                        break;
                    case ComponentType.AD_GROUP:
                        upper.AdGroupId = id;
                        break;
                }
                upperItems.Add(upper);
            }
            // Clears bit 4 on the matched entity rows, adding the adGroupId condition when
            // NEGATIVE_CAMPAIGN_KEYWORD is paired with CAMPAIGN. entityId needs at least one id,
            // because UpdateDuplicateErrorStatus reads the first item.
            this.UpdateDuplicateErrorStatus(componentType, upperComponent, upperItems);
        }
        #endregion
    }
}
