/*
 * Loads tabular text rows describing campaign targets (ad schedules or provinces) into the SQLite
 * staging table ManmaTextCampaignTarget, then generates the SQL that turns them into inserts,
 * updates and deletions of CampaignTargetEntities. The constructor fixes the target type from the
 * component type, and that type selects the key columns used to match staging rows to existing
 * targets. Each row goes through CreateInsertCommandForManmaText and
 * SetParametersForInsertManmaText, which convert province values, days and flags, and split start
 * and end times into hour and minute. Step 3 classifies every staging row, and in CreateOnly mode
 * every unmatched existing target, into ManmaCrossMap with a createFlg, matching campaigns either
 * by name (UseTextUpperEntity) or as every campaign in KakouCheck. Step 4 applies those flags: new
 * rows for INSERT, undo snapshots and replacements for UPDATE and UPDATE_DEL_INS, and soft or hard
 * deletes for DELETE and REMOVE in CreateOnly mode.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using static CampaignEditor.Common.MultipleLowerCampaignTargetEditHead.Const.NAME;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    using Const = CampaignEditor.Common.MultipleLowerCampaignTargetEditHead.Const;

    /// <summary>
    /// Column positions resolve once per instance from the first header list seen, so one instance
    /// serves a single header layout.
    /// </summary>
    public class MLESqlBuilderForCampaignTarget : MLESqlBuilderBase
    {
        /// <summary>
        /// Name of the staging table that GetCreateTableSQL creates and that every generated
        /// statement reads through alias mt.
        /// </summary>
        protected override string ManmaTextTable
        {
            get
            {
                return "ManmaTextCampaignTarget";
            }
        }

        /// <summary>
        /// Key columns of the staging table for the current componentType: the three schedule
        /// columns or just provinceCode, and null for any other component type.
        /// </summary>
        protected override string[] ManmaTextKeys
        {
            get
            {
                string[] _keys = null;
                switch (componentType)
                {
                    case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                        _keys = new string[] {
                            "dayOfWeek",
                            "startTime",
                            "endTime"
                        };
                        break;
                    case ComponentType.CAMPAIGN_TARGET_LOCATION:
                        _keys = new string[] {
                            "provinceCode"
                        };
                        break;
                    default:
                        break;
                }
                return _keys;
            }
        }

        /// <summary>
        /// Code of the default campaign name for this target kind; any other component type yields
        /// an empty string.
        /// </summary>
        protected override string DefaultCampaignNameCode
        {
            get
            {
                string _defaultCampaignNameCode = string.Empty;
                switch (componentType)
                {
                    case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                        _defaultCampaignNameCode = "DefaultCampaignNameForTargetDate";
                        break;
                    case ComponentType.CAMPAIGN_TARGET_LOCATION:
                        _defaultCampaignNameCode = "DefaultCampaignNameForTargetGeo";
                        break;
                    default:
                        break;
                }
                return _defaultCampaignNameCode;
            }
        }

        /// <summary>
        /// Empty because staging rows carry no ad group: the insert command never sets adGroupName.
        /// </summary>
        protected override string DefaultAdGroupNameCode => "";

        protected override string DefaultSharedListCode => "";

        /// <summary>
        /// Set by the constructor; it chooses ManmaTextKeys and DefaultCampaignNameCode.
        /// </summary>
        public ComponentType componentType { get; set; }

        /// <summary>
        /// Cast to int and written into the generated SQL as targetType; it also picks which key
        /// columns the join and NOT EXISTS clauses compare. For component types other than schedule
        /// and location it keeps its default, and then no key conditions are added.
        /// </summary>
        public camTargetType CampaignTargetType { get; set; }

        /**************************************************************/
        /* インデックス変数群(myVars)                                  */
        /**************************************************************/
        private int IDX_campaignName = int.MinValue;
        /// <summary>
        /// int.MinValue means not resolved yet; after InitIDXVar each field holds the column
        /// position in the header list, or -1 when that header is absent.
        /// </summary>
        private int IDX_dayOfWeek = int.MinValue;
        private int IDX_startTime = int.MinValue;
        private int IDX_endTime = int.MinValue;
        private int IDX_excluded = int.MinValue;
        private int IDX_provinceCode = int.MinValue;
        private int IDX_bidMultiplier = int.MinValue;
        /// <summary>
        /// Used for each row to turn a province value into a location code and then into that
        /// code's targeting status.
        /// </summary>
        DBConnectForGeographicLocationDataAccess geographicLocation = new DBConnectForGeographicLocationDataAccess();
        /// <summary>
        /// Passes the flags to the base, then derives CampaignTargetType: CAMPAIGN_TARGET_SCHDULE
        /// gives AD_SCHEDULE_TARGET and CAMPAIGN_TARGET_LOCATION gives PROVINCE_TARGET; other types
        /// leave it unset.
        /// </summary>
        public MLESqlBuilderForCampaignTarget(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, ComponentType _componentType) : base(useTextUpperEntity, createOnly, functionKbn)
        {
            componentType = _componentType;
            switch (componentType)
            {
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    CampaignTargetType = camTargetType.AD_SCHEDULE_TARGET;
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    CampaignTargetType = camTargetType.PROVINCE_TARGET;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resolves every column position by header name with List.IndexOf, so a missing header
        /// yields -1. Example: headers [CampaignName, ProvinceCode, BidMultiplier] give
        /// campaignName 0, provinceCode 1 and bidMultiplier 2, and -1 for dayOfWeek, startTime,
        /// endTime and excluded.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_campaignName = fixedColumnHeaderList.IndexOf(Const.NAME.CampaignName);
            IDX_dayOfWeek = fixedColumnHeaderList.IndexOf(Const.NAME.DayOfWeek);
            IDX_startTime = fixedColumnHeaderList.IndexOf(Const.NAME.StartTime);
            IDX_endTime = fixedColumnHeaderList.IndexOf(Const.NAME.EndTime);
            IDX_excluded = fixedColumnHeaderList.IndexOf(Const.NAME.Excluded);
            IDX_provinceCode = fixedColumnHeaderList.IndexOf(Const.NAME.ProvinceCode);
            IDX_bidMultiplier = fixedColumnHeaderList.IndexOf(Const.NAME.BidMultiplier);
        }

        /// <summary>
        /// Appends to the base script a drop-and-recreate of the staging table, so each run starts
        /// with it empty. startHour through endMinute are filled from the split times and are what
        /// schedule matching compares; the three indexes cover the campaign-name join and the two
        /// key sets.
        /// </summary>
        public override string GetCreateTableSQL()
        {
            return base.GetCreateTableSQL() + @"DROP TABLE IF EXISTS " + ManmaTextTable + @";
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  adGroupName TEXT, 
  dayOfWeek TEXT,
  startTime TEXT,
  endTime TEXT,
  excluded TEXT,
  provinceCode TEXT,
  targetingStatus INT,
  bidMultiplier DECIMAL,
  startHour TEXT,
  startMinute TEXT,
  endHour TEXT,
  endMinute TEXT,
  txtRowIdx INT
);
CREATE INDEX " + ManmaTextTable + @"_IX1
  on " + ManmaTextTable + @"(campaignName);

CREATE INDEX " + ManmaTextTable + @"_IX2
  on " + ManmaTextTable + @"(dayOfWeek, startTime, endTime);

CREATE INDEX " + ManmaTextTable + @"_IX3
  on " + ManmaTextTable + @"(provinceCode);
";
        }

        /// <summary>
        /// Builds one parameterised insert into the staging table. id is passed as NULL so
        /// AUTOINCREMENT assigns it, and that id later becomes manTxtId in ManmaCrossMap. The
        /// campaign name passes through the SQL function ConvertEntityName before it is stored.
        /// </summary>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = @"
INSERT INTO " + ManmaTextTable + @" (
  id 
, campaignName
, dayOfWeek
, startTime
, endTime
, excluded
, provinceCode
, targetingStatus
, bidMultiplier
, startHour
, startMinute
, endHour
, endMinute
, txtRowIdx
)VALUES(
  NULL
, ConvertEntityName(@campaignName)
, @dayOfWeek
, @startTime
, @endTime
, @excluded
, @provinceCode
, @targetingStatus
, @bidMultiplier
, @startHour
, @startMinute
, @endHour
, @endMinute
, @txtRowIdx
);
";
            //パラメータ
            cmd.Parameters.Add("@campaignName", DbType.String).Value = DBNull.Value;
            // Every parameter is registered here with DBNull, because
            // SetParametersForInsertManmaText assigns values through the name indexer, which needs
            // the parameter to exist.
            cmd.Parameters.Add("@dayOfWeek", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@startTime", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@endTime", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@excluded", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@provinceCode", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@targetingStatus", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@bidMultiplier", DbType.Decimal).Value = DBNull.Value;
            cmd.Parameters.Add("@startHour", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@startMinute", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@endHour", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@endMinute", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@txtRowIdx", DbType.Int32).Value = DBNull.Value;

            return cmd;
        }

        /// <summary>
        /// Fills the insert command for one row. txtRowIdx is stored with the row so results can be
        /// traced back to the source row.
        /// </summary>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // Positions come from the header list of the first call only; afterwards
            // IDX_campaignName is -1 or an index, never int.MinValue, so later calls skip
            // resolution.
            if (IDX_campaignName == int.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            // The campaign name gets DefaultCampaignName as its default value; the next three
            // columns are passed to SetParameterByInputValue without conversion.
            SetParameterWithDefaultValue(cmd, "campaignName", IDX_campaignName, row, DefaultCampaignName);
            SetParameterByInputValue(cmd, "startTime", IDX_startTime, row);
            SetParameterByInputValue(cmd, "endTime", IDX_endTime, row);
            SetParameterByInputValue(cmd, "bidMultiplier", IDX_bidMultiplier, row);

            // excluded and dayOfWeek are mapped through the cached enum lookups CacheExcludedType
            // and CacheDayOfWeek rather than stored as typed.
            SetParameterByEnumValue(cmd, "excluded", IDX_excluded, row, CacheExcludedType);
            SetParameterByEnumValue(cmd, "dayOfWeek", IDX_dayOfWeek, row, CacheDayOfWeek);

            // Province code and status stay DBNull when the column is absent (-1) or the cell is
            // null or empty; the -1 test runs first so row[-1] is never read. The status is looked
            // up from the converted code, not from the raw cell.
            object geocodeValue = DBNull.Value;
            object geocodeStatusValue = DBNull.Value;
            if (IDX_provinceCode != -1 && !string.IsNullOrEmpty(row[IDX_provinceCode]))
            {
                geocodeValue = geographicLocation.GetGeographicLocationCode(row[IDX_provinceCode]);
                geocodeStatusValue = geographicLocation.GetGeographicLocationStatus(geocodeValue.ToString());
            }
            cmd.Parameters["@provinceCode"].Value = geocodeValue;
            // targetingStatus is kept per staging row and copied into the target row by the insert
            // and replace statements.
            cmd.Parameters["@targetingStatus"].Value = geocodeStatusValue;

            // The start time is split into hour and minute for the schedule match keys; an absent
            // column or empty cell leaves both DBNull.
            object startHour = DBNull.Value;
            object startMinute = DBNull.Value;
            if (IDX_startTime != -1 && !string.IsNullOrEmpty(row[IDX_startTime]))
            {
                SetSplitTime(row[IDX_startTime], out startHour, out startMinute);
            }
            cmd.Parameters["@startHour"].Value = startHour;
            cmd.Parameters["@startMinute"].Value = startMinute;

            // The end time is split on its own, so a row may have the start pair set and the end
            // pair null, or the reverse.
            object endHour = DBNull.Value;
            object endMinute = DBNull.Value;
            if (IDX_endTime != -1 && !string.IsNullOrEmpty(row[IDX_endTime]))
            {
                SetSplitTime(row[IDX_endTime], out endHour, out endMinute);
            }
            cmd.Parameters["@endHour"].Value = endHour;
            cmd.Parameters["@endMinute"].Value = endMinute;

            //Excelの行番号
            cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
        }

        /// <summary>
        /// Splits an H:M value on ':' and parses both parts with int.Parse. Example: "09:30" gives
        /// hour 9 and minute 30, then the minute is replaced by the code-master id string for "30"
        /// under CampaignTargetService.MinuteOfHour; the hour stays an int. Parts after the second
        /// are ignored, a value without ':' throws IndexOutOfRangeException at splitValue[1], and a
        /// non-numeric part throws FormatException.
        /// </summary>
        private void SetSplitTime(string rowValue, out object hourValue, out object minuteValue)
        {
            string[] splitValue = rowValue.Split(':');
            hourValue = int.Parse(splitValue[0]);
            minuteValue = int.Parse(splitValue[1]);
            minuteValue = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString("CampaignTargetService.MinuteOfHour", minuteValue.ToString());
        }

        /// <summary>
        /// Builds the step-3 batch that fills ManmaCrossMap. The statements are concatenated into
        /// one CommandText and run in order: first the campaign source that the cross-map SQL
        /// reads, then the mapping of staging rows, then, in CreateOnly mode, the deletion rows for
        /// existing targets.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            SQLiteCommand cmd = conn.CreateCommand();

            // @accountId is read by both text-upper-entity statements and by the tree deletion
            // statement; the tree insert takes accountId from KakouCheck instead.
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // With UseTextUpperEntity, the cross-map SQL appended below reads WorkCampaign, which
            // the statement added here fills; otherwise the later statements read KakouCheck.
            if (UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
            }
            else
            {
                cmd.CommandText += GetInsertKakouCheckSQLForCampaign();
            }

            if (UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity();
                // Only in CreateOnly mode are existing targets without a matching staging row
                // flagged for deletion; otherwise they are left untouched.
                if (CreateOnly)
                {
                    cmd.CommandText += GetDeleteManmaCrossMapSQLForUseTextUpperEntity();
                }
            }
            else
            {
                cmd.CommandText += GetInsertManmaCrossMapSQLForUseTree();
                if (CreateOnly)
                {
                    cmd.CommandText += GetDeleteManmaCrossMapSQLForUseTree();
                }
            }

            return cmd;
        }

        /// <summary>
        /// Copies every campaign in ManmaCheck into KakouCheck with no ad group and createFlg
        /// UPDATE; the two tree statements then apply the staging rows to each of these campaigns.
        /// </summary>
        private string GetInsertKakouCheckSQLForCampaign()
        {
            return @"
INSERT INTO KakouCheck
	SELECT
		NULL as id,
		mc.accountId,
		mc.campaignId,
        NULL as adGroupId,
		" + (int)CrossMapCreateFlg.UPDATE + @" as createFlg
	FROM
		ManmaCheck mc
;
";
        }

        /// <summary>
        /// Maps each staging row to a campaign by name and to an existing target by this type's key
        /// columns, producing one ManmaCrossMap row per match. createFlg is INSERT when no live
        /// target matches, otherwise UPDATE or UPDATE_DEL_INS as decided below.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {
            //kakou_check変数がない場合はManmaTextupperentityを代わりに参考に
            // entityが作成yesとnoどっちでも判定
            string coreSql = @"
                                INSERT INTO ManmaCrossMap
                                SELECT " +
                                    "null as id" +
                                    ", @accountId as accountId" +
                                    ", c.campaignId as campaignId" +
                                    ", mt.id as manTxtId" + @"
                                    , null as adGroupId";
            // A matched row keeps the existing targetId; an unmatched row takes a new value from
            // SEQUENCE_FOR_MLE, which later becomes the inserted target's targetId.
            coreSql += ", IFNULL(ct.targetId, SEQUENCE_FOR_MLE('CampaignTargetEntities')) AS entityId";

            // For a province target the flag is UPDATE only when excluded is equal and
            // bidMultiplier differs; for a schedule target only bidMultiplier is compared.
            // Example: excluded unchanged and bid 1.0 to 1.5 gives UPDATE, while a changed
            // excluded gives UPDATE_DEL_INS. Equal bids also reach ELSE, and if either
            // bidMultiplier is NULL the <> yields NULL, which likewise gives UPDATE_DEL_INS.
            coreSql = coreSql + @", CASE WHEN ct.id IS NULL THEN " + (int)CrossMapCreateFlg.INSERT + @"
                          ELSE 
                            CASE WHEN ";
            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + "ct.excluded = mt.excluded AND";
                    break;
                default:
                    break;
            }
            coreSql = coreSql + @"
                        ct.bidMultiplier <> mt.bidMultiplier
                        THEN " + (int)CrossMapCreateFlg.UPDATE + @"
                            ELSE " + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @"
                            END
                          END AS createFlg";
            coreSql = coreSql + @"
                        FROM " + ManmaTextTable + @" mt";
            // Campaign names resolve against non-deleted CampaignEntities plus WorkCampaign. A
            // staging row whose name matches neither source is dropped by the INNER JOIN, and a
            // name present in both sources yields one cross-map row per source because of UNION
            // ALL.
            coreSql = coreSql + @"
	                        INNER JOIN 
		                        (SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                        CampaignEntities
		                        WHERE
			                        shape <> " + (int)ComponentShape.DELETED + @"
		                        UNION ALL
		                        SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                            WorkCampaign
		                        ) c ON mt.campaignName = c.campaignName";
            // The LEFT JOIN keeps unmatched staging rows, so they become INSERT rows.
            coreSql = coreSql + @"
                        LEFT JOIN CampaignTargetEntities ct 
                            ON ct.campaignId = c.campaignId
                            AND ct.targetType = " + (int)CampaignTargetType;

            // Key conditions depend on the type: provinceCode alone, or the day plus the split
            // start and end hour and minute. The staging-side minute holds the code-master id
            // produced by SetSplitTime.
            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + @"
                                AND ct.provinceCode = mt.provinceCode";
                    break;

                case camTargetType.AD_SCHEDULE_TARGET:
                    coreSql = coreSql + @"
                            AND ct.dayOfWeek = mt.dayOfWeek
                            AND ct.startHour = mt.startHour
                            AND ct.startMinute = mt.startMinute
                            AND ct.endHour = mt.endHour
                            AND ct.endMinute = mt.endMinute";
                    break;
            }
            // The deleted-shape filter sits in the ON clause, so a deleted target counts as no
            // match and yields INSERT instead of dropping the staging row.
            coreSql = coreSql + @"
                    AND ct.shape <> " + (int)ComponentShape.DELETED + ";";

            return coreSql;
        }

        /// <summary>
        /// For every campaign named in the staging table, finds its live targets of this type that
        /// no staging row of the same campaign matches by key, and records them with a null
        /// manTxtId. createFlg is DELETE for targets whose shape is not ADDED and REMOVE for
        /// targets still ADDED; DISTINCT collapses the repeats that come from joining one
        /// campaign's many staging rows.
        /// </summary>
        private string GetDeleteManmaCrossMapSQLForUseTextUpperEntity()
        {
            //kakou_check変数がない場合はManmaTextupperentityを代わりに参考に
            // entityが作成yesとnoどっちでも判定
            string coreSql = @"
                                INSERT INTO ManmaCrossMap
                                SELECT DISTINCT
	                                null as id
	                                , @accountId as accountId
	                                , c.campaignId as campaignId
	                                , null as manTxtId
                                    , null as adGroupId";
            coreSql += ", ct.targetId AS entityId";
            coreSql = coreSql + @", CASE WHEN ct.shape <> " + (int)ComponentShape.ADDED + @" THEN " + (int)CrossMapCreateFlg.DELETE + @" ELSE " + (int)CrossMapCreateFlg.REMOVE + @" END AS createFlg";
            coreSql = coreSql + @"
                        FROM " + ManmaTextTable + @" mt";
            coreSql = coreSql + @"
	                        INNER JOIN 
		                        (SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                        CampaignEntities
		                        WHERE
			                        shape <> " + (int)ComponentShape.DELETED + @"
		                        UNION ALL
		                        SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                            WorkCampaign
		                        ) c ON mt.campaignName = c.campaignName";
            // Only live targets of this type are candidates, and the INNER JOIN drops campaigns
            // that have none.
            coreSql = coreSql + @"
                                INNER JOIN CampaignTargetEntities ct 
                                    ON ct.campaignId = c.campaignId
                                    AND ct.targetType = " + (int)CampaignTargetType + @"
                                    AND ct.shape <> " + (int)ComponentShape.DELETED;

            // A single staging row with the same campaign name and equal keys is enough to keep
            // the target out of the deletion set.
            coreSql = coreSql + @"
                        WHERE
                            NOT EXISTS (
                            SELECT * FROM " + ManmaTextTable + @" mt2
                            WHERE 
                                mt2.campaignName = c.campaignName";
            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + @"
                                AND ct.provinceCode = mt2.provinceCode";
                    break;

                case camTargetType.AD_SCHEDULE_TARGET:
                    coreSql = coreSql + @"
                            AND ct.dayOfWeek = mt2.dayOfWeek
                            AND ct.startHour = mt2.startHour
                            AND ct.startMinute = mt2.startMinute
                            AND ct.endHour = mt2.endHour
                            AND ct.endMinute = mt2.endMinute";
                    break;
            }
            coreSql += ");";
            return coreSql;
        }

        /// <summary>
        /// Applies every staging row to every campaign in KakouCheck through the CROSS JOIN, so the
        /// staging campaignName does not pick the campaign here. Example: 3 campaigns and 4 staging
        /// rows give 12 cross-map rows, each flagged as in the text-upper-entity variant.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTree()
        {
            //kakou_check変数がある場合はその変数を追加
            // entityが作成yesとnoどっちでも判定
            string coreSql = @"
            INSERT INTO ManmaCrossMap
            SELECT " +
            "null as id" +
            ", kc.accountId as accountId" +
            ", kc.campaignId as campaignId" +
            ", mt.id as manTxtId" + @"
                , kc.adGroupId as adGroupId";
            coreSql += ", IFNULL(ct.targetId, SEQUENCE_FOR_MLE('CampaignTargetEntities')) AS entityId";

            coreSql = coreSql + @", CASE WHEN ct.id IS NULL THEN " + (int)CrossMapCreateFlg.INSERT + @"
                          ELSE 
                            CASE WHEN ";
            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + "ct.excluded = mt.excluded AND";
                    break;

                default:
                    break;
            }

            coreSql = coreSql + @"
                        ct.bidMultiplier <> mt.bidMultiplier
                        THEN " + (int)CrossMapCreateFlg.UPDATE + @"
                            ELSE " + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @"
                            END
                          END AS createFlg";
            coreSql = coreSql + @"
            FROM
	            KakouCheck kc
                CROSS JOIN " + ManmaTextTable + @" mt
            ";
            // Target matching uses the KakouCheck campaign together with the same key conditions
            // and the same deleted filter in the ON clause as the text-upper-entity variant.
            coreSql = coreSql + @"
                        LEFT JOIN CampaignTargetEntities ct 
                            ON ct.campaignId = kc.campaignId
                            AND ct.targetType = " + (int)CampaignTargetType;

            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + @"
                                AND ct.provinceCode = mt.provinceCode";
                    break;

                case camTargetType.AD_SCHEDULE_TARGET:
                    coreSql = coreSql + @"
                            AND ct.dayOfWeek = mt.dayOfWeek
                            AND ct.startHour = mt.startHour
                            AND ct.startMinute = mt.startMinute
                            AND ct.endHour = mt.endHour
                            AND ct.endMinute = mt.endMinute";
                    break;
            }

            coreSql = coreSql + @"
                    AND ct.shape <> " + (int)ComponentShape.DELETED + ";";

            return coreSql;
        }

        /// <summary>
        /// Records each live target of this type in a KakouCheck campaign that no staging row
        /// matches by key, whatever that row's campaign name; DELETE or REMOVE is chosen from shape
        /// as in the text-upper-entity deletion.
        /// </summary>
        private string GetDeleteManmaCrossMapSQLForUseTree()
        {
            //kakou_check変数がある場合はその変数を追加
            // entityが作成yesとnoどっちでも判定
            string coreSql = @"
                                INSERT INTO ManmaCrossMap
                                SELECT " +
                                    "null as id" +
                                    ", @accountId as accountId" +
                                    ", ct.campaignId as campaignId" +
                                    ", ct.id as manTxtId" + @"
                                    , null as adGroupId";
            coreSql += ", ct.targetId AS entityId";
            coreSql = coreSql + @", CASE WHEN ct.shape <> " + (int)ComponentShape.ADDED + @" THEN " + (int)CrossMapCreateFlg.DELETE + @" ELSE " + (int)CrossMapCreateFlg.REMOVE + @" END AS createFlg";
            coreSql = coreSql + @" FROM CampaignTargetEntities ct
                          INNER JOIN KakouCheck kc2 
                            ON ct.campaignId = kc2.campaignId
                            AND ct.targetType = " + (int)CampaignTargetType + @"
                            AND ct.shape <> " + (int)ComponentShape.DELETED;
            // The subquery ties the target back to its KakouCheck campaign, so a staging row with
            // equal keys keeps the target.
            coreSql = coreSql + @"
                        WHERE
                           NOT EXISTS ( 
                            SELECT
                              * 
                            FROM
                              KakouCheck kc 
                              CROSS JOIN " + ManmaTextTable + @" mt2 
                            WHERE
                              kc.campaignId = ct.campaignId ";
            switch (CampaignTargetType)
            {
                case camTargetType.PROVINCE_TARGET:
                    coreSql = coreSql + @"
                                AND ct.provinceCode = mt2.provinceCode";
                    break;

                case camTargetType.AD_SCHEDULE_TARGET:
                    coreSql = coreSql + @"
                            AND ct.dayOfWeek = mt2.dayOfWeek
                            AND ct.startHour = mt2.startHour
                            AND ct.startMinute = mt2.startMinute
                            AND ct.endHour = mt2.endHour
                            AND ct.endMinute = mt2.endMinute";
                    break;
            }
            coreSql += ");";
            return coreSql;
        }

        /// <summary>
        /// Applies the cross map as one concatenated command. Campaign entities are written first,
        /// then in CreateOnly mode the DELETE and REMOVE targets are handled, then INSERT rows are
        /// added, and finally UPDATE and UPDATE_DEL_INS rows are rewritten.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(
            SQLiteConnection conn,
            long accountId,
            List<string> fixedColumnHeaderList
        )
        {
            SQLiteCommand cmd = conn.CreateCommand();

            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            cmd.CommandText += GetInsertCampaignEntitiesSQL(CampaignType.ALL);

            // Only CreateOnly mode acts on existing targets, consuming the DELETE and REMOVE flags
            // written in step 3.
            if (CreateOnly)
            {
                cmd.CommandText += GetDeleteCampaignTargetEntitiesSQLCreateOnly();
                cmd.CommandText += GetRemoveCampaignTargetEntitiesSQLCreateOnly();
            }

            cmd.CommandText += GetInsertCampaignTargetEntitiesSQL();
            // Runs after the insert and touches only UPDATE and UPDATE_DEL_INS rows; it adds no
            // SQL when no flagged column yields a change condition.
            cmd.CommandText += GetUpdateCampaignTargetEntitiesSQL(fixedColumnHeaderList);

            return cmd;
        }

        /// <summary>
        /// Returns null, so this class builds no step-5 command.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(
            SQLiteConnection conn,
            long accountId,
            List<string> fixedColumnHeaderList
        )
        {
            return null;
        }

        /// <summary>
        /// Creates one CampaignTargetEntities row per INSERT cross-map row, taking targetId from
        /// map.entityId and the values from the staging row. shape and status are ADDED, errorBit
        /// is Edited, and fields such as dlDate, reflectedDate and responseTargetId start NULL.
        /// </summary>
        private string GetInsertCampaignTargetEntitiesSQL()
        {
            return @"
INSERT INTO CampaignTargetEntities(
    id
  , accountId
  , campaignId
  , targetType
  , targetId
  , dayOfWeek
  , startHour
  , startMinute
  , endHour
  , endMinute
  , excluded
  , provinceCode
  , networkCoverageType
  , platformName
  , bidMultiplier
  , dlDate
  , shape
  , status
  , reflectedDate
  , deleteFlag
  , errorColumnInfo
  , targetingStatus
  , mutateFlg
  , responseTargetId
  , errorBit
)
SELECT
	NULL AS id
	, map.accountId AS accountId
	, map.campaignId AS campaignId
    , " + (int)CampaignTargetType + @" AS targetType
	, map.entityId AS targetId
	, mt.dayOfWeek AS dayOfWeek
	, mt.startHour AS startHour
	, mt.startMinute AS startMinute
	, mt.endHour AS endHour
	, mt.endMinute AS endMinute
	, mt.excluded AS excluded
	, mt.provinceCode AS provinceCode
    , NULL AS networkCoverageType
    , NULL AS platformName
	, mt.bidMultiplier AS bidMultiplier
	, NULL AS dlDate
	, " + (int)ComponentShape.ADDED + @" AS shape
	, " + (int)ComponentShape.ADDED + @" AS status
	, NULL AS reflectedDate
    , NULL AS deleteFlag 
    , 0 AS errorColumnInfo
    , mt.targetingStatus AS targetingStatus 
    , NULL AS mutateFlg  
    , NULL AS responseTargetId
	, " + (int)ErrorBit.Edited + @" AS errorBit
FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.INSERT + @"
;
";
        }

        /// <summary>
        /// A column takes part in the update only when its header is in the list; StartTime turns
        /// on both startHour and startMinute, and EndTime turns on both end columns. Example:
        /// headers with only BidMultiplier make bidMultiplier the one true flag for the change
        /// check and for GetUpdateColName.
        /// </summary>
        private string GetUpdateCampaignTargetEntitiesSQL(List<string> fixedColumnHeaderList)
        {
            string updateCampaignTargetEntitiesSQL = string.Empty;

            bool isUpdateDayOfWeek = fixedColumnHeaderList.Contains(Const.NAME.DayOfWeek);
            bool isUpdateStartHour = false;
            bool isUpdateStartMinute = false;
            if (fixedColumnHeaderList.Contains(Const.NAME.StartTime))
            {
                isUpdateStartHour = true;
                isUpdateStartMinute = true;
            }
            bool isUpdateEndHour = false;
            bool isUpdateEndMinute = false;
            if (fixedColumnHeaderList.Contains(Const.NAME.EndTime))
            {
                isUpdateEndHour = true;
                isUpdateEndMinute = true;
            }
            bool isUpdateExcluded = fixedColumnHeaderList.Contains(Const.NAME.Excluded);
            bool isUpdateProvinceCode = fixedColumnHeaderList.Contains(Const.NAME.ProvinceCode);
            bool isBitMultiplier = fixedColumnHeaderList.Contains(Const.NAME.BidMultiplier);

            Dictionary<string, bool> dicFlagForValueChangedCheck = new Dictionary<string, bool> {
                { "dayOfWeek", isUpdateDayOfWeek },
                { "startHour", isUpdateStartHour },
                { "startMinute", isUpdateStartMinute },
                { "endHour", isUpdateEndHour },
                { "endMinute", isUpdateEndMinute },
                { "excluded", isUpdateExcluded },
                { "provinceCode", isUpdateProvinceCode },
                { "bidMultiplier", isBitMultiplier },
            };
            List<string> whereList = GetWhereListForValueChangedCheck(dicFlagForValueChangedCheck, "mt", "ct");

            // With no condition, no redo, undo or replace SQL is generated at all.
            if (whereList.Count <= 0)
            {
                return updateCampaignTargetEntitiesSQL;
            }

            // Conditions are joined with OR, so a target qualifies when any flagged column
            // differs.
            string where = string.Join(@" OR ", whereList);

            // The order matters: redo rows are cleared and the undo snapshot is taken from
            // CampaignTargetEntities before REPLACE overwrites those rows.
            updateCampaignTargetEntitiesSQL += GetDeleteCampaignTargetEntitiesRedoSQL(where);
            updateCampaignTargetEntitiesSQL += GetInsertCampaignTargetEntitiesUndoSQL(where);
            updateCampaignTargetEntitiesSQL += GetReplaceCampaignTargetEntitiesSQL(where, dicFlagForValueChangedCheck);

            return updateCampaignTargetEntitiesSQL;
        }

        /// <summary>
        /// キャンペーンターゲットResplaceSQL
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        private string GetReplaceCampaignTargetEntitiesSQL(string where, Dictionary<string, bool> dicFlagForValueChangedCheck)
        {
            // Rewrites each qualifying target, copying its id, account, campaign, type and
            // targetId and choosing each editable column's source through GetUpdateColName. status
            // becomes ADDED, errorBit becomes Edited, targetingStatus comes from the staging row,
            // and mutateFlg becomes MUTATE_REMOVE_ADD for UPDATE_DEL_INS while UPDATE rows keep
            // the old value; shape is kept.
            string replaceCampaignTargetEntitiesSQL = string.Empty;

            replaceCampaignTargetEntitiesSQL = replaceCampaignTargetEntitiesSQL + @"
REPLACE INTO CampaignTargetEntities (
    id
  , accountId
  , campaignId
  , targetType
  , targetId
  , dayOfWeek
  , startHour
  , startMinute
  , endHour
  , endMinute
  , excluded
  , provinceCode
  , networkCoverageType
  , platformName
  , bidMultiplier
  , dlDate
  , shape
  , status
  , reflectedDate
  , deleteFlag
  , errorColumnInfo
  , targetingStatus
  , mutateFlg
  , responseTargetId
  , errorBit
) 
SELECT 
	  ct.id
	, ct.accountId
	, ct.campaignId
	, ct.targetType
	, ct.targetId

    ," + GetUpdateColName("dayOfWeek", dicFlagForValueChangedCheck) + @"

    ," + GetUpdateColName("startHour", dicFlagForValueChangedCheck) + @"
    ," + GetUpdateColName("startMinute", dicFlagForValueChangedCheck) + @"
    ," + GetUpdateColName("endHour", dicFlagForValueChangedCheck) + @"
    ," + GetUpdateColName("endMinute", dicFlagForValueChangedCheck) + @"

    ," + GetUpdateColName("excluded", dicFlagForValueChangedCheck) + @"
    ," + GetUpdateColName("provinceCode", dicFlagForValueChangedCheck) + @"
	, ct.networkCoverageType
	, ct.platformName
    ," + GetUpdateColName("bidMultiplier", dicFlagForValueChangedCheck) + @"
	, ct.dlDate
    , ct.shape

	, " + (int)ComponentShape.ADDED + @" AS status
	, ct.reflectedDate
	, ct.deleteFlag
	, ct.errorColumnInfo

	, mt.targetingStatus

    , CASE WHEN map.createFlg =" + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @" THEN " + Const.VALUE.MUTATE_REMOVE_ADD + @" ELSE ct.mutateFlg END AS mutateFlg

    , ct.responseTargetId
	, " + (int)ErrorBit.Edited + @" AS errorBit
FROM
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN CampaignTargetEntities ct ON ct.targetId = map.entityid
	WHERE map.createFlg IN (" + (int)CrossMapCreateFlg.UPDATE + ", " + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @")
";
            if (!string.IsNullOrEmpty(where))
            {
                replaceCampaignTargetEntitiesSQL = replaceCampaignTargetEntitiesSQL + @"AND (" + where + ")";
            }
            replaceCampaignTargetEntitiesSQL += ";";

            return replaceCampaignTargetEntitiesSQL;
        }

        /// <summary>
        /// キャンペーンターゲットdelete_redo_SQL
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        private string GetDeleteCampaignTargetEntitiesRedoSQL(string where)
        {
            // Clears redo history for the targets about to be rewritten, using the same cross-map
            // selection and change condition as the replace.
            string deleteCampaignTargetEntitiesRedoSQL = @"
DELETE FROM CampaignTargetEntitiesRedo
WHERE id in 
(   SELECT ct.id FROM
        ManmaCrossMap map 
        INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
        INNER JOIN CampaignTargetEntities ct ON ct.targetId = map.entityid
        WHERE map.createFlg IN (" + (int)CrossMapCreateFlg.UPDATE + ", " + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @")

";
            // mt is joined only so that the change condition, written against aliases mt and ct,
            // can be appended here.
            if (!string.IsNullOrEmpty(where))
            {
                deleteCampaignTargetEntitiesRedoSQL = deleteCampaignTargetEntitiesRedoSQL + @"AND (" + where + ")";
            }
            deleteCampaignTargetEntitiesRedoSQL += ");";

            return deleteCampaignTargetEntitiesRedoSQL;
        }

        /// <summary>
        /// キャンペーンターゲットinsert_undo_SQL
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        private string GetInsertCampaignTargetEntitiesUndoSQL(string where)
        {
            // Copies the current state of each qualifying target into CampaignTargetEntitiesUndo
            // with saveId NULL, before the replace changes it.
            string insertCampaignTargetEntitiesRedoSQL = string.Empty;
            insertCampaignTargetEntitiesRedoSQL = insertCampaignTargetEntitiesRedoSQL + @"
INSERT INTO CampaignTargetEntitiesUndo(
    saveId
  , id
  , accountId
  , campaignId
  , targetType
  , targetId
  , dayOfWeek
  , startHour
  , startMinute
  , endHour
  , endMinute
  , excluded
  , provinceCode
  , networkCoverageType
  , platformName
  , bidMultiplier
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , targetingStatus
  , mutateFlg
  , responseTargetId
  , errorBit
)
SELECT 
      NULL AS saveId
      , ct.id
      , ct.accountId
      , ct.campaignId
      , ct.targetType
      , ct.targetId
      , ct.dayOfWeek
      , ct.startHour
      , ct.startMinute
      , ct.endHour
      , ct.endMinute
      , ct.excluded
      , ct.provinceCode
      , ct.networkCoverageType
      , ct.platformName
      , ct.bidMultiplier
      , ct.dlDate
      , ct.shape
      , ct.status
      , ct.reflectedDate
      , ct.errorColumnInfo
      , ct.targetingStatus
      , ct.mutateFlg
      , ct.responseTargetId
      , ct.errorBit
	FROM
		ManmaCrossMap map
        INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN CampaignTargetEntities ct ON ct.targetId = map.entityid
	WHERE map.createFlg IN (" + (int)CrossMapCreateFlg.UPDATE + ", " + (int)CrossMapCreateFlg.UPDATE_DEL_INS + @")
";
            if (!string.IsNullOrEmpty(where))
            {
                insertCampaignTargetEntitiesRedoSQL = insertCampaignTargetEntitiesRedoSQL + @"AND (" + where + ")";
            }
            insertCampaignTargetEntitiesRedoSQL += ";";

            return insertCampaignTargetEntitiesRedoSQL;
        }

        /// <summary>
        /// Physically deletes the targets flagged REMOVE, which step 3 flags that way only when
        /// their shape is ADDED.
        /// </summary>
        private string GetRemoveCampaignTargetEntitiesSQLCreateOnly()
        {
            return @"
DELETE FROM CampaignTargetEntities" + GetWhereForCreateOnly(CrossMapCreateFlg.REMOVE) + ";";
        }

        /// <summary>
        /// For targets flagged DELETE: clear redo, copy into undo, then mark deleted. The undo copy
        /// must come before the UPDATE changes shape.
        /// </summary>
        private string GetDeleteCampaignTargetEntitiesSQLCreateOnly()
        {
            return GetDeleteCampaignTargetEntitiesRedoSQL() + GetInsertCampaignTargetEntitiesUndoSQL() + GetDeleteCampaignTargetEntities();
        }

        /// <summary>
        /// Soft delete: shape becomes DELETED, status ADDED and errorBit Edited, and the rows stay
        /// in the table.
        /// </summary>
        private string GetDeleteCampaignTargetEntities()
        {
            return @"
UPDATE CampaignTargetEntities SET 
     shape = " + (int)ComponentShape.DELETED + @"
    ,status = " + (int)ComponentShape.ADDED + @" 
    ,errorBit =  " + (int)ErrorBit.Edited + GetWhereForCreateOnly(CrossMapCreateFlg.DELETE) + @"
;";
        }
        private string GetDeleteCampaignTargetEntitiesRedoSQL()
        {
            return @"
DELETE FROM CampaignTargetEntitiesRedo" + GetWhereForCreateOnly(CrossMapCreateFlg.DELETE) + @"
;";


        }

        /// <summary>
        /// Same undo snapshot as the overload that takes a where, but selected by createFlg DELETE
        /// and without joining the staging table.
        /// </summary>
        private string GetInsertCampaignTargetEntitiesUndoSQL()
        {
            string insertCampaignTargetEntitiesRedoSQL = string.Empty;
            insertCampaignTargetEntitiesRedoSQL = insertCampaignTargetEntitiesRedoSQL + @"
INSERT INTO CampaignTargetEntitiesUndo(
    saveId
  , id
  , accountId
  , campaignId
  , targetType
  , targetId
  , dayOfWeek
  , startHour
  , startMinute
  , endHour
  , endMinute
  , excluded
  , provinceCode
  , networkCoverageType
  , platformName
  , bidMultiplier
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , targetingStatus
  , mutateFlg
  , responseTargetId
  , errorBit
)
SELECT 
      NULL AS saveId
      , ct.id
      , ct.accountId
      , ct.campaignId
      , ct.targetType
      , ct.targetId
      , ct.dayOfWeek
      , ct.startHour
      , ct.startMinute
      , ct.endHour
      , ct.endMinute
      , ct.excluded
      , ct.provinceCode
      , ct.networkCoverageType
      , ct.platformName
      , ct.bidMultiplier
      , ct.dlDate
      , ct.shape
      , ct.status
      , ct.reflectedDate
      , ct.errorColumnInfo
      , ct.targetingStatus
      , ct.mutateFlg
      , ct.responseTargetId
      , ct.errorBit
	FROM
		ManmaCrossMap map
		INNER JOIN CampaignTargetEntities ct ON ct.targetId = map.entityid
	WHERE 
		map.createFlg = " + (int)CrossMapCreateFlg.DELETE + ";";
            return insertCampaignTargetEntitiesRedoSQL;
        }

        /// <summary>
        /// Selects the ids of targets whose targetId equals the entityId of a cross-map row
        /// carrying the given flag; the CreateOnly redo, delete and remove statements share it.
        /// </summary>
        private string GetWhereForCreateOnly(CrossMapCreateFlg createFlg)
        {
            return @"
WHERE id in 
(   SELECT ct.id FROM
        ManmaCrossMap map 
        INNER JOIN CampaignTargetEntities ct ON ct.targetId = map.entityid
WHERE map.createFlg = " + (int)createFlg + @")
";
        }

        /// <summary>
        /// Reorders the arguments for the base overload and fixes the staging alias to mt and the
        /// target alias to ct.
        /// </summary>
        private string GetUpdateColName(string colName, Dictionary<string, bool> dicFlag, string defaultValue = null)
        {
            return GetUpdateColName(dicFlag, colName, "mt", "ct", defaultValue);
        }
    }
}
