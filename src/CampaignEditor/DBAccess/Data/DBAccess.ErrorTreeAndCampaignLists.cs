/*
 * Builds the SQL for the aggregation tab's error list and reads campaign and ad group lists from
 * an account's SQLite database. CreateErrorTreeInfoCommand fills a caller-supplied command with a
 * SELECT over ErrorInfomation, joined to whichever entity table supplies a display name for the
 * component type. It adds campaign, ad group and feed folder filters according to
 * IsUseCampaignCondition and IsUseAdGroupCondition, and leaves @text and @name without values. The
 * GetCampaigns overloads and GetAdGroups each open their own connection, run one query and map the
 * rows to Campaign or AdGroup objects. The first GetCampaigns overload and GetAdGroups share
 * IsDeletedByCampaignType to decide the deleted flag.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 集計SQLの実行を行うクラス
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// 集計タブのエラー一覧取得処理で利用するコマンドを作成する
        /// </summary>
        /// <param name="cmd">SQLコマンド<see cref="SQLiteCommand"/></param>
        /// <param name="component">取得対象のコンポーネント<see cref="ComponentType"/></param>
        /// <param name="comp">エラー情報<see cref="SimpleComponentDTO"/></param>
        /// <returns>エラー一覧取得処理で利用するコマンド<see cref="SQLiteCommand"/></returns>
        public SQLiteCommand CreateErrorTreeInfoCommand(SQLiteCommand cmd, ComponentType component, SimpleComponentDTO comp)
        {
            //広告グループ条件利用要否
            bool useAdGroupCondition = this.IsUseAdGroupCondition(component);
            //キャンペーン条件利用要否
            bool useCampaignCondition = this.IsUseCampaignCondition(component);

            // The select list always starts with EntityId, componentRowId and colName.
            // GET_ENTITY_ID receives every id column of the error row. The switch then appends the
            // fourth, name column together with the FROM and JOIN clauses.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT GET_ENTITY_ID(main.component, main.campaignId, main.adGroupId, main.adId, main.criterionId, main.feedItemId, main.targetId, main.targetListId, main.feedFolderId, main.sharedListId, main.labelId) AS EntityId,");
            sb.AppendLine("       main.componentRowId, main.colName, ");
            // Only the component types listed below add a name column and a FROM clause. The
            // caller must pass one of them, or the text runs from the trailing comma straight into
            // WHERE. The alias of the name column differs between cases (none, Name or
            // EntityName), so only its position as the fourth column is the same for every type.
            switch (component)
            {
                // In most cases main.componentRowId holds the id of the entity row. An INNER JOIN
                // on it drops any error whose entity row no longer exists.
                case ComponentType.CAMPAIGN:
                    sb.AppendLine("       sub.campaignName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.AD_GROUP:
                    sb.AppendLine("       sub.adGroupName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN AdGroupEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.AD:
                    sb.AppendLine("       sub.adName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN AdGroupAdEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.KEYWORD:
                    sb.AppendLine("       sub.Text");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN AdGroupCriterionEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                // Both negative keyword types read from the same table. They are told apart only
                // by main.component = @component in the WHERE clause.
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    sb.AppendLine("       sub.Text");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignCriterionEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                // FeedItemEntities holds several feed item kinds. The extra placeholderType
                // condition in the INNER JOIN keeps only rows of this kind. The enum value is
                // concatenated into the SQL as an integer literal, not passed as a parameter.
                case ComponentType.FEEDITEM_PHONE:
                    sb.AppendLine("       sub.feedAttributePhoneValue");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedItemEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    sb.AppendLine("   AND sub.placeholderType = " + (int)PlaceholderType.AD_EXTENSION_PHONE);
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    sb.AppendLine("       sub.feedAttributeTextValue AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedItemEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    sb.AppendLine("   AND sub.placeholderType = " + (int)PlaceholderType.SITELINK);
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    sb.AppendLine("       sub.feedAttributeTextValue AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedItemEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    sb.AppendLine("   AND sub.placeholderType = " + (int)PlaceholderType.CALLOUTS);
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    // The C# escapes put a real CR LF pair inside the SQL string literal. REPLACE
                    // therefore joins the multi-line values into one line, so "A" CR LF "B" is
                    // shown as "A、B".
                    sb.AppendLine("       REPLACE(sub.feedAttributeStructuredSnippetValues, '\r\n', '、') AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedItemEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    sb.AppendLine("   AND sub.placeholderType = " + (int)PlaceholderType.STRUCTURED_SNIPPET);
                    break;
                // The target row must have the matching targetType. The campaign name comes
                // through a LEFT JOIN, so an error whose campaign row is missing is still listed,
                // with a NULL name.
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    sb.AppendLine("       sub2.campaignName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignTargetEntities sub1");
                    sb.AppendLine("    ON sub1.id = main.componentRowId");
                    sb.AppendLine("   AND sub1.targetType =" + ((int)ConditionType.DayOfWeek));
                    sb.AppendLine(" LEFT JOIN CampaignEntities sub2");
                    sb.AppendLine("    ON sub1.campaignId = sub2.campaignId");
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    sb.AppendLine("       sub2.campaignName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignTargetEntities sub1");
                    sb.AppendLine("    ON sub1.id = main.componentRowId");
                    sb.AppendLine("   AND sub1.targetType = " + ((int)ConditionType.LOCATION));
                    sb.AppendLine(" LEFT JOIN CampaignEntities sub2");                    
                    sb.AppendLine("    ON sub1.campaignId = sub2.campaignId");
                    break;
                // Relation errors are matched by the campaignId and adGroupId of the error row
                // itself, not by componentRowId. When main.adGroupId is NULL or matches no ad
                // group, sub2 is NULL and the campaign name is shown instead. The INNER JOIN drops
                // errors whose campaign row is missing.
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    sb.AppendLine("       CASE WHEN sub2.adGroupName IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON main.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON main.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND main.adGroupId = sub2.adGroupId");
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    sb.AppendLine("       CASE WHEN sub2.adGroupName IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON main.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON main.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND main.adGroupId = sub2.adGroupId");
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    sb.AppendLine("       CASE WHEN sub2.adGroupName IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON main.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON main.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND main.adGroupId = sub2.adGroupId");
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    sb.AppendLine("       CASE WHEN sub2.adGroupName IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS Name");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON main.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON main.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND main.adGroupId = sub2.adGroupId");
                    break;
                case ComponentType.RETARGETING_LIST:
                    sb.AppendLine("       sub.targetListName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN RetargetingListEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                // The association row is found through componentRowId, and the name is then taken
                // from its campaign or ad group. Testing sub2.id rather than the name means a
                // matched ad group with a NULL name still yields NULL, not the campaign name.
                case ComponentType.RETARGETING_RELATION:
                    sb.AppendLine("       CASE WHEN sub2.id IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS EntityName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN RetargetingListAssociations mainSub");
                    sb.AppendLine("    ON main.componentRowId = mainSub.id");
                    sb.AppendLine(" LEFT JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON mainSub.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON mainSub.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND mainSub.adGroupId = sub2.adGroupId");
                    break;
                // The alias sub is needed here because the feed folder filter added further down
                // refers to sub.feedFolderId.
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    sb.AppendLine("       sub.feedAttributeValue1");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedItemAdCustomizer sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.FEED_FOLDER:
                    sb.AppendLine("       sub.feedFolderName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN FeedFolder sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.ACCOUNT_SHARED:
                    sb.AppendLine("       sub.sharedListName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN AccountSharedEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                case ComponentType.SHARED_CRITERION:
                    sb.AppendLine("       sub.text");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN SharedCriterionEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                // The shared set row is joined by componentRowId, but the displayed name is its
                // campaign's name. Because that join is a LEFT JOIN, the name may be NULL.
                case ComponentType.CAMPAIGN_SHARED_SET:
                    sb.AppendLine("       sub1.campaignName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN CampaignSharedSetEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    sb.AppendLine(" LEFT JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON sub.campaignId = sub1.campaignId");
                    break;
                case ComponentType.PAGE_FEED:
                    sb.AppendLine("       sub.pageFeedName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN PageFeedEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
                // Same shape as the retargeting relation case, using the page feed association
                // table.
                case ComponentType.PAGE_FEED_RELATION:
                    sb.AppendLine("       CASE WHEN sub2.id IS NULL THEN sub1.campaignName ELSE sub2.adGroupName END AS EntityName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN PageFeedAssociations mainSub");
                    sb.AppendLine("    ON main.componentRowId = mainSub.id");
                    sb.AppendLine(" LEFT JOIN CampaignEntities sub1");
                    sb.AppendLine("    ON mainSub.campaignId = sub1.campaignId");
                    sb.AppendLine(" LEFT JOIN AdGroupEntities sub2");
                    sb.AppendLine("    ON mainSub.campaignId = sub2.campaignId");
                    sb.AppendLine("    AND mainSub.adGroupId = sub2.adGroupId");
                    break;
                case ComponentType.LABEL:
                    sb.AppendLine("       sub.labelName");
                    sb.AppendLine("  FROM ErrorInfomation main");
                    sb.AppendLine(" INNER JOIN LabelEntities sub");
                    sb.AppendLine("    ON sub.id = main.componentRowId");
                    break;
            }
            // The component filter always comes first, so each optional condition below can start
            // with AND.
            sb.AppendLine(" WHERE main.component = @component");

            // The campaign filter is used only when the DTO has a campaign id and the type allows
            // it. For example, FEEDITEM_PHONE with CampaignID 10 adds no filter, because
            // IsUseCampaignCondition returns false for that type. Each parameter is added together
            // with its clause, so the command carries exactly the placeholders the text uses.
            if (comp.CampaignID != null && useCampaignCondition)
            {
                sb.AppendLine(" AND main.campaignId = @campaignId");
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = comp.CampaignID;
            }
            // For example, AD with AdGroupID 5 adds "AND main.adGroupId = @adGroupId". CAMPAIGN
            // never does, even when an ad group id is set.
            if (comp.AdGroupID != null && useAdGroupCondition)
            {
                sb.AppendLine(" AND main.adGroupId = @adGroupId");
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = comp.AdGroupID;
            }

            // Applies only to ad customizers, because only that case defines an alias sub with a
            // feedFolderId column.
            if (comp.FeedFolderID != null && component == ComponentType.FEEDITEM_AD_CUSTOMIZER)
            {
                sb.AppendLine(" AND sub.feedFolderId = @feedFolderId");
                cmd.Parameters.Add("@feedFolderId", DbType.Int64).Value = comp.FeedFolderID;
            }
            // These two conditions are always present. Their parameters are added below without
            // values.
            sb.AppendLine("   AND main.errorText = @text");
            sb.AppendLine("   AND main.colName = @name");
            // The first sort key uses the EntityId alias from the select list. Rows with a
            // non-negative EntityId all get key 0 and are then ordered by the id columns. Rows
            // with a negative EntityId are ordered first by componentRowId, so row 7 sorts before
            // row 9.
            sb.AppendLine(" ORDER BY CASE WHEN EntityId < 0 THEN main.componentRowId ELSE 0 END, main.campaignId, main.adGroupId, main.adId, main.criterionId, main.feedItemId, main.targetId, main.targetListId, main.sharedListId, main.errorText, main.id");

            // The command passed in is changed and returned, not copied, so the caller keeps
            // ownership of it and of any parameters already on it.
            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@component", DbType.Int32).Value = (int)component;
            // No Value is set for @text or @name, so the caller must assign both before every
            // execution. This lets one command run once per error text and column name pair.
            cmd.Parameters.Add("@text", DbType.String);
            cmd.Parameters.Add("@name", DbType.String);
            return cmd;
        }

        /// <summary>
        /// 広告グループを加味したエラー一覧取得処理が必要か否かを返却する
        /// </summary>
        /// <param name="filterType">コンポーネント種別</param>
        /// <returns>必要ならtrue、不要ならfalse</returns>
        private bool IsUseAdGroupCondition(ComponentType filterType)
        {
            // Defaults to true, so every type not listed gets the ad group filter. CAMPAIGN, the
            // campaign target types and the feed item types return false, because their errors are
            // not scoped to an ad group.
            bool flgResult = true;
            switch (filterType)
            {
                case ComponentType.CAMPAIGN:
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM:
                case ComponentType.CAMPAIGN_TARGET:
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.PAGE_FEED:
                    flgResult = false;
                    break;
            }
            return flgResult;
        }

        /// <summary>
        /// キャンペーンを加味したエラー一覧取得処理が必要か否かを返却する
        /// </summary>
        /// <param name="filterType">コンポーネント種別</param>
        /// <returns>必要ならtrue、不要ならfalse</returns>
        private bool IsUseCampaignCondition(ComponentType filterType)
        {
            // Defaults to true. Only the feed item types and PAGE_FEED skip the campaign filter.
            // CAMPAIGN and the campaign target types keep it, even though they skip the ad group
            // filter.
            bool flgResult = true;
            switch (filterType)
            {
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.PAGE_FEED:
                    flgResult = false;
                    break;
            }
            return flgResult;
        }

        /// <summary>
        /// キャンペーン一覧を取得する
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="campLvMode"></param>
        /// <param name="callComponentType">集計タブからのみ該当コンポーネントの削除区分を加味するために利用</param>
        /// <returns></returns>
        public static IList<Campaign> GetCampaigns(long accountId, bool campLvMode = false, ComponentType? callComponentType = null)
        {
            // Each call opens and disposes its own connection to the database chosen by account
            // id. Nothing is shared between calls.
            using (SQLiteConnection con = CreateConnection(accountId))
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                // In campLvMode the ad group join is left out and both counts are the literal 0.
                // Otherwise COUNT(adg.id) is 0 for a campaign with no ad groups, and the SUM is
                // also 0 because NULL <> x makes the CASE fall to ELSE. A campaign with 3 ad
                // groups, one of them deleted, gets adg_cnt 3 and valid_adg_cnt 2. IFNULL supplies
                // CampaignType.ALL so the reader never hits a NULL campaign type. The ORDER BY
                // gives positive ids key 0, so ids 5, -1, 3, -2 come out as 3, 5, -1, -2.
                cmd.CommandText = @"
SELECT
	c.campaignId
	, c.campaignName
	, c.shape
	, " + (campLvMode ? "0" : "COUNT(adg.id)") + @" adg_cnt
	, " + (campLvMode ? "0" : "SUM(CASE WHEN adg.shape <> " + (int)AdGroupShape.Deleted + " THEN 1 ELSE 0 END)") + @" valid_adg_cnt
    , IFNULL(c.campaignType, " + ((int)CampaignType.ALL) + @")
FROM
	CampaignEntities c
        " + (campLvMode ? "" : " LEFT JOIN AdgroupEntities adg USING(campaignId)") + @"
GROUP BY
	c.id
	, c.campaignId
	, c.campaignName
ORDER BY
	CASE
		WHEN c.campaignId > 0 THEN 0
		ELSE c.campaignId
	END DESC
	, c.campaignId;";
                var res = new List<Campaign>();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // GetValue(1).ToString() turns a NULL name into an empty string.
                        // Convert.ToInt32 accepts whatever integer type the reader returns for the
                        // aggregate or literal count columns.
                        var d = new Campaign
                        {
                            Id = r.GetInt64(0),
                            Name = r.GetValue(1).ToString(),
                            IsDeleted = IsDeletedByCampaignType(r.GetInt32(2), r.GetInt32(5), callComponentType),
                            AdGroupsCount = Convert.ToInt32(r.GetValue(3)),
                            ValidAdGroupsCount = Convert.ToInt32(r.GetValue(4))
                        };
                        res.Add(d);
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// 削除済みかどうか判定する
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="campaignType"></param>
        /// <param name="callComponentType"></param>
        /// <returns></returns>
        private static bool IsDeletedByCampaignType(int shape, int campaignType, ComponentType? callComponentType = null)
        {
            //削除区分が天下りで削除されていれば
            bool isDelete = false;
            // A deleted shape wins whatever the caller's component type is.
            if (shape == (int)AdGroupShape.Deleted)
            {
                isDelete = true;
            }
            //条件リンク項目はキャンペーンによって削除扱いにする
            else if (callComponentType != null)
            {
                // Only the callout text and structured snippet types, and their relation variants,
                // treat SEARCH_PDN campaigns as deleted. For example, a non-deleted shape with
                // SEARCH_PDN gives true for FEEDITEM_CALLOUTTEXT but false for FEEDITEM_PHONE or
                // for a null component type.
                switch (callComponentType)
                {
                    case ComponentType.FEEDITEM_CALLOUTTEXT:
                    case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                        if (campaignType == (int)CampaignType.SEARCH_PDN)
                        {
                            isDelete = true;
                        }
                        break;
                }
            }
            return isDelete;
        }

        /// <summary>
        /// キャンペーン一覧を取得する
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="targetCampaignType">取得対象のキャンペーン種別</param>
        /// <param name="campLvMode"></param>
        /// <returns></returns>
        public static IList<Campaign> GetCampaigns(long accountId, List<CampaignType?> targetCampaignType, bool campLvMode = false)
        {
            // A null list means no campaign type filter. Null entries in the list are dropped, and
            // the remaining enum values become the integers for the IN clause.
            List<int> lstTargetType = new List<int>();
            if (targetCampaignType != null)
            {
                lstTargetType = targetCampaignType.Where(campaignType => campaignType != null).Select(campaignType => (int)campaignType.Value).ToList();
            }
            using (SQLiteConnection con = CreateConnection(accountId))
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                // This query matches the first overload except that it selects no campaign type
                // column. Deletion here depends only on shape. The WHERE clause must be appended
                // before the GROUP BY text that follows.
                cmd.CommandText = @"
SELECT
	c.campaignId
	, c.campaignName
	, c.shape
	, " + (campLvMode ? "0" : "COUNT(adg.id)") + @" adg_cnt
	, " + (campLvMode ? "0" : "SUM(CASE WHEN adg.shape <> " + (int)AdGroupShape.Deleted + " THEN 1 ELSE 0 END)") + @" valid_adg_cnt
FROM
	CampaignEntities c
        " + (campLvMode ? "" : " LEFT JOIN AdgroupEntities adg USING(campaignId)");

                if (targetCampaignType != null)
                {
                    lstTargetType = targetCampaignType.Where(campaignType => campaignType != null).Select(campaignType => (int)campaignType.Value).ToList();
                    // The filter applies to the campaign rows before grouping. Because it tests
                    // only c, it keeps every ad group of a kept campaign in the counts.
                    cmd.CommandText += @"
                    WHERE c.campaignType IN("+ string.Join(",", lstTargetType) +")";
                }
                cmd.CommandText += @"
GROUP BY
	c.id
	, c.campaignId
	, c.campaignName
ORDER BY
	CASE
		WHEN c.campaignId > 0 THEN 0
		ELSE c.campaignId
	END DESC
	, c.campaignId;";
                var res = new List<Campaign>();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Unlike the first overload, no component type is considered, so a
                        // SEARCH_PDN campaign counts as deleted only if its shape says so.
                        var d = new Campaign
                        {
                            Id = r.GetInt64(0),
                            Name = r.GetValue(1).ToString(),
                            IsDeleted = r.GetInt32(2) == (int)AdGroupShape.Deleted,
                            AdGroupsCount = Convert.ToInt32(r.GetValue(3)),
                            ValidAdGroupsCount = Convert.ToInt32(r.GetValue(4))
                        };
                        res.Add(d);
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// 広告グループ一覧を取得する
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="campaignId"></param>
        /// <param name="callComponentType">集計タブからのみ該当コンポーネントの削除区分を加味するために利用</param>
        /// <returns></returns>
        public static IList<AdGroup> GetAdGroups(long accountId, long campaignId, ComponentType? callComponentType = null)
        {
            using (SQLiteConnection con = CreateConnection(accountId))
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                // When the parent campaign is deleted, the ad group's shape is reported as
                // AdGroupShape.Deleted, so it counts as deleted whatever its own shape is. The
                // INNER JOIN leaves out ad groups with no campaign row. IFNULL and the ordering
                // follow the same rules as in GetCampaigns.
                cmd.CommandText =
@"
SELECT
	adg.adGroupId
	, adg.adGroupName
	, CASE WHEN c.shape = " + (int)CampaignShape.Deleted + @" THEN " + (int)AdGroupShape.Deleted + @" ELSE adg.shape END shape
    , IFNULL(c.campaignType, " + ((int)CampaignType.ALL) + @")
FROM
	AdgroupEntities adg
        INNER JOIN CampaignEntities c
        USING(campaignId)
WHERE
	adg.campaignId = @campaignId
ORDER BY
	CASE
		WHEN adg.adGroupId > 0 THEN 0
		ELSE adg.adGroupId
	END DESC
	, adg.adGroupId;";
                // The campaign id is bound as a parameter, not concatenated into the SQL.
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                var res = new List<AdGroup>();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // The deleted flag combines the shape inherited from the campaign with the
                        // campaign type check for the caller's component type.
                        var d = new AdGroup
                        {
                            Id = r.GetInt64(0),
                            Name = r.GetValue(1).ToString(),
                            IsDeleted = IsDeletedByCampaignType(r.GetInt32(2), r.GetInt32(3), callComponentType)
                        };
                        res.Add(d);
                    }
                }
                return res;
            }
        }

    }
}
