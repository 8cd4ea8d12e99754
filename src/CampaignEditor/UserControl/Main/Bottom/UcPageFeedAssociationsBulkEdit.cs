/*
 * Keeps a bulk-edit panel for page feed associations in step with a shared data model and reports
 * user edits as change events. The constructor maps each editable control to a property name and
 * an "old value" slot. UpdatePanel copies the model into the controls, adds a multiple-value entry
 * to a combo box when the model value is null, and applies the enabled and read-only flags. It
 * then records the shown text as old values. When a control is validated, its current value is
 * compared with that snapshot, and a differing value raises a change event whose row IDs depend on
 * the property.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcPageFeedAssociationsBulkEdit : UcBulkEdit
    {
        public UcPageFeedAssociationsBulkEdit()
        {
            // This must run before the dictionaries below are built, since the designer creates
            // the controls used as keys; a null key would make the dictionary initializers throw.
            InitializeComponent();

            // Gives the task and cancellation fields non-null starting values; the task runs an
            // empty delegate.
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // Each entry pairs a control with the property name sent in change events.
            // Control_Validated ignores any control that is not a key here.
            editableControls = new Dictionary<Control, string>
            {
                { cmbExcluded, "excluded" },
                { cmbUserStatus, "userStatus" },
                { cmbOperand1, "operand1" },
                { txbArgument1, "argument1" },
                { cmbOperand2, "operand2" },
                { txbArgument2, "argument2" },
                { cmbOperand3, "operand3" },
                { txbArgument3, "argument3" },
                { numericMaxCpc, "maxCpc" }
            };

            // Must hold exactly the keys of editableControls, or the lookup in Control_Validated
            // throws KeyNotFoundException. Empty strings stand until the first UpdatePanel
            // overwrites them.
            oldValues = new Dictionary<Control, string>
            {
                { cmbExcluded, string.Empty },
                { cmbUserStatus, string.Empty },
                { cmbOperand1, string.Empty },
                { txbArgument1, string.Empty },
                { cmbOperand2, string.Empty },
                { txbArgument2, string.Empty },
                { cmbOperand3, string.Empty },
                { txbArgument3, string.Empty },
                { numericMaxCpc, string.Empty }
            };

            // Only these controls report edits, and only when focus leaves them after validation,
            // not on each keystroke.
            foreach (var item in editableControls.Keys)
                item.Validated += Control_Validated;

            DataModel = new PageFeedAssociationsBulkEditDataModel();
            // The logic object is built on the same model instance the panel reads from, so both
            // see one set of values.
            DataLogic = new PageFeedAssociationsBulkEditDataLogic(DataModel);

            // The designer sets these combo boxes to OwnerDrawVariable, so their items are painted
            // only through this DrawItem handler.
            cmbExcluded.DrawItem += OnComboBox_DrawItem;
            cmbUserStatus.DrawItem += OnComboBox_DrawItem;
            cmbOperand1.DrawItem += OnComboBox_DrawItem;
            cmbOperand2.DrawItem += OnComboBox_DrawItem;
            cmbOperand3.DrawItem += OnComboBox_DrawItem;
            txbArgument1.ReadOnlyChanged += TextBoxReadOnly;
            txbArgument2.ReadOnlyChanged += TextBoxReadOnly;
            txbArgument3.ReadOnlyChanged += TextBoxReadOnly;
            numericMaxCpc.ReadOnlyChanged += TextBoxReadOnly;
        }

        // ====================================================================
        // 메서드
        // ====================================================================

        /// <summary>
        /// Control의 이벤트 핸들러
        /// </summary>
        private void UcPageFeedAssociationsBulkEdit_Load(object sender, EventArgs e)
        {
            // The value lists come from ValueConverter at run time, so the Visual Studio designer
            // skips filling them.
            if (!DesignMode)
                InitializeComboBox();
        }

        /// <summary>
        /// Control의 ComBoBox에 값의 리스트를 삽입
        /// </summary>
        private void InitializeComboBox()
        {
            InitializeComboBox(cmbExcluded, ValueConverter.GetExcludedTypeValueList(), true);
            InitializeComboBox(cmbUserStatus, ValueConverter.GetUserStatusValueList(), true);
            // The three operand boxes each get their own call to GetOperandValueList, one per
            // combo box.
            InitializeComboBox(cmbOperand1, ValueConverter.GetOperandValueList(), true);
            InitializeComboBox(cmbOperand2, ValueConverter.GetOperandValueList(), true);
            InitializeComboBox(cmbOperand3, ValueConverter.GetOperandValueList(), true);
        }

        /// <summary>
        /// Control의 Panel을 업데이트
        /// </summary>
        protected override void UpdatePanel(int rowCount, CancellationToken ct)
        {
            try
            {
                // Returns at once unless the page feed relation grid is active; the finally block
                // still resets the cursor on that path.
                if (!(Editor.MainForm.ActiveGrid is UcPageFeedRelationTab_GridView))
                    return;

                // Removing first keeps the multiple-value entry from being added twice across
                // repeated updates, and drops it once the selection agrees on one value. Remove
                // does nothing when the entry is absent.
                cmbExcluded.Items.Remove(ValueConverter.GetIsMultipleValue());
                // A null model value is the case in which the multiple-value entry is added, so it
                // can be shown as the selection.
                if (DataModel.ExcludedType == null)
                    cmbExcluded.Items.Add(ValueConverter.GetIsMultipleValue());
                cmbExcluded.SelectedItem = FormatText(DataModel.ExcludedType);
                txbExcluded.Text = FormatText(DataModel.ExcludedType);

                cmbUserStatus.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.UserStatus == null)
                    cmbUserStatus.Items.Add(ValueConverter.GetIsMultipleValue());
                cmbUserStatus.SelectedItem = FormatText(DataModel.UserStatus);
                txbUserStatus.Text = FormatText(DataModel.UserStatus);

                cmbOperand1.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.Operand1 == null)
                    cmbOperand1.Items.Add(ValueConverter.GetIsMultipleValue());
                cmbOperand1.SelectedItem = FormatText(DataModel.Operand1);
                txbOperand1.Text = FormatText(DataModel.Operand1);
                // Argument text boxes get only text; they have no list and no multiple-value
                // entry.
                txbArgument1.Text = FormatText(DataModel.Argument1);

                cmbOperand2.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.Operand2 == null)
                    cmbOperand2.Items.Add(ValueConverter.GetIsMultipleValue());
                cmbOperand2.SelectedItem = FormatText(DataModel.Operand2);
                txbOperand2.Text = FormatText(DataModel.Operand2);
                txbArgument2.Text = FormatText(DataModel.Argument2);

                cmbOperand3.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.Operand3 == null)
                    cmbOperand3.Items.Add(ValueConverter.GetIsMultipleValue());
                cmbOperand3.SelectedItem = FormatText(DataModel.Operand3);
                txbOperand3.Text = FormatText(DataModel.Operand3);
                txbArgument3.Text = FormatText(DataModel.Argument3);

                numericMaxCpc.Text = FormatText(DataModel.MaxCpc);

                // Enablement and read-only flags are applied after the values, so a disabled
                // control still shows the current model value.
                cmbExcluded.Enabled = DataModel.ExcludedTyepEnabled;
                cmbOperand1.Enabled = DataModel.Operand1Enabled;
                txbArgument1.ReadOnly = DataModel.Argument1ReadOnly;
                cmbOperand2.Enabled = DataModel.Operand2Enabled;
                txbArgument2.ReadOnly = DataModel.Argument2ReadOnly;
                cmbOperand3.Enabled = DataModel.Operand3Enabled;
                txbArgument3.ReadOnly = DataModel.Argument3ReadOnly;
                cmbUserStatus.Enabled = DataModel.IsUserStatusEnabledBySelectedRow;
                numericMaxCpc.ReadOnly = DataModel.IsMaxCpcReadOnlyBySelectedRow;

                // The snapshot uses the same FormatText strings just written to the controls, so
                // validation without a user edit finds equal values and raises no event.
                oldValues[cmbExcluded] = FormatText(DataModel.ExcludedType);
                oldValues[cmbUserStatus] = FormatText(DataModel.UserStatus);
                oldValues[cmbOperand1] = FormatText(DataModel.Operand1);
                oldValues[txbArgument1] = FormatText(DataModel.Argument1);
                oldValues[cmbOperand2] = FormatText(DataModel.Operand2);
                oldValues[txbArgument2] = FormatText(DataModel.Argument2);
                oldValues[cmbOperand3] = FormatText(DataModel.Operand3);
                oldValues[txbArgument3] = FormatText(DataModel.Argument3);
                oldValues[numericMaxCpc] = FormatText(DataModel.MaxCpc);

                ToggleControlDisplay(cmbExcluded, txbExcluded);
                ToggleControlDisplay(cmbUserStatus, txbUserStatus);
                ToggleControlDisplay(cmbOperand1, txbOperand1);
                ToggleControlDisplay(cmbOperand2, txbOperand2);
                ToggleControlDisplay(cmbOperand3, txbOperand3);

                // Passes the model's error message on to the enclosing bottom panel for display.
                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                EnablePanel();
                SetTabStop(this);
            }
            finally
            {
                // 커서 복구
                SetCursor(this, Cursors.Default);
            }
        }

        public override void Control_Validated(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (editableControls.ContainsKey(ctrl))
            {
                string currentValue;

                // A combo box is read through SelectedItem rather than Text, since its value is
                // the chosen list entry; with no item selected nothing is reported.
                if (ctrl is ComboBox cbx)
                {
                    if (cbx.SelectedItem == null)
                        return;
                    currentValue = cbx.SelectedItem.ToString();
                }
                else
                    currentValue = ctrl.Text;

                // Plain string equality: if the snapshot is "100" and the user leaves "100",
                // nothing fires; typing "150" raises an update for "maxCpc".
                if (currentValue != oldValues[ctrl])
                {
                    OnComponentValueUpdated(sender, new System.ComponentModel.PropertyChangedEventArgs(editableControls[ctrl]));
                }
            }
        }

        /// <summary>
        /// Builds the event from the control itself: the row IDs come from the property name, and
        /// the value comes from SelectedItem for combo boxes and Text for other controls. On the
        /// Control_Validated path, SelectedItem has already been checked for null.
        /// </summary>
        protected override void OnComponentValueUpdated(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            BulkEditValueChangedEventArgs e = new BulkEditValueChangedEventArgs();

            e.SelectedRowId = GetUpdateRowId(args.PropertyName);
            e.PropertyName = args.PropertyName;

            if (sender is ComboBox cbx)
            {
                e.PropertyValue = cbx.SelectedItem.ToString();
            }
            else
            {
                e.PropertyValue = (sender as Control).Text;
            }

            OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// 인자로 받은 칼럼명에 대응하는 업데이트용 ID를 반환
        /// </summary>
        private List<long> GetUpdateRowId(string columnName)
        {
            List<long> result = new List<long>();

            // User status and max CPC go to the rows in RowIdOfShapeNew followed by those in
            // RowIdOfAdGroupAllow; AddRange keeps any ID found in both lists twice. Every other
            // column uses the model's selected row IDs.
            if (columnName == "userStatus" || columnName == "maxCpc")
            {
                result.AddRange(DataModel.RowIdOfShapeNew);
                result.AddRange(DataModel.RowIdOfAdGroupAllow);
            }
            else
            {
                result = DataModel.SelectedRowId;
            }

            return result;
        }
    }
}
