/*
 * Builds the query definition for feed item associations: FeedAssociations rows that point to a
 * feed item, a campaign and, when adGroupId is set, an ad group. A static constructor prepares,
 * once per process, the SQL that names the ad group of campaign-level rows. Each instance joins
 * the association to its feed item, campaign, ad group, code master lookups and the error table.
 * Like FeedItem, it then uses three switches on FeedItemType for the error component code, the
 * type's columns and the placeholderType filter. The default sort groups rows by campaign, then ad
 * group, then feed item, and the result is read through the SelectQuery override.
 */
using CommonLibrary;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Properties;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// フィードアイテム関連テーブルのコマンドを作成する抽象クラスです。
    /// </summary>
    public abstract class FeedItemRelation : SqlCommandFactory
    {
        /// <summary>
        /// Built once in the constructor and never replaced afterwards.
        /// </summary>
        private readonly SelectQuery query;
        /// <summary>
        /// Shared by every instance and filled by the static constructor before the first instance
        /// is built.
        /// </summary>
        private static readonly string formatAdGroupNameExpression;

        static FeedItemRelation()
        {
            // Single quotes in the display text are doubled so that it can sit inside the quoted
            // SQL literal; a label A'B becomes 'A''B'. If the lookup throws or returns null, the
            // type initializer fails, and no subclass can be constructed for the rest of the
            // process.
            formatAdGroupNameExpression = string.Format("CASE WHEN fil.adGroupId IS NULL THEN '{0}' ELSE ag.adGroupName END",
                                                        DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "CampaignLevel").Replace("'", "''"));
        }
        internal FeedItemRelation(FeedItemType feedItemType)
        {
            this.query = new SelectQuery("fil");

            Table fil = this.query.Tables.Add("fil", "FeedAssociations", "MAIN");
            // fi, c and ag are attached through the association's feedItemId, campaignId and
            // adGroupId. cmdp and cmad key on columns of fi, so fi has to exist before them.
            Table fi = this.query.Tables.Add("fi", "FeedItemEntities", fil["feedItemId"], true);
            Table c = this.query.Tables.Add("c", "CampaignEntities", fil["campaignId"], true);
            Table ag = this.query.Tables.Add("ag", "AdGroupEntities", fil["adGroupId"], true);
            // This status lookup reads fil.status, the association's own status, not the feed
            // item's.
            Table cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", fil["status"], true);
            Table cmdp = this.query.Tables.AddCodeMaster("cmdp", "FeedItemService.DevicePreference", fi["devicePreference"], true);
            Table cmdl = this.query.Tables.AddCodeMaster("cmdl", "DevicePlatform", fil["devicePlatform"], true);
            Table ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            Table cmad = this.query.Tables.AddCodeMaster("cmad", "AdvancedFlag", fi["advanced"], true);

            switch (feedItemType)
            {
                case FeedItemType.QuickLink:
                    // The component codes here are the relation codes, and each must match the
                    // code in the errorInfoColNames subquery for the same type.
                    this.query.Relations.Add(fil["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_RELATION_QUICKLINK));
                    break;
                case FeedItemType.CallExtension:
                    this.query.Relations.Add(fil["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_RELATION_PHONE));
                    break;
                case FeedItemType.CalloutText:
                    this.query.Relations.Add(fil["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT));
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.Relations.Add(fil["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET));
                    break;
            }

            this.query.IdColumn = fil["id"];
            // Each sort key keeps a negative id and turns any other id, NULL included, into 0, so
            // a NULL adGroupId gets sortAdg 0.
            this.query.SelectColumns.Add(this.query.CreateExpression("sortCmp", "CASE WHEN fil.campaignId < 0 THEN fil.campaignId ELSE 0 END"));
            this.query.SelectColumns.Add(this.query.CreateExpression("sortAdg", "CASE WHEN fil.adGroupId < 0 THEN fil.adGroupId ELSE 0 END"));
            this.query.SelectColumns.Add(this.query.CreateExpression("sortFit", "CASE WHEN fil.feedItemId < 0 THEN fil.feedItemId ELSE 0 END"));
            this.query.SelectColumns.Add(fil["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", fil["shape"], fil["status"], fil["errorBit"]));
            // Besides the association's own id, the status display and the higher entity delete
            // status read the ids of the joined campaign, ad group and feed item.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], fil["id"], c["id"], ag["id"], fi["id"]));
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", c["id"], ag["id"], fi["id"]));
            this.query.SelectColumns.Add(fil["shape"]);
            this.query.SelectColumns.Add(fil["status"]);
            this.query.SelectColumns.Add(fil["dlDate"]);
            this.query.SelectColumns.Add(fil["reflectedDate"]);
            this.query.SelectColumns.Add(fil["feedItemId"]);
            this.query.SelectColumns.Add(fil["accountId"]);
            // Dates, scheduling and the type columns come from the joined feed item, so each
            // association row shows the values of the item it points to.
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("startDate", fi["startDate"]));
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("endDate", fi["endDate"]));
            this.query.SelectColumns.Add(fi["scheduling"]);
            this.query.SelectColumns.Add(c["campaignTrackId"]);
            this.query.SelectColumns.Add(ag["adGroupTrackId"]);
            this.query.SelectColumns.Add(fi["feedItemTrackId"]);

            switch (feedItemType)
            {
                case FeedItemType.QuickLink:
                    this.query.SelectColumns.Add(fi.CreateAlias("quickLinkText", "feedAttributeTextValue"));
                    this.query.SelectColumns.Add(fi.CreateAlias("quickLinkUrl", "feedAttributeUrlValue"));
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    this.query.SelectColumns.Add(cmdl.CreateAlias("devicePlatform", "displayValue"));
                    // This subquery is keyed on fil.id, the association row, with the relation
                    // component code, not on the feed item id.
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_RELATION_QUICKLINK + " AND componentRowId = fil.id GROUP BY componentRowId)", fil["id"]));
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
                    break;
                case FeedItemType.CallExtension:
                    this.query.SelectColumns.Add(fi.CreateAlias("phoneNumber", "feedAttributePhoneValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_RELATION_PHONE + " AND componentRowId = fil.id GROUP BY componentRowId)", fil["id"]));
                    this.query.SelectColumns.Add(fi["reviewFeedAttributePhoneValue"]);
                    break;
                case FeedItemType.CalloutText:
                    this.query.SelectColumns.Add(fi.CreateAlias("calloutText", "feedAttributeTextValue"));
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    this.query.SelectColumns.Add(cmdl.CreateAlias("devicePlatform", "displayValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_RELATION_CALLOUTTEXT + " AND componentRowId = fil.id GROUP BY componentRowId)", fil["id"]));
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewFeedAttributeCalloutTextValue", "reviewFeedAttributeTextValue"));
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.SelectColumns.Add(fi.CreateAlias("structuredSnippetHeader", "feedAttributeStructuredSnippetHeader"));
                    this.query.SelectColumns.Add(fi.CreateAlias("structuredSnippetValues", "feedAttributeStructuredSnippetValues"));
                    this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreference", "displayValue"));
                    this.query.SelectColumns.Add(cmdl.CreateAlias("devicePlatform", "displayValue"));
                    this.query.SelectColumns.Add(query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET + " AND componentRowId = fil.id GROUP BY componentRowId)", fil["id"]));
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewStructuredSnippetHeader", "reviewFeedAttributeStructuredSnippetHeader"));
                    this.query.SelectColumns.Add(fi.CreateAlias("reviewStructuredSnippetValues", "reviewFeedAttributeStructuredSnippetValues"));
                    break;
            }

            this.query.SelectColumns.Add(fil["campaignId"]);
            this.query.SelectColumns.Add(c["campaignName"]);
            this.query.SelectColumns.Add(fil["adGroupId"]);
            // A campaign-level row, one with a NULL adGroupId, shows the constant label built in
            // the static constructor instead of an ad group name.
            this.query.SelectColumns.Add(this.query.CreateExpression("adGroupName", FeedItemRelation.formatAdGroupNameExpression, fil["adGroupId"], ag["adGroupName"]));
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
                    // The filter reads the association's own placeholderType, using the same
                    // numbers as the feed item lists.
                    this.query.DefaultFilter.Add(fil["placeholderType"], Operator.Equal, 0);
                    break;
                case FeedItemType.CallExtension:
                    this.query.DefaultFilter.Add(fil["placeholderType"], Operator.Equal, 1);
                    break;
                case FeedItemType.CalloutText:
                    this.query.DefaultFilter.Add(fil["placeholderType"], Operator.Equal, 2);
                    break;
                case FeedItemType.StructuredSnippet:
                    this.query.DefaultFilter.Add(fil["placeholderType"], Operator.Equal, 3);
                    break;
            }

            // For example, campaigns 10, 20 and -2 get sortCmp 0, 0 and -2 and sort as 10, 20, -2.
            // Ad groups within a campaign follow the same rule. Because SQLite puts NULL first in
            // ascending order, campaign-level rows come before that campaign's positive ad groups.
            this.query.DefaultSort.Add(this.query["sortCmp"], SortDirection.Descending);
            this.query.DefaultSort.Add(fil["campaignId"], SortDirection.Ascending);
            this.query.DefaultSort.Add(this.query["sortAdg"], SortDirection.Descending);
            this.query.DefaultSort.Add(fil["adGroupId"], SortDirection.Ascending);
            this.query.DefaultSort.Add(this.query["sortFit"], SortDirection.Descending);
            this.query.DefaultSort.Add(fil["feedItemId"], SortDirection.Ascending);
        }

        /// <summary>
        /// Returns the single definition built in the constructor, so callers all share it.
        /// </summary>
        internal override SelectQuery SelectQuery { get { return this.query; } }
    }
}
