/*
 * Validates label rows for an account in two phases. A single-stage queue pipeline checks each
 * label's name and description, and once it has finished, a table-wide query flags labels whose
 * names collide. StartEntityValidationCheck reads the target labels from SQLite in batches into a
 * bounded queue consumed by the task that ValidateEntityValue starts. It then waits for all tasks,
 * runs the duplicate-error cleanup and calls CheckDuplicate. The ValidationDBManager is completed
 * and disposed in a finally block.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// The name length limit, the forbidden separator, the description length limit and the
    /// reserved marker below are the fixed values the two field checks compare against.
    /// </summary>
    public class LabelEntitiesCheck : AbstractValidationCheck
    {
        // ラベル名称最大文字数
        private const int LabelNameLenMax = 80;

        // ラベル名称に使用できない区切り文字
        private const string LabelNameSSColon = "; ";

        // ラベル説明最大文字数
        private const int LabelDescriptionLenMax = 200;

        // ラベル説明の削除指定値
        private const string LabelDescriptionValueMarkedForErase = "__EmptyClear__";

        /// <summary>
        /// The component type is set before the ValidationDBManager is created, because the manager
        /// takes it as an argument.
        /// </summary>
        public LabelEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            :base(conn, trans, accountId)
        {
            componentType = ComponentType.LABEL;
            validationDBManager = new Common.ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// Returns true after the value checks and the duplicate pass have completed. There is no
        /// catch, so exceptions propagate once the finally block has completed and disposed the
        /// error writer.
        /// </summary>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                BlockingCollection<AbstractEntitiesDTO> readProc = new BlockingCollection<AbstractEntitiesDTO>(100);
                var input_ = readProc;
                // There is only one stage here. ValidateEntityValue's output goes straight to the
                // base class's CompleteBlockingCollectionTask, while input_ keeps the head queue
                // for the reader.
                readProc = ValidateEntityValue(readProc);
                CompleteBlockingCollectionTask(readProc);

                // Up to 800 label ids are sent per query, using one command that is reused across
                // batches.
                int takeSize = validTarget.Count < 800 ? validTarget.Count : 800;
                // The clone is assigned to the shared connection field, which CheckDuplicate later
                // reassigns to its own clone.
                using (connection = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand cmd = connection.CreateCommand())
                {
                    string sql = $@"
                    SELECT 
                        id,
                        accountId,
                        labelId,
                        labelName,
                        labelColor,
                        labelDescription,
                        shape,
                        status
                    FROM 
                        LabelEntities
                    WHERE
                        labelId IN ({string.Join(",", Enumerable.Repeat("?", takeSize).ToArray())});";
                    cmd.CommandText = sql;

                    for (var i = 0; i < takeSize; i++)
                    {
                        cmd.Parameters.Add(new SQLiteParameter());
                    }

                    for (var i = 0; i < validTarget.Count;)
                    {
                        List<long> labelIds = new List<long>();
                        var ii = 0;
                        for (; i < validTarget.Count && ii < takeSize; i++, ii++)
                        {
                            ValidTargetDTO valid = validTarget[i];
                            // Null or repeated ids are bound as they are. Null matches nothing in
                            // IN, and only non-null, distinct ids go to the cleanup calls.
                            cmd.Parameters[ii].Value = valid.LabelId;
                            if (valid.LabelId.HasValue)
                            {
                                if (!labelIds.Contains(valid.LabelId.Value))
                                {
                                    labelIds.Add(valid.LabelId.Value);
                                }
                            }
                        }
                        // Padding matters only for a short final batch. With 5 targets, takeSize
                        // is 5 and nothing is padded; with 1000 targets, the second batch nulls
                        // its last 600 slots.
                        for (; ii < takeSize; ii++)
                        {
                            cmd.Parameters[ii].Value = null;
                        }

                        // 必要な情報を事前に削除
                        validationDBManager.RemoveSingleErrorInformation(componentType, labelIds);

                        // 単項目検証に関する情報を削除
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, labelIds);

                        // Both cleanup calls for this batch run before its rows are read, so they
                        // precede any error the stage records for those labels.
                        using (var reader = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved by name once per reader, so the row reads
                            // below do not depend on the SELECT column order.
                            int id = reader.GetOrdinal("id");
                            int accountId = reader.GetOrdinal("accountId");
                            int labelId = reader.GetOrdinal("labelId");
                            int labelName = reader.GetOrdinal("labelName");
                            int labelColor = reader.GetOrdinal("labelColor");
                            int labelDescription = reader.GetOrdinal("labelDescription");
                            int shape = reader.GetOrdinal("shape");
                            int status = reader.GetOrdinal("status");
                            while (reader.Read())
                            {
                                LabelEntitiesDTO entity = new LabelEntitiesDTO()
                                {
                                    // Rowid（更新用）
                                    RowId = reader.GetInt32(id),
                                    // アカウントID
                                    AccountId = reader.GetInt64(accountId),
                                    // ラベルID
                                    LabelId = reader.GetInt64(labelId),
                                    // ラベル名称
                                    LabelName = reader.IsDBNull(labelName) ? null : reader.GetString(labelName),
                                    // ラベルの色
                                    LabelColor = reader.IsDBNull(labelColor) ? null : reader.GetString(labelColor),
                                    // ラベル説明
                                    LabelDescription = reader.IsDBNull(labelDescription) ? null : reader.GetString(labelDescription),
                                    // Shape
                                    ComponentShape = reader.IsDBNull(shape) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(shape),
                                    // ステータス
                                    ComponentStatus = reader.IsDBNull(status) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(status)
                                };
                                // Blocks when the head queue already holds 100 labels.
                                input_.Add(entity);
                            }
                        }
                    }

                    // 入力キュー作成完了
                    input_.CompleteAdding();

                    // Waits for the value stage and any other registered task, so all value errors
                    // are recorded before the duplicate pass.
                    Task.WaitAll(validationTasks.ToArray());

                    // 既存ラベルをエラーにしたので本データの重複エラーを解除してから再度チェックを行う
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);

                    // Runs only after all value checks and after the duplicate-error cleanup just
                    // above, so its results are written last.
                    CheckDuplicate();
                }
            }
            finally
            {
                // ラベルの書き込み完了
                validationDBManager.CompleteAdding();
                // Completed before disposal, and done in finally so that it happens even when a
                // query or task fails.
                validationDBManager.Dispose();
            }
            return true;
        }

        /// <summary>
        /// ラベル名重複チェック
        /// </summary>
        private void CheckDuplicate()
        {
            // Scans the whole LabelEntities table rather than only the targets, and flags each row
            // whose name is shared with another label.
            using (connection = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                // EXISTS matches when another label id has the same name and neither row has shape
                // 2. For example, two labels both named "Sale" are both returned. NULL names never
                // compare equal, so unnamed labels are never flagged, and rows with the same
                // labelId do not count against each other.
                string sql = @"
                    SELECT
                        le.id,
                        le.accountId,
                        le.labelId
                    FROM LabelEntities AS le
                    WHERE
                        EXISTS (
                            SELECT labelId
                            FROM LabelEntities AS le2
                            WHERE le2.labelName = le.labelName 
                                AND le2.labelId <> le.labelId 
                                AND le2.shape <> 2
                                AND le.shape <> 2
                        );";
                cmd.CommandText = sql;
                using (var reader = cmd.ExecuteReader())
                {
                    int id = reader.GetOrdinal("id");
                    int accountId = reader.GetOrdinal("accountId");
                    int labelId = reader.GetOrdinal("labelId");
                    while (reader.Read())
                    {
                        // Only the identifying columns are loaded to build the error record.
                        LabelEntitiesDTO entity = new LabelEntitiesDTO()
                        {
                            // Rowid（更新用）
                            RowId = reader.GetInt32(id),
                            // アカウントID
                            AccountId = reader.GetInt64(accountId),
                            // ラベルID
                            LabelId = reader.GetInt64(labelId),
                        };
                        // Each returned row gets its own duplicate error on labelName.
                        SetDuplicateErrorInformation(entity, "labelName", "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// 値検証処理　キュー版
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // The bounded output queue is filled by a background task registered in
            // validationTasks.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // The loop ends once the reader has called CompleteAdding and the queue is
                    // drained. A Take that loses that race throws InvalidOperationException, and
                    // the loop re-checks.
                    while (!input.IsCompleted)
                    {
                        LabelEntitiesDTO dataBean;
                        try
                        {
                            dataBean = input.Take() as LabelEntitiesDTO;
                        }
                        catch (System.InvalidOperationException)
                        {
                            // CompleteAdding OR IsCompleteがおかしいをのでやり直し
                            continue;
                        }

                        // Deleted labels skip the name and description checks but are still
                        // forwarded.
                        if (dataBean.ComponentShape == ComponentShape.DELETED)
                        {
                            // 削除なら終了
                            output.Add(dataBean);
                        }
                        else
                        {
                            // ラベル名チェック
                            CheckLabelName(dataBean);

                            // ラベル説明チェック
                            CheckLabelDescription(dataBean);

                            output.Add(dataBean);
                        }
                    }
                }
                finally
                {
                    // Completing in finally lets the queue's consumer finish even if a check
                    // throws.
                    output.CompleteAdding();
                }
            }));

            return output;
        }
        /// <summary>
        /// ラベル名称 チェック
        /// </summary>
        /// <param name="dto"></param>
        private void CheckLabelName(LabelEntitiesDTO dto)
        {
            // Checks stop at the first failure, so a label gets at most one name error.
            if (ErrorCheck.IsNullOrEmpty(dto.LabelName))
            {
                SetValueErrorInformation(dto, "labelName", $"V00202");
                return;
            }
            // Length counts UTF-16 characters. For example, 81 characters gives the limit error
            // with 80 as its parameter.
            if (LabelNameLenMax < dto.LabelName.Length)
            {
                SetValueErrorInformation(dto, "labelName", $"V00203|{LabelNameLenMax}");
                return;
            }
            // Trim reduces the separator to its semicolon, so any semicolon is rejected even
            // without a following space, while the message carries the untrimmed separator.
            if (dto.LabelName?.IndexOf(LabelNameSSColon.Trim()) > -1)
            {
                SetValueErrorInformation(dto, "labelName", $"V00226_5|{LabelNameSSColon}");
                return;
            }
        }

        /// <summary>
        /// ラベル説明チェック
        /// </summary>
        /// <param name="dto"></param>
        private void CheckLabelDescription(LabelEntitiesDTO dto)
        {
            // Against a null description the lifted comparison is false, so a missing description
            // passes and the field is optional.
            if (LabelDescriptionLenMax < dto.LabelDescription?.Length)
            {
                SetValueErrorInformation(dto, "labelDescription", $"V00203|{LabelDescriptionLenMax}");
            }

            // This check is independent of the length check, so both errors can be recorded. A
            // description exactly equal to the reserved marker string is rejected.
            if (dto.LabelDescription == LabelDescriptionValueMarkedForErase)
            {
                SetValueErrorInformation(dto, "labelDescription", $"V00226_5|{LabelDescriptionValueMarkedForErase}");
            }
        }
    }
}
