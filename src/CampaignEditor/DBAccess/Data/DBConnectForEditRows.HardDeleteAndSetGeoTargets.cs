/*
 * Deletes rows from account tables by ID lists and rewrites a campaign's geographic targets from
 * sheet rows. Each delete helper builds one DELETE statement on the shared `connection` field,
 * with the IDs comma-joined into an IN list, and runs it at once. The helpers neither open that
 * connection nor start a transaction, so the caller must have it open. SetTargetInfoGeoRows puts a
 * fresh account connection into that field and works inside one transaction. It clears earlier
 * edits of the affected campaigns, then updates matching target rows or inserts new ones under
 * decreasing negative targetIds, recording every change. After commit, that record is passed to
 * DBAccess.ErrorCheck.
 */
using CampaignEditor.DBAccess.Common;
using static CampaignEditor.DBAccess.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{

    /// <summary>
    /// データベースに接続する機能を集めたクラス
    /// 各シートの行情報をDB登録、エディット用に取得するクラス
    /// 旧 DBConnectクラス
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// Hierarchical setting bug fix fix
        /// </summary>
        /// <param name="table"> Table name </param>
        /// <param name="keyColumnName"> ID column name </param>
        /// <param name="component"> Component type (hierarchy) </param>
        /// <param name="keyIdList"> ID list </param>
        public void DeleteForKeyWithComponent(string table, string keyColumnName, ComponentType component, long[] keyIdList)
        {
            // The command comes from the shared `connection` field, so the caller must have opened
            // it; the statement joins any transaction already running on it.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                string sql = "DELETE FROM {0} WHERE component = @component AND {1} IN ({2}) ; ";
                // Table and column names are spliced in as text and the IDs are comma-joined, e.g.
                // table T, column campaignId and IDs {5,7} give "DELETE FROM T WHERE component =
                // @component AND campaignId IN (5,7) ; ". An empty array yields "IN ()", which
                // SQLite accepts and which matches no row.
                cmd.CommandText = string.Format(sql, table, keyColumnName, string.Join(",", keyIdList));
                // Only the component is bound as a parameter, converted from the enum to its Int32
                // value.
                cmd.Parameters.Add("@component", DbType.Int32).Value = (int)component;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Hierarchical setting bug fix fix
        /// </summary>
        /// <param name="table"> Table name </param>
        /// <param name="keyColumnName"> ID column name </param>
        /// <param name="component"> Component type (hierarchy) </param>
        /// <param name="keyId"> ID </param>
        public void DeleteForKeyWithComponent(string table, string keyColumnName, ComponentType component, long keyId)
        {
            // Wraps the single ID in a one-element array so both overloads build the same
            // statement.
            DeleteForKeyWithComponent(table, keyColumnName, component, new long[] { keyId });
        }

        /// <summary>
        /// CampaignsAllTable deletion 2
        /// </summary>
        /// <param name="table"></param>
        /// <param name="accountId"></param>
        /// <param name="campaignIdArray"></param>
        public void hardDeleteCampaign(string table, long accountId, params long[] campaignIdArray)
        {
            // The `params` array lets callers pass one or several IDs directly. The statement
            // filters on campaignId only, e.g. IDs 3 and 4 give "DELETE FROM T WHERE campaignId in
            // (3,4);".
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE campaignId in (" + String.Join(",", campaignIdArray) + ");");

                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// CampaignsAllTable deletion 2
        /// </summary>
        /// <param name="table"></param>
        /// <param name="adGroupIdArray"></param>
        public void hardDeleteAdGroup(string table, params long[] adGroupIdArray)
        {
            // Same pattern as hardDeleteCampaign, but the IDs are compared with the adGroupId
            // column and no other condition is added.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE adGroupId in (" + String.Join(",", adGroupIdArray) + ");");

                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// CampaignsAllTable deletion 2 new
        /// </summary>
        /// <param name="table"></param>
        /// <param name="adGroupAdIdArray"></param>
        public void hardDeleteAd(string table, params long[] adGroupAdIdArray)
        {
            // The values in adGroupAdIdArray are compared with the adId column; table is the only
            // other input.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE adId in (" + String.Join(",", adGroupAdIdArray) + ");");

                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// CampaignsAllTable deletion 2
        /// </summary>
        /// <param name="table"></param>
        /// <param name="component"></param>
        /// <param name="accountId"></param>
        /// <param name="criterionIdArray"></param>
        public void hardDeleteCriterionWithComponent(string table, int component, long accountId, params long[] criterionIdArray)
        {
            // All three conditions must hold. accountId and component are written as numeric
            // literals, e.g. account 9, component 2 and IDs {4,6} give "WHERE accountId = 9 AND
            // criterionId in (4,6) AND component = 2;".
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND criterionId in (" + String.Join(",", criterionIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 1、AdGroupAllTableのデータを削除する
        /// 2、AdGroupAllTableのデータを削除する
        /// </summary>
        /// <param name="table"></param>
        /// <param name="component"></param>
        /// <param name="accountId"></param>
        /// <param name="adGroupIdArray"></param>
        public void hardDeleteAdGroupWithComponent(string table, int component, long accountId, params long[] adGroupIdArray)
        {
            // Same shape as hardDeleteCriterionWithComponent, matching rows on accountId,
            // adGroupId list and component together.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND adGroupId in (" + String.Join(",", adGroupIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 1、CampaignAllTableのデータを削除する
        /// 2、CampaignAllTableのデータを削除する
        /// </summary>
        /// <param name="table"></param>
        /// <param name="component"></param>
        /// <param name="accountId"></param>
        /// <param name="campaignIdArray"></param>
        public void hardDeleteCampaignWithComponent(string table, int component, long accountId, long[] campaignIdArray)
        {
            // Unlike its siblings the ID parameter is not `params`, so callers must pass an array;
            // the filter combines accountId, campaignId list and component.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND campaignId in (" + String.Join(",", campaignIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 1、AdGroupAdAllTableのデータを削除する
        /// 2、AdGroupAdAllTableのデータを削除する
        /// </summary>
        /// <param name="table"></param>
        /// <param name="component"></param>
        /// <param name="accountId"></param>
        /// <param name="adGroupAdIdArray"></param>
        public void hardDeleteAdWithComponent(string table, int component, long accountId, params long[] adGroupAdIdArray)
        {
            // Filters on accountId, the adId column (fed from adGroupAdIdArray) and component
            // together.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND adId in (" + String.Join(",", adGroupAdIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The values in criterionIdArray are matched against the sharedListId column, together
        /// with accountId and component.
        /// </summary>
        public void hardDeleteSharedListWithComponent(string table, int component, long accountId, params long[] criterionIdArray)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND sharedListId in (" + String.Join(",", criterionIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");

                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 1、LabelAssociationAllTableのデータを削除する
        /// </summary>
        /// <param name="table"></param>
        /// <param name="componentType"></param>
        /// <param name="entityIdArray"></param>
        public void HardDeleteLabelAssociationsWithComponent(string table, ComponentType componentType, params long[] entityIdArray)
        {
            // No account filter is applied; rows go only when both componentType and entityId
            // match.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE componentType = @componentType");
                sb_set.Append(" AND entityId in ( " + String.Join(",", entityIdArray) + " );");
                cmd.CommandText = sb_set.ToString();
				// The parameter is attached after CommandText is set; that order is fine because
				// it only has to exist before ExecuteNonQuery.
				cmd.Parameters.Add("@componentType", DbType.Int32).Value = (int)componentType;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes the rows of one feed item, with both values bound as parameters rather than
        /// spliced into the text.
        /// </summary>
        public void hardDeleteFeed(string table, long accountId, long feedItemId)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = @accountId ");
                sb_set.Append(" AND feedItemId = @feedItemId ;");
                cmd.CommandText = sb_set.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Matches on targetId alone, so every row in the table carrying one of the given IDs is
        /// removed. SetTargetInfoGeoRows calls it with one ID for the Redo table.
        /// </summary>
        public void hardDeleteTarget(string table, params long[] adTargetIdArray)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE targetId in (" + String.Join(",", adTargetIdArray) + ");");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same as hardDeleteTarget but further narrowed by accountId and component, both written
        /// as numeric literals.
        /// </summary>
        public void hardDeleteTargetWithComponent(string table, int component, long accountId, params long[] adTargetIdArray)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = " + accountId + " ");
                sb_set.Append(" AND targetId in (" + String.Join(",", adTargetIdArray) + ") ");
                sb_set.Append(" AND component = " + component + ";");
                cmd.CommandText = sb_set.ToString();
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// フィード関係テーブル削除処理(指定したテーブルのIDをIN句で指定 各エンティティで物理削除又は論理削除実行時に使用)
        /// </summary>
        /// <param name="table">テーブル名</param>
        /// <param name="idArray">IDリスト</param>
        private void hardDeleteFeedRelations(string table, long[] idArray, SQLiteConnection con)
        {
            // Uses the passed-in connection `con` rather than the shared field, so it runs on
            // whichever connection and transaction the caller supplies.
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE id in (" + string.Join(",", idArray) + ")");
                sb_set.Append(" ;");
                cmd.CommandText = sb_set.ToString();

                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// フィード関係テーブル削除処理(指定したテーブルの条件を指定 各エンティティで物理削除又は論理削除実行時に使用)
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="table"></param>
        /// <param name="con"></param>
        /// <param name="phType"></param>
        /// <param name="campaignFlg"></param>
        /// <param name="targetColumn"></param>
        /// <param name="targetColumnID"></param>
        private void hardDeleteFeedRelations(SQLiteCommand cmd,string table, SQLiteConnection con, PlaceholderType phType, bool campaignFlg, string targetColumn, long targetColumnID)
        {
            // Reuses the caller's command object and overwrites its CommandText. targetColumnID is
            // a single value, so the IN list always holds one element. componentType is CAMPAIGN
            // when campaignFlg is true and AD_GROUP otherwise.
            cmd.CommandText = string.Format(
                @"
DELETE
FROM
    " + table + @"
WHERE
    {0} IN ({1})     
AND
    placeholderType = " + (int)phType + @"
AND 
    componentType = " + (campaignFlg ? (int)ComponentType.CAMPAIGN : (int)ComponentType.AD_GROUP) + @"
"
    , targetColumn
    , targetColumnID);

            // Any parameters the caller already attached to cmd stay on it for this statement.
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// フィード関係テーブル件数取得処理(指定したテーブルの条件を指定 各エンティティで物理削除又は論理削除実行時に使用)
        /// </summary>
        /// <param name="table"></param>
        /// <param name="con"></param>
        /// <param name="quickLink"></param>
        /// <param name="campaignFlg"></param>
        /// <param name="targetColumn"></param>
        /// <param name="targetColumnID"></param>
        /// <returns></returns>
        private int getCountFeedRelations(string table, SQLiteConnection con, bool quickLink, bool campaignFlg, string targetColumn, long targetColumnID)
        {
            // Counts rows where targetColumn equals targetColumnID. placeholderType is 0 when
            // quickLink is true and 1 otherwise, and componentType follows campaignFlg as in the
            // delete overload.
            int cnt = 0;
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = string.Format(
                @"
SELECT COUNT(1)
FROM
    {0}
WHERE
    {1} = {2}     
AND
    placeholderType = " + (quickLink ? "0" : "1")
+ @"
AND 
    componentType = " + (campaignFlg ? (int)ComponentType.CAMPAIGN : (int)ComponentType.AD_GROUP) + @"
"
    , table
    , targetColumn
    , targetColumnID);

                // The scalar is read as an object so a null result can be mapped to 0 before
                // parsing.
                object result = cmd.ExecuteScalar();
                // The value is parsed from its text, so a count above int.MaxValue would throw
                // OverflowException.
                cnt = (result == null) ? 0 : int.Parse(result.ToString());
            }
            return cnt;
        }

        /// <summary>
        /// Deletes one shared list of one account, with both keys bound as parameters.
        /// </summary>
        public void hardDeleteSharedList(string table, long accountId, long sharedListId)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = @accountId ");
                sb_set.Append(" AND sharedListId = @sharedListId ;");

                cmd.CommandText = sb_set.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Narrower than hardDeleteSharedList: only the link between the given shared list and the
        /// given campaign is removed.
        /// </summary>
        public void hardDeleteCampaignSharedSet(string table, long accountId, long sharedListId, long campaignId)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                var sb_set = new StringBuilder();
                sb_set.Append("DELETE FROM ");
                sb_set.Append(table);
                sb_set.Append(" WHERE accountId = @accountId ");
                sb_set.Append(" AND sharedListId = @sharedListId ");
                sb_set.Append(" AND campaignId = @campaignId ;");

                cmd.CommandText = sb_set.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));
                cmd.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// エラー時のログ出力処理
        /// </summary>
        /// <param name="errors"></param>
        private void editErrorOutLog(List<string>[] errors)
        {
            // The array is read by position: index 0 gets the required-input message, 1 the
            // not-convertible-to-number message and 2 the unexpected-value message. Indexes from 3
            // on are never logged.
            Log.Error("入力エラー");
            int idx = 0;
            foreach (List<string> error in errors)
            {
                // Empty lists produce no message but still consume their position.
                if (error.Count > 0)
                {
                    if (idx == 0)
                    {
                        Log.Error(error.ToString() + " カラムは必須入力です");
                    }
                    else if (idx == 1)
                    {
                        Log.Error(error.ToString() + " カラムに数値変換できない値が入力されました");
                    }
                    else if (idx == 2)
                    {
                        Log.Error(error.ToString() + " カラムに想定外の値が入力されました");
                    }
                }
                // idx advances for every list, empty or not, so each position keeps its category.
                idx++;
            }
        }


        #region // TargetInfoGeoRows
        /// <summary>
        /// TargetInfoGeoシートの行情報をDB登録する処理
        /// </summary>
        /// <param name="targetRows">ポジティブ対象地域シートの行情報</param>
        /// <param name="negativetargetRows">ネガティブ対象地域シートの行情報</param>
        /// <param name="campaignRows">旧Campaignsシートの行情報</param>
        /// <returns></returns>
        public ResultCode SetTargetInfoGeoRows(DataRow[] targetRows, DataRow[] negativetargetRows, DataRow[] campaignRows, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Returns Error when campaignRows is empty or when any step inside the transaction
            // throws. ErrorCheck runs after the commit, so a failed check still returns Error.
            Log.Debug("【DB start】 SetTargetInfoGeoRows()");
            ResultCode result = ResultCode.Success;
            // Checked before any connection is created, so an empty input touches no database.
            if (campaignRows.Length < 1) { return ResultCode.Error; }
            // The account of the first campaign row is used for every campaign row and for the
            // connection.
            long accountId = long.Parse(campaignRows[0]["accountId"].ToString());
            // Replaces the shared field, so helpers such as hardDeleteTarget called below run on
            // this same connection and inside the transaction begun next.
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();
            // Every read and write up to the commit belongs to this transaction, so a throw
            // anywhere before it leaves the data unchanged.
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                Log.Debug("transaction 開始");
                try
                {
                    // エラーチェック対象記録用
                    List<ValidTargetDTO> errorList = new List<ValidTargetDTO>();
                    // adoオブジェクト
                    DBConnectForGeographicLocationDataAccess geoDataAccess = new DBConnectForGeographicLocationDataAccess();
                    // One command is reused for several statements; parameters added to it stay
                    // attached as its CommandText is replaced.
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        // キャンペーンID相違対応
                        StringBuilder tempCampaignIds = new StringBuilder();
                        List<string> campaignIds = new List<string>();
                        // Builds the comma-separated campaign list used by the IN clauses, e.g.
                        // rows with campaignId 10 and 12 give "10,12".
                        foreach (DataRow campaignRow in campaignRows)
                        {
                            // A comma is written only before the second and later IDs, so the list
                            // has no leading or trailing comma.
                            if (tempCampaignIds.Length > 0)
                            {
                                tempCampaignIds.Append(",");
                            }
                            tempCampaignIds.Append(campaignRow["campaignId"].ToString());
                            campaignIds.Add(campaignRow["campaignId"].ToString());
                        }
                        // This table is a snapshot of the existing geographic targets taken before
                        // any change below. The lookups inside the loops therefore see pre-update
                        // shape and status values.
                        AccountDbDataSet.CampaignTargetEntitiesDataTable dt = new AccountDbDataSet.CampaignTargetEntitiesDataTable();

                        var sb_set = new StringBuilder();
                        sb_set.Append("SELECT * FROM CampaignTargetEntities");
                        sb_set.Append(" WHERE accountId = @accountId ");
                        sb_set.Append(" AND campaignId IN (" + tempCampaignIds + ") ");
                        sb_set.Append(" AND targetType = " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION);
                        sb_set.Append(" ;");

                        cmd.CommandText = sb_set.ToString();
                        cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

                        // Loads every matching row into the typed table before the reader closes.
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            dt.Load(rdr);
                            rdr.Close();
                        }

                        // 削除対象のキャンペーンの重複ターゲットを削除
                        for (int i = 0, k = dt.Rows.Count; i < k; i++)
                        {
                            DataRow hitRow = dt.Rows[i];
                            // Rows with a negative targetId are always recorded as DELETE for the
                            // error check. When both sheets are empty, every existing geographic
                            // row is recorded as DELETE.
                            if ((long)hitRow["targetId"] < 0
                                || (!targetRows.Any() && !negativetargetRows.Any())
                                )
                            {

                                errorList.Add(new ValidTargetDTO
                                {
                                    ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                    RowEditType = ValidTargetDTO.EditType.DELETE,
                                    CampaignId = (long)hitRow["campaignId"],
                                    TargetId = (long)hitRow["targetId"]
                                });

                                // Negative-ID rows skip the undo and Redo cleanup; they are
                                // physically removed by the DELETE built below.
                                if ((long)hitRow["targetId"] < 0)
                                {
                                    continue;
                                }
                            }
                            // For each positive-ID row the undo step runs first, then that
                            // targetId is removed from CampaignTargetEntitiesRedo.
                            undoCampaignTargetEntities(accountId, long.Parse(hitRow["targetId"].ToString()));
                            hardDeleteTarget("CampaignTargetEntitiesRedo", long.Parse(hitRow["targetId"].ToString()));
                        }

                        //レベルUPによるバリエーション追加対応
                        var sb_set2 = new StringBuilder();
                        sb_set2.Append("UPDATE ");
                        sb_set2.Append("CampaignTargetEntities");
                        sb_set2.Append(" SET ");
                        sb_set2.Append(" shape = '" + (int)CampaignCriterionEnum.Shape.COMMITTED + "',");
                        sb_set2.Append(" status = '" + (int)CampaignCriterionEnum.Status.EDITED + "',");
                        sb_set2.Append(" errorBit = '" + (int)CampaignCriterionEnum.ErrorBit.CHECK + "'");
                        sb_set2.Append(" WHERE accountId = @accountId ");
                        sb_set2.Append(" AND campaignId IN (" + tempCampaignIds + ") ");
                        sb_set2.Append(" AND targetType = " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION);
                        sb_set2.Append(" AND targetId > 0");//置き換えたケースなどは除外
                        sb_set2.Append(" ;");

                        //レベルUPによるバリエーション追加対応の為、追加対応のデータのみの物理削除はしない
                        StringBuilder sb_set3 = new StringBuilder();
                        sb_set3.Append("DELETE FROM ");
                        sb_set3.Append("CampaignTargetEntities");
                        sb_set3.Append(" WHERE accountId = @accountId ");
                        sb_set3.Append(" AND campaignId IN (" + tempCampaignIds + ") ");
                        sb_set3.Append(" AND targetType = " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION);
                        sb_set3.Append(" AND targetId < 0");//置き換えてしまうケースも含めて
                        sb_set3.Append(" ;");

                        // Both statements run in one ExecuteNonQuery, UPDATE first. Their
                        // conditions (targetId > 0 and targetId < 0) never overlap, and a row with
                        // targetId 0 is touched by neither.
                        cmd.CommandText = sb_set2.ToString();
                        cmd.CommandText += sb_set3.ToString();
                        cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

                        cmd.ExecuteNonQuery();

                        SQLiteCommand adp = connection.CreateCommand();
                        // Reads the smallest targetId across the whole table, or 0 when no row is
                        // negative. An empty table also gives 0, because MIN is NULL and the CASE
                        // falls to ELSE. This runs after the DELETE, so only other campaigns'
                        // negative IDs affect the start.
                        adp.CommandText = "SELECT CASE WHEN MIN(targetId) < 0 THEN MIN(targetId) ELSE 0 END FROM CampaignTargetEntities";
                        long targetId = (long)adp.ExecuteScalar();

                        // 更新/新規追加対象の地域IDをマスタから情報取得
                        foreach (DataRow campaignRow in campaignRows)
                        {
                            // targetIdで取得
                            foreach (DataRow targetRow in targetRows)
                            {
                                string geographicLocation = targetRow["geographicLocation"].ToString();
                                int excluded = (int)CampaignCriterionEnum.Excluded.NO;
                                // A value that is not a valid decimal throws here; the catch then
                                // rolls back and returns Error.
                                decimal bidAdjustment = decimal.Parse(targetRow["bidAdjustment"].ToString());
                                // Searches the snapshot for a positive-ID row of this campaign
                                // with the same provinceCode, not excluded and not already
                                // COMMITTED before this call. Single quotes in the location are
                                // doubled for the DataTable filter syntax.
                                DataRow[] foundRows = dt.Select("accountId = '" + accountId + "' AND campaignId = '" + campaignRow["campaignId"] + "' AND targetType = '" + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION + "' AND provinceCode = '" + geographicLocation.Replace("'", "''") + "' AND excluded = '" + excluded + "' AND shape <> '" + (int)CampaignCriterionEnum.Shape.COMMITTED + "'  AND targetId > 0");

                                // When several rows match, only the first is updated.
                                if (foundRows.Length != 0)
                                {
                                    var sb_set4 = new StringBuilder();
                                    sb_set4.Append("UPDATE ");
                                    sb_set4.Append("CampaignTargetEntities");
                                    sb_set4.Append(" SET ");

                                    //入力値
                                    if (foundRows[0]["bidMultiplier"].ToString() == bidAdjustment.ToString())
                                    {
                                        sb_set4.Append(" shape = '" + foundRows[0]["shape"].ToString() + "',");
                                        sb_set4.Append(" status = '" + foundRows[0]["status"].ToString() + "',");
                                        sb_set4.Append(" errorBit = '" + foundRows[0]["errorBit"].ToString() + "'");
                                    }
                                    else
                                    {
                                        // On a changed multiplier the row becomes REVISED and
                                        // EDITED with the new value and is flagged CHECK for
                                        // validation.
                                        sb_set4.Append(" shape = '" + ((int)CampaignCriterionEnum.Shape.REVISED).ToString() + "',");
                                        sb_set4.Append(" status = '" + ((int)CampaignCriterionEnum.Status.EDITED).ToString() + "',");
                                        sb_set4.Append(" bidMultiplier = '" + bidAdjustment.ToString() + "',");
                                        sb_set4.Append(" errorBit = '" + ((int)CampaignCriterionEnum.ErrorBit.CHECK).ToString() + "'");
                                    }
                                    sb_set4.Append(" WHERE accountId = @accountId ");
                                    sb_set4.Append(" AND campaignId = " + campaignRow["campaignId"] + " ");
                                    sb_set4.Append(" AND targetType = " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION);
                                    // The match uses the snapshot row's targetId, so exactly that
                                    // row is updated.
                                    sb_set4.Append(" AND targetId = '" + foundRows[0]["targetId"].ToString() + "'");
                                    sb_set4.Append(" ;");

                                    cmd.CommandText = sb_set4.ToString();
                                    cmd.ExecuteNonQuery();

                                    // Each update is recorded so ErrorCheck validates the row
                                    // after commit.
                                    errorList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                        RowEditType = ValidTargetDTO.EditType.UPDATE,
                                        CampaignId = (long)campaignRow["campaignId"],
                                        TargetId = (long)foundRows[0]["targetId"]
                                    });
                                }
                                else
                                {
                                    // The returned text is appended to the INSERT without quotes,
                                    // so it must already be a valid SQL literal.
                                    string venusStatus = geoDataAccess.GetGeographicLocationStatus(geographicLocation);
                                    StringBuilder sqlSBInsert = new StringBuilder();
                                    // The counter is decremented before use, e.g. a starting
                                    // minimum of -5 gives -6 for the first insert and -7 for the
                                    // next.
                                    targetId--;
                                    sqlSBInsert.Append(" INSERT INTO ");
                                    sqlSBInsert.Append("CampaignTargetEntities");
                                    // INSERT … SELECT with positional values, so the count and
                                    // order must match the table's columns exactly; the leading
                                    // null fills the first column.
                                    sqlSBInsert.Append(" SELECT ");
                                    sqlSBInsert.Append("  null");
                                    sqlSBInsert.Append("  ," + accountId + "");
                                    sqlSBInsert.Append("  ," + campaignRow["campaignId"] + "");
                                    sqlSBInsert.Append("  ," + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION + "");
                                    sqlSBInsert.Append("  , " + targetId + "");
                                    sqlSBInsert.Append("  , NULL");                                // networkType
                                    sqlSBInsert.Append("  , NULL");                                // subType
                                    sqlSBInsert.Append("  , NULL");                                // subTypePreferredTerm
                                    sqlSBInsert.Append("  , NULL");                                // deviceType
                                    sqlSBInsert.Append("  , NULL");                                // excludedOrg
                                    sqlSBInsert.Append("  , " + excluded + "");                    // excluded
                                    sqlSBInsert.Append("  ,'" + geographicLocation.Replace("'", "''") + "'");
                                    sqlSBInsert.Append("  , NULL");                                // productAction
                                    sqlSBInsert.Append("  , NULL");                                // productConditionStatus
                                    sqlSBInsert.Append("  , " + bidAdjustment + "");                       // bidMultiplier
                                    sqlSBInsert.Append("  , NULL");                                // clickOnly
                                    sqlSBInsert.Append("  ,'" + (int)CampaignCriterionEnum.Shape.NORMAL + "'");           // shape
                                    sqlSBInsert.Append("  ,'" + (int)CampaignCriterionEnum.Status.EDITED + "'");          // status
                                    sqlSBInsert.Append("  , NULL");                                // reason
                                    sqlSBInsert.Append("  , NULL");                                // reasonReference
                                    sqlSBInsert.Append("  , NULL");                                // message
                                    sqlSBInsert.Append("  , " + venusStatus + "");                   // venusStatus
                                    sqlSBInsert.Append("  , NULL");                                // remarks
                                    sqlSBInsert.Append("  , NULL");                                // collaborator
                                    sqlSBInsert.Append(" , " + (int)CampaignCriterionEnum.ErrorBit.CHECK + "");              // errorBit
                                    sqlSBInsert.Append(" ; ");

                                    cmd.CommandText = sqlSBInsert.ToString();
                                    cmd.ExecuteNonQuery();

                                    // The new negative targetId is recorded as an INSERT for the
                                    // error check.
                                    errorList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                        RowEditType = ValidTargetDTO.EditType.INSERT,
                                        CampaignId = (long)campaignRow["campaignId"],
                                        TargetId = targetId
                                    });
                                }
                            }
                            // ネガティブも同様に処理を追加
                            // targetIdで取得
                            foreach (DataRow targetRow in negativetargetRows)
                            {
                                string geographicLocation = targetRow["geographicLocation"].ToString();
                                int excluded2 = (int)CampaignCriterionEnum.Excluded.YES;
                                // Same snapshot lookup as the positive case, but for excluded
                                // rows.
                                DataRow[] foundRows = dt.Select("accountId = '" + accountId + "' AND campaignId = '" + campaignRow["campaignId"] + "' AND targetType = '" + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION + "' AND provinceCode = '" + geographicLocation.Replace("'", "''") + "' AND excluded = '" + excluded2 + "' AND shape <> '" + (int)CampaignCriterionEnum.Shape.COMMITTED + "'  AND targetId > 0");

                                if (foundRows.Length != 0)
                                {
                                    var sb_set4 = new StringBuilder();
                                    sb_set4.Append("UPDATE ");
                                    sb_set4.Append("CampaignTargetEntities");
                                    sb_set4.Append(" SET ");
                                    // Excluded rows carry no bid, so a match always gets its
                                    // previous shape, status and errorBit written back.
                                    sb_set4.Append(" shape = '" + foundRows[0]["shape"].ToString() + "',");
                                    sb_set4.Append(" status = '" + foundRows[0]["status"].ToString() + "',");
                                    sb_set4.Append(" errorBit = '" + foundRows[0]["errorBit"].ToString() + "'");
                                    sb_set4.Append(" WHERE accountId = @accountId ");
                                    sb_set4.Append(" AND campaignId = " + campaignRow["campaignId"] + " ");
                                    sb_set4.Append(" AND targetType = " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION);
                                    sb_set4.Append(" AND targetId = '" + foundRows[0]["targetId"].ToString() + "'");
                                    sb_set4.Append(" ;");

                                    cmd.CommandText = sb_set4.ToString();
                                    cmd.ExecuteNonQuery();

                                    errorList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                        RowEditType = ValidTargetDTO.EditType.UPDATE,
                                        CampaignId = (long)campaignRow["campaignId"],
                                        TargetId = (long)foundRows[0]["targetId"]
                                    });
                                }
                                else
                                {
                                    string venusStatus = geoDataAccess.GetGeographicLocationStatus(geographicLocation);
                                    StringBuilder sqlSBInsert = new StringBuilder();
                                    // Shares the counter with the positive loop, so every targetId
                                    // inserted in one call is distinct.
                                    targetId--;
                                    sqlSBInsert.Append(" INSERT INTO ");
                                    sqlSBInsert.Append("CampaignTargetEntities");
                                    sqlSBInsert.Append(" SELECT ");
                                    sqlSBInsert.Append("  null");
                                    sqlSBInsert.Append("  ," + accountId + "");
                                    sqlSBInsert.Append("  ," + campaignRow["campaignId"] + "");
                                    sqlSBInsert.Append("  ," + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION + "");
                                    sqlSBInsert.Append("  ," + targetId + "");
                                    sqlSBInsert.Append("  , NULL");                                // networkType
                                    sqlSBInsert.Append("  , NULL");                                // subType
                                    sqlSBInsert.Append("  , NULL");                                // subTypePreferredTerm
                                    sqlSBInsert.Append("  , NULL");                                // deviceType
                                    sqlSBInsert.Append("  , NULL");                                // excludedOrg
                                    sqlSBInsert.Append("  , " + excluded2 + "");                   // excluded
                                    sqlSBInsert.Append("  ,'" + geographicLocation.Replace("'", "''") + "'");
                                    sqlSBInsert.Append("  , NULL");                                // productAction
                                    sqlSBInsert.Append("  , NULL");                                // productConditionStatus
                                    // Excluded targets are inserted with no bid multiplier.
                                    sqlSBInsert.Append("  , NULL");                       // bidMultiplier
                                    sqlSBInsert.Append("  , NULL");                                // clickOnly
                                    sqlSBInsert.Append("  ,'" + (int)CampaignCriterionEnum.Shape.NORMAL + "'");           // shape
                                    sqlSBInsert.Append("  ,'" + (int)CampaignCriterionEnum.Status.EDITED + "'");          // status
                                    sqlSBInsert.Append("  , NULL");                                // reason
                                    sqlSBInsert.Append("  , NULL");                                // reasonReference
                                    sqlSBInsert.Append("  , NULL");                                // message
                                    sqlSBInsert.Append("  , " + venusStatus + "");                   // venusStatus
                                    sqlSBInsert.Append("  , NULL");                                // remarks    
                                    sqlSBInsert.Append("  , NULL");                                // collaborator
                                    sqlSBInsert.Append(" , " + (int)CampaignCriterionEnum.ErrorBit.CHECK + "");              // errorBit
                                    sqlSBInsert.Append(" ; ");

                                    cmd.CommandText = sqlSBInsert.ToString();
                                    cmd.ExecuteNonQuery();

                                    errorList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                        RowEditType = ValidTargetDTO.EditType.INSERT,
                                        CampaignId = (long)campaignRow["campaignId"],
                                        TargetId = targetId
                                    });
                                }
                            }//foreach Negative
                        }//foreach campaignRow
                    }
                    // The commit comes before ErrorCheck, so the check sees the written rows
                    // together with errorList.
                    transaction.Commit();
                    Log.Debug("transaction コミット");

                    // A false result is turned into an exception so the catch below logs it and
                    // returns Error, but the committed rows stay in place.
                    if (DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, errorList, refreshValidResult) == false) throw new Exception("エラーチェックが異常終了");
                }
                catch (Exception e)
                {
                    // After the commit (a failed check) the transaction has no connection left to roll back.
                    if (transaction.Connection != null) transaction.Rollback();
                    Log.Debug("transaction ロールバック");
                    Log.Error("", e);

                    // Every failure, whether from the transaction or from the check, ends as
                    // ResultCode.Error instead of propagating.
                    return ResultCode.Error;
                }
                finally
                {
                    // Runs on every path, including the return from the catch. The shared field
                    // then still refers to this disposed connection until something replaces it.
                    if (connection != null) connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 SetTargetInfoGeoRows()");

            // result is never changed after its initial value, so reaching this line always
            // returns Success.
            return result;
        }
        #endregion

    }
}
