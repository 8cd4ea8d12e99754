/*
 * Implements a column filter dialog with three tabs: a text tab with two conditions, a numeric tab
 * with two conditions, and a checked list of values. SetupByColName sorts the column name into a
 * data type and removes the tabs that do not apply. Setup copies a saved GridFilterConditionDTO
 * into the controls. When the form is activated or the tab changes, the select tab's list is
 * filled, either from the code master or by raising GetUnboundSelectListData for a subscriber to
 * supply. Each OK button writes a new DTO to FixedValue and closes, each reset button sets
 * FixedValue to null and closes, and each cancel button only hides. MakeCriterion and
 * MakeCriterionForSelector then turn FixedValue into Criterion trees, converting separators and
 * numeric ids along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm;

namespace CampaignEditor.UserControl.Basic
{
    public partial class FilterForm : BaseForm
    {
        /// <summary>
        /// Caps the form height when the select list grows; AjdustFormSizeForSelectFilter clamps
        /// the computed height to this value.
        /// </summary>
        public const int SELECT_LIST_MAX = 500;

        /// <summary>
        /// Holds the two values a checkbox column can be filtered on. Constants are compile-time
        /// values, so this initializer already sees both strings even though they are declared
        /// below it. MakeCriterionForSelector compares the single selected entry against them.
        /// </summary>
        public static List<string> CHK_LIST = new List<string>() { CHK_ON, CHK_OFF };

        public const string CHK_ON = "True";

        public const string CHK_OFF = "False";

        /// <summary>
        /// Holds the designer size captured in the constructor. FilterForm_VisibleChanged restores
        /// it on hide, so each show starts from this size before the select list makes the form
        /// taller.
        /// </summary>
        private int DEFAULT_HEIGHT;

        private int DEFAULT_WIDTH;
        /// <summary>
        /// Set by SetSelectFilter. It tells FixSelectFilterValue that the last list entry is the
        /// blank marker and not a real value.
        /// </summary>
        private bool WithEmptyItem;
        /// <summary>
        /// Holds the DTO last passed to Setup, which may be null. SetSelectFilter reads its
        /// SFSelectedEmpty to decide whether to tick the blank entry.
        /// </summary>
        private GridFilterConditionDTO LoadedGridFilterDto;

        /// <summary>
        /// Works as a re-entry guard. chkListBoxValueFilter_ItemCheck sets it while it calls
        /// SetItemChecked, because each such call raises ItemCheck again. Setup also sets it while
        /// it fills the controls.
        /// </summary>
        private bool isSetup;

        /// <summary>
        /// Holds the dialog's result: a new DTO after OK, null after reset, and unchanged after
        /// cancel. SetSelectFilter reads it to restore the ticked items. MakeCriterion dereferences
        /// it, so it must be non-null before MakeCriterion is called.
        /// </summary>
        public GridFilterConditionDTO FixedValue { get; set; }

        /// <summary>
        /// Holds the column key, which drives the data-type lookup, the code-master lookup and the
        /// per-column value conversions.
        /// </summary>
        public string ColName { get; set; }

        /// <summary>
        /// フォーム閉じようとしたとき用のバックアップ
        /// </summary>
        public GridFilterConditionDTO BackupValue { get; set; }

        /// <summary>
        /// フィルタ設定検索処理をイベントで渡す
        /// </summary>
        public event EventHandler GetUnboundSelectListData;

        /// <summary>
        /// イニシャライザ
        /// </summary>
        /// <param name="colName"></param>
        public FilterForm(string colName)
        {
            InitializeComponent();

            // The size is read after InitializeComponent, so it includes the layout applied from
            // resources.
            DEFAULT_HEIGHT = Height;
            DEFAULT_WIDTH = Width;

            ColName = colName;

            radTFAnd.Checked = true;
            // The designer fills the operator combos from resources; here they are replaced with
            // the FlexGridFilterConstants items. Their order must match the TFOperator enum,
            // because btnTFOK_Click casts the selected index straight to that enum and Setup casts
            // it back.
            this.cmbTFOperator1.Items.Clear();
            this.cmbTFOperator1.Items.AddRange(FlexGridFilterConstants.ComboItemsForTFOperator().ToArray());
            this.cmbTFOperator2.Items.Clear();
            this.cmbTFOperator2.Items.AddRange(FlexGridFilterConstants.ComboItemsForTFOperator().ToArray());
            // Sets default selections by index; Setup overwrites them when a saved DTO exists.
            this.cmbTFOperator1.SelectedIndex = 1;
            this.cmbTFOperator2.SelectedIndex = 0;

            radNFAnd.Checked = true;
            // Does the same replacement for the numeric combos, whose item order must match
            // NFOperator for the same casts.
            this.cmbNFOperator1.Items.Clear();
            this.cmbNFOperator1.Items.AddRange(FlexGridFilterConstants.ComboItemsForNFOperator().ToArray());
            this.cmbNFOperator2.Items.Clear();
            this.cmbNFOperator2.Items.AddRange(FlexGridFilterConstants.ComboItemsForNFOperator().ToArray());
            this.cmbNFOperator1.SelectedIndex = 3;
            this.cmbNFOperator2.SelectedIndex = 0;

            // Empties the list so the designer's resource items never show; SetSelectFilter fills
            // it later.
            chkListSFSelected.Items.Clear();
        }

        /// <summary>
        /// 数値フィルタ無効へ
        /// </summary>
        public void RemoveNumFilter()
        {
            // Removing the page hides the numeric filter; the field still refers to the page, so
            // the tab comparisons elsewhere simply never match it.
            tabMain.TabPages.Remove(tabPageNF);
        }

        /// <summary>
        /// 文字列フィルタ無効へ
        /// </summary>
        public void RemoveTextFilter()
        {
            tabMain.TabPages.Remove(tabPageTF);
        }

        /// <summary>。
        /// 選択リストフィルタ設定
        /// </summary>
        public void SetSelectFilter(List<string> selectItemList, bool withEmptyItem, bool isLimited)
        {
            // The list is laid out as index 0 for the select-all marker, then the values, then the
            // blank marker last when withEmptyItem is true. The stored flag lets
            // FixSelectFilterValue leave out that last entry.
            WithEmptyItem = withEmptyItem;

            // 選択数が500を超えているときに表示
            label500over.Visible = isLimited;

            // 「500を超えました」の文字が出ている時はそちらに配置
            chkListSFSelected.Location = new System.Drawing.Point(chkListSFSelected.Location.X, label500over.Visible ? 2 : 10);

            // With no FixedValue the saved selection is empty and SFSelectedEmpty counts as false,
            // which the loop below treats as "tick everything".
            List<string> selectedList = FixedValue == null ? new List<string>() : FixedValue.SFSelectedList;
            bool isSelectedEmpty = FixedValue != null && FixedValue.SFSelectedEmpty;

            chkListSFSelected.Items.Clear();
            chkListSFSelected.Items.Add(FlexGridFilterConstants.Const.NAME.SELECTALL);

            // For these columns, stored values are turned into display form before they are shown.
            // Disapproval codes such as "|a|b|" become "a,b", and structured snippet values have
            // their line breaks replaced by ", ".
            if ( selectItemList != null ) {
                if ( ColName == "disapprovalReasonCodes" ) {
                    selectItemList = ConvertDisapprovalReasonCodes( selectItemList, true );
                } else if ( ColName == "structuredSnippetValues" || ColName == "reviewStructuredSnippetValues" ) {
                    selectItemList = ConvertStructuredSnippetValues( selectItemList, true );
                }
                chkListSFSelected.Items.AddRange( selectItemList.ToArray() );
            }
            if ( withEmptyItem ) {
                // The blank marker is added after the values, so it is always the last index.
                chkListSFSelected.Items.Add( FlexGridFilterConstants.Const.NAME.SELECTBLANK );
            }

            // Walks every entry by index. With no saved selection, every entry is ticked,
            // select-all and blank included. Otherwise index 0 is skipped, the blank entry is left
            // for the step below, and a value is ticked when it is in the saved list. Example:
            // values A, B, C plus a blank entry and a saved list [B] leave only B ticked.
            int idx = 0;
            List<object> items = this.chkListSFSelected.Items.Cast<object>().ToList();
            foreach ( var item in items ) {
                if ( selectedList.Count == 0 && !isSelectedEmpty ) {
                    // isSetup is false here, so each SetItemChecked raises ItemCheck and runs the
                    // handler. Ticking index 0 first makes the handler tick every entry, so the
                    // later calls in this branch change nothing. The handler also recomputes
                    // btnSFOK.Enabled.
                    chkListSFSelected.SetItemChecked( idx, true );
                    idx++;
                    continue;
                }
                if ( idx == 0 ) {
                    idx++;
                    continue;
                }
                if ( withEmptyItem && idx == items.Count - 1 ) {
                    break;
                }
                // Contains<object> uses the items' own Equals; the items are strings here, so this
                // is a plain string comparison.
                if ( selectedList.Contains<object>( item ) ) {
                    chkListSFSelected.SetItemChecked( idx, true );
                }
                idx++;
            }

            // The blank entry's state comes from LoadedGridFilterDto, the DTO given to Setup, not
            // from FixedValue.
            if ( withEmptyItem && LoadedGridFilterDto != null && LoadedGridFilterDto.SFSelectedEmpty ) {
                chkListSFSelected.SetItemChecked( chkListSFSelected.Items.Count - 1, true );
            }

            // Select-all is ticked only when every entry after it, blank included, is ticked. In
            // the A, B, C example above, A and C stay clear, so select-all stays clear too.
            bool chkSelectAll = true;
            for ( int i = 1; i < chkListSFSelected.Items.Count; i++ ) {
                if ( !chkListSFSelected.CheckedIndices.Contains( i ) ) {
                    chkSelectAll = false;
                    break;
                }
            }
            if ( chkSelectAll ) {
                chkListSFSelected.SetItemChecked( 0, true );
            }
        }
        
        /// <summary>
        /// フィルタ設定のセットアップ
        /// </summary>
        /// <param name="dto"></param>
        internal void Setup(GridFilterConditionDTO dto)
        {
            // Stores dto even when it is null, so SetSelectFilter then sees no saved blank choice.
            // A null dto leaves the constructor's defaults in place.
            LoadedGridFilterDto = dto;
            if ( dto == null ) {
                return;
            }
            isSetup = true;

            // Opens on the tab that matches the saved filter type; any other filter type leaves
            // the current tab selected.
            switch ( dto.filtType ) {
            case GridFilterConditionDTO.FilterType.TEXT_STR:
                tabMain.SelectedTab = tabPageTF;
                break;
            case GridFilterConditionDTO.FilterType.TEXT_NUM:
                tabMain.SelectedTab = tabPageNF;
                break;
            case GridFilterConditionDTO.FilterType.SELECT:
                tabMain.SelectedTab = tabPageSF;
                break;
            }

            // Both the text fields and the numeric fields are restored whatever the filter type,
            // so the unused side shows the neutral values the OK handlers wrote. The int casts
            // rely on the combo order matching the enums; a value outside the item range makes the
            // SelectedIndex setter throw.
            txtTFstr1.Text = dto.TFstr1;
            txtTFstr2.Text = dto.TFstr2;
            cmbTFOperator1.SelectedIndex = (int)dto.TFOperator1;
            cmbTFOperator2.SelectedIndex = (int)dto.TFOperator2;
            // When TFAndOr is neither AND nor OR, neither radio button changes and the current
            // choice stays.
            if ( dto.TFAndOr == GridFilterConditionDTO.TNFAndOrType.AND ) {
                radTFAnd.Checked = true;
            }
            if ( dto.TFAndOr == GridFilterConditionDTO.TNFAndOrType.OR ) {
                radTFOr.Checked = true;
            }

            txtNFstr1.Text = dto.NFstr1;
            txtNFstr2.Text = dto.NFstr2;
            cmbNFOperator1.SelectedIndex = (int)dto.NFOperator1;
            cmbNFOperator2.SelectedIndex = (int)dto.NFOperator2;
            if ( dto.NFAndOr == GridFilterConditionDTO.TNFAndOrType.AND ) {
                radNFAnd.Checked = true;
            }
            if ( dto.NFAndOr == GridFilterConditionDTO.TNFAndOrType.OR ) {
                radNFOr.Checked = true;
            }

            isSetup = false;
        }

        /// <summary>
        /// フォーム表示
        /// </summary>
        private void FilterForm_Activated(object sender, EventArgs e)
        {
            // Takes a snapshot of the current result each time the form is activated.
            BackupValue = FixedValue;
            // Each branch focuses the tab's first input and rebinds Enter and Esc to that tab's OK
            // and cancel buttons. AcceptButton and CancelButton apply to the whole form, so they
            // have to follow the visible tab.
            if ( tabMain.SelectedTab == tabPageTF ) {
                txtTFstr1.Focus();
                txtTFstr1.SelectAll();
                this.AcceptButton = btnTFOK;
                this.CancelButton = btnTFCancel;
                return;
            }
            if ( tabMain.SelectedTab == tabPageNF ) {
                txtNFstr1.Focus();
                txtNFstr1.SelectAll();
                this.AcceptButton = btnNFOK;
                this.CancelButton = btnNFCancel;
                return;
            }
            if ( tabMain.SelectedTab == tabPageSF ) {
                // Code-master columns get their list built here, with a blank entry and without
                // the limit label. Every other column raises GetUnboundSelectListData so that a
                // subscriber can supply the values.
                if ( JudgeColumnDataType( ColName ) == ColumnDataType.ENUM_CODEMASTER ) {
                    var selList = GetSelListFromColName( ColName );
                    SetSelectFilter( selList, true, false );
                } else {
                    // 特殊系の代入処理
                    GetUnboundSelectListData?.Invoke( this, EventArgs.Empty );
                }

                // 選択フィルタのときは選択肢に合わせてフォームのサイズを変更する
                AjdustFormSizeForSelectFilter();

                // Focus goes to OK because the select tab has no text input.
                btnSFOK.Focus();
                this.AcceptButton = btnSFOK;
                this.CancelButton = btnSFCancel;
                return;
            }
        }

        /// <summary>
        /// CodemasterてCol名から選択リストを作る
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        private List<string> GetSelListFromColName(string colName)
        {
            // Maps each code-master column to its group code. An unlisted name gives an empty
            // list, so the select tab then shows only the select-all and blank entries.
            switch ( ColName ) {
            case "userStatus":
                return GetSelListFromEnum( "UserStatus" );
            case "campaignUserStatus":
                return GetSelListFromEnum( "UserStatus" );
            case "biddingStrategyType":
                return GetSelListFromEnum( "BiddingStrategyType" );
            case "deliveryMethod":
                return GetSelListFromEnum( "CampaignService.BudgetDeliveryMethod" );
            case "networkCoverageType":
                return GetSelListFromEnum( "CampaignTargetService.NetworkCoverageType" );
            case "devicePlatform":
                return GetSelListFromEnum( "DevicePlatform" );
            case "devicePreference":
                return GetSelListFromEnum( "AdGroupAdService.DevicePreference" );
            case "devicePreferenceDisp":
                return GetSelListFromEnum( "AdGroupAdService.DevicePreference" );
            case "type":
                // The ad type list drops the entries whose code-master codes are "1" and "4",
                // matched by their display values. The Contains checks skip a code whose display
                // value is not in the list.
                var lst = GetSelListFromEnum( "AdGroupAdService.AdType" );

                var disp1 = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "AdGroupAdService.AdType", "1" );

                if ( lst.Contains( disp1 ) ) {
                    lst.Remove( disp1 );
                }

                var disp4 = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "AdGroupAdService.AdType", "4" );

                if ( lst.Contains( disp4 ) ) {
                    lst.Remove( disp4 );
                }

                return lst;
            case "appStore":
                return GetSelListFromEnum( "AdGroupAdService.AppStore" );
            case "approvalStatus":
                return GetSelListFromEnum( "ApprovalStatuses" );
            case "urlApprovalStatus":
                return GetSelListFromEnum( "ApprovalStatuses" );
            case "matchTypeDisp":
                return GetSelListFromEnum( "AdGroupCriterionService.KeywordMatchType" );
            case "dayOfTheWeek":
                return GetSelListFromEnum( "CampaignTargetService.DayOfWeek" );
            case "targetingStatus":
                return GetSelListFromEnum( "CampaignTargetService.TargetingStatus" );
            case "campaignTypeDisp":
                return GetSelListFromEnum( "CampaignService.CampaignType" );
            case "appStoreDisp":
                return GetSelListFromEnum( "AdGroupAdService.AppStore" );
            case "biddingStrategyDisp":
                return GetSelListFromEnum( "BiddingStrategyView.BiddingStrategyType" );
            case "targetPositionDisp":
                return GetSelListFromEnum( "BiddingStrategyView.TargetPositionType" );
            case "bidChangesForRaisesOnlyDisp":
                return GetSelListFromEnum( "BiddingStrategyView.BidChangesForRaisesOnly" );
            case "raiseBidWhenBudgetConstrainedDisp":
                return GetSelListFromEnum( "BiddingStrategyView.RaiseBidWhenBudgetConstrained" );
            case "raiseBidWhenLowQualityScoreDisp":
                return GetSelListFromEnum( "BiddingStrategyView.RaiseBidWhenLowQualityScore" );
            case "advanced":
                return GetSelListFromEnum( "AdvancedFlag" );
            // These two column names share one group code.
            case "adServingOptimizationStatus":
            case "adServingOptimizationStatusForAdGroup":
                return GetSelListFromEnum( "AdGroupService.AdServingOptimizationStatus" );
            case "structuredSnippetHeader":
                return GetSelListFromEnum( "FeedItemService.StructuredSnippetHeader" );
            default:
                return new List<string>();
            }
        }

        /// <summary>
        /// codemasterからリスト作成
        /// </summary>
        /// <param name="groupCd"></param>
        /// <returns></returns>
        private List<string> GetSelListFromEnum(string groupCd)
        {
            // Reads the group's display values as one '|'-separated string and drops the empty
            // pieces. For example, "A|B|" gives [A, B].
            return DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster
                .GetComboboxDisplayValue( groupCd ).Split( '|' ).Where( v => { return !string.IsNullOrEmpty( v ); } ).ToList();
        }

        /// <summary>
        /// Runs after any tab switch, including switches made in code by Setup or SetupByColName.
        /// Any tab other than the text and numeric tabs is treated as the select tab.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ( tabMain.SelectedTab == tabPageTF ) {
                txtTFstr1.Focus();
                txtTFstr1.SelectAll();
                this.AcceptButton = btnTFOK;
                this.CancelButton = btnTFCancel;
                return;
            }
            if ( tabMain.SelectedTab == tabPageNF ) {
                txtNFstr1.Focus();
                txtNFstr1.SelectAll();
                this.AcceptButton = btnNFOK;
                this.CancelButton = btnNFCancel;
                return;
            }

            // Editor.IsProcessing is set around the subscriber call and cleared in finally, so an
            // exception thrown by a subscriber cannot leave it set.
            if ( GetUnboundSelectListData != null ) {
                Editor.IsProcessing = true;
                try {
                    GetUnboundSelectListData.Invoke( this, EventArgs.Empty );
                } finally {
                    Editor.IsProcessing = false;
                }
            }

            AjdustFormSizeForSelectFilter();

            btnSFOK.Focus();
            this.AcceptButton = btnSFOK;
            this.CancelButton = btnSFCancel;
        }

        /// <summary>
        /// 選択リストフィルタの時フォームのサイズを調整
        /// </summary>
        private void AjdustFormSizeForSelectFilter()
        {
            // Up to seven entries fit the designer height; each entry beyond that adds 14 pixels,
            // plus one extra row. Example: 10 entries give rowCount 4 and a height of
            // DEFAULT_HEIGHT + 56, clamped to SELECT_LIST_MAX (500). With seven or fewer entries
            // the height is left alone, and the form relies on the size reset done when it hides.
            if ( chkListSFSelected.Items.Count > 7 ) {
                var rowCount = chkListSFSelected.Items.Count - 7 + 1;
                var height = DEFAULT_HEIGHT + ( rowCount * 14 );
                this.Height = height < SELECT_LIST_MAX ? height : SELECT_LIST_MAX;
            }
        }

        /// <summary>
        /// ItemCheck fires before the check state changes. The clicked entry's new state therefore
        /// comes from e.NewValue, while GetItemChecked still returns its old state.
        /// </summary>
        private void chkListBoxValueFilter_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The SetItemChecked calls below raise this event again; the guard makes those nested
            // events return at once, while the states they set still take effect.
            if (isSetup ) {
                return;
            }
            isSetup = true;

            // Unticking select-all clears every entry, unticking any value clears select-all, and
            // ticking select-all ticks every entry. Ticking the last unticked value does not tick
            // select-all here.
            if ( e.Index == 0 && e.NewValue == CheckState.Unchecked ) {
                for ( int i = 0; i < chkListSFSelected.Items.Count; i++ ) {
                    chkListSFSelected.SetItemChecked( i, false );
                }
            }
            if ( e.Index != 0 && e.NewValue == CheckState.Unchecked ) {
                chkListSFSelected.SetItemChecked( 0, false );
            }
            if ( e.Index == 0 && e.NewValue == CheckState.Checked ) {
                for ( int i = 0; i < chkListSFSelected.Items.Count; i++ ) {
                    chkListSFSelected.SetItemChecked( i, true );
                }
            }

            // OK is enabled only if at least one entry is ticked after this change. The clicked
            // entry counts by its new value and every other entry by its current state. Example:
            // unticking select-all clears every entry above, so nothing counts and OK is disabled.
            bool isChecked = false;
            for ( int i = 0; i < chkListSFSelected.Items.Count; i++ ) {
                if ( i == e.Index && e.NewValue == CheckState.Checked ) {
                    isChecked = true;
                    break;
                }
                if ( i != e.Index && chkListSFSelected.GetItemChecked( i ) ) {
                    isChecked = true;
                    break;
                }
            }
            btnSFOK.Enabled = isChecked;

            isSetup = false;
        }

        /// <summary>
        /// TextFilter確認ボタン
        /// </summary>
        private void btnTFOK_Click(object sender, EventArgs e)
        {
            // フィルタ設定を初期化
            if ( string.IsNullOrEmpty( txtTFstr1.Text ) && string.IsNullOrEmpty( txtTFstr2.Text ) ) {
                // Two empty boxes mean no filter, so the click is passed to reset, which sets
                // FixedValue to null and closes the form.
                btnTFReset.PerformClick();
                return;
            }

            // A text whose operator combo is on index 0 is stored as empty, and MakeCriterion
            // skips a side with empty text. The operator indexes are cast straight to TFOperator.
            FixedValue = new GridFilterConditionDTO
            {
                ColName = ColName,
                filtType = GridFilterConditionDTO.FilterType.TEXT_STR,
                TFstr1 = cmbTFOperator1.SelectedIndex == 0 ? "" : this.txtTFstr1.Text,
                TFstr2 = cmbTFOperator2.SelectedIndex == 0 ? "" : this.txtTFstr2.Text,
                TFOperator1 = (GridFilterConditionDTO.TFOperator)this.cmbTFOperator1.SelectedIndex,
                TFOperator2 = (GridFilterConditionDTO.TFOperator)this.cmbTFOperator2.SelectedIndex
            };
            if ( radTFAnd.Checked ) {
                FixedValue.TFAndOr = GridFilterConditionDTO.TNFAndOrType.AND;
            }
            if ( radTFOr.Checked ) {
                FixedValue.TFAndOr = GridFilterConditionDTO.TNFAndOrType.OR;
            }
            // The numeric and select parts get neutral values, so the DTO carries only the text
            // condition.
            FixedValue.NFstr1 = "";
            FixedValue.NFstr2 = "";
            FixedValue.NFOperator1 = GridFilterConditionDTO.NFOperator.以上;
            FixedValue.NFOperator2 = GridFilterConditionDTO.NFOperator.以上;
            FixedValue.NFAndOr = GridFilterConditionDTO.TNFAndOrType.AND;
            FixedValue.SFSelectedEmpty = false;
            FixedValue.SFSelectedList = new List<string>();

            Close();
        }

        /// <summary>
        /// NumericFilter確認ボタン
        /// </summary>
        private void btnNFOK_Click(object sender, EventArgs e)
        {
            // フィルタ設定を初期化
            if ( string.IsNullOrEmpty( txtNFstr1.Text ) && string.IsNullOrEmpty( txtNFstr2.Text ) ) {
                // Two empty numeric boxes clear the filter through reset, as on the text tab.
                btnNFReset.PerformClick();
                return;
            }

            // The text and select parts get neutral values. As on the text tab, a numeric string
            // is stored as empty when its combo is on index 0.
            FixedValue = new GridFilterConditionDTO
            {
                ColName = ColName,
                filtType = GridFilterConditionDTO.FilterType.TEXT_NUM,
                TFstr1 = "",
                TFstr2 = "",
                TFOperator1 = GridFilterConditionDTO.TFOperator.を含む,
                TFOperator2 = GridFilterConditionDTO.TFOperator.を含む,
                TFAndOr = GridFilterConditionDTO.TNFAndOrType.AND,
                NFstr1 = cmbNFOperator1.SelectedIndex == 0 ? "" : this.txtNFstr1.Text,
                NFstr2 = cmbNFOperator2.SelectedIndex == 0 ? "" : this.txtNFstr2.Text,
                NFOperator1 = (GridFilterConditionDTO.NFOperator)this.cmbNFOperator1.SelectedIndex,
                NFOperator2 = (GridFilterConditionDTO.NFOperator)this.cmbNFOperator2.SelectedIndex
            };
            if ( radNFAnd.Checked ) {
                FixedValue.NFAndOr = GridFilterConditionDTO.TNFAndOrType.AND;
            }
            if ( radNFOr.Checked ) {
                FixedValue.NFAndOr = GridFilterConditionDTO.TNFAndOrType.OR;
            }
            FixedValue.SFSelectedEmpty = false;
            FixedValue.SFSelectedList = new List<string>();

            Close();
        }

        /// <summary>
        /// SelectFilter確認ボタン
        /// </summary>
        private void btnSFOK_Click(object sender, EventArgs e)
        {
            // FixSelectFilterValue is public and separate from Close, so the selection can also be
            // fixed without closing the form.
            FixSelectFilterValue();
            Close();
        }

        /// <summary>
        /// 選択肢の確定
        /// </summary>
        public void FixSelectFilterValue()
        {
            // Builds a SELECT DTO with neutral text and numeric parts. SFSelectedAll is set only
            // when select-all is ticked.
            FixedValue = new GridFilterConditionDTO
            {
                ColName = ColName,
                filtType = GridFilterConditionDTO.FilterType.SELECT,
                TFstr1 = "",
                TFstr2 = "",
                TFOperator1 = GridFilterConditionDTO.TFOperator.を含む,
                TFOperator2 = GridFilterConditionDTO.TFOperator.未選択,
                TFAndOr = GridFilterConditionDTO.TNFAndOrType.AND,
                NFstr1 = "",
                NFstr2 = "",
                NFOperator1 = GridFilterConditionDTO.NFOperator.と等しい,
                NFOperator2 = GridFilterConditionDTO.NFOperator.未選択,
                NFAndOr = GridFilterConditionDTO.TNFAndOrType.AND
            };

            if ( chkListSFSelected.CheckedIndices.Contains( 0 ) ) {
                FixedValue.SFSelectedAll = true;
            }

            // The real values run from index 1 up to the blank entry, excluding it when it exists.
            // Example: [ALL, A, B, BLANK] gives i = 1 and 2, and [ALL, A, B] with no blank entry
            // gives the same range.
            for ( var i = 1; i < chkListSFSelected.Items.Count - ( WithEmptyItem ? 1 : 0 ); i++ ) {
                if ( chkListSFSelected.CheckedIndices.Contains( i ) ) {
                    FixedValue.SFSelectedList.Add( Convert.ToString( chkListSFSelected.Items[i] ) );
                }
            }
            // The blank entry is reported only through SFSelectedEmpty, never through
            // SFSelectedList.
            if ( WithEmptyItem && chkListSFSelected.CheckedIndices.Contains( chkListSFSelected.Items.Count - 1 ) ) {
                FixedValue.SFSelectedEmpty = true;
                return;
            }
            FixedValue.SFSelectedEmpty = false;
        }

        /// <summary>
        /// TextFilter閉じるボタン
        /// </summary>
        private void btnTFCancel_Click(object sender, EventArgs e)
        {
            // Hide keeps the form and leaves FixedValue as the last OK or reset set it.
            Hide();
        }

        /// <summary>
        /// NumericFilter閉じるボタン
        /// </summary>
        private void btnNFCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// SelectFilter閉じるボタン
        /// </summary>
        private void btnSFCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// TextFilterクリアボタン
        /// </summary>
        private void btnTFReset_Click(object sender, EventArgs e)
        {
            // A cleared filter is represented by a null FixedValue, so MakeCriterion must not be
            // called until a new value is set.
            FixedValue = null;
            Close();
        }

        /// <summary>
        /// NumericFilterクリアボタン
        /// </summary>
        private void btnNFReset_Click(object sender, EventArgs e)
        {
            FixedValue = null;
            Close();
        }

        /// <summary>
        /// SelectFilterクリアボタン
        /// </summary>
        private void btnSFReset_Click(object sender, EventArgs e)
        {
            FixedValue = null;
            Close();
        }

        /// <summary>
        /// 拒否理由コードの表示・ＤＢでの 「”,”」と「”|”」の変換
        /// </summary>
        /// <param name="orgList"></param>
        /// <param name="isView"></param>
        /// <returns></returns>
        private List<string> ConvertDisapprovalReasonCodes ( List<string> orgList, bool isView  ) {
            // Applies the string overload to each element; isView true turns values into display
            // form and false into stored form.
            return orgList.Select( i => ConvertDisapprovalReasonCodes( i, isView)).ToList();
        }

        /// <summary>
        /// 拒否理由コードの表示・ＤＢでの 「”,”」と「”|”」の変換
        /// </summary>
        /// <param name="org"></param>
        /// <param name="isView"></param>
        /// <param name="ope"></param>
        /// <returns></returns>
        private string ConvertDisapprovalReasonCodes ( string org, bool isView, 
            Operator? ope) {
            // A side with no operator is returned unchanged; MakeCriterion does not build a
            // condition for that side anyway.
            if (ope == null) {
                return org;
            }

            string ret = null;
            switch (ope ) {
            // Exact comparisons need the enclosed stored form, so "a,b" becomes "|a|b|". Partial
            // matches use the open form "a|b", which still occurs inside an enclosed stored value
            // such as "|a|b|c|".
            case Operator.Equal:
            case Operator.NotEqual:
                ret = ConvertDisapprovalReasonCodes( org, isView );
                break;
            case Operator.PartialMatch:
            case Operator.NotPartialMatch:
                ret = ConvertDBParam( org, false );
                break;
            default:
                ret = org;
                break;
            }
            return ret;
        }
            
        /// <summary>
        /// 拒否理由コードの表示・ＤＢでの 「”,”」と「”|”」の変換
        /// </summary>
        /// <param name="org"></param>
        /// <param name="isView"></param>
        /// <returns></returns>
        private string ConvertDisapprovalReasonCodes( string org, bool isView ) {
            // Null or empty input is returned unchanged.
            if ( string.IsNullOrEmpty( org ) ) {
                return org;
            }

            string rep = null;
            if ( isView ) {
                // Display form strips the outer pipes and turns the inner pipes into commas, so
                // "|a|b|" becomes "a,b". Stored form goes through ConvertDBParam with enclosing
                // pipes.
                rep = org.Trim( '|' ).Replace( '|', ',' );
            } else {
                rep = ConvertDBParam( org, true );
            }
            return rep;
        }

        /// <summary>
        /// 文字列値の改行と「, 」を相互に置き換える
        /// </summary>
        /// <param name="items"></param>
        /// <param name="isConvertedToComma"></param>
        /// <returns></returns>
        private List<string> ConvertStructuredSnippetValues(List<string> items, bool isConvertedToComma)
        {
            // The flag sets the direction: true turns line breaks into ", " and false does the
            // reverse. Environment.NewLine is "\r\n" on Windows and "\n" elsewhere, so the match
            // depends on the platform. Example: on Windows, "x\r\ny" becomes "x, y".
            string target = isConvertedToComma ? Environment.NewLine : ", ";
            string replace = isConvertedToComma ? ", " : Environment.NewLine;
            List<string> rep = new List<string>();
            foreach (var item in items) {
                rep.Add( item.Replace( target, replace ) );
            }
            return rep;
        }

        /// <summary>
        /// DBにいれるデータを加工
        /// </summary>
        /// <param name="org"></param>
        /// <param name="isSeparatorClose"></param>
        /// <returns></returns>
        private string ConvertDBParam ( string org, bool isSeparatorClose ) {
            // Commas become pipes, and with isSeparatorClose the result is also wrapped in pipes,
            // so "a,b" gives "a|b" or "|a|b|".
            if ( string.IsNullOrEmpty( org ) ) {
                return org;
            }

            string ret = null;
            ret = org.Replace( ',', '|' );
            if ( isSeparatorClose ) {
                ret = "|" + ret + "|";
            }
            return ret;
        }

        /// <summary>
        /// フィルタ設定からcriterionを作る
        /// </summary>
        /// <returns></returns>
        internal Criterion MakeCriterion()
        {
            // The ticked values become one Contains criterion. The blank choice adds both an
            // equals-empty test and an is-null test, and the three are joined with OR. Any part
            // that is not needed stays NullCriterion.Criterion.
            if ( FixedValue.filtType == GridFilterConditionDTO.FilterType.SELECT ) {
                var list = FixedValue.SFSelectedList.ToList();

                Criterion in1 = NullCriterion.Criterion;
                if ( list.Count > 0 ) {
                    if ( ColName == "entityId" || ColName == "adGroupId" || ColName == "targetCampaignCount" || ColName == "targetAdGroupCount"
                        || ColName == "listingKeywordCount" || ColName == "listSettingItems" || ColName == "labeledCampaign"
                        || ColName == "labeledAdGroup" || ColName == "labeledAdGroupAd" || ColName == "labeledAdGroupCriterion" ) {
                        // For these id and count columns, each value goes through Convert.ToInt64
                        // before the Contains test.
                        in1 = new OperatorCriterion( ColName, Operator.Contains
                            , list.Select( v => { return Convert.ToInt64( v ); } ).ToArray() );
                    } else {
                        // Other columns turn display values back into stored form first: "a,b"
                        // becomes "|a|b|", and ", " in snippet values becomes a line break.
                        if ( ColName == "disapprovalReasonCodes" ) {
                            list = ConvertDisapprovalReasonCodes( list, false );
                        } else if ( ColName == "structuredSnippetValues" || ColName == "reviewStructuredSnippetValues" ) {
                            list = ConvertStructuredSnippetValues( list, false );
                        }

                        // The values are cast to object because the criterion takes an object
                        // array.
                        in1 = new OperatorCriterion( ColName, Operator.Contains
                            , list.Cast<object>().ToArray() );
                    }
                }

                // Blank means the column is either an empty string or null, so both tests are
                // needed.
                Criterion in2 = NullCriterion.Criterion;
                Criterion isNull1 = NullCriterion.Criterion;
                if ( FixedValue.SFSelectedEmpty ) {
                    in2 = new OperatorCriterion( ColName, Operator.Equal, "" );
                    isNull1 = new OperatorCriterion( ColName, Operator.IsNull );
                }

                return new OrCriterion( in1, in2, isNull1 );
            }

            // Text and numeric filters share one path; the filter type picks which half of the DTO
            // is read. The operators are boxed so that ConvertToOperator can tell the two enum
            // types apart.
            var isTextType = FixedValue.filtType == GridFilterConditionDTO.FilterType.TEXT_STR;
            var andOr = isTextType ? FixedValue.TFAndOr : FixedValue.NFAndOr;
            var str1 = isTextType ? FixedValue.TFstr1 : FixedValue.NFstr1;
            var str2 = isTextType ? FixedValue.TFstr2 : FixedValue.NFstr2;
            object operator1 = isTextType ? FixedValue.TFOperator1 : ( object )FixedValue.NFOperator1;
            object operator2 = isTextType ? FixedValue.TFOperator2 : ( object )FixedValue.NFOperator2;

            // 文字列と数値の条件がどちらも指定されなかったときはnull
            if ( string.IsNullOrEmpty( str1 ) && string.IsNullOrEmpty( str2 ) ) {
                // With nothing to filter, the method returns null instead of a criterion, so
                // callers must handle null.
                return null;
            }

            Criterion first = NullCriterion.Criterion;
            Criterion second = NullCriterion.Criterion;
            Operator? operatorA = ConvertToOperator( operator1 );
            Operator? operatorB = ConvertToOperator( operator2 );

            // 拒否理由コードは区切り文字をDB形式に変換
            if ( ColName == "disapprovalReasonCodes" ) {
                // The conversion depends on each side's operator; see the three-argument overload.
                str1 = ConvertDisapprovalReasonCodes( str1, false, operatorA );
                str2 = ConvertDisapprovalReasonCodes( str2, false, operatorB );
            }

            // Each side is built only when it has both text and an operator. For the listed
            // columns, text that parses as Int32 is sent as Int64. Other text, including a number
            // outside the Int32 range such as 3000000000, is sent as a string.
            int cnvInt;
            if ( !string.IsNullOrEmpty( str1 ) && operatorA.HasValue ) {
                if ( Int32.TryParse( str1, out cnvInt ) && ( ColName == "adGroupId" || ColName == "targetCampaignCount" || ColName == "targetAdGroupCount" 
                    || ColName == "listingKeywordCount" || ColName == "listSettingItems" || ColName == "labeledCampaign"
                    || ColName == "labeledAdGroup" || ColName == "labeledAdGroupAd" || ColName == "labeledAdGroupCriterion" )
                ) {
                    first = new OperatorCriterion( ColName, operatorA.Value, Convert.ToInt64( str1 ) );
                } else {
                    first = new OperatorCriterion( ColName, operatorA.Value, str1 );
                }
            }
            if ( !string.IsNullOrEmpty( str2 ) && operatorB.HasValue ) {
                if ( Int32.TryParse( str2, out cnvInt ) && ( ColName == "adGroupId" || ColName == "targetCampaignCount" || ColName == "targetAdGroupCount"
                    || ColName == "listingKeywordCount" || ColName == "listSettingItems" || ColName == "labeledCampaign"
                    || ColName == "labeledAdGroup" || ColName == "labeledAdGroupAd" || ColName == "labeledAdGroupCriterion" )
                ) {
                    second = new OperatorCriterion( ColName, operatorB.Value, Convert.ToInt64( str2 ) );
                } else {
                    second = new OperatorCriterion( ColName, operatorB.Value, str2 );
                }
            }

            // If only one side was set, the other stays NullCriterion.Criterion inside the
            // AndCriterion or OrCriterion.
            return andOr == GridFilterConditionDTO.TNFAndOrType.AND
                ? ( Criterion )new AndCriterion( first, second )
                : new OrCriterion( first, second );
        }

        /// <summary>
        /// セレクタのチェック状態に応じてフィルタを生成
        /// </summary>
        /// <param name="dicCheckState"></param>
        internal Criterion MakeCriterionForSelector( Dictionary<long, bool> dicCheckState )
        {
            // Builds an id condition only when exactly one of CHK_ON or CHK_OFF is selected; with
            // both or neither selected, no id condition is built. Either way, the ids whose
            // dictionary value is true are collected: "True" keeps rows whose id is among them and
            // "False" keeps the rest. Example: {5: true, 7: false} gives id Contains ["5"] for
            // "True" and id NotContains ["5"] for "False".
            var list = FixedValue.SFSelectedList.ToList();
            Criterion in1 = NullCriterion.Criterion;
            if ( list.Count == 1 ) {
                var idList = new List<string>();
                foreach ( var item in dicCheckState ) {
                    if ( list[0] == CHK_ON && item.Value ) {
                        idList.Add( item.Key.ToString() );
                        continue;
                    }
                    if ( list[0] == CHK_OFF && item.Value ) {
                        idList.Add( item.Key.ToString() );
                    }
                }
                // With no ticked ids, the list gets one empty string, so the array given to the
                // criterion is never empty.
                if ( idList.Count == 0 ) {
                    idList.Add( "");
                }

                if ( list[0] == CHK_ON ) {
                    in1 = new OperatorCriterion( "id", Operator.Contains
                        , idList.ToArray() );
                }
                else {
                    in1 = new OperatorCriterion( "id", Operator.NotContains
                        , idList.ToArray() );
                }
            }

            Criterion in2 = NullCriterion.Criterion;
            Criterion isNull1 = NullCriterion.Criterion;
            // The blank choice is handled the same way as in the SELECT branch of MakeCriterion.
            if ( FixedValue.SFSelectedEmpty ) {
                in2 = new OperatorCriterion( ColName, Operator.Equal, "" );
                isNull1 = new OperatorCriterion( ColName, Operator.IsNull );
            }

            return new OrCriterion( in1, in2, isNull1 );
        }

        /// <summary>
        /// フィルタ設定からOperatorへの変換
        /// </summary>
        private Operator? ConvertToOperator(object ope)
        {
            // The boxed enum's runtime type picks the mapping, and each 未選択 maps to null, meaning
            // that side is unset.
            if ( ope is GridFilterConditionDTO.TFOperator ) {
                switch ( (GridFilterConditionDTO.TFOperator)ope ) {
                case GridFilterConditionDTO.TFOperator.未選択:
                    return null;
                case GridFilterConditionDTO.TFOperator.を含む:
                    return Operator.PartialMatch;
                case GridFilterConditionDTO.TFOperator.を含まない:
                    return Operator.NotPartialMatch;
                case GridFilterConditionDTO.TFOperator.と等しい:
                    return Operator.Equal;
                case GridFilterConditionDTO.TFOperator.と等しくない:
                    return Operator.NotEqual;
                }
            }
            if ( ope is GridFilterConditionDTO.NFOperator ) {
                switch ( (GridFilterConditionDTO.NFOperator)ope ) {
                case GridFilterConditionDTO.NFOperator.未選択:
                    return null;
                case GridFilterConditionDTO.NFOperator.以上:
                    return Operator.GreaterEqual;
                case GridFilterConditionDTO.NFOperator.以下:
                    return Operator.LessEqual;
                case GridFilterConditionDTO.NFOperator.と等しい:
                    return Operator.Equal;
                case GridFilterConditionDTO.NFOperator.と等しくない:
                    return Operator.NotEqual;
                }
            }
            // Reached by any value missing from both mappings, or by an object that is neither
            // enum type.
            throw new Exception( "ありえない処理ルート" );
        }

        /// <summary>
        /// ColNameで最適な設定になるようにアレンジする
        /// </summary>
        /// <param name="colName"></param>
        internal void SetupByColName( string colName )
        {
            // 列のデータ型でフィルタの種類を選ぶ
            switch ( JudgeColumnDataType( colName ) ) {
            // Numeric columns keep the numeric and select tabs and open on the select tab. Check,
            // enum and date columns keep only the select tab. Text columns keep the text and
            // select tabs and open on the text tab.
            case ColumnDataType.NUMBER:
                RemoveTextFilter();
                tabMain.SelectedTab = tabPageSF;
                break;
            case ColumnDataType.CHECK:
            case ColumnDataType.ENUM:
            case ColumnDataType.ENUM_CODEMASTER:
            case ColumnDataType.DATETIME://日付は選択肢の方が記述ラクなのでそっち
                RemoveNumFilter();
                RemoveTextFilter();
                break;
            case ColumnDataType.TEXT:
                RemoveNumFilter();
                tabMain.SelectedTab = tabPageTF;
                break;
            }
        }

        private ColumnDataType JudgeColumnDataType( string colName )
        {
            // Looks up the exact, case-sensitive column name, and any unlisted name is TEXT. A
            // column added to the code-master group here also needs a case in
            // GetSelListFromColName, or its list will be empty.
            switch ( colName ) {
#region 数字
            case "amount":
            case "bidCeiling":
            case "bidMultiplier":
            case "campaignId":
            case "feedItemId":
            case "keywordMaxCpc":
            case "adGroupId":
            case "adId":
            case "maxCpc":
            case "criterionId":
            case "bidAdjustment":
            case "targetCampaignCount":
            case "targetAdGroupCount":
            case "targetListId":
            case "reachStorageSpan":
            case "reach":
            case "listSettingItems":
            case "targetRoas":
            case "targetCpa":
            case "bidFloor":
            case "spendTarget":
            case "campaignTrackId":
            case "adGroupTrackId":
            case "adTrackId":
            case "criterionTrackId":
            case "feedItemTrackId":
            case "targetListTrackId":
            case "listingKeywordCount":
            case "sharedListId":
            case "tabletBidMultiplier":
            case "desktopBidMultiplier":
            case "entityCount":
            case "approvedCount":
            case "preDisapprovedCount":
            case "postDisapprovedCount":
            case "pageFeedId":
            case "pageFeedTrackId":
            case "reviewCount":
            case "disapprovedCount":
            case "labelId":
            case "labeledCampaign":
            case "labeledAdGroup":
            case "labeledAdGroupAd":
            case "labeledAdGroupCriterion":
            case "standardBidCeiling":
                return ColumnDataType.NUMBER;
            #endregion

            #region チェックボックス
            case "selector":
                return ColumnDataType.CHECK;
            #endregion

            #region 自前システム固定選択リスト
            case "shapeDisp":
            case "statusDisp":
            case "servingStatusDisp":
            case "campaignServingStatus":
            case "includedProvincesType":
            case "excludedProvincesType":
            case "distribution":
            case "reachStorageSpanDisp":
            case "targetListTypeDisp":
            case "targetAllDisp":
            case "excludedDisp":
            case "reachStorageStatusDisp":
            case "isDateSpecificDisp":
            case "ownerDisp":
            case "provinceCode":
            case "geoTargetingRestriction":
            case "closingReason":
            case "excluded":
            case "operand1":
            case "operand2":
            case "operand3":
                return ColumnDataType.ENUM;
            #endregion

            #region Codemasterから取得する選択リスト
            case "userStatus":
            case "campaignUserStatus":
            case "biddingStrategyType":
            case "deliveryMethod":
            case "networkCoverageType":
            case "adServingOptimizationStatus":
            case "adServingOptimizationStatusForAdGroup":
            case "devicePlatform":
            case "devicePreference":
            case "devicePreferenceDisp":
            case "type":
            case "appStore":
            case "appStoreDisp":
            case "campaignTypeDisp":
            case "approvalStatus":
            case "urlApprovalStatus":
            case "matchTypeDisp":
            case "dayOfTheWeek":
            case "targetingStatus":
            case "biddingStrategyDisp":
            case "targetPositionDisp":
            case "bidChangesForRaisesOnlyDisp":
            case "raiseBidWhenBudgetConstrainedDisp":
            case "raiseBidWhenLowQualityScoreDisp":
            case "advanced":
            case "structuredSnippetHeader":
                return ColumnDataType.ENUM_CODEMASTER;
            #endregion

            #region 日付・時間
            case "startDate":
            case "endDate":
            case "startTime":
            case "endTime":
                return ColumnDataType.DATETIME;
            #endregion
            default:
                return ColumnDataType.TEXT;
            }
        }

        /// <summary>
        /// データ型カテゴリ
        /// </summary>
        private enum ColumnDataType
        {
            NUMBER = 0,
            CHECK = 1,
            ENUM = 2,
            ENUM_CODEMASTER = 3,
            DATETIME = 4,
            TEXT = 5
        }

        /// <summary>
        /// 表示時は画面内に収まるよう位置を調整、非表示時はサイズを戻す
        /// </summary>
        private void FilterForm_VisibleChanged(object sender, EventArgs e)
        {
            if ( Visible ) {
                // Mono(X11)はウィンドウマネージャが_NET_ACTIVE_WINDOWを変えたときしかActivatedを起こさないので、表示時に同じ処理を行う
                if ( Type.GetType( "Mono.Runtime" ) != null ) {
                    FilterForm_Activated( this, EventArgs.Empty );
                }

                // これから開く表示位置ＸがBoundsの外だったら調整
                if ( Location.X < 0 ) {
                    Location = new System.Drawing.Point( 0, Location.Y );
                }

                // これから開く表示位置Ｙの下端がBoundsの下端を超えたら移動
                int maxHeight = Screen.GetBounds( this ).Height - 40;
                // The bottom limit is the screen height less 40 pixels. Example: a 1080-pixel
                // screen gives 1040, so a 300-pixel form at y = 900 moves up to y = 740.
                if ( Location.Y + Height > maxHeight ) {
                    Location = new System.Drawing.Point( Location.X, maxHeight - Height );
                }
            }
            else {
                // Restoring the designer size on hide undoes the growth from
                // AjdustFormSizeForSelectFilter, which only makes the form taller.
                Height = DEFAULT_HEIGHT;
                Width = DEFAULT_WIDTH;
            }
        }
    }
}
