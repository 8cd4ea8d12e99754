using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Common;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.UI;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Controls.Components.ConditionConstruction;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.SSForm.Report;
using CampaignEditor.Reform.Models;
using System.Windows.Forms;
using C1.Win.C1Command;
using CampaignEditor.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Data;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Main {
	/// <summary>
	/// SS03_1画面クラス
	/// </summary>
	public partial class SS03_1 : BaseForm {

        //条件反映用ユーザーコントロール
        private ConditionConstructionUserControl ConditionConstructionControl => (ConditionConstructionUserControl)(_conditionConstructionControl ?? (_conditionConstructionControl = ((System.Windows.Forms.Integration.ElementHost)NewShosaiKensaku).Child));

        // 詳細検索 (WPF) を呼ぶ文。WPF が読み込める所でだけ呼ぶ
        private void CreateConditionConstruction()
        {
            NewShosaiKensaku = new System.Windows.Forms.Integration.ElementHost { Child = new ConditionConstructionUserControl() };
            conditionConstructionUserControl1 = ((System.Windows.Forms.Integration.ElementHost)NewShosaiKensaku).Child;
        }
        private void SetConditionParameter(Action<SearchConditionDTO> search, Action<SearchConditionDTO> save, Action<string> delete) => ConditionConstructionControl.SetParameter(null, search, save, delete);
        private void SetSaveConditions(IEnumerable<SearchConditionDTO> conditions) => ConditionConstructionControl.SetSaveConditions(conditions);
        private void SetConditionOpenedEntityType(EntityType entityType) => ConditionConstructionControl.SetOpenedEntityType(entityType);
        private EntityType GetConditionOpenedEntityType() => ConditionConstructionControl.GetOpenedEntityType();
        private void AddConditionQuery(string conditionText) => ConditionConstructionControl.AddConditionQuery(conditionText);
        private SearchConditionDTO GetConditions() => ConditionConstructionControl.GetConditions();
        private void SetConditionEnabled(bool enabled) => ConditionConstructionControl.IsEnabled = enabled;

        private string CNST_DEFAULT_WORD = "デフォルト:";
        
        /// <summary>
        /// 最終詳細検索条件を行うデータクラス。各Gridの詳細条件はこのクラスのプロパティを参照して表示する
        /// </summary>
        public SearchConditionDTO scdSearch = SearchConditionDTO.CreateDefaultCondition();

        // 検索履歴リスト【検索履歴海リストを画面項目定義に移動したため軽減対策でリストも画面項目定義に移動した。】
        private Dictionary<long, string> _searchHistoryDic = new Dictionary<long, string>();

        // Enableフラグ（BaseFormの下にDataValidatorUserControlが表示されたままになるため)
        private bool _enableFlg= true;

        // 並列に走るタスクとの整合
        public object RefleshResultTaskLockObj = new object();

        // 画面とデータの仲介 (コンストラクタで受け取る)
        internal Mediator.CoreLogic core;
        // タブ上のグリッド一覧 (コンストラクタで作成)
        private UcBasicGrid[] grids;
        private object _conditionConstructionControl;
        // タブ切替時のフォーカスリセットを抑止する
        internal bool notFocusResetCancelFlg;
        // アカウントツリーの表示種別
        private AccountTreeDisplayType flgAccountTree;
        // 下部エリアの初期幅 (初回表示時に記録)
        private int? _initialErrorAreaWidth;
        private CampaignEditor.EntityType _currentEntityType;
        // ドッキングタブのレイアウト保存先
        private string _LAYOUT_PATH;
        private const int MAX_SEARCH_BOX = 100;
        // グリッドヘッダ右クリック位置
        private int xPosition;
        private int yPosition;
        // クリップボード貼り付け中
        internal bool IsGridPasteExecuting;
        // 画面の表示状態を保存する設定キー
        private const string CNST_MAINFORM_WINDOWSTATE = "MAINFORM_WINDOWSTATE";
        private const string CNST_MAINFORM_WIDTH = "MAINFORM_WIDTH";
        private const string CNST_MAINFORM_HEIGHT = "MAINFORM_HEIGHT";

        /// <summary>
        /// 画面コンストラクタ
        /// </summary>
        internal SS03_1(Mediator.CoreLogic core) {
            this.core = core;
            core.ShowSplash(this);

            InitializeComponent();

            //Reformモデル初期化　ウィンドウレベルのコンテキスト設定
            Editor.SetAccountTree(accountTree);
            Editor.SetFeedFolderTree(feedFolderTree);

            Icon = Properties.Resources.frmIcon;

            initTreeView();

            Mediator.CoreLogic.refreshValidResultDlgt = new DBAccess.Data.DBAccess.RefreshValidResultDlgt(RefreshValidResult);

            accountTree.RowColChange += accountTree_RowColChange;
            accountTree.CellChanged += accountTree_CellChanged;
            feedFolderTree.RowColChange += feedFolderTree_RowColChange;
            feedFolderTree.CellChanged += accountTree_CellChanged;
            BottomDockingTab.SelectedTabChanged += BottomDockingTab_SelectedTabChanged;
            grids = new UcBasicGrid[]
            {
                this.UcAdGroupTab_GridView
                , this.UcAdTab_GridView
                , this.UcCampaignTab_GridView
                , this.UcCriterionTab_GridView
                , this.UcNegativeTab_GridView
                , this.ucFeedItemLinkTab_GridView
                , this.ucFeedItemTelTab_GridView
                , this.ucFeedItemCalloutTextTab_GridView
                , this.ucQuickLinkTab_GridView
                , this.ucPhoneTab_GridView
                , this.ucCalloutTextTab_GridView
                , this.ucTargetDayOfWeekAndTimeZoneTab_GridView
                , this.ucTargetGeoTab_GridView
                , this.ucRetargetingRelationTab_GridView
                , this.ucRetargetingListTab_GridView
                , this.ucDynamicAdsTab_GridView
                , this.ucDynamicAdsListTab_GridView
                , this.ucBiddingStrategyTab_GridView
                , this.ucAccountSharedTab_GridView
                , this.ucSharedCriterionTab_GridView
                , this.ucCampaignSharedSetTab_GridView
                , this.ucRetargetingListSharedTab_GridView
                , this.ucStructuredSnippetTab_GridView
                , this.ucFeedItemStructuredSnippetTab_GridView
                , this.ucPageFeedTab_GridView
                , this.ucPageFeedRelation_GridView
                , this.ucLabelTab_GridView
            };

            // 管理対象と連動するように作りたいが・・・
            ShowMarginChange(this.tsCampaign_Replace, false);
            ShowMarginChange(this.tsAdGroup_Replace, false);
            ShowMarginChange(this.tsAd_Replace, false);
            ShowMarginChange(this.tsCriterion_Replace, false);
            ShowMarginChange(this.tsNegative_Replace, false);
            ShowMarginChange(this.tsAdOptionQuickLink_Replace, false);
            ShowMarginChange(this.tsAdOptionTelNo_Replace, false);
            ShowMarginChange(this.tsAdOptionCalloutText_Replace, false);
            ShowMarginChange(this.tsAdOptionStructuredSnippet_Replace, false);
            ShowMarginChange(this.tsAccountShared_Replace, false);
            ShowMarginChange(this.tsSharedCriterion_Replace, false);
            ShowMarginChange(this.tsMultipleLowerAdOptionRelQuickLink, false);
            ShowMarginChange(this.tsMultipleLowerAdOptionRelPhone, false);
            ShowMarginChange(this.tsMultipleLowerAdOptionRelCalloutText, false);
            ShowMarginChange(this.tsMultipleLowerAdOptionRelStructuredSnippet, false);
            ShowMarginChange(this.tsAdOptionRelQuickLink_Add, false);
            ShowMarginChange(this.tsAdOptionRelPhone_Add, false);
            ShowMarginChange(this.tsAdOptionQuickLink_Add, false);
            ShowMarginChange(this.tsAdOptionPhone_Add, false);
            ShowMarginChange(this.tsAdOptionCalloutText_Add, false);
            ShowMarginChange(this.tsAdOptionRelCalloutText_Add, false);
            ShowMarginChange(this.tsAdOptionStructuredSnippet_Add, false);
            ShowMarginChange(this.tsAdOptionRelStructuredSnippet_Add, false);
            ShowMarginChange(this.tsLabel_Replace, false);

            //SS-キャンペーン広告文置き換え＋スケジュール調整対応
            ShowMarginChange(this.tsCampaignEntry, false);
            ShowMarginChange(this.tsAdEntry, false);
            ShowMarginChange(this.tsNegativeEntry, false);

            RegistEventSubscribers();

            //画面初期化
            core.LoadSettingInformations();
            core.SelectedEntityChanged(ComponentType.CAMPAIGN); // the detail search starts on the campaign tab the form opens with

            // 詳細検索
            if (UIConstants.WpfLoads) SetConditionParameter(dto =>
            {
                this.MainGridReShow();
            }
            , dto =>
            {
                long searchId = core.saveSearchHistory(dto);

                //履歴キーと検索条件を紐づける。
                if(!_searchHistoryDic.ContainsKey(searchId)) {
                    _searchHistoryDic.Add(searchId, dto.SearchConditionName);
                }
            }
            , name => 
            {
                if(_searchHistoryDic.ContainsValue(name)) {
                    var removeKeyValue = _searchHistoryDic.First(x => x.Value == name);
                    long searchId = removeKeyValue.Key;
                    core.DeleteSearchHistory(searchId);
                    _searchHistoryDic.Remove(searchId);
                }
            });
            NewShosaiKensaku.Refresh();

#if REFORM
            BulkEditModelGroup.Initialize(ucBtmEntitySetting.DataModel, ucBtmEntitySetting.DataLogic);
#endif
        }

        // 管理対象と連動するように作りたいが・・・
        private void ShowMarginChange(ToolStripDropDownButton tsd, bool Enabled) {
            ((ToolStripDropDownMenu)tsd.DropDown).ShowImageMargin = Enabled;
            ((ToolStripDropDownMenu)tsd.DropDown).ShowCheckMargin = Enabled;
        }

        private void Grid_DataChanged(object sender, EventArgs e) {
            UpdateBottomPanel();
            SetSelectCount();
        }

        private void accountTree_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            SetCurrentAccountId();
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void SS03_1_Load(object sender, EventArgs e) {
            Log.Debug("画面ロード START");

            DBAccess.Data.DBAccess.Validated += Grid_DataChanged;
            foreach (var grid in grids) {
                grid.AfterSort += Grid_DataChanged;
                grid.AfterFilter += Grid_DataChanged;
                grid.AfterGridEdit += Grid_AfterGridEdit;
                (grid.FlexGrid.DataSource as BindingSource).ListChanged += Grid_DataChanged;
            }

            // LAYOUTファイルパスの初期化
            _LAYOUT_PATH = System.IO.Path.Combine(CampaignEditor.DBAccess.Common.Tools.APPDATA_SS_DIR, "_layout");
            C1.Win.C1Command.C1DockingTab.SaveLayout(this, _LAYOUT_PATH);

            //メニュー上、使用する言語にチェックを付ける
            if (this.core.appCultureInfo.Name == "ja-JP") {

                menuJapanese.Checked = true;
                menuEnglish.Checked = false;
            } else {
                menuJapanese.Checked = false;
                menuEnglish.Checked = true;
            }

            //プレゼン大判キャンペーン対応用///////////////////////////////////////////////////////////　メニューに詳細検索とＤＢの場所を表示するモードにする。
            core.SetLargeAct();
            core.SetBizTool();


            MakeContextMenu();


            //この部分だけがレイアウトに係る部分
            var color = ColorFactory.ConvertColor("#FD9966");
            this.NamePanel.BackColor = Color.FromArgb(color.R, color.G, color.B);

            //左
            tslBizID.Text = core.BizID;

            //フォームの表示位置/////////////////////////////////////
            var appSettingDB = new DBConnectForApplicationSetting();
            int intWindowsState = 0;
            var setValue = "";
            var ss = new Size(0, 0);

            //ウィンドウの状態　01/27
            setValue = appSettingDB.GetSettingInformation(CNST_MAINFORM_WINDOWSTATE);
            if (setValue != string.Empty && int.TryParse(setValue, out intWindowsState))
                if (intWindowsState == (int)FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Maximized;
            if (intWindowsState == (int)FormWindowState.Normal) {
                setValue = appSettingDB.GetSettingInformation(CNST_MAINFORM_WIDTH);
                if (setValue != string.Empty && int.TryParse(setValue, out intWindowsState) && intWindowsState > 0)
                    ss.Width = intWindowsState;

                setValue = appSettingDB.GetSettingInformation(CNST_MAINFORM_HEIGHT);
                if (setValue != string.Empty && int.TryParse(setValue, out intWindowsState) && intWindowsState > 0)
                    ss.Height = intWindowsState;
                if (!ss.IsEmpty)
                    this.Size = ss;
            }

            //検索条件名で検索条件名の情報を取得します
            var searchDic = core.GetAllSearchConditionDTO();
            if (searchDic != null) {
                _searchHistoryDic = searchDic.ToDictionary(x => x.Key, x => x.Value.SearchConditionName);
                if (UIConstants.WpfLoads) SetSaveConditions(searchDic.Values.Select(x => x));
            }
            if (core.searchWaringMsg == string.Empty) {
                core.searchWaringMsg = "W_" + DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0143");
            }
            Log.Debug("画面ロード END");
            Log.Info("画面表示");
            this.reportForm = new ReportsDownLoad(core);
            this.components.Add(this.reportForm);
        }



        private void Grid_AfterGridEdit(object sender, EventArgs e) {
            if (this.notFocusResetCancelFlg == true)
                return;

            UpdateBottomPanel();
        }

        /// <summary>
        /// タブ選択変更
        /// </summary>
        private void BottomDockingTab_SelectedTabChanged(object sender, EventArgs e) {
            if (BottomDockingTab.SelectedTab == tabErrorInformation) {
                RefreshValidResult(true, true);
            }
        }



    private void Grid_UcBasicGridSelChangeForLongPress(object sender, EventArgs e) {
            SetSelectCount();
            UpdateBottomPanel();
        }

        /// <summary>
        /// タブ変更
        /// </summary>
        private void MainDockingTab_SelectedIndexChanged(object sender, EventArgs e) {

            Log.Debug("グリッドユーザーコントロールタブ切り替え START");
            try {
                this.SuspendLayout();

                DeleteSelEvent();

                // フォルダツリー展開操作抑制処理の実施
                accountTree.BeforeCollapse -= this.core.cfgTreeView_BeforeCollapse;
                feedFolderTree.BeforeCollapse -= this.core.feedFolderTreeView_BeforeCollapse;

                // タブ切り替え時の処理を定義。メニュー、グリッドの表示/非表示　状態切り替えを行う
                TabSelectedChanged(true, true);
                SetSelectCount();

                AddSelEvent();
            }
            finally {
                this.ResumeLayout();
                accountTree.BeforeCollapse += this.core.cfgTreeView_BeforeCollapse;
                feedFolderTree.BeforeCollapse += this.core.feedFolderTreeView_BeforeCollapse;
            }
            this.core.CloseWaitingForm();
            Log.Debug("グリッドユーザーコントロールタブ切り替え END");
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        private void SS03_1_FormClosing(object sender, FormClosingEventArgs e) {
            Log.Debug("ボタン「閉じる」押下 START");
            try {
                //終了判定を行う（グリッドの編集内容をDBに保存するかどうか）
                notFocusResetCancelFlg = true;

                // レポートダウンロードタスクが稼働中ならば画面クローズ前に終了確認を行う。
                if (reportForm != null && !reportForm.IsDisposed && reportForm.onProgressControl) {
                    if (core.Message("Message", "Q0015", this, MessageBoxButtons.YesNo) == DialogResult.No) {// 確認安全の為DialogResultを使用
                        // 処理を取り消し
                        e.Cancel = true;
                        return;
                    }
                }

                core.UpdateGridDisplayStyles();

                var appSettingDB = new DBConnectForApplicationSetting();
                appSettingDB.UpdateSettingInformation(((int)this.WindowState).ToString(), CNST_MAINFORM_WINDOWSTATE);
                appSettingDB.UpdateSettingInformation(this.Size.Width.ToString(), CNST_MAINFORM_WIDTH);
                appSettingDB.UpdateSettingInformation(this.Size.Height.ToString(), CNST_MAINFORM_HEIGHT);
                DeleteSelEvent();
                ApplicationService.EditService.SetEditAreaHeight(this.dockingTabForEdit.GetEditAreaHeight());

                //メインアプリ終了時にキュー処理を終了。

                DBAccess.Data.DBAccess.validBundlingQueue.Flush(true);
                DBAccess.Data.DBAccess.validateTaskQueue.Stop();

            }
            catch (Exception ex) {
                Log.Error("終了処理でException発生", ex);
            }
            finally {

                Log.Debug("ボタン「閉じる」押下 END");
            }


        }

        /// <summary>
        /// 終了ボタン選択
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「終了」選択 START");
            Close();
            Log.Debug("メニュー「終了」選択 END");
        }

        /// <summary>
        /// コピー
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「コピー」選択 START");
            this.GridCopy();
            Log.Debug("メニュー「コピー」選択 END");
        }

        /// <summary>
        /// 貼り付け
        /// </summary>
        private void menuPaste_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「貼り付け」選択 START");
            this.GridPaste();
            Log.Debug("メニュー「貼り付け」選択 END");
        }

        /// <summary>
        /// 全選択
        /// </summary>
        private void menuSelectAll_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「全選択」選択 START");
            this.SelectAllCel();
            Log.Debug("メニュー「全選択」選択 END");
        }

        private void menuUndo_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「元に戻す」選択 START");

            this.GridUndo();

            Log.Debug("メニュー「元に戻す」選択 END");
        }

        private void menuRedo_Click(object sender, EventArgs e) {
            Log.Debug("メニュー「やり直し」選択 START");

            this.GridRedo();

            Log.Debug("メニュー「やり直し」選択 END");
        }

    }
}
