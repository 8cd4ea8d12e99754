/*
 * Fills in the bulk-edit hooks for retargeting lists and sorts the selected RowIds into extra
 * buckets. Besides the all-rows list under the empty-string key, StoreId files each record by list
 * type (Rule, Logical or Default) and by whether it is date-specific. These buckets share one
 * dictionary, keyed by fixed strings. SetDataModel first makes sure all five bucket keys exist,
 * then hands the model every list along with the checked record and status. SetErrorMessage shows
 * the deleting notice for the flag sums 5, 6 and 7. As elsewhere, the checkers compare later
 * records with the first.
 */
using System.Collections.Generic;
using CampaignEditor.Common;
using static CampaignEditor.Common.RetargetingList;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// リターゲティングリスト一括編集用データ連携です。
    /// </summary>
    public sealed class RetargetingListBulkEditDataLogic
        : BulkEditDataLogic<RetargetingListBulkEditDataModel, RetargetingListBulkEditDTO, DBConnectForRetargetingListBulkEdit>
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        public RetargetingListBulkEditDataLogic(RetargetingListBulkEditDataModel dataModel)
            : base(dataModel)
        {
            //NOP
        }

        #region 継承メソッド

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<RetargetingListBulkEditDTO> CreateValueCheckerIgnoreDeleted()
        {
            // Checker for the IgnoreDeleted scope. It differs from the OnlyDeleted one only in
            // TargetRecord.
            return new RetargetingListValueChecker(TargetRecord.IgnoreDeleted);
        }

        /// <summary>
        /// データ整合性チェッカーを作成します。
        /// </summary>
        /// <returns>データ整合性チェッカー。</returns>
        protected override ValueCheckerBase<RetargetingListBulkEditDTO> CreateValueCheckerOnlyDeleted()
        {
            // Checker for the OnlyDeleted scope, created new on each call.
            return new RetargetingListValueChecker(TargetRecord.OnlyDeleted);
        }

        /// <summary>
        /// チェック時点でエラー検出の場合、チェックを終了するか判定します。
        /// </summary>
        /// <returns>true : エラー検出の場合、チェックを終了する。false : エラー検出の場合、チェックを継続する。</returns>
        protected override bool IsCheckBreak()
        {
            // true stops the check at the first error.
            return true;
        }

        /// <summary>
        /// RowIDを格納します。
        /// </summary>
        /// <param name="dicRowId">RowIDの格納場所。</param>
        /// <param name="record">処理対象のレコード。</param>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, RetargetingListBulkEditDTO record)
        {
            // Ensures the all-rows key exists before the Add below.
            ResetDicRowId(dicRowId);

            // The record is filed three times: once in the all-rows list, once by list type and
            // once by date-specific setting. Each bucket key that is needed is created on first
            // use.
            dicRowId[string.Empty].Add(record.RowId);

            // Files the RowId under Rule, Logical or Default according to TargetListType.
            StoreRowIdByListType(dicRowId, record);

            // Files the RowId under IsDateSpecific or IsNotDateSpecific.
            StoreRowIdByIsDateSpecific(dicRowId, record);
        }

        /// <summary>
        /// データモデルを設定します。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="dicRowId">RowIDの格納先。</param>
        /// <param name="record">チェックしたデータ。</param>
        /// <param name="status">データの状態。</param>
        protected override void SetDataModel(
            RetargetingListBulkEditDataModel dataModel,
            Dictionary<string, List<long>> dicRowId,
            RetargetingListBulkEditDTO record,
            SelectedRowStatus status)
        {
            // Makes the all-rows lookup below safe even when no RowId was stored.
            ResetDicRowId(dicRowId);

            // 編集不可データを含んだ選択列（RowId一覧）
            dataModel.SelectedRowId = dicRowId[string.Empty];

            // レコードから値をコピー（編集不可データは除外したもの）
            dataModel.CopyTo(record);

            // The status from the check is stored unchanged.
            dataModel.SelectedStatus = status;

            // After this call, all five bucket keys exist. A category with no records gives the
            // model an empty list. For example, if every selected list is of type Rule,
            // RowIdOfLogical and RowIdOfDefault are empty and RowIdOfRule holds all the RowIds.
            ResetDicListTypeCount(dicRowId);

            // Type buckets go to the model, followed by the two date-specific buckets. The key
            // strings must match those used by the Store methods.
            dataModel.RowIdOfRule = dicRowId[ "Rule" ];
            dataModel.RowIdOfLogical = dicRowId[ "Logical" ];
            dataModel.RowIdOfDefault = dicRowId[ "Default" ];
            dataModel.RowIdOfIsDateSpecific = dicRowId[ "IsDateSpecific" ];
            dataModel.RowIdOfIsNotDateSpecific = dicRowId[ "IsNotDateSpecific" ];
        }

        /// <summary>
        /// データモデルにエラーメッセージのセットをします。
        /// </summary>
        /// <param name="dataModel">データモデルの更新先。</param>
        /// <param name="statusFlags">データの状態を表す複数フラグの和。</param>
        protected override void SetErrorMessage(RetargetingListBulkEditDataModel dataModel, int statusFlags)
        {
            switch (statusFlags)
            {
                case 5:
                case 6:
                case 7:

                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;

                    break;

                default:

                    dataModel.ErrorMessage = string.Empty;

                    break;
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 選択されたリターゲティングリストのタイプに応じた、RowIDのストアを行います。
        /// </summary>
        /// <param name="dicListTypeCount">リストの種類毎に格納されたRowIDを格納する格納先。</param>
        /// <param name="record">処理対象のレコード。</param>
        private void StoreRowIdByListType(
            Dictionary<string, List<long>> dicListTypeCount,
            RetargetingListBulkEditDTO record)
        {
            // int.Parse throws FormatException for non-numeric text and ArgumentNullException for
            // null. A number outside the enum still casts without error.
            TargetListType targetListType = (TargetListType)int.Parse(record.TargetListType);

            // A type matching none of the three cases leaves keyName empty. The RowId then goes
            // under the empty-string key, the same key StoreId uses for all rows.
            string keyName = string.Empty;

            switch (targetListType)
            {
                case TargetListType.RULE:

                    keyName = "Rule";

                    break;

                case TargetListType.LOGICAL:

                    keyName = "Logical";

                    break;

                case TargetListType.DEFAULT:

                    keyName = "Default";

                    break;
            }

            // Creates the list for this key on first use, so that the Add below cannot throw.
            ResetDicListTypeCount(keyName, dicListTypeCount);

            dicListTypeCount[keyName].Add(record.RowId);
        }

        /// <summary>
        /// 選択されたリターゲティングリストの、IsDateSpecificに応じた、RowIDのストアを行います。
        /// </summary>
        /// <param name="dicListTypeCount">リストの種類毎に格納されたRowIDを格納する格納先。</param>
        /// <param name="record">処理対象のレコード。</param>
        private void StoreRowIdByIsDateSpecific(
            Dictionary<string, List<long>> dicListTypeCount,
            RetargetingListBulkEditDTO record)
        {
            // This is the default bucket. Any IsDateSpecific value other than the rule key,
            // including null, ends up under IsNotDateSpecific.
            string keyName = "IsNotDateSpecific";

            // ルールベースリストの判定
            if (record.IsDateSpecific == ValueConverter.GetIsDateSpecificKey(Const.NAME.IsDateSpecificRule))
            {
                // The date-specific bucket is chosen only on an exact match with the key that
                // ValueConverter returns for the rule name.
                keyName = "IsDateSpecific";
            }

            // Creates the chosen bucket if it does not exist yet.
            ResetDicListTypeCount(keyName, dicListTypeCount);

            // Each record lands in exactly one of the two date buckets.
            dicListTypeCount[keyName].Add(record.RowId);
        }

        /// <summary>
        /// 件数を格納する辞書配列を設定します。
        /// </summary>
        /// <param name="keyName">キー名。</param>
        /// <param name="dicListTypeCount">リストの種類毎に格納されたRowIDを格納する格納先。</param>
        private void ResetDicListTypeCount(
            string keyName,
            Dictionary<string, List<long>> dicListTypeCount)
        {
            // Adds an empty list only when the key is missing. Existing lists and the RowIds in
            // them are kept, so nothing is cleared despite the method's name.
            if (!dicListTypeCount.ContainsKey(keyName))
            {
                // A new empty list is created for each missing key.
                dicListTypeCount.Add(keyName, new List<long>());
            }
        }

        /// <summary>
        /// リストの種類毎のRowIDのストア先をリセットします。
        /// </summary>
        /// <param name="dicListTypeCount">リストの種類毎に格納されたRowIDを格納する格納先。</param>
        private void ResetDicListTypeCount(
            Dictionary<string, List<long>> dicListTypeCount)
        {
            // Registers all five bucket keys, so that the five indexer reads in SetDataModel
            // cannot throw even for categories no record fell into.
            ResetDicListTypeCount("Default", dicListTypeCount);
            ResetDicListTypeCount("Rule", dicListTypeCount);
            ResetDicListTypeCount("Logical", dicListTypeCount);
            ResetDicListTypeCount("IsDateSpecific", dicListTypeCount);
            ResetDicListTypeCount("IsNotDateSpecific", dicListTypeCount);
        }


        #endregion

        #region チェッカーチェッカー

        /// <summary>
        /// リターゲティングリスト一括編集用データ整合性チェッカーです。
        /// </summary>
        private sealed class RetargetingListValueChecker : ValueCheckerBase<RetargetingListBulkEditDTO>
        {
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="targetRecord">処理対象の種類。</param>
            public RetargetingListValueChecker(TargetRecord targetRecord)
                : base(targetRecord, 4095)
            {
                // NOP。
            }

            #region 継承メソッド

            /// <summary>
            /// 最初の１レコード（検査していないレコード）を処理します。
            /// </summary>
            /// <param name="record">先頭のデータ。</param>
            protected override void FirstRecord(RetargetingListBulkEditDTO record)
            {
                // Copies the first record into checkedValue as the baseline for the comparisons
                // that follow.
                checkedValue.CopyTo(record);

                return;
            }

            /// <summary>
            /// 現レコード処理時、状態を表す複数フラグの和を返します。
            /// </summary>
            /// <param name="record">１レコード。。</param>
            protected override void CheckFlags(RetargetingListBulkEditDTO record)
            {
                // Compares each later record with the baseline, and the result goes into flags.
                checkedValue.ColModify(flags, record);

                return;
            }

            #endregion
        }

        #endregion
    }
}
