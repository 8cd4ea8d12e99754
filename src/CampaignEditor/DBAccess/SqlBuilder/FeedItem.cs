/*
 * Builds the query definition shared by the feed item lists, in one shape per FeedItemType. The
 * constructor joins FeedItemEntities to four code master lookups and to the error table. It then
 * runs three switches on the same type: the first picks the error component code for the join, the
 * second adds the type's own columns and its errorInfoColNames subquery, and the third filters
 * placeholderType to the type's number. Common columns are added both before and after the type
 * columns, so the column order in the result depends on the type. Subclasses only choose the type
 * and the valid-item flag, and they get the finished query through the SelectQuery override.
 */
using CommonLibrary;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Properties;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// フィードアイテムテーブルのコマンドを作成する抽象クラスです。
    /// </summary>
    public abstract class FeedItem : SqlCommandFactory
    {
        /// <summary>
        /// Built once in the constructor and never replaced afterwards.
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// feedItemType drives all three switches below. A value that none of them matches leaves
        /// out the error join, the type columns and the placeholderType filter.
        /// </summary>
        internal FeedItem(FeedItemType feedItemType, bool onlyValidItem = false)
        {
            this.query = new SelectQuery("fi");

            Table fi = this.query.Tables.Add("fi", "FeedItemEntities", "MAIN");
            // Each lookup is keyed on a stored fi column. Their displayValue later stands in for
            // approvalStatus, devicePreference and advanced in the output, while the status lookup
            // feeds statusDisp.
            Table cmas = this.query.Tables.AddCodeMaster("cmas", "ApprovalStatuses", fi["approvalStatus"], true);
            Table cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", fi["status"], true);
            Table cmdp = this.query.Tables.AddCodeMaster("cmdp", "FeedItemService.DevicePreference", fi["devicePreference"], true);
            Table cmad = this.query.Tables.AddCodeMaster("cmad", "AdvancedFlag", fi["advanced"], true);
            Table ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            switch (feedItemType)
            {
                // The component code chosen here must equal the one in the errorInfoColNames
                // subquery for the same type. Otherwise the joined error rows and the listed error
                // column names would describe different components.
                case FeedItemType.QuickLink:
                    this.query.Relations.Add(fi["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_QUICKLINK));
                    break;
                case FeedItemType.CallExtension:
                    this.query.Relations.Add(fi["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_PHONE));
                    break;
                case FeedItemType.CalloutText:
                    this.query.Relations.Add(fi["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_CALLOUTTEXT));
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.Relations.Add(fi["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_STRUCTURED_SNIPPET));
                    break;
            }

            this.query.IdColumn = fi["id"];
            // A row with a negative feedItemId sorts by its own id, and every other row, NULL
            // included, sorts by 0. For example, feedItemId -3 with id 12 gives 12, while
            // feedItemId 500 gives 0.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN fi.feedItemId < 0 THEN fi.id ELSE 0 END"));
            this.query.SelectColumns.Add(fi["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", fi["shape"], fi["status"], fi["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], fi["id"]));
            this.query.SelectColumns.Add(fi["accountId"]);
            this.query.SelectColumns.Add(fi["feedItemId"]);
            this.query.SelectColumns.Add(fi["shape"]);
            this.query.SelectColumns.Add(fi["status"]);
            this.query.SelectColumns.Add(fi["dlDate"]);
            this.query.SelectColumns.Add(fi["reflectedDate"]);
            // Dates and disapproval reason codes go through their formatting expressions rather
            // than being returned as stored.
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("startDate", fi["startDate"]));
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("endDate", fi["endDate"]));
            this.query.SelectColumns.Add(fi["scheduling"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", fi["disapprovalReasonCodes"]));
            this.query.SelectColumns.Add(fi["feedItemTrackId"]);

            switch (feedItemType)
            {
                case  FeedItemType.QuickLink:
                    this.query.SelectColumns.Add(fi.CreateAlias("quickLinkText", "feedAttributeTextValue"));
                    this.query.SelectColumns.Add(fi.CreateAlias("quickLinkUrl", "feedAttributeUrlValue"));
                    // devicePreference, advanced and approvalStatus keep the names of the fi
                    // columns but carry the code master display text, not the stored code.
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    // GROUP_CONCAT joins with commas the colName of each error row for this item
                    // and component, and gives NULL when there is none. fi.id is passed as the
                    // column the subquery reads.
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_QUICKLINK + " AND componentRowId = fi.id GROUP BY componentRowId)", fi["id"]));
                    this.query.SelectColumns.Add(fi["feedAttributeAdvancedUrlValue"]);
                    this.query.SelectColumns.Add(fi["feedAttributeAdvancedMobileUrlValue"]);
                    this.query.SelectColumns.Add(fi["feedAttributeTrackingUrlValue"]);
                    this.query.SelectColumns.Add(fi["customParameters"]);
                    this.query.SelectColumns.Add(cmad.CreateAlias("advanced", "displayValue"));
                    this.query.SelectColumns.Add(fi["reviewFeedAttributeTextValue"]);
                    this.query.SelectColumns.Add(fi["reviewFeedAttributeUrlValue"]);
                    this.query.SelectColumns.Add(fi["reviewFeedAttributeAdvancedUrlValue"]);
                    this.query.SelectColumns.Add(fi["reviewFeedAttributeAdvancedMobileUrlValue"]);
                    this.query.SelectColumns.Add(fi["reviewFeedAttributeTrackingUrlValue"]);
                    this.query.SelectColumns.Add(fi["reviewCustomParameters"]);
                    // trademarkStatus holds the formatted text, while trademarkStatusValue returns
                    // the unqualified trademarkStatus column unchanged.
                    this.query.SelectColumns.Add(query.CreateFormatTrademarkStatusExpression("trademarkStatus", fi["trademarkStatus"]));
                    this.query.SelectColumns.Add(query.CreateExpression("trademarkStatusValue", "trademarkStatus", fi["trademarkStatus"]));
                    break;
                case FeedItemType.CallExtension:
                    this.query.SelectColumns.Add(fi.CreateAlias("phoneNumber", "feedAttributePhoneValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_PHONE + " AND componentRowId = fi.id GROUP BY componentRowId)", fi["id"]));
                    this.query.SelectColumns.Add(fi["reviewFeedAttributePhoneValue"]);
                    break;
                case FeedItemType.CalloutText:
                    this.query.SelectColumns.Add(fi.CreateAlias("calloutText", "feedAttributeTextValue"));
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_CALLOUTTEXT + " AND componentRowId = fi.id GROUP BY componentRowId)", fi["id"]));
                    // For callout text, the stored reviewFeedAttributeTextValue is renamed to
                    // reviewFeedAttributeCalloutTextValue. The structured snippet review columns
                    // are renamed the same way below.
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewFeedAttributeCalloutTextValue", "reviewFeedAttributeTextValue"));
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.SelectColumns.Add(fi.CreateAlias("structuredSnippetHeader", "feedAttributeStructuredSnippetHeader"));
                    this.query.SelectColumns.Add(fi.CreateAlias("structuredSnippetValues", "feedAttributeStructuredSnippetValues"));
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_STRUCTURED_SNIPPET + " AND componentRowId = fi.id GROUP BY componentRowId)", fi["id"]));
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewStructuredSnippetHeader", "reviewFeedAttributeStructuredSnippetHeader"));
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewStructuredSnippetValues", "reviewFeedAttributeStructuredSnippetValues"));
                    break;
            }

            this.query.SelectColumns.Add(cmas.CreateAlias("approvalStatus", "displayValue"));
            // Both counts read FeedAssociations rows whose feedItemId equals this item's
            // feedItemId, with componentType 1 for the first and 2 for the second. An item with no
            // such rows gets 0.
            this.query.SelectColumns.Add(query.CreateExpression("targetCampaignCount", "(SELECT COUNT(*) FROM FeedAssociations fa WHERE fa.feedItemId = fi.feedItemId AND componentType = 1)", fi["id"]));
            this.query.SelectColumns.Add(query.CreateExpression("targetAdGroupCount", "(SELECT COUNT(*) FROM FeedAssociations fa WHERE fa.feedItemId = fi.feedItemId AND componentType = 2)", fi["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(errorText);
            // colName is fetched back from SelectColumns by name, so it must be added before this
            // point.
            this.query.ExludeColumns = new Column[] { 
                this.query.SelectColumns["colName"], 
                errorText};

            switch (feedItemType)
            {
                case FeedItemType.QuickLink:
                    // The placeholderType number per type is QuickLink 0, CallExtension 1,
                    // CalloutText 2 and StructuredSnippet 3.
                    this.query.DefaultFilter.Add(fi["placeholderType"], Operator.Equal, 0);
                    break;
                case FeedItemType.CallExtension:
                    this.query.DefaultFilter.Add(fi["placeholderType"], Operator.Equal, 1);
                    break;
                case FeedItemType.CalloutText:
                    this.query.DefaultFilter.Add(fi["placeholderType"], Operator.Equal, 2);
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.DefaultFilter.Add(fi["placeholderType"], Operator.Equal, 3);
                    break;
            }

            if (onlyValidItem)
            {
                // The mask is 32 + 4 + 2 + 1 = 39. It is compared with HasAnyFlag against the
                // stored fi.approvalStatus, not against the display text selected under the same
                // name.
                this.query.DefaultFilter.Add(fi["approvalStatus"], Operator.HasAnyFlag, 32 + 4 + 2 + 1);
            }

            // The default order uses the computed sort column, looked up by name, together with
            // feedItemId, and this call passes no directions.
            this.query.DefaultSort.Add(this.query["sort"], fi["feedItemId"]); 
        }

        /// <summary>
        /// Returns the single definition built in the constructor, so callers all share it.
        /// </summary>
        internal override SelectQuery SelectQuery { get { return this.query; } }
    }
}
