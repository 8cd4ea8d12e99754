/*
 * Checks callout text feed item rows, those in FeedItemEntities with placeholderType 2, for the
 * feed item ids in a target list. Rows are read in batches of up to 800 ids and pushed into a
 * bounded head queue. Two background stages, chained through queues of capacity 100, check them in
 * order: ValidateEntityValues for text, date and schedule values, then ValidateEntityData for
 * start and end order. StartEntityValidationCheck completes the head queue, waits for both stage
 * tasks and returns true; its finally block completes the head queue and completes and disposes
 * the ValidationDBManager made in the constructor, whether the run succeeds or throws.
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
using Yahoo.CampaignEditor.StyleCheck;
using Yahoo.CampaignEditor.StyleCheck.Backend;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Validation check for callout text feed items; only value checks are run, with no duplicate
    /// or dependency step after the pipeline.
    /// </summary>
    public class FeedItemEntitiesCalloutTextCheck : AbstractValidationCheck
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">DBコネクション</param>
        /// <param name="trans">DBトランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public FeedItemEntitiesCalloutTextCheck(
            SQLiteConnection conn,
            SQLiteTransaction trans,
            long accountId)
            : base(conn, trans, accountId)
        {
            // Set before the manager is built, because the manager takes this component type.
            componentType = ComponentType.FEEDITEM_CALLOUTTEXT;
            validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans, this.componentType);
        }

        #endregion コンストラクタ

        #region バリデーション

        #region StartValidationCheck

        /// <summary>
        /// 入稿情報チェック開始メソッド
        /// </summary>
        /// <param name="validTarget">入稿データ情報</param>
        /// <returns>
        /// <c>true</c> : 開始されました
        /// </returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // Head queue, declared outside the try so the finally block can complete it; output is
            // then replaced by each stage's result.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            BlockingCollection<AbstractEntitiesDTO> firstOutput = output;
            try
            {
                // データベースの値をチェック
                output = this.ValidateEntityValues(output);
                // The data stage reads the values stage's output, so the start and end order check
                // sees each entity after its value errors are recorded.
                output = this.ValidateEntityData(output);

                // Called on the last stage's output after both stage tasks have been started and
                // before any rows are queued.
                this.CompleteBlockingCollectionTask(output);

                // At most 800 feed item ids per query; 1,000 targets give batches of 800 and 200,
                // and an empty list means no query is run.
                int validTargetCount = validTarget.Count < 800 ? validTarget.Count : 800;

                using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
                using (SQLiteCommand command = cloneConn.CreateCommand())
                {
                    // Rows are matched on feedItemId, not row id, so one id may return several
                    // rows, each becoming its own entity.
                    string query = "\r\n" +
                    "                    SELECT \r\n" +
                    "                        FTE.id,\r\n" +
                    "                        FTE.feedItemId,\r\n" +
                    "                        FTE.accountId,\r\n" +
                    "                        FTE.feedAttributeTextValue,\r\n" +
                    "                        FTE.feedAttributePhoneValue,\r\n" +
                    "                        FTE.shape,\r\n" +
                    "                        FTE.status,\r\n" +
                    "                        FTE.startDate,\r\n" +
                    "                        FTE.endDate,\r\n" +
                    "                        FTE.scheduling,\r\n" +
                    "                        FTE.dlStartDate,\r\n" +
                    "                        FTE.dlEndDate,\r\n" +
                    "                        FTE.errorBit,\r\n" +
                    "                        FTE.advanced\r\n" +
                    "                    FROM \r\n" +
                    "                        FeedItemEntities AS FTE\r\n" +
                    "                    WHERE\r\n" +
                    "                        FTE.placeholderType = 2\r\n" +
                    "                        AND FTE.feedItemId IN (" + string.Join(",", Enumerable.Repeat("?", validTargetCount).ToArray()) + ");";

                    // Parameters are created once below and only their values change from batch to
                    // batch.
                    command.CommandText = query;
                    for (int i = 0; i < validTargetCount; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    for (int row = 0; row < validTarget.Count;)
                    {
                        List<long> target = new List<long>();
                        int parameterIndex = 0;
                        for (; row < validTarget.Count && parameterIndex < validTargetCount; row++, parameterIndex++)
                        {
                            var target1 = validTarget[row];
                            // A null FeedItemId binds a null parameter, which matches nothing;
                            // non-null ids go into target once each, so an id repeated within a
                            // batch appears there only once.
                            command.Parameters[parameterIndex].Value = target1.FeedItemId;
                            if (target1.FeedItemId.HasValue)
                            {
                                if (!target.Contains(target1.FeedItemId.Value))
                                {
                                    target.Add(target1.FeedItemId.Value);
                                }
                            }
                        }

                        // Unused slots of the last batch are nulled, which clears ids left from
                        // the previous batch; IN never matches the NULLs, so the padding adds no
                        // rows.
                        for (; parameterIndex < validTargetCount; parameterIndex++)
                        {
                            command.Parameters[parameterIndex].Value = null;
                        }

                        // Called with the batch's distinct feed item ids before the batch's rows
                        // are read and queued.
                        this.validationDBManager.RemoveSingleErrorInformation(this.componentType, target);
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                FeedItemEntitiesDTO entity = new FeedItemEntitiesDTO(this.componentType);

                                entity.RowId = reader.GetInt32(0);
                                entity.FeedItemId = reader.GetInt64(1);
                                entity.AccountId = reader.GetInt64(2);
                                entity.FeedAttributeTextValue = reader.IsDBNull(3) ? null : reader.GetString(3);
                                entity.FeedAttributePhoneValue = reader.IsDBNull(4) ? null : reader.GetString(4);
                                entity.ComponentShape = reader.IsDBNull(5) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(5);
                                entity.ComponentStatus = reader.IsDBNull(6) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(6);
                                // Dates are stored as yyyyMMdd text. A value in any other form
                                // makes ParseExact throw FormatException, which leaves the method
                                // through the finally block.
                                entity.StartDate = reader.IsDBNull(7) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(7), "yyyyMMdd", null);
                                entity.EndDate = reader.IsDBNull(8) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(8), "yyyyMMdd", null);
                                entity.Scheduling = reader.IsDBNull(9) ? null : reader.GetString(9);
                                entity.DLStartDate = reader.IsDBNull(10) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(10), "yyyyMMdd", null);
                                entity.DLEndDate = reader.IsDBNull(11) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(11), "yyyyMMdd", null);
                                entity.ErrorBit = reader.IsDBNull(12) ? (int?)null : reader.GetInt32(12);
                                entity.Advanced = reader.IsDBNull(13) ? (int?)null : reader.GetInt32(13);
                                entity.EntityId = entity.FeedItemId;
                                // Add blocks while the head queue holds 100 unread entities.
                                firstOutput.Add(entity);
                            }
                        }
                    }

                    // Completing the head lets the values stage drain and end, which completes the
                    // queue the data stage reads; WaitAll then returns once both tasks have
                    // finished.
                    firstOutput.CompleteAdding();
                    Task.WaitAll(this.validationTasks.ToArray());

                    return true;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // 先頭キューの完了
                firstOutput.CompleteAdding();

                // The manager is completed and disposed on both the success and the failure path,
                // after the head queue has been completed.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }
        }

        #endregion StartValidationCheck

        #region ValidateDB

        /// <summary>
        /// 入力内容が正常かどうかを確認する。
        /// </summary>
        /// <param name="input">入稿データリスト</param>
        /// <returns>検索結果変数名付きデータリスト</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Starts the first stage's task; every entity taken from input, with or without
            // errors, is added to this queue of capacity 100.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO entity;

                        try
                        {
                            // Take throws InvalidOperationException when input is completed
                            // between the IsCompleted check and this call; continue rechecks
                            // IsCompleted and ends the loop.
                            entity = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // Rows with DELETED shape skip all value checks but are still forwarded.
                        if (entity.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(entity);
                            continue;
                        }

                        // Callouttextのキャラクターチェック
                        this.CheckContorolCharacter(entity, new KeyValuePair<string, string>[] {
                            new KeyValuePair<string, string>("calloutText", entity.FeedAttributeTextValue),
                            new KeyValuePair<string, string>("scheduling", entity.Scheduling)});

                        // An empty callout text gets only V00202 here; the length and character
                        // checks below run only for non-empty text.
                        if (ErrorCheck.IsNullOrEmpty(entity.FeedAttributeTextValue))
                        {
                            /*コールアウト本文が未指定です*/
                            this.SetValueErrorInformation(entity, "calloutText", "V00202");
                        }
                        else
                        {
                            bool isMaxCharCheckPass = true;
                            // The limit of 25 is checked with MaxCharCheckByByte2, and the error
                            // code carries it after a bar, giving V00488|25.
                            if (!ErrorCheck.MaxCharCheckByByte2(entity.FeedAttributeTextValue, 25))
                            {
                                /*コールアウト本文のbyte数が25より大きいです*/
                                this.SetValueErrorInformation(entity, "calloutText", string.Format("V00488|{0}", 25));
                                isMaxCharCheckPass = false;
                            }

                            // The remaining text checks run only when the length check passed, so
                            // an overlong text gets just the length error from this block.
                            if (isMaxCharCheckPass)
                            {
                                /*コールアウト本文*/
                                this.CheckContorolCharacter(entity, "calloutText", entity.FeedAttributeTextValue);

                                // A text made only of white space gets V00214 and still goes
                                // through the checks that follow.
                                if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.FeedAttributeTextValue))
                                {
                                    /*空白は使用できません*/
                                    this.SetValueErrorInformation(entity, "calloutText", "V00214");
                                }

                                // Each string yielded by CheckIllegalCharacter is recorded as its
                                // own error, so one text can collect several.
                                foreach (var erroinfo2 in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.FeedAttributeTextValue))
                                {
                                    /*非法字元*/
                                    this.SetValueErrorInformation(entity, "calloutText", erroinfo2);
                                }

                                /*半角と全角を混在して使用することは出来ません*/
                                StyleCheckError e = YceSymbolCombinationChecker.Ss.GetErrorForText(entity.FeedAttributeTextValue).Item2;
                                // Only the second item of GetErrorForText's result is used; any of
                                // these three values gives V00546, and other values add nothing.
                                if (e == StyleCheckError.ContinueError ||
                                    e == StyleCheckError.CountError ||
                                    e == StyleCheckError.CountErrorExceptBrackets)
                                {
                                    this.SetValueErrorInformation(entity, "calloutText", "V00546");
                                }
                            }
                        }

                        // The start date is checked only when there is no DLStartDate or the two
                        // differ by date, so a date left as downloaded is not rejected for being
                        // past. A date equal to today passes, because only dates before today
                        // fail.
                        if (!ErrorCheck.IsNullOrEmpty(entity.StartDate))
                        {
                            if (ErrorCheck.IsNullOrEmpty(entity.DLStartDate) || entity.StartDate.Value.Date != entity.DLStartDate.Value.Date)
                            {
                                // Reads the clock for each entity; past dates and dates after the
                                // fixed upper limit share code V00213.
                                if (entity.StartDate.Value.Date < DateTime.Now.Date)
                                {
                                    /*YYYYMMDD形式で明日以降の日付を入力してください*/
                                    this.SetValueErrorInformation(entity, "startDate", "V00213");
                                }
                                else if (entity.StartDate.Value.Date > new DateTime(2036, 12, 31).Date)
                                {
                                    /*ご指定の日付は2036/12/31までです。*/
                                    this.SetValueErrorInformation(entity, "startDate", "V00213");
                                }
                            }
                        }

                        if (!ErrorCheck.IsNullOrEmpty(entity.EndDate))
                        {
                            // The end date follows the same rules against DLEndDate, with an upper
                            // limit one year later than the start date's.
                            if (ErrorCheck.IsNullOrEmpty(entity.DLEndDate) || entity.EndDate.Value.Date != entity.DLEndDate.Value.Date)
                            {
                                if (entity.EndDate.Value.Date < DateTime.Now.Date)
                                {
                                    /*YYYYMMDD形式で明日以降の日付を入力してください*/
                                    this.SetValueErrorInformation(entity, "endDate", "V00213");
                                }
                                else if (entity.EndDate.Value.Date > new DateTime(2037, 12, 31).Date)
                                {
                                    /*ご指定の日付は2037/12/31までです。*/
                                    this.SetValueErrorInformation(entity, "endDate", "V00213");
                                }
                            }
                        }

                        if (!ErrorCheck.IsNullOrEmpty(entity.Scheduling))
                        {
                            // A non-empty result from checkSchedule is recorded as the error code
                            // exactly as returned; an empty string adds no error.
                            string scheduleError = ErrorCheck.checkSchedule(entity.Scheduling);
                            if (scheduleError != string.Empty)
                            {
                                this.SetValueErrorInformation(entity, "scheduling", scheduleError);
                            }
                        }

                        output.Add(entity);
                    }
                }
                finally
                {
                    // Completing output even when the loop throws lets the data stage, which reads
                    // this queue, end its loop.
                    output.CompleteAdding();
                }
            }));
            return output;
        }

        /// <summary>
        /// 入力内容が正常かどうかを確認する。
        /// </summary>
        /// <param name="input">入稿データリスト</param>
        /// <returns>検索結果変数名付きデータリスト</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Second stage, fed by the values stage's output and run in its own task; every entity
            // is forwarded to the returned queue of capacity 100.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO entity;

                        try
                        {
                            entity = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // Rows with DELETED shape are forwarded without the order check.
                        if (entity.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(entity);
                            continue;
                        }

                        // Compares only when both dates are set, using their date parts. Equal
                        // dates pass; a start on the 10th and an end on the 5th of the same month
                        // gives V00305 on endDate. DLStartDate and DLEndDate are not consulted, so
                        // downloaded dates are compared as well.
                        if (!ErrorCheck.IsNullOrEmpty(entity.StartDate) && !ErrorCheck.IsNullOrEmpty(entity.EndDate))
                        {
                            if (entity.StartDate.Value.Date > entity.EndDate.Value.Date)
                            {
                                /*同じ日付以降の日付を入力してください。*/
                                this.SetValueErrorInformation(entity, "endDate", "V00305");
                            }
                        }

                        output.Add(entity);
                    }
                }
                finally
                {
                    // Completing output even when the loop throws lets whatever reads the final
                    // queue finish instead of blocking.
                    output.CompleteAdding();
                }
            }));
            return output;
        }

        #endregion ValidateDB

        #endregion バリデーション
    }
}
