/*
 * Builds a temporary SQLite database from related-keyword rows and fills the import tables that
 * later steps read. A caller can get a fresh connection from OpenNewTempDBRelatedKeywords and pass
 * it into Execute. Execute stores its arguments in fields and runs one fixed pipeline on that
 * connection. The pipeline creates the tables, writes one text row per related keyword, and
 * records the checked tree nodes. It then runs the builder's step-3 cross-map command and copies
 * the work data into the Import* tables. For shared criteria and campaign shared sets it also adds
 * that component's custom cross-map rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.CSV;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// キーワードプラン関連キーワード用の一時DBを作成するクラス。
    /// </summary>
    public class TempDBMakerRelatedKeywords : TempDBMaker
    {
        /// <summary>
        /// Set only by OpenNewTempDBRelatedKeywords, as the account id plus "_RelatedKeywords_"
        /// plus the current tick count, for example "123_RelatedKeywords_638000000000000000".
        /// </summary>
        private string TempDbName;
        private readonly Int64 AccountId;
        private ComponentType Component;
        private List<string> ColumnHeaderList;
        private List<UpperTreeNode> SelectedNodeList;
        private List<RelatedKeywordsDTO> RelatedKeywordsDTOList;
        private Boolean CreateOnly;
        private Boolean UseTextUpperEntity;
        private MLESqlBuilderBase SqlBuilder;
        /// <summary>
        /// Chooses what CreateTable runs first: true creates the base Import* tables, false runs
        /// the CSV maker's drop SQL instead.
        /// </summary>
        private Boolean IsFirst;
        private SQLiteConnection Conn;

        /// <summary>
        /// Only the ComponentType.Campaign entry is read, in InsertMammaCrossMap; without that key
        /// the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<ComponentType, string> DicParentComponentDefaultName;

        public TempDBMakerRelatedKeywords(Int64 accountId)
        {
            AccountId = accountId;
        }

        /// <summary>
        /// Every per-run field is overwritten on each call, so one instance can be run again for
        /// another component with isFirst false. The connection must already be open, because all
        /// commands run on it directly.
        /// </summary>
        internal void Execute(
            ComponentType component,
            List<string> columnHeaderList,
            Boolean useTextUpperEntity,
            List<UpperTreeNode> selectedNodeList,
            List<RelatedKeywordsDTO> relatedKeywordsDTOList,
            SQLiteConnection conn,
            Boolean isFirst,
            Dictionary<ComponentType,string> _dicParentComponentDefaultName
            )
        {
            Component = component;
            UseTextUpperEntity = useTextUpperEntity;
            ColumnHeaderList = columnHeaderList;
            SelectedNodeList = selectedNodeList;
            RelatedKeywordsDTOList = relatedKeywordsDTOList;
            IsFirst = isFirst;
            Conn = conn;
            DicParentComponentDefaultName = _dicParentComponentDefaultName;
            CreateManmaCrossMapToTempDB();
        }

        /// <summary>
        /// The old temporary database file is deleted before the new one is created. The tick count
        /// gives each call a distinct file name. Journaling and synchronous writes are off for
        /// speed, so the file is not crash-safe. The returned connection is already open and
        /// belongs to the caller.
        /// </summary>
        public SQLiteConnection OpenNewTempDBRelatedKeywords()
        {
            SSDbConnection sDB = new SSDbConnection();
            SSDbConnection.DeleteTemporaryDatabaseFile();
            TempDbName = AccountId + "_RelatedKeywords_" + DateTime.Now.Ticks;
            SQLiteConnection result = sDB.CreateTeomporaryDatabaseConnection(TempDbName, out TempDbPath,
                SQLiteJournalModeEnum.Off, SynchronizationModes.Off);
            result.Open();
            return result;
        }

        private void CreateManmaCrossMapToTempDB()
        {
            // The builder is made first because CreateTable and every later step take their SQL
            // and parameter handling from it.
            this.SqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(Component, UseTextUpperEntity,
                CreateOnly,
                FUNCTION_KBN.RELATED_KEYWORD, true);
            Function.SequenceForMLEFunction.Init(Conn);
            var csvTempDbMaker = new TempDBMakerCSV();
            string dropTableSQL = csvTempDbMaker.GetDropTableSQL();
            // The seven copy commands are prepared up front and disposed together when the using
            // block ends, whichever component runs.
            using (SQLiteCommand cmdImportCrossMap = csvTempDbMaker.CreateInsertCommandForManmaCrossMapToImportCrossMap(Conn))
            using (SQLiteCommand cmdImportWorkCampaign = csvTempDbMaker.CreateInsertCommandForWorkCampaignToImportWorkCampaign(Conn))
            using (SQLiteCommand cmdImportWorkAdGroup = csvTempDbMaker.CreateInsertCommandForWorkAdGroupToImportWorkAdGroup(Conn))
            using (SQLiteCommand cmdImportWorkFeeditem = csvTempDbMaker.CreateInsertCommandForWorkFeedItemToImportWorkFeedItem(Conn))
            using (SQLiteCommand cmdImportWorkAccountShared = csvTempDbMaker.CreateInsertCommandForWorkAccountSharedToImportWorkAccountShared(Conn))
            using (var cmdCustomCrossMapSharedCampaignSharedSetToImportCrossMap = csvTempDbMaker.CreateInsertCommandForCustomCrossMapSharedCampaignSharedSetToImportCrossMap(Conn, MLESqlBuilderForCampaignSharedSet.CustomCrossMapTableName))
            using (var cmdCustomCrossMapSharedSharedCriterionToImportCrossMap = csvTempDbMaker.CreateInsertCommandForCustomCrossMapSharedSharedCriterionToImportCrossMap(Conn, MLESqlBuilderForSharedCriterion.CustomCrossMapTableName))
            {
                // Only the three cross-map commands take a component number. Of the two custom
                // ones, at most one is executed, chosen by the switch below.
                var parameter1 = cmdImportCrossMap.Parameters.Add("@component", System.Data.DbType.Int32);
                var parameter2 = cmdCustomCrossMapSharedCampaignSharedSetToImportCrossMap.Parameters.Add("@component", System.Data.DbType.Int32);
                var parameter3 = cmdCustomCrossMapSharedSharedCriterionToImportCrossMap.Parameters.Add("@component", System.Data.DbType.Int32);

                // Tables must exist before the text rows, checked nodes and step-3 cross map are
                // written. The import copies run only after these steps.
                this.CreateTable(dropTableSQL);
                this.ImportDataAnalyze();
                this.InsertManmaCheckFromCheckedTree();
                this.InsertMammaCrossMap();
                parameter1.Value = (int)Component;
                cmdImportCrossMap.ExecuteNonQuery();
                cmdImportWorkCampaign.ExecuteNonQuery();
                cmdImportWorkAdGroup.ExecuteNonQuery();
                cmdImportWorkFeeditem.ExecuteNonQuery();
                cmdImportWorkAccountShared.ExecuteNonQuery();
                // Only SHARED_CRITERION and CAMPAIGN_SHARED_SET add custom cross-map rows; every
                // other component stops after the generic copies.
                switch (Component)
                {
                    case ComponentType.SHARED_CRITERION:
                        {
                            parameter3.Value = (int)Component;
                            cmdCustomCrossMapSharedSharedCriterionToImportCrossMap.ExecuteNonQuery();
                        }
                        break;
                    case ComponentType.CAMPAIGN_SHARED_SET:
                        {
                            parameter2.Value = (int)Component;
                            cmdCustomCrossMapSharedCampaignSharedSetToImportCrossMap.ExecuteNonQuery();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// テーブル作成SQLを実行し、データインポートに必要なテーブルを作成する。
        /// </summary>
        private void CreateTable(string dropTableSQL)
        {
            // On a first run the base tables are created. On a later run the CSV maker's drop SQL
            // runs instead. The builder's own tables are created in both cases.
            using (SQLiteCommand cmd = Conn.CreateCommand())
            {
                if (IsFirst)
                {
                    cmd.CommandText = GetCreateTableSQL();
                }
                else{
                    cmd.CommandText = dropTableSQL;
                }
                cmd.ExecuteNonQuery();
                cmd.CommandText = SqlBuilder.GetCreateTableSQL();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 関連キーワードのデータを解析し、一時DBに格納する。
        /// </summary>
        private void ImportDataAnalyze()
        {
            // The row index grows only for rows actually written, so text rows are numbered from 0
            // with no gaps even when rows are skipped.
            SQLiteCommand cmdManText = SqlBuilder.CreateInsertCommandForManmaText(Conn);
            int txtRowIdx = -1;
            string txtCampaignName = string.Empty;
            foreach (RelatedKeywordsDTO relatedKeywordsDTO in RelatedKeywordsDTOList)
            {
                // For campaign shared sets, a row is skipped when its campaign name equals the
                // previous row's, so only consecutive repeats collapse. For example, A,A,B,A
                // writes A as 0, B as 1 and A as 2. Because the tracker starts empty, a first row
                // with an empty campaign name is also skipped.
                if (Component == ComponentType.CAMPAIGN_SHARED_SET)
                {
                    if (relatedKeywordsDTO.CampaignName == txtCampaignName)
                    {
                        continue;
                    }

                    txtCampaignName = relatedKeywordsDTO.CampaignName;
                }
                txtRowIdx++;
                CellDataAnalyze(txtRowIdx, relatedKeywordsDTO, cmdManText);
            }
        }

        /// <summary>
        /// 関連キーワードのデータからセルの値を取り出し、一時DBにデータを登録する。
        /// </summary>
        private void CellDataAnalyze(int txtRowIdx, RelatedKeywordsDTO relatedKeywordsDTO, SQLiteCommand cmdManmaText)
        {
            // Each call writes one text row: the builder binds the entity values with the column
            // headers and this row index, then the insert runs immediately.
            string[] arrayEntityValue = GetArrayEntityValue(relatedKeywordsDTO);
            SqlBuilder.SetParametersForInsertManmaText(cmdManmaText, arrayEntityValue, ColumnHeaderList, txtRowIdx);
            cmdManmaText.ExecuteNonQuery();
        }

        /// <summary>
        /// Values come in a fixed order per component: four for KEYWORD, two for
        /// CAMPAIGN_SHARED_SET and three for SHARED_CRITERION. Any other component yields null.
        /// </summary>
        private string[] GetArrayEntityValue(RelatedKeywordsDTO relatedKeywordsDTO)
        {
            string[] arrayEntityValue = null;
            int i = 0;
            switch (Component)
            {
                case ComponentType.KEYWORD:
                    arrayEntityValue = new string[4];
                    arrayEntityValue[i++] = relatedKeywordsDTO.CampaignName;
                    arrayEntityValue[i++] = relatedKeywordsDTO.AdGroupName;
                    arrayEntityValue[i++] = relatedKeywordsDTO.Keyword;
                    arrayEntityValue[i++] = relatedKeywordsDTO.MatchTypeDisp;
                    return arrayEntityValue;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    arrayEntityValue = new string[2];
                    arrayEntityValue[i++] = relatedKeywordsDTO.CampaignName;
                    arrayEntityValue[i++] = relatedKeywordsDTO.SharedListName;
                    return arrayEntityValue;
                case ComponentType.SHARED_CRITERION:
                    arrayEntityValue = new string[3];
                    arrayEntityValue[i++] = relatedKeywordsDTO.SharedListName;
                    arrayEntityValue[i++] = relatedKeywordsDTO.Keyword;
                    arrayEntityValue[i++] = relatedKeywordsDTO.MatchTypeDisp;
                    return arrayEntityValue;
            }
            return arrayEntityValue;
        }

        /// <summary>
        /// 画面上でチェックされている上位エンティティを一時DBに登録する。
        /// ※テキスト親指定ではないことが前提
        /// </summary>
        private void InsertManmaCheckFromCheckedTree()
        {
            // In text-parent mode the parents come from the text rows themselves, so tree nodes
            // are written only when that mode is off.
            if (!UseTextUpperEntity)
            {
                SQLiteCommand cmdMtc = SqlBuilder.CreateInsertCommandForManmaCheck(Conn);
                foreach (UpperTreeNode item in SelectedNodeList)
                {
                    SqlBuilder.SetParametersForInsertManmaCheck(cmdMtc, item);
                    cmdMtc.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// テキストデータの値を元に、データベースの値をチェックし、更新対象のデータをImportcrossmapに登録する。
        /// </summary>
        private void InsertMammaCrossMap()
        {
            // The Campaign default name is the only entry this step uses; a missing key throws
            // here, before the cross-map command is built.
            string defaultStr = this.DicParentComponentDefaultName[ComponentType.Campaign];

            // Passes null and an empty list as the builder's last two arguments.
            SQLiteCommand cmdManmaCrossMap = this.SqlBuilder.CreateVariousCommandForStep3(this.Conn, this.AccountId, defaultStr, null, new List<string>());
            cmdManmaCrossMap.ExecuteNonQuery();
        }

        /// <summary>
        /// Used only when IsFirst is true. It defines ImportCrossMap, four work tables and an index
        /// on ImportCrossMap.manTxtId.
        /// </summary>
        private string GetCreateTableSQL()
        {
            return
@"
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

CREATE TABLE ImportWorkCampaign(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  campaignId LONG
) ;

CREATE TABLE ImportWorkAdGroup(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignId LONG,
  adGroupName TEXT,
  adGroupId LONG
) ;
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
) ;
CREATE TABLE ImportWorkAccountShared(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  sharedListId LONG,
  sharedListName TEXT
) ;

CREATE INDEX ImportCrossMap_IX1
  on ImportCrossMap(manTxtId);
";
        }


    }
}
