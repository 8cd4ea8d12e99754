/*
 * Validates the edited entities of one account in a local SQLite store, then rolls their review
 * status up from ad groups to campaigns to the account. ErrorCheck picks one DBConnectForGetValid
 * validator by component type and runs it inside a transaction. It then passes the same connection
 * and transaction to UpdateEntitiyStatus, commits, and notifies listeners, while ErrorCheckAsync
 * only queues the same inputs. UpdateEntitiyStatus sorts the targets into id sets and runs
 * chunked, parameterized SQL through updateStatusProcess on one shared command. It finishes by
 * writing the account totals into a separate common database. The query builders return SQL whose
 * {0} placeholder updateStatusProcess later fills with a parameter list, so both sides must keep
 * that format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DBAccess.Data
{
	/// <summary>
	/// DBアクセスクラスです。
	/// </summary>
    public partial class DBAccess : SSDbConnection
    {
        // 審査状況の更新で使うコンポーネント番号
        private const ComponentType COMPONENT_NO_OF_CAMPAIGN = ComponentType.CAMPAIGN;
        /// <summary>
        /// Cast to int, these two values feed MakeErrorInformationDeleteQuery and also serve as
        /// case labels in MakeCampaignEntitiesStatusUpdateQuery, so both places depend on the
        /// enum's numeric values.
        /// </summary>
        private const ComponentType COMPONENT_NO_OF_ADGROUP = ComponentType.AD_GROUP;

        /// <summary>
        /// 検証を行います
        /// </summary>
        public static bool ErrorCheck(SQLiteConnection connection, ComponentType componentType, long accountId, List<ValidTargetDTO> validTargetList, RefreshValidResultDlgt refreshValidResult = null)
        {
            // Stays false for any component type the switch does not list, which also skips the
            // status roll-up and the refresh callback.
            bool isSuccess = false;

            using (SQLiteTransaction trans = connection.BeginTransaction())
            {
                // A null or empty list returns true before any validator runs. The transaction
                // opened above is then disposed without a commit, and OnValidated is not raised on
                // this path.
                if (validTargetList == null || validTargetList.Count == 0)
                {
                    return true;
                }

                // One validator object carries the connection, transaction and account id, so
                // every check runs inside the same transaction as the status roll-up that follows.
                DBConnectForGetValid dbConnect = new DBConnectForGetValid(connection, trans, accountId);

                // Each component type maps to exactly one validator; FEEDITEM_AD_CUSTOMIZER and
                // ALL both call ValidateAllEntity, and ACCOUNT ignores the target list entirely.
                switch (componentType)
                {
                    case ComponentType.ACCOUNT:
                        isSuccess = dbConnect.ValidateAccountEntity();
                        break;
                    case ComponentType.CAMPAIGN:
                        isSuccess = dbConnect.ValidateCampaignEntity(validTargetList);
                        break;
                    case ComponentType.CAMPAIGN_TARGET:
                        isSuccess = dbConnect.ValidateCampaignTargetEntity(validTargetList);
                        break;
                    case ComponentType.CAMPAIGN_TARGET_LOCATION:
                        isSuccess = dbConnect.ValidateCampaignTargetLocationEntity(validTargetList);
                        break;
                    case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                        isSuccess = dbConnect.ValidateCampaignTargetScheduleEntity(validTargetList);
                        break;
                    case ComponentType.AD_GROUP:
                        isSuccess = dbConnect.ValidateAdGroupEntity(validTargetList);
                        break;
                    case ComponentType.AD:
                        isSuccess = dbConnect.ValidateAdGroupAdEntity(validTargetList);
                        break;
                    case ComponentType.KEYWORD:
                        isSuccess = dbConnect.ValidateKeywordEntity(validTargetList);
                        break;
                    case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                        isSuccess = dbConnect.ValidateNegativeKeywordCampaignEntity(validTargetList);
                        break;
                    case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                        isSuccess = dbConnect.ValidateNegativeKeywordAdGroupEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_PHONE:
                        isSuccess = dbConnect.ValidateFeedItemPhoneNumberEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_QUICKLINK:
                        isSuccess = dbConnect.ValidateFeedItemQuickLinkEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_CALLOUTTEXT:
                        isSuccess = dbConnect.ValidateFeedItemCalloutTextEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                        isSuccess = dbConnect.ValidateFeedItemStructuredSnippetEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_RELATION_PHONE:
                        isSuccess = dbConnect.ValidateAdOptionPhoneRelEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                        isSuccess = dbConnect.ValidateAdOptionQuickLinkRelEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                        isSuccess = dbConnect.ValidateAdOptionCalloutTextRelEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                        isSuccess = dbConnect.ValidateAdOptionStructuredSnippetRelEntity(validTargetList);
                        break;
                    case ComponentType.RETARGETING_RELATION:
                        isSuccess = dbConnect.ValidateRetargetingRelation(validTargetList);
                        break;
                    case ComponentType.RETARGETING_LIST:
                        isSuccess = dbConnect.ValidateRetargetingListEntity(validTargetList);
                        break;
                    case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                        isSuccess = dbConnect.ValidateAllEntity(validTargetList);
                        break;
                    case ComponentType.ACCOUNT_SHARED:
                        isSuccess = dbConnect.ValidateAccountSharedEntity(validTargetList);
                        break;
                    case ComponentType.SHARED_CRITERION:
                        isSuccess = dbConnect.ValidateSharedCriterionEntity(validTargetList);
                        break;
                    case ComponentType.CAMPAIGN_SHARED_SET:
                        isSuccess = dbConnect.ValidateCampaignSharedSetEntity(validTargetList);
                        break;
                    case ComponentType.PAGE_FEED:
                        isSuccess = dbConnect.ValidatePageFeedEntity(validTargetList);
                        break;
                    case ComponentType.PAGE_FEED_RELATION:
                        isSuccess = dbConnect.ValidatePageFeedRelEntity(validTargetList);
                        break;
                    case ComponentType.LABEL:
                        isSuccess = dbConnect.ValidateLabelEntity(validTargetList);
                        break;
                    case ComponentType.ALL:
                        isSuccess = dbConnect.ValidateAllEntity(validTargetList);
                        break;
                    default:
                        break;
                }

                if (isSuccess)
                {
                    // The roll-up runs only after a successful validation and receives the
                    // caller's transaction, so validation and status changes are committed as one
                    // unit.
                    isSuccess = DBAccess.UpdateEntitiyStatus(connection, trans, componentType, accountId, validTargetList);
                }

                // The validator and the status roll-up are committed together in one step, before the
                // error list is refreshed: it reads the errors on a connection of its own.
                trans.Commit();

                // The commit above happens whether or not validation and roll-up succeeded; only
                // this callback depends on isSuccess, and it always receives false and true.
                if (isSuccess && refreshValidResult != null)
                {
                    refreshValidResult(false, true);
                }

                // Raised on every path that reached the switch, including failed validation and
                // unlisted component types, so listeners cannot read it as a sign of success.
                OnValidated(new ValidatedEventArgs(accountId, componentType));
            }

            return isSuccess;
        }

        /// <summary>
        /// Does no validation itself: it packs the four arguments into a ValidBundlingQueueDTO,
        /// adds it to the shared validBundlingQueue and returns right away.
        /// </summary>
        public static void ErrorCheckAsync(ComponentType componentType, long accountId, List<ValidTargetDTO> validTargetList, ValidTaskParamDTO validTaskParam)
        {
            // With nothing to validate, the finished delegate is called synchronously with true,
            // so callers get a completion signal on both paths; validTaskParam must be non-null
            // here.
            if (validTargetList == null || validTargetList.Count == 0)
            {
                //何も検証対象がない場合は処理せず終了
                validTaskParam.finishedDelegate(true, validTaskParam);
                return;
            }

            ValidBundlingQueueDTO validBundlingQueue = new ValidBundlingQueueDTO();
            validBundlingQueue.componentType = componentType;
            validBundlingQueue.accountId = accountId;
            validBundlingQueue.validTargetList = validTargetList;
            validBundlingQueue.validTaskParam = validTaskParam;

            DBAccess.validBundlingQueue.AddItem(validBundlingQueue);
        }

        /// <summary>
        /// エンティティの状態を更新します
        /// </summary>
        public static bool UpdateEntitiyStatus(SQLiteConnection connection, SQLiteTransaction trans, ComponentType componentType, long accountId, List<ValidTargetDTO> validTargetList)
        {
            // Any exception from the id collection or the SQL below is logged and turned into a
            // false return. ErrorCheck commits regardless, so statements that already ran before
            // the exception remain.
            try
            {
                // Insert and delete ids drive the creation and removal of status rows, and they
                // are collected only for CAMPAIGN and AD_GROUP targets.
                List<long> newInsertCampaignIdList = new List<long>();
                List<long> newInsertAdGroupIdList = new List<long>();
                List<long> newDeleteCampaignIdList = new List<long>();
                List<long> newDeleteAdGroupIdList = new List<long>();

                // These dictionaries act as sets: only the keys are read and every value is 0.
                // Each campaign or ad group id therefore appears once, however many targets share
                // it.
                Dictionary<long, long> updateStatusCampaignDict = new Dictionary<long, long>();
                Dictionary<long, long> updateStatusAdGroupDict = new Dictionary<long, long>();
                // Becomes true when any ad group, schedule, location, keyword or ad-level target
                // has no campaign id. It then causes the campaignId 0 row of
                // CampaignEntitiesStatus to be created and refreshed.
                bool isCampaignExpTargetChange = false;
                // Collects campaigns that received campaign-level keyword or ad-related targets,
                // meaning those without an ad group id; a missing campaign id is recorded as key
                // 0.
                Dictionary<long, long> campaignTargetDict = new Dictionary<long, long>();

                foreach (ValidTargetDTO validTargetDTO in validTargetList)
                {
                    switch (validTargetDTO.ComponentType)
                    {
                        case ComponentType.CAMPAIGN:
                            switch (validTargetDTO.RowEditType)
                            {
                                case ValidTargetDTO.EditType.INSERT:
                                    // CampaignId.Value throws when the id is null, and the catch
                                    // below turns that into a false return; the same holds for
                                    // AdGroupId.Value in the ad group branch.
                                    newInsertCampaignIdList.Add(validTargetDTO.CampaignId.Value);
                                    break;
                                case ValidTargetDTO.EditType.DELETE:
                                    newDeleteCampaignIdList.Add(validTargetDTO.CampaignId.Value);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case ComponentType.AD_GROUP:
                            switch (validTargetDTO.RowEditType)
                            {
                                case ValidTargetDTO.EditType.INSERT:
                                    newInsertAdGroupIdList.Add(validTargetDTO.AdGroupId.Value);
                                    break;
                                case ValidTargetDTO.EditType.DELETE:
                                    newDeleteAdGroupIdList.Add(validTargetDTO.AdGroupId.Value);
                                    break;
                                default:
                                    break;
                            }
                            // The conditional keeps the flag once it is set, so it ends true if
                            // any one target in the list lacks a campaign id.
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;
                            break;
                        case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;
                            break;
                        case ComponentType.CAMPAIGN_TARGET_LOCATION:
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;
                            break;
                        case ComponentType.KEYWORD:
                        case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                        case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;

                            // A null campaign id maps to 0, the same key used for the placeholder
                            // campaign row that InsertunSelectStatus creates.
                            long campaignId = validTargetDTO.CampaignId == null ? 0 : validTargetDTO.CampaignId.Value;

                            // Only targets attached directly to a campaign are recorded. For
                            // example, targets (campaign 7, no ad group) and (campaign 7, ad group
                            // 3) add just key 7 here.
                            if (validTargetDTO.AdGroupId == null && !campaignTargetDict.ContainsKey(campaignId))
                            {
                                campaignTargetDict.Add(campaignId, 0);
                            }
                            break;
                        case ComponentType.AD:
                        case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                        case ComponentType.FEEDITEM_RELATION_PHONE:
                        case ComponentType.RETARGETING_RELATION:
                        case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                        case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                        case ComponentType.PAGE_FEED_RELATION:
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;
                            isCampaignExpTargetChange = validTargetDTO.CampaignId == null ? true : isCampaignExpTargetChange;
                            if (validTargetDTO.CampaignId == null)
                            {
                                // campaignId is the local declared in the keyword section above.
                                // C# switch sections share one scope, so the variable is reused
                                // here and assigned before it is read.
                                campaignId = 0;
                            }
                            else
                            {
                                campaignId = validTargetDTO.CampaignId.Value;
                            }
                            if (validTargetDTO.AdGroupId == null && !campaignTargetDict.ContainsKey(campaignId))
                            {
                                campaignTargetDict.Add(campaignId, 0);
                            }
                            break;
                        default:
                            break;
                    }
                    //該当ターゲットのcampaignIdを登録
                    if (validTargetDTO.CampaignId != null)
                    {
                        // Every target, whatever its component type, adds its campaign id and ad
                        // group id to the roll-up sets, including types the switch above ignored.
                        if (!updateStatusCampaignDict.ContainsKey(validTargetDTO.CampaignId.Value))
                        {
                            updateStatusCampaignDict.Add(validTargetDTO.CampaignId.Value, 0);
                        }
                    }
                    //該当ターゲットのadGroupIdを登録
                    if (validTargetDTO.AdGroupId != null)
                    {
                        if (!updateStatusAdGroupDict.ContainsKey(validTargetDTO.AdGroupId.Value))
                        {
                            updateStatusAdGroupDict.Add(validTargetDTO.AdGroupId.Value, 0);
                        }
                    }
                }

                using (SQLiteCommand cmd = connection.CreateCommand())
                {
                    // Every statement run through this command, including the ones built by
                    // updateStatusProcess, joins the caller's transaction.
                    cmd.Transaction = trans;
                    // One parameter set, sized to the largest id collection, is created here and
                    // reused by every updateStatusProcess call. The size is clamped between 1 and
                    // CHUNK_CNT. For example, lists of 3, 5 and 0 items give @p0 to @p4 when
                    // CHUNK_CNT exceeds 5.
                    int maxDeleteCnt = Enumerable.Max(new int[] { 1, updateStatusAdGroupDict.Count, newInsertAdGroupIdList.Count, updateStatusCampaignDict.Count, newInsertCampaignIdList.Count, newDeleteCampaignIdList.Count, campaignTargetDict.Count });
                    maxDeleteCnt = maxDeleteCnt < CHUNK_CNT ? maxDeleteCnt : CHUNK_CNT;
                    for (var i = 0; i < maxDeleteCnt; i++)
                    {
                        cmd.Parameters.Add(new SQLiteParameter("@p" + i));
                    }
                    string query = string.Empty;
                    // Status rows are created or removed only for the CAMPAIGN and AD_GROUP
                    // passes. Other component types go straight to the recomputation below.
                    switch (componentType)
                    {
                        case ComponentType.CAMPAIGN:
                            //**********キャンペーン削除***********
                            //キャンペーンDelete
                            query = MakeCampaignEntitiesStatusDeleteQuery();
                            //アドグループDelete
                            query += MakeAdGroupEntitiesStatusDeleteQueryWithCampaign();

                            // The error-information delete for the campaign component number is
                            // appended, so it runs with the same id chunk as the status deletes.
                            query += MakeErrorInformationDeleteQuery((int)COMPONENT_NO_OF_CAMPAIGN);

                            // Deletes run before inserts in each branch. Each call sets
                            // CommandText from the query it is given, so reassigning query between
                            // calls is enough.
                            updateStatusProcess(cmd, newDeleteCampaignIdList, query);

                            //**********キャンペーン作成***********
                            //キャンペーンInsert
                            query = MakeCampaignEntitiesStatusInsertQuery();
                            //アドグループはなし
                            updateStatusProcess(cmd, newInsertCampaignIdList, query);
                            break;
                        case ComponentType.AD_GROUP:
                            //**********アドグループ削除***********
                            //アドグループDelete
                            query = MakeAdGroupEntitiesStatusDeleteQuery();

                            query += MakeErrorInformationDeleteQuery((int)COMPONENT_NO_OF_ADGROUP);

                            updateStatusProcess(cmd, newDeleteAdGroupIdList, query);

                            //**********アドグループ作成***********
                            //アドグループInsert
                            query = MakeAdGroupEntitiesStatusInsertQuery();

                            // Newly inserted ad group ids also pass through the error-information
                            // delete, which is appended to the insert statement and shares its id
                            // chunk.
                            query += MakeErrorInformationDeleteQuery((int)COMPONENT_NO_OF_ADGROUP);

                            updateStatusProcess(cmd, newInsertAdGroupIdList, query);
                            break;
                        default:
                            break;
                    }

                    //キャンペーンNoのキャンペーンに対して審査状況が登録されているかを確認
                    InsertunSelectStatus(connection, campaignTargetDict.Keys.ToList(), isCampaignExpTargetChange, accountId);

                    //キャンペーン関連情報の審査状況更新
                    query = MakeAdGroupEntitiesStatusUpdateQueryNotAdgroup((int)componentType, true);
                    // Runs against the campaigns in campaignTargetDict, whose adGroupId 0 rows
                    // InsertunSelectStatus has just ensured, so those rows exist before they are
                    // updated.
                    updateStatusProcess(cmd, campaignTargetDict, query);
                    if (isCampaignExpTargetChange)
                    {
                        query = MakeCampaignEntitiesStatusUpdateQuery((int)componentType, false);
                        // The campaignId 0 row is refreshed by passing a one-element id list
                        // holding 0, which becomes the IN list of the built statements.
                        updateStatusProcess(cmd, new List<long>() { 0 }, query);
                    }

                    //アドグループ関連情報の審査状況更新
                    query = MakeAdGroupEntitiesStatusUpdateQueryNotAdgroup((int)componentType, false);
                    // Ad group rows are recomputed before campaign rows because the campaign query
                    // reads MAX(maxStatus) from AdGroupEntitiesStatus.
                    updateStatusProcess(cmd, updateStatusAdGroupDict, query);

                    //キャンペーン関連情報の審査状況更新
                    if (componentType == ComponentType.CAMPAIGN || componentType == ComponentType.AD_GROUP)
                    {
                        // Only the campaign and ad group passes prepend the relation update; both
                        // parts then run together with the same chunked campaign ids.
                        query = MakeCampaignRelationStatusUpdateQuery();
                    }
                    else
                    {
                        query = "";
                    }
                    query += MakeCampaignEntitiesStatusUpdateQuery((int)componentType, false);
                    updateStatusProcess(cmd, updateStatusCampaignDict, query);

                    //アカウント関連情報の審査状況更新・取得
                    query = MakeAccountEntitiesStatusUpdateQuery();
                    // The account step runs last because its SELECT reads MAX(maxStatus) from
                    // CampaignEntitiesStatus, which the statements above have just refreshed.
                    cmd.CommandText = query;

                    // The SELECT yields one row per AccountEntities row. When that table is empty
                    // the loop never runs, and AccountEntitiesStatus keeps its previous values.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int maxStatus = reader.GetInt32(0);
                            int belongsCampaignStatus = reader.GetInt32(1);
                            // Ordinals 2 and 4 are the feed item status and feed item count from
                            // MakeAccountEntitiesStatusUpdateQuery; they are stored here as the ad
                            // option columns.
                            int belongsAdOptionStatus = reader.GetInt32(2);
                            int lowerCampaignCount = reader.GetInt32(3);
                            int lowerAdOptionCount = reader.GetInt32(4);

                            // The totals go to a different database, opened through
                            // CreateCommonDatabaseConnection, with its own transaction committed
                            // at once. This write is therefore independent of trans and is not
                            // undone with it.
                            using (SQLiteConnection cmnConnect = CreateCommonDatabaseConnection())
                            {
                                cmnConnect.Open();

                                using (SQLiteTransaction cmnTrans = cmnConnect.BeginTransaction())
                                {
                                    using (SQLiteCommand cmnCmd = cmnConnect.CreateCommand())
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        // All values are integers from the reader plus the long
                                        // account id, and they are embedded directly into the SQL
                                        // text as literals.
                                        sb.Append(" UPDATE AccountEntitiesStatus SET ");
                                        sb.Append(" maxStatus = " + maxStatus + "");
                                        sb.Append(" , belongsAdOptionStatus = " + belongsAdOptionStatus + "");
                                        sb.Append(" , lowerAdOptionCount = " + lowerAdOptionCount + "");
                                        sb.Append(" , belongsCampaignStatus = " + belongsCampaignStatus + "");
                                        sb.Append(" , lowerCampaignCount = " + lowerCampaignCount + "");
                                        sb.Append(" WHERE AccountEntitiesStatus.AccountId = " + accountId);
                                        sb.Append(" ; ");

                                        cmnCmd.CommandText = sb.ToString();

                                        cmnCmd.ExecuteNonQuery();

                                        cmnTrans.Commit();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("UpdateEntitiyStatusで例外が発生しました。", e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// ステータスをアップデートします
        /// </summary>
        private static void updateStatusProcess(SQLiteCommand cmd, Dictionary<long, long> idList, string query)
        {
            // Only the keys are passed on; they become the id list for the chunked execution.
            updateStatusProcess(cmd, idList.Keys.ToList(), query);
        }

        private static void updateStatusProcess(SQLiteCommand cmd, List<long> idList, string query)
        {
            // An empty list runs nothing and leaves the CommandText of any earlier call in place.
            if (idList.Count == 0)
            {
                return;
            }
            // The chunk size is the list length capped at CHUNK_CNT, so every chunk, including the
            // last, binds exactly this many parameters.
            int maxDeleteCnt = idList.Count < CHUNK_CNT ? idList.Count : CHUNK_CNT;
            var chunks = Tools.ChunkList(idList, maxDeleteCnt);
            StringBuilder sbParam = new StringBuilder();
            bool isFirst = true;
            foreach (IEnumerable<long> chunk in chunks)
            {
                List<long> list = chunk.ToList();
                for (var i = 0; i < maxDeleteCnt; i++)
                {
                    // Slots past the end of a short final chunk get long.MinValue so that the IN
                    // list keeps a fixed length. For example, ids 5,6,7,8 with a chunk size of 3
                    // bind 5,6,7 first, then 8 plus two long.MinValue.
                    cmd.Parameters[i].Value = i < list.Count ? list[i] : long.MinValue;
                    if (isFirst)
                    {
                        sbParam.Append("@p" + i + ",");
                    }
                }
                if (isFirst)
                {
                    // The trailing comma is removed before formatting, so a size of 3 yields
                    // @p0,@p1,@p2. Every {0} in a multi-statement query receives that same list.
                    cmd.CommandText = String.Format(query, sbParam.Remove(sbParam.Length - 1, 1));
                }
                cmd.ExecuteNonQuery();
                isFirst = false;
            }
        }

        /// <summary>
        /// InsertSelectを行います
        /// </summary>
        private static void InsertunSelectStatus(SQLiteConnection connection, List<long> idList, bool isNotCampagin, long accountId)
        {
            // Creates the placeholder status rows that the roll-up updates expect. It adds a
            // campaignId 0 row to CampaignEntitiesStatus when the flag is set, and an adGroupId 0
            // row to AdGroupEntitiesStatus for each given campaign id.
            using (SQLiteCommand selectCampaignZeroCmd = connection.CreateCommand())
            {
                using (SQLiteCommand insertCampaignZeroCmd = connection.CreateCommand())
                {
                    selectCampaignZeroCmd.CommandText = "SELECT ifnull(COUNT(*),0) FROM CampaignEntitiesStatus WHERE campaignId = 0";
                    // The account id goes into the text as a literal; the row's other columns are
                    // left to the table defaults.
                    insertCampaignZeroCmd.CommandText = String.Format("INSERT INTO CampaignEntitiesStatus(accountId,campaignId) VALUES({0},0)", accountId);

                    // Thanks to the short-circuit &&, the count runs only when the flag is set;
                    // COUNT comes back from ExecuteScalar as a long, hence the cast.
                    if (isNotCampagin && (long)selectCampaignZeroCmd.ExecuteScalar() == 0)
                    {
                        insertCampaignZeroCmd.ExecuteNonQuery();
                    }
                }
            }

            using (SQLiteCommand selectCmd = connection.CreateCommand())
            {
                using (SQLiteCommand insertCmd = connection.CreateCommand())
                {
                    selectCmd.CommandText = "SELECT ifnull(COUNT(*),0) FROM AdGroupEntitiesStatus WHERE campaignId = @campaignId AND adGroupId = 0";
                    SQLiteParameter selectParam = selectCmd.Parameters.Add("@campaignId", DbType.Object);

                    insertCmd.CommandText = String.Format("INSERT INTO AdGroupEntitiesStatus(accountId,campaignId,adGroupId) VALUES({0},@campaignId,0)", accountId);
                    SQLiteParameter insertParam = insertCmd.Parameters.Add("@campaignId", DbType.Object);
                    // Each campaign id is checked and then inserted one at a time, so a row is
                    // added only when none exists for that id; key 0 stands for targets without a
                    // campaign.
                    foreach (long campagnId in idList)
                    {
                        selectParam.Value = campagnId;
                        if ((long)selectCmd.ExecuteScalar() == 0)
                        {
                            insertParam.Value = campagnId;
                            insertCmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Despite its name, this builds only a SELECT, and UpdateEntitiyStatus writes the result
        /// into AccountEntitiesStatus itself. The inner query attaches single-row aggregates over
        /// each entity table, each giving a highest status and a row count.
        /// </summary>
        private static string MakeAccountEntitiesStatusUpdateQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ");
            // Multi-argument MAX in SQLite is a scalar maximum of its arguments, while the
            // one-argument MAX inside the subqueries is an aggregate. The column order here must
            // match the ordinals read in UpdateEntitiyStatus.
            sb.Append("     ifnull(MAX(campaignLowerStatus, campaignEntitiesStatus, FeedItemStatus),0) AS maxStatus ");
            sb.Append("   , ifnull(MAX(campaignLowerStatus, campaignEntitiesStatus),0) AS belongsCampaignStatus ");
            sb.Append("   , ifnull(FeedItemStatus,0) AS belongsFeedItemStatus ");
            sb.Append("   , ifnull(campaignCount,0) AS lowerCampaignCount ");
            sb.Append("   , ifnull(FeedItemCount,0) AS lowerFeedItemCount ");
            sb.Append(" FROM ( ");
            sb.Append("     SELECT ");
            sb.Append("        ifnull(CEStatus.lowerStatus, 0) AS campaignLowerStatus ");
            sb.Append("       , ifnull(Campaign.lowerStatus, 0) AS campaignEntitiesStatus ");
            sb.Append("       , ifnull(campaignCount,0)  AS campaignCount ");
            // FeedItemStatus is the highest status across all account-level lists, and
            // FeedItemCount is the sum of their row counts. Each term is wrapped in ifnull because
            // an aggregate MAX over an empty table yields NULL.
            sb.Append("\r\n" +
@", MAX(
    ifnull(FeedItem.lowerStatus,0)
    , ifnull(RetargetingList.lowerStatus,0)
    , ifnull(DynamicAds.lowerStatus,0)
    , ifnull(DynamicAdsList.lowerStatus,0)
    , ifnull(AccountShared.lowerStatus,0)
    , ifnull(SharedCriterion.lowerStatus,0)
    , ifnull(PageFeed.lowerStatus,0)
    , ifnull(Label.lowerStatus,0)
    ) AS FeedItemStatus " +
"\r\n" +
@"    , ifnull(FeedItem.FeedItemCount,0)
    + ifnull(RetargetingList.RetargetingListCount,0)
    + ifnull(DynamicAds.DynamicAdsCount,0)
    + ifnull(DynamicAdsList.DynamicAdsListCount,0)
    + ifnull(AccountShared.SharedListCount,0)
    + ifnull(SharedCriterion.SharedCriterionCount,0)
    + ifnull(PageFeed.PageFeedCount,0)
    + ifnull(Label.LabelCount,0)
    AS FeedItemCount ");
            sb.Append("     FROM AccountEntities ");
            // These LEFT OUTER JOINs have no ON clause, so each single-row aggregate is attached
            // to every AccountEntities row.
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("         SELECT MAX(maxStatus) AS lowerStatus ");
            sb.Append("         FROM CampaignEntitiesStatus ");
            sb.Append("     ) AS CEStatus ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("         SELECT MAX(status) AS lowerStatus, COUNT(campaignEntities.id) AS campaignCount ");
            sb.Append("         FROM CampaignEntities ");
            sb.Append("     ) AS Campaign ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(FeedItemEntities.id) AS FeedItemCount ");
            sb.Append("            FROM FeedItemEntities ");
            sb.Append("     ) AS FeedItem ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(RetargetingListEntities.id) AS RetargetingListCount ");
            sb.Append("            FROM RetargetingListEntities ");
            sb.Append("     ) AS RetargetingList ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(FeedItemAdCustomizer.id) AS DynamicAdsCount ");
            sb.Append("            FROM FeedItemAdCustomizer ");
            sb.Append("     ) AS DynamicAds ");
            sb.Append("     LEFT OUTER JOIN ( ");
            // Rows whose shape is '2' count as status 1, whatever status they store.
            sb.Append("            SELECT MAX(CASE WHEN shape = '2' THEN 1 ELSE status END) AS lowerStatus, COUNT(FeedFolder.id) AS DynamicAdsListCount ");
            sb.Append("            FROM FeedFolder ");
            sb.Append("     ) AS DynamicAdsList ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(AccountSharedEntities.id) AS SharedListCount ");
            sb.Append("            FROM AccountSharedEntities ");
            sb.Append("     ) AS AccountShared ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(SharedCriterionEntities.id) AS SharedCriterionCount ");
            sb.Append("            FROM SharedCriterionEntities ");
            sb.Append("     ) AS SharedCriterion ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(PageFeedEntities.id) AS PageFeedCount ");
            sb.Append("            FROM PageFeedEntities ");
            sb.Append("     ) AS PageFeed ");
            sb.Append("     LEFT OUTER JOIN ( ");
            sb.Append("            SELECT MAX(status) AS lowerStatus, COUNT(LabelEntities.id) AS LabelCount ");
            sb.Append("            FROM LabelEntities ");
            sb.Append("     ) AS Label ");
            sb.Append(" ) ");
            sb.Append(" ; ");

            return sb.ToString();
        }

        /// <summary>
        /// Builds two UPDATE statements on CampaignEntitiesStatus. The first refreshes the belongs
        /// and lower columns that componentNo affects, and the second recomputes maxStatus from the
        /// campaign's own status and those columns. componentNo is a ComponentType cast to int, and
        /// unlisted numbers return an empty string.
        /// </summary>
        private static string MakeCampaignEntitiesStatusUpdateQuery(int componentNo, bool isNotCampaign)
        {
            string query = string.Empty;
            //共通部分
            query = "UPDATE CampaignEntitiesStatus SET";
            //個別
            switch (componentNo)
            {
                // Component numbers are grouped by the child tables they affect. Each group sets
                // its columns from correlated subqueries whose WHERE text is inserted through {0}
                // further down.
                case ((int)COMPONENT_NO_OF_CAMPAIGN):
                case ((int)COMPONENT_NO_OF_ADGROUP):
                case 3:
                case 4:
                    query += @"
  belongsAdGroupStatus = (SELECT ifnull(MAX(maxStatus), 0) FROM AdGroupEntitiesStatus T {0})
, lowerAdGroupCount = (SELECT COUNT(*) FROM AdGroupEntitiesStatus T {0} AND T.adGroupId <> 0)
";
                    break;
                case 17:
                case 18:
                    query += @"
  belongsCampaignTargetStatus = MAX((SELECT ifnull(MAX(status), 0) FROM RetargetingListAssociations T {0} AND componentType = 1),
                                (SELECT ifnull(MAX(status), 0) FROM PageFeedAssociations T {0} AND componentType = 1),
                                (SELECT ifnull(MAX(status), 0) FROM CampaignTargetEntities T {0}))
, lowerCampaignTargetCount = (SELECT COUNT(*) FROM RetargetingListAssociations T {0} AND componentType = 1) +
                                (SELECT COUNT(*) FROM PageFeedAssociations T {0} AND componentType = 1) +
                                (SELECT COUNT(*) FROM CampaignTargetEntities T {0})
";
                    break;
                case 5:
                case 6:
                case 33:
                    // This group and the 23/45 group end their first SET list with a comma, so the
                    // ad group columns appended after them join the same SET clause.
                    query += @"
  belongsCampaignCriterionStatus = MAX((SELECT ifnull(MAX(status), 0) FROM CampaignCriterionEntities T {0}  AND T.adGroupId IS Null),
                                (SELECT ifnull(MAX(status), 0) FROM CampaignSharedSetEntities T {0}))
, lowerCampaignCriterionCount = (SELECT COUNT(*) FROM CampaignCriterionEntities T {0}  AND T.adGroupId IS Null) +
                                (SELECT COUNT(*) FROM CampaignSharedSetEntities T {0})
,";
                    query += @"
  belongsAdGroupStatus = (SELECT ifnull(MAX(maxStatus), 0) FROM AdGroupEntitiesStatus T {0})
, lowerAdGroupCount = (SELECT COUNT(*) FROM AdGroupEntitiesStatus T {0} AND T.adGroupId <> 0)
";
                    break;
                case 19:
                case 20:
                case 35:
                case 41:
                    // The ad option columns read only FeedAssociations rows with componentType =
                    // 1, alongside the usual ad group columns.
                    query += @"
  belongsCampaignAdOptionStatus = (SELECT ifnull(MAX(status), 0) FROM FeedAssociations T {0} AND componentType = 1)
, lowerCampaignAdOptionCount = (SELECT COUNT(*) FROM FeedAssociations T {0} AND componentType = 1)
, belongsAdGroupStatus = (SELECT ifnull(MAX(maxStatus), 0) FROM AdGroupEntitiesStatus T {0})
, lowerAdGroupCount = (SELECT COUNT(*) FROM AdGroupEntitiesStatus T {0} AND T.adGroupId <> 0)
";
                    break;
                case 23:
                case 45:
                    query += @"
  belongsCampaignTargetStatus = MAX((SELECT ifnull(MAX(status), 0) FROM RetargetingListAssociations T {0} AND componentType = 1),
                                (SELECT ifnull(MAX(status), 0) FROM PageFeedAssociations T {0} AND componentType = 1),
                                (SELECT ifnull(MAX(status), 0) FROM CampaignTargetEntities T {0}))
, lowerCampaignTargetCount = (SELECT COUNT(*) FROM RetargetingListAssociations T {0} AND componentType = 1) +
                                (SELECT COUNT(*) FROM PageFeedAssociations T {0} AND componentType = 1) +
                                (SELECT COUNT(*) FROM CampaignTargetEntities T {0})
,
";
                    query += @"
  belongsAdGroupStatus = (SELECT ifnull(MAX(maxStatus), 0) FROM AdGroupEntitiesStatus T {0})
, lowerAdGroupCount = (SELECT COUNT(*) FROM AdGroupEntitiesStatus T {0} AND T.adGroupId <> 0)
";
                    break;

                default:
                    return string.Empty;
            }

            //共通部分
            if (isNotCampaign)
            {
                // This first Format fills every {0} in the SET list at once; here all subqueries
                // are bound to the campaignId 0 rows.
                query = String.Format(query, "WHERE T.campaignId = 0 ");
            }
            else
            {
                // Each subquery is correlated with the row being updated, and a fresh {0} is
                // appended for the IN list that updateStatusProcess fills in later.
                query = String.Format(query, "WHERE T.campaignId = CampaignEntitiesStatus.campaignId ");
                query += "WHERE campaignId IN ({0}) ;";
            }
            // maxStatus takes the largest of the campaign's own CampaignEntities status and the
            // four belongs columns; the outer ifnull turns a NULL result into 0.
            query += @"  UPDATE CampaignEntitiesStatus SET 
maxStatus = ifnull(MAX((SELECT ifnull(MAX(status),0) FROM CampaignEntities C WHERE C.campaignId = CampaignEntitiesStatus.campaignId) 
, belongsAdGroupStatus, belongsCampaignCriterionStatus, belongsCampaignTargetStatus, belongsCampaignAdOptionStatus),0) 
";

            // For the campaign component the second statement has no WHERE, so maxStatus is
            // recomputed on every row; for other components it is limited to the same IN list.
            if (componentNo != (int)COMPONENT_NO_OF_CAMPAIGN)
            {
                query += "WHERE CampaignEntitiesStatus.campaignId IN ({0});";
            }

            return query;
        }
    }
}
