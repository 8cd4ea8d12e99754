/*
 * Builds the SelectQuery that lists page feeds from PageFeedEntities. Each row is joined with the
 * ComponentStatus and ApprovalStatuses code masters and with the ErrorInfomation rows recorded for
 * the PAGE_FEED component. Display columns and review counts are computed in SQL. The constructor
 * builds everything once, and the SelectQuery property returns the stored object.
 */
using System;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// ページフィードを取得するSELECT文を作成する
    /// </summary>
    public sealed class PageFeed : SqlCommandFactory
    {
        /// <summary>
        /// クエリー情報
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageFeed()
        {
            this.query = new SelectQuery("pf");
            // The alias "pf" is repeated inside the raw SQL strings below (pf.pageFeedId, pf.id),
            // so the two must change together.
            var maintbl = this.query.Tables.Add("pf", "PageFeedEntities", "MAIN");
            var comstbl = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", maintbl["status"], isNullable: true);
            // Both code masters are nullable, so a feed whose status or approvalStatus code has no
            // match is still listed.
            var casbl = this.query.Tables.AddCodeMaster("cmas", "ApprovalStatuses", maintbl["approvalStatus"], isNullable: true);
            var errTbl = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // The criterion on the component column limits matched error rows to PAGE_FEED ones,
            // since componentRowId alone does not say which table the row id belongs to.
            this.query.Relations.Add(maintbl["id"], errTbl["componentRowId"], isNullable: true
                , criterion:    new OperatorCriterion(errTbl["component"], Operator.Contains, DTO.ComponentType.PAGE_FEED));
            this.query.IdColumn = maintbl["id"];
            // A feed with pageFeedId 12 gets sort key 0, while one with pageFeedId -1 and id 30
            // gets key 30, so feeds with negative ids are ordered by their local id.
            this.query.SelectColumns.Add(
                                        this.query.CreateExpression("sort", "CASE WHEN pf.pageFeedId < 0 THEN pf.id ELSE 0 END"));
            this.query.SelectColumns.Add(maintbl["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", maintbl["shape"], maintbl["status"], maintbl["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", comstbl["displayValue"], maintbl["id"]));
            this.query.SelectColumns.Add(maintbl["shape"]);
            this.query.SelectColumns.Add(maintbl["status"]);
            this.query.SelectColumns.Add(maintbl["accountId"]);
            this.query.SelectColumns.Add(maintbl["pageFeedId"]);
            this.query.SelectColumns.Add(maintbl["dlDate"]);
            this.query.SelectColumns.Add(maintbl["reflectedDate"]);
            this.query.SelectColumns.Add(maintbl["pageFeedName"]);
            this.query.SelectColumns.Add(maintbl["representativeUrl"]);
            // approvalStatus is taken through the ApprovalStatuses code master joined on the main
            // table's approvalStatus, not read straight from the main table.
            this.query.SelectColumns.Add(casbl.CreateAlias("approvalStatus", "displayValue"));
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", maintbl["disapprovalReasonCodes"]));
            this.query.SelectColumns.Add(maintbl["entityCount"]);
            this.query.SelectColumns.Add(maintbl["approvedCount"]);
            // Two disapproval counters are summed, so 2 pre-review and 3 post-review disapprovals
            // show as disapprovedCount 5.
            this.query.SelectColumns.Add(this.query.CreateExpression("disapprovedCount", " preDisapprovedCount + postDisapprovedCount "));
            // The output name reviewCount is reused for the sum of the stored reviewCount and
            // approvedWithReviewCount, so 1 and 4 show as 5.
            this.query.SelectColumns.Add(this.query.CreateExpression("reviewCount", " reviewCount + approvedWithReviewCount "));
            this.query.SelectColumns.Add(maintbl["pageFeedTrackId"]);
            // The PAGE_FEED enum is written into the SQL as its int value, and GROUP_CONCAT lists
            // the colName of each error row for this feed.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames", $"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {(int)DTO.ComponentType.PAGE_FEED} AND componentRowId = pf.id GROUP BY componentRowId)", new[]{maintbl["id"]}));
            this.query.SelectColumns.Add(errTbl["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", new[]{errTbl["errorText"]});
            this.query.SelectColumns.Add(errorText);
            this.query.ExludeColumns = new []{this.query.SelectColumns["colName"], errorText};
            // pageFeedId orders rows that share a sort key.
            this.query.DefaultSort.Add(this.query["sort"], maintbl["pageFeedId"]);
        }

        /// <summary>
        /// クエリー情報を渡す
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get{ return this.query;}
        }
    }
}
