/*
 * Redoes or undoes stored edits in one account's SQLite database, with one method per entity
 * table: page feeds, labels, campaigns, ad groups, ads, keywords and campaign-level criteria. Each
 * method assigns the shared connection field, opens it and begins a transaction. It then hands the
 * key rows to a generic RedoExecuter or UndoExecuter along with table names and a numeric
 * argument, and calls Execute. The executer's processed key list becomes UPDATE (or CREATE)
 * validation targets, and its needParentCheckList becomes DELETE targets. The transaction is
 * committed before ErrorCheck runs on the same connection with those targets and the refresh
 * delegate. Any exception, including a false ErrorCheck, is logged and reported as
 * ResultCode.Error.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;
using System.Data.SQLite;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        #region Redo処理
        /// <summary>
        /// 「広告表示オプションSSEntity」RedoDTOエンティティを用いて、「広告表示オプションSSテーブル」をRedoする処理
        /// </summary>
        /// <param name="rows">Redoレコード</param>
        /// <param name="accountId">アカウントID</param>
        public ResultCode RedoPageFeedEntitiesRows(List<PageFeedEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Stays Success unless the catch block replaces it; both the normal and the error path
            // fall through to the single return at the end.
            ResultCode returnValue = ResultCode.Success;

            try
            {
                // The instance field is assigned here rather than a local variable, and the using
                // block disposes that connection whenever the block exits, normally or by
                // exception.
                using (connection = CreateConnection(accountId))
                {
                    connection.Open();
                    // The executer's writes run inside this transaction; if anything throws before
                    // Commit, disposing the transaction without a commit discards them.
                    using (SQLiteTransaction trn = connection.BeginTransaction())
                    {
                        //forPageFeedEntities//
                        RedoExecuter<PageFeedEntitiesKeyDTO, PageFeedEntitiesUndoRedoKey> pageFeedEntitiesRedoExecuter
                            = new RedoExecuter<PageFeedEntitiesKeyDTO, PageFeedEntitiesUndoRedoKey>(connection, this, "PageFeedEntities", 32768, rows, null);
                        // The redo executer gets only the main table name, a numeric argument and
                        // the rows, with null where the undo methods pass their deleted-id list;
                        // its redoKeyList and needParentCheckList are read only after Execute
                        // returns.
                        pageFeedEntitiesRedoExecuter.Execute();

                        //validCheck準備
                        List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                        // Each processed redo key becomes an UPDATE target identified by its row
                        // Id; for example, keys with Id 10 and 11 give two UPDATE targets.
                        foreach (PageFeedEntitiesUndoRedoKey undoKey in pageFeedEntitiesRedoExecuter.redoKeyList)
                        {
                            validTargetList.Add(new ValidTargetDTO
                            {
                                ComponentType = ComponentType.PAGE_FEED,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                ComponetRowId = undoKey.Id
                            });
                        }
                        // Rows the executer placed in needParentCheckList become DELETE targets
                        // keyed by the DTO's lower-case id field, so an id present in both lists
                        // yields both an UPDATE and a DELETE target.
                        foreach (PageFeedEntitiesKeyDTO dto in pageFeedEntitiesRedoExecuter.needParentCheckList)
                        {
                            validTargetList.Add(new ValidTargetDTO
                            {
                                ComponentType = ComponentType.PAGE_FEED,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                ComponetRowId = dto.id
                            });
                        }

                        //validCheck
                        trn.Commit();
                        // Commit has already happened on the line above, so a false result here
                        // throws into the catch with the redo already saved: the caller receives
                        // Error even though the table changes stay in the database.
                        if (ErrorCheck(connection, ComponentType.PAGE_FEED, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged with an empty message and not rethrown; callers learn of
                // the failure only through the returned code.
                Logger.Log.Error("", ex);
                returnValue = ResultCode.Error;
            }

            // Error if any step threw, Success otherwise.
            return returnValue;
        }

        /// <summary>
        /// 「ラベルSSEntity」RedoDTOエンティティを用いて、「ラベルテーブル」をRedoする処理
        /// </summary>
        /// <param name="rows">ラベルに属するオブジェクトのリスト</param>
        /// <param name="accountId">アカウントID</param>
        public ResultCode RedoLabelEntitiesRows(List<LabelEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode returnValue = ResultCode.Success;

            try
            {
                // Same connection handling as the page feed redo: the shared field is assigned and
                // disposed by the using block.
                using (connection = CreateConnection(accountId))
                {
                    connection.Open();
                    // Everything the label executer writes is discarded if an exception occurs
                    // before Commit.
                    using (SQLiteTransaction trn = connection.BeginTransaction())
                    {
                        // Same flow as the page feed redo, with the "LabelEntities" table, a
                        // different numeric argument and null again in the deleted-id slot.
                        RedoExecuter<LabelEntitiesKeyDTO, LabelEntitiesUndoRedoKey> labelEntitiesRedoExecuter
                            = new RedoExecuter<LabelEntitiesKeyDTO, LabelEntitiesUndoRedoKey>(connection, this, "LabelEntities", 131072, rows, null);
                        labelEntitiesRedoExecuter.Execute();

                        //validチェック準備
                        List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                        // Label UPDATE targets carry both the row Id and the LabelId of each redo
                        // key.
                        foreach (LabelEntitiesUndoRedoKey undoKey in labelEntitiesRedoExecuter.redoKeyList)
                        {
                            validTargetList.Add(new ValidTargetDTO
                            {
                                ComponentType = ComponentType.LABEL,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                ComponetRowId = undoKey.Id,
                                LabelId = undoKey.LabelId
                            });
                        }
                        // DELETE targets take id and labelId from the DTO's lower-case fields, not
                        // from a redo key.
                        foreach (LabelEntitiesKeyDTO dto in labelEntitiesRedoExecuter.needParentCheckList)
                        {
                            validTargetList.Add(new ValidTargetDTO
                            {
                                ComponentType = ComponentType.LABEL,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                ComponetRowId = dto.id,
                                LabelId = dto.labelId
                            });
                        }

                        //validチェック
                        trn.Commit();
                        // As with page feeds, the commit comes first, so a failed check reports
                        // Error without reverting the label redo.
                        if (ErrorCheck(connection, ComponentType.LABEL, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged and swallowed; the method still reaches its single return.
                Logger.Log.Error("", ex);
                returnValue = ResultCode.Error;
            }

            // Error if any step threw, Success otherwise.
            return returnValue;
        }

        /// <summary>
        /// 「キャンペーンSSEntity」RedoDTOエンティティを用いて、「キャンペーンテーブル」をUndoする処理
        /// </summary>
        /// <param name="rows">Undoレコード</param>
        /// <param name="deletedIdList">undoで削除される子供の数　No.1インデックス、No.0は同階層のDeleteな為</param>
        /// <param name="deletedKeyList">undoによって削除されたRedoレコードのキーリスト、このメソッドの後ラベルを再描画するのに使う</param>
        /// <param name="accountId">accountId</param>
        public ResultCode UndoCampaignRows(List<CampaignEntitiesKeyDTO> rows, out List<long> deletedIdList, out List<CampaignEntitiesKeyDTO> deletedKeyList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Only ever returned as Success, because the catch block returns Error directly
            // instead of setting this variable.
            ResultCode returnValue = ResultCode.Success;
            // Both out lists are created before the try, so they are assigned even when the method
            // returns early from the catch.
            deletedIdList = new List<long>();
            deletedKeyList = new List<CampaignEntitiesKeyDTO>();

            try
            {
                // Here the connection is not in a using block; the finally block disposes it
                // instead. If CreateConnection throws, the field keeps its previous value and the
                // finally block acts on that value.
                connection = CreateConnection(accountId);
                connection.Open();
                // The undo executer's writes are discarded if anything throws before Commit.
                using (SQLiteTransaction trn = connection.BeginTransaction())
                {
                    // Besides the main table, the undo executer gets its Undo and Redo table
                    // names, a numeric argument, the rows and deletedIdList; whatever it adds to
                    // that list is what the caller receives through the out parameter.
                    UndoExecuter<CampaignEntitiesKeyDTO, CampaignEntitiesUndoRedoKey> campaignEntitiesUndoExecuter
                        = new UndoExecuter<CampaignEntitiesKeyDTO, CampaignEntitiesUndoRedoKey>(connection, this, "CampaignEntities", "CampaignEntitiesUndo", "CampaignEntitiesRedo", 16, rows, deletedIdList);
                    // undoKeyList and needParentCheckList are read only after this call has filled
                    // them.
                    campaignEntitiesUndoExecuter.Execute();

                    //validチェック準備
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    // Campaign UPDATE targets are identified by CampaignId alone.
                    foreach (CampaignEntitiesUndoRedoKey undoKey in campaignEntitiesUndoExecuter.undoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = undoKey.CampaignId
                        });
                    }
                    // Rows the executer flagged in needParentCheckList become DELETE targets for
                    // their campaignId.
                    foreach (CampaignEntitiesKeyDTO dto in campaignEntitiesUndoExecuter.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.CAMPAIGN,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = dto.campaignId
                        });
                    }

                    //親に子供の状態を伝える
                    deletedKeyList = campaignEntitiesUndoExecuter.needParentCheckList;

                    // deletedKeyList was pointed at the executer's needParentCheckList just above,
                    // before the commit and check, so the caller receives that same list object
                    // even when ErrorCheck fails and Error is returned.
                    trn.Commit();

                    //validチェック
                    if (ErrorCheck(connection, ComponentType.CAMPAIGN, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }
                }

            }
            catch (System.Exception ex)
            {
                // The finally block still disposes the connection after this return, but the
                // end-of-method debug log below is skipped.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                //SQliteの場合これ明示的にやらないとselectで例外が出る
                if (connection is IDisposable)
                {
                    (connection as IDisposable).Dispose();
                }

            }
            // Written only on the success path, since the catch block returns early.
            Logger.Log.Debug("【DB   end】 CampaignViewEntitiesRow()");
            // Always Success at this point; failures returned from the catch.
            return returnValue;
        }

        /// <summary>
        /// 「広告グループSSEntity」undoDTOエンティティを用いて、「広告グループテーブル」をUndoする処理
        /// </summary>
        public ResultCode UndoAdGroupRows(List<AdGroupEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, out List<ValidTargetDTO> validTargetList, out List<AdGroupEntitiesUndoRedoKey> undoKeyList, out List<AdGroupEntitiesKeyDTO> deletedKeyDtoList, RefreshValidResultDlgt refreshValidResult)
        {
            // Pairs with the end log, which is written only when no exception occurred.
            Logger.Log.Debug("【DB   start】 UndoAdGroupRows()");
            ResultCode returnValue = ResultCode.Success;
            // All four out lists start empty. undoKeyList and deletedKeyDtoList are filled only
            // after ErrorCheck passes, so when the check fails they reach the caller still empty.
            deletedIdList = new List<long>();
            validTargetList = new List<ValidTargetDTO>();
            undoKeyList = new List<AdGroupEntitiesUndoRedoKey>();
            deletedKeyDtoList = new List<AdGroupEntitiesKeyDTO>();

            try
            {
                // Disposed in the finally block rather than by a using statement.
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction trn = connection.BeginTransaction())
                {
                    // The numeric argument and table names follow the same pattern as the campaign
                    // undo.
                    UndoExecuter<AdGroupEntitiesKeyDTO, AdGroupEntitiesUndoRedoKey> adGroupEntitiesUndoExecuter
                        = new UndoExecuter<AdGroupEntitiesKeyDTO, AdGroupEntitiesUndoRedoKey>(connection, this, "AdGroupEntities", "AdGroupEntitiesUndo", "AdGroupEntitiesRedo", 2, rows, deletedIdList);
                    // After this call the executer's undoKeyList, needParentCheckList and
                    // deletedKeyDtoList are read below.
                    adGroupEntitiesUndoExecuter.Execute();

                    //validチェック準備
                    foreach (AdGroupEntitiesUndoRedoKey undoKey in adGroupEntitiesUndoExecuter.undoKeyList)
                    {
                        // Ad groups that also appear in needParentCheckList are marked UPDATE; all
                        // others are marked CREATE. For example, undo keys for ad groups 5 and 7
                        // with only 5 in needParentCheckList give UPDATE for 5 and CREATE for 7,
                        // and the next loop also adds a DELETE for 5. Exists scans the whole list
                        // for each key.
                        ValidTargetDTO.EditType editType = adGroupEntitiesUndoExecuter.needParentCheckList.Exists(n => n.adGroupId == undoKey.AdGroupId) == true ? ValidTargetDTO.EditType.UPDATE : ValidTargetDTO.EditType.CREATE;

                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD_GROUP,
                            RowEditType = editType,
                            CampaignId = undoKey.CampaignId,
                            AdGroupId = undoKey.AdGroupId
                        });
                    }
                    // Each flagged row adds a DELETE target carrying its campaign and ad group
                    // ids.
                    foreach (AdGroupEntitiesKeyDTO dto in adGroupEntitiesUndoExecuter.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD_GROUP,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = dto.campaignId,
                            AdGroupId = dto.adGroupId
                        });
                    }

                    // Committed before ErrorCheck, as in every method here.
                    trn.Commit();

                    //validチェック
                    if (ErrorCheck(connection, ComponentType.AD_GROUP, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }

                    //親に子供の状態を伝える　エラーが無いか確認後に動かしている、何故かError文が出る時があった
                    foreach (AdGroupEntitiesUndoRedoKey undoKey in adGroupEntitiesUndoExecuter.undoKeyList)
                    {
                        // Only undo keys whose ad group is also in needParentCheckList are
                        // reported to the caller; in the example above, only the key for ad group
                        // 5 is added.
                        if(adGroupEntitiesUndoExecuter.needParentCheckList.Exists(d => d.adGroupId == undoKey.AdGroupId)==true)
                        {
                            undoKeyList.Add(undoKey);
                        }
                    }
                    // Taken from the executer's own deletedKeyDtoList, which is a separate list
                    // from the needParentCheckList used for the targets.
                    deletedKeyDtoList = adGroupEntitiesUndoExecuter.deletedKeyDtoList;
                }

            }
            catch (System.Exception ex)
            {
                // After this return the finally block disposes the connection, and the end log is
                // skipped.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                //SQliteの場合これ明示的にやらないとselectで例外が出る
                if (connection is IDisposable)
                {
                    (connection as IDisposable).Dispose();
                }

            }
            // Written only on the success path.
            Logger.Log.Debug("【DB   end】 UndoAdGroupRows()");
            return returnValue;
        }

        /// <summary>
        /// 「広告SSEntity」UndoDTOエンティティを用いて、「広告テーブル」をUndoする処理
        /// </summary>
        public ResultCode UndoAdGroupAdRows(List<AdGroupAdEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Only ever returned as Success; the catch block returns Error itself.
            ResultCode returnValue = ResultCode.Success;
            // Assigned before the try so the out parameter is set on every path.
            deletedIdList = new List<long>();

            try
            {
                // Disposed in the finally block below.
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction trn = connection.BeginTransaction())
                {
                    UndoExecuter<AdGroupAdEntitiesKeyDTO, AdGroupAdEntitiesUndoRedoKey> adEntitiesUndoExecuter
                        = new UndoExecuter<AdGroupAdEntitiesKeyDTO, AdGroupAdEntitiesUndoRedoKey>(connection, this, "AdGroupAdEntities", "AdGroupAdEntitiesUndo", "AdGroupAdEntitiesRedo", 8, rows, deletedIdList);
                    // deletedIdList is passed to the executer, and whatever it adds reaches the
                    // caller.
                    adEntitiesUndoExecuter.Execute();

                    //validチェック準備
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    // Ad UPDATE targets carry the full CampaignId, AdGroupId and AdId path of each
                    // undo key.
                    foreach (AdGroupAdEntitiesUndoRedoKey undoKey in adEntitiesUndoExecuter.undoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = undoKey.CampaignId,
                            AdGroupId = undoKey.AdGroupId,
                            AdId = undoKey.AdId
                        });
                    }
                    // Flagged rows become DELETE targets with the same three ids from the DTO
                    // fields.
                    foreach (AdGroupAdEntitiesKeyDTO dto in adEntitiesUndoExecuter.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.AD,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = dto.campaignId,
                            AdGroupId = dto.adGroupId,
                            AdId = dto.adId
                        });
                    }

                    // The undo is saved before validation, so a failed check does not roll it
                    // back.
                    trn.Commit();

                    //validチェック
                    if (ErrorCheck(connection, ComponentType.AD, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }

                    //親に子供の状態を伝える不要

                }

            }
            catch (System.Exception ex)
            {
                // The finally block still runs after this return.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                //SQliteの場合これ明示的にやらないとselectで例外が出る
                if (connection is IDisposable)
                {
                    (connection as IDisposable).Dispose();
                }

            }
            // Written only when no exception occurred.
            Logger.Log.Debug("【DB   end】 UndoAdGroupAdRows()");
            return returnValue;
        }

        /// <summary>
        /// 「キーワードSSEntity」undoDTOエンティティを用いて、「キーワードテーブル」をundoする処理
        /// </summary>
        /// <param name="rows">Undoレコード</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="refreshValidResult">UndoCheck（子要素があったらselectUndo）に行く前のvalidチェック</param>
        public ResultCode UndoCriterionRows(List<AdGroupCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Only ever returned as Success; errors return from the catch block.
            ResultCode returnValue = ResultCode.Success;
            // Assigned up front so the out parameter is set even on error.
            deletedIdList = new List<long>();

            try
            {
                // Disposed in the finally block below.
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction trn = connection.BeginTransaction())
                {
                    UndoExecuter<AdGroupCriterionEntitiesKeyDTO, AdGroupCriterionEntitiesUndoRedoKey> adGroupCriterionUndoExecuter
                        = new UndoExecuter<AdGroupCriterionEntitiesKeyDTO, AdGroupCriterionEntitiesUndoRedoKey>(connection, this, "AdGroupCriterionEntities", "AdGroupCriterionEntitiesUndo", "AdGroupCriterionEntitiesRedo", 4, rows, deletedIdList);
                    // Same pattern as the other undo methods, with the AdGroupCriterionEntities
                    // tables and its own numeric argument.
                    adGroupCriterionUndoExecuter.Execute();

                    //validチェック準備
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    // Every target here uses the fixed KEYWORD component type, identified by
                    // campaign, ad group and criterion ids.
                    foreach (AdGroupCriterionEntitiesUndoRedoKey undoKey in adGroupCriterionUndoExecuter.undoKeyList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.KEYWORD,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = undoKey.CampaignId,
                            AdGroupId = undoKey.AdGroupId,
                            CriterionId = undoKey.CriterionId
                        });
                    }
                    // Flagged rows become DELETE targets with the same three ids.
                    foreach (AdGroupCriterionEntitiesKeyDTO dto in adGroupCriterionUndoExecuter.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ComponentType.KEYWORD,
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = dto.campaignId,
                            AdGroupId = dto.adGroupId,
                            CriterionId = dto.criterionId
                        });
                    }

                    // Committed before ErrorCheck, so a failed check leaves the undo in place.
                    trn.Commit();

                    //validチェック
                    if (ErrorCheck(connection, ComponentType.KEYWORD, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }

                    //親に子供の状態を伝える不要

                }

            }
            catch (System.Exception ex)
            {
                // The finally block disposes the connection after this return.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                //SQliteの場合これ明示的にやらないとselectで例外が出る
                if (connection is IDisposable)
                {
                    (connection as IDisposable).Dispose();
                }

            }
            // Written only on the success path.
            Logger.Log.Debug("【DB   end】 UndoCriterionRows()");
            return returnValue;
        }

        /// <summary>
        /// 「キャンペーンキーワードSSEntity」undoDTOエンティティを用いて、「キャンペーンキーワードテーブル」をundoする処理
        /// </summary>
        /// <param name="rows">Undoレコード</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="refreshValidResult">UndoCheck（子要素があったらselectUndo）に行く前のvalidチェック</param>
        public ResultCode UndoNegativeCriterionsRows(List<CampaignCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Only ever returned as Success; errors return from the catch block.
            ResultCode returnValue = ResultCode.Success;
            // Assigned up front so the out parameter is set even on error.
            deletedIdList = new List<long>();

            try
            {
                // Disposed in the finally block below.
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction trn = connection.BeginTransaction())
                {
                    UndoExecuter<CampaignCriterionEntitiesKeyDTO, CampaignCriterionEntitiesUndoRedoKey> CampaignCriterionUndoExecuter
                        = new UndoExecuter<CampaignCriterionEntitiesKeyDTO, CampaignCriterionEntitiesUndoRedoKey>(connection, this, "CampaignCriterionEntities", "CampaignCriterionEntitiesUndo", "CampaignCriterionEntitiesRedo", 1, rows, deletedIdList);
                    // Uses the CampaignCriterionEntities tables and its own numeric argument;
                    // deletedIdList is handed to the executer as in the other undo methods.
                    CampaignCriterionUndoExecuter.Execute();

                    //validチェック準備
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    foreach (CampaignCriterionEntitiesUndoRedoKey undoKey in CampaignCriterionUndoExecuter.undoKeyList)
                    {
                        // Unlike the other methods, the component type is chosen per target by
                        // ValidTargetDTO.ChoiceKeywordComponentType from the key's CampaignId and
                        // AdGroupId, while ErrorCheck below is called with
                        // NEGATIVE_CAMPAIGN_KEYWORD.
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(undoKey.CampaignId, undoKey.AdGroupId),
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = undoKey.CampaignId,
                            AdGroupId = undoKey.AdGroupId,
                            CriterionId = undoKey.CriterionId
                        });
                    }
                    // DELETE targets use the same per-row component type choice, based on the
                    // DTO's campaignId and adGroupId.
                    foreach (CampaignCriterionEntitiesKeyDTO dto in CampaignCriterionUndoExecuter.needParentCheckList)
                    {
                        validTargetList.Add(new ValidTargetDTO
                        {
                            ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(dto.campaignId, dto.adGroupId),
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = dto.campaignId,
                            AdGroupId = dto.adGroupId,
                            CriterionId = dto.criterionId
                        });
                    }

                    // Committed before validation, as in every method here.
                    trn.Commit();

                    //validチェック
                    if (ErrorCheck(connection, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, validTargetList, refreshValidResult) == false) { throw new Exception("エラーチェックが異常終了"); }

                    //親に子供の状態を伝える不要

                }

            }
            catch (System.Exception ex)
            {
                // The finally block disposes the connection after this return, and the end log is
                // skipped.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                //SQliteの場合これ明示的にやらないとselectで例外が出る
                if (connection is IDisposable)
                {
                    (connection as IDisposable).Dispose();
                }

            }
            // Written only when no exception occurred.
            Logger.Log.Debug("【DB   end】 UndoNegativeCriterionsRows()");
            return returnValue;
        }
        #endregion

    }
}
