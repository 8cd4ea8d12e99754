/*
 * Bulk-edit panel for retargeting list relations: the constructor builds the controls, registers
 * which ones are editable with empty baseline values, and creates a data model plus a data logic
 * object built on that same model. UpdatePanel runs only while the retargeting relation grid is
 * active. It copies the model's values, read-only flags and enabled flags into the controls,
 * stores the displayed values in oldValues and re-enables the panel. The combo boxes get their
 * item lists on Load. Edits come back through OnComponentValueUpdated, which tags the new value
 * with the selected row id and property name before forwarding it.
 */
using System;
using System.Windows.Forms;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcRetargetingListRelationsBulkEdit : UcBulkEdit
    {
        public UcRetargetingListRelationsBulkEdit()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because both dictionaries use the created controls
            // as keys and a null key would make the Dictionary initializer throw.
            SetEditableControls();
            InitOldValues();

            AddControlValidatedEvent();

            DataModel = new RetargetingListRelationsBulkEditDataModel();
            // The model is created first because the logic object is constructed with that same
            // instance, which UpdatePanel later reads through DataModel.
            DataLogic = new RetargetingListRelationsBulkEditDataLogic(DataModel);

            txbTargetListName.ReadOnlyChanged += TextBoxReadOnly;
            bidMultiplier.ReadOnlyChanged += TextBoxReadOnly;
            txbTargetListOwner.ReadOnlyChanged += TextBoxReadOnly;

            cmbExcluded.DrawItem += OnComboBox_DrawItem;
            cmbTargetListOwner.DrawItem += OnComboBox_DrawItem;
        }

        /// <summary>
        /// 編集パネルの更新を行う
        /// </summary>
        /// <param name="rowCount">選択セット数</param>
        protected override void UpdatePanel(int rowCount, System.Threading.CancellationToken ct)
        {
            try
            {
                // An early return still passes through the finally block, so the cursor is reset
                // even when nothing is updated.
                if (!(Editor.MainForm.ActiveGrid is UcRetargetingRelationTab_GridView))
                {
                    return;
                }

                txbTargetListName.Text = FormatText(DataModel.TargetListName);
                bidMultiplier.Text = FormatText(DataModel.BidMultiplier);
                // Removing the multiple-value marker before the conditional add keeps repeated
                // updates from adding it twice. It stays in the list only while ExcludedType is
                // null. The owner combo below follows the same pattern.
                cmbExcluded.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.ExcludedType == null)
                {
                    cmbExcluded.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                cmbExcluded.SelectedItem = FormatText(DataModel.ExcludedType);
                txbExcluded.Text = FormatText(DataModel.ExcludedType);
                cmbTargetListOwner.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.TargetListOwner == null)
                {
                    cmbTargetListOwner.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                cmbTargetListOwner.SelectedItem = FormatText(DataModel.TargetListOwner);
                txbTargetListOwner.Text = FormatText(DataModel.TargetListOwner);

                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                // Text boxes are locked through ReadOnly, which fires the ReadOnlyChanged handlers
                // wired in the constructor. Combos are locked through Enabled.
                txbTargetListName.ReadOnly = DataModel.TargetListNameReadOnly;
                bidMultiplier.ReadOnly = DataModel.BidMultiplierReadOnly;
                cmbExcluded.Enabled = DataModel.ExcludedTyepEnabled;
                // This combo is disabled on every update regardless of the model, though its value
                // is still recorded below.
                cmbTargetAll.Enabled = false;
                cmbTargetListOwner.Enabled = DataModel.TargetListOwnerEnabled;

                // Writing through the indexer also adds cmbTargetAll, which InitOldValues does not
                // list.
                oldValues[bidMultiplier] = FormatText(DataModel.BidMultiplier);
                oldValues[cmbExcluded] = FormatText(DataModel.ExcludedType);
                oldValues[cmbTargetAll] = FormatText(DataModel.TargetAll);
                oldValues[cmbTargetListOwner] = FormatText(DataModel.TargetListOwner);

                ToggleControlDisplay(cmbExcluded, txbExcluded);
                ToggleControlDisplay(cmbTargetListOwner, txbTargetListOwner);

                EnablePanel();

                SetTabStop(this);
            }
            finally
            {
                // Runs on normal completion, early return or exception alike.
                SetCursor(this, Cursors.Default);
            }

            return;
        }

        /// <summary>
        /// 編集可能コントロール変数の初期化
        /// </summary>
        protected override void SetEditableControls()
        {
            // Only these three controls are registered. The target list name text box and
            // cmbTargetAll are absent.
            editableControls = new System.Collections.Generic.Dictionary<Control, string>
            {
                { bidMultiplier, "bidMultiplier" },
                { cmbExcluded, "excluded" },
                { cmbTargetListOwner, "owner" },

            };
            return;
        }

        /// <summary>
        /// オリジナル値変数の初期化
        /// </summary>
        protected override void InitOldValues()
        {
            // Empty baselines until the first UpdatePanel call overwrites them with the model's
            // formatted values.
            oldValues = new System.Collections.Generic.Dictionary<Control, string>
            {
                { bidMultiplier, string.Empty },
                { cmbExcluded, string.Empty },
                { cmbTargetListOwner, string.Empty },
            };
            return;
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcRetargetingListRelationsBulkEdit_Load(object sender, EventArgs e)
        {
            // In the designer the combo lists are left unfilled.
            if (!this.DesignMode)
            {
                InitializeComboBox();
            }
        }
        #region - コンボボックスの初期化 -
        /// <summary>
        /// コンボボックスの初期化（対象を含まない）
        /// </summary>
        private void InitializeComboBox()
        {
            InitializeComboBox(this.cmbExcluded, ValueConverter.GetExcludedTypeValueList(), true);
            InitializeComboBox(this.cmbTargetListOwner, ValueConverter.GetTargetListOwnerValueList(), true);
        }
        #endregion

        #region コンポーネント値の更新処理

        /// <summary>
        /// BulkEditインターフェイスからの呼び出し
        /// </summary>
        protected override void OnComponentValueUpdated(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // The row id is read from the model at the moment of the edit, so it reflects the
            // selection loaded by the last update.
            var selectedItemCount = new BulkEditValueChangedEventArgs
            {
                SelectedRowId = DataModel.SelectedRowId,
                PropertyName = args.PropertyName
            };

            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                // For combos the value is the selected item's string form. For other controls,
                // such as bidMultiplier, it is the control's Text.
                selectedItemCount.PropertyValue = cb.SelectedItem.ToString();
            }
            else
            {
                selectedItemCount.PropertyValue = (sender as Control).Text;
            }

            OnComponentValueChanged(sender, selectedItemCount);
        }
        #endregion
    }
}
