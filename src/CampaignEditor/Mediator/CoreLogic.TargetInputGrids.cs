/*
 * Builds and saves the target-input grids for campaign settings. The structured snippet flow
 * collects the selected feed items whose shape is not 2. It opens the SS10_4 dialog, turns the
 * dialog's chosen entities into campaign or ad group IDs, and applies them through setOptions,
 * then reloads the affected rows from the cache. The DisplayTargetToGrid overloads each fill a
 * tab's grid from the database once GetActiveTree finds an active component. The two
 * *TargetInputGrid methods append new rows with negative provisional target IDs. TargetInputSet
 * validates the geo tabs and sends them through dbConnectProxy, using the ss10_3 dialog for
 * messages and its accountId.
 */
namespace CampaignEditor.Mediator
{
	internal partial class CoreLogic {
		
		/// ==============================================================
		/// 構造化スニペット
		/// 選択行のオプション設定画面(SS10_4)を表示し、設定を反映する
		/// ==============================================================
		public void showSS10_4StructuredSnippet(
			ref CampaignEditor.UserControl.UcFeedItemStructuredSnippetTab_GridView userControlView,
			bool bCampaign
			)
		{

			/// 上位エンティティ(キャンペーンまたは広告グループ)IDリスト
			var list_upperEntityId = new global::System.Collections.Generic.List<long>();

			/// 対象フィードアイテムIDリスト
			var list_feedItemId = new global::System.Collections.Generic.List<long>();

			/// 設定画面に渡すグリッド
			var lData = new global::CampaignEditor.UserControl.UcStructuredSnippetTab_GridView();

			// The selected row IDs are resolved against the cache's IdList, so each entry is a
			// feed item ID rather than a grid row index.
			var obj = GetSelectedIdList(userControlView.FlexGrid, userControlView.GetCacheList().IdList);

			long accountId = Editor.CurrentAccountId;

			bool isExists = false;

			/// check choice_id
			foreach (var choice_id in obj)
			{
				// Only feed items whose shape value is not 2 are kept as targets; the others are
				// skipped.
				var id_shape = GetEntityValue<int>(accountId, "FeedItemEntities", "shape", "id", choice_id, out isExists);

				if (id_shape != 2)
				{
					list_feedItemId.Add(choice_id);
				}
			}

			// If every selected item was filtered out, the method returns before any dialog is
			// shown.
			if (list_feedItemId.Count == 0)
			{
				return;
			}

			// The dialog is kept in the ss10_4 field so that its campaignFlg, devicePlatform and
			// selected entities can be read after it closes.
			ss10_4 = new global::CampaignEditor.SSForm.Option.SS10_4(this, ref lData, bCampaign, global::CampaignEditor.DBAccess.DTO.ComponentType.FEEDITEM_STRUCTURED_SNIPPET);
			var dlgResult = ss10_4.ShowDialog();

			// Only Cancel aborts; any other dialog result goes on to apply the options.
			if (dlgResult == global::System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			// The caller's bCampaign only seeds the dialog; the dialog's own flag decides which ID
			// column is collected below.
			bCampaign = ss10_4.campaignFlg;

			lstSelectItems = ss10_4.GetSelectedUpperEntity();

			// Each chosen entity adds one ID: its CampaignId in campaign mode, otherwise its
			// AdGroupId.
			foreach (var choice in lstSelectItems)
			{
				if (bCampaign)
				{
					list_upperEntityId.Add(choice.CampaignId);
				}
				else
				{
					list_upperEntityId.Add(choice.AdGroupId);
				}
			}

			devicePlatform = ss10_4.devicePlatform;
			// The option set type is always add (FEEDOPTION_TYPE_ADD) here; the dialog has no say in it.
			flgReplaceAll = global::CampaignEditor.DBAccess.DTO.FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

			// The per-tab paste error bits are cleared before the write; the null-conditional
			// skips this when the dictionary is null.
			this.dicPasteErrBitsForTab?.Clear();

			ShowWaitingForm();

			setOptions(
				list_upperEntityId,
				list_feedItemId,
				bCampaign,
				(int)devicePlatform,
				flgReplaceAll,
				global::CampaignEditor.DBAccess.DTO.PlaceholderType.STRUCTURED_SNIPPET);

			// The reload reads from _structuredSnippetCacheList, so the rows are redrawn with the
			// values setOptions stored.
			ReloadSelectedRow(userControlView, _structuredSnippetCacheList);

			CloseWaitingForm();
		}

		/// <summary>
		/// 選択範囲の行をキャッシュから再読込して再表示
		/// </summary>
		private void ReloadSelectedRow(
			global::CampaignEditor.UserControl.Basic.UcBasicGrid gridControl,
			dynamic cacheList
			)
		{
			// 最小最大行から繰り返す
			var maxIndex = GetRowMax(gridControl.FlexGrid);
			// The loop runs over the data indexes from the lowest to the highest selected row,
			// inclusive, and includes any unselected rows between them.
			var minIndex = GetRowMin(gridControl.FlexGrid);
			// cacheList is dynamic, so Load is bound at run time and the passed object must
			// provide Load(int).
			for (int index = minIndex; index <= maxIndex; index++)
			{
				// 該当行をリロード
				cacheList.Load(index);
				// The data index is shifted by FlexGrid.Cols.Fixed to reach the grid row; with
				// Cols.Fixed 1, data index 3 maps to grid row 4.
				var rowKey = index + gridControl.FlexGrid.Cols.Fixed;
				var detail = gridControl.FlexGrid.Rows[rowKey];
				// Invalidate repaints the row so that the reloaded cache values appear.
				detail.Invalidate();
			}
		}

		/// ==============================================================
		/// ターゲティングのキャンペーン情報をGridに表示する
		/// ==============================================================
		internal void DisplayTargetToGrid(long campaignId, ref global::C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref global::CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView gridView, string tabName)
		{
			Common.Logger.Log.Debug("グリッドにターゲティング　デバイス情報を表示");

			global::CampaignEditor.DBAccess.GridDataSet.AddTargetCampaignViewEntitiesDataTable gridDataTable = new global::CampaignEditor.DBAccess.GridDataSet.AddTargetCampaignViewEntitiesDataTable();

			global::CampaignEditor.DBAccess.DTO.SimpleComponentDTO targetComponentDTO;
			// When no active tree component is found, the grid is left as it was and nothing is
			// loaded.
			if (GetActiveTree(out targetComponentDTO))
			{
				// Only Success and Error are handled; any other result code leaves the grid
				// unbound and shows no message.
				switch (dbAccess.GetGridDataSet(campaignId, targetComponentDTO, ref gridDataTable, tabName))
				{
					case global::CampaignEditor.DBAccess.Common.ResultCode.Success:
						Common.Logger.Log.Debug("グリッドにターゲティング　デバイス情報を表示");
						gridView.DataBind(gridDataTable);
						break;
					case global::CampaignEditor.DBAccess.Common.ResultCode.Error:
						// The error message is shown with ss03_1 as its owner.
						Message("E0001", ss03_1);
						break;
				}
			}

			return;
		}

		/// ==============================================================
		/// ターゲティングの地域(選択用固定)情報をGridに表示する
		/// ==============================================================
		internal void DisplayTargetToGrid(long campaignId, ref global::C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref global::CampaignEditor.UserControl.UcAddSelectGeoTab_GridView gridView)
		{
			Common.Logger.Log.Debug("グリッドにターゲティング　地域(選択用固定)情報を表示");
			// The dbAccess field is replaced here, so the other overloads that use dbAccess later
			// work on this new instance.
			dbAccess = new global::CampaignEditor.DBAccess.Data.DBAccess();

			global::CampaignEditor.DBAccess.StaticDbDataSet.GeographicLocationDataTable gridDataTable = new global::CampaignEditor.DBAccess.StaticDbDataSet.GeographicLocationDataTable();

			//地域の全データを取得
			global::CampaignEditor.DBAccess.DTO.SimpleComponentDTO targetComponentDTO;
			if (GetActiveTree(out targetComponentDTO))
			{
				CampaignEditor.DBAccess.Data.DBConnectForGeographicLocationDataAccess geo = new global::CampaignEditor.DBAccess.Data.DBConnectForGeographicLocationDataAccess();

				// The whole geographic location table is loaded; campaignId and the tree component
				// only decide whether the load happens at all.
				gridDataTable = geo.GetGeographicLocationDataTable();

				//ターゲティング　デバイス情報を表示
				Common.Logger.Log.Debug("グリッドにターゲティング　デバイス情報を表示");
				gridView.DataBind(gridDataTable);
			}

			return;
		}

		/// <summary>
		/// グリッドにターゲティング　配信地域情報を表示
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="cfgTreeView"></param>
		/// <param name="gridView"></param>
		internal void DisplayTargetToGrid(long campaignId, ref global::C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref global::CampaignEditor.UserControl.UcAddTargetGeoTab_GridView gridView)
		{
			Common.Logger.Log.Debug("グリッドにターゲティング　配信地域情報を表示");

			global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable gridDataTable = new global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable();

			global::CampaignEditor.DBAccess.DTO.SimpleComponentDTO targetComponentDTO;
			if (GetActiveTree(out targetComponentDTO))
			{
				// The last argument 0 loads the targeted locations into this table type; the
				// negative-location overload passes 1 for the same type.
				switch (dbAccess.GetGridDataSet(campaignId, targetComponentDTO, ref gridDataTable, 0))
				{
					case global::CampaignEditor.DBAccess.Common.ResultCode.Success:
						Common.Logger.Log.Debug("グリッドにターゲティング　配信地域情報を表示");
						gridView.DataBind(gridDataTable);
						break;
					case global::CampaignEditor.DBAccess.Common.ResultCode.Error:
						Message("E0001", ss03_1);
						break;
				}
			}

			return;
		}

		/// <summary>
		/// グリッドにターゲティング　除外対象配信地域情報を表示
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="cfgTreeView"></param>
		/// <param name="gridView"></param>
		internal void DisplayTargetToGrid(long campaignId, ref global::C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref global::CampaignEditor.UserControl.UcAddTargetGeoNegativeTab_GridView gridView)
		{
			Common.Logger.Log.Debug("グリッドにターゲティング　除外地域情報を表示");

			global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable gridDataTable = new global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable();

			global::CampaignEditor.DBAccess.DTO.SimpleComponentDTO targetComponentDTO;
			if (GetActiveTree(out targetComponentDTO))
			{
				// Passing 1 instead of 0 loads the excluded locations into the same
				// AddTargetGeoView table type.
				switch (dbAccess.GetGridDataSet(campaignId, targetComponentDTO, ref gridDataTable, 1))
				{
					case global::CampaignEditor.DBAccess.Common.ResultCode.Success:
						Common.Logger.Log.Debug("グリッドにターゲティング　除外地域情報を表示");
						gridView.DataBind(gridDataTable);
						break;
					case global::CampaignEditor.DBAccess.Common.ResultCode.Error:
						Message("E0001", ss03_1);
						break;
				}
			}

			return;
		}

		/// <summary>
		/// グリッドにターゲティング　曜日・時間帯情報を表示
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="cfgTreeView"></param>
		/// <param name="gridView"></param>
		internal void DisplayTargetToGrid(long campaignId, ref global::C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref global::CampaignEditor.UserControl.UcAddTargetDayOfWeekAndTimeZoneTab_GridView gridView)
		{
			Common.Logger.Log.Debug("グリッドにターゲティング　曜日・時間帯情報を表示");
			global::CampaignEditor.DBAccess.GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable gridDataTable = new global::CampaignEditor.DBAccess.GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable();

			global::CampaignEditor.DBAccess.DTO.SimpleComponentDTO targetComponentDTO;
			if (GetActiveTree(out targetComponentDTO))
			{

				// This GetGridDataSet overload takes no selector argument, unlike the geo loads.
				switch (dbAccess.GetGridDataSet(campaignId, targetComponentDTO, ref gridDataTable))
				{
					case global::CampaignEditor.DBAccess.Common.ResultCode.Success:
						Common.Logger.Log.Debug("グリッドにターゲティング　曜日・時間帯情報を表示");
						gridView.DataBind(gridDataTable);
						break;
					case global::CampaignEditor.DBAccess.Common.ResultCode.Error:
						Message("E0001", ss03_1);
						break;
				}
			}

			return;
		}

		/// <summary>
		/// グリッドにターゲティング　情報を設定
		/// </summary>
		/// <param name="gridDataTable"></param>
		/// <param name="gridDataTableRemove"></param>
		/// <param name="selectGeoData"></param>
		internal void GeoTargetInputGrid(ref global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable gridDataTable, ref global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable gridDataTableRemove, string selectGeoData)
		{
			// New rows get provisional negative IDs so they cannot collide with stored target IDs.
			long TempId = -1;
			long minId = 0;
			long tmpId = 0;

			//TargetIdの最小値
			System.Data.DataRow[] dataRowsMax = gridDataTable.Select("targetId = Min(targetId)");
			// Select with Min on an empty table returns no rows, so TempId stays -1.
			if (dataRowsMax.Length != 0)
			{
				//最小値を取得する
				foreach (System.Data.DataRow drMax in dataRowsMax)
				{
					tmpId = long.Parse(drMax["targetId"].ToString());

					if (minId > tmpId)
					{
						minId = tmpId;
					}
				}

				// Because minId starts at 0, only negative IDs move it; with an existing minimum
				// of -3, new rows start at -4, and with only positive IDs they start at -1.
				if (minId < 0)
				{
					TempId = minId - 1;
				}
			}

			// Each selected row is separated by "\r"; its columns are separated by tabs.
			foreach (string rowData in selectGeoData.Split(new string[] { "\r" }, System.StringSplitOptions.None))
			{
				// The first empty segment ends the loop, so a trailing "\r" or a blank row stops
				// processing of everything after it.
				if (rowData == "")
				{
					break;
				}

				// Column 0 is read as allPrefectures and column 2 as the location; column 1 is not
				// used. A row with fewer than three fields throws IndexOutOfRangeException.
				string[] strDatas = rowData.Split(new string[] { "\t" }, System.StringSplitOptions.None);
				string allPrefectures = strDatas[0].ToString();
				string geographicLocation = strDatas[2].ToString();
				// Single quotes are doubled so the value forms a valid DataTable.Select literal,
				// for example a'b becomes a''b.
				string geographicLocationFilter = geographicLocation.Replace("'", "''");

				//選択された地域と同じ地域コードをターゲットに入れていた場合、地域を重複してしまうので応じてターゲットの方は削除する。
				//地域テーブルから持ってきたデータを引数としているので削除してはいけない
				System.Data.DataRow[] dataRowsRemove = gridDataTableRemove.Select("geographicLocation = '" + geographicLocationFilter + "'");
				// Only the first matching row in the other table is removed, so a location listed
				// there twice keeps one copy.
				if (!dataRowsRemove.Length.Equals(0))
				{
					gridDataTableRemove.Rows.Remove(dataRowsRemove[0]);
				}

				//同じデータがないか確認して、なければ追加
				if (gridDataTable.Select("geographicLocation = '" + geographicLocationFilter + "'").Length == 0)
				{
					// A row is added only when the location is not already in this table, so
					// repeated input adds each location once.
					global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesRow gridDataRow = gridDataTable.NewAddTargetGeoViewEntitiesRow();

					gridDataRow["statusDisp"] = "";
					gridDataRow["geographicLocation"] = geographicLocation;
					gridDataRow["allPrefectures"] = allPrefectures;
					gridDataRow["bidAdjustment"] = 0.0;
					gridDataRow["campaignId"] = 0;
					gridDataRow["dlDate"] = System.DBNull.Value;
					gridDataRow["reflectedDate"] = System.DBNull.Value;
					gridDataRow["shape"] = 1;
					gridDataRow["status"] = 1; //正規化するときにINPUTに変換する。
					gridDataRow["targetType"] = 0;
					gridDataRow["targetId"] = TempId;
					gridDataRow["higherEntityDeleteStatus"] = 0; //下位の削除
					// ss10_3 must already be set, because its accountId is written into every new
					// row.
					gridDataRow["accountId"] = ss10_3.accountId;

					gridDataTable.AddAddTargetGeoViewEntitiesRow(gridDataRow);

					//IDを-1づつに減らしていく
					TempId = TempId - 1;
				}
			}
		}

		//
		// Summary:
		//     曜日・時間帯のターゲットのデータをグリッドに登録
		internal void DayOfWeekAndTimeZoneTargetInputGrid(ref global::CampaignEditor.DBAccess.GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable gridDataTable, string[] dayOfTheWeeks, string startTime, string endTime, decimal bidAdjustment)
		{
			// Provisional IDs follow the same scheme as the geo rows: one below the current
			// negative minimum, or -1 if there is none.
			long TempId = -1;
			long minId = 0;
			long tmpId = 0;

			//TargetIdの最小値
			System.Data.DataRow[] dataRowsMax = gridDataTable.Select("targetId = Min(targetId)");
			if (dataRowsMax.Length != 0)
			{
				//最小値を取得する
				foreach (System.Data.DataRow drMax in dataRowsMax)
				{
					tmpId = long.Parse(drMax["targetId"].ToString());

					if (minId > tmpId)
					{
						minId = tmpId;
					}
				}

				if (minId < 0)
				{
					TempId = minId - 1;
				}
			}

			// Each selected day is checked and added separately, so one call can add up to one row
			// per day.
			foreach (string dayOfTheWeek in dayOfTheWeeks)
			{
				//同じデータがないか確認して、なければ追加
				if (gridDataTable.Select(
					"dayOfTheWeek = '" + dayOfTheWeek.Replace("'", "''") + "' AND " +
					"startTimeDisplay = '" + startTime.Replace("'", "''") + "' AND " +
					"endTimeDisplay = '" + endTime.Replace("'", "''") + "' AND " +
					"bidAdjustment = '" + bidAdjustment + "'").Length == 0)
				{
					global::CampaignEditor.DBAccess.GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesRow gridDataRow = gridDataTable.NewAddTargetDayOfWeekAndTimeZoneViewEntitiesRow();

					gridDataRow["selected"] = "True";
					gridDataRow["statusDisp"] = codeMaster.GetDisplayValue("ComponentStatus", (int)global::CampaignEditor.DBAccess.DTO.ComponentStatus.EDITED); //INPUT
					gridDataRow["dayOfTheWeek"] = dayOfTheWeek;
					gridDataRow["startTimeDisplay"] = startTime;
					// The stored times are zero-padded to five characters, for example 9:00
					// becomes 09:00, while the display columns keep the text as entered.
					gridDataRow["startTime"] = startTime.PadLeft(5, '0');
					gridDataRow["endTimeDisplay"] = endTime;
					gridDataRow["endTime"] = endTime.PadLeft(5, '0');
					gridDataRow["bidAdjustment"] = bidAdjustment;
					gridDataRow["campaignId"] = 0;
					gridDataRow["dlDate"] = System.DBNull.Value;
					gridDataRow["reflectedDate"] = System.DBNull.Value;
					gridDataRow["shape"] = (int)global::CampaignEditor.DBAccess.DTO.ComponentShape.ADDED;
					gridDataRow["status"] = (int)global::CampaignEditor.DBAccess.DTO.ComponentStatus.EDITED; //INPUT 正規化時にINPUTに変換する。(shape 1, status 1 like the geo input rows)
					// targetType 1 marks these as day and time rows; the geo input rows use 0.
					gridDataRow["targetType"] = 1;
					gridDataRow["targetId"] = TempId;
					gridDataRow["higherEntityDeleteStatus"] = 0; //下位の削除
					gridDataRow["accountId"] = ss10_3.accountId;

					gridDataTable.AddAddTargetDayOfWeekAndTimeZoneViewEntitiesRow(gridDataRow);

					//IDを-1づつに減らしていく
					TempId = TempId - 1;
				}
			}
		}

		//
		// Summary:
		//     曜日を取得
		internal string GetDayOfWeek(int dayOfTheWeek)
		{
			// The screens number the days Monday 0 to Sunday 6; the code master numbers them as the sync
			// stores them, Sunday 0 to Saturday 6.
			return codeMaster.GetDisplayValue("CampaignTargetService.DayOfWeek", (dayOfTheWeek + 1) % 7);
		}

		/// <summary>
		/// 地域ターゲティングの設定を実行する
		/// </summary>
		/// <returns></returns>
		internal bool TargetInputSet(global::CampaignEditor.UserControl.UcAddTargetGeoTab_GridView targetGrid, global::CampaignEditor.UserControl.UcAddTargetGeoNegativeTab_GridView negativetargetGrid, global::CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView campaignGrid)
		{
			//対象キャンペーンがない場合は実行しない
			if (campaignGrid.gridAddTargetCampaign.Rows.Count < 1)
			{
				// With no campaign rows in the grid, the user is warned with W0124 and nothing is
				// saved.
				Message("Message", "W0124", ss10_3, global::System.Windows.Forms.MessageBoxButtons.OK, 0);
				return false;
			}

			// Each grid's DataSource must be a BindingSource that wraps the typed table, otherwise
			// these casts throw InvalidCastException.
			global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable geoTable = ((global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable)((global::System.Windows.Forms.BindingSource)targetGrid.gridAddGeo.DataSource).DataSource);
			global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable negativeGeoTable = ((global::CampaignEditor.DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable)((global::System.Windows.Forms.BindingSource)negativetargetGrid.gridAddGeo.DataSource).DataSource);
			global::CampaignEditor.DBAccess.GridDataSet.AddTargetCampaignViewEntitiesDataTable campaignTable = ((global::CampaignEditor.DBAccess.GridDataSet.AddTargetCampaignViewEntitiesDataTable)((global::System.Windows.Forms.BindingSource)campaignGrid.gridAddTargetCampaign.DataSource).DataSource);
			System.Data.DataRow[] geoRows = geoTable.Select();
			System.Data.DataRow[] negativeGeoRows = negativeGeoTable.Select();
			// The selected flag is matched in both casings, "true" and "True".
			System.Data.DataRow[] campaignRow = campaignTable.Select("selected = 'true' OR selected = 'True'");

			if (campaignRow.Length < 1)
			{
				// If rows exist but none are selected, W0126 is shown and the method returns
				// false.
				Message("Message", "W0126", ss10_3, global::System.Windows.Forms.MessageBoxButtons.OK, 0);
				return false;
			}

			global::System.Windows.Forms.DialogResult confirmtationResult = Message("Message", "Q0011", ss10_3, global::System.Windows.Forms.MessageBoxButtons.YesNo, 0);
			if (confirmtationResult == global::System.Windows.Forms.DialogResult.No)
			{
				return false;
			}
			else if (confirmtationResult == global::System.Windows.Forms.DialogResult.Yes)
			{
				global::CampaignEditor.DBAccess.Common.ResultCode resultCode;

				ShowWaitingForm();
				// Every row from both geo tabs is sent, but only the selected campaigns are
				// included; refreshValidResultDlgt is passed through to the proxy.
				resultCode = dbConnectProxy.SetTargetInfoGeoRows(geoRows, negativeGeoRows, campaignRow, refreshValidResultDlgt);
				CloseWaitingForm();

				// A failed save is logged, shown to the user, and the method returns false.
				if (resultCode != global::CampaignEditor.DBAccess.Common.ResultCode.Success)
				{
					Common.Logger.Log.Debug("ターゲティング情報設定　地域" + resultCode);
					Message("Message", "E0001", ss10_3, global::System.Windows.Forms.MessageBoxButtons.OK, 0);
					return false;
				}
			}

			// Reached only after a confirmed save that returned Success.
			return true;
		}
	}
}
