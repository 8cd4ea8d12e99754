/*
 * Shows the retargeting-list fields of the rows selected in the grid and forwards edits made to
 * them. The constructor builds the editable-control map and the old-value baseline, creates a data
 * model and a data logic that share one model instance, and hooks the read-only and combo-drawing
 * handlers. UpdatePanel takes the selected row count, copies model values into the text boxes,
 * combo and date inputs, sets their read-only and enabled state, records the shown values in
 * oldValues, and then enables the panel. For exactly one selected row, the relation counts are
 * first read from the database. When a field changes, OnComponentValueUpdated builds the property
 * name, the new value and the target row IDs from GetUpdateRowId, then raises
 * OnComponentValueChanged.
 */
using CampaignEditor.Common;
using CampaignEditor.Properties;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// Control class of Bulk Edit of Retargeting List
    /// </summary>
    public partial class UcRetargetingListBulkEdit : UcBulkEdit
    {
        /// <summary>
        /// Child control for rule editing
        /// </summary>
        public CampaignEditor.UserControl.Main.Bottom.RetargetingList.UcRetargetingListRuleEdit ChildUcRule { get; set; }

        /// <summary>
        /// Child control for logical editing
        /// </summary>
        public CampaignEditor.UserControl.Main.Bottom.RetargetingList.UcRetargetingListLogicalEdit ChildUcLogical { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public UcRetargetingListBulkEdit()
        {
            // Must run first: SetEditableControls and InitOldValues use the control instances it
            // creates as dictionary keys, and a Dictionary initializer throws on a null key.
            InitializeComponent();
            SetEditableControls();
            InitOldValues();
            AddControlValidatedEvent();

            // The logic is handed this same model instance, so state it sets is what UpdatePanel
            // later reads from this.DataModel.
            this.DataModel = new RetargetingListBulkEditDataModel();
            this.DataLogic = new RetargetingListBulkEditDataLogic(this.DataModel);

            // ReadOnlyChanged fires only when the flag actually changes, so the ReadOnly
            // assignments in UpdatePanel reach TextBoxReadOnly only for these six controls and
            // only on a change.
            targetListName.ReadOnlyChanged += TextBoxReadOnly;
            targetListType.ReadOnlyChanged += TextBoxReadOnly;
            targetListDescription.ReadOnlyChanged += TextBoxReadOnly;
            txbReachStorageStatus.ReadOnlyChanged += TextBoxReadOnly;
            reachStorageSpan.ReadOnlyChanged += TextBoxReadOnly;
            dateSpecific.ReadOnlyChanged += TextBoxReadOnly;
            // The designer sets this combo to OwnerDrawVariable, so its items are painted only
            // through this DrawItem handler.
            cmbReachStorageStatus.DrawItem += this.OnComboBox_DrawItem;
            // Replaces the designer's 9998-12-31 maximum with the value from the overrides below,
            // 2037-12-30 for both inputs.
            ucStartDate.MaxDate = GetStartDateMax();
            ucEndDate.MaxDate = GetEndDateMax();
        }
        /// <summary>
        /// Update panel contents
        /// </summary>
        /// <param name="rowCount">row count</param>
        /// <param name="ct">CancellationToken</param>
        protected override void UpdatePanel(int rowCount, CancellationToken ct)
        {
            // The finally block resets the cursor to Default on every exit, including the early
            // returns and any exception.
            try
            {
                // The panel is refreshed only while the active grid is the retargeting list grid
                // or its shared variant; otherwise the current contents are left untouched.
                if (!IsActiveRetargetingListTab())
                {
                    return;
                }
                if (ct.IsCancellationRequested)
                {
                    return;
                }
                // 行が選択されていない場合は空白のデータを表示
                if (rowCount == 0)
                {
                    // With no selection, the panel is disabled before any field or oldValues entry
                    // is written.
                    this.DisablePanel();
                    return;
                }

                // リレーション数の取得条件(1なら表示 1以外ならリンク表示)
                bool isDisplayMode = (rowCount == 1);
                // 1行選択時にリレーション数を取得
                if (isDisplayMode)
                {
                    // The database is queried only when exactly one row is selected; the counts
                    // land in the model before they are formatted below.
                    GetDataForSingleRowSelected(this.DataModel.TargetListId);
                }

                // リスト名をセット
                targetListName.Text =
                        this.FormatText(this.DataModel.TargetListName);

                // 種別
                targetListType.Text =
                        this.FormatText(this.DataModel.TargetListTypeName);

                // リーチ可能状態コンボボックスを初期化
                cmbReachStorageStatus.Items.Remove(
                        ValueConverter.GetIsMultipleValue());
                // The placeholder is removed first and re-added only for a null status, so
                // repeated calls never leave more than one multiple-value entry in the list.
                if (this.DataModel.ReachStorageStatus == null)
                {
                    cmbReachStorageStatus.Items.Add(
                            ValueConverter.GetIsMultipleValue());
                }
                // The combo and its read-only text box receive the same formatted value;
                // ToggleControlDisplay below decides which one is visible.
                cmbReachStorageStatus.SelectedItem =
                        this.FormatText(this.DataModel.ReachStorageStatus);
                txbReachStorageStatus.Text =
                        this.FormatText(this.DataModel.ReachStorageStatus);

                // 日数
                reachStorageSpan.Text =
                        this.FormatText(this.DataModel.ReachStorageSpan);

                // リストの詳細
                targetListDescription.Text =
                        this.FormatText(this.DataModel.TargetListDescription);

                // 日付を特定する
                dateSpecific.Text =
                        this.FormatText(this.DataModel.IsDateSpecific);

                // 開始日
                txbStartDate.Text =
                        this.FormatText(this.DataModel.StartDate);
                // As with the status field, both the read-only box and the date input are filled,
                // and the pair is toggled later.
                this.FormatTextDate(ucStartDate, this.DataModel.StartDate);

                // 終了日
                txbEndDate.Text =
                        this.FormatText(this.DataModel.EndDate);
                this.FormatTextDate(ucEndDate, this.DataModel.EndDate);

                // リレーション数(キャンペーン)
                relationCampaignCount.Text =
                        this.FormatRelationCount(this.DataModel.RelationCampaignCount, 
                        isDisplayMode);
                // リレーション数(広告グループ)
                relationAdGroupCount.Text =
                        this.FormatRelationCount(this.DataModel.RelationAdGroupCount, 
                        isDisplayMode);

                // リストのクローズ理由
                targetListClosingReason.Text =
                        this.FormatText(this.DataModel.TargetListClosingReason);

                // エラーメッセージ
                Editor.ParentBrowseBottomPanel.ErrorMessage =
                        this.DataModel.ErrorMessage;

                // 名前
                targetListName.ReadOnly =
                        this.DataModel.TargetListNameReadOnly;

                // 種別
                targetListType.ReadOnly =
                        this.DataModel.TargetListTypeReadOnly;

                // リーチ可能状態
                cmbReachStorageStatus.Enabled = 
                        this.DataModel.IsReachStorageStatusEnabledByListType;

                // 日数
                reachStorageSpan.ReadOnly =
                        this.DataModel.IsReachStorageSpanReadOnly;

                // リストの説明
                targetListDescription.ReadOnly =
                        this.DataModel.TargetListDescriptionReadOnly;

                // 日付の指定
                dateSpecific.ReadOnly =
                        this.DataModel.IsDateSpecificReadOnly;

                // 開始日
                ucStartDate.Enabled = this.DataModel.StartDateEnabled;

                // 終了日
                ucEndDate.Enabled = this.DataModel.EndDateEnabled;

                // リレーション数(キャンペーン)
                relationCampaignCount.ReadOnly =
                        this.DataModel.RelationCampaignCountReadOnly;
                // リレーション数(広告グループ)
                relationAdGroupCount.ReadOnly =
                        this.DataModel.RelationAdGroupCountReadOnly;

                //リストのクローズ理由
                targetListClosingReason.ReadOnly =
                        this.DataModel.TargetListCloseReadOnly;

                // 初期値設定
                oldValues[targetListName] =
                            this.FormatText(this.DataModel.TargetListName);

                // Records the value as just displayed for each control in editableControls,
                // replacing the empty baseline set by InitOldValues.
                oldValues[cmbReachStorageStatus] =
                            this.FormatText(this.DataModel.ReachStorageStatus);

                oldValues[reachStorageSpan] =
                            this.FormatText(this.DataModel.ReachStorageSpan);

                oldValues[targetListDescription] =
                            this.FormatText(this.DataModel.TargetListDescription);

                oldValues[ucStartDate] =
                            this.FormatText(this.DataModel.StartDate);

                oldValues[ucEndDate] =
                            this.FormatText(this.DataModel.EndDate);

                // Runs after the Enabled and ReadOnly assignments above, so each toggle sees the
                // state the model has just set.
                this.ToggleControlDisplay(cmbReachStorageStatus, txbReachStorageStatus);
                this.ToggleControlDisplay(ucStartDate, txbStartDate);
                this.ToggleControlDisplay(ucEndDate, txbEndDate);

                // パネル有効化
                this.EnablePanel();
                // Both links receive the raw row count, while the counts above were formatted with
                // the single-row flag.
                this.EnableLink(lnkRelationCampaign, rowCount);
                this.EnableLink(lnkRelationAdGroup, rowCount);

                // Tab stops are set only after the panel is enabled and the controls are toggled.
                SetTabStop(this);
            }
            finally
            {
                // Runs even when UpdatePanel returns early.
                SetCursor(this, Cursors.Default);
            }
        }
        /// <summary>
        /// Set editable controls 
        /// </summary>
        protected override void SetEditableControls()
        {
            // The strings are the property names sent with change events; reachStorageStatus,
            // reachStorageSpan, startDate and endDate must match the case labels in
            // GetUpdateRowId, or that field falls to the default branch and targets every selected
            // row.
            this.editableControls = new Dictionary<Control, string>
                {
                    {targetListName           , "targetListName"  },
                    {cmbReachStorageStatus    , "reachStorageStatus" },
                    {reachStorageSpan         , "reachStorageSpan" },
                    {targetListDescription    , "targetListDescription" },
                    {ucStartDate              , "startDate" },
                    {ucEndDate         , "endDate"}
                };
        }
        /// <summary>
        /// Set old value of control
        /// </summary>
        protected override void InitOldValues()
        {
            // Holds the same six keys as editableControls, with empty values until UpdatePanel
            // fills them from the model.
            this.oldValues = new Dictionary<Control, string>
                {
                    {targetListName,            string.Empty},
                    {cmbReachStorageStatus,     string.Empty},
                    {reachStorageSpan,          string.Empty},
                    {targetListDescription,     string.Empty},
                    {ucStartDate,               string.Empty},
                    {ucEndDate,                string.Empty}
                };
        }
        /// <summary>
        /// Get maximum time of start date for IUcDate interface
        /// </summary>
        /// <returns></returns>
        protected override DateTime GetStartDateMax()
        {
            // Used in the constructor as ucStartDate.MaxDate.
            return new DateTime(2037, 12, 30);
        }
        /// <summary>
        /// Get maximum time of end date for IUcDate interface
        /// </summary>
        /// <returns></returns>
        protected override DateTime GetEndDateMax()
        {
            // Used in the constructor as ucEndDate.MaxDate; it is the same date as the start
            // maximum.
            return new DateTime(2037, 12, 30);
        }
        /// <summary>
        /// Get Relation Campaign data, set the  values ​​to the control
        /// </summary>
        /// <param name="sender">Event Source</param>
        /// <param name="e">Parameter</param>
        private void lnkRelationCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this control so the shared handler works on this panel's fields.
            RelationCampaignCount_LinkSetEvent(this);
        }
        /// <summary>
        /// Get Relation Ad Group data, set the values ​​to the control
        /// </summary>
        /// <param name="sender">Event Source</param>
        /// <param name="e">Parameter</param>
        private void lnkRelationAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same pattern as the campaign link, for the ad group count.
            RelationAdGroupCount_LinkSetEvent(this);
        }
        /// <summary>
        /// Load event processing
        /// </summary>
        /// <param name="sender">Event Source</param>
        /// <param name="e">Parameter</param>
        private void UcRetargetingListBulkEdit_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the value list is loaded into the combo only at run
            // time.
            if (!DesignMode)
            {
                InitializeComboBox();
            }
        }
        /// <summary>
        /// Initialize combobox
        /// </summary>
        private void InitializeComboBox()
        {
            this.InitializeComboBox(
                this.cmbReachStorageStatus,
                ValueConverter.GetReachStorageStatusValueList(),
                true);
        }
        /// <summary>
        /// Get relation count for single row selected
        /// </summary>
        /// <param name="targetListId"></param>
        private void GetDataForSingleRowSelected(string targetListId)
        {
            // The connection is opened per call for the current account and disposed by using once
            // both counts are read.
            using (var conn = CampaignEditor.DBAccess.Data.SSDbConnection.
                        CreateConnection(Editor.CurrentAccountId))
            {
                conn.Open();

                // Argument 1 fills the campaign count and 2 the ad group count; both are stored as
                // strings for FormatRelationCount.
                this.DataModel.RelationCampaignCount = 
                    CampaignEditor.DBAccess.Data.DBConnectForRetargetingListSub.
                        GetRelationCount(conn, targetListId, 1).ToString();

                this.DataModel.RelationAdGroupCount =
                    CampaignEditor.DBAccess.Data.DBConnectForRetargetingListSub.
                        GetRelationCount(conn, targetListId, 2).ToString();
            }
        }
        /// <summary>
        /// Method to raise a ComponentVallueChanged event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="args">A PropertyChanged event argument</param>
        protected override void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // The value source depends on the sender type, checked in order: ComboBox uses
            // SelectedItem, UcDateInput uses TextValue, and any other control uses Text.
            var componentValueChangedEventArgs = new BulkEditValueChangedEventArgs();

            // Because the property name is the same as the Controll name
            // Get the update row ID from the argument.
            componentValueChangedEventArgs.SelectedRowId = 
                this.GetUpdateRowId(args.PropertyName);

            componentValueChangedEventArgs.PropertyName = args.PropertyName;

            var srcLabel = sender as ComboBox;
            if (srcLabel != null)
            {
                componentValueChangedEventArgs.PropertyValue = srcLabel.SelectedItem.ToString();
            }
            else
            {
                var ucDateinput = sender as UcDateInput;
                if (ucDateinput != null)
                {
                    componentValueChangedEventArgs.PropertyValue = ucDateinput.TextValue;
                }
                else
                {
                    componentValueChangedEventArgs.PropertyValue = (sender as Control).Text;
                }
            }
            this.OnComponentValueChanged(sender, componentValueChangedEventArgs);
        }
        /// <summary>
        /// Get UpdateRowID
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private List<long> GetUpdateRowId(string columnName)
        {
            // Each field updates only the rows it applies to. Example: with RowIdOfDefault {3} and
            // RowIdOfRule {5, 7}, a reachStorageSpan change targets {3, 5, 7}, while a
            // reachStorageStatus change targets only {5, 7}.
            List<long> result = new List<long> { };
            switch(columnName) 
            {
                case "reachStorageStatus":
                    result.AddRange(DataModel.RowIdOfRule);
                    break;
                case "reachStorageSpan":
                    result.AddRange(DataModel.RowIdOfDefault);
                    result.AddRange(DataModel.RowIdOfRule);
                    break;
                case "startDate":
                case "endDate":
                    result.AddRange(DataModel.RowIdOfIsDateSpecific);
                    break;
                default:
                    // Every other field, such as targetListName, applies to all selected rows.
                    result = DataModel.SelectedRowId;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Selects all text of the description on Ctrl+A.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void targetListDescription_KeyDown(object sender, KeyEventArgs e)
        {
            // The description box accepts Return for multiline text, and this handler makes Ctrl+A
            // select its whole contents.
            if (e.Control && e.KeyCode == Keys.A)
            {
                targetListDescription.SelectAll();
            }
        }

        /// <summary>
        /// Gets whether the retargeting list tab is active
        /// </summary>
        /// <returns>Whether the retargeting list  tab is active</returns>
        private bool IsActiveRetargetingListTab()
        {
            // Either grid type counts as active; the order of the two checks does not change the
            // result.
            if (Editor.MainForm.ActiveGrid is UcRetargetingListTab_GridView)
            {
                return true;
            }
            if (Editor.MainForm.ActiveGrid is UcRetargetingListSharedTab_GridView)
            {
                return true;
            }
            return false;
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
