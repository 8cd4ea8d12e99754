/*
 * A dialog that asks the user to pick campaigns or ad groups from a tree and, for some option
 * types, a device platform. Each internal constructor matches one grid view tab: it stores the
 * core logic and starting level, sets the title texts for the given component type, and shows or
 * hides the device selector while resizing the tree to match. On load the level radio buttons are
 * synced to the flag and the tree is built for that level. After the tree is built, every level
 * change or tree check rebuilds or rechecks and updates the OK button. Callers read campaignFlg,
 * devicePlatform and GetSelectedUpperEntity once the dialog closes with OK.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Correlation;
using System.Collections.Generic;
using System.Windows.Forms;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Option
{
    public partial class SS10_4 : BaseForm
    {
        #region メンバ変数

        /// <summary>
        /// コアロジッククラス
        /// </summary>
        private CoreLogic _core = null;

        /// <summary>
        /// キャンペーンフラグ
        /// </summary>
        private bool _campaignFlg = false;

        /// <summary>
        /// Platform chosen in the device selector; rdoDevicePlatform_CheckedChanged keeps it in
        /// step with the radio buttons.
        /// </summary>
        private DevicePlatform _devicePlatform;

        /// <summary>
        /// Tree height used when the device label and selector are visible.
        /// </summary>
        private const int CNST_WINDOW_HEIGHT1 = 345;
        /// <summary>
        /// Tree height used when the device selector is hidden, giving the tree the 90 pixels (435
        /// - 345) the selector would otherwise take.
        /// </summary>
        private const int CNST_WINDOW_HEIGHT2 = 435;
        #endregion


        #region プロパティ
        /// <summary>キャンペーンエンティティ選択時True 広告グループエンティティ選択時False</summary>
        public bool campaignFlg
        {
            get { return _campaignFlg; }
        }

        /// <summary>
        /// Device platform chosen by the user: NONE for all devices, DESKTOP or SMART_PHONE
        /// otherwise.
        /// </summary>
        public DevicePlatform devicePlatform
        {
            get { return _devicePlatform; }
        }
        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SS10_4()
        {
            // Leaves _core null and the level flag false; only the icon is set beyond the designer
            // layout.
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
        }

        /// <summary>
        /// Quick link variant with the device selector shown. A cType other than FEEDITEM_QUICKLINK or
        /// FEEDITEM_RELATION_QUICKLINK keeps the designer's title texts.
        /// </summary>
        internal SS10_4(CoreLogic core, ref CampaignEditor.UserControl.UcQuickLinkTab_GridView userControlView, bool campflg, ComponentType cType)
        {
            string displayText = "";
            _core = core;
            _campaignFlg = campflg;
            // NONE matches the designer's initially checked "all" radio button. That button's
            // CheckedChanged is wired after Checked is set, so the handler does not run during
            // InitializeComponent to set this itself.
            _devicePlatform = DevicePlatform.NONE;

            //コンポーネントを初期化
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;

            // サイズロジック
            this.MinimumSize = this.Size;

            // For any other component type the designer's resource texts stay as the form title
            // and label.
            if (cType == ComponentType.FEEDITEM_QUICKLINK)
            {
                // Each looked-up text is used as a format string whose {0} placeholder receives
                // the quick link item name.
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemFormTitle");
                this.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "quickLink"));
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemRelationTitle");
                lblTitle.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "quickLink"));
            }
            else if (cType == ComponentType.FEEDITEM_RELATION_QUICKLINK)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationEntitiesTitle");
                this.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "quickLink"));
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationTitle");
                lblTitle.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "quickLink"));
            }
            lblDevice.Visible = true;
            grpDeviceSelect.Visible = true;
            // Must run after InitializeComponent, which would otherwise overwrite the height with
            // the designer value.
            ucSelectTree.Height = CNST_WINDOW_HEIGHT1;

            ucSelectTree.campLvMode = _campaignFlg;
        }

        internal SS10_4(CoreLogic core, ref CampaignEditor.UserControl.UcPhoneTab_GridView userControlView, bool campflg, ComponentType cType)
        {
            string displayText = "";
            _core = core;
            _campaignFlg = campflg;

            //コンポーネントを初期化
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;

            // Phone number variant; same title lookup as the quick link one, with the telNo item
            // name filled in.
            if (cType == ComponentType.PhoneNumber)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemFormTitle");
                this.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "telNo"));
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemRelationTitle");
                lblTitle.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "telNo"));
            }
            else if (cType == ComponentType.FEEDITEM_RELATION_PHONE)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationEntitiesTitle");
                this.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "telNo"));
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationTitle");
                lblTitle.Text = string.Format(displayText, core.GetDisplayValue("SetOptionTitle", "telNo"));
            }
            // The device selector is hidden here, so the tree gets the taller height.
            lblDevice.Visible = false;
            grpDeviceSelect.Visible = false;
            ucSelectTree.Height = CNST_WINDOW_HEIGHT2;

            ucSelectTree.campLvMode = _campaignFlg;
        }

        internal SS10_4(CoreLogic core, ref CampaignEditor.UserControl.UcBiddingStrategyTab_GridView userControlView, bool campflg, ComponentType cType)
        {
            _core = core;
            _campaignFlg = campflg;

            //コンポーネントを初期化
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
            // Only WriteBack changes the texts, and they are fixed strings rather than display
            // value lookups.
            if (cType == ComponentType.WriteBack)
            {
                this.Text = "自動挿入設定";
                lblTitle.Text = "自動挿入を設定するキャンペーン、または広告グループを選択";
            }
            lblDevice.Visible = false;
            grpDeviceSelect.Visible = false;
            ucSelectTree.Height = CNST_WINDOW_HEIGHT2;

            ucSelectTree.campLvMode = _campaignFlg;
        }

        internal SS10_4(CoreLogic core, ref CampaignEditor.UserControl.UcCalloutTextTab_GridView userControlView, bool campflg, ComponentType cType)
        {
            string displayText = "";
            // Looked up before InitializeComponent since it needs only core; both branches below
            // fill it into their format strings.
            string targetItemText = core.GetDisplayValue("SetOptionTitle", "calloutText");

            _core = core;
            _campaignFlg = campflg;
            _devicePlatform = DevicePlatform.NONE;

            //コンポーネントを初期化
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;

            // サイズロジック
            this.MinimumSize = this.Size;

            // Callout text variant; same layout as quick link, with the selector shown and the
            // minimum size fixed.
            if (cType == ComponentType.FEEDITEM_CALLOUTTEXT)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemFormTitle");
                this.Text = GetTitleText(displayText, targetItemText);
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemRelationTitle");
                lblTitle.Text = GetTitleText(displayText, targetItemText);
            }
            else if (cType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationEntitiesTitle");
                this.Text = GetTitleText(displayText, targetItemText);
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationTitle");
                lblTitle.Text = GetTitleText(displayText, targetItemText);
            }
            lblDevice.Visible = true;
            grpDeviceSelect.Visible = true;
            ucSelectTree.Height = CNST_WINDOW_HEIGHT1;

            ucSelectTree.campLvMode = _campaignFlg;
        }

        internal SS10_4(CoreLogic core, ref CampaignEditor.UserControl.UcStructuredSnippetTab_GridView userControlView, bool campflg, ComponentType cType)
        {
            string displayText = "";
            // Structured snippet variant; same flow as the callout text constructor with a
            // different item name.
            string targetItemText = core.GetDisplayValue("SetOptionTitle", "structuredSnippet");

            _core = core;
            _campaignFlg = campflg;
            _devicePlatform = DevicePlatform.NONE;

            //コンポーネントを初期化
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;

            // サイズロジック
            this.MinimumSize = this.Size;

            if (cType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemFormTitle");
                this.Text = GetTitleText(displayText, targetItemText);
                displayText = core.GetDisplayValue("FeedItemRelation", "SelectedFeedItemRelationTitle");
                lblTitle.Text = GetTitleText(displayText, targetItemText);
            }
            else if (cType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
            {
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationEntitiesTitle");
                this.Text = GetTitleText(displayText, targetItemText);
                displayText = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationTitle");
                lblTitle.Text = GetTitleText(displayText, targetItemText);
            }
            lblDevice.Visible = true;
            grpDeviceSelect.Visible = true;
            ucSelectTree.Height = CNST_WINDOW_HEIGHT1;

            ucSelectTree.campLvMode = _campaignFlg;
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// Inserts replaceValue at {0} in formatText, for example "{0} settings" with "X" gives "X
        /// settings". string.Format throws if formatText refers to an index above 0.
        /// </summary>
        private string GetTitleText(string formatText, string replaceValue)
        {
            return string.Format(formatText, replaceValue);
        }
        /// <summary>
        /// FormLoadイベント
        /// </summary>
        private void SS10_4_Load(object sender, System.EventArgs e)
        {
            // Setting one radio button raises its CheckedChanged handler, which already calls
            // InitializeContext and SetButtonEnabled before the tree event is wired below.
            if (_campaignFlg == true)
            {
                this.optSelectCampaign.Checked = true;
            }
            else
            {
                this.optSelectAdGroup.Checked = true;
            }
            // Subscribed here rather than in a constructor, so the OK button tracks tree checks
            // only once the form has loaded.
            this.ucSelectTree.TreeChecked += new System.EventHandler(this.epTreeChecked);
            ucSelectTree.InitializeContext(this._campaignFlg);

            SetButtonEnabled();


            // Radio labels come from the devicePlatform code master: code 2 for all, 0 for PC and
            // 1 for smartphone, matching the values set in rdoDevicePlatform_CheckedChanged.
            this.rdoDevicePlatform_All.Text = CodeMasterDisplayValue.core.GetDisplayValue("devicePlatform","2");
            this.rdoDevicePlatform_PC.Text = CodeMasterDisplayValue.core.GetDisplayValue("devicePlatform", "0");
            this.rdoDevicePlatform_Smartphone.Text = CodeMasterDisplayValue.core.GetDisplayValue("devicePlatform","1");
        }

        /// <summary>
        /// キャンペーン選択
        /// </summary>
        private void optSelectCampaign_CheckedChanged(object sender, System.EventArgs e)
        {
            // Switching level raises CheckedChanged on both radio buttons; this handler and
            // optSelectAdGroup_CheckedChanged set the same flag value, so the order they run in
            // does not matter.
            if (optSelectCampaign.Checked == true)
            {
                this._campaignFlg = true;
            }
            else
            {
                this._campaignFlg = false;
            }
            // Rebuilds the tree for the new level, so checks made at the other level are not kept.
            ucSelectTree.InitializeContext(this._campaignFlg);
            SetButtonEnabled();
        }

        /// <summary>
        /// 広告グループ選択
        /// </summary>
        private void optSelectAdGroup_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirror of optSelectCampaign_CheckedChanged: an unchecked ad group button means the
            // campaign level.
            if (optSelectAdGroup.Checked == true)
            {
                this._campaignFlg = false;
            }
            else
            {
                this._campaignFlg = true;
            }
            ucSelectTree.InitializeContext(this._campaignFlg);
            SetButtonEnabled();
        }

        /// <summary> キャンセルボタンクリック </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Also raised by Esc, since btnCancel is the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary> OKボタンクリック </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // 対象選択なし時のチェック
            if (ucSelectTree.GetCheckCount() == 0)
            {
                // With nothing checked the form stays open and warns with W0126 at campaign level
                // or W0127 at ad group level.
                if (_campaignFlg == true)
                {
                    _core.Message("Message", "W0126", this, MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    _core.Message("Message", "W0127", this, MessageBoxButtons.OK);
                    return;
                }
            }
            // Closing with OK is the signal for the caller to read the selection and platform
            // properties.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Shared by all three platform radio buttons and raised for both the one unchecked and the
        /// one checked. It reads whichever is checked now, so both calls give the same result.
        /// </summary>
        private void rdoDevicePlatform_CheckedChanged(object sender, System.EventArgs e)
        {
            if(rdoDevicePlatform_All.Checked == true)
            {
                _devicePlatform = DevicePlatform.NONE;
            }
            else if(rdoDevicePlatform_PC.Checked == true)
            {
                _devicePlatform = DevicePlatform.DESKTOP;
            }
            else if (rdoDevicePlatform_Smartphone.Checked == true)
            {
                _devicePlatform = DevicePlatform.SMART_PHONE;
            }
        }
        /// <summary> TreeView チェック処理 </summary>
        private void epTreeChecked(object sender, System.EventArgs e)
        {
            // Re-evaluates the OK button on every tree check change.
            SetButtonEnabled();
        }
        #endregion
        #region メソッド
        /// <summary>
        /// ツリーから上位エンティティを取得
        /// </summary>
        /// <returns>上位エンティティ</returns>
        public List<UpperTreeNode> GetSelectedUpperEntity()
        {
            // Returns the tree's checked items for the level in campaignFlg; meaningful after the
            // dialog closes with OK.
            return ucSelectTree.GetSelectedItemList();
        }

        /// <summary> 選択対象の有無によりボタンを制御 </summary>
        internal void SetButtonEnabled()
        {
            // OK is enabled only while at least one tree item is checked, for example 0 checked
            // disables it and 1 or more enables it.
            if (ucSelectTree.GetCheckCount() == 0)
                this.btnOk.Enabled = false;
            else
                this.btnOk.Enabled = true;
        }
        #endregion
    }
}
