/*
 * Builds SQLite commands that read one entity type for CSV export through the SqlBuilder
 * factories. CreateCommandBySqlBuilder is the entry point. GetSqlCommandFactory picks the factory
 * and main-table alias for the component and adds the decoded error-text column.
 * Component-specific display columns follow, and then the search condition, grid filter and
 * default filter are attached before the command is created. The alias strings passed between
 * these helpers ("c", "ag", "aga", "fil" and so on) must match tables present in each factory's
 * SelectQuery, because every column is looked up by alias.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;
using CampaignEditor.DBAccess.SqlBuilder;
using Campaign = CampaignEditor.DBAccess.SqlBuilder.Campaign;
using AdGroup = CampaignEditor.DBAccess.SqlBuilder.AdGroup;
using System.Text;
using CampaignEditor.LanlaDor;

namespace CampaignEditor.DBAccess.CSV
{
    /// <summary>
    /// SqlBuilderによるCSV出力SQL文エンティティへのデータアクセスクラス
    /// </summary>
    public class SqlBuilderAccessor
    {
        /// <summary>
        /// When true, GetSearchCondition adds a PRE_UPLOAD greater-than "0" item for every
        /// component except CAMPAIGN and AD_GROUP.
        /// </summary>
        private bool isExportEditDataOnly;
        private bool isExportZeroIdEntity;

        public SqlBuilderAccessor(bool _isExportEditDataOnly, bool _isExportZeroIdEntity)
        {
            isExportEditDataOnly = _isExportEditDataOnly;
            isExportZeroIdEntity = _isExportZeroIdEntity;
        }

        /// <summary>
        /// 特定の列の値が指定したリストに含まれているか条件式を返します。
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="list">リスト</param>
        /// <param name="isNull">リストが空の場合の取扱い</param>
        /// <returns>指定したリストに含まれているか</returns>
        private Criterion MakeCriterion(string colName, List<string> list, bool isNull)
        {
            // This stays NullCriterion.Criterion unless the list has values. With ["10","20"] it
            // becomes colName Contains 10, 20, with the strings passed as an object array.
            var containCriterion = NullCriterion.Criterion;
            if (list.Count > 0)
            {
                // 指定したリストに値がある場合
                containCriterion = new OperatorCriterion(colName, Operator.Contains, list.Cast<object>().ToArray());
            }
            var campaignCriterion = NullCriterion.Criterion;
            var adGroupCriterion = NullCriterion.Criterion;
            if (isNull)
            {
                // 列の値がNULLの場合の条件式
                adGroupCriterion = new OperatorCriterion(colName, Operator.IsNull, new object[0]);
            }
            // All three parts go into one AndCriterion, and parts left as NullCriterion.Criterion
            // are passed in as they are. With isNull false, which is the only value
            // GetSearchFilterSet passes, the Contains part is the only non-null one, and with an
            // empty list there is none.
            var criterion = new AndCriterion(containCriterion, campaignCriterion, new Criterion[] { adGroupCriterion });
            return criterion;
        }

        /// <summary>
        /// エラーテキスト（英語）を日本語表示文字列に変換するスカラ関数を含む式列、文字結合式列、集計関数によってグループ化したテーブル式テーブル式を含む式列を返す
        /// </summary>
        /// <param name="sqlCommand"></param>
        /// <param name="component"></param>
        /// <param name="tableExpression"></param>
        internal static Column GetColumnDecodeErrorText(SqlCommandFactory sqlCommand, ComponentType component, string tableExpression)
        {
            if (component == ComponentType.NEGATIVE_AD_GROUP_KEYWORD)
            {
                // スカラ関数DECODE_COLUMN_NAMEで使用するコンポーネントタイプをEntityView.componentに合わせる
                component = ComponentType.NEGATIVE_CAMPAIGN_KEYWORD;
            }

            // The scalar subquery builds one "decodedColumn:decodedMessage" pair per matching
            // errorInfomation row and joins the pairs with '|'. Two errors give something like
            // "A:x|B:y", and a row with no errors gets NULL because the subquery returns no row.
            var sqlText = new StringBuilder();
            var keyDelimiter = ':';
            var resultDelimiter = '|';

            // tableExpression must be an alias already in the factory's Tables. Its Alias goes
            // into the correlated WHERE, so each exported row receives only its own errors.
            var baseTable = sqlCommand.SelectQuery.Tables[tableExpression];

            sqlText.Append("(SELECT GROUP_CONCAT");
            sqlText.Append("(");
            // (int)component is inlined as a number both here and in the WHERE below, so the remap
            // above changes both how column names decode and which error rows match.
            sqlText.Append("DECODE_COLUMN_NAME(" + (int)component + ", colName)");
            sqlText.Append("|| '" + keyDelimiter + "' ||");
            sqlText.Append("DECODE_ERROR_MESSAGE(errorText), '" + resultDelimiter + "'");
            sqlText.Append(")");
            sqlText.Append(" FROM errorInfomation WHERE component = ");
            sqlText.Append((int)component);
            sqlText.Append(" AND componentRowId = " + baseTable.Alias + ".id GROUP BY componentRowId)");

            // The raw SQL is wrapped as an expression column named decodeErrorText, and the base
            // table's id column, which the subquery reads, is passed with it.
            return sqlCommand.SelectQuery.CreateExpression(
                "decodeErrorText",
                sqlText.ToString(),
                baseTable["id"]);
        }

        /// <summary>
        /// 不承認理由（英語）を日本語表示文字列に変換するスカラ関数を含む式列
        /// </summary>
        /// <param name="sqlCommand"></param>
        /// <param name="tableExpression"></param>
        internal static Column GetColumnDecodeDisapprovalReason(SqlCommandFactory sqlCommand, string tableExpression)
        {
            var sqlText = new StringBuilder();

            var baseTable = sqlCommand.SelectQuery.Tables[tableExpression];

            // For alias "aga" this produces DECODE_DISAPPROVAL_REASON(aga.disapprovalReasonCodes),
            // a scalar-function call evaluated once per exported row.
            sqlText.Append("DECODE_DISAPPROVAL_REASON(" + baseTable.Alias + ".disapprovalReasonCodes)");

            return sqlCommand.SelectQuery.CreateExpression(
                "decodeDisapprovalReason",
                sqlText.ToString(),
                baseTable["disapprovalReasonCodes"]);
        }

        /// <summary>
        /// キャンペーン配信状態列（ラベル）
        /// </summary>
        /// <param name="sqlCommand"></param>
        /// <param name="component"></param>
        /// <param name="tableExpression"></param>
        private Column GetColumnCampaignServingStatus(SqlCommandFactory sqlCommand, ComponentType component, string tableExpression)
        {
            var baseTable = sqlCommand.SelectQuery.Tables[tableExpression];
            // The code master for CampaignService.CampaignServingStatus is joined on the given
            // table's servingStatus under alias cmcss. Its displayValue is then exposed as the
            // campaignServingStatus column.
            var codeMasterTable = sqlCommand.SelectQuery.Tables.AddCodeMaster("cmcss", "CampaignService.CampaignServingStatus", baseTable["servingStatus"], true);
            return codeMasterTable.CreateAlias("campaignServingStatus", "displayValue");
        }

        /// <summary>
        /// feedItemRelationのcomponentTypeを取得する
        /// </summary>
        /// <param name="sqlCommand"></param>
        /// <param name="tableExpression"></param>
        /// <returns></returns>
        private Column GetComponentType(SqlCommandFactory sqlCommand, string tableExpression)
        {
            // Returns the existing componentType column of the given table instead of building an
            // expression, so the stored value is exported unchanged.
            var baseTable = sqlCommand.SelectQuery.Tables[tableExpression];

            return baseTable["componentType"];
        }

        /// <summary>
        /// 文字列化した配信URL種別列（英語）を返す
        /// </summary>
        /// <param name="sqlCommand"></param>
        private Column GetColumnExportAppStore(SqlCommandFactory sqlCommand)
        {
            // The alias aga is hard-coded both here and in the SQL text. This works only for a
            // factory whose query contains aga, which among the callers is the AD case.
            var baseTable = sqlCommand.SelectQuery.Tables["aga"];

            // The labels for appStore 0 and 1 are read from the code master while the query is
            // built and are embedded as literals. Any other value, NULL included, falls to ELSE
            // and exports as an empty string. A null label becomes empty text through
            // string.Format.
            string expression = string.Format(
                "CASE aga.appStore WHEN 0 THEN '{0}' WHEN 1 THEN '{1}' ELSE '' END",
                EscapeSqlLiteral(Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AppStore", 0)),
                EscapeSqlLiteral(Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AppStore", 1)));

            return sqlCommand.SelectQuery.CreateExpression(
                "exportAppStore",
                expression,
                baseTable["appStore"]);
        }

        /// <summary>
        /// SQL文字列リテラル内の単一引用符をエスケープする
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>エスケープした値</returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Each single quote is doubled, so a label such as it's becomes it''s and the
            // surrounding CASE literal stays closed. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// APIのデータ02（アプリID）
        /// </summary>
        /// <param name="sqlCommand"></param>
        private Column GetColumnExportAppId(SqlCommandFactory sqlCommand)
        {
            var baseTable = sqlCommand.SelectQuery.Tables["aga"];

            // A NULL appId is written as empty text, not NULL.
            string expression = "IFNULL(aga.appId,'')";

            return sqlCommand.SelectQuery.CreateExpression(
                "exportAppId",
                expression,
                baseTable["appId"]);
        }

        /// <summary>
        /// キャンペーンタイプ列（ラベル）
        /// </summary>
        /// <param name="sqlCommand"></param>
        /// <param name="tableExpression"></param>
        private Column GetColumnCampaignType(SqlCommandFactory sqlCommand, string tableExpression)
        {
            var baseTable = sqlCommand.SelectQuery.Tables[tableExpression];
            // Alias cmct differs from cmcss, so the AD query can join the code master twice: once
            // for serving status and once for campaign type.
            var codeMasterTable = sqlCommand.SelectQuery.Tables.AddCodeMaster("cmct", "CampaignService.CampaignType", baseTable["campaignType"], true);
            return codeMasterTable.CreateAlias("campaignType", "displayValue");
        }



        /// <summary>
        /// コンポーネントからコマンドを生成する
        /// </summary>
        /// <param name="conn">接続</param>
        /// <param name="component">コンポーネントタイプ</param>
        /// <param name="targetIdList">対象ID一覧</param>
        /// <param name="isRelationCampaign">関連オブジェクト</param>
        /// <returns></returns>
        public SQLiteCommand CreateCommandBySqlBuilder(SQLiteConnection conn, ComponentType component, List<long> targetIdList, bool isRelationCampaign)
        {
            // Creating the factory also adds the decodeErrorText column, so that column is added
            // before any column from the switch below.
            var sqlCommand = GetSqlCommandFactory(component);
            Column columnCampaignServingStatus = null;
            Column columnDecodeDisapprovalReason = null;
            Column columnFeedItemComponentType = null;

            #region SELECT検索列

            // Each case passes the alias GetSqlCommandFactory gave the main table. Cases that read
            // serving status or campaign type also pass "c", which requires the factory's query to
            // contain a campaign table under that alias.
            switch (component)
            {
                case ComponentType.CAMPAIGN:
                    // 不承認理由文字列化列
                    columnDecodeDisapprovalReason = GetColumnDecodeDisapprovalReason(sqlCommand, "c");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeDisapprovalReason);
                    break;

                case ComponentType.AD_GROUP:
                    // 不承認理由文字列化列
                    columnDecodeDisapprovalReason = GetColumnDecodeDisapprovalReason(sqlCommand, "ag");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeDisapprovalReason);
                    break;

                case ComponentType.AD:
                    // After the error text, AD adds five columns in this order: campaign serving
                    // status, disapproval reason, app store label, app id and campaign type.
                    columnCampaignServingStatus = GetColumnCampaignServingStatus(sqlCommand, component, "c");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnCampaignServingStatus);

                    // 文字列化した不承認理由列
                    columnDecodeDisapprovalReason = GetColumnDecodeDisapprovalReason(sqlCommand, "aga");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeDisapprovalReason);

                    // 文字列化した配信URL種類列
                    var columnDecodeAppStore = this.GetColumnExportAppStore(sqlCommand);
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeAppStore);

                    // フォーマットした配信URL列
                    var columnDecodeAppId = this.GetColumnExportAppId(sqlCommand);
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeAppId);

                    // キャンペーンタイプ列
                    var columnCampaignType = this.GetColumnCampaignType(sqlCommand, "c");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnCampaignType);
                    break;

                case ComponentType.KEYWORD:
                    columnCampaignServingStatus = GetColumnCampaignServingStatus(sqlCommand, component, "c");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnCampaignServingStatus);

                    // 不承認理由文字列化列
                    columnDecodeDisapprovalReason = GetColumnDecodeDisapprovalReason(sqlCommand, "agc");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeDisapprovalReason);
                    break;

                // These components export only campaign serving status beyond the error text.
                // NEGATIVE_AD_GROUP_KEYWORD uses the CampaignCriterion factory but still reads the
                // campaign through "c".
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                case ComponentType.CAMPAIGN_SHARED_SET:
                    columnCampaignServingStatus = GetColumnCampaignServingStatus(sqlCommand, component, "c");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnCampaignServingStatus);

                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    // 不承認理由文字列化列
                    columnDecodeDisapprovalReason = GetColumnDecodeDisapprovalReason(sqlCommand, "fi");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeDisapprovalReason);
                    break;

                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    // Feed item relation rows export the raw componentType read from fil.
                    columnFeedItemComponentType = GetComponentType(sqlCommand, "fil");
                    sqlCommand.SelectQuery.SelectColumns.Add(columnFeedItemComponentType);
                    break;

                // Retargeting and page-feed relations add no columns here. Their campaign and ad
                // group restriction comes from GetDefaultFilter.
                case ComponentType.RETARGETING_RELATION:
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    break;
            }

            #endregion

            // 検索条件をDTOに渡す
            var condition = GetSearchCondition(component);
            // The assignment replaces whatever SearchCondition the factory held.
            sqlCommand.SelectQuery.SearchCondition = condition;

            // 一覧画面の検索条件をsqlCommandに渡す
            var filterCondition = GetSearchFilterSet(component, targetIdList);
            // Clearing before AddRange ensures the grid filter holds only the set built for this
            // call.
            sqlCommand.SelectQuery.GridFilter.Clear();
            sqlCommand.SelectQuery.GridFilter.AddRange(filterCondition);

            // デフォルト条件をDTOに渡す
            var defaultFilterCondition = GetDefaultFilter(component, sqlCommand.SelectQuery, isRelationCampaign);
            // GetDefaultFilter returns an empty set for components it does not handle, and those
            // components add nothing here.
            if (defaultFilterCondition.Count > 0)
            {
                sqlCommand.SelectQuery.DefaultFilter.AddRange(defaultFilterCondition);
            }

            // The command is built from the SelectQuery configured above, with null passed as the
            // second argument.
            return sqlCommand.CreateCommandWithoutTach(conn, null);
        }

        /// <summary>
        /// 静的タッチのみのSQL文を作成し、SQLiteコマンドオブジェクトを取得します。
        /// </summary>
        /// <param name="conn">接続</param>
        /// <param name="attachMode">アタッチモード</param>
        /// <returns></returns>
        public SQLiteCommand CreateCommandTachStatic(SQLiteConnection conn, AttachMode attachMode)
        {
            // A new Campaign factory is used only to call CreateCommandTachOnly. No columns or
            // conditions are set on it.
            var campaign = new Campaign();
            return campaign.CreateCommandTachOnly(conn, attachMode);
        }

        /// <summary>
        /// 取得対象に対するSqlBuilderクラスを取得する
        /// </summary>
        /// <param name="component">SQL文取得対象（画面単位）</param>
        /// <returns>SqlBuilderクラス</returns>
        private SqlCommandFactory GetSqlCommandFactory(ComponentType component)
        {
            SqlCommandFactory sqlCommand = null;
            var tableExpression = string.Empty;

            // Each handled component gets its factory and the alias of its main table. The alias
            // is what the error-text subquery correlates on.
            switch (component)
            {
                case ComponentType.CAMPAIGN:
                    sqlCommand = new Campaign();
                    tableExpression = "c";
                    break;
                case ComponentType.AD_GROUP:
                    sqlCommand = new AdGroup();
                    tableExpression = "ag";
                    break;
                case ComponentType.AD:
                    sqlCommand = new AdGroupAd();
                    tableExpression = "aga";
                    break;
                case ComponentType.KEYWORD:
                    sqlCommand = new AdGroupCriterion();
                    tableExpression = "agc";
                    break;
                // Both negative keyword kinds use alias cc, which GetDefaultFilter reads for the
                // campaign-level case.
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    sqlCommand = new CampaignCriterion();
                    tableExpression = "cc";
                    break;
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    sqlCommand = new CampaignCriterionCampaignLevel();
                    tableExpression = "cc";
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    sqlCommand = new QuickLink();
                    tableExpression = "fi";
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    sqlCommand = new CallExtension();
                    tableExpression = "fi";
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    sqlCommand = new CalloutText();
                    tableExpression = "fi";
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    sqlCommand = new StructuredSnippet();
                    tableExpression = "fi";
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    sqlCommand = new CampaignTargetLocation();
                    tableExpression = "ct";
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    sqlCommand = new CampaignTargetSchedule();
                    tableExpression = "ct";
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    sqlCommand = new FeedItemRelationQuickLink();
                    tableExpression = "fil";
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    sqlCommand = new FeedItemRelationCallExtension();
                    tableExpression = "fil";
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    sqlCommand = new FeedItemRelationCalloutText();
                    tableExpression = "fil";
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    sqlCommand = new FeedItemRelationStructuredSnippet();
                    tableExpression = "fil";
                    break;
                case ComponentType.RETARGETING_RELATION:
                    sqlCommand = new RetargetingRelation();
                    tableExpression = "rl";
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    sqlCommand = new CampaignSharedSet();
                    tableExpression = "css";
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    sqlCommand = new PageFeedRelation();
                    tableExpression = "pfl";
                    break;
                case ComponentType.FEEDITEM:
                    break;
                case ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK:
                    break;
                case ComponentType.CAMPAIGN_FEEDITEM_PHONE:
                    break;
                case ComponentType.CAMPAIGN_FEEDITEM:
                    break;
                case ComponentType.AD_GROUP_FEEDITEM_QUICKLINK:
                    break;
                case ComponentType.AD_GROUP_FEEDITEM_PHONE:
                    break;
                case ComponentType.AD_GROUP_FEEDITEM:
                    break;
                case ComponentType.CAMPAIGN_TARGET:
                    break;
                case ComponentType.FEEDITEM_RELATION:
                    break;
                case ComponentType.RETARGETING_LIST:
                    break;
                case ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT:
                    break;
                case ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT:
                    break;
                case ComponentType.RETARGETING_LIST_SHARED:
                    break;
                case ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION:
                    break;
            }
            // Every factory returned from here already contains the decodeErrorText column before
            // any caller adds its own columns.
            var columnDecodeErrorText = GetColumnDecodeErrorText(sqlCommand, component, tableExpression);
            // エラーテキストを表示するための結果列を追加する
            sqlCommand.SelectQuery.SelectColumns.Add(columnDecodeErrorText);
            return sqlCommand;
        }

        /// <summary>
        /// 検索条件を取得する
        /// </summary>
        /// <param name="component">コンポーネントタイプ</param>
        private SearchConditionDTO GetSearchCondition(ComponentType component)
        {
            // FreeItems starts empty and gains items only from the cases below. A component with
            // no case, with edit-only mode off, gets a condition with no free items.
            var searchCondition = new SearchConditionDTO();
            searchCondition.FreeItems = new List<SearchConditionFreeItemDTO>();

            // ドロップダウンから選択された検索条件を書き込む
            SearchConditionFreeItemDTO condition1 = null;
            SearchConditionFreeItemDTO condition2 = null;
            var comparingOperatorEqual = ComparingOperator.EQUAL;
            var searchValue = string.Empty;

            // Components under an ad group, including NEGATIVE_AD_GROUP_KEYWORD, get both a
            // campaign ID item and an ad group ID item. Campaign-scoped ones, including AD_GROUP,
            // get only the campaign ID item.
            switch (component)
            {
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    condition1 = new SearchConditionFreeItemDTO(
                        SearchConditionType.CAMPAIGN_ID, comparingOperatorEqual, searchValue);
                    condition2 = new SearchConditionFreeItemDTO(
                        SearchConditionType.AD_GROUP_ID, comparingOperatorEqual, searchValue);
                    break;
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.AD_GROUP:
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.CAMPAIGN_SHARED_SET:
                case ComponentType.CAMPAIGN_PAGE_FEED_RELATION:
                    condition1 = new SearchConditionFreeItemDTO(
                        SearchConditionType.CAMPAIGN_ID, comparingOperatorEqual, searchValue);
                    break;
                case ComponentType.AD_GROUP_PAGE_FEED_RELATION:
                    condition1 = new SearchConditionFreeItemDTO(
                        SearchConditionType.CAMPAIGN_ID, comparingOperatorEqual, searchValue);
                    condition2 = new SearchConditionFreeItemDTO(
                        SearchConditionType.AD_GROUP_ID, comparingOperatorEqual, searchValue);
                    break;
            }

            // The campaign ID item is added before the ad group ID item.
            if (condition1 != null)
            {
                searchCondition.FreeItems.Add(condition1);
            }
            if (condition2 != null)
            {
                searchCondition.FreeItems.Add(condition2);
            }

            // 編集対象データのみCSV出力時
            if (isExportEditDataOnly)
            {
                // For example, with edit-only on, KEYWORD gets three items (campaign ID, ad group
                // ID, PRE_UPLOAD > "0"), while AD_GROUP keeps only its campaign ID item.
                switch (component)
                {
                    case ComponentType.CAMPAIGN:
                    case ComponentType.AD_GROUP:
                        break;
                    default:
                        // IDカラムの値が0に設定されているエンティティは対象外
                        var searchValuePreUpload = 0.ToString();
                        var conditionPreUpload = new SearchConditionFreeItemDTO(
                            SearchConditionType.PRE_UPLOAD, ComparingOperator.GREATER_THAN, searchValuePreUpload);
                        searchCondition.FreeItems.Add(conditionPreUpload);
                        break;
                }
            }

            return searchCondition;
        }

        /// <summary>
        /// 検索条件を取得する
        /// </summary>
        /// <param name="component">コンポーネントタイプ</param>
        /// <param name="targetIdList">対象ID一覧</param>
        private CriterionSet GetSearchFilterSet(ComponentType component, List<long> targetIdList)
        {
            // Only CAMPAIGN turns targetIdList into a campaignId criterion. For any other
            // component the list is not read, and campaignIdCriterion is added as null.
            var condition = new CriterionSet(LogicalOperation.And);
            Criterion campaignIdCriterion = null;

            if (component == ComponentType.CAMPAIGN)
            {
                // IDs are converted to strings, so 10 and 20 become "10" and "20", and
                // MakeCriterion then passes them on as objects.
                var campaignIdList = targetIdList.Select(
                        i => i.ToString()).ToList();
                campaignIdCriterion = this.MakeCriterion("campaignId", campaignIdList, false);
            }
            condition.Add(campaignIdCriterion);
            return condition;
        }

        /// <summary>
        /// デフォルトの条件に対するCriterionSet(内部条件)を取得する
        /// </summary>
        /// <param name="component">コンポーネントタイプ</param>
        /// <param name="query">選択クエリ</param>
        /// <param name="isRelationCampaign">関連検索区分 true:キャンペーン / false:アドグループ</param>
        /// <returns>CriterionSet(内部条件)</returns>
        private CriterionSet GetDefaultFilter(ComponentType component, SelectQuery query, bool isRelationCampaign)
        {
            var condition = new CriterionSet(LogicalOperation.And);
            TableExpression table = null;

            switch (component)
            {
                // Campaign-level negative keywords share the cc table with ad-group ones, so
                // adGroupId IS NULL keeps only the rows without an ad group.
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    table = query.Tables["cc"];
                    condition.Add(table["adGroupId"], Operator.IsNull, "");
                    break;

                // All relation components apply the same campaign and ad group rule through
                // SetCriterion; they differ only in the table alias.
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    table = query.Tables["fil"];
                    this.SetCriterion(condition, table, isRelationCampaign);
                    break;

                case ComponentType.RETARGETING_RELATION:
                    table = query.Tables["rl"];
                    this.SetCriterion(condition, table, isRelationCampaign);
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    table = query.Tables["pfl"];
                    this.SetCriterion(condition, table, isRelationCampaign);
                    break;
            }

            return condition;
        }

        /// <summary>
        /// Criterionを取得する
        /// </summary>
        /// <param name="criterionSet">条件</param>
        /// <param name="t">テーブル</param>
        /// <param name="isRelationCampaign">関連検索区分 true:キャンペーン / false:アドグループ</param>
        private void SetCriterion(CriterionSet criterionSet, TableExpression t, bool isRelationCampaign)
        {
            // campaignId is always constrained. isRelationCampaign then chooses IS NULL on
            // adGroupId for campaign-level relations, or an equality on adGroupId for
            // ad-group-level ones.
            criterionSet.Add(t["campaignId"], Operator.Equal, "");
            if (isRelationCampaign)
            {
                criterionSet.Add(t["adGroupId"], Operator.IsNull, "");
            }
            else
            {
                criterionSet.Add(t["adGroupId"], Operator.Equal, "");
            }
        }

        /// <summary>
        /// 絞り込み検索条件をクリアする
        /// </summary>
        /// <param name="sqlCommand"></param>
        public void ClearSearchCondition(SqlCommandFactory sqlCommand)
        {
            // SearchCondition must be non-null here, as it is once CreateCommandBySqlBuilder has
            // set it. Only the free items are cleared; the grid and default filters stay as they
            // are.
            sqlCommand.SelectQuery.SearchCondition.FreeItems.Clear();
        }
    }
}
