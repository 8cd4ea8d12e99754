/*
 * Validates rows of the PageFeedEntities table for the given targets and records errors through
 * ValidationDBManager. StartEntityValidationCheck reads the target rows in chunks of up to 800 ids
 * and feeds them into a bounded queue. A background task from ValidateEntityValue checks each
 * row's name and representative URL and passes the row to a second bounded queue, which the
 * ValidateEntityRelationship task only drains. Both tasks are added to validationTasks, and the
 * reader waits on them after closing the input queue. Only then are earlier duplicate errors
 * removed and CheckPageFeedDuplicate records name clashes between different feed ids across the
 * whole table.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// PageFeedEntities処理クラス
    /// </summary>
    public class PageFeedEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn">SQLite接続オブジェクト</param>
        /// <param name="trans">SQLiteトランザクションオブジェクト</param>
        /// <param name="accountId">アカウントId</param>
        public PageFeedEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId) : base(conn, trans, accountId)
        {
            // コンポーネント種別
            this.componentType = ComponentType.PAGE_FEED;

            // バリデーションデータベースアクセスクラスを初期化する
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// 整合性チェック呼び出しメソッド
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
                #region 入力値チェック
                // 単一値チェック用　ブロックキューを作成する
                var inputListBlock = new BlockingCollection<AbstractEntitiesDTO>(100);

                // Both pipeline stages start before any row is read. Each queue holds at most 100
                // items, so without running consumers the Add calls in the read loop would block
                // once 100 rows were queued.
                var outputListBlock = ValidateEntityValue(inputListBlock);
                ValidateEntityRelationship(outputListBlock);
                #endregion

                // 整合性コンポーネントRowId
                int rows = validTarget.Count < 800 ? validTarget.Count : 800;

                // The IN list gets as many placeholders as rows: the target count, capped at 800.
                // With no targets the chunk loop below never runs and the query is never executed.
                using (SQLiteConnection readConn = (SQLiteConnection)validateConn.Clone())
                using (SQLiteCommand command = readConn.CreateCommand())
                {
                    // パラメータにバインドするSQLを作成する
                    command.CommandText = $@"
                    SELECT 
                        pfe.id,
                        pfe.accountId,
                        pfe.pageFeedId,
                        pfe.pageFeedName,
                        pfe.representativeUrl,
                        pfe.shape,
                        pfe.status
                    FROM 
                        PageFeedEntities AS pfe
                    WHERE
                        pfe.id IN ({string.Join(",", Enumerable.Repeat("?", rows).ToArray())});";

                    // コマンドパラメータにSQLパラメータインスタンスを追加する
                    for (var i = 0; i < rows; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                    }

                    // データレコードの先頭行から、「行Id」を指定する
                    int n = 0;
                    // Each pass binds the next chunk of ids. For example, with 1000 targets rows
                    // is 800: the first pass binds targets 0 to 799, and the second binds the
                    // remaining 200 and sets the other 600 parameters to null. An SQL IN
                    // comparison never matches null, so only real ids select rows.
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
                                // n stays unchanged here, so every remaining slot of the last
                                // chunk is set to null.
                                continue;
                            }

                            // 検証対象のエンティティを取得する
                            var target = validTarget[n];
                            // SQLのパラメータにバインド対象の値を設定する
                            command.Parameters[i].Value = target.ComponetRowId;

                            // 整合性コンポーネントRowIdを保持(更新対象との判断)
                            componentRowIds.Add((long)target.ComponetRowId);

                            // クエリ取得対象データへ
                            n++;
                        }

                        // 単一の整合性エラーを削除
                        validationDBManager.RemoveSingleErrorInformation(componentType, componentRowIds);

                        // 単一の整合性エラーステータスを更新
                        validationDBManager.UpdateSingleRelationErrorStatus(componentType, componentRowIds);

                        // Earlier single-value errors for this chunk were cleared just above,
                        // before its rows enter the queue, so the errors the pipeline records for
                        // these rows come after that clean-up.
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // Add blocks while the input queue already holds 100 rows, so reading
                            // is paced by the value-check task.
                            while (reader.Read())
                            {
                                // Columns are read by position, so the SELECT list and the
                                // ordinals used here must be changed together. NULL text columns
                                // become null properties.
                                var pageFeedEntities = new PageFeedEntitiesDTO
                                {
                                    RowId = reader.GetInt32(0),
                                    AccountId = reader.GetInt64(1),
                                    PageFeedId = reader.GetInt64(2),
                                    PageFeedName = reader.IsDBNull(3) ? null : reader.GetString(3),
                                    RepresentativeUrl = reader.IsDBNull(4) ? null : reader.GetString(4),
                                    ComponentStatus = reader.IsDBNull(5) ? null : (ComponentStatus?)reader.GetInt32(5),
                                    ComponentShape = reader.IsDBNull(6) ? null : (ComponentShape?)reader.GetInt32(6)
                                };
                                inputListBlock.Add(pageFeedEntities);
                            }
                        }
                    }

                    // CompleteAdding must come before WaitAll. It lets the value-check loop end
                    // once the queue is empty, which completes the output queue and ends the drain
                    // task; without it WaitAll would never return.
                    inputListBlock.CompleteAdding();
                    // If a pipeline task faulted, WaitAll throws an AggregateException, the
                    // duplicate steps below are skipped, and the finally block still runs.
                    Task.WaitAll(validationTasks.ToArray());

                    // 整合性チェック外部プログラム起動前のエラーの削除
                    validationDBManager.RemoveDuplicateErrorInformation(componentType, validTarget);

                    // フィード重複チェック
                    CheckPageFeedDuplicate();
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

            // Returns true on every path that does not throw; failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// フィード重複エラー登録
        /// </summary>
        public void CheckPageFeedDuplicate()
        {
            // The duplicate query covers the whole PageFeedEntities table and is not limited to
            // the validated targets or to the account.
            using (SQLiteConnection readConn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand command = readConn.CreateCommand())
            {
                // A row is selected when another row has the same pageFeedName but a different
                // pageFeedId, and neither row has shape 2. For example, rows with feed ids 10 and
                // 11 both named X are both returned, while two rows sharing feed id 10 are not. A
                // NULL name never equals another, so unnamed rows are never reported.
                command.CommandText = string.Format(@"
                    SELECT
                        pfe.accountId,
                        pfe.pageFeedId,
                        pfe.id
                    FROM PageFeedEntities AS pfe
                    WHERE
                        EXISTS (
                            SELECT pageFeedId 
                            FROM PageFeedEntities AS pfe2 
                            WHERE pfe2.pageFeedName = pfe.pageFeedName 
                                AND pfe2.pageFeedId <> pfe.pageFeedId 
                                AND pfe2.shape <> 2
                                AND pfe.shape <> 2
                        );");
                // Each returned row gets its own duplicate error on pageFeedName, so both sides of
                // a clash are flagged.
                using (SQLiteDataReader dupReader = command.ExecuteReader())
                {
                    while (dupReader.Read())
                    {
                        var pageFeedEntities = new PageFeedEntitiesDTO()
                        {
                            AccountId = dupReader.GetInt64(0),
                            PageFeedId = dupReader.GetInt64(1),
                            RowId = dupReader.GetInt32(2)
                        };

                        // エラー情報を作成する
                        SetDuplicateErrorInformation(pageFeedEntities, "pageFeedName", "V00204");
                    }
                }
            }
        }

        /// <summary>
        /// 入力単一入力値チェック
        /// </summary>
        /// <param name="input">フィードの入力情報</param>
        /// <returns>フィード情報定義</returns>
        protected override BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // This variable is captured by the task below and is overwritten for each row that has
            // a name.
            string PageFeedName = string.Empty;

            // 出力リストブロックを作成
            var output = new BlockingCollection<AbstractEntitiesDTO>(100);

            // タスクで後の出力ブロックに値を渡す
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The finally block completes the output queue even if a check throws, so the
                // drain task can still leave its loop.
                try
                {
                    // IsCompleted becomes true only after CompleteAdding has been called and the
                    // queue is empty.
                    while (!input.IsCompleted)
                    {
                        PageFeedEntitiesDTO cellInfo;
                        try
                        {
                            // 入力値が空の場合、ループを抜ける
                            cellInfo = input.Take() as PageFeedEntitiesDTO;
                        }
                        catch (InvalidOperationException)
                        {
                            // Take throws InvalidOperationException when the queue is completed
                            // between the IsCompleted test and the call. Continuing re-tests
                            // IsCompleted and leaves the loop.
                            continue;
                        }

                        // コンポーネント状態が削除済の場合、スキップ
                        if (cellInfo.ComponentShape == ComponentShape.DELETED)
                        {
                            // 出力リストブロックに値を追加する
                            output.Add(cellInfo);
                            // Rows with the DELETED shape are forwarded unchanged, without any of
                            // the checks below.
                            continue;
                        }

                        //  制御文字チェック
                        CheckContorolCharacter(cellInfo, "pageFeedName", cellInfo.PageFeedName);

                        // 入力値チェック
                        // フィード名の単一値チェック
                        if (ErrorCheck.IsNullOrEmpty(cellInfo.PageFeedName))
                        {
                            // An empty name skips every other name check.
                            SetValueErrorInformation(cellInfo, "pageFeedName", "V00202");
                        }
                        else
                        {
                            if (cellInfo.PageFeedName.Length > 50)
                            {
                                // The limit 50 is written into the message after the code, giving
                                // V00203|50. The whitespace-only check runs only when the length
                                // is within the limit.
                                SetValueErrorInformation(cellInfo, "pageFeedName", string.Format("V00203|{0}", 50));
                            }
                            // 空白だけのチェック
                            else if (CharacterErrorCheck.CheckWhiteSapceOnly(cellInfo.PageFeedName))
                            {
                                SetValueErrorInformation(cellInfo, "pageFeedName", "V00214");
                            }

                            // フィード名_使用不可文字チェック
                            PageFeedName = PageFeedNameCharacterCheck(cellInfo.PageFeedName);
                            // The semicolon and inner-blank checks run even when a length or
                            // whitespace-only error was already recorded, so one name can collect
                            // several errors.
                            if (PageFeedName != string.Empty)
                            {
                                SetValueErrorInformation(cellInfo, "pageFeedName", String.Format("V00226_5|{0}", PageFeedName));
                            }

                            // フィード名_空白チェック
                            if (PageFeedNameBlankCheck(cellInfo.PageFeedName))
                            {
                                SetValueErrorInformation(cellInfo, "pageFeedName", "V00529");
                            }
                        }

                        //  代表URLの単一値チェック
                        if (ErrorCheck.IsNullOrEmpty(cellInfo.RepresentativeUrl))
                        {
                            SetValueErrorInformation(cellInfo, "representativeUrl", "V00202");
                        }
                        else
                        {
                            //  制御文字チェック
                            CheckContorolCharacter(cellInfo, "representativeUrl", cellInfo.RepresentativeUrl);

                            // 種類ﾁｪｯｸﾌﾗｸﾞ：文字列中にhttp以下が存在することを確認) 
                            var outErrorMsg = CharacterErrorCheck.CheckPageFeedUrlCharacter(cellInfo.RepresentativeUrl);
                            // Each code returned by the URL check is recorded separately. An empty
                            // list means the URL passed that check.
                            foreach (string rcode in outErrorMsg)
                            {
                                SetValueErrorInformation(cellInfo, "representativeUrl", rcode);
                            }

                            // 使用不可文字のチェック
                            string characterCheck = CharacterErrorCheck.CheckCharacterCheck(cellInfo.RepresentativeUrl);
                            if (!string.IsNullOrEmpty(characterCheck))
                            {
                                SetValueErrorInformation(cellInfo, "representativeUrl", String.Format("V00226_5|{0}", characterCheck));
                            }

                            // 文字数のチェック（[51Byte]かつ[http://またはhttps://の長さを除く]）
                            if (outErrorMsg.Count == 0 && !ErrorCheck.MaxCharCheckByByte3(cellInfo.RepresentativeUrl.Replace("https://", "").Replace("http://", ""), 51))
                            {
                                SetValueErrorInformation(cellInfo, "representativeUrl", "V00539");
                            }
                        }

                        // 出力リストブロックに値を追加する
                        output.Add(cellInfo);
                    }
                }
                finally
                {
                    // Completing the output queue is what ends the drain task's loop.
                    output.CompleteAdding();
                }
                return;
            }));

            // 出力リストブロックを返す
            return output;
        }

        /// <summary>
        /// フィード依存関係チェック
        /// </summary>
        /// <param name="input">フィード情報が格納されたスレッドコレクション</param>
        protected override void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // タスクで後の出力ブロックに値を渡す
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // This task only removes items and applies no rule to page feed rows. It still has
                // to run, or the value-check task would block once its output queue held 100 rows.
                while (!input.IsCompleted)
                {
                    // 入力値が空の場合、ループを抜ける
                    try
                    { 
                        input.Take();
                    }
                    catch (InvalidOperationException)
                    {
                        // A completed, empty queue makes Take throw; continuing re-tests
                        // IsCompleted and ends the loop.
                        continue;
                    }
                }
                return;
            }));
        }

        /// <summary>
        /// フィード名に使用不可文字があるか
        /// </summary>
        /// <param name="character">フィード名</param>
        /// <returns>使用不可文字</returns>
        private static string PageFeedNameCharacterCheck(string character)
        {
            string result = string.Empty;

            // Only the semicolon is looked for. The result is either ";" or empty, and the caller
            // treats empty as no error.
            if (character.IndexOf(";") > -1)
            {
                result = ";";
            }

            return result;
        }

        /// <summary>
        /// フィード名の前後を除いた部分に空白が含まれるかチェック
        /// </summary>
        /// <param name="character">フィード名</param>
        /// <returns>true:空白を含む、false:空白を含まない</returns>
        private static bool PageFeedNameBlankCheck(string character)
        {
            // Trim drops leading and trailing whitespace, including the full-width space, before
            // the code looks for a half-width or full-width space inside. For example, " a b "
            // trims to "a b" and returns true, while "  ab  " returns false. The caller passes
            // only non-empty names.
            if (new string[] { " ", "　" }.Any(x => character.Trim().Contains(x)))
            {
                return true;
            }

            return false;
        }
    }
}
