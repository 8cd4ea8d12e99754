/*
 * Pastes clipboard lines into the structured snippet feed item grid and writes them to the
 * account's SQLite database, either as new rows or as updates to the selected rows. Each entry
 * point opens one connection and one transaction, and reuses prepared commands and id counters
 * across lines through ref parameters. It commits, then runs ErrorCheck over the collected
 * validation targets, and then shows a warning and stores per-cell paste errors keyed by row id
 * and column name. The per-line helpers clear a shared row buffer, fill its editable columns
 * through the per-cell store method, and execute the insert or the undo, redo and update commands.
 * After the connection closes, the row cache is cleared and the grid bindings are reset; a
 * separate entry point sends a paste on the geo target grid to its insert or update path.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Inserts one new row for each clipboard line, or a single row with no pasted values when
        /// the first line is null, and appends the new ids to the cache so the grid shows them.
        /// </summary>
        private void FeedItemStructuredSnippetPasteForInsert(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView, 
            List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemStructuredSnippetPasteForInsert()");

            // The current column is where pasting starts; MakeDicClipOneData uses it to map each
            // line's cells to column names.
            int pastedColIdx = ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Col;

            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            // Collects the rowid of every inserted row; it is emptied on rollback, so ids of
            // rolled-back rows never reach the cache.
            List<long> insertedIdList = new List<long>();
            // Set right after Commit, so the catch rolls back only work that was not yet
            // committed.
            bool isCommitted = false;
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
					var pasteErrList = new List<PasteErrorInfo>();

					// One typed row buffer is reused for every line; the per-line helper resets
					// all its columns to DBNull before filling it.
					var storeRow = new FeedItemStructuredSnippetViewEntitiesDataTable().NewFeedItemStructuredSnippetViewEntitiesRow();
					// Running counter for feedItemId; it is seeded from the database on the first
					// insert and decremented once per row.
					long feedItemStructuredSnippetIdMin = long.MinValue;

					if (clipStrs[0] != null)
					{
						foreach(var clipString in clipStrs)
						{
							// The commands and the id counter are passed by ref, so the command
							// set up for the first line and the decremented counter carry over to
							// later lines.
							FeedItemStructuredSnippetPasteForInsertOne(ucFeedItemStructuredSnippetTab_GridView, 
								pastedColIdx, accountId, clipString, storeRow,
								conn, ref insCommand, ref lastRowIdCommand, ref feedItemStructuredSnippetIdMin,
								insertedIdList, validTargetList, pasteErrList);
						}
						// The commit comes before ErrorCheck, so validation reads committed rows.
						// If ErrorCheck fails, the exception reaches the catch, where no rollback
						// is made after the commit, so the inserted rows stay.
						tran.Commit();
						isCommitted = true;
						Logger.Log.Debug("トランザクション コミット");

						// Validation runs on the same connection after the commit; a false result
						// is turned into an exception so the generic error message is shown.
						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, validTargetList, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}

						// Paste errors are reported only after validation has succeeded.
						if (pasteErrList.Count > 0)
						{
							CloseWaitingForm();
							Logger.Log.Debug("貼り付けエラーダイアログ起動");
							Message("Message", "W0104", ss03_1);
							StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);
						}
					}
					else
					{
						// クリップボードが空の場合、NULLで埋めた一行分のデータをInsert
						// （エラーは記録する）
						bool isFirst = insCommand == null;
						// insCommand is still null at this point, so this branch always seeds the
						// counter and sets up the command.
						if (isFirst)
						{
							// For example, if getMinId returns -3, the decrement below gives this
							// row feedItemId -4.
							feedItemStructuredSnippetIdMin = dbAccess.getMinId(conn, "FeedItemEntities", 0);
						}
						feedItemStructuredSnippetIdMin--;
						storeRow["feedItemId"] = feedItemStructuredSnippetIdMin;

						dbAccess.SetFeedItemStructuredSnippetViaPasteOne_SetupInsertSQLCommand(
							isFirst,
							BizID,
							storeRow,
							feedItemStructuredSnippetIdMin,
							conn,
							ref insCommand);

						insCommand.ExecuteNonQuery();

						long lastInsertRowId = conn.LastInsertRowId;
						insertedIdList.Add(lastInsertRowId);

						tran.Commit();
						isCommitted = true;

						// エラーリスト作成
						foreach(var versionColName in MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid).Keys.ToList())
						{
							// Every column the null line maps to is marked as an error against the
							// one inserted row.
							pasteErrList.Add(new PasteErrorInfo()
							{
								Id = lastInsertRowId,
								ColumnName = versionColName,
							});
						}

						// 画面にエラー通知とエラーを保存して終了
						CloseWaitingForm();
						Logger.Log.Debug("貼り付けエラーダイアログ起動");
						Message("Message", "W0104", ss03_1);
						StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);
					}
				}
				catch (Exception e)
				{
                    // After a commit nothing is rolled back, and insertedIdList keeps its ids so
                    // the committed rows still reach the cache.
                    if (!isCommitted)
                    {
                        tran.Rollback();
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", e);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        // Closing here runs on success and on failure; the using block then
                        // disposes the transaction.
                        conn.Close();
                    }
                }
            }

            // The new ids are appended even after a validation failure, because the rows are committed before
            // validation runs.
            structuredSnippetCacheList.IdList.AddRange(insertedIdList.ToArray());
            // ClearCache(false) followed by ResetBindings(false) makes the grid read its rows
            // again, including the new ids; EndUpdate sits in finally so drawing resumes even if
            // the reset throws.
            structuredSnippetCacheList.ClearCache(false);
            ucFeedItemStructuredSnippetTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemStructuredSnippetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemStructuredSnippetTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 FeedItemStructuredSnippetPasteForInsert()");
        }

		/// <summary>
		/// Writes one clipboard line as a new row: clears the buffer, stores the editable pasted
		/// cells, assigns the next feedItemId, executes the insert, then records the row for
		/// validation and ties its cell errors to the new rowid.
		/// </summary>
		private void FeedItemStructuredSnippetPasteForInsertOne(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView,
			 int pastedColIdx, long accountId, string clipStr, FeedItemStructuredSnippetViewEntitiesRow storeRow,
			 SQLiteConnection conn, ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long feedItemStructuredSnippetIdMin,
			 List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
		{
			// Clears values left over from the previous line, so unpasted columns are inserted as
			// NULL.
			int cnt = storeRow.Table.Columns.Count;
			for (int ii = 0; ii < cnt; ii++)
			{
				storeRow[ii] = DBNull.Value;
			}

			Dictionary<string, string> dic = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid);
			List<PasteErrorInfo> pasteError = new List<PasteErrorInfo>();

			List<string> pasteSuccessColumns = new List<string>();

			// 貼付対象の列情報を一行分保持する
			StoreFeedItemStructuredSnippetPasteForInsert(ucFeedItemStructuredSnippetTab_GridView, storeRow, dic, accountId, pasteSuccessColumns, pasteError);

			// Only the first line of a paste sees a null insCommand; that call seeds the counter
			// and sets up the command, while later calls reuse it with the refreshed buffer.
			bool isFirst = insCommand == null;

			if (isFirst)
			{
				feedItemStructuredSnippetIdMin = dbAccess.getMinId(conn, "FeedItemEntities", 0);
			}
			// For example, with a minimum of -10, three lines get feedItemId -11, -12 and -13 in
			// clipboard order.
			feedItemStructuredSnippetIdMin--;
			storeRow["feedItemId"] = feedItemStructuredSnippetIdMin;

			dbAccess.SetFeedItemStructuredSnippetViaPasteOne_SetupInsertSQLCommand(
				isFirst,
				BizID,
				storeRow,
				feedItemStructuredSnippetIdMin,
				conn,
				ref insCommand);

			insCommand.ExecuteNonQuery();

			// LastInsertRowId is the rowid of the insert just executed on this connection; it
			// becomes the row's id in the cache and in the error list.
			long lastInsertRowId = conn.LastInsertRowId;
			insertedIdList.Add(lastInsertRowId);

			// エラーチェック対象に登録
			validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, storeRow, ValidTargetDTO.EditType.INSERT));

			// エラーリストにidを登録して、すべて追加
			foreach (PasteErrorInfo pasteErr in pasteError)
			{
				// On the insert path, cell errors are created without an id because no row exists
				// yet, so the id is filled in here after the insert.
				pasteErr.Id = lastInsertRowId;
			}
			pasteErrList.AddRange(pasteError);
		}

		/// <summary>
		/// Sets accountId, then copies each pasted column into the buffer only when the grid
		/// reports it editable for row -1; other columns are skipped with neither a success nor an
		/// error.
		/// </summary>
		private void StoreFeedItemStructuredSnippetPasteForInsert(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView,
            FeedItemStructuredSnippetViewEntitiesRow storeRow, 
            Dictionary<string, string> dicClipOneData, 
            long accountId, 
            List<string> pasteSuccessColList, 
            List<PasteErrorInfo> pasteErrList)
        {
            storeRow.accountId = accountId;

            // 貼付対象の列ごとに値を設定
            foreach (string colName in dicClipOneData.Keys)
            {
                if (ucFeedItemStructuredSnippetTab_GridView.IsColumnEditable(-1, colName))
                {
                    StoreFeedItemStructuredSnippetPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList);
                }
            }
        }

        /// <summary>
        /// Updates the existing rows from the current row downward with one clipboard line each,
        /// saving undo data for every changed row, then validates and reports per-cell errors.
        /// </summary>
        private void FeedItemStructuredSnippetPasteForUpdate(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView,
             List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemStructuredSnippetPasteForUpdate()");

            int pastedColIdx = ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Col;
            // Row and RowSel are ordered because a selection made upward has Row below RowSel.
            int upper = Math.Min(ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row, ucFeedItemStructuredSnippetTab_GridView.FlexGrid.RowSel);
            int bottom = Math.Max(ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row, ucFeedItemStructuredSnippetTab_GridView.FlexGrid.RowSel);
            // Rows available from upper to the end, minus one; for example, 10 rows and upper 3
            // give 6.
            int clipboardAreaCount = ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Rows.Count - upper - 1;

            // Resizes the selection to the pasted range in column 1; for example, 4 lines from row
            // 3 with 6 available select rows 3 to 6.
            ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Select(upper, 1, upper + Math.Min(clipStrs.Count, clipboardAreaCount) - 1, 1);

            var flexGrid = ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet;
            // upper and bottom are read again so they match the resized selection.
            upper = Math.Min(flexGrid.Row, flexGrid.RowSel);
            bottom = Math.Max(flexGrid.Row, flexGrid.RowSel);

            var feedItemStructuredSnippetIdList = new List<long>();
            for (int row = upper ; row <= bottom; row++)
            {
                // A new row has no id in the cache and is skipped; the grid row minus the fixed
                // rows gives the IdList index, so with one fixed row, grid row 3 maps to
                // IdList[2].
                if (!flexGrid.Rows[row].IsNew)
                {
                    feedItemStructuredSnippetIdList.Add(structuredSnippetCacheList.IdList[row - ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            bool isCommitted = false;

            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new FeedItemStructuredSnippetViewEntitiesDataTable().NewFeedItemStructuredSnippetViewEntitiesRow();
                    // Clipboard line count capped by the rows available, so lines past the grid's
                    // end are dropped.
                    int pasteTargetCount = Math.Min(clipStrs.Count, clipboardAreaCount);
                    // Undo save id counter, seeded from the undo table on the first undo insert.
                    long undoSaveIdMax = long.MinValue;
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemStructuredSnippet();
                    if (clipStrs[0] != null)
                    {
						Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid);

						// The first line's columns are recorded as the pasted columns;
						// pasteDirtyInfo is then passed to the select and update setup for every
						// row.
						pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());
						for (int ii = 0; ii < pasteTargetCount; ii++)
						{
							// Line ii is applied to the ii-th collected id.
							FeedItemStructuredSnippetPasteForUpdateOne(ucFeedItemStructuredSnippetTab_GridView,
								pastedColIdx, accountId, feedItemStructuredSnippetIdList[ii], clipStrs[ii], pasteDirtyInfo, storeRow,
								conn,
								ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref undoSaveIdMax, validTargetList, pasteErrList);
						}
						tran.Commit();
						isCommitted = true;
						Logger.Log.Debug("トランザクション コミット");

						if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, validTargetList, refreshValidResultDlgt))
						{
							throw new Exception("エラーチェックが異常終了");
						}

						var pastedColumns = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid).Keys.ToList();
						// Passes the target ids and the first line's columns to ResolveDicPasteErr
						// before any new errors are stored.
						ResolveDicPasteErr(feedItemStructuredSnippetIdList, pastedColumns, pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);
						if (pasteErrList.Count > 0)
						{
							CloseWaitingForm();
							Logger.Log.Debug("貼り付けエラーダイアログ起動");
							Message("Message", "W0104", ss03_1);
							StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);
						}
					}
					else
					{
						// クリップボードが空の場合は、更新せずに選択行の貼付列をエラーとする
						var pastedColumnNames = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid).Keys.ToList();
						ResolveDicPasteErr(feedItemStructuredSnippetIdList, pastedColumnNames, pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);

						// エラーは記録する
						foreach (var pastedColumn in pastedColumnNames)
						{
							// Each id and column pair becomes one error; for example, 3 rows and 2
							// columns give 6 entries.
							foreach (var id in feedItemStructuredSnippetIdList)
							{
								pasteErrList.Add(new PasteErrorInfo()
								{
									Id = id,
									ColumnName = pastedColumn,
								});
							}
						}

						// 画面にエラー通知とエラーを保存して終了
						CloseWaitingForm();
						Logger.Log.Debug("貼り付けエラーダイアログ起動");
						Message("Message", "W0104", ss03_1);
						StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);
					}
				}
				catch (Exception e)
				{
                    // The update path keeps no id list; committed updates stay in place after a
                    // validation failure.
                    if (!isCommitted)
                    {
                        tran.Rollback();
                    }
                    Logger.Log.Error("", e);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // The cache is cleared and the bindings reset so the grid shows the updated values.
            structuredSnippetCacheList.ClearCache(false);
            ucFeedItemStructuredSnippetTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemStructuredSnippetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemStructuredSnippetTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 FeedItemStructuredSnippetPasteForUpdate()");
        }

		/// <summary>
		/// Applies one clipboard line to the existing row srcId. It returns early when the row is
		/// skipped, nothing stored, or nothing changed; otherwise it writes undo data, deletes redo
		/// data, updates the row and queues two validation targets.
		/// </summary>
		private void FeedItemStructuredSnippetPasteForUpdateOne(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView,
		int pastedColIdx, long accountId, long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemStructuredSnippet pasteDirtyInfo, FeedItemStructuredSnippetViewEntitiesRow storeRow,
		SQLiteConnection conn, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList
		)
		{
			Dictionary<string, string> dic = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemStructuredSnippetTab_GridView.FlexGrid);

			// 貼付対象を取得
			long srcAccountId = accountId;
			long srcFeedItemTelId;
			int srcStatus;
			int dataCount;
			bool isFirst = selectCommand == null;
			// Reads the row's feedItemId, status and a count; selectCommand is set up on the first
			// call and reused afterwards.
			dbAccess.GetFeedItemStructuredSnippetRowByIdForPaste(isFirst, srcId, pasteDirtyInfo, conn, ref selectCommand, out srcFeedItemTelId, out srcStatus, out dataCount);
			// The row is skipped, without an error, when dataCount comes back as 2.
			if (dataCount == 2)
			{
				return;
			}

			// 貼り付けデータ作成
			for (int ii = 0, cnt = storeRow.Table.Columns.Count; ii < cnt; ii++)
			{
				storeRow[ii] = DBNull.Value;
			}
			// The key values are put back after the clear, so the update and the validation target
			// carry the row's accountId, feedItemId and status.
			storeRow["accountId"] = srcAccountId;
			storeRow["feedItemId"] = srcFeedItemTelId;
			storeRow["status"] = srcStatus;

			// 貼付対象の列情報を一行分保持する
			List<PasteErrorInfo> pasteError = new List<PasteErrorInfo>();
			List<string> pasteSuccessColumns = new List<string>();

			StoreFeedItemStructuredSnippetPasteForUpdate(ucFeedItemStructuredSnippetTab_GridView, storeRow, dic, srcId, srcAccountId, srcFeedItemTelId, srcStatus, pasteSuccessColumns, pasteError);

			// Errors are appended before the early returns, so they are kept even when the row is
			// not written.
			pasteErrList.AddRange(pasteError);

			// When no cell was stored successfully, nothing is written and no validation target is
			// added.
			if (pasteSuccessColumns.Count == 0)
			{
				return;
			}

			// Holds the column names of this row's errors and is passed with the successful
			// columns to the update setup.
			var pasteSuccessColNames = pasteError.Select(err => err.ColumnName).ToList();

			bool isFirst2 = updCommand == null;

			dbAccess.SetFeedItemStructuredSnippetViaPasteOne_SetupUpdateSQLCommand(
				isFirst2,
				dic,
				pasteSuccessColumns,
				pasteSuccessColNames,
				pasteDirtyInfo,
				storeRow,
				srcId,
				conn,
				ref updCommand,
				out bool isChanged);

			// When the setup reports no difference, undo, redo and the update are all skipped and
			// no undo save id is used.
			if (!isChanged)
			{
				Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
				return;
			}

			// Undo保存名が必要なUndoテーブルへのInsertが必要な場合は、
			// Undo保存名を生成しておく
			bool isFirstUndo = insUndoCommand == null;
			if (isFirstUndo)
			{
				//  MAX値を取る
				undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "FeedItemEntitiesUndo");
			}
			// For example, with a stored maximum of 7, the updated rows get undo save ids 8, 9 and
			// so on, one per updated row.
			undoSaveIdMax++;

			// Undoテーブル用クエリのPrepare
			dbAccess.SetFeedItemStructuredSnippetViaPasteOne_SetupInsertUndoSQLCommand(
				isFirstUndo,
				undoSaveIdMax,
				srcId,
				conn,
				ref insUndoCommand);

			// redoテーブル用クエリのPrepare
			dbAccess.SetFeedItemStructuredSnippetViaPasteOne_SetupDeleteRedoSQLCommand(
				isFirstUndo,
				srcId,
				conn,
				ref delRedoCommand);

			// All three commands run inside the open transaction, so a failure before the commit
			// rolls them back with the earlier rows.
			insUndoCommand.ExecuteNonQuery();
			delRedoCommand.ExecuteNonQuery();
			updCommand.ExecuteNonQuery();

			// エラーチェック対象に登録
			validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, storeRow, ValidTargetDTO.EditType.UPDATE));
			// A second target of the Delete edit type carries the row's feedItemId, or null when
			// it is 0.
			validTargetList.Add(new ValidTargetDTO()
			{
				ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET,
				FeedItemId = (srcFeedItemTelId != 0 ? srcFeedItemTelId : (long?)null),
				RowEditType = ValidTargetDTO.EditType.Delete,
			});
		}

		/// <summary>
		/// Copies each pasted column into the buffer when the grid reports it editable for this
		/// row's feedItemId; srcId is passed on so errors carry the existing row's id at once.
		/// </summary>
		private void StoreFeedItemStructuredSnippetPasteForUpdate(UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView,
            FeedItemStructuredSnippetViewEntitiesRow storeRow,
            Dictionary<string, string> dicClipOneData,
            long srcId, 
            long srcAccountId, 
            long srcFeedItemTelId, 
            int srcStatus,
            List<string> pasteSuccessColList, 
            List<PasteErrorInfo> pasteErrList)
        {
            // 貼付対象の列ごとに値を設定
            foreach (string colName in dicClipOneData.Keys)
            {
                if (ucFeedItemStructuredSnippetTab_GridView.IsColumnEditable(srcFeedItemTelId, colName))
                {

					StoreFeedItemStructuredSnippetPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }

        /// <summary>
        /// Converts one cell through the helper for its column type; each helper adds any error to
        /// pasteErrList, and only a true result adds the column to the success list.
        /// </summary>
        private void StoreFeedItemStructuredSnippetPasteOneCell(FeedItemStructuredSnippetViewEntitiesRow storeRow,
                string colName,
                string val,
                List<string> pasteSuccessColList,
                List<PasteErrorInfo> pasteErrList,
                long? id = null)
        {
            // 前後の空白、全角スペースを取り除く
            val = val == null ? "" : val.Trim();
            bool isSuccess = false;
            switch (colName)
            {
                case "structuredSnippetValues":
				case "scheduling":
					// Line breaks are normalised to CRLF, then any CR not followed
					// by LF is removed. For example, "a\nb\rc" becomes "a\r\nbc".
					string rplStr = Regex.Replace(val, @"\r\n|\n", "\r\n", RegexOptions.Singleline);  // 改行をCRLFに置き換え
                    rplStr = Regex.Replace(rplStr, @"\r(?!\n)", "", RegexOptions.Singleline);   // 単独のCRを取り除く
                    isSuccess = SetStrRowValue(storeRow, colName, rplStr, id, pasteErrList);
                    break;
				case "structuredSnippetHeader":
					// Enum columns pass the name of the enum type that SetEnumRowValue checks the
					// text against.
					isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "FeedItemService.StructuredSnippetHeader");
					break;
				case "devicePreference":
					isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupAdService.DevicePreference");
					break;
				case "startDate":
					// startDate and endDate each pass their own fixed DateTime to SetDateRowValue.
					isSuccess = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2036, 12, 31));
					break;
				case "endDate":
					isSuccess = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2037, 12, 31));
					break;
			}

			// Columns without a case leave isSuccess false, so they never count as pasted and
			// produce no error.
			if (isSuccess)
			{
				pasteSuccessColList.Add(colName);
			}
		}

		#region 地域ITEM貼付処理

		/// <summary>
		/// Pastes the clipboard into the geo target grid, choosing insert or update from the
		/// current row, and restores the cursor afterwards.
		/// </summary>
		internal void TargetGeoPaste(ref UcTargetGeoTab_GridView ucTargetGeoTab_GridView)
        {
            // Clears the error bits from any earlier paste, so only this paste's errors are
            // stored.
            if(dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }

            // 行が未選択の場合は終了
            if (ucTargetGeoTab_GridView.FlexGrid.Row < 0
               )
            {
                return;
            }

            // The active tree's profile supplies the AccountID that selects the database.
            SimpleComponentDTO porfile = null;
            GetActiveTree(out porfile);

            // クリップボードの内容を取得
            StringReader clipboard = GetClipboardString(GetHederNames(ucTargetGeoTab_GridView.FlexGrid));

            // クリップボードを行ごとに切り出す。
            List<string> clipStrs = SplitClipboardString(clipboard, ucTargetGeoTab_GridView.FlexGrid.Row, ucTargetGeoTab_GridView.FlexGrid.RowSel);

            // Row and Col are saved because the insert and update paths can change the selection;
            // they are restored at the end.
            int row = ucTargetGeoTab_GridView.FlexGrid.Row;
            int col = ucTargetGeoTab_GridView.FlexGrid.Col;

            // 新規登録行を選択状態の場合はInsert、既存行を選択状態の場合はUpdate
            if (ucTargetGeoTab_GridView.FlexGrid.Rows[ucTargetGeoTab_GridView.FlexGrid.Row].IsNew)
            {
                TargetGeoPasteForInsert(ucTargetGeoTab_GridView, clipStrs, porfile.AccountID);
            }
            else
            {
                TargetGeoPasteForUpdate(ucTargetGeoTab_GridView, clipStrs, porfile.AccountID);
            }

            ucTargetGeoTab_GridView.FlexGrid.Select(row, col);
        }
        #endregion
    }
}
