/*
 * Checks campaign rows for one account through a producer-consumer pipeline of three bounded
 * queues. StartEntityValidationCheck creates the head queue and chains ValidateEntityValues,
 * ValidateEntityData and ValidateEntityRelationship as background tasks, each taking from the
 * previous stage's queue. It then reads the targeted CampaignEntities rows in batches of up to 800
 * IDs and feeds them in as CampaignEntitiesDTO objects. The first two stages record per-row errors
 * through the inherited Set…ErrorInformation helpers and pass every row on, while the last stage
 * checks campaigns against their lower entities. Once the head queue is completed and every task
 * has finished, the method runs duplicate-error removal, the campaign name duplicate check and the
 * dependency checks, then completes and disposes the validation DB manager.
 */
namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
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

    /// <summary>
    /// キャンペーンエンティティのチェック処理
    /// </summary>
    public class CampaignEntitiesCheck : AbstractValidationCheck
    {
        // ビッドマルチプライヤー補正未使用時CCV値
        private const long CNST_BID_MULTIPLIER_NOUSE = -100;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">コネクション</param>
        /// <param name="trans">トランザクション</param>
        /// <param name="accountId">アカウントID</param>
        public CampaignEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // The component type is set before the manager is built because the
            // ValidationDBManager on the next line receives it, and the later manager calls in
            // this class pass it back as well.
            this.componentType = ComponentType.CAMPAIGN;
            // The manager works on the inherited validation connection and transaction;
            // StartEntityValidationCheck completes and disposes it in its finally block.
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        #region バリデーションチェック処理
        /// <summary>
        /// エンティティ情報のバリデーションチェック
        /// </summary>
        /// <param name="validTarget">バリデーションチェック対象リスト</param>
        /// <returns>true:成功、false:失敗</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // Declared outside the try so the finally block can reach the head queue; it stays
            // null only if the queue was never created.
            BlockingCollection<AbstractEntitiesDTO> bcValue = null;
            // The try exists so the finally block runs on every exit; the catch only rethrows, so
            // an exception from reading, date parsing or a manager call still reaches the caller,
            // but only after the queues are completed and the manager is disposed.
            try
            {
                // エンティティチェックキューの取得
                BlockingCollection<AbstractEntitiesDTO> bcAbsDto = new BlockingCollection<AbstractEntitiesDTO>(100);
                // bcValue keeps the head queue because bcAbsDto is reassigned to each stage's
                // output on the next lines, while the reader loop must add to the head. The head
                // holds at most 100 rows, so the three stage tasks are started before any row is
                // added; without a running consumer, Add would block for good at the 101st row.
                bcValue = bcAbsDto;

                // データベースを検索し、入力値の検証を実施する
                bcAbsDto = ValidateEntityValues(bcAbsDto);

                // データベースを検索し、データの検証を実施する
                bcAbsDto = ValidateEntityData(bcAbsDto);

                // データベースを検索し、項目間の整合性を検証する
                ValidateEntityRelationship(validTarget, bcAbsDto);

                // チェック対象リスト数が上限以下の場合は、チェック対象エンティティIDの数だけパラメータにIDを設定する
                int paramMaxCnt = 800;
                // The statement gets one "?" placeholder per ID in a batch, capped at 800; with
                // fewer targets the count shrinks to the target count, e.g. 250 targets give 250
                // placeholders and one batch. With zero targets the batch loop never runs, no
                // query executes, and the stages only see an empty queue that is completed below.
                if (validTarget.Count < 800)
                {
                    // From here on paramMaxCnt is both the placeholder count and the batch size.
                    paramMaxCnt = validTarget.Count;
                }

                // The read runs on a clone of the inherited connection, disposed together with the
                // command at the end of this block; the follow-up checks after the batch loop also
                // run inside this block.
                using (var validateConn_clone = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand command = validateConn_clone.CreateCommand())
                {
                    // チェック対象のエンティティデータを取得するSQLを作成する（１レコードずつ検証するために）
                    var sql = string.Format(@"
                    SELECT 
                        ca.id,
                        ca.accountId,
                        ca.campaignId,
                        ca.campaignName,
                        ca.startDate,
                        ca.endDate,
                        ca.amount,
                        ca.shape,
                        ca.status,
                        ca.dlStartDate,
                        ca.dlEndDate,
                        ca.bidMultiplier,
                        ca.networkCoverageType,
                        ca.errorBit,
                        ca.campaignType,
                        ca.appStore,
                        ca.appId,
                        ca.trackingUrl,
                        ca.customParameters,
                        ca.biddingStrategyType,
                        ca.biddingStrategyId,
                        bs.biddingStrategyName,
                        ca.dlBiddingStrategyType,
                        ca.positiveGeoTargetType,
                        ca.adServingOptimizationStatus,
                        ca.tabletBidMultiplier,
                        ca.desktopBidMultiplier,
                        ca.pageFeedIds,
                        (
                            SELECT count(*) FROM LabelAssociations la
                            WHERE la.entityId = ca.campaignId
                            AND la.componentType = {0}
                            AND la.shape <> {1}
                        ) AS labelAssociationsCount,
                        ca.standardBidCeiling,
                        ca.targetCpa,
                        ca.targetRoas
                    FROM 
                        CampaignEntities ca
                    LEFT JOIN 
                        BiddingStrategy bs ON
                            bs.biddingStrategyType = ca.biddingStrategyType
                        AND bs.biddingStrategyId = ca.biddingStrategyId
                    WHERE
                        campaignId IN ({2});", (int)ComponentType.CAMPAIGN, (int)ComponentShape.DELETED, string.Join(",", Enumerable.Repeat("?", paramMaxCnt).ToArray()));
                    // Only the IDs are bound as parameters; the component type and the deleted
                    // shape are formatted into the label-count subquery as integer literals, and
                    // the IN list is made of the joined placeholders.
                    command.CommandText = sql;

                    // The parameter objects are created once and reused for every batch; only
                    // their values change between batches.
                    for (int i = 0; i < paramMaxCnt; i++)
                    {
                        // Each parameter is created without a value; the batch loop sets every one
                        // of them before each query.
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    // idCnt walks validTarget across all batches and is never reset, so each batch
                    // starts where the previous one stopped. Example: 1700 targets with 800
                    // placeholders give three batches covering indexes 0–799, 800–1599 and
                    // 1600–1699.
                    int idCnt = 0;
                    // The outer loop runs once per batch until every target has been bound.
                    while (idCnt < validTarget.Count)
                    {
                        // checkIdList holds only the distinct non-null campaign IDs of this batch;
                        // it drives the error cleanup below, while the parameters themselves may
                        // still carry duplicates or nulls.
                        List<long> checkIdList = new List<long>();

                        // The placeholder index restarts at zero for every batch, unlike idCnt.
                        int commandParamIndex = 0;
                        // The loop stops when the targets run out or every placeholder is filled,
                        // whichever comes first.
                        for (; idCnt < validTarget.Count && commandParamIndex < paramMaxCnt; idCnt++, commandParamIndex++)
                        {
                            // Targets are read by index so the position carries over between
                            // batches.
                            ValidTargetDTO iValidTarget = validTarget[idCnt];
                            // A target without a campaign ID binds a null value, and a null in an
                            // IN list matches no row.
                            command.Parameters[commandParamIndex].Value = iValidTarget.CampaignId;
                            // The Contains test keeps repeated IDs in a batch to one entry in
                            // checkIdList; a repeated ID still fills its own parameter, but the IN
                            // clause returns each matching row only once.
                            if (iValidTarget.CampaignId.HasValue && !checkIdList.Contains(iValidTarget.CampaignId.Value))
                            {
                                // This list is rebuilt for every batch, so cleanup runs per batch.
                                checkIdList.Add(iValidTarget.CampaignId.Value);
                            }
                        }

                        // In a short final batch the unused placeholders are set to null; without
                        // this they would keep the previous batch's IDs, and those campaigns would
                        // be read and queued a second time. Example: in the third batch above,
                        // placeholders 100–799 are nulled.
                        for (; commandParamIndex < paramMaxCnt; commandParamIndex++)
                        {
                            // Setting null rather than removing the parameter keeps the count
                            // equal to the placeholders in the SQL text.
                            command.Parameters[commandParamIndex].Value = null;
                        }

                        // チェック対象のエラー情報および項目間の整合性チェックエラー情報を取得した内容から削除し、整合性ステータスを0に変更する
                        validationDBManager.RemoveSingleErrorInformation(componentType, checkIdList);
                        // The cleanup for this batch runs before its rows are read and queued, so
                        // it comes before any check the stages run on those rows.
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, checkIdList);
                        // The campaign-specific cleanup calls take the same distinct ID list as
                        // the general ones above.
                        validationDBManager.RemoveCampaignRelationInformation(componentType, checkIdList);
                        // Like the calls above, this takes only the distinct IDs of the current
                        // batch.
                        validationDBManager.UpdateCampaignLowerRelationErrorStatus(checkIdList);

                        // Each row becomes one DTO pushed into the head queue; Add blocks while
                        // 100 rows are waiting, which paces this loop to the first stage.
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // エンティティデータを取得する
                            while (reader.Read())
                            {
                                // Ordinals follow the SELECT list order, so adding or reordering
                                // columns means changing these indexes. Date columns are strings
                                // parsed with the yyyyMMdd pattern: null or empty gives a null
                                // date, and text that does not fit throws FormatException, which
                                // leaves the method through the finally block.
                                // LabelAssociationsCount falls back to 0 instead of null.
                                var entityDto = new CampaignEntitiesDTO
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt32(1),
                                    CampaignId = reader.GetInt64(2),
                                    CampaignName = reader.IsDBNull(3) ? null : reader.GetString(3),
                                    StartDate =
                                    reader.IsDBNull(4) || ErrorCheck.IsNullOrEmpty(reader.GetString(4)) ? (DateTime?)null :
                                    DateTime.ParseExact(reader.GetString(4), "yyyyMMdd", null),
                                    EndDate =
                                    reader.IsDBNull(5) || ErrorCheck.IsNullOrEmpty(reader.GetString(5)) ? (DateTime?)null :
                                    DateTime.ParseExact(reader.GetString(5), "yyyyMMdd", null),
                                    Amount = reader.IsDBNull(6) ? (int?)null : reader.GetInt32(6),
                                    ComponentShape = reader.IsDBNull(7) ? (ComponentShape?)null : (ComponentShape)reader.GetInt32(7),
                                    ComponentStatus = reader.IsDBNull(8) ? (ComponentStatus?)null : (ComponentStatus)reader.GetInt32(8),
                                    DlStartDate =
                                    reader.IsDBNull(9) || ErrorCheck.IsNullOrEmpty(reader.GetString(9)) ? (DateTime?)null :
                                    DateTime.ParseExact(reader.GetString(9), "yyyyMMdd", null),
                                    DlEndDate =
                                    reader.IsDBNull(10) || ErrorCheck.IsNullOrEmpty(reader.GetString(10)) ? (DateTime?)null :
                                    DateTime.ParseExact(reader.GetString(10), "yyyyMMdd", null),
                                    BidMultiplier = reader.IsDBNull(11) ? (decimal?)null : (decimal)reader.GetValue(11),
                                    NetworkCoverageType = reader.IsDBNull(12) ? (int?)null : reader.GetInt32(12),
                                    ErrorBit = reader.IsDBNull(13) ? (int?)null : reader.GetInt32(13),
                                    CampaignType = reader.IsDBNull(14) ? (int?)null : reader.GetInt32(14),
                                    AppStore = reader.IsDBNull(15) ? (int?)null : reader.GetInt32(15),
                                    AppId = reader.IsDBNull(16) ? null : reader.GetString(16),
                                    TrackingURL = reader.IsDBNull(17) ? null : reader.GetString(17),
                                    CustomParameters = reader.IsDBNull(18) ? null : reader.GetString(18),
                                    BiddingStrategyType = reader.IsDBNull(19) ? (int?)null : reader.GetInt32(19),
                                    BiddingStrategyId = reader.IsDBNull(20) ? (int?)null : reader.GetInt32(20),
                                    BiddingStrategyName = reader.IsDBNull(21) ? null : reader.GetString(21),
                                    DlBiddingStrategyType = reader.IsDBNull(22) ? (int?)null : reader.GetInt32(22),
                                    PositiveGeoTargetType = reader.IsDBNull(23) ? (int?)null : reader.GetInt32(23),
                                    AdServingOptimizationStatus = reader.IsDBNull(24) ? (int?)null : reader.GetInt32(24),
                                    TabletBidMultiplier = reader.IsDBNull(25) ? (long?)null : reader.GetInt64(25),
                                    DesktopBidMultiplier = reader.IsDBNull(26) ? (long?)null : reader.GetInt64(26),
                                    PageFeedIds = reader.IsDBNull(27) ? null : reader.GetString(27),
                                    // ラベル関連付け数を取得する
                                    LabelAssociationsCount = reader.IsDBNull(28) ? 0 : reader.GetInt32(28),
                                    StandardBidCeiling = reader.IsDBNull(29) ? (long?)null : reader.GetInt64(29),
                                    TargetCpa = reader.IsDBNull(30) ? (long?)null : reader.GetInt64(30),
                                    TargetRoas = reader.IsDBNull(31) ? (long?)null : reader.GetInt32(31),
                                };

                                // キューにAdd
                                bcValue.Add(entityDto);
                            }
                        }
                    }

                    // キューの終了
                    bcValue.CompleteAdding();

                    // 入力値の検証チェック処理、データの検証チェック処理、項目間の整合性チェック処理終了待機
                    Task.WaitAll(validationTasks.ToArray());

                    // 同一項目内でのエラーチェック情報が重複するデータを削除する
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);

                    // キャンペーン名の重複チェック
                    CheckCampaignNameDuplicate();

                    // 検索対象とされる全エンティティを取得
                    var entityList = GetAllCampaignId(validTarget);

                    // 依存関係テーブルの削除
                    validationDBManager.RemoveCampaignDependent(componentType, entityList);

                    // キャンペーンの整合性エラーチェックを設定する
                    ValidateCampaignErrorDepended(entityList);
                }
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
            finally
            {
                // 先頭キューの完了
                if (bcValue != null)
                {
                    // On the error path this is the only completion of the head queue; it lets the
                    // first stage's loop end, the first two stages then complete their own outputs
                    // in their finally blocks, and that ends the third stage's loop. On the normal
                    // path the queue is already completed and this second call has no effect.
                    bcValue.CompleteAdding();
                }

                // キューの完了
                validationDBManager.CompleteAdding();

                // バリデーションDBマネージャのdispose
                validationDBManager.Dispose();
            }

            // The result is true whenever the method returns; failures arrive only as exceptions,
            // and problems found in the data are stored as error records, not reported through
            // this value.
            return true;
        }
        #endregion

        /// <summary>
        /// キャンペーン名（タイトル）の重複チェック（当該エンティティ＋Editor編集対象の上記以外エンティティ間）
        /// </summary>
        public void CheckCampaignNameDuplicate()
        {
            // Called from StartEntityValidationCheck after the stage tasks finish. It scans every
            // row in CampaignEntities, not just the targets, and flags a row when another row with
            // a different campaignId has the same name and neither row has shape 2.
            using (var validateConn_clone = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand command = validateConn_clone.CreateCommand())
            {
                // EXISTS yields each matching outer row once, however many other rows share its
                // name. Example: three campaigns named alike each come back once and each is
                // flagged. A null name never equals anything in SQL, so null names are never
                // flagged here.
                var sql = @"
                    SELECT
                        CMP.accountId,
                        CMP.campaignId,
                        CMP.id
                    FROM CampaignEntities AS CMP
                    WHERE
                        EXISTS (
                            SELECT campaignId 
                            FROM CampaignEntities AS CAMP 
                            WHERE CAMP.campaignName = CMP.campaignName 
                                AND CAMP.campaignId <> CMP.campaignId 
                                AND CAMP.shape <> 2
                                AND CMP.shape <> 2
                        );";

                // The statement takes no parameters.
                command.CommandText = sql;
                // The reader is read to its end while the cloned connection is still open inside
                // the using block.
                SQLiteDataReader reader = command.ExecuteReader();

                // Every returned row produces one duplicate error.
                while (reader.Read())
                {
                    // Only the account, campaign ID and row ID are read, since those are all the
                    // error record needs to identify the row.
                    var entityDto = new CampaignEntitiesDTO
                    {
                        AccountId = reader.GetInt64(0),
                        CampaignId = reader.GetInt64(1),
                        RowId = reader.GetInt32(2),
                    };

                    // Each flagged row gets V00204 on the campaign name property through the
                    // duplicate-error helper, not the per-value one.
                    SetDuplicateErrorInformation(entityDto, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NAME, ErrorMassages.V00204);
                }
            }
        }

        /// <summary>
        /// エンティティ情報に対する入力値の検証
        /// </summary>
        /// <param name="input">BlockingCollection</param>
        /// <returns>BlockingCollection</returns>
        /// <remarks>
        /// ※validateTaskが実行する
        /// </remarks>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // チェック結果を受け取るキュー
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // 入力チェックを行うバリデーションタスク（各ビルダー（文字数など））
            validationTasks.Add(
                Task.Factory.StartNew(() =>
                {
                    // エンティティチェックキューの取得
                    int paramMinus100 = -100;
                    // First stage: it takes rows from the head queue, runs the single-field checks
                    // and forwards every row, with or without errors, to the returned queue that
                    // ValidateEntityData consumes. The method itself returns at once; the work
                    // runs in the task added to validationTasks. paramMinus100 has the same value
                    // as CNST_BID_MULTIPLIER_NOUSE and marks a bid multiplier as not used. The
                    // finally block completes the output queue even when a check throws, so the
                    // next stage's loop can still end.
                    try
                    {
                        // IsCompleted becomes true only once adding is completed and the queue is
                        // empty, so rows still buffered are drained before the loop ends.
                        while (!input.IsCompleted)
                        {
                            // Declared before the try so the catch can skip the rest of the
                            // iteration.
                            CampaignEntitiesDTO data;
                            // The try wraps only Take so that a check failure below is not
                            // mistaken for an empty completed queue.
                            try
                            {
                                // Between the IsCompleted test and Take the producer may complete
                                // the queue; Take then throws InvalidOperationException, the catch
                                // continues, and the next IsCompleted test ends the loop. The as
                                // cast yields null for any DTO that is not a CampaignEntitiesDTO.
                                data = input.Take() as CampaignEntitiesDTO;
                            }
                            catch (InvalidOperationException)
                            {
                                // 空キューからのTake対策
                                continue;
                            }

                            // エンティティデータの操作区分が「削除」の場合、以降の検証を行わない
                            if (data.ComponentShape == ComponentShape.DELETED)
                            {
                                // Deleted rows are forwarded unchecked so the later stages still
                                // receive them.
                                output.Add(data);
                                // Skips every value check below for this row.
                                continue;
                            }

                            // 入力値の検証

                            // キャンペーン名
                            CheckContorolCharacter(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NAME, data.CampaignName);
                            // The control-character check above runs for every name, but only the
                            // first failing rule below is reported: required, then the 128 limit
                            // measured by ErrorCheck.MaxCharCheckByByte3, then whitespace only.
                            if (ErrorCheck.IsNullOrEmpty(data.CampaignName))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NAME, ErrorMassages.V00202);
                            }
                            else if (!ErrorCheck.MaxCharCheckByByte3(data.CampaignName, Constants.MAX_LENGTH_128))
                            {
                                // 文字列最大長エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NAME, string.Format(ErrorMassages.V00535, Constants.MAX_LENGTH_128));
                            }
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(data.CampaignName))
                            {
                                // 空白エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NAME, ErrorMassages.V00214);
                            }

                            // 1日の上限額
                            if (ErrorCheck.IsNullOrEmpty(data.Amount))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, ErrorMassages.V00202);
                            }
                            else if (!ErrorCheck.IsBetweenValue(data.Amount, ValidateValueConstants.AMOUNT_MIN_VALUE, ValidateValueConstants.AMOUNT_MAX_VALUE))
                            {
                                // An amount outside AMOUNT_MIN_VALUE..AMOUNT_MAX_VALUE gets V00210
                                // with both bounds; the unit check below runs only for in-range
                                // amounts and sets V00211 when ErrorCheck.IsValueUnit returns
                                // true.
                                string errorMessage = string.Format(ErrorMassages.V00210, ValidateValueConstants.AMOUNT_MIN_VALUE, ValidateValueConstants.AMOUNT_MAX_VALUE);
                                // The formatted range message is stored on the amount property.
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, errorMessage);
                            }
                            else if (ErrorCheck.IsValueUnit(data.Amount, ValidateValueConstants.AMOUNT_UNIT_VALUE))
                            {
                                // 指定単位の整数倍エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, ErrorMassages.V00211);
                            }

                            // 配信開始日
                            if (ErrorCheck.IsNullOrEmpty(data.StartDate))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_STARTDATE, ErrorMassages.V00202);
                            }
                            else
                            {
                                // The past-date rule applies when there is no downloaded start
                                // date or the start date differs from it, so an unchanged
                                // downloaded start date that now lies in the past is accepted.
                                // Example: downloaded and current start both a week ago gives no
                                // error; a new start of yesterday gives V00213.
                                if (data.DlStartDate == null
                                    || data.StartDate.Value.Date != data.DlStartDate.Value.Date)
                                {
                                    // 過去日付の変更エラー
                                    if (data.StartDate.Value.Date < DateTime.Now.Date)
                                    {
                                        // 過去日付誤りエラー
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_STARTDATE, ErrorMassages.V00213);
                                    }
                                }

                                // 日付の変更誤りエラー
                                if (data.DlStartDate != null
                                    && data.StartDate.Value.Date != data.DlStartDate.Value.Date)
                                {
                                    // Changing a downloaded start date that is today or earlier is
                                    // rejected with V00491 even when the new date lies in the
                                    // future. Example: downloaded start yesterday, new start next
                                    // week: the past check above passes and this one fires.
                                    if (data.DlStartDate.Value.Date <= DateTime.Now.Date)
                                    {
                                        // Both start date errors can be set for the same row when
                                        // a begun start date is moved to another past day.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_STARTDATE, ErrorMassages.V00491);
                                    }
                                }
                            }

                            // The end date is optional; a null end date skips every end date check
                            // in this stage.
                            if (!ErrorCheck.IsNullOrEmpty(data.EndDate))
                            {
                                // As with the start date, an unchanged downloaded end date is not
                                // checked; a new or changed one must be today or later and not
                                // after the fixed upper bound, and both failures use V00213.
                                if (data.DlEndDate == null
                                    || data.EndDate.Value.Date != data.DlEndDate.Value.Date)
                                {
                                    // 過去日付の変更エラー
                                    if (data.EndDate.Value.Date < DateTime.Now.Date)
                                    {
                                        // 過去日付誤りエラー
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_ENDDATE, ErrorMassages.V00213);
                                    }
                                    else if (data.EndDate.Value.Date > new DateTime(2037, 12, 31).Date)
                                    {
                                        // 日付上限超過エラー
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_ENDDATE, ErrorMassages.V00213);
                                    }
                                }
                            }

                            // ビッドマルチプライヤー
                            if (!ErrorCheck.IsNullOrEmpty(data.BidMultiplier))
                            {
                                // A bid multiplier of -100 is accepted as not used even though it
                                // lies outside BIDMULTI_MIN_VALUE_NOUSE..BIDMULTI_MAX_VALUE_NOUSE;
                                // any other value must fall in that range, and a null value skips
                                // the check.
                                if (data.BidMultiplier != paramMinus100
                                        && !ErrorCheck.IsBetweenValue(data.BidMultiplier, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE))
                                {
                                    // The message receives the not-used value followed by both
                                    // range bounds.
                                    string errorMessage = string.Format(ErrorMassages.V00317, paramMinus100, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE);
                                    // The error goes on the campaign's bid multiplier property.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDMUL, errorMessage);
                                }
                            }

                            // ビッドマルチプライヤーPC調整
                            if (!ErrorCheck.IsNullOrEmpty(data.TabletBidMultiplier))
                            {
                                // The tablet multiplier follows the same rule, compared with the
                                // long constant CNST_BID_MULTIPLIER_NOUSE.
                                if (data.TabletBidMultiplier != CNST_BID_MULTIPLIER_NOUSE
                                        && !ErrorCheck.IsBetweenValue(data.TabletBidMultiplier, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE))
                                {
                                    // The message text matches the one used for the campaign
                                    // multiplier.
                                    string errorMessage = string.Format(ErrorMassages.V00317, paramMinus100, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE);
                                    // Only the property name differs from the campaign multiplier
                                    // error.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TABLET_BIDMULTI, errorMessage);
                                }
                            }

                            // The desktop multiplier follows the same not-used-or-in-range rule.
                            if (!ErrorCheck.IsNullOrEmpty(data.DesktopBidMultiplier))
                            {
                                // The same -100 value exempts the desktop multiplier from the
                                // range test.
                                if (data.DesktopBidMultiplier != CNST_BID_MULTIPLIER_NOUSE
                                        && !ErrorCheck.IsBetweenValue(data.DesktopBidMultiplier, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE))
                                {
                                    // The message text matches the other multiplier errors.
                                    string errorMessage = string.Format(ErrorMassages.V00317, paramMinus100, ValidateValueConstants.BIDMULTI_MIN_VALUE_NOUSE, ValidateValueConstants.BIDMULTI_MAX_VALUE_NOUSE);
                                    // The error goes on the desktop multiplier property.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_DESKTOP_BIDMULTI, errorMessage);
                                }
                            }

                            // ターゲット配信設定
                            if (ErrorCheck.IsNullOrEmpty(data.NetworkCoverageType))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_NCOV, ErrorMassages.V00202);
                            }

                            // キャンペーンタイプ
                            if (ErrorCheck.IsNullOrEmpty(data.CampaignType))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_TYPE, ErrorMassages.V00202);
                            }

                            // 一般キャンペーン時は、アプリストア、アプリIDは設定不可
                            if (data.CampaignType == Constants.CAMPAIGN_TYPE_NORMAL
                                || data.CampaignType == 2)
                            {
                                // CampaignType equal to CAMPAIGN_TYPE_NORMAL or to 2 forbids an
                                // app store, CAMPAIGN_TYPE_APPLI requires one, and any other type,
                                // null included, gets neither check.
                                if (!ErrorCheck.IsNullOrEmpty(data.AppStore))
                                {
                                    // V00207 marks a value that is set where it is not allowed.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_APPSTORE, ErrorMassages.V00207);
                                }
                            }
                            else if (data.CampaignType == Constants.CAMPAIGN_TYPE_APPLI)
                            {
                                // アプリストア必須入力エラー
                                if (ErrorCheck.IsNullOrEmpty(data.AppStore))
                                {
                                    // For the app type the app store is required.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_APPSTORE, ErrorMassages.V00202);
                                }
                            }

                            // 一般キャンペーン時は、アプリストア、アプリIDは設定不可
                            if (data.CampaignType == Constants.CAMPAIGN_TYPE_NORMAL
                                || data.CampaignType == 2)
                            {
                                // The app ID follows the same split by campaign type as the app
                                // store.
                                if (!ErrorCheck.IsNullOrEmpty(data.AppId))
                                {
                                    // A set app ID on the types above is rejected with V00207.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_APPID, ErrorMassages.V00207);
                                }
                            }
                            else if (data.CampaignType == Constants.CAMPAIGN_TYPE_APPLI)
                            {
                                // アプリID設定
                                if (ErrorCheck.IsNullOrEmpty(data.AppId))
                                {
                                    // For the app type an app ID is required; when present it gets
                                    // the control-character check and a 1024 limit measured by
                                    // ErrorCheck.MaxCharCheck, not the byte-based check used for
                                    // the name and the tracking URL.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_APPID, ErrorMassages.V00202);
                                }
                                else
                                {
                                    // 半角スペース置き換え文字列「@SP」チェック
                                    CheckContorolCharacter(data, ValidationConstants.PROPERTY_NAME_APPID, data.AppId);

                                    // 文字列最大長エラー
                                    if (!ErrorCheck.MaxCharCheck(data.AppId, Constants.MAX_LENGTH_1024))
                                    {
                                        // The limit is passed into the V00203 message.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_APPID, string.Format(ErrorMassages.V00203, Constants.MAX_LENGTH_1024));
                                    }
                                }
                            }

                            // CPAコンバージョンの場合は、トラッキングURLは未入力＆設定不可
                            if (data.CampaignType == Constants.CAMPAIGN_TYPE_APPLI && data.AppStore == Constants.APPSTORE_CVCONV)
                            {
                                // With the app type and the APPSTORE_CVCONV store any tracking URL
                                // is rejected; every other combination validates a non-empty URL
                                // in the else branch.
                                if (!ErrorCheck.IsNullOrEmpty(data.TrackingURL))
                                {
                                    // An empty URL passes in this case.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TRACKINGURL, ErrorMassages.V00207);
                                }
                            }
                            else
                            {
                                // An empty tracking URL is allowed. A non-empty one goes through
                                // the control-character, byte-length, forbidden-character,
                                // whitelist and required-word checks, each adding its own errors,
                                // so one URL can collect several.
                                if (!ErrorCheck.IsNullOrEmpty(data.TrackingURL))
                                {
                                    // 半角スペース置き換え文字列「@SP」チェック
                                    CheckContorolCharacter(data, ValidationConstants.PROPERTY_NAME_TRACKINGURL, data.TrackingURL);

                                    // 文字列最大長エラー
                                    if (!ErrorCheck.MaxCharCheckByByte3(data.TrackingURL, Constants.MAX_LENGTH_1024))
                                    {
                                        // The 1024 limit is measured by
                                        // ErrorCheck.MaxCharCheckByByte3 and passed into V00490.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TRACKINGURL, string.Format(ErrorMassages.V00490, Constants.MAX_LENGTH_1024));
                                    }

                                    // 使用禁止文字チェック
                                    foreach (var error in CharacterErrorCheck.CheckTrackingURLCharacter(data.TrackingURL))
                                    {
                                        // CheckTrackingURLCharacter returns a sequence of
                                        // messages, and each becomes a separate error on the
                                        // tracking URL property.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TRACKINGURL, error);
                                    }

                                    // トラッキングURLに許可されている文字のみで構成されているか確認する。
                                    var whiteTrackingList = ErrorCheck.GetValueTrackWhiteList(ComponentType.CAMPAIGN, 1);
                                    // The whitelist is fetched for the campaign component type
                                    // with flag 1 here; the custom parameter check below passes 0.
                                    foreach (var error in ErrorCheck.checkValueTrackPattern(data.TrackingURL, whiteTrackingList))
                                    {
                                        // Every pattern error returned is stored separately.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TRACKINGURL, error);
                                    }

                                    // トラッキングURLに以下の文字列のどれかが含まれているか
                                    // ・http:// or https://
                                    // ・{iginalUrl} or {unescape}
                                    if (!ErrorCheck.ContainsSpecificWordsInTrackingUrl(data.TrackingURL))
                                    {
                                        // V00480 is set when ContainsSpecificWordsInTrackingUrl
                                        // returns false.
                                        SetValueErrorInformation(data, "trackingURL", ErrorMassages.V00480);
                                    }
                                }
                            }

                            // CPAコンバージョンの場合はカスタムパラメータ未入力＆設定不可
                            if (data.CampaignType == Constants.CAMPAIGN_TYPE_APPLI && data.AppStore == Constants.APPSTORE_CVCONV)
                            {
                                // Custom parameters follow the same APPSTORE_CVCONV rule as the
                                // tracking URL.
                                if (!ErrorCheck.IsNullOrEmpty(data.CustomParameters))
                                {
                                    // Any custom parameters in that case get V00207.
                                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CUSTOMPARAMETERS, ErrorMassages.V00207);
                                }
                            }
                            else
                            {
                                // Non-empty custom parameters get the control-character, style and
                                // whitelist checks; unlike the tracking URL they have no length
                                // check here.
                                if (!ErrorCheck.IsNullOrEmpty(data.CustomParameters))
                                {
                                    // 半角スペース置き換え文字列「@SP」チェック
                                    CheckContorolCharacter(data, ValidationConstants.PROPERTY_NAME_CUSTOMPARAMETERS, data.CustomParameters);

                                    // カスタムパラメータの値に使用禁止文字が含まれているか確認する。
                                    foreach (var error in ErrorCheck.checkCustomParametersStyle(data.CustomParameters))
                                    {
                                        // Each style error from checkCustomParametersStyle is
                                        // stored separately.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CUSTOMPARAMETERS, error);
                                    }

                                    // カスタムパラメータに許可されている文字のみで構成されているか確認する。
                                    var whiteParameterList = ErrorCheck.GetValueTrackWhiteList(ComponentType.CAMPAIGN, 0);
                                    // The whitelist here is fetched with flag 0.
                                    foreach (var error in ErrorCheck.checkValueTrackPattern(data.CustomParameters, whiteParameterList))
                                    {
                                        // Each whitelist error is stored separately.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CUSTOMPARAMETERS, error);
                                    }
                                }
                            }

                            // 入札戦略オプション
                            if (ErrorCheck.IsNullOrEmpty(data.BiddingStrategyType))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_TYPE, ErrorMassages.V00202);
                            }
                            else
                            {
                                // The strategy-type blocks below are separate ifs, but each
                                // compares the same value with a different constant, so a row
                                // enters at most one of them and then always goes through the
                                // three target-value blocks.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_ADJUST_SHAREDBUDGET)
                                {
                                    // A shared-budget strategy must not carry a bidding strategy
                                    // ID.
                                    CheckUnnecessaryBiddingStrategyName(data);
                                }

                                // Manual strategy handling starts here.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_ADJUST_MANUAL)
                                {
                                    // This test repeats the enclosing one, so its body runs
                                    // whenever the outer block does.
                                    if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_ADJUST_MANUAL)
                                    {
                                        // A manual strategy must not carry a strategy ID either.
                                        CheckUnnecessaryBiddingStrategyName(data);
                                        // With CampaignType 1 the manual strategy type itself is
                                        // rejected with V00540.
                                        if (data.CampaignType == 1)
                                        {
                                            // アプリの場合は入札戦略のエラー表示
                                            SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_TYPE, ErrorMassages.V00540);
                                        }
                                    }
                                }

                                // The individual setting is checked against the downloaded
                                // strategy type.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_ADJUST_KOBETSU)
                                {
                                    // 1ページ目に変更されているかチェック
                                    if (data.DlBiddingStrategyType != Constants.BIDDING_STRATEGY_ADJUST_FIRST_PAGE)
                                    {
                                        // Unless the downloaded type is
                                        // BIDDING_STRATEGY_ADJUST_FIRST_PAGE, V00545 is set with
                                        // the text from BiddingStrategyType_PageOnePromoted.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_TYPE, string.Format(ErrorMassages.V00545, data.BiddingStrategyType_PageOnePromoted));
                                    }
                                    else
                                    {
                                        // When the downloaded type was FIRST_PAGE, a strategy ID
                                        // and a resolved strategy name are required.
                                        CheckRequiredBiddingStrategyName(data);
                                    }
                                }

                                // Target ROAS, standard bid ceiling and target CPA are each
                                // allowed only under their own strategy type: under it
                                // ExtendedCPCValidation weighs the value against the strategy ID,
                                // and under any other type a non-empty value gets V00207. Example:
                                // MAX_CPC with a target CPA set gets V00207 on the target CPA and
                                // the full check on the bid ceiling.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_TARGET_ROAS)
                                {
                                    // The ROAS range runs from MINVALUEVALIDATE to
                                    // TARGETROASVALIDATE.
                                    ExtendedCPCValidation(data, data.TargetRoas, data.TargetRoas_DisplayName, ValidationConstants.PROPERTY_NAME_TARGETROAS, ValidateValueConstants.MINVALUEVALIDATE, ValidateValueConstants.TARGETROASVALIDATE);
                                }
                                else
                                {
                                    // Outside the target ROAS strategy a stored ROAS value is an
                                    // error.
                                    if (!ErrorCheck.IsNullOrEmpty(data.TargetRoas))
                                    {
                                        // V00207 goes on the target ROAS property.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_TARGETROAS, ErrorMassages.V00207);
                                    }
                                }

                                // The bid ceiling is validated only under the maximum-CPC strategy
                                // type.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_MAX_CPC)
                                {
                                    // The bid ceiling range runs from MINVALUEVALIDATE to
                                    // STANDARDBIDCEILINGVALIDATE.
                                    ExtendedCPCValidation(data, data.StandardBidCeiling, data.StandardBidCeiling_DisplayName, ValidationConstants.PROPERTY_NAME_STANDARDBIDCEILING, ValidateValueConstants.MINVALUEVALIDATE, ValidateValueConstants.STANDARDBIDCEILINGVALIDATE);
                                }
                                else
                                {
                                    // Outside that strategy a stored bid ceiling is an error.
                                    if (!ErrorCheck.IsNullOrEmpty(data.StandardBidCeiling))
                                    {
                                        // V00207 goes on the bid ceiling property.
                                        SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_STANDARDBIDCEILING, ErrorMassages.V00207);
                                    }
                                }

                                // The target CPA is validated only under the
                                // BIDDING_STRATEGY_MAX_CV type.
                                if (data.BiddingStrategyType == Constants.BIDDING_STRATEGY_MAX_CV)
                                {
                                    // The target CPA range runs from MINVALUEVALIDATE to
                                    // TARGETCPAVALIDATE.
                                    ExtendedCPCValidation(data, data.TargetCpa, data.TargetCpa_DisplayName, ValidationConstants.PROPERTY_NAME_TARGETCPA, ValidateValueConstants.MINVALUEVALIDATE, ValidateValueConstants.TARGETCPAVALIDATE);
                                }
                                else
                                {
                                    // Outside that strategy a stored target CPA is an error.
                                    if (!ErrorCheck.IsNullOrEmpty(data.TargetCpa))
                                    {
                                        // The property name here is given as a literal.
                                        SetValueErrorInformation(data, "TargetCpa", ErrorMassages.V00207);
                                    }
                                }
                            }

                            // 動的リマーケティング用フィード
                            if (data.CampaignType == Constants.CAMPAIGN_TYPE_JAPAN_DYNAMIC_REMARKETING && ErrorCheck.IsNullOrEmpty(data.PageFeedIds))
                            {
                                // 必須入力エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_PAGEFEED, ErrorMassages.V00202);
                            }

                            // Page feed IDs are required for
                            // CAMPAIGN_TYPE_JAPAN_DYNAMIC_REMARKETING (checked above) and
                            // forbidden for every other type, a null type included.
                            if (!(data.CampaignType == Constants.CAMPAIGN_TYPE_JAPAN_DYNAMIC_REMARKETING) && !ErrorCheck.IsNullOrEmpty(data.PageFeedIds))
                            {
                                // V00207 marks feed IDs set on a type that does not take them.
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_PAGEFEED, ErrorMassages.V00207);
                            }

                            // ラベル設定件数
                            if (ErrorCheck.MAX_CATEGORY_MAPPING < data.LabelAssociationsCount)
                            {
                                // The count comes from the subquery, which ignores associations
                                // with the deleted shape; more than MAX_CATEGORY_MAPPING is an
                                // error, and exactly the maximum is allowed.
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_LABELNAMES, string.Format(ErrorMassages.V00538, ErrorCheck.MAX_CATEGORY_MAPPING));
                            }

                            // 次キューへAdd
                            output.Add(data);
                        }
                    }
                    finally
                    {
                        // 次キューの完了
                        output.CompleteAdding();
                    }
                }));

            // The returned queue is ValidateEntityData's input; only this stage's task completes
            // it, never the caller.
            return output;
        }
        /// <summary>
        /// エンティティ情報に対するデータの検証
        /// </summary>
        /// <param name="input">BlockingCollection</param>
        /// <returns>BlockingCollection</returns>
        /// <remarks>
        /// ※validateTaskが実行する
        /// </remarks>
        protected BlockingCollection<AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // チェック結果を受け取るキュー
            BlockingCollection<AbstractEntitiesDTO> output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // データチェックを行うバリデーションタスク
            validationTasks.Add(
                Task.Factory.StartNew(() =>
                {
                    // Second stage: it reads the first stage's output, adds the start-versus-end
                    // date check and forwards every row to its returned queue, which the finally
                    // block completes. Only the date parts are compared, so start and end on the
                    // same day pass; an end before the start is flagged on the end date, and a
                    // null on either side skips the check.
                    try
                    {
                        // エンティティチェックキューの取得
                        while (!input.IsCompleted)
                        {
                            // Declared before the try so the catch can skip the iteration.
                            CampaignEntitiesDTO data;
                            // Only Take is guarded, as in the first stage.
                            try
                            {
                                // Same race handling as the first stage: a Take on a
                                // just-completed empty queue throws, the catch continues, and the
                                // loop test ends the loop.
                                data = input.Take() as CampaignEntitiesDTO;
                            }
                            catch (InvalidOperationException)
                            {
                                // 空キューからのTake対策
                                continue;
                            }

                            // エンティティデータの操作区分が「削除」の場合、以降の検証を行わない
                            if (data.ComponentShape == ComponentShape.DELETED)
                            {
                                // Deleted rows are forwarded unchecked so the last stage still
                                // receives them.
                                output.Add(data);
                                // Skips the date check for deleted rows.
                                continue;
                            }

                            // 配信開始日、配信終了日
                            if (!ErrorCheck.IsNullOrEmpty(data.StartDate) && !ErrorCheck.IsNullOrEmpty(data.EndDate) && data.StartDate.Value.Date > data.EndDate.Value.Date)
                            {
                                // 終了日が開始日より前の日付エラー
                                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_CAMPAIGN_ENDDATE, ErrorMassages.V00305);
                            }

                            // 次キューへAdd
                            output.Add(data);
                        }
                    }
                    finally
                    {
                        // 次キューの完了
                        output.CompleteAdding();
                    }
                }));

            // The returned queue is the input of ValidateEntityRelationship.
            return output;
        }

        /// <summary>
        /// エンティティ情報に対する項目間の整合性チェック
        /// </summary>
        /// <param name="lstValidTarget">バリデーションチェック対象リスト</param>
        /// <param name="input">BlockingCollection</param>
        /// <remarks>
        /// ※validateTaskが実行する
        /// </remarks>
        protected void ValidateEntityRelationship(List<ValidTargetDTO> lstValidTarget, BlockingCollection<AbstractEntitiesDTO> input)
        {
            // 項目間の整合性チェックを行うバリデーションタスク
            validationTasks.Add(
                    Task.Factory.StartNew(() =>
                    {
                        // ビッドマルチプライヤー補正値
                        int paramMinus100 = (int)CNST_BID_MULTIPLIER_NOUSE;

                        // エンティティチェックキューの取得
                        while (!input.IsCompleted)
                        {
                            // Last stage: it consumes the second stage's queue and has no output
                            // queue, so it never calls CompleteAdding, and its loop ends once the
                            // second stage completes its queue. It checks each campaign's amount
                            // and bid multipliers against its lower entities. Deleted campaigns
                            // are not skipped up front: their lower entities are still queried and
                            // the campaign is marked as checked, but no errors are set.
                            CampaignEntitiesDTO data;
                            // Only Take is guarded here, as in the other stages.
                            try
                            {
                                // Same race handling as the other stages.
                                data = input.Take() as CampaignEntitiesDTO;
                            }
                            catch (InvalidOperationException)
                            {
                                // 空キューからのTake対策
                                continue;
                            }

                            // キャンペーン上限額と下位エンティティの最大CPC
                            string checkedCampaignIdKey = Constants.COMPONENT_TYPE_CAMPAIGN + "_" + data.CampaignId;
                            // One flag for the campaign amount error is shared by the ad group,
                            // keyword and page feed checks, so a row sets V00306 on the campaign
                            // at most once even when children of several kinds exceed it, while
                            // each exceeding child gets its own V00301.
                            bool isCheckCampaignMaxCpc = false;
                            // The inherited dictionaries record checked campaign keys, built from
                            // the campaign component type, an underscore and the campaign ID; a
                            // campaign seen again is neither queried nor flagged a second time.
                            if (!cpcCheckedCampaignIdAdGroup.ContainsKey(checkedCampaignIdKey))
                            {
                                // The lower entities are fetched even for a deleted campaign, so
                                // the key below is still recorded.
                                List<EntityRelationCheckDTO> childControlList = GetCampaignAdGroupMaxCpc(data.CampaignId);
                                // Errors are only set for campaigns that are not deleted.
                                if (data.ComponentShape != ComponentShape.DELETED)
                                {
                                    // Every ad group returned is compared with the campaign
                                    // amount.
                                    foreach (EntityRelationCheckDTO item in childControlList)
                                    {
                                        // If either value is null the comparison is false and
                                        // nothing is set. Example: campaign amount 1000 and a
                                        // non-deleted ad group at 1200 set both errors; 1000
                                        // against 1000 sets none.
                                        if ((long?)item.CampaignAmount < item.EntityAmount
                                            && item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // The campaign error is set for the first exceeding
                                            // child only.
                                            if (!isCheckCampaignMaxCpc)
                                            {
                                                // The error is stored against the campaign row given
                                                // by item.CampaignRowId.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, ErrorMassages.V00306);
                                                // Later children of any kind now skip the campaign
                                                // error.
                                                isCheckCampaignMaxCpc = true;
                                            }

                                            // The child error uses the property name keywordMaxCpc
                                            // for ad groups; keywords and page feeds below use
                                            // maxCpc.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.AD_GROUP, "keywordMaxCpc", ErrorMassages.V00301);
                                        }
                                    }
                                }

                                // チェック済み状態にしておく
                                cpcCheckedCampaignIdAdGroup.Add(checkedCampaignIdKey, null);
                            }

                            // Keywords run the same check with their own checked-key dictionary.
                            if (!cpcCheckedCampaignIdKeyword.ContainsKey(checkedCampaignIdKey))
                            {
                                // Fetched even for deleted campaigns, as for ad groups.
                                List<EntityRelationCheckDTO> childControlList = GetCampaignKeywordMaxCpc(data.CampaignId);
                                // No errors for deleted campaigns.
                                if (data.ComponentShape != ComponentShape.DELETED)
                                {
                                    // Every keyword returned is compared with the campaign amount.
                                    foreach (EntityRelationCheckDTO item in childControlList)
                                    {
                                        // Null on either side makes this false, as above.
                                        if (item.CampaignAmount < (long?)item.EntityAmount
                                            && item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // The shared flag keeps the campaign error to one per
                                            // row.
                                            if (data.ComponentShape != ComponentShape.DELETED
                                                && !isCheckCampaignMaxCpc)
                                            {
                                                // Set only when no ad group already produced it for
                                                // this row.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, ErrorMassages.V00306);
                                                // Page feeds below then skip the campaign error.
                                                isCheckCampaignMaxCpc = true;
                                            }

                                            // Each exceeding keyword gets V00301 on maxCpc.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.KEYWORD, "maxCpc", ErrorMassages.V00301);
                                        }
                                    }
                                }

                                // チェック済み状態にしておく
                                cpcCheckedCampaignIdKeyword.Add(checkedCampaignIdKey, null);
                            }

                            // Page feed relations run the same check with a third dictionary.
                            if (!cpcCheckedCampaignIdPageFeed.ContainsKey(checkedCampaignIdKey))
                            {
                                // Fetched even for deleted campaigns.
                                List<EntityRelationCheckDTO> childControlList = GetCampaignPageFeedMaxCpc(data.CampaignId);
                                // No errors for deleted campaigns.
                                if (data.ComponentShape != ComponentShape.DELETED)
                                {
                                    // Every page feed relation returned is compared with the
                                    // campaign amount.
                                    foreach (EntityRelationCheckDTO item in childControlList)
                                    {
                                        // Null on either side makes this false.
                                        if ((long?)item.CampaignAmount < item.EntityAmount
                                            && item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // Still at most one campaign error per row.
                                            if (data.ComponentShape != ComponentShape.DELETED
                                                && !isCheckCampaignMaxCpc)
                                            {
                                                // Set only when no ad group or keyword produced it
                                                // for this row.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_CAMPAIGN_AMOUNT, ErrorMassages.V00306);
                                                // Marks the campaign error as set.
                                                isCheckCampaignMaxCpc = true;
                                            }

                                            // Each exceeding page feed relation gets V00301 on
                                            // maxCpc.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.PAGE_FEED_RELATION, "maxCpc", ErrorMassages.V00301);
                                        }
                                    }
                                }

                                // チェック済み状態にしておく
                                cpcCheckedCampaignIdPageFeed.Add(checkedCampaignIdKey, null);
                            }

                            // ビッドマルチプライヤー
                            bool isCheckCampaignBidMultiplier = false;
                            // One flag per multiplier kind, so each of the three campaign
                            // multiplier errors is recorded at most once per row.
                            bool isCheckCampaignTbBidMultiplier = false;
                            // Desktop has its own flag as well.
                            bool isCheckCampaignPcBidMultiplier = false;

                            // The multiplier check only matters when at least one campaign
                            // multiplier equals the not-used value -100; if none does, the row
                            // ends here and its key never enters the ad group multiplier
                            // dictionary. A null multiplier differs from -100 and so counts as
                            // used.
                            if (data.BidMultiplier != paramMinus100 &&
                                data.TabletBidMultiplier != CNST_BID_MULTIPLIER_NOUSE &&
                                data.DesktopBidMultiplier != CNST_BID_MULTIPLIER_NOUSE)

                            {
                                // チェック対象外
                                continue;
                            }

                            // A separate dictionary keeps the ad group multiplier check to once
                            // per campaign.
                            if (!bidCheckedCampaignIdAdGroup.ContainsKey(checkedCampaignIdKey))
                            {
                                // Fetched even for deleted campaigns, as in the amount checks.
                                List<EntityRelationCheckDTO> childControlList = GetCampaignAdGroupBidMultiplier(data.CampaignId);
                                // No errors for deleted campaigns.
                                if (data.ComponentShape != ComponentShape.DELETED)
                                {
                                    // Each ad group is checked against all three campaign
                                    // multipliers.
                                    foreach (EntityRelationCheckDTO item in childControlList)
                                    {
                                        // When the campaign marks its multiplier as not used but a
                                        // non-deleted ad group still has one (non-null), V00513
                                        // goes on the campaign property once and on each such ad
                                        // group. Example: campaign multiplier -100 and two ad
                                        // groups with values give one campaign error and two ad
                                        // group errors.
                                        if (data.BidMultiplier == paramMinus100 && item.EntitySpBidMultiplier != null &&
                                            item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // The campaign error is set for the first such ad
                                            // group only.
                                            if (!isCheckCampaignBidMultiplier)
                                            {
                                                // Stored against the campaign row given by
                                                // item.CampaignRowId.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_BIDMUL, ErrorMassages.V00513);
                                                // Later ad groups skip the campaign error for this
                                                // multiplier.
                                                isCheckCampaignBidMultiplier = true;
                                            }

                                            // Each offending ad group gets V00513 on the bid
                                            // multiplier property.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.AD_GROUP, ValidationConstants.PROPERTY_NAME_BIDMUL, ErrorMassages.V00513);
                                        }

                                        // Same rule for the tablet multiplier, using the ad
                                        // group's tablet value.
                                        if (data.TabletBidMultiplier == CNST_BID_MULTIPLIER_NOUSE && item.EntityTbBidMultiplier != null &&
                                            item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // Tablet errors have their own once-per-row flag.
                                            if (!isCheckCampaignTbBidMultiplier)
                                            {
                                                // V00513 goes on the campaign's tablet property.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_TABLET_BIDMULTI, ErrorMassages.V00513);
                                                // Marks the tablet campaign error as set.
                                                isCheckCampaignTbBidMultiplier = true;
                                            }

                                            // Each offending ad group gets the tablet error.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.AD_GROUP, ValidationConstants.PROPERTY_NAME_TABLET_BIDMULTI, ErrorMassages.V00513);
                                        }

                                        // Same rule for the desktop multiplier, using the ad
                                        // group's PC value.
                                        if (data.DesktopBidMultiplier == CNST_BID_MULTIPLIER_NOUSE && item.EntityPcBidMultiplier != null &&
                                            item.EntityShape != ComponentShape.DELETED)
                                        {
                                            // Desktop errors have their own once-per-row flag.
                                            if (!isCheckCampaignPcBidMultiplier)
                                            {
                                                // V00513 goes on the campaign's desktop property.
                                                SetCPCErrorInformation(data, ComponentType.CAMPAIGN, item.CampaignRowId, ValidationConstants.PROPERTY_NAME_DESKTOP_BIDMULTI, ErrorMassages.V00513);
                                                // Marks the desktop campaign error as set.
                                                isCheckCampaignPcBidMultiplier = true;
                                            }

                                            // Each offending ad group gets the desktop error.
                                            SetLowerCPCErrorInformation(data, item, ComponentType.AD_GROUP, ValidationConstants.PROPERTY_NAME_DESKTOP_BIDMULTI, ErrorMassages.V00513);
                                        }
                                    }
                                }

                                // チェック済み状態にしておく
                                bidCheckedCampaignIdAdGroup.Add(checkedCampaignIdKey, null);
                            }
                        }
                    }));
        }

        #region データチェックヘルパーメソッド
        /// <summary>
        /// キャンペーンの必須入力チェック
        /// </summary>
        /// <param name="data">AbstractEntitiesDTO</param>
        private void CheckRequiredBiddingStrategyName(CampaignEntitiesDTO data)
        {
            // A missing strategy ID gives V00202, and an ID with a null or empty name gives
            // V00489. The name comes from the LEFT JOIN on BiddingStrategy by type and ID, so it
            // is null when no row with that type and ID exists.
            if (ErrorCheck.IsNullOrEmpty((long?)data.BiddingStrategyId))
            {
                // V00202 marks the strategy name as required.
                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, ErrorMassages.V00202);
            }
            else if (ErrorCheck.IsNullOrEmpty(data.BiddingStrategyName))
            {
                // The ID is set but names no stored strategy.
                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, ErrorMassages.V00489);
            }
        }

        /// <summary>
        /// キャンペーンの不要入力チェック
        /// </summary>
        /// <param name="data">AbstractEntitiesDTO</param>
        private void CheckUnnecessaryBiddingStrategyName(CampaignEntitiesDTO data)
        {
            // Any strategy ID set here is rejected with V00207; a null ID passes.
            if (!ErrorCheck.IsNullOrEmpty((long?)data.BiddingStrategyId))
            {
                // The error is stored on the strategy name property, not on an ID property.
                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, ErrorMassages.V00207);
            }
        }

        /// <summary>
        /// キャンペーンのCPC入札単価入力チェック
        /// </summary>
        /// <param name="data">AbstractEntitiesDTO</param>
        /// <param name="columnValue">カラムValue</param>
        /// <param name="displayName">画面表示名</param>
        /// <param name="columnName">カラム名</param>
        /// <param name="minValue">最小値</param>
        /// <param name="maxValue">最大値</param>
        private void ExtendedCPCValidation(CampaignEntitiesDTO data, long? columnValue, string displayName, string columnName, long minValue, long maxValue)
        {
            // Expects exactly one of a strategy ID or the column value. Cases in order: both empty
            // gives V00543 on both fields unless the strategy type is 4; both set gives V00542 on
            // both; only the ID set with no resolved name gives V00489; only the value set gets a
            // range check, or V00544 for AppStore 0 with type 3 or 6. An ID with a resolved name
            // and no value records nothing.
            if (ErrorCheck.IsNullOrEmpty((long?)data.BiddingStrategyId) && ErrorCheck.IsNullOrEmpty(columnValue))
            {
                // With strategy type 4 the both-empty case records nothing.
                if (data.BiddingStrategyType != 4)
                {
                    // 入札戦略と入力された項目両方とも未入力の場合
                    string errorMessageElem = string.Format(ErrorMassages.V00543 + "|{0}" + "|{1}", data.BiddingStrategyName_DisplayName, displayName);
                    // The text is V00543 followed by "|" with the strategy name display name and
                    // "|" with the field display name; it is passed through string.Format again
                    // before being stored on the strategy name property.
                    SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, string.Format(errorMessageElem, data.BiddingStrategyName_DisplayName));
                    // The same text is stored on the value's own property.
                    SetValueErrorInformation(data, columnName, string.Format(errorMessageElem, displayName));
                }
            }
            else if (!ErrorCheck.IsNullOrEmpty((long?)data.BiddingStrategyId) && !ErrorCheck.IsNullOrEmpty(columnValue))
            {
                // Built the same way from V00542 when both the ID and the value are set.
                string errorMessageElem = string.Format(ErrorMassages.V00542 + "|{0}" + "|{1}", data.BiddingStrategyName_DisplayName, displayName);
                // The text is stored on the strategy name property.
                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, string.Format(errorMessageElem, data.BiddingStrategyName_DisplayName));
                // The same text is stored on the value's property.
                SetValueErrorInformation(data, columnName, string.Format(errorMessageElem, displayName));
            }
            else if (ErrorCheck.IsNullOrEmpty(columnValue) && ErrorCheck.IsNullOrEmpty(data.BiddingStrategyName))
            {
                // Reached only when the ID is set, the value empty and the join found no strategy
                // name.
                SetValueErrorInformation(data, ValidationConstants.PROPERTY_NAME_BIDDING_STRATEGY_NAME, ErrorMassages.V00489);
            }
            else if (!ErrorCheck.IsNullOrEmpty(columnValue))
            {
                // Reached only when the value is set and the ID is empty.
                if (data.AppStore == 0 && (data.BiddingStrategyType == 3 || data.BiddingStrategyType == 6))
                {
                    // V00544 goes on the value's property instead of a range check.
                    SetValueErrorInformation(data, columnName, ErrorMassages.V00544);
                }
                else
                {
                    // A value outside minValue..maxValue, as judged by ErrorCheck.IsBetweenValue,
                    // is an error.
                    if (!ErrorCheck.IsBetweenValue(columnValue, minValue, maxValue))
                    {
                        // The V00210 message is formatted with both bounds.
                        string errorMessage = string.Format(ErrorMassages.V00210, minValue, maxValue);
                        // The range error is stored on the value's own property.
                        SetValueErrorInformation(data, columnName, errorMessage);
                    }
                }
            }
        }
        #endregion
    }
}
