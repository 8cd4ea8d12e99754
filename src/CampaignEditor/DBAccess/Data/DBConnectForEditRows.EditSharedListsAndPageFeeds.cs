/*
 * Writes edited grid rows for shared lists, shared keyword criteria and retargeting-list
 * associations back to a per-account SQLite database. Each method opens `this.connection` from the
 * first row's `accountId`, starts one transaction and handles every row in turn: an undo helper
 * runs, the matching Redo rows are hard-deleted, then a parameterized `UPDATE` sets `status` to 1
 * and `errorBit` to 1. Each updated row also adds entries to `validTargetList`, built by comparing
 * the row's `Original` version with its current values. All rows get `EndEdit` before the commit,
 * so grid edits and database writes are accepted together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.DTO;
namespace CampaignEditor.DBAccess.Data {
	/// <summary>
	/// DB接続(編集用)。Rowはグリッド用データセットで実装している
	/// </summary>
	
	public partial class DBConnectForEditRows : SSDbConnection {

		//掲載面共有リスト（更新）
		public ResultCode EditAccountSharedRows(ref GridDataSet.AccountSharedViewEntitiesRow[] rows, bool checkFlg,
			out List<ValidTargetDTO> validTargetList) {
			Logger.Log.Debug("【DB start】 EditAccountSharedRows()");
			ResultCode result = ResultCode.Success;

			// 入力チェックで使用する
			List<string> err1 = new List<string>();
			List<string> err2 = new List<string>();
			List<string> err3 = new List<string>();
			List<string>[] allErrList = new List<string>[] { err1, err2, err3 };

			validTargetList = new List<ValidTargetDTO>();

			// The account comes from the first row only, so all rows are expected to share one
			// account, and an empty array throws here before any connection is opened.
			long accountId = rows[0].accountId;
			// The connection is kept in the instance field and disposed in the `finally` block
			// below, whatever the outcome.
			this.connection = CreateConnection(accountId);
			this.connection.Open();
			
			using (SQLiteTransaction transaction = this.connection.BeginTransaction()) {
				Logger.Log.Debug("transaction 開始");
				try {
					AccountDbDataSet.AccountSharedEntitiesDataTable accountSharedEntitiesDataTable = new AccountDbDataSet.AccountSharedEntitiesDataTable();
					Tools tools = new Tools();

					foreach (var editRow in rows) {
						// The error lists are shared across rows and emptied at the start of each
						// row.
						allErrList[0].Clear();
						allErrList[1].Clear();
						allErrList[2].Clear();

						// Per row the order is undo, then Redo delete, then `UPDATE`, all inside
						// the same transaction, so a failure on any row rolls back the earlier
						// rows too.
						long sharedListId = editRow.sharedListId;
						// レコードをUndo
						this.undoAccountSharedEntities(accountId, sharedListId);

						// Redoをハード削除
						this.hardDeleteSharedList("AccountSharedEntitiesRedo", accountId, sharedListId);

						//レコードをアップデート
						using (SQLiteCommand command = this.connection.CreateCommand()) {
							// Stays null when the grid cell is null, so the `@sharedListName`
							// parameter writes a null name.
							string sharedListName = null;
							AccountDbDataSet.AccountSharedEntitiesRow accountSharedEntitiesRow = accountSharedEntitiesDataTable.NewAccountSharedEntitiesRow();
							accountSharedEntitiesRow.accountId = editRow.accountId;
							accountSharedEntitiesRow.sharedListId = editRow.sharedListId;
							if (editRow.IssharedListNameNull()) {
								accountSharedEntitiesRow.SetsharedListNameNull();
							} else {
								accountSharedEntitiesRow.sharedListName = editRow.sharedListName;
								sharedListName = editRow.sharedListName;
							}
							// This status value feeds both the SQL literal below and the
							// `ComponentStatus` display lookup.
							accountSharedEntitiesRow.status = 1;
							StringBuilder update = new StringBuilder();
							update.Append("UPDATE ");
							update.Append("AccountSharedEntities");
							update.Append(" SET ");
							update.Append(" sharedListName = @sharedListName,");
							update.Append(" status = '" + accountSharedEntitiesRow.status + "',");
							update.Append(" errorBit = '1'");
							update.Append(" WHERE sharedListId = @sharedListId");
							command.CommandText = update.ToString();
							command.Parameters.Add(new SQLiteParameter("@sharedListName", sharedListName));
							command.Parameters.Add(new SQLiteParameter("@sharedListId", accountSharedEntitiesRow.sharedListId));
							command.ExecuteNonQuery();

							// 入力チェックにOKならば
							editRow.status = 1;
							// The grid row is updated to match what was just written, so the
							// status shown agrees with the database after `EndEdit`.
							editRow.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", accountSharedEntitiesRow.status);
							// Only non-negative ids get the shape display set; rows with negative
							// ids keep their current `shapeDisp`.
							if (editRow.sharedListId >= 0) {
								editRow.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
							}
							
							// 編集された値を取得しておく
							long originalSharedListId = editRow["sharedListId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["sharedListId", DataRowVersion.Original]);
							// A changed id yields an `INSERT` entry for the row plus a `DELETE`
							// entry for the old id; for example, original 5 and current 7 give
							// `INSERT` (7) and `DELETE` (`SharedListId` 5). An original of 0 or an
							// unchanged id gives a single `UPDATE` entry.
							if (originalSharedListId != 0 && (long)editRow["sharedListId"] != originalSharedListId) {
								validTargetList.Add(ValidTargetDTO.Make(ComponentType.ACCOUNT_SHARED, editRow, ValidTargetDTO.EditType.INSERT));
								validTargetList.Add(new ValidTargetDTO {
									ComponentType = ComponentType.ACCOUNT_SHARED,
									SharedListId = (originalSharedListId != 0 ? (long?)originalSharedListId : null),
									RowEditType = ValidTargetDTO.EditType.DELETE
								});
							} else {
								validTargetList.Add(ValidTargetDTO.Make(ComponentType.ACCOUNT_SHARED, editRow, ValidTargetDTO.EditType.UPDATE));
							}
						}
					}
					// `EndEdit` runs only after every row has been written without an exception,
					// just before the commit.
					foreach (var editRow in rows) {
						editRow.EndEdit();
					}
					transaction.Commit();
					Logger.Log.Debug("transaction コミット");
				} catch (Exception e) {
					// Any exception on any row rolls back the whole batch and cancels the edits on
					// every row, so the grid returns to its original values and the method returns
					// `Error`.
					transaction.Rollback();
					Logger.Log.Debug("transaction ロールバック");
					Logger.Log.Error("", e);
					foreach (var editRow in rows) {
						editRow.CancelEdit();
					}
					return ResultCode.Error;
				} finally {
					if (this.connection != null) {
						this.connection.Dispose();
					}
				}

			}
			Logger.Log.Debug("【DB   end】 EditAccountSharedRows()");
			return result;
		}

		//共有キーワードリスト
		public ResultCode EditSharedCriterionRows(ref GridDataSet.SharedCriterionViewEntitiesRow[] rows, bool checkFlg,
			out List<ValidTargetDTO> validTargetList) {
			Logger.Log.Debug("【DB start】 EditSharedCriterionRows()");
			ResultCode result = ResultCode.Success;
			// Reset for each row; the check helpers set it through `ref` when a cell fails
			// validation.
			bool isError = false;

			// 入力チェックで使用する
			List<string> err1 = new List<string>();
			List<string> err2 = new List<string>();
			List<string> err3 = new List<string>();
			// The array is passed by `ref` to the `Tools` check methods, which add messages to it,
			// and to `editErrorOutLog` when a row fails.
			List<string>[] allErrList = new List<string>[] { err1, err2, err3 };

			validTargetList = new List<ValidTargetDTO>();

			long accountId = rows[0].accountId;
			this.connection = CreateConnection(accountId);
			this.connection.Open();

			using (SQLiteTransaction transaction = this.connection.BeginTransaction()) {
				Logger.Log.Debug("transaction 開始");
				try {
					AccountDbDataSet.SharedCriterionEntitiesDataTable sharedCriterionEntitiesDataTable = new AccountDbDataSet.SharedCriterionEntitiesDataTable();
					Tools tools = new Tools();

					foreach (var editRow in rows) {
						allErrList[0].Clear();
						allErrList[1].Clear();
						allErrList[2].Clear();

						// 入力チェック
						isError = false;
						// Holds `Int32.MinValue` unless the match-type check sets it through its
						// `out` parameter.
						int matchType = Int32.MinValue;
						// Only rows with a negative `criterionId` are validated and written; other
						// rows get no `UPDATE` and no `validTargetList` entry, but still receive
						// `EndEdit` below.
						if (editRow.criterionId < 0) {
							long sharedListId = editRow.sharedListId;
							long criterionId = editRow.criterionId;
							// With `checkFlg` false, validation is skipped and every row with a
							// negative `criterionId` is written. With it true, only non-null
							// `text` and `matchTypeDisp` cells are checked.
							if (checkFlg) {
								// キーワードが記入されていれば
								if (!editRow.IstextNull()) tools.checkRequiredStringCol(editRow, "text", ref isError, ref allErrList);
								// 照合タイプが記入されていれば。入力チェック
								if (!editRow.IsmatchTypeDispNull()) tools.checkRequiredMatchTypeDispCol(editRow, "matchTypeDisp", ref isError, out matchType, ref allErrList);
							}
							// A row that fails validation skips the undo, the Redo delete and the
							// `UPDATE`.
							if (!isError) {
								// レコードをUndo
								this.undoSharedCriterionEntities(accountId, criterionId);
								this.hardDelete("SharedCriterionEntitiesRedo", accountId, criterionId); // Redoをハード削除

								//レコードをアップデート
								using (SQLiteCommand command = this.connection.CreateCommand()) {
									AccountDbDataSet.SharedCriterionEntitiesRow sharedCriterionEntitiesRow = sharedCriterionEntitiesDataTable.NewSharedCriterionEntitiesRow();
									sharedCriterionEntitiesRow.accountId = editRow.accountId;
									// The list id is written as `"0"` unless the row has a
									// non-blank shared list name. For example, a name of `"  "`
									// with `sharedListId` 12 still stores `"0"`.
									string sharedListIdStr = "0";
									if (!editRow.IssharedListNameNull() && !String.IsNullOrWhiteSpace(editRow.sharedListName)) {
										sharedListIdStr = sharedListId.ToString();
									}
									sharedCriterionEntitiesRow.criterionId = editRow.criterionId;
									sharedCriterionEntitiesRow.status = 1;
									StringBuilder update = new StringBuilder();
									update.Append("UPDATE ");
									update.Append("SharedCriterionEntities");
									update.Append(" SET ");
									update.Append(" sharedListId = @sharedListId,");
									// The keyword text passes through the SQL function
									// `ConvertKeyword` before it is stored.
									update.Append(" text = ConvertKeyword(@text),");
									update.Append(" matchtype = @matchtype,");
									update.Append(" status = '" + sharedCriterionEntitiesRow.status + "',");
									update.Append(" errorBit = '1'");
									update.Append(" WHERE criterionId = @criterionId");
									command.CommandText = update.ToString();
									if (editRow.IstextNull()) {
										command.Parameters.Add(new SQLiteParameter("@text", null));
									} else {
										command.Parameters.Add(new SQLiteParameter("@text", editRow.text));
									}
									if (editRow.IsmatchTypeDispNull()) {
										command.Parameters.Add(new SQLiteParameter("@matchtype", null));
									} else {
										// The grid shows the match type as a display string, which
										// is mapped back to its code id for storage; a null
										// display cell stores null.
										command.Parameters.Add(new SQLiteParameter("@matchtype", codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", editRow.matchTypeDisp)));
									}
									command.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListIdStr));
									command.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
									command.ExecuteNonQuery();

									// 入力チェックにOKならば
									editRow.status = 1;
									editRow.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", sharedCriterionEntitiesRow.status);
									if (editRow.criterionId >= 0) {
										editRow.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
									}

									// 編集された値を取得しておく
									long originalSharedListId = editRow["sharedListId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["sharedListId", DataRowVersion.Original]);
									long originalCriterionId = editRow["criterionId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["criterionId", DataRowVersion.Original]);
									// Only a change of `sharedListId` produces the
									// `INSERT`/`DELETE` pair, and the `DELETE` entry carries both
									// the original list id and the original criterion id. A change
									// to the criterion id alone gives an `UPDATE` entry.
									if (originalSharedListId != 0 && (long)editRow["sharedListId"] != originalSharedListId) {
										validTargetList.Add(ValidTargetDTO.Make(ComponentType.SHARED_CRITERION, editRow, ValidTargetDTO.EditType.INSERT));
										validTargetList.Add(new ValidTargetDTO {
											ComponentType = ComponentType.SHARED_CRITERION,
											SharedListId = (originalSharedListId != 0 ? (long?)originalSharedListId : null),
											CriterionId = (originalCriterionId != 0 ? (long?)originalCriterionId : null),
											RowEditType = ValidTargetDTO.EditType.DELETE
										});
									} else {
										validTargetList.Add(ValidTargetDTO.Make(ComponentType.SHARED_CRITERION, editRow, ValidTargetDTO.EditType.UPDATE));
									}
								}
							} else {
								editErrorOutLog(allErrList);
								// The loop goes on after a failed row, so later valid rows are
								// still written. The method returns `ValidationError` unless an
								// exception replaces it with `Error`.
								result = ResultCode.ValidationError;
								// Caution..
								// エラー行の場合は、行の編集を取り消してDB反映を行わない。
								// この後コミットを行うので、グリッドとDBの状態が異なる。
								editRow.CancelEdit();
							}
						}
					}
					foreach (var editRow in rows) {
						editRow.EndEdit();
					}
					transaction.Commit();
					Logger.Log.Debug("transaction コミット");
				} catch (Exception e) {
					transaction.Rollback();
					Logger.Log.Debug("transaction ロールバック");
					Logger.Log.Error("", e);
					foreach (var editRow in rows) {
						editRow.CancelEdit();
					}
					return ResultCode.Error;
				} finally {
					if (this.connection != null) {
						this.connection.Dispose();
					}
				}
			}
			Logger.Log.Debug("【DB   end】 EditSharedCriterionRows()");
			return result;
		}

		//ページフィードリスト（更新）
		public ResultCode EditPageFeedRows(ref GridDataSet.RetargetingListAssociationsViewRow[] rows, out List<ValidTargetDTO> validTargetList) {
			// Unlike the two methods above, there is no `catch`. An exception leaves the `using`
			// blocks, which dispose the transaction uncommitted and close the connection, then
			// propagates to the caller. The grid rows get neither `EndEdit` nor `CancelEdit`.
			ResultCode result = ResultCode.Success;
			validTargetList = new List<ValidTargetDTO>();

			long accountId = rows[0].accountId;
			this.connection = CreateConnection(accountId);
			// The `using` disposes the connection stored in the field when the method leaves this
			// block.
			using (this.connection) {
				this.connection.Open();
				using (SQLiteTransaction transaction = this.connection.BeginTransaction()) {
					foreach (var editRow in rows) {
						// レコードをUndo
						this.undoRetargetingRelationEntities(editRow.id);
						this.DeleteForKey("RetargetingListAssociationsRedo", "id", editRow.id); // Redoをハード削除
						using (SQLiteCommand command = this.connection.CreateCommand()) {
							StringBuilder update = new StringBuilder();
							update.Append("UPDATE ");
							update.Append("RetargetingListAssociations");
							update.Append(" SET ");
							update.Append(" campaignId = @campaignId,");
							update.Append(" adGroupId = @adGroupId,");
							update.Append(" targetListId = @targetListId,");
							update.Append(" componentType = @componentType,");
							update.Append(" excluded = @excluded,");
							update.Append(" bidMultiplier = @bidMultiplier,");
							update.Append(" targetAll = @targetAll,");
							update.Append(" owner = @owner,");
							update.Append(" status = @status,");
							update.Append(" errorBit = 1");
							// 入稿時のID取得に失敗する為、IDを条件にする
							update.Append(" WHERE id = @id ;");

							command.CommandText = update.ToString();
							command.Parameters.Add("@campaignId", DbType.Int64).Value = editRow.campaignId;
							// A null grid `adGroupId` is bound as a null parameter rather than 0.
							command.Parameters.Add("@adGroupId", DbType.Int64).Value = editRow.IsadGroupIdNull() ? (long?)null : editRow.adGroupId;
							command.Parameters.Add("@targetListId", DbType.Int64).Value = editRow.targetListId;
							// `componentType` is derived, not read from the grid: 1 when the row
							// has no ad group id, 2 when it has one.
							command.Parameters.Add("@componentType", DbType.Int32).Value = editRow.IsadGroupIdNull() ? 1 : 2;
							// Display strings for `excluded`, `targetAll` and `owner` are mapped
							// back to code ids; null cells, and for `owner` also empty strings,
							// store null.
							command.Parameters.Add("@excluded", DbType.Int32).Value = editRow.IsexcludedDispNull() ? (int?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.ExcludedType", editRow.excludedDisp);
							command.Parameters.Add("@bidMultiplier", DbType.Int64).Value = editRow.IsbidMultiplierNull() ? (long?)null : editRow.bidMultiplier;
							command.Parameters.Add("@targetAll", DbType.Int32).Value = editRow.IstargetAllDispNull() ? (int?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.TargetAll", editRow.targetAllDisp);
							command.Parameters.Add("@owner", DbType.Int32).Value = editRow.IsownerDispNull() || string.IsNullOrEmpty(editRow.ownerDisp) ? (int?)null : codeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", editRow.ownerDisp);
							command.Parameters.Add("@status", DbType.Int32).Value = 1;
							command.Parameters.Add("@id", DbType.Int64).Value = editRow.id;
							command.ExecuteNonQuery();

							// 編集された値を取得しておく
							long originalCampaignId = editRow["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["campaignId", DataRowVersion.Original]);
							long originalAdGroupId = editRow["adGroupId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["adGroupId", DataRowVersion.Original]);
							long originalTargetListId = editRow["targetListId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(editRow["targetListId", DataRowVersion.Original]);
							// Current values use the same `DBNull`-to-0 rule, so a null ad group
							// compares as 0 against the original.
							long currentCampaignId = (editRow["campaignId"] == DBNull.Value ? 0 : (long)editRow["campaignId"]);
							long currentAdGroupId = (editRow["adGroupId"] == DBNull.Value ? 0 : (long)editRow["adGroupId"]);
							// アカウントプルダウンが変更できないので、キャンペーンIDとアドグループIDの条件だけにする
							if (currentCampaignId != originalCampaignId || currentAdGroupId != originalAdGroupId) {
								validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, editRow, ValidTargetDTO.EditType.INSERT));
								validTargetList.Add(new ValidTargetDTO {
									ComponentType = ComponentType.RETARGETING_RELATION,
									CampaignId = (originalCampaignId != 0 ? (long?)originalCampaignId : null),
									AdGroupId = (originalAdGroupId != 0 ? (long?)originalAdGroupId : null),
									TargetListId = (originalTargetListId != 0 ? (long?)originalTargetListId : null),
									ComponetRowId = editRow.id,			// アドグループ用のリストの表示は「その他のキーワード」で出てくるので、TargetListIdだけだと消えなくなる
									RowEditType = ValidTargetDTO.EditType.DELETE
								});
							} else {
								validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, editRow, ValidTargetDTO.EditType.UPDATE));
							}
						}
					}
					// Edits are accepted in the grid only after every row's `UPDATE` succeeded,
					// immediately before the commit.
					foreach (var editRow in rows) {
						editRow.EndEdit();
					}
					transaction.Commit();
				}
			}
			// This method returns `Success` when it returns normally, since it has no validation
			// path that changes `result`.
			return result;
		}
	}
}
