/*
 * Shared query builder for campaign targeting rows in CampaignTargetEntities (alias ct). The
 * campaignTargetType argument picks the variant in three places: which ErrorInfomation component
 * is joined, which extra columns are selected, and which targetType value DefaultFilter keeps.
 * Location and Schedule are the only values handled, and any other value skips all three branches.
 * Location names come from GeographicLocation for the current culture. The derived classes pass
 * the type, and SelectQuery returns the query built here.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーンターゲットの SQL ビルダです。
    /// </summary>
    public abstract class CampaignTarget : SqlCommandFactory
    {
        /// <summary>
        /// クエリを取得します。
        /// </summary>
        private readonly SelectQuery query;


        /// <summary>
        /// <see cref="CampaignTarget"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="campaignTargetType">キャンペーンターゲットの種類</param>
        internal CampaignTarget(CampaignTargetType campaignTargetType)
        {
            this.query = new SelectQuery("ct");

            Table campaignTargetEntities = this.query.Tables.Add("ct", "CampaignTargetEntities", "MAIN");
            Table campaignEntities = this.query.Tables.Add("c", "CampaignEntities", campaignTargetEntities["campaignId"], true);

            // excluded, targetingStatus and targetType are read only in the Location branch or in
            // the common columns. dayOfWeek, startMinute and endMinute are read only in the
            // Schedule branch.
            Table excluded = this.query.Tables.AddCodeMaster("cme", "CampaignTargetService.GeoExcludedType", campaignTargetEntities["excluded"], true);
            Table dayOfWeek = this.query.Tables.AddCodeMaster("cmdow", "CampaignTargetService.DayOfWeek", campaignTargetEntities["dayOfWeek"], true);
            // startMinute and endMinute both use the MinuteOfHour category. They are given
            // separate aliases, cmsm and cmem, because the time expressions at 393 and 394 name
            // them.
            Table startMinute = this.query.Tables.AddCodeMaster("cmsm", "CampaignTargetService.MinuteOfHour", campaignTargetEntities["startMinute"], true);
            Table endMinute = this.query.Tables.AddCodeMaster("cmem", "CampaignTargetService.MinuteOfHour", campaignTargetEntities["endMinute"], true);
            Table componentStatus = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", campaignTargetEntities["status"], true);
            Table targetingStatus = this.query.Tables.AddCodeMaster("cmts", "CampaignTargetService.TargetingStatus", campaignTargetEntities["targetingStatus"], true);
            Table targetType = this.query.Tables.AddCodeMaster("cmtt", "CampaignTargetService.TargetType", campaignTargetEntities["targetType"], true);

            // 市区町村名の取得
            Table geographicLocation = this.query.Tables.Add("gl", "GeographicLocation", "StaticDB");
            // GeographicLocation rows are matched on provinceCode and on culture equal to
            // CurrentCulture.Name at construction time. The fullName value at 384 therefore
            // follows the culture in effect when the builder was created.
            this.query.Relations.Add(campaignTargetEntities["provinceCode"], geographicLocation["code"], true, new OperatorCriterion(geographicLocation["culture"], Operator.Equal, System.Globalization.CultureInfo.CurrentCulture.Name));

            // エラー情報の取得
            Table errorinfomation = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // The error join must use the component type of this variant: CAMPAIGN_TARGET_LOCATION
            // or CAMPAIGN_TARGET_SCHDULE. Otherwise the errors of one target kind would show on
            // rows of the other.
            if (campaignTargetType == CampaignTargetType.Location)
            {
                this.query.Relations.Add(campaignTargetEntities["id"], errorinfomation["componentRowId"], true, new OperatorCriterion(errorinfomation["component"], Operator.Equal, ComponentType.CAMPAIGN_TARGET_LOCATION));
            }
            else if (campaignTargetType == CampaignTargetType.Schedule)
            {
                this.query.Relations.Add(campaignTargetEntities["id"], errorinfomation["componentRowId"], true, new OperatorCriterion(errorinfomation["component"], Operator.Equal, ComponentType.CAMPAIGN_TARGET_SCHDULE));
            }

            this.query.IdColumn = campaignTargetEntities["id"];
            // The sort key is ct.id when targetId is negative and 0 otherwise. DefaultSort follows
            // it with campaignId and then targetId.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN ct.targetId < 0 THEN ct.id ELSE 0 END"));
            this.query.SelectColumns.Add(campaignTargetEntities["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", campaignTargetEntities["shape"], campaignTargetEntities["status"], campaignTargetEntities["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", componentStatus["displayValue"], campaignTargetEntities["id"], campaignEntities["id"]));
            // Only the campaign id is passed, because the campaign is the only parent table
            // joined.
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", campaignEntities["id"]));
            this.query.SelectColumns.Add(campaignTargetEntities["accountId"]);
            this.query.SelectColumns.Add(campaignTargetEntities["campaignId"]);
            this.query.SelectColumns.Add(campaignTargetEntities["targetId"]);
            this.query.SelectColumns.Add(targetType.CreateAlias("targetType", "displayValue"));
            this.query.SelectColumns.Add(campaignTargetEntities["shape"]);
            this.query.SelectColumns.Add(campaignTargetEntities["status"]);
            this.query.SelectColumns.Add(campaignTargetEntities["reflectedDate"]);
            this.query.SelectColumns.Add(campaignTargetEntities["dlDate"]);
            this.query.SelectColumns.Add(campaignEntities["campaignName"]);
            this.query.SelectColumns.Add(campaignTargetEntities["mutateFlg"]);
            this.query.SelectColumns.Add(campaignEntities["campaignTrackId"]);

            // In the Location variant, provinceCode is exposed as geographicLocation,
            // GeographicLocation's fullName as allPrefectures, and the excluded code's text as
            // distribution. bidMultiplier is exposed as bidAdjustment.
            if (campaignTargetType == CampaignTargetType.Location)
            {
                this.query.SelectColumns.Add(campaignTargetEntities.CreateAlias("geographicLocation", "provinceCode"));
                this.query.SelectColumns.Add(geographicLocation.CreateAlias("allPrefectures", "fullName"));
                this.query.SelectColumns.Add(excluded.CreateAlias("distribution", "displayValue"));
                this.query.SelectColumns.Add(campaignTargetEntities.CreateAlias("bidAdjustment", "bidMultiplier"));
                this.query.SelectColumns.Add(targetingStatus.CreateAlias("targetingStatus", "displayValue"));
                this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.CAMPAIGN_TARGET_LOCATION + " AND componentRowId = ct.id GROUP BY componentRowId)", campaignTargetEntities["id"]));
            }
            else if (campaignTargetType == CampaignTargetType.Schedule)
            {
                this.query.SelectColumns.Add(dayOfWeek.CreateAlias("dayOfTheWeek", "displayValue"));
                // Times are built from the hour value, ':' and the minute's display text, with '0'
                // widened to '00'. Hour 9 with minute text '0' gives '9:00'. Any other minute text
                // is appended as is, and the hour is not padded.
                this.query.SelectColumns.Add(this.query.CreateExpression("startTime", "ct.startHour || ':' || CASE cmsm.displayValue WHEN '0' THEN '00' ELSE cmsm.displayValue END", campaignTargetEntities["startHour"], startMinute["displayValue"]));
                this.query.SelectColumns.Add(this.query.CreateExpression("endTime", "ct.endHour || ':' || CASE cmem.displayValue WHEN '0' THEN '00' ELSE cmem.displayValue END", campaignTargetEntities["endHour"], endMinute["displayValue"]));
                this.query.SelectColumns.Add(campaignTargetEntities.CreateAlias("bidAdjustment", "bidMultiplier"));
                this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.CAMPAIGN_TARGET_SCHDULE + " AND componentRowId = ct.id GROUP BY componentRowId)", campaignTargetEntities["id"]));
            }

            // The colName and errorText columns are added for both variants after the
            // branch-specific columns.
            this.query.SelectColumns.Add(errorinfomation["colName"]);

            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", errorinfomation["errorText"]);
            this.query.SelectColumns.Add(errorText);

            // colName is resolved through the SelectColumns alias indexer. It returns null if no
            // column has that alias.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };

            // The Location variant keeps rows with targetType 0, and the Schedule variant keeps
            // rows with targetType 1. The table holds both kinds.
            if (campaignTargetType == CampaignTargetType.Location)
            {
                this.query.DefaultFilter.Add(campaignTargetEntities["targetType"], Operator.Equal, 0);
            }
            else if (campaignTargetType == CampaignTargetType.Schedule)
            {
                this.query.DefaultFilter.Add(campaignTargetEntities["targetType"], Operator.Equal, 1);
            }

            this.query.DefaultSort.Add(this.query["sort"], campaignTargetEntities["campaignId"], campaignTargetEntities["targetId"]);
        }


        /// <summary>
        /// SELECT 文字列作成用の情報を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get
            {
                // Returns the single SelectQuery built in the constructor, the same instance on
                // each call.
                return this.query;
            }
        }
    }
}
