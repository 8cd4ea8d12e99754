/*
 * Validates the ad-group ads of one account stored in SQLite and records their errors.
 * StartEntityValidationCheck reads the requested ads in batches of at most 800 ids and pushes each
 * row into a bounded queue that feeds three chained background stages: single-field value checks,
 * per-type length and URL checks, and cross-field checks. Each stage forwards entities through its
 * own queue of 100 and completes that queue when done. The caller therefore completes the first
 * queue, waits for every stage task, and then runs the ad-name duplicate check over the affected
 * ad groups. All errors go through one ValidationDBManager, which is completed and disposed when
 * the run ends.
 */
using Dapper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Yahoo.CampaignEditor.StyleCheck;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// 広告グループ広告関連のチェック
    /// </summary>
    public class AdGroupAdEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// 広告見出し、ディスプレイURL、パスののKeywordsControlSequence数最大値
        /// </summary>
        private const int headlineAndPathControlSequenceMax = 3;

        /// <summary>
        /// 説明文のKeywordsControlSequenceの最大値
        /// </summary>
        private const int descriptionControlSequenceMax = 9;

        /// <summary>
        /// AdCustomizerのカウントダウンタグの置き換え時に利用するダミーの置き換えset文字列
        /// </summary>
        /// <remarks>
        /// {=COUNTDOWN('hogehoge','hogehoge', 1, 2)}のような形でカウントダウン文字がされるが
        /// 重複チェック・ダミーチェック正規表現に当てはめる時に'11111111'に変更
        /// </remarks>
        private const string DammyCountDownReplaceStr = "11111111";

        /// <summary>
        /// Androidの着地ページURLチェック用androidFixUrl
        /// </summary>
        private string androidFixUrl = "";

        /// <summary>
        /// Display names read from the code master in the constructor, under key
        /// AdGroupAdService.AdType with codes 1, 2 and 4. The empty-string initial values last only
        /// until the constructor overwrites them.
        /// </summary>
        private string textAdTypeName = "";
        /// <summary>
        /// Overwritten in the constructor with the code-master display value for code 2 of the same
        /// key.
        /// </summary>
        private string textAdTypeName2 = "";
        /// <summary>
        /// Overwritten in the constructor with the code-master display value for code 4 of the same
        /// key.
        /// </summary>
        private string mobileAdTypeName = "";

        /// <summary>
        /// AdGroupAdEntitiesCheckクラスのコンストラクタ
        /// </summary>
        /// <param name="conn">コネクション</param>
        /// <param name="trans">トランザクション</param>
        public AdGroupAdEntitiesCheck(System.Data.SQLite.SQLiteConnection conn, System.Data.SQLite.SQLiteTransaction trans, long accountId)
            : base(conn, trans, accountId)
        {
            // The component type must be set before the manager is built, because the manager
            // receives it. The later error-removal calls pass the same value, so every error this
            // class records or clears is filed under AD.
            this.componentType = DTO.ComponentType.AD;
            // The manager shares the base class connection and transaction. It is completed and
            // disposed in the finally block of StartEntityValidationCheck, so it must not be used
            // after that method returns.
            this.validationDBManager = new ValidationDBManager(this.validateConn, this.validateTrans, componentType);

            // Read once per instance. ValidateEntityData requires that an Android app ad's
            // lowercased landing page URL contains this value, and it also passes the value as the
            // argument of V00493. A change in the code master therefore reaches only instances
            // created afterwards.
            androidFixUrl = Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "AndroidFixedUrl");
            textAdTypeName = Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", "1");
            textAdTypeName2 = Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", "2");
            mobileAdTypeName = Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.AdType", "4");

        }

        /// <summary>
        /// 広告関連のエンティティチェックを開始する
        /// </summary>
        /// <param name="validTarget">チェック対象</param>
        /// <returns>処理結果</returns>
        public override bool StartEntityValidationCheck(List<DTO.ValidTargetDTO> validTarget)
        {
            // The try block covers the whole run, in this order: the stage tasks start, rows are
            // read and queued, the first queue is completed, the tasks are awaited, and the
            // name-duplicate check runs. Whatever happens, the finally block closes the error
            // manager.
            try
            {
                // エンティティの取得
                var varInputQueue = new BlockingCollection<DTO.Entities.AbstractEntitiesDTO>(100);
                // The producer writes into the first queue while the three stages chain off it:
                // values, then data, then relationship checks, each stage reading the previous
                // stage's output.
                var outputQueue = varInputQueue;

                // ValidateInでは単相エラーチェックのみを行う
                varInputQueue = this.ValidateEntityValues(varInputQueue);
                // Runs only on entities the value stage passed through; that stage forwards every
                // entity, including deleted and existing ones, so this stage must skip those
                // itself.
                varInputQueue = this.ValidateEntityData(varInputQueue);
                // The last stage has no output queue; it is the sink of the pipeline and its task
                // is tracked in validationTasks so the wait below covers it.
                this.ValidateEntityRelationship(varInputQueue);

                // The IN list uses at most 800 placeholders per query; for 1,000 targets this
                // gives one batch of 800 and one of 200.
                var ValidTargetMax = validTarget.Count < 800 ? validTarget.Count : 800;

                // DB接続クローン生成
                using (var connection = (System.Data.SQLite.SQLiteConnection)this.validateConn.Clone())
                {
                    // The command text and its parameter collection are created once and reused
                    // for every batch, and only the parameter values change between executions.
                    // ValidTargetMax fixes both the placeholder count in the SQL and the number of
                    // parameters, so it must not change once the loop starts.
                    using (var command = connection.CreateCommand())
                    {
                        // 検索SQL
                        command.CommandText = $@"
                    SELECT 
                        AGA.id,
                        AGA.accountId,
                        AGA.campaignId,
                        AGA.adGroupId,
                        AGA.adId,
                        AGA.adName,
                        AGA.userStatus,
                        CASE WHEN AGA.type IS NULL THEN CASE c.campaignType 
                            WHEN {(byte)DTO.CampaignType.MOBILE_APP} THEN {(int)DTO.AdTypes.APP_AD} WHEN {(byte)DTO.CampaignType.STANDARD} THEN {(int)DTO.AdTypes.EXPANDED_TEXT_AD} WHEN {(byte)DTO.CampaignType.DYNAMIC_ADS_FOR_SEARCH} THEN {(int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD} ELSE null END ELSE AGA.type END type,
                        AGA.url,
                        AGA.displayUrl,
                        AGA.headline,
                        AGA.description1,
                        AGA.description2,
                        AGA.devicePreference,
                        AGA.shape,
                        AGA.status,
                        CASE WHEN AGA.appStore IS NULL THEN c.appStore ELSE AGA.appStore END appStore,
                        AGA.appId,
                        AGA.errorBit,
                        AGA.advancedUrl,
                        AGA.advancedMobileUrl,
                        AGA.trackingUrl,
                        AGA.customParameters,
                        AGA.headline1,
                        AGA.headline2,
                        AGA.description,
                        AGA.path1,
                        AGA.path2,
                        c.campaignType,
                        (
                            SELECT count(*) FROM LabelAssociations la
                            WHERE la.entityId = AGA.adId
                            AND la.componentType = {(int)DTO.ComponentType.AD}
                            AND la.shape <> {(int)DTO.ComponentShape.DELETED}
                        ) AS labelAssociationsCount
                    FROM 
                        AdGroupAdEntities AS AGA 
                        LEFT JOIN 
                        CampaignEntities c ON
                        AGA.campaignId = c.campaignId
                    WHERE AGA.adId IN ({string.Join(",", Enumerable.Repeat("?", ValidTargetMax).ToArray())});";

                        // パラメータ数を固定するために追加
                        for (var i = 0; i < ValidTargetMax; i++)
                        {
                            // The command is built once with a fixed number of parameters and
                            // reused for every batch, so each batch must fill all slots.
                            command.Parameters.Add(new System.Data.SQLite.SQLiteParameter());
                        }

                        // SQL発行
                        for (int count = 0; count < validTarget.Count;)
                        {
                            // Collects distinct non-null ad ids of this batch only, used to clear
                            // the previous single-entity errors before they are checked again.
                            var adIdlist = new List<long>();
                            // i is the slot index inside the current batch and restarts at 0 for
                            // each batch, while count moves through validTarget. For example, with
                            // 1,000 targets the second batch binds targets 800 to 999 into slots 0
                            // to 199, and slots 200 to 799 are then set to null.
                            var i = 0;

                            // バインド
                            for (; count < validTarget.Count && i < ValidTargetMax; count++, i++)
                            {
                                // count is shared with the outer loop, so each pass resumes where
                                // the previous batch stopped.
                                var targetRow = validTarget[count];
                                // Every target is bound, including one whose AdId is null. A null
                                // parameter never matches in the IN list, so such a target
                                // produces no row and no entity, and it is also left out of the id
                                // list used to clear old errors.
                                command.Parameters[i].Value = targetRow.AdId;
                                if (targetRow.AdId != null)
                                {
                                    // A duplicate id in validTarget is bound twice, but IN returns
                                    // each ad row once, so that ad is queued once. The Contains
                                    // test keeps the same id from being listed twice for error
                                    // removal.
                                    if (!adIdlist.Contains((long)targetRow.AdId))
                                    {
                                        adIdlist.Add((long)targetRow.AdId);
                                    }
                                }
                            }
                            // 不足分にNullを設定
                            for (; i < ValidTargetMax; i++)
                            {
                                // Unused slots get null; "adId IN (..., NULL)" never matches on
                                // NULL, so short batches return only the bound ids.
                                command.Parameters[i].Value = null;
                            }

                            // 前回のエラーを削除
                            validationDBManager.RemoveSingleErrorInformation(componentType, adIdlist);

                            // 実行
                            using (var reader = command.ExecuteReader())
                            {
                                // Each row is pushed into the bounded queue; Add blocks when 100
                                // entities are waiting, so reading keeps pace with the validation
                                // tasks.
                                while (reader.Read())
                                {
                                    // 1行分のデータ構築
                                    var adGroupAdEntity = new DTO.Entities.AdGroupAdEntitiesDTO();
                                    // Column ordinals follow the SELECT list exactly; adding or
                                    // reordering a selected column requires shifting every index
                                    // below.
                                    adGroupAdEntity.RowId = reader.GetInt32(0);
                                    // The id columns are read with GetInt64 and no null guard.
                                    // Every column read through an IsDBNull test below may be null
                                    // in the table and is mapped to null, to 0 or to a nullable
                                    // value as written.
                                    adGroupAdEntity.AccountId = reader.GetInt64(1);
                                    adGroupAdEntity.CampaignId = reader.GetInt64(2);
                                    adGroupAdEntity.AdGroupId = reader.GetInt64(3);
                                    adGroupAdEntity.AdId = reader.GetInt64(4);
                                    // A NULL text column becomes a null string, not an empty one.
                                    // The value stage reports both an absent and an empty name as
                                    // V00202 through ErrorCheck.IsNullOrEmpty.
                                    adGroupAdEntity.AdName = reader.IsDBNull(5) ? null : reader.GetString(5);
                                    adGroupAdEntity.UserStatus = reader.IsDBNull(6) ? (int?)null : reader.GetInt32(6);
                                    // Type is already resolved in SQL: when the ad has no type,
                                    // the campaign type decides it, and it stays null for other
                                    // campaign types.
                                    adGroupAdEntity.Type = reader.IsDBNull(7) ? (int?)null : reader.GetInt32(7);
                                    adGroupAdEntity.Url = reader.IsDBNull(8) ? null : reader.GetString(8);
                                    adGroupAdEntity.DisplayUrl = reader.IsDBNull(9) ? null : reader.GetString(9);
                                    // Headline, Description1 and Description2 form one field set,
                                    // and Headline1, Headline2, Description and the paths form the
                                    // other. The value stage requires or forbids each set
                                    // depending on whether Type is EXPANDED_TEXT_AD or
                                    // DYNAMIC_SEARCH_LINKED_AD.
                                    adGroupAdEntity.Headline = reader.IsDBNull(10) ? null : reader.GetString(10);
                                    adGroupAdEntity.Description1 = reader.IsDBNull(11) ? null : reader.GetString(11);
                                    adGroupAdEntity.Description2 = reader.IsDBNull(12) ? null : reader.GetString(12);
                                    adGroupAdEntity.DevicePreference = reader.IsDBNull(13) ? (int?)null : reader.GetInt32(13);
                                    // Shape and status are stored as integers and cast directly to
                                    // their enums. An enum cast does not check membership, so a
                                    // number with no matching member is kept as that number and
                                    // only fails the comparisons with DELETED and EXISTS.
                                    adGroupAdEntity.ComponentShape = reader.IsDBNull(14) ? (DTO.ComponentShape?)null : (DTO.ComponentShape)reader.GetInt32(14);
                                    adGroupAdEntity.ComponentStatus = reader.IsDBNull(15) ? (DTO.ComponentStatus?)null : (DTO.ComponentStatus)reader.GetInt32(15);
                                    // AppStore falls back to the campaign's value when the ad has
                                    // none.
                                    adGroupAdEntity.AppStore = reader.IsDBNull(16) ? (int?)null : reader.GetInt32(16);
                                    // AppId is passed only to the control-character check in this
                                    // class; no other rule here reads it.
                                    adGroupAdEntity.AppId = reader.IsDBNull(17) ? null : reader.GetString(17);
                                    adGroupAdEntity.ErrorBit = reader.IsDBNull(18) ? (int?)null : reader.GetInt32(18);
                                    // The advancedUrl column becomes LandingPageURL and
                                    // advancedMobileUrl becomes LandingPageURLSmartPhone. Error
                                    // records still use advancedUrl and advancedMobileUrl as
                                    // column names, so any rename must keep both sides in step.
                                    adGroupAdEntity.LandingPageURL = reader.IsDBNull(19) ? null : reader.GetString(19);
                                    adGroupAdEntity.LandingPageURLSmartPhone = reader.IsDBNull(20) ? null : reader.GetString(20);
                                    adGroupAdEntity.TrackingURL = reader.IsDBNull(21) ? null : reader.GetString(21);
                                    adGroupAdEntity.CustomParameters = reader.IsDBNull(22) ? null : reader.GetString(22);
                                    // These raw texts may contain customizer tags. The tag checks
                                    // read them as they are, while the character and length checks
                                    // read the DTO's Parsed properties of the same fields.
                                    adGroupAdEntity.Headline1 = reader.IsDBNull(23) ? null : reader.GetString(23);
                                    adGroupAdEntity.Headline2 = reader.IsDBNull(24) ? null : reader.GetString(24);
                                    adGroupAdEntity.Description = reader.IsDBNull(25) ? null : reader.GetString(25);
                                    // Paths are checked for tags and default texts in the value
                                    // stage. Only for EXPANDED_TEXT_AD are their parsed forms
                                    // checked for length and directory characters, and the other
                                    // new-style types forbid paths outright.
                                    adGroupAdEntity.Path1 = reader.IsDBNull(26) ? null : reader.GetString(26);
                                    adGroupAdEntity.Path2 = reader.IsDBNull(27) ? null : reader.GetString(27);
                                    // A missing campaign (no match in the LEFT JOIN) yields
                                    // campaign type 0 rather than null.
                                    adGroupAdEntity.CampaignType = reader.IsDBNull(28) ? (int?)0 : (int?)reader.GetInt32(28);
                                    // Counts LabelAssociations rows for this ad id with component
                                    // type AD and a shape other than DELETED. The value stage
                                    // compares this count against 50.
                                    adGroupAdEntity.LabelAssociationsCount = reader.IsDBNull(29) ? 0 : reader.GetInt32(29);
                                    // Errors are keyed by the ad group as upper entity and the ad
                                    // as entity.
                                    adGroupAdEntity.UpperEntityId = adGroupAdEntity.AdGroupId;
                                    adGroupAdEntity.EntityId = adGroupAdEntity.AdId;
                                    // Queues the entity into the first stage; it must not be added
                                    // after CompleteAdding below.
                                    outputQueue.Add(adGroupAdEntity);
                                }
                            }
                        }
                    }

                    // 処理終了通知
                    outputQueue.CompleteAdding();

                    // 処理終了待ち
                    Task.WaitAll(this.validationTasks.ToArray());

                    //広告名重複チェック
                    List<long> lstAdGroupId = GetAllAdGroupId(validTarget);
                    //広告グループ単位でエラー情報削除
                    this.validationDBManager.RemoveDuplicateErrorInformation(this.componentType, validTarget);

                    //広告名重複チェック
                    CheckAdNameDuplicate(lstAdGroupId, validTarget);
                }
            }
            catch
            {
                // Rethrows unchanged so the finally block still completes and disposes the error
                // manager before the exception leaves.
                throw;
            }
            finally
            {
                // Signals the error manager that no more errors will be added; it must come before
                // Dispose.
                this.validationDBManager.CompleteAdding();

                // Dispose follows CompleteAdding on both the success path and the failure path. On
                // success, CheckAdNameDuplicate has already run by this point, so every error of
                // the run is handed to the manager before it closes.
                this.validationDBManager.Dispose();
            }

            // Returns true on every path that does not throw.
            return true;
        }

        /// <summary>
        /// 広告名重複チェック
        /// </summary>
        /// <param name="lstAdGroupId"></param>
        /// <param name="validTarget">チェック対象が配列で格納されている</param>
        public void CheckAdNameDuplicate(List<long> lstAdGroupId, List<DTO.ValidTargetDTO> validTarget)
        {
            // Builds a quoted, comma-separated list such as '10','11' for the IN clause; the ids
            // are longs, so no quotes appear inside them.
            string strLstAdGroupId = $"'{string.Join("','", lstAdGroupId)}'";

            // DB接続クローン生成
            using (var connection = (System.Data.SQLite.SQLiteConnection)this.validateConn.Clone())
            {
                // The query scans every ad in the listed ad groups, not only the validated ones.
                // An ad that was not a validation target but shares its name with a validated ad
                // in the same ad group is therefore also returned and flagged.
                using (var command = connection.CreateCommand())
                {
                    //SQLを作成
                    string sql = @"
                    SELECT
                        ADA.accountId,
                        ADA.campaignId,
                        ADA.adGroupId,
                        ADA.adId,
                        ADA.id
                    FROM AdGroupAdEntities AS ADA
                    WHERE 
                        ADA.adGroupId IN ({0})
                        AND EXISTS (
                            SELECT * 
                            FROM AdGroupAdEntities AS ADAE 
                            WHERE ADAE.adGroupId IN ({0})
                                AND ADAE.campaignId = ADA.campaignId 
                                AND ADAE.adGroupId = ADA.adGroupId 
                                AND ADAE.adId <> ADA.adId 
                                AND ADAE.adName = ADA.adName 
                                AND ADAE.shape <> 2
                                AND ADA.shape <> 2
                        );";

                    // Both {0} placeholders receive the same id list.
                    command.CommandText = string.Format(sql, strLstAdGroupId);
                    // An ad is reported when another ad in the same campaign and ad group has the
                    // same name and neither row has shape 2; both ads of a pair are returned, so
                    // each is flagged.
                    var reader = command.ExecuteReader();

                    // EXISTS adds no rows of its own, so each qualifying ad appears once even when
                    // several ads share its name. For example, ads A and B both named Sale in ad
                    // group 10 with shapes other than 2 are both returned. If B has shape 2, that
                    // pair returns neither ad.
                    while (reader.Read())
                    {
                        // Two ads with NULL names never satisfy the equality test, so unnamed ads
                        // are never reported here. Two ads whose names are both empty strings do
                        // match each other.
                        var adGroupAdEntity = new DTO.Entities.AdGroupAdEntitiesDTO();
                        adGroupAdEntity.AccountId = reader.GetInt64(0);
                        adGroupAdEntity.CampaignId = reader.GetInt64(1);
                        adGroupAdEntity.AdGroupId = reader.GetInt64(2);
                        adGroupAdEntity.AdId = reader.GetInt64(3);
                        // Only the keys needed to record the error are read; the other DTO fields
                        // keep their defaults.
                        adGroupAdEntity.RowId = reader.GetInt32(4);

                        // Records V00204 on adName through the duplicate-error path.
                        // StartEntityValidationCheck cleared the earlier duplicate errors of the
                        // targets just before this method ran, so only the current duplicates
                        // remain.
                        SetDuplicateErrorInformation(adGroupAdEntity, "adName", "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// エンティティの値チェックを行う
        /// </summary>
        /// <param name="input">データ結果</param>
        /// <returns>出力データ</returns>
        protected BlockingCollection<DTO.Entities.AbstractEntitiesDTO> ValidateEntityValues(BlockingCollection<DTO.Entities.AbstractEntitiesDTO> input)
        {
            // Bounded to 100 like the producer queue, so a slow later stage throttles this one.
            var output = new BlockingCollection<DTO.Entities.AbstractEntitiesDTO>(100);
            // StartNew queues the loop as a background task, and storing it in validationTasks
            // lets StartEntityValidationCheck wait for it. An exception that escapes the loop
            // reaches the caller through Task.WaitAll as an AggregateException.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // No exception is caught here. A failure inside the loop ends this stage after its
                // output is completed, and the failure is raised later by the wait.
                try
                {
                    // Loops until the input is both completed and drained; Take can still throw if
                    // the queue empties between the check and the call.
                    while (!input.IsCompleted)
                    {
                        DTO.Entities.AdGroupAdEntitiesDTO entity;

                        // データ取得
                        try
                        {
                            // The entity is cast with "as"; anything but an AdGroupAdEntitiesDTO
                            // becomes null and fails on the next access.
                            entity = input.Take() as DTO.Entities.AdGroupAdEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // CompleteAddingが呼ばれた後にTakeが実施された
                            continue;
                        }

                        // Deleted ads are forwarded unchecked so later stages still see them and
                        // can skip them themselves.
                        if (entity.ComponentShape == DTO.ComponentShape.DELETED)
                        {
                            // Deleted ads skip even the name, label and control-character checks.
                            // They are still passed on so that every later stage receives the same
                            // set of entities.
                            output.Add(entity);
                            continue;
                        }

                        // 広告名
                        if (ErrorCheck.IsNullOrEmpty(entity.AdName))
                        {
                            // The name checks are exclusive: only the first failing rule (empty,
                            // too long, whitespace only, trailing whitespace) is reported.
                            SetValueErrorInformation(entity, "adName", "V00202");
                        }
                        else if (!ErrorCheck.MaxCharCheckByByte3(entity.AdName, 255))
                        {
                            // The text after the bar carries the limit, so this produces
                            // V00537|255. Every message code built with a bar in this class
                            // follows the same pattern.
                            SetValueErrorInformation(entity, "adName", $"V00537|{255}");
                        }
                        else if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.AdName))
                        {
                            // Reached only when the name is non-empty and within 255. A
                            // whitespace-only name therefore gets V00214 and never also the
                            // trailing-whitespace code V01247.
                            SetValueErrorInformation(entity, "adName", "V00214");
                        }
                        else if (CharacterErrorCheck.EndWithWhiteSpace(entity.AdName))
                        {
                            // Tested last, so a name receives V01247 only when the empty, length
                            // and whitespace-only checks have all passed.
                            SetValueErrorInformation(entity, "adName", "V01247");
                        }

                        // More than 50 active label associations is an error; 50 itself is
                        // allowed.
                        if (50 < entity.LabelAssociationsCount)
                        {
                            // ラベル適用数
                            SetValueErrorInformation(entity, "labelNames", $"V00538|{50}");
                        }

                        // TAB、改行文字などの制御文字チェック
                        CheckContorolCharacter(entity
                            , new KeyValuePair<string, string>("adName", entity.AdName)
                        );

                        // 既存データは以降のチェック対象外
                        if (entity.ComponentShape == DTO.ComponentShape.EXISTS)
                        {
                            // For existing ads only the name, label count and name control
                            // characters are checked.
                            output.Add(entity);
                            // This continue also skips the old-type test and every headline,
                            // description, URL and path check below. The data stage skips existing
                            // ads entirely, so for them only the relationship stage adds further
                            // checks.
                            continue;
                        }

                        // TAB、改行文字などの制御文字チェック
                        CheckContorolCharacter(entity
                            , new KeyValuePair<string, string>("headline", entity.ParsedHeadline)
                            , new KeyValuePair<string, string>("headline1", entity.ParsedHeadline1)
                            , new KeyValuePair<string, string>("headline2", entity.ParsedHeadline2)
                            , new KeyValuePair<string, string>("description1", entity.ParsedDescription1)
                            , new KeyValuePair<string, string>("description2", entity.ParsedDescription2)
                            , new KeyValuePair<string, string>("description", entity.ParsedDescription)
                            , new KeyValuePair<string, string>("displayUrl", entity.DisplayUrl)
                            , new KeyValuePair<string, string>("path1", entity.ParsedPath1)
                            , new KeyValuePair<string, string>("path2", entity.ParsedPath2)
                            , new KeyValuePair<string, string>("url", entity.Url)
                            , new KeyValuePair<string, string>("advancedUrl", entity.LandingPageURL)
                            , new KeyValuePair<string, string>("advancedMobileUrl", entity.LandingPageURLSmartPhone)
                            , new KeyValuePair<string, string>("appId", entity.AppId)
                        );

                        // 旧形式の広告は以降のチェック対象外
                        if (!ErrorCheck.IsNullOrEmpty(entity.Type)
                            && (entity.Type == (int)DTO.AdTypes.TEXT_AD || entity.Type == (int)DTO.AdTypes.TEXT_AD2 || entity.Type == (int)DTO.AdTypes.MOBILE_AD))
                        {
                            // Old ad types stop here after the control-character check; the data
                            // stage also skips TEXT and MOBILE, but not TEXT2.
                            output.Add(entity);
                            // A null Type matches none of the three comparisons, so it continues
                            // into the checks below. There it is handled like every type other
                            // than EXPANDED_TEXT_AD and DYNAMIC_SEARCH_LINKED_AD.
                            continue;
                        }

                        // URL
                        if (!ErrorCheck.IsNullOrEmpty(entity.Url) && entity.AdId <= 0)
                        {
                            // A URL is rejected on a new ad, one whose ad id is zero or negative.
                            SetValueErrorInformation(entity, "url", "V00508");
                        }

                        // 広告見出し
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // 広告見出しは記入不可
                            if (ErrorCheck.IsNullOrEmpty(entity.Headline))
                            {
                                // 何もしない
                            }
                            else
                            {
                                // The "{0}" in the message code is left for later formatting with
                                // the column name.
                                SetValueErrorInformation(entity, "headline", "V00207|{0}");
                            }
                        }
                        else
                        {
                            // 既存広告
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedHeadline))
                            {
                                // Types other than RESPONSIVE and MULTIAD, including a null type,
                                // require a headline.
                                SetValueErrorInformation(entity, "headline", "V00202");
                            }
                            else
                            {
                                //見出しのKeywordsControlSequenceカウント数が3を超えている場合はエラー
                                if (DBAccess.Common.Tools.CountControlSequence(entity.Headline) > headlineAndPathControlSequenceMax)
                                {
                                    // A headline with 4 or more keyword control sequences fails; 3
                                    // is allowed.
                                    SetValueErrorInformation(entity, "headline", $"V00216|{headlineAndPathControlSequenceMax}");
                                }

                                // 広告見出し必須文字数ホワイトスペースチェック
                                if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedHeadline))
                                {
                                    // V00214 replaces the tag and character checks for this field,
                                    // but the control-sequence count has already been tested. A
                                    // whitespace-only headline with too many sequences can
                                    // therefore carry both V00216 and V00214.
                                    SetValueErrorInformation(entity, "headline", "V00214");
                                }
                                else
                                {
                                    // タグの記入文法チェック
                                    CheckAdCustomizerTagsFormat(entity, entity.Headline, "headline");
                                    // Tag grammar and tag-combination checks read the raw text,
                                    // while character checks use the parsed text.
                                    CheckDuplicationAdCustomizerTagsFormat(entity, entity.Headline, "headline");

                                    // Character checks run on ParsedHeadline, while the two tag
                                    // checks before them run on the raw Headline. Every text field
                                    // below uses the same split.
                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedHeadline))
                                    {
                                        SetValueErrorInformation(entity, "headline", s);
                                    }

                                    // Default texts from the tags are joined and checked on their
                                    // own, because they are not part of the parsed text.
                                    var headlineTags = string.Empty;
                                    // 置換サポート
                                    headlineTags += DBAccess.Common.Tools.GetDefaultText(entity.Headline);
                                    // The three extracted pieces are joined in this order with no
                                    // separator: default text, device insert text, device default
                                    // text. The joined string is what both following checks
                                    // receive.
                                    headlineTags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Headline);
                                    headlineTags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Headline);
                                    // Default-text pieces are checked twice: first with the
                                    // default-text rules, which also receive the column name, and
                                    // then with the same CheckIllegalCharacter call used for the
                                    // parsed text. One bad character can therefore produce a
                                    // message from each check.
                                    foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(headlineTags, "headline"))
                                    {
                                        SetValueErrorInformation(entity, "headline", s);
                                    }
                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, headlineTags))
                                    {
                                        SetValueErrorInformation(entity, "headline", s);
                                    }
                                }
                            }
                        }

                        // 広告見出し1・2
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD)
                        {
                            // 広告見出し必須文字数チェック
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedHeadline1))
                            {
                                // Only EXPANDED_TEXT_AD reaches this branch, so headline1 is
                                // required for that type alone. The steps that follow match those
                                // for headline, with headline1 as the column name.
                                SetValueErrorInformation(entity, "headline1", "V00202");
                            }
                            else
                            {
                                //見出しのKeywordsControlSequenceカウント数が3を超えている場合はエラー
                                if (DBAccess.Common.Tools.CountControlSequence(entity.Headline1) > headlineAndPathControlSequenceMax)
                                {
                                    // The column name here is capitalised, unlike the lowercase
                                    // "headline1" used elsewhere for this field.
                                    SetValueErrorInformation(entity, "Headline1", $"V00216|{headlineAndPathControlSequenceMax}");
                                }

                                // 広告見出し必須文字数ホワイトスペースチェック
                                if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedHeadline1))
                                {
                                    SetValueErrorInformation(entity, "headline1", "V00214");
                                }
                                else
                                {
                                    // The order is the same as for headline: tag grammar, then the
                                    // tag mix across all fields, then the characters of the parsed
                                    // text, then the characters of the default texts.
                                    CheckAdCustomizerTagsFormat(entity, entity.Headline1, "headline1");
                                    CheckDuplicationAdCustomizerTagsFormat(entity, entity.Headline1, "headline1");

                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedHeadline1))
                                    {
                                        SetValueErrorInformation(entity, "headline1", s);
                                    }

                                    var headlineTags1 = string.Empty;
                                    // 置換サポート
                                    headlineTags1 += DBAccess.Common.Tools.GetDefaultText(entity.Headline1);
                                    headlineTags1 += DBAccess.Common.Tools.GetDeviceInsertText(entity.Headline1);
                                    headlineTags1 += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Headline1);
                                    foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(headlineTags1, "headline1"))
                                    {
                                        SetValueErrorInformation(entity, "headline1", s);
                                    }
                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, headlineTags1))
                                    {
                                        SetValueErrorInformation(entity, "headline1", s);
                                    }
                                }
                            }

                            // 広告見出し必須文字数チェック
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedHeadline2))
                            {
                                // headline2 is required on its own. An ad with headline1 filled
                                // and headline2 empty gets V00202 on headline2 only.
                                SetValueErrorInformation(entity, "headline2", "V00202");
                            }
                            else
                            {
                                //見出しのKeywordsControlSequenceカウント数が3を超えている場合はエラー
                                if (DBAccess.Common.Tools.CountControlSequence(entity.Headline2) > headlineAndPathControlSequenceMax)
                                {
                                    // The control-sequence limit is 3, as for headline and
                                    // headline1. A headline2 with 4 sequences gives V00216|3.
                                    SetValueErrorInformation(entity, "headline2", $"V00216|{headlineAndPathControlSequenceMax}");
                                }

                                // 広告見出し必須文字数ホワイトスペースチェック
                                if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedHeadline2))
                                {
                                    SetValueErrorInformation(entity, "headline2", "V00214");
                                }
                                else
                                {
                                    CheckAdCustomizerTagsFormat(entity, entity.Headline2, "headline2");
                                    CheckDuplicationAdCustomizerTagsFormat(entity, entity.Headline2, "headline2");

                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedHeadline2))
                                    {
                                        SetValueErrorInformation(entity, "headline2", s);
                                    }

                                    var headlineTags2 = string.Empty;
                                    // 置換サポート
                                    headlineTags2 += DBAccess.Common.Tools.GetDefaultText(entity.Headline2);
                                    headlineTags2 += DBAccess.Common.Tools.GetDeviceInsertText(entity.Headline2);
                                    headlineTags2 += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Headline2);
                                    foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(headlineTags2, "headline2"))
                                    {
                                        SetValueErrorInformation(entity, "headline2", s);
                                    }
                                    foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, headlineTags2))
                                    {
                                        SetValueErrorInformation(entity, "headline2", s);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Non-responsive types must leave headline1 and headline2 empty.
                            if (!ErrorCheck.IsNullOrEmpty(entity.Headline1))
                            {
                                // Tests the raw Headline1, so any stored text counts as filled,
                                // whatever its parsed form.
                                SetValueErrorInformation(entity, "headline1", "V00207|{0}");
                            }
                            if (!ErrorCheck.IsNullOrEmpty(entity.Headline2))
                            {
                                SetValueErrorInformation(entity, "headline2", "V00207|{0}");
                            }
                        }

                        // 広告文1
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // 広告文1は記入不可
                            if (ErrorCheck.IsNullOrEmpty(entity.Description1))
                            {
                                // 処理なし
                            }
                            else
                            {
                                // For these two types description1 must be blank. Description
                                // control-sequence counts are not tested in this stage;
                                // ValidateEntityData does that with a limit of 9.
                                SetValueErrorInformation(entity, "description1", "V00207|{0}");
                            }
                        }
                        else
                        {
                            // 既存広告
                            // 広告文1必須文字数チェック
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedDescription1))
                            {
                                // Description checks are exclusive: empty, then whitespace only,
                                // and only then tag and character checks.
                                SetValueErrorInformation(entity, "description1", "V00202");
                            }
                            // 広告見出し必須文字数ホワイトスペースチェック
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedDescription1))
                            {
                                SetValueErrorInformation(entity, "description1", "V00214");
                            }
                            else
                            {
                                // Unlike headlines, descriptions get no control-sequence test
                                // here; only the tag-format and character checks run.
                                CheckAdCustomizerTagsFormat(entity, entity.Description1, "description1");
                                CheckDuplicationAdCustomizerTagsFormat(entity, entity.Description1, "description1");

                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedDescription1))
                                {
                                    SetValueErrorInformation(entity, "description1", s);
                                }

                                var description1Tags = string.Empty;
                                // 置換サポート
                                description1Tags += DBAccess.Common.Tools.GetDefaultText(entity.Description1);
                                description1Tags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Description1);
                                description1Tags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Description1);
                                foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(description1Tags, "description1"))
                                {
                                    SetValueErrorInformation(entity, "description1", s);
                                }
                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, description1Tags))
                                {
                                    SetValueErrorInformation(entity, "description1", s);
                                }
                            }
                        }

                        // 広告文2
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // 広告文2は記入不可
                            if (ErrorCheck.IsNullOrEmpty(entity.Description2))
                            {
                                // 処理なし
                            }
                            else
                            {
                                SetValueErrorInformation(entity, "description2", "V00207|{0}");
                            }
                        }
                        else
                        {
                            // 既存広告
                            // 広告文2必須文字数チェック
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedDescription2))
                            {
                                // Description2 is required for every type that reaches this
                                // branch, including a null Type. No layout treats the second
                                // description as optional.
                                SetValueErrorInformation(entity, "description2", "V00202");
                            }
                            // 広告見出し必須文字数ホワイトスペースチェック
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedDescription2))
                            {
                                SetValueErrorInformation(entity, "description2", "V00214");
                            }
                            else
                            {
                                CheckAdCustomizerTagsFormat(entity, entity.Description2, "description2");
                                CheckDuplicationAdCustomizerTagsFormat(entity, entity.Description2, "description2");

                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedDescription2))
                                {
                                    SetValueErrorInformation(entity, "description2", s);
                                }

                                var description2Tags = string.Empty;
                                // 置換サポート
                                description2Tags += DBAccess.Common.Tools.GetDefaultText(entity.Description2);
                                description2Tags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Description2);
                                description2Tags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Description2);
                                foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(description2Tags, "description2"))
                                {
                                    SetValueErrorInformation(entity, "description2", s);
                                }
                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, description2Tags))
                                {
                                    SetValueErrorInformation(entity, "description2", s);
                                }
                            }
                        }

                        // 広告文
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // RESPONSIVE and MULTIAD require description and forbid description1,
                            // description2 and headline.
                            if (ErrorCheck.IsNullOrEmpty(entity.ParsedDescription))
                            {
                                // Tested on the parsed description, so a raw value whose parsed
                                // form is empty is treated as missing.
                                SetValueErrorInformation(entity, "description", "V00202");
                            }
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(entity.ParsedDescription))
                            {
                                SetValueErrorInformation(entity, "description", "V00214");
                            }
                            else
                            {
                                CheckAdCustomizerTagsFormat(entity, entity.Description, "description");
                                CheckDuplicationAdCustomizerTagsFormat(entity, entity.Description, "description");

                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, entity.ParsedDescription))
                                {
                                    SetValueErrorInformation(entity, "description", s);
                                }

                                var descriptionTags = string.Empty;
                                // 置換サポート
                                descriptionTags += DBAccess.Common.Tools.GetDefaultText(entity.Description);
                                descriptionTags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Description);
                                descriptionTags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Description);
                                foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(descriptionTags, "description"))
                                {
                                    SetValueErrorInformation(entity, "description", s);
                                }
                                foreach (string s in CharacterErrorCheck.CheckIllegalCharacter(true, false, descriptionTags))
                                {
                                    SetValueErrorInformation(entity, "description", s);
                                }
                            }
                        }
                        else
                        {
                            // Every other type that gets here, APP_AD and a null Type included,
                            // must leave the single description empty.
                            if (!ErrorCheck.IsNullOrEmpty(entity.Description))
                            {
                                SetValueErrorInformation(entity, "description", "V00207|{0}");
                            }
                        }

                        // 端末指定
                        if (entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // Device preference must be empty for RESPONSIVE and MULTIAD.
                            if (!ErrorCheck.IsNullOrEmpty(entity.DevicePreference))
                            {
                                // The error is filed under devicePreferenceDisp. Only these two
                                // types restrict DevicePreference, and other types may carry any
                                // value.
                                SetValueErrorInformation(entity, "devicePreferenceDisp", "V00207|{0}");
                            }
                        }

                        // 表示URLのパス1
                        if (!ErrorCheck.IsNullOrEmpty(entity.Path1))
                        {
                            //KeywordsControlSequenceカウント数が3を超えている場合はエラー
                            if (DBAccess.Common.Tools.CountControlSequence(entity.Path1) > headlineAndPathControlSequenceMax)
                            {
                                // When there are too many control sequences, the tag and character
                                // checks for the path are skipped.
                                SetValueErrorInformation(entity, "path1", $"V00216|{headlineAndPathControlSequenceMax}");
                            }
                            else
                            {
                                // Path checks apply to every type that reaches this point.
                                // ValidateEntityData then decides per type whether a path is
                                // allowed at all.
                                CheckAdCustomizerTagsFormat(entity, entity.Path1, "path1");
                                CheckDuplicationAdCustomizerTagsFormat(entity, entity.Path1, "path1");

                                var path1Tags = string.Empty;
                                // 置換サポート
                                path1Tags += DBAccess.Common.Tools.GetDefaultText(entity.Path1);
                                path1Tags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Path1);
                                path1Tags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Path1);
                                foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(path1Tags, "path1"))
                                {
                                    SetValueErrorInformation(entity, "path1", s);
                                }
                                // Default texts of paths are checked with URL-directory rules
                                // instead of the text character rules.
                                foreach (string s in CharacterErrorCheck.CheckUrlDirectoryCharacterJP(true, false, path1Tags))
                                {
                                    SetValueErrorInformation(entity, "path1", s);
                                }
                            }
                        }

                        // 表示URLのパス2
                        if (!ErrorCheck.IsNullOrEmpty(entity.Path2))
                        {
                            //KeywordsControlSequenceカウント数が3を超えている場合はエラー
                            if (DBAccess.Common.Tools.CountControlSequence(entity.Path2) > headlineAndPathControlSequenceMax)
                            {
                                // Same rule as for path1: 4 or more control sequences give
                                // V00216|3, and the remaining path2 checks are skipped.
                                SetValueErrorInformation(entity, "path2", $"V00216|{headlineAndPathControlSequenceMax}");
                            }
                            else
                            {
                                CheckAdCustomizerTagsFormat(entity, entity.Path2, "path2");
                                CheckDuplicationAdCustomizerTagsFormat(entity, entity.Path2, "path2");

                                var path2Tags = string.Empty;
                                // 置換サポート
                                path2Tags += DBAccess.Common.Tools.GetDefaultText(entity.Path2);
                                path2Tags += DBAccess.Common.Tools.GetDeviceInsertText(entity.Path2);
                                path2Tags += DBAccess.Common.Tools.GetDeviceDefaultText(entity.Path2);
                                foreach (string s in CharacterErrorCheck.CheckDefaultTextIllegalCharcter(path2Tags, "path2"))
                                {
                                    SetValueErrorInformation(entity, "path2", s);
                                }
                                foreach (string s in CharacterErrorCheck.CheckUrlDirectoryCharacterJP(true, false, path2Tags))
                                {
                                    SetValueErrorInformation(entity, "path2", s);
                                }
                            }
                        }
                        // Every entity that reaches the end is forwarded, whatever errors it
                        // received.
                        output.Add(entity);
                    }
                }
                finally
                {
                    // Completing the output in finally lets the next stage end even if this task
                    // throws.
                    output.CompleteAdding();
                }
            }));

            // Returned at once while the task runs. The caller chains the next stage on this queue
            // before any entity exists, because the producer loop starts only after all three
            // stages are set up.
            return output;
        }

        /// <summary>
        /// エンティティの関連チェックを行う
        /// </summary>
        /// <param name="input">データ結果</param>
        /// <returns>出力データ</returns>
        protected BlockingCollection<DTO.Entities.AbstractEntitiesDTO> ValidateEntityData(BlockingCollection<DTO.Entities.AbstractEntitiesDTO> input)
        {
            // Second stage: checks per-type lengths, URL fields and the tracking and parameter
            // values.
            var output = new BlockingCollection<DTO.Entities.AbstractEntitiesDTO>(100);
            // Registered in validationTasks like the value stage. This task and the value task run
            // at the same time, each consuming the queue before it.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        DTO.Entities.AdGroupAdEntitiesDTO entity;

                        // データ取得
                        try
                        {
                            // Entities arrive in the order the value stage forwarded them and may
                            // already carry value errors. This stage adds its own errors without
                            // reading the earlier ones.
                            entity = input.Take() as DTO.Entities.AdGroupAdEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // CompleteAddingが呼ばれた後にTakeが実施された
                            continue;
                        }

                        //status：既存・削除およびテキスト広告である場合はチェック対象外とする
                        if (entity.ComponentShape == DTO.ComponentShape.EXISTS || entity.ComponentShape == DTO.ComponentShape.DELETED)
                        {
                            // Existing and deleted ads pass through unchecked.
                            output.Add(entity);
                            continue;
                        }
                        // TEXT2 is not skipped here; it gets its own length and display URL checks
                        // below.
                        if (entity.Type == (int)DTO.AdTypes.TEXT_AD || entity.Type == (int)DTO.AdTypes.MOBILE_AD)
                        {
                            output.Add(entity);
                            continue;
                        }


                        // 説明文1・2含めkeyword_controlSequenceカウント数が9を超えている場合エラー 
                        int desc1 = DBAccess.Common.Tools.CountControlSequence(entity.Description1);
                        // Description1 may hold up to 9 control sequences alone.
                        if (desc1 > descriptionControlSequenceMax)
                        {
                            // Description1 is flagged when it alone exceeds 9, for example with 10
                            // sequences. Its count is also reused in the combined test for
                            // description2.
                            SetValueErrorInformation(entity, "description1", $"V00216|{descriptionControlSequenceMax}");
                        }
                        int desc2 = DBAccess.Common.Tools.CountControlSequence(entity.Description2);
                        // Description2 is flagged only when it has sequences itself and the
                        // combined total exceeds 9; for example 6 and 4 make 10 and flag
                        // description2.
                        if (desc2 > 0 && (desc1 + desc2) > descriptionControlSequenceMax)
                        {
                            SetValueErrorInformation(entity, "description2", $"V00216|{descriptionControlSequenceMax}");
                        }

                        // The single description is counted on its own against the same limit of 9
                        // and is not added to the counts of description1 and description2.
                        int desc = DBAccess.Common.Tools.CountControlSequence(entity.Description);
                        if (desc > descriptionControlSequenceMax)
                        {
                            SetValueErrorInformation(entity, "description", $"V00216|{descriptionControlSequenceMax}");
                        }

                        // Only TEXT_AD2, EXPANDED_TEXT_AD, APP_AD and DYNAMIC_SEARCH_LINKED_AD
                        // have cases. Each case checks parsed lengths with MaxCharCheckByByte2 and
                        // rejects the fields its type does not use.
                        switch (entity.Type)
                        {
                            // テキスト広告2
                            case (int)DTO.AdTypes.TEXT_AD2:
                                {
                                    // 広告見出し最大文字数
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedHeadline, 30))
                                    {
                                        // Headline limit for TEXT2 is 30; description1 and
                                        // description2 are limited to 38 each.
                                        SetValueErrorInformation(entity, "headline", $"V00488|{30}");
                                    }
                                    // 説明文1・2最大文字数
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription1, 38))
                                    {
                                        SetValueErrorInformation(entity, "description1", $"V00488|{38}");
                                    }
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription2, 38))
                                    {
                                        SetValueErrorInformation(entity, "description2", $"V00488|{38}");
                                    }
                                    // 表示URL
                                    if (ErrorCheck.IsNullOrEmpty(entity.DisplayUrl))
                                    {
                                        // TEXT_AD2 is the only type that requires a display URL in
                                        // this stage. APP_AD and DYNAMIC_SEARCH_LINKED_AD forbid
                                        // one.
                                        SetValueErrorInformation(entity, "displayUrl", "V00202");
                                    }
                                    else
                                    {
                                        // With a plain URL, display URL is 4 to 29 characters;
                                        // without one, it is 4 to 255 by the byte-3 measure and
                                        // allows the JP character set.
                                        if (!ErrorCheck.IsNullOrEmpty(entity.Url))
                                        {
                                            // The upper limit 29 is measured with MaxCharCheck and
                                            // the lower limit 4 with string Length. The lower
                                            // limit is tested only when the upper one passes, so a
                                            // 30-character value gives V00203|29 and a 3-character
                                            // value gives V00215|4, never both.
                                            if (!ErrorCheck.MaxCharCheck(entity.DisplayUrl, 29))
                                            {
                                                SetValueErrorInformation(entity, "displayUrl", $"V00203|{29}");
                                            }
                                            else if (entity.DisplayUrl.Length < 4)
                                            {
                                                SetValueErrorInformation(entity, "displayUrl", $"V00215|{4}");
                                            }
                                            // Character checks run whether or not a length error
                                            // was recorded.
                                            foreach (string s in CharacterErrorCheck.CheckDisplayUrlCharacter(entity.DisplayUrl))
                                            {
                                                SetValueErrorInformation(entity, "displayUrl", s);
                                            }
                                        }
                                        else
                                        {
                                            // 最大文字数チェック
                                            if (!ErrorCheck.MaxCharCheckByByte3(entity.DisplayUrl, 255))
                                            { SetValueErrorInformation(entity, "displayUrl", $"V00488|{255}"); }
                                            else if (ErrorCheck.ByteLength3(entity.DisplayUrl) < 4)
                                            { SetValueErrorInformation(entity, "displayUrl", $"V00215|{4}"); }
                                            // 全角文字チェック
                                            foreach (string s in CharacterErrorCheck.CheckDisplayUrlCharacterJP(entity.DisplayUrl))
                                            { SetValueErrorInformation(entity, "displayUrl", s); }
                                        }
                                    }
                                    // パスは記入不可
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path1))
                                    {
                                        // TEXT_AD2 must leave both paths empty, even though the
                                        // value stage has already checked their tag content.
                                        SetValueErrorInformation(entity, "path1", "V00207|{0}");
                                    }
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path2))
                                    {
                                        SetValueErrorInformation(entity, "path2", "V00207|{0}");
                                    }
                                    break;
                                }
                            // レスポンシブ広告
                            case (int)DTO.AdTypes.EXPANDED_TEXT_AD:
                                {
                                    // レスポンシブ広告固有のチェック
                                    ExaminationValidationCheck(new string[] { "headline1", "headline2", "description" }, entity);

                                    // 最大文字数
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedHeadline1, 30))
                                    {
                                        // The headline1 and headline2 limits are both 30 by the
                                        // byte-2 measure, reported as V00488|30.
                                        SetValueErrorInformation(entity, "headline1", $"V00488|{30}");
                                    }
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedHeadline2, 30))
                                    {
                                        SetValueErrorInformation(entity, "headline2", $"V00488|{30}");
                                    }
                                    // The single description may reach 80 by the byte-2 measure; a
                                    // longer one gives V00488|80.
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription, 80))
                                    {
                                        SetValueErrorInformation(entity, "description", $"V00488|{80}");
                                    }
                                    //表示URLのパス
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path1))
                                    {
                                        // Paths on responsive ads are limited to 15 by the byte-2
                                        // measure.
                                        if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedPath1, 15))
                                        {
                                            SetValueErrorInformation(entity, "path1", $"V00488|{15}");
                                        }

                                        // Parsed paths are checked with the first flag false,
                                        // while the path default texts in the value stage were
                                        // checked with true. The same field thus goes through two
                                        // settings of CheckUrlDirectoryCharacterJP.
                                        foreach (string s in CharacterErrorCheck.CheckUrlDirectoryCharacterJP(false, false, entity.ParsedPath1))
                                        {
                                            SetValueErrorInformation(entity, "path1", s);
                                        }
                                    }
                                    // path2 is checked even when path1 is missing, so V00510,
                                    // V00488|15 and character errors can all appear on path2
                                    // together.
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path2))
                                    {
                                        // Path1が入力されていなければエラー
                                        if (ErrorCheck.IsNullOrEmpty(entity.Path1))
                                        {
                                            // path2 requires path1; both the order error and the
                                            // length check can be reported together.
                                            SetValueErrorInformation(entity, "path2", "V00510");
                                        }
                                        // 表示URLパス2（value）の取得データの文字数
                                        if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedPath2, 15))
                                        {
                                            // 最大文字数エラー
                                            SetValueErrorInformation(entity, "path2", $"V00488|{15}");
                                        }

                                        foreach (string s in CharacterErrorCheck.CheckUrlDirectoryCharacterJP(false, false, entity.ParsedPath2))
                                        {
                                            SetValueErrorInformation(entity, "path2", s);
                                        }
                                    }
                                    break;
                                }
                            // アプリ広告
                            case (int)DTO.AdTypes.APP_AD:
                                {
                                    // 固有のチェック
                                    ExaminationValidationCheck(new string[] { "headline", "description1", "description2" }, entity);

                                    //1.最大文字数 広告見出し 
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedHeadline, 25))
                                    {
                                        // APP_AD limits by the byte-2 measure on parsed text:
                                        // headline 25, description1 35, description2 35.
                                        SetValueErrorInformation(entity, "headline", $"V00488|{25}");
                                    }
                                    //2.最大文字数 説明文1 
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription1, 35))
                                    {
                                        SetValueErrorInformation(entity, "description1", $"V00488|{35}");
                                    }
                                    // 3.最大文字数 説明文2 
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription2, 35))
                                    {
                                        SetValueErrorInformation(entity, "description2", $"V00488|{35}");
                                    }
                                    // 4.表示URL、パスは記入不可
                                    if (!ErrorCheck.IsNullOrEmpty(entity.DisplayUrl))
                                    {
                                        // APP_AD uses no display URL and no paths, so any text
                                        // there gives V00207.
                                        SetValueErrorInformation(entity, "displayUrl", "V00207|{0}");
                                    }
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path1))
                                    {
                                        SetValueErrorInformation(entity, "path1", "V00207|{0}");
                                    }
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path2))
                                    {
                                        SetValueErrorInformation(entity, "path2", "V00207|{0}");
                                    }
                                    break;
                                }
                            // 複合広告
                            case (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD:
                                {
                                    // 説明文
                                    ExaminationValidationCheck(new string[] { "description" }, entity);

                                    // トラッキングURLの特定文字列チェック
                                    if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                                    {
                                        // On MULTIAD ads a tracking URL must contain specific
                                        // words; the tracking checks further down still apply too.
                                        if (!ErrorCheck.ContainsSpecificWordsInTrackingUrl(entity.TrackingURL))
                                        {
                                            // Only DYNAMIC_SEARCH_LINKED_AD has this specific-word
                                            // requirement; other types skip it. The error is filed
                                            // under trackingURL.
                                            SetValueErrorInformation(entity, "trackingURL", "V00480");
                                        }
                                    }

                                    //1.最大文字数
                                    if (!ErrorCheck.MaxCharCheckByByte2(entity.ParsedDescription, 80))
                                    {
                                        // The description limit of 80 is the same as for
                                        // EXPANDED_TEXT_AD.
                                        SetValueErrorInformation(entity, "description", $"V00488|{80}");
                                    }
                                    // 表示URL、パスは記入不可
                                    if (!ErrorCheck.IsNullOrEmpty(entity.DisplayUrl))
                                    {
                                        // DYNAMIC_SEARCH_LINKED_AD rejects a display URL and both
                                        // paths, as APP_AD does.
                                        SetValueErrorInformation(entity, "displayUrl", "V00207|{0}");
                                    }
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path1))
                                    {
                                        SetValueErrorInformation(entity, "path1", "V00207|{0}");
                                    }
                                    if (!ErrorCheck.IsNullOrEmpty(entity.Path2))
                                    {
                                        SetValueErrorInformation(entity, "path2", "V00207|{0}");
                                    }
                                    break;
                                }
                            default:
                                // Other types, including null, get no type-specific checks.
                                break;
                        }

                        // 配信面　Android
                        if (entity.Type == (int)DTO.AdTypes.APP_AD)
                        {
                            // APP ads for the GOOGLE store and for the DEFAULT store both get the
                            // URL check; the two conditions do not overlap.
                            if (entity.AppStore == (int)DTO.AppStore.ANDROID)
                            {
                                // Android app ads get UrlCheck only when Url is filled. An empty
                                // Url is not an error here, and the relationship stage does not
                                // require a URL for Android app ads either.
                                if (!ErrorCheck.IsNullOrEmpty(entity.Url))
                                {
                                    UrlCheck(entity);
                                }
                            }
                        }

                        // URLチェック対象の広告
                        if ((entity.Type == (int)DTO.AdTypes.APP_AD
                            && entity.AppStore == (int)DTO.AppStore.IOS)
                            || entity.Type == (int)DTO.AdTypes.TEXT_AD2)
                        {
                            // URLチェック
                            if (!ErrorCheck.IsNullOrEmpty(entity.Url))
                            {
                                // TEXT_AD2 and iOS app ads get the same UrlCheck. A Url on
                                // EXPANDED_TEXT_AD or DYNAMIC_SEARCH_LINKED_AD is never passed to
                                // UrlCheck, although the value stage rejects a Url on a new ad of
                                // any new-style type.
                                UrlCheck(entity);
                            }
                        }

                        //着地ページURL
                        if (!ErrorCheck.IsNullOrEmpty(entity.LandingPageURL))
                        {
                            // MULTIAD must leave the landing page URL empty.
                            if (entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                            {
                                // 複合広告の場合は着地ページURLは使わないためエラー
                                SetValueErrorInformation(entity, "advancedUrl", "V00207|{0}");
                            }
                            else
                            {
                                // The limit is 1024 by the byte-3 measure. V00490|1024 blocks only
                                // the character checks; the Android, value-track and validateUrl
                                // checks below still run on an over-long URL.
                                if (!ErrorCheck.MaxCharCheckByByte3(entity.LandingPageURL, 1024))
                                {
                                    SetValueErrorInformation(entity, "advancedUrl", $"V00490|{1024}");
                                }
                                else
                                {
                                    // Character checks run only when the length check passes.
                                    foreach (string s in CharacterErrorCheck.CheckUrlCharacterJP(entity.LandingPageURL, true))
                                    {
                                        SetValueErrorInformation(entity, "advancedUrl", s);
                                    }
                                }

                                //配信面　Android
                                if (entity.Type == (int)DTO.AdTypes.APP_AD)
                                {
                                    // Only APP_AD ads with the ANDROID store must contain the
                                    // fixed fragment in their landing page URL. Other stores and
                                    // other types skip this test.
                                    if (entity.AppStore == (int)DTO.AppStore.ANDROID)
                                    {
                                        // Compares the lowercase URL against androidFixUrl as read
                                        // from the code master, which is not lowercased here.
                                        if (!entity.LandingPageURL.ToLower().Contains(androidFixUrl))
                                        {
                                            // 着地ページURLが不正な場合
                                            SetValueErrorInformation(entity, "advancedUrl", $"V00493|{androidFixUrl}");
                                        }
                                    }
                                }

                                // 値の追跡許可チェック
                                List<string> list = ErrorCheck.GetValueTrackWhiteList(DTO.ComponentType.AD, 0);
                                // The whitelist is fetched for each entity with ComponentType.AD
                                // and 0. Tracking URLs use AD with 1 and the smartphone URL uses
                                // ComponentType.ALL, so each field is matched against its own
                                // list.
                                foreach (string s in ErrorCheck.checkValueTrackPattern(entity.LandingPageURL, list))
                                {
                                    SetValueErrorInformation(entity, "advancedUrl", s);
                                }
                                // URL検査
                                string validateUrlMsg = ErrorCheck.validateUrl(entity.LandingPageURL);
                                // validateUrl returns an empty string when the URL passes.
                                if (validateUrlMsg != "")
                                {
                                    SetValueErrorInformation(entity, "advancedUrl", validateUrlMsg);
                                }
                            }
                        }

                        //着地ページURL（着モバ）
                        if (entity.Type == (int)DTO.AdTypes.APP_AD || entity.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            // 記入チェック
                            if (!ErrorCheck.IsNullOrEmpty(entity.LandingPageURLSmartPhone))
                            {
                                // アプリ広告・複合広告の場合は着地ページURL（着モバ）は使わないため、記入されていた場合エラーにする
                                SetValueErrorInformation(entity, "advancedMobileUrl", "V00207|{0}");
                            }
                        }
                        else if (entity.Type == (int)DTO.AdTypes.TEXT_AD2 || entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD)
                        {
                            // 記入チェック
                            if (!ErrorCheck.IsNullOrEmpty(entity.LandingPageURLSmartPhone))
                            {
                                // Same steps as for the main landing page URL, except that there
                                // is no Android fragment test and the value-track whitelist comes
                                // from ComponentType.ALL. Other types, a null Type included, get
                                // no smartphone-URL check in this stage.
                                if (!ErrorCheck.MaxCharCheckByByte3(entity.LandingPageURLSmartPhone, 1024))
                                {
                                    SetValueErrorInformation(entity, "advancedMobileUrl", $"V00490|{1024}");
                                }
                                else
                                {
                                    foreach (string s in CharacterErrorCheck.CheckUrlCharacterJP(entity.LandingPageURLSmartPhone, true))
                                    {
                                        SetValueErrorInformation(entity, "advancedMobileUrl", s);
                                    }
                                }

                                // 値の追跡許可チェック
                                List<string> list = ErrorCheck.GetValueTrackWhiteList(DTO.ComponentType.ALL, 0);
                                foreach (string s in ErrorCheck.checkValueTrackPattern(entity.LandingPageURLSmartPhone, list))
                                {
                                    SetValueErrorInformation(entity, "advancedMobileUrl", s);
                                }
                                // URL検査
                                string validateUrlMsg = ErrorCheck.validateUrl(entity.LandingPageURLSmartPhone);
                                if (validateUrlMsg != "")
                                {
                                    SetValueErrorInformation(entity, "advancedMobileUrl", validateUrlMsg);
                                }
                            }
                        }

                        // トラッキングURL
                        if (entity.Type == (int)DTO.AdTypes.APP_AD && entity.AppStore == (int)DTO.AppStore.ANDROID)
                        {
                            // Every type other than an Android app ad, a null Type included, falls
                            // to the general tracking checks in the else branch.
                            if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                            {
                                // 配信先がAndroidのアプリ広告では
                                // トラッキングURLを使わないためエラーにする。
                                SetValueErrorInformation(entity, "trackingUrl", "V00207|{0}");
                            }
                        }
                        else
                        {
                            //トラッキングURLに記入がある時
                            if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                            {
                                // Tracking URLs get their control-character check here; the value
                                // stage never lists trackingUrl.
                                CheckContorolCharacter(entity, "trackingUrl", entity.TrackingURL);

                                // The length limit does not stop the later checks, so an over-long
                                // tracking URL can also collect character and value-track errors.
                                if (!ErrorCheck.MaxCharCheckByByte3(entity.TrackingURL, 1024))
                                {
                                    SetValueErrorInformation(entity, "trackingUrl", $"V00490|{1024}");
                                }

                                foreach (string s in CharacterErrorCheck.CheckTrackingURLCharacter(entity.TrackingURL))
                                {
                                    SetValueErrorInformation(entity, "trackingUrl", s);
                                }

                                //トラッキングURLに指定された関数が入っているかチェック　ここから下も同様
                                List<string> list = ErrorCheck.GetValueTrackWhiteList(DTO.ComponentType.AD, 1);
                                // The whitelist of ComponentType.AD with 1 is used only for
                                // tracking URLs in this class.
                                foreach (string s in ErrorCheck.checkValueTrackPattern(entity.TrackingURL, list))
                                {
                                    SetValueErrorInformation(entity, "trackingUrl", s);
                                }
                            }
                        }

                        // カスタムパラメータ
                        if (entity.Type == (int)DTO.AdTypes.APP_AD && entity.AppStore == (int)DTO.AppStore.ANDROID)
                        {
                            // Custom parameters follow the tracking-URL rule: forbidden on Android
                            // app ads, and checked for every other entity that gets this far.
                            if (!ErrorCheck.IsNullOrEmpty(entity.CustomParameters))
                            {
                                SetValueErrorInformation(entity, "CustomParameters", "V00207|{0}");
                            }
                        }
                        else
                        {
                            //カスタムパラメータに記入がある時
                            if (!ErrorCheck.IsNullOrEmpty(entity.CustomParameters))
                            {

                                CheckContorolCharacter(entity, "CustomParameters", entity.CustomParameters);

                                // Style errors and value-track errors are collected independently,
                                // so both can add messages for the same value.
                                foreach (string s in ErrorCheck.checkCustomParametersStyle(entity.CustomParameters))
                                {
                                    SetValueErrorInformation(entity, "CustomParameters", s);
                                }

                                //カスタムパラメータに指定された関数が入っているかチェック
                                var list = ErrorCheck.GetValueTrackWhiteList(DTO.ComponentType.AD, 0);
                                foreach (string s in ErrorCheck.checkValueTrackPattern(entity.CustomParameters, list))
                                {
                                    SetValueErrorInformation(entity, "CustomParameters", s);
                                }
                            }
                        }
                        // Forwarding happens for every entity, either early or here, so the
                        // relationship stage receives each entity this stage received.
                        output.Add(entity);
                    }
                }
                finally
                {
                    // Completed in finally so the last stage stops even if this task fails.
                    output.CompleteAdding();
                }
            }));

            return output;
        }

        /// <summary>
        /// StyleCheck.Commonによるチェック
        /// </summary>
        /// <param name="columns">StyleCheck.Common対象カラム表示名</param>
        /// <param name="data">データ結果</param>
        private void ExaminationValidationCheck(string[] columns, DTO.Entities.AdGroupAdEntitiesDTO data)
        { 

            // StyleCheck.Common対象カラム値
            string[] body = new string[columns.Length];
            // Column names not in this switch leave a null entry in body.
            for (int c = 0; c < columns.Length; c++)
            {
                // columns[c] and body[c] must stay aligned, because the reported index is mapped
                // back through columns to name the error column.
                switch (columns[c])
                {
                    case "headline":
                        body[c] = data.ParsedHeadline;
                        break;
                    case "headline1":
                        body[c] = data.ParsedHeadline1;
                        break;
                    case "headline2":
                        body[c] = data.ParsedHeadline2;
                        break;
                    case "description":
                        body[c] = data.ParsedDescription;
                        break;
                    case "description1":
                        body[c] = data.ParsedDescription1;
                        break;
                    case "description2":
                        body[c] = data.ParsedDescription2;
                        break;
                }
            }

            // Holds one entry per character reported, keyed by column and error kind, before
            // grouping merges them into one message per pair.
            List<(string Column, StyleCheckError Error, int Character)> errors = new List<(string, StyleCheckError, int)>();
            // Each result carries the index of the source column, the character code as position,
            // and the error kind.
            foreach (var (index, position, error) in YceStyleChecker.Ss.GetErrors(body.Take(body.Length)))
            {
                // A ThousandYenSign error is assigned to every column whose text contains that
                // character, not only to the reported index.
                if (error == StyleCheckError.ThousandYenSign)
                {
                    // 各カラムに対して処理を行う
                    for (int i = 0; i < columns.Length; i++)
                    {
                        // 対象文字が含まれているカラムである場合
                        if (body[i].Contains(((char)position).ToString()))
                        {
                            // For example, if the columns are headline1 and description and the
                            // reported character appears in both texts, the error is added twice,
                            // once for each column, whichever index reported it.
                            errors.Add((columns[i], error, position));
                        }
                    }
                }
                else
                {
                    // Other errors go to the column given by the reported index.
                    errors.Add((columns[index], error, position));
                }
            }

            // エラーを文字別にグループ化する
            var grouped = errors.GroupBy(
                er => new { er.Column, er.Error },
                er => (char)er.Character)
                .Select(gp => new { gp.Key.Column, gp.Key.Error, Chars = gp.ToArray() });

            // エラー情報をDTOに登録する
            foreach (var g in grouped)
            {
                // エラー情報の文字列連結
                List<string> charListTmp = new List<string>(g.Chars.Length);
                // Starts null. += on a null string treats it as empty, so the first character
                // yields a one-character string, and every group from GroupBy has at least one
                // character.
                string errorCharStr = null;
                // Keeps each character once in first-seen order; for example characters A, B, A
                // become "AB".
                foreach (char c in g.Chars)
                {
                    if (!charListTmp.Contains(c.ToString()))
                    { charListTmp.Add(c.ToString()); }

                }
                for (int i = 0; i < charListTmp.Count; i++)
                {
                    errorCharStr += charListTmp[i];
                }


                // Error kinds other than these three are grouped but not recorded.
                switch (g.Error)
                {
                    // Each column and error-kind pair produces exactly one message, so repeats of
                    // a character within one field lead to a single error whose argument lists
                    // that character once.
                    case StyleCheckError.ThousandYenSign:
                        {
                            SetValueErrorInformation(data, g.Column, $"V01233|{errorCharStr}");
                        }
                        break;
                    case StyleCheckError.IdeographicSpace:
                        {
                            SetValueErrorInformation(data, g.Column, $"V01230|{errorCharStr}");
                        }
                        break;
                    case StyleCheckError.FigureSpace:
                        {
                            SetValueErrorInformation(data, g.Column, $"V01246_2|{errorCharStr}");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// URLのチェック
        /// </summary>
        private void UrlCheck(DTO.Entities.AdGroupAdEntitiesDTO data)
        {
            // URL length uses a plain character count limit of 1024, unlike the byte-3 limit used
            // for landing page URLs.
            if (!ErrorCheck.MaxCharCheck(data.Url, 1024)) { SetValueErrorInformation(data, "url", $"V00203|{1024}"); }
            // Character checks run even when the length check failed. The second argument is true,
            // as in the landing-page URL character checks.
            foreach (string s in CharacterErrorCheck.CheckUrlCharacter(data.Url, true))
            {
                SetValueErrorInformation(data, "url", s);
            }

            // 値の追跡許可チェック
            List<string> list = ErrorCheck.GetValueTrackWhiteList(DTO.ComponentType.AD, 0);
            foreach (string s in ErrorCheck.checkValueTrackPattern(data.Url, list))
            {
                SetValueErrorInformation(data, "url", s);
            }

            // URL検査
            string validateUrlMsg = ErrorCheck.validateUrl(data.Url);
            // Any non-empty message from validateUrl is recorded unchanged as the error text for
            // url.
            if (validateUrlMsg != "")
            {
                SetValueErrorInformation(data, "url", validateUrlMsg);
            }
        }

        /// <summary>
        /// エンティティのアイテム間チェックを行う
        /// </summary>
        /// <param name="input">データ結果</param>
        protected override void ValidateEntityRelationship(BlockingCollection<DTO.Entities.AbstractEntitiesDTO> input)
        {
            // Final stage: reads the data stage's output and records cross-field errors only;
            // nothing is forwarded.
            this.validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // There is no try/finally, since this stage has no output queue to complete. The
                // loop ends once the data stage has completed and drained its queue.
                while (!input.IsCompleted)
                {
                    DTO.Entities.AdGroupAdEntitiesDTO entity;

                    // データ取得
                    try
                    {
                        entity = input.Take() as DTO.Entities.AdGroupAdEntitiesDTO;
                    }
                    catch (InvalidOperationException)
                    {
                        // CompleteAddingが呼ばれた後にTakeが実施された
                        continue;
                    }

                    // 削除済みの場合はチェック対象外
                    if (entity.ComponentShape == DTO.ComponentShape.DELETED)
                    {
                        // Deleted ads are skipped, but existing ads are still checked here.
                        continue;
                    }

                    // キャンペーン、広告グループが存在しない場合はエラー
                    if (entity.CampaignId == 0) { SetValueErrorInformation(entity, "campaignName", "V00202"); }
                    // A campaign or ad group id of 0 counts as missing. Both can be reported on
                    // the same ad, under campaignName and under adGroupName.
                    if (entity.AdGroupId == 0) { SetValueErrorInformation(entity, "adGroupName", "V00202"); }

                    // 必須チェック
                    // URLと着地ページURLのどちらかは必須
                    if (entity.Type == (int)DTO.AdTypes.TEXT_AD2
                        || entity.Type == (int)DTO.AdTypes.EXPANDED_TEXT_AD
                        || (entity.Type == (int)DTO.AdTypes.APP_AD && entity.AppStore == (int)DTO.AppStore.IOS))
                    {
                        // These types need a URL or a landing page URL; the next check forbids
                        // having both.
                        if (ErrorCheck.IsNullOrEmpty(entity.Url) && ErrorCheck.IsNullOrEmpty(entity.LandingPageURL))
                        {
                            // These three cases require at least one of Url and LandingPageURL.
                            // TEXT_AD, MOBILE_AD, Android app ads, DYNAMIC_SEARCH_LINKED_AD and a
                            // null Type have no such requirement.
                            SetValueErrorInformation(entity, "advancedUrl", "V00496");
                        }
                    }

                    //2つ入力されていた場合のチェック
                    if (!ErrorCheck.IsNullOrEmpty(entity.Url) && !ErrorCheck.IsNullOrEmpty(entity.LandingPageURL))
                    {
                        // Applies to every non-deleted ad, existing ads and old types included.
                        // The error is filed under the column Url.
                        SetValueErrorInformation(entity, "Url", "V00498");
                    }

                    //着地ページURLが未入力の場合のチェック
                    //（複合広告の場合は処理しない）
                    if (ErrorCheck.IsNullOrEmpty(entity.LandingPageURL))
                    {
                        // Without a landing page URL, tracking URL, smartphone URL and custom
                        // parameters cannot be set, except on MULTIAD.
                        if (entity.Type != (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD)
                        {
                            //トラッキングURLを記入していた場合記入不可
                            if (!ErrorCheck.IsNullOrEmpty(entity.TrackingURL))
                            {
                                // All three of these errors are filed under advancedUrl, the
                                // missing field, not under the field that was filled. An ad with a
                                // tracking URL, a smartphone URL and custom parameters but no
                                // landing URL gets three errors there.
                                SetValueErrorInformation(entity, "advancedUrl", "V00485");
                            }

                            //着地ページURL（着モバ）に記入していた場合記入不可
                            if (!ErrorCheck.IsNullOrEmpty(entity.LandingPageURLSmartPhone))
                            {
                                SetValueErrorInformation(entity, "advancedUrl", "V00494");
                            }

                            //カスタムパラメータに記入があった場合記入不可
                            if (!ErrorCheck.IsNullOrEmpty(entity.CustomParameters))
                            {
                                SetValueErrorInformation(entity, "advancedUrl", "V00495");
                            }
                        }
                    }
                }
            }));
        }

        //============================================================
        //　広告カスタマイザの整形チェック
        //============================================================
        /// <summary>
        /// 広告カスタマイザのタグの記入文法チェックを行う
        /// </summary>
        /// <param name="data">チェック対象</param>
        /// <param name="value">チェック対象の値</param>
        /// <param name="columnName">チェック対象のカラム名</param>
        private void CheckAdCustomizerTagsFormat(DTO.Entities.AdGroupAdEntitiesDTO data, string value, string columnName)
        {
            // Null or empty values have no tags to check.
            if (string.IsNullOrEmpty(value)) return;
            // エスケープされた半角シングルクォート，{{ を差し替える（正規表現用の加工）
            string dbValue = Validation.Common.AdCostmizerErrorCheck.ConvertDefaultCreativeForInsertionKeyword(value);
            // Checks stop at the first failure, so a value gets at most one tag-format error.
            if (!Validation.Common.AdCostmizerErrorCheck.CheckTagCount(dbValue))
            {
                // The codes follow the order of the steps: V00515 for tag count, V00516 for tag
                // split, V00517 for tag format and V00518 for countdown format.
                SetValueErrorInformation(data, columnName, "V00515");
                return;
            }
            if (!Validation.Common.AdCostmizerErrorCheck.CheckTagSplit(dbValue))
            {
                SetValueErrorInformation(data, columnName, "V00516");
                return;
            }

            // Holds the value with its countdown tags replaced by DammyCountDownReplaceStr.
            // dbValue itself stays unchanged for the countdown check at the end.
            string dbValueReplacedCountDown = dbValue;
            if (Validation.Common.AdCostmizerErrorCheck.AdCustomizerCountDownPattern.IsMatch(dbValue))
            {
                // Countdown tags are replaced by the dummy digits so the tag regexes do not
                // misread their arguments.
                dbValueReplacedCountDown = Validation.Common.AdCostmizerErrorCheck.AdCustomizerCountDownPattern.Replace(dbValue, DammyCountDownReplaceStr);
            }

            // The four format checks share V00517. The first three also receive the column name
            // and the last does not.
            if (!Validation.Common.AdCostmizerErrorCheck.CheckIfDeviceDefaultTagFormat(dbValueReplacedCountDown, columnName))
            {
                SetValueErrorInformation(data, columnName, "V00517");
                return;
            }
            if (!Validation.Common.AdCostmizerErrorCheck.CheckIfDeviceTagFormat(dbValueReplacedCountDown, columnName))
            {
                SetValueErrorInformation(data, columnName, "V00517");
                return;
            }
            if (!Validation.Common.AdCostmizerErrorCheck.CheckDefaultTextAdCustomizerTagFormat(dbValueReplacedCountDown, columnName))
            {
                SetValueErrorInformation(data, columnName, "V00517");
                return;
            }
            if (!Validation.Common.AdCostmizerErrorCheck.CheckNormalAdCustomizerTagFormat(dbValueReplacedCountDown))
            {
                SetValueErrorInformation(data, columnName, "V00517");
                return;
            }

            // カウントダウンタグの書式チェック
            if (!Validation.Common.AdCostmizerErrorCheck.CheckCountDownAdCustomizerTagFormat(dbValue))
            {
                // Runs on dbValue, not on the replaced copy, because the replacement removed the
                // countdown tags that this check must inspect.
                SetValueErrorInformation(data, columnName, "V00518");
                return;
            }
        }

        /// <summary>
        /// 広告カスタマイザのタグの記入文法重複チェックを行う
        /// </summary>
        /// <param name="data">チェック対象</param>
        /// <param name="value">チェック対象の値</param>
        /// <param name="columnName">チェック対象のカラム名</param>
        private void CheckDuplicationAdCustomizerTagsFormat(DTO.Entities.AdGroupAdEntitiesDTO data, string value, string columnName)
        {
            // 各項目を連結した値で重複記述をチェックする
            string summaryValue = data.Headline + data.Headline1 + data.Headline2 + data.Description + data.Description1 + data.Description2 + data.Path1 + data.Path2;
            // The concatenation uses the raw fields, and + treats null strings as empty, so
            // missing fields drop out. Countdown tags are replaced first and dynamic insertions
            // second.
            summaryValue = Validation.Common.AdCostmizerErrorCheck.AdCustomizerCountDownPattern.Replace(summaryValue, DammyCountDownReplaceStr);
            // Dynamic insertions are also replaced by the dummy string so they are not taken for
            // customizer tags.
            summaryValue = Validation.Common.AdCostmizerErrorCheck.DynamicInsertionPattern.Replace(summaryValue, DammyCountDownReplaceStr);


            //ifdevice_default、ifdevice、defaulttext、カスタマイザタグのいずれもない値はチェックしない
            if (!Validation.Common.AdCostmizerErrorCheck.AdCustomizerIfDeviceDefaultPattern.IsMatch(value)
                && !Validation.Common.AdCostmizerErrorCheck.AdCustomizerIfDevicePattern.IsMatch(value)
                && !Validation.Common.AdCostmizerErrorCheck.AdCustomizerDefaultTextPattern.IsMatch(value)
                && !Validation.Common.AdCostmizerErrorCheck.AdCustomizerPattern.IsMatch(value)
            )
            {
                // Only fields that themselves contain a tag are reported.
                return;
            }

            // For example, headline1 with a customizer tag and path1 with a defaulttext tag make
            // this test true, and each field gets V00517 when it is checked, since each contains a
            // tag itself.
            if (!string.IsNullOrWhiteSpace(summaryValue))
            {
                //まずは連結値にifdeviceとカスタマイザのタグがある場合チェックを行う
                if (Validation.Common.AdCostmizerErrorCheck.AdCustomizerIfDevicePattern.IsMatch(summaryValue) || Validation.Common.AdCostmizerErrorCheck.AdCustomizerPattern.IsMatch(summaryValue))
                {
                    //次にdefaulttextがあるかどうか
                    if (
                        Validation.Common.AdCostmizerErrorCheck.AdCustomizerIfDeviceDefaultPattern.IsMatch(summaryValue) || Validation.Common.AdCostmizerErrorCheck.AdCustomizerDefaultTextPattern.IsMatch(summaryValue)
                    )
                    {
                        // Error when the ad mixes ifdevice or customizer tags with
                        // ifdevice_default or defaulttext tags anywhere across its fields.
                        SetValueErrorInformation(data, columnName, "V00517");
                    }
                }
            }
        }
    }
}
