#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;

#endregion

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// DynamicAdsTab画面 グリッド部分
    /// </summary>
    public class UcDynamicAdsTab_GridView : UcBasicGrid
    {
        public long feedFolderId;
        private System.ComponentModel.IContainer components;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridDynamicAds;
        private System.Windows.Forms.BindingSource DynamicAdsTabViewDataTableBindingSource;
        private Dictionary<int, Common.DAO.AdCustomizerColumns> columnsList = new Dictionary<int, Common.DAO.AdCustomizerColumns>();

        public UcDynamicAdsTab_GridView()
        {
            this.InitializeComponent();

            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { };

            this.gridName = "DynamicAdsView";

            this.gridDynamicAds.Cols["targetingAdGroupId"].Format = "0;-0;";

            // イベント設定
            this.gridDynamicAds.StartEdit += gridDynamicAds_StartEdit;
            this.gridDynamicAds.BeforeMouseDown += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(GridBeforMouseDown);
            this.gridDynamicAds.GetUnboundValue += this.GridGetUnboundValue;
            this.gridDynamicAds.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
        }

        /// <summary>
        /// FlexGrid クリック前操作﻿
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">各グリッドのイベントデータ</param>
        private void GridBeforMouseDown(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            var ht = this.FlexGrid.HitTest(e.X, e.Y);

            // ★ヘッダー以外クリックはデフォルト動作
            if (!(ht.Row == 0 && ht.Column >= 1 && e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                return;
            }

            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnResize)
            {
                return;
            }
            else if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader)
            {
                // ★★★フィルタークリック
                e.Cancel = true;
                this.txtLostFocus.Focus();
                this.FlexGrid.Focus();

                string colName = this.FlexGrid.Cols[ht.Column].Name;

                FilterForm f = null;

                if (this.dicFilterForm.ContainsKey(colName))
                {
                    var form = this.dicFilterForm[colName];
                    if (form.FixedValue != null)
                    {
                        f = form;
                        f.Setup(f.FixedValue);
                    }
                    else
                    {
                        this.dicFilterForm.Remove(colName);
                    }
                }

                if (f == null)
                {
                    f = new FilterForm(colName);
                    f.Deactivate += this.Filter_Deactivate;
                    f.FormClosing += this.Filter_FormClosing;
                    f.GetUnboundSelectListData += this.Filter_GetUnboundSelectListData;

                    f.SetupByColName(colName);
                    this.dicFilterForm.Add(colName, f);
                }

                System.Drawing.Rectangle rect = this.RectangleToScreen(this.FlexGrid.GetCellRect(ht.Row, ht.Column));
                var sender_ = sender as C1.Win.C1FlexGrid.C1FlexGrid;
                f.Top = rect.Y + sender_.Rows[ht.Row].HeightDisplay;
                f.Left = (rect.X - f.Width) + this.FlexGrid.Cols[ht.Column].Width + 2;

                f.Show(this);
                f.Activate();
            }
        }

        // ★★★フィルタ―フォーム用カレント表示獲得
        /// <summary>
        /// フィルター画面 表示対象リスト更新
        /// </summary>
        /// <param name="sender">フィルタ画面</param>
        /// <param name="e">プロパティチェンジイベント付属</param>
        private void Filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            string colName = (sender as FilterForm).ColName;
            var cache = new DynamicAdsCacheList(core.GetAccountId());
            cache.SearchCondition = core.searchCondition;

            var otherFilterCriterionList = this.dicFilterForm.Values.Where(form => form.ColName != colName && form.FixedValue != null).Select(form => form.MakeCriterion()).ToList();
            cache.GridFilter.AddRange(otherFilterCriterionList);

            var r = cache.Deduplication(colName, 500) as List<string>;

            List<string> distinctList = r.Where(row => row != null && !string.IsNullOrEmpty(row)).ToList();
            bool isBlank = r.Where(row => string.IsNullOrEmpty(row)).Count() > 0;
            (sender as FilterForm).SetSelectFilter(distinctList, isBlank, r.Count > 500);
        }

        // ★★★フィルター
        private void Filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            e.Cancel = true;
            ((FilterForm)sender).Hide();

            FilterForm filterForm = sender as FilterForm;

            var entry = this.dicFilterForm.Where(kv => kv.Value == filterForm).FirstOrDefault();

            if (entry.Key != null && filterForm.FixedValue == null)
            {
                this.dicFilterForm.Remove(entry.Key);
            }

            this.FlexGrid.ApplyFilters();

            this.ExecuteGridFilter<GridDataSet.DynamicAdsViewRow>(core.dynamicAdsCacheList, filterForm);
        }

        private void Filter_Deactivate(object sender, EventArgs e)
        {
            ParentForm.Activate();
            ((FilterForm)sender).Hide();
            ParentForm.Activate();
        }

        /// <summary>
        /// グリッドのフィルタを全解除します。
        /// </summary>
        public override void ClearGridFilter()
        {
            if (this.dicFilterForm != null)
            {
                this.dicFilterForm.Clear();
            }

            if (this.core.dynamicAdsCacheList != null)
            {
                this.core.dynamicAdsCacheList.GridFilter.Clear();
                this.core.dynamicAdsCacheList.Filter.Clear();
                this.ExecuteGridFilter<GridDataSet.DynamicAdsViewRow>(core.dynamicAdsCacheList, null);
            }
        }

        /// <summary>
        /// グリッドの行数が増えた際にイベント発火＝データを続き挿入
        /// </summary>
        /// <param name="sender">グリッド</param>
        /// <param name="e">表示するスクロールデータ</param>
        private void GridGetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e)
        {
            e.Value = this.GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// キャッシュからグリッドの値の挿入
        /// </summary>
        /// <param name="rowIdx">グリッドの行</param>
        /// <param name="colIdx">グリッドの列</param>
        /// <returns>表示する値</returns>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            var indexR = rowIdx - this.gridDynamicAds.Rows.Fixed;
            var indexC = colIdx - this.gridDynamicAds.Cols.Fixed;

            if (indexR > -1 && indexC > -1)
            {
                string fieldName = this.gridDynamicAds.Cols[colIdx].Name;
                var idList = this.DynamicAdsTabViewDataTableBindingSource.DataSource as IList<long>;

                if (idList == null || idList.Count <= indexR || (indexR == idList.Count - 1 && idList[indexR] == -1))
                {
                    return "";
                }

                if (fieldName == "disapprovalReasonCodes")
                {
                    var errCodes = Convert.ToString(this.core.dynamicAdsCacheList[indexR][fieldName]).Split('|').Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", errCodes);
                }
                else
                {
                    return this.core.dynamicAdsCacheList[indexR][fieldName];
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// FlexGrid 編集モードへの遷移直前操作
        /// </summary>
        /// <param name="sender">発行元</param>
        /// <param name="e">変更箇所データ特性付属</param>
        protected void gridDynamicAds_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void GridMouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }


        /// <summary>
        /// DynamicAdsTabグリッドのフォーマットの設定
        /// </summary>
        internal override void GridViewSetting()
        {
            this.FlexGrid.EditOptions = C1.Win.C1FlexGrid.EditFlags.CopyPasteSpecial | C1.Win.C1FlexGrid.EditFlags.EditMulti | C1.Win.C1FlexGrid.EditFlags.DelMove | C1.Win.C1FlexGrid.EditFlags.KeepSelection;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridDynamicAds.AutoGenerateColumns = false;

            this.core.SetGridDisplayStylesAndName(this.gridDynamicAds, this.gridName);
            this.core.MergeColmn(this.FlexGrid, "DynamicAdsView");
            this.FlexGrid.AllowAddNew = false;
        }

        /// <summary>
        /// DynamicAdsTabグリッドの表示行数の設定
        /// </summary>
        internal void SetIdList(IList<long> idList, long pFeedFolderId)
        {
            this.DynamicAdsTabViewDataTableBindingSource.DataSource = null;
            this.DynamicAdsTabViewDataTableBindingSource.DataSource = idList;
            // 一覧のグリッドと重なるため、読み込んだフィードフォルダの動的広告を前面に出す
            this.BringToFront();
            //6.3.2.1_主にDCO対応：開始
            if(idList != null && idList.Count > 0)
            { 
                GridCulumnSettings(pFeedFolderId);
            }
            //6.3.2.1_主にDCO対応：終了
        }

        /// <summary>
        /// 画面設定
        /// </summary>
        /// <param name="core">mediator</param>
        internal void InitializeGridSettings(Mediator.CoreLogic core)
        {
            this.core = core;
            this.RegistFlexGrid(this.gridDynamicAds);
            this.GridViewSetting();
        }

        //6.3.2.1_主にDCO対応：開始
        /// <summary>
        /// DynamicAdsTabグリッドの列設定
        /// </summary>
        internal void GridCulumnSettings( long pFeedFolderId)
        {
            var columnName = "";
            long accountId = core.GetAccountIdByFeedFolderTree();
            this.feedFolderId = pFeedFolderId;
            getFeedFolderList(accountId, feedFolderId);

            gridDynamicAds.BeginUpdate();
            for (int i = 1; i <= 20; i++)
            {
                columnName = "attribute" + i.ToString();
                if (!columnsList.ContainsKey(i))
                {
                    gridDynamicAds.Cols[columnName].Visible = false;
                }
                else
                {
                    if(string.IsNullOrEmpty(columnsList[i].feedAttributeName))
                    {
                        gridDynamicAds.Cols[columnName].Visible = false;
                    }
                    else
                    {
                        gridDynamicAds.Cols[columnName].Visible = true;
                        gridDynamicAds.Cols[columnName].Caption = columnsList[i].feedAttributeName;
                    }
                }
            }
            gridDynamicAds.EndUpdate();
        }

        #region アカウント内FEED一覧取得

        /// <summary>
        /// feed一覧取得
        /// </summary>
        /// <returns>feed一覧</returns>
        internal int getFeedFolderList(long accountId, long feedFolderId)
        {
            int count = 0;
            int number = 0;
            Common.DAO.AdCustomizerColumns setData = new Common.DAO.AdCustomizerColumns();
            this.columnsList = new Dictionary<int, Common.DAO.AdCustomizerColumns>();
            var conn = SSDbConnection.CreateConnection(accountId);
            try
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText =
                        "SELECT DISTINCT feedAttributeId, feedAttributeName, placeholderField, "+
                        " CASE WHEN FF.feedAttributeId = AC.feedAttributeId1  THEN 1 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId2  THEN 2 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId3  THEN 3 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId4  THEN 4 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId5  THEN 5 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId6  THEN 6 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId7  THEN 7 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId8  THEN 8 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId9  THEN 9 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId10 THEN 10 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId11 THEN 11 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId12 THEN 12 "+
                        "      WHEN FF.feedAttributeId = AC.feedAttributeId13 THEN 13 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId14 THEN 14 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId15 THEN 15 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId16 THEN 16 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId17 THEN 17 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId18 THEN 18 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId19 THEN 19 "+
	                    "      WHEN FF.feedAttributeId = AC.feedAttributeId20 THEN 20 "+
                        "      ELSE -1 END ColumNo "+
                        "  FROM FeedFolder FF "+
                        "  INNER JOIN (SELECT DISTINCT feedFolderId, feedAttributeId1, feedAttributeId2, feedAttributeId3, feedAttributeId4, feedAttributeId5, feedAttributeId6, feedAttributeId7, feedAttributeId8, feedAttributeId9, feedAttributeId10, "+
                        "       feedAttributeId11, feedAttributeId12, feedAttributeId13, feedAttributeId14, feedAttributeId15, feedAttributeId16, feedAttributeId17, feedAttributeId18, feedAttributeId19, feedAttributeId20 "+
                        "    FROM FeedItemAdCustomizer WHERE feedFolderId = @feedFolderId AND shape <> 2 ) AC ON AC.feedFolderId = FF.feedFolderId "+
                        "  WHERE FF.feedFolderId = @feedFolderId "+
                        "  ORDER BY ColumNo ;";

                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@feedFolderId", feedFolderId));
                    var reader = cmd.ExecuteReader();

                    // Info
                    while (reader.Read())
                    {
                        setData = new Common.DAO.AdCustomizerColumns();
                        setData.feedAttributeId = reader.GetInt32(0);
                        setData.feedAttributeName = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                        setData.placeholderField = (DBAccess.DTO.PlaceholderField)reader.GetInt32(2);
                        number = reader.GetInt32(3);
                        if (number > 0)
                        {
                            this.columnsList.Add(number, setData);
                            count++;
                        }
                    }
                    reader.Close();
                }
                return count;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion
        //6.3.2.1_主にDCO対応：終了

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDynamicAdsTab_GridView));
            this.gridDynamicAds = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.DynamicAdsTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridDynamicAds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicAdsTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDynamicAds
            // 
            this.gridDynamicAds.ColumnInfo = resources.GetString("gridDynamicAds.ColumnInfo");
            this.gridDynamicAds.DataSource = this.DynamicAdsTabViewDataTableBindingSource;
            this.gridDynamicAds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDynamicAds.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridDynamicAds.Location = new System.Drawing.Point(0, 0);
            this.gridDynamicAds.Name = "gridDynamicAds";
            this.gridDynamicAds.Rows.Count = 1;
            this.gridDynamicAds.Rows.DefaultSize = 24;
            this.gridDynamicAds.Size = new System.Drawing.Size(700, 400);
            this.gridDynamicAds.StyleInfo = resources.GetString("gridDynamicAds.StyleInfo");
            this.gridDynamicAds.TabIndex = 1;
            this.gridDynamicAds.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridDynamicAds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridMouseDown);
            // 
            // DynamicAdsTabViewDataTableBindingSource
            // 
            this.DynamicAdsTabViewDataTableBindingSource.DataMember = "DynamicAdsView";
            this.DynamicAdsTabViewDataTableBindingSource.DataSource = typeof(GridDataSet);
            // 
            // UcDynamicAdsTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridDynamicAds);
            this.Name = "UcDynamicAdsTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridDynamicAds, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDynamicAds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicAdsTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
