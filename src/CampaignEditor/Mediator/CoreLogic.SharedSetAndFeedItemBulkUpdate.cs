/*
 * Applies one edited value to a set of selected rows on a single grid tab, with one method each
 * for the campaign shared set tab and the quick link, phone, callout text and structured snippet
 * feed item tabs. Each method opens the account's SQLite database and calls a per-row update
 * helper for every entry of lstEditRows inside one transaction. After the commit it runs the
 * database error check on the targets the helpers collected. Row errors gathered by the helpers
 * are then written into the tab's paste error bits and reported with a warning. Finally the tab's
 * cache is cleared and the grid's binding is reset, so the grid shows what is now in the database.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.SSForm.Main;
using static CampaignEditor.DBAccess.GridDataSet;
using System.Windows.Forms;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Common;
using System.Linq;
using dto = CampaignEditor.DBAccess.DTO;
using dba = CampaignEditor.DBAccess;
using System.Data.SQLite;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Writes updateValue into column columnIndex of each shared set row listed in lstEditRows.
        /// Unlike the feed item variants, it first builds two name-to-ID lookup dictionaries from
        /// the value and carries no campaign ID across rows. It has no doGridRedraw flag, so it
        /// always redraws the grid. An exception inside the transaction block is caught here and
        /// reported as E0001 without being rethrown, so the caller does not see it.
        /// </summary>
        private void CampaignSharedSetBulkUpdate(
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView,
            string updateValue,
            long accountId,
            int columnIndex,
            List<long> lstEditRows)
        {
            // Validation targets appended by the per-row helper; after the commit they tell
            // ErrorCheck which records to check.
            List<ValidTargetDTO> lstValid = new List<ValidTargetDTO>();
            // The four commands start null and are passed by ref to every per-row call, so a
            // command the helper assigns while handling one row is the same variable the next row
            // of this paste sees.
            SQLiteCommand updCmdUpdNulOneRecCampaignSharedSet = null;
            SQLiteCommand updCmdUpdNulOneRecAudience = null;
            SQLiteCommand updCmdUpdNulOneRecAdGroupCriterion = null;
            SQLiteCommand updCmdUpdNulOneRecReverseKeyword = null;

            // The connection is per account; disposing it at the end of the using block closes it
            // whether the paste succeeded or failed.
            using (SQLiteConnection connection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                connection.Open();

                // All per-row updates run inside this one transaction, so an exception before
                // Commit discards every row written so far rather than leaving some rows changed.
                using (SQLiteTransaction sqliteTransaction = connection.BeginTransaction())
                {

                    try
                    {
                        //貼り付け値のリストを作成
                        List<string> targetValue = new List<string>();
                        // The dictionary loaders take a list of values; with a single pasted value
                        // the list holds exactly one entry, for example ["ListA"].
                        targetValue.Add(updateValue);

                        //辞書の作成　カテゴリ除外（カテゴリで使われている共有リストはエラーになるから。また共有リストではカテゴリを選択できない）
                        LoadReverseLookupDictionaly(targetValue, columnIndex, ucCampaignSharedSetTab_GridView.FlexGrid, connection, out Dictionary<string, long> campaignSharedSetRshNameToId, "", "");
                        //共有リスト名辞書（共有リストID取得に使用）
                        LoadReverseLookupDictionalySharedListName(targetValue, columnIndex, ucCampaignSharedSetTab_GridView.FlexGrid, connection, out Dictionary<string, long> accountRshNameToId);

                        // Paste errors reported by the per-row helper for individual rows; they do
                        // not stop the loop and are handled only after the commit.
                        List<PasteErrorInfo> lstStore = new List<PasteErrorInfo>();
                        // NewCampaignSharedSetViewEntitiesRow creates a row without adding it to
                        // its table; the same instance is handed to every per-row call as a
                        // working buffer.
                        CampaignSharedSetViewEntitiesRow bufDataRow = new CampaignSharedSetViewEntitiesDataTable().NewCampaignSharedSetViewEntitiesRow();

                        var pasteDirtyInfoForCampaignSharedSet = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForCampaignSharedSet();
                        //貼り付け列のみを渡す
                        var dicOneData = MakeDicClipOneData(updateValue, columnIndex, ucCampaignSharedSetTab_GridView.FlexGrid);
                        // MakeDicClipOneData maps the pasted value to the grid column it lands in;
                        // only its keys, the pasted column names, are registered here, once,
                        // before any row is processed.
                        pasteDirtyInfoForCampaignSharedSet.SetPastedColumns(dicOneData.Keys.ToList());

                        // Rows are processed in the order of lstEditRows, and the dictionaries,
                        // commands and lists are shared by every iteration. When lstEditRows is
                        // empty the loop does nothing, an empty transaction is committed and
                        // ErrorCheck gets an empty target list.
                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            // The helper receives both dictionaries so it can turn a pasted name
                            // into an ID; the two lists passed last are where it appends
                            // validation targets and row errors.
                            CampaignSharedSetPasteForUpdateOne(ucCampaignSharedSetTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                            pasteDirtyInfoForCampaignSharedSet, bufDataRow, connection, campaignSharedSetRshNameToId, accountRshNameToId, ref updCmdUpdNulOneRecCampaignSharedSet,
                            ref updCmdUpdNulOneRecAudience, ref updCmdUpdNulOneRecAdGroupCriterion, ref updCmdUpdNulOneRecReverseKeyword, lstValid, lstStore);
                        }


                        // Commit comes before ErrorCheck, so the check reads the committed data
                        // and a failing check cannot undo the row updates.
                        sqliteTransaction.Commit();

                        //エラーチェックは別途実施
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_SHARED_SET, accountId, lstValid, refreshValidResultDlgt))
                        {
                            // This throw goes to the catch below; since the transaction is already
                            // committed, the updates stay in the database and only the E0001
                            // message is shown.
                            throw new System.Exception("エラーチェックが異常終了");
                        }

                        //貼り付け対象列名
                        var dicPastedColumns = MakeDicClipOneData(updateValue, columnIndex, ucCampaignSharedSetTab_GridView.FlexGrid);
                        //エラー情報を記録する
                        this.ResolveDicPasteErr(lstEditRows, dicPastedColumns.Keys.ToList(), lstStore, this.dicPasteErrBitsForTab, campaignSharedSetCacheList.ColumnNames);

                        // Row errors collected in lstStore do not undo the commit; they are only
                        // reported and stored.
                        if (lstStore.Count > 0)
                        {
                            // The waiting form is closed before the modal warning is shown.
                            this.CloseWaitingForm();
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            // Stores the row errors into the tab's error-bit dictionary, keyed by
                            // the shared set column names.
                            this.StoreDicPasteErr(lstStore, this.dicPasteErrBitsForTab, this.campaignSharedSetCacheList.ColumnNames);
                        }
                    }
                    catch
                    {
                        // After a successful Commit the transaction no longer reports a
                        // connection, so Rollback runs only for exceptions raised before Commit,
                        // such as during dictionary loading or the row loop.
                        if (sqliteTransaction.Connection != null) sqliteTransaction.Rollback();
                        Message("E0001", ss03_1);
                    }
                }
            }

            //キャッシュを削除し、現在のデータベースから再取得を行い、反映させる
            campaignSharedSetCacheList.ClearCache();
            // Clearing the cache and rebinding run after the using blocks, on success and failure
            // alike, so the grid is reloaded from the database whether the rows were committed or
            // rolled back. BeginUpdate suspends grid painting during ResetBindings; EndUpdate sits
            // in finally so the grid is not left suspended if ResetBindings throws.
            ucCampaignSharedSetTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucCampaignSharedSetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucCampaignSharedSetTab_GridView.FlexGrid.EndUpdate();
            }
        }


        /// <summary>
        /// Quick link counterpart of CampaignSharedSetBulkUpdate with the same transaction, commit,
        /// error check and error storage sequence. It needs no name lookup dictionaries, carries a
        /// campaign ID across rows, and logs the caught exception. When doGridRedraw is false the
        /// cache is left as it is and the grid is not rebound.
        /// </summary>
        private void AdOptionQuickLinkBulkUpdate(
            UcFeedItemLinkTab_GridView ucQuickLinkTab_GridView,
            string updateValue,
            long accountId,
            int columnIndex,
            List<long> lstEditRows,
            bool doGridRedraw)
        {

            // Same roles as in the shared set method: targets for ErrorCheck, and four commands
            // that start null and are shared by ref across all rows of this paste.
            List<ValidTargetDTO> lstValid = new List<ValidTargetDTO>();
            SQLiteCommand updCmdUpdNulOneRec = null;
            SQLiteCommand updCmdUpdNulOneRecAdGroupAd = null;
            SQLiteCommand updCmdUpdNulOneRecAudience = null;
            SQLiteCommand updCmdUpdNulOneRecKeyWord = null;

            using (SQLiteConnection connection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                connection.Open();

                using (SQLiteTransaction sqliteTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> lstStore = new List<PasteErrorInfo>();
                        // One row buffer that is never added to its table, reused for every row of
                        // this paste.
                        FeedItemLinkViewEntitiesRow bufDataRow = new FeedItemLinkViewEntitiesDataTable().NewFeedItemLinkViewEntitiesRow();

                        // long.MinValue marks that no campaign ID has been taken yet; because it
                        // is passed by ref, a value the helper stores while handling one row is
                        // still there for the later rows.
                        long firstCampaignId = long.MinValue;   //貼り付け対象のキャンペーンのキャンペーンを保持。空白行に貼り付けされた場合に使用する
                        var pasteDirtyInfoForFeedItemLink = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemLink();
                        //貼り付け列のみを渡す
                        var dicOneData = MakeDicClipOneData(updateValue, columnIndex, ucQuickLinkTab_GridView.FlexGrid);
                        // Only the names of the columns the single value lands in are recorded as
                        // pasted.
                        pasteDirtyInfoForFeedItemLink.SetPastedColumns(dicOneData.Keys.ToList());

                        // An empty lstEditRows skips the loop, so only an empty commit and an
                        // ErrorCheck with no targets follow.
                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            FeedItemLinkPasteForUpdateOne(ucQuickLinkTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                            pasteDirtyInfoForFeedItemLink, bufDataRow, connection, ref updCmdUpdNulOneRec, ref updCmdUpdNulOneRecAdGroupAd, ref updCmdUpdNulOneRecAudience,
                            ref updCmdUpdNulOneRecKeyWord, ref firstCampaignId, lstValid, lstStore);
                        }

                        // Committed before ErrorCheck, so a failing check leaves the updates
                        // saved.
                        sqliteTransaction.Commit();

                        //エラーチェックは別途実施
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_QUICKLINK, accountId, lstValid, refreshValidResultDlgt))
                        {
                            // Caught below, logged and reported as E0001; Rollback is skipped
                            // there because the transaction is already committed.
                            throw new System.Exception("エラーチェックが異常終了");
                        }

                        //貼り付け対象列名
                        var dicPastedColumns = MakeDicClipOneData(updateValue, columnIndex, ucQuickLinkTab_GridView.FlexGrid);
                        //エラー情報を記録する
                        this.ResolveDicPasteErr(lstEditRows, dicPastedColumns.Keys.ToList(), lstStore, this.dicPasteErrBitsForTab, quickLinkCacheList.ColumnNames);

                        // However many rows failed, the user sees a single W0104 warning; the
                        // details go into the error bits.
                        if (lstStore.Count > 0)
                        {
                            this.CloseWaitingForm();
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            this.StoreDicPasteErr(lstStore, this.dicPasteErrBitsForTab, this.quickLinkCacheList.ColumnNames);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Rollback runs only when the exception came before Commit.
                        if (sqliteTransaction.Connection != null) sqliteTransaction.Rollback();
                        // Logs the exception with an empty message text before showing E0001; the
                        // method then goes on to the redraw step instead of rethrowing.
                        CampaignEditor.Common.Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //キャッシュを削除し、現在のデータベースから再取得を行い、反映させる
            if (doGridRedraw)
            {
                // Reached only when doGridRedraw is true; otherwise quickLinkCacheList keeps its
                // pre-paste contents.
                quickLinkCacheList.ClearCache();

                // Painting is suspended during the rebind, and the finally block makes sure
                // EndUpdate runs even if ResetBindings throws.
                ucQuickLinkTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucQuickLinkTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucQuickLinkTab_GridView.FlexGrid.EndUpdate();
                }
            }

        }

        /// <summary>
        /// Phone feed item variant of AdOptionQuickLinkBulkUpdate with the same steps; ErrorCheck
        /// runs with ComponentType.FEEDITEM_PHONE, and the cache and column names come from
        /// callExtensionCacheList.
        /// </summary>
        private void AdOptionPhoneBulkUpdate(
            UcFeedItemTelTab_GridView ucPhoneTab_GridView,
            string updateValue,
            long accountId,
            int columnIndex,
            List<long> lstEditRows,
            bool doGridRedraw)
        {

            List<ValidTargetDTO> lstValid = new List<ValidTargetDTO>();
            SQLiteCommand updCmdUpdNulOneRec = null;
            SQLiteCommand updCmdUpdNulOneRecAdGroupAd = null;
            SQLiteCommand updCmdUpdNulOneRecAudience = null;
            SQLiteCommand updCmdUpdNulOneRecKeyWord = null;

            using (SQLiteConnection connection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                connection.Open();

                using (SQLiteTransaction sqliteTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> lstStore = new List<PasteErrorInfo>();
                        // Row buffer reused for every row of this paste.
                        FeedItemTelViewEntitiesRow bufDataRow = new FeedItemTelViewEntitiesDataTable().NewFeedItemTelViewEntitiesRow();

                        // long.MinValue means no campaign ID has been taken yet; the ref parameter
                        // lets a value stored for one row reach the following rows.
                        long firstCampaignId = long.MinValue;   //貼り付け対象のキャンペーンのキャンペーンを保持。空白行に貼り付けされた場合に使用する
                        var pasteDirtyInfoForFeedItemTel = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemTel();
                        //貼り付け列のみを渡す
                        var dicOneData = MakeDicClipOneData(updateValue, columnIndex, ucPhoneTab_GridView.FlexGrid);
                        pasteDirtyInfoForFeedItemTel.SetPastedColumns(dicOneData.Keys.ToList());

                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            FeedItemTelPasteForUpdateOne(ucPhoneTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                            pasteDirtyInfoForFeedItemTel, bufDataRow, connection, ref updCmdUpdNulOneRec, ref updCmdUpdNulOneRecAdGroupAd, ref updCmdUpdNulOneRecAudience,
                            ref updCmdUpdNulOneRecKeyWord, ref firstCampaignId, lstValid, lstStore);
                        }


                        // Committed before ErrorCheck, so a later failure cannot roll these
                        // updates back.
                        sqliteTransaction.Commit();

                        //エラーチェックは別途実施
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_PHONE, accountId, lstValid, refreshValidResultDlgt))
                        {
                            throw new System.Exception("エラーチェックが異常終了");
                        }

                        //貼り付け対象列名
                        var dicPastedColumns = MakeDicClipOneData(updateValue, columnIndex, ucPhoneTab_GridView.FlexGrid);
                        //エラー情報を記録する
                        this.ResolveDicPasteErr(lstEditRows, dicPastedColumns.Keys.ToList(), lstStore, this.dicPasteErrBitsForTab, callExtensionCacheList.ColumnNames);

                        // Error bits are resolved and stored against
                        // callExtensionCacheList.ColumnNames, the same list whose cache this
                        // method clears before redrawing.
                        if (lstStore.Count > 0)
                        {
                            this.CloseWaitingForm();
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            this.StoreDicPasteErr(lstStore, this.dicPasteErrBitsForTab, this.callExtensionCacheList.ColumnNames);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Skips Rollback once the transaction has been committed.
                        if (sqliteTransaction.Connection != null) sqliteTransaction.Rollback();
                        CampaignEditor.Common.Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //キャッシュを削除し、現在のデータベースから再取得を行い、反映させる
            if (doGridRedraw)
            {
                // Runs only when doGridRedraw is true; the cache is cleared even if the paste
                // failed, so the rebind shows the database's current state.
                callExtensionCacheList.ClearCache();

                ucPhoneTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucPhoneTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucPhoneTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Callout text feed item variant of AdOptionQuickLinkBulkUpdate; ErrorCheck runs with
        /// ComponentType.FEEDITEM_CALLOUTTEXT, and calloutTextCacheList provides the cache and
        /// column names.
        /// </summary>
        private void AdOptionCalloutTextBulkUpdate(
            UcFeedItemCalloutTextTab_GridView ucCalloutTextTab_GridView,
            string updateValue,
            long accountId,
            int columnIndex,
            List<long> lstEditRows,
            bool doGridRedraw)
        {

            List<ValidTargetDTO> lstValid = new List<ValidTargetDTO>();
            SQLiteCommand updCmdUpdNulOneRec = null;
            SQLiteCommand updCmdUpdNulOneRecAdGroupAd = null;
            SQLiteCommand updCmdUpdNulOneRecAudience = null;
            SQLiteCommand updCmdUpdNulOneRecKeyWord = null;

            using (SQLiteConnection connection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                connection.Open();

                using (SQLiteTransaction sqliteTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> lstStore = new List<PasteErrorInfo>();
                        FeedItemCalloutTextViewEntitiesRow bufDataRow = new FeedItemCalloutTextViewEntitiesDataTable().NewFeedItemCalloutTextViewEntitiesRow();

                        // Starts at long.MinValue, meaning no campaign ID has been taken yet;
                        // shared by ref across all rows.
                        long firstCampaignId = long.MinValue;   //貼り付け対象のキャンペーンのキャンペーンを保持。空白行に貼り付けされた場合に使用する
                        var pasteDirtyInfoForFeedItemCalloutText = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemCalloutText();
                        //貼り付け列のみを渡す
                        var dicOneData = MakeDicClipOneData(updateValue, columnIndex, ucCalloutTextTab_GridView.FlexGrid);
                        pasteDirtyInfoForFeedItemCalloutText.SetPastedColumns(dicOneData.Keys.ToList());

                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            // Each call may set the four command variables and firstCampaignId for
                            // the rows after it, and appends to lstValid and lstStore.
                            FeedItemCalloutTextPasteForUpdateOne(ucCalloutTextTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                            pasteDirtyInfoForFeedItemCalloutText, bufDataRow, connection, ref updCmdUpdNulOneRec, ref updCmdUpdNulOneRecAdGroupAd, ref updCmdUpdNulOneRecAudience,
                            ref updCmdUpdNulOneRecKeyWord, ref firstCampaignId, lstValid, lstStore);
                        }


                        // Committed before ErrorCheck; a check failure after this point leaves the
                        // data saved.
                        sqliteTransaction.Commit();

                        //エラーチェックは別途実施
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_CALLOUTTEXT, accountId, lstValid, refreshValidResultDlgt))
                        {
                            throw new System.Exception("エラーチェックが異常終了");
                        }

                        //貼り付け対象列名
                        var dicPastedColumns = MakeDicClipOneData(updateValue, columnIndex, ucCalloutTextTab_GridView.FlexGrid);
                        //エラー情報を記録する
                        this.ResolveDicPasteErr(lstEditRows, dicPastedColumns.Keys.ToList(), lstStore, this.dicPasteErrBitsForTab, calloutTextCacheList.ColumnNames);

                        // Row errors are reported once with W0104 and stored by
                        // calloutTextCacheList column names.
                        if (lstStore.Count > 0)
                        {
                            this.CloseWaitingForm();
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            this.StoreDicPasteErr(lstStore, this.dicPasteErrBitsForTab, this.calloutTextCacheList.ColumnNames);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Rollback only for exceptions raised before Commit.
                        if (sqliteTransaction.Connection != null) sqliteTransaction.Rollback();
                        CampaignEditor.Common.Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //キャッシュを削除し、現在のデータベースから再取得を行い、反映させる
            if (doGridRedraw)
            {
                // Runs only when doGridRedraw is true, and also after a failed paste.
                calloutTextCacheList.ClearCache();

                ucCalloutTextTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucCalloutTextTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucCalloutTextTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Structured snippet feed item variant of AdOptionQuickLinkBulkUpdate; ErrorCheck runs
        /// with ComponentType.FEEDITEM_STRUCTURED_SNIPPET, and structuredSnippetCacheList provides
        /// the cache and column names.
        /// </summary>
        private void AdOptionStructuredSnippetBulkUpdate(
            UcFeedItemStructuredSnippetTab_GridView ucStructuredSnippetTab_GridView,
            string updateValue,
            long accountId,
            int columnIndex,
            List<long> lstEditRows,
            bool doGridRedraw)
        {

            List<ValidTargetDTO> lstValid = new List<ValidTargetDTO>();
            SQLiteCommand updCmdUpdNulOneRec = null;
            SQLiteCommand updCmdUpdNulOneRecAdGroupAd = null;
            SQLiteCommand updCmdUpdNulOneRecAudience = null;
            SQLiteCommand updCmdUpdNulOneRecKeyWord = null;

            using (SQLiteConnection connection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                connection.Open();

                using (SQLiteTransaction sqliteTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> lstStore = new List<PasteErrorInfo>();
                        FeedItemStructuredSnippetViewEntitiesRow bufDataRow = new FeedItemStructuredSnippetViewEntitiesDataTable().NewFeedItemStructuredSnippetViewEntitiesRow();

                        // long.MinValue means no campaign ID has been taken yet; passed by ref so
                        // it carries over between rows.
                        long firstCampaignId = long.MinValue;   //貼り付け対象のキャンペーンのキャンペーンを保持。空白行に貼り付けされた場合に使用する
                        var pasteDirtyInfoForFeedItemStructuredSnippet = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemStructuredSnippet();
                        //貼り付け列のみを渡す
                        var dicOneData = MakeDicClipOneData(updateValue, columnIndex, ucStructuredSnippetTab_GridView.FlexGrid);
                        pasteDirtyInfoForFeedItemStructuredSnippet.SetPastedColumns(dicOneData.Keys.ToList());

                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            // Each call may set the four command variables and firstCampaignId for
                            // the rows after it, and appends to lstValid and lstStore.
                            FeedItemStructuredSnippetPasteForUpdateOne(ucStructuredSnippetTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                            pasteDirtyInfoForFeedItemStructuredSnippet, bufDataRow, connection, ref updCmdUpdNulOneRec, ref updCmdUpdNulOneRecAdGroupAd, ref updCmdUpdNulOneRecAudience,
                            ref updCmdUpdNulOneRecKeyWord, ref firstCampaignId, lstValid, lstStore);
                        }

                        // Commit precedes ErrorCheck, so the check sees the committed rows and
                        // cannot undo them.
                        sqliteTransaction.Commit();

                        //エラーチェックは別途実施
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, lstValid, refreshValidResultDlgt))
                        {
                            throw new System.Exception("エラーチェックが異常終了");
                        }

                        //貼り付け対象列名
                        var dicPastedColumns = MakeDicClipOneData(updateValue, columnIndex, ucStructuredSnippetTab_GridView.FlexGrid);
                        //エラー情報を記録する
                        this.ResolveDicPasteErr(lstEditRows, dicPastedColumns.Keys.ToList(), lstStore, this.dicPasteErrBitsForTab, structuredSnippetCacheList.ColumnNames);

                        // A non-empty lstStore leads to one W0104 warning and stores the errors by
                        // structuredSnippetCacheList column names.
                        if (lstStore.Count > 0)
                        {
                            this.CloseWaitingForm();
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            this.StoreDicPasteErr(lstStore, this.dicPasteErrBitsForTab, this.structuredSnippetCacheList.ColumnNames);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Rollback only for exceptions raised before Commit.
                        if (sqliteTransaction.Connection != null) sqliteTransaction.Rollback();
                        CampaignEditor.Common.Logger.Log.Error("", ex);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //キャッシュを削除し、現在のデータベースから再取得を行い、反映させる
            if (doGridRedraw)
            {
                // Runs only when doGridRedraw is true, so the grid reloads from the database after
                // either a commit or a rollback.
                structuredSnippetCacheList.ClearCache();

                ucStructuredSnippetTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucStructuredSnippetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    // In finally, so grid painting resumes even if ResetBindings throws.
                    ucStructuredSnippetTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

    }
}
