using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main.Bottom
{
    /// <summary>
    /// 組み合わせリストのグループに入れるリターゲティングリストを選ぶダイアログ。
    /// アカウントの(削除済みと組み合わせリストを除く)リストを並べ、グループに入っているものに印を付けて開く。
    /// 全グループの合計が上限を超える選び方では OK できない。OK で閉じたときの選択は TargetListIdList。
    /// </summary>
    internal class RuleList : Form
    {
        private readonly List<long> initialIdList;
        private readonly int settingCountNow;
        private readonly int settingCountMax;

        private CheckedListBox lstTargetList;
        private Label lblCount;
        private Button btnOk;
        private Button btnCancel;

        private readonly List<long> itemIdList = new List<long>();

        public RuleList(List<long> combinedTargetListIdList, int settingCountNow, int settingCountMax, CoreLogic coreLogic)
        {
            this.initialIdList = combinedTargetListIdList ?? new List<long>();
            this.settingCountNow = settingCountNow;
            this.settingCountMax = settingCountMax;
            this.TargetListIdList = new List<long>(this.initialIdList);
            InitializeComponent();
        }

        /// <summary>
        /// 選ばれたリストID(表示順)
        /// </summary>
        public List<long> TargetListIdList { get; private set; }

        /// <summary>
        /// アカウントのリストを読み、グループに入っているものに印を付ける
        /// </summary>
        public void InitList()
        {
            lstTargetList.Items.Clear();
            itemIdList.Clear();
            using (var conn = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            using (var command = conn.CreateCommand())
            {
                conn.Open();
                command.CommandText = "SELECT targetListId, targetListName FROM RetargetingListEntities"
                    + " WHERE shape <> @deleted AND targetListType <> @logical ORDER BY targetListId";
                command.Parameters.AddWithValue("@deleted", (int)ComponentShape.DELETED);
                command.Parameters.AddWithValue("@logical", (int)TargetListType.LOGICAL);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        long id = reader.GetInt64(0);
                        itemIdList.Add(id);
                        lstTargetList.Items.Add(id + " " + reader.GetValue(1), initialIdList.Contains(id));
                    }
                }
            }
            UpdateCount();
        }

        private List<long> CheckedIdList()
        {
            return lstTargetList.CheckedIndices.Cast<int>().Select(i => itemIdList[i]).ToList();
        }

        /// <summary>
        /// このグループを選び直した後の全グループの合計を表示し、上限内で1件以上のときだけ OK できる
        /// </summary>
        private void UpdateCount(int changedIndex = -1, CheckState newValue = CheckState.Indeterminate)
        {
            int count = CheckedIdList().Count;
            if (changedIndex >= 0)
            {
                // ItemCheck は印が変わる前に来るので、変わる分を足し引きする
                count += newValue == CheckState.Checked ? 1 : -1;
            }
            int total = settingCountNow - initialIdList.Count + count;
            lblCount.Text = total + "/" + settingCountMax;
            btnOk.Enabled = count > 0 && total <= settingCountMax;
        }

        private void lstTargetList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            UpdateCount(e.Index, e.NewValue);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TargetListIdList = CheckedIdList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            lstTargetList = new CheckedListBox();
            lblCount = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lstTargetList.CheckOnClick = true;
            lstTargetList.SetBounds(12, 12, 360, 300);
            lstTargetList.ItemCheck += lstTargetList_ItemCheck;
            lblCount.SetBounds(12, 322, 150, 23);
            btnOk.Text = "OK";
            btnOk.SetBounds(216, 318, 75, 27);
            btnOk.Click += btnOk_Click;
            btnCancel.Text = "キャンセル";
            btnCancel.SetBounds(297, 318, 75, 27);
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(384, 357);
            Controls.Add(lstTargetList);
            Controls.Add(lblCount);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "リスト選択";
            ResumeLayout(false);
        }
    }
}
