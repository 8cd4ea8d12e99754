/*
 * Runs a modal dialog that builds a search condition for the main grid. The constructor and Load
 * fill the combo, show the selected tree path and, when core.selectedSearchHistoryId points at a
 * saved or last search, restore it through SetSS03_3. Every status, match-type, ad-type and
 * carrier control routes to chkCheckBoxRequired, which disables btnSearch while any group is left
 * empty. The two UpdateCarriaCheckBoxEnabled methods keep the carrier boxes in step with the
 * short-text box and the carrier radios. btnSearch_Click validates the input, folds the controls
 * into flag enums and free-text items, hands the result to CoreLogic, refreshes the grid and saves
 * history. Free-text rows are UcSearchControls stacked in pelSearchControls, added and removed by
 * AddUcSearchControls and DelUcSearchControls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_3 : BaseForm
    {
        /// <summary>
        /// Shared CoreLogic instance. This form reads the active tree node, display strings and
        /// saved conditions from it, and writes the finished search condition and the selected
        /// history id back to it.
        /// </summary>
        private CoreLogic core;
        /// <summary>
        /// Count of free-text rows created so far. It starts at 1 for the designer's
        /// ucSearchControls1. AddUcSearchControls raises it and builds each new row's name from it,
        /// btnSearch_Click adds it to the line-break count for the 500 limit, and btnDefault_Click
        /// resets it to 1.
        /// </summary>
        public int MAX_COUNT = 1;
        /// <summary>
        /// Vertical spacing between stacked UcSearchControls rows, also used as each row's height.
        /// Row n sits at Y = (n-1) * 65, so the third row is at 130.
        /// </summary>
        private int CONTROL_HEIGTH = 65;
        /// <summary>
        /// Height of pelSearchControls while it holds a single row. PANEL_CONTROL_HEIGTH_2 applies
        /// as soon as a second row exists.
        /// </summary>
        private int PANEL_CONTROL_HEIGTH_1 = 72;
        private int PANEL_CONTROL_HEIGTH_2 = 130;
        /// <summary>
        /// Width that btnDefault_Click restores.
        /// </summary>
        private int FORM_WIDTH = 895;
        /// <summary>
        /// Form height with the detailed conditions shown; FORM_HEIGHT_HIDDEN is the collapsed
        /// height. setDetailDisplay also pins MinimumSize and MaximumSize to whichever height
        /// applies, so the form cannot be resized vertically.
        /// </summary>
        private int FORM_HEIGHT = 690;
        private int FORM_HEIGHT_HIDDEN = 330;
        /// <summary>
        /// Despite the _Y suffix, setDetailDisplay uses this value and PANEL_SEARCHFORM_HIDDEN_Y as
        /// pelSearchForm heights, and PANEL_WHERE2_DEFAULT_Y as the height of pelSearchWhere2.
        /// </summary>
        private int PANEL_SEARCHFORM_DEFAULT_Y = 564;
        private int PANEL_SEARCHFORM_HIDDEN_Y = 220;
        private int PANEL_WHERE2_DEFAULT_Y = 368;
        /// <summary>
        /// Distance SS03_3_Load moves the form upward after the form has expanded to full height.
        /// </summary>
        private int PANEL_HIDDEN_LOCATION_Y = 180;
        /// <summary>
        /// Toggle read by setDetailDisplay: true means the next call collapses the detail area,
        /// false means it expands it. The constructor's call flips it to false and Load's call
        /// flips it back, so the dialog opens expanded.
        /// </summary>
        private bool _detailDisplayFlg = true;

        /// <summary>
        /// Only stores the history id; the saved condition is restored later in SS03_3_Load, once
        /// the active tree can be read.
        /// </summary>
        internal SS03_3(CoreLogic core, long historyId)
        {
            Log.Debug("検索画面起動 START");

            this.core = core;

            InitializeComponent();

            // システムアイコンを設定
            this.Icon = Properties.Resources.frmIcon;

            // コンボ初期化
            cmbComponentType.Items.AddRange(ComboCollectiveSearchComponentType.ComboCollectiveSearchComponentTypeItem().ToArray());
            // Index 0 selects the first entry from ComboCollectiveSearchComponentTypeItem. The
            // combo is a DropDownList, so it can never hold free text.
            cmbComponentType.SelectedIndex = 0;

            // 検索条件Visible
            this.changeSearchCtl(false);

            // ユーザコントロール初期化
            ucSearchControls1.InitializeGridSettings(this);
            // With only one row there is nothing to delete, so its delete button is hidden;
            // AddUcSearchControls shows it again.
            ucSearchControls1.btnDel.Visible = false;

            // The designer leaves the carrier boxes checked. They are cleared and disabled here to
            // match rdoCareerAll, which the designer selects; this is the same state
            // UpdateCarriaCheckBoxEnabled_2 produces for "all".
            chkAdCareerDocomo.Checked = false;
            chkAdCareerKddi.Checked = false;
            chkAdCareerSoftBank.Checked = false;
            chkAdCareerDocomo.Enabled = false;
            chkAdCareerKddi.Enabled = false;
            chkAdCareerSoftBank.Enabled = false;

            // First toggle of _detailDisplayFlg, which collapses the detail area; SS03_3_Load
            // toggles it back.
            setDetailDisplay();

            // SS03_3_Load reads this value: a positive id, or -2, makes it restore that condition
            // into the controls.
            core.selectedSearchHistoryId = historyId;

            Log.Debug("検索画面起動 END");
        }

        private void SS03_3_Load(object sender, EventArgs e)
        {
            // Builds the label as the account, campaign and ad group joined by backslashes. For
            // example, AccountName "12：Shop", CampaignName "Spring" and AdGroupName null give
            // "Shop\Spring"; with no selected component the label stays empty.
            string accountName = "";
            CampaignEditor.DBAccess.DTO.SimpleComponentDTO selComponentDTO;

            // 検索ボタンコンポーネント名Set
            core.GetActiveTree(out selComponentDTO);
            if (selComponentDTO != null)
            {
                if (selComponentDTO.AccountName != null)
                {
                    // Keeps only the text after the first full-width colon; an account name
                    // without one is used whole.
                    int i = selComponentDTO.AccountName.IndexOf('：');
                    if (i != -1)
                    {
                        accountName = selComponentDTO.AccountName.Substring(i + 1);
                    }
                    else
                    {
                        accountName = selComponentDTO.AccountName;
                    }
                }
                if (selComponentDTO.CampaignName != null)
                {
                    accountName = accountName + @"\" + selComponentDTO.CampaignName;
                }
                if (selComponentDTO.AdGroupName != null)
                {
                    accountName = accountName + @"\" + selComponentDTO.AdGroupName;
                }
            }
            lblSelectComponent.Text = accountName;

            // 過去に検索を行っていた場合は、その情報を表示
            if (core.selectedSearchHistoryId > 0 || core.selectedSearchHistoryId.Equals(-2L))
            {
                // -2 is the value btnSearch_Click stores when a search ran without being saved, so
                // the last unsaved condition is restored as well. Zero and any other negative id
                // leave the defaults in place.
                SearchConditionDTO searchConditionDTO = core.getSearchConditionDTO(core.selectedSearchHistoryId);
                SetSS03_3(searchConditionDTO);
            }

            // Second toggle, which re-expands the detail area collapsed in the constructor and
            // applies the full FORM_HEIGHT and its size limits.
            setDetailDisplay();

            // Shifts the form up by PANEL_HIDDEN_LOCATION_Y now that it has grown to FORM_HEIGHT,
            // for example from Y 300 to Y 120. The three buttons are then pinned to fixed
            // coordinates on the expanded layout.
            this.Location = new System.Drawing.Point(Location.X, Location.Y - PANEL_HIDDEN_LOCATION_Y);
            btnCancel.Location = new System.Drawing.Point(776, 617);
            btnDefault.Location = new System.Drawing.Point(657, 617);
            btnSearch.Location = new System.Drawing.Point(545, 617);
        }

        /// <summary>
        /// Resets every control to its designer default and drops all extra free-text rows.
        /// SetSS03_3 calls this handler with null arguments as its first restore step, so the
        /// handler must not use sender or e.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // 初期化
            rdoTreeSearch.Checked = true;
            rdoFormSearch.Checked = false;

            // 検索対象コンポーネント
            cmbComponentType.Items.Clear();
            // The items are cleared and reloaded, so index 0 again refers to the first entry of
            // ComboCollectiveSearchComponentTypeItem.
            cmbComponentType.Items.AddRange(ComboCollectiveSearchComponentType.ComboCollectiveSearchComponentTypeItem().ToArray());
            cmbComponentType.SelectedIndex = 0;
            txtComponentType.Text = "";

            // キャンペーンステータス
            chkCamUserStatusOn.Checked = true;
            chkCamUserStatusOff.Checked = true;
            // 広告グループステータス
            chkAdgUserStatusOn.Checked = true;
            chkAdgUserStatusOff.Checked = true;

            // Back to one row: the only row kept below is the designer's ucSearchControls1, which
            // is reinitialized in place.
            MAX_COUNT = 1;

            //SearchControlの初期化
            pelSearchControls.Controls.Clear();
            // Clearing pelSearchControls removes every row added by AddUcSearchControls. Only
            // ucSearchControls1 is re-added, at the single-row height and with its delete button
            // hidden.
            ucSearchControls1.InitializeGridSettings(this);
            ucSearchControls1.Width = 780;
            ucSearchControls1.Height = CONTROL_HEIGTH;
            ucSearchControls1.btnDel.Visible = false;

            pelSearchControls.Controls.Add(ucSearchControls1);
            pelSearchControls.Height = PANEL_CONTROL_HEIGTH_1;

            // キーワードユーザステータス
            chkKwUserStatusOn.Checked = true;
            chkKwUserStatusOff.Checked = true;
            // キーワード審査ステータス
            chkKwApStatusOk.Checked = true;
            chkKwApStatusNow.Checked = true;
            chkKwApStatusNg.Checked = true;
            // キーワードマッチタイプ
            chkKwMatchtypeAll.Checked = true;
            chkKwMatchtypePhrase.Checked = true;
            chkKwMatchtypePortion.Checked = true;
            // 広告ユーザステータス
            chkAdUserStatusOn.Checked = true;
            chkAdUserStatusOff.Checked = true;
            // 広告審査ステータス
            chkAdApStatusOk.Checked = true;
            chkAdApStatusNow.Checked = true;
            chkAdApStatusNg.Checked = true;
            // 広告タイプ
            chkAdAdTypeText.Checked = true;
            chkAdAdTypeShortText.Checked = true;
            chkAdAdTypeApp.Checked = true;
            chkAdAdTypeText33.Checked = true;
            // 広告配信先キャリア
            chkAdCareerDocomo.Checked = false; //チェック解除
            chkAdCareerKddi.Checked = false; //チェック解除
            chkAdCareerSoftBank.Checked = false; //チェック解除

            this.Width = FORM_WIDTH;
            this.Height = FORM_HEIGHT;

            // Changing either radio raises CheckedChanged, whose handlers rerun
            // UpdateCarriaCheckBoxEnabled_2 and chkCheckBoxRequired; if "all" is already selected,
            // no event fires.
            rdoCareerAll.Checked = true; //すべて
            rdoCareerSel.Checked = false;  //選択
        }

        /// <summary>
        /// Validates in three steps, each of which shows a message and returns before anything
        /// changes. A save name is required when saving is ticked (W0105), the line total must not
        /// exceed 500 (E0012), and the two bid columns must parse as long (W0039). Only after all
        /// three pass is the condition built and sent.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「検索」押下 START");

            if (chkSearchSave.Checked && txtSearchName.Text.Equals(string.Empty))
            {
                core.Message("Message", "W0105", this, MessageBoxButtons.OK);
                return;
            }

            // Counts every line break in every row's value box by repeatedly cutting the text at
            // its last NewLine; for example, "a\r\nb\r\nc" yields 2.
            var cntLines = 0;

            for (var i = 0; i <= pelSearchControls.Controls.Count - 1; i++)
            {
                var ctlWork = (UcSearchControls)pelSearchControls.Controls[i];

                var txts = ctlWork.txtVal.Text;

                while (txts.Length > 0 && txts.Contains(Environment.NewLine))
                {
                    cntLines++;
                    var findex = txts.LastIndexOf(Environment.NewLine);
                    txts = txts.Remove(findex);
                }
            }

            // The total is the line breaks plus MAX_COUNT. With three rows created and two line
            // breaks the sum is 5; above 500 the search is refused.
            if (cntLines + MAX_COUNT > 500)
            {
                core.Message("Message", "E0012", this, MessageBoxButtons.OK);
                return;
            }

            // 数値項目を数値チェック -->

            foreach (Control c in pelSearchControls.Controls)
            {
                string strSearchColumn = "";
                string strWhere = "";
                string strVal = "";
                long LongWork = 0;
                var ucControl = ((UcSearchControls)c);

                if (ucControl.cmbSearchColumn.SelectedItem != null)
                {
                    strSearchColumn = ((ComboBoxItem)ucControl.cmbSearchColumn.SelectedItem).Id;
                }
                if (ucControl.cmbWhere.SelectedItem != null)
                {
                    strWhere = ((ComboBoxItem)ucControl.cmbWhere.SelectedItem).Id;
                }
                strVal = ucControl.txtVal.Text;

                // Rows missing a column, an operator or any text are skipped here, and the
                // condition-building loop below leaves them out as well.
                if (strSearchColumn != "" && strWhere != "" && strVal != "")
                {
                    //広告グループ基本入札価格
                    if (strSearchColumn == "adGroupMaxCpc")
                    {
                        // The raw text is parsed as it stands, so a multi-line value, a decimal or
                        // a value with thousands separators fails and shows W0039. Focus then
                        // moves to the offending row's text box with its contents selected.
                        if (!long.TryParse(strVal, out LongWork))
                        {
                            core.Message("Message", "W0039", this, MessageBoxButtons.OK);

                            ucControl.txtVal.Focus();
                            ucControl.txtVal.SelectAll();
                            return;
                        }
                    }

                    //キーワード基本入札価格
                    if (strSearchColumn == "criterionMaxCpc")
                    {
                        if (!long.TryParse(strVal, out LongWork))
                        {
                            core.Message("Message", "W0039", this, MessageBoxButtons.OK);

                            ucControl.txtVal.Focus();
                            ucControl.txtVal.SelectAll();
                            return;
                        }
                    }

                }
            }

            // <-- 数値項目を数値チェック

            string strSearchName = "";
            // Each flag enum starts at 0 and gains one flag per ticked box; for example, both
            // campaign boxes ticked gives ENABLED | PAUSED.
            SearchTarget searchTarget = (SearchTarget)0;
            ComponentType searchTargetType = (ComponentType)0;
            string searchTargetComponentName = "";
            UserStatuses searchCampaignUserStatus = (UserStatuses)0;
            UserStatuses searchAdGroupUserStatuses = (UserStatuses)0;
            UserStatuses searchAdUserStatuses = (UserStatuses)0;
            ApprovalStatuses searchAdApprovalStatuses = (ApprovalStatuses)0;
            AdTypes searchAdAdTypes = (AdTypes)0;
            CarrierNames searchAdCarrierNames = (CarrierNames)0;
            UserStatuses searchKeywordUserStatus = (UserStatuses)0;
            ApprovalStatuses searchKeywordApprovalStatuses = (ApprovalStatuses)0;
            KeywordMatchTypes searchKeywordMatchTypes = (KeywordMatchTypes)0;
            List<SearchConditionFreeItemDTO> lstSearchFreeItems = new List<SearchConditionFreeItemDTO>();

            strSearchName = txtSearchName.Text;
            // The active tree node is read again and placed in both DTOs, whether tree search or
            // name search is chosen.
            core.GetActiveTree(out SimpleComponentDTO selComponentDTO);
            if (rdoTreeSearch.Checked)
            {
                searchTarget = SearchTarget.SELECTED_COMPONENT;
            }
            else
            {
                searchTarget = SearchTarget.COMPONENT_NAME;
            }
            // Combo ids "1" and "2" map to Campaign and AdGroup; any other id leaves
            // searchTargetType at 0. SetSS03_3 performs the reverse mapping.
            if (cmbComponentType.SelectedItem != null)
            {
                switch (((ComboBoxItem)cmbComponentType.SelectedItem).Id)
                {
                    case "1":
                        searchTargetType = ComponentType.Campaign;
                        break;
                    case "2":
                        searchTargetType = ComponentType.AdGroup;
                        break;
                }
            }
            // The component name is taken even when tree search is selected and pelSearchWhere is
            // disabled.
            searchTargetComponentName = txtComponentType.Text;
            if (chkCamUserStatusOn.Checked)
            {
                searchCampaignUserStatus = searchCampaignUserStatus | UserStatuses.ENABLED;
            }
            if (chkCamUserStatusOff.Checked)
            {
                searchCampaignUserStatus = searchCampaignUserStatus | UserStatuses.PAUSED;
            }
            if (chkAdgUserStatusOn.Checked)
            {
                searchAdGroupUserStatuses = searchAdGroupUserStatuses | UserStatuses.ENABLED;
            }
            if (chkAdgUserStatusOff.Checked)
            {
                searchAdGroupUserStatuses = searchAdGroupUserStatuses | UserStatuses.PAUSED;
            }

            foreach (Control c in pelSearchControls.Controls)
            {
                string strSearchColumn = "";
                string strWhere = "";
                string strVal = "";
                var ucControl = ((UcSearchControls)c);
                if (ucControl.cmbSearchColumn.SelectedItem != null)
                {
                    strSearchColumn = ((ComboBoxItem)ucControl.cmbSearchColumn.SelectedItem).Id;
                }
                if (ucControl.cmbWhere.SelectedItem != null)
                {
                    strWhere = ((ComboBoxItem)ucControl.cmbWhere.SelectedItem).Id;
                }
                strVal = ucControl.txtVal.Text;
                // Unlike the numeric check above, text made up only of line breaks counts as empty
                // here, so such a row is dropped.
                if (strSearchColumn != "" && strWhere != "" && strVal.Replace(Environment.NewLine,string.Empty) != "")
                {
                    SearchConditionType type = (SearchConditionType)0;
                    ComparingOperator comparOperator = (ComparingOperator)0;
                    string text = "";
                    // A column id not listed below leaves type at 0; likewise, an operator id
                    // outside "1" to "9" leaves comparOperator at 0.
                    switch (strSearchColumn)
                    {
                        case "campaignName":
                            type = SearchConditionType.CAMPAIGN_NAME;
                            break;
                        case "campaignID":
                            type = SearchConditionType.CAMPAIGN_ID;
                            break;
                        case "campaignStartDate":
                            type = SearchConditionType.CAMPAIGN_STDATE;
                            break;
                        case "campaignYosan":
                            type = SearchConditionType.CAMPAIGN_YOSAN;
                            break;
                        case "adGroupName":
                            type = SearchConditionType.AD_GROUP_NAME;
                            break;
                        case "adGroupId":
                            type = SearchConditionType.AD_GROUP_ID;
                            break;
                        case "adGroupMaxCpc":
                            type = SearchConditionType.AD_GROUP_MAXCPC;
                            break;
                        case "adName":
                            type = SearchConditionType.AD_NAME;
                            break;
                        case "adId":
                            type = SearchConditionType.AD_ID;
                            break;
                        case "adurl":
                            type = SearchConditionType.URL;
                            break;
                        case "adDisplayUrl":
                            type = SearchConditionType.DISPLAY_URL;
                            break;
                        case "adHeadline":
                            type = SearchConditionType.AD_TITLE;
                            break;
                        case "adDescription1":
                            type = SearchConditionType.AD_DESCRIPTION1;
                            break;
                        case "adDescription2":
                            type = SearchConditionType.AD_DESCRIPTION2;
                            break;
                        case "criterionText":
                            type = SearchConditionType.CRITERION_KEYWORD;
                            break;
                        case "criterionId":
                            type = SearchConditionType.CRITERION_ID;
                            break;
                        case "criterionDestinationUrl":
                            type = SearchConditionType.CUSTOM_URL;
                            break;
                        case "criterionMaxCpc":
                            type = SearchConditionType.CRITERION_BID;
                            break;
                    }
                    switch (strWhere)
                    {
                        case "1":
                            comparOperator = ComparingOperator.CONTAINS_PART;
                            break;
                        case "2":
                            comparOperator = ComparingOperator.CONTAINS_ALL;
                            break;
                        case "3":
                            comparOperator = ComparingOperator.NOT_CONTAINS;
                            break;
                        case "4":
                            comparOperator = ComparingOperator.GREATER_THAN_EQUAL;
                            break;
                        case "5":
                            comparOperator = ComparingOperator.GREATER_THAN;
                            break;
                        case "6":
                            comparOperator = ComparingOperator.LESS_THAN;
                            break;
                        case "7":
                            comparOperator = ComparingOperator.LESS_THAN_EQUAL;
                            break;
                        case "8":
                            comparOperator = ComparingOperator.EQUAL;
                            break;
                        case "9":
                            comparOperator = ComparingOperator.NOT_EQUAL;
                            break;
                    }
                    // Blank lines are dropped and the remaining lines rejoined with NewLine; for
                    // example, "a\r\n\r\nb\r\n" becomes "a\r\nb".
                    foreach (string work in strVal.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                    {
                        if (work != string.Empty)
                        {
                            if (string.IsNullOrEmpty(text))
                            {
                                text += work;
                            }
                            else
                            {
                                text = text + Environment.NewLine + work;
                            }
                        }
                    }
                    // One DTO is added per row that passed the filter, in the rows' collection
                    // order.
                    SearchConditionFreeItemDTO searchConditionFreeItemDTO = new SearchConditionFreeItemDTO(type, comparOperator, text);
                    lstSearchFreeItems.Add(searchConditionFreeItemDTO);
                }
            }
            if (chkKwUserStatusOn.Checked)
            {
                searchKeywordUserStatus = searchKeywordUserStatus | UserStatuses.ENABLED;
            }
            if (chkKwUserStatusOff.Checked)
            {
                searchKeywordUserStatus = searchKeywordUserStatus | UserStatuses.PAUSED;
            }
            // The OK box maps to two approval flags and the NG box to two; SetSS03_3 tests each
            // pair together when restoring.
            if (chkKwApStatusOk.Checked)
            {
                searchKeywordApprovalStatuses = searchKeywordApprovalStatuses | ApprovalStatuses.APPROVED;
                searchKeywordApprovalStatuses = searchKeywordApprovalStatuses | ApprovalStatuses.APPROVED_WITH_REVIEW;
            }
            if (chkKwApStatusNow.Checked)
            {
                searchKeywordApprovalStatuses = searchKeywordApprovalStatuses | ApprovalStatuses.REVIEW;
            }
            if (chkKwApStatusNg.Checked)
            {
                searchKeywordApprovalStatuses = searchKeywordApprovalStatuses | ApprovalStatuses.PRE_DISAPPROVED;
                searchKeywordApprovalStatuses = searchKeywordApprovalStatuses | ApprovalStatuses.POST_DISAPPROVED;
            }
            if (chkKwMatchtypeAll.Checked)
            {
                searchKeywordMatchTypes = searchKeywordMatchTypes | KeywordMatchTypes.BROAD;
            }
            if (chkKwMatchtypePhrase.Checked)
            {
                searchKeywordMatchTypes = searchKeywordMatchTypes | KeywordMatchTypes.PHRASE;
            }
            if (chkKwMatchtypePortion.Checked)
            {
                searchKeywordMatchTypes = searchKeywordMatchTypes | KeywordMatchTypes.EXACT;
            }
            if (chkAdUserStatusOn.Checked)
            {
                searchAdUserStatuses = searchAdUserStatuses | UserStatuses.ENABLED;
            }
            if (chkAdUserStatusOff.Checked)
            {
                searchAdUserStatuses = searchAdUserStatuses | UserStatuses.PAUSED;
            }
            if (chkAdApStatusOk.Checked)
            {
                searchAdApprovalStatuses = searchAdApprovalStatuses | ApprovalStatuses.APPROVED;
                searchAdApprovalStatuses = searchAdApprovalStatuses | ApprovalStatuses.APPROVED_WITH_REVIEW;
            }
            if (chkAdApStatusNow.Checked)
            {
                searchAdApprovalStatuses = searchAdApprovalStatuses | ApprovalStatuses.REVIEW;
            }
            if (chkAdApStatusNg.Checked)
            {
                searchAdApprovalStatuses = searchAdApprovalStatuses | ApprovalStatuses.PRE_DISAPPROVED;
                searchAdApprovalStatuses = searchAdApprovalStatuses | ApprovalStatuses.POST_DISAPPROVED;
            }
            if (chkAdAdTypeText.Checked)
            {
                searchAdAdTypes = searchAdAdTypes | AdTypes.TEXT_AD;
            }
            // The short-text box sets MOBILE_AD, and SetSS03_3 ticks chkAdAdTypeShortText when it
            // finds that flag.
            if (chkAdAdTypeShortText.Checked)
            {
                searchAdAdTypes = searchAdAdTypes | AdTypes.MOBILE_AD;
            }
            if (chkAdAdTypeApp.Checked)
            {
                searchAdAdTypes = searchAdAdTypes | AdTypes.APP_AD;
            }
            if (chkAdAdTypeText33.Checked)
            {
                searchAdAdTypes = searchAdAdTypes | AdTypes.TEXT_AD2;
            }
            if (chkAdCareerDocomo.Checked)
            {
                searchAdCarrierNames = searchAdCarrierNames | CarrierNames.DOCOMO;
            }
            if (chkAdCareerKddi.Checked)
            {
                searchAdCarrierNames = searchAdCarrierNames | CarrierNames.KDDI;
            }
            if (chkAdCareerSoftBank.Checked)
            {
                searchAdCarrierNames = searchAdCarrierNames | CarrierNames.SOFTBANK;
            }
            // ALL is added on top of any ticked carriers; SetSS03_3 uses its presence to choose
            // rdoCareerAll over rdoCareerSel.
            if (rdoCareerAll.Checked)
            {
                searchAdCarrierNames = searchAdCarrierNames | CarrierNames.ALL;
            }
            // Two DTOs are built from identical values. One carries the user's name and is saved
            // only when chkSearchSave is ticked; the other uses the fixed name
            // "LastSearchConditionName", which SetSS03_3 recognizes and does not copy into
            // txtSearchName.
            SearchConditionDTO searchConditionDTO = new SearchConditionDTO(strSearchName, searchTarget, selComponentDTO, searchTargetType, searchTargetComponentName, searchCampaignUserStatus, searchAdGroupUserStatuses, searchAdUserStatuses, searchAdApprovalStatuses, searchAdAdTypes, searchAdCarrierNames, searchKeywordUserStatus, searchKeywordApprovalStatuses, searchKeywordMatchTypes, lstSearchFreeItems);
            SearchConditionDTO lastSearchConditionDTO = new SearchConditionDTO("LastSearchConditionName", searchTarget, selComponentDTO, searchTargetType, searchTargetComponentName, searchCampaignUserStatus, searchAdGroupUserStatuses, searchAdUserStatuses, searchAdApprovalStatuses, searchAdAdTypes, searchAdCarrierNames, searchKeywordUserStatus, searchKeywordApprovalStatuses, searchKeywordMatchTypes, lstSearchFreeItems);
            // The condition is placed on the core before MainGridReShow is called, so the grid
            // refresh runs with the new condition already set.
            core.searchCondition = searchConditionDTO;
            core.MainGridReShow();

            //検索条件保存
            long searchSaveHistoryId = 0;
            // The saved id, or -2 when the search is not saved, becomes selectedSearchHistoryId,
            // which SS03_3_Load uses to restore this condition the next time the dialog opens.
            if (chkSearchSave.Checked)
            {
                searchSaveHistoryId = core.saveSearchHistory(searchConditionDTO);
                core.selectedSearchHistoryId = searchSaveHistoryId;
            }
            else
            {
                core.selectedSearchHistoryId = -2L;
            }

            //前回検索条件保存(予約分)
            searchSaveHistoryId = core.saveSearchHistory(lastSearchConditionDTO);

            // By this point the LastSearchConditionName copy has been saved regardless of
            // chkSearchSave. The label is then cleared and OK set before the form is hidden.
            lblSelectComponent.Text = "";
            this.DialogResult = DialogResult.OK;
            // Hide rather than Close. CoreLogic disposes the form after ShowDialog returns (Mono raises
            // FormClosed from the DialogResult setter above, inside the modal loop).
            this.Hide();

            Log.Debug("ボタン「検索」押下 END");

        }

        /// <summary>
        /// Runs on every close path and returns the cursor to the default.
        /// </summary>
        private void SS03_3_FormClosed(object sender, FormClosedEventArgs e)
        {
            //カーソル制御
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Tree search disables the component-name criteria in pelSearchWhere, and form search
        /// enables them through changeSearchCtl.
        /// </summary>
        private void rdoTreeSearch_CheckedChanged(object sender, EventArgs e)
        {
            changeSearchCtl(false);
        }

        private void rdoFormSearch_CheckedChanged(object sender, EventArgs e)
        {
            changeSearchCtl(true);
        }
        /// <summary>
        /// Both carrier radios run the same pair of calls, so a switch is handled whichever of
        /// their events fires.
        /// </summary>
        private void rdoCareerAll_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCarriaCheckBoxEnabled_2();
            chkCheckBoxRequired();
        }

        private void rdoCareerSel_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCarriaCheckBoxEnabled_2();
            chkCheckBoxRequired();
        }

        /// <summary>
        /// Every status, match-type, ad-type and carrier box routes to chkCheckBoxRequired, so
        /// btnSearch is re-evaluated on each change.
        /// </summary>
        private void chkCamUserStatusOn_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkCamUserStatusOff_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdgUserStatusOn_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdgUserStatusOff_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwUserStatusOn_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwUserStatusOff_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwApStatusOk_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwApStatusNow_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwApStatusNg_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwMatchtypeAll_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwMatchtypePhrase_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkKwMatchtypePortion_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdUserStatusOn_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdUserStatusOff_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdApStatusOk_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdApStatusNow_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdApStatusNg_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        /// <summary>
        /// Wired to chkAdAdTypeText in the designer.
        /// </summary>
        private void chkAdAdTypePcAth_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        /// <summary>
        /// Wired to chkAdAdTypeShortText. It is the only ad-type box that also drives the carrier
        /// controls, through UpdateCarriaCheckBoxEnabled_1, before the required check runs.
        /// </summary>
        private void chkAdAdTypeMobile_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCarriaCheckBoxEnabled_1();
            chkCheckBoxRequired();
        }

        private void chkAdAdTypeApp_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }
        private void chkAdAdTypeText33_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }
        private void chkAdCareerDocomo_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdCareerKddi_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }

        private void chkAdCareerSoftBank_CheckedChanged(object sender, EventArgs e)
        {
            chkCheckBoxRequired();
        }


        /// <summary>
        /// true enables the component-type combo, name box and campaign and ad group status boxes
        /// in pelSearchWhere; false greys them out without changing their values.
        /// </summary>
        private void changeSearchCtl(bool bFlg)
        {
            pelSearchWhere.Enabled = bFlg;
        }

        /// <summary>
        /// With short text ticked, the carrier radios become usable with "all" selected and the
        /// three carrier boxes cleared and disabled. Without it, the radios are locked on "all".
        /// </summary>
        private void UpdateCarriaCheckBoxEnabled_1()
        {
            if (chkAdAdTypeShortText.Checked == true)
            {
                // The radio is set before the boxes because selecting rdoCareerAll can run
                // UpdateCarriaCheckBoxEnabled_2 through its handler and clear the boxes; the box
                // values assigned afterwards are the ones that remain.
                rdoCareerAll.Checked = true;
                rdoCareerSel.Checked = false;
                chkAdCareerDocomo.Checked = false;
                chkAdCareerKddi.Checked = false;
                chkAdCareerSoftBank.Checked = false;
                rdoCareerAll.Enabled = true;
                rdoCareerSel.Enabled = true;
                chkAdCareerDocomo.Enabled = false;
                chkAdCareerKddi.Enabled = false;
                chkAdCareerSoftBank.Enabled = false;

            }
            else
            {
                // Without short text, the three carriers are shown ticked but disabled, alongside
                // the locked radios.
                rdoCareerAll.Checked = true;
                rdoCareerSel.Checked = false;
                chkAdCareerDocomo.Checked = true;
                chkAdCareerKddi.Checked = true;
                chkAdCareerSoftBank.Checked = true;
                rdoCareerAll.Enabled = false;
                rdoCareerSel.Enabled = false;
                chkAdCareerDocomo.Enabled = false;
                chkAdCareerKddi.Enabled = false;
                chkAdCareerSoftBank.Enabled = false;
            }

        }
        /// <summary>
        /// "All" clears and disables the carrier boxes; "select" ticks and enables all three.
        /// </summary>
        private void UpdateCarriaCheckBoxEnabled_2()
        {
            if (rdoCareerAll.Checked == true)
            {
                chkAdCareerDocomo.Checked = false;
                chkAdCareerKddi.Checked = false;
                chkAdCareerSoftBank.Checked = false;
                chkAdCareerDocomo.Enabled = false;
                chkAdCareerKddi.Enabled = false;
                chkAdCareerSoftBank.Enabled = false;
            }
            else
            {
                // All three carriers are ticked on "select", so the carrier rule in
                // chkCheckBoxRequired passes until the user clears every one of them.
                chkAdCareerDocomo.Checked = true;
                chkAdCareerKddi.Checked = true;
                chkAdCareerSoftBank.Checked = true;
                chkAdCareerDocomo.Enabled = true;
                chkAdCareerKddi.Enabled = true;
                chkAdCareerSoftBank.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the groups in order and disables btnSearch at the first group with nothing
        /// ticked; for example, clearing all three keyword match types disables it. The carrier
        /// group counts only when rdoCareerSel is selected, so "all" with no boxes ticked still
        /// passes.
        /// </summary>
        private void chkCheckBoxRequired()
        {
            //キャンペーンステータス
            if (chkCamUserStatusOn.Checked == false && chkCamUserStatusOff.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }

            //広告グループステータス
            if (chkAdgUserStatusOn.Checked == false && chkAdgUserStatusOff.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }

            //キーワードユーザステータス
            if (chkKwUserStatusOn.Checked == false && chkKwUserStatusOff.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }

            //キーワード審査ステータス
            if ((chkKwApStatusOk.Checked == false && chkKwApStatusNow.Checked == false && chkKwApStatusNg.Checked == false))
            {
                btnSearch.Enabled = false;
                return;
            }

            //キーワードマッチタイプ
            if ((chkKwMatchtypeAll.Checked == false && chkKwMatchtypePhrase.Checked == false && chkKwMatchtypePortion.Checked == false))
            {
                btnSearch.Enabled = false;
                return;
            }

            //広告ユーザステータス
            if (chkAdUserStatusOn.Checked == false && chkAdUserStatusOff.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }

            //広告審査ステータス
            if ((chkAdApStatusOk.Checked == false && chkAdApStatusNow.Checked == false && chkAdApStatusNg.Checked == false))
            {
                btnSearch.Enabled = false;
                return;
            }

            //広告タイプ
            if (chkAdAdTypeText.Checked == false && chkAdAdTypeShortText.Checked == false && chkAdAdTypeApp.Checked == false
                && chkAdAdTypeText33.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }
            //広告配信先キャリア
            if (rdoCareerSel.Checked == true && chkAdCareerDocomo.Checked == false && chkAdCareerKddi.Checked == false && chkAdCareerSoftBank.Checked == false)
            {
                btnSearch.Enabled = false;
                return;
            }

            btnSearch.Enabled = true;
            return;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「キャンセル」押下 START");

            // btnCancel is also the form's CancelButton with DialogResult Cancel from the
            // designer; the form is hidden rather than closed, as in btnSearch_Click.
            this.DialogResult = DialogResult.Cancel;
            this.Hide();

            Log.Debug("ボタン「キャンセル」押下 END");
        }

        private void lblHydeDetailedTerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            setDetailDisplay();
        }

        private void SS03_3_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape sets Cancel and calls Close, whereas btnCancel_Click and btnSearch_Click hide
            // the form instead.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 検索条件右側の項目の追加削除ボタン押下で呼び出す
        /// </summary>
        /// <param name="freeItem">設定するフリー項目（null可）</param>
        public void AddUcSearchControls(SearchConditionFreeItemDTO freeItem)
        {
            // MAX_COUNT is raised first so the new name is fresh; for example, the first added row
            // is named "ucSearchControls2".
            MAX_COUNT++;
            //Name
            UcSearchControls ctlWork = new UcSearchControls();
            ctlWork.InitializeGridSettings(this);
            ctlWork.Name = "ucSearchControls" + MAX_COUNT;
            ctlWork.Width = 780;
            ctlWork.Height = CONTROL_HEIGTH;

            //Location  起点となる一番下のコントロールの位置を見る
            Control ctlLast = pelSearchControls.Controls[pelSearchControls.Controls.Count - 1];
            // The new row goes one CONTROL_HEIGTH below the last control in the collection and
            // takes the next TabIndex; if the last row is at Y 0, the new one is at 65.
            int workY = ctlLast.Location.Y;
            workY = workY + CONTROL_HEIGTH;
            ctlWork.Location = new System.Drawing.Point(0, workY);

            //TabIndex
            int workTab = ctlLast.TabIndex;
            ctlWork.TabIndex = workTab + 1;

            pelSearchControls.Controls.Add(ctlWork);
            // The two-row height is applied for any row count above one.
            pelSearchControls.Height = PANEL_CONTROL_HEIGTH_2;

            ((UcSearchControls)pelSearchControls.Controls[0]).btnDel.Visible = true;

            // A null freeItem leaves the new row blank; SetSS03_3 passes saved items here to fill
            // new rows.
            if (freeItem != null)
            {
                SetFreeItem(ctlWork, freeItem);
            }
        }
        /// <summary>
        /// 検索条件右側の項目の追加削除ボタン押下で呼び出す
        /// </summary>
        /// <param name="CtlName">削除するコントロール名</param>
        public void DelUcSearchControls(string CtlName)
        {
            // AutoScrollPosition reads back as negative offsets but is set with positive ones, so
            // both panels' values are negated now and restored after the rows move.
            System.Drawing.Point workPointSearchForm = new Point(0, -pelSearchForm.AutoScrollPosition.Y);
            System.Drawing.Point workPointSearchControls = new Point(0, -pelSearchControls.AutoScrollPosition.Y);

            // Rows are found by Name, which AddUcSearchControls builds from MAX_COUNT. MAX_COUNT
            // is not lowered here, so names created later keep increasing.
            Control delCtl = pelSearchControls.Controls[CtlName];

            pelSearchControls.Controls.Remove(delCtl);

            int workY = 0;
            // The remaining rows are restacked from the top with no gaps. Each position is offset
            // by the current scroll so it lands correctly in a scrolled panel; for example, with
            // the panel scrolled down 65, the second row is placed at on-screen Y 0.
            foreach (Control c in pelSearchControls.Controls)
             {
                System.Drawing.Point point = new Point(0, workY);
                point.Offset(pelSearchControls.AutoScrollPosition);
                c.Location = point;
                workY = workY + CONTROL_HEIGTH;
            }

            pelSearchForm.AutoScrollPosition = workPointSearchForm;
            pelSearchControls.AutoScrollPosition = workPointSearchControls;

            // With one row left, its delete button is hidden and the panel shrinks back to the
            // one-row height.
            if (pelSearchControls.Controls.Count == 1)
            {
                ((UcSearchControls)pelSearchControls.Controls[0]).btnDel.Visible = false;
                pelSearchControls.Height = PANEL_CONTROL_HEIGTH_1;
            }

        }

        /// <summary>
        /// 検索条件画面に値を設定する
        /// </summary>
        /// <param name="searchConditionDTO">設定する検索条件</param>
        private void SetSS03_3(SearchConditionDTO searchConditionDTO)
        {
            // Starts from the defaults, then clears every flag-driven box through initHistorySet,
            // so the code below only needs to tick boxes. A group the saved flags leave empty
            // stays empty and keeps btnSearch disabled through chkCheckBoxRequired.
            btnDefault_Click(null,null);
            initHistorySet();

            if (!searchConditionDTO.SearchConditionName.Equals("LastSearchConditionName"))
            {
                txtSearchName.Text = searchConditionDTO.SearchConditionName;
            }

            // If both target flags are set, COMPONENT_NAME is tested last and wins.
            if (searchConditionDTO.Target.HasFlag(SearchTarget.SELECTED_COMPONENT))
            {
                rdoTreeSearch.Checked = true;
                rdoFormSearch.Checked = false;
            }
            if (searchConditionDTO.Target.HasFlag(SearchTarget.COMPONENT_NAME))
            {
                rdoTreeSearch.Checked = false;
                rdoFormSearch.Checked = true;
            }

            int i = 0;
            // "0" is used when TargetType is neither Campaign nor AdGroup. If no combo item has
            // the looked-up id, the index stays at 0, where btnDefault_Click left it.
            string code = "0";

            switch (searchConditionDTO.TargetType)
            {
                case ComponentType.Campaign:
                    code = "1";
                    break;
                case ComponentType.AdGroup:
                    code = "2";
                    break;
            }

            // The loop has no break, so if several items shared the id, the last of them would be
            // selected.
            foreach (ComboBoxItem item in cmbComponentType.Items)
            {
                if (item.Id.Equals(code))
                {
                    cmbComponentType.SelectedIndex = i;
                }
                i++;
            }
            txtComponentType.Text = searchConditionDTO.TargetComponentName;

            if (searchConditionDTO.CampaignExemptUserStatuses.HasFlag(UserStatuses.ENABLED))
            {
                chkCamUserStatusOn.Checked = true;
            }

            if (searchConditionDTO.CampaignExemptUserStatuses.HasFlag(UserStatuses.PAUSED))
            {
                chkCamUserStatusOff.Checked = true;
            }

            if (searchConditionDTO.AdGroupExemptUserStatuses.HasFlag(UserStatuses.ENABLED))
            {
                chkAdgUserStatusOn.Checked = true;
            }

            if (searchConditionDTO.AdGroupExemptUserStatuses.HasFlag(UserStatuses.PAUSED))
            {
                chkAdgUserStatusOff.Checked = true;
            }

            if (searchConditionDTO.CriterionExemptUserStatus.HasFlag(UserStatuses.ENABLED))
            {
                chkKwUserStatusOn.Checked = true;
            }

            if (searchConditionDTO.CriterionExemptUserStatus.HasFlag(UserStatuses.PAUSED))
            {
                chkKwUserStatusOff.Checked = true;
            }

            // HasFlag with a combined value needs both bits. btnSearch_Click always sets APPROVED
            // with APPROVED_WITH_REVIEW, and PRE_DISAPPROVED with POST_DISAPPROVED, so one checkbox maps to one
            // pair.
            if (searchConditionDTO.CriterioniExemptApprovalStatues.HasFlag((ApprovalStatuses.APPROVED | ApprovalStatuses.APPROVED_WITH_REVIEW)))
            {
                chkKwApStatusOk.Checked = true;
            }

            if (searchConditionDTO.CriterioniExemptApprovalStatues.HasFlag(ApprovalStatuses.REVIEW))
            {
                chkKwApStatusNow.Checked = true;
            }

            if (searchConditionDTO.CriterioniExemptApprovalStatues.HasFlag((ApprovalStatuses.PRE_DISAPPROVED | ApprovalStatuses.POST_DISAPPROVED)))
            {
                chkKwApStatusNg.Checked = true;
            }

            if (searchConditionDTO.CriterionExemptKeywordMatchTypes.HasFlag(KeywordMatchTypes.BROAD))
            {
                chkKwMatchtypeAll.Checked = true;
            }

            if (searchConditionDTO.CriterionExemptKeywordMatchTypes.HasFlag(KeywordMatchTypes.PHRASE))
            {
                chkKwMatchtypePhrase.Checked = true;
            }
            if (searchConditionDTO.CriterionExemptKeywordMatchTypes.HasFlag(KeywordMatchTypes.EXACT))
            {
                chkKwMatchtypePortion.Checked = true;
            }

            if (searchConditionDTO.AdExemptUserStatuses.HasFlag(UserStatuses.ENABLED))
            {
                chkAdUserStatusOn.Checked = true;
            }

            if (searchConditionDTO.AdExemptUserStatuses.HasFlag(UserStatuses.PAUSED))
            {
                chkAdUserStatusOff.Checked = true;
            }

            if (searchConditionDTO.AdExemptApprovalStatuses.HasFlag((ApprovalStatuses.APPROVED | ApprovalStatuses.APPROVED_WITH_REVIEW)))
            {
                chkAdApStatusOk.Checked = true;
            }

            if (searchConditionDTO.AdExemptApprovalStatuses.HasFlag(ApprovalStatuses.REVIEW))
            {
                chkAdApStatusNow.Checked = true;
            }

            if (searchConditionDTO.AdExemptApprovalStatuses.HasFlag((ApprovalStatuses.PRE_DISAPPROVED | ApprovalStatuses.POST_DISAPPROVED)))
            {
                chkAdApStatusNg.Checked = true;
            }

            if (searchConditionDTO.AdExemptAdTypes.HasFlag(AdTypes.TEXT_AD))
            {
                chkAdAdTypeText.Checked = true;
            }
            // Ticking chkAdAdTypeShortText runs UpdateCarriaCheckBoxEnabled_1, which resets the
            // carrier radios and boxes; the carrier restoration below comes later and sets their
            // final state.
            if (searchConditionDTO.AdExemptAdTypes.HasFlag(AdTypes.MOBILE_AD))
            {
                chkAdAdTypeShortText.Checked = true;
            }
            if (searchConditionDTO.AdExemptAdTypes.HasFlag(AdTypes.APP_AD))
            {
                chkAdAdTypeApp.Checked = true;
            }
            if (searchConditionDTO.AdExemptAdTypes.HasFlag(AdTypes.TEXT_AD2))
            {
                chkAdAdTypeText33.Checked = true;
            }
            // Setting a radio runs UpdateCarriaCheckBoxEnabled_2 through its handler, which
            // changes the boxes and their Enabled state. Each box is then set explicitly from its
            // flag, so the saved ticks are what remain.
            if (searchConditionDTO.AdExemptCarrierNames.HasFlag(CarrierNames.ALL))
            {
                rdoCareerAll.Checked = true;
                rdoCareerSel.Checked = false;
            }
            else
            {
                rdoCareerAll.Checked = false;
                rdoCareerSel.Checked = true;

            }
            if (searchConditionDTO.AdExemptCarrierNames.HasFlag(CarrierNames.DOCOMO))
            {
                chkAdCareerDocomo.Checked = true;
            }
            else
            {
                chkAdCareerDocomo.Checked = false;
            }

            if (searchConditionDTO.AdExemptCarrierNames.HasFlag(CarrierNames.KDDI))
            {
                chkAdCareerKddi.Checked = true;
            }
            else
            {
                chkAdCareerKddi.Checked = false;
            }

            if (searchConditionDTO.AdExemptCarrierNames.HasFlag(CarrierNames.SOFTBANK))
            {
                chkAdCareerSoftBank.Checked = true;
            }
            else
            {
                chkAdCareerSoftBank.Checked = false;
            }
            // The first saved free item fills the existing ucSearchControls1, and each further
            // item adds a row through AddUcSearchControls. An empty FreeItems leaves the single
            // blank row.
            bool first = true;
            foreach (SearchConditionFreeItemDTO freeItem in searchConditionDTO.FreeItems)
            {
                if (first == true)
                {
                    SetFreeItem(ucSearchControls1, freeItem);
                    first = false;
                }
                else
                {
                    AddUcSearchControls(freeItem);
                }
            }
        }

        /// <summary>
        /// 検索条件のフリー項目の値をコントロールに設定します。
        /// </summary>
        /// <param name="ucControl">設定先のコントロール</param>
        /// <param name="FreeItem">設定するフリー項目</param>
        private void SetFreeItem(UcSearchControls ucControl, SearchConditionFreeItemDTO FreeItem)
        {
            // bMaster is true when the item type's string form contains "0x2"; it is passed to
            // getFreeItemOperatorId, which decides the operator id to look for.
            bool bMaster = false;
            int keepIndex;
            string findCode;

            if (FreeItem.Type.ToString().IndexOf("0x2") != -1)
            {
                bMaster = true;
            }

            // ComboBoxの選択状態の初期化
            keepIndex = 0;
            // Selects the first column item whose id equals the core's id for the type; with no
            // match, the combo keeps its current selection. The operator combo below works the
            // same way.
            findCode = core.getFreeItemTypeId(FreeItem.Type);

            foreach (ComboBoxItem item in ucControl.cmbSearchColumn.Items)
            {
                if (item.Id.Equals(findCode))
                {
                    ucControl.cmbSearchColumn.SelectedIndex = keepIndex;
                    break;
                }
                keepIndex++;
            }

            // ComboBoxの選択状態の初期化
            keepIndex = 0;
            findCode = core.getFreeItemOperatorId(FreeItem.Operator, bMaster);

            foreach (ComboBoxItem item in ucControl.cmbWhere.Items)
            {
                if (item.Id.Equals(findCode))
                {
                    ucControl.cmbWhere.SelectedIndex = keepIndex;
                    break;
                }
                keepIndex++;
            }

            // The text is copied as stored, line breaks included.
            ucControl.txtVal.Text = FreeItem.Text;

        }

        /// <summary>
        /// Unticks every flag-driven box and selects the "select" carrier radio, so SetSS03_3 ticks
        /// only what the saved condition holds.
        /// </summary>
        private void initHistorySet()
        {
            // キャンペーンステータス

            chkCamUserStatusOn.Checked = false;
            chkCamUserStatusOff.Checked = false;
            // 広告グループステータス

            chkAdgUserStatusOn.Checked = false;
            chkAdgUserStatusOff.Checked = false;

            // キーワードユーザステータス
            chkKwUserStatusOn.Checked = false;
            chkKwUserStatusOff.Checked = false;
            // キーワード審査ステータス
            chkKwApStatusOk.Checked = false;
            chkKwApStatusNow.Checked = false;
            chkKwApStatusNg.Checked = false;
            // キーワードマッチタイプ
            chkKwMatchtypeAll.Checked = false;
            chkKwMatchtypePhrase.Checked = false;
            chkKwMatchtypePortion.Checked = false;
            // 広告ユーザステータス

            chkAdUserStatusOn.Checked = false;
            chkAdUserStatusOff.Checked = false;
            // 広告審査
            chkAdApStatusOk.Checked = false;
            chkAdApStatusNow.Checked = false;
            chkAdApStatusNg.Checked = false;
            // 広告タイプ
            chkAdAdTypeText.Checked = false;
            chkAdAdTypeShortText.Checked = false;
            chkAdAdTypeApp.Checked = false;
            chkAdAdTypeText33.Checked = false;

            // 広告配信先キャリア
            rdoCareerAll.Checked = false;
            // Selecting rdoCareerSel runs its handler, which ticks and enables all carriers; the
            // three lines that follow untick them again but leave them enabled.
            rdoCareerSel.Checked = true;
            chkAdCareerDocomo.Checked = false; //チェック解除
            chkAdCareerKddi.Checked = false; //チェック解除
            chkAdCareerSoftBank.Checked = false; //チェック解除
        }

        /// <summary>
        /// Alternates on each call. Collapsing hides pelSearchWhere2, sets its height and that of
        /// pelSearchControls to 0, and locks the form at FORM_HEIGHT_HIDDEN. Expanding restores
        /// those heights and locks the form at FORM_HEIGHT. The link text is taken from the core's
        /// display values.
        /// </summary>
        private void setDetailDisplay()
        {
            if (_detailDisplayFlg)
            {
                this.lblHydeDetailedTerms.Text = core.GetDisplayValue("Constant", "SearchCondDisplay");
                _detailDisplayFlg = false;
                pelSearchWhere2.Visible = false;
                this.Height = FORM_HEIGHT_HIDDEN;
                this.MinimumSize = new System.Drawing.Size(this.Width, FORM_HEIGHT_HIDDEN);
                this.MaximumSize = new System.Drawing.Size(this.Width, FORM_HEIGHT_HIDDEN);
                pelSearchForm.Height = PANEL_SEARCHFORM_HIDDEN_Y;
                pelSearchControls.Height = 0;
                pelSearchWhere2.Height = 0;
            }
            else
            {
                this.lblHydeDetailedTerms.Text = core.GetDisplayValue("Constant", "SearchCondHidden");
                _detailDisplayFlg = true;
                pelSearchWhere2.Visible = true;
                this.Height = FORM_HEIGHT;
                this.MinimumSize = new System.Drawing.Size(this.Width, FORM_HEIGHT);
                this.MaximumSize = new System.Drawing.Size(this.Width, FORM_HEIGHT);
                pelSearchForm.Height = PANEL_SEARCHFORM_DEFAULT_Y;
                // More than one row gets the 130 height and a single row 72, matching
                // AddUcSearchControls and DelUcSearchControls.
                if (pelSearchControls.Controls.Count > 1)
                {
                    pelSearchControls.Height = PANEL_CONTROL_HEIGTH_2;
                }
                else
                {
                    pelSearchControls.Height = PANEL_CONTROL_HEIGTH_1;
                }
                pelSearchWhere2.Height = PANEL_WHERE2_DEFAULT_Y;
            }
        }
    }
}
