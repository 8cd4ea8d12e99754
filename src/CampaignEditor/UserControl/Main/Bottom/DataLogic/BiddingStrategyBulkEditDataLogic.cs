/*
 * Fills in the hooks of the generic bulk-edit logic for bidding strategies. Two factory methods
 * build the same nested checker, one for the IgnoreDeleted record scope and one for the
 * OnlyDeleted scope. That checker copies the first record as a baseline and compares each later
 * record with it through ColModify. StoreId collects one RowId per record under the empty-string
 * key, and SetDataModel hands that list, the checked record and the selection status to the data
 * model. This screen never shows a flag-based notice, because SetErrorMessage clears the message
 * whatever flags it receives.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// 入札戦略一括編集用データ連携です。
    /// </summary>
    public sealed class BiddingStrategyBulkEditDataLogic
        : BulkEditDataLogic<BiddingStrategyBulkEditDataModel, BiddingStrategyBulkEditDTO, DBConnectForBiddingStrategyBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public BiddingStrategyBulkEditDataLogic(BiddingStrategyBulkEditDataModel dataModel)
            : base(dataModel)
        {
            // NOP。
        }

        #region 継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<BiddingStrategyBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Checker for the IgnoreDeleted scope. Apart from this TargetRecord value, it is built
            // exactly like the OnlyDeleted checker below.
            return new BiddingStrategyValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<BiddingStrategyBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Checker for the OnlyDeleted scope. Each call returns a new checker, so the two
            // scopes share no comparison state.
            return new BiddingStrategyValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // Returning true makes checking stop at the first detected error instead of going on
            // through the remaining records.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, BiddingStrategyBulkEditDTO record)
        {
            // Called before the indexer so that the empty-string key exists, because a Dictionary
            // indexer throws KeyNotFoundException for a missing key.
            ResetDicRowId(dicRowId);

            // There is no duplicate check, so a RowId passed twice is listed twice.
            dicRowId[string.Empty].Add(record.RowId);
        }

        /// <summary>
        /// データモデルを設定します。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="dicRowId">RowIDの格納先。</param>
        /// <param name="record">チェックしたデータ。</param>
        /// <param name="status">データの状態。</param>
        protected override void SetDataModel(
            BiddingStrategyBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            BiddingStrategyBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Reset again because this dictionary may never have been filled by StoreId, for
            // example when nothing was selected. In that case the list read below is empty rather
            // than missing.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧：通常結果結合）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The status is stored exactly as passed in. It is not derived here from the RowIds or
            // from the record.
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(BiddingStrategyBulkEditDataModel dataModel, int statusFlags)
        {
            // statusFlags is ignored: a sum of 0 and a sum of 7 both leave an empty message.
            dataModel.ErrorMessage = string.Empty;
        }

        #endregion

        #region チェッカーチェッカー

        /// <summary>
        /// 入札戦略一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class BiddingStrategyValueChecker : ValueCheckerBase<BiddingStrategyBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public BiddingStrategyValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 16383)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(BiddingStrategyBulkEditDTO record)
            {
                // The first record is copied into checkedValue without comparison and becomes the
                // baseline for later records.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(BiddingStrategyBulkEditDTO record)
            {
                // Each later record is compared with the baseline. The checker's flags field is
                // passed to ColModify, which decides how differing columns are recorded.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
