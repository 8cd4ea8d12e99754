/*
 * Turns imported campaign rows into changes to the local CampaignEntities table through a chain of
 * SQL scripts that share staging tables. GetCreateTableSQL builds the tables.
 * SetParametersForInsertManmaText then fills the command from CreateInsertCommandForManmaText, one
 * source line at a time, to stage rows in ManmaTextCampaign. Step 3 rejects edits to uneditable
 * columns and maps live rows into CustomCrossMap and removed rows into DeleteCrossMap. Step 4
 * inserts NEW campaigns and rewrites changed UPDATE campaigns after saving Undo copies. Step 5
 * marks existing removed campaigns with shape2 and physically deletes locally created ones, those
 * with negative ids, together with their lower-level rows.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using static CampaignEditor.Common.CampaignForMobileApp.Const.VALUE;
using static CampaignEditor.Common.CampaignForMobileApp.Const.NAME;

using static CampaignEditor.Common.MultipleLowerCampaignEditHead.Const.NAME;
using static CampaignEditor.Common.MultipleHead.Const.WORD;

using Const = CampaignEditor.Common.CsvImport.Const;
using HeadConst = CampaignEditor.Common.MultipleLowerCampaignEditHead.Const;
using System.Data.Common;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
#pragma warning disable CS1591
    /// <summary>
    /// Campaign-level builder: stages rows in ManmaTextCampaign, maps each to an existing or new
    /// campaign id in CustomCrossMap, then writes CampaignEntities and keeps Undo/Redo copies in
    /// step with each change.
    /// </summary>
    public class MLESqlBuilderForCampaign : MLESqlBuilderBase
    {
        /// <summary>
        /// Every SQL string in this class reaches the staging table through this name, so the
        /// CREATE, the INSERT and all later joins stay consistent if it changes.
        /// </summary>
        protected override string ManmaTextTable => "ManmaTextCampaign";

        /// <summary>
        /// Rows are keyed by campaign name only; the index on campaignName serves the name joins
        /// against CampaignEntities.
        /// </summary>
        protected override string[] ManmaTextKeys => new string[] { "campaignName" };

        /// <summary>
        /// These three overrides return empty strings, and none of them is read by any method of
        /// this class.
        /// </summary>
        protected override string DefaultCampaignNameCode => "";

        protected override string DefaultAdGroupNameCode => "";

        protected override string DefaultSharedListCode => "";

        /// <summary>
        /// Public and static so other code can name the staging map table without an instance.
        /// </summary>
        public static string CustomCrossMapTableName => "CustomCrossMap";

        /// <summary>
        /// Written only in SetParametersForInsertManmaText. No method of this class reads it back.
        /// </summary>
        protected override string LabelNamesValue { get; set; }

        /// <summary>
        /// int.MinValue means the column indexes are not resolved yet; after InitIDXVar each field
        /// holds a list index or -1 when the column is absent.
        /// </summary>
        private int IDX_campaignName = int.MinValue;
        private int IDX_userStatus = int.MinValue;
        private int IDX_startDate = int.MinValue;
        private int IDX_endDate = int.MinValue;
        private int IDX_amount = int.MinValue;
        private int IDX_biddingStrategyType = int.MinValue;
        private int IDX_deliveryMethod = int.MinValue;
        private int IDX_bidMultiplier = int.MinValue;
        private int IDX_networkCoverageType = int.MinValue;
        private int IDX_positiveGeoTargetType = int.MinValue;
        private int IDX_negativeGeoTargetType = int.MinValue;
        private int IDX_campaignType = int.MinValue;
        private int IDX_appStore = int.MinValue;
        private int IDX_appId = int.MinValue;
        private int IDX_trackingUrl = int.MinValue;
        private int IDX_customParameters = int.MinValue;
        private int IDX_biddingStrategyName = int.MinValue;
        private int IDX_tabletBidMultiplier = int.MinValue;
        private int IDX_targetAll = int.MinValue;
        private int IDX_desktopBidMultiplier = int.MinValue;
        private int IDX_pageFeedIds = int.MinValue;
        private int IDX_labelNames = int.MinValue;

        /// <summary>
        /// The three bid-target indexes follow the same rule as the fields above. Only
        /// IDX_campaignName is tested for lazy initialisation, so these must be resolved in the
        /// same InitIDXVar call or they would keep int.MinValue and break the row indexer.
        /// </summary>
        private int IDX_standardBidCeiling = int.MinValue;
        private int IDX_targetCpa = int.MinValue;
        private int IDX_targetRoas = int.MinValue;

        /// <summary>
        /// No state of its own is set here. All IDX fields keep int.MinValue until the first staged
        /// row triggers InitIDXVar.
        /// </summary>
        public MLESqlBuilderForCampaign(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn) { }

        /// <summary>
        /// Resolves every column position once from the header list. The result is cached on the
        /// instance, so one builder must always see the same header layout.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // IndexOf returns the first matching header, or -1 when there is none, so a duplicated
            // header maps to its first position. Example: headers in the order CampaignName,
            // Amount, EndDate give IDX_campaignName 0, IDX_amount 1, IDX_endDate 2, and -1 for
            // every other field.
            IDX_campaignName = fixedColumnHeaderList.IndexOf(HeadConst.NAME.CampaignName);
            IDX_userStatus = fixedColumnHeaderList.IndexOf(HeadConst.NAME.UserStatus);
            IDX_startDate = fixedColumnHeaderList.IndexOf(HeadConst.NAME.StartDate);
            IDX_endDate = fixedColumnHeaderList.IndexOf(HeadConst.NAME.EndDate);
            IDX_amount = fixedColumnHeaderList.IndexOf(HeadConst.NAME.Amount);
            IDX_biddingStrategyType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.BiddingStrategyType);
            IDX_deliveryMethod = fixedColumnHeaderList.IndexOf(HeadConst.NAME.DeliveryMethod);
            IDX_bidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.BidMultiplier);
            IDX_networkCoverageType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.NetworkCoverageType);
            IDX_positiveGeoTargetType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.PositiveGeoTargetType);
            IDX_negativeGeoTargetType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.NegativeGeoTargetType);
            IDX_campaignType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.CampaignType);
            IDX_appStore = fixedColumnHeaderList.IndexOf(HeadConst.NAME.AppStore);
            IDX_appId = fixedColumnHeaderList.IndexOf(HeadConst.NAME.AppId);
            IDX_trackingUrl = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TrackingUrl);
            IDX_customParameters = fixedColumnHeaderList.IndexOf(HeadConst.NAME.CustomParameters);
            IDX_biddingStrategyName = fixedColumnHeaderList.IndexOf(HeadConst.NAME.BiddingStrategyName);
            IDX_targetAll = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TargetAll);
            IDX_tabletBidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TabletBidMultiplier);
            IDX_desktopBidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.DesktopBidMultiplier);
            IDX_pageFeedIds = fixedColumnHeaderList.IndexOf(HeadConst.NAME.PageFeedIds);
            IDX_labelNames = fixedColumnHeaderList.IndexOf(HeadConst.NAME.LabelNames);
            IDX_standardBidCeiling = fixedColumnHeaderList.IndexOf(HeadConst.NAME.StandardBidCeiling);
            IDX_targetCpa = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TargetCpa);
            IDX_targetRoas = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TargetRoas);
        }

        /// <summary>
        /// Order matters: the base tables come first, then the cross map and the staging table, all
        /// in one script.
        /// </summary>
        public override string GetCreateTableSQL()
        {
            // Each part is plain SQL text joined with +=, so the result is one multi-statement
            // script that creates every table this builder later reads or writes.
            string sql = string.Empty;
            sql += base.GetCreateTableSQL();
            sql += GetCreateTableSQLForCustomCrossMap();
            sql += GetCreateTableSQLForManmaTextTable();
            return sql;
        }

        /// <summary>
        /// Holds one row per imported line. txtRowIdx keeps the source line number so errors can be
        /// reported against it. adGroupName is created but never filled by the campaign insert.
        /// </summary>
        private string GetCreateTableSQLForManmaTextTable()
        {

            // SQLite treats these type names as affinities. INT gives INTEGER affinity, and LONG,
            // which matches none of SQLite's keywords, gives NUMERIC affinity, so both hold the
            // integers staged here. The second index covers adGroupName, a column this class never
            // fills.
            string sql = $@"
CREATE TABLE {ManmaTextTable}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName                TEXT, 
  adGroupName                 TEXT, 
  userStatus                  INT, 
  startDate                   TEXT, 
  endDate                     TEXT, 
  amount                      INT, 
  biddingStrategyType         INT,
  deliveryMethod              INT, 
  bidMultiplier               INT, 
  networkCoverageType         INT, 
  positiveGeoTargetType       INT, 
  negativeGeoTargetType       INT, 
  campaignType                INT,
  appStore                    INT,
  appId                       TEXT,
  trackingUrl                 TEXT,
  customParameters            TEXT,
  biddingStrategyName         TEXT,
  tabletBidMultiplier         INT, 
  desktopBidMultiplier        INT, 
  targetAll                   INT,
  pageFeedIds                 TEXT,
  labelNames                  TEXT,
  standardBidCeiling          LONG,
  targetCpa                   LONG,
  targetRoas                  INT,
  txtRowIdx                   INT
  ) ;
CREATE INDEX {ManmaTextTable}_IX1
  on {ManmaTextTable}(campaignName);

CREATE INDEX {ManmaTextTable}_IX2
  on {ManmaTextTable}(adGroupName);

";
            return sql;
        }

        /// <summary>
        /// Links each staging row (manTxtId) to the campaign id it will write. createFlg tells new
        /// rows from updates, and biddingStrategyId carries the id resolved from the strategy name.
        /// </summary>
        private string GetCreateTableSQLForCustomCrossMap()
        {
            // accountId comes from the @accountId parameter of the Step 3 command. adGroupId and
            // entityId are inserted as NULL by the campaign-level map insert, and
            // biddingStrategyId is filled from the name join on BiddingStrategy.
            string sql = String.Empty;
            sql += $@"
CREATE TABLE {CustomCrossMapTableName}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  manTxtId INTEGER, 
  campaignId LONG, 
  adGroupId LONG, 
  biddingStrategyId LONG,
  entityId LONG,
  createFlg INT
);";
            // Step 4 and Step 5 join on manTxtId, hence the index.
            sql += $@"
CREATE INDEX {CustomCrossMapTableName}_IX1 on {CustomCrossMapTableName}(manTxtId);
";
            return sql;
        }

        /// <summary>
        /// Parameters are read by position in SetParametersForInsertManmaText, so the first eleven
        /// Add calls must stay in exactly this order: campaignName, userStatus, startDate, endDate,
        /// amount, biddingStrategyType, deliveryMethod, bidMultiplier, positiveGeoTargetType,
        /// negativeGeoTargetType, txtRowIdx.
        /// </summary>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            SQLiteCommand cmd = conn.CreateCommand();

            // The id column receives NULL, so AUTOINCREMENT assigns the next id. That id later
            // becomes mt.id and CustomCrossMap.manTxtId. campaignName passes through the SQL
            // function ConvertEntityName, which must be registered on the connection, or SQLite
            // reports that no such function exists.
            cmd.CommandText = $@"
INSERT INTO {ManmaTextTable} (
  id 
, campaignName               
, userStatus                 
, startDate                  
, endDate                    
, amount                     
, biddingStrategyType
, deliveryMethod             
, bidMultiplier              
, networkCoverageType        
, positiveGeoTargetType      
, negativeGeoTargetType      
, campaignType
, appStore
, appId
, trackingUrl
, customParameters
, biddingStrategyName
, tabletBidMultiplier
, desktopBidMultiplier
, targetAll
, pageFeedIds
, labelNames
, standardBidCeiling
, targetCpa
, targetRoas
, txtRowIdx                  
)VALUES(
  NULL
, ConvertEntityName(@campaignName)               
, @userStatus                 
, @startDate                  
, @endDate                    
, @amount                     
, @biddingStrategyType
, @deliveryMethod             
, @bidMultiplier              
, @networkCoverageType        
, @positiveGeoTargetType      
, @negativeGeoTargetType      
, @campaignType
, @appStore
, @appId
, @trackingUrl
, @customParameters
, @biddingStrategyName
, @tabletBidMultiplier
, @desktopBidMultiplier
, @targetAll
, @pageFeedIds
, @labelNames
, @standardBidCeiling
, @targetCpa
, @targetRoas
, @txtRowIdx                  
);
";
            // Positional block: index 0 to 10 are set by the i++ sequence at the end of
            // SetParametersForInsertManmaText. Inserting a parameter above these shifts every
            // value after it.
            cmd.Parameters.Add(new SQLiteParameter("@campaignName", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@userStatus", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@startDate", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@endDate", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@amount", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@biddingStrategyType", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@deliveryMethod", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@bidMultiplier", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@positiveGeoTargetType", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@negativeGeoTargetType", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));

            // Parameters from here on are set by name through the SetParameterBy* helpers, so
            // their order does not matter.
            cmd.Parameters.Add("@campaignType", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@appStore", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@appId", DbType.String).Value = DBNull.Value;
            // networkCoverageType sits in the named group, although its column appears between the
            // positional ones in the SQL text. Only parameter names bind to the SQL, so the text
            // order of the VALUES list does not matter.
            cmd.Parameters.Add("@networkCoverageType", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@trackingUrl", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@customParameters", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@biddingStrategyName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@tabletBidMultiplier", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@desktopBidMultiplier", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@targetAll", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@pageFeedIds", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@labelNames", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@standardBidCeiling", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@targetCpa", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@targetRoas", DbType.Int32).Value = DBNull.Value;
            return cmd;
        }

        /// <summary>
        /// Fills one staging row. Every column defaults to NULL when it is missing from the header
        /// (index -1) or when the cell is empty.
        /// </summary>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // Lazy initialisation on the first row. It relies on IDX_campaignName still holding
            // int.MinValue, which IndexOf never returns.
            if (IDX_campaignName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }

            // The code master turns a displayed label into its stored code id for status, bidding
            // strategy type, delivery method and both geo target types. The first argument of each
            // GetCodeIdValue call names the category searched.
            var codeMster = DBConnectForCodeMasterDataAccess.CodeMaster;

            //ステータス
            object user_status = DBNull.Value;
            // The row array must have a cell at every resolved index, or the indexer throws
            // IndexOutOfRangeException. Example: a cell equal to Const.NAME.UserStatusRemoved
            // stores UserStatusRemovedValue, which Step 3 uses to send the row to DeleteCrossMap
            // instead of CustomCrossMap.
            if (IDX_userStatus != -1 && !String.IsNullOrEmpty(row[IDX_userStatus]))
            {
                // The removed status is matched against a fixed label before the code-master
                // lookup, because the removed value gets its own constant.
                if (row[IDX_userStatus] == Const.NAME.UserStatusRemoved)
                    user_status = Const.VALUE.UserStatusRemovedValue;
                else
                    user_status = codeMster.GetCodeIdValue("UserStatus", row[IDX_userStatus]);
            }
            // 開始日
            object start_date = DBNull.Value;
            if (IDX_startDate != -1 && !String.IsNullOrEmpty(row[IDX_startDate]))
            {
                // Dates are stored as yyyyMMdd text, for example 2024/04/01 becomes 20240401. This
                // matches the text comparison in BuildDiffWhere. An unparsable date throws here.
                start_date = Convert.ToDateTime(row[IDX_startDate]).ToString("yyyyMMdd");
            }
            // 終了日
            object end_date = DBNull.Value;
            // Example: 2037/12/31 gives NULL and 2024/06/30 gives 20240630. Only these two exact
            // spellings become NULL, so 2037-12-31 goes through Convert.ToDateTime and is stored
            // as 20371231. The diff still treats that stored value as empty, because it is at or
            // past 20371230.
            if (IDX_endDate != -1 && !String.IsNullOrEmpty(row[IDX_endDate]))
            {
                // Both dates are stored as NULL, so the diff in BuildDiffWhere treats them the
                // same as an empty end date, and a stored end date at or past 20371230 compares as
                // empty too.
                end_date = (row[IDX_endDate] == "2037/12/30") || (row[IDX_endDate] == "2037/12/31")
                    ? (object)DBNull.Value
                    : Convert.ToDateTime(row[IDX_endDate]).ToString("yyyyMMdd");
            }
            // 入札戦略タイプ
            object bidding_strategy_type = DBNull.Value;
            if (IDX_biddingStrategyType != -1 && !String.IsNullOrEmpty(row[IDX_biddingStrategyType]))
            {
                // The bidding strategy type is stored as the code id returned for the category
                // BiddingStrategyType. The bidding strategy name is staged separately as text and
                // resolved to an id only in Step 3.
                bidding_strategy_type = codeMster.GetCodeIdValue("BiddingStrategyType", row[IDX_biddingStrategyType]);
            }
            // ターゲット配信方法
            object delivery_method = DBNull.Value;
            if (IDX_deliveryMethod != -1 && !String.IsNullOrEmpty(row[IDX_deliveryMethod]))
            {
                delivery_method = codeMster.GetCodeIdValue("CampaignService.BudgetDeliveryMethod", row[IDX_deliveryMethod]);
            }
            // ネットワーク
            SetParameterByEnumValue(cmd, "networkCoverageType", IDX_networkCoverageType, row, CacheNetworkCoverageType, Const.VALUE.CampaignTargetService_NetworkCoverageType_AllAdDistribution);

            // ターゲットの地域 - Positive Geo Target Type
            object positive_geo_target_type = DBNull.Value;
            if (IDX_positiveGeoTargetType != -1 && !String.IsNullOrEmpty(row[IDX_positiveGeoTargetType]))
            {
                positive_geo_target_type = codeMster.GetCodeIdValue("CampaignService.GeoTargetType", row[IDX_positiveGeoTargetType]);
            }
            // ターゲットの地域 - Negative Geo Target Type
            object negative_geo_target_type = DBNull.Value;
            if (IDX_negativeGeoTargetType != -1 && !String.IsNullOrEmpty(row[IDX_negativeGeoTargetType]))
            {
                negative_geo_target_type = codeMster.GetCodeIdValue("CampaignService.NegativeGeoTargetType", row[IDX_negativeGeoTargetType]);
            }
            //キャンペーンの種類
            SetParameterByEnumValue(cmd, "campaignType", IDX_campaignType, row, CacheCampaignType, CampaignTypeStandard);
            //アプリ ストア
            SetParameterByEnumValue(cmd, "appStore", IDX_appStore, row, CacheAppStore);
            //アプリ ID
            SetParameterByInputValue(cmd, "appId", IDX_appId, row);
            //トラッキング テンプレート
            SetParameterByInputValue(cmd, "trackingUrl", IDX_trackingUrl, row);
            //カスタム パラメーター
            SetParameterByInputValue(cmd, "customParameters", IDX_customParameters, row);
            //入札戦略名
            SetParameterByInputValue(cmd, "biddingStrategyName", IDX_biddingStrategyName, row);
            //タブレット端末の入札単価調整
            SetParameterByInputValue(cmd, "tabletBidMultiplier", IDX_tabletBidMultiplier, row);
            //PC（タブレット端末を除く）の入札単価調整
            SetParameterByInputValue(cmd, "desktopBidMultiplier", IDX_desktopBidMultiplier, row);
            //ターゲットの裾広げ
            SetParameterByEnumValue(cmd, "targetAll", IDX_targetAll, row, CacheCampaignTargetAll);
            //広告表示オプションのフィードID
            SetParameterByPageFeedValue(cmd, "pageFeedIds", IDX_pageFeedIds, row);

            //ラベル名
            string labelNames = string.Empty;
            // The parsed label names are also kept on the instance for the base class's label
            // handling, so they reflect only the row most recently set.
            SetParameterByLabelNames(cmd, "labelNames", IDX_labelNames, row, out labelNames);
            // Assigned after the helper returns, so every row overwrites the previous row's value
            // with whatever the helper put in labelNames, even when the label column is absent.
            LabelNamesValue = labelNames;

            //最大CPC入札単価の上限
            SetParameterByInputValue(cmd, "standardBidCeiling", IDX_standardBidCeiling, row);
            //目標CPA
            SetParameterByInputValue(cmd, "targetCpa", IDX_targetCpa, row);
            //目標ROAS
            SetParameterByInputValue(cmd, "targetRoas", IDX_targetRoas, row);

            // Positional writes: each i++ must line up with the first eleven Add calls in
            // CreateInsertCommandForManmaText.
            int i = 0;
            // The raw cell is bound here, and ConvertEntityName in the INSERT transforms it inside
            // SQLite. A missing name column stages NULL, and a NULL name matches nothing in the
            // later name joins, because NULL = x is never true in SQL.
            cmd.Parameters[i++].Value = IDX_campaignName == -1 ? (object)DBNull.Value : row[IDX_campaignName];
            cmd.Parameters[i++].Value = user_status;
            cmd.Parameters[i++].Value = start_date;
            cmd.Parameters[i++].Value = end_date;
            // When the amount column is present, the cell goes through ParseLong even if it is
            // empty. The result depends on ParseLong's own handling.
            cmd.Parameters[i++].Value = IDX_amount == -1 ? DBNull.Value : ParseLong(row[IDX_amount]);
            cmd.Parameters[i++].Value = bidding_strategy_type;
            cmd.Parameters[i++].Value = delivery_method;
            // bidMultiplier follows the same rule as amount: once the column exists, ParseLong
            // receives the cell whether it is empty or not.
            cmd.Parameters[i++].Value = IDX_bidMultiplier == -1 ? DBNull.Value : ParseLong(row[IDX_bidMultiplier]);
            cmd.Parameters[i++].Value = positive_geo_target_type;
            cmd.Parameters[i++].Value = negative_geo_target_type;
            // Index 10 ends the positional block. Parameters from index 11 on are the named ones
            // added in CreateInsertCommandForManmaText and are already set above.
            cmd.Parameters[i++].Value = txtRowIdx;
        }

        /// <summary>
        /// Step 3 runs as one script. It moves rows that change uneditable columns into the NG
        /// table, maps live rows to campaign ids, maps removed rows for deletion, and then prepares
        /// the label maps.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(
            SQLiteConnection conn,
            long accountId,
            string defaultAdGroupName,
            List<string> fixedColumnHeaderListWithoutIgnore,
            List<string> selectedUnEditableColumnList)
        {
            // Statements run in the order they are appended: NG rejection, CustomCrossMap for live
            // rows, DeleteCrossMap for rows with the removed status, then the label maps. In
            // DeleteCrossMap, a name match with a negative campaignId is flagged NEW, a match with
            // zero or a positive id is flagged UPDATE, and a row with no match gets 2 and a fresh
            // sequence id. For example, ids -7 and 120 give NEW and UPDATE. That insert has no
            // column list, so its SELECT order must follow DeleteCrossMap's own columns.
            SQLiteCommand cmd = conn.CreateCommand();

            // @accountId is shared by every statement appended to this command.
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            //更新時、反映不可能に対し、変更が加えられているものはエラーにするのでManmaTextNGテーブルに
            string sqlForUnEditableNG = GetDeleteManmaTextSQLForUnEditableNG(fixedColumnHeaderListWithoutIgnore, selectedUnEditableColumnList);
            // The NG part runs first so that rejected rows are already gone from ManmaText before
            // the cross maps are built from it.
            if (!string.IsNullOrEmpty(sqlForUnEditableNG))
            {
                cmd.CommandText += sqlForUnEditableNG;
                // Binds the chosen uneditable column names to @unEditableColName. The NG insert
                // copies this single value into columnName for every row it rejects.
                SetSQLiteCommandParameterForUnEditableColName(cmd, "@unEditableColName", selectedUnEditableColumnList);
            }
            //キャンペーン単位マクロ表
            cmd.CommandText += GetInsertManmaCrossMapSQL();

            //DELETEの時のみ必要なID採番用CrossMap
            cmd.CommandText += $@"
INSERT INTO DeleteCrossMap
SELECT 
	null as id
	, @accountId as accountId
    , IFNULL(c.campaignId, SEQUENCE_FOR_MLE('CampaignEntities')) AS campaignId
    , mt.id as manTxtId
    , NULL AS adGroupId
	, NULL AS sharedListId
    , NULL AS entityId
    , CASE 
WHEN c.campaignId < 0 THEN {(int)CrossMapCreateFlg.NEW}
WHEN c.campaignId IS NULL THEN 2
ELSE {(int)CrossMapCreateFlg.UPDATE} END AS createFlg
FROM
	{ManmaTextTable} mt
      LEFT JOIN CampaignEntities c ON mt.campaignName = c.campaignName AND c.shape <> {shape2}
      WHERE mt.userStatus = {Const.VALUE.UserStatusRemovedValue}
;";

            //ラベルマクロ表作成SQL(campaignを融合編集したときのみ)
            cmd.CommandText += GetInsertWorkLabelSQLForUseTextUpperEntitiy();
            //　ラベル単位WorkCrossMap
            cmd.CommandText += GetInsertLabelCrossMapSQL(ComponentType.CAMPAIGN);
            //DeleteのときのみLabelCrossMapの削除
            cmd.CommandText += GetDeleteLabelCrossMapSQL(ComponentType.CAMPAIGN);
            //ラベル全削除が選択された場合はLabelCrossMapの再設定
            if (fixedColumnHeaderListWithoutIgnore.Contains(LabelNames))
            {
                // Appended only when the import includes the label column. Otherwise LabelCrossMap
                // stays as the statements above built it.
                cmd.CommandText += GetClearLabelCrossMapSQL(ComponentType.CAMPAIGN);
            }
            return cmd;
        }
        /// <summary>
        /// Returns an empty string in create-only mode or when no uneditable columns were chosen,
        /// and the caller then skips the NG block and its parameter.
        /// </summary>
        private string GetDeleteManmaTextSQLForUnEditableNG(List<string> fixedColumnHeaderList, List<string> selectedUnEditableColumnList)
        {
            string deleteManmaTextSQL = string.Empty;
            // Skipped in create-only mode, because there every staged row is mapped as a NEW
            // campaign and no stored row exists to compare against.
            if (!CreateOnly && selectedUnEditableColumnList.Count > 0)
            {
                // 反映不可能NGのSQLの生成
                var contains_campaignType = fixedColumnHeaderList.Contains(HeadConst.NAME.CampaignType);
                var contains_appStore = fixedColumnHeaderList.Contains(HeadConst.NAME.AppStore);
                var contains_appId = fixedColumnHeaderList.Contains(AppId);

                // Only campaignType, appStore and appId are compared here. The flags are
                // positional and follow BuildDiffWhere's parameter order.
                List<string> whereList = BuildDiffWhere(
                            false, false, false, false, false, false, false, false, false, false
                            , contains_campaignType, contains_appStore, contains_appId, false, false, false, false, false
                            , false, false, false, false, false, false
                );
                // Example: with CampaignType and AppId imported but not AppStore, where becomes
                // IFNULL(c.campaignType, '') <> IFNULL(mt.campaignType, '') OR IFNULL(c.appId, '')
                // <> IFNULL(mt.appId, ''), so a row is rejected when either value changed.
                string where = string.Join(" OR ", whereList);
                deleteManmaTextSQL += GetInsertManmaTextNGSQLForUnEditableNG(where);

                //ManmaTextから反映不可能情報を完全に削除する
                deleteManmaTextSQL += GetDeleteManmaTextSQL();
            }

            return deleteManmaTextSQL;
        }

        /// <summary>
        /// 反映不可能情報ManmaTextNG追加SQL
        /// </summary>
        /// <param name="where">反映不可能なら1の条件</param>
        /// <returns></returns>
        private string GetInsertManmaTextNGSQLForUnEditableNG(string where)
        {
            string sql = string.Empty;

            // Only existing campaigns with a positive campaignId and a shape other than shape2 are
            // checked, so rows for new campaigns or campaigns with a negative id never land in
            // ManmaTextNG. Rows with the removed status are exempted by the trailing condition.
            sql += $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    2 as ngReason,
    @unEditableColName as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM 
		CampaignEntities c
        INNER JOIN {ManmaTextTable} mt
ON
		c.campaignName = mt.campaignName
        AND c.shape <> {shape2} AND c.campaignId > 0
WHERE
";
            // The WHERE keyword is already emitted. If the condition list is empty, the AND that
            // follows makes the SQL invalid, but the caller always passes at least one column
            // here.
            if (!string.IsNullOrEmpty(where))
            {
                // The OR list is wrapped in parentheses so the userStatus condition that follows
                // applies to the whole list and not only to its last term.
                sql += $"({where})" + "\r\n";
            }
            sql += $@"AND (mt.userStatus <> {Const.VALUE.UserStatusRemovedValue} OR mt.userStatus IS NULL)
;";
            return sql;
        }

        /// <summary>
        /// Maps live (non-removed) rows to campaign ids. In create-only mode every row gets a fresh
        /// id from SEQUENCE_FOR_MLE and is marked NEW. Otherwise an existing campaign with the same
        /// name keeps its id and is marked UPDATE.
        /// </summary>
        private string GetInsertManmaCrossMapSQL()
        {
            string sql = string.Empty;

            // The column list is explicit, unlike the DeleteCrossMap insert, so the SELECT only
            // has to follow this list. manTxtId ties each map row back to its staging row for Step
            // 4.
            sql += $@"
                INSERT INTO {CustomCrossMapTableName}(
                    id,
                    accountId,
                    manTxtId,
                    campaignId,
                    adGroupId,
                    biddingStrategyId,
                    entityId,
                    createFlg    
                )
                SELECT 
	                null as id
	                , @accountId as accountId
                    , mt.id as manTxtId
";
            if (CreateOnly)
            {
                // In create-only mode CampaignEntities is not joined at all, so a staged name
                // equal to an existing campaign's name still gets a new id and is inserted as a
                // separate campaign.
                sql += ", SEQUENCE_FOR_MLE('CampaignEntities') AS campaignId";
            }
            else
            {
                // IFNULL keeps an existing campaign's id and calls the SQL function
                // SEQUENCE_FOR_MLE only where no name matched. Example: staged Spring matches
                // campaignId 120, keeps it and is flagged UPDATE, while staged Autumn matches
                // nothing, takes the next sequence value and is flagged NEW.
                sql += ", IFNULL(c.campaignId, SEQUENCE_FOR_MLE('CampaignEntities')) AS campaignId";
            }
            sql += $@"
                    , NULL AS adGroupId
                    , bs.biddingStrategyId AS biddingStrategyId
                    , NULL AS entityId
";
            if (CreateOnly)
            {
                sql += $", {(int)CrossMapCreateFlg.NEW} AS createFlg";
            }
            else
            {
                sql += $", CASE WHEN c.campaignId IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UPDATE} END AS createFlg";
            }
            sql += $@"
                FROM {ManmaTextTable} mt";

            // The strategy is resolved by name. When none matches, biddingStrategyId is NULL.
            sql += $@"
                LEFT JOIN BiddingStrategy bs 
                    ON bs.biddingStrategyName = mt.biddingStrategyName
                    AND bs.shape <> {shape2}
";
            if (!CreateOnly)
            {
                // shape2 rows are excluded from the name match, the same filter used everywhere
                // else in this file.
                sql += $" LEFT JOIN CampaignEntities c ON mt.campaignName = c.campaignName AND c.shape <> {shape2}";
            }

            // A NULL userStatus counts as live, because NULL <> value is never true in SQL and
            // would drop the row otherwise. Rows holding the removed value are mapped only in
            // DeleteCrossMap.
            sql += $@"
                WHERE (mt.userStatus <> {Const.VALUE.UserStatusRemovedValue} OR mt.userStatus IS NULL);";
            return sql;
        }

        /// <summary>
        /// Step 4 inserts NEW campaigns, then for UPDATE campaigns whose imported columns differ:
        /// clears Redo, saves Undo, and replaces the row. Undo must be written before the REPLACE
        /// or it would capture the new values.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Step 4 reads CustomCrossMap as Step 3 left it, inserting NEW rows and diffing UPDATE
            // rows, so it must run after Step 3 on the same database. The NEW insert names no
            // columns, so its SELECT must list values in CampaignEntities' own column order.
            SQLiteCommand cmd = conn.CreateCommand();

            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // Each flag records whether a header was imported. The same flag decides both whether
            // the column enters the diff and whether REPLACE takes the staged value or keeps the
            // stored one.
            var isExistCampaignName = fixedColumnHeaderList.Contains(CampaignName);
            var containts_userStatus = fixedColumnHeaderList.Contains(UserStatus);
            var containts_startDate = fixedColumnHeaderList.Contains(StartDate);
            var containts_endDate = fixedColumnHeaderList.Contains(EndDate);
            var containts_amount = fixedColumnHeaderList.Contains(Amount);
            var containts_biddingStrategyType = fixedColumnHeaderList.Contains(HeadConst.NAME.BiddingStrategyType);
            var containts_deliveryMethod = fixedColumnHeaderList.Contains(DeliveryMethod);
            var containts_bidMultiplier = fixedColumnHeaderList.Contains(BidMultiplier);
            var containts_networkCoverageType = fixedColumnHeaderList.Contains(NetworkCoverageType);
            var containts_positiveGeoTargetType = fixedColumnHeaderList.Contains(PositiveGeoTargetType);
            var containts_negativeGeoTargetType = fixedColumnHeaderList.Contains(NegativeGeoTargetType);
            var containts_campaignType = fixedColumnHeaderList.Contains(HeadConst.NAME.CampaignType);
            var containts_appStore = fixedColumnHeaderList.Contains(HeadConst.NAME.AppStore);
            var containts_appId = fixedColumnHeaderList.Contains(AppId);
            var containts_trackingUrl = fixedColumnHeaderList.Contains(TrackingUrl);
            var containts_customParameters = fixedColumnHeaderList.Contains(CustomParameters);
            var containts_biddingStrategyName = fixedColumnHeaderList.Contains(BiddingStrategyName);
            var containts_tabletBidMultiplier = fixedColumnHeaderList.Contains(TabletBidMultiplier);
            var containts_desktopBidMultiplier = fixedColumnHeaderList.Contains(DesktopBidMultiplier);
            var containts_targetAll = fixedColumnHeaderList.Contains(HeadConst.NAME.TargetAll);
            var containts_pageFeedIds = fixedColumnHeaderList.Contains(PageFeedIds);
            // The label flag only adds a term to the diff. Labels are not a CampaignEntities
            // column, and the label statements after the REPLACE write them.
            var containts_labelNames = fixedColumnHeaderList.Contains(LabelNames);
            var containts_standardBidCeiling = fixedColumnHeaderList.Contains(StandardBidCeiling);
            var containts_targetCpa = fixedColumnHeaderList.Contains(TargetCpa);
            var containts_targetRoas = fixedColumnHeaderList.Contains(TargetRoas);

            // New campaigns take defaults where the column was not imported: userStatus status1,
            // biddingStrategyType 0, positiveGeoTargetType 0, negativeGeoTargetType 2, targetAll
            // 0.
            cmd.CommandText += $@"
INSERT INTO CampaignEntities
SELECT
	        NULL	            AS	id
        ,	map.accountId	    AS	accountId
        ,	map.campaignId	    AS	campaignId
        ,	mt.campaignName     AS	campaignName
        ,   IFNULL(mt.userStatus, {status1}) AS userStatus
        ,	mt.startDate    	AS	startDate
        ,	mt.endDate      	AS	endDate
        ,	NULL	            AS	period
        ,	mt.amount       	AS	amount
        ,	mt.deliveryMethod	AS	deliveryMethod
        ,   {GetInsertColValue(containts_biddingStrategyType, "biddingStrategyType", 0.ToString())} AS biddingStrategyType
        ,	NULL	            AS	bidCeiling
        ,	NULL	AS	adServingOptimizationStatus
        ,	NULL	                AS	settings
        ,   {GetInsertColValue(containts_positiveGeoTargetType, "positiveGeoTargetType", 0.ToString())} AS positiveGeoTargetType
        ,   {GetInsertColValue(containts_negativeGeoTargetType, "negativeGeoTargetType", 2.ToString())} AS negativeGeoTargetType
        ,	NULL	AS	optInBool
        ,	NULL	AS	dlDate
	    ,   {status1} AS shape
	    ,   {status1} AS status
        ,	NULL	AS	reflectedDate
        ,	NULL	AS	dlStartDate
        ,	NULL	AS	servingStatus
        ,	NULL	AS	dlEndDate
        ,	0	    AS	deleteFlag
        ,	0	    AS	errorColumnInfo
        ,	NULL	AS	platformTargetId
        ,	mt.bidMultiplier AS	bidMultiplier
        ,	NULL	         AS	networkTargetId
        ,	mt.networkCoverageType	AS	networkCoverageType
        ,   {status1} AS errorBit
        ,   mt.campaignType
        ,   mt.appStore
        ,   mt.appId
        ,   NULL AS campaignTrackId
        ,   mt.trackingUrl
        ,   mt.customParameters
        ,   32 AS urlApprovalStatus
        ,   NULL AS disapprovalReasonCodes
        ,   map.biddingStrategyId AS biddingStrategyId
        ,   NULL	AS	dlBiddingStrategyType
        ,   NULL    AS  reviewTrackingUrl
        ,   NULL    AS  reviewCustomParameters
        ,	mt.tabletBidMultiplier AS	tabletBidMultiplier
        ,	mt.desktopBidMultiplier AS	desktopBidMultiplier
        ,	IFNULL(mt.targetAll, 0) AS targetAll
        ,	mt.pageFeedIds AS pageFeedIds
        ,   mt.standardBidCeiling AS standardBidCeiling
        ,   mt.targetCpa AS targetCpa
        ,   mt.targetRoas AS targetRoas
FROM 
	{CustomCrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
;
";

            // Only imported columns take part in the diff. A row whose imported values all match
            // the existing campaign is left untouched and gets no Undo entry.
            var where = BuildDiffWhere(
                containts_userStatus, containts_startDate, containts_endDate, containts_amount, containts_biddingStrategyType, containts_deliveryMethod, containts_bidMultiplier
                , containts_networkCoverageType, containts_positiveGeoTargetType, containts_negativeGeoTargetType
                , containts_campaignType, containts_appStore, containts_appId, containts_trackingUrl, containts_customParameters,containts_biddingStrategyName
                , containts_tabletBidMultiplier, containts_desktopBidMultiplier, containts_targetAll, containts_pageFeedIds, containts_labelNames,containts_standardBidCeiling
                , containts_targetCpa, containts_targetRoas
            );
            // Example: with only EndDate and Amount imported, wheres is the endDate CASE term OR
            // IFNULL(c.amount, '') <> IFNULL(mt.amount, ''). Terms follow BuildDiffWhere's if
            // chain, not the order of the arguments.
            string wheres = string.Join(" OR ", where);

            // Redo, Undo and REPLACE share the same where string, so they always cover the same
            // set of campaigns.
            cmd.CommandText += GetDeleteCampaignEntitiesRedoSQL(wheres);
            cmd.CommandText += GetInsertCampaignEntitiesUndoSQL(wheres);

            // Label associations get the same Redo clear and Undo save, filtered by the same where
            // string, before anything is rewritten, so a campaign and its labels are saved
            // together.
            cmd.CommandText += GetDeleteLabelAssociationsRedoSQL(ComponentType.CAMPAIGN, wheres);
            cmd.CommandText += GetInsertLabelAssociationsUndoSQL(ComponentType.CAMPAIGN, wheres);

            // REPLACE keeps c.id, so the row is overwritten in place. Columns not imported keep
            // their current values through GetUpdateColName. status and errorBit are reset to
            // status1.
            cmd.CommandText += $@"
REPLACE INTO CampaignEntities (
          id                         
        , accountId                  
        , campaignId                 
        , campaignName               
        , userStatus                 
        , startDate                  
        , endDate                    
        , period                     
        , amount                     
        , deliveryMethod             
        , biddingStrategyType        
        , bidCeiling                 
        , adServingOptimizationStatus
        , settings                   
        , positiveGeoTargetType      
        , negativeGeoTargetType      
        , optInBool                  
        , dlDate                     
        , shape                      
        , status                     
        , reflectedDate              
        , dlStartDate                
        , servingStatus              
        , dlEndDate                  
        , deleteFlag                 
        , errorColumnInfo            
        , platformTargetId           
        , bidMultiplier              
        , networkTargetId            
        , networkCoverageType        
        , errorBit
        , campaignType
        , appStore
        , appId
        , campaignTrackId
        , trackingUrl
        , customParameters
        , urlApprovalStatus
        , disapprovalReasonCodes
        , biddingStrategyId
        , dlBiddingStrategyType
        , reviewTrackingUrl
        , reviewCustomParameters
        , tabletBidMultiplier
        , desktopBidMultiplier
        , targetAll
        , pageFeedIds
        , standardBidCeiling
        , targetCpa
        , targetRoas
) 
SELECT 
          c.id
        , c.accountId
        , c.campaignId
        , c.campaignName
        , {GetUpdateColName(containts_userStatus, "userStatus", status1.ToString())}
        , {GetUpdateColName(containts_startDate, "startDate")}
        , {GetUpdateColName(containts_endDate, "endDate")}
        , c.period
        , {GetUpdateColName(containts_amount, "amount")}
        , {GetUpdateColName(containts_deliveryMethod, "deliveryMethod")}
        , {GetUpdateColName(containts_biddingStrategyType, "biddingStrategyType")}
        , c.bidCeiling
        , c.adServingOptimizationStatus
        , c.settings
        , {GetUpdateColName(containts_positiveGeoTargetType, "positiveGeoTargetType")}
        , {GetUpdateColName(containts_negativeGeoTargetType, "negativeGeoTargetType")}
        , c.optInBool                  
        , c.dlDate                     
        , c.shape                      
        , {status1} AS status
        , c.reflectedDate              
        , c.dlStartDate                
        , c.servingStatus              
        , c.dlEndDate                  
        , c.deleteFlag                 
        , c.errorColumnInfo            
        , c.platformTargetId
        , {GetUpdateColName(containts_bidMultiplier, "bidMultiplier")}
        , c.networkTargetId
        , {GetUpdateColName(containts_networkCoverageType, "networkCoverageType")}
        , {status1} AS errorBit
        , {GetUpdateColName(containts_campaignType, "campaignType")}
        , {GetUpdateColName(containts_appStore, "appStore")}
        , {GetUpdateColName(containts_appId, "appId")}
        , c.campaignTrackId
        , {GetUpdateColName(containts_trackingUrl, "trackingUrl")}
        , {GetUpdateColName(containts_customParameters, "customParameters")}
        , c.urlApprovalStatus
        , c.disapprovalReasonCodes
        , {GetUpdateColNameByMap(containts_biddingStrategyName, "biddingStrategyId")}
        , c.dlBiddingStrategyType
        , c.reviewTrackingUrl
        , c.reviewCustomParameters
        , {GetUpdateColName(containts_tabletBidMultiplier, "tabletBidMultiplier")}
        , {GetUpdateColName(containts_desktopBidMultiplier, "desktopBidMultiplier")}
        , {GetUpdateColName(containts_targetAll, "targetAll")}
        , {GetUpdateColName(containts_pageFeedIds, "pageFeedIds")}
        , {GetUpdateColName(containts_standardBidCeiling, "standardBidCeiling")}
        , {GetUpdateColName( containts_targetCpa, "targetCpa")}
        , {GetUpdateColName( containts_targetRoas, "targetRoas")}
FROM 
	{CustomCrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
	INNER JOIN CampaignEntities c ON c.campaignId = map.campaignId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.UPDATE}
";
            // With no imported diff columns, every UPDATE-mapped campaign is rewritten.
            if (!string.IsNullOrEmpty(wheres))
            {
                // Example: with only Amount imported, a campaign stored with amount 5000 and
                // staged with 5000 is skipped, while a staged 6000 makes the row qualify and be
                // replaced.
                cmd.CommandText += "AND (" + wheres + ")";
            }
            cmd.CommandText += $@"
;
";

            // Label writes come after the campaign rows exist.
            cmd.CommandText += GetInsertLabelEntitiesSQL();
            cmd.CommandText += GetInsertLabelAssociationsSQL();
            cmd.CommandText += GetDeleteLabelAssociationsSQL();
            cmd.CommandText += GetRemoveLabelAssociationsSQL();
            return cmd;
        }

        /// <summary>
        /// Builds one inequality per imported column. Combined with OR, a row qualifies if any of
        /// them differs. IFNULL(x, '') makes NULL equal to NULL but also equal to an empty string.
        /// The parameter order must match every caller's positional arguments.
        /// </summary>
        private List<string> BuildDiffWhere(bool containts_userStatus, bool containts_startDate, bool containts_endDate, bool containts_amount, bool containts_biddingStrategyType, bool containts_deliveryMethod, bool containts_bidMultiplier
            , bool containts_networkCoverageType, bool containts_positiveGeoTargetType, bool containts_negativeGeoTargetType
            , bool containts_campaignType, bool containts_appStore, bool containts_appId, bool containts_trackingUrl, bool containts_customParameters,bool containts_biddingStrategyName
            , bool containts_tabletBidMultiplier, bool containts_desktopBidMultiplier, bool containts_targetAll, bool containts_pageFeedIds, bool containts_label
            , bool containts_standardBidCeiling, bool containts_targetCpa, bool containts_targetRoas)
        {
            // Terms are added in the order of the if chain below, not the parameter order, so
            // targetAll comes right after negativeGeoTargetType. An empty list means there is
            // nothing to compare, and callers then add no filter at all.
            List<string> whereList = new List<string>();
            if (containts_userStatus)
            {
                // Both sides go through IFNULL(x, ''), so a stored NULL and a staged NULL both
                // become '' and count as equal. A stored 0 and a staged NULL differ, because an
                // integer never equals a text value in SQLite.
                whereList.Add("IFNULL(c.userStatus, '') <> IFNULL(mt.userStatus, '')");
            }
            if (containts_startDate)
            {
                // Staged dates are yyyyMMdd text, so a stored date in any other format always
                // counts as changed, even when it names the same day.
                whereList.Add("IFNULL(c.startDate, '') <> IFNULL(mt.startDate, '')");
            }
            if (containts_endDate)
            {
                // Example: a stored 20371231 or NULL becomes '', and a staged NULL also gives '',
                // so there is no diff. A stored 20240630 against a staged 20240701 differs. The
                // text comparison with 20371230 works only because both sides are fixed-width
                // yyyyMMdd.
                whereList.Add("CASE WHEN c.endDate >= '20371230' OR c.endDate IS NULL THEN '' ELSE c.endDate END <> IFNULL(mt.endDate, '')");
            }
            if (containts_amount)
            {
                // amount is staged through ParseLong into an INT column, so a stored 5000 and a
                // staged 5000 compare as equal integers.
                whereList.Add("IFNULL(c.amount, '') <> IFNULL(mt.amount, '')");
            }
            if (containts_biddingStrategyType)
            {
                whereList.Add("IFNULL(c.biddingStrategyType, '') <> IFNULL(mt.biddingStrategyType, '')");
            }
            if (containts_deliveryMethod)
            {
                whereList.Add("IFNULL(c.deliveryMethod, '') <> IFNULL(mt.deliveryMethod, '')");
            }
            if (containts_bidMultiplier)
            {
                whereList.Add("IFNULL(c.bidMultiplier, '') <> IFNULL(mt.bidMultiplier, '')");
            }
            if (containts_networkCoverageType)
            {
                whereList.Add("IFNULL(c.networkCoverageType, '') <> IFNULL(mt.networkCoverageType, '')");
            }
            if (containts_positiveGeoTargetType)
            {
                whereList.Add("IFNULL(c.positiveGeoTargetType, '') <> IFNULL(mt.positiveGeoTargetType, '')");
            }
            if (containts_negativeGeoTargetType)
            {
                whereList.Add("IFNULL(c.negativeGeoTargetType, '') <> IFNULL(mt.negativeGeoTargetType, '')");
            }
            if (containts_targetAll)
            {
                whereList.Add("IFNULL(c.targetAll, '') <> IFNULL(mt.targetAll, '')");
            }
            if (containts_campaignType)
            {
                whereList.Add("IFNULL(c.campaignType, '') <> IFNULL(mt.campaignType, '')");
            }
            if (containts_appStore)
            {
                whereList.Add("IFNULL(c.appStore, '') <> IFNULL(mt.appStore, '')");
            }
            if (containts_appId)
            {
                whereList.Add("IFNULL(c.appId, '') <> IFNULL(mt.appId, '')");
            }
            if (containts_trackingUrl)
            {
                whereList.Add("IFNULL(c.trackingUrl, '') <> IFNULL(mt.trackingUrl, '')");
            }
            if (containts_customParameters)
            {
                whereList.Add("IFNULL(c.customParameters, '') <> IFNULL(mt.customParameters, '')");
            }
            // This term uses the alias map, so it works only in statements that join
            // CustomCrossMap as map. Step 3's NG query has no map and always passes false for this
            // flag.
            if (containts_biddingStrategyName)
            {
                // The bidding strategy is compared by the id resolved in the map, not by name.
                whereList.Add("IFNULL(c.biddingStrategyId, '') <> IFNULL(map.biddingStrategyId, '')");
            }
            if (containts_tabletBidMultiplier)
            {
                whereList.Add("IFNULL(c.tabletBidMultiplier, '') <> IFNULL(mt.tabletBidMultiplier, '')");
            }
            if (containts_desktopBidMultiplier)
            {
                whereList.Add("IFNULL(c.desktopBidMultiplier, '') <> IFNULL(mt.desktopBidMultiplier, '')");
            }
            if (containts_pageFeedIds)
            {
                whereList.Add("IFNULL(c.pageFeedIds, '') <> IFNULL(mt.pageFeedIds, '')");
            }
            if (containts_label)
            {
                whereList.Add(GetLabelWhere(ComponentType.CAMPAIGN));
            }
            if (containts_standardBidCeiling)
            {
                whereList.Add("IFNULL(c.standardBidCeiling, '') <> IFNULL(mt.standardBidCeiling, '')");
            }
            if (containts_targetCpa)
            {
                whereList.Add("IFNULL(c.targetCpa, '') <> IFNULL(mt.targetCpa, '')");
            }
            if (containts_targetRoas)
            {
                whereList.Add("IFNULL(c.targetRoas, '') <> IFNULL(mt.targetRoas, '')");
            }
            return whereList;

        }

        /// <summary>
        /// Drops pending redo entries for the campaigns about to change, so a redo cannot replay
        /// over the new edit.
        /// </summary>
        private string GetDeleteCampaignEntitiesRedoSQL(string where)
        {
            // Redo rows are matched by the id of the live CampaignEntities row, not by campaignId.
            // The joins are the same as in the REPLACE, so both cover the same campaigns.
            string sql = string.Empty;
            sql += $@"
DELETE FROM CampaignEntitiesRedo
WHERE id in 
(	SELECT c.id 
	FROM
		{CustomCrossMapTableName} map
		INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
		INNER JOIN CampaignEntities c ON c.campaignId = map.campaignId
	WHERE 
		map.createFlg = {(int)CrossMapCreateFlg.UPDATE}
";
            // Without a where string the subquery takes every UPDATE-mapped campaign, the same set
            // the REPLACE rewrites in that case.
            if (!string.IsNullOrEmpty(where))
            {
                sql += $"AND ({where})";
            }

            sql += @"
);
";
            return sql;

        }

        /// <summary>
        /// Snapshots the current row of each UPDATE-mapped campaign that the where string selects,
        /// before REPLACE overwrites it. saveId is inserted as NULL. The insert has no column list
        /// and leaves out deleteFlag, so it relies on CampaignEntitiesUndo having exactly these
        /// columns in this order.
        /// </summary>
        private string GetInsertCampaignEntitiesUndoSQL(string where)
        {
            string sql = string.Empty;
            sql += $@"
INSERT INTO CampaignEntitiesUndo
SELECT 
        NULL AS saveId
        , c.id                          AS id                         
        , c.accountId                   AS accountId                  
        , c.campaignId                  AS campaignId                 
        , c.campaignName                AS campaignName               
        , c.userStatus                  AS userStatus                 
        , c.startDate                   AS startDate                  
        , c.endDate                     AS endDate                    
        , c.period                      AS period                     
        , c.amount                      AS amount                     
        , c.deliveryMethod              AS deliveryMethod             
        , c.biddingStrategyType         AS biddingStrategyType        
        , c.bidCeiling                  AS bidCeiling                 
        , c.adServingOptimizationStatus AS adServingOptimizationStatus
        , c.settings                    AS settings                   
        , c.positiveGeoTargetType       AS positiveGeoTargetType      
        , c.negativeGeoTargetType       AS negativeGeoTargetType      
        , c.optInBool                   AS optInBool                  
        , c.dlDate                      AS dlDate                     
        , c.shape                       AS shape                      
        , c.status                      AS status                     
        , c.reflectedDate               AS reflectedDate              
        , c.dlStartDate                 AS dlStartDate                
        , c.servingStatus               AS servingStatus              
        , c.dlEndDate                   AS dlEndDate                  
        , c.errorColumnInfo             AS errorColumnInfo            
        , c.platformTargetId            AS platformTargetId           
        , c.bidMultiplier               AS bidMultiplier              
        , c.networkTargetId             AS networkTargetId            
        , c.networkCoverageType         AS networkCoverageType        
        , c.errorBit                    AS errorBit
        , c.campaignType                AS campaignType
        , c.appStore                    AS appStore
        , c.appId                       AS appId
        , c.campaignTrackId             AS campaignTrackId
        , c.trackingUrl                 AS trackingUrl
        , c.customParameters            AS customParameters
        , c.urlApprovalStatus           AS urlApprovalStatus
        , c.disapprovalReasonCodes      AS disapprovalReasonCodes
        , c.biddingStrategyId           AS biddingStrategyId
        , c.dlBiddingStrategyType       AS dlBiddingStrategyType
        , c.reviewTrackingUrl           AS reviewTrackingUrl
        , c.reviewCustomParameters      AS reviewCustomParameters
        , c.tabletBidMultiplier         AS tabletBidMultiplier
        , c.desktopBidMultiplier        AS desktopBidMultiplier
        , c.targetAll                   AS targetAll
        , c.pageFeedIds                 AS pageFeedIds
        , c.standardBidCeiling          AS standardBidCeiling
        , c.targetCpa                   AS targetCpa
        , c.targetRoas                  AS targetRoas
FROM
	{CustomCrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
	INNER JOIN CampaignEntities c ON c.campaignId = map.campaignId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.UPDATE}
";
            if (!string.IsNullOrEmpty(where))
            {
                sql += $"AND ({where})";
            }
            sql += @"
;
";
            return sql;
        }

        /// <summary>
        /// Compares and takes the value from the staging row mt and falls back to the existing row
        /// c.
        /// </summary>
        private string GetUpdateColName(bool isUpdate, string colName, string defalutValue = null)
        {
            // Passes the aliases mt and c to the four-argument overload. Both aliases must exist
            // in the SELECT that receives the expression, as they do in the Step 4 REPLACE.
            return GetUpdateColName(isUpdate, colName, "mt", "c", defalutValue);
        }

        /// <summary>
        /// Same as above, but the value comes from the cross map, which is used for
        /// biddingStrategyId.
        /// </summary>
        private string GetUpdateColNameByMap(bool isUpdate, string colName, string defalutValue = null)
        {
            // map.biddingStrategyId is the id Step 3 resolved from the staged strategy name, so
            // the map alias must be joined wherever this expression is used.
            return GetUpdateColName(isUpdate, colName, "map", "c", defalutValue);
        }

        /// <summary>
        /// Deletes from deleteTargetTable the rows whose campaignId is in DeleteCrossMap with the
        /// given flag. joinBaseTable lets history tables be matched through the live
        /// CampaignEntities.
        /// </summary>
        private string CreateSQLDeleteCampaignEntities(string deleteTargetTable, string joinBaseTable, int createFlg)
        {
            // Example: DeleteCrossMap holds campaignId -7 flagged NEW. With target and base
            // AdGroupEntities, every ad group row carrying campaignId -7 is deleted. With target
            // CampaignEntitiesRedo and base CampaignEntities, Redo rows whose id equals the live
            // campaign's id are deleted.
            string sql = $@"
            DELETE FROM {deleteTargetTable}
            WHERE id in 
            (	SELECT base.id 
	            FROM
		            DeleteCrossMap map
		            INNER JOIN {joinBaseTable} base ON base.campaignId = map.campaignId
	            WHERE 
		            map.createFlg = {createFlg.ToString()}
            );
            ";
            return sql;
        }

        /// <summary>
        /// Matches the target table against itself, for tables that carry campaignId directly.
        /// </summary>
        private string CreateSQLDeleteCampaignEntities(string targetTable, int createFlg)
        {
            // Every table passed here needs both an id and a campaignId column, because the
            // subquery selects base.id and joins on base.campaignId.
            return CreateSQLDeleteCampaignEntities(targetTable, targetTable, createFlg);
        }

        /// <summary>
        /// Step 5 handles removed rows. Existing campaigns (UPDATE) get an Undo copy and are marked
        /// with shape2. NEW campaigns are deleted outright together with every lower-level table
        /// and its Redo/Undo copies.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Step 5 reads only DeleteCrossMap, so only rows staged with the removed status are
            // affected. Rows flagged 2 there match neither the UPDATE nor the NEW filter used
            // here.
            SQLiteCommand cmd = conn.CreateCommand();

            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // Redo is cleared and Undo saved before the REPLACE below, so Undo holds the state
            // before deletion.
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignEntitiesRedo", "CampaignEntities", (int)CrossMapCreateFlg.UPDATE);
            // Unlike Step 4, no diff filter applies. Every UPDATE-flagged removed campaign is
            // saved, because the shape change below always rewrites it.
            cmd.CommandText += $@"
            INSERT INTO CampaignEntitiesUndo
            SELECT 
                    NULL AS saveId
                    , c.id                          AS id                         
                    , c.accountId                   AS accountId                  
                    , c.campaignId                  AS campaignId                 
                    , c.campaignName                AS campaignName               
                    , c.userStatus                  AS userStatus                 
                    , c.startDate                   AS startDate                  
                    , c.endDate                     AS endDate                    
                    , c.period                      AS period                     
                    , c.amount                      AS amount                     
                    , c.deliveryMethod              AS deliveryMethod             
                    , c.biddingStrategyType         AS biddingStrategyType        
                    , c.bidCeiling                  AS bidCeiling                 
                    , c.adServingOptimizationStatus AS adServingOptimizationStatus
                    , c.settings                    AS settings                   
                    , c.positiveGeoTargetType       AS positiveGeoTargetType      
                    , c.negativeGeoTargetType       AS negativeGeoTargetType      
                    , c.optInBool                   AS optInBool                  
                    , c.dlDate                      AS dlDate                     
                    , c.shape                       AS shape                      
                    , c.status                      AS status                     
                    , c.reflectedDate               AS reflectedDate              
                    , c.dlStartDate                 AS dlStartDate                
                    , c.servingStatus               AS servingStatus              
                    , c.dlEndDate                   AS dlEndDate                  
                    , c.errorColumnInfo             AS errorColumnInfo            
                    , c.platformTargetId            AS platformTargetId           
                    , c.bidMultiplier               AS bidMultiplier              
                    , c.networkTargetId             AS networkTargetId            
                    , c.networkCoverageType         AS networkCoverageType        
                    , c.errorBit                    AS errorBit                   
                    , c.campaignType                AS campaignType
                    , c.appStore                    AS appStore
                    , c.appId                       AS appId
                    , c.campaignTrackId             AS campaignTrackId
                    , c.trackingUrl                 AS trackingUrl
                    , c.customParameters            AS customParameters
                    , c.urlApprovalStatus           AS urlApprovalStatus
                    , c.disapprovalReasonCodes      AS disapprovalReasonCodes
                    , c.biddingStrategyId           AS biddingStrategyId
                    , c.dlBiddingStrategyType       AS dlBiddingStrategyType
                    , c.reviewTrackingUrl           AS reviewTrackingUrl
                    , c.reviewCustomParameters      AS reviewCustomParameters
                    , c.tabletBidMultiplier         AS tabletBidMultiplier
                    , c.desktopBidMultiplier        AS desktopBidMultiplier
                    , c.targetAll                   AS targetAll
                    , c.pageFeedIds                 AS pageFeedIds
                    , c.standardBidCeiling          AS standardBidCeiling
                    , c.targetCpa                   AS targetCpa
                    , c.targetRoas                  AS targetRoas
            FROM
	            DeleteCrossMap map
	            INNER JOIN CampaignEntities c ON c.campaignId = map.campaignId
            WHERE 
	            map.createFlg = {(int)CrossMapCreateFlg.UPDATE};
            ";
            //ラベル単位のエンティティのRedo削除とUndo退避
             cmd.CommandText += CreateSQLDeleteLabelAssociations(ComponentType.CAMPAIGN, "LabelAssociationsRedo", CrossMapCreateFlg.UPDATE);
             // Saves the label associations of the campaigns being removed into Undo, after their
             // Redo entries were cleared just before.
             cmd.CommandText += CreateSQLInsertLabelAssociationsUndoForDelete(ComponentType.CAMPAIGN);

            // The campaign is not deleted here. shape2 marks it, which is the value every name
            // join in this file filters out.
            cmd.CommandText += $@"
            REPLACE INTO CampaignEntities (
                      id                         
                    , accountId                  
                    , campaignId                 
                    , campaignName               
                    , userStatus                 
                    , startDate                  
                    , endDate                    
                    , period                     
                    , amount                     
                    , deliveryMethod             
                    , biddingStrategyType        
                    , bidCeiling                 
                    , adServingOptimizationStatus
                    , settings                   
                    , positiveGeoTargetType      
                    , negativeGeoTargetType      
                    , optInBool                  
                    , dlDate                     
                    , shape                      
                    , status                     
                    , reflectedDate              
                    , dlStartDate                
                    , servingStatus              
                    , dlEndDate                  
                    , deleteFlag                 
                    , errorColumnInfo            
                    , platformTargetId           
                    , bidMultiplier              
                    , networkTargetId            
                    , networkCoverageType        
                    , errorBit                   
                    , campaignType
                    , appStore
                    , appId
                    , campaignTrackId
                    , trackingUrl
                    , customParameters
                    , urlApprovalStatus
                    , disapprovalReasonCodes
                    , biddingStrategyId
                    , dlBiddingStrategyType
                    , reviewTrackingUrl
                    , reviewCustomParameters
                    , tabletBidMultiplier
                    , desktopBidMultiplier
                    , targetAll
                    , pageFeedIds
                    , standardBidCeiling
                    , targetCpa
                    , targetRoas
            ) 
            SELECT 
                      c.id
                    , c.accountId
                    , c.campaignId
                    , c.campaignName
                    , c.userStatus
                    , c.startDate
                    , c.endDate
                    , c.period
                    , c.amount
                    , c.deliveryMethod
                    , c.biddingStrategyType
                    , c.bidCeiling
                    , c.adServingOptimizationStatus
                    , c.settings
                    , c.positiveGeoTargetType
                    , c.negativeGeoTargetType
                    , c.optInBool
                    , c.dlDate
                    , {shape2} AS shape
                    , {status1} AS status
                    , c.reflectedDate              
                    , c.dlStartDate                
                    , c.servingStatus              
                    , c.dlEndDate                  
                    , c.deleteFlag                 
                    , c.errorColumnInfo            
                    , c.platformTargetId           
                    , c.bidMultiplier
                    , c.networkTargetId
                    , c.networkCoverageType
                    , {status1} AS errorBit
                    , c.campaignType
                    , c.appStore
                    , c.appId
                    , c.campaignTrackId
                    , c.trackingUrl
                    , c.customParameters
                    , c.urlApprovalStatus
                    , c.disapprovalReasonCodes
                    , c.biddingStrategyId
                    , c.dlBiddingStrategyType
                    , c.reviewTrackingUrl
                    , c.reviewCustomParameters
                    , c.tabletBidMultiplier
                    , c.desktopBidMultiplier
                    , c.targetAll
                    , c.pageFeedIds
                    , c.standardBidCeiling
                    , c.targetCpa
                    , c.targetRoas
            FROM 
	            DeleteCrossMap map
	            INNER JOIN CampaignEntities c ON c.campaignId = map.campaignId
            WHERE 
	            map.createFlg = {(int)CrossMapCreateFlg.UPDATE};
            ";
            //階層構造と連動して、実体の削除
            cmd.CommandText += CreateSQLDeleteLabelAssociationsForCampaignLower();
            // Redo and Undo are cleared first, because they are matched through CampaignEntities
            // rows that the next line deletes.
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignEntitiesRedo", "CampaignEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignEntitiesUndo", "CampaignEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignEntities", (int)CrossMapCreateFlg.NEW);

            //ラベル単位のエンティティの実態削除
            cmd.CommandText += CreateSQLDeleteLabelAssociations(ComponentType.CAMPAIGN, "LabelAssociations", CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteLabelAssociations(ComponentType.CAMPAIGN, "LabelAssociationsRedo", CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteLabelAssociations(ComponentType.CAMPAIGN, "LabelAssociationsUndo", CrossMapCreateFlg.NEW);

            //階層構造と連動して、実体の削除
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupEntities", (int)CrossMapCreateFlg.NEW);
            // Each lower table and its Redo and Undo copies are matched through their own
            // campaignId, so the order among these deletes does not change which rows go.
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupAdEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupAdEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupAdEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupCriterionEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupCriterionEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupCriterionEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignCriterionEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignCriterionEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignCriterionEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("FeedAssociations", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("FeedAssociationsRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("FeedAssociationsUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignTargetEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignTargetEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignTargetEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("RetargetingListAssociations", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("RetargetingListAssociationsRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("RetargetingListAssociationsUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignSharedSetEntities", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignSharedSetEntitiesRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignSharedSetEntitiesUndo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("PageFeedAssociations", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("PageFeedAssociationsRedo", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("PageFeedAssociationsUndo", (int)CrossMapCreateFlg.NEW);

            // The two status tables are cleared for the same NEW campaigns through the same
            // self-join, so they must carry campaignId as well.
            cmd.CommandText += CreateSQLDeleteCampaignEntities("CampaignEntitiesStatus", (int)CrossMapCreateFlg.NEW);
            cmd.CommandText += CreateSQLDeleteCampaignEntities("AdGroupEntitiesStatus", (int)CrossMapCreateFlg.NEW);

            return cmd;
        }

        /// <summary>
        /// Removes labels of ads and keywords under deleted campaigns, then those of ad groups.
        /// </summary>
        private string CreateSQLDeleteLabelAssociationsForCampaignLower()
        {
            string sql = string.Empty;
            // Ad and keyword labels are removed before ad group labels. The middle argument names
            // the ad group level that lies between the campaign and those components.
            sql += CreateSQLDeleteLabelAssociationsForTwoLowerComponent(ComponentType.CAMPAIGN, ComponentType.AD_GROUP, ComponentType.AD);
            sql += CreateSQLDeleteLabelAssociationsForTwoLowerComponent(ComponentType.CAMPAIGN, ComponentType.AD_GROUP, ComponentType.KEYWORD);
            //キャンペーン階層に存在する客体を削除するSQLの出力
            sql += CreateSQLDeleteLabelAssociationsForLowerComponent(ComponentType.CAMPAIGN, ComponentType.AD_GROUP);
            return sql;
        }
    }
#pragma warning restore CS1591
}
