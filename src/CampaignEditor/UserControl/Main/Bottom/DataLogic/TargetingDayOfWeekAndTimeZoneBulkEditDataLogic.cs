/*
 * Fills in the bulk-edit hooks for day-of-week and time-zone targeting edits. A nested checker,
 * built for either the IgnoreDeleted or the OnlyDeleted scope, copies the first record and
 * compares each later one with it. StoreId collects RowIds under the empty-string key.
 * SetDataModel gives the model that list, the checked record and the selection status. Checking
 * stops at the first error. The error notice depends on the exact flag sum: 5, 6 or 7 select the
 * deleting message, and anything else clears it.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// 時間帯別入札単価調整一括編集用データ連携です。
    /// </summary>
    public sealed class TargetingDayOfWeekAndTimeZoneBulkEditDataLogic
        : BulkEditDataLogic<TargetingDayOfWeekAndTimeZoneBulkEditDataModel, TargetingDayOfWeekAndTimeZoneBulkEditDTO, DBConnectForTargetingDayOfWeekAndTimeZoneBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public TargetingDayOfWeekAndTimeZoneBulkEditDataLogic(TargetingDayOfWeekAndTimeZoneBulkEditDataModel dataModel)
            : base(dataModel)
        {
            // NOP。
        }

        #region 継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<TargetingDayOfWeekAndTimeZoneBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Checker for the IgnoreDeleted scope. The OnlyDeleted checker below is identical
            // apart from TargetRecord.
            return new TargetingDayOfWeekAndTimeZoneValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<TargetingDayOfWeekAndTimeZoneBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Checker for the OnlyDeleted scope, created new on each call, so state is never
            // shared with the other scope.
            return new TargetingDayOfWeekAndTimeZoneValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // true stops checking at the first detected error instead of scanning every remaining
            // record.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
        {
            // Ensures the empty-string key exists, since the Dictionary indexer below would
            // otherwise throw KeyNotFoundException.
            ResetDicRowId(dicRowId);

            // Adds this record's RowId. Duplicates are not removed, so an id passed twice appears
            // twice.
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
            TargetingDayOfWeekAndTimeZoneBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            TargetingDayOfWeekAndTimeZoneBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Resets again so that the lookup below also works for a dictionary StoreId never
            // filled, giving an empty list.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The status is stored exactly as received.
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(TargetingDayOfWeekAndTimeZoneBulkEditDataModel dataModel, int statusFlags)
        {
            // The switch compares the exact sum rather than single bits. For example, a sum of 6
            // selects the deleting notice, while 4 or 3 clear the message.
            switch (statusFlags)
            {
                case 5:
                case 6:
                case 7:

                    // All three fall-through sums, 5, 6 and 7, share this message.
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;

                    break;

                default:

                    // Any other sum, including 0, leaves the message empty.
                    dataModel.ErrorMessage = string.Empty;

                    break;
            }
        }

        #endregion

        #region チェッカーチェッカー

        /// <summary>
        /// 時間帯別入札単価調整一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class TargetingDayOfWeekAndTimeZoneValueChecker : ValueCheckerBase<TargetingDayOfWeekAndTimeZoneBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public TargetingDayOfWeekAndTimeZoneValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 63)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
            {
                // The first record is taken as the baseline by copying it into checkedValue
                // without a comparison.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
            {
                // Each later record is compared with the baseline through ColModify, which records
                // differences in flags.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
