/*
 * Phone bulk-edit panel built on the shared feed-item bulk-edit base. The constructor registers
 * four editable controls with their field keys and seeds their prior values. It then hooks
 * validation, caps both date pickers and routes read-only changes of two text boxes to one shared
 * handler. UpdatePanel refreshes every control from DataModel while the telephone grid is active
 * and records the shown values in oldValues. It then swaps date pickers and read-only date boxes,
 * enables the panel and links, and always restores the cursor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcPhoneBulkEdit : UcFeedItemBulkEdit
    {
        public UcPhoneBulkEdit()
        {
            this.InitializeComponent();

            // タスクの初期化
            base.task = Task.Factory.StartNew(() => { });
            // The base task starts as an empty no-op task and the cancellation source is fresh, so
            // both exist before the first update.
            base.cts = new System.Threading.CancellationTokenSource();

            // Both dictionaries are keyed by the same four controls, and they are built before the
            // validation events are attached.
            this.SetEditableControls();
            this.InitOldValues();
            this.AddControlValidatedEvent();

            // 日時最大値をセット
            this.ucStartDate.MaxDate = base.GetStartDateMax();
            // These limits replace the 9998-12-31 maximum set by the designer.
            this.ucEndDate.MaxDate = base.GetEndDateMax();

            this.txtScheduling.ReadOnlyChanged += this.TextBoxReadOnly;
            this.AdOptionPhone.ReadOnlyChanged += this.TextBoxReadOnly;
        }

        protected override void UpdatePanel(int rowCount)
        {
            try
            {
                // Leaving early here still runs the finally block, so the cursor is reset even
                // when nothing is refreshed.
                if (!(Editor.MainForm.ActiveGrid is UcFeedItemTelTab_GridView))
                {
                    return;
                }

                // Both 0 and 1 count as single; for example, rowCount 3 gives false, and
                // FormatRelationCount uses this flag.
                var isSingleRow = rowCount <= 1;

                this.AdOptionPhone.Text = base.FormatText(DataModel.feedAttributePhoneValue);
                this.txbStartDate.Text = base.FormatText(DataModel.StartDate);
                base.FormatTextDate(this.ucStartDate, DataModel.StartDate);
                this.txbEndDate.Text = base.FormatText(DataModel.EndDate);
                base.FormatTextDate(this.ucEndDate, DataModel.EndDate);
                this.txtScheduling.Text = base.FormatText(DataModel.scheduling);

                // 関連数
                this.relationCampaignCount.Text = FormatRelationCount(DataModel.relationCampaignCount, isSingleRow);
                this.relationAdGroupCount.Text = FormatRelationCount(DataModel.relationAdGroupCount, isSingleRow);

                // Enabled and read-only states are set before ToggleDateTimeDisplay, which relies
                // on them to pick the visible date control.
                this.AdOptionPhone.ReadOnly = DataModel.feedAttributePhoneValueReadOnly;
                this.ucStartDate.Enabled = DataModel.StartDateEnabled;
                this.ucEndDate.Enabled = DataModel.EndDateEnabled;
                this.txtScheduling.ReadOnly = DataModel.schedulingReadOnly;
                this.btnScheduling.Enabled = DataModel.schedulingEnabled;

                this.relationCampaignCount.ReadOnly = DataModel.relationCampaignCountReadOnly;
                this.relationAdGroupCount.ReadOnly = DataModel.relationAdGroupCountReadOnly;

                // データ設定前に、値を保持しておく
                this.oldValues[this.AdOptionPhone] = base.FormatText(DataModel.feedAttributePhoneValue);
                this.oldValues[this.ucStartDate] = base.FormatText(DataModel.StartDate);
                this.oldValues[this.ucEndDate] = base.FormatText(DataModel.EndDate);
                this.oldValues[this.txtScheduling] = base.FormatText(DataModel.scheduling);

                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                this.ToggleDateTimeDisplay();

                base.EnablePanel();

                // Each relation link is enabled or disabled from the selected row count.
                base.EnableLink(this.lnkRelationCampaign, rowCount);
                base.EnableLink(this.lnkRelationAdGroup, rowCount);

                base.SetTabStop(this);
            }
            finally
            {
                base.SetCursor(this, Cursors.Default);
            }
        }

        private void ToggleDateTimeDisplay()
        {
            // ReadOnly切替時の日時対応（非編集⇔編集）
            base.ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
            base.ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
        }


        private void btnScheduling_Click(object sender, EventArgs e)
        {
            // The scheduling text box is passed so the form can work with its text.
            OpenSchedulingForm(txtScheduling);
        }


        private void lnkRelationCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ＣＡカウントのリンク先設定処理
            RelationCampaignCount_LinkSetEvent(this);
        }

        private void lnkRelationAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 広告グループカウントのリンク先設定処理
            RelationAdGroupCount_LinkSetEvent(this);
        }

        private void SetEditableControls()
        {
            // Each key is an editable control and each value is its field name string.
            this.editableControls = new Dictionary<Control, string>
            {
                { this.AdOptionPhone, "phoneNumber" },
                { this.ucStartDate, "startDate" },
                { this.ucEndDate, "endDate" },
                { this.txtScheduling, "scheduling" }
            };
        }

        /// <summary>
        /// Empty strings are placeholders only; UpdatePanel overwrites all four entries on each
        /// refresh.
        /// </summary>
        private void InitOldValues()
        {
            // コントロールの値を保持しておく辞書型
            this.oldValues = new Dictionary<Control, string>
            {
                { this.AdOptionPhone, string.Empty },
                { this.ucStartDate, string.Empty },
                { this.ucEndDate, string.Empty },
                { this.txtScheduling, string.Empty }
            };
        }
    }
}
