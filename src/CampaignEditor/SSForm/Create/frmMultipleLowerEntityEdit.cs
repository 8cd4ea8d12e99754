using System;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.UserControl.Create;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// 一括入力ダイアログ。入力画面 (UcMultipleLowerEntityEdit) を載せ、登録ボタンで貼り付けテキストを
    /// 一時DB経由でアカウントDBへ取り込む (TempDBMaker)。
    /// 呼出し元 (SS03_1) は IsFinished で終了を、FlgShowAgain で続けて入力するかを見る。
    /// </summary>
    public partial class frmMultipleLowerEntityEdit : BaseForm
    {
        /// <summary>
        /// リターゲティングリストの一括入力で1行に指定できるリストの個数 (入力見出しの繰返し数。値はコードに現れないため推定)
        /// </summary>
        internal readonly int TARGET_LIST_GROUP_MAX = 5;

        internal CoreLogic Core { get; private set; }

        /// <summary>呼出し時に選択されていたツリーのノード</summary>
        internal GridTreeItemDto SelectedAccountNode { get; private set; }

        /// <summary>一括入力の対象</summary>
        internal ComponentType ComponentType { get; private set; }

        /// <summary>キャンペーン配下一括入力画面として扱う</summary>
        internal bool campLvMode;

        /// <summary>呼出し元主画面のダイアログの種類</summary>
        internal TargetListType targetListType;

        /// <summary>登録を終えて閉じた</summary>
        internal bool IsFinished { get; private set; }

        /// <summary>続けて入力する</summary>
        internal bool FlgShowAgain { get; private set; }

        public frmMultipleLowerEntityEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ダイアログの内容を用意する
        /// </summary>
        internal void InitializeContext(CoreLogic core, GridTreeItemDto current, ComponentType componentType, bool campLvMode, TargetListType targetListType)
        {
            this.Core = core;
            this.SelectedAccountNode = current;
            this.ComponentType = componentType;
            this.campLvMode = campLvMode;
            this.targetListType = targetListType;

            this.ucEdit.WizardForm = this;
        }

        /// <summary>
        /// 入力画面の内容は表示時に作る (上位エンティティのツリーは自身の Load で読んだキャンペーンから作られる)
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ucEdit.ShowContext(false, this.campLvMode);
        }

        #region タイトル

        internal string GetUcTitleForFeedItemRelation(string key)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", key);
        }

        internal string GetUcTitleForRetargetingList(string step)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForRetargetingList");
        }

        internal string GetUcTitleForRetargetingListRelation(string step)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForRetargetingList");
        }

        internal string GetUcTitleForCampaignTargeting(string step)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "CampaignTitle");
        }

        internal string GetSpecifiyUpperTitleForCampaignTargeting()
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForCampaign");
        }

        internal string GetUcTitleForPageFeedRelation(string step)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "SpecifiyTitleForPageFeedRelation");
        }

        internal string GetUcTitleForLabel(string step)
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Label");
        }

        #endregion

        /// <summary>
        /// 入力テキストを対象の種類ごとの解析クラスで行と列に分ける
        /// </summary>
        private TextAnalyzerBase CreateAnalyzer(string text, bool useTextUpperEntity)
        {
            switch (this.ComponentType)
            {
                case ComponentType.CAMPAIGN:
                    return new TextAnalyzerForCampaign(text, useTextUpperEntity);
                case ComponentType.AD_GROUP:
                    return new TextAnalyzerForAdGroup(text, useTextUpperEntity);
                case ComponentType.KEYWORD:
                    return new TextAnalyzerForKeyword(text, useTextUpperEntity);
                case ComponentType.AD:
                    return new TextAnalyzerForAd(text, useTextUpperEntity);
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    return new TextAnalyzerForNegativeKeyword(text, useTextUpperEntity);
                case ComponentType.LABEL:
                    return new TextAnalyzerForLabel(text, useTextUpperEntity);
                case ComponentType.SHARED_CRITERION:
                    return new TextAnalyzerForSharedCriterion(text, useTextUpperEntity);
                case ComponentType.CAMPAIGN_SHARED_SET:
                    return new TextAnalyzerForCampaignSharedSet(text, useTextUpperEntity);
                case ComponentType.RETARGETING_LIST:
                case ComponentType.CAMPAIGN_RETARGETING_RELATION:
                case ComponentType.AD_GROUP_RETARGETING_RELATION:
                    return new TextAnalyzerForRetargetingList(text, useTextUpperEntity, this.targetListType, TARGET_LIST_GROUP_MAX);
                case ComponentType.PAGE_FEED_RELATION:
                case ComponentType.CAMPAIGN_PAGE_FEED_RELATION:
                case ComponentType.AD_GROUP_PAGE_FEED_RELATION:
                    return new TextAnalyzerForPageFeedRelation(text, useTextUpperEntity, this.campLvMode);
                default:
                    return new TextAnalyzerForFeeditem(text, useTextUpperEntity, this.ComponentType, this.campLvMode);
            }
        }

        /// <summary>
        /// 登録ボタン: 入力テキストを取り込み、続けて入力するかを尋ねて閉じる
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            bool useTextUpperEntity = this.ucEdit.GetUseTextUpperEntityChecked();
            var analyzer = this.CreateAnalyzer(this.ucEdit.GetUserTextData(), useTextUpperEntity);

            Cursor.Current = Cursors.WaitCursor;
            MultipleCreateCommon.MultipleLowerEntityConfirmCommon confirm;
            try
            {
                confirm = Register(this.SelectedAccountNode.AccountId, this.ComponentType, this.ucEdit.GetCreateOnlyChecked(), useTextUpperEntity,
                    useTextUpperEntity ? new System.Collections.Generic.List<UpperTreeNode>() : this.ucEdit.GetSelectedUpperEntity(),
                    analyzer, this.campLvMode, this.targetListType, TARGET_LIST_GROUP_MAX);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // 取り込んだ件数と取り込めなかった行 (形式チェックで外れた行) の件数を示す (コードマスタの文言は推定)
            MessageBox.Show(this, string.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0051"), confirm.InsCnt, confirm.UpdCnt, confirm.UpdErrCnt), this.Text);

            this.IsFinished = true;
            // 「入力を終了しますか？」で「いいえ」なら続けて入力する
            this.FlgShowAgain = MessageBox.Show(this, CodeMasterDisplayValue.core.GetDisplayValue("Message", "Q0019"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// 入力テキストを一時DBに取り込み (TempDBMaker)、その結果をアカウントDBへ反映する (完了処理 Step4/5)。戻り値は確認画面の件数
        /// </summary>
        internal static MultipleCreateCommon.MultipleLowerEntityConfirmCommon Register(long accountId, ComponentType componentType, bool createOnly, bool useTextUpperEntity,
            System.Collections.Generic.List<UpperTreeNode> selectedNodeList, TextAnalyzerBase analyzer, bool campLvMode, TargetListType targetListType, int targetListGroupMax)
        {
            // 1行目が見出し行 (見出し行を追加) なら列はその見出しで対応付け、データの行からは外す
            var headerList = analyzer.STD_HEADER_LIST;
            if (analyzer.RowList.Count > 0 && analyzer.RowList[0].Any(v => v != "") && analyzer.RowList[0].All(v => v == "" || headerList.Contains(v)))
            {
                headerList = analyzer.RowList[0].ToList();
                analyzer.RowList.RemoveAt(0);
            }
            var maker = new TempDBMaker();
            maker.Execute(accountId, componentType, createOnly, useTextUpperEntity, selectedNodeList,
                headerList, analyzer, campLvMode, targetListType, targetListGroupMax);
            using (var conn = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(maker.TempDbPath, System.Data.SQLite.SQLiteJournalModeEnum.Wal, System.Data.SQLite.SynchronizationModes.Off))
            {
                conn.Open();
                TempDBMaker.AttachAccountDB(conn, accountId);
                var confirm = new MultipleCreateCommon.MultipleLowerEntityConfirmCommon(componentType, analyzer.RowList.Count, useTextUpperEntity);
                confirm.SetCount(conn);
                // 完了処理は一時DBを作ったビルダー (キャンペーン単位・リストタイプの設定を持つ) で行う
                using (var cmd = maker.SqlBuilder.CreateVariousCommandForStep4(conn, accountId, headerList))
                {
                    cmd.ExecuteNonQuery();
                }
                using (var cmd = maker.SqlBuilder.CreateVariousCommandForStep5(conn, accountId, headerList))
                {
                    cmd?.ExecuteNonQuery();
                }
                // 入稿 (SS08_1) は CommonDB の AccountEntitiesStatus を見るので、ダウンロード・アップロード後と同じく集計し直す
                new CampaignEditor.DBAccess.Data.DBAccess().ReConstructionTreeStatus(accountId);
                return confirm;
            }
        }

        /// <summary>
        /// プレビューボタン: 解析した行数を示す
        /// </summary>
        private void btnShowPreview_Click(object sender, EventArgs e)
        {
            var analyzer = this.CreateAnalyzer(this.ucEdit.GetUserTextData(), this.ucEdit.GetUseTextUpperEntityChecked());
            MessageBox.Show(this, string.Format(CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "InputRowCount"), analyzer.RowList.Count), this.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
