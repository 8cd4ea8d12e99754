/*
 * Supplies the campaign-specific parts of a generic bulk-edit data logic and reads bidding
 * strategies from a per-account SQLite database. StoreId fills a row-id dictionary under the
 * empty-string key and under campaign-type keys, and SetDataModel later reads that same dictionary
 * back into the data model along with the edited record and its status. Status flags are turned
 * into a notice text, and a nested checker compares each record against the first one it sees.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary> CampaignBulkEditのデータロジッククラス </summary>
    public sealed class CampaignBulkEditDataLogic : BulkEditDataLogic<CampaignBulkEditDataModel, CampaignBulkEditDTO, DBConnectForCampaignBulkEdit>
    {
        public CampaignBulkEditDataLogic(CampaignBulkEditDataModel dataModel) : base(dataModel)
        {
        }
        protected override ValueCheckerBase<CampaignBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Only records that are not deleted are examined by this checker.
            return new CampaignValueChecker(TargetRecord.IgnoreDeleted);
        }

        protected override ValueCheckerBase<CampaignBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            return new CampaignValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary> エラーの判定方法 </summary>
        protected override bool IsCheckBreak()
        {
            // The answer is the same for every record, so this setting never varies for campaigns.
            return true;
        }

        /// <summary> Idを保持する </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, CampaignBulkEditDTO record)
        {
            // Runs before the "" entry is read on the next line; indexing a Dictionary with a
            // missing key throws KeyNotFoundException.
            ResetDicRowId(dicRowId);

            // 該当行rowIdを全体、広告タイプ、シェイプのDicに格納する
            dicRowId[""].Add(record.RowId);
            // Each row id is also filed under its campaign type, with the shape passed along.
            StoreRowIdByCampaignType(dicRowId, record.CampaignType, record.RowId, record.Shape);
        }

        /// <summary>プロパティを設定する</summary>
        protected override void SetDataModel(CampaignBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, CampaignBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            // 選択行Idを更新
            dataModel.SelectedRowId = dicRowId[""];

            // 編集対象のキャンペーンを更新
            dataModel.CopyTo(record);

            // 編集対象のステータスを更新
            dataModel.SelectedStatus = status;

            // Prepares the four type keys that are indexed next, so each of the four lines below
            // reads an existing entry.
            ResetDicCampaignTypeCount(dicRowId);

            // 広告タイプ別キャンペーン数を更新
            dataModel.RowIdOfCampaignTypeNone = dicRowId["None"];
            dataModel.RowIdOfCampaignTypeStandard = dicRowId["Standard"];
            dataModel.RowIdOfCampaignTypeMobileApp = dicRowId["MobileApp"];
            dataModel.RowIdOfCampaignTypeDAS = dicRowId["DAS"];
        }

        /// <summary> エラーメッセージを設定する </summary>
        protected override void SetErrorMessage(CampaignBulkEditDataModel dataModel, int statusFlags)
        {
            // The flags are matched as whole values, not bit by bit: 3 gives the uploaded-campaign
            // notice, 5, 6 or 7 give the deleting notice, and 1, 2 or 4 fall to the default.
            switch (statusFlags)
            {
                case 3:
                    //フラグの値が3⇒編集済みのキャンペーンのみ
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedCampaign;
                    break;
                case 5:
                case 6:
                case 7:
                    // フラグの値が5~7⇒削除済みのキャンペーンと、取り込んだが未反映/なおかつ削除で変更があるもの
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;

                default:
                    // Any other value, 0 included, clears the message so that an earlier notice
                    // does not remain.
                    dataModel.ErrorMessage = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Applies the same per-key reset to each of the four campaign-type keys.
        /// </summary>
        private void ResetDicCampaignTypeCount(Dictionary<string, List<long>> dicCampaignTypeCount)
        {
            ResetDicList("None", dicCampaignTypeCount);
            ResetDicList("Standard", dicCampaignTypeCount);
            ResetDicList("MobileApp", dicCampaignTypeCount);
            ResetDicList("DAS", dicCampaignTypeCount);
        }

        /// <summary>入札戦略リストを取得する</summary>
        /// <param name="accountId"></param>
        /// <param name="strWhere"></param>
        /// <returns>入札戦略リスト</returns>
        public Dictionary<string, string> GetBiddingStrategyList_Where(long accountId, string strWhere = "")
        {
            var sbSql_sel = new StringBuilder();
            var dicTmp = new Dictionary<string, string>();

            try
            {

                // A connection is opened per account id, and the using block closes it even when
                // an exception is thrown.
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
                {
                conn.Open();

                // SQL取得処理
                sbSql_sel.Append(" SELECT ");
                sbSql_sel.Append(" biddingStrategyId, biddingStrategyName");
                sbSql_sel.Append(" FROM ");
                sbSql_sel.Append(" BiddingStrategy ");
                sbSql_sel.Append(" WHERE ");                
                sbSql_sel.Append(" biddingStrategyId IS NOT NULL ");
                sbSql_sel.Append(" AND ");
                sbSql_sel.Append(" biddingStrategyId <> '' ");
                
                // Empty or whitespace-only conditions are skipped; otherwise the text is appended
                // after AND exactly as given, so it must be a complete SQL condition.
                if (!string.IsNullOrWhiteSpace(strWhere))
                {
                    sbSql_sel.Append(" AND ");
                    sbSql_sel.Append(strWhere);
                }

                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sbSql_sel.ToString();

                    SQLiteDataReader drCampaign = cmd.ExecuteReader();

                    while (drCampaign.Read())
                    {
                        // Dictionary.Add throws ArgumentException on a repeated id; the catch
                        // below then returns only the rows read before that one.
                        dicTmp.Add(drCampaign["biddingStrategyId"].ToString(), drCampaign["biddingStrategyName"].ToString());
                    }

                    drCampaign.Close();

                }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged but not rethrown, so callers get an empty or partial
                // dictionary instead of an exception.
                Log.Error("", ex);
            }

            return dicTmp;
        }

        /// <summary>戦略名からタイプを取得する</summary>
        /// <param name="accountId"></param>
        /// <param name="typeName"></param>
        /// <returns>タイプ</returns>
        public int GetBiddingStrategyTypeFromName(long accountId, string typeName)
        {
            // -1 is returned when no row matches the name or when an error happens before any
            // value is read.
            int bstType = -1;

            var sbSql_sel = new StringBuilder();

            try
            {

                using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
                {
                conn.Open();

                // SQL取得処理
                sbSql_sel.Append(" SELECT ");
                sbSql_sel.Append(" biddingStrategyType");
                sbSql_sel.Append(" FROM ");
                sbSql_sel.Append(" BiddingStrategy ");
                sbSql_sel.Append(" WHERE ");                
                sbSql_sel.Append(" biddingStrategyName = @biddingStrategyName");

                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sbSql_sel.ToString();
                    // The name is trimmed before matching; a null typeName makes Trim throw, and
                    // the catch turns that into the result -1.
                    cmd.Parameters.AddWithValue("@biddingStrategyName", typeName.Trim());

                    using (SQLiteDataReader drCampaign = cmd.ExecuteReader())
                    {

                    // When several rows share the name, the value from the last row read is
                    // returned.
                    while (drCampaign.Read())
                    {
                        // A non-numeric value makes Convert.ToInt32 throw FormatException, which
                        // is caught below, and bstType keeps what it held before.
                        bstType = Convert.ToInt32(drCampaign["biddingStrategyType"].ToString());
                    }

                    drCampaign.Close();
                    }

                }
                }

            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }

            return bstType;
        }

        private sealed class CampaignValueChecker : ValueCheckerBase<CampaignBulkEditDTO>
        {
            /// <summary>
            /// The second base argument is a fixed numeric value passed on as is.
            /// </summary>
            public CampaignValueChecker(TargetRecord targetRecord) : base(targetRecord, 274877906943)
            {
            }
            
            protected override void FirstRecord(CampaignBulkEditDTO record)
            {
                // The first record becomes the reference value that later records are compared
                // against.
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(CampaignBulkEditDTO record)
            {
                // Each following record is compared with the reference through ColModify, which is
                // also given _longFlags.
                checkedValue.ColModify(_longFlags, record);
            }
        }
    }
}
