/*
 * Pushes one edited value into every selected row of the page feed, feed association, account
 * shared, shared criterion or label grid, then refreshes that grid. It also holds small helpers
 * for a row-id lookup, a bidding-strategy lookup, custom-parameter text and restoring grid focus.
 * Each bulk update opens a SQLite connection for the account and runs the tab's paste routine
 * inside one transaction. It then commits, runs ErrorCheck over the validation targets the paste
 * collected, and reconciles the paste-error bits kept in dicPasteErrBitsForTab. The five bulk
 * methods share this order and the fields dicPasteErrBitsForTab, ss03_1, refreshValidResultDlgt
 * and the per-tab cache lists.
 */
using System;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using System.Data.SQLite;
using System.Data.Common;
using static CampaignEditor.DBAccess.Common.UrlCustomParametersUtility;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System.Text;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// SS グリッド貼付時・通常編集時のロジック等を集約する layer
    /// </summary>
    partial class CoreLogic
    {
        #region 一部ロジック
        /// <summary>
        /// PageFeed 一括更新
        /// </summary>
        private void PageFeedBulkUpdate(UcPageFeedTab_GridView ucPageFeedTab_GridView, string updateValue
            , long accountId
            , int columnIndex, List<long> lstEditRows, bool doGridRedraw)
        {
            // Filled by the paste routine with the rows it touched, then handed to ErrorCheck
            // after the commit, so validation runs only over rows this update wrote.
            var lstValidList = new List<DBAccess.DTO.ValidTargetDTO>();

            // One connection per call, chosen by accountId, carries both the paste writes and the
            // later ErrorCheck, so the check reads the freshly committed values.
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                // All rows are written under this single transaction, so a failure during the
                // paste itself rolls back every row together rather than leaving half the
                // selection updated.
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    // Set right after Commit so the catch block does not call Rollback on a
                    // transaction that is already committed.
                    bool committed = false;
                    try
                    {
                        var columnPasteErrList = new List<PasteErrorInfo>();

                        // ペーストに使用する行
                        var pastePageFeedViewEntitiesRow = new PageFeedViewEntitiesDataTable().NewPageFeedViewEntitiesRow();
                        // 指定セルペースト文字列のリストを作成
                        List<string> lstSelectedClip = new List<string>() { updateValue };

                        // The single update value is passed as a one-element clip list, with
                        // lstEditRows.Count as the row count, so every selected row receives that
                        // same value; paste failures go into columnPasteErrList instead of
                        // throwing.
                        PageFeedPasteForUpdateRecord(ucPageFeedTab_GridView, columnIndex
                            , lstEditRows, lstSelectedClip, lstEditRows.Count
                            , conn, lstValidList, columnPasteErrList, true);

                        // The commit comes before ErrorCheck, so a failing check throws into the
                        // catch below, which skips the rollback once committed; the pasted values
                        // stay in the database either way.
                        trans.Commit();
                        committed = true;

                        // A false result is turned into an exception so that it reaches the same
                        // catch block as other failures: it is logged and the E0001 message is
                        // shown.
                        bool blnResult = DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED, accountId, lstValidList, refreshValidResultDlgt);
                        if (!blnResult)
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        // Rebuilds the dictionary from the same value and column only to get the
                        // names of the columns the paste covered, which scope the error-bit
                        // reconciliation below.
                        List<string> lstColumnName = MakeDicClipOneData(updateValue, columnIndex, ucPageFeedTab_GridView.FlexGrid).Keys.ToList();

                        // Runs before any new bits are stored, so bits for the edited rows and
                        // pasted columns are settled first, and bits from this paste are added
                        // afterwards only if failures occurred.
                        ResolveDicPasteErr(lstEditRows, lstColumnName, columnPasteErrList, this.dicPasteErrBitsForTab, pageFeedCacheList.ColumnNames);

                        // 一件でも貼付け時に障害があった場合は
                        // 貼付け時の障害分ビットを該当列に立てる
                        if (columnPasteErrList.Count > 0)
                        {
                            // The waiting form is closed before the modal W0104 warning is shown,
                            // and the error bits are stored afterwards.
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            // Records a bit for each failed cell against the page feed column
                            // names, so the grid can mark those cells after the redraw.
                            StoreDicPasteErr(columnPasteErrList, this.dicPasteErrBitsForTab, pageFeedCacheList.ColumnNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If Commit has not run, the exception came from the paste, and rolling
                        // back discards every row written so far.
                        if (!committed)
                        {
                            trans.Rollback();
                        }

                        Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            // When doGridRedraw is false the caller owns the refresh; the database is updated but
            // the grid keeps showing its cached rows until something resets it.
            if (doGridRedraw)
            {
                // CacheList のクリア
                pageFeedCacheList.ClearCache();

                // 再描画
                ucPageFeedTab_GridView.FlexGrid.BeginUpdate();
                // EndUpdate sits in finally so a failing ResetBindings cannot leave the grid with
                // painting suspended.
                try
                {
                    ((BindingSource)ucPageFeedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucPageFeedTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 関連付け 一括更新
        /// </summary>
        private void PageFeedAssociationsBulkUpdate(UcPageFeedRelationTab_GridView ucPageFeedRelationTab_GridView, string updateValue
            , long accountId
            , int columnIndex, List<long> lstEditRows, bool doGridRedraw)
        {
            // Same flow as the page feed update, with the paste routine, validation target type
            // and cache list switched to feed associations.
            var lstValidList = new List<DBAccess.DTO.ValidTargetDTO>();

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        var columnPasteErrList = new List<PasteErrorInfo>();

                        // ペーストに使用する行
                        var pastePageFeedRelationViewEntitiesRow = new PageFeedAssociationsViewDataTable().NewPageFeedAssociationsViewRow();
                        // 指定セルペースト文字列のリストを作成
                        List<string> lstSelectedClip = new List<string>() { updateValue };

                        // As with page feeds, the one value is repeated over lstEditRows.Count
                        // rows, and per-row failures are collected rather than thrown.
                        PageFeedAssociationsPasteForUpdateRecord(ucPageFeedRelationTab_GridView, columnIndex
                            , lstEditRows, lstSelectedClip, lstEditRows.Count
                            , conn, lstValidList, columnPasteErrList, true);

                        // The commit comes before ErrorCheck, so an exception from the check or
                        // from error-bit handling is caught after the rows are already saved.
                        trans.Commit();
                        committed = true;

                        // Validates the collected targets under the PAGE_FEED_RELATION component
                        // type.
                        bool blnResult = DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED_RELATION, accountId, lstValidList, refreshValidResultDlgt);
                        if (!blnResult)
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        List<string> lstColumnName = MakeDicClipOneData(updateValue, columnIndex, ucPageFeedRelationTab_GridView.FlexGrid).Keys.ToList();

                        ResolveDicPasteErr(lstEditRows, lstColumnName, columnPasteErrList, this.dicPasteErrBitsForTab, pageFeedRelationCacheList.ColumnNames);

                        // 一件でも貼付け時に障害があった場合は
                        // 貼付け時の障害分ビットを該当列に立てる
                        if (columnPasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            StoreDicPasteErr(columnPasteErrList, this.dicPasteErrBitsForTab, pageFeedRelationCacheList.ColumnNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The flag makes Rollback run only for failures that happen before Commit.
                        if (!committed)
                        {
                            trans.Rollback();
                        }

                        Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            // Clears the association cache, not the page feed cache, because this grid is bound to
            // the association data.
            if (doGridRedraw)
            {
                // CacheList のクリア
                pageFeedRelationCacheList.ClearCache();

                // 再描画
                ucPageFeedRelationTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucPageFeedRelationTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucPageFeedRelationTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Unlike the two page feed updates, this one loops over the rows itself and calls the
        /// one-row paste routine for each, carrying command objects and owner state from row to
        /// row.
        /// </summary>
        private void AccountSharedBulkUpdate(UcAccountSharedTab_GridView ucAccountSharedTab_GridView, string updateValue
            , long accountId
            , int columnIndex, List<long> lstEditRows, bool doGridRedraw)
        {
            List<DBAccess.DTO.ValidTargetDTO> lstValidList = new List<ValidTargetDTO>();

            // All four commands start null and are passed by ref, so whatever the one-row call
            // assigns to them is handed to the next row's call on the same connection.
            var cmdSelect = default(SQLiteCommand);
            var cmdUpdateA = default(SQLiteCommand);
            var cmdUpdateB = default(SQLiteCommand);
            var cmdInsert = default(SQLiteCommand);

            // DB の接続を作成する（全値貼付け時）
            using (var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                // トランザクション開始
                using (var trans = conn.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        var columnPasteErrList = new List<PasteErrorInfo>();

                        var editedRow = new AccountSharedViewEntitiesDataTable().NewAccountSharedViewEntitiesRow();
                        // long.MinValue is the starting value; it is passed by ref, so a value set
                        // while pasting one row is seen by the following rows.
                        long trackingTemplateIdOfOwner = long.MinValue;

                        // Records which columns this paste writes, via SetPastedColumns below, and
                        // is shared by every row in the loop.
                        var pasteDirtyInfoForAccountShared = new DBAccess.Data.DBAccess.PasteDirtyInfoForAccountShared();

                        // ペースト文字列のコレクションから、フィルタリングで除いた列のデータのみを再構成して、その列名のコレクションをする
                        Dictionary<string, string> dicClipOneData = MakeDicClipOneData(updateValue, columnIndex, ucAccountSharedTab_GridView.FlexGrid);
                        // The keys are the column names derived from the value and the starting
                        // column; for a single value and column this is normally one column.
                        pasteDirtyInfoForAccountShared.SetPastedColumns(dicClipOneData.Keys.ToList());

                        // ★ Child行のペースト着手
                        // 貼り付けの時はComiitを多数に解せず、最後に行う
                        for (int selectRowIndex = 0; selectRowIndex < lstEditRows.Count; selectRowIndex++)
                        {
                            // editedRow is one scratch row that is reused for every selected row
                            // rather than created per row.
                            AccountSharedPasteForUpdateOne(ucAccountSharedTab_GridView, columnIndex
                                , accountId, lstEditRows[selectRowIndex], updateValue
                                , pasteDirtyInfoForAccountShared, editedRow, conn, ref cmdSelect, ref cmdUpdateA, ref cmdUpdateB, ref cmdInsert, ref trackingTemplateIdOfOwner
                                , lstValidList, columnPasteErrList);
                        }

                        // One commit after the loop makes the whole selection a single unit of
                        // work; a failure on any row before this point rolls back all rows.
                        trans.Commit();
                        committed = true;

                        // エラーチェック
                        bool blnResult = DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.ACCOUNT_SHARED, accountId, lstValidList, refreshValidResultDlgt);
                        if (!blnResult)
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        // Recomputes the same column-name list that was passed to
                        // SetPastedColumns, now for error-bit reconciliation.
                        List<string> lstColumnName = MakeDicClipOneData(updateValue, columnIndex, ucAccountSharedTab_GridView.FlexGrid).Keys.ToList();

                        ResolveDicPasteErr(lstEditRows, lstColumnName, columnPasteErrList, this.dicPasteErrBitsForTab, accountSharedCacheList.ColumnNames);

                        // 一件でも貼付け時に障害があった場合は
                        // 貼付け時の障害分ビットを該当列に立てる
                        if (columnPasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            StoreDicPasteErr(columnPasteErrList, this.dicPasteErrBitsForTab, accountSharedCacheList.ColumnNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rollback is skipped once committed, so the rows written in the loop stay
                        // saved even when ErrorCheck fails.
                        if (!committed)
                        {
                            trans.Rollback();
                        }

                        Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            // Resets the account shared grid's binding only after the connection has been
            // disposed, so the reload reads committed data.
            if (doGridRedraw)
            {
                // CacheList のクリア
                accountSharedCacheList.ClearCache();

                // 再描画
                ucAccountSharedTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucAccountSharedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucAccountSharedTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Follows the account shared pattern of a per-row loop, and first builds a reverse lookup
        /// from shared list name to id so a pasted list name can be stored as its id.
        /// </summary>
        private void SharedCriterionBulkUpdate(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, string updateValue
            , long accountId
            , int columnIndex, List<long> lstEditRows, bool doGridRedraw)
        {
            var lstValidList = new List<DBAccess.DTO.ValidTargetDTO>();

            // Four commands, all null at first and passed by ref so the one-row routine's
            // assignments are reused on later rows of the same connection.
            SQLiteCommand cmdSelectGetId = null;
            SQLiteCommand cmdSelect = null;
            SQLiteCommand cmdUpdateA = null;
            SQLiteCommand cmdUpdateB = null;

            // Assigned through the out parameter of the lookup call and then passed unchanged to
            // every row's paste.
            Dictionary<string, long> reverseLookup;

            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                using (var trans = conn.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        var columnPasteErrList = new List<PasteErrorInfo>();

                        var editedRow = new SharedCriterionViewEntitiesDataTable().NewSharedCriterionViewEntitiesRow();

                        List<string> lstClip = new List<string>();
                        // The lookup helper takes a list of clip strings, so the single update
                        // value is wrapped in a one-item list.
                        lstClip.Add(updateValue);

                        // 参照先の公開リスト名だったら、そこから ID を逆引きしてくる辞書を作成
                        LoadReverseLookupDictionalySharedListName(lstClip, columnIndex, ucSharedCriterionTab_GridView.FlexGrid
                                                                        , conn, out reverseLookup);

                        // Starts at long.MinValue and is passed by ref so state set for one row
                        // carries over to the next.
                        long trackingTemplateIdOfOwner = long.MinValue;

                        var pasteDirtyInfoForSharedCriterion = new DBAccess.Data.DBAccess.PasteDirtyInfoForSharedCriterion();

                        // ペースト文字列のコレクションから、フィルタリングで除いた列のデータのみを再構成して、その列名のコレクションをする
                        Dictionary<string, string> dicClipOneData = MakeDicClipOneData(updateValue, columnIndex, ucSharedCriterionTab_GridView.FlexGrid);
                        pasteDirtyInfoForSharedCriterion.SetPastedColumns(dicClipOneData.Keys.ToList());

                        // ★ Child行のペースト着手
                        // 貼り付けの時はComiitを多数に解せず、最後に行う
                        for (int selectRowIndex = 0; selectRowIndex < lstEditRows.Count; selectRowIndex++)
                        {
                            // Each row gets the same value, the shared dirty-column record, the
                            // reused scratch row and the reverse lookup; validation targets and
                            // paste failures accumulate in the two lists.
                            SharedCriterionPasteForUpdateOne(ucSharedCriterionTab_GridView, columnIndex
                                , accountId, lstEditRows[selectRowIndex], updateValue
                                , pasteDirtyInfoForSharedCriterion, editedRow, conn, reverseLookup
                                , ref cmdSelectGetId, ref cmdSelect, ref cmdUpdateA, ref cmdUpdateB, ref trackingTemplateIdOfOwner
                                , lstValidList, columnPasteErrList);
                        }

                            // Committing here keeps every row's change even if ErrorCheck or
                            // error-bit handling then throws.
                            trans.Commit();
                            committed = true;

                        // エラーチェック
                        bool blnResult = DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.SHARED_CRITERION, accountId, lstValidList, refreshValidResultDlgt);
                        if (!blnResult)
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        List<string> lstColumnName = MakeDicClipOneData(updateValue, columnIndex, ucSharedCriterionTab_GridView.FlexGrid).Keys.ToList();

                        // Reconciles error bits for the edited rows over the pasted columns, using
                        // the shared criterion column names to map them.
                        ResolveDicPasteErr(lstEditRows, lstColumnName, columnPasteErrList, this.dicPasteErrBitsForTab, sharedCriterionCacheList.ColumnNames);

                        // 一件でも貼付け時に障害があった場合は
                        // 貼付け時の障害分ビットを該当列に立てる
                        if (columnPasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            StoreDicPasteErr(columnPasteErrList, this.dicPasteErrBitsForTab, sharedCriterionCacheList.ColumnNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only failures from the paste loop or earlier are rolled back; later ones
                        // are logged and reported with E0001 only.
                        if (!committed)
                        {
                            trans.Rollback();
                        }

                        Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            // Skipped when the caller batches several updates and refreshes the grid once itself.
            if (doGridRedraw)
            {
                // CacheList のクリア
                sharedCriterionCacheList.ClearCache();

                // 再描画
                ucSharedCriterionTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucSharedCriterionTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucSharedCriterionTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Takes no redraw flag, so the label grid is always cleared and rebound after the update,
        /// even when the update failed.
        /// </summary>
        private void LabelBulkUpdate(UcLabelTab_GridView ucGridView, string updateValue, long accountId, int columnIndex, List<long> lstEditRows)
        {
            List<DBAccess.DTO.ValidTargetDTO> lstValidList = new List<ValidTargetDTO>();

            // DB の接続を作成する（全値貼付け時）
            using (var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                // トランザクション開始
                using (var trans = conn.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        var columnPasteErrList = new List<PasteErrorInfo>();

                        // Counts rows from the upper edge of the current selection to the last
                        // grid row; for Rows.Count 20, Row 8 and RowSel 5 it gives 20 - 5 - 1 =
                        // 14.
                        int endPastePosition = ucGridView.FlexGrid.Rows.Count - Math.Min(ucGridView.FlexGrid.Row, ucGridView.FlexGrid.RowSel) - 1;

                        // Passes that row span, not lstEditRows.Count, as the limit for the paste
                        // routine, with the one value as the clip list.
                        LabelPasteForUpdateRecord(ucGridView, columnIndex
                            , lstEditRows, new List<string>() { updateValue }, endPastePosition, conn
                            , lstValidList, columnPasteErrList, true);

                        // As in the other tabs, the commit precedes ErrorCheck, so the label rows
                        // stay saved if the check fails.
                        trans.Commit();
                        committed = true;

                        // エラーチェック
                        bool blnResult = DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.LABEL, accountId, lstValidList, refreshValidResultDlgt);
                        if (!blnResult)
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        List<string> lstColumnName = MakeDicClipOneData(updateValue, columnIndex, ucGridView.FlexGrid).Keys.ToList();

                        ResolveDicPasteErr(lstEditRows, lstColumnName, columnPasteErrList, this.dicPasteErrBitsForTab, labelCacheList.ColumnNames);

                        // 一件でも貼付け時に障害があった場合は
                        // 貼付け時の障害分ビットを該当列に立てる
                        if (columnPasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            StoreDicPasteErr(columnPasteErrList, this.dicPasteErrBitsForTab, labelCacheList.ColumnNames);
                        }
                    }
                    catch
                    {
                        // This catch takes no exception variable, so nothing is logged here; a
                        // failure only rolls back, if not yet committed, and shows E0001.
                        if (!committed)
                        {
                            trans.Rollback();
                        }

                        // The same E0001 message follows both rolled-back and already committed
                        // failures.
                        Message("E0001", ss03_1);
                    }
                }
            }

            // CacheList のクリア
            labelCacheList.ClearCache();

            // 再描画
            ucGridView.FlexGrid.BeginUpdate();

            // BeginUpdate and EndUpdate bracket the rebinding so the grid repaints once, and
            // finally guarantees EndUpdate.
            try
            {
                ((BindingSource)ucGridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucGridView.FlexGrid.EndUpdate();
            }
        }

        #endregion

        /// <summary>
        /// 紐付いているフィードアイテムのローカルデータベース上のROWIDを取得します。
        /// </summary>
        /// <param name="paramRowId">フィードアイテムとの紐付け情報のROWID</param>
        /// <returns>フィードアイテムのローカルデータベース上のROWID</returns>
        internal long GetFeedItemRowIdByRelationRowId(long paramRowId)
        {
            // Stays 0 only until ExecuteScalar returns; the method gives back the scalar from the
            // query.
            long retRowId = 0;

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(GetAccountId()))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();

                //フィードアイテムのローカルデータベース上のROWIDを取得する
                string sqlSelect =
                    @"SELECT fi.id 
                        FROM FeedAssociations fas 
                            INNER JOIN FeedItemEntities fi 
                                ON fas.feedItemId = fi.feedItemId 
                                    WHERE fas.id = @paramRowId;";

                cmd.CommandText = sqlSelect;
                // The relation row id goes in as a parameter and the join maps the association's
                // feedItemId to the feed item's local id.
                cmd.Parameters.Add(new SQLiteParameter("@paramRowId", paramRowId));

                // The cast needs a non-null result, so the association row must exist and its
                // feedItemId must match a row in FeedItemEntities.
                retRowId = (Int64)cmd.ExecuteScalar();
            }

            return retRowId;
        }

        #region グリッド再描画
        /// <summary>
        /// グリッドをリフレッシュ
        /// </summary>
        /// <param name="cacheList">対象のデータソース</param>
        /// <param name="ucTab_GridView">対象のグリッドビュー</param>
        internal void GridViewReflesh(dynamic cacheList, UcBasicGrid ucTab_GridView)
        {
            // データソースのキャッシュをクリアしてリセットする
            cacheList.ClearCache();

            // 再描画
            ucTab_GridView.FlexGrid.BeginUpdate();
            // cacheList is dynamic, so ClearCache is bound at run time and any cache list type
            // with that method can be passed; clearing happens before the reset so the rebinding
            // does not serve the old cached rows.
            try
            {
                ((BindingSource)ucTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                // In finally so the grid never stays in update mode after an exception.
                ucTab_GridView.FlexGrid.EndUpdate();
            }
        }
        #endregion

        internal void GridViewRefleshForRetargetingList()
        {
            // Forwards to the ss03_1 form, which owns the retargeting list grid.
            ss03_1.GridViewRefleshForRetargetingList();
        }

        /// <summary>
        /// ディクショナリイから表示用のカスタムパラメータ文字列を取得します
        /// </summary>
        public string getCustomParametersByDisplayStyle(Dictionary<string, string> paramList)
        {
            // Thin pass-through to Utils, turning the name/value dictionary into the display
            // string.
            return Utils.GetCustomParametersByDisplayStyle(paramList);
        }
        /// <summary>
        /// 自在カスタムパラメータテキストをディクショナリイに格納します
        /// </summary>
        public int getCustomParametersByInputStyle(string paraText, ref Dictionary<string, string> paramList)
        {
            // Parses the free-form text into paramList through Utils and returns that method's int
            // result unchanged.
            return Utils.GetCustomParametersByInputStyle(paraText, ref paramList);
        }

        /// <summary>
        /// 入札戦略名より入札戦略タイプを取得する
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public int GetBiddingStrategyTypeFromName(long accountId, string typeName)
        {

            // Stays -1 when no BiddingStrategy row has the name or when any exception is caught,
            // so callers can treat -1 as not found.
            int type = -1;

            StringBuilder sbSql = new StringBuilder();
            Dictionary<string, string> dicResult = new Dictionary<string, string>(); // リンク用リストを格納するコレクション

            try
            {
                //SQLiteへ接続する
                using (SQLiteConnection dbCon = SSDbConnection.CreateConnection(accountId))
                {
                    dbCon.Open();

                    sbSql.Append(" SELECT ");
                    sbSql.Append(" biddingStrategyType");
                    sbSql.Append(" FROM ");
                    sbSql.Append(" BiddingStrategy ");
                    sbSql.Append(" WHERE ");
                    sbSql.Append(" biddingStrategyName = @biddingStrategyName");

                    using (SQLiteCommand dbCom = dbCon.CreateCommand())
                    {
                        dbCom.CommandText = sbSql.ToString();
                        // The name is trimmed before matching, so leading or trailing spaces in
                        // typeName do not prevent a match.
                        dbCom.Parameters.Add(new SQLiteParameter("@biddingStrategyName", typeName.Trim()));

                        SQLiteDataReader dbRed = dbCom.ExecuteReader();

                        // Every matching row overwrites type, so with duplicate names the value
                        // from the last row read is returned.
                        while (dbRed.Read())
                        {
                            // The column is read as a string and converted; a value that does not
                            // parse throws, which the catch logs while type keeps its earlier
                            // value.
                            type = Convert.ToInt32(dbRed["biddingStrategyType"].ToString());
                        }
                        // Reader のクローズ
                        dbRed.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the caller sees -1 or the last value read and no
                // exception.
                Logger.Log.Error("", ex);
            }

            return type;
        }

        /// <summary>
        /// カレントセルを非表示にしないようにするための関数
        /// </summary>
        /// <param name="flexGrid"></param>
        /// <param name="orgRow"></param>
        /// <param name="orgCol"></param>
        /// <param name="orgRowSel"></param>
        /// <param name="orgColSel"></param>
        /// <param name="topRow"></param>
        public void setGridFocus(C1FlexGrid flexGrid, int orgRow, int orgCol, int orgRowSel, int orgColSel, int topRow = -1)
        {
            // Any exception from clamping or selection is swallowed, so a failed focus restore
            // never interrupts the caller.
            try
            {
                // Indexes past the end are clamped to the last row or column; with Rows.Count 10,
                // orgRow 12 becomes 9, while negative indexes are left as given.
                orgRow = flexGrid.Rows.Count <= orgRow ? flexGrid.Rows.Count - 1 : orgRow;
                orgRowSel = flexGrid.Rows.Count <= orgRowSel ? flexGrid.Rows.Count - 1 : orgRowSel;
                orgCol = flexGrid.Cols.Count <= orgCol ? flexGrid.Cols.Count - 1 : orgCol;
                orgColSel = flexGrid.Cols.Count <= orgColSel ? flexGrid.Cols.Count - 1 : orgColSel;
                // A topRow at or past Rows.Count becomes 0, while the default -1 stays -1, which
                // selects the else branch below.
                topRow = flexGrid.Rows.Count <= topRow ? 0 : topRow;

                // With a topRow the grid is scrolled to it; without one a preliminary selection is
                // made, and the final Select always runs with false as its last argument.
                if (topRow != -1)
                {
                    flexGrid.TopRow = topRow;
                }
                else
                {
                    // グリッドのフォーカスを保持
                    flexGrid.Select(orgRow, orgCol, orgRowSel, orgCol);
                }

                // グリッドのフォーカスを保持
                flexGrid.Select(orgRow, orgCol, orgRowSel, orgColSel, false);

            }
            catch
            {
                // 何もしない
            }

        }
    }
}
