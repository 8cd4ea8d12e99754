/*
 * Validates campaign schedule rows (targetType 1 in CampaignTargetEntities) for a list of targets.
 * StartEntityValidationCheck builds a pipeline of bounded BlockingCollections. The main thread
 * reads rows in batches of up to 800 target ids and adds them to the head collection. One
 * background task checks single fields and a second checks how fields relate, each passing every
 * entity on to the next collection. Both tasks sit in the shared validationTasks list and are
 * awaited only after the head is marked complete; then two SQL checks across rows flag overlapping
 * time ranges and days holding more than six schedules in a campaign.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Schedule validator for one account; the connection and transaction given to the constructor
    /// are cloned or reused by every query below.
    /// </summary>
    public class CampaignTargetEntitiesScheduleCheck : AbstractValidationCheck
    {
        /// <summary>
        /// Compared as text with the hour string, so only the exact text "24" triggers the midnight
        /// rule in IsTimeCorrect.
        /// </summary>
        private const string MaxHour = "24";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="accountId">アカウントID</param>
        public CampaignTargetEntitiesScheduleCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
          : base(conn, trans, accountId)
        {
            // Must be set before the ValidationDBManager is built, because the manager receives
            // componentType at construction.
            componentType = ComponentType.CAMPAIGN_TARGET_SCHDULE;
            // Shares the validator's connection and transaction; it is completed and disposed in
            // the finally block of StartEntityValidationCheck.
            validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans, componentType);
        }

        ///<summary>
        ///エンティティ単位バリデートチェック実行
        ///</summary>
        ///<param name="validTarget">対象リスト</param> 
        ///<returns>エンティティ単位バリデートチェック実行結果</returns> 
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // Capacity 100 makes Add block once 100 entities are waiting, so the reader loop
                // cannot run far ahead of the validation tasks.
                var buffer = new BlockingCollection<AbstractEntitiesDTO>(100);
                // Keeps the head of the pipeline, because buffer is reassigned below to each
                // stage's output; rows read from SQLite go into this head.
                var output = buffer;

                // Each call starts a task that drains its input and returns a new collection, so
                // the order here is the order entities are checked in: single-field checks first,
                // then the field-relation checks.
                buffer = this.ValidateEntityValues(buffer);
                buffer = this.ValidateEntityData(buffer);

                // Receives the last stage's output so that the final collection is drained as
                // well.
                this.CompleteBlockingCollectionTask(buffer);

                // Batch size and placeholder count. For example, 1700 targets give cnt 800 and
                // batches of 800, 800 and 100; 5 targets give cnt 5 and one batch. With no
                // targets, cnt is 0 and the query is never run because the batch loop does not
                // start.
                int cnt = validTarget.Count < 800 ? validTarget.Count : 800;
                // Runs on a clone, so the schedule read does not use the same connection object as
                // the other queries.
                using (SQLiteConnection targetConn = (SQLiteConnection)this.validateConn.Clone())
                using (SQLiteCommand targetCMD = targetConn.CreateCommand())
                {
                    // スケジュールチェック用SQLコマンド
                    targetCMD.CommandText = @"
                    SELECT 
                        CMT.id,
                        CMT.accountId,
                        CMT.campaignId,
                        CMT.targetType,
                        CMT.targetId,
                        CMT.dayOfWeek,
                        CMT.startHour,
                        CMT.startMinute,
                        CMT.endHour,
                        CMT.endMinute,
                        CMT.excluded,
                        CMT.bidMultiplier,
                        CMT.shape,
                        CMT.status,
                        CMT.errorBit
                    FROM 
                        CampaignTargetEntities CMT
                    WHERE
                        CMT.targetType = 1
                        AND CMT.targetId IN (" + string.Join(",", Enumerable.Repeat("?", cnt).ToArray()) + @");";
                    // The parameter objects are created once and only their values change per
                    // batch, matching the cnt "?" placeholders in the IN list.
                    for (int i = 0; i < cnt; ++i)
                    {
                        targetCMD.Parameters.Add(new SQLiteParameter());
                    }

                    // 最大選択数毎に実行
                    for (int i = 0; i < validTarget.Count; )
                    {
                        // Distinct non-null target ids of this batch, used to clear earlier
                        // single-field errors before new ones are recorded.
                        List<long> lstTargetId = new List<long>();

                        // バインド変数設定
                        int j = 0;
                        // Advances the shared index i together with slot j, so the next batch
                        // resumes at the first unbound target.
                        for (; i < validTarget.Count && j < cnt; i++, j++)
                        {
                            var target = validTarget[i];
                            // A null TargetId is still bound; a NULL in the IN list matches no
                            // row.
                            targetCMD.Parameters[j].Value = target.TargetId;
                            if (target.TargetId != null)
                            {
                                // Duplicate ids in the input are bound again but kept once in the
                                // removal list.
                                if (!lstTargetId.Contains(target.TargetId.Value))
                                {
                                    lstTargetId.Add(target.TargetId.Value);
                                }
                            }
                        }

                        // 残り分をnull設定
                        for (; j < cnt; j++)
                        {
                            // In a short last batch the unused placeholders become NULL so they
                            // cannot match rows left over from the previous batch; with 1700
                            // targets, 700 slots are NULL in the third batch.
                            targetCMD.Parameters[j].Value = null;
                        }

                        //キャンペーンスケジュール　エラー情報を削除
                        validationDBManager.RemoveSingleErrorInformation(componentType, lstTargetId);

                        // Old errors for these targets were removed just above, before any new row
                        // is read, so the pipeline only ever adds errors to a cleared state.
                        using (SQLiteDataReader reader = targetCMD.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // UpperEntityId repeats campaignId and EntityId repeats targetId
                                // from the same row, giving the error helpers the parent and the
                                // entity.
                                CampaignTargetEntitiesDTO item = new CampaignTargetEntitiesDTO(componentType)
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    CampaignId = reader.GetInt64(2),
                                    TargetType = reader.GetInt32(3),
                                    TargetId = reader.GetInt64(4),
                                    DayOfWeek = reader.IsDBNull(5) ? null : reader.GetString(5),
                                    StartHour = reader.IsDBNull(6) ? null : reader.GetString(6),
                                    StartMinute = reader.IsDBNull(7) ? null : reader.GetString(7),
                                    EndHour = reader.IsDBNull(8) ? null : reader.GetString(8),
                                    EndMinute = reader.IsDBNull(9) ? null : reader.GetString(9),
                                    Excluded = reader.IsDBNull(10) ? null : reader.GetString(10),
                                    BidMultiplier = reader.IsDBNull(11) ? (decimal?)null : (decimal)reader.GetValue(11),
                                    ComponentShape = reader.IsDBNull(12) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(12),
                                    ComponentStatus = reader.IsDBNull(13) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(13),
                                    ErrorBit = reader.IsDBNull(14) ? (int?)null : (int)reader.GetInt32(14),
                                    UpperEntityId = reader.GetInt64(2),
                                    EntityId = reader.GetInt64(4)
                                };
                                // May block while the first stage is 100 entities behind.
                                output.Add(item);
                            }
                        }
                    }

                    // Marks the head complete so the first task's loop ends, and its finally then
                    // completes the next collection in turn.
                    output.CompleteAdding();
                    // Blocks until both stages have handled every entity, so all single-row errors
                    // exist before the checks across rows start.
                    System.Threading.Tasks.Task.WaitAll(validationTasks.ToArray());
                    List<long> lstAllCampaignId = GetAllCampaignId(validTarget);
                    // Clears the duplicate errors for the targets being validated before both
                    // cross-row checks set them again.
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                    // The overlap check runs before the count check; both record their errors on
                    // the "dayOfTheWeek" field under different codes.
                    CheckScheduleDuplicate(lstAllCampaignId);
                    CheckScheduleCount(lstAllCampaignId);
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                // 終了処理
                this.validationDBManager.CompleteAdding();
                // Disposal happens on both success and failure, so the manager cannot be reused
                // after this method; a new check object is needed for each run.
                this.validationDBManager.Dispose();
            }

            // Failures leave as exceptions, so the result is true whenever the method returns.
            return true;
        }

        #region ■DB関連のバリデートチェック処理■
        /// <summary>
        ///重複スケジュールチェック
        /// </summary>
        /// <param name="lstAdGroupId">チェック対象キャンペーンIDリスト</param>
        private void CheckScheduleDuplicate(List<long> lstAdGroupId)
        {
            // Quotes each id and joins them, so [10, 20] becomes "'10','20'"; the same text fills
            // both {0} slots.
            string strAllAdGroupId = string.Format("'{0}'", string.Join("','", lstAdGroupId));
            // The query is built with string.Format, so the braces {0} must stay the only format
            // tokens in the SQL.
            using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
            using (SQLiteCommand cmd = cloneConn.CreateCommand())
            {
                // SQLコマンド
                cmd.CommandText = @"
                    SELECT 
                        CMT.accountId,
                        CMT.campaignId,
                        CMT.targetId,
                        CMT.id
                    FROM 
                        CampaignTargetEntities CMT
                    WHERE
                        CMT.campaignId IN ({0}) 
                        AND EXISTS ( 
                            SELECT
                              CMTP.targetId
                            FROM
                              CampaignTargetEntities AS CMTP 
                            WHERE
                              CMTP.campaignId IN ({0}) 
                              AND CMTP.campaignId = CMT.campaignId 
                              AND CMTP.targetType = 1
                              AND CMTP.targetType = CMT.targetType 
                              AND CMTP.dayOfWeek = CMT.dayOfWeek 
                              AND substr('0'||CMTP.startHour,-2,2) || substr('0'||CMTP.startMinute,-2,2) < substr('0'||CMT.endHour,-2,2) || substr('0'||CMT.endMinute,-2,2) 
                              AND substr('0'||CMTP.endHour,-2,2) || substr('0'||CMTP.endMinute,-2,2) > substr('0'||CMT.startHour,-2,2) || substr('0'||CMT.startMinute,-2,2)
                              AND CMT.id <> CMTP.id
                              AND CMTP.shape <> 2
                              AND CMT.shape <> 2
                        );";

                cmd.CommandText = string.Format(cmd.CommandText, strAllAdGroupId);

                SQLiteDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // Each row in an overlapping pair is returned and flagged on its own, so both
                    // schedules get error V00327.
                    CampaignTargetEntitiesDTO item = new CampaignTargetEntitiesDTO(componentType);
                    item.AccountId = reader.GetInt64(0);
                    item.CampaignId = reader.GetInt64(1);
                    item.TargetId = reader.GetInt32(2);
                    item.RowId = reader.GetInt32(3);
                    SetDuplicateErrorInformation(item, "dayOfTheWeek", "V00327");
                }
            }
        }

        /// <summary>
        ///  スケジュール数チェック 
        /// </summary>
        /// <param name="lstCampaginId">キャンペーンIDリスト</param>
        private void CheckScheduleCount(IEnumerable<long> lstCampaginId)
        {
            using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
            using (SQLiteCommand cmd = cloneConn.CreateCommand())
            {
                // The inner query counts, per campaign and dayOfWeek, the target type 1 rows whose
                // shape is not 2 and keeps groups with more than 6 rows. Joining back by campaign,
                // type and day then returns every row of such a group. For example, seven
                // schedules on one day in campaign 10 flag all seven, while six flag none.
                cmd.CommandText = string.Format(@"
SELECT 
    ct.accountId,
    ct.campaignId,
    ct.targetId,
    ct.id
FROM 
    CampaignTargetEntities ct
    JOIN
    (SELECT campaignId, targetType, dayOfWeek
        FROM CampaignTargetEntities
        WHERE campaignId IN ({0})
            AND targetType = {1}
            AND shape <> 2
        GROUP BY campaignId, dayOfWeek
        HAVING COUNT(*) > {2})
    USING (campaignId, targetType, dayOfWeek)
WHERE
    ct.shape <> 2 
;", string.Join(",", lstCampaginId), 1, 6);

                SQLiteDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    CampaignTargetEntitiesDTO item = new CampaignTargetEntitiesDTO(componentType)
                    {
                        AccountId = reader.GetInt64(0),
                        CampaignId = reader.GetInt64(1),
                        TargetId = reader.GetInt32(2),
                        RowId = reader.GetInt32(3)
                    };
                    // Every row of an oversized day gets V00514, not only the rows past the sixth.
                    SetDuplicateErrorInformation(item, "dayOfTheWeek", "V00514");
                }
            }
        }
        #endregion

        /// <summary>
        /// 単一目項目チェック処理
        /// </summary>
        /// <param name="input">エンティティ単位バリデートチェック対象リスト</param>
        /// <returns>エンティティ単位バリデートチェック実行結果リスト</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Same capacity as the head, so this stage blocks when the next stage falls 100
            // entities behind.
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);

            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // IsCompleted becomes true only after the producer calls CompleteAdding and
                    // the collection is empty.
                    while (!input.IsCompleted)
                    {
                        CampaignTargetEntitiesDTO enTarget;
                        try
                        {
                            // Take throws InvalidOperationException when the collection is
                            // completed and emptied after the IsCompleted test; continue then
                            // rechecks the loop condition and leaves.
                            enTarget = input.Take() as CampaignTargetEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // Entities of shape DELETED skip every check but are still forwarded, so
                        // each entity read reaches the last collection.
                        if (enTarget.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(enTarget);
                            continue;
                        }

                        // キャンペーン名必須チェック
                        if (enTarget.CampaignId == 0)
                        {
                            // The checks do not stop at the first failure, so one entity can
                            // collect several errors in this pass.
                            this.SetValueErrorInformation(enTarget, "CampaignName", "V00202");
                        }

                        // スケジュール必須チェック
                        if (ErrorCheck.IsNullOrEmpty(enTarget.DayOfWeek))
                        {
                            this.SetValueErrorInformation(enTarget, "dayOfTheWeek", "V00202");
                        }

                        string tmp;
                        // 開始時間入力チェック
                        if (!IsTimeCorrect(enTarget.StartHour, enTarget.StartMinute, out tmp))
                        {
                            // tmp holds either the bare code or "V00210|0:00|24:00" from
                            // IsTimeCorrect.
                            this.SetValueErrorInformation(enTarget, "startHour", tmp);
                        }

                        // 終了時間入力チェック
                        if (!IsTimeCorrect(enTarget.EndHour, enTarget.EndMinute, out tmp))
                        {
                            this.SetValueErrorInformation(enTarget, "endHour", tmp);
                        }
                        // Forwarded whether or not errors were set.
                        output.Add(enTarget);
                    }
                }
                finally
                {
                    // Completing in finally lets the next stage end even when this task throws.
                    output.CompleteAdding();
                }
            }));

            return output;
        }

        /// <summary>
        ///　項目間チェック実行処理
        /// </summary>
        /// <param name="input">エンティティ単位バリデートチェック対象リスト</param>
        /// <returns>エンティティ単位バリデートチェック実行結果リスト</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);

            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        CampaignTargetEntitiesDTO enTarget;
                        try
                        {
                            // Same completion handling as the first stage.
                            enTarget = input.Take() as CampaignTargetEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        if (enTarget.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(enTarget);
                            continue;
                        }

                        // 開始終了時間の前後関係チェック
                        string tmp;
                        // The order check runs only when both times pass IsTimeCorrect.
                        // Convert.ToInt32 turns a null minute into 0, so hour "9" with no minute
                        // reads as 900.
                        if (IsTimeCorrect(enTarget.StartHour, enTarget.StartMinute, out tmp)
                            && IsTimeCorrect(enTarget.EndHour, enTarget.EndMinute, out tmp))
                        {
                            // Hour times 100 plus minute is read as one number. For example,
                            // 10:30 gives 1030 and 12:00 gives 1200. An equal start and
                            // end is also an error.
                            int startTime = Convert.ToInt32(enTarget.StartHour) * 100 + Convert.ToInt32(enTarget.StartMinute);
                            int endTime = Convert.ToInt32(enTarget.EndHour) * 100 + Convert.ToInt32(enTarget.EndMinute);
                            if (startTime >= endTime)
                            {
                                this.SetValueErrorInformation(enTarget, "endHour", "V00461");
                            }
                        }

                        // 入札比率チェック
                        if (!ErrorCheck.IsNullOrEmpty(enTarget.BidMultiplier)
                            && !ErrorCheck.IsBetweenValue(enTarget.BidMultiplier, -90L, 900L))
                        {
                            // The error text carries the code and the range in the form
                            // "code|min|max", here "V00210|-90|900".
                            string str = string.Format("{0}|{1}|{2}", "V00210", -90, 900);
                            this.SetValueErrorInformation(enTarget, "bidMultiplier", str);
                        }

                        output.Add(enTarget);
                    }
                }
                finally
                {
                    output.CompleteAdding();
                }
            }));
            return output;
        }

        /// <summary>
        /// 時間入力チェック
        /// </summary>
        /// <param name="hour">時間</param>
        /// <param name="minute">分</param>
        /// <param name="errorInfo">エラー情報</param>
        /// <returns>true:エラー無し/false：エラーあり</returns>
        private bool IsTimeCorrect(string hour, string minute, out string errorInfo)
        {
            // Empty means no error; callers only read errorInfo when false is returned.
            errorInfo = string.Empty;

            // 入力なしチェック
            if (ErrorCheck.IsNullOrEmpty(hour + minute))
            {
                // Both parts are concatenated, so the time counts as missing only when hour and
                // minute are both null or empty.
                errorInfo = "V00202";
                return false;
            }

            //最大範囲設定
            if (hour == MaxHour)
            {
                // With hour 24 only the text "0" is accepted as the minute. No other hour or
                // minute range is looked at here.
                if (minute != 0.ToString())
                {
                    errorInfo = string.Format("{0}|{1}|{2}", "V00210", "0:00", "24:00");
                    return false;
                }
            }
            return true;
        }
    }
}
