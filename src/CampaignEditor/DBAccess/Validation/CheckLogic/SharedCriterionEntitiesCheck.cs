/*
 * Checks keyword rows in SharedCriterionEntities for a set of targets and records value and
 * duplicate errors through a ValidationDBManager. StartEntityValidationCheck reads the targets'
 * rows by criterionId in batches and feeds them into a bounded BlockingCollection.
 * ValidateEntityValue drains it on a background task stored in validationTasks, checking match
 * type, text form, length, characters and word count. As rows are read, the shared-list ids of the
 * targets are gathered without repeats. After the validation tasks finish, duplicates of text and
 * match type are searched only within those lists. The manager is made in the constructor and
 * completed and disposed at the end of the check.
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
    public class SharedCriterionEntitiesCheck : AbstractValidationCheck
    {
        public SharedCriterionEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // The manager is created with componentType, so that must be assigned first.
            componentType = ComponentType.SHARED_CRITERION;
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                //検証開始
                BlockingCollection<AbstractEntitiesDTO> baseInput = new BlockingCollection<AbstractEntitiesDTO>(100);
                // Rows are added to baseInput, while input becomes the validator's output. The
                // capacity of 100 makes Add block once the validator falls 100 rows behind.
                BlockingCollection<AbstractEntitiesDTO> input = baseInput;

                // This holds each target's shared-list id once and limits the later duplicate
                // search to those lists.
                List<long> updateShardListId = new List<Int64>();

                // The consumer task must exist before rows are added, or Add would block at the
                // 100th row.
                input = ValidateEntityValue(input);

                //出力結果が完了するのを待つ
                CompleteBlockingCollectionTask(input);

                #region 共有リストキーワード情報取得
                const string Query = @"
SELECT 
    sce.id,
    sce.accountId,
    sce.sharedListId,
    sce.criterionId,
    sce.text,
    sce.matchtype,
    sce.shape,
    sce.status
FROM 
    SharedCriterionEntities AS sce
WHERE
    sce.criterionId IN ({0})
;";
                const int QUERYMAXCOUNT = 800;

                // For example, 1000 targets give 800 placeholders and two batches (800, then 200),
                // while 5 targets give 5.
                int queryTimes = validTarget.Count < QUERYMAXCOUNT ? validTarget.Count : QUERYMAXCOUNT;

                using (SQLiteConnection getConn = (SQLiteConnection)validateConn.Clone())
                {
                    using (SQLiteCommand command = getConn.CreateCommand())
                    {
                        // One statement with queryTimes placeholders, such as "IN (?,?,?)" for 3,
                        // is reused by every batch.
                        command.CommandText = string.Format(Query, string.Join(",", Enumerable.Repeat("?", (queryTimes)).ToArray()));

                        for (int i = 0; i < queryTimes; i++)
                        {
                            command.Parameters.Add(new SQLiteParameter());
                        }

                        for (int index = 0; index < validTarget.Count;)
                        {
                            List<long> currentIds = new List<Int64>();

                            int queryCount = 0;
                            for (; index < validTarget.Count && queryCount < queryTimes; queryCount++, index++)
                            {
                                ValidTargetDTO validTargetData = validTarget[index];
                                // Targets are matched on criterionId, and each bound id is also
                                // kept in currentIds for clearing its errors.
                                command.Parameters[queryCount].Value = validTargetData.CriterionId;
                                currentIds.Add(validTargetData.CriterionId.Value);
                                // Contains keeps the list free of repeats: targets in lists 3, 3
                                // and 9 give [3, 9].
                                if (validTargetData.SharedListId.HasValue && !updateShardListId.Contains(validTargetData.SharedListId.Value))
                                {
                                    updateShardListId.Add(validTargetData.SharedListId.Value);
                                }
                            }

                            // Unused slots in the final batch are set to NULL, which matches no
                            // row in IN.
                            for (; queryCount < queryTimes; queryCount++)
                            {
                                command.Parameters[queryCount].Value = null;
                            }

                            // This batch's old errors are cleared and its relation status updated
                            // before its rows reach validation.
                            validationDBManager.RemoveSingleErrorInformation(componentType, currentIds);
                            validationDBManager.UpdateSingleRelationErrorStatus(componentType, currentIds);

                            using (SQLiteDataReader dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // Columns are read by position: text 4, matchtype 5, shape 6,
                                    // status 7. NULL text or match type stays null.
                                    SharedCriterionEntitiesDTO entityDto = new SharedCriterionEntitiesDTO()
                                    {
                                        RowId = dataReader.GetInt32(0),
                                        AccountId = dataReader.GetInt64(1),
                                        SharedListId = dataReader.GetInt64(2),
                                        CriterionId = dataReader.GetInt64(3),
                                        Text = (dataReader.IsDBNull(4)) ? null : dataReader.GetString(4),
                                        MatchType = (dataReader.IsDBNull(5)) ? (int?)null : dataReader.GetInt32(5),
                                        ComponentStatus = (ComponentStatus?)(dataReader.IsDBNull(7) ? (ComponentStatus?)null : (ComponentStatus?)dataReader.GetInt32(7)),
                                        ComponentShape = (ComponentShape?)(dataReader.IsDBNull(6) ? (ComponentShape?)null : (ComponentShape?)dataReader.GetInt32(6))
                                    };
                                    // This blocks while 100 rows are waiting to be validated.
                                    baseInput.Add(entityDto);
                                }
                            }
                        }

                        // 共有リストキーワード情報取得終了
                        baseInput.CompleteAdding();
                        #endregion

                        // 非同期精査終了まで待つ
                        Task.WaitAll(validationTasks.ToArray());
                        // 重複チェック
                        validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                        // This starts only after every validation task ended and the targets' old
                        // duplicate errors were removed.
                        CheckDuplicate(updateShardListId);
                    }
                }
            }
            finally
            {
                // This runs even on an exception, which then propagates, so true means the whole
                // check ran.
                validationDBManager.CompleteAdding();
                validationDBManager.Dispose();
            }
            return true;
        }

        /// <summary>
        /// A row is reported when another row in the same listed shared list has equal text and
        /// match type and a different id, and neither row has shape 2. A NULL text or match type
        /// never compares equal, so such rows are not reported.
        /// </summary>
        public void CheckDuplicate(List<long> shareListIds)
        {
            using (SQLiteConnection getConn = (SQLiteConnection)validateConn.Clone())
            {
                using (SQLiteCommand checkDuplicateCmd = getConn.CreateCommand())
                {
                    // The ids are joined into the SQL text for both IN clauses; lists 3 and 9 give
                    // "IN (3,9)" in each.
                    checkDuplicateCmd.CommandText = string.Format(@"
SELECT
    sce.accountId,
    sce.sharedListId,
    sce.criterionId,
    sce.id
FROM SharedCriterionEntities AS sce
WHERE sce.sharedListId IN ({0}) 
    AND EXISTS (
        SELECT * 
        FROM SharedCriterionEntities AS sceBase
        WHERE sceBase.sharedListId IN ({0}) 
            AND sceBase.sharedListId = sce.sharedListId
            AND sceBase.text = sce.text 
            AND sceBase.matchtype = sce.matchtype 
            AND sceBase.id <> sce.id 
            AND sceBase.shape <> 2
            AND sce.shape <> 2
        )
;", string.Join(",", shareListIds.ToArray()));

                    // Every member of a duplicate pair is returned as its own row.
                    SQLiteDataReader dataReader = checkDuplicateCmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        SharedCriterionEntitiesDTO entityDTO = new SharedCriterionEntitiesDTO()
                        {
                            AccountId = dataReader.GetInt64(0),
                            SharedListId = dataReader.GetInt64(1),
                            CriterionId = dataReader.GetInt64(2),
                            RowId = dataReader.GetInt32(3)
                        };

                        // The duplicate error is recorded on the text field for each returned row.
                        SetDuplicateErrorInformation(entityDTO, "text", "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// エンティティ値妥当性チェック
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(BlockingCollection<AbstractEntitiesDTO> input)
        {
            //出力の作成
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            //非同期処理の開始
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The finally completes output even if a check throws, so readers of output are
                // not left waiting.
                try
                {
                    //入力が完了していない間
                    while (input.IsCompleted == false)
                    {
                        //空行無視のため
                        SharedCriterionEntitiesDTO entityDTO;
                        try
                        {
                            // Take throws InvalidOperationException if the input completes just
                            // after the IsCompleted test; the loop then re-tests and exits.
                            entityDTO = input.Take() as SharedCriterionEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        //編集種別が削除の場合、入力チェックを行なわない。
                        if (entityDTO.ComponentShape == ComponentShape.DELETED)
                        {
                            // Deleted rows are forwarded without any value check.
                            output.Add(entityDTO);
                            continue;
                        }

                        //値ありなしチェック
                        if (entityDTO.SharedListId == 0)
                        {
                            // A shared-list id of 0 is reported against the sharedListName field.
                            SetValueErrorInformation(entityDTO, "sharedListName", "V00202");
                        }

                        #region テキスト
                        // A missing match type is flagged, but the text checks still run.
                        if (entityDTO.MatchType == null)
                        {
                            SetValueErrorInformation(entityDTO, "matchTypeDisp", "V00233");
                        }

                        //テキストの制御文字チェック
                        CheckContorolCharacter(entityDTO, "text", entityDTO.Text);

                        // Empty text gets only V00202, and all further text checks are skipped.
                        if (ErrorCheck.IsNullOrEmpty(entityDTO.Text))
                        {
                            SetValueErrorInformation(entityDTO, "text", "V00202");
                        }
                        else
                        {
                            // These checks stop at the first hit. Text of only spaces also ends in
                            // whitespace but gets only V00214, and illegal characters are checked
                            // only when the earlier checks pass.
                            if (CharacterErrorCheck.CheckWhiteSapceOnly(entityDTO.Text))
                            {
                                SetValueErrorInformation(entityDTO, "text", "V00214");
                            }
                            else if (CharacterErrorCheck.EndWithWhiteSpace(entityDTO.Text))
                            {
                                SetValueErrorInformation(entityDTO, "text", "V01247");
                            }
                            else if (ErrorCheck.MaxCharCheck(entityDTO.Text, 80) == false)
                            {
                                SetValueErrorInformation(entityDTO, "text",
                                    string.Format("V00203|{0}", 80));
                            }
                            else
                            {
                                // Every error id returned is recorded, so one text can carry
                                // several character errors.
                                var illegalCharErrorIds = CharacterErrorCheck.CheckCriterionIllegalCharacter(true, true, entityDTO.Text);
                                foreach (var err in illegalCharErrorIds)
                                {
                                    SetValueErrorInformation(entityDTO, "text", err);
                                }
                            }

                            //語数チェック
                            char[] separators = new char[] { '\u3000', ' ' };
                            // This runs for any non-empty text, whatever the checks above found.
                            // Split keeps empty pieces: "a  b" with two spaces gives 3 pieces, and
                            // 11 words split by single spaces give 11, above the limit of 10.
                            if (entityDTO.Text.Split(separators).Length > 10)
                            {
                                SetValueErrorInformation(entityDTO, "text", string.Format("V00234|{0}", 10));
                            }
                        }
                        #endregion テキスト
                        // Each row taken, with or without errors, is passed on.
                        output.Add(entityDTO);
                    }
                }
                finally
                {
                    //出力終了
                    output.CompleteAdding();
                }
            }));

            // This returns at once while the task runs on; the caller waits for it through
            // validationTasks.
            return output;
        }
    }
}
