/*
 * Checks the CampaignSharedSetEntities rows named by a target list, in two phases. Rows are read
 * in batches of up to 800 ids and pushed into a bounded head queue. A background task started by
 * ValidateEntityValue reads that queue, records missing-campaign and missing-list errors, and
 * forwards each entity. After the head queue is completed and the stage tasks finish, the method
 * runs the duplicate check over the targets' campaigns, then the dependency step over the shared
 * list ids gathered while batching. The ValidationDBManager built in the constructor is completed
 * and disposed when StartEntityValidationCheck ends, whether it returns or throws.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Validation check for campaign to shared list link rows; each instance builds its own
    /// ValidationDBManager in the constructor, and StartEntityValidationCheck disposes it in its
    /// finally block.
    /// </summary>
    public class CampaignSharedSetEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// CampaignSharedSetEntitiesをIN句で取得するクエリ
        /// </summary>
        private const string Query =
            "\r\nSELECT \r\n" +
            "    csse.id,\r\n" +
            "    csse.accountId,\r\n" +
            "    csse.sharedListId,\r\n" +
            "    csse.campaignId,\r\n" +
            "    csse.shape,\r\n" +
            "    csse.status\r\n" +
            "FROM \r\n" +
            "    CampaignSharedSetEntities AS csse\r\n" +
            "WHERE\r\n" +
            "    csse.id IN ({0})\r\n" +
            ";";

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">DBコネクション</param>
        /// <param name="trans">DBトランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public CampaignSharedSetEntitiesCheck(
            SQLiteConnection conn,
            SQLiteTransaction trans,
            long accountId)
            : base(conn, trans, accountId)
        {
            // Set before the manager is created, because the manager is built with this component
            // type.
            componentType = ComponentType.CAMPAIGN_SHARED_SET;
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, this.componentType);
        }

        #endregion コンストラクタ

        #region バリデーション

        /// <summary>
        /// 入稿情報チェック開始メソッド
        /// </summary>
        /// <param name="validTarget">Validと行ID情報リスト</param>
        /// <returns>
        /// <c>true</c>: 開始されました
        /// </returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // Head of the pipeline; with capacity 100, Add blocks while 100 entities wait
                // unread, so reading cannot run far ahead of checking. firstOutput keeps this head
                // because output is reassigned to the stage's result.
                BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
                BlockingCollection<AbstractEntitiesDTO> firstOutput = output;

                // データベースの値をチェック
                output = this.ValidateEntityValue(output);

                // Called on the last stage's output after the stage task has been started and
                // before any rows are queued.
                this.CompleteBlockingCollectionTask(output);

                // Batch size and placeholder count, capped at 800 ids per query. With 1,750
                // targets the loop runs batches of 800, 800 and 150. With no targets the outer
                // loop never runs, so the query is never executed.
                int validTargetCount = validTarget.Count < 800 ? validTarget.Count : 800;

                List<long> accountSharedId = new List<long>();

                using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
                using (SQLiteCommand command = cloneConn.CreateCommand())
                {
                    // One '?' per slot, so the same command and parameter objects serve every
                    // batch and only their values change.
                    command.CommandText = string.Format(
                        Query,
                        string.Join(",", Enumerable.Repeat("?", validTargetCount).ToArray()));
                    for (int i = 0; i < validTargetCount; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    // row advances only in the inner loop, which ends each batch after
                    // validTargetCount rows or at the end of the list.
                    for (int row = 0; row < validTarget.Count;)
                    {
                        List<long> target = new List<long>();
                        int parameterIndex = 0;
                        for (; row < validTarget.Count && parameterIndex < validTargetCount; row++, parameterIndex++)
                        {
                            var target1 = validTarget[row];
                            // A null ComponetRowId binds a null parameter, which matches no id;
                            // only non-null ids go into the batch's target list.
                            command.Parameters[parameterIndex].Value = target1.ComponetRowId;
                            if (target1.ComponetRowId.HasValue)
                            {
                                target.Add(target1.ComponetRowId.Value);
                            }

                            // Gathers distinct shared list ids across all batches for the
                            // dependency step that runs after the duplicate check.
                            if (target1.SharedListId.HasValue && !accountSharedId.Contains(target1.SharedListId.Value))
                            {
                                accountSharedId.Add(target1.SharedListId.Value);
                            }
                        }

                        // Leftover slots in the last batch are set to null, which also clears ids
                        // left from the previous batch; id IN (..., NULL) never matches on the
                        // NULL, so padding adds no rows. The 150-row batch leaves 650 null slots.
                        for (; parameterIndex < validTargetCount; parameterIndex++)
                        {
                            command.Parameters[parameterIndex].Value = null;
                        }

                        // Both manager calls take the batch's non-null row ids and run before that
                        // batch's rows are queued for checking.
                        this.validationDBManager.RemoveSingleErrorInformation(this.componentType, target);
                        this.validationDBManager.UpdateSingleRelationErrorStatus(this.componentType, target);
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A NULL sharedListId or campaignId is read as 0, which
                                // ValidateEntityValue reports as unspecified. Shape is read from
                                // column 4 and status from column 5.
                                CampaignSharedSetEntitiesDTO entity = new CampaignSharedSetEntitiesDTO()
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    SharedListId = reader.IsDBNull(2) ? 0L : reader.GetInt64(2),
                                    CampaignId = reader.IsDBNull(3) ? 0L : reader.GetInt64(3),
                                    ComponentStatus = reader.IsDBNull(5) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(5),
                                    ComponentShape = reader.IsDBNull(4) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(4),
                                };

                                // Rows go to the head queue, not output, so they pass through the
                                // stage; Add blocks while the queue holds 100.
                                firstOutput.Add(entity);
                            }
                        }
                    }

                    // Completing the head lets the stage's loop end once the queue is drained;
                    // without it the stage would block in Take and WaitAll would not return.
                    firstOutput.CompleteAdding();
                    // The duplicate and dependency steps run only after every queued entity has
                    // been checked.
                    Task.WaitAll(this.validationTasks.ToArray());

                    List<long> campaignIds = this.GetAllCampaignId(validTarget);

                    // Called with the full target list before CheckDuplicate records its errors.
                    this.validationDBManager.RemoveDuplicateErrorInformation(
                        this.componentType, validTarget);
                    this.CheckDuplicate(campaignIds);

                    // Called with the shared list ids gathered over all batches, before the
                    // dependency errors are recorded for them.
                    this.validationDBManager.RemoveAccountSharedDependent(this.componentType, accountSharedId);
                    this.ValidateAccountSharedErrorDepended(accountSharedId);

                    return true;
                }
            }
            finally
            {
                // Runs even when a query or a check throws.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 重複チェック
        /// </summary>
        /// <param name="campaignIds">キャンペーンIDリスト</param>
        public void CheckDuplicate(List<long> campaignIds)
        {
            // Flags every link row whose campaign id and shared list id also occur on another row
            // with a different id, where neither row has shape 2. For example, rows 10 and 11 that
            // both link campaign 5 to list 7 are both returned and each gets V00204 on
            // campaignName; a lone row 12 is not returned.
            using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
            using (SQLiteCommand command = cloneConn.CreateCommand())
            {
                // The campaign ids are written into the SQL as numbers rather than parameters, and
                // the same list fills both IN clauses; no 800-id batching is done here.
                command.CommandText = string.Format(
                    "\r\nSELECT\r\n" +
                    "    csse.accountId,\r\n" +
                    "    csse.sharedListId,\r\n" +
                    "    csse.campaignId,\r\n" +
                    "    csse.id\r\n" +
                    "FROM CampaignSharedSetEntities AS csse\r\n" +
                    "WHERE csse.campaignId IN ({0}) \r\n" +
                    "    AND EXISTS (\r\n" +
                    "        SELECT * \r\n" +
                    "        FROM CampaignSharedSetEntities AS csseBase\r\n" +
                    "        WHERE csseBase.campaignId IN ({0}) \r\n" +
                    "            AND csseBase.campaignId = csse.campaignId\r\n" +
                    "            AND csseBase.sharedListId = csse.sharedListId\r\n" +
                    "            AND csseBase.id <> csse.id \r\n" +
                    "            AND csseBase.shape <> 2\r\n" +
                    "            AND csse.shape <> 2\r\n        )\r\n;",
                    string.Join(",", campaignIds.ToArray()));

                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var result = new CampaignSharedSetEntitiesDTO
                    {
                        AccountId = reader.GetInt64(0),
                        SharedListId = reader.GetInt64(1),
                        CampaignId = reader.GetInt64(2),
                        RowId = reader.GetInt32(3),
                    };
                    this.SetDuplicateErrorInformation(result, "campaignName", "V00204");
                }
            }
        }

        /// <summary>
        /// Starts one background stage that reads entities from input until it is completed and
        /// drained, records value errors, and forwards every entity, errored or not, to the
        /// returned queue of capacity 100.
        /// </summary>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(BlockingCollection<AbstractEntitiesDTO> input)
        {
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        CampaignSharedSetEntitiesDTO entity;

                        try
                        {
                            // Take throws InvalidOperationException when input is completed
                            // between the IsCompleted check and this call; continue then rechecks
                            // IsCompleted and leaves the loop.
                            entity = input.Take() as CampaignSharedSetEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // Rows with DELETED shape skip every check but are still forwarded.
                        if (entity.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(entity);
                            continue;
                        }

                        // A value of 0 means the link has no campaign, because a NULL column is read
                        // as 0.
                        if (entity.CampaignId == 0)
                        {
                            /*キャンペーンが未指定です*/
                            this.SetValueErrorInformation(entity, "campaignName", "V00202");
                        }

                        // Checked independently of the campaign check, so a row missing both gets
                        // two V00202 errors, one per field.
                        if (entity.SharedListId == 0)
                        {
                            /*リスト名が未指定です*/
                            this.SetValueErrorInformation(entity, "sharedListName", "V00202");
                        }

                        output.Add(entity);
                    }
                }
                finally
                {
                    // Completing output even when the loop throws lets whatever reads this queue
                    // finish instead of blocking.
                    output.CompleteAdding();
                }
            }));
            return output;
        }
    }
}
