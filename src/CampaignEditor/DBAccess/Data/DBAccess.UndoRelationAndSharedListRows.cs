/*
 * Reverses deletions (undo) for retargeting-list associations, four kinds of feed-item
 * association, account shared lists and shared criteria, each through a generic UndoExecuter bound
 * to its own table names. Every method follows the same order. It opens a connection for the
 * account into the shared connection field and begins a transaction. It runs the executer, turns
 * undoKeyList (and, for feed associations, returnIdList) into UPDATE validation targets and
 * needParentCheckList into DELETE targets, commits, and only then calls ErrorCheck with those
 * targets and the refresh callback. Any exception is logged and becomes ResultCode.Error;
 * otherwise Success is returned.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CampaignEditor.DBAccess.Data
{
	public partial class DBAccess : SSDbConnection
	{
		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoRetargetingRelationRows(List<RetargetingRelationEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			// Stays Success unless an exception reaches the catch; no other path in the method
			// changes it.
			ResultCode resultCode = ResultCode.Success;
			// Assigned before the try so the out parameter is set on every exit, including the
			// Error return; the same list object is handed to the executer below.
			deletedIdList = new List<long>();

			try
			{
				// The new connection is stored in the class's shared connection field, and this
				// using block disposes it when the block ends, so this method needs no finally,
				// unlike the methods below.
				using (connection = CreateConnection(accountId))
				{
					// オープン
					connection.Open();

					// Everything up to Commit runs inside this transaction; if the executer or the
					// target building throws first, Commit is never reached and the using block
					// disposes the transaction uncommitted.
					using (var transaction = connection.BeginTransaction())
					{
						// Undo
						var undoExecuter = new UndoExecuter<RetargetingRelationEntitiesKeyDTO, RetargetingRelationEntitiesUndoRedoKey>(connection, this, "RetargetingListAssociations", 256, rows, deletedIdList);
						// The loops below read undoKeyList and needParentCheckList from this
						// executer, so Execute must run before them.
						undoExecuter.Execute();

						//アンドゥ取り消しを行った特定IDのエラーを判断する
						List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();

						// Undone rows become UPDATE targets keyed by campaign, ad group and row
						// id. Example: two undo keys and one parent-check key give three targets,
						// the two UPDATE entries first, then the DELETE entry.
						foreach (RetargetingRelationEntitiesUndoRedoKey keyInfo in undoExecuter.undoKeyList)
						{
							validTranetList.Add(new ValidTargetDTO()
							{
								ComponentType = ComponentType.RETARGETING_RELATION,
								RowEditType = ValidTargetDTO.EditType.UPDATE,
								CampaignId = keyInfo.CampaignId,
								AdGroupId = keyInfo.AdGroupId,
								ComponetRowId = keyInfo.Id
							});
						}

						// Parent-check keys are sent as DELETE targets with the same component
						// type; note these come from the key DTO's lower-case fields, not the undo
						// key's properties.
						foreach (RetargetingRelationEntitiesKeyDTO keyInfo in undoExecuter.needParentCheckList)
						{
							validTranetList.Add(new ValidTargetDTO()
							{
								ComponentType = ComponentType.RETARGETING_RELATION,
								RowEditType = ValidTargetDTO.EditType.DELETE,
								CampaignId = keyInfo.campaignId,
								AdGroupId = keyInfo.adGroupId,
								ComponetRowId = keyInfo.id
							});
						}

						// コミット
						transaction.Commit();

						// エラーチェック
						if (!ErrorCheck(connection, ComponentType.RETARGETING_RELATION, accountId, validTranetList, refreshValidResult))
						{
							// エラーチェック異常処理
							throw new Exception("エラーチェックが異常終了");
						}
					}
				}
			}
			catch (Exception e)
			{
				// Reached both when the undo itself fails and when ErrorCheck reports failure; in
				// the latter case Commit has already run, so the undone rows stay in the database
				// while the caller receives Error.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}

			// Success path; unlike the methods below, this one writes no end-of-method debug log.
			return resultCode;
		}

		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoFeedItemRelationLinkRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();
			// Second out list, also created before the try so it is set on every exit; it is
			// passed to the executer and read directly below as a separate source of UPDATE
			// targets.
			returnIdList = new List<FeedItemRelationUndoRedoKey>();

			try
			{
				// アップデートクエリ発行をするとエラーになるため、再度接続をし直す
				connection = CreateConnection(accountId);

				//コネクションを開く
				connection.Open();

				// The connection is not wrapped in a using block here; the finally below disposes
				// it instead.
				using (var transaction = connection.BeginTransaction())
				{
					// 既存処理
					var undoExecuter = new UndoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(connection, this, "FeedAssociations", "FeedAssociationsUndo", "FeedAssociationsRedo", 512, rows, deletedIdList, returnIdList, 0);
					// Uses the same FeedAssociations tables and numeric argument as the other feed
					// methods; only the last argument differs, 0 here and 1 in the telephone,
					// callout-text and structured-snippet variants.
					undoExecuter.Execute();

					//追加処理
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();

					// Targets come from three sources in a fixed order: undo keys, then returned
					// keys (both UPDATE), then parent-check keys (DELETE). Example: two undo keys,
					// one returned key and one parent-check key give four targets, all tagged
					// FEEDITEM_RELATION_QUICKLINK and identified by campaign, ad group and feed
					// item id.
					foreach (FeedItemRelationUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					// Reads the out list passed to the executer, so the caller gets exactly the
					// keys validated here; nothing removes a key that also appears in undoKeyList,
					// so such a key would be added twice.
					foreach (FeedItemRelationUndoRedoKey keyInfo in returnIdList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					foreach (FeedRelationKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							CampaignId = keyInfo.campaignId,
							AdGroupId = keyInfo.adGroupId,
							FeedItemId = keyInfo.feedItemId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_QUICKLINK, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// As in the other methods, a failed ErrorCheck also lands here after Commit, so
				// the undo remains committed even though Error is returned.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				// Runs on both the Success and Error paths and disposes the connection held in the
				// shared field; the field still refers to the disposed object afterwards.
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			// Reached only when no exception occurred.
			Logger.Log.Debug("【DB   end】 UndoFeedItemRelationLinkRows()");
			return resultCode;
		}

		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoFeedItemRelationTelRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();
			returnIdList = new List<FeedItemRelationUndoRedoKey>();

			try
			{
				// アップデートクエリ発行をするとエラーになるため、再度接続をし直す
				connection = CreateConnection(accountId);

				connection.Open();

				using (var transaction = connection.BeginTransaction())
				{
					// 既存処理
					var undoExecuter = new UndoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(connection, this, "FeedAssociations", "FeedAssociationsUndo", "FeedAssociationsRedo", 512, rows, deletedIdList, returnIdList, 1);
					// Same executer setup as UndoFeedItemRelationLinkRows except that the final
					// argument is 1; the steps below differ only in tagging targets as
					// FEEDITEM_RELATION_PHONE.
					undoExecuter.Execute();

					//追加処理
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();

					foreach (FeedItemRelationUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_PHONE,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					// Returned keys are validated as UPDATE targets, exactly like the undo keys
					// above them.
					foreach (FeedItemRelationUndoRedoKey keyInfo in returnIdList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_PHONE,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					foreach (FeedRelationKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_PHONE,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							CampaignId = keyInfo.campaignId,
							AdGroupId = keyInfo.adGroupId,
							FeedItemId = keyInfo.feedItemId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_PHONE, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// A failed ErrorCheck also ends here after Commit, leaving the undo committed.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				// Disposes the connection on every exit from the try, successful or not.
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			Logger.Log.Debug("【DB   end】 UndoFeedItemRelationTelRows()");
			return resultCode;
		}

		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoFeedItemRelationCalloutTextRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();
			returnIdList = new List<FeedItemRelationUndoRedoKey>();

			try
			{
				// アップデートクエリ発行をするとエラーになるため、再度接続をし直す
				connection = CreateConnection(accountId);

				connection.Open();

				using (var transaction = connection.BeginTransaction())
				{
					// 既存処理
					var undoExecuter = new UndoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(connection, this, "FeedAssociations", "FeedAssociationsUndo", "FeedAssociationsRedo", 512, rows, deletedIdList, returnIdList, 1);
					// Identical to the telephone variant, including the final argument 1, apart
					// from the FEEDITEM_RELATION_CALLOUTTEXT component type used for the targets
					// and for ErrorCheck.
					undoExecuter.Execute();

					//追加処理
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();
					foreach (FeedItemRelationUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					// Returned keys again become UPDATE targets, placed after the undo keys and
					// before the DELETE targets.
					foreach (FeedItemRelationUndoRedoKey keyInfo in returnIdList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					foreach (FeedRelationKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							CampaignId = keyInfo.campaignId,
							AdGroupId = keyInfo.adGroupId,
							FeedItemId = keyInfo.feedItemId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// Any exception, including the one thrown after a failed ErrorCheck, is logged and
				// mapped to Error.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			Logger.Log.Debug("【DB   end】 UndoFeedItemRelationCalloutTextRows()");
			return resultCode;
		}

		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoFeedItemRelationStructuredSnippetRows(List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, out List<FeedItemRelationUndoRedoKey> returnIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();
			returnIdList = new List<FeedItemRelationUndoRedoKey>();

			try
			{
				// アップデートクエリ発行をするとエラーになるため、再度接続をし直す
				connection = CreateConnection(accountId);

				connection.Open();

				using (var transaction = connection.BeginTransaction())
				{
					// 既存処理
					var undoExecuter = new UndoExecuter<FeedRelationKeyDTO, FeedItemRelationUndoRedoKey>(connection, this, "FeedAssociations", "FeedAssociationsUndo", "FeedAssociationsRedo", 512, rows, deletedIdList, returnIdList, 1);
					// Identical to the telephone and callout-text variants apart from the
					// FEEDITEM_RELATION_STRUCTURED_SNIPPET component type.
					undoExecuter.Execute();

					//追加処理
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();
					foreach (FeedItemRelationUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					foreach (FeedItemRelationUndoRedoKey keyInfo in returnIdList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							CampaignId = keyInfo.CampaignId,
							AdGroupId = keyInfo.AdGroupId,
							FeedItemId = keyInfo.FeedItemId
						});
					}

					// Parent-check keys come last as DELETE targets, identified by campaign, ad
					// group and feed item id.
					foreach (FeedRelationKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							CampaignId = keyInfo.campaignId,
							AdGroupId = keyInfo.adGroupId,
							FeedItemId = keyInfo.feedItemId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// Reached after Commit when ErrorCheck fails, so the restored rows stay in place
				// while Error is returned.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			Logger.Log.Debug("【DB   end】 UndoFeedItemRelationStructuredSnippetRows()");
			return resultCode;
		}

		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoAccountSharedRows(List<AccountSharedEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();

			try
			{
				connection = CreateConnection(accountId);

				// オープン
				connection.Open();

				using (var transaction = connection.BeginTransaction())
				{
					// Undo
					var undoExecuter = new UndoExecuter<AccountSharedEntitiesKeyDTO, AccountSharedEntitiesUndoRedoKey>(connection, this, "AccountSharedEntities", "AccountSharedEntitiesUndo", "AccountSharedEntitiesRedo", 1024, rows, deletedIdList);
					// Three table names and the numeric argument 1024, with no returned-key list;
					// the targets below carry only SharedListId, leaving campaign and ad group
					// unset.
					undoExecuter.Execute();

					//アンドゥ取り消しを行った特定IDのエラーを判断する
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();

					// Example: three undo keys and no parent-check keys give three UPDATE targets
					// for ACCOUNT_SHARED.
					foreach (AccountSharedEntitiesUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.ACCOUNT_SHARED,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							SharedListId = keyInfo.SharedListId
						});
					}

					// Parent-check keys are passed on as DELETE targets keyed by shared list id
					// alone.
					foreach (AccountSharedEntitiesKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.ACCOUNT_SHARED,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							SharedListId = keyInfo.sharedListId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.ACCOUNT_SHARED, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// Also reached when ErrorCheck fails after Commit; the committed undo is not
				// reversed here.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				// Disposes the connection stored in the shared field on both the Success and Error
				// paths.
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			Logger.Log.Debug("【DB   end】 UndoAccountSharedRows()");
			return resultCode;
		}
		
		/// <summary>
		/// Undo(削除取り消し)実行
		/// </summary>
		/// <returns></returns>
		public ResultCode UndoSharedCriterionRows(List<SharedCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
		{
			ResultCode resultCode = ResultCode.Success;
			deletedIdList = new List<long>();

			try
			{
				connection = CreateConnection(accountId);

				// オープン
				connection.Open();

				using (var transaction = connection.BeginTransaction())
				{
					// Undo
					var undoExecuter = new UndoExecuter<SharedCriterionEntitiesKeyDTO, SharedCriterionEntitiesUndoRedoKey>(connection, this, "SharedCriterionEntities", "SharedCriterionEntitiesUndo", "SharedCriterionEntitiesRedo", 2048, rows, deletedIdList);
					// Three table names and the numeric argument 2048; each target is identified
					// by SharedListId together with CriterionId.
					undoExecuter.Execute();

					//アンドゥ取り消しを行った特定IDのエラーを判断する
					List<ValidTargetDTO> validTranetList = new List<ValidTargetDTO>();

					// Restored criteria become UPDATE targets; example: one undo key and two
					// parent-check keys give one UPDATE followed by two DELETE targets.
					foreach (SharedCriterionEntitiesUndoRedoKey keyInfo in undoExecuter.undoKeyList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.SHARED_CRITERION,
							RowEditType = ValidTargetDTO.EditType.UPDATE,
							SharedListId = keyInfo.SharedListId,
							CriterionId = keyInfo.CriterionId
						});
					}

					// Parent-check keys become DELETE targets built from the key DTO's lower-case
					// fields.
					foreach (SharedCriterionEntitiesKeyDTO keyInfo in undoExecuter.needParentCheckList)
					{
						validTranetList.Add(new ValidTargetDTO()
						{
							ComponentType = ComponentType.SHARED_CRITERION,
							RowEditType = ValidTargetDTO.EditType.DELETE,
							SharedListId = keyInfo.sharedListId,
							CriterionId = keyInfo.criterionId
						});
					}

					// コミット
					transaction.Commit();

					// エラーチェック
					if (!ErrorCheck(connection, ComponentType.SHARED_CRITERION, accountId, validTranetList, refreshValidResult))
					{
						// エラーチェック異常処理
						throw new Exception("エラーチェックが異常終了");
					}
				}
			}
			catch (Exception e)
			{
				// A failed ErrorCheck after Commit lands here too, so Error does not mean the undo
				// was rolled back.
				Logger.Log.Error("", e);
				return ResultCode.Error;
			}
			finally
			{
				// Same disposal as the other finally blocks; runs whether or not an exception was
				// caught.
				if (connection != null)
				{
					connection.Dispose();
				}
			}

			// Reached only on the Success path.
			Logger.Log.Debug("【DB   end】 UndoSharedCriterionRows()");
			return resultCode;
		}
	}
}
