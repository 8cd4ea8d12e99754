using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Data;
using C1.Win.C1FlexGrid;
using CampaignEditor.UserControl.Basic;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

namespace CampaignEditor.UserControl
{
    public class UcAdTab_GridView : UcBasicGrid
    {
        #region メンバデフォルト値

        internal int AdSelChangeEvantControlFlg;

        #endregion

        #region フィールド

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource adGroupAdEntitiesBindingSource;

        internal C1.Win.C1FlexGrid.C1FlexGrid gridAd;

        private object LastSetUnboundValue = null;
        private object LastSetUnboundValueForCombo = null;
        #endregion

        /// <summary>
        /// デザイナ コンポーネント
        /// </summary>
        public UcAdTab_GridView()
        {
            InitializeComponent();
            this.editableColumnNames = new String[] { "userStatus", "adName", "labelNames" };

            this.editableColumnNamesWithinNewRow = new String[]{
                "userStatus", "adName", "campaignName", "adGroupName", "type", "headline", "headline1", "headline2", "description1", "description2", "description", "devicePreferenceDisp", "displayUrl", "path1", "path2",
                "url", "advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters", "labelNames"
            };
            
            this.gridName = "AdGroupAdEntities";

            gridAd.SetupEditor += new RowColEventHandler(this.gridAd_SetupEditor);
            gridAd.RowColChange += gridAd_RowColChange;
            gridAd.ChangeEdit += new EventHandler(this.gridAd_ChangeEdit);
            gridAd.BeforeMouseDown += gridAd_BeforeMouseDown;
            this.gridAd.GetUnboundValue += gridAd_GetUnboundValue; //NL情報
            this.gridAd.SetUnboundValue += gridAd_SetUnboundValue; //NL情報
            gridAd.ScrollOptions = ScrollFlags.AlwaysVisible; //「ボタンを持つ列」にスクロールイベントが入る不具合の対策

            this.gridAd.CellButtonClick += new RowColEventHandler(this.gridAdCellButton_Click);

            //Append the New Row
            (this.gridAd.DataSource as BindingSource).AllowNew = true;
            (this.gridAd.DataSource as BindingSource).AddingNew += new AddingNewEventHandler(UcAdTab_GridView_AddingNew);
        }

        void UcAdTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = -1L;
        }

        #region ソート
        /// <summary>
        /// タイトル列がクリックされた場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridAd_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var hi = FlexGrid.HitTest(e.X, e.Y);

            //ボタン押下処理
            if (hi.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
            {
                FlexGrid.Select(hi.Row, hi.Column, false);
                if (this.SetValueOnGridButtonClick("adId", hi.Row, hi.Column))
                {
                    //カスタムパラメータボタン押下した場合は、デフォルトの処理をしない
                    e.Cancel = true;
                }
                return;
            }
            if (hi.Row == 0
             && hi.Column >= 1
             && e.Button == MouseButtons.Left)
            {
                if (hi.Type == HitTestTypeEnum.ColumnResize) return;

                if (hi.Type == HitTestTypeEnum.FilterIcon)
                {
                    e.Cancel = true;
                    txtLostFocus.Focus();
                    FlexGrid.Focus();
                    string colName = this.FlexGrid.Cols[hi.Column].Name;
                    FilterForm filter = null;
                    if (this.dicFilterForm.ContainsKey(colName))
                    {
                        //該当があって、固定条件付与中フィルターがついたままうまく開いていない場合は、その情報を引っ張る。
                        var tmpFiter = dicFilterForm[colName];
                        if (tmpFiter.FixedValue != null)
                        {
                            filter = tmpFiter;
                            filter.Setup(filter.FixedValue);
                        }
                        else
                        {
                            dicFilterForm.Remove(colName);
                        }
                    }

                    if (filter == null)
                    {
                        filter = new FilterForm(colName);
                        filter.Deactivate += new EventHandler(filter_Deactivate);
                        filter.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                        filter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);

                        filter.SetupByColName(colName);
                        this.dicFilterForm.Add(colName, filter);
                    }

                    var styleRect = this.RectangleToScreen(FlexGrid.GetCellRect(hi.Row, hi.Column));
                    filter.Top = styleRect.Y + ((C1FlexGrid)sender).Rows[hi.Row].HeightDisplay;
                    filter.Left = styleRect.X - filter.Width + this.FlexGrid.Cols[hi.Column].Width + 2;
                    filter.Show(this);
                    filter.Activate();

                    return;
                }
            }
        }

        /// <summary>
        /// ドロップダウンに表示する選択リスト作成処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName;

            var adGroupAdCacheList = new CampaignEditor.DBAccess.Cache.AdGroupAdCacheList(core.GetAccountId());
            adGroupAdCacheList.SearchCondition = core.searchCondition;

            var criList = this.dicFilterForm.Values
                .Where(form => { return form.ColName != colName && form.FixedValue != null; })
                .Select(form => { return form.MakeCriterion(); }).ToList();

            //固定条件を付与
            adGroupAdCacheList.GridFilter.AddRange(criList);

            //重複除去
            //「--未入力--」かの判定のため改行文字を消さない
            var values = adGroupAdCacheList.Deduplication(colName, 500) as List<string>;

            var dataList = values.Where(r => { return r != null && !string.IsNullOrEmpty(r); }).ToList();
            bool includeNull = (values.Where(r => { return string.IsNullOrEmpty(r); }).Count() > 0);

            //取得結果が500件を超えた場合は、フィルターフォームの表示で件数調整する
            (sender as FilterForm).SetSelectFilter(dataList, includeNull, (values.Count > 500));
        }

        /// <summary>
        /// フィルタフォームが閉じられる時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing)
                return;

            e.Cancel = true;
            (sender as Form).Hide();

            var filter = sender as FilterForm;

            var paar = this.dicFilterForm.Where(kv => { return kv.Value == filter; }).FirstOrDefault();
            if (paar.Key != null && filter.FixedValue == null)
            {
                //キャッシュに登録したドロップダウンが選択終わったら、固定キャッシュ以外はキーを抹消する
                this.dicFilterForm.Remove(paar.Key);
            }


            this.FlexGrid.ApplyFilters();

            this.ExecuteGridFilter(core.adGroupAdCacheList, filter);
        }

        void filter_Deactivate(object sender, EventArgs e)
        {
            this.ParentForm.Activate();
            (sender as Form).Hide();
            this.ParentForm.Activate();
        }

        /// <summary>
        /// フィルターを全て解除
        /// </summary>
        public override void ClearGridFilter()
        {
            if (this.dicFilterForm != null)
                this.dicFilterForm.Clear();

            if (core.adGroupAdCacheList != null)
            {
                core.adGroupAdCacheList.GridFilter.Clear();
                core.adGroupAdCacheList.Filter.Clear();
                this.ExecuteGridFilter(core.adGroupAdCacheList, null);
            }
        }
        #endregion

        #region キャッシュからの値の取得、セット
        private void gridAd_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = this.GetValueFromCache(e.Row, e.Col);
        }
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            var fixrowIdx = rowIdx - this.gridAd.Rows.Fixed;
            if (fixrowIdx > -1)
            {
                return core.adGroupAdCacheList.Get(fixrowIdx);
            }
            return null;
        }

        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            var fixrowIdx = rowIdx - this.gridAd.Rows.Fixed;
            var fixcolIdx = colIdx - this.gridAd.Cols.Fixed;

            if (fixrowIdx > -1 && fixcolIdx > -1)
            {
                var colName = this.gridAd.Cols[colIdx].Name;
                var idList = adGroupAdEntitiesBindingSource.DataSource as IList<long>;

                if (idList == null || idList.Count <= fixrowIdx || (fixrowIdx == idList.Count - 1 && idList[fixrowIdx] == -1L))
                {
                    return "";
                }
                //見た目に合わせて改行区切りで表示する
                if (colName == "disapprovalReasonCodes")
                {
                    var val = Convert.ToString(core.adGroupAdCacheList[fixrowIdx][colName])
                        .Split('|').Where(s => { return !string.IsNullOrEmpty(s); });
                    return String.Join(",", val);
                }
                // ダウンロード日時・反映日時（文字列 yyyy/MM/dd HH:mm:ss）は言語の日付形式で表示
                else if ((colName == "dlDate" || colName == "reflectedDate") && DateTime.TryParseExact(Convert.ToString(core.adGroupAdCacheList[fixrowIdx][colName]), "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime date))
                {
                    return date.ToString("G");
                }
                else
                {
                    return core.adGroupAdCacheList[fixrowIdx][colName];
                }
            }
            return "";
        }

        private void gridAd_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            var fixrowIdx = e.Row - this.gridAd.Rows.Fixed;
            var fixcolIdx = e.Col - this.gridAd.Cols.Fixed;

            if (fixrowIdx <= -1 || fixcolIdx <= -1) return;

            var colName = this.gridAd.Cols[fixcolIdx + 1].Name;
            var id = core.adGroupAdCacheList.IdList[fixrowIdx];

            var val = e.Value;

            if (string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                if (colName == "userStatus" || colName == "type")
                    return; // 更新不要
            }

            if (colName == "campaignName" || colName == "adGroupName")
            { //コンボボックス選択は空白スペースのENTER押下でもイベントが発生してしまうので、
                //DBからの取得時かスペースを空白に置き換える
                if (Convert.ToString(LastSetUnboundValueForCombo) == "" || Convert.ToInt64(LastSetUnboundValueForCombo) == 0)
                {
                    val = "";
                }
            }

            if (id != -1)
                core.adGroupAdCacheList.Get(fixrowIdx)[colName] = string.IsNullOrEmpty(Convert.ToString(val)) ? DBNull.Value : val;

            //保持
            if (colName == "campaignId" || colName == "adGroupId")
            {
                LastSetUnboundValueForCombo = val;
            }
            else
            {
                LastSetUnboundValue = val;
            }
        }
        #endregion

        #region rowcolchange用
        protected void gridAd_RowColChange(object sender, EventArgs e)
        {
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 && this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }
        }
        #endregion

        #region 編集、セル終了イベント

        /// <summary>
        /// 編集開始
        /// </summary>
        /// <param name="flexGrid"></param>
        /// <param name="e"></param>
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            //Insertedデータは、セル編集開始ができないようにするんやで！！
            if (e.Row == 0 || this.FlexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }

            if (Convert.ToString(this.FlexGrid[e.Row, "shape"]).Equals(((int)OutputingStatus.Outputting).ToString()))
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToString(this.FlexGrid[e.Row, "higherEntityDeleteStatus"]).Equals(((int)HigherEntityDeleteStatus.Deleted).ToString())
                || Convert.ToString(this.FlexGrid[e.Row, "higherEntityDeleteStatus"]).ToString().Equals(((int)HigherEntityDeleteStatus.Removed).ToString()))
            {
                e.Cancel = true;
                return;
            }
            CampaignEditor.Common.Logger.Log.Debug("「広告」の編集開始");
            //今の値を取得して、NL情報のために必要なものを更新してクリアする。
            var adId = long.MinValue;
            if (!Convert.ToString(this.FlexGrid[e.Row, "adId"]).Equals(string.Empty))
            {
                adId = (long)flexGrid[e.Row, "adId"];
            }

            string fieldName = flexGrid.Cols[e.Col].Name;

            e.Cancel = !this.IsColumnEditable(adId, fieldName);
            if (e.Cancel) return;

            if (e.Col == this.FlexGrid.Cols["userStatus"].Index
                && Convert.ToString(this.FlexGrid[e.Row, "adId"]).ToString().Equals(string.Empty))
            {
                flexGrid.SetData(e.Row, e.Col, string.Empty);
            }

            this.CaptureGridBeforeValue(e);
            LastSetUnboundValue = "";
            LastSetUnboundValueForCombo = "";
        }

        /// <summary>
        /// セル編集が終了した時
        /// </summary>
        /// <param name="flexGrid"></param>
        /// <param name="e"></param>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("「広告」の編集終了＆DB 更新");
            //Modifiedのセルを緑にする
            this.FlexGrid.BeginUpdate();
            try
            {
                var rowIdx = e.Row - this.gridAd.Rows.Fixed;
                var colIdx = e.Col - this.gridAd.Cols.Fixed;

                var isNewRow = core.adGroupAdCacheList.IdList[rowIdx] == -1;

                if (isNewRow && string.IsNullOrEmpty(Convert.ToString(this.LastSetUnboundValue)))
                {
                    // 入力無し
                    this.CancelInsert(flexGrid, rowIdx);
                    return;
                }

                // 更新有無判定追加
                if (!isNewRow)
                {
                    if (!flexGrid.IsCellCheckBox(e.Row, e.Col)
                        && Convert.ToString(this.BeforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                    {
                        this.LastSetUnboundValue = null;
                        this.LastSetUnboundValueForCombo = null;
                        return;
                    }
                }
                #region 編集データの更新処理

                try
                {
                    CampaignEditor.DBAccess.DTO.ValidTaskParamDTO validParam = new CampaignEditor.DBAccess.DTO.ValidTaskParamDTO();
                    validParam.finishedDelegate = new CampaignEditor.DBAccess.DTO.ValidFinishedDelegate(OnValidFinished);
                    validParam.ucControl = this;

                    validParam.colName.Add(flexGrid.Cols[e.Col].Name);
                    validParam.idListIdx.Add(e.Row - this.gridAd.Rows.Fixed);

                    //labelは、新しいデータ挿入時に、sddの掛け算が発生して行が追加されないんです。
                    if (!ValidateEditValue(e.Row,e.Col))
                    {
                        //キャンセルやで
                        if (string.IsNullOrWhiteSpace(Convert.ToString(this.gridAd[e.Row, "adId"])))
                        {
                            this.CancelInsert(this.gridAd, rowIdx);
                        }
                        else
                        {
                            this.gridAd.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
                        }
                        return;
                    }

                    // 更新・追加
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(flexGrid[e.Row, "adId"])))
                    {

                        var dr = this.GetDataRowFromCache(e.Row);

                        if (e.Col == this.FlexGrid.Cols["campaignName"].Index)
                        {
                            dr["adGroupName"] = DBNull.Value;
                        }

                        core.AdEdited(dr,
                            core.GetAccountId(), validParam);

                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];

                        if(core.dicPasteErrBitsForTab.Count > 0)
                        {
                            // 編集データにコピー＆ペーストした値はエラー
                            core.dicPasteErrBitsForTab.Clear();
                        }
                    }
                    else
                    {
                        //insert
                        var newRow = new CampaignEditor.DBAccess.GridDataSet().AdGroupAdEntities.NewRow();
                        newRow[flexGrid.Cols[e.Col].Name] = this.LastSetUnboundValue;

                        if (e.Col == this.FlexGrid.Cols["campaignName"].Index)
                        {
                            newRow["campaignId"] = this.LastSetUnboundValueForCombo;
                        }
                        else
                        {
                            if (newRow["campaignId"] == System.DBNull.Value)
                            {
                                newRow["campaignId"] = core.GetCampaignId();
                            }
                            if (newRow["campaignName"] == System.DBNull.Value)
                            {
                                newRow["campaignName"] = core.GetCampaignName();
                            }

                            if (newRow["adGroupId"] == System.DBNull.Value)
                            {
                                newRow["adGroupId"] = core.GetAdGroupId();
                            }
                            if (newRow["adGroupName"] == System.DBNull.Value)
                            {
                                newRow["adGroupName"] = core.GetAdGroupName();
                            }
                        }

                        core.StopFormViewUpdate();

                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            // 編集データにコピー＆ペーストした値はエラー
                            core.dicPasteErrBitsForTab.Clear();
                        }

                        core.SetAddGridDataSetAd(newRow, this, validParam);
                        core.StartFormViewUpdate();
                    }
                }
                catch
                {
                    //キャンセルやで
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.gridAd[e.Row, "adId"])))
                    {
                        this.CancelInsert(this.gridAd, rowIdx);
                    }
                    else
                    {
                        this.gridAd.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
                    }
                }
                #endregion
            }
            finally
            {
                this.FlexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// 検証結果通知
        /// </summary>
        /// <param name="checkResult"></param>
        /// <param name="param"></param>
        public void OnValidFinished(bool checkResult, CampaignEditor.DBAccess.DTO.ValidTaskParamDTO param)
        {
            CampaignEditor.Common.Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult + " idListIdx=" + param.idListIdx);
            if (checkResult)
            {
                //キャッシュを再取得
                if (param.colName.Contains("campaignName") || param.colName.Contains("adGroupName") || param.colName.Contains("adName"))
                {
                    core.adGroupAdCacheList.ClearCache(false);
                    this.FlexGrid.Refresh();
                }
                else
                {
                    foreach (var idx in param.idListIdx)
                    {
                        core.adGroupAdCacheList.Load(idx);
                        this.FlexGrid.Rows[idx + this.FlexGrid.Cols.Fixed].Invalidate();
                    }
                }
                core.ss03_1.RefreshValidResult(false, true);
            }
            CampaignEditor.Common.Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool ValidateEditValue(int eRow, int eCol)
        {
            // ラベル入力チェック
            if (eCol == this.FlexGrid.Cols["labelNames"].Index)
            {
                // ラベルが入力されている場合のみ
                if (!string.IsNullOrWhiteSpace(Convert.ToString(this.FlexGrid[eRow, eCol])))
                {
                    // 半角スペースも登録された文字列のみチェック
                    var text = LastSetUnboundValue.ToString();
                    if (!core.IsLabelNames(text))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            core.adGroupAdCacheList.IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            this.LastSetUnboundValue = null;
            this.LastSetUnboundValueForCombo = null;
        }
        #endregion

        private void gridAd_Click(object sender, EventArgs e)
        {

        }

        #region SetupEditor

        /// <summary>
        /// Setupedit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridAd_SetupEditor(object sender, RowColEventArgs e)
        {
            if (this.FlexGrid.Editor as TextBox != null)
            {
                if (e.Col == this.FlexGrid.Cols["adName"].Index
                   || e.Col == this.FlexGrid.Cols["appId"].Index
                   || e.Col == this.FlexGrid.Cols["headline"].Index
                   || e.Col == this.FlexGrid.Cols["headline1"].Index
                   || e.Col == this.FlexGrid.Cols["headline2"].Index
                   || e.Col == this.FlexGrid.Cols["description1"].Index
                   || e.Col == this.FlexGrid.Cols["description2"].Index
                   || e.Col == this.FlexGrid.Cols["description"].Index
                   || e.Col == this.FlexGrid.Cols["displayUrl"].Index
                   || e.Col == this.FlexGrid.Cols["path1"].Index
                   || e.Col == this.FlexGrid.Cols["path2"].Index
                   || e.Col == this.FlexGrid.Cols["url"].Index
                   || e.Col == this.FlexGrid.Cols["advancedUrl"].Index
                   || e.Col == this.FlexGrid.Cols["advancedMobileUrl"].Index
                   || e.Col == this.FlexGrid.Cols["trackingUrl"].Index
                   || e.Col == this.FlexGrid.Cols["customParameters"].Index)
                {
                    ((TextBox)this.FlexGrid.Editor).MaxLength = 3000;
                }
                else if (e.Col == this.FlexGrid.Cols["labelNames"].Index)
                {
                    ((TextBox)this.FlexGrid.Editor).MaxLength = 5000;
                }
            }
        }

        private void gridAd_ChangeEdit(object sender, EventArgs e)
        {
            var flexGrid = sender as C1FlexGrid;

            if (flexGrid.Col == flexGrid.Cols["campaignName"].Index
                || flexGrid.Col == flexGrid.Cols["adGroupName"].Index)
            {
                if (flexGrid.ComboBoxEditor.SelectedItem != null)
                {
                    if (flexGrid.Col == flexGrid.Cols["campaignName"].Index)
                    {
                        flexGrid.SetData(flexGrid.Row, flexGrid.Cols["campaignId"].Index, Convert.ToInt64(this.campaignList[flexGrid.ComboBoxEditor.SelectedIndex]));
                    }
                    else if (flexGrid.Col == flexGrid.Cols["adGroupName"].Index)
                    {
                        if (this.adGroupList != null)
                        {
                            flexGrid.SetData(flexGrid.Row, flexGrid.Cols["adGroupId"].Index, Convert.ToInt64(this.adGroupList[flexGrid.ComboBoxEditor.SelectedIndex]));
                        }
                    }
                }
                else
                {
                    if (flexGrid.Col == flexGrid.Cols["campaignName"].Index)
                    {
                        flexGrid.SetData(flexGrid.Row, flexGrid.Cols["campaignId"].Index, 0);
                    }
                    else if (flexGrid.Col == flexGrid.Cols["adGroupName"].Index)
                    {
                        flexGrid.SetData(flexGrid.Row, flexGrid.Cols["adGroupId"].Index, 0);
                    }
                }
            }
        }


        #endregion

        #region カスタムパラメータ */** キャンペーン共通処理に移動
        /// <summary>
        /// カスタムパラメータ編集ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridAdCellButton_Click(object sender, RowColEventArgs e)
        {
            this.SetValueOnGridButtonClick("adId", e);
        }
        #endregion

        #region GridViewの設定

        /// <summary>
        /// グリッドビュー設定
        /// </summary>
        internal override void GridViewSetting()
        {
            //入力時の中央よせ解除
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.ExitOnLeftRightKeys | EditFlags.Clipboard;
            this.FlexGrid.Cols[0].AllowResizing = false;

            this.gridAd.AutoGenerateColumns = false;

            //表示名、表示スタイルの紐づけ
            this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);

            // 見出し結合の設定 -- ヘッダーの件数が固定なのでここで実行する。
            core.MergeColmn(this.gridAd, "AdGroupAdEntities");
        }

        internal void SetIdList(IList<long> idList)
        {
            this.adGroupAdEntitiesBindingSource.DataSource = null;
            this.adGroupAdEntitiesBindingSource.DataSource = idList;
            this.adGroupAdEntitiesBindingSource.AllowNew = true;
        }
        #endregion

        #region タブきりかえたら初期化
        /// <summary>
        /// このフォームの初期化処理
        /// </summary>
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core)
        {
            this.core = core;
            this.RegistFlexGrid(this.gridAd);
            this.GridViewSetting();
        }
        #endregion

        void gridAd_MouseDown(object sender, MouseEventArgs e)
        {
            this.core.OnGridMouseDown(sender, e);
        }

        #region コンボボックスセッティング

        /// <summary>
        /// コンボボックス設定
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        internal override void ComboboxSetting(int row, int col)
        {
            // 新規行はセレクタのみ
            if (row < 1) return;

            // 公開済みのデータは更新できない仕様 
            if(!Convert.ToString(this.FlexGrid[row, "adId"]).Equals(string.Empty)
                &&(Convert.ToString(this.FlexGrid[row, "shape"]).Equals(((int)OutputingStatus.Outputting).ToString())
                || Convert.ToString(this.FlexGrid[row, "higherEntityDeleteStatus"]).Equals(((int)HigherEntityDeleteStatus.Deleted).ToString())
                || Convert.ToString(this.FlexGrid[row, "higherEntityDeleteStatus"]).ToString().Equals(((int)HigherEntityDeleteStatus.Removed).ToString())
                || !IsColumnEditable((long)this.FlexGrid[row, "adId"], this.FlexGrid.Cols[col].Name)))
            {
                this.FlexGrid.Cols[col].ComboList = string.Empty;
                return;
            }

            if (col == this.FlexGrid.Cols["campaignName"].Index
            || col == this.FlexGrid.Cols["adGroupName"].Index)
            {
                var DBAccessForGetCBSQL = new CampaignEditor.DBAccess.Data.DBConnectForGetComboBoxValue();

                CampaignEditor.DBAccess.DTO.SimpleComponentDTO tree;
                core.GetActiveTree(out tree, false);

                if (col == this.FlexGrid.Cols["campaignName"].Index)
                {
                    var colCampaignName = this.FlexGrid.Cols["campaignName"];
                    colCampaignName.AllowEditing = true;
                    colCampaignName.ComboList = '|' +
                        DBAccessForGetCBSQL.GetComboBoxValueAccountDb("campaignId", "campaignName", "CampaignEntities",
                                                                        tree.AccountID, out this.campaignList);
                    //空/みえないために空白を入れる
                    if (string.IsNullOrWhiteSpace(colCampaignName.ComboList))
                    {
                        colCampaignName.ComboList = "　" + '|';
                    }

                }
                else if (col == this.FlexGrid.Cols["adGroupName"].Index)
                {
                    //広告グループ
                    var colAdGroupName = this.FlexGrid.Cols["adGroupName"];
                    colAdGroupName.AllowEditing = true;
                    if (this.FlexGrid[row, this.FlexGrid.Cols["campaignId"].Index] != null && !this.FlexGrid[row, this.FlexGrid.Cols["campaignId"].Index].ToString().Equals(string.Empty) && !this.FlexGrid[row, this.FlexGrid.Cols["campaignId"].Index].ToString().Equals("0"))
                    {
                        long campaignId = Convert.ToInt64(this.FlexGrid[row, this.FlexGrid.Cols["campaignId"].Index]);

                        colAdGroupName.ComboList = '|' +
                        DBAccessForGetCBSQL.GetComboBoxValueAccountDbByCampaignId("adGroupId", "adGroupName", "AdGroupEntities",
                                                                                    tree.AccountID, campaignId, out this.adGroupList);
                    }
                    else
                    {
                        colAdGroupName.ComboList = "";
                    }

                    //空/みえないために空白を入れる
                    if (string.IsNullOrWhiteSpace(colAdGroupName.ComboList))
                    {
                        colAdGroupName.ComboList = "　" + '|';
                    }
                }
            }
            else
            {
                if (col == this.FlexGrid.Cols["devicePreferenceDisp"].Index)
                {
                    var colAdDevicePreferenceDisp = this.FlexGrid.Cols["devicePreferenceDisp"];
                    colAdDevicePreferenceDisp.AllowEditing = true;
                    colAdDevicePreferenceDisp.ComboList = CodeMaster.GetComboboxDisplayValue("AdGroupAdService.DevicePreference");

                }
                else if (col == this.FlexGrid.Cols["userStatus"].Index)
                {
                    var colStatus = this.FlexGrid.Cols["userStatus"];
                    colStatus.AllowEditing = true;
                    colStatus.ComboList = CodeMaster.GetComboboxDisplayValue("UserStatus");

                }
                else if (col == this.FlexGrid.Cols["customParameters"].Index)
                {
                    var colList = this.FlexGrid.Cols["customParameters"];
                    colList.AllowEditing = true;
                    colList.ComboList = "|..."; // 空だとコンボリストを動的に生成できないようだ
                }
                else if (col == this.FlexGrid.Cols["type"].Index)
                {
                    var colName = this.FlexGrid.Cols["type"];
                    //7.0のエラーを解消するため「ラジオボタン」「動的検索」「テキストアド」を表示しない。
                    //デグレードではない。そもそも作ること自体が不可。
                    colName.AllowEditing = false;

                    var comboVal = CodeMaster.GetComboboxDisplayValue("AdGroupAdService.AdType");
                    var notUse = CodeMaster.GetDisplayValue("AdGroupAdService.AdType", ((ushort)AdType.RadioAd));
                    comboVal = comboVal.Replace(notUse + "|", "");
                    notUse = CodeMaster.GetDisplayValue("AdGroupAdService.AdType", ((ushort)AdType.SmartAd));
                    comboVal = comboVal.Replace(notUse + "|", "");
                    notUse = CodeMaster.GetDisplayValue("AdGroupAdService.AdType", ((ushort)AdType.TextAd));
                    comboVal = comboVal.Replace(notUse + "|", "");
                    colName.ComboList = comboVal;
                }
                else if (col == this.FlexGrid.Cols["labelNames"].Index)
                {
                    var colList = this.FlexGrid.Cols["labelNames"];
                    colList.AllowEditing = true;
                    colList.ComboList = "|..."; // 空だとコンボリストを動的に生成できないようだ
                }
                else
                {
                    this.FlexGrid.Cols[col].ComboList = string.Empty;
                }
            }
        }

        #endregion

        #region designer-generated code

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAdTab_GridView));
            this.gridAd = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.adGroupAdEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupAdEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAd
            // 
            this.gridAd.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            resources.ApplyResources(this.gridAd, "gridAd");
            this.gridAd.DataSource = this.adGroupAdEntitiesBindingSource;
            this.gridAd.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) 
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
            | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor) 
            | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys) 
            | C1.Win.C1FlexGrid.EditFlags.Clipboard)));
            this.gridAd.Name = "gridAd";
            this.gridAd.Rows.Count = 1;
            this.gridAd.Rows.DefaultSize = 24;
            this.gridAd.StyleInfo = resources.GetString("gridAd.StyleInfo");
            this.gridAd.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridAd.Click += new System.EventHandler(this.gridAd_Click);
            this.gridAd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridAd_MouseDown);
            // 
            // adGroupAdEntitiesBindingSource
            // 
            this.adGroupAdEntitiesBindingSource.DataMember = "AdGroupAdEntities";
            this.adGroupAdEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcAdTab_GridView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAd);
            this.Name = "UcAdTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupAdEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
