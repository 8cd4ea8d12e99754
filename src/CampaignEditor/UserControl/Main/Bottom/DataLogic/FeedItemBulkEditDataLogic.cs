/*
 * Fills in the bulk-edit hooks for feed items. Checkers for the IgnoreDeleted and OnlyDeleted
 * scopes compare every record with the first one. StoreId collects RowIds under the empty-string
 * key, and SetDataModel gives the model that list, the checked record and the selection status.
 * When checking ends, SetErrorMessage shows the deleting notice for the flag sums 5, 6 and 7 and
 * clears the message otherwise.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// フィードアイテム一括編集用データ連携です。
    /// </summary>
    public sealed class FeedItemBulkEditDataLogic
        : BulkEditDataLogic<FeedItemBulkEditDataModel, FeedItemBulkEditDTO, DBConnectForFeedItemBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public FeedItemBulkEditDataLogic(FeedItemBulkEditDataModel dataModel)
            : base(dataModel)
        {
            // NOP。
        }

        #region 継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<FeedItemBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Checker for the IgnoreDeleted scope. The OnlyDeleted checker below differs only in
            // TargetRecord.
            return new FeedItemValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<FeedItemBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Checker for the OnlyDeleted scope, created new on each call.
            return new FeedItemValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // true stops the check at the first detected error.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, FeedItemBulkEditDTO record)
        {
            // Creates the empty-string entry if needed, so the indexer below cannot throw
            // KeyNotFoundException.
            ResetDicRowId(dicRowId);

            // The record's own RowId is stored, and repeated ids are not filtered.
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
            FeedItemBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            FeedItemBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Resets again so that the lookup below works even if StoreId never ran, in which case
            // the list is empty.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The status is passed through unchanged to the model.
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(FeedItemBulkEditDataModel dataModel, int statusFlags)
        {
            // The switch matches whole sums rather than testing bits. For example, 5, 6 and 7
            // select the deleting notice, while 4, 3 or 0 clear the message.
            switch (statusFlags)
            {
                case 5:
                case 6:
                case 7:

                    // This one message covers all three sums, which fall through to it.
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;

                    break;

                default:

                    // Every other sum, including 0, clears the message.
                    dataModel.ErrorMessage = string.Empty;

                    break;
            }
        }

        #endregion

        #region チェッカーチェッカー

        /// <summary>
        /// フィードアイテム一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class FeedItemValueChecker : ValueCheckerBase<FeedItemBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public FeedItemValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 33554431)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(FeedItemBulkEditDTO record)
            {
                // Takes the first record as the baseline by copying it into checkedValue without
                // checking it.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(FeedItemBulkEditDTO record)
            {
                // Later records are compared with the baseline, and ColModify records the result
                // in flags.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
