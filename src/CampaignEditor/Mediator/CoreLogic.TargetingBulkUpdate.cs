/*
 * Applies one pasted value to a list of grid rows on two targeting tabs, geographic location and
 * day of week with time zone. Each method opens a SQLite connection for the account and starts a
 * transaction. It builds reverse-lookup dictionaries and a scratch row, then calls a per-row
 * update for each row ID; those calls share commands and state by ref. After the commit it runs
 * ErrorCheck over the collected DTOs, records paste errors, and can redraw the grid. The two
 * methods run the same steps and differ only in cache list, row types, dirty-info class and
 * component type.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.UserControl;
using CampaignEditor.Common;
using CampaignEditor.Data;
using CampaignEditor.SSForm.Main;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// Core業務ロジッククラス
    /// </summary>
    internal partial class CoreLogic
    {
        #region フィールド変数


        #endregion


        #region カンマ区切りリストを解決

        #region 単一タブのカンマ区切りリストを解決: OK

        /// <summary>
        /// 対象：ターゲット地域★Toｐレベル★
        /// </summary>
        /// <param name="ucTab_GridView"></param>
        /// <param name="updateValue"></param>
        /// <param name="accountId"></param>
        /// <param name="columnIndex"></param>
        /// <param name="lstEditRows"></param>
        /// <param name="doGridRedraw"></param>
        private void TargetingLocationBulkUpdate(UcTargetGeoTab_GridView ucTab_GridView, string updateValue, long accountId, int columnIndex,
            List<long> lstEditRows, bool doGridRedraw)
        {
            // Each per-row call appends validation targets here, and ErrorCheck receives the whole
            // list after the commit.
            List<ValidTargetDTO> dtoList = new List<ValidTargetDTO>();

            // These commands start as null and are passed by ref to every per-row call. Whatever
            // one row's call assigns to them is therefore what the next row's call receives.
            SQLiteCommand delCommand = null;
            SQLiteCommand insCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand updCommandForReset = null;

            Dictionary<string, long> dicReverseLookup;
            Dictionary<string, long> dicReverseLookupForTargetListName;
            Dictionary<string, long> dicReverseLookupSub;

            // Declared dynamic, so ColumnNames and the GridViewReflesh overload are resolved at
            // run time against the location cache list.
            dynamic qeBeki = campaignTargetLocationCacheList;
            // Tells the catch block whether Rollback may still be called on the transaction.
            bool committed = false;

            // The connection is disposed when this block ends, so any grid redraw below runs after
            // it is closed.
            using (SQLiteConnection con = SSDbConnection.CreateConnection(accountId))
            {
                con.Open();
                using (SQLiteTransaction tran = con.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> peList = new List<PasteErrorInfo>();

                        List<string> lstUpdateValue = new List<string>();

                        // Wrapped in a one-element list because both lookup loaders take a list of
                        // values.
                        lstUpdateValue.Add(updateValue);

                        // Fills the lookup dictionaries from the single value for this column.
                        // Only dicReverseLookup is passed on to the per-row calls.
                        LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid, con, out dicReverseLookup, out dicReverseLookupSub, "", "");
                        LoadReverseLookupDictionalyTargetListName(lstUpdateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid, con, out dicReverseLookupForTargetListName);

                        TargetGeoViewEntitiesRow ent;
                        // A single row built from a new DataTable, reused for every row in the
                        // loop rather than created once per row.
                        ent = new TargetGeoViewEntitiesDataTable().NewTargetGeoViewEntitiesRow();

                        var pasteDirtyInfo = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForTargetGeo();
                        // Starts at long.MinValue and is passed by ref, so each per-row call
                        // receives the value left by the previous call.
                        long refreshedDirtivityCacheBits = long.MinValue;

                        // Maps column names to values derived from updateValue at columnIndex. Its
                        // keys mark the pasted columns on pasteDirtyInfo before any row is
                        // processed.
                        Dictionary<string, string> dicOne = MakeDicClipOneData(updateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid);

                        pasteDirtyInfo.SetPastedColumns(dicOne.Keys.ToList());


                        // Rows are processed in list order. With an empty list nothing runs here,
                        // but the commit and ErrorCheck below still run with an empty dtoList.
                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            TargetGeoPasteForUpdateOne(ucTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                                pasteDirtyInfo, ent, con, dicReverseLookup, ref delCommand, ref insCommand, ref updCommand, ref updCommandForReset,
                                ref refreshedDirtivityCacheBits,
                                dtoList, peList);
                        }

                        // Commit happens before ErrorCheck and the paste-error bookkeeping; a
                        // failure in those later steps reaches the catch, which skips the
                        // Rollback once the row writes have been committed.
                        tran.Commit();
                        // Set right after the commit, so any later exception is logged without
                        // attempting a rollback.
                        committed = true;

                        // エラーチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(con, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, dtoList, refreshValidResultDlgt))
                        {
                            // The throw reaches the catch, which logs and shows E0001; the
                            // committed row changes stay in place.
                            throw new Exception("エラーチェックが異常終了");
                        }

                        // Rebuilds the same dictionary as dicOne, only to get its column-name
                        // keys.
                        var listPastedColumnNames = MakeDicClipOneData(updateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid).Keys.ToList();
                        // Merges peList and the pasted columns for the edited rows into
                        // dicPasteErrBitsForTab, using the cache list's column names.
                        ResolveDicPasteErr(lstEditRows, listPastedColumnNames, peList, dicPasteErrBitsForTab, 
                            qeBeki.ColumnNames);

                        // 貼り付け結果を表示
                        if (peList.Count > 0)
                        {
                            // The waiting form is closed before the OK-only warning W0104 is
                            // shown, then the errors are stored in dicPasteErrBitsForTab.
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                            StoreDicPasteErr(peList, dicPasteErrBitsForTab, qeBeki.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception is not rethrown, so control continues to the optional
                        // redraw even after a failure.
                        if (!committed) tran.Rollback();
                        Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                }
            }

            // Runs whether or not the update succeeded, so the grid is refreshed from the cache
            // list in either case.
            if (doGridRedraw)
            {
                GridViewReflesh(qeBeki, ucTab_GridView);
            }
        }


        #endregion

        #region 単一タブのカンマ区切りリストを解決: TargetingDayOfWeekAndTimeZoneBulkUpdate

        /// <summary>
        /// 対象：ターゲット曜日・時間帯★Toｐレベル★
        /// </summary>
        /// <param name="ucTab_GridView"></param>
        /// <param name="updateValue"></param>
        /// <param name="accountId"></param>
        /// <param name="columnIndex"></param>
        /// <param name="lstEditRows"></param>
        /// <param name="doGridRedraw"></param>
        private void TargetingDayOfWeekAndTimeZoneBulkUpdate(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTab_GridView, string updateValue, long accountId, int columnIndex,
            List<long> lstEditRows, bool doGridRedraw)
        {
            List<ValidTargetDTO> dtoList = new List<ValidTargetDTO>();

            SQLiteCommand delCommand = null;
            SQLiteCommand insCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand updCommandForReset = null;

            Dictionary<string, long> dicReverseLookup;
            Dictionary<string, long> dicReverseLookupForTargetListName;
            Dictionary<string, long> dicReverseLookupSub;

            // Uses the schedule cache list in place of the location one; everything below follows
            // the location method's sequence.
            dynamic qeBeki = campaignTargetScheduleCacheList;
            // Read by the catch to skip Rollback once the commit has run.
            bool committed = false;

            using (SQLiteConnection con = SSDbConnection.CreateConnection(accountId))
            {
                con.Open();
                using (SQLiteTransaction tran = con.BeginTransaction())
                {
                    try
                    {
                        List<PasteErrorInfo> peList = new List<PasteErrorInfo>();

                        List<string> lstUpdateValue = new List<string>();

                        lstUpdateValue.Add(updateValue);

                        LoadReverseLookupDictionaly(lstUpdateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid, con, out dicReverseLookup, out dicReverseLookupSub, "", "");
                        LoadReverseLookupDictionalyTargetListName(lstUpdateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid, con, out dicReverseLookupForTargetListName);

                        TargetDayOfWeekAndTimeZoneViewEntitiesRow ent;
                        // One shared scratch row, here of the day-of-week and time-zone row type.
                        ent = new TargetDayOfWeekAndTimeZoneViewEntitiesDataTable().NewTargetDayOfWeekAndTimeZoneViewEntitiesRow();

                        var pasteDirtyInfo = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForTargetDayOfWeekAndTimeZone();
                        // Carried by ref across every per-row call, starting at long.MinValue.
                        long refreshedDirtivityCacheBits = long.MinValue;

                        Dictionary<string, string> dicOne = MakeDicClipOneData(updateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid);

                        // Marks the pasted columns before the loop, as in the location method.
                        pasteDirtyInfo.SetPastedColumns(dicOne.Keys.ToList());

                        for (int rowIndex = 0; rowIndex < lstEditRows.Count; rowIndex++)
                        {
                            // Each row ID gets the same value, dictionaries and shared commands,
                            // and the call adds to dtoList and peList.
                            TargetDayOfWeekAndTimeZonePasteForUpdateOne(ucTab_GridView, columnIndex, accountId, lstEditRows[rowIndex], updateValue,
                                pasteDirtyInfo, ent, con, dicReverseLookup, ref delCommand, ref insCommand, ref updCommand, ref updCommandForReset,
                                ref refreshedDirtivityCacheBits,
                                dtoList, peList);
                        }

                        // As in the location update, the commit comes before ErrorCheck; a
                        // later failure reaches the catch, which skips the Rollback once the
                        // commit has run.
                        tran.Commit();
                        committed = true;

                        // エラーチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(con, ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, dtoList, refreshValidResultDlgt))
                        {
                            // Error checking here uses the CAMPAIGN_TARGET_SCHDULE component type;
                            // a failure reaches the catch after the commit.
                            throw new Exception("エラーチェックが異常終了");
                        }

                        var listPastedColumnNames = MakeDicClipOneData(updateValue, columnIndex, (C1FlexGrid)ucTab_GridView.FlexGrid).Keys.ToList();
                        // Records the paste errors in the same shared dicPasteErrBitsForTab field
                        // used by the location method.
                        ResolveDicPasteErr(lstEditRows, listPastedColumnNames, peList, dicPasteErrBitsForTab, 
                            qeBeki.ColumnNames);

                        // 貼り付け結果を表示
                        if (peList.Count > 0)
                        {
                            CloseWaitingForm();
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                            StoreDicPasteErr(peList, dicPasteErrBitsForTab, qeBeki.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        // Rollback happens only before the commit. After logging, error E0001 is
                        // shown and the method continues.
                        if (!committed) tran.Rollback();
                        Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                }
            }

            if (doGridRedraw)
            {
                // Redraws the schedule grid from its cache list, even after a caught failure.
                GridViewReflesh(qeBeki, ucTab_GridView);
            }
        }

        #endregion
        #endregion
    }
}
