/*
 * Builds one SelectQuery that lists feed item ad customizers (main table alias adc), joined with
 * their feed folder, error information, code masters and geographic locations. The constructor
 * does all the work once. It adds tables and joins, then the selected columns and expressions in
 * output order, then the default sort. SelectQuery then hands the finished query to the
 * SqlCommandFactory base. Several columns are raw SQL fragments that name the aliases adc and ei
 * directly, so those fragments and the aliases given to query.Tables.Add must stay in step. Each
 * of the twenty attribute columns passes through formatFeedAttributeValueExpression, which
 * reformats packed date-time text.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.BrameRia;
using System.Globalization;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// formf
    /// </summary>
    public class DynamicAds : SqlCommandFactory
    {
        /// <summary>
        /// q
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// 特定の属性の場合、フォーマット形式に自動で変更する
        /// </summary>
        /// <param name="feedAttributeId"></param>
        /// <param name="feedAttributeValue"></param>
        /// <returns></returns>
        private string formatFeedAttributeValueExpression(string feedAttributeId, string feedAttributeValue)
        {
            // YYYYMMDD hhmmss -> YYYY/MM/DD hh:mm:ss
            const string FORMAT = @"CASE WHEN (SELECT IFNULL(fl.placeholderField, 0) FROM FeedFolder fl WHERE fl.feedFolderId = adc.feedFolderId AND fl.feedAttributeId = adc.{0}) = 2 AND LENGTH(adc.{1}) >= 15 THEN substr(adc.{1}, 1, 4) || '/' || substr(adc.{1}, 5, 2) || '/' || substr(adc.{1}, 7, 2) || ' ' || substr(adc.{1}, 10, 2) || ':' || substr(adc.{1}, 12, 2) || ':' || substr(adc.{1}, 14, 2) ELSE adc.{1} END";

            // {0} becomes the id column and {1} the value column, both under adc. Take a value
            // '12345678 901234' whose folder row has placeholderField 2. The substr calls take
            // characters 1-4, 5-6 and 7-8, skip the space at 9, then take 10-11, 12-13 and 14-15,
            // giving '1234/56/78 90:12:34'. A value shorter than 15 characters is returned
            // unchanged. So is one whose placeholderField is anything else, including null, which
            // IFNULL turns into 0, and one with no matching folder row.
            return string.Format(FORMAT, feedAttributeId, feedAttributeValue);
        }

        /// <summary>
        /// ctar
        /// </summary>
        public DynamicAds()
        {
            // The string given here matches the main table alias adc used below and in the raw SQL
            // fragments.
            query = new SelectQuery("adc");

            // FROM句に設定
            var adCustomizer = query.Tables.Add("adc", "FeedItemAdCustomizer", "MAIN");

            // 親フィードフォルダ
            var feedFolder = query.Tables.Add("ff", "FeedFolder", adCustomizer["feedFolderId"], true);
            // These code master joins resolve the status, match type, approval and geo restriction
            // codes into the displayValue columns selected further down.
            var componentStatus = query.Tables.AddCodeMaster("cms", "ComponentStatus", adCustomizer["status"], true);
            var keywordMatchType = query.Tables.AddCodeMaster("mt", "AdGroupCriterionService.KeywordMatchType", adCustomizer["matchType"], true);

            // エラー情報
            var errorInfomation = query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // The extra criterion limits the error join to rows whose component is the ad
            // customizer type, so error rows of other components that share a componentRowId are
            // not matched.
            query.Relations.Add(
                adCustomizer["id"], errorInfomation["componentRowId"], true,
                new OperatorCriterion(errorInfomation["component"], Operator.Equal, ComponentType.FEEDITEM_AD_CUSTOMIZER));

            // マスタ
            var approval = query.Tables.AddCodeMaster("cmas", "ApprovalStatuses", adCustomizer["approvalStatus"], true);
            // The location table is added from StaticDB, unlike the MAIN tables. The join below
            // matches provinceCode to code and keeps only rows whose culture equals
            // CultureInfo.CurrentCulture.Name (for example 'ja-JP'), which is read once when the
            // query is built.
            var geograhicLocation = query.Tables.Add("gl", "GeographicLocation", "StaticDB");

            // キャッシュDBは静的or動的になるため、ロケエーションは動的と仮定して、joinする
            // これ以上パフォーマンス上昇が見込まれない場合、データベースを2つ用意し、ロケーション情報のみ、
            // static側のcodemasterのようにスタティックテーブルとして使用する (v9.3.3)
            // 言語間のJOINであり、紐づけたい言語軸はキャッシュデータベースの値がなく、codeを参照するため、
            // 静的にjoinするには、どちらかの言語にのみ紐付けるというのは出来ない。また、dynamicテーブルで全言語分の
            // 情報を保持することになる可能性もあるため、結合のみ新規で実装する
            query.Relations.Add(
                adCustomizer["provinceCode"], geograhicLocation["code"], true,
                new OperatorCriterion(geograhicLocation["culture"], Operator.Equal, CultureInfo.CurrentCulture.Name));
            var geoRestriction = query.Tables.AddCodeMaster("cgr", "FeedFolderService.GeoRestriction", adCustomizer["geoTargetingRestriction"], true);

            // SQLの値で列名と同じ名前の場合、sqlエラーになるため、プレフィックスを追加しているので注意
            query.IdColumn = adCustomizer["id"];
            // sortFit is the feedItemId when it is negative and 0 otherwise. With the default sort
            // below, ids 10, 3, -1 and -5 give sortFit 0, 0, -1 and -5 and the order 3, 10, -1,
            // -5. Non-negative ids therefore come first in ascending order, and negative ids
            // follow from -1 downward.
            query.SelectColumns.Add(query.CreateExpression("sortFit", "CASE WHEN adc.feedItemId < 0 THEN adc.feedItemId ELSE 0 END"));
            query.SelectColumns.Add(adCustomizer["id"]);
            // The shape, status and higher-entity delete status display columns come from
            // SelectQuery helper expressions built from the columns passed to them.
            query.SelectColumns.Add(query.CreateFormatShepeExpression(
                "shapeDisp", adCustomizer["shape"], adCustomizer["status"], adCustomizer["errorBit"]));
            query.SelectColumns.Add(query.CreateFormatStatusExpression(
                "statusDisp", componentStatus["displayValue"], adCustomizer["id"], feedFolder["id"]));
            query.SelectColumns.Add(query.CreateHigherEntityDeleteStatusExpression(
                "higherEntityDeleteStatus", feedFolder["id"]));
            query.SelectColumns.Add(adCustomizer["shape"]);
            query.SelectColumns.Add(adCustomizer["status"]);
            query.SelectColumns.Add(adCustomizer["dlDate"]);
            query.SelectColumns.Add(adCustomizer["reflectedDate"]);
            query.SelectColumns.Add(adCustomizer["feedItemId"]);
            query.SelectColumns.Add(adCustomizer["accountId"]);

            // スケジュール
            query.SelectColumns.Add(query.CreateFormatDateExpression("startDate", adCustomizer["startDate"]));
            query.SelectColumns.Add(query.CreateFormatDateExpression("endDate", adCustomizer["endDate"]));
            query.SelectColumns.Add(adCustomizer["scheduling"]);

            // 属性
            query.SelectColumns.Add(query.CreateExpression("attribute1", formatFeedAttributeValueExpression("feedAttributeId1", "feedAttributeValue1"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute2", formatFeedAttributeValueExpression("feedAttributeId2", "feedAttributeValue2"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute3", formatFeedAttributeValueExpression("feedAttributeId3", "feedAttributeValue3"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute4", formatFeedAttributeValueExpression("feedAttributeId4", "feedAttributeValue4"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute5", formatFeedAttributeValueExpression("feedAttributeId5", "feedAttributeValue5"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute6", formatFeedAttributeValueExpression("feedAttributeId6", "feedAttributeValue6"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute7", formatFeedAttributeValueExpression("feedAttributeId7", "feedAttributeValue7"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute8", formatFeedAttributeValueExpression("feedAttributeId8", "feedAttributeValue8"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute9", formatFeedAttributeValueExpression("feedAttributeId9", "feedAttributeValue9"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute10", formatFeedAttributeValueExpression("feedAttributeId10", "feedAttributeValue10"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute11", formatFeedAttributeValueExpression("feedAttributeId11", "feedAttributeValue11"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute12", formatFeedAttributeValueExpression("feedAttributeId12", "feedAttributeValue12"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute13", formatFeedAttributeValueExpression("feedAttributeId13", "feedAttributeValue13"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute14", formatFeedAttributeValueExpression("feedAttributeId14", "feedAttributeValue14"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute15", formatFeedAttributeValueExpression("feedAttributeId15", "feedAttributeValue15"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute16", formatFeedAttributeValueExpression("feedAttributeId16", "feedAttributeValue16"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute17", formatFeedAttributeValueExpression("feedAttributeId17", "feedAttributeValue17"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute18", formatFeedAttributeValueExpression("feedAttributeId18", "feedAttributeValue18"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute19", formatFeedAttributeValueExpression("feedAttributeId19", "feedAttributeValue19"), adCustomizer["id"]));
            query.SelectColumns.Add(query.CreateExpression("attribute20", formatFeedAttributeValueExpression("feedAttributeId20", "feedAttributeValue20"), adCustomizer["id"]));

            query.SelectColumns.Add(adCustomizer["feedItemTrackId"]);
            // Concatenates every error column name for the row into one value, of this component only (as the ei join).
            query.SelectColumns.Add(query.CreateExpression("errorCellNames",
                "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_AD_CUSTOMIZER + " AND componentRowId = adc.id GROUP BY componentRowId)", adCustomizer["id"]));
            // 未設定配信のため、0にしてあるカラムをnullに変更する
            query.SelectColumns.Add(query.CreateExpression("targetingCampaignId",
                "CASE WHEN adc.targetingCampaignId = 0 THEN null ELSE targetingCampaignId END ", adCustomizer["id"]));
            // DISTINCT collapses repeated campaign names for one campaignId into a single value.
            query.SelectColumns.Add(query.CreateExpression("campaignName",
                "(SELECT DISTINCT campaignName FROM CampaignEntities WHERE  campaignId = adc.targetingCampaignId )", adCustomizer["targetingCampaignId"]));
            query.SelectColumns.Add(query.CreateExpression("targetingAdGroupId",
                "CASE WHEN adc.targetingAdGroupId = 0 THEN null ELSE targetingAdGroupId END ", adCustomizer["targetingCampaignId"]));
            // The ad group name is looked up from the raw adc.targetingAdGroupId, not from the
            // null-converted targetingAdGroupId column above.
            query.SelectColumns.Add(query.CreateExpression("adGroupName",
                "(SELECT ad.adGroupName FROM AdGroupEntities ad WHERE ad.adGroupId = adc.targetingAdGroupId)", adCustomizer["targetingAdGroupId"]));

            // Each CreateAlias pairs an output name with a column of its table, so text carries
            // adc.targetingKeywordText and provinceCode carries gl.fullName instead of the code.
            query.SelectColumns.Add(adCustomizer.CreateAlias("text", "targetingKeywordText"));
            query.SelectColumns.Add(keywordMatchType.CreateAlias("matchTypeDisp", "displayValue"));
            query.SelectColumns.Add(geograhicLocation.CreateAlias("provinceCode", "fullName"));
            query.SelectColumns.Add(geoRestriction.CreateAlias("geoTargetingRestriction", "displayValue"));
            query.SelectColumns.Add(errorInfomation["colName"]);

            // DECODE_ERROR_MESSAGE is not a built-in SQLite function, so the connection running
            // this query has to provide it.
            var errorTextCol = query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", errorInfomation["errorText"]);

            query.SelectColumns.Add(errorTextCol);
            // SelectColumns["colName"] finds the ei.colName column added just above, so this line
            // must come after both that column and the errorText column.
            query.ExludeColumns = new Column[] { query.SelectColumns["colName"], errorTextCol };

            query.SelectColumns.Add(approval.CreateAlias("approvalStatus", "displayValue"));
            query.SelectColumns.Add(query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", adCustomizer["disapprovalReasonCodes"]));

            // Rows are sorted by sortFit descending first, then by feedItemId ascending among rows
            // that tie on sortFit.
            query.DefaultSort.Add(query["sortFit"], SortDirection.Descending);
            query.DefaultSort.Add(adCustomizer["feedItemId"], SortDirection.Ascending);
        }

        /// <summary>
        /// Exposes the query built once in the constructor, and each access returns that same
        /// instance.
        /// </summary>
        internal override SelectQuery SelectQuery => query;
    }
}
