/*
 * Validates keyword rows from AdGroupCriterionEntities and records value, relationship,
 * duplicate-text and campaign-level errors for them. StartEntityValidationCheck reads the
 * requested criteria in chunks of at most 800 IDs and pushes each row into a bounded queue. The
 * ValidateEntityValues task checks single fields and forwards every row to a second queue, which
 * the ValidateEntityRelationship task consumes for cross-field and parent-campaign checks. Both
 * tasks are kept in validationTasks and awaited once the first queue is completed. Duplicate-text
 * and campaign relation checks then run over the whole target list, and the ValidationDBManager is
 * completed and disposed in a finally block.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading.Tasks;

using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Keyword-specific check; the connection, transaction, error setters, task list and CPC cache
    /// it uses are inherited from AbstractValidationCheck.
    /// </summary>
    public class AdGroupCriterionEntitiesCheck : AbstractValidationCheck
    {
        public AdGroupCriterionEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // The component type must be set before the manager is created, because it is passed
            // into the ValidationDBManager constructor on the next line and to every
            // error-clearing call below.
            this.componentType = ComponentType.KEYWORD;
            validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans, this.componentType);
        }

        /// <summary>
        /// バリデーションチェック
        /// </summary>
        /// <param name="validTarget">バリデーションをかける対象ID一覧</param>
        /// <returns>成功/失敗</returns>
        public override Boolean StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // Bounded to 100 items, so the reader loop blocks on Add whenever the value-check
                // task is 100 rows behind, which keeps memory flat for large target lists.
                BlockingCollection<AbstractEntitiesDTO> bufferOuput = new BlockingCollection<AbstractEntitiesDTO>(100);
                // Keeps the first queue: bufferOuput is reassigned to the value task's output, but
                // database rows must go into this original queue. Both tasks are started before
                // any row is added; otherwise Add would block for good once 100 rows were queued.
                BlockingCollection<AbstractEntitiesDTO> buffer = bufferOuput;

                //個別バリデーションチェック
                bufferOuput = ValidateEntityValues(bufferOuput);

                //関連バリデーションチェック
                ValidateEntityRelationship(bufferOuput);

                // Each query binds at most 800 IDs; longer target lists are split across several
                // executions of the same command.
                const Int32 PARAMETER_MAX_COUNT = 800;
                Int32 target = PARAMETER_MAX_COUNT;
                // With fewer than 800 targets the placeholder count shrinks to the list size, e.g.
                // 120 targets give 120 placeholders and one batch, while 2000 targets give 800
                // placeholders and batches of 800, 800 and 400. An empty list gives zero
                // placeholders, but the while loop below never runs, so that query is never
                // executed.
                if (validTarget.Count < PARAMETER_MAX_COUNT)
                {
                    target = validTarget.Count;
                }

                // Queries run on a clone of the validation connection rather than on validateConn
                // itself; the clone is disposed when the using block ends.
                using (SQLiteConnection clone = (SQLiteConnection)this.validateConn.Clone())
                {
                    using (SQLiteCommand command = clone.CreateCommand())
                    {
                        // Only rows with criterionUse 0 are loaded. The LEFT JOIN keeps keywords
                        // whose campaign row is missing, leaving campaignType and appStore null,
                        // which makes the campaign-type branches in ValidateEntityValues skip the
                        // PC and SP URL checks. The subquery counts non-deleted keyword label
                        // links per criterion, later limited to 50.
                        String sql = string.Format(@"
                    SELECT 
                        AGC.id,
                        AGC.accountId,
                        AGC.campaignId,
                        AGC.adGroupId,
                        AGC.criterionId,
                        AGC.text,
                        AGC.matchtype,
                        AGC.destinationUrl,
                        AGC.maxCpc,
                        AGC.shape,
                        AGC.status,
                        AGC.errorBit,
                        c.campaignType,
                        c.appStore,
                        AGC.advancedUrl,
                        AGC.advancedMobileUrl,
                        AGC.trackingUrl,
                        AGC.customParameters,
                        AGC.advanced,
                        AGC.dlAdvanced,
                        (
                            SELECT count(*) FROM LabelAssociations la
                            WHERE la.entityId = AGC.criterionId
                            AND la.componentType = {0}
                            AND la.shape <> {1}
                        ) AS labelAssociationsCount
                    FROM
                        AdGroupCriterionEntities AS AGC
                    LEFT JOIN 
                        CampaignEntities c ON
                        AGC.campaignId = c.campaignId
                    WHERE
                        AGC.criterionUse = 0
                        AND AGC.criterionId IN ({2});", 
                                (int)ComponentType.KEYWORD,
                                (int)ComponentShape.DELETED,
                                string.Join(",", Enumerable.Repeat("?", target).ToArray())
                            );

                        // The SQL text and parameter objects are built once and reused for every
                        // batch; only the parameter values change.
                        command.CommandText = sql;

                        for (int i = 0; i < target; i++)
                        {
                            command.Parameters.Add(new SQLiteParameter());
                        }


                        // count is the position in validTarget shared across batches, so each
                        // batch resumes where the previous one stopped.
                        Int32 count = 0;
                        while (count < validTarget.Count)
                        {
                            // Distinct, non-null criterion IDs of this batch, used to clear stored
                            // errors for exactly these keywords.
                            List<Int64> criterionIds = new List<Int64>();

                            Int32 validTargetIndex = 0;
                            // Fills up to target parameters from the current position; a null
                            // CriterionId is still bound as a null value but not listed in
                            // criterionIds, and a repeated ID is bound twice but listed once.
                            for (; count < validTarget.Count && validTargetIndex < target; count++, validTargetIndex++)
                            {
                                command.Parameters[validTargetIndex].Value = validTarget[count].CriterionId;
                                if (validTarget[count].CriterionId != null && criterionIds.Contains((long)validTarget[count].CriterionId) == false)
                                {
                                    criterionIds.Add((long)validTarget[count].CriterionId);
                                }
                            }

                            // Pads unused placeholders of the last batch with null; an IN
                            // comparison with NULL never matches, so padding adds no rows. E.g.
                            // 1000 targets: the second batch binds 200 IDs and 600 nulls.
                            for (; validTargetIndex < target; validTargetIndex++)
                            {
                                command.Parameters[validTargetIndex].Value = null;
                            }

                            // Stored errors for this batch are cleared before its rows are queued,
                            // so errors the running tasks write for these rows come after the
                            // clearing.
                            validationDBManager.RemoveSingleErrorInformation(componentType, criterionIds);

                            //個別チェックはエラー情報削除前もしくは複数IDある場合は同じものが入っていると誤判定となる
                            validationDBManager.UpdateSingleRelationErrorStatus(componentType, criterionIds);

                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                // Each row becomes a DTO in the column order of the SELECT;
                                // nullable columns map to null, and a null label count becomes 0.
                                while (reader.Read())
                                {
                                    AdGroupCriterionEntitiesDTO check = new AdGroupCriterionEntitiesDTO()
                                    {
                                        RowId = reader.GetInt32(0),
                                        AccountId = reader.GetInt64(1),
                                        CampaignId = reader.GetInt64(2),
                                        AdGroupId = reader.GetInt64(3),
                                        CriterionId = reader.GetInt64(4),
                                        Text = reader.IsDBNull(5) ? null : reader.GetString(5),
                                        Matchtype = reader.IsDBNull(6) ? null : (int?)reader.GetInt32(6),
                                        DestinationUrl = reader.IsDBNull(7) ? null : reader.GetString(7),
                                        MaxCpc = reader.IsDBNull(8) ? null : (long?)reader.GetInt64(8),
                                        ComponentShape = reader.IsDBNull(9) ? null : (ComponentShape?)reader.GetInt32(9),
                                        ComponentStatus = reader.IsDBNull(10) ? null : (ComponentStatus?)reader.GetInt32(10),
                                        ErrorBit = reader.IsDBNull(11) ? null : (int?)reader.GetInt32(11),
                                        CampaignType = reader.IsDBNull(12) ? null : (int?)reader.GetInt32(12),
                                        AppStore = reader.IsDBNull(13) ? null : (int?)reader.GetInt32(13),
                                        LandingPageURL = reader.IsDBNull(14) ? null : reader.GetString(14),
                                        LandingPageURLSmartPhone = reader.IsDBNull(15) ? null : reader.GetString(15),
                                        TrackingURL = reader.IsDBNull(16) ? null : reader.GetString(16),
                                        CustomParameters = reader.IsDBNull(17) ? null : reader.GetString(17),
                                        Advanced = reader.IsDBNull(18) ? null : (int?)reader.GetInt32(18),
                                        DlAdvanced = reader.IsDBNull(19) ? null : (int?)reader.GetInt32(19),
                                        LabelAssociationsCount = reader.IsDBNull(20) ? 0 : reader.GetInt32(20)
                                    };

                                    // Blocks while the bounded queue is full; the value-check task
                                    // consumes rows concurrently.
                                    buffer.Add(check);
                                }
                            }

                        }

                        // Marks the first queue complete so the value task can drain it and
                        // finish; that task then completes its own output, which lets the
                        // relationship task end. Without this, WaitAll below would never return.
                        buffer.CompleteAdding();

                        // Waits for both the value and relationship tasks; an exception in either
                        // surfaces here as an AggregateException and leaves through the finally
                        // block.
                        Task.WaitAll(validationTasks.ToArray());

                        // Duplicate checks run only after all single and relationship checks have
                        // finished, and over the ad groups of the whole target list, so keywords
                        // of one ad group that fell into different batches are compared with each
                        // other.
                        List<Int64> adGroupIds = GetAllAdGroupId(validTarget);
                        // Earlier duplicate errors for the target set are removed before
                        // CheckKeywordTextDuplicate writes new ones.
                        validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                        this.CheckKeywordTextDuplicate(adGroupIds);

                        // Campaign-level relation errors are likewise cleared for every campaign
                        // of the target list and then recomputed.
                        List<long> allCampaignId = GetAllCampaignId(validTarget);
                        validationDBManager.RemoveCampaignRelationInformation(componentType, allCampaignId);
                        ValidateCampaignRelation(allCampaignId);
                    }
                }
            }
            catch
            {
                // Rethrows the original exception with its stack trace intact; cleanup is left to
                // the finally block.
                throw;
            }
            finally
            {
                // Runs on success and on failure, completing the manager before it is disposed;
                // the manager cannot be used after this method returns.
                validationDBManager.CompleteAdding();
                validationDBManager.Dispose();
            }

            Logger.Log.Debug("キーワードのStartEntityValidationCheckを終了");
            // Every normal exit returns true; failures are reported by exceptions, not by false.
            return true;
        }

        /// <summary>
        /// キーワード文言の重複チェック
        /// </summary>
        /// <param name="lstAdGroupId">バリデーションの対象広告グループID一覧</param>
        public void CheckKeywordTextDuplicate(List<Int64> lstAdGroupId)
        {
            // Builds a quoted list for the IN clause, e.g. IDs 10 and 20 give '10','20'; an empty
            // list gives ''.
            string whereInStr = string.Format("'{0}'", string.Join("','", lstAdGroupId));

            using (SQLiteConnection clone = (SQLiteConnection)this.validateConn.Clone())
            {
                using (SQLiteCommand command = clone.CreateCommand())
                {
                    // Returns every keyword in the given ad groups for which another row with a
                    // different id in the same campaign and ad group has the same text and match
                    // type and criterionUse 0, with neither row at shape 2. Both rows of a pair
                    // are returned, since each finds the other; rows with null text or match type
                    // never match, because SQL equality with NULL is not true. The outer row's own
                    // criterionUse is not filtered.
                    String sql = @"
                    SELECT
                        ADC.accountId,
                        ADC.campaignId,
                        ADC.adGroupId,
                        ADC.criterionId,
                        ADC.id
                    FROM AdGroupCriterionEntities AS ADC
                    WHERE 
                        ADC.adGroupId IN ({0}) 
                        AND EXISTS (
                            SELECT criterionId 
                            FROM AdGroupCriterionEntities AS ADCR 
                            WHERE ADCR.campaignId = ADC.campaignId 
                                AND ADCR.adGroupId = ADC.adGroupId 
                                AND ADCR.criterionUse = 0
                                AND ADCR.text = ADC.text 
                                AND ADCR.matchType = ADC.matchType
                                AND ADCR.id <> ADC.id 
                                AND ADCR.shape <> 2
                                AND ADC.shape <> 2
                        );";

                    // The ad group list is inserted as literal text rather than as bound
                    // parameters, so this query is not split into 800-item batches.
                    command.CommandText = string.Format(sql, whereInStr);

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            AdGroupCriterionEntitiesDTO errorEntity = new AdGroupCriterionEntitiesDTO();
                            errorEntity.AccountId = reader.GetInt64(0);
                            errorEntity.CampaignId = reader.GetInt64(1);
                            errorEntity.AdGroupId = reader.GetInt64(2);
                            errorEntity.CriterionId = reader.GetInt64(3);
                            errorEntity.RowId = reader.GetInt32(4);

                            // Each returned row is recorded as a duplicate-text error on the text
                            // field.
                            SetDuplicateErrorInformation(errorEntity, "text", "V00204");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 個別チェック
        /// </summary>
        /// <param name="input">バリデーションの対象エンティティ</param>
        /// <returns>エラー情報</returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Bounded like the input queue; the relationship task reads from it, so this task
            // blocks when that consumer is 100 rows behind.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // The task is added to validationTasks, which StartEntityValidationCheck waits on
            // after completing the input queue.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                const char B = '\u3000';// 全角空白(B)
                const char C = ' ';// 半角空白(C)
                // Text is split on both full-width and half-width spaces, and more than 10
                // resulting pieces is an error.
                const int MAX_HALFWIDTH_SPACE_COUNT = 10;
                const int MAX_TEXT = 80;

                // The destination URL is limited to 1024 characters, the other URLs to 1024 by
                // MaxCharCheckByByte3; CPC must lie between 1 and 50000.
                const int MAX_URL = 1024;
                const int MAX_CPC = 50000;

                

                try
                {
                    // IsCompleted becomes true only after CompleteAdding and once the queue is
                    // empty, so the loop keeps waiting on Take while the reader is still adding.
                    while (input.IsCompleted == false)
                    {
                        AdGroupCriterionEntitiesDTO validateEntity;

                        try
                        {
                            // Take blocks until a row arrives; if the queue is completed and
                            // emptied between the IsCompleted test and this call, it throws
                            // InvalidOperationException.
                            validateEntity = input.Take() as AdGroupCriterionEntitiesDTO;
                        }
                        catch (System.InvalidOperationException)
                        {
                            // Returns to the IsCompleted test, which then ends the loop.
                            continue;
                        }

                        //リストから削除された場合を想定
                        if (validateEntity.ComponentShape == ComponentShape.DELETED) 
                        {
                            // Deleted rows skip all value checks but are still forwarded, so the
                            // relationship task sees every row.
                            output.Add(validateEntity);
                            continue;
                        }

                        // A null match type is recorded as an error, and the remaining checks
                        // still run.
                        if(validateEntity.Matchtype == null)
                        {
                            SetValueErrorInformation(validateEntity, "matchtype", "V00233");
                        }

                        // Control-character checks for the text and the three URL fields run
                        // before the other rules for those fields.
                        CheckContorolCharacter(validateEntity, new KeyValuePair<string,string>[]{
                            new KeyValuePair<string, string>("text",validateEntity.Text),
                            new KeyValuePair<string, string>("destinationUrl", validateEntity.DestinationUrl),
                            new KeyValuePair<string, string>("advancedUrl", validateEntity.LandingPageURL),
                            new KeyValuePair<string, string>("advancedMobileUrl", validateEntity.LandingPageURLSmartPhone)
                        });

                        #region キーワードテキスト（必須・最大文字数80）
                        // Text checks form one chain: empty, whitespace only, trailing whitespace,
                        // over 80 characters, then illegal characters; only the first failing rule
                        // is recorded, and illegal characters are checked only when the others
                        // pass.
                        if (ErrorCheck.IsNullOrEmpty(validateEntity.Text))
                        {
                            SetValueErrorInformation(validateEntity, "text", "V00202");
                        }
                        else
                        {
                            if (CharacterErrorCheck.CheckWhiteSapceOnly(validateEntity.Text))
                            {
                                SetValueErrorInformation(validateEntity, "text", "V00214");
                            }
                            else if (CharacterErrorCheck.EndWithWhiteSpace(validateEntity.Text))
                            {
                                SetValueErrorInformation(validateEntity, "text", "V01247");
                            }
                            else if (ErrorCheck.MaxCharCheck(validateEntity.Text, MAX_TEXT) == false)
                            {
                                SetValueErrorInformation(validateEntity, "text", string.Format("V00203|{0}", MAX_TEXT));
                            }
                            else
                            {
                                foreach (string errorInfo in CharacterErrorCheck.CheckCriterionIllegalCharacter(true, true, validateEntity.Text))
                                {
                                    SetValueErrorInformation(validateEntity, "text", errorInfo);
                                }
                            }

                            // This piece-count check runs after the chain whatever its result. "a
                            // b c" gives 3 pieces; 10 spaces give 11 pieces and an error, while 9
                            // spaces pass. Adjacent spaces leave empty pieces that still count, so
                            // "a  b" gives 3.
                            char[] spaceSeparator = new char[] { B, C };
                            if (validateEntity.Text.Split(spaceSeparator).Length > MAX_HALFWIDTH_SPACE_COUNT)
                            {
                                SetValueErrorInformation(validateEntity, "text", string.Format("V00234|{0}", MAX_HALFWIDTH_SPACE_COUNT));
                            }
                        }
                        #endregion

                        #region 最大CPC（1～50000）
                        // A null or empty CPC is allowed; a value outside 1 to 50000 is recorded
                        // with both bounds as message parameters.
                        if (   (ErrorCheck.IsNullOrEmpty(validateEntity.MaxCpc) == false)
                            && (ErrorCheck.IsBetweenValue(validateEntity.MaxCpc, 1, MAX_CPC) == false))
                        {
                            string rangeInfo = string.Format("V00210|{0}|{1}", 1, MAX_CPC);
                            SetValueErrorInformation(validateEntity, "maxCpc", rangeInfo);
                        }
                        #endregion

                        string destinationUrl = validateEntity.DestinationUrl;
                        #region 遷移先URL・実URL
                        // The three branches are exclusive: an app-store campaign (CampaignType 1,
                        // AppStore 1) rejects any destination URL, otherwise Advanced 1 rejects
                        // it, and only in the remaining case is the URL content checked.
                        if (   (ErrorCheck.IsNullOrEmpty(destinationUrl) == false) 
                            && (validateEntity.CampaignType == 1) 
                            && (validateEntity.AppStore == 1))
                        {
                            SetValueErrorInformation(validateEntity, "destinationUrl", "V00207|{0}");
                        }
                        else if ((ErrorCheck.IsNullOrEmpty(destinationUrl) == false)
                                && (validateEntity.Advanced == 1))
                        {
                            SetValueErrorInformation(validateEntity, "destinationUrl", "V00503");
                        }
                        else if (ErrorCheck.IsNullOrEmpty(destinationUrl) == false)
                        {
                            // 制御文字を除いた上で最大文字数のチェックをする
                            string controlWord = "";
                            int controlWordFirstPos = 0;
                            int controlWordLastPos = 0;

                            while (true)
                            {
                                // The loop ends once either brace is missing; each pass removes at
                                // least one "{...}" substring, so the string shrinks every time.
                                if (destinationUrl.Contains('{') && destinationUrl.Contains('}'))
                                {
                                    controlWordFirstPos = destinationUrl.IndexOf("{");
                                    controlWordLastPos = destinationUrl.IndexOf("}");

                                    // Stops when the first '}' comes before the first '{', e.g.
                                    // "a}b{c", leaving the remaining braces in the string for the
                                    // checks below.
                                    if (controlWordFirstPos > controlWordLastPos)
                                    {
                                        break;
                                    }

                                    // 制御文字
                                    controlWord = destinationUrl.Substring(controlWordFirstPos, ((controlWordLastPos + 1) - controlWordFirstPos));

                                    // 制御文字を除いたURL
                                    destinationUrl = destinationUrl.Replace(controlWord, "");
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // A URL made only of brace parts, such as "{lpurl}", becomes empty and
                            // skips the length and character checks.
                            if (ErrorCheck.IsNullOrEmpty(destinationUrl) == false)
                            {
                                if (ErrorCheck.MaxCharCheck(destinationUrl, MAX_URL) == false)
                                {
                                    SetValueErrorInformation(validateEntity, "destinationUrl", string.Format("V00203|{0}", MAX_URL));
                                }
                                foreach (string errorInfo in CharacterErrorCheck.CheckUrlCharacter(destinationUrl, false))
                                {
                                    SetValueErrorInformation(validateEntity, "destinationUrl", errorInfo);
                                }
                            }
                            // ValueTrack, format and criterion-ID checks use the original URL with
                            // its brace parts, so the ValueTrack check sees those parts.
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.DestinationUrl) == false)
                            {
                                List<string> valueTrackWhiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.KEYWORD, 0);
                                foreach (string errorInfo in ErrorCheck.checkValueTrackPattern(validateEntity.DestinationUrl, valueTrackWhiteList))
                                {
                                    SetValueErrorInformation(validateEntity, "destinationUrl", errorInfo);
                                }

                                // validateUrl returns an empty string when the URL passes; any
                                // other string is recorded as the error.
                                string result = ErrorCheck.validateUrl(validateEntity.DestinationUrl);
                                if (result != "")
                                {
                                    SetValueErrorInformation(validateEntity, "destinationUrl", result);
                                }

                                // A destination URL is rejected when the criterion ID is 0 or
                                // less.
                                if (validateEntity.CriterionId <= 0)
                                {
                                    SetValueErrorInformation(validateEntity, "destinationUrl", "V00508");
                                }
                            }
                        }
                        #endregion

                        #region PC用実URL
                        // For app-store campaigns any PC URL is an error. The other checks run
                        // only for CampaignType 0 or for CampaignType 1 with AppStore 0; a null
                        // campaign type (no campaign row) or a null AppStore skips them.
                        if ((validateEntity.CampaignType == 1) && (validateEntity.AppStore == 1))
                        {
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURL) == false)
                            {
                                SetValueErrorInformation(validateEntity, "advancedUrl", "V00207|{0}");
                            }
                        }
                        else if (   (validateEntity.CampaignType == 0)
                                 || ((validateEntity.CampaignType == 1)
                                    && (validateEntity.AppStore == 0)))
                        {
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURL) == false)
                            {
                                // Length is measured with MaxCharCheckByByte3 against 1024; the JP
                                // character check runs only when the length passes, while the
                                // ValueTrack and format checks run in either case.
                                if (ErrorCheck.MaxCharCheckByByte3(validateEntity.LandingPageURL, MAX_URL) == false)
                                {
                                    SetValueErrorInformation(validateEntity, "advancedUrl", string.Format("V00490|{0}", MAX_URL));
                                }
                                else
                                {
                                    foreach (string errorInfo in CharacterErrorCheck.CheckUrlCharacterJP(validateEntity.LandingPageURL, false))
                                    {
                                        SetValueErrorInformation(validateEntity, "advancedUrl", errorInfo);
                                    }
                                }

                                List<string> valueTrackWhiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.KEYWORD, 0);
                                foreach (string errorInfo in ErrorCheck.checkValueTrackPattern(validateEntity.LandingPageURL, valueTrackWhiteList))
                                {
                                    SetValueErrorInformation(validateEntity, "advancedUrl", errorInfo);
                                }

                                string result = ErrorCheck.validateUrl(validateEntity.LandingPageURL);
                                if (result != "")
                                {
                                    SetValueErrorInformation(validateEntity, "advancedUrl", result);
                                }
                            }
                        }
                        #endregion

                        #region SP用実URL
                        if ((validateEntity.CampaignType == 1) && (validateEntity.AppStore == 1))
                        {
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURLSmartPhone) == false)
                            {
                                SetValueErrorInformation(validateEntity, "advancedMobileUrl", "V00207|{0}");
                            }
                        }
                        else if (   (validateEntity.CampaignType == 0)
                                 || ((validateEntity.CampaignType == 1)
                                    && (validateEntity.AppStore == 0)))
                        {
                            // Same rules as the PC URL, with the same campaign-type conditions and
                            // the same order of checks.
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURLSmartPhone) == false)
                            {
                                if (ErrorCheck.MaxCharCheckByByte3(validateEntity.LandingPageURLSmartPhone, MAX_URL) == false)
                                {
                                    SetValueErrorInformation(validateEntity, "advancedMobileUrl", string.Format("V00490|{0}", MAX_URL));
                                }
                                else
                                {
                                    foreach (string errorInfo in CharacterErrorCheck.CheckUrlCharacterJP(validateEntity.LandingPageURLSmartPhone, false))
                                    {
                                        SetValueErrorInformation(validateEntity, "advancedMobileUrl", errorInfo);
                                    }
                                }

                                // This whitelist is requested for ComponentType.ALL, unlike the
                                // KEYWORD list used for the other fields.
                                List<string> valueTrackWhiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.ALL, 0);
                                foreach (string errorInfo in ErrorCheck.checkValueTrackPattern(validateEntity.LandingPageURLSmartPhone, valueTrackWhiteList))
                                {
                                    SetValueErrorInformation(validateEntity, "advancedMobileUrl", errorInfo);
                                }

                                string result = ErrorCheck.validateUrl(validateEntity.LandingPageURLSmartPhone);
                                if (result != "")
                                {
                                    SetValueErrorInformation(validateEntity, "advancedMobileUrl", result);
                                }
                            }
                        }
                        #endregion

                        #region トラッキングURL
                        // Unlike the PC and SP URLs, a tracking URL outside app-store campaigns is
                        // checked for any campaign type, including null.
                        if ((validateEntity.CampaignType == 1) && (validateEntity.AppStore == 1))
                        {
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.TrackingURL) == false)
                            {
                                SetValueErrorInformation(validateEntity, "trackingUrl", "V00207|{0}");
                            }
                        }
                        else if (ErrorCheck.IsNullOrEmpty(validateEntity.TrackingURL) == false)
                        {
                            CheckContorolCharacter(validateEntity, "trackingUrl", validateEntity.TrackingURL);

                            // Length, character and ValueTrack checks are independent here; each
                            // failing one adds its own error.
                            if (ErrorCheck.MaxCharCheckByByte3(validateEntity.TrackingURL, MAX_URL) == false)
                            {
                                SetValueErrorInformation(validateEntity, "trackingUrl", string.Format("V00490|{0}", MAX_URL));
                            }
                            foreach (string errorInfo in CharacterErrorCheck.CheckTrackingURLCharacter(validateEntity.TrackingURL))
                            {
                                SetValueErrorInformation(validateEntity, "trackingUrl", errorInfo);
                            }

                            // The keyword ValueTrack list is requested with pattern 1 (landing-page placeholders) for
                            // tracking URLs.
                            List<string> valueTrackWhiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.KEYWORD, 1);
                            foreach (string errorInfo in ErrorCheck.checkValueTrackPattern(validateEntity.TrackingURL, valueTrackWhiteList))
                            {
                                SetValueErrorInformation(validateEntity, "trackingUrl", errorInfo);
                            }
                        }
                        #endregion

                        #region カスタムパラメータ
                        // Custom parameters follow the tracking URL pattern: rejected for
                        // app-store campaigns, otherwise checked for control characters, format
                        // and ValueTrack placeholders with pattern 0.
                        if ((validateEntity.CampaignType == 1) && (validateEntity.AppStore == 1))
                        {
                            if (ErrorCheck.IsNullOrEmpty(validateEntity.CustomParameters) == false)
                            {
                                SetValueErrorInformation(validateEntity, "CustomParameters", "V00207|{0}");
                            }
                        }
                        else if (ErrorCheck.IsNullOrEmpty(validateEntity.CustomParameters) == false)
                        {
                            CheckContorolCharacter(validateEntity, "CustomParameters", validateEntity.CustomParameters);

                            foreach (string errorInfo in ErrorCheck.checkCustomParametersStyle(validateEntity.CustomParameters))
                            {
                                SetValueErrorInformation(validateEntity, "CustomParameters", errorInfo);
                            }

                            List<string> valueTrackWhiteList = ErrorCheck.GetValueTrackWhiteList(ComponentType.KEYWORD, 0);
                            foreach (string errorInfo in ErrorCheck.checkValueTrackPattern(validateEntity.CustomParameters, valueTrackWhiteList))
                            {
                                SetValueErrorInformation(validateEntity, "CustomParameters", errorInfo);
                            }
                        }
                        #endregion

                        // Up to 50 active label links are allowed; 51 is an error.
                        if (50 < validateEntity.LabelAssociationsCount)
                        {
                            SetValueErrorInformation(validateEntity, "labelNames", string.Format("V00538|{0}", 50));
                        }


                        // Blocks while the output queue is full.
                        output.Add(validateEntity);
                    }
                }
                finally
                {
                    // Runs even if a check throws, so the relationship task is not left waiting on
                    // Take; the exception stays on this task and surfaces at Task.WaitAll.
                    output.CompleteAdding();
                }
            }));

            // Returns the output queue at once; the task fills it in the background.
            return output;
        }

        /// <summary>
        /// 関連チェック
        /// </summary>
        /// <param name="input">バリデーションの対象エンティティ</param>
        /// <returns>なし</returns>
        protected override void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Consumes every row forwarded by the value task, deleted ones included.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // Same take loop as in ValidateEntityValues: an InvalidOperationException from a
                // completed, empty queue leads back to IsCompleted and ends the loop.
                while (input.IsCompleted == false)
                {
                    AdGroupCriterionEntitiesDTO validateEntity;
                    try
                    {
                        validateEntity = input.Take() as AdGroupCriterionEntitiesDTO;
                    }
                    catch(System.InvalidOperationException)
                    {
                        continue;
                    }

                    #region キャンペーンID（還付時に空チェックなし）
                    if ((validateEntity.CampaignId == 0) || (validateEntity.AdGroupId == 0))
                    {
                        // 申請書では「キャンペーンIDが１つも同一accountの中に存在しない」がエラーパターン
                        // エラーになるのがそれだけだから 必須エラーを発生させて代用する
                        // その関係でadGroupIdに対する検査と分離している
                        if (validateEntity.CampaignId == 0)
                        {
                            SetValueErrorInformation(validateEntity, "campaignName", "V00202");
                        }
                    }
                    #endregion
                    #region 広告グループID
                    // With a nonzero ad group, the keyword's maximum CPC is compared with a value
                    // loaded for its campaign.
                    if (validateEntity.AdGroupId == 0)
                    {
                        SetValueErrorInformation(validateEntity, "adGroupName", "V00202");
                    }
                    else
                    {
                        // CampaignEntitiesについては、対象リクエストにcampaignが含まれないことは基本的にない
                        // (ad, adgroup, keyword) を還付する場合にはcampaignも還付するため
                        // よって最大CPCに関してだけ検査で引っ張っていって他はごっそりちぇきすることにする
                        string key = 1 + "_" + validateEntity.CampaignId;
                        // The cache key is "1_" plus the campaign ID, e.g. campaign 123 gives
                        // "1_123"; GetCampaignLowerMaxCpc runs once per key, and later keywords of
                        // the same campaign reuse its result. Within this file the inherited cache
                        // is read and filled from this task.
                        EntityRelationCheckDTO parent;
                        if (cpcCheckedCampaignIdKeyword.ContainsKey(key))
                        {
                            parent = cpcCheckedCampaignIdKeyword[key];
                        }
                        else
                        {
                            parent = GetCampaignLowerMaxCpc(validateEntity.CampaignId);
                            cpcCheckedCampaignIdKeyword.Add(key, parent);
                        }

                        // The comparison is skipped when either the campaign or the keyword is
                        // deleted.
                        if ((parent.CampaignShape != ComponentShape.DELETED) && (validateEntity.ComponentShape != ComponentShape.DELETED))
                        {
                            #region 最大CPC
                            // A keyword CPC above the campaign amount is an error, e.g. amount 100
                            // with maxCpc 120; an equal value passes. If the amount cast to long?
                            // is null, the lifted comparison is false and no error is set.
                            if (validateEntity.MaxCpc != null && (long?)parent.CampaignAmount < validateEntity.MaxCpc)
                            {
                                SetCPCErrorInformation(validateEntity, parent, "maxCpc", "V00301");
                            }
                            #endregion
                        }
                    }
                    #endregion


                    #region 遷移先URL・実URL
                    // A null Advanced counts as not 1, so the rule applies: a destination URL and
                    // a PC URL may not both be set.
                    if (validateEntity.Advanced != 1)
                    {
                        if (     (ErrorCheck.IsNullOrEmpty(validateEntity.DestinationUrl) == false)
                             &&  (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURL) == false))
                        {
                            SetValueErrorInformation(validateEntity, "destinationUrl", "V00499");
                        }
                    }
                    #endregion

                    #region PC用実URL
                    // Without a PC URL, a tracking URL, an SP URL, or custom parameters when
                    // DlAdvanced is 0 each give an error on advancedUrl; a null DlAdvanced does
                    // not trigger the third rule.
                    if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURL))
                    {
                        if (ErrorCheck.IsNullOrEmpty(validateEntity.TrackingURL) == false)
                        {
                            SetValueErrorInformation(validateEntity, "advancedUrl", "V00485");
                        }
                        if (ErrorCheck.IsNullOrEmpty(validateEntity.LandingPageURLSmartPhone) == false)
                        {
                            SetValueErrorInformation(validateEntity, "advancedUrl", "V00494");
                        }
                        if (     (validateEntity.DlAdvanced == 0)
                             &&  (ErrorCheck.IsNullOrEmpty(validateEntity.CustomParameters) == false))
                        {
                            SetValueErrorInformation(validateEntity, "advancedUrl", "V00502");
                        }
                    }
                    #endregion

                    #region 状態・遷移先URL・実URL・トラッキングURL・カスタムパラメータ
                    // Custom parameters together with a destination URL are an error regardless of
                    // Advanced.
                    if ((ErrorCheck.IsNullOrEmpty(validateEntity.CustomParameters) == false) && (ErrorCheck.IsNullOrEmpty(validateEntity.DestinationUrl) == false))
                    {
                        SetValueErrorInformation(validateEntity, "destinationUrl", "V00501");
                    }
                    #endregion
                }
                return;
            }));
        }
    }
}
