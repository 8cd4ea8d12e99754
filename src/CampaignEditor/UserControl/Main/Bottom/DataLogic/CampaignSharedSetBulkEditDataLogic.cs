/*
 * Fills in the bulk-edit hooks for campaign shared sets and adds GetSharedList, which reads
 * shared-list ids and names from the SQLite database opened for an account. In the hook flow, a
 * checker for each record scope compares records with the first one. StoreId gathers RowIds under
 * the empty-string key, and SetDataModel passes them, the checked record and the status to the
 * model. The model's error message is always cleared. GetSharedList does not touch that flow or
 * the data model and needs only an account id.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// キャンペーン共有セット一括編集用データ連携クラスです。
    /// </summary>
    public sealed class CampaignSharedSetBulkEditDataLogic : 
        BulkEditDataLogic<CampaignSharedSetBulkEditDataModel, CampaignSharedSetBulkEditDTO, DBConnectForCampaignSharedSetBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public CampaignSharedSetBulkEditDataLogic(CampaignSharedSetBulkEditDataModel dataModel)
            : base(dataModel)
        {
            // NOP。
        }


        #region  継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<CampaignSharedSetBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // The same checker class serves both scopes, and only the TargetRecord value differs.
            return new CampaignSharedSetValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<CampaignSharedSetBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Returns a new checker on every call, limited to the OnlyDeleted scope.
            return new CampaignSharedSetValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // true ends the check as soon as an error is detected.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, CampaignSharedSetBulkEditDTO record)
        {
            // Makes sure the empty-string key exists before a RowId is added to it.
            ResetDicRowId(dicRowId);

            // Every record adds its RowId to this one list, with no type-based buckets and no
            // duplicate filtering.
            dicRowId[string.Empty].Add(record.RowId);
        }

        /// <summary>
        /// データモデルを設定します。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="dicRowId">RowIDの格納先。</param>
        /// <param name="record">チェックしたデータ。</param>
        /// <param name="status">データの状態。</param>
        protected override void SetDataModel(
            CampaignSharedSetBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            CampaignSharedSetBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Lets the read below succeed even when no RowId was stored.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The caller's status is stored unchanged.
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(
            CampaignSharedSetBulkEditDataModel dataModel,
            int statusFlags)
        {
            // The message is cleared for every flag sum, including 0.
            dataModel.ErrorMessage = string.Empty;
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// SS口座の共有リスト（集客系）リストを作成する。
        /// </summary>
        /// <param name="accountId">口座Id。</param>
        /// <returns>SS口座（集客系）のリスト。</returns>
        public Dictionary<string, string> GetSharedList(long accountId)
        {
            // accountId only chooses the connection. The SQL itself is constant and takes no
            // parameters.
            StringBuilder query = new StringBuilder();
            Dictionary<string, string> dicResult = new Dictionary<string, string>();

            // Declared outside the try block so that finally can dispose it after a failure in
            // Open or in the query.
            SQLiteConnection conn = null;
            try
            {
                // If CreateConnection throws, conn is still null and finally skips Dispose.
                conn = SSDbConnection.CreateConnection(accountId);
                conn.Open();

                query.Append(" SELECT ");
                query.Append("   sharedListId, sharedListName");
                query.Append(" FROM ");
                query.Append("   AccountSharedEntities ");
                query.Append(" WHERE ");
                // These conditions drop rows with a NULL name or an empty id. Rows with a NULL id
                // are dropped as well, because in SQLite NULL <> '' yields NULL, which WHERE
                // treats as false.
                query.Append("   sharedListName IS NOT NULL ");
                query.Append(" AND ");
                query.Append("   sharedListId <> '' ");

                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = query.ToString();

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Both values are converted with ToString. A repeated sharedListId makes
                        // Dictionary.Add throw ArgumentException, which the catch below logs,
                        // leaving only the pairs read before it.
                        dicResult.Add(reader["sharedListId"].ToString(), reader["sharedListName"].ToString());
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try block is logged and swallowed. A failure therefore
                // reaches the caller only as an empty or partial dictionary, never as an
                // exception.
                Common.Logger.Log.Error(string.Empty, ex);
            }
            finally
            {
                // Disposal runs on both success and failure, but only when a connection object was
                // created.
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // The dictionary is empty when no row matches or when the connection could not be
            // opened.
            return dicResult;
        }

        #endregion

        #region チェッカークラス

        /// <summary>
        /// キャンペーン共有セット一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class CampaignSharedSetValueChecker : ValueCheckerBase<CampaignSharedSetBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public CampaignSharedSetValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 3)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(CampaignSharedSetBulkEditDTO record)
            {
                // Copies the first record into checkedValue so that it serves as the comparison
                // baseline.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(CampaignSharedSetBulkEditDTO record)
            {
                // Compares each further record with checkedValue, recording the result through the
                // flags field.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
