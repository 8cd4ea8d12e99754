/*
 * Builds the SELECT query that lists ads for display. The ad table, aliased aga, is joined with
 * its campaign, its ad group, several code-master lookups and error information. Each output
 * column is a raw ad column, a code-master display value, or a hand-written SQL expression. Ad
 * type and app store fall back to the campaign's values when the ad's own are NULL, and each is
 * returned both as display text and as a code string. The query is assembled once in the
 * constructor and returned unchanged through the SelectQuery property.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.DTO;

    public sealed class AdGroupAd : SqlCommandFactory
    {
        /// <summary>
        /// Fully built in the constructor and never reassigned, so every read of SelectQuery
        /// returns this same query.
        /// </summary>
        private readonly SelectQuery query;
        /// <summary>
        /// SQL CASE text for the appStore column, with the code-master display values already
        /// embedded as literals.
        /// </summary>
        private static readonly string appStoreFormater;
        /// <summary>
        /// SQL CASE text for the type column, embedding the AdType display values for codes 2, 4,
        /// 8, 16 and 32.
        /// </summary>
        private static readonly string typeFormater;

        /// <summary>
        /// Runs once before the type is first used, so the code-master display values are read a
        /// single time and stay fixed for the rest of the process. If a lookup throws here, the
        /// type fails to initialize and every later use of AdGroupAd throws
        /// TypeInitializationException.
        /// </summary>
        static AdGroupAd()
        {
            // アプリストアの表示値フォーマット文字列
            appStoreFormater = string.Format(
                "CASE CASE WHEN aga.appStore IS NULL THEN c.appStore ELSE aga.appStore END WHEN 0 THEN '{0}' WHEN 1 THEN '{1}' ELSE '' END",
                CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AppStore", 0),
                CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AppStore", 1));

            // 広告タイプの表示値フォーマット文字列
            typeFormater = string.Format(@"
CASE CASE 
    WHEN aga.type IS NULL 
      THEN CASE c.campaignType 
      WHEN {0} THEN {1} 
      WHEN {2} THEN {3}
	  WHEN {4} THEN {5}
      ELSE null 
      END 
    ELSE aga.type 
    END 
  WHEN 2 THEN '{6}'
  WHEN 4 THEN '{7}'
  WHEN 8 THEN '{8}'
  WHEN 16 THEN '{9}'
  WHEN 32 THEN '{10}'
  ELSE '' 
  END ", 1,
                       8,
                       0,
                       16,
                       2,
                       32,
                       CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", 2),
                       CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", 4),
                       CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", 8),
                       CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", 16),
                       CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", 32));
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public AdGroupAd()
        {
            // The first table is given the alias aga, and the hand-written SQL fragments below
            // (aga.type, aga.id, aga.appId and others) rely on that alias, so the two must change
            // together.
            this.query = new SelectQuery("aga");

            var aga = this.query.Tables.Add("aga", "AdGroupAdEntities", "MAIN");
            // Campaign and ad group rows are registered against the ad's campaignId and adGroupId.
            // The type, appStore and appId fragments read c.* values through this alias.
            var c = this.query.Tables.Add("c", "CampaignEntities", aga["campaignId"], true);
            var ag = this.query.Tables.Add("ag", "AdGroupEntities", aga["adGroupId"], true);
            // Each code-master lookup resolves one coded ad column under the category named here.
            // Only its displayValue is selected below.
            var cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", aga["status"], true);
            var cmas = this.query.Tables.AddCodeMaster("cmas", "ApprovalStatuses", aga["approvalStatus"], true);
            var cums = this.query.Tables.AddCodeMaster("cums", "UserStatus", aga["userStatus"], true);
            var cmdp = this.query.Tables.AddCodeMaster("cmdp", "AdGroupAdService.DevicePreference", aga["devicePreference"], true);
            var cmad = this.query.Tables.AddCodeMaster("cmad", "AdvancedFlag", aga["advanced"], true);
            var ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows are linked by componentRowId = aga.id and limited to component AD, so
            // error rows of other component kinds that share the same row id stay out.
            this.query.Relations.Add(aga["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.AD));
            this.query.IdColumn = aga["id"];
            // Rows with a negative adId use their own local id as the sort key, and every other
            // row gets 0. For example, adId -3 with id 10 has key 10, while adIds 500 and 700 both
            // have key 0 and are then ordered by campaignId, adGroupId and adId through
            // DefaultSort.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN aga.adId < 0 THEN aga.id ELSE 0 END", aga["adId"]));
            this.query.SelectColumns.Add(aga["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", aga["shape"], aga["status"], aga["errorBit"]));
            // The status text is formed from the status display value together with the ad,
            // campaign and ad group ids.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], aga["id"], c["id"], ag["id"]));
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", c["id"], ag["id"]));
            this.query.SelectColumns.Add(cums.CreateAlias("userStatus", "displayValue"));
            this.query.SelectColumns.Add(aga["adName"]);
            this.query.SelectColumns.Add(aga["headline"]);
            this.query.SelectColumns.Add(aga["headline1"]);
            this.query.SelectColumns.Add(aga["headline2"]);
            this.query.SelectColumns.Add(aga["description1"]);
            this.query.SelectColumns.Add(aga["description2"]);
            this.query.SelectColumns.Add(aga["description"]);
            this.query.SelectColumns.Add(aga["displayUrl"]);
            this.query.SelectColumns.Add(aga["path1"]);
            this.query.SelectColumns.Add(aga["path2"]);
            this.query.SelectColumns.Add(aga["url"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", aga["disapprovalReasonCodes"]));
            this.query.SelectColumns.Add(aga["campaignId"]);
            this.query.SelectColumns.Add(aga["adGroupId"]);
            this.query.SelectColumns.Add(aga["adId"]);
            this.query.SelectColumns.Add(aga["dlDate"]);
            this.query.SelectColumns.Add(aga["reflectedDate"]);
            this.query.SelectColumns.Add(aga["adTrackId"]);
            this.query.SelectColumns.Add(aga["shape"]);
            // The SQL text for the status column comes from DBAccess.SummaryStatus, built from the
            // adId column reference, ComponentType.AD and this table's alias.
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "status",
                    new CampaignEditor.DBAccess.Data.DBAccess().SummaryStatus(
                        aga["adId"].ToString(true, true),
                        CampaignEditor.DBAccess.DTO.ComponentType.AD,
                        aga.Alias)));
            this.query.SelectColumns.Add(aga["accountId"]);
            this.query.SelectColumns.Add(aga["markupLanguages"]);
            this.query.SelectColumns.Add(this.query.CreateCarrierNameDecodeExpression("mobileCarriersDisp", aga["mobileCarriers"]));
            this.query.SelectColumns.Add(cmdp.CreateAlias("devicePreferenceDisp", "displayValue"));
            this.query.SelectColumns.Add(c["campaignName"]);
            this.query.SelectColumns.Add(ag["adGroupName"]);
            this.query.SelectColumns.Add(cmas.CreateAlias("approvalStatus", "displayValue"));
            // When aga.type is NULL, campaignType 1 becomes 8, 0 becomes 16, 2 becomes 32, and
            // anything else becomes NULL; a non-NULL aga.type is used as is. Codes 2, 4, 8, 16 and
            // 32 then map to their AdType display values, and any other value, including NULL,
            // maps to ''.
            this.query.SelectColumns.Add(this.query.CreateExpression("type", typeFormater, aga["type"], c["campaignType"]));
            // Uses the ad's appStore, or the campaign's when the ad's is NULL. The values 0 and 1
            // become their display values, and anything else becomes ''.
            this.query.SelectColumns.Add(this.query.CreateExpression("appStore", appStoreFormater, aga["appStore"], c["appStore"]));
            // Unlike type and appStore, an empty-string appId also falls back to the campaign's
            // appId, because ifnull turns NULL into '' before the comparison.
            this.query.SelectColumns.Add(this.query.CreateExpression("appId", "CASE WHEN ifnull(aga.appId,'') = '' THEN c.appId ELSE aga.appId END ", aga["appId"], c["appId"]));
            // Applies the same fallback as the type column but yields the code as a string. For
            // example, aga.type NULL with campaignType 0 gives '16'. When c.campaignType is NULL
            // the result is '' whatever aga.type holds.
            this.query.SelectColumns.Add(this.query.CreateExpression(
                "typeCD",
                "CASE WHEN c.campaignType IS NOT NULL THEN "
                + "CASE CASE WHEN aga.type IS NULL "
                + "THEN CASE c.campaignType WHEN 1 THEN 8 WHEN 0 THEN 16 WHEN 2 THEN 32 ELSE null END "
                + "ELSE aga.type END "
                + " WHEN 2 THEN '2' WHEN 4 THEN '4' WHEN 8 THEN '8' WHEN 16 THEN '16' WHEN 32 THEN '32' ELSE '' END "
                + "ELSE '' END",
                aga["type"],
                c["campaignType"]));

            // Code counterpart of appStore: it yields '0' or '1', or '' for any other resolved
            // value.
            this.query.SelectColumns.Add(this.query.CreateExpression(
                "appStoreCD",
                "CASE CASE WHEN aga.appStore IS NULL THEN c.appStore ELSE aga.appStore END WHEN 0 THEN '0' WHEN 1 THEN '1' ELSE '' END",
                aga["appStore"],
                c["appStore"]));
            this.query.SelectColumns.Add(aga["advancedUrl"]);
            this.query.SelectColumns.Add(aga["advancedMobileUrl"]);
            this.query.SelectColumns.Add(aga["trackingUrl"]);
            this.query.SelectColumns.Add(aga["customParameters"]);
            this.query.SelectColumns.Add(cmad.CreateAlias("advanced", "displayValue"));
            // Correlated subquery that returns all error column names for this ad as one
            // comma-joined value per row, independent of the ei join. It is NULL when the ad has
            // no error rows.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.AD + " AND componentRowId = aga.id GROUP BY componentRowId)", aga["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(errorText);
            // Must come after ei.colName and errorText are added, because the colName entry is
            // looked up by name in SelectColumns.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            this.query.SelectColumns.Add(c["campaignTrackId"]);
            this.query.SelectColumns.Add(ag["adGroupTrackId"]);
            // Label names, colors and ids come from three SQL fragments that
            // DBAccess.SelectLabelInfo produces for the ad's adId and component AD. The three
            // calls differ only in the field requested.
            this.query.SelectColumns.Add(this.query.CreateExpression("labelNames", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelName", aga["adId"].ToString(true, true), (int)ComponentType.AD)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelColors", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelColor", aga["adId"].ToString(true, true), (int)ComponentType.AD)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelIds", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelId", aga["adId"].ToString(true, true), (int)ComponentType.AD)));
            // trademarkStatus holds the formatted text, while trademarkStatusValue returns the raw
            // column under a second name.
            this.query.SelectColumns.Add(this.query.CreateFormatTrademarkStatusExpression("trademarkStatus", aga["trademarkStatus"]));
            this.query.SelectColumns.Add(this.query.CreateExpression("trademarkStatusValue", "trademarkStatus", aga["trademarkStatus"]));

            // デフォルトソート順。
            this.query.DefaultSort.Add(this.query["sort"], aga["campaignId"], aga["adGroupId"], aga["adId"]);
        }

        /// <summary>
        /// 広告の取得 SELECT 句を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            // Returns the query built in the constructor; nothing is rebuilt per call.
            get { return this.query; }
        }
    }
}
