/*
 * Shows labels in an unbound C1FlexGrid. The binding source holds only a list of label ids, and
 * each cell value is read from and written to core.labelCacheList by row position. An edit passes
 * through HandleFlexGridStartEdit, which decides whether the cell may be edited, then
 * GridLabel_SetUnboundValue, which records the typed value in LastSetUnboundValue.
 * HandleFlexGridAfterEdit then validates it and asks core to insert or update, and OnValidFinished
 * reloads the cache when validation reports back. Column filters are FilterForm windows kept per
 * column name in dicFilterForm. InitializeGridSettings must run before any of this, because every
 * handler goes through core.
 */
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.SqlBuilder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.Mediator;

namespace CampaignEditor.UserControl
{
	/// <summary>
	/// ラベルタブのGridViewページ
	/// </summary>
	public class UcLabelTab_GridView : UcBasicGrid
	{
		/// <summary>
		/// 編集内容を格納（各リスト）
		/// </summary>
		private object LastSetUnboundValue = null;

		private System.ComponentModel.IContainer components;
		internal C1.Win.C1FlexGrid.C1FlexGrid gridLabel;
		/// <summary>
		/// SetIdList replaces this source's DataSource with an IList&lt;long&gt; of label ids,
		/// which GetValueFromCache casts back.
		/// </summary>
		private System.Windows.Forms.BindingSource LabelViewEntitiesBindingSource;

		#region ラベルコンボボックス用クラスのインスタンス
		/// <summary>
		/// ラベルコンボ共通クラス
		/// </summary>
		private CampaignEditor.SSForm.Create.LabelCommon _labelCommon = new CampaignEditor.SSForm.Create.LabelCommon();
		#endregion

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public UcLabelTab_GridView()
		{
			//デザイナで作られた画面項目を初期化する
			InitializeComponent();

			//Gridにイベントを設定する
			gridLabel.SetupEditor += new RowColEventHandler(GridLabel_SetupEditor);
			// Changing the current cell re-evaluates which combo or button editor the cell shows.
			gridLabel.RowColChange += new EventHandler(GridLabel_RowColChange);	//選択オブジェクトが変更されたとき

			//gridLabelにイベントを設定する
			gridLabel.BeforeMouseDown += new BeforeMouseDownEventHandler(GridLabel_BeforeMouseDown);
			gridLabel.MouseDown += new MouseEventHandler(FlexGrid_MouseDown);

			//ボタインセルがクリックされたら
			gridLabel.CellButtonClick += new RowColEventHandler(GridLabelCellButton_Click);

			//バインドソース デリゲート

			gridLabel.GetUnboundValue += new UnboundValueEventHandler(GridLabel_GetUnboundValue);
			// Values entered in cells arrive here and are cached in LastSetUnboundValue for the
			// after-edit step.
			gridLabel.SetUnboundValue += new UnboundValueEventHandler(GridLabel_SetUnboundValue);


			//マウスが移動した時
			gridLabel.MouseMove += new MouseEventHandler(FlexGrid_MouseMove);

			//編集可能列
			editableColumnNames = new string[] { "labelName", "labelColor", "labelDescription" };
			// New rows allow the same three columns as existing rows.
			editableColumnNamesWithinNewRow = new string[] { "labelName", "labelColor", "labelDescription" };


			#region スクロールオプション
			this.gridLabel.ScrollOptions = ScrollFlags.ScrollByRowColumn;
			#endregion


			// Key used by GridViewSetting to look up column display settings.
			gridName = "LabelViewEntities";

			((BindingSource)this.gridLabel.DataSource).AllowNew = true;
			((BindingSource)this.gridLabel.DataSource).AddingNew += UcLabelTab_GridView_AddingNew;
		}

        /// <summary>
        /// A new grid row is represented by id -1 in the id list; GetValueFromCache shows a
        /// trailing -1 row as blank, and HandleFlexGridAfterEdit treats -1 as a not-yet-stored
        /// label.
        /// </summary>
        private void UcLabelTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = -1L;
        }

        #region フィルタコントロール関連

        /// <summary>
        /// 表頭クリック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridLabel_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
		{
			//ヒットデータを取得する
			var hit = this.FlexGrid.HitTest(e.X, e.Y);

			// A left click on a cell's edit button selects that cell first, so the button action
			// applies to it.
			if(hit.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
			//ボタインセルがクリックされたら
			{
				this.FlexGrid.Select(hit.Row, hit.Column, false);
				// When the button click is handled, the grid's own mouse-down processing is
				// cancelled.
				if (SetValueOnGridButtonClick("labelId", hit.Row, hit.Column))
				{
					e.Cancel = true;
				}
			}
			else if(hit.Row == 0 && hit.Column >= 1 && e.Button == MouseButtons.Left) 
			{
				// Dragging a header border still resizes the column normally.
				if (hit.Type == HitTestTypeEnum.ColumnResize) return;

			  
				if (hit.Type == HitTestTypeEnum.FilterIcon)
				{
					e.Cancel = true;

					//フィルタフォーム表示時フォーカスを外す
					txtLostFocus.Focus();
					FlexGrid.Focus();		//基本(C/D/P)クリックとかぶらないように

					var colName = this.FlexGrid.Cols[hit.Column].Name;

					FilterForm form = null;
					// A cached form is reused only if it holds a FixedValue; any other cached form
					// is dropped and rebuilt from the column name.
					if (dicFilterForm.ContainsKey(colName))
					{
						var buf = dicFilterForm[colName];
						//渡してきたValueが文字列の場合は、かならずProgramで固定した値が格納されている場合のみ。このあとのSetupで常にFixedValueが引数になるので渡したバインド内容に関らず上書きしてしまう。
						if (buf.FixedValue != null)
						{
							form = buf;
							form.Setup(form.FixedValue);
						}
						else
						{
							dicFilterForm.Remove(colName);
						}

					}

					if (form == null)
					{
						//フィルタフォームを作る
						form = new FilterForm(colName);
						form.Deactivate += Filter_Deactivate;
						form.FormClosing += Filter_FormClosing;
						form.GetUnboundSelectListData += Filter_GetUnboundSelectListData;

						// Handlers are attached before SetupByColName, so any list request it
						// raises already reaches Filter_GetUnboundSelectListData.
						form.SetupByColName(colName);

						dicFilterForm.Add(colName, form);
					}

					// Positions the popup under the header cell, with the form's right edge at the
					// column's right edge plus 2 pixels.
					var clickPos = RectangleToScreen(this.FlexGrid.GetCellRect(hit.Row, hit.Column));

					form.Top = clickPos.Y +((C1.Win.C1FlexGrid.C1FlexGrid)sender).Rows[hit.Row].HeightDisplay;   //レコード1つ分下にずらす
					// Example: cell screen X 300, column width 100 and form width 250 give Left =
					// 300 - 250 + 100 + 2 = 152.
					form.Left = (clickPos.X - form.Width) + this.FlexGrid.Cols[hit.Column].Width + 2;

					form.Show(this);
					form.Activate();
				}
			}
		}

		/// <summary>
		/// フィルタ用のリストを取得する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Filter_GetUnboundSelectListData(object sender, EventArgs e)
		{
			var col = ((FilterForm)sender).ColName;
			// A separate cache list is built for the distinct values, so the grid's own cache and
			// filters are left untouched.
			var cacheList = new LabelCacheList(core.GetAccountId());
			cacheList.SearchCondition = core.searchCondition;

			//検索条件
			cacheList.GridFilter.AddRange(
				dicFilterForm.Values.Where(form => form.ColName != col && form.FixedValue != null).Select(form => form.MakeCriterion()).ToList());


			// Up to 500 distinct values are requested, and the last argument of SetSelectFilter
			// reports whether more than that came back.
			int maxCnt = 500;
			var rowSource = (cacheList.Deduplication(col, maxCnt) as List<string>);
			var valueList = rowSource.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
			// Null and empty values are folded into one flag instead of appearing as list entries.
			var isNull = rowSource.Where(string.IsNullOrEmpty).Any();
			((FilterForm)sender).SetSelectFilter(valueList, isNull, rowSource.Count > maxCnt);
		}

		/// <summary>
		/// フィルタフォームフォーム終了時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Filter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When the owner form closes, the filter form is allowed to close for real.
			if (e.CloseReason == CloseReason.FormOwnerClosing) return;

			// Other close requests only hide the form, and its filter is applied below.
			e.Cancel = true;
			((FilterForm)sender).Hide();

			//フィルタフォームのコレクションから取り除く
			var filterForm = (FilterForm)sender;
			var remove = dicFilterForm.FirstOrDefault(kv => kv.Value == filterForm);
			// Forms holding a FixedValue stay in the dictionary for reuse on the next header
			// click; others are discarded.
			if (remove.Key != null && filterForm.FixedValue == null)
				dicFilterForm.Remove(remove.Key);

			//フィルタを再構築する
			FlexGrid.ApplyFilters();

			//フィルタを実行する
			ExecuteGridFilter<GridDataSet.LabelViewEntitiesRow>(core.labelCacheList, filterForm);
		}

		/// <summary>
		/// フィルタフォームから離れる時にフォーカスを戻す
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Filter_Deactivate(object sender, EventArgs e)
		{
			// The parent form is activated before and after hiding, so focus returns to it.
			ParentForm.Activate();
			((FilterForm)sender).Hide();
			ParentForm.Activate();
		}

		/// <summary>
		/// フィルタを解除する
		/// </summary>
		public override void ClearGridFilter()
		{
			// Dropping the forms also discards their FixedValue, so the next filter click builds a
			// new form.
			dicFilterForm?.Clear();
			if (core.labelCacheList != null)
			{
				core.labelCacheList.GridFilter.Clear();
				core.labelCacheList.Filter.Clear();
				// Passing null reapplies filtering with the now empty criteria, which shows all
				// rows again.
				ExecuteGridFilter<GridDataSet.LabelViewEntitiesRow>(core.labelCacheList, null);
			}
		}
		#endregion


		#region アンバインド処理

		private void GridLabel_GetUnboundValue(object sender, UnboundValueEventArgs e)
		{
			e.Value = GetValueFromCache(e.Row, e.Col);

		}

		/// <summary>
		/// キャッシュから取得する
		/// </summary>
		/// <param name="rowIdx"></param>
		/// <param name="colIdx"></param>
		/// <returns></returns>
		private object GetValueFromCache(int rowIdx, int colIdx)
		{
			// Grid rows and columns are converted to zero-based data indexes; with one fixed row,
			// grid row 1 maps to index 0.
			int idxRow = rowIdx - this.gridLabel.Rows.Fixed;
			int idxCol = colIdx - this.gridLabel.Cols.Fixed;
			if (idxRow > -1 && idxCol > -1)
			{
				var colName = gridLabel.Cols[colIdx].Name;
				var idList = (IList<long>)LabelViewEntitiesBindingSource.DataSource;
				// Example: ids [5, 8, -1] and grid row 3 give idxRow 2, the last entry with id -1,
				// so the unsaved new row is shown blank.
				if (idList != null && idList.Count > idxRow && (!(idxRow == idList.Count - 1 && idList[idxRow] == -1L)))
				{
					// The cache is indexed by row position, so it must stay in the same order as
					// the id list.
					return core.labelCacheList[idxRow][colName];
				}
				else
				{
					return "";
				}
			}
			else
			{
				return "";
			}
		}
		#endregion

		#region SetUnboundValue
		private void GridLabel_SetUnboundValue(object sender, UnboundValueEventArgs e)
		{
			int idxRow = e.Row - this.gridLabel.Rows.Fixed;
			int idxCol = e.Col - this.gridLabel.Cols.Fixed;

			if (idxRow > -1 && idxCol > -1)
			{

				// 値を更新するカラム名
				var colName = gridLabel.Cols[idxCol + 1].Name;

				//ラベルIDを取得する
				var labelId = core.labelCacheList.IdList[idxRow];

				//更新したい値を取得する
				var value = e.Value;

				// For a new row nothing is written to the cache; the value survives only in
				// LastSetUnboundValue until HandleFlexGridAfterEdit inserts it.
				if (labelId != -1L)
				{
					// Empty input is stored as DBNull so the cache holds a database null rather
					// than an empty string.
					core.labelCacheList.Get(idxRow)[colName] = 
						string.IsNullOrEmpty(Convert.ToString(value)) ?
							DBNull.Value : value;
				}

				// Recorded for both new and existing rows; ValidateEditValue and the insert or
				// update in HandleFlexGridAfterEdit read it.
				LastSetUnboundValue = value;
			}
		}
		#endregion

		#region GetCellDataでフォント色、背景色、横寄せ変更する設定中

		/// <summary>
		/// セル描画時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			base.FlexGrid_OwnerDrawCell(sender, e);

			//ヘッダ行はスルー
			if (e.Row <= 0) return;

			// Only labelColor cells with a value get the custom color drawing.
			if (e.Col == this.gridLabel.Cols["labelColor"].Index && this.gridLabel[e.Row, "labelColor"] != null)
			{
				_labelCommon.SetLabelColorOwnerDraw(gridLabel, e, this.Font);
			}
		}
		#endregion


		/// <summary>
		/// セルの編集開始時
		/// </summary>
		/// <param name="flexGrid"></param>
		/// <param name="e"></param>
		protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
		{
			// The header row and the grid's new-row placeholder are never edited directly.
			if (e.Row == 0 || this.FlexGrid.Rows[e.Row].IsNew)
			{
				e.Cancel = true;
				return;
			}

			ComponentShape shape = ComponentShape.ADDED;
			// An empty shape cell is read as an added (not yet stored) row; a deleted shape blocks
			// every column of the row.
			if (this.FlexGrid[e.Row, "shape"].ToString() != "")
			{
				// The stored shape value is converted to the ComponentShape enum.
				shape = (ComponentShape)Enum.ToObject(typeof(ComponentShape), this.FlexGrid[e.Row, "shape"]);
			}
			if (shape == ComponentShape.DELETED)
			{
				e.Cancel = true;
				return;
			}

			string colName = this.FlexGrid.Cols[e.Col].Name;
			e.Cancel = !IsColumnEditable(shape, colName);

			if (e.Cancel)
			{
				e.Cancel = true;
				return;
			}
			else
			{
				// The value before editing is kept so HandleFlexGridAfterEdit can detect no change
				// or restore it.
				CaptureGridBeforeValue(e);
			}

			// Reset to an empty string so that, if no value is committed, the after-edit step sees
			// an empty value and discards a new row.
			LastSetUnboundValue = "";
		}

		/// <summary>
		/// セルの編集終了時
		/// </summary>
		/// <param name="flexGrid"></param>
		/// <param name="e"></param>
		public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
		{
			Log.Debug("ラベルの編集終了＆DB 更新");

			// Paired with EndUpdate in the finally block, so every early return still resumes
			// drawing.
			this.FlexGrid.BeginUpdate();

			try
			{
				//IdListはrow-1の関係
				var idx = e.Row - this.gridLabel.Rows.Fixed;


				//新規行かどうか
				var isNewRow = core.labelCacheList.Count > idx &&
					core.labelCacheList.IdList[idx] == -1L;
				//新規列でラベル名が入力されていないまま他の列へ移動しようとしている場合
				if (isNewRow && string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
				{
					//新規入力を破棄する
					CancelInsert(this.FlexGrid, idx);
					return;
				}
				//編集内容に変更がない場合は最後の編集内容をnullにしてreturnして編集終了
				else if (!isNewRow && !this.FlexGrid.IsCellCheckBox(e.Row, e.Col) && Convert.ToString(BeforeEditValue).Equals(Convert.ToString(GetValueFromCache(e.Row, e.Col))))
				{
					// An unchanged existing cell ends the edit without validating or saving.
					LastSetUnboundValue = null;
					return;
				}

				try
				{
					// The parameter carries the edited column and data row index to
					// OnValidFinished once core finishes validating.
					ValidTaskParamDTO param = new ValidTaskParamDTO
					{
						//検証完了後デリゲート
						finishedDelegate = new ValidFinishedDelegate(OnValidFinished),
						ucControl = this
					};
					param.colName.Add(this.FlexGrid.Cols[e.Col].Name);
					param.idListIdx.Add(e.Row - this.gridLabel.Rows.Fixed);

					//ラベルのValidate実行

					if (!ValidateEditValue(e.Row, e.Col))
					{
						// A failed color on a new row is replaced by white and the insert still
						// proceeds; any other failure on a new row discards it, and an existing
						// row gets its old value back.
						if (string.IsNullOrWhiteSpace(Convert.ToString(gridLabel[e.Row, "labelId"])) && e.Col == this.FlexGrid.Cols["labelColor"].Index)
						{
							//新規行のラベルの色が不正な場合は白にする
							LastSetUnboundValue = "#ffffff";
						}

						else if (string.IsNullOrWhiteSpace(Convert.ToString(gridLabel[e.Row, "labelId"])))
						{
							// 新規行を削除する
							CancelInsert(gridLabel, idx);
							return;
						}

						//その他列、 元の値に戻す
						else
						{
							gridLabel.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
							return;
						}
					}

					// A row counts as existing when its labelId cell is not blank; otherwise the
					// value is inserted as a new label.
					bool isUpdate = !string.IsNullOrWhiteSpace(Convert.ToString(this.FlexGrid[e.Row, "labelId"]));

					if (isUpdate)
					{
						core.LabelEditedUpdate(Convert.ToString(LastSetUnboundValue), param);
						this.FlexGrid.Rows[e.Row].Style = this.FlexGrid.Styles["EditRow"];
					}
					else
					{
						core.LabelEditedInsert(Convert.ToString(LastSetUnboundValue), param);
					}


					// Paste error markers for the tab are cleared after a successful insert or
					// update.
					if (core.dicPasteErrBitsForTab.Count > 0)
					{
						core.dicPasteErrBitsForTab.Clear();
					}
				}
				catch
				{
					//新規行は削除し、既存行は変更前の値に戻す
					if (string.IsNullOrWhiteSpace(Convert.ToString(gridLabel[e.Row, "labelId"])))
					{
						// Any exception during saving rolls back the same way as a failed
						// validation, without rethrowing.
						CancelInsert(gridLabel, idx);
					}
					else
					{
						gridLabel.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
					}
				}
			} 
			finally
			{
				this.FlexGrid.EndUpdate();
			}
		}
		

		/// <summary>
		/// 検証完了時処理
		/// </summary>
		public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
		{
			// A failed check leaves the grid as it is.
			if (checkResult)
			{
				//表示をクリアする
				if (param.colName.Contains("labelName"))
				{
					// A name change clears the whole cache and repaints every row; other columns
					// reload and repaint only the edited rows.
					core.labelCacheList.ClearCache(false);

					this.FlexGrid.Refresh();
				}
				else
				{
					foreach (var idx in param.idListIdx)
					{
						core.labelCacheList.Load(idx);

						this.FlexGrid.Rows[idx + this.FlexGrid.Cols.Fixed].Invalidate();
					}
				}

				// The validation result display is refreshed whenever the check passes.
				core.ss03_1.RefreshValidResult(false, true);
			}
			Log.Debug("OnValidFinished - 終了");
		}

		/// <summary>
		/// 編集内容に対してバリデーションを実行
		/// </summary>
		/// <returns></returns>
		private bool ValidateEditValue(int eRow, int eCol)
		{
			bool result = true;
			// Only labelColor is validated; it needs # or full-width ＃ followed by 3 or 6 hex
			// digits, half- or full-width. Example: "#fff" passes and "#ffff" fails.
			if (eCol == (this.FlexGrid.Cols["labelColor"].Index))
			{
				//色
				result = LastSetUnboundValue != null && System.Text.RegularExpressions.Regex.IsMatch(LastSetUnboundValue.ToString(), "^[#＃]([a-fａ-ｆA-FＡ-Ｆ0-9０-９]{6}|[a-fａ-ｆA-FＡ-Ｆ0-9０-９]{3})$");
			}
			return result;
		}

		/// <summary>
		/// 新規作成行を削除する
		/// </summary>
		/// <param name="flexGrid"></param>
		/// <param name="rowIdx"></param>
		private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
		{
			// Removing the id and resetting the bindings makes the grid drop the unsaved row.
			core.labelCacheList.IdList.RemoveAt(rowIdx);

			((BindingSource)flexGrid.DataSource).ResetBindings(false);
			// Cleared so a stale value cannot reach the next edit.
			LastSetUnboundValue = null;
		}

		/// <summary>
		/// ボタンインセルクリック時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GridLabelCellButton_Click(object sender, RowColEventArgs e)
		{
			// Same action as the edit-button branch in GridLabel_BeforeMouseDown.
			SetValueOnGridButtonClick("labelId", e);
		}

		/// <summary>
		/// 選択オブジェクトが変更時処理(クリックでない場合はここから!)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void GridLabel_RowColChange(object sender, EventArgs e)
		{
			// With several cells selected, the editor settings are left unchanged.
			if (this.FlexGrid.Selection.c2 == this.FlexGrid.Selection.c1 &&
					this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
			{//選択範囲が１セルの場合のみ
				ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
			}
		}
		#region コンボで値を設定時
		/// <summary>
		/// コンボボックスエディットコントロール初期化時(列単位で制御)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GridLabel_SetupEditor(object sender, RowColEventArgs e)
		{
			var cName = this.FlexGrid.Cols[e.Col].Name;
			// Text columns are limited to 3000 characters; the cast requires the active editor to
			// be a TextBox.
			if (cName == "labelName" || cName == "labelColor" || cName == "labelDescription")
			{
				((TextBox)this.FlexGrid.Editor).MaxLength = 3000;
			}
		}
		#endregion

		#region グリッドビューの設定
		/// <summary>
		/// グリッドビューの表示・挙動等の設定
		/// </summary>
		internal override void GridViewSetting()
		{
			//編集可能に
			this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor |
				EditFlags.DelayedCommit | EditFlags.EditOnRequest;

			//行番号列のリサイズ不可
			this.FlexGrid.Cols[0].AllowResizing = false;

			//自動生成はFalseにしておく
			this.gridLabel.AutoGenerateColumns = false;

			// Display settings are applied before the count columns are typed below, so these
			// types and formats win.
			core.SetGridDisplayStylesAndName(FlexGrid, gridName);  // カラム表示設定適用

			// Count columns are shown as decimals with thousands separators, so 12345 displays as
			// "12,345".
			this.gridLabel.Cols["labeledCampaign"].DataType = typeof(decimal);
			this.gridLabel.Cols["labeledCampaign"].Format = "N0";

			this.gridLabel.Cols["labeledAdGroup"].DataType = typeof(decimal);
			this.gridLabel.Cols["labeledAdGroup"].Format = "N0";


			this.gridLabel.Cols["labeledAdGroupAd"].DataType = typeof(decimal);
			this.gridLabel.Cols["labeledAdGroupAd"].Format = "N0";

			this.gridLabel.Cols["labeledAdGroupCriterion"].DataType = typeof(decimal);
			this.gridLabel.Cols["labeledAdGroupCriterion"].Format = "N0";

		}
		#endregion


		#region ID設定

		/// <summary>
		/// ラベルのID設定
		/// </summary>
		/// <param name="idList"></param>
		internal void SetIdList(IList<long> idList)
		{
			// Setting null first forces a rebind even if the same list instance is passed again.
			LabelViewEntitiesBindingSource.DataSource = null;
			LabelViewEntitiesBindingSource.DataSource = idList;
			// Replacing the data source can reset AllowNew, so it is turned on again to keep the
			// new-row line.
			LabelViewEntitiesBindingSource.AllowNew = true;
		}
		#endregion


		/// <summary>
		/// グリッドの設定を初期化する
		/// </summary>
		internal void InitializeGridSettings(CoreLogic core)
		{
			// Every handler goes through core, so this must be set before the grid is used.
			this.core = core;

			RegistFlexGrid(this.gridLabel);


			//グリッドの基本設定
			GridViewSetting();
		}



		/// <summary>
		/// マウスのダウン処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		internal override void FlexGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// Core sees the mouse-down before the base class runs its own handling.
			core.OnGridMouseDown(sender, e);
			base.FlexGrid_MouseDown(sender, e);
		}

		/// <summary>
		/// コンボボックスの設定
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		internal override void ComboboxSetting(int row, int col)
		{
			// Header row has no editor.
			if (row < 1)
			{
				return;
			}

			// On a stored row, shape value 2 or a non-editable column removes any combo or button.
			if (!Convert.ToString(this.FlexGrid[row, "labelId"]).Equals(string.Empty))
			{
				if (Convert.ToString(this.FlexGrid[row, "shape"]).Equals(2.ToString()) || !IsColumnEditable((long)this.FlexGrid[row, "labelId"], this.FlexGrid.Cols[col].Name))
				{
					this.FlexGrid.Cols[col].ComboList = string.Empty;
					return;
				}
			}

			if (col == this.FlexGrid.Cols["labelColor"].Index)
			{
				var labelColorColumn = this.FlexGrid.Cols["labelColor"];
				labelColorColumn.DataType = typeof(System.Drawing.Color);
				labelColorColumn.AllowEditing = true;
				// The ellipsis ComboList gives the color cell a button whose clicks reach
				// GridLabel_BeforeMouseDown and GridLabelCellButton_Click.
				labelColorColumn.ComboList = "|...";
				return;
			}

			//コンボ表示を無効化する。
			this.FlexGrid.Cols[col].ComboList = "";
		}

		#region IDisposable Support
		/// <summary>
		/// Disposes the designer-created components, including the binding source, before the base
		/// class disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcLabelTab_GridView));
            this.gridLabel = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.LabelViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLabel
            // 
            this.gridLabel.ColumnInfo = resources.GetString("gridLabel.ColumnInfo");
            this.gridLabel.DataSource = this.LabelViewEntitiesBindingSource;
            this.gridLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLabel.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) 
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
            | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor) 
            | C1.Win.C1FlexGrid.EditFlags.DelayedCommit) 
            | C1.Win.C1FlexGrid.EditFlags.EditOnRequest)));
            this.gridLabel.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridLabel.Location = new System.Drawing.Point(0, 0);
            this.gridLabel.Name = "gridLabel";
            this.gridLabel.Rows.Count = 1;
            this.gridLabel.Rows.DefaultSize = 24;
            this.gridLabel.Size = new System.Drawing.Size(700, 400);
            this.gridLabel.StyleInfo = resources.GetString("gridLabel.StyleInfo");
            this.gridLabel.TabIndex = 1;
            this.gridLabel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // LabelViewEntitiesBindingSource
            // 
            this.LabelViewEntitiesBindingSource.DataMember = "LabelViewEntities";
            this.LabelViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcLabelTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLabel);
            this.DoubleBuffered = true;
            this.Name = "UcLabelTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
