/*
 * Stages pasted ad-group rows in a working SQLite table and maps each row to a campaign and to an
 * existing or newly sequenced ad group id. It then writes AdGroupEntities from that mapping.
 * SetParametersForInsertManmaText fills one reused insert command per row, resolving column
 * positions from the header list on its first call. Step 3 fills AdGroupCrossMap and
 * DeleteCrossMap from the staged rows. Step 4 inserts new ad groups and updates changed existing
 * ones after saving Undo copies, and step 5 applies removed rows. Steps 4 and 5 read the map
 * tables that step 3 fills, so step 3 must run first.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

using Const = CampaignEditor.Common.CsvImport.Const;
using HeadConst = CampaignEditor.Common.MultipleLowerAdGroupEditHead.Const;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
#pragma warning disable CS1591
    /// <summary>
    /// Ad group builder: stages rows in ManmaTextAdGroup, maps each to its campaign (by name from
    /// the text, or the campaigns selected in ManmaCheck) and to an existing or new ad group id in
    /// AdGroupCrossMap, then writes AdGroupEntities, keeping Undo/Redo copies for updated rows.
    /// </summary>
    public class MLESqlBuilderForAdGroup : MLESqlBuilderBase
    {
        protected override string ManmaTextTable => "ManmaTextAdGroup";

        protected override string[] ManmaTextKeys => new string[] { "campaignName", "adGroupName" };

        protected override string DefaultCampaignNameCode => "";

        protected override string DefaultAdGroupNameCode => "";

        protected override string DefaultSharedListCode => "";

        /// <summary>
        /// Public and static so the confirm counters and the label maps can name it without an instance.
        /// </summary>
        public static string CustomCrossMapTableName => "AdGroupCrossMap";

        /// <summary>
        /// SetParametersForInsertManmaText overwrites this for every row, so after staging it holds
        /// the label text of the last row only.
        /// </summary>
        protected override string LabelNamesValue { get; set; }

        /// <summary>
        /// Cached once as an int so every SQL string can filter out deleted entities by
        /// interpolating it.
        /// </summary>
        private static readonly int shapeDeleted = (int)ComponentShape.DELETED;

        /// <summary>
        /// int.MinValue: not resolved yet; afterwards a list index or -1 when the column is absent.
        /// </summary>
        private int IDX_campaignName = int.MinValue;
        private int IDX_adGroupName = int.MinValue;
        private int IDX_userStatus = int.MinValue;
        private int IDX_biddingStrategyType = int.MinValue;
        private int IDX_keywordMaxCpc = int.MinValue;
        private int IDX_bidMultiplier = int.MinValue;
        private int IDX_trackingUrl = int.MinValue;
        private int IDX_customParameters = int.MinValue;
        private int IDX_biddingStrategyName = int.MinValue;
        private int IDX_targetAll = int.MinValue;
        private int IDX_tabletBidMultiplier = int.MinValue;
        private int IDX_desktopBidMultiplier = int.MinValue;
        private int IDX_adServingOptimizationStatus = int.MinValue;
        private int IDX_labelNames = int.MinValue;

        /// <summary>
        /// useTextUpperEntity chooses how CampaignJoinSQL finds campaigns, and createOnly makes
        /// step 3 always take a new sequence id instead of reusing a same-named ad group.
        /// </summary>
        public MLESqlBuilderForAdGroup(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn) { }

        /// <summary>
        /// IndexOf gives -1 for a header that was not pasted, and every reader checks for -1 before
        /// indexing the row. The positions are resolved once per builder, so all rows of one import
        /// must share the same header list. Example: headers [AdGroupName, Bid] give
        /// IDX_adGroupName 0, IDX_keywordMaxCpc 1 and -1 for the rest.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // Header names differ from column names: DisplaySettings feeds userStatus, AutoBidding
            // feeds biddingStrategyType, Bid feeds keywordMaxCpc and SmartphoneBidAdjustment feeds
            // bidMultiplier.
            IDX_campaignName = fixedColumnHeaderList.IndexOf(HeadConst.NAME.CampaignName);
            IDX_adGroupName = fixedColumnHeaderList.IndexOf(HeadConst.NAME.AdGroupName);
            IDX_userStatus = fixedColumnHeaderList.IndexOf(HeadConst.NAME.DisplaySettings);
            IDX_biddingStrategyType = fixedColumnHeaderList.IndexOf(HeadConst.NAME.AutoBidding);
            IDX_keywordMaxCpc = fixedColumnHeaderList.IndexOf(HeadConst.NAME.Bid);
            IDX_bidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.SmartphoneBidAdjustment);
            IDX_trackingUrl = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TrackingUrl);
            IDX_customParameters = fixedColumnHeaderList.IndexOf(HeadConst.NAME.CustomParameters);
            IDX_biddingStrategyName = fixedColumnHeaderList.IndexOf(HeadConst.NAME.BiddingStrategyName);
            IDX_targetAll = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TargetAll);
            IDX_tabletBidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.TabletBidMultiplier);
            IDX_desktopBidMultiplier = fixedColumnHeaderList.IndexOf(HeadConst.NAME.DesktopBidMultiplier);
            IDX_adServingOptimizationStatus = fixedColumnHeaderList.IndexOf(HeadConst.NAME.AdServingOptimizationStatus);
            IDX_labelNames = fixedColumnHeaderList.IndexOf(HeadConst.NAME.LabelNames);
        }

        /// <summary>
        /// Appends the map and staging tables to the base script. AdGroupCrossMap holds one row per
        /// staged row and matched campaign, with createFlg telling step 4 whether to insert or
        /// update. The manTxtId index serves the map-to-staging joins, and the name indexes serve
        /// the name joins of step 3.
        /// </summary>
        public override string GetCreateTableSQL()
        {
            return base.GetCreateTableSQL() + $@"
CREATE TABLE {CustomCrossMapTableName}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  manTxtId INTEGER, 
  campaignId LONG, 
  adGroupId LONG, 
  biddingStrategyId LONG,
  entityId LONG,
  createFlg INT
);
CREATE INDEX {CustomCrossMapTableName}_IX1 on {CustomCrossMapTableName}(manTxtId);

CREATE TABLE {ManmaTextTable}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName                TEXT, 
  adGroupName                 TEXT, 
  userStatus                  INT, 
  biddingStrategyType         INT,
  keywordMaxCpc               LONG,
  bidMultiplier               INT, 
  trackingUrl                 TEXT,
  customParameters            TEXT,
  biddingStrategyName         TEXT,
  targetAll                   INT,
  tabletBidMultiplier         INT, 
  desktopBidMultiplier        INT, 
  adServingOptimizationStatus INT,
  labelNames                  TEXT,
  txtRowIdx                   INT
  ) ;
CREATE INDEX {ManmaTextTable}_IX1 on {ManmaTextTable}(campaignName);
CREATE INDEX {ManmaTextTable}_IX2 on {ManmaTextTable}(adGroupName);
";
        }

        /// <summary>
        /// id is given as NULL so AUTOINCREMENT assigns it, and that id later becomes manTxtId in
        /// both cross maps. Both names pass through the ConvertEntityName SQL function before they
        /// are stored, so the step 3 name joins compare the converted text.
        /// </summary>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = $@"
INSERT INTO {ManmaTextTable} (
  id, campaignName, adGroupName, userStatus, biddingStrategyType, keywordMaxCpc, bidMultiplier
, trackingUrl, customParameters, biddingStrategyName, targetAll, tabletBidMultiplier
, desktopBidMultiplier, adServingOptimizationStatus, labelNames, txtRowIdx
)VALUES(
  NULL, ConvertEntityName(@campaignName), ConvertEntityName(@adGroupName), @userStatus, @biddingStrategyType, @keywordMaxCpc, @bidMultiplier
, @trackingUrl, @customParameters, @biddingStrategyName, @targetAll, @tabletBidMultiplier
, @desktopBidMultiplier, @adServingOptimizationStatus, @labelNames, @txtRowIdx
);
";
            // Every parameter is declared up front with its type, so the one command can be
            // executed again for each row with only its values changed.
            cmd.Parameters.Add("@campaignName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@adGroupName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@userStatus", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@biddingStrategyType", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@keywordMaxCpc", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@bidMultiplier", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@trackingUrl", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@customParameters", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@biddingStrategyName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@targetAll", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@tabletBidMultiplier", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@desktopBidMultiplier", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@adServingOptimizationStatus", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@labelNames", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@txtRowIdx", DbType.Int32).Value = DBNull.Value;
            return cmd;
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // IDX_adGroupName still at the int.MinValue sentinel marks the first call; all
            // positions are then resolved together from this header list.
            if (IDX_adGroupName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            // The code master turns display text into stored code ids for the status and
            // auto-bidding columns.
            var codeMster = DBConnectForCodeMasterDataAccess.CodeMaster;

            // 広告表示設定(ステータス)
            object user_status = DBNull.Value;
            // An absent column or an empty cell stays NULL, which step 4 later turns into a
            // default for new ad groups. The removed label maps to the fixed removed value, and
            // that value is what sends the row to DeleteCrossMap instead of AdGroupCrossMap in
            // step 3.
            if (IDX_userStatus != -1 && !String.IsNullOrEmpty(row[IDX_userStatus]))
            {
                if (row[IDX_userStatus] == Const.NAME.UserStatusRemoved)
                    user_status = Const.VALUE.UserStatusRemovedValue;
                else
                    user_status = codeMster.GetCodeIdValue("UserStatus", row[IDX_userStatus]);
            }
            cmd.Parameters["@userStatus"].Value = user_status;
            // 自動入札オプション
            object bidding_strategy_type = DBNull.Value;
            if (IDX_biddingStrategyType != -1 && !String.IsNullOrEmpty(row[IDX_biddingStrategyType]))
            {
                bidding_strategy_type = codeMster.GetCodeIdValue("BiddingStrategyType", row[IDX_biddingStrategyType]);
            }
            cmd.Parameters["@biddingStrategyType"].Value = bidding_strategy_type;

            // An absent name column gives NULL, while a present column passes the cell as it is,
            // even when it is empty.
            cmd.Parameters["@campaignName"].Value = IDX_campaignName == -1 ? (object)DBNull.Value : row[IDX_campaignName];
            cmd.Parameters["@adGroupName"].Value = IDX_adGroupName == -1 ? (object)DBNull.Value : row[IDX_adGroupName];
            SetParameterByInputValue(cmd, "keywordMaxCpc", IDX_keywordMaxCpc, row);
            SetParameterByInputValue(cmd, "bidMultiplier", IDX_bidMultiplier, row);
            SetParameterByInputValue(cmd, "trackingUrl", IDX_trackingUrl, row);
            SetParameterByInputValue(cmd, "customParameters", IDX_customParameters, row);
            SetParameterByInputValue(cmd, "biddingStrategyName", IDX_biddingStrategyName, row);
            // targetAll and adServingOptimizationStatus are translated through the inherited enum
            // caches instead of the code master.
            SetParameterByEnumValue(cmd, "targetAll", IDX_targetAll, row, CacheTargetAll);
            SetParameterByInputValue(cmd, "tabletBidMultiplier", IDX_tabletBidMultiplier, row);
            SetParameterByInputValue(cmd, "desktopBidMultiplier", IDX_desktopBidMultiplier, row);
            SetParameterByEnumValue(cmd, "adServingOptimizationStatus", IDX_adServingOptimizationStatus, row, CacheAdServingOptimizationStatus);

            //ラベル名
            string labelNames = string.Empty;
            SetParameterByLabelNames(cmd, "labelNames", IDX_labelNames, row, out labelNames);
            LabelNamesValue = labelNames;

            // Keeps the caller's row index with each staged row.
            cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
        }

        /// <summary>
        /// Campaigns the rows go under: by name (existing or new in WorkCampaign) when the text
        /// carries the campaign, otherwise every campaign selected in ManmaCheck.
        /// </summary>
        private string CampaignJoinSQL()
        {
            // The UNION ALL lets a row name a campaign that is created by this same import in
            // WorkCampaign. A name matching several campaigns gives one map row per match, and a
            // name matching none drops the row through the INNER JOIN.
            if (UseTextUpperEntity)
            {
                return $@"
    INNER JOIN (
        SELECT campaignName, campaignId FROM CampaignEntities WHERE shape <> {shapeDeleted}
        UNION ALL
        SELECT campaignName, campaignId FROM WorkCampaign
    ) c ON mt.campaignName = c.campaignName";
            }
            // ON 1 = 1 is a cross join that pairs every staged row with every selected campaign.
            // For example, 3 rows and 2 checked campaigns give 6 map rows.
            return @"
    INNER JOIN (SELECT DISTINCT campaignId FROM ManmaCheck) c ON 1 = 1";
        }

        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            SQLiteCommand cmd = CreateStepCommand(conn, accountId);

            // 新規キャンペーン(テキストに親がある場合のみ)
            if (UseTextUpperEntity)
            {
                // WorkCampaign is filled in the same command before the map insert, so
                // CampaignJoinSQL already sees campaigns that are new in this import.
                cmd.CommandText += GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
            }

            // 広告グループ単位マクロ表
            string adGroupIdSql = CreateOnly
                ? "SEQUENCE_FOR_MLE('AdGroupEntities')"
                : "IFNULL(adg.adGroupId, SEQUENCE_FOR_MLE('AdGroupEntities'))";
            // The existing ad group id found by the LEFT JOIN decides the flag, and step 4 reads
            // the NEW and UPDATE rows. Without createOnly an existing same-named ad group under
            // that campaign keeps its id, and a sequence id is taken only when none matches.
            string createFlgSql = GetCrossMapCreateFlgSQL("adg.adGroupId", CrossMapCreateFlg.UPDATE);
            cmd.CommandText += $@"
INSERT INTO {CustomCrossMapTableName}(id, accountId, manTxtId, campaignId, adGroupId, biddingStrategyId, entityId, createFlg)
SELECT
    NULL AS id
    , @accountId AS accountId
    , mt.id AS manTxtId
    , c.campaignId AS campaignId
    , {adGroupIdSql} AS adGroupId
    , bs.biddingStrategyId AS biddingStrategyId
    , NULL AS entityId
    , {createFlgSql} AS createFlg
FROM {ManmaTextTable} mt {CampaignJoinSQL()}
    LEFT JOIN AdGroupEntities adg ON adg.campaignId = c.campaignId AND adg.adGroupName = mt.adGroupName AND adg.shape <> {shapeDeleted}
    LEFT JOIN BiddingStrategy bs ON bs.biddingStrategyName = mt.biddingStrategyName AND bs.shape <> {shapeDeleted}
WHERE (mt.userStatus <> {Const.VALUE.UserStatusRemovedValue} OR mt.userStatus IS NULL)
;";

            // 削除時のみ必要なCrossMap
            cmd.CommandText += $@"
INSERT INTO DeleteCrossMap
SELECT
    NULL AS id
    , @accountId AS accountId
    , c.campaignId AS campaignId
    , mt.id AS manTxtId
    , adg.adGroupId AS adGroupId
    , NULL AS sharedListId
    , NULL AS entityId
    , CASE
WHEN adg.adGroupId < 0 THEN {(int)CrossMapCreateFlg.NEW}
WHEN adg.adGroupId IS NULL THEN 2
ELSE {(int)CrossMapCreateFlg.UPDATE} END AS createFlg
FROM {ManmaTextTable} mt {CampaignJoinSQL()}
    LEFT JOIN AdGroupEntities adg ON adg.campaignId = c.campaignId AND adg.adGroupName = mt.adGroupName AND adg.shape <> {shapeDeleted}
WHERE mt.userStatus = {Const.VALUE.UserStatusRemovedValue}
;";

            // ラベル
            cmd.CommandText += GetLabelCrossMapsSQL(ComponentType.AD_GROUP, fixedColumnHeaderListWithoutIgnore.Contains(HeadConst.NAME.LabelNames));
            // The removed-status test also admits NULL explicitly, because NULL <> x yields NULL
            // in SQL and would otherwise drop rows with no status. An empty or unmatched strategy
            // name leaves biddingStrategyId NULL. DeleteCrossMap is filled without a column list,
            // so the select order must follow its table definition. Negative ids count as NEW and
            // other found ids as UPDATE; step 5 acts on only those two flags.
            return cmd;
        }

        /// <summary>
        /// Columns of AdGroupEntities in table order, shared by the Undo copy and the REPLACE.
        /// </summary>
        private const string AdGroupColumns = @"id, accountId, campaignId, adGroupId, adGroupName, userStatus, biddingStrategyType, keywordMaxCpc
, dlDate, shape, status, reflectedDate, platformType, bidMultiplier, type, errorColumnInfo, errorBit, adGroupTrackId
, trackingUrl, customParameters, urlApprovalStatus, disapprovalReasonCodes, biddingStrategyId, dlBiddingStrategyType
, reviewTrackingUrl, reviewCustomParameters, targetAll, tabletBidMultiplier, desktopBidMultiplier, adServingOptimizationStatus";

        /// <summary>
        /// New rows take defaults only for userStatus (ACTIVE), targetAll (DEACTIVE) and
        /// adServingOptimizationStatus (Rotate); other empty columns stay NULL. Campaign entities
        /// are inserted before ad groups that may point at them.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            SQLiteCommand cmd = CreateStepCommand(conn, accountId);

            // 新規キャンペーン
            if (UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertCampaignEntitiesSQL();
            }

            // 新規広告グループ(未入力の列は既定値)
            cmd.CommandText += $@"
INSERT INTO AdGroupEntities (
  accountId, campaignId, adGroupId, adGroupName, userStatus, biddingStrategyType, keywordMaxCpc
, shape, status, bidMultiplier, errorColumnInfo, errorBit, trackingUrl, customParameters, urlApprovalStatus
, biddingStrategyId, targetAll, tabletBidMultiplier, desktopBidMultiplier, adServingOptimizationStatus
)
SELECT
    @accountId
    , map.campaignId
    , map.adGroupId
    , mt.adGroupName
    , IFNULL(mt.userStatus, {(int)UserStatuses.ACTIVE})
    , mt.biddingStrategyType
    , mt.keywordMaxCpc
    , {(int)ComponentShape.ADDED}
    , {(int)ComponentStatus.EDITED}
    , mt.bidMultiplier
    , 0
    , {(int)Code.SponsoredSearch.Common.ErrorBit.Edited}
    , mt.trackingUrl
    , mt.customParameters
    , {(int)ApprovalStatus.Undefined}
    , map.biddingStrategyId
    , IFNULL(mt.targetAll, {(int)TargetAll.DEACTIVE})
    , mt.tabletBidMultiplier
    , mt.desktopBidMultiplier
    , IFNULL(mt.adServingOptimizationStatus, {(int)Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.Rotate})
FROM {CustomCrossMapTableName} map
    INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
WHERE map.createFlg = {(int)CrossMapCreateFlg.NEW}
;";

            // 既存広告グループの更新: 取り込んだ列だけ置き換え、他は現在値を保つ
            var sets = new List<string>();
            // Only pasted headers add a SET clause, so other columns keep their current values.
            // Each clause reads its value from UpdTarget through a correlated subquery. Example:
            // headers Bid and TrackingUrl update just keywordMaxCpc and trackingUrl.
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.DisplaySettings, "userStatus");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.AutoBidding, "biddingStrategyType");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.Bid, "keywordMaxCpc");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.SmartphoneBidAdjustment, "bidMultiplier");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.TrackingUrl, "trackingUrl");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.CustomParameters, "customParameters");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.TargetAll, "targetAll");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.TabletBidMultiplier, "tabletBidMultiplier");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.DesktopBidMultiplier, "desktopBidMultiplier");
            AddUpdateColumn(sets, fixedColumnHeaderList, HeadConst.NAME.AdServingOptimizationStatus, "adServingOptimizationStatus");
            // The strategy column is set from the id resolved in step 3, not from the staged name
            // text.
            if (fixedColumnHeaderList.Contains(HeadConst.NAME.BiddingStrategyName))
            {
                sets.Add("biddingStrategyId = (SELECT map.biddingStrategyId FROM UpdTarget map WHERE map.adGroupId = AdGroupEntities.adGroupId)");
            }
            // With no editable column pasted, nothing is updated and no Undo copy is made.
            if (sets.Count > 0)
            {
                // 対象: 更新行で、取り込んだ列のどれかが現在値と異なるもの (空欄と未設定は同じ)
                var diffs = new List<string>();
                foreach (var s in sets)
                {
                    // The column name is the text before the first space of the clause, so this
                    // depends on the "col = (...)" shape that AddUpdateColumn builds.
                    var col = s.Substring(0, s.IndexOf(' '));
                    // IFNULL to '' makes NULL and empty equal, and IS NOT is a null-safe
                    // comparison. Example: a stored NULL trackingUrl and a pasted empty one
                    // compare equal, so that row is not updated.
                    diffs.Add(col == "biddingStrategyId" ? "map.biddingStrategyId IS NOT adg.biddingStrategyId" : $"IFNULL(mt.{col}, '') IS NOT IFNULL(adg.{col}, '')");
                }
                // UpdTarget fixes the target set once, so the Undo copy and the UPDATE see the
                // same ad groups. Undo is saved before the UPDATE so it keeps the old values. The
                // temp table is dropped at the end because CREATE TEMP TABLE fails if it already
                // exists on a later run.
                cmd.CommandText += $@"
CREATE TEMP TABLE UpdTarget AS
SELECT map.adGroupId, map.biddingStrategyId, mt.*
FROM {CustomCrossMapTableName} map
    INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
    INNER JOIN AdGroupEntities adg ON adg.adGroupId = map.adGroupId AND adg.shape <> {shapeDeleted}
WHERE map.createFlg = {(int)CrossMapCreateFlg.UPDATE} AND ({string.Join(" OR ", diffs)})
;
{GetSaveUndoSQL("SELECT adGroupId FROM UpdTarget", "")}
UPDATE AdGroupEntities SET
    {string.Join(@"
    , ", sets)}
    , status = {(int)ComponentStatus.EDITED}
    , errorBit = {(int)Code.SponsoredSearch.Common.ErrorBit.Edited}
WHERE adGroupId IN (SELECT adGroupId FROM UpdTarget) AND shape <> {shapeDeleted}
;
DROP TABLE UpdTarget;
";
            }

            // ラベル
            cmd.CommandText += GetLabelAssociationsSQL();
            return cmd;
        }

        /// <summary>
        /// Saves the ad groups about to change to Undo (their Redo copies dropped).
        /// </summary>
        private static string GetSaveUndoSQL(string ids, string andWhere)
        {
            // ids is a subquery text placed into both statements. andWhere is appended as it is to
            // the Undo filter, so it must be empty or start with " AND".
            return $@"DELETE FROM AdGroupEntitiesRedo WHERE adGroupId IN ({ids});
INSERT INTO AdGroupEntitiesUndo (saveId, {AdGroupColumns})
SELECT NULL, {AdGroupColumns} FROM AdGroupEntities WHERE adGroupId IN ({ids}){andWhere};";
        }

        /// <summary>
        /// A header that was not pasted adds nothing. The clause format is parsed again by the diff
        /// loop in step 4.
        /// </summary>
        private static void AddUpdateColumn(List<string> sets, List<string> fixedColumnHeaderList, string header, string col)
        {
            if (fixedColumnHeaderList.Contains(header))
            {
                sets.Add($"{col} = (SELECT u.{col} FROM UpdTarget u WHERE u.adGroupId = AdGroupEntities.adGroupId)");
            }
        }

        /// <summary>
        /// Removed rows: existing ad groups are saved to Undo and marked deleted; ad groups only
        /// added locally are removed with their Redo/Undo copies.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Only UPDATE and NEW map rows are acted on here; any other flag is left alone.
            SQLiteCommand cmd = CreateStepCommand(conn, accountId);
            string updIds = $"SELECT adGroupId FROM DeleteCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.UPDATE}";
            string newIds = $"SELECT adGroupId FROM DeleteCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.NEW}";
            // An existing ad group is copied to Undo only while it is not yet deleted, and then it
            // is marked deleted through shape. A locally added one loses its Redo, Undo and entity
            // rows outright.
            cmd.CommandText += $@"
{GetSaveUndoSQL(updIds, $" AND shape <> {shapeDeleted}")}
UPDATE AdGroupEntities SET shape = {shapeDeleted}, status = {(int)ComponentStatus.EDITED}, errorBit = {(int)Code.SponsoredSearch.Common.ErrorBit.Edited}
WHERE adGroupId IN ({updIds}) AND shape <> {shapeDeleted};
DELETE FROM AdGroupEntitiesRedo WHERE adGroupId IN ({newIds});
DELETE FROM AdGroupEntitiesUndo WHERE adGroupId IN ({newIds});
DELETE FROM AdGroupEntities WHERE adGroupId IN ({newIds});
";
            return cmd;
        }
    }
#pragma warning restore CS1591
}
