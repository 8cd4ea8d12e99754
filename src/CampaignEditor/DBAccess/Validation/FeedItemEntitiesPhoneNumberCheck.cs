/*
 * Validates phone-number feed item rows for a set of target feed items and records the errors it
 * finds. StartEntityValidationCheck builds a pipeline of bounded queues: rows read from
 * FeedItemEntities go into the first queue, ValidateEntityValues checks each row's field values on
 * one background task, and ValidateEntityData checks the start/end order on a second task. Each
 * stage closes its output queue when its input runs dry, so closing the first queue after the last
 * database batch lets every stage finish in order. The validationTasks list and
 * validationDBManager are shared by all stages, and the method waits for every task before
 * releasing the manager.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Data.SQLite;

using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;

namespace CampaignEditor.DBAccess.Validation
{
    namespace CheckLogic 
    {
        /// <summary>
        ///  チェック内容定義
        /// </summary>
        public class FeedItemEntitiesPhoneNumberCheck : AbstractValidationCheck
        {
            /// <summary>
            ///  コンストラクタ
            /// </summary>
            /// <param name="conn"></param>
            public FeedItemEntitiesPhoneNumberCheck(
                SQLiteConnection conn
                ,SQLiteTransaction trans
                ,long accountId
            ) : base(
                conn
                ,trans
                ,accountId
            ){
                // componentType must be set before the manager is built, because the manager
                // receives it as a constructor argument.
                this.componentType = ComponentType.FEEDITEM_PHONE ;
                // The manager works on validateConn and validateTrans, so its work joins the
                // caller's transaction.
                this.validationDBManager = new Common.ValidationDBManager(
                    validateConn
                    ,validateTrans
                    ,componentType
                ) ;
            }
            
            /// <summary>
            /// エンティティバリエーションチェックスタート
            /// </summary>
            /// <returns></returns>
            public override bool StartEntityValidationCheck(
                List<ValidTargetDTO> validTarget
            ) {
                try {
                    // Capacity 100 makes Add block while 100 rows are waiting, so reading from the
                    // database never runs more than 100 rows ahead of the first check stage.
                    var entityQueue = new BlockingCollection<AbstractEntitiesDTO>(100);
                    // entityQueue is reassigned below to each stage's output, so this alias keeps
                    // the first queue, which the database reader fills and later closes.
                    var validateEntityQueue = entityQueue;

                
                    /***********************************
                     * エンティティバリエーションチェック
                     ***********************************/            
                    //valueチェック
                    entityQueue = ValidateEntityValues(entityQueue);
                    //dataチェック
                    entityQueue = ValidateEntityData(entityQueue);
                    //全エラーメッセージ組み立て
                    CompleteBlockingCollectionTask(entityQueue);

                    //SQLiteの配列上限が999なので、「?」の上限800を超えないように800件分だけ配列に確保する 
                    int list_size = validTarget.Count < 800 ? validTarget.Count : 800;
                    // The query runs on a clone of validateConn, not on validateConn itself; the
                    // clone and its command are disposed when the batches are done.
                    using (var noLockConn = (SQLiteConnection)validateConn.Clone()) {
                        using(SQLiteCommand comm = noLockConn.CreateCommand()) {
                            // The IN list holds list_size placeholders and is reused for every
                            // batch. For example, 1,750 targets give list_size 800 and three
                            // batches of 800, 800 and 150 ids.
                            comm.CommandText = @"
                    SELECT 
                        FTE.id,
                        FTE.feedItemId,
                        FTE.accountId,
                        FTE.feedAttributeTextValue,
                        FTE.feedAttributePhoneValue,
                        FTE.shape,
                        FTE.status,
                        FTE.startDate,
                        FTE.endDate,
                        FTE.scheduling,
                        FTE.dlStartDate,
                        FTE.dlEndDate,
                        FTE.errorBit
                    FROM 
                        FeedItemEntities AS FTE
                    WHERE
                        FTE.placeholderType = 1
                        AND FTE.feedItemId IN (" + String.Join(",", Enumerable.Repeat("?", list_size).ToArray()) + ");";
                            // One unnamed parameter per placeholder, bound by position; only the
                            // values change between batches.
                            for(int i=0; i < list_size; i++) {
                                comm.Parameters.Add(new SQLiteParameter());
                            }
                            
                            // index runs across the whole target list and is not reset, so each
                            // outer pass resumes where the previous batch stopped.
                            int index = 0;
                            while(index < validTarget.Count) {
                                // Collects the distinct non-null feed item ids of this batch only.
                                // A null id is still bound as a parameter but never added here.
                                var validTargetId = new List<Int64>();
                                int j = 0;
                                // Fills up to list_size parameters. The loop stops at the end of
                                // the list or when the batch is full.
                                for( ; index < validTarget.Count && j < list_size; index++, j++ ) {
                                    ValidTargetDTO tmp = validTarget[index];
                                    comm.Parameters[j].Value = tmp.FeedItemId;
                                    if(tmp.FeedItemId != null) { 
                                        if(!validTargetId.Contains((Int64)tmp.FeedItemId)) { 
                                            validTargetId.Add((Int64)tmp.FeedItemId);
                                        }
                                    }
                                }
                                // In a short final batch, the unused slots are set to null. A
                                // comparison with NULL is never true in SQL, so these slots match
                                // no row. In the 150-id batch, slots 150 to 799 become null.
                                for( ; j < list_size; j++ ) {
                                    comm.Parameters[j].Value = null;
                                }

                                // Called with this batch's ids before any of the batch's rows are
                                // queued for checking.
                                validationDBManager.RemoveSingleErrorInformation(
                                    componentType
                                    ,validTargetId
                                );
                                // A date column must be an exact yyyyMMdd string. Any other value
                                // makes ParseExact throw FormatException, which leaves this method
                                // through the catch and finally below.
                                using(SQLiteDataReader reader = comm.ExecuteReader()) {
                                    while (reader.Read()) {
                                        var entityDTO = new FeedItemEntitiesDTO(
                                            componentType
                                        ) {
                                            RowId = reader.GetInt32(0),
                                            FeedItemId = reader.GetInt64(1),
                                            AccountId = reader.GetInt64(2),
                                            FeedAttributeTextValue = reader.IsDBNull(3) ? null : reader.GetString(3),
                                            FeedAttributePhoneValue = reader.IsDBNull(4) ? null : reader.GetString(4),
                                            ComponentShape = reader.IsDBNull(5) ? (ComponentShape?)null : (ComponentShape?)reader.GetInt32(5),
                                            ComponentStatus = reader.IsDBNull(6) ? (ComponentStatus?)null : (ComponentStatus?)reader.GetInt32(6),
                                            StartDate = reader.IsDBNull(7) ? (DateTime?)null : DateTime.ParseExact(
                                                reader.GetString(7),       //日時文字列
                                                "yyyyMMdd",                //形式文字列：西暦年(yyyy)月(MM)日(dd)
                                                null),
                                            EndDate = reader.IsDBNull(8) ? (DateTime?)null : DateTime.ParseExact(
                                                reader.GetString(8),       //日時文字列
                                                "yyyyMMdd",                //形式文字列：西暦年(yyyy)月(MM)日(dd)
                                                null),
                                            Scheduling = reader.IsDBNull(9) ? null : reader.GetString(9),
                                            DLStartDate = reader.IsDBNull(10) ? (DateTime?)null : DateTime.ParseExact(
                                                reader.GetString(10),      //日時文字列
                                                "yyyyMMdd",                //形式文字列：西暦年(yyyy)月(MM)日(dd)
                                                null),
                                            DLEndDate = reader.IsDBNull(11) ? (DateTime?)null : DateTime.ParseExact(
                                                reader.GetString(11),      //日時文字列
                                                "yyyyMMdd",                //形式文字列：西暦年(yyyy)月(MM)日(dd)
                                                null),
                                            ErrorBit = reader.IsDBNull(12) ? (int?)null : reader.GetInt32(12)
                                        } ;
                                        // EntityId is the feed item id, the same kind of id passed
                                        // to RemoveSingleErrorInformation, not the row id.
                                        entityDTO. EntityId = entityDTO.FeedItemId ;
                                        // Add blocks while the first queue is full, so the reader
                                        // waits for ValidateEntityValues to catch up.
                                        validateEntityQueue.Add(entityDTO);
                                    }
                                }
                            }

                            //キュー終了
                            validateEntityQueue.CompleteAdding();

                            //全タスク終了待ち
                            Task.WaitAll(validationTasks.ToArray());
                        }
                    }
                }
                //例外時、
                catch {
                    // The exception is rethrown unchanged. The finally block still closes and
                    // disposes the manager first.
                    throw;
                }
                finally {
                    //DB更新タスク開放
                    validationDBManager.CompleteAdding();
                    // Dispose comes after CompleteAdding, on both the normal path and the
                    // exception path.
                    validationDBManager.Dispose();
                }
                // Failures leave the method as exceptions, so a normal return is always true.
                return true;
            }
            
            /// <summary>
            /// エンティティのvalue値チェック
            /// </summary>
            /// <param name="input"></param>
            protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input) {

                // Same capacity as the first queue, so this stage blocks when the data stage falls
                // 100 rows behind.
                var output = new BlockingCollection<AbstractEntitiesDTO>(100);
                                
                //タスク
                validationTasks.Add(Task.Factory.StartNew(() => {
                    // The try/finally makes sure output is closed even if the task fails, so the
                    // data stage never waits forever on Take.
                    try {
                        // Loops until the input has been closed and emptied.
                        while (!input.IsCompleted) {
                            FeedItemEntitiesDTO dto ;

                            try {
                                // Take blocks until a row arrives. It throws
                                // InvalidOperationException if the queue is closed and empty
                                // between the IsCompleted check and this call.
                                dto = input.Take() as FeedItemEntitiesDTO;
                            }
                            catch (InvalidOperationException) {
                                // Goes back to the IsCompleted check, which now ends the loop.
                                continue;
                            }

                            //削除済みチェック
                            if (dto.ComponentShape == ComponentShape.DELETED) {
                                // Rows whose shape is DELETED are passed on without any checks, so
                                // later stages still see them.
                                output.Add(dto);
                            }
                            else {
                                //コントロールキャラクタチェック
                                this.CheckContorolCharacter(
                                    dto
                                    ,new KeyValuePair<string, string>("phoneNumber",dto.FeedAttributePhoneValue)
                                    ,new KeyValuePair<string, string>("scheduling",dto.Scheduling)
                                ) ;
                                //電話番号空文字チェック
                                if(ErrorCheck.IsNullOrEmpty(dto.FeedAttributePhoneValue)) {
                                    // An empty or missing number gets only this error; the format
                                    // check below is skipped.
                                    this.SetValueErrorInformation(dto, "phoneNumber", "V00202") ;
                                }
                                //電話番号エラーチェック ハイフン区切りの数値
                                else {
                                    // GlobalPhone対応 ハイフン区切りの数値 or 国際電話形式
                                    string phoneRegex = (dto.FeedAttributePhoneValue.StartsWith("0066-")) ?
                                                       "^0066-9[0-9]{0,5}-[0-9]{1,8}$" :
                                                       "^[0-9]{1,5}-[0-9]{1,5}-[0-9]{1,5}$";
                                    // A number starting with "0066-" must be 0066-9, then up to 5
                                    // digits, a hyphen and 1 to 8 digits, so "0066-91-12345678"
                                    // passes and "0066-81-123" fails. Any other number needs three
                                    // hyphen-separated groups of 1 to 5 digits: "0120-123-456"
                                    // passes, "03-12345678" fails.
                                    if(Regex.IsMatch(dto.FeedAttributePhoneValue, phoneRegex) == false) { 
                                        // Every check below still runs after this error, so one
                                        // row can collect several errors.
                                        this.SetValueErrorInformation(dto, "phoneNumber", "210102") ;
                                    } 
                                }
                                //開始日時エラーチェック
                                if ( ErrorCheck.IsNullOrEmpty(dto.StartDate) == false ){
                                    //誤補正発生チェック
                                    if ( 
                                        ErrorCheck.IsNullOrEmpty(dto.DLStartDate) 
                                        || dto.StartDate.Value.Date != dto.DLStartDate.Value.Date 
                                    ) {
                                        //日時形式NGチェック：表示開始過去チェック
                                        if (dto.StartDate.Value.Date < DateTime.Now.Date) {
                                            // The range checks run only when the start date is
                                            // missing from DLStartDate or differs from it. A start
                                            // date equal to the downloaded one is not flagged,
                                            // even if it is already past. The comparison is by
                                            // date only, against the local current date.
                                            this.SetValueErrorInformation(dto, "startDate", "V00213");
                                        }
                                        //日時形式NGチェック：表示開始上限超過チェック
                                        else if (dto.StartDate.Value.Date > (new DateTime(2036, 12, 31)).Date) {
                                            // The latest allowed start day is 2036-12-31, one year
                                            // earlier than the limit for end dates.
                                            this.SetValueErrorInformation(dto, "startDate", "V00213");
                                        }
                                    }
                                }

                                //終了日時エラーチェック
                                if ( ErrorCheck.IsNullOrEmpty(dto.EndDate) == false ){
                                    //誤補正発生チェック
                                    if ( 
                                        ErrorCheck.IsNullOrEmpty(dto.DLEndDate) 
                                        || dto.EndDate.Value.Date != dto.DLEndDate.Value.Date 
                                    ) {
                                        //日時形式NGチェック：表示終了過去チェック
                                        if (dto.EndDate.Value.Date < DateTime.Now.Date) {
                                            // Uses the same rule as the start date: a date still
                                            // equal to DLEndDate skips both range checks.
                                            this.SetValueErrorInformation(dto, "endDate", "V00213");
                                        }
                                        //日時形式NGチェック：表示終了上限超過チェック
                                        else if (dto.EndDate.Value.Date > (new DateTime(2037, 12, 31)).Date) {
                                            // The latest allowed end day is 2037-12-31.
                                            this.SetValueErrorInformation(dto, "endDate", "V00213");
                                        }
                                    }
                                }

                                //配信調整エラーチェック
                                if ( ErrorCheck.IsNullOrEmpty(dto.Scheduling) == false ){
                                    // checkSchedule returns String.Empty when the schedule is
                                    // accepted, and otherwise the error code to record.
                                    string retValue = ErrorCheck.checkSchedule(dto.Scheduling);
                                    // A non-empty return value is recorded as the error code for
                                    // scheduling.
                                    if ( retValue != String.Empty ){
                                        this.SetValueErrorInformation(dto, "scheduling", retValue);
                                    }
                                }
                                
                                // Rows are forwarded whether or not they have errors; errors
                                // travel on the row itself.
                                output.Add(dto);
                            }
                        }
                    }
                    finally {
                        // Closing output tells ValidateEntityData that no more rows will come.
                        output.CompleteAdding();
                    }
                }) );
                
                // The queue is returned at once while the task keeps filling it, so the caller can
                // chain the next stage before any row exists.
                return output;
            }
            
            /// <summary>
            /// エンティティのdata値チェック
            /// </summary>
            /// <param name="input"></param>
            protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input) {

                // Bounded like the earlier queues, so the last consumer sets the pace for the
                // whole pipeline.
                var output = new BlockingCollection<AbstractEntitiesDTO>(100);
                
                //タスク
                validationTasks.Add(Task.Factory.StartNew(() => {
                    // As in the value stage, output is closed in finally so the last consumer
                    // always sees the end of the stream.
                    try {
                        // Ends once ValidateEntityValues has closed its output and every row has
                        // been taken.
                        while (!input.IsCompleted) {
                            FeedItemEntitiesDTO dto ;

                            try {
                                // Throws InvalidOperationException when the queue is closed and
                                // empty after the IsCompleted check.
                                dto = input.Take() as FeedItemEntitiesDTO;
                            }
                            catch (InvalidOperationException) {
                                // Goes back to the loop condition, which is now false.
                                continue;
                            }

                            //削除済みチェック
                            if (dto.ComponentShape == ComponentShape.DELETED) {
                                // Deleted rows go through this stage unchecked as well.
                                output.Add(dto);
                            }
                            else {
                                // The order check needs both dates. If either is missing, the row
                                // is forwarded with no check.
                                var beginDate = dto.StartDate;
                                var endDate = dto.EndDate;

                                //開始終了日のチェック
                                if(ErrorCheck.IsNullOrEmpty(beginDate) == false 
                                && ErrorCheck.IsNullOrEmpty(endDate) == false) {
                                    // Compares calendar days only. A start on the 10th and an end
                                    // on the 1st of the same month is an error, while a start and
                                    // end on the same day is not. The error is recorded on
                                    // endDate.
                                    if(beginDate.Value.Date > endDate.Value.Date){
                                        //開始終了日時逆転エラーチェック
                                        this.SetValueErrorInformation(dto, "endDate", "V00305") ;
                                    }
                                }

                                // Every row that is not deleted reaches the output, with or
                                // without the new error.
                                output.Add(dto);
                            }
                        }
                    }
                    finally {
                        // Closing this queue lets the final consumer, which receives entityQueue,
                        // finish.
                        output.CompleteAdding();
                    }
                }) );

                // Returned before the task finishes, so it can be passed to
                // CompleteBlockingCollectionTask right away.
                return output;
            }
        }
    }
}
