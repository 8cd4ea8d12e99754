/*
 * Accumulates what a set of selected bulk-edit rows have in common. A subclass supplies
 * FirstRecord, which seeds checkedValue from the first counted record, and CheckFlags, which folds
 * in every later one. CheckValue drives them one record at a time: it filters rows by
 * targetRecord, ORs each row's shape into statusFlags, and rolls it into a SelectedRowStatus. Once
 * CheckValue returns true, isChecked is set and every later call returns true immediately without
 * looking at the record.
 */
using CampaignEditor.DBAccess.DTO;
using System;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// The new() constraint is needed because checkedValue is created with new T() in the
    /// constructor.
    /// </summary>
    public abstract class ValueCheckerBase<T> where T: BulkEditDTO, new()
    {
        #region メンバー

        /// <summary>
        /// チェック対象のレコード
        /// </summary>
        protected T checkedValue;

        /// <summary>
        /// 選択行状態
        /// </summary>
        protected SelectedRowStatus status;

        /// <summary>
        /// 初回チェックかどうか(チェック対象以外はチェックしない)
        /// </summary>
        protected bool isFirst;

        /// <summary>
        /// 新規、編集、削除のフラグ
        /// </summary>
        protected int statusFlags;

        /// <summary>
        /// チェック済みの項目かどうか
        /// </summary>
        protected bool isChecked;

        /// <summary>
        /// 列ごとの異なっているか判定を行うのに使用
        /// </summary>
        protected int flags;

        /// <summary>
        /// 列ごとの異なっているか判定を行うのに使用
        /// </summary>
        protected long _longFlags;

        /// <summary>
        /// 削除またはそれ以外のどちらがチェック対象か
        /// </summary>
        protected TargetRecord targetRecord;


        #endregion

        #region メソッド
        protected abstract void FirstRecord(T record);

        protected abstract void CheckFlags(T record);

        /// <summary>
        /// Each public constructor sets one difference mask, int flags or long _longFlags; the
        /// other keeps its default of 0.
        /// </summary>
        public ValueCheckerBase(TargetRecord targetRecord, int flagsDefaultValue) 
            : this(targetRecord)
        {
            this.flags = flagsDefaultValue;
        }

        public ValueCheckerBase(TargetRecord targetRecord, long longFlagsDefaultValue)
            : this(targetRecord)
        {
            this._longFlags = longFlagsDefaultValue;
        }

        /// <summary>
        /// Shared start state: an empty record, status None, no shape bits, and the first-record
        /// step still pending.
        /// </summary>
        private ValueCheckerBase(TargetRecord targetRecord)
        {
            checkedValue = new T();
            status = SelectedRowStatus.None;
            isFirst = true;
            statusFlags = 0;
            isChecked = false;
            this.targetRecord = targetRecord;
        }

        public T Record
        {
            get { return checkedValue; }
        }

        public bool IsFirst
        {
            get { return isFirst; }
        }

        public int StatusFlags
        {
            get { return statusFlags; }
        }

        public SelectedRowStatus Status
        {
            get { return status;  }
        }

        /// <summary>
        /// Returns true only on the call where all three shape bits are set and flags is 0; all
        /// other calls that reach the comparison return false.
        /// </summary>
        public bool CheckValue(T record)
        {
            // チェック対象外だったらすぐ抜ける
            if(isChecked)
            {
                return true;
            }

            // 現在の行がどの状態か設定
            ComponentShape currentShape = (ComponentShape)Enum.ToObject(typeof(ComponentShape), record.Shape);

            // delete指定の場合、deleteレコード以外はチェック対象としない
            if (targetRecord == TargetRecord.OnlyDeleted && currentShape != ComponentShape.DELETED)
            {
                // RowIdのチェック
                if (!IsCheckSkipByRow(record))
                {
                    // In OnlyDeleted mode, a non-deleted row is dropped here unless
                    // IsCheckSkipByRow returns true. In that case the row continues and is counted
                    // and compared like a deleted row.
                    return false;
                }
            }

            // 選択された行の点検
            switch (currentShape)
            {
                // EXISTS counts as Edit, so unchanged rows and edited rows share one bit.
                case ComponentShape.EXISTS:
                case ComponentShape.EXISTS_EDITED:    // 編集または片側のみあり
                    statusFlags |= (int)ShapeType.Edit;
                    break;
                case ComponentShape.ADDED:        // 新規
                    statusFlags |= (int)ShapeType.New;
                    break;
                case ComponentShape.DELETED:     // 削除
                    statusFlags |= (int)ShapeType.Delete;
                    break;
            }

            // Status is rolled forward before the IgnoreDeleted filter, so deleted rows still
            // affect status and statusFlags in that mode.
            this.status = GetStatus(this.status, record.Shape);

            // 無視する指定の場合、削除レコードはチェックしない
            if (targetRecord == TargetRecord.IgnoreDeleted && currentShape == ComponentShape.DELETED)
            {
                // In IgnoreDeleted mode a deleted row has already set the Delete bit above, but it
                // is never seeded or compared.
                return false;
            }

            // IgnoreDeleteモードでRowIdチェックしてスキップ指定の場合はチェックしない
            if(targetRecord == TargetRecord.IgnoreDeleted && currentShape != ComponentShape.DELETED)
            {
                if(IsCheckSkipByRow(record))
                {
                    // A row skipped by id still contributes its shape to statusFlags and status
                    // above.
                    return false;
                }
            }

            // 1件目
            if (isFirst)
            {
                // The first counted record only seeds checkedValue and can never end the check on
                // its own.
                isFirst = false;
                FirstRecord(record);
                return false;
            }

            CheckFlags(record);

            // すべてフラグが立った場合はチェック終了
            if (flags == 0 && statusFlags == (int)(ShapeType.Edit | ShapeType.New | ShapeType.Delete))
            {
                // Finishing early needs flags to be 0 and statusFlags to hold exactly Edit, New
                // and Delete, meaning all three shapes have been seen.
                return isChecked = true;
            }

            return false;
        }

        /// <summary>
        /// 選択行状態設定
        /// </summary>
        /// <param name="currentStatus">現在の状態</param>
        /// <param name="shape">新しい行の状態</param>
        /// <returns>選択行状態</returns>
        static protected SelectedRowStatus GetStatus(SelectedRowStatus currentStatus, int shape)
        {
            // Example: None followed by EXISTS gives Edited; Edited followed by ADDED gives
            // Multiple; Delete is replaced by the next Edited or New. DELETED only changes None,
            // so a later deleted row never alters Edited, New or Multiple. Any other shape keeps
            // the current status.
            var result = currentStatus;

            switch (shape)
            {
                case (int)ComponentShape.EXISTS:
                case (int)ComponentShape.EXISTS_EDITED:
                    if (currentStatus == SelectedRowStatus.None || currentStatus == SelectedRowStatus.Edited || currentStatus == SelectedRowStatus.Delete)
                    {
                        result = SelectedRowStatus.Edited;
                    }
                    else
                    {
                        result = SelectedRowStatus.Multiple;
                    }
                    break;

                case (int)ComponentShape.ADDED:
                    if (currentStatus == SelectedRowStatus.None || currentStatus == SelectedRowStatus.New || currentStatus == SelectedRowStatus.Delete)
                    {
                        result = SelectedRowStatus.New;
                    }
                    else
                    {
                        result = SelectedRowStatus.Multiple;
                    }
                    break;

                case (int)ComponentShape.DELETED:
                    if (currentStatus == SelectedRowStatus.None)
                    {
                        result = SelectedRowStatus.Delete;
                    }
                    break;
            }

            return result;
        }


        /// <summary>
        /// RowIdからのスキップなどの判定
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        virtual protected bool IsCheckSkipByRow(T record)
        {
            // The default never skips a row; subclasses override this to exclude rows by their id.
            return false;
        }

        #endregion
    }
}
