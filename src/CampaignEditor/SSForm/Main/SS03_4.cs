using System;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// 一括編集画面 (広告グループ・広告・キーワードの選択行の入札額・倍率・ステータスをまとめて変更する)。
    /// OK で CoreLogic.CoolectiveEdit_Grid がこの画面の入力を読んで変更する。
    /// </summary>
    public partial class SS03_4 : BaseForm
    {
        private readonly CoreLogic core;
        private readonly ActiveGridTab.GridTabType activeGrid;
        private readonly UcCampaignTab_GridView ucCampaignTab_GridView;
        private readonly UcAdGroupTab_GridView ucAdGroupTab_GridView;
        private readonly UcAdTab_GridView ucAdTab_GridView;
        private readonly UcCriterionTab_GridView ucCriterionTab_GridView;

        /// <summary>入札調整率 (入力値、カンマなし)</summary>
        internal string strBidMultiplier
        {
            get { return this.txtBidMultiplier_Value.Text.Replace(",", ""); }
        }

        internal SS03_4(CoreLogic core,
            ref ActiveGridTab.GridTabType activeGrid,
            ref UcCampaignTab_GridView ucCampaignTab_GridView,
            ref UcAdGroupTab_GridView ucAdGroupTab_GridView,
            ref UcAdTab_GridView ucAdTab_GridView,
            ref UcCriterionTab_GridView ucCriterionTab_GridView)
        {
            this.core = core;
            this.activeGrid = activeGrid;
            this.ucCampaignTab_GridView = ucCampaignTab_GridView;
            this.ucAdGroupTab_GridView = ucAdGroupTab_GridView;
            this.ucAdTab_GridView = ucAdTab_GridView;
            this.ucCriterionTab_GridView = ucCriterionTab_GridView;

            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// コンボの項目と、表示中のタブに合う編集対象を用意する
        /// </summary>
        private void InitView()
        {
            this.CancelButton = this.btnCancel;

            foreach (var name in Enum.GetNames(typeof(CollectiveEditDTO.MacCpcEditType)))
            {
                this.cmbMaxCpc_EditType.Items.Add(new ComboBoxItem(name, name));
            }
            foreach (var name in Enum.GetNames(typeof(CollectiveEditDTO.MaxCpcCondition)))
            {
                this.cmbMaxCpc_Condition.Items.Add(new ComboBoxItem(name, name));
            }
            // CoreLogic はステータスの項目を Id "on" / "off" で見分ける
            this.cmbUserStatus_Condition.Items.Add(new ComboBoxItem("on", "ON"));
            this.cmbUserStatus_Condition.Items.Add(new ComboBoxItem("off", "OFF"));
            this.cmbMaxCpc_EditType.SelectedIndex = 0;
            this.cmbMaxCpc_Condition.SelectedIndex = 0;
            this.cmbUserStatus_Condition.SelectedIndex = 0;

            bool isAdGroup = this.activeGrid == ActiveGridTab.GridTabType.TabAdGroup;
            bool isAd = this.activeGrid == ActiveGridTab.GridTabType.TabAd;
            bool isCriterion = this.activeGrid == ActiveGridTab.GridTabType.TabCriterion;
            this.radioTarget_AdGroup_UserStatus.Enabled = isAdGroup;
            this.radioTarget_AdGrooup_MaxCpc.Enabled = isAdGroup;
            this.radioTarget_AdGrooup_BidMultiplier.Enabled = isAdGroup;
            this.radioTarget_Ad_UserStatus.Enabled = isAd;
            this.radioTarget_Criterion_UserStatus.Enabled = isCriterion;
            this.radioTarget_Criterion_MaxCpc.Enabled = isCriterion;

            if (isAdGroup) this.radioTarget_AdGroup_UserStatus.Checked = true;
            else if (isAd) this.radioTarget_Ad_UserStatus.Checked = true;
            else if (isCriterion) this.radioTarget_Criterion_UserStatus.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.core.CoolectiveEdit_Grid(this.activeGrid, this.ucCampaignTab_GridView, this.ucAdGroupTab_GridView, this.ucAdTab_GridView, this.ucCriterionTab_GridView);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
