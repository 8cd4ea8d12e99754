/*
 * Validates the geographic-location targeting rows of campaigns (rows with targetType 0) in two
 * parts: a two-stage producer/consumer pipeline, then campaign-level duplicate and dependency
 * checks. StartEntityValidationCheck starts the value stage and the data stage as background tasks
 * chained by bounded blocking collections. It then reads the matching rows from the database in
 * batches and feeds them into the first collection. Once every row is queued, it completes the
 * input and waits for both stages, then clears and re-records duplicate errors per campaign
 * through CheckLocationDuplicate and rebuilds campaign-dependent errors. The ValidationDBManager
 * created in the constructor is shared by all of these steps and is completed and disposed when
 * the check ends.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Lớp xử lý kiểm tra lỗi logic của đối tượng góc nhìn chiến dịch - thông tin địa lý
    /// </summary>
    public class CampaignTargetEntitiesLocationCheck : AbstractValidationCheck
    {
        #region Constructor

        public CampaignTargetEntitiesLocationCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // componentType must be set before the manager is created on the next line, because
            // the manager receives it as an argument.
            componentType = ComponentType.CAMPAIGN_TARGET_LOCATION;
            // The manager uses the connection and transaction held by the base class, and every
            // error it records or removes is filed under the location component type.
            validationDBManager = new Common.ValidationDBManager(validateConn, validateTrans, componentType);
        }
        #endregion
        /// <summary>
        /// Returns true once every step has run. Any exception from the batch reads or the later
        /// checks reaches the caller only after the finally block has completed and disposed the
        /// manager.
        /// </summary>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            try
            {
                // With a capacity of 100, Add blocks while 100 rows are waiting for the value
                // stage. This is why the stages are started before any row is read.
                var inputCollection = new BlockingCollection<AbstractEntitiesDTO>(100);
                var outputCollection = inputCollection;

                #region Validate data and value

                // Each stage returns its own output collection, so rows flow from the input to
                // ValidateEntityValues and then to ValidateEntityData. outputCollection ends as
                // the data stage's output.
                outputCollection = ValidateEntityValues(outputCollection);
                outputCollection = ValidateEntityData(outputCollection);
                // The last stage's output has no consumer in this method; it is handed to
                // CompleteBlockingCollectionTask from the base class.
                CompleteBlockingCollectionTask(outputCollection);

                #endregion

                #region Validate duplicate data
                // Caps the number of ? placeholders in one IN list. Longer target lists are sent
                // in several batches that reuse the same command.
                var limitSqlExpensiveRows = 800;
                // Example: 1,700 targets give 800 placeholders and batches of 800, 800 and 100,
                // while 30 targets give 30 placeholders and one batch. With no targets the batch
                // loop never runs and the query is never executed.
                var exceptionRows = validTarget.Count < limitSqlExpensiveRows ? validTarget.Count : limitSqlExpensiveRows;
                using (var clonedValidateConn = (SQLiteConnection)validateConn.Clone())
                using (var command = clonedValidateConn.CreateCommand())
                {
                    // Only location rows (targetType 0) whose targetId is in the current batch are
                    // read. The column order here must match the ordinal reads in the DTO
                    // initializer below.
                    var sqlQueryString = @"
                    SELECT 
                        CMT.id,
                        CMT.accountId,
                        CMT.campaignId,
                        CMT.targetType,
                        CMT.targetId,
                        CMT.excluded,
                        CMT.provinceCode,
                        CMT.bidMultiplier,
                        CMT.shape,
                        CMT.status,
                        CMT.errorBit
                    FROM 
                        CampaignTargetEntities CMT
                    WHERE
                        CMT.targetType = 0
                        AND CMT.targetId IN (" + string.Join(",", Enumerable.Repeat("?", exceptionRows).ToArray()) + ");";
                    command.CommandText = sqlQueryString;
                    // The parameters are created once; only their values change from batch to
                    // batch.
                    for (int i = 0; i < exceptionRows; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }
                    int targetCount = 0;
                    while (targetCount < validTarget.Count)
                    {
                        var validTargetIndex = new List<long>();
                        int par = 0;
                        // Fills at most exceptionRows slots, advancing both the position in
                        // validTarget and the slot index.
                        while (targetCount < validTarget.Count && par < exceptionRows)
                        {
                            var index = validTarget[targetCount];
                            command.Parameters[par].Value = index.TargetId;
                            // Duplicate and null ids still take a parameter slot, but only
                            // distinct non-null ids go into the list used to clear old errors.
                            if (index.TargetId != null && validTargetIndex.Contains(index.TargetId.Value) == false)
                            {
                                validTargetIndex.Add((long)index.TargetId);
                            }
                            targetCount++;
                            par++;
                        }
                        // In a shorter final batch the unused slots are set to null. An IN
                        // comparison with NULL never matches, so ids left from the previous batch
                        // are not read again. Example: the third batch of 100 nulls slots 100 to
                        // 799.
                        for (; par < exceptionRows; ++par)
                        {
                            command.Parameters[par].Value = null;
                        }
                        // Earlier single-row errors for this batch's targets are removed before
                        // the rows are re-queued, so the stages record fresh errors instead of
                        // adding to stale ones.
                        validationDBManager.RemoveSingleErrorInformation(componentType, validTargetIndex);
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Nullable columns map to null instead of being read. Id, account,
                                // campaign, target type and target id are read directly and must
                                // not be null.
                                var entityObj = new CampaignTargetEntitiesDTO(componentType)
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    CampaignId = reader.GetInt64(2),
                                    TargetType = reader.GetInt32(3),
                                    TargetId = reader.GetInt64(4),
                                    Excluded = reader.IsDBNull(5) ? null : reader.GetString(5),
                                    ProvinceCode = reader.IsDBNull(6) ? null : reader.GetString(6),
                                    BidMultiplier = !reader.IsDBNull(7) ? (decimal?)reader.GetValue(7) : null,
                                    ComponentShape = !reader.IsDBNull(8) ? (ComponentShape?)reader.GetInt32(8) : null,
                                    ComponentStatus = !reader.IsDBNull(9) ? (ComponentStatus?)reader.GetInt32(9) : null,
                                    ErrorBit = !reader.IsDBNull(10) ? (int?)reader.GetInt32(10) : null,
                                };
                                // The campaign serves as the parent entity and the target id as
                                // the entity id when errors are recorded for this row.
                                entityObj.UpperEntityId = entityObj.CampaignId;
                                entityObj.EntityId = entityObj.TargetId;
                                // Blocks while the first stage is 100 rows behind, which throttles
                                // the reader to the pipeline's pace.
                                inputCollection.Add(entityObj);
                            }
                        }
                    }
                    // complete input collection
                    inputCollection.CompleteAdding();
                    // waiting for all stage complete
                    Task.WaitAll(validationTasks.ToArray());
                
                    #endregion

                    #region Validate campaign
                    // The duplicate and dependency checks run only after both stages have drained.
                    // They work on the campaigns of the validated targets rather than on single
                    // rows.
                    List<long> allCampaignIds = GetAllCampaignId(validTarget);

                    // remove duplicate
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                    // Duplicate errors for these targets were removed just above, so this call
                    // records the current location duplicates from scratch.
                    CheckLocationDuplicate(allCampaignIds, validTarget);

                    // remove all component campaign target location depended on
                    validationDBManager.RemoveCampaignDependent(ComponentType.CAMPAIGN, allCampaignIds);
                    // Follows the same pattern as the duplicate check: the campaigns' dependency
                    // entries are removed first, then rebuilt.
                    ValidateCampaignErrorDepended(allCampaignIds);
                }
                return true;
            } 
            #endregion
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the manager is completed and disposed whether
                // this method returns or throws.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }
        }
        /// <summary>
        /// Tìm các khu vực bị trùng trong cùng chiến dịch và ghi lỗi trùng lặp
        /// </summary>
        /// <param name="lstCampaignId"></param>
        public void CheckLocationDuplicate(List<long> lstCampaignId, List<ValidTargetDTO> validTarget)
        {
            // Example: campaign ids 5 and 9 become '5','9', which is inserted into both IN lists
            // of the query below.
            string cids = string.Format("'{0}'", string.Join("','", lstCampaignId));
            using (var clonedValidateConn = (SQLiteConnection)validateConn.Clone())
            using (var command = clonedValidateConn.CreateCommand())
            {
                //Tìm trùng khu vực lưu target của campaign giống nhau (cùng bên trái campaign và bên phải campaign)
                string sql = @"
                        SELECT
                            CTE.accountId,
                            CTE.campaignId,
                            CTE.targetId,
                            CTE.id
                    FROM CampaignTargetEntities AS CTE
                    WHERE 
                        CTE.campaignId IN ({0})
                        AND EXISTS (
                            SELECT CMTE.targetId 
                            FROM CampaignTargetEntities AS CMTE
                            WHERE CMTE.campaignId IN ({0})
                                AND CMTE.campaignId = CTE.campaignId 
                                AND CMTE.provinceCode = CTE.provinceCode 
                                AND CMTE.targetType = 0 
                                AND CMTE.id <> CTE.id 
                                AND CMTE.shape <> 2
                                AND CTE.shape <> 2
                        );";
                // {0} appears twice in the query, so string.Format fills both IN lists with the
                // same quoted ids.
                command.CommandText = string.Format(sql, cids);
                var reader = command.ExecuteReader();
                // A row is returned when another row of the same campaign has targetType 0, the
                // same provinceCode and a different id, and neither row has shape 2. A null
                // provinceCode never pairs, because NULL equality is not true in SQL.
                while (reader.Read())
                {
                    var entityObj = new CampaignTargetEntitiesDTO(ComponentType.CAMPAIGN_TARGET_LOCATION)
                    {
                        AccountId = reader.GetInt64(0),
                        CampaignId = reader.GetInt64(1),
                        TargetId = reader.GetInt64(2),
                        RowId = reader.GetInt32(3)
                    };
                    // Every returned row is flagged, so two rows sharing a province in one
                    // campaign yield two duplicate errors, both on the AllPrefectures field.
                    SetDuplicateErrorInformation(entityObj, "AllPrefectures", "V00204");
                }
            }
        }
        #region Logic to validate target logic error

        /// <summary>
        /// Logic để xác nhận giá trị lỗi
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This output is bounded like the input, so this stage blocks on Add when the data
            // stage falls 100 rows behind.
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                // IsCompleted becomes true only after CompleteAdding has been called and the
                // collection is empty. Until then, Take waits for the next row.
                while (!input.IsCompleted)
                {
                    CampaignTargetEntitiesDTO target;
                    try
                    {
                        target = input.Take() as CampaignTargetEntitiesDTO;
                    }
                    catch (InvalidOperationException)
                    {
                        // Take throws if the input completes while it is waiting after the
                        // IsCompleted check. Continuing re-tests IsCompleted and ends the loop.
                        continue; //Collection completed
                    }
                    /// Nếu bản ghi bị đánh dấu là xóa thì không kiểm tra
                    if (target.ComponentShape == ComponentShape.DELETED)
                    {
                        // Deleted rows skip all checks but are still forwarded, so the next stage
                        // receives every row.
                        output.Add(target);
                        continue;
                    }
                    if (ErrorCheck.IsNullOrEmpty(target.ProvinceCode))
                    {
                        // The province and exclusion checks are independent, so a row missing both
                        // gets two V00202 errors on different fields.
                        SetValueErrorInformation(target, "AllPrefectures", "V00202");
                    }
                    if (ErrorCheck.IsNullOrEmpty(target.Excluded))
                    {
                        SetValueErrorInformation(target, "Distribution", "V00202");
                    }

                    output.Add(target);
                }
                }
                finally
                {
                    // Completing the output in finally lets the data stage end its loop even when
                    // this stage stops with an exception.
                    output.CompleteAdding();
                }
            }));
            return output;
        }

        /// <summary>
        /// Data logic check
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // Consumes the value stage's output; its own output goes to the final completion step.
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        CampaignTargetEntitiesDTO target;
                        try
                        {
                            target = input.Take() as CampaignTargetEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue; //Collection completed
                        }
                        /// Nếu bản ghi bị đánh dấu là xóa thì không kiểm tra
                        if (target.ComponentShape == ComponentShape.DELETED)
                        {
                            output.Add(target);
                            continue;
                        }

                        // ErrorCheck campaign input
                        if (target.CampaignId == 0)
                        {
                            // A campaign id of 0 is reported as a V00202 error on CampaignName.
                            SetValueErrorInformation(target, "CampaignName", "V00202");

                        }
                        // Excluded is held as text, so it is compared with the strings "0" and
                        // "1". Any other value gets no bid-adjustment check.
                        if (target.Excluded == 0.ToString())
                        {
                            // When Excluded is "0", a bid multiplier may be absent. When present,
                            // it must pass IsBetweenValue with -90 and 900.
                            if (ErrorCheck.IsNullOrEmpty(target.BidMultiplier) == false && ErrorCheck.IsBetweenValue(target.BidMultiplier, -90L, 900L) == false)
                            {
                                // The message code carries the bounds, giving "V00210|-90|900".
                                string v00210 = string.Format("V00210|{0}|{1}", -90, 900);
                                SetValueErrorInformation(target, "BidAdjustment", v00210);
                            }
                        }
                        else if (target.Excluded == 1.ToString())
                        {
                            // When Excluded is "1", any bid multiplier at all is reported on
                            // BidAdjustment.
                            if (ErrorCheck.IsNullOrEmpty(target.BidMultiplier) == false)
                            {
                                SetValueErrorInformation(target, "BidAdjustment", "V00207|{0}");
                            }
                        }

                        output.Add(target);
                    }
                }
                finally
                {
                    // As in the value stage, completing in finally ends the consumer of this
                    // output even on failure.
                    output.CompleteAdding();
                }
            }));
            return output;
        }
        #endregion
    }
}
