/*
 * Validates negative keyword rows from the CampaignCriterionEntities table for the given targets
 * and records two kinds of errors through a ValidationDBManager: value errors for single rows, and
 * duplicate-text errors across rows. StartEntityValidationCheck reads the rows in batches of up to
 * 800 criterion ids and adds them to a bounded BlockingCollection. At the same time, a background
 * task started by ValidateEntityValues takes each row, checks its fields and passes it to an
 * output collection. Once reading ends and that task has finished, one SQL duplicate query runs
 * for each target kind: campaign-level keywords are compared within their campaign, and
 * ad-group-level keywords within their ad group. The manager built in the constructor is completed
 * and disposed in that method's finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    public class NegativeCriterionEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="trans">SQLiteTransaction</param>
        /// <param name="accountId">アカウントID</param>
        public NegativeCriterionEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // This type is set before the manager is built on the next line, because the manager
            // receives it. Single-error removal in StartEntityValidationCheck uses it for campaign
            // and ad-group targets alike.
            this.componentType = ComponentType.NEGATIVE_CAMPAIGN_KEYWORD;
            this.validationDBManager = new ValidationDBManager(this.validateConn, validateTrans, this.componentType);
        }

        /// <summary>
        /// エンティティ―のバリデーションチェックを開始する。
        /// </summary>
        /// <param name="validTarget">バリデーション対象を確認</param>
        /// <returns>処理結果</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // With a bounded capacity of 100, Add blocks while 100 rows are waiting, so the
                // reader cannot run ahead of the validation task.
                BlockingCollection<AbstractEntitiesDTO> firstBc = new BlockingCollection<AbstractEntitiesDTO>(100);
                // lastBc keeps the first collection, where the reader adds rows. firstBc is then
                // reassigned to the output of the validation stage.
                BlockingCollection<AbstractEntitiesDTO> lastBc  = firstBc;

                firstBc = ValidateEntityValues(firstBc);
                this.CompleteBlockingCollectionTask(firstBc);

                // Sets the batch size and the number of placeholders. For example, 1,750 targets
                // give 800 placeholders and batches of 800, 800 and 150.
                int valueCount = validTarget.Count < 800 ?
                                    validTarget.Count : 800;

                using (SQLiteConnection readConn = (SQLiteConnection)(this.validateConn.Clone()))
                {
                    using (SQLiteCommand readCmd = readConn.CreateCommand())
                    {
                        // The IN list holds one positional "?" per placeholder, so every batch
                        // reuses the same command text.
                        string query = @"
                    SELECT 
                        id,
                        accountId,
                        campaignId,
                        criterionId,
                        adGroupId,
                        text,
                        matchtype,
                        shape,
                        status,
                        errorBit
                    FROM
                        CampaignCriterionEntities  AS CCE
                    WHERE
                        CCE.criterionId IN (" + string.Join(",", Enumerable.Repeat("?", valueCount).ToArray()) + ");";
                        readCmd.CommandText = query;
                        // Whereのパラメータ定義
                        for (var i = 0; i < valueCount; i++) {
                            // The parameters are unnamed and bound by position, so slot i matches
                            // the i-th "?" in the IN list.
                            readCmd.Parameters.Add(new SQLiteParameter());	
                        }

                        // j advances only inside the inner loop, and each pass of this loop
                        // consumes one batch of up to valueCount targets.
                        for (int j = 0; j < validTarget.Count;) {
                            List<long> criterionIds = new List<long>();    
                            int i = 0;
                            while (j < validTarget.Count && i < valueCount) {
                                // パラメータを編集する
                                var target = validTarget[j];
                                readCmd.Parameters[i].Value = target.CriterionId;

                                // A null CriterionId is still bound as a parameter value but is
                                // left out of the id list. Repeated ids are added to the list only
                                // once.
                                if (target.CriterionId != null && !criterionIds.Contains(target.CriterionId.Value)) {
                                    criterionIds.Add(target.CriterionId.Value);
                                }

                                j++;
                                i++;
                            }

                            // パラメータの後始末
                            while (i < valueCount) {
                                // Unused slots from a shorter final batch would still hold ids
                                // from the previous batch. Setting them to null keeps those rows
                                // from being read again, because IN never matches NULL.
                                readCmd.Parameters[i].Value = null;
                                i++;
                            }

                            // エラー情報(1/2)のデータを削除
                            validationDBManager.RemoveSingleErrorInformation(componentType, criterionIds);

                            // Earlier single errors for this batch's ids are cleared just before
                            // this read, so each row is judged afresh by the validation task.
                            using (SQLiteDataReader reader = readCmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    CampaignCriterionEntitiesDTO entities = new CampaignCriterionEntitiesDTO();
                                    entities.RowId          = reader.GetInt32(0);
                                    entities.AccountId      = reader.GetInt64(1);
                                    entities.CampaignId     = reader.GetInt64(2);
                                    entities.CriterionId    = reader.GetInt64(3);
                                    entities.AdGroupId      = reader.IsDBNull(4) ? (long?)null : reader.GetInt64(4);
                                    entities.Text           = reader.IsDBNull(5) ? null : reader.GetString(5);
                                    entities.Matchtype      = reader.IsDBNull(6) ? (int?)null : reader.GetInt32(6);
                                    entities.ComponentShape = reader.IsDBNull(7) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(7);
                                    entities.ComponentStatus = reader.IsDBNull(8) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(8);
                                    entities.ErrorBit       = reader.IsDBNull(9) ? (int?)null : reader.GetInt32(9);
                                    // A row with AdGroupId 42 and CampaignId 7 gets UpperEntityId
                                    // 42. A campaign-level row with a null AdGroupId gets 7.
                                    entities.UpperEntityId = entities.AdGroupId ?? entities.CampaignId ;
                                    entities.EntityId = entities.CriterionId;

                                    // The row goes into the first collection, which the task from
                                    // ValidateEntityValues consumes. This call blocks while that
                                    // collection is full.
                                    lastBc.Add(entities);
                                }
                            }
                        }

                        
                        // 後続処理へ渡したので、コレクションが完了したことを後続処理に伝える
                        lastBc.CompleteAdding();

                        // バリデーション処理の完了を待つ
                        Task.WaitAll(this.validationTasks.ToArray());

                        // This point is reached only after Task.WaitAll, so every value error has
                        // been set before the duplicate checks begin.
                        var campaignTarget = new List<ValidTargetDTO>();
                        var adGroupTarget = new List<ValidTargetDTO>();
                        foreach (ValidTargetDTO validItem in validTarget)
                        {
                            switch (validItem.ComponentType) {
                                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                                    campaignTarget.Add(validItem);
                                    break;
                                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                                    adGroupTarget.Add(validItem);
                                    break;
                                default:
                                    // Any other type throws here, after value validation has
                                    // already run. The finally block still completes and disposes
                                    // the manager.
                                    throw new ArgumentException("ComponentType が正しくありません。");
                            }
                        }

                        //ネガキャン SKI の場合
                        if (campaignTarget.Count > 0)
                        {
                            // Earlier duplicate errors for the campaign targets are removed before
                            // the query sets the current ones.
                            validationDBManager.RemoveDuplicateErrorInformation(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, campaignTarget);
                            // The campaign ids are taken from the full target list, not only from
                            // campaignTarget.
                            var campaignIds = GetAllCampaignId(validTarget);
                            CheckKeywordTextDuplicateByCampaign(campaignIds, validTarget);
                        }

                        //ネガ配信先 SKI の場合
                        if (adGroupTarget.Count > 0)
                        {
                            // This mirrors the campaign branch, using the ad-group component type
                            // and ad-group ids.
                            validationDBManager.RemoveDuplicateErrorInformation(ComponentType.NEGATIVE_AD_GROUP_KEYWORD, adGroupTarget);
                            var adGroupIds = GetAllAdGroupId(validTarget);
                            CheckKeywordTextDuplicateByAdGroup(adGroupIds, validTarget);
                        }

                    }
                }
            }
            catch
            {
                // The exception is rethrown unchanged. Either way, the finally block runs before
                // the exception leaves this method.
                throw;
            }
            finally
            {
                // Completing and disposing here means the manager is finished even when reading or
                // validation throws.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }

            // Reached only when no exception was thrown.
            return true;
        }

        /// <summary>
        /// キーワードのテキスト（キャンペーン）に重複がないかを確認する
        /// </summary>
        /// <param name="lstCampaignId">指定キャンペーン</param>
        /// <param name="validTarget">ValidTargetDTO</param>
        public void CheckKeywordTextDuplicateByCampaign(List<long> lstCampaignId, List<ValidTargetDTO> validTarget)
        {
            // Turns the ids into a quoted, comma-separated list. For example, [5, 7] becomes
            // '5','7'.
            string valStr = string.Format("'{0}'", string.Join("','", lstCampaignId));

            using (SQLiteConnection readconn = (SQLiteConnection)this.validateConn.Clone())
            {
                using (SQLiteCommand readcmd = readconn.CreateCommand())
                {
                    // Selects campaign-level rows (adGroupId NULL) for which another row with a
                    // different id in the same campaign has criterionUse = 1 and the same text and
                    // matchtype. Rows with shape 2 are excluded on both sides. The selected row
                    // does not itself need criterionUse = 1.
                    string query = @"
                    SELECT
                        CCE.accountId,
                        CCE.campaignId,
                        CCE.adGroupId,
                        CCE.criterionId,
                        CCE.id
                    FROM CampaignCriterionEntities AS CCE
                    WHERE CCE.campaignId IN ({0}) 
                        AND CCE.adGroupId IS NULL 
                        AND EXISTS (
                            SELECT CCRE.criterionId 
                            FROM CampaignCriterionEntities AS CCRE 
                            WHERE CCRE.campaignId IN ({0}) 
                                AND CCRE.campaignId = CCE.campaignId
                                AND CCRE.adGroupId IS NULL 
                                AND CCRE.criterionUse = 1
                                AND CCRE.text = CCE.text 
                                AND CCRE.matchtype = CCE.matchtype 
                                AND CCRE.id <> CCE.id 
                                AND CCRE.shape <> 2
                                AND CCE.shape <> 2
                        );";
                    // Both {0} placeholders receive the same id list.
                    readcmd.CommandText = string.Format(query, valStr);

                    SQLiteDataReader reader = readcmd.ExecuteReader();
                    // Each returned row is one side of a duplicate pair. When both rows meet the
                    // conditions, both get the error.
                    while (reader.Read())
                    {
                        CampaignCriterionEntitiesDTO cceDto = new CampaignCriterionEntitiesDTO();
                        cceDto.AccountId    = reader.GetInt64(0);
                        cceDto.CampaignId   = reader.GetInt64(1);
                        cceDto.AdGroupId    = reader.IsDBNull(2) ? (long?)null : reader.GetInt64(2);
                        cceDto.CriterionId  = reader.GetInt64(3);
                        cceDto.RowId        = reader.GetInt32(4);

                        // Records code V00204 against the "text" field of the matching row.
                        this.SetDuplicateErrorInformation(cceDto, "text", "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// キーワードのテキスト（広告グループ）に重複がないかを確認する
        /// </summary>
        /// <param name="lstAdGroupId">指定広告グループ</param>
        /// <param name="validTarget">ValidTargetDTO</param>
        public void CheckKeywordTextDuplicateByAdGroup(List<long> lstAdGroupId, List<ValidTargetDTO> validTarget)
        {
            // Builds the same quoted list as the campaign check, this time from ad-group ids.
            string valStr = string.Format("'{0}'", string.Join("','", lstAdGroupId));

            using (SQLiteConnection readconn = (SQLiteConnection)this.validateConn.Clone())
            {
                using (SQLiteCommand readcmd = readconn.CreateCommand())
                {
                    // Same rule as the campaign query, except that a duplicate must share the ad
                    // group as well as the campaign, and only rows with a non-null adGroupId take
                    // part.
                    string query = @"
                    SELECT
                        CCE.accountId,
                        CCE.campaignId,
                        CCE.adGroupId,
                        CCE.criterionId,
                        CCE.id
                    FROM CampaignCriterionEntities AS CCE
                    WHERE CCE.adGroupId IN ({0}) 
                        AND CCE.adGroupId IS NOT NULL 
                        AND EXISTS (
                            SELECT CCRE.criterionId 
                            FROM CampaignCriterionEntities AS CCRE 
                            WHERE CCRE.adGroupId IN ({0}) 
                                AND CCRE.campaignId = CCE.campaignId
                                AND CCRE.adGroupId IS NOT NULL 
                                AND CCRE.adGroupId = CCE.adGroupId 
                                AND CCRE.criterionUse = 1
                                AND CCRE.text = CCE.text 
                                AND CCRE.matchtype = CCE.matchtype 
                                AND CCRE.id <> CCE.id 
                                AND CCRE.shape <> 2
                                AND CCE.shape <> 2
                    );";
                    readcmd.CommandText = string.Format(query, valStr);

                    SQLiteDataReader reader = readcmd.ExecuteReader();
                    while (reader.Read())
                    {
                        CampaignCriterionEntitiesDTO cceDto = new CampaignCriterionEntitiesDTO();
                        cceDto.AccountId    = reader.GetInt64(0);
                        cceDto.CampaignId   = reader.GetInt64(1);
                        // No IsDBNull check is needed here, because the query returns only rows
                        // with a non-null adGroupId.
                        cceDto.AdGroupId    = reader.GetInt64(2);
                        cceDto.CriterionId  = reader.GetInt64(3);
                        cceDto.RowId        = reader.GetInt32(4);

                        this.SetDuplicateErrorInformation(cceDto, "text", "V00204");
                    }
                }
            }
        }

        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // The output collection is bounded at 100 like the input. It is handed on through the
            // return value.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // The task is added to validationTasks so that StartEntityValidationCheck can wait for
            // it with Task.WaitAll.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // The loop ends once the input has been marked complete and emptied.
                    while (!input.IsCompleted)
                    {
                        CampaignCriterionEntitiesDTO dto;
                        try
                        {
                            // Take throws InvalidOperationException if the input is completed
                            // between the IsCompleted check and this call. The continue then
                            // returns to the check, which ends the loop.
                            dto = input.Take() as CampaignCriterionEntitiesDTO;
                        }
                        catch (System.InvalidOperationException) { continue; }

                        // Deleted rows are passed on without any value checks.
                        if (dto.ComponentShape == ComponentShape.DELETED) 
                        {
                            output.Add(dto);
                            continue;
                        }
                        if ( dto.CampaignId == 0 )
                        {
                            this.SetValueErrorInformation(dto, "campaignName", "V00202");
                        }

                        // A null AdGroupId is not equal to 0, so campaign-level rows are not
                        // flagged here.
                        if ( dto.AdGroupId == 0 )
                        {
                            this.SetValueErrorInformation(dto, "adGroupName", "V00202");
                        }

                        if ( dto.Matchtype == null )
                        {
                            this.SetValueErrorInformation(dto, "matchTypeDisp", "V00233");
                        }

                        // キーワードテキスト
                        CheckContorolCharacter(dto, "text", dto.Text);
                        // The control-character check above runs on every row, even one whose text
                        // is null or empty.
                        if ( ErrorCheck.IsNullOrEmpty(dto.Text) )
                        {
                            this.SetValueErrorInformation(dto, "text", "V00202");
                        }
                        else
                        {
                            // Only the first of these four text checks that fails records an
                            // error: whitespace only, trailing whitespace, more than 80
                            // characters, or illegal characters.
                            if (CharacterErrorCheck.CheckWhiteSapceOnly(dto.Text))
                            {
                                this.SetValueErrorInformation(dto, "text", "V00214");
                            }
                            else if (CharacterErrorCheck.EndWithWhiteSpace(dto.Text))
                            {
                                this.SetValueErrorInformation(dto, "text", "V01247");
                            }
                            else if ( !ErrorCheck.MaxCharCheck(dto.Text, 80) )
                            {
                                this.SetValueErrorInformation(dto, "text", string.Format("V00203|{0}", 80));
                            }
                            else
                            {
                                // Each error code returned by the illegal-character check is
                                // recorded separately.
                                foreach ( var errorNumber in CharacterErrorCheck.CheckCriterionIllegalCharacter(true, true, dto.Text) )
                                {
                                    this.SetValueErrorInformation(dto, "text", errorNumber);
                                }
                            }

                            // キーワードのテキスト_範囲チェック
                            char[] delimiterChars = { ' ', '　' };
                            // The word count runs whether or not the checks above passed.
                            // Splitting on ASCII and full-width spaces counts empty pieces too, so
                            // "a  b" yields 3 pieces, and 11 single-spaced words exceed the limit
                            // of 10.
                            if (dto.Text.Split(delimiterChars).Count() > 10)
                            {
                                this.SetValueErrorInformation(dto, "text", string.Format("V00234|{0}", 10));
                            }
                        }

                        // Every non-deleted row is passed on, whether or not it has errors.
                        output.Add(dto);
                    }
                }
                finally
                {

                    // バリデーション処理に失敗したときのためにBlockingCollectionを完了扱いにする
                    output.CompleteAdding();
                }
            }));

            // Returns at once while the task keeps running in the background.
            return output;
        }
    }
}
