/*
 * Validates retargeting list association rows for the given targets and records errors through
 * ValidationDBManager. StartEntityValidationCheck reads the target rows in chunks of up to 800 ids
 * into a bounded queue. A task from ValidateEntityValue checks the excluded flag and the bid
 * multiplier, then passes each row to a second task from ValidateEntityRelationship, which flags
 * zero campaign, ad group and target list ids. After the queue is closed and both tasks have
 * finished, earlier duplicate errors are removed. CheckRetargetingListAssociationsDuplicate then
 * flags rows that repeat a target list within the same campaign, or within the same ad group for
 * type-2 rows.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// RetargetingListAssociations処理クラス
    /// </summary>
    public class RetargetingListAssociationsCheck : AbstractValidationCheck
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">SQLite接続オブジェクト</param>
        /// <param name="trans">SQLiteトランザクションオブジェクト</param>
        /// <param name="accountId">アカウントId</param>
        public RetargetingListAssociationsCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // コンポーネント種別
            this.componentType = ComponentType.RETARGETING_RELATION;

            // バリデーションデータベースアクセスクラスを初期化する
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// RetargetingListAssociations入力チェック処理
        /// </summary>
        /// <param name="validTarget">整合性チェック対象</param>
        /// <returns>エンティティチェック結果</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget)
        {
            // The finally block below completes and disposes the manager that the constructor
            // created, on every exit path, so an instance serves a single call. Exceptions are
            // rethrown as they are.
            try
            {
                #region リスト関連付け設定単体チェック
                // 単一値チェック用　ブロックキューを作成する
                var inputListBlock = new BlockingCollection<AbstractEntitiesDTO>(100);

                // Both stages start before any row is read. Each queue is bounded at 100, so the
                // read loop's Add would otherwise block.
                var outputListBlock = ValidateEntityValue(inputListBlock);
                //  依存関係チェック
                ValidateEntityRelationship(outputListBlock);
                #endregion

                // 整合性コンポーネントRowId
                int rows = validTarget.Count < 800 ? validTarget.Count : 800;

                // The IN list gets one placeholder per chunk slot: the target count, capped at
                // 800. With no targets the loop below never runs and the query is never executed.
                using (SQLiteConnection readConn = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand command = readConn.CreateCommand())
                {
                    // パラメータにバインドするSQLを作成する
                    command.CommandText = $@"

                    SELECT 
                        rla.id,
                        rla.accountId,
                        rla.campaignId,
                        rla.adGroupId,
                        rla.targetListId,
                        rla.componentType,
                        rla.bidMultiplier,
                        rla.excluded,
                        rla.targetAll,
                        rla.status,
                        rla.shape
                    FROM 
                        RetargetingListAssociations AS rla
                    WHERE
                        rla.id IN ({string.Join(",", Enumerable.Repeat("?", rows).ToArray())});";

                    // コマンドパラメータにSQLパラメータインスタンスを追加する
                    for (var i = 0; i < rows; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    // データレコードの先頭行から、「行Id」を指定する
                    int n = 0;
                    // Each pass binds up to rows ids. On the last, short pass the remaining
                    // parameters are set to null, which the IN comparison never matches. With 1000
                    // targets, the second pass binds 200 ids and 600 nulls.
                    while (n < validTarget.Count)
                    {
                        // 整合性コンポーネントRowId
                        List<long> componentRowIds = new List<long>();

                        // パラメータに値を設定する
                        for (var i = 0; i < rows; i++)
                        {
                            if (n >= validTarget.Count)
                            {
                                // データが見つからない場合、パラメータを消去する
                                command.Parameters[i].Value = null;
                                continue;
                            }

                            // 検証対象のエンティティを取得する
                            var target = validTarget[n];
                            // SQLのパラメータにバインド対象の値を設定する
                            command.Parameters[i].Value = target.ComponetRowId;

                            // 整合性コンポーネントRowIdを保持(更新対象との判断)
                            if (target.ComponetRowId != null &&
                                !componentRowIds.Contains((long)target.ComponetRowId))
                            {
                                // Each row id is kept once. A null ComponetRowId is still bound to
                                // the query, but it is not passed to the error clean-up calls
                                // below.
                                componentRowIds.Add((long)target.ComponetRowId);
                            }

                            // クエリ取得対象データへ
                            n++;
                        }

                        // 単一の整合性エラーを削除
                        validationDBManager.RemoveSingleErrorInformation(componentType, componentRowIds);

                        // 単一の整合性エラーステータスを更新
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, componentRowIds);

                        // 単体エラーチェック用　リスト関連付け設定取得
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // Add blocks while the input queue is full, which paces the reader to
                            // the value-check task.
                            while (reader.Read())
                            {
                                // Columns are read by position. Nullable columns stay null when
                                // NULL, and the value check tests Excluded.HasValue, so a NULL
                                // excluded column becomes a missing-value error.
                                var retargetingListAssociations = new RetargetingListAssociationsDTO
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    CampaignId = reader.GetInt64(2),
                                    AdGroupId = reader.IsDBNull(3) ? (long?)null : reader.GetInt64(3),
                                    TargetListId = reader.GetInt64(4),
                                    UpperComponentType = reader.GetInt32(5),
                                    BidMultiplier = reader.IsDBNull(6) ? (long?)null : reader.GetInt64(6),
                                    Excluded = reader.IsDBNull(7) ? (int?)null : reader.GetInt32(7),
                                    TargetAll = reader.IsDBNull(8) ? (int?)null : reader.GetInt32(8),
                                    ComponentStatus = reader.IsDBNull(9) ? null : (ComponentStatus?)reader.GetInt32(9),
                                    ComponentShape = reader.IsDBNull(10) ? null : (ComponentShape?)reader.GetInt32(10)
                                };
                                inputListBlock.Add(retargetingListAssociations);
                            }
                        }
                    }

                    // Closing the input queue lets the value-check loop end. That completes its
                    // output queue and ends the relationship loop; without this, WaitAll would
                    // never return.
                    inputListBlock.CompleteAdding();
                    // If either task faulted, WaitAll throws an AggregateException and the
                    // duplicate steps below are skipped.
                    Task.WaitAll(validationTasks.ToArray());

                    // 整合性チェック対象のキャンペーンRowIdを取得する
                    List<long> lstCampaignId = GetAllCampaignId(validTarget);

                    // 整合性チェック外部プログラム起動前のエラーの削除
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);

                    // リストの重複チェック
                    CheckRetargetingListAssociationsDuplicate(lstCampaignId);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                validationDBManager.CompleteAdding();
                validationDBManager.Dispose();
            }

            // Returns true on every path that does not throw.
            return true;
        }


        /// <summary>
        /// リスト重複チェック処理
        /// </summary>
        /// <param name="lstCampaignId">キャンペーンRowId</param>
        public void CheckRetargetingListAssociationsDuplicate(List<long> lstCampaignId)
        {
            // The campaign row ids are joined with commas and written into the SQL text itself
            // rather than bound as parameters. An empty list yields IN (), which SQLite accepts
            // and which matches nothing.
            string campaignIds = String.Format("{0}", String.Join(",", lstCampaignId.ToArray()));

            using (SQLiteConnection readConn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand command = readConn.CreateCommand())
            {

                // This extra condition is used only in the second query, so that duplicates there
                // must also share adGroupId.
                string additionWhereRow = "AND rlae.adGroupId = rla.adGroupId ";

                // One parameter object is added once and reused by both queries; only its Value
                // changes between them.
                DbParameter campaignType = command.Parameters.Add("@componentType", DbType.Int32);
                campaignType.Value = 1;

                // キャンペーンレベルエラー
                command.CommandText = String.Format(@"
SELECT
  rla.accountId
  , rla.campaignId
  , rla.adGroupId
  , rla.targetListId
  , rla.id 
FROM
  RetargetingListAssociations AS rla 
WHERE
  rla.campaignId IN ({0}) 
  AND rla.componentType = @componentType
  AND EXISTS ( 
    SELECT
      campaignId 
    FROM
      RetargetingListAssociations AS rlae 
    WHERE
      rlae.campaignId IN ({0}) 
      AND rlae.campaignId = rla.campaignId 
      AND rlae.componentType = rla.componentType
      {1}
	  AND rlae.{2} = rla.{2}
	  AND rlae.id <> rla.id
      AND rlae.shape <> 2 
      AND rla.shape <> 2
  );", campaignIds, String.Empty, "targetListId");
                // A row is returned when another row in the same campaign, with the same
                // componentType and the same targetListId but a different id, exists and neither
                // row has shape 2. {1} is empty here, so the ad group is not compared. Both rows
                // of a pair are returned, so both get an error.
                CreateDuplicateErrorInforMation(command, "targetListName");

                // 広告グループレベルエラー
                campaignType.Value = 2;
                // This is the same query with componentType 2 and the adGroupId condition. For
                // example, two rows in campaign 5 with target list 7 under ad groups 100 and 101
                // are not duplicates, while two rows under ad group 100 are both flagged. A NULL
                // adGroupId never equals another, so such rows are not flagged here.
                command.CommandText = String.Format(@"
SELECT
  rla.accountId
  , rla.campaignId
  , rla.adGroupId
  , rla.targetListId
  , rla.id 
FROM
  RetargetingListAssociations AS rla 
WHERE
  rla.campaignId IN ({0}) 
  AND rla.componentType = @componentType
  AND EXISTS ( 
    SELECT
      campaignId 
    FROM
      RetargetingListAssociations AS rlae 
    WHERE
      rlae.campaignId IN ({0}) 
      AND rlae.campaignId = rla.campaignId 
      AND rlae.componentType = rla.componentType
      {1}
	  AND rlae.{2} = rla.{2}
	  AND rlae.id <> rla.id
      AND rlae.shape <> 2 
      AND rla.shape <> 2
  );", campaignIds, additionWhereRow, "targetListId");
                // The error is attached to targetListName, while the comparison itself uses
                // targetListId.
                CreateDuplicateErrorInforMation(command, "targetListName");
            }
        }


        /// <summary>
        /// 重複エラーを登録する
        /// </summary>
        /// <param name="command">SQLのコマンドオブジェクト</param>
        /// <param name="columnName">エラー対象の列名</param>
        private void CreateDuplicateErrorInforMation(SQLiteCommand command, string columnName)
        {
            // The using block closes the reader before returning. That lets the caller replace
            // CommandText and execute the same command again.
            using (SQLiteDataReader duplicationReader = command.ExecuteReader())
            {
                while (duplicationReader.Read())
                {
                    // Only the columns the duplicate query selects are filled; other properties
                    // keep their defaults.
                    var retargetingListAssociation = new RetargetingListAssociationsDTO()
                    {
                        AccountId = duplicationReader.GetInt64(0),
                        CampaignId = duplicationReader.GetInt64(1),
                        AdGroupId = duplicationReader.IsDBNull(2) ? (long?)null : duplicationReader.GetInt64(2),
                        TargetListId = duplicationReader.GetInt64(3),
                        RowId = duplicationReader.GetInt32(4)
                    };

                    // エラー情報をセット
                    SetDuplicateErrorInformation(retargetingListAssociation, columnName, "V00204");
                }
            }
        }




        /// <summary>
        /// リスト関連付け設定単体入力チェック
        /// </summary>
        /// <param name="input">リスト関連付け設定情報が格納されたスレッドコレクション</param>
        /// <returns>リスト関連付け設定情報定義</returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(
                                                                      BlockingCollection<AbstractEntitiesDTO> input)
        {
            // 出力リストブロックを作成
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // タスクで後の出力ブロックに値を渡す
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The finally block completes the output queue even if a check throws, so the
                // relationship task can still leave its loop.
                try
                {
                    while (!input.IsCompleted)
                    {

                        // 入力値が空の場合、ループを抜ける
                        RetargetingListAssociationsDTO cellInfo;
                        try
                        {
                            // Take throws InvalidOperationException if the queue completes between
                            // the IsCompleted test and the call. Continuing re-tests IsCompleted
                            // and ends the loop.
                            cellInfo = input.Take() as RetargetingListAssociationsDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            continue;
                        }

                        // コンポーネント状態が削除済の場合、スキップ
                        if (cellInfo.ComponentShape == ComponentShape.DELETED)
                        {
                            // 出力リストブロックに値を追加する
                            output.Add(cellInfo);
                            // Rows with the DELETED shape go on to the next stage without these
                            // checks.
                            continue;
                        }

                        // 除外設定項目の単一値チェック
                        if (!cellInfo.Excluded.HasValue)
                        {
                            // A missing excluded flag is reported against the excludedDisp column,
                            // not against excluded.
                            SetValueErrorInformation(cellInfo, "excludedDisp", "V00202");
                        }

                        // 入札価格調整率の単一値チェック
                        if (!ErrorCheck.IsNullOrEmpty(cellInfo.BidMultiplier))
                        {
                            // The bid multiplier is checked only when it is set. When Excluded is
                            // 1 its presence alone is an error, and the range check is not
                            // applied.
                            if (cellInfo.Excluded == 1)
                            {
                                SetValueErrorInformation(cellInfo, "bidMultiplier", "V00207|{0}");
                            }
                            // 数値の場合
                            else if (!ErrorCheck.IsBetweenValue(cellInfo.BidMultiplier, -90, 900))
                            {
                                // The bounds -90 and 900 are written into the message, giving
                                // V00210|-90|900.
                                string errormsg = string.Format("V00210|{0}|{1}", -90, 900);
                                SetValueErrorInformation(cellInfo, "bidMultiplier", errormsg);
                            }
                        }

                        // 出力リストブロックに値を追加する
                        output.Add(cellInfo);
                    }
                }
                finally
                {
                    // Completing the output queue is what ends the relationship task's loop.
                    output.CompleteAdding();
                }
                return;
            }));

            // 出力リストブロックを返す
            return output;
        }

        /// <summary>
        /// リスト関連付け設定単体依存関係チェック
        /// </summary>
        /// <param name="input">リスト関連付け設定情報が格納されたスレッドコレクション</param>
        protected override void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // タスクで後の出力ブロックに値を渡す
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // This is the last stage: rows are taken and checked but not passed on. It also
                // runs for rows with the DELETED shape, which the value check forwards unchecked.
                while (!input.IsCompleted)
                {
                    // 入力値が空の場合、ループを抜ける
                    AbstractEntitiesDTO cellInfo;
                    try
                    {
                        cellInfo = input.Take() as RetargetingListAssociationsDTO;
                    }
                    catch (InvalidOperationException)
                    {
                        // Same race handling as in the value check: a completed, empty queue makes
                        // Take throw, and the loop then exits.
                        continue;
                    }
                    var retargetingListAssociation = cellInfo as RetargetingListAssociationsDTO;

                    // 参照先キャンペーンIdが取得できない場合、エラーレベルを作成する
                    if (retargetingListAssociation.CampaignId == 0)
                    {
                        SetValueErrorInformation(cellInfo, "campaignName", "V00202");
                    }
                    // 参照先広告グループRowIdが取得できない場合、エラーレベルを作成する
                    if (retargetingListAssociation.UpperComponentType == 2 && retargetingListAssociation.AdGroupId == 0)
                    {
                        // An ad group is required only when UpperComponentType is 2. A null
                        // AdGroupId compares unequal to 0 in C#, so only a stored 0 raises this
                        // error.
                        SetValueErrorInformation(cellInfo, "adGroupName", "V00202");
                    }

                    // 参照先リストRowIdが取得できない場合、エラーレベルを作成する
                    if (retargetingListAssociation.TargetListId == 0)
                    {
                        SetValueErrorInformation(cellInfo, "targetListName", "V00202");
                    }
                }
                return;
            }));
        }
    }
}
