/*
 * Checks shared-list rows in AccountSharedEntities for a set of targets and records value,
 * duplicate-name and dependency errors through a ValidationDBManager. StartEntityValidationCheck
 * reads the targets' rows in batches and pushes them into a bounded BlockingCollection.
 * ValidateEntityValue drains that collection on a background task stored in validationTasks and
 * passes each row to an output collection. Once every row is queued and the collection is
 * completed, the caller waits on validationTasks, then runs the table-wide duplicate check and the
 * dependency check. The manager is built in the constructor, then completed and disposed when
 * StartEntityValidationCheck ends.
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
    public class AccountSharedEntitiesCheck: AbstractValidationCheck
    {
        public AccountSharedEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            :base(conn, trans, accountId)
        {
            // componentType must be set first because the manager below is created with it, on the
            // same connection and transaction as the base class.
            componentType = ComponentType.ACCOUNT_SHARED;
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {

            try
            {
                //検証開始
                BlockingCollection<AbstractEntitiesDTO> baseInput = new BlockingCollection<AbstractEntitiesDTO>(100);
                // baseInput stays the producer side, since rows are added to it below, while input
                // is replaced by the validator's output. With capacity 100, Add blocks once 100
                // rows are waiting, so reading and validating proceed together.
                BlockingCollection<AbstractEntitiesDTO> input = baseInput;

                // This must start before any row is added, because its task is what takes from
                // baseInput; without it the reader would block at the 100th row.
                input = ValidateEntityValue(input);

                //出力結果が完了するのを待つ
                CompleteBlockingCollectionTask(input);

                #region 共有リスト情報取得
                const string Query = @"
SELECT 
    ase.id,
    ase.accountId,
    ase.sharedListId,
    ase.sharedListName,
    ase.shape,
    ase.status
FROM 
    AccountSharedEntities AS ase
WHERE
    ase.sharedListId IN ({0})
;";
                // This caps the number of "?" placeholders in one statement; larger target lists
                // are read in several batches of the same statement.
                const int QUERYMAXCOUNT = 800;

                List<Int64> updateListId = new List<Int64>();

                // For example, 3 targets give 3 placeholders and 1000 targets give 800, read in
                // two batches.
                int queryTimes = validTarget.Count < QUERYMAXCOUNT ? validTarget.Count : QUERYMAXCOUNT;

                using (SQLiteConnection getConn = (SQLiteConnection)validateConn.Clone())
                {
                    using (SQLiteCommand command = getConn.CreateCommand())
                    {
                        // With queryTimes 3 the IN clause becomes "(?,?,?)", and every batch
                        // reuses this one command.
                        command.CommandText = string.Format(Query, string.Join(",", Enumerable.Repeat("?", (queryTimes)).ToArray()));

                        for (int i = 0; i < queryTimes; i++)
                        {
                            command.Parameters.Add(new SQLiteParameter());
                        }

                        // index is only advanced by the inner loop, which fills one batch per
                        // pass.
                        for (int index = 0; index < validTarget.Count;)
                        {
                            List<long> allListId = new List<Int64>();

                            int queryCount = 0;
                            for (; index < validTarget.Count && queryCount < queryTimes; queryCount++, index++)
                            {
                                ValidTargetDTO validTargetData = validTarget[index];
                                // A target without a SharedListId is bound as NULL, which equals
                                // nothing in IN, so it fetches no row and is kept out of both id
                                // lists.
                                command.Parameters[queryCount].Value = validTargetData.SharedListId;
                                if (validTargetData.SharedListId.HasValue)
                                {
                                    allListId.Add(validTargetData.SharedListId.Value);
                                    updateListId.Add(validTargetData.SharedListId.Value);
                                }
                            }

                            // This pads the last batch: with 1000 targets the second pass binds
                            // 200 ids and sets the other 600 slots to NULL, which match no row.
                            for (; queryCount < queryTimes; queryCount++)
                            {
                                command.Parameters[queryCount].Value = null;
                            }

                            // Errors for this batch's ids are cleared and their relation status
                            // updated before the batch's rows are handed to validation.
                            validationDBManager.RemoveSingleErrorInformation(componentType, allListId);
                            validationDBManager.UpdateSingleRelationErrorStatus(componentType, allListId);

                            using (SQLiteDataReader dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // Columns are read by position in the SELECT, so shape is
                                    // ordinal 4 and status is 5. A NULL name, shape or status
                                    // stays null.
                                    AccountSharedEntitiesDTO entityDto = new AccountSharedEntitiesDTO()
                                    {
                                        RowId = dataReader.GetInt32(0),
                                        AccountId = dataReader.GetInt64(1),
                                        SharedListId = dataReader.GetInt64(2),
                                        SharedListName = (dataReader.IsDBNull(3)) ? null : dataReader.GetString(3),
                                        ComponentStatus = (ComponentStatus?)(dataReader.IsDBNull(5) ? (ComponentStatus?)null : (ComponentStatus?)dataReader.GetInt32(5)),
                                        ComponentShape = (ComponentShape?)(dataReader.IsDBNull(4) ? (ComponentShape?)null : (ComponentShape?)dataReader.GetInt32(4))
                                    };
                                    // This blocks while 100 rows are already waiting for the
                                    // validator.
                                    baseInput.Add(entityDto);
                                }
                            }
                        }

                        // 共有リスト情報取得終了
                        baseInput.CompleteAdding();
                        #endregion

                        // 非同期精査終了まで待つ
                        Task.WaitAll(validationTasks.ToArray());
                        // 重複チェック
                        validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                        // This runs only after Task.WaitAll and after duplicate errors for the
                        // targets were removed, so it records duplicates afresh.
                        CheckDuplicate();

                        // 共有リスト依存関係チェック
                        validationDBManager.RemoveAccountSharedDependent(componentType, updateListId);
                        // updateListId collects ids over all batches and repeats an id if the
                        // targets repeat it.
                        ValidateAccountSharedErrorDepended(updateListId);
                    }
                }
            }
            finally
            {
                // This runs whether or not the check threw. An exception still propagates after
                // it, so true is returned only on completion.
                validationDBManager.CompleteAdding();
                validationDBManager.Dispose();
            }
            return true;
        }

        /// <summary>
        /// This scans the whole table, not just the targets. It flags every row whose non-empty
        /// name is shared by another row, where neither row has shape 2. For example, ids 5 and 7
        /// both named "A" are both reported, and NULL names never compare equal.
        /// </summary>
        public void CheckDuplicate()
        {
            using (SQLiteConnection getConn = (SQLiteConnection)validateConn.Clone())
            {
                using (SQLiteCommand checkDuplicateCmd = getConn.CreateCommand())
                {
                    checkDuplicateCmd.CommandText = @"
SELECT
    ase.accountId,
    ase.sharedListId,
    ase.id
FROM AccountSharedEntities ase
WHERE
    ase.sharedListName <> ''
    AND
    EXISTS (
        SELECT * 
        FROM AccountSharedEntities aseBase
        WHERE aseBase.sharedListName = ase.sharedListName 
            AND aseBase.id <> ase.id 
            AND aseBase.shape <> 2
            AND ase.shape <> 2
    );";

                    // Each result row is one member of a duplicate pair, carrying just the ids
                    // needed to record the error.
                    SQLiteDataReader dataReader = checkDuplicateCmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        AccountSharedEntitiesDTO entityDTO = new AccountSharedEntitiesDTO()
                        {
                            AccountId = dataReader.GetInt64(0),
                            SharedListId = dataReader.GetInt64(1),
                            RowId = dataReader.GetInt32(2)
                        };

                        SetDuplicateErrorInformation(entityDTO, "sharedListName", "V00204");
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
                // The finally below completes output even if validation throws, so anything
                // reading output sees it end.
                try
                {
                    //入力が完了していない間
                    while (input.IsCompleted == false)
                    {
                        //空行無視のため
                        AccountSharedEntitiesDTO entityDTO;
                        try
                        {
                            // Take throws InvalidOperationException if adding completes after the
                            // IsCompleted test. That is caught and the loop re-tests, so it ends
                            // cleanly.
                            entityDTO = input.Take() as AccountSharedEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        //編集種別が削除の場合、入力チェックを行なわない。
                        if (entityDTO.ComponentShape == ComponentShape.DELETED)
                        {
                            // Deleted rows skip every value check but are still passed on.
                            output.Add(entityDTO);
                            continue;
                        }

                        //制御文字チェック
                        CheckContorolCharacter(entityDTO, "sharedListName", entityDTO.SharedListName);

                        //値ありなしチェック
                        if (ErrorCheck.IsNullOrEmpty(entityDTO.SharedListName))
                        {
                            SetValueErrorInformation(entityDTO, "sharedListName", "V00202");
                        }
                        else
                        {
                            // Length is tested before whitespace-only, so a name of 60 spaces gets
                            // only V00203|50.
                            if (entityDTO.SharedListName.Length > 50)
                            {
                                SetValueErrorInformation(entityDTO, "sharedListName",
                                    string.Format("V00203|{0}", 50));
                            }
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(entityDTO.SharedListName))
                            {
                                SetValueErrorInformation(entityDTO, "sharedListName", "V00214");
                            }
                        }
                        // Each row that was taken is forwarded, with or without errors.
                        output.Add(entityDTO);
                    }
                }
                finally
                {
                    //出力終了
                    output.CompleteAdding();

                }
            }));

            // This returns at once while the task keeps running; StartEntityValidationCheck waits
            // for it through validationTasks.
            return output;
        }
    }
}
