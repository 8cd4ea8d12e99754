using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using System;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main.Bottom
{
    /// <summary>
    /// リストの内訳(抽出条件)ダイアログ。組み合わせリストのグループ欄の「内訳」リンクから開き、
    /// 指定したリターゲティングリストの条件(RetargetingListRuleGroup)を条件グループ順に一覧する(読み取りのみ)。
    /// </summary>
    internal class RuleListDetail : Form
    {
        private readonly long targetListId;

        private ListView lstRule;
        private Button btnClose;

        public RuleListDetail(long targetListId)
        {
            this.targetListId = targetListId;
            InitializeComponent();
        }

        /// <summary>
        /// 今のアカウントのリストの条件を読み、表示値(コードマスタ)で並べる
        /// </summary>
        public void ShowDetail()
        {
            lstRule.Items.Clear();
            using (var conn = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            using (var command = conn.CreateCommand())
            {
                conn.Open();
                command.CommandText = "SELECT ruleGroupId, ruleType, urlKey, ruleOperator, ruleValue FROM RetargetingListRuleGroup"
                    + " WHERE targetListId = @targetListId ORDER BY ruleGroupId, id";
                command.Parameters.AddWithValue("@targetListId", targetListId);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lstRule.Items.Add(new ListViewItem(new[]
                        {
                            Convert.ToString(reader.GetValue(0)),
                            DisplayValue("RetargetingListService.RuleType", reader.GetValue(1)),
                            DisplayValue("RetargetingListService.UrlRuleKey", reader.GetValue(2)),
                            DisplayValue("RetargetingListService.RuleOperator", reader.GetValue(3)),
                            Convert.ToString(reader.GetValue(4)),
                        }));
                    }
                }
            }
        }

        private static string DisplayValue(string groupCd, object codeId)
        {
            return codeId == DBNull.Value ? string.Empty : CodeMasterDisplayValue.core.GetDisplayValue(groupCd, Convert.ToInt32(codeId));
        }

        private void InitializeComponent()
        {
            lstRule = new ListView();
            btnClose = new Button();
            SuspendLayout();
            lstRule.View = View.Details;
            lstRule.FullRowSelect = true;
            lstRule.Columns.Add("グループ", 60);
            lstRule.Columns.Add("種類", 80);
            lstRule.Columns.Add("対象", 80);
            lstRule.Columns.Add("条件", 100);
            lstRule.Columns.Add("値", 220);
            lstRule.SetBounds(12, 12, 560, 300);
            btnClose.Text = "閉じる";
            btnClose.SetBounds(497, 318, 75, 27);
            btnClose.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(584, 357);
            Controls.Add(lstRule);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = btnClose;
            Text = "リストの内訳";
            ResumeLayout(false);
        }
    }
}
