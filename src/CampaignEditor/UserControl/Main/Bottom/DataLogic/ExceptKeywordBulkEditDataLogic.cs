/*
 * Supplies the bulk-edit hooks for excluded keywords. These are scope-specific checkers that
 * compare records with the first one, RowId collection under the empty-string key, and transfer of
 * the RowIds, the checked record and the status to the data model. Checking stops at the first
 * error. SetErrorMessage chooses a notice from the exact sum of status flags: one message for the
 * sums 3 and 7, another for 6, and an empty message for any other sum.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// 除外キーワード一括編集用データ連携です。
    /// </summary>
    public sealed class ExceptKeywordBulkEditDataLogic
        : BulkEditDataLogic<ExceptKeywordBulkEditDataModel, ExceptKeywordBulkEditDTO, DBConnectForExceptKeywordBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public ExceptKeywordBulkEditDataLogic(ExceptKeywordBulkEditDataModel dataModel)
            : base(dataModel)
        {
            // NOP。
        }

        #region 継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<ExceptKeywordBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Checker for the IgnoreDeleted scope. It differs from the next one only in
            // TargetRecord.
            return new ExceptKeywordValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<ExceptKeywordBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Checker for the OnlyDeleted scope, built from the same nested class.
            return new ExceptKeywordValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // true stops the check at the first error instead of continuing through the remaining
            // records.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, ExceptKeywordBulkEditDTO record)
        {
            // Ensures the empty-string key exists before the Add below indexes it.
            ResetDicRowId(dicRowId);

            // Each record adds one entry to the list, and duplicates are kept.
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
            ExceptKeywordBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            ExceptKeywordBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Resets here too, so that a dictionary with no stored RowId still yields an empty
            // list instead of throwing on lookup.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The status from the check is stored without change.
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(ExceptKeywordBulkEditDataModel dataModel, int statusFlags)
        {
            // The switch compares exact sums, not single bits. For example, 3 and 7 give the
            // uploaded-criterion notice, 6 gives the deleting notice, and 5, 1 or 0 clear the
            // message.
            switch (statusFlags)
            {
                case 3:
                case 7:

                    // Shared by the sums 3 and 7, which both fall through to this assignment.
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedCampaignCriterion;

                    break;

                case 6:

                    // Only the exact sum 6 reaches this message.
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;

                    break;

                default:

                    // Any other sum, including 0 and negative values, leaves no notice.
                    dataModel.ErrorMessage = string.Empty;

                    break;
            }
        }

        #endregion

        #region チェッカーチェッカー

        /// <summary>
        /// 除外キーワード一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class ExceptKeywordValueChecker : ValueCheckerBase<ExceptKeywordBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public ExceptKeywordValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 3)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(ExceptKeywordBulkEditDTO record)
            {
                // The unchecked first record becomes the reference copy in checkedValue.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(ExceptKeywordBulkEditDTO record)
            {
                // Each later record is compared with the reference through ColModify, and the
                // outcome is kept in flags.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
