/*
 * Runs the input step of a bulk register-or-edit wizard. The user pastes tab-separated rows for
 * one kind of entity, and the owning wizard form's ComponentType decides which kind. ShowContext
 * is the entry point. It sets the window title, the required-items text and the upper-entity
 * label, and on a fresh start it also resets the controls and, for some types, loads the
 * upper-entity tree. The column list for each type comes from a code-master string split on '|',
 * and columns are then removed by exact display value. Which ones are removed depends on the
 * upper-entity checkbox, campaign-level mode, and whether the list is the sample or the real
 * header. Text edits, checkbox changes and the tree's check count all feed SetButtonEnabled, which
 * turns the wizard form's import and preview panels on or off; the rest of the wizard reads the
 * input back through the public getters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.Create
{
    /// <summary>
    /// 下位エンティティ一括登録・編集の入力画面UserControl
    /// </summary>
    public partial class UcMultipleLowerEntityEdit : System.Windows.Forms.UserControl
    {
        // Formの外部変数
        internal frmMultipleLowerEntityEdit WizardForm;
        // テキストボックスの行数
        private int textCount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMultipleLowerEntityEdit()
        {
            // Only builds the designer layout. WizardForm is not assigned here, so the owning form
            // must set it before ShowContext or any handler runs. Every method below reads
            // WizardForm.ComponentType, campLvMode or the panels without a null check.
            InitializeComponent();
        }

        /// <summary>
        /// 画面を表示する。
        /// 操作画面から遷移してきた場合は戻るボタン、操作元×ボタンからは新規作成の初期化を行う。
        /// </summary>
        /// <param name="isBack">戻るボタンを使用する場合は「True」、新規作成の初期化時は「False」を設定する</param>
        /// <param name="campLvMode">キャンペーンレベルの操作からの場合は「True」、アドグループレベルはからの場合は「False」を設定する</param>
        internal void ShowContext(bool isBack, bool campLvMode)
        {
            // キャンペーンレベル・アドグループレベルの設定
            switch (WizardForm.ComponentType)
            {
                // キャンペーン
                case ComponentType.Campaign:
                    // Each case follows the same three steps. The title comes from the
                    // display-value table. The required-items box copies the text of a designer
                    // text box that holds the per-type wording. The upper-entity label gets a
                    // per-type title. A ComponentType with no case here leaves all three showing
                    // what an earlier call or the designer resources put there, because the switch
                    // has no default branch.
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "CampaignTitle");
                    txbMustItems.Text = this.txbCampaignMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForCampaign");
                    break;
                // アドグループ
                case ComponentType.AdGroup:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "AdGroupTitle");
                    txbMustItems.Text = this.txbAdGroupMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForAdGroup");
                    break;
                // キーワード
                case ComponentType.KEYWORD:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "KeywordTitle");
                    txbMustItems.Text = this.txbKeywordMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForKeyword");
                    break;
                // 広告
                case ComponentType.AD:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "AdTitle");
                    txbMustItems.Text = this.txbAdMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForAd");
                    break;
                // クイックリンク
                case ComponentType.FEEDITEM_QUICKLINK:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "QuickLinkTitle");
                    txbMustItems.Text = this.txbQuickLinkMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForQuickLink");
                    // For the four plain feed item types the top panel holding the create-mode
                    // radio buttons, the upper-entity checkbox and its title is hidden. This
                    // method only ever sets pnlTop.Visible to false, so after one of these types
                    // has been shown on this instance the panel stays hidden.
                    this.pnlTop.Visible = false;
                    break;
                // 電話番号
                case ComponentType.FEEDITEM_PHONE:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "PhoneTitle");
                    txbMustItems.Text = this.txbPhoneMustItems.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForPhone");
                    this.pnlTop.Visible = false;
                    break;
                // コールアウト
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "CalloutTextTitle");
                    txbMustItems.Text = this.txbCalloutText.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForCalloutText");
                    this.pnlTop.Visible = false;
                    break;
                // 構造化スニペット
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "StructuredSnippetTitle");
                    txbMustItems.Text = this.txbStructuredSnippet.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForStructuredSnippet");
                    this.pnlTop.Visible = false;
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    // クイックリンクリレーション
                    WizardForm.Text = WizardForm.GetUcTitleForFeedItemRelation("QuickLinkRelTitle");
                    // The relation types build their title through the wizard form and choose the
                    // required-items text by campaign-level or ad-group-level mode. The
                    // create-only radio text is a template filled with the setting kind looked up
                    // under the given code id, here "quickLink"; the other relation cases differ
                    // only in that id and the title key.
                    txbMustItems.Text = GetMustItemsTextForFeedItemRelation();
                    this.rdbCreateOnly.Text = GetCreateOnlyTextForFeedItemRelation("quickLink");
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForQuickLink");
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    // 電話番号リレーション
                    WizardForm.Text = WizardForm.GetUcTitleForFeedItemRelation("PhoneRelTitle");
                    txbMustItems.Text = GetMustItemsTextForFeedItemRelation();
                    this.rdbCreateOnly.Text = GetCreateOnlyTextForFeedItemRelation("telNo");
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForPhone");
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    // コールアウトリレーション
                    WizardForm.Text = WizardForm.GetUcTitleForFeedItemRelation("CalloutTextRelTitle");
                    txbMustItems.Text = GetMustItemsTextForFeedItemRelation();
                    this.rdbCreateOnly.Text = GetCreateOnlyTextForFeedItemRelation("calloutText");
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForCalloutText");
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    // 構造化スニペットリレーション
                    WizardForm.Text = WizardForm.GetUcTitleForFeedItemRelation("StructuredSnippetRelTitle");
                    txbMustItems.Text = GetMustItemsTextForFeedItemRelation();
                    this.rdbCreateOnly.Text = GetCreateOnlyTextForFeedItemRelation("structuredSnippet");
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForStructuredSnippet");
                    break;
                case ComponentType.RETARGETING_LIST:
                    // リターゲティングリスト
                    WizardForm.Text = WizardForm.GetUcTitleForRetargetingList("step1");
                    // Retargeting lists set no upper-entity title, so lblSpecifiyUpperTitle keeps
                    // its designer or earlier text for this type. The required-items text is the
                    // fixed designer text box, not a mode-dependent choice.
                    txbMustItems.Text = txbRetargetingListMustItems.Text;
                    break;
                case ComponentType.RETARGETING_RELATION:
                    // リターゲティングリスト リレーション
                    WizardForm.Text = WizardForm.GetUcTitleForRetargetingListRelation("step1");
                    // The required-items text depends on campaign-level mode, like the feed item
                    // relation types above. Unlike them, the create-only radio keeps its existing
                    // text.
                    txbMustItems.Text = GetMustItemsTextForRetargetingListRelation();
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForRetargetingList");
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    // キャンペーンターゲティング
                    WizardForm.Text = WizardForm.GetUcTitleForCampaignTargeting("step1");
                    // Schedule and location targeting share this branch. The helpers called here
                    // switch on ComponentType again to pick between the two, and the upper-entity
                    // title comes from the wizard form instead of the display-value table.
                    txbMustItems.Text = GetMustItemsTextForCampaignTargeting();
                    this.lblSpecifiyUpperTitle.Text = WizardForm.GetSpecifiyUpperTitleForCampaignTargeting();
                    this.rdbCreateOnly.Text = GetCreateOnlyTextForCampaignTarget();
                    break;
                case ComponentType.SHARED_CRITERION:
                    // 共有リスト：キーワード対象
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SharedCriterionTitle");
                    txbMustItems.Text = txbSharedCriterionMustItem.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForSharedCriterion");
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    // 共有リスト：したキャンペーン除外キーワード
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "CampaignSharedSetTitle");
                    txbMustItems.Text = txbCampaignSharedSet.Text;
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForCampaignSharedSet");
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    // フィード対象アドグループ
                    WizardForm.Text = WizardForm.GetUcTitleForPageFeedRelation("step1");
                    txbMustItems.Text = GetMustItemsTextForPageFeedRelation();
                    this.lblSpecifiyUpperTitle.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForPageFeedRelation");
                    break;
                case ComponentType.LABEL:
                    // ラベル
                    WizardForm.Text = WizardForm.GetUcTitleForLabel("step1");
                    txbMustItems.Text = txbLabelMustItems.Text;
                    break;
            }

            // On a back navigation the earlier text, checkbox, radio and tree state are kept and
            // only the texts above are refreshed. A fresh start resets the controls before the
            // tree is touched.
            if (!isBack)
            {
                InitializeControl();

                // Campaign, the four plain feed item types except their relations, retargeting
                // list, shared criterion and label all skip tree loading. Every other type,
                // including AdGroup, keyword, ad, the relation types, targeting, campaign shared
                // set and page feed relation, hands this control to the tree so it can load the
                // upper entities and call back into it.
                switch (WizardForm.ComponentType)
                {
                    case ComponentType.Campaign:
                    case ComponentType.FEEDITEM_QUICKLINK:
                    case ComponentType.FEEDITEM_PHONE:
                    case ComponentType.RETARGETING_LIST:
                    case ComponentType.SHARED_CRITERION:
                    case ComponentType.FEEDITEM_CALLOUTTEXT:
                    case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    case ComponentType.LABEL:
                        break;
                    default:
                        ucSelectTree.InitializeContext(this);
                        break;
                }
            }

            // Shows the control only after all titles and labels are set, so the first paint
            // already has the texts for the current type.
            this.Show();
        }

        /// <summary>
        /// [ヘッダーを追加] ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddHeader_Click(object sender, EventArgs e)
        {
            // Uses the full header, with isExample left false, so the inserted row also has the
            // columns that the sample in txbExample leaves out. The upper-entity columns still
            // follow the checkbox state at the moment of the click.
            var headerRow = this.GetMainTextHeaderRow();
            var headerRowText = string.Join("\t", headerRow.ToArray());

            // ヘッダ行Addする場合は、1行目に移動する
            this.rtbMainText.Text = headerRowText + Environment.NewLine + rtbMainText.Text;
            // Places the caret at the start of the line after the new header. Example: a header
            // "A\tB" is 3 characters long and NewLine "\r\n" is 2, so the caret goes to index 5.
            // Assigning Text above raises TextChanged, so the row count and the panel state are
            // recomputed, and the header line itself counts as one row.
            this.rtbMainText.Select(headerRowText.Length + Environment.NewLine.Length, 0);
            this.rtbMainText.Select();
        }

        /// <summary>
        /// 入力領域のテキストが変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtbMainText_TextChanged(object sender, EventArgs e)
        {
            // Counts only non-empty lines. Example: "a\r\n\r\nb\r\n" yields ReadLine values "a",
            // "" and "b", then Peek returns -1, so textCount is 2. A line of spaces is not empty
            // and is counted. The count is shown with a thousands separator, so 1234 appears as
            // "1,234" inside the display-value template.
            var stringReader = new StringReader(this.rtbMainText.Text);
            this.textCount = 0; // 行数カウンタをリセットする
            // Peek returns -1 once the reader has consumed the whole string, which ends the loop.
            // An empty text box never enters it and leaves the count at 0.
            while (-1 < stringReader.Peek())
            {
                if (!string.IsNullOrEmpty(stringReader.ReadLine()))
                {
                    // 空行以外をカウントする
                    this.textCount += 1;
                }
            }

            // 行数を表示する
            this.lblTextCount.Text = string.Format(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "InputRowCount"), string.Format("{0:#,0}", textCount));

            // Must run after the recount, because SetButtonEnabled decides on textCount as well as
            // on the checkbox and the tree.
            this.SetButtonEnabled();
        }

        /// <summary>
        /// 上位エンティティ指定するかのチェックが変更された場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbSpecifiyUpperEntity_CheckedChanged(object sender, EventArgs e)
        {
            // 選択ツリーにチェックマークをつける
            this.ucSelectTree.SetAllChildCheck(!this.ckbSpecifiyUpperEntity.Checked);

            // 入力例の項目の見出しを表示する
            this.txbExample.Text = this.GetMainText();

            // The handler passes the inverse of the checkbox to the tree. It rebuilds the sample
            // because the upper-entity columns for most types depend on this checkbox. The panel
            // state is recalculated last because the tree's check count may have changed through
            // SetAllChildCheck.
            this.SetButtonEnabled();
        }

        /// <summary>
        /// 入力欄のキー押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtbMainText_KeyDown(object sender, KeyEventArgs e)
        {
            // コントロールーAを行いたい時に使う
            if (e.KeyCode == Keys.A && e.Control == true)
            {
                // Control+A selects the whole input. Other keys are left alone, and e.Handled is
                // not set, so the key still goes on to the text box's own processing.
                this.rtbMainText.SelectAll();
            }
        }

        /// <summary>
        /// [クリックすると入力サンプルを表示する/クリックすると入力サンプルを非表示する] ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklSwitchDescription_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click flips the sample panel between shown and hidden; see SetDescription for
            // the rule it follows.
            this.SetDescription();
        }

        /// <summary>
        /// 操作したコントロールの初期化処理
        /// </summary>
        private void InitializeControl()
        {
            // Resets for a fresh start, in this order: create mode, checkbox cleared, panels
            // disabled, sample panel toggled, description text set, checkbox default applied
            // silently, panel state from the text length, sample rebuilt.
            this.rdbEditAndCreate.Checked = true;
            // The CheckedChanged handler is still attached here. If the box was checked, clearing
            // it runs the handler, which updates the tree, rebuilds the sample and recalculates
            // the panel state before the rest of this method runs.
            this.ckbSpecifiyUpperEntity.Checked = false;
            this.WizardForm.pnlImport.Enabled = false;
            this.WizardForm.pnlShowPreview.Enabled = false;
            // SetDescription flips the panel's current state rather than forcing one. The panel's
            // Enabled value when initialization starts therefore decides whether the sample ends
            // up shown or hidden.
            SetDescription();

            // 入力説明の表示
            switch (WizardForm.ComponentType)
            {
                case ComponentType.Campaign:
                    // lblDescription copies one of the per-type designer labels. The feed item
                    // relation types reuse the label of their plain feed item type, and
                    // retargeting relation reuses the retargeting list label. A type with no case
                    // keeps whatever description was already shown.
                    this.lblDescription.Text = this.lblCampaignDescription.Text;
                    break;
                case ComponentType.AdGroup:
                    this.lblDescription.Text = this.lblAdGroupDescription.Text;
                    break;
                case ComponentType.KEYWORD:
                    this.lblDescription.Text = this.lblKeywordDescription.Text;
                    break;
                case ComponentType.AD:
                    this.lblDescription.Text = this.lblAdDescription.Text;
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    this.lblDescription.Text = this.lblQuickLinkDescription.Text;
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    this.lblDescription.Text = this.lblPhoneDescription.Text;
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    this.lblDescription.Text = this.lblCalloutTextDescription.Text;
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    this.lblDescription.Text = this.lblStructuredSnippetDescription.Text;
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    this.lblDescription.Text = this.lblQuickLinkDescription.Text;
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    this.lblDescription.Text = this.lblPhoneDescription.Text;
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    this.lblDescription.Text = this.lblCalloutTextDescription.Text;
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    this.lblDescription.Text = this.lblStructuredSnippetDescription.Text;
                    break;
                case ComponentType.RETARGETING_LIST:
                    this.lblDescription.Text = this.lblRetargetingListDescription.Text;
                    break;
                case ComponentType.RETARGETING_RELATION:
                    this.lblDescription.Text = this.lblRetargetingListDescription.Text;
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    this.lblDescription.Text = this.lblTargetGeoDescription.Text;
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    this.lblDescription.Text = this.lblTargetDateTimeDescription.Text;
                    break;
                case ComponentType.SHARED_CRITERION:
                    this.lblDescription.Text = this.lblSharedCriterion.Text;
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    this.lblDescription.Text = this.lblCampaignSharedSet.Text;
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    this.lblDescription.Text = this.lblPageFeedDescription.Text;
                    break;
                case ComponentType.LABEL:
                    this.lblDescription.Text = this.lblLabelDescription.Text;
                    break;
            }

            // 上位エンティティを指定するチェックボックスの初期化
            this.ckbSpecifiyUpperEntity.CheckedChanged -= this.ckbSpecifiyUpperEntity_CheckedChanged;
            // The handler is detached around this assignment, so the default does not reach the
            // tree or the panel state. The box starts checked for Campaign, or when the node
            // selected in the wizard is the account itself; otherwise it starts cleared.
            ckbSpecifiyUpperEntity.Checked = (WizardForm.ComponentType == ComponentType.Campaign || WizardForm.SelectedAccountNode.IsAccount);
            this.ckbSpecifiyUpperEntity.CheckedChanged += this.ckbSpecifiyUpperEntity_CheckedChanged;

            // テキストエリアに何もない場合はボタンを非活性にする
            if (0 < this.rtbMainText.Text.Length)
            {
                // Here the test is the raw character count, and the tree is not consulted. The
                // stricter rule in SetButtonEnabled applies from the next text or checkbox change.
                this.WizardForm.pnlImport.Enabled = true;
                this.WizardForm.pnlShowPreview.Enabled = true;
            }
            else
            {
                this.WizardForm.pnlImport.Enabled = false;
                this.WizardForm.pnlShowPreview.Enabled = false;
            }

            // 入力例の項目の見出しを表示する
            this.txbExample.Text = this.GetMainText();
        }

        /// <summary>
        /// チェックが入った上位エンティティをリストで返す
        /// </summary>
        /// <returns></returns>
        public List<UpperTreeNode> GetSelectedUpperEntity()
        {
            // Returns whatever the tree reports as checked. The list is only meaningful when the
            // checkbox is cleared, since SetButtonEnabled requires tree checks only in that case.
            return ucSelectTree.GetSelectedItemList();
        }

        /// <summary>
        /// 入力欄に入力した値を返す
        /// </summary>
        /// <returns></returns>
        public string GetUserTextData()
        {
            // Returns the raw text as typed, including any header row and blank lines. Splitting
            // into rows and columns is left to the caller.
            return this.rtbMainText.Text;
        }

        /// <summary>
        /// [上位エンティティを指定する]がチェックされているか判定する
        /// </summary>
        /// <returns></returns>
        public bool GetUseTextUpperEntityChecked()
        {
            // True means the rows themselves carry the upper-entity name columns, which the header
            // builders keep only in that state.
            return this.ckbSpecifiyUpperEntity.Checked;
        }

        /// <summary>
        /// [この内容で登録・更新／作成のみ] ラジオボタンが選択されているか判定する
        /// </summary>
        /// <returns></returns>
        public bool GetCreateOnlyChecked()
        {
            // Reports the create-only choice. InitializeControl resets the pair to edit-and-create
            // on every fresh start.
            return this.rdbCreateOnly.Checked;
        }

        /// <summary>
        /// ボタンの表示状態を設定する処理
        /// </summary>
        internal void SetButtonEnabled()
        {
            // コントロールの表示設定
            if ((this.textCount == 0) ||
                (!this.ckbSpecifiyUpperEntity.Checked && (this.ucSelectTree.GetCheckCount() == 0)))
            {
                // Both wizard panels are disabled when there are no non-empty rows, or when the
                // rows do not name their upper entity and nothing is checked in the tree. Example:
                // textCount 3, checkbox cleared and a tree count of 0 gives disabled; checking the
                // box gives enabled whatever the tree holds.
                this.WizardForm.pnlImport.Enabled = false;
                this.WizardForm.pnlShowPreview.Enabled = false;
            }
            else
            {
                this.WizardForm.pnlImport.Enabled = true;
                this.WizardForm.pnlShowPreview.Enabled = true;
            }
        }

        /// <summary>
        /// 入力サンプルの表示・非表示を設定する処理
        /// </summary>
        private void SetDescription()
        {
            // Enabled doubles as the shown/hidden flag, so Enabled and the panel's visibility
            // always change together, and the link text names the action the next click will take.
            if (this.pnlDescription.Enabled)
            {
                this.pnlDescription.Enabled = false;
                this.pnlDescription.Hide();
                this.lklSwitchDescription.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "ShowInputExample");
            }
            else
            {
                // Only the two structured snippet types resize the panel, because their sample
                // turns '\n' into real line breaks and needs a taller read-only box. Other types
                // use whatever height the panel and box already have.
                if (WizardForm.ComponentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET
                    || WizardForm.ComponentType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
                {
                    // 構造化スニペットの場合
                    pnlDescription.Height = 160;
                    this.txbExample.Height = 80;
                }
                this.pnlDescription.Enabled = true;
                this.pnlDescription.Show();
                this.lklSwitchDescription.Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "HideInputExample");
            }
        }

        /// <summary>
        /// 入力するメインテキストのFormを返す処理
        /// </summary>
        /// <returns></returns>
        private string GetMainText()
        {
            // Builds the two-line sample: the header with the sample-only columns removed, then
            // the example values, each joined with tabs. Example: header A, B and example x, y
            // give "A\tB" + NewLine + "x\ty".
            var headerRow = this.GetMainTextHeaderRow(true);
            var exampleRow = this.GetMainTextExampleRow();
            return string.Join("\t", headerRow.ToArray()) + Environment.NewLine + string.Join("\t", exampleRow.ToArray());
        }

        /// <summary>
        /// 入力するメインテキストのヘッダ行を返す処理
        /// </summary>
        /// <param name="isExample">入力サンプルの場合trueを指定する</param>
        /// <returns></returns>
        private List<string> GetMainTextHeaderRow(bool isExample = false)
        {
            // Starts from an empty list, so a ComponentType not handled below returns no columns,
            // and the header button then inserts an empty first line. Each code-master string is
            // split on '|' and empty pieces are dropped, so "A|B||C|" becomes A, B, C.
            var attrs = new List<string>();
            switch (WizardForm.ComponentType)
            {
                case ComponentType.Campaign:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerCampaignEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // Removal works by exact text match against the display value, and List.Remove
                    // drops only the first equal entry. A display value that does not appear in
                    // the split list leaves the columns unchanged and raises no error.
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "BiddingStrategyType"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "BiddingStrategyName"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "PositiveGeoTargetType"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "NegativeGeoTargetType"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "AppStore"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "AppId"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "PageFeedIds"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "StandardBidCeiling"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TargetCpa"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TargetRoas"));
                    }
                    break;
                case ComponentType.AdGroup:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerAdGroupEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // When the rows do not carry their upper entity, the campaign name column is
                    // dropped. The parent must then come from the tree, which SetButtonEnabled
                    // enforces by requiring at least one checked node.
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "CampaignName"));
                    }
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "AutoBidding"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "BiddingStrategyName"));
                    }
                    break;
                case ComponentType.KEYWORD:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerKeywordEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // Keywords drop both the campaign and ad group name columns when the upper
                    // entity comes from the tree, because a keyword row would otherwise have to
                    // name both parents.
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "CampaignName"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "AdGroupName"));
                    }
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "CustomURL"));
                    }
                    break;
                case ComponentType.AD:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerAdGroupAdEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // Ads follow the same rule as keywords: both parent name columns go when the
                    // checkbox is cleared. In the sample, eight more content columns go as well.
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "CampaignName"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdGroupName"));
                    }
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Url"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Headline"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Description1"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Description2"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "DisplayUrl"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Path1"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Path2"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "DevicePreference"));
                    }
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemQuickLink").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemQuickLink", "QuickLinkUrl"));
                    }
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemPhone").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemCalloutText").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemStructuredSnippet").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    // クイックリンク リレーション
                    attrs = this.GetFeeditemRelation("MultipleLowerFeeditemRelationQuickLink");
                    if (isExample)
                    {
                        // 入力サンプルのみに必要な項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "QuickLinkUrl"));
                    }
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    // 電話番号 リレーション
                    attrs = this.GetFeeditemRelation("MultipleLowerFeeditemRelationPhone");
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    // コールアウト リレーション
                    attrs = this.GetFeeditemRelation("MultipleLowerFeeditemRelationCalloutText");
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    // 構造化スニペット リレーション
                    attrs = this.GetFeeditemRelation("MultipleLowerFeeditemRelationStructuredSnippet");
                    break;
                case ComponentType.RETARGETING_LIST:
                    var lstRetargetingListHeader = this.GetRetargetingListHeader();
                    // The retargeting list header also repeats a sub-group of columns once per
                    // list slot up to the wizard form's maximum, unlike the other types' fixed
                    // lists.
                    attrs = lstRetargetingListHeader;
                    break;
                case ComponentType.RETARGETING_RELATION:
                    attrs = this.GetRetargetingListRelationHeader();
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    attrs = this.GetCampaignTargetingHeader();
                    break;
                case ComponentType.SHARED_CRITERION:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerSharedCriterionEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerCampaignSharedSetEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // For the campaign shared set, only the campaign name column depends on
                        // the checkbox. It is removed when the checkbox is cleared.
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignSharedSetEditHead", "CampaignName"));
                    }
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    attrs = this.GetPageFeedRelationHeader();
                    break;
                case ComponentType.LABEL:
                    // Labels use a fixed list with no removals. The same helper with true supplies
                    // the example row.
                    attrs = this.GetLabelHeader(false);
                    break;
            }
            return attrs;
        }

        /// <summary>
        /// Feeditemリレーションの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetFeeditemRelation(string codeMasterHeaderName)
        {
            // Net effect by state: checkbox set at ad group level removes nothing; checkbox set in
            // campaign-level mode removes AdGroupName; checkbox cleared removes CampaignName and
            // AdGroupName whatever the mode. Removal again works by exact display value.
            var attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(codeMasterHeaderName).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
            if (this.ckbSpecifiyUpperEntity.Checked)
            {
                // 上位エンティティを指定する場合
                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ名を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterHeaderName, "AdGroupName"));
                }
            }
            else
            {
                // 上位エンティティを指定しない場合
                attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterHeaderName, "CampaignName"));
                attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterHeaderName, "AdGroupName"));
            }

            return attrs;
        }

        /// <summary>
        /// リターゲティングリストの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetRetargetingListHeader()
        {
            // Wrapper for the real header, paired with GetRetargetingListSampleText. Both go
            // through the same selection of group codes.
            return GetRetargetingListHeader(false);
        }

        /// <summary>
        /// リターゲティングリストの入力サンプルを返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetRetargetingListSampleText()
        {
            return GetRetargetingListHeader(true);
        }

        /// <summary>
        /// リターゲティングリストの入力ヘッダ―を返す
        /// </summary>
        /// <param name="isSampleText">サンプル入力済みフォーマットにする場合はtrueを指定する</param>
        /// <returns></returns>
        private List<string> GetRetargetingListHeader(bool isSampleText)
        {
            string mainGroupCd = string.Empty;
            string subGroupCd = string.Empty;

            // The wizard form's list type picks the code-master group pair, and isSampleText picks
            // between the header and the sample variant within that pair. Each pair is a main
            // group plus a sub group.
            switch (WizardForm.targetListType)
            {
                case TargetListType.RULE:
                    if (isSampleText)
                    {
                        mainGroupCd = "MultipleLowerRetargetingListRuleSample";
                        subGroupCd = "MultipleLowerRetargetingListRuleSubSample";
                    }
                    else
                    {
                        mainGroupCd = "MultipleLowerRetargetingListRule";
                        subGroupCd = "MultipleLowerRetargetingListRuleSub";
                    }
                    break;
                case TargetListType.LOGICAL:
                    if (isSampleText)
                    {
                        mainGroupCd = "MultipleLowerRetargetingListLogicalSample";
                        subGroupCd = "MultipleLowerRetargetingListLogicalSubSample";
                    }
                    else
                    {
                        mainGroupCd = "MultipleLowerRetargetingListLogical";
                        subGroupCd = "MultipleLowerRetargetingListLogicalSub";
                    }
                    break;
            }

            // Passes the wizard form's slot maximum, so the header and the sample always get the
            // same number of repeated sub-column groups.
            return GetRetargetingListHeader(mainGroupCd, subGroupCd, WizardForm.TARGET_LIST_GROUP_MAX);
        }

        /// <summary>
        /// リターゲティングリスト リレーションの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetRetargetingListRelationHeader()
        {
            return GetRetargetingListRelationHeader(false);
        }

        /// <summary>
        /// リターゲティングリスト リレーションの入力サンプルを返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetRetargetingListRelationSampleText()
        {
            return GetRetargetingListRelationHeader(true);
        }

        /// <summary>
        /// リターゲティングリスト リレーションの入力ヘッダ―を返す
        /// </summary>
        /// <param name="isSampleText">サンプル入力済みフォーマットにする場合はtrueを指定する</param>
        /// <returns></returns>
        private List<string> GetRetargetingListRelationHeader(bool isSampleText)
        {
            string mainGroupCd = string.Empty;
            if (isSampleText)
            {
                mainGroupCd = "MultipleLowerRetargetingListRelationSample";
            }
            else
            {
                mainGroupCd = "MultipleLowerRetargetingListRelation";
            }
            // The sample variant reads a parallel group, and its removal keys carry an "ex"
            // prefix. The header and the sample therefore shrink by the same columns.
            var attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(mainGroupCd).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();

            var removeValuesWhenUpperEntityNonSpecifiyUp = new List<string>();
            var removeValuesWhenUpperEntitySpecifiyUp = new List<string>();

            // 上位エンティティを指定しない場合は削除する値
            if (isSampleText)
            {
                // Two removal sets are built. The first holds the parent name columns, used when
                // the checkbox is cleared. The second holds the ad-group-related columns, used in
                // campaign-level mode. AdGroupName appears in both sets.
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exCampaignName"));
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exAdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exAdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exTargetAll"));
            }
            else
            {
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "CampaignName"));
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "AdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "AdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "TargetAll"));
            }

            // Net effect: checked at ad group level removes nothing. Checked in campaign-level
            // mode removes AdGroupName and TargetAll. Cleared at ad group level removes
            // CampaignName and AdGroupName. Cleared in campaign-level mode removes all three.
            if (this.ckbSpecifiyUpperEntity.Checked)
            {
                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ関連の項目を削除する
                    foreach (var removeValue in removeValuesWhenUpperEntitySpecifiyUp)
                    {
                        attrs.Remove(removeValue);
                    }
                }
            }
            else
            {
                // 上位エンティティを指定しない場合
                foreach (var removeValue in removeValuesWhenUpperEntityNonSpecifiyUp)
                {
                    attrs.Remove(removeValue);
                }

                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ関連の項目を削除する
                    foreach (var removeValue in removeValuesWhenUpperEntitySpecifiyUp)
                    {
                        // When the checkbox is cleared, AdGroupName is already gone, so removing
                        // it again here finds nothing and List.Remove just returns false; only
                        // TargetAll changes the list.
                        attrs.Remove(removeValue);
                    }
                }
            }

            return attrs;
        }

        /// <summary>
        /// キャンペーンターゲティングの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetCampaignTargetingHeader()
        {
            return GetCampaignTargetingHeader(false);
        }

        /// <summary>
        /// キャンペーンターゲティングの入力サンプルを返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetCampaignTargetingSampleText()
        {
            return GetCampaignTargetingHeader(true);
        }

        /// <summary>
        /// キャンペーンターゲティングの入力ヘッダ―を返す
        /// </summary>
        /// <param name="isSampleText">サンプル入力済みフォーマットにする場合はtrueを指定する</param>
        /// <returns></returns>
        private List<string> GetCampaignTargetingHeader(bool isSampleText)
        {
            string mainGroupCd = string.Empty;
            // The ComponentType picks the schedule or location group, and isSampleText picks the
            // sample variant of it.
            switch (WizardForm.ComponentType)
            {
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    if (isSampleText)
                    {
                        mainGroupCd = "MultipleLowerCampaignTargetSchduleEditSample";
                    }
                    else
                    {
                        mainGroupCd = "MultipleLowerCampaignTargetSchdule";
                    }
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    if (isSampleText)
                    {
                        mainGroupCd = "MultipleLowerCampaignTargetLocationEditSample";
                    }
                    else
                    {
                        mainGroupCd = "MultipleLowerCampaignTargetLocation";
                    }
                    break;
            }

            var attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(mainGroupCd).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();

            var removeValues = new List<string>();

            // 上位エンティティを指定しない場合は削除する値
            if (isSampleText)
            {
                removeValues.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exCampaignName"));
            }
            else
            {
                removeValues.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "CampaignName"));
            }

            // Only the campaign name column depends on the checkbox here. Campaign-level mode
            // plays no part for targeting.
            if (!this.ckbSpecifiyUpperEntity.Checked)
            {
                // 上位エンティティを指定しない場合
                foreach (var removeValue in removeValues)
                {
                    attrs.Remove(removeValue);
                }
            }
            return attrs;
        }

        /// <summary>
        /// フィード対象アドグループの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetPageFeedRelationHeader()
        {
            return GetPageFeedRelationHeader(false);
        }

        /// <summary>
        /// フィード対象アドグループの入力サンプルを返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetPageFeedRelationSampleText()
        {
            return GetPageFeedRelationHeader(true);
        }

        /// <summary>
        /// フィード対象アドグループの入力ヘッダ―を返す
        /// </summary>
        /// <param name="isSampleText">サンプル入力済みフォーマットにする場合はtrueを指定する</param>
        /// <returns></returns>
        private List<string> GetPageFeedRelationHeader(bool isSampleText)
        {
            string mainGroupCd = string.Empty;
            if (isSampleText)
            {
                mainGroupCd = "MultipleLowerPageFeedRelationSample";
            }
            else
            {
                mainGroupCd = "MultipleLowerPageFeedRelation";
            }
            // Follows the same two-set scheme as the retargeting relation header. The
            // ad-group-only set is larger: AdGroupName, userStatus, excluded and Bid, with their
            // "ex" counterparts in the sample.
            var attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(mainGroupCd).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();

            var removeValuesWhenUpperEntityNonSpecifiyUp = new List<string>();
            var removeValuesWhenUpperEntitySpecifiyUp = new List<string>();

            // 上位エンティティを指定しない場合は削除する値
            if (isSampleText)
            {
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exCampaignName"));
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exAdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exAdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exUserStatus"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exExcluded"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "exBid"));
            }
            else
            {
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "CampaignName"));
                removeValuesWhenUpperEntityNonSpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "AdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "AdGroupName"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "userStatus"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "excluded"));
                removeValuesWhenUpperEntitySpecifiyUp.Add(CodeMasterDisplayValue.core.GetDisplayValue(mainGroupCd, "Bid"));
            }

            // Net effect: checked at ad group level keeps every column. Checked in campaign-level
            // mode drops the four ad-group-only columns. Cleared at ad group level drops both name
            // columns. Cleared in campaign-level mode drops CampaignName plus the four
            // ad-group-only columns.
            if (this.ckbSpecifiyUpperEntity.Checked)
            {
                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ関連の項目を削除する
                    foreach (var removeValue in removeValuesWhenUpperEntitySpecifiyUp)
                    {
                        attrs.Remove(removeValue);
                    }
                }
            }
            else
            {
                // 上位エンティティを指定しない場合
                foreach (var removeValue in removeValuesWhenUpperEntityNonSpecifiyUp)
                {
                    attrs.Remove(removeValue);
                }

                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ関連の項目を削除する
                    foreach (var removeValue in removeValuesWhenUpperEntitySpecifiyUp)
                    {
                        attrs.Remove(removeValue);
                    }
                }
            }

            return attrs;
        }

        /// <summary>
        /// ラベルの入力ヘッダ―を返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetLabelHeader(bool isSampleText)
        {
            string mainGroupCd = string.Empty;
            if (isSampleText)
            {
                mainGroupCd = "MultipleLowerLabelEditSample";
            }
            else
            {
                mainGroupCd = "MultipleLowerLabelEditHead";
            }
            // Labels have no upper-entity or mode-dependent columns. The flag only chooses between
            // the header group and the sample group.
            return DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(mainGroupCd).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
        }

        /// <summary>
        /// 入力するメインテキストの入力例を返す処理
        /// </summary>
        /// <returns></returns>
        private List<string> GetMainTextExampleRow()
        {
            // Mirrors GetMainTextHeaderRow with isExample true, removing the "ex" counterpart of
            // each column the header drops. The sample row keeps the same column count and order
            // as the header row only as long as the paired code-master groups line up entry for
            // entry.
            var attrs = new List<string>();
            switch (WizardForm.ComponentType)
            {
                case ComponentType.Campaign:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerCampaignEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exBiddingStrategyType"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exBiddingStrategyName"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exPositiveGeoTargetType"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exNegativeGeoTargetType"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exAppStore"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exAppId"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exPageFeedIds"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exStandardBidCeiling"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exTargetCpa"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditSample", "exTargetRoas"));
                    break;
                case ComponentType.AdGroup:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerAdGroupEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditSample", "exCampaignName"));
                    }
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditSample", "exAutoBidding"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditSample", "exBiddingStrategyName"));
                    break;
                case ComponentType.KEYWORD:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerKeywordEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditSample", "exCampaignName"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditSample", "exAdGroupName"));
                    }
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditSample", "exCustomURL"));
                    break;
                case ComponentType.AD:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerAdGroupAdEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exCampaignName"));
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exAdGroupName"));
                    }
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exUrl"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exHeadline"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exDescription1"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exDescription2"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exDisplayUrl"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exPath1"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exPath2"));
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditSample", "exDevicePreferenceDisp"));
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemQuickLinkEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemQuickLinkEditSample", "exQuickLinkUrl"));
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemPhoneEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemCalloutTextEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    // Turns the stored '\n' into NewLine before splitting, so a structured snippet
                    // sample value can span several lines in the read-only box that SetDescription
                    // enlarges for this type.
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemStructuredSnippetEditSample").Replace("\n", Environment.NewLine).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    // クイックリンク リレーション
                    attrs = this.GetFeeditemRelationExample("MultipleLowerFeeditemRelationQuickLinkEditSample");
                    // 入力サンプルのみに必要な項目を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLinkEditSample", "exQuickLinkUrl"));
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    // 電話番号 リレーション
                    attrs = this.GetFeeditemRelationExample("MultipleLowerFeeditemRelationPhoneEditSample");
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    // コールアウト リレーション
                    attrs = this.GetFeeditemRelationExample("MultipleLowerFeeditemRelationCalloutTextEditSample");
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    // 構造化スニペット リレーション
                    attrs = this.GetFeeditemRelationExample("MultipleLowerFeeditemRelationStructuredSnippetEditSample");
                    break;
                case ComponentType.RETARGETING_LIST:
                    var lstRetargetingListSampleText = this.GetRetargetingListSampleText();
                    attrs = lstRetargetingListSampleText;
                    break;
                case ComponentType.RETARGETING_RELATION:
                    attrs = this.GetRetargetingListRelationSampleText();
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    attrs = this.GetCampaignTargetingSampleText();
                    break;
                case ComponentType.SHARED_CRITERION:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerSharedCriterionEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerCampaignSharedSetsEditSample").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (!this.ckbSpecifiyUpperEntity.Checked)
                    {
                        // 上位エンティティを指定しない場合は項目を削除する
                        attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignSharedSetsEditSample", "exCampaignName"));
                    }
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    attrs = this.GetPageFeedRelationSampleText();
                    break;
                case ComponentType.LABEL:
                    attrs = this.GetLabelHeader(true);
                    break;
            }
            return attrs;
        }

        /// <summary>
        /// Feeditemリレーションの入力データサンプルを返す
        /// </summary>
        /// <returns></returns>
        private List<string> GetFeeditemRelationExample(string codeMasterExampleName)
        {
            // Structured snippet relation reloads the same code-master group with the newline
            // conversion applied. The removals below still use the name the caller passed in.
            var attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(codeMasterExampleName).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
            if (WizardForm.ComponentType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
            {
                attrs = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerFeeditemRelationStructuredSnippetEditSample").Replace("\n", Environment.NewLine).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
            }
            // Same state table as GetFeeditemRelation, applied to the "ex" sample keys, so the
            // sample row loses the same columns as the header row.
            if (this.ckbSpecifiyUpperEntity.Checked)
            {
                // 上位エンティティを指定する場合
                if (WizardForm.campLvMode)
                {
                    // キャンペーン レベルで操作する場合、広告グループ名を削除する
                    attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterExampleName, "exAdGroupName"));
                }
            }
            else
            {
                // 上位エンティティを指定しない場合
                attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterExampleName, "exCampaignName"));
                attrs.Remove(CodeMasterDisplayValue.core.GetDisplayValue(codeMasterExampleName, "exAdGroupName"));
            }

            return attrs;
        }

        /// <summary>
        /// 入力必須項目(Feeditemリレーション用)
        /// </summary>
        /// <returns></returns>
        private string GetMustItemsTextForFeedItemRelation()
        {
            var text = string.Empty;

            // Picks between the campaign-level and the ad-group-level designer text by campLvMode.
            if (WizardForm.campLvMode)
            {
                text = this.txbQuickLinkRelCampaignMustItems.Text;
            }
            else
            {
                text = this.txbQuickLinkRelAdGroupMustItems.Text;
            }
            return text;
        }

        /// <summary>
        /// 入力必須項目(リターゲティングリスト リレーション用)
        /// </summary>
        /// <returns></returns>
        private string GetMustItemsTextForRetargetingListRelation()
        {
            var text = string.Empty;

            if (WizardForm.campLvMode)
            {
                text = this.txbRetargetingListRelCampaignMustItems.Text;
            }
            else
            {
                text = this.txbRetargetingListRelAdGroupMustItems.Text;
            }
            return text;
        }

        /// <summary>
        /// 「この内容で登録・更新」ラジオボタンのテキスト(Feeditemリレーションの作成のみ用)
        /// </summary>
        /// <returns></returns>
        private string GetCreateOnlyTextForFeedItemRelation(string codeId)
        {
            var settingObject = string.Empty;
            var settingKind = string.Empty;
            var text = string.Empty;
            // Chooses the campaign-level or ad-group-level template by mode. The template's
            // placeholder is then filled with the display value of the setting kind. Example:
            // codeId "telNo" fills in the display value stored under that key in the
            // SetOptionTitle group.
            if (WizardForm.campLvMode)
            {
                text = "rdbCreateOnlyCampaign";
            }
            else
            {
                text = "rdbCreateOnlyAdGroup";
            }
            settingObject = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationLabelText", text);
            settingKind = CodeMasterDisplayValue.core.GetDisplayValue("SetOptionTitle", codeId);
            return string.Format(settingObject, settingKind);
        }

        /// <summary>
        /// 「この内容で登録・更新」ラジオボタンのテキスト(キャンペーンターゲティング用)
        /// </summary>
        /// <returns></returns>
        private string GetCreateOnlyTextForCampaignTarget()
        {
            var text = string.Empty;
            var targetType = string.Empty;
            switch (this.WizardForm.ComponentType)
            {
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    targetType = CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.TargetType", 1);  // スケジュール
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    targetType = CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.TargetType", 0);  // 地域
                    break;
            }
            // Always uses the campaign-level template from the feed item relation group, whatever
            // campLvMode says. Only the target type text filled into it differs.
            text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationLabelText", "rdbCreateOnlyCampaign");
            return string.Format(text, targetType);
        }

        /// <summary>
        /// 入力必須項目(キャンペーンターゲティング用)
        /// </summary>
        /// <returns></returns>
        private string GetMustItemsTextForCampaignTargeting()
        {
            // Returns an empty string for any type other than the two targeting types. ShowContext
            // calls this only from the targeting branch.
            var text = string.Empty;
            switch (this.WizardForm.ComponentType)
            {
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    text = txbTargetDateTimeMustItems.Text;
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    text = txbTargetGeoMustItems.Text;
                    break;
            }
            return text;
        }

        /// <summary>
        /// 入力必須項目(フィード行対象 アドグループ用)
        /// </summary>
        /// <returns></returns>
        private string GetMustItemsTextForPageFeedRelation()
        {
            var text = string.Empty;

            // Like the retargeting relation helper, this picks the campaign-level or
            // ad-group-level designer text by campLvMode.
            if (WizardForm.campLvMode)
            {
                text = this.txbPageFeedRelCampaignMustItems.Text;
            }
            else
            {
                text = this.txbPageFeedRelAdGroupMustItems.Text;
            }
            return text;
        }

        /// <summary>
        ///  リターゲティングリストの入力ヘッダーを返す。
        /// </summary>
        /// <param name="mainGroupCd">入力ヘッダーの取得対象名</param>
        /// <param name="subGroupCd">入力ヘッダー（サブ）の取得対象名</param>
        /// <param name="targetListGroupMax">リターゲティングリスト個数</param>
        /// <returns></returns>
        public static List<string> GetRetargetingListHeader(string mainGroupCd, string subGroupCd, int targetListGroupMax)
        {
            // 入力ヘッダーを取得する
            List<string> Tmp1 = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValueListFromCodeMasterByGroupCd(mainGroupCd, "sortOrder");
            // リターゲティングリスト個数設定サブ項目
            List<string> Tmp2 = GetRetargetingListHeaderSub(subGroupCd, targetListGroupMax);
            // 結合
            Tmp1.AddRange(Tmp2);

            // The fixed main columns, in sortOrder, come first, followed by the repeated sub
            // columns. Example: main columns M1 and M2, sub columns "X{0}" and "Y{0}", and a
            // maximum of 2 give M1, M2, X1, Y1, X2, Y2.
            return Tmp1;
        }

        // リターゲティングリストの入力ヘッダーを返す。
        private static List<string> GetRetargetingListHeaderSub(string subGroupCd, int targetListGroupMax)
        {
            // リターゲティングリストのサブ項目を取得する
            List<string> Tmp1 = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValueListFromCodeMasterByGroupCd(subGroupCd, "sortOrder");
            List<string> Result = new List<string>();

            // Slots are numbered from 1 up to targetListGroupMax inclusive. A maximum of 0 or less
            // adds no sub columns, leaving only the main group.
            for (int i = 1; i <= targetListGroupMax; i++)
            {
                // リターゲティングリスト個数分の項目を作成する
                foreach (string Tmp2 in Tmp1)
                {
                    // The slot number replaces {0} in each sub column name. A name without a
                    // placeholder is copied unchanged for every slot, and a placeholder above {0}
                    // makes string.Format throw a FormatException.
                    string Tmp3 = string.Format(Tmp2, i.ToString());
                    Result.Add(Tmp3);
                }
            }
            return Result;
        }
    }
}
