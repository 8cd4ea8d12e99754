/*
 * Supplies the ad-group version of the generic bulk-edit logic. Its checker seeds from the first
 * selected record and folds each later record into a shared record and difference mask. Selected
 * row ids are collected in one bucket and pushed, with the merged record and selection status,
 * into the data model. It also turns combined new/edit/delete flags into a warning message, and
 * reads the account's bidding strategies from SQLite as an id-to-name dictionary.
 */
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class AdGroupBulkEditDataLogic : BulkEditDataLogic<AdGroupBulkEditDataModel, AdGroupBulkEditDTO, DBConnectForAdGroupBulkEdit>
    {
        /// <summary>
        /// Checker that copies its first counted record into checkedValue and passes each later
        /// one, with the current flags, to ColModify, so checkedValue accumulates over the whole
        /// selection.
        /// </summary>
        private sealed class AdGroupValueChecker : ValueCheckerBase<AdGroupBulkEditDTO>
        {
            /// <summary>
            /// 0xFFFFF goes through the int constructor overload, so it becomes the starting value
            /// of flags and _longFlags stays 0.
            /// </summary>
            public AdGroupValueChecker(TargetRecord targetRecord) : base(targetRecord, 0xFFFFF) { }
            protected override void FirstRecord(AdGroupBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }
            protected override void CheckFlags(AdGroupBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }

        public AdGroupBulkEditDataLogic(AdGroupBulkEditDataModel dataModel) : base(dataModel) { }

        protected override ValueCheckerBase<AdGroupBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            return new AdGroupValueChecker(TargetRecord.IgnoreDeleted);
        }

        protected override ValueCheckerBase<AdGroupBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            return new AdGroupValueChecker(TargetRecord.OnlyDeleted);
        }

        protected override bool IsCheckBreak()
        {
            return true;
        }

        /// <summary>
        /// All ids go into a single list keyed by the empty string. ResetDicRowId runs first
        /// because the Dictionary indexer below throws when its key is absent.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, AdGroupBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);
            dicRowId[""].Add(record.RowId);
        }

        /// <summary>
        /// SelectedRowId receives the same List instance held in dicRowId, not a copy, so later
        /// changes to that list are visible through the data model.
        /// </summary>
        protected override void SetDataModel(AdGroupBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, AdGroupBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);
            dataModel.SelectedRowId = dicRowId[""];
            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;
        }

        protected override void SetErrorMessage(AdGroupBulkEditDataModel dataModel, int statusFlags)
        {
            // The deleting notice appears only when Delete is combined with at least one other
            // bit. For example, Edit|Delete (or New|Delete) shows it, while Delete alone or
            // Edit|New clears the message.
            switch (statusFlags)
            {
                case (int)(ShapeType.Edit | ShapeType.Delete):
                case (int)(ShapeType.New | ShapeType.Delete):
                case (int)(ShapeType.Edit | ShapeType.New | ShapeType.Delete):
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;
                default:
                    dataModel.ErrorMessage = string.Empty;
                    break;
            }

            return;
        }
        /// <summary>
        /// 入札戦略リストを返します
        /// </summary>
        public Dictionary<string, string> GetBiddingStrategyList_Where(long accountId, string strWhere = "")
        {
            // SQL文作成用
            StringBuilder strSql = new StringBuilder();

            // 戻り値
            var retList = new Dictionary<string, string>();

            // Any failure is logged and the entries read so far are returned; this includes a
            // failed connection, bad SQL, or Add throwing on a repeated biddingStrategyId.
            try
            {
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
                {
                conn.Open();

                #region SQL文作成

                strSql.Append(" SELECT ");
                strSql.Append(" biddingStrategyId, biddingStrategyName");
                strSql.Append(" FROM ");
                strSql.Append(" BiddingStrategy ");
                // The base condition keeps only rows whose id is neither null nor empty, so every
                // dictionary key is non-empty.
                strSql.Append(" WHERE ");
                strSql.Append(" biddingStrategyId IS NOT NULL ");
                strSql.Append(" AND ");
                strSql.Append(" biddingStrategyId <> '' ");

                // 入札戦略絞込み条件
                if (!string.IsNullOrWhiteSpace(strWhere))
                {
                    // strWhere is appended verbatim after AND, so callers pass a complete SQL
                    // condition. A null, empty or whitespace-only value adds no filter.
                    strSql.Append(" AND ");
                    strSql.Append(strWhere);
                }

                #endregion

                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = strSql.ToString();
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                    while (reader.Read())
                    {
                        // Both columns are turned into strings with ToString; the id becomes the
                        // key and the name the value.
                        retList.Add(reader["biddingStrategyId"].ToString(), reader["biddingStrategyName"].ToString());
                    }
                    reader.Close();
                    }
                }
                }

            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }

            return retList;
        }
    }
}
