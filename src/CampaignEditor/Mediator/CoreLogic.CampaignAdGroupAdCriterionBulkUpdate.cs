/*
 * Applies one value from a bulk-edit control to one column across many selected rows, for the
 * page-feed association, ad, criterion, ad group, campaign and negative-criterion tabs. Each
 * private per-tab method opens an account SQLite connection and runs one transaction. In it, the
 * method builds name lookup dictionaries, calls a per-row paste helper for each edited row id and
 * commits. After the commit it runs the validation error check, records paste errors in
 * dicPasteErrBitsForTab with a warning, then clears the tab's cache and rebinds its grid. Any
 * exception rolls back only if not yet committed, shows E0001 and returns before the cache clear
 * and redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.DTO;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Data;
using System.Data.SQLite;
using System.Data.Common;
using CampaignEditor.UserControl.Main.Bottom;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl;
using static CampaignEditor.DBAccess.Data.DBAccess;

namespace CampaignEditor.Mediator
{
	internal partial class CoreLogic
	{

		/// <summary>
		/// PageFeed紐付け 列一括更新
		/// </summary>
		/// <param name="ucPageFeedRelationTab_GridView"></param>
		/// <param name="args"></param>
		internal void PageFeedAssociationsBulkUpdate(UserControl.UcPageFeedRelationTab_GridView ucPageFeedRelationTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
		{
			// The current selection is captured before the update so that the same cell range can
			// be reselected afterwards when doFocusSet is true.
			CellRange cr = ucPageFeedRelationTab_GridView.FlexGrid.Selection;
			int colIndex = -1;
			// A display column named PropertyName + "Disp" wins when the grid has one, e.g.
			// property "Status" targets column "StatusDisp"; otherwise the property's own column
			// is used.
			if (ucPageFeedRelationTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
			{
				colIndex = ucPageFeedRelationTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
			}
			else
			{
				colIndex = ucPageFeedRelationTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
			}

			var accountId = GetAccountId();
			// All the row-level work is delegated to the overload, which receives the resolved
			// column index and the row ids selected in the bulk-edit control.
			PageFeedAssociationsBulkUpdate(ucPageFeedRelationTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
			dicPasteErrBitsForTab.Clear();

			if (doFocusSet)
			{
				// Passing false reselects the saved range without asking the grid to scroll it
				// into view.
				ucPageFeedRelationTab_GridView.FlexGrid.Select(cr, false);
			}
		}

		/// <summary>
		/// 広告 列一括更新
		/// </summary>
		/// <param name="ucAdTab_GridView"></param>
		/// <param name="updateValue"></param>
		/// <param name="accountId"></param>
		/// <param name="columnIndex"></param>
		/// <param name="lstEditRows"></param>
		private void AdGroupAdBulkUpdate(UserControl.UcAdTab_GridView ucAdTab_GridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
		{
			List<ValidTargetDTO> dtos = new List<ValidTargetDTO>();
			// These commands start null and are passed by ref to the per-row helper, so any
			// command it assigns on one row is kept and reused for the later rows on the same
			// connection.
			SQLiteCommand cmdSelectValidTarget = null;
			SQLiteCommand cmdInsertErrorInfo = null;
			SQLiteCommand cmdSelectGetErrorInfoColumns = null;
			SQLiteCommand cmdSelectGetValidTarget = null;
			SQLiteCommand cmdUpdate = null;
			SQLiteCommand cmdUpdateValidTarget = null;
			SQLiteCommand cmdCheckListValue = null;
			using (var conn = SSDbConnection.CreateConnection(accountId))
			{
				conn.Open();
				using (var tran = conn.BeginTransaction())
				{
					// Separates failures before the commit, which are rolled back, from failures
					// in the post-commit error check or message handling, where the row updates
					// are already saved and only the error message is shown.
					bool committed = false;
					try
					{
						// ペーストクリップボードデータを作成
						List<string> lstUpdateValue = new List<string>();
						// The single value is wrapped in a one-element list because the lookup
						// loader takes a list of pasted values, so a bulk edit is handled as a
						// one-value paste.
						lstUpdateValue.Add(updateValue);

						// 相互参照、ライブラリ更新用逆引き辞書リストを作成
						LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, ucAdTab_GridView.FlexGrid, conn, out Dictionary<string, long> dicCampaignName, out Dictionary<string, long> dicAdGroupName, "", "");

						List<PasteErrorInfo> dicPasteErr = new List<PasteErrorInfo>();
						// 他列情報取得用の行が必要なので、列名取得対策で新規行で初期化して代用
						var typeRow = new AdGroupAdEntitiesDataTable().NewAdGroupAdEntitiesRow();
						// Passed by ref to every per-row call, so this value carries across the
						// whole loop rather than restarting for each row.
						long tempId = long.MinValue;
						var dirtyInfo = new PasteDirtyInfoForAd();
						// The keys of this dictionary are the columns the pasted value covers, and
						// dirtyInfo records them as the columns to treat as changed.
						var dicData = MakeDicClipOneData(updateValue, columnIndex, ucAdTab_GridView.FlexGrid);
						dirtyInfo.SetPastedColumns(dicData.Keys.ToList());

						// Only these three commands are created up front; the rest stay null until
						// the per-row helper assigns them.
						cmdCheckListValue = conn.CreateCommand();
						cmdUpdate = conn.CreateCommand();
						cmdUpdateValidTarget = conn.CreateCommand();
						// Rows are processed in list order inside the one transaction, and dtos
						// and dicPasteErr keep growing across all rows, so the error check and the
						// error report cover the whole batch.
						for (int i = 0; i < lstEditRows.Count; i++)
						{
							AdGroupAdPasteForUpdateOne(ucAdTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
								dirtyInfo, typeRow, conn, dicCampaignName, dicAdGroupName, ref cmdSelectGetErrorInfoColumns,
								ref cmdInsertErrorInfo, ref cmdSelectValidTarget, ref cmdSelectGetValidTarget, ref cmdUpdate,
								ref cmdCheckListValue, ref cmdUpdateValidTarget, ref tempId, dtos, dicPasteErr);
						}

						// The commit comes before ErrorCheck, which runs on the same connection
						// over the committed rows listed in dtos.
						tran.Commit();
						committed = true;
						// エラーチェック
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.AD, accountId, dtos, refreshValidResultDlgt))
						{
							// Lands in the catch with committed already true, so nothing is rolled
							// back; the user sees E0001 and the cache clear and grid redraw are
							// skipped.
							throw new Exception("エラーチェックが異常終了");
						}

						// Rebuilds the same column-key list as dicData so that errors can be
						// mapped to pasted columns by name.
						var lstPasteData = MakeDicClipOneData(updateValue, columnIndex, ucAdTab_GridView.FlexGrid).Keys.ToList();
						// Paste errors are resolved against the edited row ids and the ad column
						// names before their count decides whether to warn.
						ResolveDicPasteErr(lstEditRows, lstPasteData, dicPasteErr, dicPasteErrBitsForTab, adGroupAdCacheList.ColumnNames);
						if (dicPasteErr.Count > 0)
						{
							// The waiting form is closed before the W0104 warning dialog is shown,
							// and the error bits are stored after the user dismisses it.
							CloseWaitingForm();
							Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
							StoreDicPasteErr(dicPasteErr, dicPasteErrBitsForTab, adGroupAdCacheList.ColumnNames);
						}

					}
					catch (Exception ex)
					{
						if (!committed)
						{
							tran.Rollback();
						}
						Message("E0001", ss03_1);
						return;
					}
				}
			}

			// キャッシュをクリア
			adGroupAdCacheList.ClearCache(false);

			// 広告グリッドを再描画
			ucAdTab_GridView.FlexGrid.BeginUpdate();
			// BeginUpdate and EndUpdate sit in try/finally so grid painting resumes even if the
			// cast or the reset throws.
			try
			{
				// The cast expects the grid to be bound through a BindingSource;
				// ResetBindings(false) makes bound controls reread every item without a schema
				// change, picking up the updated rows now that the cache is cleared.
				var bs = (BindingSource)ucAdTab_GridView.FlexGrid.DataSource;
				bs.ResetBindings(false);
			}
			finally
			{
				ucAdTab_GridView.FlexGrid.EndUpdate();
			}

		}

		/// <summary>
		/// 条件 列一括更新
		/// </summary>
		/// <param name="ucCriterionTab_GridView"></param>
		/// <param name="updateValue"></param>
		/// <param name="accountId"></param>
		/// <param name="columnIndex"></param>
		/// <param name="lstEditRows"></param>
		private void CriterionBulkUpdate(UserControl.UcCriterionTab_GridView ucCriterionTab_GridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
		{
			// Follows the same transaction, error-check and redraw flow as the ad bulk update,
			// using the criterion row type, dirty info and per-row helper.
			List<ValidTargetDTO> dtos = new List<ValidTargetDTO>();
			SQLiteCommand cmdSelectValidTarget = null;
			SQLiteCommand cmdInsertErrorInfo = null;
			SQLiteCommand cmdSelectGetErrorInfoColumns = null;
			SQLiteCommand cmdSelectGetValidTarget = null;
			SQLiteCommand cmdUpdate = null;
			SQLiteCommand cmdUpdateValidTarget = null;
			SQLiteCommand cmdCheckListValue = null;
			using (var conn = SSDbConnection.CreateConnection(accountId))
			{
				conn.Open();
				using (var tran = conn.BeginTransaction())
				{
					bool committed = false;
					try
					{
						// ペーストクリップボードデータを作成
						List<string> lstUpdateValue = new List<string>();
						lstUpdateValue.Add(updateValue);

						// 相互参照、ライブラリ更新用逆引き辞書リストを作成
						LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, ucCriterionTab_GridView.FlexGrid, conn, out Dictionary<string, long> dicCampaignName, out Dictionary<string, long> dicAdGroupName, "", "");

						List<PasteErrorInfo> dicPasteErr = new List<PasteErrorInfo>();
						// 他列情報取得用の行が必要なので、列名取得対策で新規行で初期化して代用
						var typeRow = new AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
						long tempId = long.MinValue;
						var dirtyInfo = new PasteDirtyInfoForCriterion();
						var dicData = MakeDicClipOneData(updateValue, columnIndex, ucCriterionTab_GridView.FlexGrid);
						dirtyInfo.SetPastedColumns(dicData.Keys.ToList());

						cmdCheckListValue = conn.CreateCommand();
						cmdUpdate = conn.CreateCommand();
						cmdUpdateValidTarget = conn.CreateCommand();
						for (int i = 0; i < lstEditRows.Count; i++)
						{
							CriterionPasteForUpdateOne(ucCriterionTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
								dirtyInfo, typeRow, conn, dicCampaignName, dicAdGroupName, ref cmdSelectGetErrorInfoColumns,
								ref cmdInsertErrorInfo, ref cmdSelectValidTarget, ref cmdSelectGetValidTarget, ref cmdUpdate,
								ref cmdCheckListValue, ref cmdUpdateValidTarget, ref tempId, dtos, dicPasteErr);
						}

						tran.Commit();
						committed = true;
						// エラーチェック
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.KEYWORD, accountId, dtos, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}
						var lstPasteData = MakeDicClipOneData(updateValue, columnIndex, ucCriterionTab_GridView.FlexGrid).Keys.ToList();
						ResolveDicPasteErr(lstEditRows, lstPasteData, dicPasteErr, dicPasteErrBitsForTab, adGroupCriterionCacheList.ColumnNames);
						if (dicPasteErr.Count > 0)
						{
							CloseWaitingForm();
							Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
							StoreDicPasteErr(dicPasteErr, dicPasteErrBitsForTab, adGroupCriterionCacheList.ColumnNames);
						}

					}
					catch (Exception ex)
					{
						if (!committed)
						{
							tran.Rollback();
						}
						Message("E0001", ss03_1);
						return;
					}
				}
			}

			// キャッシュをクリア
			adGroupCriterionCacheList.ClearCache(false);

			// 条件グリッドを再描画
			ucCriterionTab_GridView.FlexGrid.BeginUpdate();
			try
			{
				var bs = (BindingSource)ucCriterionTab_GridView.FlexGrid.DataSource;
				bs.ResetBindings(false);
			}
			finally
			{
				ucCriterionTab_GridView.FlexGrid.EndUpdate();
			}
		}

		/// <summary>
		/// 広告グループ 列一括更新
		/// </summary>
		/// <param name="ucAdGroupTab_GridView"></param>
		/// <param name="updateValue"></param>
		/// <param name="accountId"></param>
		/// <param name="columnIndex"></param>
		/// <param name="lstEditRows"></param>
		private void AdGroupBulkUpdate(UserControl.UcAdGroupTab_GridView ucAdGroupTab_GridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
		{
			List<string> lstUpdateValue = new List<string>();
			lstUpdateValue.Add(updateValue);
			SQLiteCommand cmdSelectValidTarget = null;
			SQLiteCommand cmdInsertErrorInfo = null;
			SQLiteCommand cmdSelectGetErrorInfoColumns = null;
			SQLiteCommand cmdSelectGetValidTarget = null;
			SQLiteCommand cmdUpdate = null;
			SQLiteCommand cmdUpdateValidTarget = null;
			SQLiteCommand cmdCheckListValue = null;
			// targetDTOs feeds the error check, while invalidatedDTOs collects the ad groups the
			// per-row helper reports for the tree update at the end.
			List<ValidTargetDTO> targetDTOs = new List<ValidTargetDTO>();
			List<ValidTargetDTO> invalidatedDTOs = new List<ValidTargetDTO>();

			using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
			{
				conn.Open();
				using (SQLiteTransaction tran = conn.BeginTransaction())
				{
					bool committed = false;
					try
					{
						// Only the campaign-name dictionary is loaded for ad groups, together with
						// a bidding-strategy-name dictionary that the per-row helper receives
						// alongside it.
						LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, ucAdGroupTab_GridView.FlexGrid, conn,
							out Dictionary<string, long> dicCampaignName, "", "");

						LoadReverseLookupDictionalyBiddingStrategyName(lstUpdateValue, columnIndex, ucAdGroupTab_GridView.FlexGrid, conn,
							out Dictionary<string, long> dicBiddingStrategyToListValue);

						List<PasteErrorInfo> dicPasteErr = new List<PasteErrorInfo>();
						// 他列情報取得用の行が必要なので、列名取得対策で新規行で初期化して代用
						var typeRow = new AdGroupViewEntitiesDataTable().NewAdGroupViewEntitiesRow();
						long tempId = long.MinValue;

						var dirtyInfo = new PasteDirtyInfoForAdGroup();
						var dicData = MakeDicClipOneData(updateValue, columnIndex, ucAdGroupTab_GridView.FlexGrid);
						dirtyInfo.SetPastedColumns(dicData.Keys.ToList());

						cmdCheckListValue = conn.CreateCommand();
						cmdUpdate = conn.CreateCommand();
						cmdUpdateValidTarget = conn.CreateCommand();
						for (int i = 0; i < lstEditRows.Count; i++)
						{
							AdGroupPasteForUpdateOne(ucAdGroupTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
								dirtyInfo, typeRow, conn, dicCampaignName, dicBiddingStrategyToListValue,
								ref cmdSelectGetErrorInfoColumns, ref cmdInsertErrorInfo, ref cmdSelectValidTarget, ref cmdSelectGetValidTarget, ref cmdUpdate,
								ref cmdCheckListValue, ref cmdUpdateValidTarget, ref tempId, targetDTOs, invalidatedDTOs, dicPasteErr);
						}

						tran.Commit();
						committed = true;

						// エラーチェック
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.AdGroup, accountId, targetDTOs, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}

						// lstUpdateValue[0] is the same string as updateValue, so the key list
						// matches dicData.
						var lstPasteData = MakeDicClipOneData(lstUpdateValue[0], columnIndex, ucAdGroupTab_GridView.FlexGrid).Keys.ToList();
						ResolveDicPasteErr(lstEditRows, lstPasteData, dicPasteErr, dicPasteErrBitsForTab, adGroupCacheList.ColumnNames);
						if (dicPasteErr.Count > 0)
						{
							CloseWaitingForm();
							Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
							StoreDicPasteErr(dicPasteErr, dicPasteErrBitsForTab, adGroupCacheList.ColumnNames);
						}
					}
					catch (Exception ex)
					{
						if (!committed)
						{
							tran.Rollback();
						}
						Message("E0001", ss03_1);
						return;
					}
				}
			}

			// キャッシュをクリア
			adGroupCacheList.ClearCache(false);

			// 広告グループグリッドを再描画
			ucAdGroupTab_GridView.FlexGrid.BeginUpdate();
			try
			{
				var bs = (BindingSource)ucAdGroupTab_GridView.FlexGrid.DataSource;
				bs.ResetBindings(false);
			}
			finally
			{
				ucAdGroupTab_GridView.FlexGrid.EndUpdate();
			}

			// ツリー更新
			foreach (var g in invalidatedDTOs.GroupBy(vt => vt.CampaignId))
			{
				// Invalidated ad groups are grouped by campaign, and a null campaign id becomes 0;
				// e.g. entries (campaign 10, ad group 1), (10, 2) and (null, 3) make two calls,
				// with 10 and [1, 2] and with 0 and [3]. This runs only on the success path, after
				// the redraw.
				MoveAdGroupTreeNode(accountId, g.Key == null ? 0 : g.Key.Value, g.Select(v => v.AdGroupId.Value).ToList(), false);
			}
		}

		/// <summary>
		/// キャンペーン 列一括更新
		/// </summary>
		/// <param name="ucCampaignTab_GridView"></param>
		/// <param name="updateValue"></param>
		/// <param name="accountId"></param>
		/// <param name="columnIndex"></param>
		/// <param name="lstEditRows"></param>
		private void CampaignBulkUpdate(UserControl.UcCampaignTab_GridView ucCampaignTab_GridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
		{
			List<string> lstUpdateValue = new List<string>();
			lstUpdateValue.Add(updateValue);
			List<ValidTargetDTO> targetDTOs = new List<ValidTargetDTO>();
			SQLiteCommand cmdSelectGetErrorInfoColumns = null;
			SQLiteCommand cmInsertErrorInfo = null;
			SQLiteCommand cmdSelectValidTarget = null;
			SQLiteCommand cmdSelectGetValidTarget = null;
			SQLiteCommand cmdUpdate = null;
			SQLiteCommand cmdUpdateValidTarget = null;
			SQLiteCommand cmdCheckListValue = null;
			using (var conn = SSDbConnection.CreateConnection(accountId))
			{
				conn.Open();
				using (var tran = conn.BeginTransaction())
				{
					bool committed = false;
					try
					{
						List<PasteErrorInfo> dicPasteErr = new List<PasteErrorInfo>();
						var typeRow = new CampaignViewEntitiesDataTable().NewCampaignViewEntitiesRow();

						// Campaigns load only the bidding-strategy lookup; no campaign or ad-group
						// name dictionaries are built.
						LoadReverseLookupDictionalyBiddingStrategyName(lstUpdateValue, columnIndex, ucCampaignTab_GridView.FlexGrid, conn,
							out Dictionary<string, long> dicBiddingStrategyToListValue);

						long tempId = long.MinValue;
						var dirtyInfo = new PasteDirtyInfoForCampaign();
						var dicData = MakeDicClipOneData(updateValue, columnIndex, ucCampaignTab_GridView.FlexGrid);
						dirtyInfo.SetPastedColumns(dicData.Keys.ToList());

						cmdUpdate = conn.CreateCommand();
						cmdUpdateValidTarget = conn.CreateCommand();
						cmdCheckListValue = conn.CreateCommand();
						for (int i = 0; i < lstEditRows.Count; i++)
						{
							// This helper takes cmdUpdateValidTarget before cmdCheckListValue, the
							// reverse of the ad, criterion and ad-group helpers, so argument order
							// matters when editing the call.
							CampaignPasteForUpdateOne(ucCampaignTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
								dirtyInfo, typeRow, conn, dicBiddingStrategyToListValue,
								ref cmdSelectGetErrorInfoColumns, ref cmInsertErrorInfo, ref cmdSelectValidTarget, ref cmdSelectGetValidTarget, ref cmdUpdate,
								ref cmdUpdateValidTarget, ref cmdCheckListValue, ref tempId, targetDTOs, dicPasteErr);
						}

						tran.Commit();
						committed = true;
						// Logged at debug level so the log shows whether a later failure came
						// after the data was already committed.
						Common.Logger.Log.Debug("トランザクション コミット");

						// エラーチェック
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.Campaign, accountId, targetDTOs, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}

						var lstPasteData = MakeDicClipOneData(updateValue, columnIndex, ucCampaignTab_GridView.FlexGrid).Keys.ToList();
						ResolveDicPasteErr(lstEditRows, lstPasteData, dicPasteErr, dicPasteErrBitsForTab, campaignCacheList.ColumnNames);
						if (dicPasteErr.Count > 0)
						{
							CloseWaitingForm();
							Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
							StoreDicPasteErr(dicPasteErr, dicPasteErrBitsForTab, campaignCacheList.ColumnNames);
						}
					}
					catch (Exception ex)
					{
						if (!committed)
						{
							tran.Rollback();
						}
						// エラーログ
						Common.Logger.Log.Error("", ex);
						Message("E0001", ss03_1);
						return;
					}
				}
			}

			// キャッシュをクリア
			campaignCacheList.ClearCache(false);

			// キャンペーングリッドを再描画
			ucCampaignTab_GridView.FlexGrid.BeginUpdate();
			try
			{
				var bs = (BindingSource)ucCampaignTab_GridView.FlexGrid.DataSource;
				bs.ResetBindings(false);
			}
			finally
			{
				ucCampaignTab_GridView.FlexGrid.EndUpdate();
			}
		}

		/// <summary>
		/// 掲載しない条件 列一括更新
		/// </summary>
		/// <param name="ucNegativeTab_GridView"></param>
		/// <param name="updateValue"></param>
		/// <param name="accountId"></param>
		/// <param name="columnIndex"></param>
		/// <param name="lstEditRows"></param>
		private void ExceptKeywordBulkUpdate(UserControl.UcNegativeTab_GridView ucNegativeTab_GridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
		{
			List<ValidTargetDTO> dtos = new List<ValidTargetDTO>();
			// Only four commands are declared and none is created up front; the negative-criterion
			// helper takes no list-value or valid-target update commands.
			SQLiteCommand cmdSelectGetErrorInfoColumns = null;
			SQLiteCommand cmInsertErrorInfo = null;
			SQLiteCommand cmdSelectValidTarget = null;
			SQLiteCommand cmUpdate = null;
			using (var conn = SSDbConnection.CreateConnection(accountId))
			{
				conn.Open();
				using (var tran = conn.BeginTransaction())
				{
					bool committed = false;
					try
					{
						// ペーストクリップボードデータを作成
						List<string> lstUpdateValue = new List<string>();
						lstUpdateValue.Add(updateValue);

						// 相互参照、ライブラリ更新用逆引き辞書リストを作成
						LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, ucNegativeTab_GridView.FlexGrid, conn, out Dictionary<string, long> dicCampaignName, out Dictionary<string, long> dicAdGroupName, "", "");

						List<PasteErrorInfo> dicPasteErr = new List<PasteErrorInfo>();
						// 他列情報取得用の行が必要なので、列名取得対策で新規行で初期化して代用
						var typeRow = new NegativeCriterionViewEntitiesDataTable().NewNegativeCriterionViewEntitiesRow();
						long tempId = long.MinValue;
						var dirtyInfo = new PasteDirtyInfoForNegativeCriterion();
						var dicData = MakeDicClipOneData(updateValue, columnIndex, ucNegativeTab_GridView.FlexGrid);
						dirtyInfo.SetPastedColumns(dicData.Keys.ToList());

						for (int i = 0; i < lstEditRows.Count; i++)
						{
							NegativeCriterionPasteForUpdateOne(ucNegativeTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
								dirtyInfo, typeRow, conn, dicCampaignName, dicAdGroupName, ref cmdSelectGetErrorInfoColumns,
								ref cmInsertErrorInfo, ref cmdSelectValidTarget, ref cmUpdate, ref tempId, dtos, dicPasteErr);
						}

						tran.Commit();
						committed = true;

						// エラーチェック
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, dtos, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}

						var lstPasteData = MakeDicClipOneData(updateValue, columnIndex, ucNegativeTab_GridView.FlexGrid).Keys.ToList();
						ResolveDicPasteErr(lstEditRows, lstPasteData, dicPasteErr, dicPasteErrBitsForTab, campaignCriterionCacheList.ColumnNames);
						if (dicPasteErr.Count > 0)
						{
							CloseWaitingForm();
							Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
							StoreDicPasteErr(dicPasteErr, dicPasteErrBitsForTab, campaignCriterionCacheList.ColumnNames);
						}
					}
					catch (Exception ex)
					{
						if (!committed)
						{
							tran.Rollback();
						}
						Message("E0001", ss03_1);
						return;
					}
				}
			}

			// キャッシュをクリア
			campaignCriterionCacheList.ClearCache(false);

			// 掲載しない条件グリッドを再描画
			ucNegativeTab_GridView.FlexGrid.BeginUpdate();
			try
			{
				// As in the other tabs, the grid must be bound through a BindingSource for the
				// redraw to refetch from the cleared cache.
				var bs = (BindingSource)ucNegativeTab_GridView.FlexGrid.DataSource;
				bs.ResetBindings(false);
			}
			finally
			{
				ucNegativeTab_GridView.FlexGrid.EndUpdate();
			}
		}

	}
}
