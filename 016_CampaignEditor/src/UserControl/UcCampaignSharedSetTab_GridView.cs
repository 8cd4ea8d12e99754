using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 除外キーワードリストの関連付けタブのグリッド
    /// CampaignSharedSetCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignSharedSetCacheList)から読み書きします。
    /// </summary>
    public partial class UcCampaignSharedSetTab_GridView : UcBasicGrid
    {
        /// <summary>編集中のセルに最後に設定された値</summary>
        private object LastSetUnboundValue;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcCampaignSharedSetTab_GridView()
        {
            InitializeComponent();

            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "sharedListName" };
            this.gridName = "CampaignSharedSetViewEntities";

            this.gridCampaignSharedSet.BeforeMouseDown += gridCampaignSharedSet_BeforeMouseDown;
            this.gridCampaignSharedSet.RowColChange += gridCampaignSharedSet_RowColChange;
            this.gridCampaignSharedSet.SetupEditor += gridCampaignSharedSet_SetupEditor;
            this.gridCampaignSharedSet.CellButtonClick += (sender, e) => this.SetValueOnGridButtonClick("id", e);
            this.gridCampaignSharedSet.GetUnboundValue += (sender, e) => e.Value = this.GetValueFromCache(e.Row, e.Col);
            this.gridCampaignSharedSet.SetUnboundValue += gridCampaignSharedSet_SetUnboundValue;
            this.gridCampaignSharedSet.ScrollOptions = ScrollFlags.AlwaysVisible;

            (this.gridCampaignSharedSet.DataSource as BindingSource).AllowNew = false;
        }

        #region マウス操作

        /// <summary>
        /// セルボタン押下、見出しのフィルタアイコン押下
        /// </summary>
        private void gridCampaignSharedSet_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var hi = this.FlexGrid.HitTest(e.X, e.Y);
            if (hi.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
            {
                this.FlexGrid.Select(hi.Row, hi.Column, false);
                e.Cancel = this.SetValueOnGridButtonClick("id", hi.Row, hi.Column);
                return;
            }
            this.ShowFilterForm(sender, e, () => new CampaignSharedSetCacheList(core.GetAccountId()));
        }

        /// <summary>
        /// マウス押下(画面クラスを通して各種Coreクラスでも使えるように)
        /// </summary>
        internal override void FlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            this.core.OnGridMouseDown(sender, e);
            base.FlexGrid_MouseDown(sender, e);
        }

        private void gridCampaignSharedSet_RowColChange(object sender, EventArgs e)
        {
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 && this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }
        }

        #endregion

        #region キャッシュからの値の取得、セット

        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            var fixRowIdx = rowIdx - this.gridCampaignSharedSet.Rows.Fixed;
            if (fixRowIdx < 0 || colIdx < this.gridCampaignSharedSet.Cols.Fixed)
            {
                return "";
            }
            var idList = this.campaignSharedSetViewEntitiesBindingSource.DataSource as IList<long>;
            if (idList == null || idList.Count <= fixRowIdx || idList[fixRowIdx] == -1L)
            {
                return "";
            }
            var row = core.campaignSharedSetCacheList[fixRowIdx];
            var colName = this.gridCampaignSharedSet.Cols[colIdx].Name;
            return row.Table.Columns.Contains(colName) ? row[colName] : "";
        }

        private void gridCampaignSharedSet_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            var fixRowIdx = e.Row - this.gridCampaignSharedSet.Rows.Fixed;
            if (fixRowIdx < 0 || e.Col < this.gridCampaignSharedSet.Cols.Fixed)
            {
                return;
            }
            var colName = this.gridCampaignSharedSet.Cols[e.Col].Name;
            if (core.campaignSharedSetCacheList.IdList[fixRowIdx] != -1L)
            {
                var row = core.campaignSharedSetCacheList.Get(fixRowIdx);
                if (row.Table.Columns.Contains(colName))
                {
                    row[colName] = string.IsNullOrEmpty(Convert.ToString(e.Value)) ? DBNull.Value : e.Value;
                }
            }
            // 新規行で何か入力されたかを編集終了時に判定するため保持する
            this.LastSetUnboundValue = e.Value;
        }

        #endregion

        #region 編集、セル終了イベント

        /// <summary>
        /// 編集開始
        /// </summary>
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            if (e.Row < flexGrid.Rows.Fixed || flexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }
            var id = long.MinValue;
            if (!string.IsNullOrEmpty(Convert.ToString(flexGrid[e.Row, "id"])))
            {
                id = Convert.ToInt64(flexGrid[e.Row, "id"]);
            }
            e.Cancel = !this.IsColumnEditable(id, flexGrid.Cols[e.Col].Name);
            if (e.Cancel)
            {
                return;
            }
            this.CaptureGridBeforeValue(e);
            this.LastSetUnboundValue = "";
        }

        /// <summary>
        /// セル編集が終了した時
        /// 変更された行を更新し(新規行は追加し)、検証を予約します。
        /// </summary>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            flexGrid.BeginUpdate();
            try
            {
                var rowIdx = e.Row - flexGrid.Rows.Fixed;
                var isNewRow = core.campaignSharedSetCacheList.IdList[rowIdx] == -1L;

                if (isNewRow && string.IsNullOrEmpty(Convert.ToString(this.LastSetUnboundValue)))
                {
                    // 入力無し
                    this.CancelInsert(flexGrid, rowIdx);
                    return;
                }
                if (!isNewRow
                    && !flexGrid.IsCellCheckBox(e.Row, e.Col)
                    && Convert.ToString(this.BeforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                {
                    this.LastSetUnboundValue = null;
                    return;
                }

                var validParam = new ValidTaskParamDTO();
                validParam.finishedDelegate = new ValidFinishedDelegate(OnValidFinished);
                validParam.ucControl = this;
                validParam.colName.Add(flexGrid.Cols[e.Col].Name);
                validParam.idListIdx.Add(rowIdx);

                try
                {
                    if (!isNewRow)
                    {
                        core.CampaignSharedSetEdited(core.campaignSharedSetCacheList.Get(rowIdx), core.GetAccountId(), validParam);
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];
                    }
                    else
                    {
                        var newRow = new GridDataSet().CampaignSharedSetViewEntities.NewRow();
                        newRow[flexGrid.Cols[e.Col].Name] = this.LastSetUnboundValue;
                        if (newRow.Table.Columns.Contains("campaignId") && newRow["campaignId"] == DBNull.Value)
                        {
                            newRow["campaignId"] = core.GetCampaignId();
                            newRow["campaignName"] = core.GetCampaignName();
                        }

                        core.StopFormViewUpdate();
                        core.SetAddGridDataSetCampaignSharedSet(newRow, this, validParam);
                        core.StartFormViewUpdate();
                    }
                    // 編集したデータに貼り付け失敗の表示は残さない
                    core.dicPasteErrBitsForTab.Clear();
                }
                catch
                {
                    if (isNewRow)
                    {
                        this.CancelInsert(flexGrid, rowIdx);
                    }
                    else
                    {
                        flexGrid.SetData(e.Row, e.Col, Convert.ToString(this.BeforeEditValue));
                    }
                }
            }
            finally
            {
                flexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// 検証結果通知
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            if (!checkResult)
            {
                return;
            }
            foreach (var idx in param.idListIdx)
            {
                core.campaignSharedSetCacheList.Load(idx);
                this.FlexGrid.Rows[idx + this.FlexGrid.Rows.Fixed].Invalidate();
            }
            core.ss03_1.RefreshValidResult(false, true);
        }

        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            core.campaignSharedSetCacheList.IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            this.LastSetUnboundValue = null;
        }

        private void gridCampaignSharedSet_SetupEditor(object sender, RowColEventArgs e)
        {
            if (this.FlexGrid.Editor is TextBox textBox)
            {
                textBox.MaxLength = this.FlexGrid.Cols[e.Col].Name == "labelNames" ? 5000 : 3000;
            }
        }

        #endregion

        #region GridViewの設定

        /// <summary>
        /// グリッドビュー設定
        /// </summary>
        internal override void GridViewSetting()
        {
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.ExitOnLeftRightKeys | EditFlags.Clipboard;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridCampaignSharedSet.AutoGenerateColumns = false;

            //表示名、表示スタイルの紐づけ
            this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);
            this.FlexGrid.AllowAddNew = false;
        }

        /// <summary>
        /// Gridに紐付けるIdListの割当
        /// </summary>
        internal void SetIdList(IList<long> idList)
        {
            this.campaignSharedSetViewEntitiesBindingSource.DataSource = null;
            this.campaignSharedSetViewEntitiesBindingSource.DataSource = idList;
            this.campaignSharedSetViewEntitiesBindingSource.AllowNew = false;
        }

        /// <summary>
        /// このフォームの初期化処理
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;
            this.RegistFlexGrid(this.gridCampaignSharedSet);
            this.GridViewSetting();
        }

        /// <summary>
        /// コンボボックス設定
        /// </summary>
        internal override void ComboboxSetting(int row, int col)
        {
            if (row < this.FlexGrid.Rows.Fixed || col < this.FlexGrid.Cols.Fixed)
            {
                return;
            }
            var column = this.FlexGrid.Cols[col];
            var id = -1L;
            if (!string.IsNullOrEmpty(Convert.ToString(this.FlexGrid[row, "id"])))
            {
                id = Convert.ToInt64(this.FlexGrid[row, "id"]);
            }
            if (!this.IsColumnEditable(id, column.Name))
            {
                column.ComboList = string.Empty;
                return;
            }
            switch (column.Name)
            {
                case "userStatus":
                    column.ComboList = CodeMaster.GetComboboxDisplayValue("UserStatus");
                    break;
                case "customParameters":
                case "labelNames":
                    column.ComboList = "|..."; // 空だとコンボリストを動的に生成できない
                    break;
                default:
                    column.ComboList = string.Empty;
                    break;
            }
        }

        #endregion
    }
}
