/*
 * Builds and fills a temporary SQLite database for a bulk CSV import of one component type, checks
 * the loaded rows, and provides commands that copy the results into import-wide tables.
 * CreateTable attaches the account database and creates the ImportError, ImportCrossMap and
 * ImportWork tables, which collect results across components. Execute then picks a
 * component-specific SQL builder, creates that component's working tables, loads each CSV row
 * through CsvIntoManmaText, and runs a fixed series of check commands, each followed by a cleanup
 * delete. The remaining command factories copy per-component tables (ManmaTextNG, ManmaCrossMap,
 * Work tables, cross maps) into the Import tables. State set in Execute (SqlBuilder,
 * FixedColumnHeaderList) is read by the row loader, so Execute assigns it before loading.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.SSForm.Create.MultipleLowerEntity.Function;

using Microsoft.VisualBasic.FileIO;

using System;
using System.IO;
using System.Data.SQLite;
using System.Collections.Generic;
using static CampaignEditor.Common.MultipleLowerCampaignEditHead;
using System.Linq;
using static CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead;
using static CampaignEditor.Common.MultipleLowerCampaignSharedSetEditHead;
using static CampaignEditor.Common.RetargetingList;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// Temporary-database maker for CSV import; it adds the import result tables and copy commands
    /// on top of the TempDBMaker base, whose TempDbPath field receives the database path in
    /// OpenNewTempDB.
    /// </summary>
    public class TempDBMakerCSV : TempDBMaker
    {
        /// <summary>
        /// Account id shared by CreateTable, Execute and OpenNewTempDB; it stays 0 until one of the
        /// first two assigns it, and OpenNewTempDB puts its current value into the database name.
        /// </summary>
        long AccountId;
        string TempDbName;
        /// <summary>
        /// Component-specific builder chosen in Execute; it supplies the CREATE, INSERT, check and
        /// cleanup commands for the component's working tables, and CsvIntoManmaText reads it, so
        /// it must be set first.
        /// </summary>
        internal MLESqlBuilderBase SqlBuilder;
        bool UseTextUpperEntity;
        bool CreateOnly;
        /// <summary>
        /// Column headers of the fixed CSV layout, assigned in Execute; CsvIntoManmaText passes
        /// this field, not its own parameter, to the builder when binding each row.
        /// </summary>
        List<string> FixedColumnHeaderList;
        /// <summary>
        /// Holds the most recent import-error insert command; InsertImportError builds a new
        /// command on each call and replaces it.
        /// </summary>
        SQLiteCommand InsertErrorInfoCmd;


        /// <summary>
        /// Creates the cross-component result tables; it must run once on a fresh connection before
        /// any of the copy commands below, since they insert into these tables.
        /// </summary>
        internal void CreateTable(SQLiteConnection conn, long accountId)
        {
            // The account id is set here: the attach below reads it before Execute sets it.
            this.AccountId = accountId;
            TempDBMaker.AttachAccountDB(conn, AccountId);

            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // The script holds several CREATE statements separated by semicolons, and a single
                // ExecuteNonQuery runs them all in order; rerunning it on the same database fails
                // because none uses IF NOT EXISTS.
                cmd.CommandText = GetCreateTableSQL();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 取込処理からエラー出力情報を登録するメソッド
        /// </summary>
        ///<param name="conn">DBコネクション</param>
        ///<param name="dto">取込エラー情報を格納したクラス</param>
        internal void InsertImportError(SQLiteConnection conn, ImportErrorDto dto)
        {
            // The command comes with every parameter bound to DBNull, and the five assignments
            // below overwrite all of them, so each insert carries only this dto's values.
            InsertErrorInfoCmd = CreateInsertCommandForImportError(conn);

            InsertErrorInfoCmd.Parameters["@txtRowIdx"].Value = dto.TxtRowIdx;
            InsertErrorInfoCmd.Parameters["@columnName"].Value = dto.ColumnName;
            InsertErrorInfoCmd.Parameters["@columnValue"].Value = dto.ColumnValue;
            InsertErrorInfoCmd.Parameters["@errorType"].Value = dto.ErrorType;
            InsertErrorInfoCmd.Parameters["@component"].Value = dto.Component;

            // The id column gets NULL in the INSERT, so the AUTOINCREMENT key assigns the next id
            // and rows keep insertion order.
            InsertErrorInfoCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one script for ImportError, ImportCrossMap, the ImportWork tables for campaigns,
        /// ad groups, feed items, shared lists and labels, and two indexes; the column order here
        /// is what the positional INSERT ... SELECT commands further down rely on.
        /// </summary>
        private string GetCreateTableSQL()
        {
            //取込エラー出力用テーブル作製
            var sql = @"
CREATE TABLE ImportError(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null,
  txtRowIdx INT,
  columnName TEXT,
  columnValue TEXT,
  errorType INT,
  component INT
); 
";
            //クロスマップ格納先テーブル作製
            sql += @"
CREATE TABLE ImportCrossMap(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  campaignId LONG, 
  manTxtId INTEGER, 
  adGroupId LONG, 
  sharedListId LONG, 
  entityId LONG,
  createFlg INT,
  component INT not null
) ;
";

            // Work tables keep the id-to-name pairs resolved for campaigns, ad groups and so on,
            // filled later from the per-component Work tables.
            sql += @"
CREATE TABLE ImportWorkCampaign(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  campaignId LONG
) ;
";

            sql += @"
CREATE TABLE ImportWorkAdGroup(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignId LONG,
  adGroupName TEXT,
  adGroupId LONG
) ;";

            sql += @"
CREATE TABLE ImportWorkFeedItem(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  placeholderType INT,
  feedAttributeTextValue TEXT,
  feedAttributeUrlValue TEXT,
  feedAttributePhoneValue TEXT,
  devicePreference INT,
  startDate TEXT,
  endDate TEXT,  
  scheduling TEXT,  
  feedItemId LONG,
  advancedUrl TEXT,
  advancedMobileUrl TEXT,
  trackingUrl TEXT,
  customParameters TEXT,
  createFlg INT
) ;";

            sql += @"
CREATE TABLE ImportWorkAccountShared(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  sharedListId LONG,
  sharedListName TEXT
) ;

CREATE TABLE ImportWorkLabel(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null,
  labelName TEXT,
  labelId LONG
);";

            // Indexes on the row number of errors and on manTxtId of cross-map entries, the
            // columns that error counts and row lookups filter on.
            sql += @"
CREATE INDEX ImportError_IX1
  on ImportError(txtRowIdx);

CREATE INDEX ImportCrossMap_IX1
  on ImportCrossMap(manTxtId);
";

            return sql;
        }

        /// <summary>
        /// 取込エラー情報を登録するINSERTコマンドを作成する。
        /// </summary>
        ///<param name="conn">DBコネクション</param>
        private SQLiteCommand CreateInsertCommandForImportError(SQLiteConnection conn)
        {
            // Built fresh on each call with all five parameters preset to DBNull, so the caller
            // sets values by name without adding parameters.
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO ImportError (
  id 
, txtRowIdx 
, columnName
, columnValue 
, errorType 
, component 
)VALUES(
  NULL
, @txtRowIdx 
, @columnName
, @columnValue
, @errorType 
, @component 
);";

            // Each name must match a placeholder in the INSERT text; InsertImportError looks
            // parameters up by these exact strings.
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@columnName", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@columnValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@errorType", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@component", System.DBNull.Value));

            return cmd;
        }

        /// <summary>
        /// 一括登録を実行する。
        /// </summary>
        internal void Execute(long accountId,
            ComponentType componentType,
            bool createOnly,
            bool useTextUpperEntity,
            List<UpperTreeNode> selectedNodeList,
            List<string> fixedColumnHeaderList,
            TextAnalyzerBase analyzer,
            string inputFileName,
            string enc,
            bool isFirstLineHeader,
            string colDelimiter,
            SQLiteConnection conn,
            bool isFirst,
            long feedFolderId = 0,
            string feedFolderName = "",
            CsvFileType AdCustemizerType = CsvFileType.NORMAL,
            List<PlaceholderField> FixedColumnTypeList = null,
            bool campLvMode = false)
        {
            // Header names that the analyzer treats as uneditable; used at the end to pick the
            // highlighted columns passed to the step-3 command.
            var UneditableHeaderList = analyzer.UNEDITABLE_HEADER_LIST;

            this.AccountId = accountId;
            this.UseTextUpperEntity = useTextUpperEntity;
            this.CreateOnly = createOnly;

            // Ad-customizer feed items get a builder that also takes the feed folder id, folder
            // name and CSV layout type; every other component uses folder 0, an empty name and the
            // NORMAL layout, and only they take campLvMode.
            if(componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER)
            {
                SqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(componentType, UseTextUpperEntity, CreateOnly, FUNCTION_KBN.CSV_IMPORT,false,TargetListType.DEFAULT,0, feedFolderId, feedFolderName, AdCustemizerType, AccountId);
                // In the column layout, the builder needs the ordinal of each string-key column
                // counted among key columns only: for a type list [STRING_KEY, TEXT, STRING_KEY]
                // the result is [1, 2], not the list positions. FixedColumnTypeList must be
                // non-null on this path.
                if (AdCustemizerType == CsvFileType.AD_CUSTOMIZER_COLUMN)
                {
                    int count = 1;
                    List<int> KeyColumnId = new List<int>();
                    for (int i = 0; i < FixedColumnTypeList.Count; i++)
                    {
                        if (FixedColumnTypeList[i] == PlaceholderField.AD_CUSTOMIZER_STRING_KEY)
                        {
                            KeyColumnId.Add(count);
                            count++;
                        }
                    }
                    ((MLESqlBuilderForAdCustomizer)SqlBuilder).KeyColumnId = KeyColumnId;
                }
            }
            else
            {
                SqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(componentType, UseTextUpperEntity, CreateOnly, FUNCTION_KBN.CSV_IMPORT, campLvMode, TargetListType.DEFAULT, 0,0,"",CsvFileType.NORMAL, AccountId);
            }
            this.FixedColumnHeaderList = fixedColumnHeaderList;

            // Runs before the tables are created and rows are loaded, so the sequence helper is
            // ready on this connection before CsvIntoManmaText inserts any row.
            SequenceForMLEFunction.Init(conn);

            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // On later calls the previous component's working tables still exist under the
                // same names, so they are dropped first; GetDropTableSQL drops most of them
                // without IF EXISTS, so a non-first call expects the tables a previous Execute
                // created.
                if (!isFirst)
                {//二回目以降はDROPを作成したCSV名をつけて実行する。
                    cmd.CommandText = GetDropTableSQL();
                    cmd.ExecuteNonQuery();
                }
                
                //各コンポーネント用のテーブル作製
                cmd.CommandText = SqlBuilder.GetCreateTableSQL();
                // The builder's CREATE script defines ManmaText, ManmaTextNG and the other working
                // tables for this component; the insert commands built next target them.
                cmd.ExecuteNonQuery();
            }




            //生成したSQLをCommandにする
            var cmdManmaText = SqlBuilder.CreateInsertCommandForManmaText(conn);
            // Built alongside the others and handed to CsvIntoManmaText, though the row loop there
            // only executes the main and label commands.
            var cmdManmaTextNG = SqlBuilder.CreateInsertCommandForManmaTextNG(conn);
            var cmdTextLabel = SqlBuilder.CreateInsertCommandForManmaTextLabel(conn);
            

            // Loads every CSV row into the working text table before any check runs, since the
            // checks below all read rows from it.
            CsvIntoManmaText(componentType, inputFileName, fixedColumnHeaderList, enc, cmdManmaText, cmdManmaTextNG, isFirstLineHeader, colDelimiter, cmdTextLabel);

            //更新を含む取込時のみ重複チェックを行う
            if (!createOnly)
            {
                // Passed to the generic duplicate check; it is false for keyword, negative
                // keyword, retargeting and shared-set components, which take the default branch of
                // the switch below.
                bool truebiddingStrategyName = true;
                if (componentType == ComponentType.KEYWORD
                    || componentType == ComponentType.NEGATIVE_CAMPAIGN_KEYWORD
                    || componentType == ComponentType.NEGATIVE_AD_GROUP_KEYWORD
                    || componentType == ComponentType.RETARGETING_RELATION
                    || componentType == ComponentType.CAMPAIGN_SHARED_SET)
                {
                    truebiddingStrategyName = false;
                }

                SQLiteCommand duplicateCmd;
                // Campaigns, ads, feed items and feed-item relations each have a dedicated
                // duplicate query; every other component uses the generic one. The relation query
                // also takes the header list.
                switch (componentType)
                {
                    case ComponentType.Campaign:
                        duplicateCmd = SqlBuilder.CreateInsertCommandForManmaTextCampaignDuplicateError(conn);
                        break;
                    case ComponentType.AD:
                        duplicateCmd = SqlBuilder.CreateInsertCommandForManmaTextAdDuplicateError(conn);
                        break;
                    case ComponentType.FEEDITEM:
                    case ComponentType.FeedItemDynamicText:
                    case ComponentType.FeedItemDynamicSitelink:
                    case ComponentType.FeedItemDynamicLocation:
                    case ComponentType.FEEDITEM_CALLOUTTEXT:
                    case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                        duplicateCmd = SqlBuilder.CreateInsertCommandForManmaTextFeedItemDuplicateError(conn);
                        break;
                    case ComponentType.FEEDITEM_RELATION:
                    case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    case ComponentType.FEEDITEM_RELATION_PHONE:
                    case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    case ComponentType.FeedAttributeNumber:
                    case ComponentType.FeedAttributeUrl:
                    case ComponentType.FeedAttributePhoneNumber:
                    case ComponentType.FeedAttributeText:
                    case ComponentType.FilterRelation:
                    case ComponentType.FeedItemRelationMod:
                    case ComponentType.FilterRelationMod:
                        duplicateCmd = SqlBuilder.CreateInsertCommandForManmaTextFeedItemRelationDuplicateError(conn, fixedColumnHeaderList);
                        break;
                    default:
                        duplicateCmd = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, truebiddingStrategyName);
                        break;
                }

                // Wrapping the chosen command in using disposes it after the single run.
                using (SQLiteCommand cmd = duplicateCmd)
                {
                    cmd.ExecuteNonQuery();
                }
            }

            //コンポーネントごとに調査するまえにcleanしておく
            using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
            {
                cmd.ExecuteNonQuery();
            }

            string entityName;
            // Each component runs its own checks, and every check is followed by the same cleanup
            // delete so the next check only sees rows that passed. Components with no case here
            // skip straight to the label step.
            switch (componentType)
            {
                case ComponentType.Campaign:
                    // Checks the bidding strategy column, then DAS campaign types; the name is
                    // assigned here though the campaign check commands do not take it.
                    entityName = CampaignEditor.Common.MultipleLowerCampaignEditHead.Const.NAME.BiddingStrategyName;

                    //デフォルトスターテジーの必要情報の設定行以下はDAS、スタンダードの両方で安全のためにやっておく
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForNotExistBiddingStrategy(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaCampaignDASCampaignTypeError(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }


                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;

                case ComponentType.AdGroup:

                        using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        break;
                case ComponentType.FEEDITEM_RELATION:
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                case ComponentType.FeedAttributeNumber:
                case ComponentType.FeedAttributeUrl:
                case ComponentType.FeedAttributePhoneNumber:
                case ComponentType.FeedAttributeText:
                case ComponentType.FilterRelation:
                    entityName = CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId;

                    // Relation components check, in this order, that the feed item id exists, that
                    // one id is not set more than once, and that the campaign type fits, with a
                    // cleanup after each.
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextNotExistFeedItemIdError(conn, entityName,componentType))
                    {//フィードIDの必要情報の設定行以下は拡張テキスト版レスポンシブ版両方で安全のためにやっておく
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextMultipleSettingOnSameIdError(conn,entityName))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextFeedItemRelationCampaignTypeError(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;

                case ComponentType.FEEDITEM:
                case ComponentType.FeedItemDynamicText:
                case ComponentType.FeedItemDynamicSitelink:
                case ComponentType.FeedItemDynamicLocation:
                    entityName = CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId;
                    // Plain and dynamic feed items only check that the feed item id exists.
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextNotExistFeedItemIdError(conn, entityName,componentType))
                    {//フィードIDの必要情報の設定行以下は拡張テキスト版レスポンシブ版両方で安全のためにやっておく
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case ComponentType.RETARGETING_RELATION:
                case ComponentType.RetargetingListRelationMod:
                    // Records retargeting relations whose list does not exist in the account.
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForRetargetingListRelationByNotExistList(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    entityName = CampaignEditor.Common.MultipleLowerCampaignSharedSetEditHead.Const.NAME.SharedListName;
                    // Shared-set links are checked by shared list name.
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextCampaignSharedSetIDNotExistError(conn, entityName))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case ComponentType.PAGE_FEED:
                case ComponentType.PAGE_FEED_RELATION:
                case ComponentType.PageFeedItemMod:
                    // Page feed components only get the campaign-type check.
                    using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForManmaTextPageFeedRelationCampaignTypeError(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    break;
            }

            // Only these four components load labels in CsvIntoManmaText, so only they check label
            // errors.
            if (componentType == ComponentType.Campaign
             || componentType == ComponentType.AdGroup
             || componentType == ComponentType.AD
             || componentType == ComponentType.TextAd)
            {
                using (SQLiteCommand cmd = SqlBuilder.CreateInsertCommandForRelatedErrorLabel(conn))
                {//ラベルを取り込んだエンティティを削除するのではなく、該当ラベルのみ取り消す。
                    cmd.ExecuteNonQuery();
                }
                using (SQLiteCommand cmd = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }


            // Keeps fixed headers that the analyzer marks as uneditable, in header order; for
            // headers [A, B, C] and uneditable [C, A] the result is [A, C].
            List<string> HighLightedColumnList = fixedColumnHeaderList.Where(UneditableHeaderList.Contains).ToList();
            // Drops null or empty headers, so a blank column header never reaches the default
            // ad-group-name step.
            List<string> DefaultAdGroupNameColumnList = fixedColumnHeaderList.Where(c => !string.IsNullOrEmpty(c)).ToList();

            // Runs last, after all checks and cleanups, with the builder's default ad group name
            // and both column lists.
            using (SQLiteCommand cmd = SqlBuilder.CreateVariousCommandForStep3(conn, AccountId, SqlBuilder.DefaultAdGroupName, DefaultAdGroupNameColumnList, HighLightedColumnList))
            {
                cmd.ExecuteNonQuery();
            }

        }


        /// <summary>
        /// 一括登録実行。共通部分。
        /// </summary>
        private void CsvIntoManmaText(ComponentType componentType, string inputFileName,
            List<string> fixedColumnHeaderList, string enc, SQLiteCommand cmdManmaText, SQLiteCommand cmdManmaTextNG,
            bool isFirstLineHeader, string colDelimiter, SQLiteCommand cmdTextLabel)
        {          
            int lineCnt = 0;
            // The file is opened read-only with FileShare.Read, so other readers may keep it open,
            // but a writer holding it makes this open fail.
            using (FileStream inputFileFs = new FileStream(inputFileName, FileMode.Open, FileAccess.Read,
                FileShare.Read))
            using (TextFieldParser sr = new TextFieldParser(inputFileFs, System.Text.Encoding.GetEncoding(enc)))
            {
                sr.TextFieldType = FieldType.Delimited;
                // A single delimiter string is set; quoted fields are handled by TextFieldParser's
                // own delimited-field parsing.
                sr.SetDelimiters(colDelimiter);
                while (!sr.EndOfData)
                {
                    // When the first line is a header, it is read and discarded before the first
                    // data row. After that, each loop pass reads exactly one row.
                    if (lineCnt == 0 && isFirstLineHeader) //1行目がフィールド名だとして読み込み。
                    {
                        // If the file holds only a header, EndOfData was false at loop entry, so
                        // the ReadFields below returns null and the break ends the loop.
                        sr.ReadFields();
                    }

                    lineCnt++;
                    string[] buff = sr.ReadFields(); ;
                    if (buff == null)
                    {
                        break;
                    }
                    // The last field must hold the row number as an integer: for fields ["Camp1",
                    // "Group1", "17"] the row is 17, used as the row key for the insert and the
                    // label rows. A non-numeric value throws and stops the load.
                    int row = Int32.Parse(buff[buff.Length - 1]);

                    // Binds this row's fields by the fixed header layout into the existing
                    // command, which is then reused for every row.
                    SqlBuilder.SetParametersForInsertManmaText(cmdManmaText, buff, FixedColumnHeaderList, row);
                    cmdManmaText.ExecuteNonQuery();

                    if(componentType == ComponentType.Campaign ||
                        componentType == ComponentType.AdGroup ||
                        componentType == ComponentType.TextAd ||
                        componentType == ComponentType.AD)
                    {
                        // Label rows are written after the text row they belong to, keyed by the
                        // same row number.
                        SqlBuilder.InsertIntoManmaTextLabel(cmdTextLabel, row);
                    }


                }
            }
        }



        internal SQLiteConnection OpenNewTempDB()
        {
            // Removes any existing temporary database file before a new one is created, so each
            // import starts from an empty file.
            var tempdb = new SSDbConnection();

            SSDbConnection.DeleteTemporaryDatabaseFile();

            // The tick count makes each name distinct: account 42 gives "42_CsvImport_" followed
            // by the current ticks; AccountId is 0 here if neither CreateTable nor Execute has run
            // yet.
            TempDbName = AccountId + "_CsvImport_" + DateTime.Now.Ticks;

            // Journaling and synchronous writes are turned off for the temporary file, trading
            // crash durability for insert speed.
            var conn = tempdb.CreateTeomporaryDatabaseConnection(TempDbName, out TempDbPath,
                                                                             journalMode: SQLiteJournalModeEnum.Off,
                                                                             synchronizationMode: SynchronizationModes.Off);

            conn.Open();

            return conn;
        }

        /// <summary>
        /// Returns the drops for the per-component working tables; only the two custom cross-map
        /// tables use IF EXISTS, so every other table named here must exist or the statement fails
        /// partway.
        /// </summary>
        public string GetDropTableSQL()
        {
            return @"DROP TABLE ManmaCheck;" +
            @"DROP TABLE KakouCheck;" +
            @"DROP TABLE ManmaTextNG;" +
            @"DROP TABLE ManmaCrossMap;" +
            @"DROP TABLE WorkCampaign;" +
            @"DROP TABLE WorkAdGroup;" +
            @"DROP TABLE WorkAccountShared;" +
            @"DROP TABLE DeleteCrossMap;" +
            @"DROP TABLE WorkFeedItem;" +
            @"DROP TABLE IF EXISTS CustomCrossMap;" +
            @"DROP TABLE IF EXISTS CustomCrossMapShared;" +
            @"DROP TABLE WorkLabel;" +
            @"DROP TABLE LabelCrossMap;"+
            @"DROP TABLE ManmaTextLabel;";
        }

        /// <summary>
        /// ManmaTextNG→取込エラーテーブルへ格納するINSERTステートメントを作成。
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextNGtoImportError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Copies each rejected row into ImportError, storing ngReason as errorType and leaving
            // columnValue NULL; the caller must add and set @component, since this command has no
            // parameters of its own.
            cmd.CommandText = @"
INSERT INTO ImportError(
  txtRowIdx
, columnName
, errorType
, component
)
SELECT 
  txtRowIdx
, columnName
, ngReason 
, @component
FROM ManmaTextNG 
ORDER BY txtRowIdx;
";
            return cmd;
        }

        /// <summary>
        /// ManmaCrossMap→取込クロスマップテーブルへ格納するINSERTステートメントを作成。
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaCrossMapToImportCrossMap(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // The INSERT has no column list, so the SELECT must follow ImportCrossMap's column
            // order exactly; NULL id lets AUTOINCREMENT assign it, and sharedListId is always NULL
            // for these entries.
            cmd.CommandText = @"
INSERT INTO ImportCrossMap
SELECT 
  NULL as id
, accountId
, campaignId
, manTxtId
, adGroupId
, NULL AS sharedListId
, entityId
, createFlg
, @component
FROM ManmaCrossMap;
";
            return cmd;
        }

        /// <summary>
        /// WorkCampaign→ImportWorkCampaignへ格納するINSERTステートメントを作成。
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForWorkCampaignToImportWorkCampaign(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Copies resolved campaign name and id pairs; NULL id lets ImportWorkCampaign assign
            // its own key.
            cmd.CommandText = @"
INSERT INTO ImportWorkCampaign
SELECT 
NULL as id
, campaignName
, campaignId
FROM WorkCampaign;
";
            return cmd;
        }

        /// <summary>
        /// WorkAdGroup→ImportWorkAdGroupへ格納するINSERTステートメントを作成。
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForWorkAdGroupToImportWorkAdGroup(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Column order here matches ImportWorkAdGroup: campaignId, adGroupName, adGroupId.
            cmd.CommandText = @"
INSERT INTO ImportWorkAdGroup
SELECT 
NULL as id
, campaignId
, adGroupName
, adGroupId
FROM WorkAdGroup;
";
            return cmd;
        }

        /// <summary>
        /// WorkFeedItem→ImportWorkFeedItemへ格納するINSERTステートメントを作成。
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForWorkFeedItemToImportWorkFeedItem(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Copies every WorkFeedItem column positionally, so both tables must keep the same
            // column order for values to land in the right place.
            cmd.CommandText = @"
INSERT INTO ImportWorkFeedItem
SELECT 
NULL as id
,  placeholderType
,  feedAttributeTextValue
,  feedAttributeUrlValue
,  feedAttributePhoneValue
,  devicePreference
,  startDate
,  endDate
,  scheduling
,  feedItemId
,  advancedUrl
,  advancedMobileUrl
,  trackingUrl
,  customParameters
,  createFlg
FROM WorkFeedItem;
";
            return cmd;
        }

        /// <summary>
        /// Copies shared list id and name pairs into ImportWorkAccountShared.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForWorkAccountSharedToImportWorkAccountShared(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO
	ImportWorkAccountShared
SELECT 
	NULL AS id
,	sharedListId
,	sharedListName
FROM WorkAccountShared;
";
            return cmd;
        }

        internal SQLiteCommand CreateInsertCommandForCustomCrossMapToImportCrossMap(SQLiteConnection conn, string customCrossMapName)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO ImportCrossMap
SELECT 
  NULL as id
, accountId
, campaignId
, manTxtId
, adGroupId
, NULL AS sharedListId
, entityId
, createFlg
, @component
FROM " + customCrossMapName + ";\r\n";

            return cmd;
        }

        /// <summary>
        /// Shared-criterion entries belong to a shared list, so campaignId and adGroupId are
        /// written as NULL and sharedListId is copied.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForCustomCrossMapSharedSharedCriterionToImportCrossMap(SQLiteConnection conn, string customCrossMapName)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO
	ImportCrossMap
SELECT 
  NULL as id
,	accountId
,	NULL AS campaignId
,	manTxtId
,	NULL AS adGroupId
,	sharedListId
,	entityId
,	createFlg
,	@component
FROM
	" + customCrossMapName + ";\r\n";

            return cmd;
        }

        /// <summary>
        /// Campaign-to-shared-set links keep campaignId and sharedListId; only adGroupId is NULL.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForCustomCrossMapSharedCampaignSharedSetToImportCrossMap(SQLiteConnection conn, string customCrossMapName)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO
	ImportCrossMap
SELECT 
  NULL as id
,	accountId
,	campaignId
,	manTxtId
,	NULL AS adGroupId
,	sharedListId
,	entityId
,	createFlg
,	@component
FROM
	" + customCrossMapName + ";\r\n";

            return cmd;
        }


        /// <summary>
        /// Unlike the other cross-map copies, this one takes every column from DeleteCrossMap,
        /// sharedListId included.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForDeleteCrossMapToImportCrossMap(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO ImportCrossMap
SELECT 
  NULL as id
, accountId
, campaignId
, manTxtId
, adGroupId
, sharedListId
, entityId
, createFlg
, @component
FROM DeleteCrossMap;
";
            return cmd;
        }

        internal SQLiteCommand CreateSelectCommandForImportError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Counts distinct rows, not errors: row 5 with two errors and row 9 with one give 2.
            // The caller must set @component.
            cmd.CommandText = @"
SELECT COUNT(distinct txtRowIdx) as ErrorRowCnt
FROM ImportError
WHERE component = @component;";

            return cmd;
        }

        internal SQLiteCommand CreateInsertCommandForCustomCrossMapLabelSetToImportCrossMap(SQLiteConnection conn, string customCrossMapName)
        {
            var cmd = conn.CreateCommand();

            // Uses an explicit column list and writes NULL for accountId as well, so only
            // manTxtId, entityId and createFlg come from the label cross map.
            cmd.CommandText = @"
INSERT INTO ImportCrossMap
(
    id
,   accountId
,   campaignId
,   manTxtId
,   adGroupId
,   sharedListId
,   entityId
,   createFlg
,   component
)
SELECT 
    NULL AS id
,   NULL AS accountId
,	NULL AS campaignId
,	manTxtId
,	NULL AS adGroupId
,	NULL AS sharedListId
,	entityId
,	createFlg
,	@component
FROM
	" + customCrossMapName + ";\r\n";

            return cmd;
        }

        internal SQLiteCommand CreateInsertCommandForWorkLabelToImportWorkLabel(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Copies label name and id pairs into ImportWorkLabel.
            cmd.CommandText = @"
INSERT INTO
	ImportWorkLabel
SELECT 
	NULL AS id
,	labelName
,	labelId
FROM WorkLabel;
";
            return cmd;
        }
    }
}
