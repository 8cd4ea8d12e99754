/*
 * Shows one logical group of retargeting lists, with a combo box for the group's logical
 * condition, a read-only grid of the lists combined into the group, and buttons to remove the
 * group or edit its lists. The constructor only stores the parent and DTO, sets up the bulk-edit
 * dictionaries and empties the grid. The combo items and the selected value are filled in the Load
 * handler, which then snapshots that value into oldValues. When the combo is validated with a
 * different value, the value is turned back into a code, written to dto, saved by the parent, and
 * the snapshot is refreshed. Editing lists goes out to the parent through OpenRuleList and comes
 * back in ExecuteEditGroup, which saves the change and then rebuilds the grid and
 * combinedTargetListIdList from rows fetched again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.RetargetingList;
using CampaignEditor.DBAccess.DTO.RetargetingList;
using CampaignEditor.SSForm.Main.Bottom;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    public partial class UcLogicalGroupUnit : UcBulkEdit
    {
        #region 定数

        /// <summary>
        /// グリッド列_リスト名
        /// </summary>
        private const int GRID_COL_TARGET_LIST_NAME = 1;

        /// <summary>
        /// グリッド列_リスト区分
        /// </summary>
        private const int GRID_COL_TARGET_LIST_TYPE = 2;

        /// <summary>
        /// グリッド列_リーチ数
        /// </summary>
        private const int GRID_COL_REACH = 3;

        /// <summary>
        /// グリッド列_リーチ数保管情報
        /// </summary>
        private const int GRID_COL_REACH_STORAGE_STATUS = 4;

        /// <summary>
        /// グリッド列_リーチ数保管日数
        /// </summary>
        private const int GRID_COL_REACH_STORAGE_SPAN = 5;

        /// <summary>
        /// グリッド列_全セッション／訪問者
        /// </summary>
        private const int GRID_COL_TARGET_LIST_DETAILS = 6;

        /// <summary>
        /// グリッド列_リストID
        /// </summary>
        private const int GRID_COL_COMBINED_TARGET_LIST_ID = 7;

        #endregion

        #region プロパティ

        /// <summary>
        /// 登録ルール数取得
        /// </summary>
        /// <returns>グリッド行数</returns>
        public int SettingRuleCount { get { return gridList.Rows.Count - 1; } }

        /// <summary>
        /// 親UC取得
        /// </summary>
        public UcRetargetingListLogicalEdit ParentUc { get { return parentUc; } }

        /// <summary>
        /// グループ名パネルIndex取得
        /// </summary>
        /// <returns>グループ名パネルIndex</returns>
        public int GroupUnitIndex
        {
            get
            {
                // Not cached: every read asks the parent for this control's current position
                // within the parent's panel view.
                return ParentUc.GetGroupUnitIndex(this, ParentUc.GetPanelView);
            }
        }

        /// <summary>
        /// グループID
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// DTO (編集中データ)
        /// </summary>
        public LogicalGroupDTO dto { get; set; }

        #endregion

        #region 変数

        /// <summary>
        /// ルール設定に指定したリストIDリスト
        /// </summary>
        private List<long> combinedTargetListIdList = new List<long>();

        /// <summary>
        /// 親UC
        /// </summary>
        private UcRetargetingListLogicalEdit parentUc;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_dto">DTO</param>
        /// <param name="_parentUc">親UcRetargetingListLogicalEdit</param>
        /// <param name="isAddNew">新規追加フラグ</param>
        public UcLogicalGroupUnit(LogicalGroupDTO _dto, UcRetargetingListLogicalEdit _parentUc, bool isAddNew)
        {
            // Must run first, because every later step uses gridList and cmbLogicalCondition,
            // which are created here.
            InitializeComponent();

            // ParentUc reads this field, and every event handler reaches the parent through it.
            parentUc = _parentUc;
            GroupId = _dto.GroupId;
            dto = _dto;
            // InitControl runs before ResetGrid, so the header texts and the hidden ID column that
            // ResetGrid sets are what remain in the grid.
            InitControl();
            // Leaves only the header row and an empty ID list; rows are added later through
            // AddLogicalUnit.
            ResetGrid();
        }

        #endregion

        #region Method

        /// <summary>
        /// リターゲティングリストグループ追加表示
        /// </summary>
        /// <param name="dto"></param>
        internal void AddLogicalUnit(LogicalGroupDTO dto)
        {
            // Row 0 is the header, so after growing the grid the new row's index is Count - 1. For
            // example, with two data rows Count goes from 3 to 4 and rowIdx is 3.
            gridList.Rows.Count += 1;
            int rowIdx = gridList.Rows.Count - 1;

            // SetRow also appends the row's list ID to combinedTargetListIdList, which keeps that
            // list in the same order as the grid rows.
            SetRow(rowIdx, dto);

            //更新終了処理
            ParentUc.FinishDataChange(false);
        }

        /// <summary>
        /// コントロール初期化
        /// 初期化順番重要
        /// </summary>
        private void InitControl()
        {
            // Order matters: editableControls and the oldValues keys must exist before
            // AddControlValidatedEvent, and Control_Validated looks up both dictionaries by
            // control.
            SetEditableControls();
            InitOldValues();
            AddControlValidatedEvent();

            // The designer sets the combo to OwnerDrawVariable, and an owner-drawn combo paints
            // nothing for its items unless a DrawItem handler draws them.
            cmbLogicalCondition.DrawItem += OnComboBox_DrawItem;

            //画面項目とDTOのLINK付け
            TargetListGridLinkSetter linkSetter = new TargetListGridLinkSetter(this, gridList);
            linkSetter.SettingGrid();
        }

        /// <summary>
        /// グループユニットの初期化
        /// </summary>
        private void InitGroupItem()
        {
            // Called only from Load, at run time, so the combo holds no items until the control is
            // loaded.
            InitializeComboBox(cmbLogicalCondition, ValueConverter.GetLogicalConditionValueList(), false);
        }

        /// <summary>
        /// グリッドリセット
        /// </summary>
        private void ResetGrid()
        {
            // Suspends grid repainting until the matching EndUpdate below.
            gridList.BeginUpdate();

            //一度全行削除
            gridList.Rows.Count = 1;
            // After the rows are cut back to the header, the selection is moved to the header cell
            // so it no longer points at a removed row.
            gridList.Select(0, 0);

            //リスト名
            gridList[0, GRID_COL_TARGET_LIST_NAME] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.TargetListName;
            //リスト区分
            gridList[0, GRID_COL_TARGET_LIST_TYPE] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.TargetListType;
            //リーチ数
            gridList[0, GRID_COL_REACH] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.Reach;
            //リーチ数保管情報
            gridList[0, GRID_COL_REACH_STORAGE_STATUS] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.ReachStorageStatus;
            //リーチ数保管日数
            gridList[0, GRID_COL_REACH_STORAGE_SPAN] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.ReachStorageSpan;
            //全セッション／訪問者
            gridList[0, GRID_COL_TARGET_LIST_DETAILS] = CampaignEditor.Common.RetargetingList.Const.LOGICAL_GRID_COL_HEADER_NAME.TargetListDetails;
            //リストID
            gridList[0, GRID_COL_COMBINED_TARGET_LIST_ID] = string.Empty;

            //表示も非表示に変更
            gridList.Cols[GRID_COL_COMBINED_TARGET_LIST_ID].Visible = false;

            // 解析で利用する可能性がある項目には必ず名称を付ける
            gridList.Cols[GRID_COL_COMBINED_TARGET_LIST_ID].Name = "targetListId";
            // The hidden ID column keeps each row's list ID in the grid even though it is not
            // shown, and it can be found by the name "targetListId".
            gridList.Cols[GRID_COL_TARGET_LIST_DETAILS].Name = "listDetails";


            //描画を再開
            gridList.EndUpdate();

            //リストIDリスト
            combinedTargetListIdList.Clear();
        }

        /// <summary>
        /// グリッドの行を設定
        /// </summary>
        /// <param name="rowIdx"></param>
        /// <param name="dto"></param>
        private void SetRow(int rowIdx, LogicalGroupDTO dto)
        {
            //リスト名
            gridList[rowIdx, GRID_COL_TARGET_LIST_NAME] = dto.RuleListDto.TargetListName;
            //リスト区分
            gridList[rowIdx, GRID_COL_TARGET_LIST_TYPE] = GetTargetListTypeValue(dto.RuleListDto.TargetListType);
            //リーチ数
            gridList[rowIdx, GRID_COL_REACH] = dto.RuleListDto.Reach;
            //リーチ数保管情報
            gridList[rowIdx, GRID_COL_REACH_STORAGE_STATUS] = GetReachStorageStatusValue(dto.RuleListDto.ReachStorageStatus);
            //リーチ数保管日数
            gridList[rowIdx, GRID_COL_REACH_STORAGE_SPAN] = dto.RuleListDto.ReachStorageSpan;
            //全セッション／訪問者
            gridList[rowIdx, GRID_COL_TARGET_LIST_DETAILS] = TargetListGridLinkSetter.GetListDetailsString(dto.RuleListDto.IsAllVisitor);
            //リストID
            gridList[rowIdx, GRID_COL_COMBINED_TARGET_LIST_ID] = dto.CombinedTargetListId;

            // Entries are appended as they are, so a repeated ID appears twice, just as the grid
            // shows two rows.
            combinedTargetListIdList.Add(dto.CombinedTargetListId);
        }

        /// <summary>
        /// リスト区分コードからリスト区分値取得
        /// </summary>
        /// <param name="key">リスト区分コード</param>
        /// <returns>リスト区分値</returns>
        private string GetTargetListTypeValue(string key)
        {
            string value = string.Empty;
            // A null or empty code returns an empty string without calling the converter.
            if (!string.IsNullOrEmpty(key))
            {
                value = ValueConverter.GetTargetListTypeValue(key);
            }
            return value;
        }

        /// <summary>
        /// リーチ数保管情報コードからリーチ数保管情報値取得
        /// </summary>
        /// <param name="key">リーチ数保管情報コード</param>
        /// <returns>リーチ数保管情報値</returns>
        private string GetReachStorageStatusValue(string key)
        {
            string value = string.Empty;
            // As above, a null or empty code gives an empty cell.
            if (!string.IsNullOrEmpty(key))
            {
                value = ValueConverter.GetReachStorageStatusValue(key);
            }
            return value;
        }

        /// <summary>
        /// コード値から条件取得
        /// </summary>
        /// <param name="key">コード値</param>
        /// <returns>条件</returns>
        private string LogicalConditionValue(string key)
        {
            string value = string.Empty;
            // A null or empty code leaves the result empty, so no combo item matches it.
            if (!string.IsNullOrEmpty(key))
            {
                value = ValueConverter.GetLogicalConditionValue(key);
            }

            return value;
        }

        /// <summary>
        /// 条件からコード値取得
        /// </summary>
        /// <param name="value">条件</param>
        /// <returns>コード値</returns>
        private string LogicalConditionForDB(string value)
        {
            string key = string.Empty;
            // Reverse of LogicalConditionValue: the display text is turned back into the code that
            // is stored in dto.
            if (!string.IsNullOrEmpty(value))
            {
                key = ValueConverter.GetLogicalConditionKey(value);
            }

            return key;
        }

        /// <summary>
        /// 一覧の値をコントロールに設定
        /// </summary>
        private void SetGroupItem()
        {
            // The stored code is converted to display text and passed through FormatText, the same
            // way SaveOldValues builds the snapshot, so the comparison in Control_Validated
            // compares like with like.
            cmbLogicalCondition.SelectedItem = FormatText(LogicalConditionValue(dto.LogicalCondition));
        }

        /// <summary>
        /// 現在のコントロールに表示されている値をDTOに反映させる
        /// </summary>
        private void SetDtoByCurrentValue()
        {
            // Reads the combo's current item, so a selection must exist when this runs.
            dto.LogicalCondition = LogicalConditionForDB(this.cmbLogicalCondition.SelectedItem.ToString());
        }

        /// <summary>
        /// 更新元取得用更新前データ保持
        /// </summary>
        private void SaveOldValues()
        {
            // The snapshot is read from dto rather than from the combo, so after
            // SetDtoByCurrentValue it holds the value that was just written.
            oldValues[cmbLogicalCondition] = FormatText(LogicalConditionValue(dto.LogicalCondition));
        }

        /// <summary>
        /// グループ結合パネル表示
        /// </summary>
        /// <param name="enabled"></param>
        internal void EnabledPnlGroupJoin(bool enabled)
        {
            // This panel holds the bold "AND" label shown above the group; the caller decides
            // which groups show it.
            pnlGroupJoin.Visible = enabled;
        }

        #endregion

        #region Event

        /// <summary>
        /// グループ削除ボタン押下Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveGroup_Click(object sender, EventArgs e)
        {
            // The index is looked up at click time, so it reflects where the group sits now.
            ParentUc.RemoveGroupUnit(GroupUnitIndex);
        }

        /// <summary>
        /// 一括更新系編集可能コントロールと名称セット
        /// </summary>
        protected override void SetEditableControls()
        {
            // Only the combo is registered, so Control_Validated ignores validation from any other
            // control.
            editableControls = new Dictionary<Control, string>()
            {
                {cmbLogicalCondition, "cmbLogicalCondition"    },
            };
        }

        /// <summary>
        /// 更新元取得用更新前データ用Key登録
        /// DtoにセットしたらSaveOldValuesメソッドで値をセットする
        /// </summary>
        protected override void InitOldValues()
        {
            // Empty placeholder; Load overwrites it through SaveOldValues once dto has been shown.
            oldValues = new Dictionary<Control, string>()
            {
                {cmbLogicalCondition, string.Empty },
            };
        }

        /// <summary>
        /// 編集可能な全コントロールにEventセットするメソッド
        /// 親コントロール変更後はNullチェックを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Control_Validated(object sender, EventArgs e)
        {
            Control control = sender as Control;

            // Key登録チェック
            if (editableControls.ContainsKey(control))
            {
                // 変更前変更後チェック
                string afterValue;

                // コンボボックス
                if (control as ComboBox != null)
                {
                    // With no selection, the old value is used as the new one, so the check below
                    // sees no change and nothing is saved.
                    afterValue = ((ComboBox)control).SelectedItem != null ? ((ComboBox)control).SelectedItem.ToString() : oldValues[control];
                }
                else
                {
                    // Branch for non-combo controls, which compare their Text; no such control is
                    // registered at present.
                    afterValue = control.Text;
                }

                // For example, if the snapshot holds X and the user picks Y, dto is updated, the
                // parent saves it and the snapshot becomes Y. Validating again without a change
                // then does nothing.
                if (afterValue != oldValues[control])
                {
                    // 現在のコントロールに表示されている値をDTOに反映させる
                    SetDtoByCurrentValue();

                    // DBへの更新
                    ParentUc.DBUpdateBySubTabUpdate(dto);

                    // 変更後を保存
                    SaveOldValues();
                }
            }
        }

        /// <summary>
        /// Load Event
        /// コンボボックスの初期化，値の設定が完了してからグループユニットリストにAddする必要あり
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcLogicalGroupUnit_Load(object sender, EventArgs e)
        {
            // Combo items are loaded only at run time, not when the control is hosted in the
            // designer.
            if (!DesignMode)
            {
                InitGroupItem();
            }

            if (dto != null)
            {
                // The value is selected first and the snapshot is taken second, so the first
                // validation compares against the value that was loaded.
                SetGroupItem();
                SaveOldValues();
            }
        }

        /// <summary>
        /// リストの追加・編集ボタン押下event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            // Passes the current ID list to the parent; the result comes back through
            // ExecuteEditGroup.
            ParentUc.OpenRuleList(this, combinedTargetListIdList);
        }

        /// <summary>
        /// ルールグループ編集実行
        /// </summary>
        /// <param name="combinedTargetListIdList">ルール設定ポップアップから取得した情報</param>
        internal void ExecuteEditGroup(List<long> combinedTargetListIdList)
        {
            //DB更新
            ParentUc.EditGroupUnit(dto, combinedTargetListIdList);

            //DBから再取得して画面更新
            List<LogicalGroupDTO> listData = ParentUc.GetViewDataForOneGroupUnit(dto.TargetListId, GroupId);
            // The parameter hides the field: the popup's IDs go to EditGroupUnit, while the field
            // is cleared by ResetGrid and rebuilt from the fetched rows. Saving before fetching
            // means the fetch sees the edit.
            gridList.BeginUpdate();
            ResetGrid();
            foreach (LogicalGroupDTO groupDto in listData)
            {
                // Each call adds one row, records its ID and calls FinishDataChange(false) on the
                // parent.
                AddLogicalUnit(groupDto);
            }
            gridList.EndUpdate();
        }
        #endregion
    }
}
