/*
 * Turns rows of a SQLite work database into ValidTargetDTO objects, counts rows in the mapping
 * tables for the bulk registration confirmation dialog, and runs the final write steps of a bulk
 * registration. MakeValidTargetDTOList selects rows from ImportCrossMap by component and
 * createFlg, and MakeValidTargetDTO reads each row's columns by position, so the SELECT column
 * order and the indexes read must change together. MultipleLowerEntityConfirmCommon derives its
 * totals from counters that only SetCount fills, so SetCount must run before the totals are read.
 * MultipleLowerEntityCompleteCommon gets a component-specific SQL builder and runs its step 4
 * command, then its step 5 command, on the same connection.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CommonLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.SSForm.Create
{
    public static class MultipleCreateCommon
    {
        /// <summary>
        /// Creates a command on the open connection, runs sql and returns the reader. The using
        /// block disposes the command on return, so the caller owns only the reader and must
        /// dispose it.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteReader();
            }
        }

        public static IEnumerable<List<ValidTargetDTO>> MakeValidTargetDTOList(ComponentType targetComponentType, SQLiteCommand cmd)
        {
            List<ValidTargetDTO> result = new List<ValidTargetDTO>();
            // Price asset components use a three-column layout: campaignId at index 0, entityId at
            // 1, createFlg at 2. They also accept createFlg 6 in addition to 1 and 0.
            if (targetComponentType == ComponentType.PriceAssetGroup || targetComponentType == ComponentType.PriceAssetFeedItem)
            {
                //支払済フィード
                cmd.CommandText = string.Format("SELECT campaignId, entityId, createFlg FROM ImportCrossMap WHERE createFlg IN ({0} , {1}, {2}) AND component = @component",
                    1, 0, 6);
            }
            else
            {
                // Five-column layout used by every other component: campaignId 0, adGroupId 1,
                // entityId 2, sharedListId 3, createFlg 4. MakeValidTargetDTO reads these
                // positions, so reordering the columns here breaks the mapping.
                cmd.CommandText = string.Format("SELECT campaignId, adGroupId, entityId, sharedListId, createFlg FROM ImportCrossMap WHERE createFlg IN ({0} , {1}) AND component = @component",
                    1, 0);
            }
            // The enum's integer value is what the component column is compared against.
            cmd.Parameters["@component"].Value = (int)targetComponentType;
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // A createFlg of 1 marks the row as ADD. Every other flag the WHERE clause
                    // lets through (0, or 6 for price assets) is treated as Update.
                    ValidTargetDTO.EditType editType = ((int)reader["createFlg"] == 1) ? ValidTargetDTO.EditType.ADD : ValidTargetDTO.EditType.Update;
                    result.Add(MakeValidTargetDTO(reader, targetComponentType, editType));
                    // Each full batch is handed out and replaced with a new list, so a batch
                    // already yielded is never changed afterwards.
                    if (result.Count >= 500000)
                    {
                        yield return result;
                        result = new List<ValidTargetDTO>();
                    }
                }
            }
            // Sends the last partial batch. An empty remainder is not yielded, so a row count that
            // is an exact multiple of 500000 ends without an empty list.
            if (result.Count > 0) { yield return result; }
        }

        /// <summary>
        /// Reads every remaining row of an already open reader into one list. It is not lazy, and
        /// the reader is left for the caller to dispose. Callers that give no edit type (the related
        /// keywords error check of the touched parents) get Update.
        /// </summary>
        public static IEnumerable<ValidTargetDTO> MakeValidTargetDTOList(SQLiteDataReader reader, ComponentType componentType, ValidTargetDTO.EditType editType = ValidTargetDTO.EditType.Update)
        {
            var result = new List<ValidTargetDTO>();
            while (reader.Read())
            {
                // The reader's column positions must match what MakeValidTargetDTO expects for
                // componentType. Every row gets the same editType.
                result.Add(MakeValidTargetDTO(reader, componentType, editType));
            }
            return result;
        }

        /// <summary>
        /// Builds one DTO from the current reader row by position, not by column name. For several
        /// component types it replaces ComponentType with a base type. For example,
        /// FeedSitelinkAdgCmpApply becomes FeedSitelink with CampaignId from column 0 and AdGroupId
        /// from column 1. Callers that group by ComponentType therefore see the replaced value.
        /// </summary>
        public static ValidTargetDTO MakeValidTargetDTO(SQLiteDataReader reader, ComponentType componentType, ValidTargetDTO.EditType editType)
        {
            ValidTargetDTO retVal = new ValidTargetDTO();
            retVal.ComponentType = componentType;
            retVal.RowEditType = editType;
            switch (componentType)
            {
                case ComponentType.Campaign:
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.AdGroup:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    break;
                case ComponentType.Keyword:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                case ComponentType.TextAd:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    retVal.AdId = reader.GetInt64(2);
                    break;
                // Column 1, the ad group, is skipped, so only CampaignId and CriterionId (the
                // entity id) are set.
                case ComponentType.ProductAd:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                case ComponentType.ProductTarget:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                case ComponentType.Sitelink:
                case ComponentType.Callout:
                case ComponentType.VisitStore:
                case ComponentType.VisitLink:
                    // A reader with more than one column is taken to follow the five-column
                    // ImportCrossMap layout, where the entity id is at index 2. A single-column
                    // reader holds the id at index 0.
                    if (reader.FieldCount > 1)
                    {
                        retVal.FeedItemId = reader.GetInt64(2);
                    }
                    else
                    {
                        retVal.FeedItemId = reader.GetInt64(0);
                    }
                    break;
                // Matches the three-column price asset query: column 1 is entityId and goes to
                // TargetId.
                case ComponentType.PriceAssetGroup:
                case ComponentType.PriceAssetFeedItem:
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.TargetId = reader.GetInt64(1);
                    break;
                // Both the campaign-level and the ad-group-level apply types map to the same base
                // type. They differ only in whether AdGroupId is read.
                case ComponentType.FeedSitelinkApply:
                    retVal.ComponentType = ComponentType.FeedSitelink;
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.FeedSitelinkAdgCmpApply:
                    retVal.ComponentType = ComponentType.FeedSitelink;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    break;
                case ComponentType.FeedCalloutApply:
                    retVal.ComponentType = ComponentType.FeedCallout;
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.FeedCalloutAdgCmpApply:
                    retVal.ComponentType = ComponentType.FeedCallout;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    break;
                case ComponentType.FeedVisitStoreApply:
                    retVal.ComponentType = ComponentType.FeedVisitStore;
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.FeedVisitStoreAdgCmpApply:
                    retVal.ComponentType = ComponentType.FeedVisitStore;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    break;
                // Campaign and ad group retargeting relations both become RETARGETING_LIST, with
                // the entity id in column 2 stored as ComponetRowId.
                case ComponentType.CAMPAIGN_RETARGETING_RELATION:
                    retVal.ComponentType = ComponentType.RETARGETING_LIST;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.ComponetRowId = reader.GetInt64(2);
                    break;
                case ComponentType.AD_GROUP_RETARGETING_RELATION:
                    retVal.ComponentType = ComponentType.RETARGETING_LIST;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    retVal.ComponetRowId = reader.GetInt64(2);
                    break;
                case ComponentType.PAGE_FEED:
                    retVal.ComponentType = ComponentType.PAGE_FEED;
                    retVal.SharedListId = reader.GetInt64(0);
                    break;
                case ComponentType.ACCOUNT_SHARED:
                    retVal.SharedListId = reader.GetInt64(0);
                    break;
                // Index 3 is sharedListId and index 2 is entityId in the five-column layout.
                case ComponentType.SHARED_CRITERION:
                    retVal.ComponentType = ComponentType.SHARED_CRITERION;
                    retVal.SharedListId = reader.GetInt64(3);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    retVal.ComponentType = ComponentType.CAMPAIGN_SHARED_SET;
                    retVal.SharedListId = reader.GetInt64(3);
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.FeedImpressionApply:
                    retVal.ComponentType = ComponentType.FeedImpression;
                    retVal.CampaignId = reader.GetInt64(0);
                    break;
                case ComponentType.FeedImpressionAdgCmpApply:
                    retVal.ComponentType = ComponentType.FeedImpression;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    break;
                case ComponentType.CAMPAIGN_PAGE_FEED_RELATION:
                    retVal.ComponentType = ComponentType.PAGE_FEED_RELATION;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                case ComponentType.AD_GROUP_PAGE_FEED_RELATION:
                    retVal.ComponentType = ComponentType.PAGE_FEED_RELATION;
                    retVal.CampaignId = reader.GetInt64(0);
                    retVal.AdGroupId = reader.GetInt64(1);
                    retVal.CriterionId = reader.GetInt64(2);
                    break;
                // Same one-column or multi-column rule as the feed item types above.
                case ComponentType.Label:
                    if (reader.FieldCount > 1)
                    {
                        retVal.LabelId = reader.GetInt64(2);
                    }
                    else
                    {
                        retVal.LabelId = reader.GetInt64(0);
                    }
                    break;
                // Any component type not listed here stops the whole read with an exception.
                default:
                    throw new Exception("未対応のコンポーネントタイプ");
            }
            return retVal;
        }

        //一括登録ダイアログ整合性確認結果表示
        public class MultipleLowerEntityConfirmCommon
        {
            /// <summary>
            /// The public counters start at zero and are filled only by SetCount. Each branch of
            /// SetCount sets a different subset, so counters the chosen branch does not set keep
            /// their previous values.
            /// </summary>
            public long ManChk;     //手動マッピング成功件数
            public long ManTNG;     //加工テキスト不一致件数
            public long InsCam;     //新規キャンペーン件数
            public long InsMap;     //新規対応付け件数
            public long UpdMap;     //変更対応付け件数
            public long KakChk;     //加工テキスト成功件数
            public long InsAdg;     //新規広告グループ件数
            public long UpdDelMap;  //対応付け削除_成功
            public long NewDelMap;  //対応付け削除_対応付けなし
            public long TargetNoneDelMap;  //対応付け削除_対象なし
            public long InsAcs;     //アカウント共通配信用フィード件数

            /// <summary>
            /// These three settings are fixed by the constructor and decide which counters the
            /// totals below combine.
            /// </summary>
            private ComponentType componentType;    //コンポーネントタイプ
            private long rowListCnt;        //Excel行件数
            private bool useTextUpperEntity;    //テキスト下位エンティティ利用有無

            /// <summary>
            /// For AdGroup with manual mapping the total is ManChk times the Excel row count; for
            /// example, 3 mapping rows times 10 Excel rows gives 30. Other components multiply by
            /// KakChk instead. With text-dependent mapping the total is just the row count. Before
            /// SetCount runs, manual mapping gives 0.
            /// </summary>
            public long TotalCnt      //総件数
            {
                get
                {
                    if (componentType == ComponentType.AdGroup)
                    {
                        //広告グループの場合
                        if (useTextUpperEntity == false)
                        {
                            //手動マッピング
                            return ManChk * rowListCnt;
                        }
                        else
                        {
                            //テキスト依存マッピング
                            return rowListCnt;
                        }
                    }
                    else
                    {
                        if (useTextUpperEntity == false)
                        {
                            //手動マッピング
                            return KakChk * rowListCnt;
                        }
                        else
                        {
                            //テキスト依存マッピング
                            return rowListCnt;
                        }
                    }
                }
            }
            public long InsCnt        //新規件数
            {
                get
                {
                    return InsMap;
                }
            }
            public long UpdCnt        //更新件数
            {
                get
                {
                    return UpdMap;
                }
            }
            /// <summary>
            /// Combines the DeleteCrossMap rows with createFlg 1 and createFlg 0. Rows with flag 2
            /// are kept out and reported by DelErrCnt.
            /// </summary>
            public long DelCnt        //削除件数
            {
                get
                {
                    return NewDelMap + UpdDelMap;
                }
            }
            public long DelErrCnt       //削除エラー件数
            {
                get
                {
                    return TargetNoneDelMap;
                }
            }
            /// <summary>
            /// Scales the mismatch count the same way TotalCnt scales rows. For example, with
            /// manual mapping, ManChk 3 and ManTNG 2, the result is 6.
            /// </summary>
            public long UpdErrCnt       //変更エラー件数
            {
                get
                {
                    if (componentType == ComponentType.AdGroup)
                    {
                        //広告グループの場合
                        if (useTextUpperEntity == false)
                        {
                            //手動マッピング
                            return ManChk * ManTNG;
                        }
                        else
                        {
                            //テキスト依存マッピング
                            return ManTNG;
                        }
                    }
                    else
                    {
                        if (useTextUpperEntity == false)
                        {
                            //手動マッピング
                            return KakChk * ManTNG;
                        }
                        else
                        {
                            //テキスト依存マッピング
                            return ManTNG;
                        }
                    }
                }
            }

            /// <summary>
            /// Only stores the settings. No counts are read until SetCount is called.
            /// </summary>
            public MultipleLowerEntityConfirmCommon(ComponentType _componentType, long _rowListCnt, bool _useTextUpperEntity)
            {
                componentType = _componentType;
                rowListCnt = _rowListCnt;
                useTextUpperEntity = _useTextUpperEntity;
            }
            /// <summary>
            /// Runs COUNT(*) queries on conn and stores the results in the public counters. The
            /// cross-map table depends on the component type, while the delete counts always come
            /// from DeleteCrossMap.
            /// </summary>
            public void SetCount(SQLiteConnection conn)
            {
                // Component types not named in the switch below count against this default table.
                string CrossMapTableName = "ManmaCrossMap";
                switch (componentType)
                {
                    case ComponentType.Campaign:            // キャンペーン
                        CrossMapTableName = MLESqlBuilderForCampaign.CustomCrossMapTableName;
                        break;

                    case ComponentType.AdGroup:             // 広告グループ
                        CrossMapTableName = MLESqlBuilderForAdGroup.CustomCrossMapTableName;
                        break;

                    case ComponentType.RETARGETING_RELATION:     //リターゲティングリスト
                    case ComponentType.CAMPAIGN_RETARGETING_RELATION:     //リターゲティングリスト
                    case ComponentType.AD_GROUP_RETARGETING_RELATION:  //リターゲティングリスト
                        CrossMapTableName = MLESqlBuilderForRetargetingListRelation.CustomCrossMapTableName;
                        break;

                    case ComponentType.SHARED_CRITERION:              // アカウント単位のターゲットオーディエンス配信
                        CrossMapTableName = MLESqlBuilderForSharedCriterion.CustomCrossMapTableName;
                        break;

                    case ComponentType.CAMPAIGN_SHARED_SET:              // アカウント単位の配信除外キーワード
                        CrossMapTableName = MLESqlBuilderForCampaignSharedSet.CustomCrossMapTableName;
                        break;

                    case ComponentType.PAGE_FEED_RELATION:              // ページフィード
                    case ComponentType.CAMPAIGN_PAGE_FEED_RELATION:              // ページフィードCampaign
                    case ComponentType.AD_GROUP_PAGE_FEED_RELATION:               // ページフィードAdGroup
                        CrossMapTableName = MLESqlBuilderForPageFeedRelation.CustomCrossMapTableName;
                        break;

                    case ComponentType.Label:
                        CrossMapTableName = MLESqlBuilderForLabel.CrossMapTableName;
                        break;
                }

                // AdGroup fills ManChk but not KakChk, InsAdg or InsAcs. Every other type fills
                // KakChk, InsAdg and InsAcs but not ManChk. This matches which check count
                // TotalCnt and UpdErrCnt read for each type.
                if (componentType == ComponentType.AdGroup)
                {
                    //広告グループ
                    ManChk = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaCheck;");
                    ManTNG = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaTextNG;");
                    InsCam = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkCampaign;");
                    // In the AdGroup branch, new and changed mappings are counted by literal
                    // createFlg values 1 and 0.
                    InsMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM " + CrossMapTableName + " WHERE createFlg = 1;");
                    UpdMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM " + CrossMapTableName + " WHERE createFlg = 0;");
                }
                else
                {
                    KakChk = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM KakouCheck;");
                    ManTNG = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM ManmaTextNG;");
                    InsCam = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkCampaign;");
                    InsAdg = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkAdGroup;");
                    InsAcs = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM WorkAccountShared;");
                    // New mappings are counted by the CrossMapCreateFlg.NEW value instead of a
                    // literal.
                    InsMap = GetCountByCreateFlg(conn, CrossMapTableName, CrossMapCreateFlg.NEW);
                    switch (componentType)
                    {
                        case ComponentType.FeedSitelinkApply:
                        case ComponentType.FeedCalloutApply:
                        case ComponentType.FeedSitelinkAdgCmpApply:
                        case ComponentType.FeedCalloutAdgCmpApply:
                        case ComponentType.FeedVisitStoreApply:
                        case ComponentType.FeedVisitStoreAdgCmpApply:
                        case ComponentType.FeedImpressionApply:
                        case ComponentType.FeedImpressionAdgCmpApply:
                        // ラベルは既存の名前の行を変更なし(UN_CHANGED)として写し、値の違う列を更新する
                        case ComponentType.Label:
                            // 編集もしくは変更なしをUPDATEとしてカウント
                            UpdMap = GetCountByCreateFlg(conn, CrossMapTableName, CrossMapCreateFlg.UPDATE) + GetCountByCreateFlg(conn, CrossMapTableName, CrossMapCreateFlg.UN_CHANGED);
                            break;

                        // Price asset updates include flag 6, matching the rows
                        // MakeValidTargetDTOList treats as Update for these components.
                        case ComponentType.PriceAssetGroup:
                        case ComponentType.PriceAssetFeedItem:
                            //支払済フィード
                            UpdMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM " + CrossMapTableName + " WHERE createFlg IN(0,6);");
                            break;

                        // Any other component counts only flag 0 as an update.
                        default:
                            UpdMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM " + CrossMapTableName + " WHERE createFlg = 0;");
                            break;
                    }
                }

                // The three delete counters split DeleteCrossMap by flags 1, 0 and 2. DelCnt and
                // DelErrCnt are built from them.
                NewDelMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = 1;");
                UpdDelMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = 0;");
                TargetNoneDelMap = ExecuteScalar<long>(conn, "SELECT COUNT(*) FROM DeleteCrossMap WHERE createFlg = 2;");
            }

            /// <summary>
            /// Returns the scalar result of sql, or a new T (0 for long) when the result is DBNull.
            /// </summary>
            private T ExecuteScalar<T>(SQLiteConnection conn, string sql) where T : struct
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // The command runs once here to check for DBNull and again below to get the
                    // value returned.
                    if (cmd.ExecuteScalar() == DBNull.Value)
                    {
                        return new T();
                    }

                    // The unboxing cast needs the boxed value to be exactly T. Every caller here
                    // asks for long for a COUNT(*) result.
                    return (T)cmd.ExecuteScalar();
                }
            }

            private long GetCountByCreateFlg(SQLiteConnection conn, string TargetTableName, CrossMapCreateFlg createFlg)
            {
                // The enum's integer value and the table name are placed directly into the SQL
                // text.
                string sql = "SELECT COUNT(*) FROM " + TargetTableName + " WHERE createFlg = " + (int)createFlg + ";";
                return ExecuteScalar<long>(conn, sql);
            }

        }
        //一括登録_対応完了ファイル書き出し ここから
        public class MultipleLowerEntityCompleteCommon
        {
            string TempDbPath;      //一時情報DBパス
            ComponentType ComponentType;    //コンポーネントタイプ
            bool UseTextUpperEntity;    //テキスト下位エンティティ利用有無
            bool CreateOnly;        //新規登録のみ利用有無
            long AccountId;         // アカウントID
            /// <summary>
            /// Only the list reference is stored. The same list is passed to both the step 4 and
            /// step 5 commands.
            /// </summary>
            List<string> FixedColumnHeaderList;  //固定項目リスト

            /// <summary>
            /// Stores the settings used to pick and configure the SQL builder; nothing runs until
            /// FixTempDBToAccountDB.
            /// </summary>
            public MultipleLowerEntityCompleteCommon(string _tempDbPath, ComponentType _componentType,
                bool _useTextUpperEntity, bool _createOnly, long _accountId, List<string> _fixedColumnHeaderList)
            {
                TempDbPath = _tempDbPath;
                ComponentType = _componentType;
                UseTextUpperEntity = _useTextUpperEntity;
                CreateOnly = _createOnly;
                AccountId = _accountId;
                FixedColumnHeaderList = _fixedColumnHeaderList;
            }

            /// <summary>
            /// Writes the bulk registration results with the commands the component's builder
            /// makes. Step 4 runs first, and step 5 runs only when the builder returns a command
            /// for it.
            /// </summary>
            public void FixTempDBToAccountDB(SQLiteConnection conn)
            {
                // The builder is chosen by component type, with FUNCTION_KBN.RELATED_KEYWORD and
                // false as its last two arguments.
                var SqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(ComponentType, UseTextUpperEntity,
                    CreateOnly, FUNCTION_KBN.RELATED_KEYWORD, false);

                // Step 4 is executed with no null check, so the builder must return a command
                // here.
                using (SQLiteCommand cmd = SqlBuilder.CreateVariousCommandForStep4(conn, AccountId, FixedColumnHeaderList))
                {
                    cmd.ExecuteNonQuery();
                }

                using (SQLiteCommand cmd = SqlBuilder.CreateVariousCommandForStep5(conn, AccountId, FixedColumnHeaderList))
                {
                    // A null command from step 5 means this component has no fifth step, and it is
                    // skipped. A using block on a null reference disposes nothing, so no null
                    // error occurs there.
                    if (cmd != null)
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        //一括登録_対応完了ファイル書き出し ここまで
    }
}
