/*
 * Validates page-feed association rows for one account and records failures as error codes through
 * ValidationDBManager and the base class's Set...ErrorInformation methods. The checks cover each
 * row's values, the row's max CPC against its campaign, and duplicates across rows in a campaign
 * or ad group. StartEntityValidationCheck drives the run: it builds a two-stage pipeline of
 * bounded BlockingCollections, where ValidateEntityValue feeds ValidateEntityRelationship and each
 * runs on its own task in validationTasks. It then reads the target rows from SQLite in batches
 * and pushes them into the pipeline. After closing the input and waiting for every task, it clears
 * old duplicate and relation errors and runs the campaign-wide SQL duplicate checks, while
 * CheckOperand and CheckArgument hold the per-row rules for the three operand/argument slots.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using WebpageConditionType = CampaignEditor.Code.SponsoredSearch.WebpageConditionType;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// フィードの紐付きのチェック処理をするクラスです。
    /// </summary>
    public class PageFeedAssociationsCheck : AbstractValidationCheck
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="conn">DB接続情報</param>
        /// <param name="trans">トランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public PageFeedAssociationsCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // componentType must be set before the manager is built, because its current value is
            // passed to the ValidationDBManager constructor.
            this.componentType = ComponentType.PAGE_FEED_RELATION;
            validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans, componentType);
        }

        /// <summary>
        /// Updateのチェックを開始します。
        /// </summary>
        /// <param name="validTarget">チェック対象</param>
        /// <returns>結果</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // Capacity is 100 items, so Add on the reader side blocks whenever the value stage
                // falls 100 rows behind, which keeps memory bounded for large targets.
                BlockingCollection<AbstractEntitiesDTO> checkResult = new BlockingCollection<AbstractEntitiesDTO>(100);
                // Keeps a handle on the head of the pipeline, because checkResult is reassigned
                // next and rows must be written into this first collection, not into the value
                // stage's output.
                BlockingCollection<AbstractEntitiesDTO> inputResult = checkResult;

                // Order matters: the value stage's output becomes the relationship stage's input,
                // so each row is value-checked before its relation is checked. Both stages start
                // their tasks at once and wait on Take until rows arrive.
                checkResult = this.ValidateEntityValue(checkResult);
                this.ValidateEntityRelationship(checkResult);

                // Caps the IN list at 800 placeholders per query. For example, 1000 targets give
                // inValCount 800 and two batches of 800 and 200, while 5 targets give a 5-slot
                // query run once.
                int inValCount = validTarget.Count < 800 ? validTarget.Count : 800;

                // Queries run on a connection cloned from validateConn, which is disposed when
                // this block ends.
                using (SQLiteConnection validateCloneConn = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand command = validateCloneConn.CreateCommand())
                {
                    // The placeholder count is fixed once from inValCount, so the same command
                    // text and parameter objects are reused for every batch.
                    string sql = $@"

                    SELECT 
                        pfa.id,
                        pfa.accountId,
                        pfa.campaignId,
                        pfa.adGroupId,
                        pfa.criterionId,
                        pfa.componentType,
                        pfa.excluded,
                        pfa.userStatus,
                        pfa.maxCpc,
                        pfa.operand1,
                        pfa.argument1,
                        pfa.operand2,
                        pfa.argument2,
                        pfa.operand3,
                        pfa.argument3,
                        pfa.criterionTrackId,
                        pfa.status,
                        pfa.shape
                    FROM 
                        PageFeedAssociations AS pfa
                    WHERE
                        pfa.criterionId IN ({string.Join(",", Enumerable.Repeat("?", inValCount).ToArray())});";

                    command.CommandText = sql;

                    // Creates the positional parameters once; each batch only overwrites their
                    // values.
                    for (int i = 0; i < inValCount; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    // index is advanced only by the inner loop, which takes up to inValCount
                    // targets per pass; the outer loop ends once every target has been bound.
                    for (int index = 0; index < validTarget.Count;)
                    {
                        // Gathers this batch's distinct non-null criterion IDs for the two
                        // error-cleanup calls below. A target whose CriterionId is null is still
                        // bound as a parameter but is left out of this list.
                        List<long> groupCriterionIdList = new List<long>();
                        int paramCnt = 0;
                        for (; index < validTarget.Count && paramCnt < inValCount; paramCnt++, index++)
                        {
                            ValidTargetDTO saveValidTargetDTO = validTarget[index];
                            // Parameters are filled strictly by position, so slot paramCnt holds
                            // the index-th target's criterion ID.
                            command.Parameters[paramCnt].Value = saveValidTargetDTO.CriterionId;

                            if (saveValidTargetDTO.CriterionId != null && !groupCriterionIdList.Contains((long)saveValidTargetDTO.CriterionId))
                            {
                                groupCriterionIdList.Add((long)saveValidTargetDTO.CriterionId);
                            }
                        }

                        // On a last, shorter batch the spare slots are set to null, and an IN
                        // element that is NULL never produces a match. For example, 200 real IDs
                        // plus 600 null slots return only rows for the 200.
                        for (int paad = paramCnt; paad < inValCount; paad++)
                        {
                            command.Parameters[paad].Value = null;
                        }

                        // 削除データ→削除対象のリレーションIDを自分自身に持つ紐付きエラー情報を削除
                        validationDBManager.RemoveSingleErrorInformation(componentType, groupCriterionIdList);

                        // 削除、関連削除の場合は、削除対象のリレーションIDを持つ紐付きエラー情報を削除＆リレーション状態の更新
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, groupCriterionIdList);

                        // The cleanup calls above run before this batch's rows are queued, so the
                        // stored errors for these criteria are cleared before the checks see the
                        // rows.
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                PageFeedAssociationsDTO inData = new PageFeedAssociationsDTO();

                                // Column indexes follow the SELECT list order, so changing the
                                // query's columns means changing every index here. RowId is the
                                // table's id read as a 32-bit value.
                                inData.RowId = reader.GetInt32(0);

                                inData.AccountId = reader.GetInt64(1);

                                inData.CampaignId = reader.GetInt64(2);

                                // Nullable columns map to null through IsDBNull; columns read
                                // without that test are expected to be non-NULL.
                                inData.AdGroupId = reader.IsDBNull(3) ? default(long?) : reader.GetInt64(3);

                                inData.CriterionId = reader.GetInt64(4);

                                inData.UpperComponentType = reader.GetInt32(5);

                                inData.Excluded = reader.IsDBNull(6) ? default(int?) : reader.GetInt32(6);

                                inData.UserStatus = reader.IsDBNull(7) ? default(int?) : reader.GetInt32(7);

                                inData.MaxCpc = reader.IsDBNull(8) ? default(long?) : reader.GetInt64(8);

                                inData.Operand1 = reader.IsDBNull(9) ? default(int?) : reader.GetInt32(9);

                                inData.Argument1 = reader.IsDBNull(10) ? default(string) : reader.GetString(10);

                                inData.Operand2 = reader.IsDBNull(11) ? default(int?) : reader.GetInt32(11);

                                inData.Argument2 = reader.IsDBNull(12) ? default(string) : reader.GetString(12);

                                inData.Operand3 = reader.IsDBNull(13) ? default(int?) : reader.GetInt32(13);

                                inData.Argument3 = reader.IsDBNull(14) ? default(string) : reader.GetString(14);

                                inData.CriterionTrackId = reader.IsDBNull(15) ? default(long?) : reader.GetInt64(15);

                                // status and shape are stored as integers and cast to the
                                // ComponentStatus and ComponentShape enums.
                                inData.ComponentStatus = reader.IsDBNull(16) ? default(ComponentStatus?) : (ComponentStatus?)reader.GetInt32(16);

                                inData.ComponentShape = reader.IsDBNull(17) ? default(ComponentShape?) : (ComponentShape?)reader.GetInt32(17);

                                // Blocks while the first collection already holds 100 rows, until
                                // the value stage takes one.
                                inputResult.Add(inData);
                            }
                        }
                    }

                    // Marks the input finished so the value stage's loop can end. That stage then
                    // completes its own output, which lets the relationship stage end in turn;
                    // without this call, WaitAll below would not return.
                    inputResult.CompleteAdding();
                    // Every per-row value and relation check must finish before the campaign-wide
                    // cleanup and duplicate queries below run.
                    Task.WaitAll(validationTasks.ToArray());

                    // 処理対象：キャンペーンIDの抽出
                    List<long> lstCampaignId = this.GetAllCampaignId(validTarget);

                    // 重複エラー情報を削除
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);

                    // 紐付きtableのERROR_INFORMATIONをクリアをする
                    validationDBManager.RemoveCampaignRelationInformation(componentType, lstCampaignId);

                    // 条件と値が重複する紐付きが見つかった場合、エラー
                    this.CheckPageFeedAssociationsDuplicate(lstCampaignId);

                    // operand1が重複する紐付きが見つかった場合、エラー
                    this.CheckPageFeedAssociationsOperandDuplicate(lstCampaignId);

                    // 紐付きのValidation
                    this.ValidateCampaignRelation(lstCampaignId);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs whether the checks succeed or throw, completing and then disposing the
                // manager created in the constructor.
                validationDBManager.CompleteAdding();
                validationDBManager.Dispose();
            }

            // Failures surface only as recorded errors or thrown exceptions; true is returned
            // whenever this point is reached.
            return true;
        }

        /// <summary>
        /// 条件と値が重複する紐付きの場合、エラーを出力です。
        /// </summary>
        /// <param name="lstCampaignId">キャンペーンIDリスト</param>
        public void CheckPageFeedAssociationsDuplicate(List<long> lstCampaignId)
        {
            // Campaign IDs are longs, so they are joined straight into the SQL text instead of
            // being bound. For example, [10, 20] becomes "10,20", which each query uses twice.
            string sqlInWhere = string.Format("{0}", string.Join(",", lstCampaignId.ToArray()));

            using (SQLiteConnection validateCloneConn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand command = validateCloneConn.CreateCommand())
            {
                // キャンペーンエラー判断
                string wherePageTargetSql = "AND pfae.adGroupId = pfa.adGroupId ";

                // One parameter is added once, and only its value changes between the
                // campaign-level and ad group-level queries.
                var compTypeParam = command.Parameters.Add("@componentType", DbType.Int32);

                compTypeParam.Value = (int)ComponentType.CAMPAIGN;

                // Returns each live campaign-level row for which another live row in the same
                // campaign and component type, with a different id, shares an operand/argument
                // pair. All nine slot pairings are listed, so the match is symmetric and both rows
                // of a duplicate are returned. A NULL operand or argument never compares equal, so
                // empty slots are never treated as duplicates.
                command.CommandText =
                    $@"
                    SELECT
                        pfa.accountId,
                        pfa.campaignId,
                        pfa.adGroupId,
                        pfa.criterionId,
                        pfa.id 
                    FROM
                        PageFeedAssociations AS pfa 
                    WHERE
                        pfa.campaignId IN ({sqlInWhere}) 
                        AND pfa.componentType = @componentType
                        AND EXISTS ( 
                        SELECT
                            campaignId 
                        FROM
                            PageFeedAssociations AS pfae 
                        WHERE
                            pfae.campaignId IN ({sqlInWhere}) 
                            AND pfae.campaignId = pfa.campaignId 
                            AND pfae.componentType = pfa.componentType
                            {string.Empty}
                            AND pfae.id <> pfa.id
                            AND ((pfae.operand1 = pfa.operand1 
                            AND   pfae.argument1 = pfa.argument1)
                            OR   (pfae.operand1 = pfa.operand2 
                            AND   pfae.argument1 = pfa.argument2)
                            OR   (pfae.operand1 = pfa.operand3 
                            AND   pfae.argument1 = pfa.argument3)
                            OR   (pfae.operand2 = pfa.operand2 
                            AND   pfae.argument2 = pfa.argument2)
                            OR   (pfae.operand2 = pfa.operand3 
                            AND   pfae.argument2 = pfa.argument3)
                            OR   (pfae.operand3 = pfa.operand3 
                            AND   pfae.argument3 = pfa.argument3)
                            OR   (pfae.operand2 = pfa.operand1 
                            AND   pfae.argument2 = pfa.argument1)
                            OR   (pfae.operand3 = pfa.operand1 
                            AND   pfae.argument3 = pfa.argument1)
                            OR   (pfae.operand3 = pfa.operand2 
                            AND   pfae.argument3 = pfa.argument2))
                            AND pfae.shape <> {(int)ComponentShape.DELETED} 
                            AND pfa.shape <> {(int)ComponentShape.DELETED}
                        );";

                // Executes the command's current text, so CommandText and the parameter value must
                // be set before each call.
                this.CreateDuplicateErrorInforMation(command, "campaignName", "V00524");

                // 広告グループエラー判断
                compTypeParam.Value = (int)ComponentType.ADGROUP;

                // Same duplicate query, with the ad group condition added so only rows of the same
                // ad group are compared. For example, two rows in campaign 10 that both have
                // operand1 X and argument1 "a", but sit in ad groups 1 and 2, are not flagged.
                command.CommandText =
                    $@"
                    SELECT
                        pfa.accountId,
                        pfa.campaignId,
                        pfa.adGroupId,
                        pfa.criterionId,
                        pfa.id 
                    FROM
                        PageFeedAssociations AS pfa 
                    WHERE
                        pfa.campaignId IN ({sqlInWhere}) 
                        AND pfa.componentType = @componentType
                        AND EXISTS ( 
                        SELECT
                            campaignId 
                        FROM
                            PageFeedAssociations AS pfae 
                        WHERE
                            pfae.campaignId IN ({sqlInWhere}) 
                            AND pfae.campaignId = pfa.campaignId 
                            AND pfae.componentType = pfa.componentType
                            {wherePageTargetSql}
                            AND pfae.id <> pfa.id
                            AND ((pfae.operand1 = pfa.operand1 
                            AND   pfae.argument1 = pfa.argument1)
                            OR   (pfae.operand1 = pfa.operand2 
                            AND   pfae.argument1 = pfa.argument2)
                            OR   (pfae.operand1 = pfa.operand3 
                            AND   pfae.argument1 = pfa.argument3)
                            OR   (pfae.operand2 = pfa.operand2 
                            AND   pfae.argument2 = pfa.argument2)
                            OR   (pfae.operand2 = pfa.operand3 
                            AND   pfae.argument2 = pfa.argument3)
                            OR   (pfae.operand3 = pfa.operand3 
                            AND   pfae.argument3 = pfa.argument3)
                            OR   (pfae.operand2 = pfa.operand1 
                            AND   pfae.argument2 = pfa.argument1)
                            OR   (pfae.operand3 = pfa.operand1 
                            AND   pfae.argument3 = pfa.argument1)
                            OR   (pfae.operand3 = pfa.operand2 
                            AND   pfae.argument3 = pfa.argument2))
                            AND pfae.shape <> {(int)ComponentShape.DELETED} 
                            AND pfa.shape <> {(int)ComponentShape.DELETED}
                        );";

                // Ad group duplicates are reported on adGroupName with V00525; campaign ones above
                // use campaignName with V00524.
                this.CreateDuplicateErrorInforMation(command, "adGroupName", "V00525");
            }
        }

        /// <summary>
        /// 紐付きエラー情報をセットする
        /// </summary>
        /// <param name="command">SQLiteコマンド</param>
        /// <param name="columnName">ColumnName</param>
        /// <param name="errMsg">ErrMsg</param>
        private void CreateDuplicateErrorInforMation(SQLiteCommand command, string columnName, string errMsg)
        {
            // Expects the columns accountId, campaignId, adGroupId, criterionId and id in that
            // order, which is what both duplicate queries select.
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    PageFeedAssociationsDTO inDataCampaign = new PageFeedAssociationsDTO();

                    inDataCampaign.AccountId = reader.GetInt64(0);

                    inDataCampaign.CampaignId = reader.GetInt64(1);

                    inDataCampaign.AdGroupId = reader.IsDBNull(2) ? default(long?) : reader.GetInt64(2);

                    inDataCampaign.CriterionId = reader.GetInt64(3);

                    inDataCampaign.RowId = reader.GetInt32(4);

                    // Each returned row gets its own duplicate error on the given column with the
                    // given message code.
                    this.SetDuplicateErrorInformation(inDataCampaign, columnName, errMsg);
                }
            }
        }

        /// <summary>
        /// 正規語句重複する場合、エラーを出力です。
        /// </summary>
        public void CheckPageFeedAssociationsOperandDuplicate(List<long> lstCampaignId)
        {
            // Builds the same inlined campaign ID list as the condition duplicate check.
            string sqlInWhere = string.Format("{0}", string.Join(",", lstCampaignId.ToArray()));

            using (SQLiteConnection validateCloneConn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand command = validateCloneConn.CreateCommand())
            {
                // Only ad group-level rows are checked for this rule.
                command.Parameters.Add("@componentType", DbType.Int32).Value = (int)(ComponentType.ADGROUP);

                // Returns each live ad group row whose operand1 is AllPages when another live row
                // in the same ad group also has operand1 AllPages. For example, two AllPages rows
                // in one ad group are both returned, while a single AllPages row beside rows with
                // other conditions is not.
                command.CommandText =
                    $@"
                    SELECT
                        pfa.accountId,
                        pfa.campaignId,
                        pfa.adGroupId,
                        pfa.criterionId,
                        pfa.id, 
                        pfa.operand1,
                        pfa.operand2,
                        pfa.operand3 
                    FROM
                        PageFeedAssociations AS pfa 
                    WHERE
                        pfa.campaignId IN ({sqlInWhere}) 
                        AND pfa.componentType = @componentType
                        AND EXISTS ( 
                        SELECT
                            campaignId 
                        FROM
                            PageFeedAssociations AS pfae 
                        WHERE
                            pfae.campaignId IN ({sqlInWhere}) 
                            AND pfae.campaignId = pfa.campaignId 
                            AND pfae.componentType = pfa.componentType
                            AND pfae.adGroupId = pfa.adGroupId 
                            AND pfae.operand1 = pfa.operand1
                            AND pfae.operand1 = {(int)WebpageConditionType.AllPages}
                            AND pfae.id <> pfa.id
                            AND pfae.shape <> {(int)ComponentShape.DELETED} 
                            AND pfa.shape <> {(int)ComponentShape.DELETED}
                        );";

                // Every row found is reported on operand1 with code V00534.
                this.OperandCreateDuplicateErrorInforMation(command, "operand1", "V00534");
            }
        }

        /// <summary>
        /// 紐付きエラー情報をセットする
        /// </summary>
        /// <param name="command">SQLiteコマンド</param>
        /// <param name="columnName">ColumnName</param>
        /// <param name="errMsg">ErrMsg</param>
        private void OperandCreateDuplicateErrorInforMation(SQLiteCommand command, string columnName, string errMsg)
        {
            // Reads columns 0 to 4 by position; the operand columns that follow them in the query
            // are not read.
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    PageFeedAssociationsDTO inDataCampaign = new PageFeedAssociationsDTO();

                    inDataCampaign.AccountId = reader.GetInt64(0);

                    inDataCampaign.CampaignId = reader.GetInt64(1);

                    inDataCampaign.AdGroupId = reader.IsDBNull(2) ? default(long?) : reader.GetInt64(2);

                    inDataCampaign.CriterionId = reader.GetInt64(3);

                    inDataCampaign.RowId = reader.GetInt32(4);

                    this.SetDuplicateErrorInformation(inDataCampaign, columnName, errMsg);
                }
            }
        }

        /// <summary>
        /// エンティティの値のValidation
        /// </summary>
        /// <param name="input">入力</param>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(
            BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Rows leave this stage through a new bounded collection, which becomes the
            // relationship stage's input.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // IsCompleted turns true only after the producer has called CompleteAdding and
                    // every queued row has been taken.
                    while (!input.IsCompleted)
                    {
                        PageFeedAssociationsDTO data;
                        try
                        {
                            data = input.Take() as PageFeedAssociationsDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // Take throws InvalidOperationException when the collection becomes
                            // empty and complete while waiting; the loop then rechecks IsCompleted
                            // and exits.
                            continue;
                        }

                        // Deleted rows skip all value checks but are still passed on, so the
                        // relationship stage sees them too.
                        if (data.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(data);
                            continue;
                        }

                        // A missing Excluded flag is an error, and the campaign-level rule below
                        // is evaluated only when the flag is present.
                        if (ErrorCheck.IsNullOrEmpty(data.Excluded))
                        {
                            this.SetValueErrorInformation(data, "excluded", "V00202");
                        }
                        else if (!ErrorCheck.IsNullOrEmpty(data.CampaignId) && ErrorCheck.IsNullOrEmpty(data.AdGroupId) && data.UpperComponentType == (int)ComponentType.CAMPAIGN)
                        {
                            // A campaign-level row (campaign ID set, no ad group, upper type
                            // CAMPAIGN) must not have Excluded 0; such a row with Excluded 0 gets
                            // V00470.
                            if (data.Excluded == 0)
                            {
                                this.SetValueErrorInformation(data, "excluded", "V00470");
                            }
                        }

                        if (!ErrorCheck.IsNullOrEmpty(data.UserStatus))
                        {
                            // An excluded row (Excluded 1) may not carry a user status.
                            if (data.Excluded == 1)
                            {
                                this.SetValueErrorInformation(data, "userStatus", "V00533");
                            }
                        }

                        if (!ErrorCheck.IsNullOrEmpty(data.MaxCpc))
                        {
                            // An excluded row may not carry a max CPC either; this is reported
                            // separately from the range check below, so a row can get both errors.
                            if (data.Excluded == 1)
                            {
                                this.SetValueErrorInformation(data, "maxCpc", "V00528");
                            }

                            // A value that IsBetweenValue rejects for the bounds 1 and 50000 gets
                            // V00210, with both bounds appended after "|" as message parameters.
                            if (!ErrorCheck.IsBetweenValue(data.MaxCpc, 1, 50000))
                            {
                                string errMsg = $"V00210|{1L}|{50000L}";
                                this.SetValueErrorInformation(data, "maxCpc", errMsg);
                            }
                        }

                        // Each slot is checked operand first, then argument, and each records its
                        // own errors, so one slot can collect several.
                        this.CheckOperand(data, data.Operand1, data.Argument1, "operand1");
                        this.CheckArgument(data, data.Operand1, data.Argument1, "argument1");
                        this.CheckOperand(data, data.Operand2, data.Argument2, "operand2");
                        this.CheckArgument(data, data.Operand2, data.Argument2, "argument2");
                        this.CheckOperand(data, data.Operand3, data.Argument3, "operand3");
                        this.CheckArgument(data, data.Operand3, data.Argument3, "argument3");

                        // Rows are passed on even when they already have errors, so their relation
                        // checks still run.
                        output.Add(data);
                    }
                }
                finally
                {
                    // Placed in finally so the relationship stage's loop can end even if this task
                    // throws.
                    output.CompleteAdding();
                }
            }));

            return output;
        }

        /// <summary>
        /// エンティティの関連のValidation
        /// </summary>
        /// <param name="input">入力</param>
        protected override void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Last stage: it consumes the value stage's output and passes nothing further.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                while (!input.IsCompleted)
                {
                    PageFeedAssociationsDTO data;
                    try
                    {
                        data = input.Take() as PageFeedAssociationsDTO;
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }

                    // A campaign ID of 0 counts as missing, and the CPC comparison is skipped for
                    // such a row.
                    if (data.CampaignId == 0)
                    {
                        this.SetValueErrorInformation(data, "campaignName", "V00202");
                    }
                    else
                    {
                        // The cache key joins the numeric CAMPAIGN type and the campaign ID, for
                        // example "<type>_123". Each campaign's CPC data is therefore fetched with
                        // GetCampaignLowerMaxCpc only once while the cache holds it.
                        string key = (int)ComponentType.CAMPAIGN + "_" + data.CampaignId;

                        EntityRelationCheckDTO campaignData;
                        if (this.cpcCheckedCampaignIdKeyword.ContainsKey(key))
                        {
                            campaignData = this.cpcCheckedCampaignIdKeyword[key];
                        }
                        else
                        {
                            campaignData = this.GetCampaignLowerMaxCpc(data.CampaignId);
                            this.cpcCheckedCampaignIdKeyword.Add(key, campaignData);
                        }

                        // The CPC comparison applies only when both the campaign and this row are
                        // not deleted.
                        if (campaignData.CampaignShape != ComponentShape.DELETED)
                        {
                            if (data.ComponentShape != ComponentShape.DELETED)
                            {
                                // A row's max CPC must not exceed the campaign amount. For
                                // example, a campaign amount of 100 with MaxCpc 150 gives V00301,
                                // while MaxCpc 100 does not.
                                if (data.MaxCpc != null &&
                                    ((long?)campaignData.CampaignAmount) < data.MaxCpc)
                                {
                                    this.SetCPCErrorInformation(data, campaignData, "maxCpc", "V00301");
                                }
                            }
                        }
                    }

                    // Only an ad group ID of 0 is an error; a null AdGroupId, as on campaign-level
                    // rows, compares unequal to 0 and passes.
                    if (data.AdGroupId == 0)
                    {
                        this.SetValueErrorInformation(data, "adGroupName", "V00202");
                    }
                }
            }));
        }

        /// <summary>
        /// 各要素の検査メソッド( Argument )
        /// </summary>
        /// <param name="data">データ</param>
        /// <param name="operand">書式記号</param>
        /// <param name="argument">置換え文字列</param>
        /// <param name="colName">編集名</param>
        private void CheckArgument(PageFeedAssociationsDTO data, int? operand, string argument, string colName)
        {
            // 取込対象フィードが選択されていない場合、チェックしない.
            if (ErrorCheck.IsNullOrEmpty(operand)) { return; }

            // 「フィードから差音」選択時で置換えが入力されない場合
            if ((int)WebpageConditionType.AllPages != operand && ErrorCheck.IsNullOrEmpty(argument))
            {
                // Any condition other than AllPages needs an argument, so an empty argument gives
                // V00202 and ends the checks for this slot.
                this.SetValueErrorInformation(data, colName, "V00202");
                return;
            }

            // 「フィードから差音」選択しない時、置換えが入力される場合
            if ((int)WebpageConditionType.AllPages == operand && !ErrorCheck.IsNullOrEmpty(argument))
            {
                // AllPages takes no argument. The message keeps a literal "{0}" placeholder after
                // the code.
                this.SetValueErrorInformation(data, colName, "V00207|{0}");
                return;
            }

            // Reached with a non-empty argument only when the operand is not AllPages, because the
            // two checks above return early otherwise.
            if (!ErrorCheck.IsNullOrEmpty(argument))
            {
                // Control characters are checked first, then the condition-specific character
                // rules.
                this.CheckContorolCharacter(data, new KeyValuePair<string, string>(colName, argument));

                // カスタムラベルの場合はカスタムラベル専用の文字チェックを行う
                List<string> result = ((int)WebpageConditionType.CustomLabel == operand)
                                      ? CharacterErrorCheck.CheckCustomLabelCharacter(argument)
                                      : CharacterErrorCheck.CheckArgumentCharacter(argument);

                // 戻り値をチェックして結果が取得できる場合はエラーを出力する
                foreach (string retVal in result)
                {
                    // Each code returned by the character check becomes a separate error on the
                    // column.
                    this.SetValueErrorInformation(data, colName, retVal);
                }

                // Xmlの破棄文字列チェック
                var validRetVal = CharacterErrorCheck.CheckCharacterCheck(argument);
                // A non-empty result is appended to V00226_5 as its message parameter.
                if (validRetVal != string.Empty)
                {
                    this.SetValueErrorInformation(data, colName, string.Format("V00226_5|{0}", validRetVal));
                }

                // The argument is limited to 1024 as measured by MaxCharCheckByByte3; going over
                // gives V00490 with the limit as its parameter.
                if (!ErrorCheck.MaxCharCheckByByte3(argument, 1024))
                {
                    this.SetValueErrorInformation(data, colName, string.Format("V00490|{0}", 1024));
                }
            }
        }

        /// <summary>
        /// 各要素の検査メソッド( Operand )
        /// </summary>
        /// <param name="data">データ</param>
        /// <param name="operand">書式記号</param>
        /// <param name="argument">置換え文字列</param>
        /// <param name="colName">編集名</param>
        private void CheckOperand(PageFeedAssociationsDTO data, int? operand, string argument, string colName)
        {
            // Operand1の場合
            if (colName.Equals("operand1"))
            {
                // Slot 1 is required; a missing operand1 gives V00202 and skips its other checks.
                if (ErrorCheck.IsNullOrEmpty(operand))
                {
                    this.SetValueErrorInformation(data, colName, "V00202");
                    return;
                }

                // AllPages on an excluded row gives V00533. An AllPages operand1 also bypasses the
                // in-row duplicate test, because that test sits in the else branch.
                if ((int)WebpageConditionType.AllPages == operand)
                {
                    if (data.Excluded == 1)
                    {
                        this.SetValueErrorInformation(data, colName, "V00533");
                        return;
                    }
                }
                // 重複チェック
                else if ((operand == data.Operand2 && argument == data.Argument2) ||
                     (operand == data.Operand3 && argument == data.Argument3))
                {
                    // Within one row, slot 1 may not repeat both the operand and the argument of
                    // slot 2 or slot 3. For example, operand1 X with "a" and operand2 X with "a"
                    // gives V00522 on operand1.
                    this.SetValueErrorInformation(data, colName, "V00522");
                    return;
                }
            }
            else
            {
                // Operand2、Operand3の場合
                if (!ErrorCheck.IsNullOrEmpty(operand))
                {
                    // Once operand1 is AllPages, slots 2 and 3 must stay empty, so any value there
                    // gives V00527.
                    if (data.Operand1 == (int)WebpageConditionType.AllPages)
                    {
                        this.SetValueErrorInformation(data, colName, "V00527");
                        return;
                    }

                    // AllPages is allowed only in slot 1, so using it here gives V00526.
                    if ((int)WebpageConditionType.AllPages == operand)
                    {
                        this.SetValueErrorInformation(data, colName, "V00526");
                        return;
                    }

                    // 重複チェック
                    if ((operand == data.Operand1 && argument == data.Argument1) ||
                        (data.Operand2 == data.Operand3 && data.Argument2 == data.Argument3))
                    {
                        // The second test compares slots 2 and 3 with each other whatever colName
                        // is, so a duplicate between them is reported on both operand2 and
                        // operand3.
                        this.SetValueErrorInformation(data, colName, "V00522");
                        return;
                    }
                }
                else
                {
                    // For an empty slot, gaps are not allowed: slot 3 without slot 2 gives V00523
                    // on operand2, and an argument without an operand gives V00202.
                    if (ErrorCheck.IsNullOrEmpty(operand))
                    {
                        // operand2がなく、operand3がある場合
                        if (colName.Equals("operand2") && !ErrorCheck.IsNullOrEmpty(data.Operand3))
                        {
                            this.SetValueErrorInformation(data, colName, "V00523");
                        }

                        // 取込対象フィードが選択されていないのに置換えが入力されている場合
                        if (!ErrorCheck.IsNullOrEmpty(argument))
                        {
                            this.SetValueErrorInformation(data, colName, "V00202");
                        }
                    }
                }
            }
        }
    }
}
