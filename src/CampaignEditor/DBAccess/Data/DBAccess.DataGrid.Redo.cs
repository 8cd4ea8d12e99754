/*
 * Redoes previously undone grid edits for six entity kinds: campaigns, ad groups, ads, keywords,
 * negative keywords and campaign shared-set links. Each method opens a per-account connection into
 * the shared this.connection field and runs a RedoExecuter inside one transaction over that
 * entity's live, undo and redo tables. It then turns the executer's redoKeyList and
 * needParentCheckList into ValidTargetDTO rows, commits, and hands those rows to ErrorCheck with
 * the caller's refresh delegate. Any exception, including a failed ErrorCheck, is logged and
 * reported as ResultCode.Error, and the connection is disposed on every path.
 */
#pragma warning disable SA1629 // Documentation text should end with a period
#pragma warning disable SA1649 // File name should match first type name

using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// データアクセスレイヤー
    /// </summary>
    public partial class DBAccess
    {
        #region クラスメソッド
        /// <summary>
        /// redo処理を行う(キャンペーン)
        /// </summary>
        /// <param name="rows">取り消し行の主キー情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <returns>処理結果</returns>
        public ResultCode RedoCampaignRows(
            List<CampaignEntitiesKeyDTO> rows,
            long accountId,
            RefreshValidResultDlgt refreshValidResult)
        {
            // result is never reassigned, because failures leave through the early return in the
            // catch block; the end-of-method debug log is therefore written only on success.
            ResultCode result = ResultCode.Success;

            try
            {
                // The connection is stored in the instance field rather than a local, so any
                // earlier value is overwritten; the finally block disposes whatever the field
                // holds at that point.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    // The arguments are the live, undo and redo table names for campaigns, plus
                    // the ComponentSetNo value cast to int; the executer also receives this
                    // DBAccess instance and the requested key rows.
                    var executer = new RedoExecuter<CampaignEntitiesKeyDTO, CampaignEntitiesUndoRedoKey>(
                        this.connection, this, "CampaignEntities", "CampaignEntitiesUndo", "CampaignEntitiesRedo", (int)ComponentSetNo.CAMPAIGN, rows);
                    // Execute runs while the transaction is open; redoKeyList and
                    // needParentCheckList are read only after it returns, to decide what
                    // ErrorCheck must revalidate.
                    executer.Execute();

                    var validTargetList = new List<ValidTargetDTO>();

                    // Each redone campaign key becomes an UPDATE target carrying only the campaign
                    // id.
                    foreach (var redoKey in executer.redoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = redoKey.CampaignId,
                        });
                    }

                    // Keys in needParentCheckList are added as DELETE targets, in addition to any
                    // UPDATE target the same campaign received in the loop above.
                    foreach (var parent in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = parent.campaignId,
                        });
                    }

                    // Commit comes before ErrorCheck, so the redo stays committed even when the
                    // check fails; the method then returns ResultCode.Error.
                    tran.Commit();

                    // ErrorCheck runs on the same open connection after the transaction has ended.
                    // A false result is turned into an exception so that it follows the common
                    // catch path.
                    if (!ErrorCheck(this.connection, ComponentType.CAMPAIGN, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message and not rethrown; callers see only
                // ResultCode.Error.
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                // This runs on both the success and error paths. The field is left referring to
                // the disposed connection.
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoCampaignRows()");

            return result;
        }

        /// <summary>
        /// redo処理を行う(広告グループ)
        /// </summary>
        /// <param name="rows">取り消し行の主キー情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="validTargetList">エラーチェック対象リスト</param>
        /// <param name="redoKeyList">親チェックが必要だったredo行のキー</param>
        /// <returns>処理結果</returns>
        public ResultCode RedoAdGroupRows(
            List<AdGroupEntitiesKeyDTO> rows,
            long accountId,
            out List<ValidTargetDTO> validTargetList,
            out List<AdGroupEntitiesUndoRedoKey> redoKeyList,
            RefreshValidResultDlgt refreshValidResult)
        {
            // Unlike the other redo methods, this one also returns the targets it built and a
            // subset of the redone keys through out parameters.
            Logger.Log.Debug("【DB   start】 RedoAdGroupRows()");

            ResultCode result = ResultCode.Success;
            // Both out lists are created before the try block, so an error return still hands back
            // non-null lists. If the failure came from ErrorCheck, validTargetList is already
            // filled while redoKeyList is still empty.
            validTargetList = new List<ValidTargetDTO>();
            redoKeyList = new List<AdGroupEntitiesUndoRedoKey>();

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    // This is the same executer pattern as for campaigns, pointed at the ad group
                    // tables with ComponentSetNo.AD_GROUP.
                    var executer = new RedoExecuter<AdGroupEntitiesKeyDTO, AdGroupEntitiesUndoRedoKey>(
                        this.connection, this, "AdGroupEntities", "AdGroupEntitiesUndo", "AdGroupEntitiesRedo", (int)ComponentSetNo.AD_GROUP, rows);
                    executer.Execute();

                    foreach (var redoKey in executer.redoKeyList)
                    {
                        // A redone ad group whose id also appears in needParentCheckList is
                        // revalidated as UPDATE; any other is treated as INSERT. Example: if
                        // redoKeyList holds ad groups 10 and 11 and needParentCheckList holds 10,
                        // then 10 becomes UPDATE and 11 becomes INSERT.
                        ValidTargetDTO.EditType editType = executer.needParentCheckList.Exists(n => n.adGroupId == redoKey.AdGroupId) ?
                                  ValidTargetDTO.EditType.UPDATE : ValidTargetDTO.EditType.INSERT;

                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD_GROUP,
                            RowEditType = editType,
                            CampaignId = redoKey.CampaignId,
                            AdGroupId = redoKey.AdGroupId,
                        });
                    }

                    // Continuing the example, ad group 10 is added again as DELETE, giving three
                    // targets: 10 UPDATE, 11 INSERT, 10 DELETE.
                    foreach (var parent in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD_GROUP,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = parent.campaignId,
                            AdGroupId = parent.adGroupId,
                        });
                    }

                    // As with campaigns, the commit precedes ErrorCheck, so a failed check leaves
                    // the redo committed.
                    tran.Commit();

                    if (!ErrorCheck(this.connection, ComponentType.AD_GROUP, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // This list is filled only after ErrorCheck succeeds. It keeps just the redone
                    // keys whose adGroupId matches an entry in needParentCheckList, which is ad
                    // group 10 in the example above; the match uses adGroupId alone, not the
                    // campaign id.
                    foreach (var redoKey in executer.redoKeyList)
                    {
                        if (executer.needParentCheckList.Exists(d => d.adGroupId == redoKey.AdGroupId))
                        {
                            redoKeyList.Add(redoKey);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoAdGroupRows()");

            return result;
        }

        /// <summary>
        /// redo処理を行う(広告)
        /// </summary>
        /// <param name="rows">取り消し行の主キー情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <returns>処理結果</returns>
        public ResultCode RedoAdGroupAdRows(
            List<AdGroupAdEntitiesKeyDTO> rows,
            long accountId,
            RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode result = ResultCode.Success;

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    // This is the same executer pattern, pointed at the AdGroupAdEntities tables
                    // with ComponentSetNo.AD.
                    var executer = new RedoExecuter<AdGroupAdEntitiesKeyDTO, AdGroupAdEntitiesUndoRedoKey>(
                        this.connection, this, "AdGroupAdEntities", "AdGroupAdEntitiesUndo", "AdGroupAdEntitiesRedo", (int)ComponentSetNo.AD, rows);
                    executer.Execute();

                    var validTargetList = new List<ValidTargetDTO>();

                    // Ad targets carry the full campaign, ad group and ad id path, for both the
                    // UPDATE entries and the DELETE entries below.
                    foreach (var redoKey in executer.redoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = redoKey.CampaignId,
                            AdGroupId = redoKey.AdGroupId,
                            AdId = redoKey.AdId,
                        });
                    }

                    foreach (var parent in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = parent.campaignId,
                            AdGroupId = parent.adGroupId,
                            AdId = parent.adId,
                        });
                    }

                    tran.Commit();

                    if (!ErrorCheck(this.connection, ComponentType.AD, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoAdGroupAdRows()");

            return result;
        }

        /// <summary>
        /// Redoes keyword rows through the AdGroupCriterionEntities tables. Targets carry the
        /// campaign, ad group and criterion ids: UPDATE for redone keys and DELETE for keys in
        /// needParentCheckList. ErrorCheck then runs for ComponentType.KEYWORD, with the same
        /// commit-then-check order as the other methods.
        /// </summary>
        public ResultCode RedoCriterionRows(
            List<AdGroupCriterionEntitiesKeyDTO> rows,
            long accountId,
            RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode result = ResultCode.Success;

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    var executer = new RedoExecuter<AdGroupCriterionEntitiesKeyDTO, AdGroupCriterionEntitiesUndoRedoKey>(
                        this.connection, this, "AdGroupCriterionEntities", "AdGroupCriterionEntitiesUndo", "AdGroupCriterionEntitiesRedo", (int)ComponentSetNo.KEYWORD, rows);
                    executer.Execute();

                    var validTargetList = new List<ValidTargetDTO>();

                    foreach (var redoKey in executer.redoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.KEYWORD,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = redoKey.CampaignId,
                            AdGroupId = redoKey.AdGroupId,
                            CriterionId = redoKey.CriterionId,
                        });
                    }

                    foreach (var redoKey in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.KEYWORD,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = redoKey.campaignId,
                            AdGroupId = redoKey.adGroupId,
                            CriterionId = redoKey.criterionId,
                        });
                    }

                    tran.Commit();

                    if (!ErrorCheck(this.connection, ComponentType.KEYWORD, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoCriterionRows()");

            return result;
        }

        /// <summary>
        /// redo処理を行う(除外キーワード)
        /// </summary>
        /// <param name="rows">取り消し行の主キー情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <returns>処理結果</returns>
        public ResultCode RedoNegativeCriterionsRows(
            List<CampaignCriterionEntitiesKeyDTO> rows,
            long accountId,
            RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode result = ResultCode.Success;

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    // This uses the CampaignCriterionEntities tables with ComponentSetNo.NEGATIVE.
                    var executer = new RedoExecuter<CampaignCriterionEntitiesKeyDTO, CampaignCriterionEntitiesUndoRedoKey>(
                        this.connection, this, "CampaignCriterionEntities", "CampaignCriterionEntitiesUndo", "CampaignCriterionEntitiesRedo", (int)ComponentSetNo.NEGATIVE, rows);
                    executer.Execute();

                    var validTargetList = new List<ValidTargetDTO>();

                    foreach (var redoKey in executer.redoKeyList)
                    {
                        // The component type of each target is chosen by
                        // ChoiceKeywordComponentType from that row's campaign and ad group ids,
                        // rather than being fixed as in the other methods. The ErrorCheck call
                        // below, by contrast, always passes NEGATIVE_CAMPAIGN_KEYWORD.
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(redoKey.CampaignId, redoKey.AdGroupId),
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = redoKey.CampaignId,
                            AdGroupId = redoKey.AdGroupId,
                            CriterionId = redoKey.CriterionId,
                        });
                    }

                    // DELETE targets pick their component type the same way, using the lower-case
                    // fields of the needParentCheckList entries.
                    foreach (var redoKey in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(redoKey.campaignId, redoKey.adGroupId),
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = redoKey.campaignId,
                            AdGroupId = redoKey.adGroupId,
                            CriterionId = redoKey.criterionId,
                        });
                    }

                    tran.Commit();

                    if (!ErrorCheck(this.connection, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoNegativeCriterionsRows()");

            return result;
        }

        /// <summary>
        /// redo処理を行う(キャンペーン共有セットの共有リスト設定)
        /// </summary>
        /// <param name="rows">取り消し行の主キー情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <returns>処理結果</returns>
        public ResultCode RedoCampaignSharedSetRows(
            List<CampaignSharedSetEntitiesKeyDTO> rows,
            long accountId,
            RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode result = ResultCode.Success;

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                using (var tran = this.connection.BeginTransaction())
                {
                    // This uses the CampaignSharedSetEntities tables with
                    // ComponentSetNo.CAMPAIGN_SHARED_SET.
                    var executer = new RedoExecuter<CampaignSharedSetEntitiesKeyDTO, CampaignSharedSetEntitiesUndoRedoKey>(
                        this.connection, this, "CampaignSharedSetEntities", "CampaignSharedSetEntitiesUndo", "CampaignSharedSetEntitiesRedo", (int)ComponentSetNo.CAMPAIGN_SHARED_SET, rows);
                    executer.Execute();

                    var validTargetList = new List<ValidTargetDTO>();

                    foreach (var redoKey in executer.redoKeyList)
                    {
                        // Shared-set link targets are identified by campaign, shared list id and
                        // the link row's own Id (passed as ComponetRowId), not by a criterion or
                        // ad id.
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = redoKey.CampaignId,
                            SharedListId = redoKey.sharedListId,
                            ComponetRowId = redoKey.Id,
                        });
                    }

                    // DELETE targets take the same three identifiers from the needParentCheckList
                    // entry's campaignId, sharedListId and id.
                    foreach (var redoKey in executer.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = redoKey.campaignId,
                            SharedListId = redoKey.sharedListId,
                            ComponetRowId = redoKey.id,
                        });
                    }

                    tran.Commit();

                    if (!ErrorCheck(this.connection, ComponentType.CAMPAIGN_SHARED_SET, accountId, validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Empty, ex);
                return ResultCode.Error;
            }
            finally
            {
                this.connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 RedoCampaignSharedSetRows()");

            return result;
        }
        #endregion
    }
}
