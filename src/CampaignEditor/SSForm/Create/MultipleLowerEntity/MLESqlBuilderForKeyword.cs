/*
 * Builds the SQLite scripts that apply a pasted block of keyword rows to the local ad group
 * criterion tables in stages. Each text row is bound into an insert on the ManmaTextKeyword
 * staging table, using column positions resolved once from the header list and code-master lookups
 * for match type and display status. Step3 maps every staged row to a target campaign and ad
 * group: removal rows go into DeleteCrossMap and all other rows go into ManmaCrossMap, each with
 * an existing or newly sequenced criterion id. Step4 inserts new criteria and overwrites changed
 * ones after saving undo and redo state. Step5 logically or physically deletes the removal rows.
 * Step4 and Step5 read the staging table and the cross maps that the earlier steps fill, so the
 * steps must run in that order on the same connection's data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.Common.MultipleLowerKeywordEditHead;
using System.Data;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
	/// <summary>
	/// Keyword flavour of the multi-row builder: it names the staging table and its key columns for
	/// the base class and supplies each step's keyword-specific SQL.
	/// </summary>
	public class MLESqlBuilderForKeyword : MLESqlBuilderBase
	{
		protected override String ManmaTextTable
		{
			get
			{
				return "ManmaTextKeyword";
			}
		}

		/// <summary>
		/// Text and match type form the keyword's identity; the Step3 joins match existing criteria
		/// on exactly this pair, so the same text with a different match type counts as a different
		/// keyword.
		/// </summary>
		protected override String[] ManmaTextKeys
		{
			get
			{
				return new String[] {
            			"text", "matchtype"
            		};
			}
		}

		protected override string DefaultCampaignNameCode
		{
			get
			{
				return "DefaultCampaignNameForKeyword";
			}
		}

		protected override string DefaultAdGroupNameCode
		{
			get
			{
				return "DefaultAdGroupNameForKeyword";
			}
		}

		protected override string DefaultSharedListCode
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Positions of each known column in the fixed header list. Int32.MinValue means the
		/// positions are not resolved yet, and -1 (from IndexOf) means the column is absent from
		/// the pasted text.
		/// </summary>
		private int IDX_campaignName = Int32.MinValue;
		private int IDX_adGroupName = Int32.MinValue;
		private int IDX_text = Int32.MinValue;
		private int IDX_matchtype = Int32.MinValue;
		private int IDX_destinationUrl = Int32.MinValue;
		private int IDX_maxCpc = Int32.MinValue;
		private int IDX_userStatus = Int32.MinValue;
		private int IDX_advancedUrl = Int32.MinValue;
		private int IDX_advancedMobileUrl = Int32.MinValue;
		private int IDX_trackingUrl = Int32.MinValue;
		private int IDX_customParameters = Int32.MinValue;
        private int IDX_labelNames = Int32.MinValue;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="useTextUpperEntity"></param>
        /// <param name="createOnly"></param>
        public MLESqlBuilderForKeyword(
			Boolean useTextUpperEntity,
			Boolean createOnly,
			FUNCTION_KBN functionKbn
		) : base(useTextUpperEntity, createOnly, functionKbn) { }

		/// <summary>
		/// Resolves every column position with List.IndexOf, so an absent header yields -1. If a
		/// header occurs twice, the first occurrence wins. After this runs, no field is left at
		/// Int32.MinValue, which is what stops it from running again.
		/// </summary>
		private void InitIDXVar(
			List<String> fixedColumnHeaderList
		)
		{
			this.IDX_campaignName = fixedColumnHeaderList.IndexOf(Const.NAME.CampaignName);
			this.IDX_adGroupName = fixedColumnHeaderList.IndexOf(Const.NAME.AdGroupName);
			this.IDX_text = fixedColumnHeaderList.IndexOf(Const.NAME.Keyword);
			this.IDX_matchtype = fixedColumnHeaderList.IndexOf(Const.NAME.MatchType);
			this.IDX_destinationUrl = fixedColumnHeaderList.IndexOf(Const.NAME.CustomURL);
			this.IDX_maxCpc = fixedColumnHeaderList.IndexOf(Const.NAME.Bid);
			this.IDX_userStatus = fixedColumnHeaderList.IndexOf(Const.NAME.DisplaySettings);
			this.IDX_advancedUrl = fixedColumnHeaderList.IndexOf(Const.NAME.AdvancedUrl);
			this.IDX_advancedMobileUrl = fixedColumnHeaderList.IndexOf(Const.NAME.AdvancedMobileUrl);
			this.IDX_trackingUrl = fixedColumnHeaderList.IndexOf(Const.NAME.TrackingUrl);
			this.IDX_customParameters = fixedColumnHeaderList.IndexOf(Const.NAME.CustomParameters);
            this.IDX_labelNames = fixedColumnHeaderList.IndexOf(Const.NAME.LabelNames);
        }

		/// <summary>
		/// ManmaTextのTable作成クエリを取得
		/// </summary>
		/// <returns></returns>
		public override String GetCreateTableSQL()
		{
			// Appends the keyword staging table to the base script. txtRowIdx keeps the source
			// text row number for each staged row. The two indexes cover campaignName and
			// adGroupName, the columns Step3 joins on when it resolves names to ids.
			return base.GetCreateTableSQL() +
			@"
CREATE TABLE " + this.ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  adGroupName TEXT, 
  text TEXT, 
  matchtype INT, 
  destinationUrl TEXT, 
  maxCpc LONG, 
  userStatus INT, 
  advancedUrl TEXT,
  advancedMobileUrl TEXT,
  trackingUrl TEXT,
  customParameters TEXT,
  labelNames                  TEXT,
  txtRowIdx INT
) ;
CREATE INDEX " + this.ManmaTextTable + @"_IX1
  on " + this.ManmaTextTable + @"(campaignName);

CREATE INDEX " + this.ManmaTextTable + @"_IX2
  on " + this.ManmaTextTable + @"(adGroupName);

";
		}

		/// <summary>
		/// 一括入力テキストをManmaTextに取り込むためにInsertのコマンドを作成
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		internal override SQLiteCommand CreateInsertCommandForManmaText(
			SQLiteConnection conn
		)
		{
			// Every value goes through a named parameter, and the campaign name, ad group name and
			// keyword text are passed through the SQL functions ConvertEntityName and
			// ConvertKeyword as they are stored. id is given as NULL so that AUTOINCREMENT assigns
			// it.
			var ret = conn.CreateCommand();

			ret.CommandText =
@"
INSERT INTO " + this.ManmaTextTable + @" (
  id 
, campaignName
, adGroupName
, text
, matchtype
, destinationUrl
, maxCpc
, userStatus
, advancedUrl
, advancedMobileUrl
, trackingUrl
, customParameters
, labelNames
, txtRowIdx
)VALUES(
  NULL
, ConvertEntityName(@campaignName)
, ConvertEntityName(@adGroupName)
, ConvertKeyword(@text)
, @matchtype
, @destinationUrl
, @maxCpc
, @userStatus
, @advancedUrl
, @advancedMobileUrl
, @trackingUrl
, @customParameters
, @labelNames
, @txtRowIdx
);
";

			// The order of these Add calls is a contract: SetParametersForInsertManmaText fills
			// Parameters[0] to [11] by position, so inserting or reordering a parameter here
			// shifts every later value into the wrong column.
			ret.Parameters.Add(new SQLiteParameter("@campaignName", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@adGroupName", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@text", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@matchtype", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@destinationUrl", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@maxCpc", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@userStatus", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@advancedUrl", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@trackingUrl", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@customParameters", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));
            // labelNames is added last, at index 12, outside the positional block.
            // SetParametersForInsertManmaText fills it by name through SetParameterByLabelNames
            // rather than by index.
            ret.Parameters.Add("@labelNames", DbType.String).Value = DBNull.Value;

			return ret;
		}

		/// <summary>
		/// 一括入力テキストをManmaTextに取り込むためにSQLCommandにParameterを設定。
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="row"></param>
		/// <param name="fixedColumnHeaderList"></param>
		/// <param name="txtRowIdx"></param>
		internal override void SetParametersForInsertManmaText(
			SQLiteCommand cmd,
			String[] row
			, List<String> fixedColumnHeaderList
			, Int32 txtRowIdx
		)
		{
			// Resolution is lazy and happens only once per builder instance. The header list
			// passed with the first row fixes the positions, and any different list passed with
			// later rows is ignored.
			if (this.IDX_campaignName == Int32.MinValue)
			{
				InitIDXVar(fixedColumnHeaderList);
			}

			// The code master translates display labels into stored code values. The two lookups
			// below use different code groups, one for match type and one for user status.
			var cdMstCache = DBConnectForCodeMasterDataAccess.CodeMaster;

			Object matchtype = DBNull.Value;
			// An absent match-type column and an empty cell both leave matchtype as DBNull. Only a
			// non-empty cell is looked up under the keyword match type group.
			if (this.IDX_matchtype != -1 && !String.IsNullOrEmpty(row[this.IDX_matchtype]))
			{
				matchtype = cdMstCache.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row[this.IDX_matchtype]);
			}

			Object userStatus = DBNull.Value;
			if (this.IDX_userStatus != -1 && !String.IsNullOrEmpty(row[this.IDX_userStatus]))
			{
				// The removed-status label is checked first and mapped straight to
				// UserStatusRemovedValue instead of going through the code master. Step3 later
				// uses that exact value to divert the row into DeleteCrossMap.
				if (row[this.IDX_userStatus] == CampaignEditor.Common.CsvImport.Const.NAME.UserStatusRemoved)
				{
					userStatus = CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue;
				}
				else
				{
					userStatus = cdMstCache.GetCodeIdValue("UserStatus", row[this.IDX_userStatus]);
				}
			}

			// Missing or empty names fall back to the defaults. For example, a row whose campaign
			// cell is "" and whose ad group cell is "AG1" is staged with DefaultCampaignName and
			// "AG1".
			var campaignName = (this.IDX_campaignName == -1 || String.IsNullOrEmpty(row[this.IDX_campaignName])) ? DefaultCampaignName : row[this.IDX_campaignName];
			var adGroupName = (this.IDX_adGroupName == -1 || String.IsNullOrEmpty(row[this.IDX_adGroupName])) ? DefaultAdGroupName : row[this.IDX_adGroupName];
            string labelNames = String.Empty;
            // The label cell is handed to SetParameterByLabelNames with the "@" prefix, and the
            // label text it reports back is kept in LabelNamesValue on the builder.
            this.SetParameterByLabelNames(cmd, "labelNames", this.IDX_labelNames, row, out labelNames, "@");
            this.LabelNamesValue = labelNames;

			// Indexes 0 to 11 follow the Add order in CreateInsertCommandForManmaText:
			// campaignName, adGroupName, text, matchtype, destinationUrl, maxCpc, userStatus,
			// advancedUrl, advancedMobileUrl, trackingUrl, customParameters, txtRowIdx.
			cmd.Parameters[0].Value = campaignName;
			cmd.Parameters[1].Value = adGroupName;
			// Only an absent column becomes NULL here. An empty cell is passed as an empty string
			// and reaches ConvertKeyword unchanged. The URL and parameter columns below follow the
			// same rule.
			cmd.Parameters[2].Value = (this.IDX_text != -1 ? row[this.IDX_text] : (Object)DBNull.Value);
			// When the column exists, matchtype already holds either the looked-up code or DBNull
			// for an empty cell.
			cmd.Parameters[3].Value = this.IDX_matchtype == -1 ? DBNull.Value : matchtype;
			cmd.Parameters[4].Value = (this.IDX_destinationUrl != -1 ? row[this.IDX_destinationUrl] : (Object)DBNull.Value);
			// When the bid column exists, the raw cell text, including an empty cell, is handed to
			// ParseLong.
			cmd.Parameters[5].Value = this.IDX_maxCpc == -1 ? DBNull.Value : ParseLong(row[this.IDX_maxCpc]);
			cmd.Parameters[6].Value = this.IDX_userStatus == -1 ? DBNull.Value : userStatus;
			cmd.Parameters[7].Value = (this.IDX_advancedUrl != -1 ? row[this.IDX_advancedUrl] : (Object)DBNull.Value);
			cmd.Parameters[8].Value = (this.IDX_advancedMobileUrl != -1 ? row[this.IDX_advancedMobileUrl] : (Object)DBNull.Value);
			cmd.Parameters[9].Value = (this.IDX_trackingUrl != -1 ? row[this.IDX_trackingUrl] : (Object)DBNull.Value);
			cmd.Parameters[10].Value = (this.IDX_customParameters != -1 ? row[this.IDX_customParameters] : (Object)DBNull.Value);
			// The row number is stored on every staged row, whatever the header list contains.
			cmd.Parameters[11].Value = txtRowIdx;
		}

		/// <summary>
		/// Step3（存在チェック＆各種フラグ設定）で使うクエリを作る
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		internal override SQLiteCommand CreateVariousCommandForStep3(
			SQLiteConnection conn
			, Int64 accountId
			, String defaultAdGroupName
			, List<String> fixedColumnHeaderListWithoutIgnore
			, List<String> selectedUnEditableColumnList
		)
		{
			// The Step3 script is assembled as one command text from several statements that share
			// the @accountId parameter. Their order matters: the KakouCheck and WorkAdGroup tables
			// are filled first, and the cross-map inserts below read from them.
			var ret = conn.CreateCommand();
			ret.Parameters.Add(new SQLiteParameter("@accountId", accountId));

			//
			// 掲載チェックテーブル作成
			//
			ret.CommandText += this.GetInsertKakouCheckSQL();

			//
			// 作業用テーブル作成
			//
			ret.CommandText += this.GetInsertWorkAdGroupSQL();

			// Parameters bind when the command executes, so adding this one after the text has
			// been appended still supplies defaultAdGroupName to any statement in the script that
			// names @adGroupName.
			ret.Parameters.Add(new SQLiteParameter("@adGroupName", defaultAdGroupName));

			//
			// 上位からの流し込み
			//
			if (this.UseTextUpperEntity)
			{
				ret.CommandText += this.GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
				ret.CommandText += this.GetInsertWorkAdGroupSQLForUseTextUpperEntitiy();
			}

			//
			// Crossマップ用
			//
			if (this.UseTextUpperEntity)
			{
				// Each non-removed row is joined to a campaign by name and to an ad group by
				// campaign id and name, drawing from live entities (shape <> 2) and from the work
				// tables for parents created in this batch. Rows whose names match nothing are
				// dropped by the INNER JOINs. Without CreateOnly, an existing keyword with the
				// same text and match type reuses its criterionId and gets createFlg 0; otherwise
				// a new id comes from SEQUENCE_FOR_MLE and createFlg is 1.
				ret.CommandText +=
@"
INSERT INTO ManmaCrossMap
SELECT 
	null as id
	, @accountId as accountId
	, c.campaignId as campaignId
	, mt.id as manTxtId
	, adg.adGroupId as adGroupId
    , " + (this.CreateOnly ? "SEQUENCE_FOR_MLE('AdGroupCriterionEntities')" :
						"ifnull(cri.criterionId,SEQUENCE_FOR_MLE('AdGroupCriterionEntities'))") + @" AS entityId
    , " + (this.CreateOnly ? "1" : "CASE WHEN cri.criterionId IS NULL THEN 1 ELSE 0 END") + @" AS createFlg
FROM
	" + this.ManmaTextTable + @" mt
	INNER JOIN 
		(SELECT
			campaignName,
			campaignId
		FROM
			CampaignEntities
		WHERE
			shape <> 2
		UNION ALL
		SELECT
			campaignName,
			campaignId
		FROM
			 WorkCampaign
		) c ON mt.campaignName = c.campaignName

	INNER JOIN 
		(SELECT
			campaignId,
			adGroupName,
			adGroupId
		FROM
			AdGroupEntities
		WHERE
			shape <> 2
		UNION ALL
		SELECT
			campaignId,
			adGroupName,
			adGroupId
		FROM
			 WorkAdGroup
		) adg ON c.campaignId = adg.campaignId AND mt.adGroupName = adg.adGroupName
" + (this.CreateOnly ? "" :
			"LEFT JOIN AdGroupCriterionEntities cri ON cri.campaignId = c.campaignId AND  cri.adGroupId = adg.adGroupId AND cri.text = mt.text AND cri.matchtype = mt.matchtype and cri.shape <> 2") + @"
    WHERE (mt.userStatus <> " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue + @" OR mt.userStatus IS NULL);
";
				// Removal rows are resolved the same way but always check for an existing keyword.
				// A negative criterionId is classed NEW, no match is classed NODIFFERENCE (and
				// still draws a sequence id), and any other id is classed UPDATE. Step5 acts on
				// the NEW and UPDATE classes.
				ret.CommandText +=
@"
INSERT INTO DeleteCrossMap
SELECT 
	null as id
	, @accountId as accountId
	, c.campaignId as campaignId
	, mt.id as manTxtId
	, adg.adGroupId as adGroupId
	, NULL AS sharedListId
    , ifnull(cri.criterionId,SEQUENCE_FOR_MLE('AdGroupCriterionEntities')) AS entityId
    , CASE
WHEN cri.criterionId < 0 THEN " + (Int32)CrossMapCreateFlg.NEW + @" 
WHEN cri.criterionId IS NULL THEN " + (Int32)CrossMapCreateFlg.NODIFFERENCE + @"
ELSE " + (Int32)CrossMapCreateFlg.UPDATE + @" END AS createFlg
FROM
	" + this.ManmaTextTable + @" mt
	INNER JOIN 
		(SELECT
			campaignName,
			campaignId
		FROM
			CampaignEntities
		WHERE
			shape <> 2
		UNION ALL
		SELECT
			campaignName,
			campaignId
		FROM
			 WorkCampaign
		) c ON mt.campaignName = c.campaignName

	INNER JOIN 
		(SELECT
			campaignId,
			adGroupName,
			adGroupId
		FROM
			AdGroupEntities
		WHERE
			shape <> 2
		UNION ALL
		SELECT
			campaignId,
			adGroupName,
			adGroupId
		FROM
			 WorkAdGroup
		) adg ON c.campaignId = adg.campaignId AND mt.adGroupName = adg.adGroupName
    LEFT JOIN AdGroupCriterionEntities cri ON cri.campaignId = c.campaignId AND  cri.adGroupId = adg.adGroupId AND cri.text = mt.text AND cri.matchtype = mt.matchtype and cri.shape <> 2
    WHERE mt.userStatus = " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue + @";
";
				// Runs after both cross maps are filled, so the work campaigns and ad groups can
				// be pruned using those results.
				ret.CommandText += this.DeleteWorkCampaignSQLForTragetNoneParent();
				ret.CommandText += this.DeleteWorkAdGroupSQLForTragetNoneParent();
			}
			else
			{
				// Without upper entities, the CROSS JOIN applies every staged row to every ad
				// group in KakouCheck. For example, 2 checked ad groups and 3 text rows give 6 map
				// rows, and each pair is matched separately against that ad group's existing
				// keywords.
				ret.CommandText +=
@"
INSERT INTO ManmaCrossMap
SELECT 
	null as id
	, kc.accountId as manChkId
	, kc.campaignId as manChkId
	, mt.id as manTxtId
	, kc.adGroupId as adGroupId
    , " + (this.CreateOnly ? "SEQUENCE_FOR_MLE('AdGroupCriterionEntities')" : "ifnull(cri.criterionId,SEQUENCE_FOR_MLE('AdGroupCriterionEntities'))") + @" AS entityId
    , " + (this.CreateOnly ? "1" : "CASE WHEN cri.criterionId IS NULL THEN 1 ELSE 0 END") + @" AS createFlg
FROM
	KakouCheck kc
    CROSS JOIN " + this.ManmaTextTable + @" mt
" + (this.CreateOnly ? "" : "LEFT JOIN AdGroupCriterionEntities cri ON cri.campaignId = kc.campaignId AND  cri.adGroupId = kc.adGroupId AND cri.text = mt.text AND cri.matchtype = mt.matchtype and cri.shape <> 2") + @"
    WHERE (mt.userStatus <> " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue + @" OR mt.userStatus IS NULL);
";
				// Removed rows go into DeleteCrossMap, classified as in the branch above.
				ret.CommandText +=
@"
INSERT INTO DeleteCrossMap
SELECT 
	null as id
	, kc.accountId as accountId
	, kc.campaignId as campaignId
	, mt.id as manTxtId
	, kc.adGroupId as adGroupId
	, NULL AS sharedListId
    , ifnull(cri.criterionId,SEQUENCE_FOR_MLE('AdGroupCriterionEntities')) AS entityId
    , CASE
WHEN cri.criterionId < 0 THEN " + (Int32)CrossMapCreateFlg.NEW + @" 
WHEN cri.criterionId IS NULL THEN " + (Int32)CrossMapCreateFlg.NODIFFERENCE + @"
ELSE " + (Int32)CrossMapCreateFlg.UPDATE + @" END AS createFlg
FROM
	KakouCheck kc
    CROSS JOIN " + this.ManmaTextTable + @" mt
    LEFT JOIN AdGroupCriterionEntities cri ON cri.campaignId = kc.campaignId AND  cri.adGroupId = kc.adGroupId AND cri.text = mt.text AND cri.matchtype = mt.matchtype and cri.shape <> 2
    WHERE mt.userStatus = " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue + @";
";
			}

            // Label SQL is added only when a header list is given. The clearing statement is added
            // only when the label column is actually present, so omitting the column leaves
            // existing labels untouched.
            if (fixedColumnHeaderListWithoutIgnore != null)
            {
                ret.CommandText += GetInsertWorkLabelSQLForUseTextUpperEntitiy();
                ret.CommandText += GetInsertLabelCrossMapSQL(ComponentType.KEYWORD);
                ret.CommandText += GetDeleteLabelCrossMapSQL(ComponentType.KEYWORD);
                if (fixedColumnHeaderListWithoutIgnore.Contains(Const.NAME.LabelNames))
                {
                    ret.CommandText += GetClearLabelCrossMapSQL(ComponentType.KEYWORD);
                }
            }
            return ret;
		}

		/// <summary>
		/// Step4で使うクエリを作る
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		internal override SQLiteCommand CreateVariousCommandForStep4(
			SQLiteConnection conn
			, Int64 accountId
			, List<String> fixedColumnHeaderList
		)
		{
			// The Step4 script applies ManmaCrossMap to the live tables. New parents are inserted
			// first, then the criteria that reference them.
			var ret = conn.CreateCommand();
			ret.Parameters.Add(new SQLiteParameter("@accountId", accountId));

			//
			// 新規作成分の作業用テーブルからの挿入
			//
			ret.CommandText += this.GetInsertCampaignEntitiesSQL(CampaignType.STANDARD);
			// Runs before the criterion insert so that the campaigns and ad groups it creates
			// exist when the new keywords are added.
			ret.CommandText += this.GetInsertAdGroupEntitiesSQL();
			// Inserts one criterion per NEW map row, using the map's entityid as criterionId. A
			// NULL userStatus is stored as ACTIVE. Each new row is marked as an added shape with
			// EDITED status and errorBit, and the review and advanced columns start as NULL.
			ret.CommandText +=
@"
INSERT INTO AdGroupCriterionEntities
SELECT
	NULL AS id
	, map.accountId AS accountId
	, map.campaignId AS campaignId
	, map.adGroupId AS adGroupId
	, map.entityid AS criterionId
	, " + (int)CriterionUseType.AD_GROUP + @" AS criterionUse
	, mt.text AS text
	, mt.matchtype AS matchtype
	, IFNULL(mt.userStatus, " + (int)UserStatuses.ACTIVE + @") AS userStatus
	, " + (int)ApprovalStatuses.ADDED + @" AS approvalStatus
	, mt.destinationUrl AS destinationUrl
	, NULL AS biddingStrategyType
	, mt.maxCpc AS maxCpc
	, " + (int)BidSource.CRITERION + @" AS bidSource
	, NULL AS disapprovalReasonCodes
	, NULL AS dlDate
	, " + (int)ComponentShape.ADDED + @" AS shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, NULL AS reflectedDate
    , 0 AS deleteFlag
    , 0 AS errorColumnInfo
	, " + (int)ComponentStatus.EDITED + @" AS errorBit
    , NULL AS criterionTrackId
    , mt.advancedUrl AS advancedUrl
    , mt.advancedMobileUrl AS advancedMobileUrl
    , mt.trackingUrl AS trackingUrl
    , mt.customParameters AS customParameters
    , NULL AS advanced
    , NULL AS reviewDestinationUrl
    , NULL AS reviewAdvancedUrl
    , NULL AS reviewAdvancedMobileUrl
    , NULL AS reviewTrackingUrl
    , NULL AS reviewCustomParameters
    , NULL AS dlAdvanced
FROM 
	ManmaCrossMap map
	INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = " + (Int32)CrossMapCreateFlg.NEW + @"
;
";
			//
			// （複数行テキスト編集用）反映済テーブルから現状データを更新分の作業用テーブルに反映
			//
			var is_used_destinationUrl = fixedColumnHeaderList.Contains(Const.NAME.CustomURL);
			// Each flag records whether the pasted text carried that column. Columns that were not
			// pasted are neither compared nor overwritten in the UPDATE statements below.
			var is_used_maxCpc = fixedColumnHeaderList.Contains(Const.NAME.Bid);
			var is_used_userStatus = fixedColumnHeaderList.Contains(Const.NAME.DisplaySettings);
			var is_used_advancedUrl = fixedColumnHeaderList.Contains(Const.NAME.AdvancedUrl);
			var is_used_advancedMobileUrl = fixedColumnHeaderList.Contains(Const.NAME.AdvancedMobileUrl);
			var is_used_trackingUrl = fixedColumnHeaderList.Contains(Const.NAME.TrackingUrl);
			var is_used_customParameters = fixedColumnHeaderList.Contains(Const.NAME.CustomParameters);
			var is_used_labelNames = fixedColumnHeaderList.Contains(CampaignEditor.Common.MultipleLowerAdGroupAdEditHead.Const.NAME.LabelNames);

            var whereDifferenceManmaTextExists = new List<String>();
			// IFNULL(...,'') makes NULL and NULL compare equal, while NULL against a real value
			// compares different. For example, a pasted bid of 120 against a stored NULL counts as
			// a change.
			if (is_used_destinationUrl) whereDifferenceManmaTextExists.Add("IFNULL(cri.destinationUrl,'') <> IFNULL(mt.destinationUrl,'')");
			if (is_used_maxCpc) whereDifferenceManmaTextExists.Add("IFNULL(cri.maxCpc        ,'') <> IFNULL(mt.maxCpc        ,'')");
			if (is_used_userStatus) whereDifferenceManmaTextExists.Add("IFNULL(cri.userStatus    ,'') <> IFNULL(mt.userStatus    ,'')");
			if (is_used_advancedUrl) whereDifferenceManmaTextExists.Add("IFNULL(cri.advancedUrl    ,'') <> IFNULL(mt.advancedUrl    ,'')");
			if (is_used_advancedMobileUrl) whereDifferenceManmaTextExists.Add("IFNULL(cri.advancedMobileUrl    ,'') <> IFNULL(mt.advancedMobileUrl    ,'')");
			if (is_used_trackingUrl) whereDifferenceManmaTextExists.Add("IFNULL(cri.trackingUrl    ,'') <> IFNULL(mt.trackingUrl    ,'')");
			if (is_used_customParameters) whereDifferenceManmaTextExists.Add("IFNULL(cri.customParameters    ,'') <> IFNULL(mt.customParameters    ,'')");
			if (is_used_labelNames) whereDifferenceManmaTextExists.Add(this.GetLabelWhere(ComponentType.KEYWORD));

            // The conditions are ORed, so a row qualifies if any pasted column differs. If no
            // optional column was pasted, the string is empty, no extra filter is added, and every
            // UPDATE map row is treated as changed.
            var whereDifferenceManmaTextExistsWhereString = String.Join(" OR ", whereDifferenceManmaTextExists);

            // Redo history for criteria that are about to change is discarded. It uses the same
            // UPDATE filter as the undo insert and the REPLACE below, so all three touch the same
            // set of rows.
            ret.CommandText +=
@"
DELETE FROM AdGroupCriterionEntitiesRedo
WHERE id in 
(	SELECT cri.id 
	FROM
		ManmaCrossMap map
		INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN AdGroupCriterionEntities cri ON cri.criterionId = map.entityid
	WHERE 
		map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + @"
	    " + (String.IsNullOrEmpty(whereDifferenceManmaTextExistsWhereString) ? "" : (" AND (" + whereDifferenceManmaTextExistsWhereString + ")")) + @"
);
";
			// Snapshots the current row into the undo table before the REPLACE overwrites it.
			// Moving this statement after the REPLACE would store the new values instead of the
			// old ones.
			ret.CommandText +=
@"
INSERT INTO AdGroupCriterionEntitiesUndo
SELECT 
	null as saveId
	,cri.id as id
	,cri.accountId as accountId
	,cri.campaignId as campaignId
	,cri.adGroupId as adGroupId
	,cri.criterionId as criterionId
	,cri.criterionUse as criterionUse
	,cri.text as text
	,cri.matchtype as matchtype
	,cri.userStatus as userStatus
	,cri.approvalStatus as approvalStatus
	,cri.destinationUrl as destinationUrl
	,cri.biddingStrategyType as biddingStrategyType
	,cri.maxCpc as maxCpc
	,cri.bidSource as bidSource
	,cri.disapprovalReasonCodes as disapprovalReasonCodes
	,cri.dlDate as dlDate
	,cri.shape as shape
	,cri.status as status
	,cri.reflectedDate as reflectedDate
	,cri.errorColumnInfo as errorColumnInfo
	,cri.errorBit as errorBit
	,cri.criterionTrackId as criterionTrackId
	,cri.advancedUrl as advancedUrl
	,cri.advancedMobileUrl as advancedMobileUrl
	,cri.trackingUrl as trackingUrl
	,cri.customParameters as customParameters
    ,cri.advanced as advanced
    ,cri.reviewDestinationUrl as reviewDestinationUrl
    ,cri.reviewAdvancedUrl as reviewAdvancedUrl
    ,cri.reviewAdvancedMobileUrl as reviewAdvancedMobileUrl
    ,cri.reviewTrackingUrl as reviewTrackingUrl
    ,cri.reviewCustomParameters as reviewCustomParameters
    ,cri.dlAdvanced as dlAdvanced

FROM
	ManmaCrossMap map
	INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN AdGroupCriterionEntities cri ON cri.criterionId = map.entityid
WHERE 
	map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + @"
	    " + (String.IsNullOrEmpty(whereDifferenceManmaTextExistsWhereString) ? "" : (" AND (" + whereDifferenceManmaTextExistsWhereString + ")")) + @"
;
";
			// Label redo and undo rows are handled with the same difference filter, again before
			// any label changes are applied.
			ret.CommandText += GetDeleteLabelAssociationsRedoSQL(ComponentType.KEYWORD, whereDifferenceManmaTextExistsWhereString);
			ret.CommandText += GetInsertLabelAssociationsUndoSQL(ComponentType.KEYWORD, whereDifferenceManmaTextExistsWhereString);
			// REPLACE keeps cri.id, so each changed criterion is rewritten on its own id. Text and
			// match type are never taken from the paste because they are the match key. Each
			// optional column takes mt or keeps cri according to its is_used flag, and status and
			// errorBit are set to EDITED.
			ret.CommandText +=
@"
REPLACE INTO AdGroupCriterionEntities (
	id
	, accountId
	, campaignId
	, adGroupId
	, criterionId
	, criterionUse
	, text
	, matchtype
	, userStatus
	, approvalStatus
	, destinationUrl
	, biddingStrategyType
	, maxCpc
	, bidSource
	, disapprovalReasonCodes
	, dlDate
	, shape
	, status
	, reflectedDate
	, deleteFlag
	, errorColumnInfo
	, errorBit
	, criterionTrackId
	, advancedUrl
	, advancedMobileUrl
	, trackingUrl
	, customParameters
    , advanced
    , reviewDestinationUrl
    , reviewAdvancedUrl
    , reviewAdvancedMobileUrl
    , reviewTrackingUrl
    , reviewCustomParameters
    , dlAdvanced
) 
SELECT 
	cri.id
	, cri.accountId
	, cri.campaignId
	, cri.adGroupId
	, cri.criterionId
	, cri.criterionUse
	, cri.text
	, cri.matchtype
	, " + (is_used_userStatus ? ("IFNULL(mt.userStatus, " + (int)UserStatuses.ACTIVE + ")") : "cri.userStatus") + @"
	, cri.approvalStatus
	, " + (is_used_destinationUrl ? "mt.destinationUrl" : "cri.destinationUrl") + @"
	, cri.biddingStrategyType
	, " + (is_used_maxCpc ? "mt.maxCpc" : "cri.maxCpc") + @"
	, cri.bidSource
	, cri.disapprovalReasonCodes
	, cri.dlDate
	, cri.shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, cri.reflectedDate
	, cri.deleteFlag
	, cri.errorColumnInfo
	, " + (int)ComponentStatus.EDITED + @" AS errorBit
	, cri.criterionTrackId
	, " + (is_used_advancedUrl ? "mt.advancedUrl" : "cri.advancedUrl") + @"
	, " + (is_used_advancedMobileUrl ? "mt.advancedMobileUrl" : "cri.advancedMobileUrl") + @"
	, " + (is_used_trackingUrl ? "mt.trackingUrl" : "cri.trackingUrl") + @"
	, " + (is_used_customParameters ? "mt.customParameters" : "cri.customParameters") + @"
    , cri.advanced
    , cri.reviewDestinationUrl
    , cri.reviewAdvancedUrl
    , cri.reviewAdvancedMobileUrl
    , cri.reviewTrackingUrl
    , cri.reviewCustomParameters
    , cri.dlAdvanced

FROM 
	ManmaCrossMap map
	INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN AdGroupCriterionEntities cri ON cri.criterionId = map.entityid
WHERE 
	map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + @"
	    " + (String.IsNullOrEmpty(whereDifferenceManmaTextExistsWhereString) ? "" : (" AND (" + whereDifferenceManmaTextExistsWhereString + ")")) + @"
;
";
			// Label changes are applied after the criterion rows are settled, using the label
			// cross maps built in Step3.
			ret.CommandText += GetInsertLabelEntitiesSQL();
			ret.CommandText += GetInsertLabelAssociationsSQL();
			ret.CommandText += GetDeleteLabelAssociationsSQL();
			ret.CommandText += GetRemoveLabelAssociationsSQL();
			return ret;
		}

		/// <summary>
		/// Removes rows from deleteTargetTable whose id matches a joinBaseTable row whose
		/// criterionId is a DeleteCrossMap entityid with the given createFlg. The base table must
		/// still hold those criteria when this runs.
		/// </summary>
		private String CreateSQLDeleteAdGroupCriterionEntities(String deleteTargetTable, String joinBaseTable, Int32 createFlg)
		{

			return @"
            DELETE FROM " + deleteTargetTable + @"
            WHERE id in 
            (	SELECT base.id 
	            FROM
		            DeleteCrossMap map
		            INNER JOIN " + joinBaseTable + @" base ON base.criterionId = map.entityid
	            WHERE 
		            map.createFlg = " + createFlg.ToString() + @"
            );
            ";
		}

        /// <summary>
        /// Same-table form: it deletes rows of targetTable identified through targetTable itself.
        /// </summary>
        private String CreateSQLDeleteAdGroupCriterionEntities(String targetTable, Int32 createFlg)
        {
            return this.CreateSQLDeleteAdGroupCriterionEntities(targetTable, targetTable, createFlg);
        }
        /// <summary>
        /// The Step5 script processes DeleteCrossMap. Existing criteria classed UPDATE get their
        /// redo history cleared, an undo snapshot taken, and are then rewritten with shape DELETED
        /// as a logical delete. Criteria classed NEW are removed physically, together with their
        /// history and label links.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(
			SQLiteConnection conn
			, Int64 accountId
			, List<String> fixedColumnHeaderList
		)
		{
			var ret = conn.CreateCommand();
			// @accountId is bound for any statement in the script that uses it, matching the
			// earlier steps.
			ret.Parameters.Add(new SQLiteParameter("@accountId", accountId));

			//======
			// RDO：CriterionEntities
			//======
            ret.CommandText += CreateSQLDeleteAdGroupCriterionEntities("AdGroupCriterionEntitiesRedo", "AdGroupCriterionEntities", 0);

			//======
			// UDO：CriterionEntities
			//======
			ret.CommandText +=
@"
            INSERT INTO AdGroupCriterionEntitiesUndo
            SELECT 
	            null as saveId
	            ,cri.id as id
	            ,cri.accountId as accountId
	            ,cri.campaignId as campaignId
	            ,cri.adGroupId as adGroupId
	            ,cri.criterionId as criterionId
	            ,cri.criterionUse as criterionUse
	            ,cri.text as text
	            ,cri.matchtype as matchtype
	            ,cri.userStatus as userStatus
	            ,cri.approvalStatus as approvalStatus
	            ,cri.destinationUrl as destinationUrl
	            ,cri.biddingStrategyType as biddingStrategyType
	            ,cri.maxCpc as maxCpc
	            ,cri.bidSource as bidSource
	            ,cri.disapprovalReasonCodes as disapprovalReasonCodes
	            ,cri.dlDate as dlDate
	            ,cri.shape as shape
	            ,cri.status as status
	            ,cri.reflectedDate as reflectedDate
	            ,cri.errorColumnInfo as errorColumnInfo
	            ,cri.errorBit as errorBit
	            ,cri.criterionTrackId as criterionTrackId
	            ,cri.advancedUrl as advancedUrl
	            ,cri.advancedMobileUrl as advancedMobileUrl
	            ,cri.trackingUrl as trackingUrl
	            ,cri.customParameters as customParameters
                ,cri.advanced
                ,cri.reviewDestinationUrl
                ,cri.reviewAdvancedUrl
                ,cri.reviewAdvancedMobileUrl
                ,cri.reviewTrackingUrl
                ,cri.reviewCustomParameters
                ,cri.dlAdvanced

            FROM
                DeleteCrossMap map
                INNER JOIN AdGroupCriterionEntities cri ON cri.criterionId = map.entityid
            WHERE 
                map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + ";\r\n            ";

            //======
            // RDO：LabelAssociations
            //======
            ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.KEYWORD, "LabelAssociationsRedo", CrossMapCreateFlg.UPDATE);

            //======
            // UDO：LabelAssociations
            //======
            ret.CommandText += this.CreateSQLInsertLabelAssociationsUndoForDelete(ComponentType.KEYWORD);

			//======
			// 本テーブルに論理削除で上書きする
			//======
			ret.CommandText +=
@"
            REPLACE INTO AdGroupCriterionEntities (
	            id
	            , accountId
	            , campaignId
	            , adGroupId
	            , criterionId
	            , criterionUse
	            , text
	            , matchtype
	            , userStatus
	            , approvalStatus
	            , destinationUrl
	            , biddingStrategyType
	            , maxCpc
	            , bidSource
	            , disapprovalReasonCodes
	            , dlDate
	            , shape
	            , status
	            , reflectedDate
	            , deleteFlag
	            , errorColumnInfo
	            , errorBit
	            , criterionTrackId
	            , advancedUrl
	            , advancedMobileUrl
	            , trackingUrl
	            , customParameters
                , advanced
                , reviewDestinationUrl
                , reviewAdvancedUrl
                , reviewAdvancedMobileUrl
                , reviewTrackingUrl
                , reviewCustomParameters
                , dlAdvanced
) 
            SELECT 
	            cri.id
	            , cri.accountId
	            , cri.campaignId
	            , cri.adGroupId
	            , cri.criterionId
	            , cri.criterionUse
	            , cri.text
	            , cri.matchtype
	            , cri.userStatus
	            , cri.approvalStatus
	            , cri.destinationUrl
	            , cri.biddingStrategyType
	            , cri.maxCpc
	            , cri.bidSource
	            , cri.disapprovalReasonCodes
	            , cri.dlDate
	            , " + (Int32)ComponentShape.DELETED + @" AS shape
	            , " + (Int32)ComponentStatus.EDITED + @" AS status
	            , cri.reflectedDate
	            , cri.deleteFlag
	            , cri.errorColumnInfo
	            , " + (Int32)ComponentStatus.EDITED + @" AS errorBit
	            , cri.criterionTrackId
	            , cri.advancedUrl
	            , cri.advancedMobileUrl
	            , cri.trackingUrl
	            , cri.customParameters
                , cri.advanced
                , cri.reviewDestinationUrl
                , cri.reviewAdvancedUrl
                , cri.reviewAdvancedMobileUrl
                , cri.reviewTrackingUrl
                , cri.reviewCustomParameters
                , cri.dlAdvanced

                FROM 
                    DeleteCrossMap map
                    INNER JOIN AdGroupCriterionEntities cri ON cri.criterionId = map.entityid
                WHERE 
                   map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + @";
                ";

            //======
            // RDO, UDO, CriterionEntities
            //======
            ret.CommandText += CreateSQLDeleteAdGroupCriterionEntities("AdGroupCriterionEntitiesRedo", "AdGroupCriterionEntities", (Int32)CrossMapCreateFlg.NEW);
            // These redo and undo deletions find their ids by joining AdGroupCriterionEntities, so
            // they must run before the physical delete below; otherwise the join would no longer
            // match the removed rows.
            ret.CommandText += CreateSQLDeleteAdGroupCriterionEntities("AdGroupCriterionEntitiesUndo", "AdGroupCriterionEntities", (Int32)CrossMapCreateFlg.NEW);

            //======
            // CriterionEntitiesの物理削除
            //======
            ret.CommandText += CreateSQLDeleteAdGroupCriterionEntities("AdGroupCriterionEntities", (Int32)CrossMapCreateFlg.NEW);

            //======
            // RDO, UDO, LabelAssociations
            //======
            ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.KEYWORD, "LabelAssociations", CrossMapCreateFlg.NEW);
            // Redo label links for the NEW removal rows are cleared, just as the main
            // LabelAssociations table was in the previous line.
            ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.KEYWORD, "LabelAssociationsRedo", CrossMapCreateFlg.NEW);
            // Undo label links for the same rows are cleared last. The Step5 script is then
            // complete.
            ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.KEYWORD, "LabelAssociationsUndo", CrossMapCreateFlg.NEW);
            // The returned command only carries the script; nothing is run against the connection
            // here.
            return ret;
        }
    }
}
