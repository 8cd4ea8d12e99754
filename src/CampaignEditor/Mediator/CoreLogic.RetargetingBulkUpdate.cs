/*
 * Both methods write one pasted value into every listed grid row of a retargeting tab within a
 * single SQLite transaction on the account's database. After the commit they run the component
 * error check, record paste errors, and optionally redraw the grid. The list sheet hands each row
 * to RetargetingListPasteForUpdateOne. The relation sheet first builds reverse-lookup dictionaries
 * from the value and passes them to RetargetingRelationPasteForUpdateOne. Commands are held in
 * by-ref slots, so per-row calls can create them once and reuse them. A failure before the commit
 * rolls back; every failure is logged and reported as E0001, and the method does not rethrow.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.LanlaDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// @Pr: リターゲティングリストシートのＣＳＶ貼り付けによる一括更新
        /// 指定セルに同じ値を一括でセットをする
        /// </summary>
        /// <param name="ucTab_GridView"></param>
        /// <param name="updateValue"></param>
        /// <param name="accountId"></param>
        /// <param name="columnIndex"></param>
        /// <param name="lstEditRows"></param>
        /// <param name="doGridRedraw"></param>
        private void RetargetingListBulkUpdate(UserControl.UcRetargetingListTab_GridView ucTab_GridView,
                                               string updateValue, long accountId, int columnIndex,
                                               List<long> lstEditRows, bool doGridRedraw)
        {
            // Filled by the per-row calls and read only by ErrorCheck after the commit.
            List<ValidTargetDTO> lstValidTarget = new List<ValidTargetDTO>();

            System.Data.SQLite.SQLiteCommand command = null

                ;
            // The array starts with four null slots that are independent of command, which is
            // passed by ref as its own fifth slot; per-row calls can assign each slot.
            System.Data.SQLite.SQLiteCommand[] commandLists = new System.Data.SQLite.SQLiteCommand[4] { command, command, command, command

                };

            List<PasteErrorInfo> lstPasteErrInfo = new List<PasteErrorInfo>();
            // Declared dynamic, so ColumnNames is resolved at run time; the same object is later
            // passed to GridViewReflesh.
            dynamic cacheList = retargetingListCacheList;
            using (var sqliteConnection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                sqliteConnection.Open();
                using (System.Data.SQLite.SQLiteTransaction transaction = sqliteConnection.BeginTransaction())
                {
                    // Separates failures before the commit, which need a rollback, from failures
                    // in the error check or error reporting after it, where the data stays
                    // committed.
                    bool committed = false;
                    try
                    {
                        // One row object is created here and passed to every per-row call instead
                        // of one per row.
                        var newRow = new RetargetingListViewDataTable().NewRetargetingListViewRow();
                        var pasteDirtryInfoClass = new DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingList();
                        // Only the keys (column names derived from the value at columnIndex) are
                        // used; setting them before the loop gives every row the same
                        // pasted-column set.
                        var columnNames = MakeDicClipOneData(updateValue, columnIndex, ucTab_GridView.FlexGrid);
                        pasteDirtryInfoClass.SetPastedColumns(columnNames.Keys.ToList());
                        // If lstEditRows is empty, nothing is updated, but the transaction still
                        // commits and ErrorCheck still runs.
                        for (int i = 0; i < lstEditRows.Count; i++)
                        {
                            RetargetingListPasteForUpdateOne(ucTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
                                                          pasteDirtryInfoClass, newRow, sqliteConnection, ref command, ref commandLists[0], ref commandLists[1]
                                                        , ref commandLists[2], ref commandLists[3]
                                                        , lstValidTarget, lstPasteErrInfo);
                        }

                        // The commit comes before ErrorCheck, which then reads the committed rows
                        // on this same connection.
                        transaction.Commit();
                        committed = true;

                        // A false result becomes an exception caught below; since committed is
                        // already true, no rollback happens.
                        if (!DBAccess.Data.DBAccess.ErrorCheck(sqliteConnection, ComponentType.RETARGETING_LIST, accountId, lstValidTarget, refreshValidResultDlgt))
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }

                        List<string> displayColumnNames = MakeDicClipOneData(updateValue, columnIndex, ucTab_GridView.FlexGrid).Keys.ToList();

                        // Runs on every successful path, even when lstPasteErrInfo is empty.
                        ResolveDicPasteErr(lstEditRows, displayColumnNames, lstPasteErrInfo, dicPasteErrBitsForTab, cacheList.ColumnNames);

                        if (lstPasteErrInfo.Count > 0)
                        {
                            // The waiting form is closed first so that the W0104 warning is shown
                            // without it.
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1);
                            StoreDicPasteErr(lstPasteErrInfo, dicPasteErrBitsForTab, cacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        if (!committed)
                        {
                            // Rollback only when Commit has not yet succeeded; after a commit, the
                            // transaction cannot be rolled back.
                            transaction.Rollback();
                        }
                        // The exception is swallowed here, so execution continues to the optional
                        // redraw below.
                        CampaignEditor.Common.Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //Gridの内容を再描画する
            if (doGridRedraw)
            {
                // Runs after success and after failure alike, whenever doGridRedraw is true.
                GridViewReflesh(ucTab_GridView, cacheList);
            }
        }

        /// <summary>
        /// ＣＳＶ貼り付けによるリターゲティング対象の一括更新
        /// リターゲティング対象のセッションにコピーして、リターゲティング対象の各セルの値を更新した値を
        /// 取得する
        /// </summary>
        /// <param name="ucTab_GridView">ＵｓｅｒＣｏｎｔｒｏｌのタブ</param>
        /// <param name="updateValue">　セルにセットする値　</param>
        /// <param name="accountId">アカウントＩＤ</param>
        /// <param name="columnIndex">貼り付けを開始するカラムのインデックス</param>
        /// <param name="lstEditRows">貼り付けを開始する行のインデックスのリスト。単数の場合でも、リストで受け取る</param>
        /// <param name="doGridRedraw">再描画</param>
        private void RetargetingListRelationsBulkUpdate(UserControl.UcRetargetingRelationTab_GridView ucTab_GridView,
                                                       string updateValue, long accountId, int columnIndex, List<long> lstEditRows, bool doGridRedraw)
        {
            List<ValidTargetDTO> lstValidTarget = new List<ValidTargetDTO>();

            // Unlike the list sheet, this method uses no separate command variable, so only these
            // four slots are passed by ref.
            System.Data.SQLite.SQLiteCommand[] commandLists = new System.Data.SQLite.SQLiteCommand[4] { null, null, null, null };

            // Declared outside the try and assigned through out parameters, then shared by every
            // row in the loop.
            Dictionary<string, long> dicRLAssociationIdForBulk;
            Dictionary<string, long> dicRetargetingListIdForBulk;
            Dictionary<string, long> dicTargetListNameIdForBulk;

            dynamic cacheList = retargetingRelationCacheList;

            using (var sqliteConnection = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                sqliteConnection.Open();
                using (System.Data.SQLite.SQLiteTransaction transaction = sqliteConnection.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        List<PasteErrorInfo> lstPasteErrInfo = new List<PasteErrorInfo>();

                        // The lookup helpers take a list of pasted values, so the single value is
                        // wrapped in a one-element list.
                        var lstPasteData = new List<string>();
                        lstPasteData.Add(updateValue);
                        // Both lookups run once, on the open transaction's connection, before any
                        // row is updated.
                        LoadReverseLookupDictionaly(lstPasteData, columnIndex, ucTab_GridView.FlexGrid, sqliteConnection,
                                         out dicRLAssociationIdForBulk, out dicRetargetingListIdForBulk, "", "");
                        LoadReverseLookupDictionalyTargetListName(lstPasteData, columnIndex, ucTab_GridView.FlexGrid, sqliteConnection, out dicTargetListNameIdForBulk);

                        var newRow = new RetargetingListAssociationsViewDataTable().NewRetargetingListAssociationsViewRow();
                        var pasteDirtryInfoClass = new DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingRelation();
                        var columnNames = MakeDicClipOneData(updateValue, columnIndex, ucTab_GridView.FlexGrid);
                        pasteDirtryInfoClass.SetPastedColumns(columnNames.Keys.ToList());
                        // An empty lstEditRows still results in a commit and an error check, just
                        // as on the list sheet.
                        for (int i = 0; i < lstEditRows.Count; i++)
                        {
                            RetargetingRelationPasteForUpdateOne(ucTab_GridView, columnIndex, accountId, lstEditRows[i], updateValue,
                                                          pasteDirtryInfoClass, newRow, sqliteConnection, dicRLAssociationIdForBulk, dicRetargetingListIdForBulk, dicTargetListNameIdForBulk, ref commandLists[0], ref commandLists[1]
                                                        , ref commandLists[2], ref commandLists[3], lstValidTarget, lstPasteErrInfo);
                        }

                        // Committed before ErrorCheck, which reads the result on this connection
                        // using ComponentType.RETARGETING_RELATION.
                        transaction.Commit();
                        committed = true;

                        if (!DBAccess.Data.DBAccess.ErrorCheck(sqliteConnection, ComponentType.RETARGETING_RELATION,
                                                            accountId, lstValidTarget, refreshValidResultDlgt))
                        {
                            // Thrown after the commit, so the catch logs the error and shows E0001
                            // but keeps the data.
                            throw new Exception("エラーチェックが異常終了");
                        }

                        List<string> displayColumnNames = MakeDicClipOneData(updateValue, columnIndex, ucTab_GridView.FlexGrid).Keys.ToList();

                        // Matches the edited rows and pasted columns against the relation cache's
                        // column names.
                        ResolveDicPasteErr(lstEditRows, displayColumnNames, lstPasteErrInfo, dicPasteErrBitsForTab, cacheList.ColumnNames);

                        if (lstPasteErrInfo.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1);
                            StoreDicPasteErr(lstPasteErrInfo, dicPasteErrBitsForTab, cacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        // Same rule as the list sheet: roll back only when the failure occurred
                        // before the commit.
                        if (!committed)
                        {
                            transaction.Rollback();
                        }
                        CampaignEditor.Common.Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                }
            }

            //Gridの内容を再描画する
            if (doGridRedraw)
            {
                // Redraw uses the relation cache and happens even when the update failed.
                GridViewReflesh(ucTab_GridView, cacheList);
            }
        }
    }
}
