/*
 * Validates structured-snippet feed items for an account through a producer–consumer pipeline of
 * bounded queues. StartEntityValidationCheck first loads the allowed headers. It then chains
 * ValidateEntityValues and ValidateEntityData onto a head queue, reads the target rows from SQLite
 * in batches, and adds each row to that head queue. Each stage runs as a task registered in
 * validationTasks, forwards items to its own output queue, and completes that queue when its input
 * is drained, so completion ripples down the chain. Errors are recorded through the base class's
 * SetValueErrorInformation, and each batch's id cleanup runs before its rows enter the pipeline.
 */
using CampaignEditor.DBAccess.Data;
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
    // StructuredSnippet用設定
    public class FeedItemEntitiesStructuredSnippetCheck : AbstractValidationCheck
    {
        // 辞書：StructuredSnippet見出し
        private Dictionary<string, string>.ValueCollection _headerCollection;

        // 同一none内値最大数
        private const long MaxStructuredSnippetValues = 10;

        // 同一none内値最小数
        private const long MinStructuredSnippetValues = 3;

        /// <summary>
        /// The component type is set before the ValidationDBManager is created, because the manager
        /// is built with it and with the validation connection and transaction held by the base
        /// class.
        /// </summary>
        public FeedItemEntitiesStructuredSnippetCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            :base(conn, trans, accountId)
        {
            componentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET;
            validationDBManager = new Common.ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// Runs the whole check for the given targets and returns true once all pipeline tasks have
        /// finished. Any exception is rethrown after the finally block has closed the head queue
        /// and completed and disposed the error writer.
        /// </summary>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // Bounded to 100 items, so the reader blocks on Add while the validation stages lag
            // behind, instead of buffering every row in memory.
            BlockingCollection<AbstractEntitiesDTO> readProc = new BlockingCollection<AbstractEntitiesDTO>(100);
            // input_ keeps a handle on the head of the chain, because readProc is reassigned below
            // to each stage's output queue.
            var input_ = readProc;
            try
            {
                // StructuredSnippet見出しを取得
                _headerCollection = DBConnectForCodeMasterDataAccess.CodeMaster.GetDictionaryGroupCodeMaster("FeedItemService.StructuredSnippetHeader").Values;

                // The stages are started before any row is read, so they are already consuming
                // while the reader fills the head queue. ValidateEntityData reads what
                // ValidateEntityValues emits.
                readProc = ValidateEntityValues(readProc);
                readProc = ValidateEntityData(readProc);
                // The last stage's output queue is handed to the base class's
                // CompleteBlockingCollectionTask.
                CompleteBlockingCollectionTask(readProc);

                // The batch size is capped at 800 parameters per query. With 1000 targets, the
                // first batch binds 800 ids and the second binds 200.
                int takeSize = validTarget.Count < 800 ? validTarget.Count : 800;
                using (SQLiteConnection conn = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    // The IN list gets one placeholder per batch slot, so a single command with
                    // takeSize parameters is reused for every batch. The placeholder type filter
                    // is a fixed literal written into the text.
                    string sql = $@"
                    SELECT 
                        FTE.id,
                        FTE.feedItemId,
                        FTE.accountId,
                        FTE.shape,
                        FTE.status,
                        FTE.startDate,
                        FTE.endDate,
                        FTE.scheduling,
                        FTE.dlStartDate,
                        FTE.dlEndDate,
                        FTE.errorBit,
                        FTE.feedAttributeStructuredSnippetHeader,
                        FTE.feedAttributeStructuredSnippetValues
                    FROM 
                        FeedItemEntities AS FTE
                    WHERE
                        FTE.placeholderType = {3}
                        AND FTE.feedItemId IN ({string.Join(",", Enumerable.Repeat("?", takeSize).ToArray())});";
                    cmd.CommandText = sql;

                    for (var i = 0; i < takeSize; i++)
                    {
                        cmd.Parameters.Add(new SQLiteParameter());
                    }

                    // i advances only inside the inner loop, and each pass consumes up to takeSize
                    // targets. With an empty target list the loop never runs, so no query is
                    // issued.
                    for (var i = 0; i < validTarget.Count;)
                    {
                        List<long> feedItemIds = new List<long>();
                        var ii = 0;
                        for (; i < validTarget.Count && ii < takeSize; i++, ii++)
                        {
                            ValidTargetDTO valid = validTarget[i];
                            // Every slot receives the target's id even when it is null or
                            // repeated. A repeated id still matches its rows only once, because IN
                            // tests membership, and a null id matches nothing.
                            cmd.Parameters[ii].Value = valid.FeedItemId;
                            if (valid.FeedItemId.HasValue)
                            {
                                // The id list passed to the cleanup is kept free of nulls and
                                // duplicates.
                                if (!feedItemIds.Contains(valid.FeedItemId.Value))
                                {
                                    feedItemIds.Add(valid.FeedItemId.Value);
                                }
                            }
                        }
                        // In a short final batch, leftover slots are set to null so ids from the
                        // previous batch do not match again. For example, with 200 targets left
                        // and 800 slots, 600 slots are nulled.
                        for (; ii < takeSize; ii++)
                        {
                            cmd.Parameters[ii].Value = null;
                        }

                        // Runs for this batch's distinct ids before any of its rows enter the
                        // pipeline, so it precedes every error the stages record for them.
                        validationDBManager.RemoveSingleErrorInformation(componentType, feedItemIds);

                        using (var reader = cmd.ExecuteReader())
                            while (reader.Read())
                            {
                                // Columns are read by position, so these indexes must follow the
                                // SELECT list order. The four date columns are stored as yyyyMMdd
                                // text and parsed with that exact pattern; ParseExact throws a
                                // FormatException on any other format, which aborts the whole
                                // check.
                                FeedItemEntitiesDTO dto = new FeedItemEntitiesDTO(componentType)
                                {
                                    // Rowid（更新用）
                                    RowId = reader.GetInt32(0),
                                    // フィードアイテムID
                                    FeedItemId = reader.GetInt64(1),
                                    // アカウントID
                                    AccountId = reader.GetInt64(2),
                                    // Shape
                                    ComponentShape = reader.IsDBNull(3) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(3),
                                    // ステータス
                                    ComponentStatus = reader.IsDBNull(4) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(4),
                                    // 開始日
                                    StartDate = reader.IsDBNull(5) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(5), "yyyyMMdd", null),
                                    // 終了日
                                    EndDate = reader.IsDBNull(6) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(6), "yyyyMMdd", null),
                                    // 広告配信開始日時
                                    Scheduling = reader.IsDBNull(7) ? null : reader.GetString(7),
                                    // 広告配信開始日
                                    DLStartDate = reader.IsDBNull(8) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(8), "yyyyMMdd", null),
                                    // 広告配信終了日
                                    DLEndDate = reader.IsDBNull(9) ? (DateTime?)null : DateTime.ParseExact(reader.GetString(9), "yyyyMMdd", null),
                                    // エラービットマップ PV(0)/MDB(1)/PDB(2)/ADB(3)/AGADB(4)/ADGADB(5)/FetchAPIType2(11)/FetchAPIType3(12)/OVERWRITE(30)/DELETE(31)
                                    ErrorBit = reader.IsDBNull(10) ? (int?)null : reader.GetInt32(10),
                                    // StructuredSnippet見出し
                                    StructuredSnippetHeader = reader.IsDBNull(11) ? null : reader.GetString(11),
                                    // StructuredSnippet内の値
                                    StructuredSnippetValues = reader.IsDBNull(12) ? null : reader.GetString(12)
                                };
                                // EntityId takes the feed item id, the same id used for the batch
                                // cleanup above.
                                dto.EntityId = dto.FeedItemId;
                                // Blocks while the head queue already holds 100 items.
                                input_.Add(dto);
                            }

                    }

                    // 入力キュー作成完了
                    input_.CompleteAdding();

                    // Completing the head queue just above lets the first stage's loop end, which
                    // completes its output queue, and so on down the chain. WaitAll returns once
                    // every registered task has finished and surfaces task failures as an
                    // AggregateException.
                    Task.WaitAll(validationTasks.ToArray());
                }
            }
            catch
            {
                // 例外処理は不要・・・（Donでチェックを行う）

                // Donまで進まない可能性があるので
                throw;
            }
            finally
            {
                // 先頭キューの完了
                input_.CompleteAdding();

                // 広告表示オプションの書き込み完了
                validationDBManager.CompleteAdding();
                // The finally block closes the head queue even when reading fails, so the stage
                // tasks can drain and stop. The error writer is completed before it is disposed.
                validationDBManager.Dispose();
            }

            // True is the only return value; failures arrive as exceptions instead.
            return true;
        }

        /// <summary>
        ///  値検証処理　キュー版
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Each stage owns its output queue, also bounded to 100, and returns it immediately
            // while the work runs on a background task.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // The task is registered in validationTasks so that StartEntityValidationCheck can
            // wait for it.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // IsCompleted becomes true only after CompleteAdding has been called and the
                    // queue is empty, so the loop runs until the producer is done and every item
                    // has been taken.
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO dataBean;
                        try
                        {
                            // Take throws InvalidOperationException if the queue is completed
                            // between the IsCompleted check and this call; the loop then re-checks
                            // and exits. An item that is not a FeedItemEntitiesDTO becomes null
                            // through the as cast.
                            dataBean = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (System.InvalidOperationException)
                        {
                            // CompleteAdding OR IsCompleteがおかしいをのでやり直し
                            continue;
                        }

                        if (dataBean != null)
                        {
                            // 削除行は飛ばして次チェクへ
                            if (dataBean.ComponentShape == ComponentShape.DELETED)
                            {
                                // Deleted rows are forwarded unchanged and skip every value check.
                                output.Add(dataBean);
                                continue;
                            }
                        }

                        // スケジュールの制御文字チェック
                        CheckContorolCharacter(dataBean, new KeyValuePair<string, string>("scheduling", dataBean.Scheduling));

                        // StructuredSnippet見出しチェック
                        if (ErrorCheck.IsNullOrEmpty(dataBean.StructuredSnippetHeader))
                        {
                            // A missing header records the error and skips the lookup in the
                            // allowed list.
                            SetValueErrorInformation(dataBean, "structuredSnippetHeader", "V00202");
                        }
                        else
                        {
                            bool flag = false;
                            // The header must exactly equal one of the code master values,
                            // compared by ordinal and case-sensitive equality. If no value
                            // matches, the error is recorded.
                            foreach (string val in _headerCollection)
                            {
                                if (dataBean.StructuredSnippetHeader.Equals(val as string))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                SetValueErrorInformation(dataBean, "structuredSnippetHeader", "V00530");
                            }
                        }

                        // StructuredSnippet内値チェック
                        if (ErrorCheck.IsNullOrEmpty(dataBean.StructuredSnippetValues))
                        {
                            SetValueErrorInformation(dataBean, "structuredSnippetValues", "V00202");
                        }
                        else
                        {
                            // メッセージに正しいエラーを追加
                            bool bo = true;
                            // Values are given one per line, separated by CRLF. Empty entries are
                            // kept, so a trailing CRLF adds an empty value to the count.
                            string[] sa = dataBean.StructuredSnippetValues.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
                            // The count, duplicate and per-value checks form one else-if chain, so
                            // at most one of them is reported. For example, two values give the
                            // minimum error with 3 as its parameter, and eleven values give the
                            // maximum error with 10.
                            if (sa.Length < MinStructuredSnippetValues)
                            {
                                SetValueErrorInformation(dataBean, "structuredSnippetValues", $"V00531|{MinStructuredSnippetValues}");
                            }
                            else if (sa.Length > MaxStructuredSnippetValues)
                            {
                                SetValueErrorInformation(dataBean, "structuredSnippetValues", $"V00532|{MaxStructuredSnippetValues}");
                            }
                            else if (sa.Length != sa.Distinct().Count())
                            {
                                // Distinct compares exact strings. For example, "A", "B", "A"
                                // gives 3 entries but only 2 distinct ones, so a duplicate error
                                // is recorded.
                                SetValueErrorInformation(dataBean, "structuredSnippetValues", $"V00204");
                            }
                            else
                            {
                                foreach (var c in sa)
                                {
                                    // Each value is measured with ErrorCheck.MaxCharCheckByByte2
                                    // against 25. The first value that fails records one error and
                                    // stops the loop.
                                    if (!ErrorCheck.MaxCharCheckByByte2(c, 25))
                                    {
                                        SetValueErrorInformation(dataBean, "structuredSnippetValues", $"V00488|{25}");
                                        bo = false;
                                        break;
                                    }
                                }
                                if (!bo)
                                {
                                    continue;
                                }

                                // 1．危険文字
                                CheckContorolCharacter(dataBean, "structuredSnippetValues", dataBean.StructuredSnippetValues.Replace("\r\n", ""));
                                // 2．禁則文字
                                foreach (var val in CharacterErrorCheck.CheckIllegalCharacter(true, true, dataBean.StructuredSnippetValues))
                                {
                                    // Every code yielded for the full text is recorded. The
                                    // control-character check just above ran on the text with CRLF
                                    // removed, so the line separators themselves are not flagged.
                                    SetValueErrorInformation(dataBean, "structuredSnippetValues", val);
                                }

                                // 3．文字組み合わせチェック
                                var testResultValues = Yahoo.CampaignEditor.StyleCheck.Backend.YceSymbolCombinationChecker.Ss.GetErrorForText(dataBean.StructuredSnippetValues);
                                // The symbol-combination checker reports its result in Item2. Any
                                // of the three listed error kinds records the same single code;
                                // every other result records nothing.
                                if ((testResultValues.Item2 == Yahoo.CampaignEditor.StyleCheck.StyleCheckError.ContinueError || testResultValues.Item2 == Yahoo.CampaignEditor.StyleCheck.StyleCheckError.CountError || testResultValues.Item2 == Yahoo.CampaignEditor.StyleCheck.StyleCheckError.CountErrorExceptBrackets))
                                {
                                    SetValueErrorInformation(dataBean, "structuredSnippetValues", "V00546");
                                }
                            }
                        }

                        {
                            // The start date is checked only when no download start date exists or
                            // the two differ, so an unchanged past start date is not flagged.
                            // Dates are compared by day, ignoring the time of day.
                            if (!ErrorCheck.IsNullOrEmpty(dataBean.StartDate))
                            {
                                // 開始日 広告配信開始日と次週開始期間に変更がある場合のみチェック
                                if (ErrorCheck.IsNullOrEmpty(dataBean.DLStartDate) || dataBean.StartDate.Value.Date != dataBean.DLStartDate.Value.Date)
                                {
                                    // A start date before today and one after the fixed upper
                                    // bound both record the same error code.
                                    if (dataBean.StartDate.Value.Date < DateTime.Now.Date)
                                    {
                                        SetValueErrorInformation(dataBean, "startDate", "V00213");
                                    }
                                    else if (dataBean.StartDate.Value.Date > new DateTime(2036, 12, 31).Date)
                                    {
                                        SetValueErrorInformation(dataBean, "startDate", "V00213");
                                    }
                                }
                            }

                            // The end date follows the same rule against the download end date,
                            // with an upper bound one year later than the start date's bound.
                            if (!ErrorCheck.IsNullOrEmpty(dataBean.EndDate))
                            {
                                // 終了日 広告配信終了日と次週終了期間に変更がある場合のみチェック
                                if (ErrorCheck.IsNullOrEmpty(dataBean.DLEndDate) || dataBean.EndDate.Value.Date != dataBean.DLEndDate.Value.Date)
                                {
                                    if (dataBean.EndDate.Value.Date < DateTime.Now.Date)
                                    {
                                        SetValueErrorInformation(dataBean, "endDate", "V00213");
                                    }
                                    else if (dataBean.EndDate.Value.Date > new DateTime(2037, 12, 31).Date)
                                    {
                                        SetValueErrorInformation(dataBean, "endDate", "V00213");
                                    }
                                }
                            }
                        }

                        // checkSchedule returns an empty string when the schedule passes, and
                        // otherwise the error code to record.
                        if (!ErrorCheck.IsNullOrEmpty(dataBean.Scheduling))
                        {
                            string res = ErrorCheck.checkSchedule(dataBean.Scheduling);
                            if (res != string.Empty)
                            {
                                SetValueErrorInformation(dataBean, "scheduling", res);
                            }
                        }
                        // Checked items are forwarded whether or not errors were recorded for
                        // them.
                        output.Add(dataBean);
                    }
                }
                finally
                {
                    // Completing the output in finally lets the next stage finish even if this
                    // task throws.
                    output.CompleteAdding();
                }
            }));

            return output;
        }

        /// <summary>
        /// データ検証処理　キュー版
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This second stage checks the relation between fields that ValidateEntityValues has
            // already checked one at a time.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        FeedItemEntitiesDTO dataBean;
                        try
                        {
                            dataBean = input.Take() as FeedItemEntitiesDTO;
                        }
                        catch (System.InvalidOperationException)
                        {
                            // CompleteAdding OR IsCompleteがおかしいをのでやり直し
                            continue;
                        }

                        // Deleted rows are passed on without the date-order check.
                        if (dataBean.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(dataBean);
                        }
                        else
                        {
                            // Runs only when both dates are set. A start date later than the end
                            // date, compared by day, records the error on endDate, so equal days
                            // pass.
                            if (!ErrorCheck.IsNullOrEmpty(dataBean.StartDate) && !ErrorCheck.IsNullOrEmpty(dataBean.EndDate))
                            {
                                // 開始日が終了日を越えないかのチェック
                                if (dataBean.StartDate.Value.Date > dataBean.EndDate.Value.Date)
                                {
                                    SetValueErrorInformation(dataBean, "endDate", "V00305");
                                }
                            }
                            output.Add(dataBean);
                        }
                    }
                }
                finally
                {
                    // Completing here in finally is what ends the queue that was handed to
                    // CompleteBlockingCollectionTask.
                    output.CompleteAdding();
                }
            }));

            return output;
        }
    }
}
