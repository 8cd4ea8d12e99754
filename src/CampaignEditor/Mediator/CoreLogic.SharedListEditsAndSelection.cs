/*
 * Adds and edits rows for retargeting lists, account-shared items and shared criteria, and deletes
 * ads. It also maps grid selections to entity IDs, reads the current account, campaign and ad
 * group from the active tree, and loads key structs from SQLite in batches. Grid rows are copied
 * into typed row arrays and passed to the DB layer, which returns the targets to validate; the
 * error check then runs asynchronously, except in AddRetargetingList, where it runs in line. Each
 * cache list's IdList maps a grid row index to an entity ID. After an add or delete, the cache is
 * updated and the BindingSource is reset so the grid reads rows again through that mapping.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using static CampaignEditor.DBAccess.Data.DBAccess;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;
using Tools = CampaignEditor.Common.Tools;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Runs on one connection for the current account. It adds the item, appends its ID to the
        /// cache, checks errors, then refreshes and scrolls the grid, in that order, so the
        /// refreshed grid already knows the new ID.
        /// </summary>
        internal void AddRetargetingList(TargetListType targetListType, UcRetargetingListTab_GridView ucRetargetingListTab_GridView)
        {
            using (var sqliteConnection = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            {
                List<ValidTargetDTO> listRevicedValiTargetEntity;
                long newId;

                //リマーケティング リスト項目追加
                dbAccess.AddRetargetingList(sqliteConnection, Editor.CurrentAccountId, targetListType, out listRevicedValiTargetEntity, out newId);
                // The new ID goes to the end of IdList, so it lines up with the last row the
                // rebound grid will show.
                retargetingListCacheList.IdList.Add(newId);

                //エラーチェック
                if (!ErrorCheck(sqliteConnection, ComponentType.RETARGETING_LIST, Editor.CurrentAccountId, listRevicedValiTargetEntity, refreshValidResultDlgt))
                {
                    // This exception leaves the using block, so the connection is still disposed,
                    // but the cache is not cleared and the grid is not rebound, although newId is
                    // already in IdList.
                    throw new Exception("エラーチェックが異常終了");
                }

                // Clearing the cached row data makes the rebound grid load its rows again from
                // IdList, which now includes the new ID.
                retargetingListCacheList.ClearCache();

                // BeginUpdate stops redrawing while the grid is rebound; the finally block makes
                // sure EndUpdate runs even if ResetBindings or the scroll throws.
                ucRetargetingListTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((System.Windows.Forms.BindingSource)ucRetargetingListTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                    var grid = ucRetargetingListTab_GridView.gridRetargetingList;
                    // Sets the top row to the last row index so the appended row is in view; for
                    // example, with 10 rows TopRow becomes 9.
                    grid.TopRow = grid.Rows.Count - 1;
                }
                finally
                {
                    ucRetargetingListTab_GridView.FlexGrid.EndUpdate();
                }
            }
        }

        #region DBAccess以下のソース

        internal void AccountSharedEdited(DataRow senderRow, long accountId, DBAccess.DTO.ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row in a one-element list and uses the list overload.
            AccountSharedEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Array.Copy casts each DataRow to AccountSharedViewEntitiesRow and throws if any row is
        /// not of that type. The proxy takes the array by ref and returns the targets that the
        /// asynchronous check validates.
        /// </summary>
        internal void AccountSharedEdited(List<DataRow> senderRows, long accountId, DBAccess.DTO.ValidTaskParamDTO validTaskParam)
        {
            DBAccess.Common.ResultCode resultCode;
            // The empty array is resized to senderRows.Count, so the copy fills an array of
            // exactly that length.
            DBAccess.GridDataSet.AccountSharedViewEntitiesRow[] ari = new DBAccess.GridDataSet.AccountSharedViewEntitiesRow[0];
            Array.Resize(ref ari, senderRows.Count);
            Array.Copy(senderRows.ToArray(), ari, senderRows.Count);

            List<DBAccess.DTO.ValidTargetDTO> listRevicedValiTargetEntity;
            resultCode = dbConnectProxy.EditAccountSharedRows(ref ari, out listRevicedValiTargetEntity);
            switch (resultCode)
            {
                case DBAccess.Common.ResultCode.Success:
                    // 成功時はここで何もしない
                    break;

                // The edit failed (Error), so the user is told and no error
                // check starts. Any other result code falls through to the asynchronous check.
                case DBAccess.Common.ResultCode.Error:
                    Message("E0001", ss03_1);
                    return;
            }

            // エラーチェック処理は非同期で行う。
            DBAccess.Data.DBAccess.ErrorCheckAsync(DBAccess.DTO.ComponentType.ACCOUNT_SHARED, accountId, listRevicedValiTargetEntity, validTaskParam);
        }

        internal void SetAddGridDataSetAccountShared(DataRow senderRow, UcAccountSharedTab_GridView ucAccountSharedTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row in a one-element list and uses the list overload.
            SetAddGridDataSetAccountShared(new List<DataRow>() { senderRow }, ucAccountSharedTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Expects at least one row: only ari[0] gets the account, status and shape values, and an
        /// empty list fails when ari[0] is read. The remaining rows are passed on as they are.
        /// </summary>
        internal void SetAddGridDataSetAccountShared(List<DataRow> addRows, UcAccountSharedTab_GridView ucAccountSharedTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            DBAccess.Common.ResultCode resultCode;
            DBAccess.GridDataSet.AccountSharedViewEntitiesRow[] ari = new DBAccess.GridDataSet.AccountSharedViewEntitiesRow[0];
            Array.Resize(ref ari, addRows.Count);
            Array.Copy(addRows.ToArray(), ari, addRows.Count);
            DBAccess.DTO.SimpleComponentDTO outDataAccountComponent;

            // The new row is tied to the account selected in the active tree, and that same
            // account is used for the error check further down.
            GetActiveTree(out outDataAccountComponent, false);
            ari[0].accountId = outDataAccountComponent.AccountID;
            ari[0].status = 1;
            ari[0].shape = 1;

            List<DBAccess.DTO.ValidTargetDTO> listRevicedValiTargetEntity;
            resultCode = dbAccess.AddAccountSharedViaForm(ref ari, out listRevicedValiTargetEntity);
            if (resultCode != DBAccess.Common.ResultCode.Success)
            {
                Logger.Log.Error("SetAddGridDataSetAccountSharedに失敗しました");

                // If the add fails, the row just above the grid's last row is removed; for
                // example, with 12 rows the row at index 10 goes.
                int iRowCountLastButNext = ucAccountSharedTab_GridView.gridAccountShared.Rows.Count - 2;
                ucAccountSharedTab_GridView.gridAccountShared.RemoveItem(iRowCountLastButNext);
                // Only Error shows a message to the user. The Success case cannot be reached
                // inside this branch, and any other code is only logged.
                switch (resultCode)
                {
                    case DBAccess.Common.ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;

                    case DBAccess.Common.ResultCode.Success:
                        break;
                }
            }
            else
            {
                //追加成功時はIDキャッシュを更新する
                accountSharedCacheList.IdList[accountSharedCacheList.IdList.Count - 1] = Convert.ToInt64(ari[0].id);

                // Only the cache entry at that last index is loaded again, so the new row shows
                // the stored values.
                accountSharedCacheList.Load(accountSharedCacheList.IdList.Count - 1);

                // エラーチェック処理は非同期で行う。
                DBAccess.Data.DBAccess.ErrorCheckAsync(DBAccess.DTO.ComponentType.ACCOUNT_SHARED, outDataAccountComponent.AccountID, listRevicedValiTargetEntity, validTaskParam);
            }
        }

        internal void SharedCriterionEdited(DataRow senderRow, long accountId, DBAccess.DTO.ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row in a one-element list and uses the list overload.
            SharedCriterionEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Follows the same steps as AccountSharedEdited, using the shared-criterion row type,
        /// proxy call and component type.
        /// </summary>
        internal void SharedCriterionEdited(List<DataRow> senderRows, long accountId, DBAccess.DTO.ValidTaskParamDTO validTaskParam)
        {
            DBAccess.Common.ResultCode resultCode;
            DBAccess.GridDataSet.SharedCriterionViewEntitiesRow[] ari = new DBAccess.GridDataSet.SharedCriterionViewEntitiesRow[0];
            Array.Resize(ref ari, senderRows.Count);
            Array.Copy(senderRows.ToArray(), ari, senderRows.Count);

            List<DBAccess.DTO.ValidTargetDTO> listRevicedValiTargetEntity;
            resultCode = dbConnectProxy.EditSharedCriterionRows(ref ari, out listRevicedValiTargetEntity);
            switch (resultCode)
            {
                case DBAccess.Common.ResultCode.Success:
                    // 成功時はここで何もしない
                    break;

                // The edit failed (Error), so no error check starts.
                case DBAccess.Common.ResultCode.Error:
                    Message("E0001", ss03_1);
                    return;
            }

            // エラーチェック処理は非同期で行う。
            DBAccess.Data.DBAccess.ErrorCheckAsync(DBAccess.DTO.ComponentType.SHARED_CRITERION, accountId, listRevicedValiTargetEntity, validTaskParam);
        }

        internal void SetAddGridDataSetSharedCriterion(DataRow senderRow, UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row in a one-element list and uses the list overload.
            SetAddGridDataSetSharedCriterion(new List<DataRow>() { senderRow }, ucSharedCriterionTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Follows the same steps as SetAddGridDataSetAccountShared, using the shared-criterion
        /// grid, cache and DB call, and it also needs at least one row.
        /// </summary>
        internal void SetAddGridDataSetSharedCriterion(List<DataRow> addRows, UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            DBAccess.Common.ResultCode resultCode;
            DBAccess.GridDataSet.SharedCriterionViewEntitiesRow[] ari = new DBAccess.GridDataSet.SharedCriterionViewEntitiesRow[0];
            Array.Resize(ref ari, addRows.Count);
            Array.Copy(addRows.ToArray(), ari, addRows.Count);
            DBAccess.DTO.SimpleComponentDTO outDataAccountComponent;

            // ツリーで選択中のアカウントIDを設定する
            GetActiveTree(out outDataAccountComponent, false);
            ari[0].accountId = outDataAccountComponent.AccountID;
            ari[0].status = 1;
            ari[0].shape = 1;

            List<DBAccess.DTO.ValidTargetDTO> listRevicedValiTargetEntity;
            resultCode = dbAccess.AddSharedCriterionViaForm(ref ari, out listRevicedValiTargetEntity);
            if (resultCode != DBAccess.Common.ResultCode.Success)
            {
                Logger.Log.Error("SetAddGridDataSetSharedCriterionに失敗しました");

                // On failure, removes the row just above the last row of the shared-criterion
                // grid.
                int iRowCountLastButNext = ucSharedCriterionTab_GridView.gridSharedCriterion.Rows.Count - 2;
                ucSharedCriterionTab_GridView.gridSharedCriterion.RemoveItem(iRowCountLastButNext);
                switch (resultCode)
                {
                    case DBAccess.Common.ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;

                    case DBAccess.Common.ResultCode.Success:
                        break;
                }
            }
            else
            {
                //追加成功時はIDキャッシュを更新する
                sharedCriterionCacheList.IdList[sharedCriterionCacheList.IdList.Count - 1] = Convert.ToInt64(ari[0].id);

                // Loads only the newly filled last slot of the shared-criterion cache.
                sharedCriterionCacheList.Load(sharedCriterionCacheList.IdList.Count - 1);

                // エラーチェック処理は非同期で行う。
                DBAccess.Data.DBAccess.ErrorCheckAsync(DBAccess.DTO.ComponentType.SHARED_CRITERION, outDataAccountComponent.AccountID, listRevicedValiTargetEntity, validTaskParam);
            }
        }

        /// <summary>
        /// Handles a single row only. Any result other than Error, Success included, goes on to the
        /// asynchronous error check.
        /// </summary>
        internal void RetargetingListEdited(DataRow senderRow, long accountId, DBAccess.DTO.ValidTaskParamDTO validTaskParam)
        {
            DBAccess.Common.ResultCode resultCode;
            // The as-cast gives null when the row is not a RetargetingListViewRow, and that null
            // is passed to the proxy as it is.
            DBAccess.GridDataSet.RetargetingListViewRow settedXml = senderRow as DBAccess.GridDataSet.RetargetingListViewRow;

            List<DBAccess.DTO.ValidTargetDTO> listRevicedValiTargetEntity;
            resultCode = dbConnectProxy.EditRetargetingListRow(settedXml, out listRevicedValiTargetEntity);
            switch (resultCode)
            {
                case DBAccess.Common.ResultCode.Error:
                    Message("E0001", ss03_1);
                    return;
            }

            // エラーチェック処理は非同期で行う。
            DBAccess.Data.DBAccess.ErrorCheckAsync(DBAccess.DTO.ComponentType.RETARGETING_LIST, accountId, listRevicedValiTargetEntity, validTaskParam);
        }
        #endregion

        /// <summary>
        /// Walks the inclusive row range from GetRowMin to GetRowMax and keeps only indices inside
        /// idList. For example, rows -1 to 2 with 5 IDs give the IDs at indices 0, 1 and 2.
        /// </summary>
        public List<long> GetSelectedIdList(C1FlexGrid flexGrid, IList<long> idList)
        {
            int r1 = GetRowMin(flexGrid);
            int r2 = GetRowMax(flexGrid);
            List<long> selectedIdList = new List<long>();
            for (int i = r1; i <= r2; i++)
            {
                if (0 <= i && i < idList.Count)
                {
                    selectedIdList.Add(idList[i]);
                }
            }

            return selectedIdList;
        }

        /// <summary>
        /// Takes the ID from column colName of each cached row instead of from idList. The bounds
        /// check still uses idList.Count, and the dynamic value must convert to long when it is
        /// added.
        /// </summary>
        public List<long> GetSelectedIdList(C1FlexGrid flexGrid, IList<long> idList, dynamic cacheList, string colName)
        {
            int r1 = GetRowMin(flexGrid);
            int r2 = GetRowMax(flexGrid);
            List<long> selectedIdList = new List<long>();
            for (int i = r1; i <= r2; i++)
            {
                if (0 <= i && i < idList.Count)
                {
                    selectedIdList.Add(cacheList[i][colName]);
                }
            }

            return selectedIdList;
        }

        /// <summary>
        /// Reads the account ID from the active tree's current selection.
        /// </summary>
        public long GetAccountId()
        {
            SimpleComponentDTO sct;
            GetActiveTree(out sct, false);
            return sct.AccountID;
        }

        /// <summary>
        /// Reads the account from the feed folder tree instead of the main tree.
        /// </summary>
        public long GetAccountIdByFeedFolderTree()
        {
            SimpleComponentDTO sct;
            GetActiveFeedFolderTree(out sct, false);
            return sct.AccountID;
        }

        /// <summary>
        /// Returns 0 when the tree selection has no campaign.
        /// </summary>
        public long GetCampaignId()
        {
            SimpleComponentDTO sct;
            GetActiveTree(out sct, false);
            if (sct.CampaignID.HasValue)
            {
                return sct.CampaignID.Value;
            }
            return 0;
        }

        /// <summary>
        /// Returns the campaign name from the tree selection without checking it.
        /// </summary>
        public string GetCampaignName()
        {
            SimpleComponentDTO sct;
            GetActiveTree(out sct, false);
            return sct.CampaignName;
        }

        /// <summary>
        /// Returns 0 when the tree selection has no ad group.
        /// </summary>
        public long GetAdGroupId()
        {
            SimpleComponentDTO sct;
            GetActiveTree(out sct, false);
            if (sct.AdGroupID.HasValue)
            {
                return sct.AdGroupID.Value;
            }
            return 0;
        }

        /// <summary>
        /// Returns the ad group name from the tree selection without checking it.
        /// </summary>
        public string GetAdGroupName()
        {
            SimpleComponentDTO sct;
            GetActiveTree(out sct, false);
            return sct.AdGroupName;
        }

        /// <summary>
        /// Turns the selected rows into ad key structs and asks the proxy to delete them. Only
        /// after a successful delete does it clear paste error state, remove IDs from the cache and
        /// rebind the grid.
        /// </summary>
        internal void GridDeleteAd(C1FlexGrid flexGrid, long accountId)
        {
            List<long> listIds = this.GetSelectedIdList(flexGrid, this.adGroupAdCacheList.IdList);
            List<DBAccess.DTO.KeyEntities.AdGroupAdEntitiesKeyDTO> listRemoveAds = MakeRemoveRowsParameterStruct<DBAccess.DTO.KeyEntities.AdGroupAdEntitiesKeyDTO>(accountId, listIds);
            if (listRemoveAds.Count == 0)
            {
                return; //1件も対象が無ければ削除は実行しない。
            }

            // 削除処理
            List<long> removeIdList = null;
            // The proxy reports which IDs it actually removed, and only those are taken out of the
            // cache.
            ResultCode resultCode = dbConnectProxy.RemoveAdRows(accountId, listRemoveAds, out removeIdList, refreshValidResultDlgt);
            if (resultCode != ResultCode.Success)
            {
                // On failure the cache and the grid stay as they were.
                return;
            }

            // コピー前メモリの情報は削除。 
            if (dicPasteErrBitsForTab.Count > 0)
            {
                // Clears the stored paste error bits because their entries may refer to rows that
                // no longer exist.
                dicPasteErrBitsForTab.Clear();
            }

            // 削除キャッシュ
            CampaignEditor.Common.Tools.FastListRemove(this.adGroupAdCacheList.IdList, removeIdList);
            this.adGroupAdCacheList.ClearCache();
            (flexGrid.DataSource as System.Windows.Forms.BindingSource).ResetBindings(false);
        }

        /// <summary>
        /// IEntitiesKeyのUPDATE前提の操作実行用パラメータコレクション作成
        /// </summary>
        public List<T> MakeRemoveRowsParameterStruct<T>(long accountID, List<long> targetIdList) where T : struct, IEntitiesKey
        {
            // Batch size is the ID count, capped at 800. For example, 1,900 IDs give a size of 800
            // and chunks of 800, 800 and 300, while 5 IDs give one chunk of 5.
            int sqlParameterBatchCountLimit = 800;
            int sqlParameterBatchCount = sqlParameterBatchCountLimit < targetIdList.Count ? sqlParameterBatchCountLimit : targetIdList.Count;

            IEnumerable<IEnumerable<long>> IEnum_IEnum_targetIdbatchDatas = Tools.ChunkList(targetIdList, sqlParameterBatchCount);
            List<T> removeRows = new List<T>();
            SSDbConnection ssDb = new SSDbConnection();
            using (SQLiteConnection connect = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountID))
            {
                SQLiteCommand sqlCommand = connect.CreateCommand();
                // The SQL is built once for that fixed number of placeholders and reused for every
                // chunk.
                sqlCommand.CommandText = new T().SQL(sqlParameterBatchCount);

                // SQLパラメーター定義エリアの入れ物作成
                for (int i = 0; i < sqlParameterBatchCount; i++)
                {
                    // Positional parameters are created once; only their values change from chunk
                    // to chunk.
                    sqlCommand.Parameters.Add(new SQLiteParameter());
                }

                connect.Open();
                foreach (var idbatchDatas in IEnum_IEnum_targetIdbatchDatas)
                {
                    List<long> idBatchDatas = idbatchDatas.ToList();
                    for (int i = 0; i < sqlParameterBatchCount; i++)
                    {
                        // A short last chunk fills its spare slots with long.MinValue, so every
                        // placeholder has a value; with 300 IDs in an 800-slot batch, 500 slots
                        // get it.
                        sqlCommand.Parameters[i].Value = i < idBatchDatas.Count ? idBatchDatas[i] : long.MinValue;
                    }

                    using (SQLiteDataReader sqlReader = sqlCommand.ExecuteReader())
                    {
                        while (sqlReader.Read())
                        {
                            T tRecord = new T();
                            // Each record reads its own fields from the current reader row.
                            tRecord.Read(sqlReader);
                            removeRows.Add(tRecord);
                        }
                    }
                }

                // Closes the connection early; the using block disposes of it after this in any
                // case.
                connect.Close();
            }
            // Sorts the results by each row ID's position in targetIdList, so they follow the
            // caller's order; for example, IDs [7, 3] read back as 3 then 7 come out as 7 then 3.
            // IndexOf is called for each row, and IDs not found get -1 and sort first.
            removeRows = removeRows.OrderBy(r => targetIdList.IndexOf(r.GetRowId())).ToList();

            return removeRows;
        }

        /// <summary>
        /// IEntitiesKeyのUPDATE前提の操作実行用パラメータコレクション作成
        /// </summary>
        public List<T> MakeEditRowsParameterStruct<T>(long accountID, List<long> targetIdList) where T : struct, IEntitiesKey
        {
            // Batches the same way as MakeRemoveRowsParameterStruct, with up to 800 parameters
            // padded with long.MinValue, and here the command is disposed by its own using.
            int sqlParameterBatchCountLimit = 800;
            int sqlParameterBatchCount = sqlParameterBatchCountLimit < targetIdList.Count ? sqlParameterBatchCountLimit : targetIdList.Count;

            IEnumerable<IEnumerable<long>> IEnum_IEnum_targetIdbatchDatas = Tools.ChunkList(targetIdList, sqlParameterBatchCount);
            List<T> editRows = new List<T>();
            using (SQLiteConnection connect = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountID))
            using (SQLiteCommand sqlCommand = connect.CreateCommand())
            {
                sqlCommand.CommandText = new T().SQL(sqlParameterBatchCount);

                // SQLパラメーター定義エリアの入れ物作成
                for (int i = 0; i < sqlParameterBatchCount; i++)
                {
                    sqlCommand.Parameters.Add(new SQLiteParameter());
                }

                connect.Open();

                foreach (var idbatchDatas in IEnum_IEnum_targetIdbatchDatas)
                {
                    List<long> idBatchDatas = idbatchDatas.ToList();
                    for (int i = 0; i < sqlParameterBatchCount; i++)
                    {
                        sqlCommand.Parameters[i].Value = i < idBatchDatas.Count ? idBatchDatas[i] : long.MinValue;
                    }

                    using (SQLiteDataReader sqlReader = sqlCommand.ExecuteReader())
                    {
                        while (sqlReader.Read())
                        {
                            T tRecord = new T();
                            tRecord.Read(sqlReader);
                            editRows.Add(tRecord);
                        }
                    }
                }
            }

            // These results are not sorted, so they stay in the order the query returned them
            // within each chunk, chunk after chunk.
            return editRows;
        }
    }
}
