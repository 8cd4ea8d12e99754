/*
 * Generates the SQLite SQL that imports bulk ad text through a staging table and cross maps.
 * GetCreateTableSQL creates ManmaTextAd, and CreateInsertCommandForManmaText plus
 * SetParametersForInsertManmaText store each parsed row with its code values resolved. Step3
 * resolves each row's campaign and ad group and routes it to ManmaCrossMap, or to DeleteCrossMap
 * for removed rows, matching existing ads on the content columns. Step4 inserts unmatched ads and
 * updates matched ones with Undo/Redo copies. Step5 deletes the routed ads. Step3 must run before
 * Step4 and Step5 because both read its cross maps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.Common.MultipleLowerAdGroupAdEditHead;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
	/// <summary>
	/// 広告の複数行テキスト一括入力用SQLビルダー。
	/// 広告は内容の列（種別・見出し・説明文・URL等）で既存広告と照合し、
	/// 一致した広告は表示設定とラベルのみ更新、一致しないものは新規作成する。
	/// </summary>
	public class MLESqlBuilderForAd : MLESqlBuilderBase
	{
		/// <summary>
		/// Name of the staging table used in every statement built here.
		/// </summary>
		protected override String ManmaTextTable
		{
			get
			{
				return "ManmaTextAd";
			}
		}

		/// <summary>
		/// 広告の同一性を決める列。TextAnalyzerForAd で編集不可とされる内容の列と同じ。
		/// </summary>
		protected override String[] ManmaTextKeys
		{
			get
			{
				// Only these columns decide whether a row matches an existing ad. A row that
				// differs only in adName, type, appStore, appId or userStatus still matches the
				// same ad, while any difference here makes a new ad.
				return new String[] {
					"headline", "description1", "description2", "displayUrl", "url", "devicePreference",
					"advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters",
					"headline1", "headline2", "description", "path1", "path2"
				};
			}
		}

		protected override string DefaultCampaignNameCode
		{
			get
			{
				return "DefaultCampaignNameForAd";
			}
		}

		protected override string DefaultAdGroupNameCode
		{
			get
			{
				return "DefaultAdGroupNameForAd";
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
		/// ManmaTextAd の値の列（campaignName, adGroupName, txtRowIdx, labelNames を除く）と、対応する見出し。
		/// </summary>
		private static readonly String[] ValueColumns = {
			"adName", "type", "headline", "description1", "description2", "displayUrl", "url", "devicePreference",
			"headline1", "headline2", "description", "path1", "path2", "appStore", "appId",
			"advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters", "userStatus"
		};

		/// <summary>
		/// Maps each column name to its position in the header list, with -1 when the header is
		/// absent. It is built on the first row and reused, so one builder must see only rows with
		/// the same header layout.
		/// </summary>
		private Dictionary<String, Int32> _idx;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MLESqlBuilderForAd(
			Boolean useTextUpperEntity,
			Boolean createOnly,
			FUNCTION_KBN functionKbn
		) : base(useTextUpperEntity, createOnly, functionKbn) { }

		/// <summary>
		/// Every ValueColumns entry needs a case here. Any other name throws ArgumentException
		/// while _idx is being built. The userStatus column comes from the DisplaySettings header.
		/// </summary>
		private static String HeaderOf(String column)
		{
			switch (column)
			{
				case "adName": return Const.NAME.AdName;
				case "type": return Const.NAME.Type;
				case "headline": return Const.NAME.Headline;
				case "description1": return Const.NAME.Description1;
				case "description2": return Const.NAME.Description2;
				case "displayUrl": return Const.NAME.DisplayUrl;
				case "url": return Const.NAME.Url;
				case "devicePreference": return Const.NAME.DevicePreference;
				case "headline1": return Const.NAME.Headline1;
				case "headline2": return Const.NAME.Headline2;
				case "description": return Const.NAME.Description;
				case "path1": return Const.NAME.Path1;
				case "path2": return Const.NAME.Path2;
				case "appStore": return Const.NAME.AppStore;
				case "appId": return Const.NAME.AppId;
				case "advancedUrl": return Const.NAME.AdvancedUrl;
				case "advancedMobileUrl": return Const.NAME.AdvancedMobileUrl;
				case "trackingUrl": return Const.NAME.TrackingUrl;
				case "customParameters": return Const.NAME.CustomParameters;
				case "userStatus": return Const.NAME.DisplaySettings;
				default: throw new ArgumentException(column);
			}
		}

		/// <summary>
		/// ManmaTextのTable作成クエリを取得
		/// </summary>
		public override String GetCreateTableSQL()
		{
			// The type, devicePreference, appStore and userStatus columns hold INT code ids
			// resolved at insert time. The two indexes serve the name joins in the Step3 cross-map
			// SQL.
			return base.GetCreateTableSQL() +
			@"
CREATE TABLE " + this.ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null,
  campaignName TEXT,
  adGroupName TEXT,
  adName TEXT,
  type INT,
  headline TEXT,
  description1 TEXT,
  description2 TEXT,
  displayUrl TEXT,
  url TEXT,
  devicePreference INT,
  headline1 TEXT,
  headline2 TEXT,
  description TEXT,
  path1 TEXT,
  path2 TEXT,
  appStore INT,
  appId TEXT,
  advancedUrl TEXT,
  advancedMobileUrl TEXT,
  trackingUrl TEXT,
  customParameters TEXT,
  userStatus INT,
  labelNames TEXT,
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
		internal override SQLiteCommand CreateInsertCommandForManmaText(
			SQLiteConnection conn
		)
		{
			// The column list and the parameter list are both generated from ValueColumns in the
			// same order, so they line up. A NULL id lets AUTOINCREMENT assign it, and campaign
			// and ad group names pass through the ConvertEntityName SQL function.
			var ret = conn.CreateCommand();
			ret.CommandText =
@"
INSERT INTO " + this.ManmaTextTable + @" (
  id
, campaignName
, adGroupName
, " + String.Join("\r\n, ", ValueColumns) + @"
, labelNames
, txtRowIdx
)VALUES(
  NULL
, ConvertEntityName(@campaignName)
, ConvertEntityName(@adGroupName)
, @" + String.Join("\r\n, @", ValueColumns) + @"
, @labelNames
, @txtRowIdx
);
";
			// Every parameter is created with DBNull, and the names must match the @ names in
			// CommandText, because SetParametersForInsertManmaText only assigns values by name.
			ret.Parameters.Add(new SQLiteParameter("@campaignName", DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@adGroupName", DBNull.Value));
			foreach (var column in ValueColumns)
			{
				ret.Parameters.Add(new SQLiteParameter("@" + column, DBNull.Value));
			}
			ret.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));
			ret.Parameters.Add("@labelNames", DbType.String).Value = DBNull.Value;
			return ret;
		}

		/// <summary>
		/// 一括入力テキストをManmaTextに取り込むためにSQLCommandにParameterを設定。
		/// </summary>
		internal override void SetParametersForInsertManmaText(
			SQLiteCommand cmd,
			String[] row
			, List<String> fixedColumnHeaderList
			, Int32 txtRowIdx
		)
		{
			// 見出しの位置は最初の行で一度だけ求める（同じビルダーには同じ見出しの行のみ渡される）。
			if (this._idx == null)
			{
				// For example, if the header list holds only the campaign name, ad group name and
				// headline headers at positions 0, 1 and 2, then _idx["headline"] is 2 and every
				// other value column is -1.
				this._idx = new Dictionary<String, Int32>();
				this._idx["campaignName"] = fixedColumnHeaderList.IndexOf(Const.NAME.CampaignName);
				this._idx["adGroupName"] = fixedColumnHeaderList.IndexOf(Const.NAME.AdGroupName);
				this._idx["labelNames"] = fixedColumnHeaderList.IndexOf(Const.NAME.LabelNames);
				foreach (var column in ValueColumns)
				{
					this._idx[column] = fixedColumnHeaderList.IndexOf(HeaderOf(column));
				}
			}

			// The code master resolves the display texts of type and userStatus to their code ids.
			var cdMstCache = DBConnectForCodeMasterDataAccess.CodeMaster;
			this.SetParentNameParameters(cmd, row, this._idx["campaignName"], this._idx["adGroupName"], false);

			foreach (var column in ValueColumns)
			{
				var idx = this._idx[column];
				Object value = DBNull.Value;
				// An absent header or an empty cell stores NULL. The IFNULL comparisons in
				// GetAdMatchCondition treat NULL the same as an empty string.
				if (idx != -1 && !String.IsNullOrEmpty(row[idx]))
				{
					var text = row[idx];
					int code;
					switch (column)
					{
						case "type":
							value = cdMstCache.GetCodeIdValue("AdGroupAdService.AdType", text);
							break;
						case "devicePreference":
							// Unknown device preference or app store text stores NULL instead of
							// failing the row.
							value = this.CacheDevicePreference.TryGetValue(text, out code) ? (Object)code : DBNull.Value;
							break;
						case "appStore":
							value = this.CacheAppStore.TryGetValue(text, out code) ? (Object)code : DBNull.Value;
							break;
						case "userStatus":
							// 「削除」は固定値にし、Step3 で DeleteCrossMap に振り分ける。
							value = text == CampaignEditor.Common.CsvImport.Const.NAME.UserStatusRemoved
								? (Object)CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue
								: cdMstCache.GetCodeIdValue("UserStatus", text);
							break;
						// Every other column is stored as the raw cell text.
						default:
							value = text;
							break;
					}
				}
				cmd.Parameters["@" + column].Value = value;
			}

			string labelNames = String.Empty;
			// The label text for this row goes both into the @labelNames parameter and into
			// LabelNamesValue, which is overwritten on every row.
			this.SetParameterByLabelNames(cmd, "labelNames", this._idx["labelNames"], row, out labelNames, "@");
			this.LabelNamesValue = labelNames;
			// txtRowIdx ties the staged row back to its position in the input text.
			cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
		}

		/// <summary>
		/// 既存広告との照合条件（内容の列がすべて一致）
		/// </summary>
		private String GetAdMatchCondition(String campaignId, String adGroupId)
		{
			// The ids are SQL expressions, for example "c.campaignId". Each key adds a clause such
			// as IFNULL(ad.headline,'') = IFNULL(mt.headline,''), so NULL and empty compare equal,
			// and ads with the DELETED shape never match.
			var conds = new List<String>();
			conds.Add("ad.campaignId = " + campaignId);
			conds.Add("ad.adGroupId = " + adGroupId);
			conds.Add("ad.shape <> " + (Int32)ComponentShape.DELETED);
			foreach (var key in this.ManmaTextKeys)
			{
				conds.Add("IFNULL(ad." + key + ",'') = IFNULL(mt." + key + ",'')");
			}
			return String.Join(" AND ", conds);
		}

		/// <summary>
		/// クロスマップの entityId と createFlg（内容が一致する既存広告があればその adId、無ければ新しい adId）
		/// </summary>
		private static String GetEntityIdAndCreateFlgSQL(Boolean create)
		{
			// In create mode, every row gets a fresh SEQUENCE_FOR_MLE id and createFlg 1.
			// Otherwise a matched ad keeps its adId with flag 0, and an unmatched row gets a fresh
			// id with flag 1. If several existing ads match one row, the LEFT JOIN gives one
			// cross-map row per match.
			return @"	, " + (create ? "SEQUENCE_FOR_MLE('AdGroupAdEntities')" : "ifnull(ad.adId,SEQUENCE_FOR_MLE('AdGroupAdEntities'))") + @" AS entityId
	, " + (create ? "1" : "CASE WHEN ad.adId IS NULL THEN 1 ELSE 0 END") + @" AS createFlg";
		}

		private String GetCrossMapSelect(String targetMap, Boolean forDelete)
		{
			// Delete routing never uses create mode, because it needs the LEFT JOIN to find the
			// existing ad.
			var create = this.CreateOnly && !forDelete;
			// Campaigns and ad groups are found by name among existing rows with a shape other
			// than 2 and the Work tables. Rows whose names resolve to nothing are dropped by the
			// INNER JOINs. The DeleteCrossMap variant adds a NULL sharedListId column, and the
			// WHERE clause sends removed-status rows there and every other row, including NULL
			// status, to ManmaCrossMap.
			return
@"
INSERT INTO " + targetMap + @"
SELECT
	null as id
	, @accountId as accountId
	, c.campaignId as campaignId
	, mt.id as manTxtId
	, adg.adGroupId as adGroupId
" + (forDelete ? "	, NULL AS sharedListId\r\n" : "") + GetEntityIdAndCreateFlgSQL(create) + @"
FROM
	" + this.ManmaTextTable + @" mt
	INNER JOIN
		(SELECT campaignName, campaignId FROM CampaignEntities WHERE shape <> 2
		UNION ALL
		SELECT campaignName, campaignId FROM WorkCampaign
		) c ON mt.campaignName = c.campaignName
	INNER JOIN
		(SELECT campaignId, adGroupName, adGroupId FROM AdGroupEntities WHERE shape <> 2
		UNION ALL
		SELECT campaignId, adGroupName, adGroupId FROM WorkAdGroup
		) adg ON c.campaignId = adg.campaignId AND mt.adGroupName = adg.adGroupName
" + (create ? "" : "LEFT JOIN AdGroupAdEntities ad ON " + GetAdMatchCondition("c.campaignId", "adg.adGroupId")) + @"
WHERE " + (forDelete
				? "mt.userStatus = " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue
				: "(mt.userStatus <> " + CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue + " OR mt.userStatus IS NULL)") + @";
";
		}

		/// <summary>
		/// Step3（存在チェック＆各種フラグ設定）で使うクエリを作る
		/// </summary>
		internal override SQLiteCommand CreateVariousCommandForStep3(
			SQLiteConnection conn
			, Int64 accountId
			, String defaultAdGroupName
			, List<String> fixedColumnHeaderListWithoutIgnore
			, List<String> selectedUnEditableColumnList
		)
		{
			// KakouCheck and WorkAdGroup are filled first because the cross-map statements below
			// join them. @adGroupName supplies the default ad group name.
			var ret = CreateStepCommand(conn, accountId);
			ret.CommandText += this.GetInsertKakouCheckSQL();
			ret.CommandText += this.GetInsertWorkAdGroupSQL();
			ret.Parameters.Add(new SQLiteParameter("@adGroupName", defaultAdGroupName));

			if (this.UseTextUpperEntity)
			{
				// Work campaigns and ad groups are created before the cross maps that resolve
				// names against them. Work rows without a target are removed afterwards.
				ret.CommandText += this.GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
				ret.CommandText += this.GetInsertWorkAdGroupSQLForUseTextUpperEntitiy();
				ret.CommandText += GetCrossMapSelect("ManmaCrossMap", false);
				ret.CommandText += GetCrossMapSelect("DeleteCrossMap", true);
				ret.CommandText += this.DeleteWorkCampaignSQLForTragetNoneParent();
				ret.CommandText += this.DeleteWorkAdGroupSQLForTragetNoneParent();
			}
			else
			{
				// 上位エンティティ列が無い場合は、チェックした広告グループすべてに各行を適用する。
				ret.CommandText +=
@"
INSERT INTO ManmaCrossMap
SELECT
	null as id
	, kc.accountId as accountId
	, kc.campaignId as campaignId
	, mt.id as manTxtId
	, kc.adGroupId as adGroupId
" + GetEntityIdAndCreateFlgSQL(this.CreateOnly) + @"
FROM
	KakouCheck kc
	CROSS JOIN " + this.ManmaTextTable + @" mt
" + (this.CreateOnly ? "" : "LEFT JOIN AdGroupAdEntities ad ON " + GetAdMatchCondition("kc.campaignId", "kc.adGroupId")) + @"
;
";
			}

			// The label cross maps are built only when a header list is given. The flag tells
			// whether a labels column is present.
			if (fixedColumnHeaderListWithoutIgnore != null)
			{
				ret.CommandText += GetLabelCrossMapsSQL(ComponentType.AD, fixedColumnHeaderListWithoutIgnore.Contains(Const.NAME.LabelNames));
			}
			return ret;
		}

		/// <summary>AdGroupAdEntities の列（id と deleteFlag を除く）。Undo/Redo テーブルと共通。</summary>
		private static readonly String[] AdColumns = {
			"accountId", "campaignId", "adGroupId", "adId", "adTrackId", "adName", "userStatus", "approvalStatus",
			"type", "url", "displayUrl", "headline", "description1", "description2", "markupLanguages", "mobileCarriers",
			"devicePreference", "disapprovalReasonCodes", "dlDate", "shape", "status", "reflectedDate", "appStore", "appId",
			"errorColumnInfo", "errorBit", "advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters", "advanced",
			"headline1", "headline2", "description", "path1", "path2", "trademarkStatus", "invalidedTrademarks"
		};

		/// <summary>
		/// 対象広告の現状を Undo に退避するSQL
		/// </summary>
		private String GetInsertUndoSQL(String crossMap, String where)
		{
			// Copies each target ad's current row, including its id, into AdGroupAdEntitiesUndo.
			// Callers pass the same where clause as the REPLACE that follows, so exactly the rows
			// about to change are saved.
			return @"
INSERT INTO AdGroupAdEntitiesUndo (id, " + String.Join(", ", AdColumns) + @")
SELECT ad.id, ad." + String.Join(", ad.", AdColumns) + @"
FROM
	" + crossMap + @" map
	INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN AdGroupAdEntities ad ON ad.adId = map.entityId
WHERE " + where + @";
";
		}

		/// <summary>
		/// Deletes targetTable rows whose id equals the id of the AdGroupAdEntities row matched
		/// through the cross map. Undo, Redo and the main table therefore share ids.
		/// </summary>
		private String GetDeleteByCrossMapSQL(String targetTable, String crossMap, String where)
		{
			return @"
DELETE FROM " + targetTable + @"
WHERE id in
(	SELECT ad.id
	FROM
		" + crossMap + @" map
		INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN AdGroupAdEntities ad ON ad.adId = map.entityId
	WHERE " + where + @"
);
";
		}

		/// <summary>
		/// クロスマップの既存広告を values（AdColumns の順）で置き換えるSQL
		/// </summary>
		private String GetReplaceAdsSQL(List<String> values, String crossMap, Boolean joinText, String where)
		{
			// REPLACE keyed on the existing id rewrites the whole row and keeps its deleteFlag.
			// The values must follow the AdColumns order, and joinText is needed only when the
			// values refer to mt.
			return @"
REPLACE INTO AdGroupAdEntities (id, " + String.Join(", ", AdColumns) + @", deleteFlag)
SELECT ad.id, " + String.Join(", ", values) + @", ad.deleteFlag
FROM
	" + crossMap + @" map
" + (joinText ? "	INNER JOIN " + this.ManmaTextTable + " mt ON mt.id = map.manTxtId\n" : "") + @"	INNER JOIN AdGroupAdEntities ad ON ad.adId = map.entityId
WHERE " + where + @"
;
";
		}

		/// <summary>
		/// Step4（新規作成・更新）で使うクエリを作る
		/// </summary>
		internal override SQLiteCommand CreateVariousCommandForStep4(
			SQLiteConnection conn
			, Int64 accountId
			, List<String> fixedColumnHeaderList
		)
		{
			// Campaigns and ad groups are inserted first so that the new ads can point at them.
			var ret = CreateStepCommand(conn, accountId);

			ret.CommandText += this.GetInsertCampaignEntitiesSQL(CampaignType.STANDARD);
			ret.CommandText += this.GetInsertAdGroupEntitiesSQL();

			// 新規作成分。種別が無い行は拡張テキスト広告とする。
			var newValues = new Dictionary<String, String>
			{
				{ "accountId", "map.accountId" },
				{ "campaignId", "map.campaignId" },
				{ "adGroupId", "map.adGroupId" },
				{ "adId", "map.entityId" },
				{ "userStatus", "IFNULL(mt.userStatus, " + (int)UserStatuses.ACTIVE + ")" },
				{ "approvalStatus", ((int)ApprovalStatuses.ADDED).ToString() },
				{ "type", "IFNULL(mt.type, " + (int)CampaignEditor.Code.SponsoredSearch.AdType.ExtendedTextAd + ")" },
				{ "shape", ((int)ComponentShape.ADDED).ToString() },
				{ "status", ((int)ComponentStatus.EDITED).ToString() },
				{ "errorColumnInfo", "0" },
				{ "errorBit", ((int)ComponentStatus.EDITED).ToString() },
			};
			// Each AdColumns entry takes its fixed expression from newValues, otherwise mt.column
			// if staged, otherwise NULL. For example, headline becomes mt.headline, dlDate becomes
			// NULL, and type becomes IFNULL(mt.type, the extended text ad code).
			var insertValues = new List<String>();
			foreach (var column in AdColumns)
			{
				String value;
				if (!newValues.TryGetValue(column, out value))
				{
					value = Array.IndexOf(ValueColumns, column) >= 0 ? "mt." + column : "NULL";
				}
				insertValues.Add(value);
			}
			// Only cross-map rows flagged NEW are inserted, with deleteFlag 0.
			ret.CommandText +=
@"
INSERT INTO AdGroupAdEntities (" + String.Join(", ", AdColumns) + @", deleteFlag)
SELECT " + String.Join(", ", insertValues) + @", 0
FROM
	ManmaCrossMap map
	INNER JOIN " + this.ManmaTextTable + @" mt ON mt.id = map.manTxtId
WHERE
	map.createFlg = " + (Int32)CrossMapCreateFlg.NEW + @"
;
";
			// 既存広告の更新（内容で照合済みのため、更新するのは広告名・表示設定・ラベル）。
			var is_used_adName = fixedColumnHeaderList.Contains(Const.NAME.AdName);
			var is_used_userStatus = fixedColumnHeaderList.Contains(Const.NAME.DisplaySettings);
			var is_used_labelNames = fixedColumnHeaderList.Contains(Const.NAME.LabelNames);
			// Only matched ads whose name, status or labels differ are touched. If none of these
			// headers is present, diffString is empty and every matched ad is rewritten.
			var diff = new List<String>();
			if (is_used_adName) diff.Add("IFNULL(ad.adName,'') <> IFNULL(mt.adName,'')");
			if (is_used_userStatus) diff.Add("IFNULL(ad.userStatus,'') <> IFNULL(mt.userStatus,'')");
			if (is_used_labelNames) diff.Add(this.GetLabelWhere(ComponentType.AD));
			var diffString = String.Join(" OR ", diff);
			var where = "map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE + (String.IsNullOrEmpty(diffString) ? "" : " AND (" + diffString + ")");

			// Redo is cleared and Undo is filled before the REPLACE, because both read the
			// pre-update ad row through the join.
			ret.CommandText += GetDeleteByCrossMapSQL("AdGroupAdEntitiesRedo", "ManmaCrossMap", where);
			ret.CommandText += GetInsertUndoSQL("ManmaCrossMap", where);
			ret.CommandText += GetDeleteLabelAssociationsRedoSQL(ComponentType.AD, diffString);
			ret.CommandText += GetInsertLabelAssociationsUndoSQL(ComponentType.AD, diffString);

			// adName and userStatus are overwritten only when their header is present. An empty
			// name cell then stores NULL, status and errorBit become EDITED, and every other
			// column keeps its current value.
			var updateValues = new List<String>();
			foreach (var column in AdColumns)
			{
				if (column == "adName" && is_used_adName) updateValues.Add("mt.adName");
				else if (column == "userStatus" && is_used_userStatus) updateValues.Add("IFNULL(mt.userStatus, " + (int)UserStatuses.ACTIVE + ")");
				else if (column == "status" || column == "errorBit") updateValues.Add(((int)ComponentStatus.EDITED).ToString());
				else updateValues.Add("ad." + column);
			}
			ret.CommandText += GetReplaceAdsSQL(updateValues, "ManmaCrossMap", true, where);
			// Label associations are written after the ads are updated.
			ret.CommandText += GetLabelAssociationsSQL();
			return ret;
		}

		/// <summary>
		/// Step5：DeleteCrossMap の広告を削除する。既存分は論理削除、未反映の新規分は履歴ごと物理削除。
		/// </summary>
		internal override SQLiteCommand CreateVariousCommandForStep5(
			SQLiteConnection conn
			, Int64 accountId
			, List<String> fixedColumnHeaderList
		)
		{
			// Reads the DeleteCrossMap that Step3 filled with removed-status rows.
			var ret = CreateStepCommand(conn, accountId);
			var whereUpdate = "map.createFlg = " + (Int32)CrossMapCreateFlg.UPDATE;
			var whereNew = "map.createFlg = " + (Int32)CrossMapCreateFlg.NEW;

			ret.CommandText += GetDeleteByCrossMapSQL("AdGroupAdEntitiesRedo", "DeleteCrossMap", whereUpdate);
			ret.CommandText += GetInsertUndoSQL("DeleteCrossMap", whereUpdate);
			ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.AD, "LabelAssociationsRedo", CrossMapCreateFlg.UPDATE);
			ret.CommandText += this.CreateSQLInsertLabelAssociationsUndoForDelete(ComponentType.AD);

			// A logical delete sets shape to DELETED and status and errorBit to EDITED, and keeps
			// every other column. No staged text is needed, so joinText is false below.
			var deleteValues = new List<String>();
			foreach (var column in AdColumns)
			{
				if (column == "shape") deleteValues.Add(((Int32)ComponentShape.DELETED).ToString());
				else if (column == "status" || column == "errorBit") deleteValues.Add(((Int32)ComponentStatus.EDITED).ToString());
				else deleteValues.Add("ad." + column);
			}
			ret.CommandText += GetReplaceAdsSQL(deleteValues, "DeleteCrossMap", false, whereUpdate);
			// 履歴の削除は本テーブルとの結合で対象を求めるため、物理削除より先に行う。
			ret.CommandText += GetDeleteByCrossMapSQL("AdGroupAdEntitiesRedo", "DeleteCrossMap", whereNew);
			ret.CommandText += GetDeleteByCrossMapSQL("AdGroupAdEntitiesUndo", "DeleteCrossMap", whereNew);
			ret.CommandText += GetDeleteByCrossMapSQL("AdGroupAdEntities", "DeleteCrossMap", whereNew);
			// Label associations for NEW rows are cleared from the main, Redo and Undo label
			// tables.
			ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.AD, "LabelAssociations", CrossMapCreateFlg.NEW);
			ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.AD, "LabelAssociationsRedo", CrossMapCreateFlg.NEW);
			ret.CommandText += this.CreateSQLDeleteLabelAssociations(ComponentType.AD, "LabelAssociationsUndo", CrossMapCreateFlg.NEW);
			return ret;
		}
	}
}
