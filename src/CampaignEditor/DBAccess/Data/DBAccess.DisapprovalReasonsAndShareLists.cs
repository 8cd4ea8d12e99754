/*
 * Reads and writes per-account SQLite data for the campaign editor: shared negative-keyword lists,
 * the campaign links to those lists, disapproval-reason trees and single campaign rows. Every
 * public method opens its own connection from CreateConnection(accountId), so no connection state
 * is shared between calls. Disapproval-reason reads share getSQLForDisapprovalReason, which builds
 * the SQL and adds its parameters to the caller's command; the results are then grouped by reason
 * code in SetCodeList or returned as a flat list. SetNegativeKeywordAssociation edits the link
 * rows inside one transaction, records which rows it touched through the check-data helpers, and
 * runs ErrorCheck after commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DataBaseアクセスクラス
    /// DB処理順番
    /// １.　DB読み込み
    /// ２．　Xmlへのデータセット
    /// ３．　Gridへの表示
    /// XMLをやめる場合は、Xmlへのデータセットをやめればいい。
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// Appends one grid row per shared list whose shape is not DELETED to the caller's table,
        /// without clearing rows already there. It returns ResultCode.Error after logging any
        /// exception, so the table may then hold only part of the rows.
        /// </summary>
        public ResultCode GetAddShareListData(long accountId, ref AddShareListViewEntitiesDataTable gridSelectShareListView)
        {
            Logger.Log.Debug("【DB start】 GetAddShareListData()");


            try
            {
                // The connection is chosen per account, so each account's data lives behind its
                // own connection.
                using (SQLiteConnection conn = CreateConnection(accountId))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        // The three subqueries are correlated on sharedListId and skip DELETED
                        // rows: the number of keywords in the list, the number of campaigns linked
                        // to it, and a preview of its keyword texts. The preview takes at most
                        // @limitCount texts ordered by criterionId, and GROUP_CONCAT with its
                        // default separator joins them with commas.
                        string sql = " SELECT ase.sharedListId sharedListId " +
                        "       ,ase.sharedListName " +
                        "       ,( SELECT COUNT(sce.accountId) FROM SharedCriterionEntities sce " +
                        "          WHERE ase.sharedListId = sce.sharedListId " +
                        "          AND   sce.shape <> @shape " +
                        "         ) listingKeywordCount " +

                        "       ,( SELECT COUNT(csse.accountId) FROM CampaignSharedSetEntities csse " +
                        "          WHERE ase.sharedListId = csse.sharedListId " +
                        "          AND   csse.shape <> @shape" +
                        "         ) targetCampaignCount " +
                        "       ,( SELECT GROUP_CONCAT(text) FROM " +
                        "          ( SELECT sce.text " +
                        "            FROM   SharedCriterionEntities sce " +
                        "            WHERE  ase.sharedListId = sce.sharedListId " +
                        "            AND    sce.shape <> @shape " +
                        "            ORDER BY sce.criterionId" +
                        "            limit @limitCount" +
                        "           ) klist " +
                        "         ) keywords " +
                        "FROM    AccountSharedEntities ase " +
                        "WHERE   ase.shape <> @shape";

                        cmd.CommandText = sql;
                        // @shape is used in every subquery and in the outer WHERE, so all counts
                        // and the preview leave out rows marked DELETED.
                        cmd.Parameters.Add("@shape", DbType.Int32).Value = ComponentShape.DELETED;
                        // The preview limit is bound as a parameter here, while the check further
                        // down compares against the literal 5. The two must stay equal, or the
                        // overflow marker no longer matches the truncated preview.
                        cmd.Parameters.Add("@limitCount", DbType.Int32).Value = 5;



                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    var rowView = gridSelectShareListView.NewAddShareListViewEntitiesRow();
                                    rowView.selector = false;
                                    rowView.sharedListId = reader.GetInt64(reader.GetOrdinal("sharedListId"));
                                    // The list name and the keyword preview are NULL-checked
                                    // because GROUP_CONCAT returns NULL for a list with no
                                    // keywords. Both then show as empty strings. The two counts
                                    // are COUNT results and cannot be NULL.
                                    rowView.sharedListName = reader.IsDBNull(reader.GetOrdinal("sharedListName"))
                                        ? String.Empty
                                        : reader.GetString(reader.GetOrdinal("sharedListName"));
                                    rowView.listingKeywordCount = reader.GetInt64(reader.GetOrdinal("listingKeywordCount"));
                                    rowView.targetCampaignCount = reader.GetInt64(reader.GetOrdinal("targetCampaignCount"));
                                    rowView.keywords = reader.IsDBNull(reader.GetOrdinal("keywords"))
                                        ? String.Empty
                                        : reader.GetString(reader.GetOrdinal("keywords"));

                                    // The preview holds at most five texts, so the marker shows
                                    // that more exist. For example, a list with 7 keywords shows
                                    // "a,b,c,d,e" followed by a space and CONCAT_OVER_KEYWORD. A
                                    // list with exactly 5 keywords gets no marker.
                                    if (5 < rowView.listingKeywordCount)
                                    {
                                        rowView.keywords += String.Format(" {0}", CONCAT_OVER_KEYWORD);
                                    }

                                    gridSelectShareListView.Rows.Add(rowView);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.Logger.Log.Error("", ex);
                return ResultCode.Error;
            }


            Logger.Log.Debug("【DB   end】 GetAddShareListData()");
            return ResultCode.Success;
        }

        /// <summary>
        /// Builds a tree keyed by reason code for one component type. The SQL has no code filter,
        /// so it takes every row with disapproval codes under the IDs set in comp. Each code node
        /// counts all matching rows but keeps child items only while that count is at most
        /// displayMaxCount.
        /// </summary>
        public Dictionary<string, DisapprovalReasonTreeItemDto> GetDisapprovalReasonTreeInfo(SimpleComponentDTO comp, 
            ComponentType component, int displayMaxCount)
        {
            Dictionary<string, DisapprovalReasonTreeItemDto> disapprovalReasonList = 
                new Dictionary<string, DisapprovalReasonTreeItemDto>();

            using (var crmCon = CreateConnection(comp.AccountID))
            {
                using (SQLiteCommand command = crmCon.CreateCommand())
                {
                    // The command is created before Open, but it only runs after Open. The
                    // connection must be open before ExecuteReader.
                    crmCon.Open();

                    // Passing a null code selects the IS NOT NULL branch. The builder also adds
                    // its parameters to this same command, so it must receive the command that
                    // will run the text.
                    command.CommandText = getSQLForDisapprovalReason(component, null, comp, command);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The readers use positions 0 to 3 instead of names because the
                            // builder aliases only the entity ID column. Every SELECT it emits
                            // keeps the order row id, entity ID, display text, reason codes.
                            int componentRowId = reader.GetInt32(0);
                            long entityId = reader.GetInt64(1);
                            var text = reader.GetValue(2).ToString();
                            var disapprovalReasonCodes = reader.GetValue(3).ToString();

                            // A row whose codes hold several reasons is added under each of them,
                            // so the same row can appear in more than one node.
                            SetCodeList(disapprovalReasonCodes, componentRowId, entityId, text, disapprovalReasonList, displayMaxCount);
                        }
                    }
                }
            }
            return disapprovalReasonList;
        }

        /// <summary>
        /// Returns every row whose reason-code string contains the given code, with no display
        /// limit. This lets the full child list be loaded for one node after SetCodeList has
        /// emptied it for having too many entries.
        /// </summary>
        public List<DisapprovalReasonTreeItemChildDto> GetDisapprovalReasonTreeInfoByCode(SimpleComponentDTO comp, 
            ComponentType component, string code)
        {
            List<DisapprovalReasonTreeItemChildDto> disapprovalReasonList = 
                new List<DisapprovalReasonTreeItemChildDto>();

            using (var crmCon = CreateConnection(comp.AccountID))
            {
                using (SQLiteCommand command = crmCon.CreateCommand())
                {
                    crmCon.Open();

                    // A non-empty code switches the builder to a LIKE filter with the code wrapped
                    // in % signs. This is a substring match on the whole pipe-separated string,
                    // not a match on one split element.
                    command.CommandText = getSQLForDisapprovalReason(component, code, comp, command);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int componentRowId = reader.GetInt32(0);
                            long entityId = reader.GetInt64(1);
                            var text = reader.GetValue(2).ToString();
                            // The codes column is read here but not used. Only the row id, entity
                            // ID and text go into the child item.
                            var disapprovalReasonCodes = reader.GetValue(3).ToString();

                            DisapprovalReasonTreeItemChildDto item = new DisapprovalReasonTreeItemChildDto(componentRowId, entityId, text);
                            disapprovalReasonList.Add(item);
                        }
                    }
                }
            }
            return disapprovalReasonList;
        }

        /// <summary>
        /// Builds the SQL in three parts, SELECT/FROM, WHERE and ORDER BY, each chosen by component
        /// type, and adds the needed parameters to cmd as a side effect. The first WHERE clause is
        /// always emitted, so every later filter can begin with AND.
        /// </summary>
        private string getSQLForDisapprovalReason(ComponentType component, string code, SimpleComponentDTO comp, SQLiteCommand cmd)
        {
            StringBuilder sql = new StringBuilder();

            // Each branch aliases the ID column as EntityId and puts the display text third. The
            // feed-item types share FeedItemEntities and differ only in which attribute column is
            // shown and which placeholder filter is applied later.
            switch (component)
            {
                case ComponentType.CAMPAIGN:
                    sql.AppendLine("SELECT id, campaignId as EntityId, campaignName, disapprovalReasonCodes");
                    sql.AppendLine("FROM CampaignEntities");
                    break;
                case ComponentType.AD_GROUP:
                    sql.AppendLine("SELECT id, adGroupId as EntityId, adGroupName, disapprovalReasonCodes");
                    sql.AppendLine("FROM AdGroupEntities");
                    break;
                case ComponentType.KEYWORD:
                    sql.AppendLine("SELECT id, criterionId as EntityId, text, disapprovalReasonCodes");
                    sql.AppendLine("FROM AdGroupCriterionEntities");
                    break;
                case ComponentType.AD:
                    sql.AppendLine("SELECT id, adId as EntityId, adName, disapprovalReasonCodes");
                    sql.AppendLine("FROM AdGroupAdEntities");
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    sql.AppendLine("SELECT id, feedItemId as EntityId, feedAttributeTextValue, disapprovalReasonCodes");
                    sql.AppendLine("FROM FeedItemEntities");
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    sql.AppendLine("SELECT id, feedItemId as EntityId, feedAttributePhoneValue, disapprovalReasonCodes");
                    sql.AppendLine("FROM FeedItemEntities");
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    sql.AppendLine("SELECT id, feedItemId as EntityId, feedAttributeTextValue, disapprovalReasonCodes");
                    sql.AppendLine("FROM FeedItemEntities");
                    break;
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    sql.AppendLine("SELECT id, feedItemId as EntityId, feedAttributeValue1, disapprovalReasonCodes");
                    sql.AppendLine("FROM FeedItemAdCustomizer");
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    sql.AppendLine("SELECT id, feedItemId as EntityId,");
                    // Structured-snippet values are stored with CRLF between entries. They are
                    // joined with the Japanese comma here so the text fits on a single tree line.
                    sql.AppendLine("REPLACE(feedAttributeStructuredSnippetValues, '\r\n', '、') as feedAttributeStructuredSnippetValues,");
                    sql.AppendLine("disapprovalReasonCodes");
                    sql.AppendLine("FROM FeedItemEntities");
                    break;
                case ComponentType.PAGE_FEED:
                    sql.AppendLine("SELECT id, pageFeedId as EntityId, pageFeedName, disapprovalReasonCodes");
                    sql.AppendLine("FROM PageFeedEntities");
                    break;
            }

            // 公開不可理由．CSVにないデータを表示するため、 codeにNULL：true or %codeNoList%：falseを指定する
            if (string.IsNullOrEmpty(code))
            {
                sql.AppendLine("WHERE disapprovalReasonCodes IS NOT NULL");
            }
            else
            {
                sql.AppendLine("WHERE disapprovalReasonCodes like @code");
                // The caller's code is wrapped in % signs for a contains match. It is bound as a
                // parameter rather than concatenated into the SQL.
                cmd.Parameters.Add("@code", DbType.String).Value = "%" + code + "%";
            }

            // キャンペーン、広告グループ、キーワード等
            switch (component)
            {
                // For campaigns, a null CampaignID leaves out the filter and returns every
                // campaign with reasons in the account.
                case ComponentType.CAMPAIGN:
                    // IDが入ってない場合は、全取得
                    if (comp.CampaignID != null)
                    {
                        sql.AppendLine("AND campaignId = @campaignId");
                        cmd.Parameters.Add("@campaignId", DbType.Int64).Value = comp.CampaignID;
                    }
                    break;
                // Ad groups, ads and keywords can be narrowed by campaign, by ad group, or by
                // both, and each filter applies only when its ID is set. With both IDs null, the
                // whole account is returned.
                case ComponentType.AD_GROUP:
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                    // IDが入ってない場合は、全取得
                    if (comp.CampaignID != null)
                    {
                        sql.AppendLine("AND campaignId = @campaignId");
                        cmd.Parameters.Add("@campaignId", DbType.Int64).Value = comp.CampaignID;
                    }
                    if (comp.AdGroupID != null)
                    {
                        sql.AppendLine("AND adGroupId = @adGroupId");
                        cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = comp.AdGroupID;
                    }
                    break;
                // Quick links and phone numbers use literal placeholder values, while callouts and
                // structured snippets bind the FeedPlaceholderType enum. In every case, rows of
                // other feed-item kinds in the shared table are kept out.
                case ComponentType.FEEDITEM_QUICKLINK:
                    sql.AppendLine("AND placeholderType = 0");
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    sql.AppendLine("AND placeholderType = 1");
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    sql.AppendLine("AND placeholderType = @placeholderType");
                    cmd.Parameters.Add("placeholderType", DbType.Int32).Value = (int)FeedPlaceholderType.CALLOUT;
                    break;
                // Ad customizers are filtered by feed folder only, and comp.FeedFolderID is bound
                // whether or not it is set. PAGE_FEED has no extra filter at all.
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    sql.AppendLine("AND feedFolderID = @feedFolderID");
                    cmd.Parameters.Add("@feedFolderID", DbType.Int64).Value = comp.FeedFolderID;
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    sql.AppendLine("AND placeholderType = @placeholderType");
                    cmd.Parameters.Add("placeholderType", DbType.Int32).Value = (int)FeedPlaceholderType.STRUCTURED_SNIPPET;
                    break;
            }
             
            sql.AppendLine("ORDER BY ");

            // The ORDER BY follows the parent hierarchy and ends with id, so children come out
            // grouped by parent. SetCodeList keeps the first displayMaxCount rows in this order.
            switch (component)
            {
                case ComponentType.CAMPAIGN:
                    sql.AppendLine("campaignId, id");
                    break;
                case ComponentType.AD_GROUP:
                    sql.AppendLine("campaignId, adGroupId, id");
                    break;
                case ComponentType.KEYWORD:
                    sql.AppendLine("campaignId, adGroupId, criterionId, id");
                    break;
                case ComponentType.AD:
                    sql.AppendLine("campaignId, adGroupId, adId, id");
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    sql.AppendLine("feedItemId, id");
                    break;
                case ComponentType.PAGE_FEED:
                    sql.AppendLine("pageFeedId, id");
                    break;
            }

            return sql.ToString();
        }

        /// <summary>
        /// Splits one row's pipe-separated codes and adds the row under each code's node, creating
        /// the node on first sight. ChildCount always counts every matching row, even when its
        /// children are not kept.
        /// </summary>
        private void SetCodeList(string codeString, int componentRowId, long entityId, string text, Dictionary<string, DisapprovalReasonTreeItemDto> disapprovalReasonList, int displayMaxCount)
        {
            DBConnectForDisapprovalReasonsDataAccess conn = new DBConnectForDisapprovalReasonsDataAccess();

            foreach (string code in codeString.Split('|'))
            {
                DisapprovalReasonTreeItemDto item = null;
                if (!disapprovalReasonList.ContainsKey(code))//ノードが無い場合
                {
                    item = new DisapprovalReasonTreeItemDto(code);
                    disapprovalReasonList.Add(code, item);
                }
                else//既にノードがあったとき
                {
                    item = disapprovalReasonList[code];
                }

                // Example with displayMaxCount 3: rows 1 to 3 are added as children, the 4th row
                // clears the list, and rows 5 and later add nothing. The node ends with ChildCount
                // equal to the total and an empty ChildList, and the full list must then be
                // fetched with GetDisapprovalReasonTreeInfoByCode.
                item.ChildCount++;
                if (item.ChildCount <= displayMaxCount)
                {
                    DisapprovalReasonTreeItemChildDto childItem = new DisapprovalReasonTreeItemChildDto
                        (componentRowId, entityId, text);
                    item.ChildList.Add(childItem);
                }
                else if (item.ChildCount == displayMaxCount + 1) // 上限を超えたら、データ無しにする
                {
                    item.ChildList.Clear();
                }
            }
        }

        /// <summary>
        /// Links the selected campaigns to the selected shared lists in one transaction. In
        /// TYPE_REPLACE mode it first removes each selected campaign's links to lists outside the
        /// selection. In other modes it only adds missing links and leaves existing ones alone. It
        /// returns ResultCode.Error if any step or the later ErrorCheck throws.
        /// </summary>
        public ResultCode SetNegativeKeywordAssociation(long accountId, List<long> listSelectCamp,
            List<long> listSelectShareList, NegativeKeywordSetType flgReplace,
            RefreshValidResultDlgt refreshValidResult)
        {
            try
            {
                // Collects DELETE entries from the before-check and INSERT entries from the
                // after-check across all chunks. It is passed to ErrorCheck only after commit.
                List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

                using (SQLiteConnection conn = CreateConnection(accountId))
                {
                    conn.Open();


                    // All chunks share one transaction, so a failure in any chunk rolls back the
                    // changes of the earlier ones too.
                    using (var transaction = conn.BeginTransaction())
                    {
                        Logger.Log.Debug("transaction 開始");

                        //10000行以上対応 によるループ
                        foreach (var ids in Tools.ChunkList(listSelectCamp, MaxInArgumentCount))
                        {
                            long[] idArray = ids.ToArray();

                            using (SQLiteCommand cmd = conn.CreateCommand())
                            {
                                // 紐づき解除
                                if (flgReplace == NegativeKeywordSetType.TYPE_REPLACE)
                                {
                                    // 紐づき解除前にエラーチェック用データを取得
                                    chkBeforeCheckData(cmd, idArray.AsEnumerable(), listSelectShareList, ref validTargetList);

                                    // These statements clear matching Redo rows and copy the
                                    // current EXISTS/DELETED link rows into the Undo table with a
                                    // NULL saveId. The copy is made in the same batch, before the
                                    // UPDATE appended below, so Undo keeps the old shape, status
                                    // and errorBit.
                                    cmd.CommandText = string.Format(@"
DELETE FROM CampaignSharedSetEntitiesRedo   
WHERE
    campaignId IN ({0})
AND
    sharedListId NOT IN ({1})
AND 
    shape IN (@exists, @deleted)
;
INSERT INTO CampaignSharedSetEntitiesUndo(
    saveId
    , id
    , accountId
    , sharedListId
    , campaignId
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorBit
)
SELECT 
    NULL
    , id
    , accountId
    , sharedListId
    , campaignId
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorBit
FROM
    CampaignSharedSetEntities
WHERE
    campaignId IN ({0})
AND
    sharedListId NOT IN ({1})
AND 
    shape IN (@exists, @deleted)
;", String.Join(",", idArray), String.Join(",", listSelectShareList));

                                    // Rows already in EXISTS or DELETED shape are soft-deleted:
                                    // they are marked DELETED with edited status and error bit
                                    // rather than removed.
                                    cmd.CommandText = cmd.CommandText + " UPDATE CampaignSharedSetEntities SET " +
                                        "       shape = @deleted" +
                                        "       ,status = @status" +
                                        "       ,errorBit = @errorBit" +
                                        " WHERE " +
                                        "        campaignId IN ( " + String.Join(",", idArray) + ") " +
                                        "        AND " +
                                        "        sharedListId NOT IN ( " + String.Join(",", listSelectShareList) + " ) " +
                                        "        AND " +
                                        "        shape IN ( @exists, @deleted); ";

                                    cmd.Parameters.Add("@status", DbType.Int32).Value = ComponentStatus.EDITED;
                                    cmd.Parameters.Add("@errorBit", DbType.Int32).Value = Errorbit.EDITED;
                                    cmd.Parameters.Add("@exists", DbType.Int32).Value = ComponentShape.EXISTS;
                                    cmd.Parameters.Add("@deleted", DbType.Int32).Value = ComponentShape.DELETED;
                                    cmd.ExecuteNonQuery();

                                    // Links still in ADDED shape are removed outright instead of
                                    // being marked deleted.
                                    cmd.CommandText = " DELETE FROM CampaignSharedSetEntities" +
                                        " WHERE " +
                                        "      campaignId IN ( " + string.Join(",", idArray) + " ) " +
                                        "      AND " +
                                        "      sharedListId NOT IN ( " + String.Join(",", listSelectShareList) + " ) " +
                                        "      AND " +
                                        "      shape in(@added);";
                                    cmd.Parameters.Add("@added", DbType.Int32).Value = ComponentShape.ADDED;
                                    cmd.ExecuteNonQuery();
                                }

                                // The current highest id is saved before the insert. The
                                // after-check then picks up the new rows as those with an id above
                                // it. With an empty table it becomes 0 through ifnull.
                                cmd.CommandText = @"SELECT ifnull(MAX(id),0) maxId
                                                    FROM CampaignSharedSetEntities;";
                                object maxRowId = cmd.ExecuteScalar();
                                // データ登録
                                cmd.CommandText = " INSERT INTO CampaignSharedSetEntities (" +
                                    "           accountId" +
                                    "           ,sharedListId" +
                                    "           ,campaignId" +
                                    "           ,dlDate" +
                                    "           ,shape" +
                                    "           ,status" +
                                    "           ,reflectedDate" +
                                    "           ,errorBit" +
                                    " ) SELECT c.accountId" +
                                    "       ,ase.sharedListId" +
                                    "       ,c.campaignId" +
                                    "       ,null" +
                                    "       ,@added" +
                                    "       ,@status" +
                                    "       ,null" +
                                    "       ,@errorBit" +
                                    " FROM  CampaignEntities c" +
                                    "       CROSS JOIN " +
                                    "             AccountSharedEntities ase" +
                                    "          ON ase.sharedListId IN ( " + string.Join(",", listSelectShareList) + " )" +
                                    " WHERE " +
                                    "        c.CampaignId IN ( " + String.Join(",", idArray) + " ) " +
                                    "   AND " +
                                    "       NOT EXISTS (" +
                                    "           SELECT * FROM CampaignSharedSetEntities cse" +
                                    "           WHERE cse.campaignId   = c.campaignId" +
                                    "           AND   cse.sharedListId = ase.sharedListId" +
                                    "           AND   cse.shape <> @deleted" +
                                    "       );";

                                cmd.Parameters.Add("@added", DbType.Int32).Value = ComponentShape.ADDED;
                                cmd.Parameters.Add("@status", DbType.Int32).Value = ComponentStatus.EDITED;
                                cmd.Parameters.Add("@errorBit", DbType.Int32).Value = Errorbit.EDITED;
                                cmd.Parameters.Add("@deleted", DbType.Int32).Value = ComponentShape.DELETED;
                                cmd.ExecuteNonQuery();

                                // エラーチェック用のデータを取得
                                chkAfterCheckData(cmd, Convert.ToInt64(maxRowId), ref validTargetList);
                            }
                        }
                        // The commit comes before ErrorCheck, so the link changes stay saved even
                        // if the check then fails and the method returns Error.
                        transaction.Commit();
                        Logger.Log.Debug("transaction コミット");
                    }

                    //エラーチェック
                    if (!ErrorCheck(conn, ComponentType.CAMPAIGN_SHARED_SET, accountId,
                        validTargetList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                }
            }
            catch (Exception ex)
            {
                Common.Logger.Log.Error("", ex);
                return ResultCode.Error;
            }


            Logger.Log.Debug("【DB   end】 RemoveAdGroupRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// Reads the link rows of these campaigns to lists outside the selection, in every shape,
        /// and records them as DELETE targets. It overwrites cmd.CommandText, so the caller sets
        /// its own text afterwards.
        /// </summary>
        private void chkBeforeCheckData(SQLiteCommand cmd, IEnumerable<long> idArray,
            List<long> listSelectShareList, ref List<ValidTargetDTO> validTargetList)
        {
            // データCheck関連
            cmd.CommandText = "SELECT id" +
                "      ,sharedListId" +
                "      ,campaignId" +
                "    FROM " +
                "       CampaignSharedSetEntities" +
                "    WHERE " +
                "       campaignId IN ( " + String.Join(",", idArray) + " )" +
                "    AND " +
                "       sharedListId NOT IN ( " + String.Join(",", listSelectShareList) + " );";

            GetErrorCheckData(cmd, ValidTargetDTO.EditType.DELETE, ref validTargetList);
        }

        private void chkAfterCheckData(SQLiteCommand cmd, long maxRowId, ref List<ValidTargetDTO> validTargetList)
        {
            // データCheck関連
            cmd.CommandText = " SELECT id" +
                "       ,sharedListId" +
                "       ,campaignId" +
                " FROM " +
                "       CampaignSharedSetEntities" +
                " WHERE " +
                "       id > @maxRowId";

            cmd.Parameters.Add("@maxRowId", DbType.Int64).Value = maxRowId;

            GetErrorCheckData(cmd, ValidTargetDTO.EditType.INSERT, ref validTargetList);
        }

        /// <summary>
        /// Runs the command's current text and expects the columns id, sharedListId, campaignId in
        /// that order. Each row found is appended as a campaign-shared-set target of the given edit
        /// type.
        /// </summary>
        private void GetErrorCheckData(SQLiteCommand cmd, ValidTargetDTO.EditType editType, ref List<ValidTargetDTO> validTargetList)
        {
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    validTargetList.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                        RowEditType = editType,
                        ComponetRowId = reader.GetInt64(0),
                        SharedListId = reader.GetInt64(1),
                        CampaignId = reader.GetInt64(2)
                    });
                }
            }
        }




        /// <summary>
        /// キャンペーン情報取得メソッド
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campId">キャンペーンID</param>
        /// <param name="row">キャンペーン情報</param>
        public void getCampaignRowData
            (long accountId, long campId, out AccountDbDataSet.CampaignEntitiesRow row)
        {
            // Loads all columns into a typed table so the caller gets a typed CampaignEntitiesRow.
            var dt = new AccountDbDataSet.CampaignEntitiesDataTable();
            LoadDataTable(dt, accountId, "SELECT * FROM CampaignEntities WHERE campaignId = " + campId);

            // row is null when no campaign has this ID. When more than one matches, only the first
            // loaded row is returned.
            row = dt.Count > 0 ? dt[0] : null;

            // 実入稿時に上限の終了日だとエラーになるので、終了日が「20371230」以上の場合はNULLにしておく。
            if (row != null &&
                !row.IsendDateNull() &&
                row["endDate"] != DBNull.Value &&
                !string.IsNullOrWhiteSpace(row.endDate) &&
                int.Parse(row.endDate) >= int.Parse("20371230"))
            {
                // Only the loaded copy is changed, and nothing is written back to the database.
                row.endDate = null;
            }
        }

        /// <summary>
        /// データテーブルロードメソッド
        /// </summary>
        /// <param name="dt">アップロードするデータテーブル</param>
        private void LoadDataTable(DataTable dt, long accountId, string sql)
        {
            // Opens a separate connection for each load. The reader is read fully into the table
            // before the connection is closed.
            using (SQLiteConnection conn = CreateConnection(accountId))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();

                cmd.CommandText = sql;
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // DataTable.Load reads the reader to its end and fills dt with the rows and
                    // matching columns.
                    dt.Load(reader);
                    reader.Close();
                }
                conn.Close();
            }
        }
    }
}
