/*
 * Validates ad group rows in a SQLite campaign database and records value, relationship and
 * duplicate-name errors through a ValidationDBManager. A reader loop loads the targeted ad groups
 * in batches and pushes them into a bounded queue. One task runs per-field value checks and
 * forwards each row into a second bounded queue. A second task runs the campaign-dependent checks
 * on those rows. After both tasks finish, set-based SQL checks run: duplicate names within a
 * campaign, then campaign CPC and bid multiplier relations. The manager is always completed and
 * disposed at the end, even when a stage throws.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Threading.Tasks;

using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Runs the ad group checks. The value-check task, the relationship task and the reader loop
    /// share the inherited validationTasks list and the per-campaign lookup dictionaries.
    /// </summary>
    public class AdGroupEntitiesCheck : AbstractValidationCheck
    {

        #region 定数

        /// <summary>
        /// A bid multiplier of -100 is treated as "not used". An ad group value of -100 skips the
        /// range check. A campaign value of -100 means the ad group must leave the matching
        /// multiplier unset.
        /// </summary>
        private const Int64 CNST_BID_MULTIPLIER_NOUSE = -100;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public AdGroupEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // componentType must be set before the manager is built, because the manager receives
            // it as a constructor argument.
            componentType = ComponentType.AD_GROUP;
            // The manager shares the inherited validation connection and transaction, so its error
            // writes go through the same transaction as the checks.
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// スタイルチェック
        /// </summary>
        /// <param name="validTarget">広告グループからチェックしたレコード</param>
        /// <returns>チェックが完了した場合はtrue</returns>
        public override Boolean StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // The catch only rethrows. The finally block is what matters here: it still completes
            // and disposes the manager.
            try
            {
                // The input queue is bounded at 100 items, so the reader loop below blocks on Add
                // whenever the value-check stage falls behind, which keeps memory flat for large
                // accounts.
                BlockingCollection<AbstractEntitiesDTO> lstInput = new BlockingCollection<AbstractEntitiesDTO>(100);

                //検査対象を出力する為の一時保持域
                var lstInputCopy = lstInput;

                //広告グループの値チェックを行う為の処理を実行
                lstInput = ValidateEntityValue(lstInput);

                //広告グループの関連チェックを行う為の処理を実行
                ValidateEntityRelationship(lstInput);

                //パラメーター数を決定
                int validTargetCount = (validTarget.Count < 800) ? validTarget.Count : 800;
                

                //検索用のパラメーターリストを作成
                using (SQLiteConnection getInputCon = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand getInputData = getInputCon.CreateCommand())
                {
                    //クエリ
                    getInputData.CommandText = @"
                    SELECT 
                        ADG.id,
                        ADG.accountId,
                        ADG.campaignId,
                        ADG.adGroupId,
                        ADG.adGroupName,
                        ADG.keywordMaxCpc,
                        ADG.status,
                        ADG.shape,
                        ADG.bidMultiplier,
                        ADG.trackingUrl,
                        ADG.customParameters,
                        ADG.biddingStrategyType,
                        ADG.biddingStrategyId,
                        bs.biddingStrategyName,
                        ADG.tabletBidMultiplier,
                        ADG.desktopBidMultiplier,
                        ADG.adServingOptimizationStatus,
                        dag.adServingOptimizationStatus,
                        (
                            SELECT count(*) FROM LabelAssociations la
                            WHERE la.entityId = ADG.adGroupId
                            AND la.componentType = " + (int)ComponentType.AD_GROUP + @"
                            AND la.shape <> " + (int)ComponentShape.DELETED + @"
                        ) AS labelAssociationsCount
                    FROM 
                        AdGroupEntities AS ADG
                    LEFT JOIN 
                        BiddingStrategy bs ON
                            bs.biddingStrategyType = ADG.biddingStrategyType
                        AND bs.biddingStrategyId = ADG.biddingStrategyId
                    LEFT JOIN
                        DefaultAdGroup dag ON
                            dag.adGroupId = ADG.adGroupId
                    WHERE
                        ADG.adGroupId IN (" + String.Join(",", Enumerable.Repeat("?", validTargetCount).ToArray()) + ");";

                    // The parameters are created once and only their values change per batch, so
                    // the command text stays the same across every batch.
                    for (int i = 0; i < validTargetCount; i++)
                    {
                        // The parameters have no names, so they bind to the "?" placeholders by
                        // position. Slot j fills the j-th placeholder of the IN list.
                        getInputData.Parameters.Add(new SQLiteParameter());
                    }

                    //800件単位で処理を行う
                    int index = 0;
                    // Each pass binds up to validTargetCount ids, clears the earlier errors for
                    // those ids, and then streams the matching rows into the pipeline.
                    while (index < validTarget.Count)
                    {
                        // This holds the distinct non-null ids in the batch. It is used only to
                        // clear earlier errors, so a target with no AdGroupId is bound into the
                        // query but its errors are not removed.
                        List<long> tempList = new List<long>();
                        // j is the slot index within the current batch. index keeps advancing
                        // across batches. Example: with 1900 targets, the batches cover 0-799,
                        // 800-1599 and 1600-1899, and the last batch pads 500 slots with null.
                        int j = 0;

                        //800件分のパラメータをセットする
                        for (; index < validTarget.Count && j < validTargetCount; index++, j++)
                        {
                            // If validTarget is empty, validTargetCount is 0 and this batch loop
                            // never runs, so the query with an empty IN list is never executed.
                            var target = validTarget[index];
                            // A target with a null AdGroupId is bound as null and matches no row.
                            // An id listed twice still returns its row only once, because IN
                            // matches each row a single time.
                            getInputData.Parameters[j].Value = target.AdGroupId;

                            //リストに無い場合は追加
                            if (target.AdGroupId.HasValue && !tempList.Contains(target.AdGroupId.Value))
                            {
                                // The ids are kept distinct so that each ad group's earlier errors
                                // are removed only once per batch.
                                tempList.Add(target.AdGroupId.Value);
                            }
                        }

                        //端数を設定
                        for (; j < validTargetCount; j++)
                        {
                            // The unused placeholders in the last batch are bound to null. Because
                            // "IN (NULL)" never matches in SQL, these slots add no rows.
                            getInputData.Parameters[j].Value = null;
                        }


                        //過去エラー取り消し
                        validationDBManager.RemoveSingleErrorInformation(componentType, tempList);
                        //関連先の過去エラー取り消し
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, tempList);

                        // The earlier errors for this batch are removed before reading, so any
                        // errors the tasks record for these rows are not wiped afterwards.
                        using (var reader = getInputData.ExecuteReader())
                        {
                            //対象レコードが無くなるまで処理を継続
                            while (reader.Read())
                            {
                                // The ordinals 0 to 18 follow the SELECT order. Columns 13 and 17
                                // come from LEFT JOINs, so they are null when no matching bidding
                                // strategy or default ad group row exists. The cast on column 8
                                // unboxes, so it needs the stored value to be returned as a
                                // double.
                                AdGroupEntitiesDTO adGroup = new AdGroupEntitiesDTO
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    CampaignId = reader.GetInt64(2),
                                    AdGroupId = reader.GetInt64(3),
                                    AdGroupName = reader.IsDBNull(4) ? null : reader.GetString(4),
                                    KeywordMaxCpc = reader.IsDBNull(5) ? (Int64?)null : reader.GetInt64(5),
                                    ComponentStatus = (reader.IsDBNull(6))
                                        ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(6),
                                    ComponentShape = (reader.IsDBNull(7))
                                        ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(7),
                                    BidMultiplier = (reader.IsDBNull(8))
                                        ? (double?)null : (double?)reader.GetValue(8),
                                    TrackingURL = (reader.IsDBNull(9))
                                        ? null : reader.GetString(9),
                                    CustomParameters = (reader.IsDBNull(10))
                                        ? null : reader.GetString(10),
                                    BiddingStrategyType = (reader.IsDBNull(11)) ? (int?)null : reader.GetInt32(11),
                                    BiddingStrategyId = (reader.IsDBNull(12)) ? (int?)null : reader.GetInt32(12),
                                    BiddingStrategyName = reader.IsDBNull(13) ? null : reader.GetString(13),
                                    TabletBidMultiplier = (reader.IsDBNull(14)) ? (Int64?)null : reader.GetInt64(14),
                                    DesktopBidMultiplier = (reader.IsDBNull(15)) ? (Int64?)null : reader.GetInt64(15),
                                    AdServingOptimizationStatus = (reader.IsDBNull(16)) ? (int?)null : reader.GetInt32(16),
                                    DefaultAdServingOptimizationStatus = (reader.IsDBNull(17)) ? (int?)null : reader.GetInt32(17),
                                    LabelAssociationsCount = reader.IsDBNull(18) ? 0 : reader.GetInt32(18)
                                };

                                //検査対象のデータをキューに追加する
                                //Addメソッドがキャパを超えるとwaitされるので、
                                //メッセージキューの最大値を超えずにポストされる
                                lstInputCopy.Add(adGroup);
                            }
                        }
                    }

                    // This signals the end of input. Without it, the value-check task would wait
                    // on Take forever, and so would Task.WaitAll below.
                    lstInputCopy.CompleteAdding();

                    // タスクの終了を待機
                    Task.WaitAll(validationTasks.ToArray());

                    //キャンペーンリストを取得
                    List<long> lstCampaignId = GetAllCampaignId(validTarget);
                    // Earlier duplicate-name errors are cleared here, before the duplicate check
                    // runs, so that only current duplicates stay recorded.
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);
                    // 広告グループ名の重複チェック
                    CheckAdGroupNameDuplicate(lstCampaignId);

                    //関連先の過去エラー取り消し
                    validationDBManager.RemoveCampaignRelationInformation(componentType, lstCampaignId);

                    //キャンペーンのCPC値Validチェック
                    ValidateCampaignRelation(lstCampaignId);
                    //キャンペーンのBidMultiplier値Validチェック
                    ValidateCampaignRelationBidMultiplier(lstCampaignId);
                }
            }
            catch
            {
                // The bare throw keeps the original stack trace. A faulted check task arrives here
                // as an AggregateException from Task.WaitAll.
                throw;
            }
            finally
            {
                //棚卸し&&Dispose
                validationDBManager.CompleteAdding();
                // Whether the run succeeds or throws, the manager is completed and disposed, so
                // its pending error writes are flushed and the connection resources are released.
                validationDBManager.Dispose();
            }

            // true is reached only when nothing threw. Failures are reported by exception, never
            // by a false return.
            return true;
        }
        /// <summary>
        /// This marks every non-deleted ad group whose name matches another ad group in the same
        /// campaign. Both rows of a pair are flagged, because each row finds the other row through
        /// EXISTS.
        /// </summary>
        public void CheckAdGroupNameDuplicate(List<Int64> lstCampaignId)
        {
            // The campaign ids are inlined as quoted literals, giving for example '12','34'. With
            // an empty list this becomes '', so IN matches no campaign.
            string campIdStrs = $"'{String.Join("','", lstCampaignId.ToArray())}'";

            // The query runs on a clone of validateConn, and the using blocks dispose both the
            // clone and the command.
            using (var con = (SQLiteConnection)validateConn.Clone())
            using (var command = con.CreateCommand())
            {
                //チェック対象のクエリ
                var query = @"
                    SELECT
                        ADG.accountId,
                        ADG.campaignId,
                        ADG.adGroupId,
                        ADG.id
                    FROM AdGroupEntities AS ADG
                    WHERE 
                        ADG.campaignId IN ({0})
                        AND EXISTS (
                            SELECT campaignId 
                            FROM AdGroupEntities AS ADGE
                            WHERE ADGE.campaignId IN ({0})
                                AND ADGE.campaignId = ADG.campaignId 
                                AND ADGE.adGroupId <> ADG.adGroupId 
                                AND ADGE.adGroupName = ADG.adGroupName
                                AND ADGE.shape <> " + (int)ComponentShape.DELETED + @"
                                AND ADG.shape <> " + (int)ComponentShape.DELETED + @"
                        );";

                // {0} appears twice in the query, and both places receive the same id list.
                command.CommandText = string.Format(query, campIdStrs);

                // Rows with a null adGroupName are never returned, because "=" with NULL is never
                // true in SQL. Two rows that share the same adGroupId are not matched against each
                // other.
                using (var reader = command.ExecuteReader())
                {
                    //対象レコードが無くなるまで処理を継続
                    while (reader.Read())
                    {
                        //DTOの作成(値をセット)
                        var entity = new AdGroupEntitiesDTO();
                        // Only the identifying columns are read, since the duplicate error is
                        // recorded by account, campaign, ad group and row id.
                        entity.AccountId = reader.GetInt64(0);
                        entity.CampaignId = reader.GetInt64(1);
                        entity.AdGroupId = reader.GetInt64(2);
                        entity.RowId = reader.GetInt32(3);

                        // Each returned row records its own error. Example: when three ad groups
                        // in one campaign share a name, three errors are recorded.
                        SetDuplicateErrorInformation(entity, "adGroupName", "V00204");
                    }
                }
            }
        }
        /// <summary>
        /// 項目の値に対する妥当性チェックを行います。
        /// </summary>
        /// <param name="input">検査対象のエンティティデータ</param>
        /// <returns>チェック後のエンティティデータ</returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(
            BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This second bounded queue connects the value stage to the relationship stage.
            // Because it is bounded, this task blocks when the relationship task falls behind.
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // The task is added to validationTasks so that Task.WaitAll in
            // StartEntityValidationCheck waits for it.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The finally block runs even when a check throws, such as the ArgumentException
                // below. That lets the relationship task finish and keeps the reader from
                // blocking. The exception then faults this task.
                try
                {
                    // IsCompleted becomes true only after CompleteAdding has been called and the
                    // queue is empty. Until then, Take blocks while the queue is empty.
                    while (!input.IsCompleted)
                    {
                        // The reader loop adds only AdGroupEntitiesDTO objects, so the "as" cast
                        // yields the entity.
                        AdGroupEntitiesDTO entity = null;

                        //入力データを取得
                        try
                        {
                            //在庫データがない場合は、InvalidOperationException発生。
                            entity = input.Take() as AdGroupEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            //拡張ストリームの読み込みが終了したら、ループ終了。
                            continue;
                        }

                        // 削除データの場合はそのまま出力データに加える。
                        if (entity.ComponentShape == ComponentShape.DELETED )
                        {
                            // Deleted rows skip every value check but are still forwarded, so the
                            // relationship task sees them too.
                            output.Add(entity);
                        }
                        else
                        {
                            //広告グループ名取り扱い禁止文字チェック
                            CheckContorolCharacter(entity, "adGroupName", entity.AdGroupName);

                            //nullチェック(NULL、空欄、"")
                            if (ErrorCheck.IsNullOrEmpty(entity.AdGroupName))
                            {
                                // The control-character check above always runs. The three name
                                // checks are chained with else-if, so only the first failure is
                                // recorded. Example: an empty name gets V00202 and nothing else.
                                SetValueErrorInformation(entity, "adGroupName", "V00202");
                            }
                            //バイト数チェック
                            else if (!ErrorCheck.MaxCharCheckByByte3(entity.AdGroupName, 255))
                            {
                                // The byte limit is 255, and the limit travels inside the message
                                // as "V00536|255".
                                SetValueErrorInformation(entity, "adGroupName", $"V00536|{255}");
                            }
                            //空白のみチェック
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.AdGroupName))
                            {
                                // This check is reached only when the name is non-empty and within
                                // the byte limit.
                                SetValueErrorInformation(entity, "adGroupName", "V00214");
                            }

                            //最大CPCチェック
                            if (ErrorCheck.IsNullOrEmpty(entity.KeywordMaxCpc))
                            {
                                // A missing KeywordMaxCpc records V00202 and skips the range
                                // check.
                                SetValueErrorInformation(entity, "keywordMaxCpc", "V00202");
                            }
                            else if (!ErrorCheck.IsBetweenValue(entity.KeywordMaxCpc, 1L, 50000L))
                            {
                                // The message carries its bounds as "V00210|1|50000".
                                SetValueErrorInformation(entity, "keywordMaxCpc", $"V00210|{1L}|{50000L}");
                            }

                            if (!ErrorCheck.IsNullOrEmpty(entity.BidMultiplier))
                            {
                                // BidMultiplier is a double, so it is parsed from its string form.
                                // A value such as 20.0 prints as "20" and parses. A value such as
                                // 1.5 prints as "1.5", fails the parse and throws.
                                var bidMultiplier = 0;

                                //数値を取得
                                if (!Int32.TryParse(entity.BidMultiplier.ToString(), out bidMultiplier))
                                {
                                    // Throwing here faults the whole value task rather than
                                    // recording a validation error. The finally block still
                                    // completes the output queue.
                                    throw new System.ArgumentException("広告グループ入札価格調整率に半角数値以外が設定");
                                }

                                //範囲チェック -90 <= X <= 900
                                if ((bidMultiplier != CNST_BID_MULTIPLIER_NOUSE) &&
                                    !ErrorCheck.IsBetweenValue(bidMultiplier, -90L, 900L))
                                {
                                    // The message becomes "V00317|-100|-90|900". Example: -95 and
                                    // 901 are flagged, while -100 and 900 are not flagged.
                                    string message = String.Format("V00317|{0}|{1}|{2}", CNST_BID_MULTIPLIER_NOUSE, -90, 900);
                                    // The error is recorded under the "bidMultiplier" field, the
                                    // same field that the campaign relation check uses for the
                                    // mobile multiplier.
                                    SetValueErrorInformation(entity, "bidMultiplier", message);
                                }
                            }

                            // The tablet check mirrors the bid multiplier check, but
                            // TabletBidMultiplier is an Int64.
                            if (!ErrorCheck.IsNullOrEmpty(entity.TabletBidMultiplier))
                            {
                                // For an Int64 the parse fails only when the value lies outside
                                // the Int32 range, for example 3000000000.
                                var bidMultiplier = 0;

                                //数値を取得
                                if (!Int32.TryParse(entity.TabletBidMultiplier.ToString(), out bidMultiplier))
                                {
                                    // An out-of-range value throws and faults the value task, just
                                    // as a fractional BidMultiplier does above.
                                    throw new System.ArgumentException("広告グループ入札価格調整率に半角数値以外が設定");
                                }

                                //範囲チェック -90 <= X <= 900
                                if ((bidMultiplier != CNST_BID_MULTIPLIER_NOUSE) &&
                                    !ErrorCheck.IsBetweenValue(bidMultiplier, -90L, 900L))
                                {
                                    // The sentinel and the bounds are the same as for the mobile
                                    // multiplier, so the message has the same text.
                                    string message = String.Format("V00317|{0}|{1}|{2}", CNST_BID_MULTIPLIER_NOUSE, -90, 900);
                                    // Only the field name differs from the mobile case.
                                    SetValueErrorInformation(entity, "tabletBidMultiplier", message);
                                }
                            }

                            // The desktop check follows the same steps as the tablet check, with
                            // DesktopBidMultiplier as an Int64.
                            if (!ErrorCheck.IsNullOrEmpty(entity.DesktopBidMultiplier))
                            {
                                var bidMultiplier = 0;

                                //数値を取得
                                if (!Int32.TryParse(entity.DesktopBidMultiplier.ToString(), out bidMultiplier))
                                {
                                    // Again, the value task is faulted rather than an error being
                                    // recorded.
                                    throw new System.ArgumentException("広告グループ入札価格調整率に半角数値以外が設定");
                                }

                                //範囲チェック -90 <= X <= 900
                                if ((bidMultiplier != CNST_BID_MULTIPLIER_NOUSE) &&
                                    !ErrorCheck.IsBetweenValue(bidMultiplier, -90L, 900L))
                                {
                                    // The message text is identical to the other two multiplier
                                    // checks.
                                    string message = String.Format("V00317|{0}|{1}|{2}", CNST_BID_MULTIPLIER_NOUSE, -90, 900);
                                    SetValueErrorInformation(entity, "desktopBidMultiplier", message);
                                }
                            }

                            //広告配信最適化ステータスチェック
                            if (ErrorCheck.IsNullOrEmpty(entity.AdServingOptimizationStatus))
                            {
                                // Only the ad group's own status is required here. The default ad
                                // group status read into the DTO is not checked in this method.
                                SetValueErrorInformation(entity, "adServingOptimizationStatusForAdGroup", "V00202");
                            }
                            // A count of 50 labels is allowed, and 51 or more records an error.
                            // The count excludes label associations whose shape is DELETED.
                            if (50 < entity.LabelAssociationsCount)
                            {
                                // The message becomes "V00538|50". Example: 51 non-deleted label
                                // associations record this error.
                                string message = String.Format("V00538|{0}", 50);
                                SetValueErrorInformation(entity, "labelNames", message);
                            }

                            // A row with errors is still forwarded, so the relationship checks run
                            // on it as well.
                            output.Add(entity);
                        }

                    }
                }
                finally
                {
                    //在庫データがないことを通知
                    output.CompleteAdding();
                    // Any remaining input is drained so the reader loop never blocks on Add.
                    foreach (var rest in input.GetConsumingEnumerable()) { }
                }
            }));

            // The queue is returned at once while the task keeps filling it, and the caller hands
            // it straight to ValidateEntityRelationship.
            return output;
        }

        /// <summary>
        /// 項目の値の関連チェックを行います。
        /// </summary>
        /// <param name="input">検査対象のエンティティデータ</param>
        protected override void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This task has no try/finally. It ends when the value task's finally block completes
            // its input queue.
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // IsCompleted turns true only after the value stage has completed the queue and
                // this task has taken every item.
                while (!input.IsCompleted)
                {
                    // Deleted rows reach this point too, since the value stage forwards them
                    // unchecked.
                    AdGroupEntitiesDTO entity = null;

                    // Take can still throw when the queue completes after the IsCompleted check.
                    // The continue then re-tests the loop condition, and the loop exits.
                    try
                    {
                        //入力データを取得
                        entity = input.Take() as AdGroupEntitiesDTO;
                    }
                    catch (InvalidOperationException)
                    {
                        //在庫データがない場合は、ループ終了。
                        continue;
                    }

                    // When a row has no campaign, all relationship checks are skipped for that
                    // row, because they depend on the campaign's settings.
                    if (entity.CampaignId == 0)
                    {
                        // A CampaignId of 0 records the error under "campaignName", even for a
                        // deleted row.
                        SetValueErrorInformation(entity, "campaignName", "V00202");
                        // The continue also skips the bid multiplier checks further down.
                        continue;
                    }

                    // CPCチェック
                    var targetCpc = 1 + "_" + entity.CampaignId;
                    // The cache key is "1_" followed by the campaign id, for example "1_12345".
                    // Every ad group of the same campaign reuses one lookup.
                    EntityRelationCheckDTO campaignCustomCheck;
                    // Campaign settings are fetched once per campaign and then cached. Only this
                    // single task touches these dictionaries.
                    if (cpcCheckedCampaignIdKeyword.ContainsKey(targetCpc))
                    {
                        // A cache hit avoids another database query for the same campaign.
                        campaignCustomCheck = cpcCheckedCampaignIdKeyword[targetCpc];
                    }
                    else
                    {
                        // The lookup result is stored even when it describes a deleted campaign.
                        // The shape is tested at each use.
                        campaignCustomCheck = GetCampaignLowerMaxCpc(entity.CampaignId);
                        // Only this task writes the dictionary, so a plain Add cannot race with
                        // another writer.
                        cpcCheckedCampaignIdKeyword.Add(targetCpc, campaignCustomCheck);
                    }

                    // 新規広告グループのKW最大CPCが、キャンペーンのKW最大CPCより大きな値を設定した場合
                    if (campaignCustomCheck.CampaignShape != ComponentShape.DELETED &&
                        entity.ComponentShape != ComponentShape.DELETED && entity.KeywordMaxCpc != null &&
                        campaignCustomCheck.CampaignAmount < entity.KeywordMaxCpc)
                    {
                        // The error needs a non-deleted campaign, a non-deleted ad group and a set
                        // CPC that is strictly greater. Example: a campaign amount of 100 with an
                        // ad group value of 150 is flagged, while 100 with 100 is not.
                        SetCPCErrorInformation(entity, campaignCustomCheck, "keywordMaxCpc", "V00301");
                    }

                    // 移動体・Androidのアプリキャンペーンの下にある、
                    // 広告グループの<トラッキングテンプレートURL>は設定不可。
                    if(campaignCustomCheck.CampaignType ==  CampaignType.MOBILE_APP && campaignCustomCheck.CampaignAppStore == AppStore.ANDROID)
                    {
                        // Under an Android mobile app campaign, any tracking URL is an error, and
                        // none of the format checks below run.
                        if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                        {
                            // nameof yields "TrackingURL", which is the field name recorded here.
                            SetValueErrorInformation(entity, nameof(entity.TrackingURL), "V00207|{0}");
                        }
                    }
                    // ①	正規表現異常チェック（パターン2）
                    // 広告グループに入力されたトラッキングテンプレートURLで正規表現異常チェック
                    else if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                    {
                        //特殊文字のチェック
                        CheckContorolCharacter(entity, nameof(entity.TrackingURL), entity.TrackingURL);

                        //バイト数チェック
                        if (!ErrorCheck.MaxCharCheckByByte3(entity.TrackingURL, 1024))
                        {
                            // The message becomes "V00488|1024". The character and pattern checks
                            // below still run after a length error.
                            string message = String.Format("V00488|{0}", 1024);
                            SetValueErrorInformation(entity, nameof(entity.TrackingURL), message);
                        }

                        //TrackingURLの文字チェック
                        var targetStrings = Common.CharacterErrorCheck.CheckTrackingURLCharacter(entity.TrackingURL);
                        // Each string returned by the character check is recorded as its own
                        // error.
                        foreach (var targetString in targetStrings)
                        {
                            // A URL can collect several errors on the same field from this loop.
                            SetValueErrorInformation(entity, nameof(entity.TrackingURL), targetString);
                        }

                        // The second argument selects the list of allowed tracking parameters: 1
                        // is used here for the tracking URL, and 0 is used below for custom
                        // parameters.
                        var whiteLists = ErrorCheck.GetValueTrackWhiteList(ComponentType.AD_GROUP, 1);
                        //パターンチェック
                        var results = ErrorCheck.checkValueTrackPattern(entity.TrackingURL, whiteLists);
                        // The tracking URL is checked against list 1, and each mismatch is
                        // recorded separately.
                        foreach (var result in results)
                        {
                            SetValueErrorInformation(entity, nameof(entity.TrackingURL), result);
                        }

                        // This check runs for every non-empty tracking URL outside Android mobile
                        // app campaigns, regardless of earlier errors.
                        if (!ErrorCheck.ContainsSpecificWordsInTrackingUrl(entity.TrackingURL))
                        {
                            //「{param}」が記述されていません
                            SetValueErrorInformation(entity, "trackingURL", "V00480");
                        }
                    }

                    // 移動体・Androidのアプリキャンペーンの下にある、
                    // 広告グループの<追加パラメータ>は設定不可。
                    if (campaignCustomCheck.CampaignType == CampaignType.MOBILE_APP && campaignCustomCheck.CampaignAppStore == AppStore.ANDROID)
                    {
                        // Android mobile app campaigns reject any custom parameters, just as they
                        // reject tracking URLs.
                        if (!ErrorCheck.IsNullOrEmpty(entity.CustomParameters))
                        {
                            // The field name recorded is "CustomParameters", taken from nameof.
                            SetValueErrorInformation(entity, nameof(entity.CustomParameters), "V00207|{0}");
                        }
                    }
                    // 広告グループに入力された追加パラメータで正規表現異常チェック
                    else if (!ErrorCheck.IsNullOrEmpty(entity.CustomParameters))
                    {
                        //広告グループURL特殊文字禁止チェック
                        CheckContorolCharacter(entity, nameof(entity.CustomParameters), entity.CustomParameters);

                        //追加パラメータの書式チェック
                        var results = ErrorCheck.checkCustomParametersStyle(entity.CustomParameters);
                        // Format errors do not stop the pattern check below, so both kinds of
                        // error can be recorded.
                        foreach (var result in results)
                        {
                            SetValueErrorInformation(entity, nameof(entity.CustomParameters), result);
                        }

                        // List 0 is used for custom parameters, and it is separate from the
                        // tracking URL list.
                        var whiteLists = ErrorCheck.GetValueTrackWhiteList(ComponentType.AD_GROUP, 0);
                        //正規表現チェック
                        results = ErrorCheck.checkValueTrackPattern(entity.CustomParameters, whiteLists);
                        // Each pattern mismatch is recorded as its own error on CustomParameters.
                        foreach (var result in results)
                        {
                            SetValueErrorInformation(entity, nameof(entity.CustomParameters), result);
                        }
                    }


                    // When all three multipliers are null, there is nothing to compare, so the
                    // campaign bid lookup is skipped for this row.
                    if (entity.BidMultiplier == null &&
                        entity.TabletBidMultiplier == null &&
                        entity.DesktopBidMultiplier == null)
                    {
                        // Skipping here avoids the campaign bid query for ad groups that set no
                        // multiplier.
                        continue;
                    }

                    // BidCheck
                    EntityRelationCheckDTO campaignBidCheck;
                    // The same key string is used here, but it indexes a separate dictionary, so
                    // the CPC cache and the bid cache do not collide.
                    if (bidCheckedCampaignId.ContainsKey(targetCpc))
                    {
                        campaignBidCheck = bidCheckedCampaignId[targetCpc];
                    }
                    else
                    {
                        // The bid settings are fetched once per campaign, and only when some ad
                        // group in that campaign sets a multiplier.
                        campaignBidCheck = GetCampaignLowerBidMultiplier(entity.CampaignId);
                        bidCheckedCampaignId.Add(targetCpc, campaignBidCheck);
                    }

                    // A deleted campaign or a deleted ad group skips all three device comparisons.
                    if (campaignBidCheck.CampaignShape != ComponentShape.DELETED &&
                        entity.ComponentShape != ComponentShape.DELETED)
                    {
                        //キャンペーンのモバイル入札価格調整率が未使用の場合、広告グループ側の設定はエラー
                        if (campaignBidCheck.CampaignSpBidMultiplier == CNST_BID_MULTIPLIER_NOUSE && entity.BidMultiplier != null)
                        {
                            // The campaign's mobile multiplier pairs with the ad group's
                            // bidMultiplier. Example: a campaign value of -100 and an ad group
                            // value of 20 record V00513. An ad group value of -100 is flagged too,
                            // since only null passes.
                            SetCPCErrorInformation(entity, campaignBidCheck, "bidMultiplier", "V00513");
                        }

                        //キャンペーンのタブレット入札価格調整率が未使用の場合、広告グループ側の設定はエラー
                        if (campaignBidCheck.CampaignTbBidMultiplier == CNST_BID_MULTIPLIER_NOUSE && entity.TabletBidMultiplier != null)
                        {
                            // The campaign tablet multiplier pairs with the ad group
                            // tabletBidMultiplier.
                            SetCPCErrorInformation(entity, campaignBidCheck, "tabletBidMultiplier", "V00513");
                        }

                        //キャンペーンのパソコン入札価格調整率が未使用の場合、広告グループ側の設定はエラー
                        if (campaignBidCheck.CampaignPcBidMultiplier == CNST_BID_MULTIPLIER_NOUSE && entity.DesktopBidMultiplier != null)
                        {
                            // The campaign PC multiplier pairs with the ad group
                            // desktopBidMultiplier.
                            SetCPCErrorInformation(entity, campaignBidCheck, "desktopBidMultiplier", "V00513");
                        }
                    }
                }
            }));
        }
    }
}
