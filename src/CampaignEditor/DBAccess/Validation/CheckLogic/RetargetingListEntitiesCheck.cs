/*
 * Validates retargeting-list rows for the given targets and records their errors through a
 * ValidationDBManager. StartEntityValidationCheck reads the rows in batches and feeds them into a
 * bounded queue. A value-check task takes each row, records field errors and passes it on to a
 * second task that only drains the queue. Once both tasks have finished, a separate query flags
 * rows whose non-empty name is shared with another row. The remaining private helpers check rule
 * and logical group rows for one list and supply the SQL text for those lookups.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// ユーザリスト情報チェッククラス
    /// </summary>
    public class RetargetingListEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// 項目に入力できない文字
        /// </summary>
        private char[] InvalidRuleChars = { '(', ')', '\'', '"', '\t' };

        /// <summary>
        /// チェッククラスを初期化します
        /// </summary>
        /// <param name="conn">接続オブジェクト</param>
        /// <param name="trans">トランザクションオブジェクト</param>
        /// <param name="accountId">チェックするアカウントID</param>
        public RetargetingListEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // The component type has to be set before the manager is built, because the manager
            // receives it together with the shared connection and transaction.
            this.componentType = ComponentType.RETARGETING_LIST;
            this.validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans,this.componentType);
        }

        /// <summary>
        /// ユーザリスト情報のエンティティチェック開始
        /// </summary>
        /// <returns></returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // Capacity 100 bounds the queue, so Add in the read loop blocks while 100 rows are
            // still waiting for the value-check task. This keeps reading from running far ahead of
            // checking.
            var getRetargetingListEntityData = new BlockingCollection<AbstractEntitiesDTO>(100);
            // The two pipeline stages are started before any row is read, so their tasks are
            // already consuming when the first Add happens; the catch only rethrows and the
            // finally below always runs.
            try
            {

                // 拡張用パイプラインを宣言
                var entityValueValidationData = getRetargetingListEntityData;

                // 値チェック用パイプライン
                // ---------------------------------------------
                entityValueValidationData = ValidateEntityValue(entityValueValidationData);

                // 拡張用パイプラインを宣言
                var entityRelationValidationData = entityValueValidationData;

                // 相関チェック用パイプライン
                // ---------------------------------------------
                ValidateEntityRelationship(entityRelationValidationData);

                //リターゲティングリストを検索するクエリのパラメータ数
                var inRetargetingListId = validTarget.Count < 800 ? validTarget.Count : 800;

                // Rows are read through a clone of the validation connection, while the manager
                // keeps the original connection and transaction.
                using (var connClone = (SQLiteConnection)validateConn.Clone())
                {
                    // The command is built once and reused for every batch. Only the parameter
                    // values change between batches, so the SQL text stays the same.
                    using (var cmd = connClone.CreateCommand())
                    {
                        // The IN list has exactly as many "?" placeholders as parameters are added
                        // below: the target count, capped at 800. An empty target list produces no
                        // placeholders, but then the batch loop never runs, so the query is never
                        // executed.
                        cmd.CommandText = @"
                    SELECT 
                        rle.id,
                        rle.accountId,
                        rle.targetListId,
                        rle.targetListName,
                        rle.targetListType,
                        rle.targetListDescription,
                        rle.reachStorageStatus,
                        rle.reachStorageSpan,
                        rle.isAllVisitor,
                        rle.isDateSpecific,
                        rle.startDate,
                        rle.endDate,
                        rle.dlStartDate,
                        rle.dlEndDate,
                        rle.shape,
                        rle.status
                    FROM 
                        RetargetingListEntities AS rle
                    WHERE
                        rle.targetListId IN (" + string.Join(",", Enumerable.Repeat("?", inRetargetingListId).ToArray()) + ");";
                        //条件を設定
                        for (var i = 0; i < inRetargetingListId; i++)
                        {
                            // All parameters are created once here, and each batch then overwrites
                            // their values by position.
                            cmd.Parameters.Add(new SQLiteParameter());
                        }
                        // Each pass of this loop handles one batch, and index only moves forward
                        // inside the inner loop. For example, 1,700 targets give 800 parameters
                        // and batches of 800, 800 and 100 ids.
                        for (var index = 0; index < validTarget.Count;)
                        {
                            //リターゲティングリストIDをクエリに設定
                            var targetIds = new List<long>();
                            // j is declared outside the inner loop because the padding loop below
                            // continues from the slot where filling stopped.
                            int j = 0;
                            // Fills parameter slots in order from the next unread target until
                            // either the targets or the slots run out.
                            for (; index < validTarget.Count && j < inRetargetingListId; j++, index++)
                            {
                                // A target's list id is both bound to the query and collected, so
                                // the same batch of ids drives the error cleanup below.
                                var target = validTarget[index];
                                // The parameter receives the nullable id, and the next line reads
                                // its value for the cleanup list.
                                cmd.Parameters[j].Value = target.TargetListId;
                                // targetIds holds exactly the ids bound in this batch, and both
                                // manager calls below act on them.
                                targetIds.Add(target.TargetListId.Value);
                            }
                            // Unused slots in a short last batch are set to null. A NULL inside IN
                            // never equals a column value, so these slots match no rows. In the
                            // 100-id batch above, 700 slots are nulled.
                            for (; j < inRetargetingListId; j++)
                            {
                                // This also clears values left over from the previous full batch,
                                // so stale ids from that batch are not queried again.
                                cmd.Parameters[j].Value = null;
                            }

                            // These two manager calls run for each batch before its rows are
                            // queued, so they finish before the worker tasks can record any new
                            // errors for those ids.
                            validationDBManager.RemoveSingleErrorInformation(this.componentType, targetIds);
                            validationDBManager.UpdateSingleRelationErrorStatus(this.componentType, targetIds);

                            // Each row becomes a DTO. Nullable columns map to null, and date
                            // columns hold yyyyMMdd text, so an empty string is also treated as no
                            // date. For example, "20240105" parses to January 5 at midnight.
                            using (var reader = cmd.ExecuteReader())
                            {
                                // リターゲティングリスト情報生成
                                while (reader.Read())
                                {
                                    //リターゲティングリスト情報
                                    var retargetingListData = new RetargetingListEntitiesDTO()
                                    {
                                        RowId = reader.GetInt32(0),
                                        AccountId = reader.GetInt64(1),
                                        TargetListId = reader.GetInt64(2),
                                        TargetListName = reader.IsDBNull(3) ? null : reader.GetString(3),
                                        TargetListType = reader.GetInt32(4),
                                        TargetListDescription = reader.IsDBNull(5) ? null : reader.GetString(5),
                                        ReachStorageStatus = reader.IsDBNull(6) ? (int?)null : reader.GetInt32(6),
                                        ReachStorageSpan = reader.IsDBNull(7) ? (long?)null : reader.GetInt64(7),
                                        IsAllVisitor = reader.IsDBNull(8) ? (int?)null : reader.GetInt32(8),
                                        IsDateSpecific = reader.IsDBNull(9) ? (int?)null : reader.GetInt32(9),
                                        StartDate = reader.IsDBNull(10) || ErrorCheck.IsNullOrEmpty(reader.GetString(10)) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(10), "yyyyMMdd", null),
                                        EndDate = reader.IsDBNull(11) || ErrorCheck.IsNullOrEmpty(reader.GetString(11)) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(11), "yyyyMMdd", null),
                                        DLStartDate = reader.IsDBNull(12) || ErrorCheck.IsNullOrEmpty(reader.GetString(12)) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(12), "yyyyMMdd", null),
                                        DLEndDate = reader.IsDBNull(13) || ErrorCheck.IsNullOrEmpty(reader.GetString(13)) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(13), "yyyyMMdd", null),
                                        ComponentShape = reader.IsDBNull(14) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(14),
                                        ComponentStatus = reader.IsDBNull(15) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(15),
                                    };

                                    // This call blocks while the queue already holds 100 unread
                                    // rows and resumes as the value-check task takes them.
                                    getRetargetingListEntityData.Add(retargetingListData);
                                }
                            }
                        }

                        //完了
                        getRetargetingListEntityData.CompleteAdding();

                        // タスクの完了を待つ
                        Task.WaitAll(this.validationTasks.ToArray());

                        // This runs only after both worker tasks have finished and before the
                        // duplicate-name query below records its errors.
                        this.validationDBManager.RemoveDuplicateErrorInformation(this.componentType, validTarget);

                        //ユーザーリスト名重複チェック
                        CheckRetargetingListDuplicate();
                    }
                }
            }
            catch
            {
                // Rethrows the original exception unchanged, after which the finally block still
                // closes the queue and the manager.
                throw;
            }
            finally
            {
                // 先頭キューの完了
                getRetargetingListEntityData.CompleteAdding();

                // Runs in the finally block, so the manager is completed and disposed even when
                // reading or checking throws. The CompleteAdding call just above it may repeat the
                // one made on the success path, and a second call has no effect.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }

            // Reaching this line means no exception was thrown; found errors are recorded through
            // the manager, not shown in the return value.
            return true;

        }

        /// <summary>
        /// ユーザーリスト名重複チェック
        /// </summary>
        public void CheckRetargetingListDuplicate()
        {
            // A fresh clone is opened for this query, separate from the one used for reading the
            // batches.
            using (var connClone = (SQLiteConnection)validateConn.Clone())
            {
                using (var cmd = connClone.CreateCommand())
                {
                    // クエリを生成
                    cmd.CommandText = @"
                    SELECT
                        rle.accountId,
                        rle.targetListId,
                        rle.id
                    FROM RetargetingListEntities rle
                    WHERE
                        rle.targetListName <> ''
                        AND
                        EXISTS (
                            SELECT * 
                            FROM RetargetingListEntities rle2
                            WHERE rle2.targetListName = rle.targetListName 
                                AND rle2.id <> rle.id 
                        );";

                    //クエリ実行
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    // The query covers the whole RetargetingListEntities table, not only the
                    // current targets. Each row with a non-empty name that another row (different
                    // id) also uses is returned, so every member of a duplicate pair gets its own
                    // error.
                    while (reader.Read())
                    {
                        //重複データ
                        var retargetingListData = new RetargetingListEntitiesDTO()
                        {
                            AccountId = reader.GetInt64(0),
                            TargetListId = reader.GetInt64(1),
                            RowId = reader.GetInt32(2)
                        };

                        // Only the account id, list id and row id are filled, which is all the
                        // duplicate error record is given here.
                        SetDuplicateErrorInformation(retargetingListData,
                            "targetListName",
                            "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// ユーザリスト情報エンティティの値チェックを行う
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(
            BlockingCollection<AbstractEntitiesDTO> input)
        {
            // 出力先パイプラインを作成
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // The stage runs as a background task added to validationTasks, which
            // StartEntityValidationCheck waits on before the duplicate check. The method returns
            // the output queue at once, so stages can be chained before any data flows.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The finally below closes the output even if a check throws, so the downstream
                // stage can still end.
                try
                {
                    // IsCompleted becomes true only after CompleteAdding has been called and the
                    // queue is empty, so the loop keeps taking rows until the producer is done.
                    while (!input.IsCompleted)
                    {
                        //ユーザリスト情報を抽出
                        RetargetingListEntitiesDTO retargetingListData;
                        // Take can still fail if the queue completes between the IsCompleted check
                        // and the call.
                        try
                        {
                            // The queue holds the abstract DTO type, so each item is cast to the
                            // retargeting-list DTO before its fields are checked.
                            retargetingListData = input.Take() as RetargetingListEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // Returning to the loop test lets IsCompleted, which is now true, end
                            // the task normally.
                            continue;
                        }

                        //削除フラグが立っていれば単体チェック処理終了
                        if (retargetingListData.ComponentShape == ComponentShape.DELETED)
                        {
                            // Deleted rows are forwarded unchecked, so no value errors are
                            // recorded for them.
                            output.Add(retargetingListData);
                            continue;
                        }

                        //----------------------
                        //ユーザリスト名
                        //----------------------

                        //制御文字チェック
                        this.CheckContorolCharacter(retargetingListData, "targetListName", retargetingListData.TargetListName);


                        // These three branches exclude one another, so a name gets at most one of
                        // these errors. The control-character check above is separate and always
                        // runs. For example, a 101-character name gets V00203|100.
                        if (ErrorCheck.IsNullOrEmpty(retargetingListData.TargetListName))
                        {
                            // Both null and empty names count as missing here.
                            this.SetValueErrorInformation(retargetingListData,
                                "targetListName",
                                "V00202");
                        }
                        else if (retargetingListData.TargetListName.Length > 100)
                        {
                            // The limit is passed after the "|" separator, giving the message key
                            // V00203|100.
                            this.SetValueErrorInformation(retargetingListData,
                                "targetListName",
                                string.Format("V00203|{0}",
                                100));
                        }
                        //全角空白のみの場合
                        else if (CharacterErrorCheck.CheckWhiteSapceOnly(retargetingListData.TargetListName))
                        {
                            // This test is reached only for a non-empty name of at most 100
                            // characters.
                            this.SetValueErrorInformation(retargetingListData,
                                "targetListName",
                                "V00214");
                        }

                        //----------------------
                        //ユーザリストの説明
                        //----------------------

                        //targetlist descriptionはnvarcharの最大文字数（=500）までが入力できる。
                        if (!(ErrorCheck.IsNullOrEmpty(retargetingListData.TargetListDescription)))
                        {
                            // The description is optional, and only its length is checked: 500
                            // characters pass and 501 fail.
                            if (retargetingListData.TargetListDescription.Length > 500)
                            {
                                this.SetValueErrorInformation(retargetingListData,
                                    "targetListDescription",
                                    string.Format("V00203|{0}",
                                    500));
                            }                            
                        }

                        //----------------------
                        //直近リーチストレージ保存状態
                        //----------------------

                        if (ErrorCheck.IsNullOrEmpty(retargetingListData.ReachStorageStatus))
                        {
                            // Any list type except DEFAULT needs a reach storage status, so a
                            // missing value is an error for RULE and LOGICAL lists.
                            if (retargetingListData.TargetListType != (int)TargetListType.DEFAULT)
                            {
                                this.SetValueErrorInformation(retargetingListData,
                                    "reachStorageStatusDisp",
                                    "V00202");
                            }
                        }
                        else
                        {
                            // When a status is present, only LOGICAL lists restrict it: they must
                            // use OPEN, otherwise V00473 is recorded.
                            if (retargetingListData.TargetListType == (int)TargetListType.LOGICAL)
                            {
                                if (retargetingListData.ReachStorageStatus != (int)ReachStorageStatus.OPEN)
                                {
                                    this.SetValueErrorInformation(retargetingListData,
                                        "reachStorageStatusDisp",
                                        "V00473");
                                }
                            }
                        }

                        //----------------------
                        //直近リーチストレージ保存期間
                        //----------------------

                        //保存期間が入力されている場合のみ保存可能範囲のチェックを行う
                        if (!(ErrorCheck.IsNullOrEmpty(retargetingListData.ReachStorageSpan)) && !(ErrorCheck.IsBetweenValue(retargetingListData.ReachStorageSpan, 1, 180)))
                        {
                                // The span is checked only when it is present, and the range test
                                // is done by IsBetweenValue with bounds 1 and 180. For example, a
                                // span of 200 fails and gets V00210|1|180.
                                string allowedValue =
                                    string.Format("V00210|{0}|{1}",
                                    1,
                                    180);
                                // The error is recorded on reachStorageSpan with both bounds
                                // inside the message key.
                                this.SetValueErrorInformation(retargetingListData,
                                    "reachStorageSpan",
                                    allowedValue);
                        }

                        //----------------------
                        //日付指定
                        //----------------------

                        if (ErrorCheck.IsNullOrEmpty(retargetingListData.IsDateSpecific))
                        {
                            // A RULE list must state whether it is date-specific.
                            if (retargetingListData.TargetListType == (int)TargetListType.RULE)
                            {
                                this.SetValueErrorInformation(retargetingListData,
                                    "isDateSpecificDisp",
                                    "V00202");
                            }
                        }
                        else if (retargetingListData.TargetListType != (int)TargetListType.RULE)
                        {
                            // Any list type other than RULE must leave the date-specific flag
                            // empty.
                            this.SetValueErrorInformation(retargetingListData,
                                "isDateSpecificDisp",
                                "V00207|{0}");
                        }

                        //----------------------
                        //開始日
                        //----------------------

                        //開始日
                        if (ErrorCheck.IsNullOrEmpty(retargetingListData.StartDate))
                        {
                            // The start date is required only when date-specific is TRUE. A
                            // missing date with FALSE or no flag is accepted.
                            if (retargetingListData.IsDateSpecific == (int)IsDateSpecific.TRUE)
                            {
                                this.SetValueErrorInformation(retargetingListData,
                                        "startDate",
                                        "V00202");
                            }
                        }
                        else
                        {
                            //日付指定無しの場合
                            if (retargetingListData.IsDateSpecific == (int)IsDateSpecific.FALSE)
                            {
                                // A start date is rejected when date-specific is FALSE. If the
                                // flag is null, the date still goes on to the past-date test
                                // below.
                                this.SetValueErrorInformation(retargetingListData,
                                        "startDate",
                                        "V00207|{0}");
                            }
                            //稼働中のとき（DLを確認して）今日以降でないと不正
                            else if (ErrorCheck.IsNullOrEmpty(retargetingListData.DLStartDate)
                            || (retargetingListData.StartDate.Value.Date != retargetingListData.DLStartDate.Value.Date))
                            {
                                //当日より前の場合
                                if (retargetingListData.StartDate.Value.Date < DateTime.Now.Date)
                                {
                                    // The past-date test is skipped when the start date equals
                                    // DLStartDate, so an unchanged start date may lie in the past.
                                    // For example, a start date two days ago passes if DLStartDate
                                    // holds the same day, and gets V00213 if DLStartDate is empty
                                    // or different.
                                    this.SetValueErrorInformation(retargetingListData,
                                            "startDate",
                                            "V00213");
                                }
                            }
                        }
                        //----------------------
                        //終了日
                        //----------------------

                        //終了日
                        if (ErrorCheck.IsNullOrEmpty(retargetingListData.EndDate))
                        {
                            // The end-date rules mirror the start-date rules: required when
                            // date-specific is TRUE and missing otherwise accepted.
                            if (retargetingListData.IsDateSpecific == (int)IsDateSpecific.TRUE)
                            {
                                this.SetValueErrorInformation(retargetingListData,
                                        "endDate",
                                        "V00202");
                            }
                        }
                        else
                        {
                            //日付指定無しの場合
                            if (retargetingListData.IsDateSpecific == (int)IsDateSpecific.FALSE)
                            {
                                // An end date is rejected when date-specific is FALSE.
                                this.SetValueErrorInformation(retargetingListData,
                                        "endDate",
                                        "V00207|{0}");
                            }
                            //稼働中のとき（DLを確認して）今日以降でないと不正
                            else if (ErrorCheck.IsNullOrEmpty(retargetingListData.DLEndDate)
                            || (retargetingListData.EndDate.Value.Date != retargetingListData.DLEndDate.Value.Date))
                            {
                                //当日より前の場合
                                if (retargetingListData.EndDate.Value.Date < DateTime.Now.Date)
                                {
                                    // Likewise, an end date equal to DLEndDate may lie in the
                                    // past. Otherwise a date before the local current day gets
                                    // V00213.
                                    this.SetValueErrorInformation(retargetingListData,
                                            "endDate",
                                            "V00213");
                                }
                            }
                        }

                        //開始日終了日ともに日付設定されている場合
                        if (!ErrorCheck.IsNullOrEmpty(retargetingListData.StartDate) && !ErrorCheck.IsNullOrEmpty(retargetingListData.EndDate))
                        {
                            //開始日>終了日
                            if (retargetingListData.StartDate.Value.Date > retargetingListData.EndDate.Value.Date)
                            {
                                // An inverted date range is recorded on endDate, not on startDate.
                                this.SetValueErrorInformation(retargetingListData,
                                        "endDate",
                                        "V00305");
                            }
                            //開始日=終了日
                            else if (retargetingListData.StartDate.Value.Date == retargetingListData.EndDate.Value.Date)
                            {
                                // The start date must be strictly earlier than the end date. A
                                // range of one single day, such as both dates equal to the same
                                // day, gets V00478.
                                this.SetValueErrorInformation(retargetingListData,
                                        "endDate",
                                        "V00478");
                            }
                        }

                        // Every non-deleted row is forwarded once all its checks are done, whether
                        // or not it produced errors.
                        output.Add(retargetingListData);
                    }
                }
                finally
                {
                    // Completing the output ends the relationship-check task's loop.
                    output.CompleteAdding();
                }
            }));

            // The returned queue is the one that ValidateEntityRelationship drains in
            // StartEntityValidationCheck.
            return output;
        }

        /// <summary>
        /// ユーザリスト情報エンティティの相関チェックを行う
        /// </summary>
        /// <param name="input"></param>
        protected override void ValidateEntityRelationship(
            BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This stage only takes and discards checked rows. Draining matters because the value
            // stage's output holds at most 100 rows. Without a consumer, that task would block
            // once the output is full, and the read loop would block soon after.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // This loop ends the same way as in the value stage: once the input is completed
                // and empty.
                while (!input.IsCompleted)
                {
                    // A Take that races with completion throws InvalidOperationException, which is
                    // swallowed, and the loop test then ends the task.
                    try
                    {
                        //値チェック済みのユーザリスト情報を取り出す
                        input.Take();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }));
        }

        /// <summary>
        /// ルールグループのチェック処理
        /// </summary>
        /// <param name="data"></param>
        /// <param name="command"></param>
        private void CheckRuleGroup(RetargetingListEntitiesDTO data, SQLiteCommand command)
        {
            //ルールグループの件数
            long count = 0;
            // The command is executed as passed in; its result needs the columns ruleValue, urlKey
            // and ruleOperator, as selected by GetRuleGroupQuery. Every error here is recorded on
            // "allColumn".
            using (var reader = command.ExecuteReader())
            {
                // Each row is checked on its own, so one list can receive the same error once per
                // bad rule.
                while (reader.Read())
                {
                    // The row count is kept so that a list with no rule rows can be flagged after
                    // the loop.
                    count++;
                    //ルール値のチェック
                    string ruleValue = Convert.ToString(reader["ruleValue"]);
                    // Convert.ToString gives an empty string for a DBNull value, so a NULL rule
                    // value is reported as missing.
                    if (ErrorCheck.IsNullOrEmpty(ruleValue))
                    {
                        // When the rule value is missing, the length, character and
                        // urlKey/ruleOperator checks for that row are skipped.
                        SetValueErrorInformation(data, "allColumn", "V00202");
                    }
                    else
                    {
                        // The length limit and the invalid-character test are independent, so one
                        // value can produce both errors.
                        if (ruleValue.Length > 250)
                        {
                            SetValueErrorInformation(data, "allColumn", string.Format("V00203|{0}", 250));
                        }

                        // Only the first invalid character is reported. For example, "abc(d" gives
                        // position 3 and the key V00226_5|(.
                        int position = ruleValue.IndexOfAny(InvalidRuleChars);
                        if (position >= 0)
                        {
                            // The offending character is placed after the separator in the message
                            // key.
                            SetValueErrorInformation(data, "allColumn", string.Format("V00226_5|{0}", ruleValue.Substring(position, 1)));
                        }
                        //入力漏れチェック
                        if (ErrorCheck.IsNullOrEmpty(Convert.ToString(reader["urlKey"])))
                        {
                            // At most one missing-field error is recorded per row: urlKey is
                            // tested first, and ruleOperator only when urlKey is present.
                            SetValueErrorInformation(data, "allColumn", "V00202");
                        }
                        else if (ErrorCheck.IsNullOrEmpty(Convert.ToString(reader["ruleOperator"])))
                        {
                            // This branch runs only when urlKey is present and ruleOperator is
                            // missing.
                            SetValueErrorInformation(data, "allColumn", "V00202");
                        }
                    }
                }
            }
            //データ無しの場合
            if (count == 0)
            {
                // A list whose command returns no rule rows at all gets V00474.
                SetValueErrorInformation(data, "allColumn", "V00474");
            }

        }

        /// <summary>
        /// ロジックグループのチェック処理
        /// </summary>
        /// <param name="data"></param>
        /// <param name="command"></param>
        private void CheckLogicalGroup(RetargetingListEntitiesDTO data, SQLiteCommand command)
        {
            //ロジックグループが2件以上存在しない場合
            long count = 0;
            // isTarget records whether any row has a logical condition that is present and not
            // NOT.
            bool isTarget = false;
            // The command must return a logicalCondition column, as selected by
            // GetLogicalGroupQuery.
            using (var reader = command.ExecuteReader())
            {
                // Every row is counted, whatever its condition.
                while (reader.Read())
                {
                    // The row count feeds the rule below that a logical list needs at least two
                    // groups.
                    count++;
                    //ロジック条件が除くではないもの
                    if (!isTarget && reader["logicalCondition"] != DBNull.Value && Convert.ToInt32(reader["logicalCondition"]) != (int)LogicalCondition.NOT)
                    {
                        // Once isTarget is set, the condition test is skipped for the remaining
                        // rows.
                        isTarget = true;
                    }
                }
            }
            //1件以下の場合はデータ不足エラー
            if (count < 2)
            {
                // This check is independent of the next one, so both errors can apply. For
                // example, a single row whose condition is NOT gets both V00475 and V00476.
                SetValueErrorInformation(data, "allColumn", "V00475");
            }
            //ロジック条件に除く以外が1件も登録されていない場合
            if (!isTarget)
            {
                // Rows whose condition is NULL do not count as a non-NOT condition here.
                SetValueErrorInformation(data, "allColumn", "V00476");
            }
        }

        /// <summary>
        /// ルールグループの取得する
        /// </summary>
        /// <returns></returns>
        private string GetRuleGroupQuery()
        {
            // Returns the rule rows of one parent row, bound through @id and sorted by rule group,
            // with the columns that CheckRuleGroup reads by name.
            return @"
SELECT
    ruleGroupId
    ,urlKey
    ,ruleOperator
    ,ruleValue
FROM
    RetargetingListRuleGroup
WHERE
    parentRowId = @id
ORDER BY
    ruleGroupId
;";
        }

        /// <summary>
        /// ルールの重複をチェックする
        /// </summary>
        /// <returns></returns>
        private string GetRuleDuplicateQuery()
        {
            // Yields a single 0 or 1 value: 1 when two or more rule rows under the same parent
            // share the same group, urlKey, ruleType, operator and value.
            return @"
SELECT
    EXISTS(
        SELECT
            r.id 
        FROM
            RetargetingListRuleGroup r
        WHERE
            parentRowId = @id
        GROUP BY
            ruleGroupId
            ,urlKey
            ,ruleType
            ,ruleOperator
            ,ruleValue
        HAVING
            COUNT(r.id) > 1
            );
";
        }

        /// <summary>
        /// ロジックグループで使うユーザリストIDを取得する
        /// </summary>
        /// <returns></returns>
        private string GetLogicalGroupQuery()
        {
            // Returns the logical group rows of one parent row, sorted by group id, including the
            // logicalCondition column that CheckLogicalGroup reads.
            return @"
SELECT
    logicalGroupId
    ,logicalCondition
    ,combinedTargetListId
FROM
    RetargetingListLogicalGroup
WHERE
    parentRowId = @id
ORDER BY
    logicalGroupId
;";
        }
    }
}
