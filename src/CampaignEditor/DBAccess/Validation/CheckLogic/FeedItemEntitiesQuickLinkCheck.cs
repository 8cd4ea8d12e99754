/*
 * Validates quick-link feed item rows (placeholderType 0) for a list of targets through a
 * three-stage producer/consumer pipeline. StartEntityValidationCheck builds the chain before
 * reading any data. ValidateEntityValues and ValidateEntityData each start a task that drains its
 * input BlockingCollection into a new bounded one, and the last output is passed to
 * CompleteBlockingCollectionTask. Rows are then read from FeedItemEntities in batches of at most
 * 800 ids and pushed as FeedItemEntitiesDTO objects into the head collection. Errors are attached
 * per field through SetValueErrorInformation as a code, optionally followed by "|" and a
 * parameter, and completion passes from stage to stage through CompleteAdding.
 */
namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Linq;
    using System.Threading.Tasks;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.DTO.Entities;
    using CampaignEditor.DBAccess.Validation.Common;
    using Yahoo.CampaignEditor.StyleCheck.Backend;
    using Yahoo.CampaignEditor.StyleCheck;

    /// <summary>
    /// FeedItemEntities QuickLinkのツリービューValidationロジック
    /// </summary>
    public class FeedItemEntitiesQuickLinkCheck : AbstractValidationCheck
    {
        /// <summary> quickLinkUrlの登録文言 </summary>
        private string quickLinkUrlDisplayText = "";
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"> 共有するDBコネクション</param>
        /// <param name="trans"> 共有するDBトランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public FeedItemEntitiesQuickLinkCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // componentType has to be set before the ValidationDBManager is built, because the
            // manager receives it here and uses it for its error records.
            this.componentType = ComponentType.FEEDITEM_QUICKLINK;
            this.validationDBManager = new CampaignEditor.DBAccess.Validation.Common.ValidationDBManager(validateConn, validateTrans, this.componentType);

            // QuickLinkの登録文言取得
            quickLinkUrlDisplayText = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("FeedItemLinkViewEntities", "quickLinkUrl");
        }

        /// <summary>
        /// Validationチェックを始める
        /// </summary>
        /// <param name="validTarget"> ValidTarget </param>
        /// <returns>bool:true正常終了 false失敗</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // The capacity of 100 makes Add block once 100 rows are waiting unconsumed, so the
            // database reader can run at most 100 rows ahead of the first validation stage.
            BlockingCollection<AbstractEntitiesDTO> resultDTOList = new BlockingCollection<AbstractEntitiesDTO>(100);
            // resultDTOList is reassigned to each stage's output below, so result keeps the head
            // of the pipeline; every row is added to result and result is the collection that gets
            // completed.
            BlockingCollection<AbstractEntitiesDTO> result = resultDTOList;
            try
            {

                // コントロール文字以外のValidation
                resultDTOList = this.ValidateEntityValues(resultDTOList);

                // データ整合性チェック
                resultDTOList = this.ValidateEntityData(resultDTOList);

                // 以前のエラー情報の取得
                this.CompleteBlockingCollectionTask(resultDTOList);

                // エラー情報取得用SQL作成
                string sql = @"
                    SELECT 
                        FTE.id,
                        FTE.feedItemId,
                        FTE.accountId,
                        FTE.feedAttributeTextValue,
                        FTE.feedAttributeUrlValue,
                        FTE.feedAttributePhoneValue,
                        FTE.shape,
                        FTE.status,
                        FTE.startDate,
                        FTE.endDate,
                        FTE.scheduling,
                        FTE.dlStartDate,
                        FTE.dlEndDate,
                        FTE.errorBit,
                        FTE.feedAttributeAdvancedUrlValue,
                        FTE.feedAttributeAdvancedMobileUrlValue,
                        FTE.feedAttributeTrackingUrlValue,
                        FTE.customParameters,
                        FTE.advanced
                    FROM 
                        FeedItemEntities AS FTE
                    WHERE
                        FTE.placeholderType = 0
                        AND FTE.feedItemId IN ({0});";

                // IN句の中身を800ごとに分割
                int paramArrayNum = 800;
                // Example: 1000 targets keep 800 placeholders and run two batches, while 30
                // targets shrink the placeholder count to 30 and run one batch; with an empty list
                // this gives zero placeholders and the batch loop below never runs a query.
                if (validTarget.Count < paramArrayNum)
                {
                    paramArrayNum = validTarget.Count;
                }
                // The query runs on a clone of validateConn with its own command, and both are
                // disposed when the batches are done.
                using (SQLiteConnection cloneConn = (SQLiteConnection)this.validateConn.Clone())
                {
                    using (SQLiteCommand commands = cloneConn.CreateCommand())
                    {
                        // Builds the IN list as paramArrayNum question marks, e.g. "?,?,?" for
                        // three targets; one parameter object is created per placeholder and
                        // reused for every batch.
                        commands.CommandText = string.Format(sql, string.Join(",", Enumerable.Repeat("?", paramArrayNum).ToArray()));
                        for (int i = 0; i < paramArrayNum; i++)
                        {
                            /* FeedItemIdへセットする用 */
                            commands.Parameters.Add(new SQLiteParameter());
                        }
                        // index is advanced only inside the inner loop, so each pass of this loop
                        // consumes the next batch of up to paramArrayNum targets.
                        for (int index = 0; index < validTarget.Count;)
                        {
                            List<long> feedItemIds = new List<long>();

                            // IN句の中身にセットする
                            for (int paramArrayIndex = 0; paramArrayIndex < paramArrayNum; paramArrayIndex++)
                            {
                                // Example with 1000 targets: the first pass fills parameters 0–799
                                // from targets 0–799, and the second pass fills 0–199 from targets
                                // 800–999.
                                ValidTargetDTO target = validTarget[index];
                                commands.Parameters[paramArrayIndex].Value = target.FeedItemId;

                                // A null FeedItemId is still bound as a parameter but is left out
                                // of the id list used for error cleanup; Contains keeps that list
                                // free of duplicates.
                                if (target.FeedItemId != null)
                                {
                                    if (!feedItemIds.Contains(target.FeedItemId.Value))
                                    {
                                        feedItemIds.Add(target.FeedItemId.Value);
                                    }
                                }
                                // After the last target is consumed, the check below clears any
                                // unfilled parameters from this batch and ends it early.
                                index++;

                                // validTargetの数が分割数に満たない場合、残りはnullをセット
                                if (index >= validTarget.Count)
                                {
                                    // Parameters after the last real target are set to null, e.g.
                                    // 600 of them in the second batch of 1000 targets; in SQL a
                                    // NULL never matches IN, so the padding adds no rows.
                                    for (int blankParamArrayIndex = paramArrayIndex + 1; blankParamArrayIndex < paramArrayNum; blankParamArrayIndex++)
                                    {
                                        /* FeedItemIdへnullをセットする*/
                                        commands.Parameters[blankParamArrayIndex].Value = null;
                                    }
                                    // Leaving the inner loop with index equal to validTarget.Count
                                    // also ends the outer loop after this batch's query.
                                    break;
                                }
                            }

                            // 以前のエラー情報がある場合、feedItemIdで紐づけてある最新のエラー情報を削除
                            this.validationDBManager.RemoveSingleErrorInformation(this.componentType, feedItemIds);

                            // Runs after the cleanup call for the same batch, so each batch's ids
                            // have RemoveSingleErrorInformation called for them before their rows
                            // enter the pipeline.
                            using (SQLiteDataReader directoryReader = commands.ExecuteReader())
                            {
                                /* エラー判定用DTOへ流し込む */
                                while (directoryReader.Read())
                                {
                                    FeedItemEntitiesDTO quickLinkEntitiesDTO = new FeedItemEntitiesDTO(this.componentType);
                                    // Column ordinals 0–18 follow the SELECT list exactly;
                                    // reordering the query requires changing these indexes too.
                                    quickLinkEntitiesDTO.RowId = directoryReader.GetInt32(0);
                                    quickLinkEntitiesDTO.FeedItemId = directoryReader.GetInt64(1);
                                    quickLinkEntitiesDTO.AccountId = directoryReader.GetInt64(2);
                                    quickLinkEntitiesDTO.FeedAttributeTextValue = directoryReader.IsDBNull(3) ? null : directoryReader.GetString(3);
                                    quickLinkEntitiesDTO.FeedAttributeUrlValue = directoryReader.IsDBNull(4) ? null : directoryReader.GetString(4);
                                    quickLinkEntitiesDTO.FeedAttributePhoneValue = directoryReader.IsDBNull(5) ? null : directoryReader.GetString(5);
                                    quickLinkEntitiesDTO.ComponentShape = directoryReader.IsDBNull(6) ? null : (ComponentShape?)directoryReader.GetInt32(6);
                                    quickLinkEntitiesDTO.ComponentStatus = directoryReader.IsDBNull(7) ? null : (ComponentStatus?)directoryReader.GetInt32(7);
                                    // Dates are stored as yyyyMMdd text, e.g. "20240131"; any
                                    // other format makes ParseExact throw FormatException, which
                                    // leaves the method after the finally block runs.
                                    quickLinkEntitiesDTO.StartDate = (directoryReader.IsDBNull(8) ? null : (DateTime?)DateTime.ParseExact(directoryReader.GetString(8), "yyyyMMdd", null));
                                    quickLinkEntitiesDTO.EndDate = (directoryReader.IsDBNull(9) ? null : (DateTime?)DateTime.ParseExact(directoryReader.GetString(9), "yyyyMMdd", null));
                                    quickLinkEntitiesDTO.Scheduling = directoryReader.IsDBNull(10) ? null : directoryReader.GetString(10);
                                    quickLinkEntitiesDTO.DLStartDate = (directoryReader.IsDBNull(11) ? null : (DateTime?)DateTime.ParseExact(directoryReader.GetString(11), "yyyyMMdd", null));
                                    quickLinkEntitiesDTO.DLEndDate = (directoryReader.IsDBNull(12) ? null : (DateTime?)DateTime.ParseExact(directoryReader.GetString(12), "yyyyMMdd", null));
                                    quickLinkEntitiesDTO.ErrorBit = (directoryReader.IsDBNull(13) ? null : (int?)directoryReader.GetInt32(13));
                                    quickLinkEntitiesDTO.LandingPageURL = directoryReader.IsDBNull(14) ? null : directoryReader.GetString(14);
                                    quickLinkEntitiesDTO.LandingPageURLSmartPhone = directoryReader.IsDBNull(15) ? null : directoryReader.GetString(15);
                                    quickLinkEntitiesDTO.TrackingURL = directoryReader.IsDBNull(16) ? null : directoryReader.GetString(16);
                                    quickLinkEntitiesDTO.CustomParameters = directoryReader.IsDBNull(17) ? null : directoryReader.GetString(17);
                                    quickLinkEntitiesDTO.Advanced = (directoryReader.IsDBNull(18) ? null : (int?)directoryReader.GetInt32(18));
                                    // EntityId is the feed item id, not the row id, so errors are
                                    // keyed by feed item.
                                    quickLinkEntitiesDTO.EntityId = quickLinkEntitiesDTO.FeedItemId;
                                    // Add blocks while the head collection holds 100 pending rows,
                                    // until the first stage takes some.
                                    result.Add(quickLinkEntitiesDTO);
                                }
                            }
                        }
                    }
                }

                // Signals the end of input so each stage's loop finishes and completes its own
                // output in turn. If an exception skips this line, finally completes it.
                result.CompleteAdding();
                // Blocks until every stage task has finished, including the one started by
                // CompleteBlockingCollectionTask if it adds to validationTasks; an exception
                // thrown inside a task surfaces here as an AggregateException.
                Task.WaitAll(this.validationTasks.ToArray());
            }
            catch
            {
                throw;
            }
            finally
            {
                // 先頭キューの完了
                result.CompleteAdding();

                // DBManagerの後始末
                this.validationDBManager.CompleteAdding();
                // Disposed only after CompleteAdding so the manager is told no more input is
                // coming before it is released.
                this.validationDBManager.Dispose();
            }

            // Every failure leaves the method as an exception, so reaching this line always yields
            // true.
            return true;
        }

        #region 実際にValidationする部分

        /// <summary>
        /// 1件のComponentに対するValidationチェック
        /// </summary>
        /// <param name="input">入力BlockingCollection</param>
        /// <returns>ValidationError付きBlockingCollection</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Output of this stage and input of ValidateEntityData; it is bounded to 100 like the
            // head collection.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            // The task is recorded in validationTasks so StartEntityValidationCheck can wait on it
            // with Task.WaitAll.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // IsCompleted becomes true only when the input is marked complete and also
                    // empty, so rows already queued are still drained after the producer finishes.
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO checkTarget;
                        try
                        {
                            checkTarget = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // Take throws InvalidOperationException when the input completes while
                            // this call waits; continue goes back to the loop condition, which is
                            // then false.
                            continue;
                        }

                        // 削除されているものは対象外
                        if (checkTarget.ComponentShape == ComponentShape.DELETED)
                        {
                            // Deleted rows are forwarded unchecked so later stages still receive
                            // every row.
                            output.Add(checkTarget);
                            continue;
                        }

                        // Control characters are checked on these five fields before any other
                        // check, whatever their values are.
                        this.CheckContorolCharacter(checkTarget, new KeyValuePair<string, string>[]
                        {
                            new KeyValuePair<string, string>("quickLinkText", checkTarget.FeedAttributeTextValue),
                            new KeyValuePair<string, string>("quickLinkUrl", checkTarget.FeedAttributeUrlValue),
                            new KeyValuePair<string, string>("feedAttributeAdvancedUrlValue", checkTarget.LandingPageURL),
                            new KeyValuePair<string, string>("feedAttributeAdvancedMobileUrlValue", checkTarget.LandingPageURLSmartPhone),
                            new KeyValuePair<string, string>("scheduling", checkTarget.Scheduling)
                        });

                        // feedAttributeTextValue
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.FeedAttributeTextValue))
                        {
                            // A missing link text gets only V00202, and its length and character
                            // checks are skipped.
                            this.SetValueErrorInformation(checkTarget, "quickLinkText", "V00202");
                        }
                        else
                        {
                            // The text limit depends on LandingPageURL: at most 10 characters when
                            // it is empty, and at most 25 by the byte-based MaxCharCheckByByte2
                            // when it is set.
                            bool valueResult = true;

                            // 文字数チェック
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL))
                            {
                                // featureがない場合
                                if (ErrorCheck.MaxCharCheck(checkTarget.FeedAttributeTextValue, 10) == false)
                                {
                                    // Error text uses the form code|parameter, here "V00203|10",
                                    // with the limit as the parameter.
                                    this.SetValueErrorInformation(checkTarget, "quickLinkText", "V00203" + "|" + 10);
                                    valueResult = false;
                                }
                            }
                            else
                            {
                                // featureがある場合
                                //  V00488 byte == 25
                                if (ErrorCheck.MaxCharCheckByByte2(checkTarget.FeedAttributeTextValue, 25) == false)
                                {
                                    // Produces "V00488|25" when the byte-based length check fails.
                                    this.SetValueErrorInformation(checkTarget, "quickLinkText", "V00488" + "|" + 25);
                                    valueResult = false;
                                }
                            }

                            // 文字数が正常な場合は続けてチェック
                            if (valueResult)
                            {
                                // 記号チェック
                                foreach (string cError in CharacterErrorCheck.CheckIllegalCharacter(true, false, checkTarget.FeedAttributeTextValue))
                                {
                                    // Character, bracket-pair and symbol-sequence checks run only
                                    // when the length check passed, so an over-long text reports
                                    // only its length error.
                                    this.SetValueErrorInformation(checkTarget, "quickLinkText", cError);
                                }

                                // かっこペアチェック
                                foreach (string cError in CharacterErrorCheck.CheckParenthesisPair(checkTarget.FeedAttributeTextValue)[0])
                                {
                                    // Only the first list returned by CheckParenthesisPair is
                                    // reported.
                                    this.SetValueErrorInformation(checkTarget, "quickLinkText", cError);
                                }

                                // 記号の並びのチェック
                                StyleCheckError error = YceSymbolCombinationChecker.Ss.GetErrorForText( checkTarget.FeedAttributeTextValue ).Item2;
                                // Only these three StyleCheckError values raise V00546; any other
                                // result from GetErrorForText adds no error.
                                if( error == StyleCheckError.ContinueError ||
                                    error == StyleCheckError.CountError ||
                                    error == StyleCheckError.CountErrorExceptBrackets )
                                {
                                    this.SetValueErrorInformation( checkTarget, "quickLinkText", "V00546" );
                                }
                            }
                        }

                        // feedAttributeURLValue
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.FeedAttributeUrlValue) == false)
                        {
                            // When Advanced is 1 a filled quickLinkUrl gets only V00207, with the
                            // code master display text as parameter, and none of the URL checks
                            // below run for it.
                            if (checkTarget.Advanced == 1)
                            {
                                this.SetValueErrorInformation(checkTarget, "quickLinkUrl", "V00207" + "|" + this.quickLinkUrlDisplayText);
                            }
                            else
                            {
                                // The URL character check runs only when the URL is within 1024
                                // characters; the value-track, URL-format and id checks below run
                                // either way.
                                if (ErrorCheck.MaxCharCheck(checkTarget.FeedAttributeUrlValue, 1024) == false)
                                {
                                    this.SetValueErrorInformation(checkTarget, "quickLinkUrl", "V00203" + "|" + 1024);
                                }
                                else
                                {
                                    // URL記号
                                    foreach (string cError in CharacterErrorCheck.CheckUrlCharacter(checkTarget.FeedAttributeUrlValue, true))
                                    {
                                        this.SetValueErrorInformation(checkTarget, "quickLinkUrl", cError);
                                    }
                                }

                                // 値迫加チェック
                                List<string> whiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.FEEDITEM_QUICKLINK, 0);
                                // Each value returned by checkValueTrackPattern against the
                                // quick-link whitelist in mode 0 becomes a separate error.
                                foreach (string cError in ErrorCheck.checkValueTrackPattern(checkTarget.FeedAttributeUrlValue, whiteList))
                                {
                                    this.SetValueErrorInformation(checkTarget, "quickLinkUrl", cError);
                                }

                                // http check
                                string chkResult = ErrorCheck.validateUrl(checkTarget.FeedAttributeUrlValue);
                                // validateUrl returns an empty string when the URL passes; any
                                // other value is stored as the error.
                                if (chkResult != "")
                                {
                                    this.SetValueErrorInformation(checkTarget, "quickLinkUrl", chkResult);
                                }
                                // V00508 is raised when the feed item id is zero or negative.
                                if (checkTarget.FeedItemId <= 0)
                                {
                                    this.SetValueErrorInformation(checkTarget, "quickLinkUrl", "V00508");
                                }
                            }
                        }

                        // landingPageURL
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL) == false)
                        {
                            // 文字数チェック
                            if (ErrorCheck.MaxCharCheckByByte3(checkTarget.LandingPageURL, 1024) == false)
                            {
                                // Uses the byte-based MaxCharCheckByByte3 limit of 1024; when it
                                // fails, the JP URL character check is skipped, but the
                                // value-track and URL-format checks still run.
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00490" + "|" + 1024);
                            }
                            else
                            {
                                // Each value from CheckUrlCharacterJP is stored as its own error
                                // on the advanced URL field.
                                foreach (string cError in CharacterErrorCheck.CheckUrlCharacterJP(checkTarget.LandingPageURL, true))
                                {
                                    this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", cError);
                                }
                            }

                            // 値迫加チェック
                            List<string> whiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.FEEDITEM_QUICKLINK, 0);
                            foreach (string cError in ErrorCheck.checkValueTrackPattern(checkTarget.LandingPageURL, whiteList))
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", cError);
                            }

                            // http check
                            string chkResult = ErrorCheck.validateUrl(checkTarget.LandingPageURL);
                            if (chkResult != "")
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", chkResult);
                            }
                        }

                        // landingPageURLSmartPhone
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURLSmartPhone) == false)
                        {
                            // 文字数チェック
                            if (ErrorCheck.MaxCharCheckByByte3(checkTarget.LandingPageURLSmartPhone, 1024) == false)
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedMobileUrlValue", "V00490" + "|" + 1024);
                            }
                            else
                            {
                                foreach (string cError in CharacterErrorCheck.CheckUrlCharacterJP(checkTarget.LandingPageURLSmartPhone, true))
                                {
                                    this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedMobileUrlValue", cError);
                                }
                            }

                            // 値迫加チェック
                            List<string> whiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.ALL, 0);
                            // Unlike the other fields, this mobile URL is checked against the
                            // whitelist for ComponentType.ALL.
                            foreach (string cError in ErrorCheck.checkValueTrackPattern(checkTarget.LandingPageURLSmartPhone, whiteList))
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedMobileUrlValue", cError);
                            }

                            // http check
                            string chkResult = ErrorCheck.validateUrl(checkTarget.LandingPageURLSmartPhone);
                            if (chkResult != "")
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedMobileUrlValue", chkResult);
                            }
                        }

                        if (ErrorCheck.IsNullOrEmpty(checkTarget.StartDate) == false)
                        {
                            // 日付チェック
                            // ASSDT-25941: skip start date validation if it has not been changed
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.DLStartDate) || checkTarget.StartDate.Value.Date != checkTarget.DLStartDate.Value.Date)
                            {
                                // A start date is checked only if it differs from DLStartDate or
                                // DLStartDate is empty; it must then lie from today to 2036-12-31,
                                // so a past date equal to DLStartDate passes.
                                if (checkTarget.StartDate.Value.Date < DateTime.Now.Date)
                                {
                                    this.SetValueErrorInformation(checkTarget, "startDate", "V00213");
                                }
                                else if (checkTarget.StartDate.Value.Date
                                    > new DateTime(2036, 12, 31).Date)
                                {
                                    this.SetValueErrorInformation(checkTarget, "startDate", "V00213");
                                }
                            }
                        }

                        if (ErrorCheck.IsNullOrEmpty(checkTarget.EndDate) == false)
                        {
                            // The same rule applies to the end date, with an upper limit of
                            // 2037-12-31; both limits compare dates only, using the local clock.
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.DLEndDate) || checkTarget.EndDate.Value.Date != checkTarget.DLEndDate.Value.Date)
                            {
                                if (checkTarget.EndDate.Value.Date < DateTime.Now.Date)
                                {
                                    this.SetValueErrorInformation(checkTarget, "endDate", "V00213");
                                }
                                else if (checkTarget.EndDate.Value.Date
                                    > new DateTime(2037, 12, 31).Date)
                                {
                                    this.SetValueErrorInformation(checkTarget, "endDate", "V00213");
                                }
                            }
                        }

                        // scheduling
                        if (!ErrorCheck.IsNullOrEmpty(checkTarget.Scheduling))
                        {
                            // checkSchedule returns string.Empty for a valid schedule, and any
                            // other text is stored as the error.
                            string msg = ErrorCheck.checkSchedule(checkTarget.Scheduling);
                            if (msg != string.Empty)
                            {
                                this.SetValueErrorInformation(checkTarget, "scheduling", msg);
                            }
                        }

                        // trackingURLの制御文字のチェックはtrackingURLにエラーがある場合でも実施する
                        if (!ErrorCheck.IsNullOrEmpty(checkTarget.TrackingURL))
                        {
                            this.CheckContorolCharacter(checkTarget, "feedAttributeTrackingUrlValue", checkTarget.TrackingURL);

                            // All tracking URL checks run independently: a length failure with
                            // V00490|1024 does not skip the character or value-track checks.
                            if (ErrorCheck.MaxCharCheckByByte3(checkTarget.TrackingURL, 1024) == false)
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeTrackingUrlValue", "V00490" + "|" + 1024);
                            }

                            foreach (string cError in CharacterErrorCheck.CheckTrackingURLCharacter(checkTarget.TrackingURL))
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeTrackingUrlValue", cError);
                            }

                            // 値迫加チェック
                            List<string> whiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.FEEDITEM_QUICKLINK, 1);
                            // The tracking URL uses whitelist mode 1, while the other fields use
                            // mode 0.
                            foreach (string cError in ErrorCheck.checkValueTrackPattern(checkTarget.TrackingURL, whiteList))
                            {
                                this.SetValueErrorInformation(checkTarget, "feedAttributeTrackingUrlValue", cError);
                            }
                        }

                        if (!ErrorCheck.IsNullOrEmpty(checkTarget.CustomParameters))
                        {
                            // 制御文字のチェック
                            this.CheckContorolCharacter(checkTarget, "CustomParameters", checkTarget.CustomParameters);
                            
                            // customParameters
                            foreach (string cError in ErrorCheck.checkCustomParametersStyle(checkTarget.CustomParameters))
                            {
                                // Each style problem from checkCustomParametersStyle is reported
                                // separately, and the value-track check still runs after it.
                                this.SetValueErrorInformation(checkTarget, "CustomParameters", cError);
                            }

                           // 値迫加チェック
                            List<string> whiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.FEEDITEM_QUICKLINK, 0);
                            foreach (string cError in ErrorCheck.checkValueTrackPattern(checkTarget.CustomParameters, whiteList))
                            {
                                this.SetValueErrorInformation(checkTarget, "CustomParameters", cError);
                            }
                        }

                        // Every non-deleted row is forwarded once, whatever errors were attached
                        // to it.
                        output.Add(checkTarget);
                    }
                }
                finally
                {
                    // Completing the output in finally lets ValidateEntityData leave its loop even
                    // if this task throws.
                    output.CompleteAdding();
                }
            }));

            // Returned right away while the task keeps running, so the caller can connect the next
            // stage before any data arrives.
            return output;
        }
        
        /// <summary>
        /// パックとしてのValidation
        /// 副関連・親子関連・他テーブルを使った依存関係等が絡んだValidation
        /// </summary>
        /// <param name="input">BlockingCollection</param>
        /// <returns>ValidationError付きBlockingCollection</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);
            // Same drain loop as ValidateEntityValues; this stage checks combinations of fields
            // rather than single values.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO checkTarget;
                        try
                        {
                            checkTarget = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // 削除されているものは対象外
                        if (checkTarget.ComponentShape == ComponentShape.DELETED)
                        {
                            // Deleted rows pass through to the final collection without any
                            // checks.
                            output.Add(checkTarget);
                            continue;
                        }

                        //期間のチェック（開始日が終了日より大きい場合はエラー）
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.StartDate) == false && ErrorCheck.IsNullOrEmpty(checkTarget.EndDate) == false)
                        {
                            // Only a start date later than the end date raises V00305; equal dates
                            // are valid, and the check is skipped if either date is missing.
                            if (checkTarget.StartDate.Value.Date > checkTarget.EndDate.Value.Date)
                            {
                                this.SetValueErrorInformation(checkTarget, "endDate", "V00305");
                            }
                        }

                        // FeatureProvidedがyesの場合にはURL必須のチェックを上のチェックとは独立して実施（mixed対応）
                        if (checkTarget.Advanced == 1)
                        {
                            // FeatureProvidedがyesの場合
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL))
                            {
                                // landingPageURL
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00202");
                            }
                        }
                        else
                        {

                            // URL両方無しチェック
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.FeedAttributeUrlValue)
                                && ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL))
                            {
                                // 両方未入力の場合
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00497");
                            }
                            // URL両方指定チェック
                            else if (ErrorCheck.IsNullOrEmpty(checkTarget.FeedAttributeUrlValue) == false
                                && ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL) == false)
                            {
                                // 両方指定されている場合
                                this.SetValueErrorInformation(checkTarget, "quickLinkUrl", "V00500");
                            }
                        }

                        // featureがない場合、tracking番号、モバイル用URL、値迫加のチェック
                        if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURL))
                        {
                            // tracking番号
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.TrackingURL) == false)
                            {
                                // This and the next two checks apply whenever LandingPageURL is
                                // empty, including when Advanced is 1, so such a row can get
                                // V00202 as well as V00485, V00494 or V00495; all of them are
                                // reported on the advanced URL field.
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00485");
                            }

                            // モバイル用URL
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.LandingPageURLSmartPhone) == false)
                            {
                                // A mobile URL without a LandingPageURL raises V00494.
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00494");
                            }

                            // 値迫加有無チェック
                            if (ErrorCheck.IsNullOrEmpty(checkTarget.CustomParameters) == false)
                            {
                                // Custom parameters without a LandingPageURL raise V00495.
                                this.SetValueErrorInformation(checkTarget, "feedAttributeAdvancedUrlValue", "V00495");
                            }
                        }

                        // Output here is the last stage collection, which
                        // StartEntityValidationCheck passes to CompleteBlockingCollectionTask.
                        output.Add(checkTarget);
                    }
                }
                finally
                {
                    // Completing in finally ends the final consumer's loop when this stage
                    // finishes or fails.
                    output.CompleteAdding();
                }
            }));

            // Returned before any rows flow, like the first stage's output.
            return output;
        }

        #endregion
    }
}
