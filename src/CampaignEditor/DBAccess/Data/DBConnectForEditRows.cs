/*
 * Writes edited campaign rows and ad group rows from the grid into the SQLite database of the
 * first row's account. Each method does all its work in one transaction. For each row it calls the
 * undo and redo-table hard-delete helpers for that entity and its label associations, then runs an
 * UPDATE built from the row's values, then refreshes the label associations. The UPDATE turns
 * display values into code ids through codeMaster. Each row's status is then set to 1 in memory,
 * and entries are added to validTargetList: an INSERT and DELETE pair when the campaign id moved,
 * otherwise an UPDATE. If every row succeeds, EndEdit runs on all rows and the transaction
 * commits. Any exception rolls back, runs CancelEdit on all rows and returns Error, and the
 * connection is disposed in every case.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.DBAccess.Data {
    /// <summary>
    /// 編集操作によるデータベースアクセスクラス。
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection {
        /// <summary>
        /// キャンペーン行の編集。
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditCampaignRows(ref GridDataSet.CampaignViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList) {
            // The campaign edit runs all rows as one unit: a failure on any row discards the
            // database changes for every row, including rows written earlier in the loop.
            Logger.Log.Debug("【DB start】 EditCampaignRows()");

            ResultCode results = ResultCode.Success;

            // エンティティネーム整合チェック用。
            List<string> campaignEntities = new List<string>();
            List<string> adGroupEntities = new List<string>();
            List<string> adEntities = new List<string>();
            List<string>[] allEntities = new List<string>[] { campaignEntities, adGroupEntities, adEntities };
            
            // The out list is assigned before anything can throw, so callers get a list even when
            // Error is returned.
            validTargetList = new List<ValidTargetDTO>();


            // The account id comes from the first row only and is used for the connection and
            // every lookup. An empty array throws here, before any connection is opened.
            long accountId = rows[0].accountId;
            // The connection is kept in the field so the undo, hard-delete and label helpers
            // called below can use it; the finally block disposes it.
            this.connection = CreateConnection(accountId);
            this.connection.Open();
            using (SQLiteTransaction transaction = this.connection.BeginTransaction()) {
                Logger.Log.Debug("transaction 開始");
                try {
                    #region 行編集
                    Tools tools = new Tools();
                    foreach (GridDataSet.CampaignViewEntitiesRow row in rows) {
                        allEntities[0].Clear();
                        allEntities[1].Clear();
                        allEntities[2].Clear();

                        long campaignId = row.campaignId;

                        // The undo helpers run first, then the CampaignEntitiesRedo and
                        // LabelAssociationsRedo rows for this campaign id are hard-deleted, all
                        // before the UPDATE below rewrites the row.
                        undoCampaignEntities(accountId, campaignId);
                        UndoLabelAssociations(ComponentType.CAMPAIGN, campaignId, row.id);
                        hardDeleteCampaign("CampaignEntitiesRedo", accountId, new long[] { campaignId });
                        HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.CAMPAIGN, new long[] { campaignId });
                        // アップデート

                        using (SQLiteCommand command = this.connection.CreateCommand()) {
                            // Text values are inlined as SQL literals with single quotes doubled,
                            // so a name such as Bob's becomes 'Bob''s'. A null column becomes the
                            // bare keyword NULL.
                            string campaignName = "NULL";
                            if (row.IscampaignNameNull() == false) {
                                campaignName = "'" + row.campaignName.Replace("'", "''") + "'";
                            }
                            // userStatus has no null check, so it is always looked up and written
                            // as a numeric code id.
                            string userStatus = codeMaster.GetCodeIdValue("UserStatus", row.userStatus).ToString();
                            string startDate = "NULL";
                            if (row.IsstartDateNull() == false) {
                                // The start date is written as quoted eight-digit text in year,
                                // month, day order.
                                startDate = "'" + row.startDate.ToString("yyyyMMdd") + "'";
                            }
                            string endDate = "NULL";
                            if (row.IsendDateNull() == false) {
                                // The end date passes through tools.getChangeDateTime before
                                // formatting.
                                DateTime dateTime = tools.getChangeDateTime(row.endDate);
                                endDate = "'" + dateTime.ToString("yyyyMMdd") + "'";
                                // The formatted value is fixed before this check, so the UPDATE
                                // still writes it. A failing checkDateTime only clears endDate on
                                // the grid row.
                                if (!tools.checkDateTime(dateTime)) {
                                    row.SetendDateNull();
                                }
                            }
                            string amount = "NULL";
                            if (row.IsamountNull() == false) {
                                // Numeric fields are inlined unquoted from ToString, or NULL when
                                // the column is null.
                                amount = row.amount.ToString();
                            }
                            string biddingStrategyType = "NULL";
                            if (row.IsbiddingStrategyTypeNull() == false) {
                                // Each coded field maps its display text to a code id under the
                                // category key given in the call.
                                biddingStrategyType = codeMaster.GetCodeIdValue("BiddingStrategyType", row.biddingStrategyType).ToString();
                            }
                            string bidCeiling = "NULL";
                            if (row.IsbidCeilingNull() == false) {
                                bidCeiling = row.bidCeiling.ToString();
                            }
                            string deliveryMethod = "NULL";
                            if (row.IsdeliveryMethodNull() == false) {
                                deliveryMethod = codeMaster.GetCodeIdValue("CampaignService.BudgetDeliveryMethod", row.deliveryMethod).ToString();
                            }
                            string bidMultiplier = "NULL";
                            if (row.IsbidMultiplierNull() == false) {
                                bidMultiplier = row.bidMultiplier.ToString();
                            }
                            string tabletBidMultiplier = "NULL";
                            if (row.IstabletBidMultiplierNull() == false) {
                                tabletBidMultiplier = row.tabletBidMultiplier.ToString();
                            }
                            string desktopBidMultiplier = "NULL";
                            if (row.IsdesktopBidMultiplierNull() == false) {
                                desktopBidMultiplier = row.desktopBidMultiplier.ToString();
                            }
                            string networkCoverageType = "NULL";
                            if (row.IsnetworkCoverageTypeNull() == false) {
                                networkCoverageType = codeMaster.GetCodeIdValue("CampaignTargetService.NetworkCoverageType", row.networkCoverageType).ToString();
                            }
                            string positiveGeoTargetType = "NULL";
                            if (row.IsincludedProvincesTypeNull() == false) {
                                positiveGeoTargetType = codeMaster.GetCodeIdValue("CampaignService.GeoTargetType", row.includedProvincesType).ToString();
                            }
                            string negativeGeoTargetType = "NULL";
                            if (row.IsexcludedProvincesTypeNull() == false) {
                                negativeGeoTargetType = codeMaster.GetCodeIdValue("CampaignService.NegativeGeoTargetType", row.excludedProvincesType).ToString();
                            }
                            string trackingUrl = "NULL";
                            if (row.IstrackingUrlNull() == false) {
                                trackingUrl = "'" + row.trackingUrl.Replace("'", "''") + "'";
                            }
                            string customParameters = "NULL";
                            if (row.IscustomParametersNull() == false) {
                                customParameters = "'" + row.customParameters.Replace("'", "''") + "'";
                            }
                            string biddingStrategyId = "NULL";
                            // The strategy id is written only when the name is present and not
                            // blank and the id is not null. For example, an id with a blank name
                            // writes NULL.
                            if (!row.IsbiddingStrategyNameNull() && !string.IsNullOrWhiteSpace(row.biddingStrategyName) && !row.IsbiddingStrategyIdNull()) {
                                biddingStrategyId = row.biddingStrategyId.ToString();
                            }

                            // This status value goes into the status column and is copied back to
                            // the row after the update.
                            int nextStatus = 1;

                            StringBuilder stb = new StringBuilder();
                            stb.Append("UPDATE ");
                            stb.Append("CampaignEntities");
                            stb.Append(" SET ");
                            // The name goes through the SQL function ConvertEntityName, so a NULL
                            // name is passed to that function as well.
                            stb.Append(" campaignName = ConvertEntityName(" + campaignName + "),");
                            stb.Append(" userStatus = " + userStatus + ",");
                            stb.Append(" startDate = " + startDate + ",");
                            stb.Append(" endDate = " + endDate + ",");
                            stb.Append(" amount = " + amount + ",");
                            stb.Append(" biddingStrategyType = " + biddingStrategyType + ",");
                            stb.Append(" biddingStrategyId = " + biddingStrategyId + ",");
                            stb.Append(" bidCeiling = " + bidCeiling + ",");
                            stb.Append(" deliveryMethod = " + deliveryMethod + ",");
                            stb.Append(" bidMultiplier = " + bidMultiplier + ",");
                            stb.Append(" tabletBidMultiplier = " + tabletBidMultiplier + ",");
                            stb.Append(" desktopBidMultiplier = " + desktopBidMultiplier + ",");
                            stb.Append(" networkCoverageType = " + networkCoverageType + ",");
                            stb.Append(" positiveGeoTargetType = " + positiveGeoTargetType + ",");
                            stb.Append(" negativeGeoTargetType = " + negativeGeoTargetType + ",");
                            // These columns use parameters instead of inlined literals. Every @
                            // placeholder here must get a parameter added below before
                            // ExecuteNonQuery runs.
                            stb.Append(" campaignType = @campaignType, ");
                            stb.Append(" appStore = @appStore, ");
                            stb.Append(" appId = @appId, ");

                            stb.Append(" trackingUrl = " + trackingUrl + ",");
                            stb.Append(" customParameters = " + customParameters + ",");
                            // Status is written as quoted text '1', and errorBit is set to '1' on
                            // every edited row.
                            stb.Append(" status = '" + nextStatus + "',");
                            stb.Append(" errorBit = '1',");

                            stb.Append(" targetAll = @targetAll,");
                            stb.Append(" pageFeedIds = @pageFeedIds,");
                            stb.Append(" standardBidCeiling = @standardBidCeiling,");
                            stb.Append(" targetCpa = @targetCpa,");
                            // This is the last SET item and has no trailing comma. A column added
                            // after it needs a comma here.
                            stb.Append(" targetRoas = @targetRoas");
                            stb.Append(" WHERE campaignId = @campaignId");

                            command.CommandText = stb.ToString();

                            // The WHERE clause uses the row's current campaignId.
                            command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                            if (row.IscampaignTypeDispNull() == false) {
                                command.Parameters.Add("@campaignType", System.Data.DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.CampaignType", row.campaignTypeDisp);
                            } else {
                                command.Parameters.Add("@campaignType", System.Data.DbType.Int32).Value = System.DBNull.Value;
                            }
                            if (row.IsappStoreDispNull() == false) {
                                command.Parameters.Add("@appStore", System.Data.DbType.Int32).Value = codeMaster.GetCodeIdValue("AdGroupAdService.AppStore", row.appStoreDisp);
                            } else {
                                command.Parameters.Add("@appStore", System.Data.DbType.Int32).Value = System.DBNull.Value;
                            }
                            // An empty appId is treated the same as a null one and is stored as
                            // DBNull.
                            if (row.IsappIdNull() == false && !string.IsNullOrEmpty(row.appId)) {
                                command.Parameters.Add("@appId", System.Data.DbType.String).Value = row.appId;
                            } else {
                                command.Parameters.Add("@appId", System.Data.DbType.String).Value = System.DBNull.Value;
                            }
                            if (row.IstargetAllDispNull() == false) {
                                command.Parameters.Add("@targetAll", System.Data.DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.TargetAll", row.targetAllDisp);
                            } else {
                                command.Parameters.Add("@targetAll", System.Data.DbType.Int32).Value = System.DBNull.Value;
                            }
                            if (row.IspageFeedIdsNull() == false) {
                                // A new DBAccess is created for each row that has page feed ids,
                                // to convert them for this account.
                                DBAccess dBAccess = new DBAccess();
                                command.Parameters.Add("@pageFeedIds", System.Data.DbType.String).Value = dBAccess.ConvertPageFeedIds(accountId, row.pageFeedIds);
                            } else {
                                command.Parameters.Add("@pageFeedIds", System.Data.DbType.String).Value = System.DBNull.Value;
                            }

                            // These three columns get a null object when the row value is null;
                            // otherwise the value is cast to int.
                            command.Parameters.Add("@standardBidCeiling", System.Data.DbType.Int32).Value = row.IsstandardBidCeilingNull() ? (int?)null : (int)row.standardBidCeiling;
                            command.Parameters.Add("@targetCpa", System.Data.DbType.Int32).Value = row.IstargetCpaNull() ? (int?)null : (int)row.targetCpa;
                            command.Parameters.Add("@targetRoas", System.Data.DbType.Int32).Value = row.IstargetRoasNull() ? (int?)null : (int)row.targetRoas;

                            command.ExecuteNonQuery();

                            // The label update reuses the same command, which still holds the
                            // UPDATE's parameters. A null labelNames is passed to ConvertLabelIds
                            // as null.
                            _dbAccess.UpdateLabelAssociations(command,
                            campaignId, _dbAccess.ConvertLabelIds(accountId, row.IslabelNamesNull() ? null : row.labelNames),
                            ComponentType.CAMPAIGN);

                            // The in-memory status and its display text are set to match what was
                            // written.
                            row.status = nextStatus;
                            row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", nextStatus);
                            // Only non-negative campaign ids get the shape display for code 3.
                            if (row.campaignId >= 0) {
                                row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
                            }
                            // This reads the row's Original version, with DBNull read as 0. The
                            // row must have an original version for this read to succeed.
                            long campaignIdOrg = row["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                            // A campaign id that differs from a non-zero original is recorded as
                            // two entries. For example, original 10 now 12 gives an INSERT for the
                            // row and a DELETE with CampaignId 10. Any other case, including an
                            // original of 0, gives one UPDATE.
                            if (campaignIdOrg != 0 && row.campaignId != campaignIdOrg) {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN, row, ValidTargetDTO.EditType.INSERT));
                                // The guard above makes campaignIdOrg non-zero here, so CampaignId
                                // always gets the original id.
                                validTargetList.Add(new ValidTargetDTO() {
                                    ComponentType = ComponentType.CAMPAIGN,
                                    CampaignId = campaignIdOrg != 0 ? campaignIdOrg : (long?)null,
                                    RowEditType = ValidTargetDTO.EditType.DELETE
                                });
                            } else {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN, row, ValidTargetDTO.EditType.UPDATE));
                            }

                        }

                    }
                    #endregion
                    // EndEdit runs only after every row's UPDATE has succeeded, and before commit.
                    foreach (GridDataSet.CampaignViewEntitiesRow row in rows) {
                        row.EndEdit();
                    }
                    transaction.Commit();
                    Logger.Log.Debug("transaction コミット");
                } catch (Exception exception) {
                    // Rollback undoes this call's database work. CancelEdit then restores every
                    // row, including rows that were already updated in memory. validTargetList is
                    // not cleared, so it may hold entries for rows handled before the failure.
                    transaction.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", exception);
                    foreach (GridDataSet.CampaignViewEntitiesRow row in rows) {
                        row.CancelEdit();
                    }
                    return ResultCode.Error;
                } finally {
                    // The connection is disposed on success and on error, before the transaction's
                    // using block ends.
                    this.connection?.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 EditCampaignRows()");
            // On this path results is still Success.
            return results;
        }

        /// <summary>
        /// 広告グループ行の編集。
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditAdGroupRows(ref GridDataSet.AdGroupViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList) {
            Logger.Log.Debug("【DB start】 EditAdGroupRows()");

            ResultCode results = ResultCode.Success;

            validTargetList = new List<ValidTargetDTO>();

            // As for campaigns, the first row's account is used for all rows, and an empty array
            // throws here.
            long accountId = rows[0].accountId;
            this.connection = CreateConnection(accountId);
            this.connection.Open();
            using (SQLiteTransaction transaction = this.connection.BeginTransaction()) {
                Logger.Log.Debug("transaction 開始");
                try {
                    #region 行編集
                    foreach (GridDataSet.AdGroupViewEntitiesRow row in rows) {
                        long campaignId = row.campaignId;
                        // The ad group id serves as the key for the undo helpers, the hard
                        // deletes, the WHERE clause and the label update.
                        long adGroupIndex = row.adGroupId;
                        undoAdGroupEntities(accountId, adGroupIndex);
                        UndoLabelAssociations(ComponentType.AD_GROUP, adGroupIndex, row.id);
                        // Unlike the campaign path, hardDeleteAdGroup takes no account id.
                        hardDeleteAdGroup("AdGroupEntitiesRedo", new long[] { adGroupIndex });
                        HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD_GROUP, new long[] { adGroupIndex });

                        #region 広告グループUpdate
                        using (SQLiteCommand command = this.connection.CreateCommand()) {
                            // The campaign id written to the row is 0 unless the row has a
                            // campaign name that is not blank. An ad group with a blank campaign
                            // name is therefore saved with campaign 0.
                            string campaignid = "0";
                            if (!row.IscampaignNameNull() && !string.IsNullOrWhiteSpace(row.campaignName)) {
                                campaignid = campaignId.ToString();
                            }
                            string adGroupName = "NULL";
                            if (row.IsadGroupNameNull() == false) {
                                adGroupName = "'" + row.adGroupName.Replace("'", "''") + "'";
                            }
                            string userStatus = codeMaster.GetCodeIdValue("UserStatus", row.userStatus).ToString();
                            string keywordMaxCpc = "NULL";
                            if (row.IskeywordMaxCpcNull() == false) {
                                keywordMaxCpc = row.keywordMaxCpc.ToString();
                            }
                            string platformType = "NULL";
                            if (row.IsplatformTypeNull() == false) {
                                // An empty platform type string is written as NULL, the same as a
                                // null column.
                                if (row.platformType != "") {
                                    platformType = codeMaster.GetCodeIdValue("AdGroupBidMultiplierService.PlatformType", row.platformType).ToString();
                                }
                            }
                            string bidMultiplier = "NULL";
                            if (row.IsbidMultiplierNull() == false) {
                                if (!string.IsNullOrEmpty(row.bidMultiplier.ToString())) {
                                    bidMultiplier = row.bidMultiplier.ToString();

                                }
                            }
                            string tabletBidMultiplier = "NULL";
                            if (row.IstabletBidMultiplierNull() == false) {
                                if (!string.IsNullOrEmpty(row.tabletBidMultiplier.ToString())) {
                                    tabletBidMultiplier = row.tabletBidMultiplier.ToString();
                                }
                            }
                            string desktopBidMultiplier = "NULL";
                            if (row.IsdesktopBidMultiplierNull() == false) {
                                if (!string.IsNullOrEmpty(row.desktopBidMultiplier.ToString())) {
                                    desktopBidMultiplier = row.desktopBidMultiplier.ToString();
                                }
                            }
                            string trackingUrl = "NULL";
                            if (row.IstrackingUrlNull() == false) {
                                trackingUrl = "'" + row.trackingUrl.Replace("'", "''") + "'";
                            }
                            string customParameters = "NULL";
                            if (row.IscustomParametersNull() == false) {
                                customParameters = "'" + row.customParameters.Replace("'", "''") + "'";
                            }
                            string targetAll = "NULL";
                            if (row.IstargetAllDispNull() == false) {
                                // An empty targetAll display value is written as NULL, the same as
                                // a null column.
                                if (row.targetAllDisp != "") {
                                    targetAll = codeMaster.GetCodeIdValue("AdGroupRetargetingListService.TargetAll", row.targetAllDisp).ToString();
                                }
                            }
                            // Here status is inlined unquoted as 1, while the campaign UPDATE
                            // quotes it.
                            int status = 1;
                            string adServingOptimizationStatus = "NULL";
                            // The optimization status is written as NULL when the row value is
                            // null; otherwise it is looked up as a code id.
                            if (row.IsadServingOptimizationStatusForAdGroupNull() == false) {
                                adServingOptimizationStatus = codeMaster.GetCodeIdValue("AdGroupService.AdServingOptimizationStatus", row.adServingOptimizationStatusForAdGroup).ToString();
                            }
                            StringBuilder stb = new StringBuilder();
                            stb.Append("UPDATE ");
                            stb.Append("AdGroupEntities");
                            stb.Append(" SET ");
                            // The campaign id column is set from campaignid, so this UPDATE can
                            // move the ad group to another campaign or to 0.
                            stb.Append(" campaignId = " + campaignid + ",");
                            stb.Append(" adGroupName = ConvertEntityName(" + adGroupName + "),");
                            stb.Append(" userStatus = " + userStatus + ",");
                            stb.Append(" keywordMaxCpc = " + keywordMaxCpc + ",");
                            stb.Append(" status = " + status + ",");
                            stb.Append(" platformType = " + platformType + ",");
                            stb.Append(" bidMultiplier = " + bidMultiplier + ",");
                            stb.Append(" tabletBidMultiplier = " + tabletBidMultiplier + ",");
                            stb.Append(" desktopBidMultiplier = " + desktopBidMultiplier + ",");
                            stb.Append(" trackingUrl = " + trackingUrl + ",");
                            stb.Append(" customParameters = " + customParameters + ",");
                            stb.Append(" targetAll = " + targetAll + ",");
                            stb.Append(" errorBit = '1',");
                            // This is the last SET item and has no trailing comma. A column added
                            // after it needs a comma here.
                            stb.Append(" adServingOptimizationStatus = " + adServingOptimizationStatus);
                            stb.Append(" WHERE adGroupId = @adGroupId");

                            command.CommandText = stb.ToString();

                            // adGroupId is the only bound parameter; every other value is inlined
                            // in the SQL text.
                            command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupIndex));

                            command.ExecuteNonQuery();
                            // As with campaigns, the same command is reused to rewrite the ad
                            // group's label associations.
                            _dbAccess.UpdateLabelAssociations(command,
                            adGroupIndex, _dbAccess.ConvertLabelIds(accountId, row.IslabelNamesNull() ? null : row.labelNames),
                            ComponentType.AD_GROUP);

                            row.status = status;
                            row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", status);
                            // Only non-negative ad group ids get the shape display for code 3.
                            if (row.adGroupId >= 0) {
                                row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
                            }
                            // The row takes the same campaign id that was written, so a blank
                            // campaign name resets it to 0 in memory too.
                            row.campaignId = long.Parse(campaignid);
                            long campaignIdOrg = row["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                            long adGroupIdOrg = row["adGroupId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["adGroupId", DataRowVersion.Original]);
                            // Unlike the campaign path, there is no non-zero guard on the
                            // original. Original 5 now 0 gives INSERT plus DELETE with CampaignId
                            // 5. Original 0 now 7 gives INSERT plus DELETE with a null CampaignId.
                            // Original 0 now 0 gives UPDATE.
                            if (row.campaignId != campaignIdOrg) {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD_GROUP, row, ValidTargetDTO.EditType.INSERT));
                                // The DELETE entry carries the original campaign and ad group ids,
                                // with 0 mapped to null.
                                validTargetList.Add(new ValidTargetDTO() {
                                    ComponentType = ComponentType.AD_GROUP,
                                    CampaignId = campaignIdOrg != 0 ? campaignIdOrg : (long?)null,
                                    AdGroupId = adGroupIdOrg != 0 ? adGroupIdOrg : (long?)null,
                                    RowEditType = ValidTargetDTO.EditType.DELETE
                                });
                            } else {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD_GROUP, row, ValidTargetDTO.EditType.UPDATE));
                            }

                        }
                        #endregion
                    }
                    #endregion
                    // EndEdit runs for every row only after all updates succeed, and before
                    // commit.
                    foreach (GridDataSet.AdGroupViewEntitiesRow row in rows) {
                        row.EndEdit();
                    }
                    transaction.Commit();
                    Logger.Log.Debug("transaction コミット");
                } catch (Exception exception) {
                    // Rollback discards the database changes for every row, and CancelEdit
                    // restores all rows. Entries already added to validTargetList remain.
                    transaction.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", exception);
                    foreach (GridDataSet.AdGroupViewEntitiesRow row in rows) {
                        row.CancelEdit();
                    }
                    return ResultCode.Error;
                } finally {
                    // The connection is disposed whether the transaction committed or rolled back.
                    this.connection?.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 EditAdGroupRows()");
            // The method reaches this line only after commit, with results still Success.
            return results;
        }
    }
}
