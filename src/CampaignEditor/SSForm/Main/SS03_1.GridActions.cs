/*
 * Routes the main form's grid commands (select all, undo, redo, delete, filter cancel and
 * search-filter clear) to the grid of whichever main tab and nested sub-tab is selected. It picks
 * that grid by walking if/else chains, or a switch over tab names. Undo, redo and delete first
 * return early while the current account is synchronizing or a new main-grid line is being edited.
 * They then flush the bundling query queue before dispatching. Select all, undo, redo and delete
 * detach the selection-reflection events, act, reattach them and refresh the selection count, with
 * a waiting form around the work.
 */
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.EntityInfo;
using System;
using System.Windows.Forms;
using CampaignEditor.UI.Common;

namespace CampaignEditor.SSForm.Main
{
	/// <summary>
	/// クラス名:SS03_1<br />
	/// </summary>
	public partial class SS03_1
	{

		#region グリッド用
		//-- inner_add_s Ver111.00 コピー機能の改修対応妙
		/// <summary>
		/// 全選択の処理を実行
		/// </summary>
		public void SelectAllCel()
		{
			// The waiting form shown here and the view update stopped on the next line are both
			// undone in the finally block, so a grid that throws during select all still leaves
			// the form drawing again and the waiting form closed.
			core.ShowWaitingForm();
			StopFormViewUpdate();
			// Unlike undo, redo and delete, select all makes no synchronizing or new-line-editing
			// check before acting. Inside the try, the selection-reflection events are detached
			// first and reattached only after the bottom panel is cleared and the count refreshed,
			// so the selection change made below happens while those events are detached.
			try
			{
				// Undo、Redoの画面反映イベント削除開始
				DeleteSelEvent();

				// アカウントのID取得
				core.GetAccountId();

				//-- inner_add_s Ver161.00 コピー機能の改修対応妙
				#region 広告タブ

				if (tabCampaign_Target_AdOption.IsSelected)
				{//キャンペーンタブ
					// Each branch hands its grid's own AllowAddNew setting to that grid view's
					// SelectAllCel. The same pairing of view and grid field repeats in every
					// branch below, so a new tab needs both a branch here and the matching grid
					// field.
					UcCampaignTab_GridView.SelectAllCel(UcCampaignTab_GridView.gridCampaign.AllowAddNew);
				}
				else if (tabAdGroupAndAdOption.IsSelected)
				{//広告グループタブ
					UcAdGroupTab_GridView.SelectAllCel(UcAdGroupTab_GridView.gridAdGroup.AllowAddNew);
				}
				else if (tabAd.IsSelected)
				{//広告タブ
					UcAdTab_GridView.SelectAllCel(UcAdTab_GridView.gridAd.AllowAddNew);
				}
				else if (tabCriterionAndNegative.IsSelected)
				{//キーワードタブ

					// Sub-tabs are tested in order and at most one branch runs. If no listed
					// sub-tab is selected, no grid is touched, yet the bottom panel clear and the
					// count refresh after the chain still run.
					if (tabCriterion.IsSelected)
					{//キーワードサブタブ
						UcCriterionTab_GridView.SelectAllCel(UcCriterionTab_GridView.gridKeyword.AllowAddNew);
					}
					else if (tabNegative.IsSelected)
					{//除外キーワードサブタブ
						UcNegativeTab_GridView.SelectAllCel(UcNegativeTab_GridView.gridNegativeKeyword.AllowAddNew);
					}
					//-- inner_add_s Ver113.02 ③対応
					else if (tabCampaignSharedSet.IsSelected)
					{//除外リストサブタブ
						ucCampaignSharedSetTab_GridView.SelectAllCel(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.AllowAddNew);
					}
					//-- inner_add_e Ver113.02 ③対応
				}
				else if (tabAdOption.IsSelected)
				{//広告表示オプションタブ

					// The ad option tab hosts many sub-tabs: feed items, retargeting lists,
					// bidding strategy, dynamic ads, shared items, shared library, page feed and
					// label. Each is chosen here by its own IsSelected flag.
					if (tabAdOptionQuickLink.IsSelected)
					{//広告表示オプション(クイックリンク)サブタブ
						ucFeedItemLinkTab_GridView.SelectAllCel(ucFeedItemLinkTab_GridView.gridFeedItemLink.AllowAddNew);
					}
					else if (tabAdOptionTelNo.IsSelected)
					{//広告表示オプション(電話番号)サブタブ
						ucFeedItemTelTab_GridView.SelectAllCel(ucFeedItemTelTab_GridView.gridFeedItemTel.AllowAddNew);
					}
					else if (tabAdOptionCalloutText.IsSelected)
					{//広告表示オプション(テキスト)サブタブ
						ucFeedItemCalloutTextTab_GridView.SelectAllCel(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.AllowAddNew);
					}
					else if (tabAdOptionStructuredSnippet.IsSelected)
					{//広告表示オプション(テキスト)サブタブ
						ucFeedItemStructuredSnippetTab_GridView.SelectAllCel(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.AllowAddNew);
					}
					else if (tabRetargetingList.IsSelected)
					{// リマケリストタブ
						ucRetargetingListTab_GridView.SelectAllCel(ucRetargetingListTab_GridView.gridRetargetingList.AllowAddNew);
					}
					else if (tabRetargetingListShared.IsSelected)
					{// リマケリスト(共有)タブ
						ucRetargetingListSharedTab_GridView.SelectAllCel(ucRetargetingListSharedTab_GridView.gridRetargetingListShared.AllowAddNew);
					}
					else if (tabBiddingStrategy.IsSelected)
					{// 入札戦略タブ
						ucBiddingStrategyTab_GridView.SelectAllCel(ucBiddingStrategyTab_GridView.gridBiddingStrategy.AllowAddNew);
					}
					else if (tabDynamicAds.IsSelected)
					{// ダイナミック広告タブ
						//-- inner_add_s Ver113.02 ③対応
						if (Editor.CurrentFeedFolderId == 0)
						{//最上位表示
							// A CurrentFeedFolderId of 0 means the top-level list is shown, so the
							// dynamic ads list grid is used. Any other id means a feed folder is
							// open, and the folder's dynamic ads grid is used instead. Delete and
							// filter cancel make the same split.
							ucDynamicAdsListTab_GridView.SelectAllCel(ucDynamicAdsListTab_GridView.gridDynamicAdsList.AllowAddNew);
						}
						else
						{//共有フィードフォルダ配下表示
							ucDynamicAdsTab_GridView.SelectAllCel(ucDynamicAdsTab_GridView.gridDynamicAds.AllowAddNew);
						}
						//-- inner_add_e Ver113.02 ③対応
					}
					else if (tabAccountShared.IsSelected)
					{// 共有アイテムタブ
						ucAccountSharedTab_GridView.SelectAllCel(ucAccountSharedTab_GridView.gridAccountShared.AllowAddNew);
					}
					else if (tabSharedCriterion.IsSelected)
					{// 共有ライブラリタブ「v14.0 共有ライブラリ対応」
						ucSharedCriterionTab_GridView.SelectAllCel(ucSharedCriterionTab_GridView.gridSharedCriterion.AllowAddNew);
					}
					else if (tabPageFeed.IsSelected)
					{// 共有フィードタブ
						ucPageFeedTab_GridView.SelectAllCel(ucPageFeedTab_GridView.gridPageFeed.AllowAddNew);
					}
					else if (tabLabel.IsSelected)
					{// ラベルタブ
						ucLabelTab_GridView.SelectAllCel(ucLabelTab_GridView.gridLabel.AllowAddNew);
					}
				}
				else if (tabTarget.IsSelected)
				{//配分・時間帯・地域の設定タブ

					// The target tab groups the geo, day-of-week and time zone, retargeting
					// relation and page feed association sub-tabs, each with its own grid view.
					if (tabTargetGeo.IsSelected)
					{//配分地域サブタブ
						ucTargetGeoTab_GridView.SelectAllCel(ucTargetGeoTab_GridView.gridGeo.AllowAddNew);
					}
					else if (tabTargetDateTime.IsSelected)
					{//曜日と時間帯サブタブ
						ucTargetDayOfWeekAndTimeZoneTab_GridView.SelectAllCel(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.AllowAddNew);
					}
					else if (tabRetargetingRelation.IsSelected)
					{// リマーケティングリスト(広告グループ)タブ
						ucRetargetingRelationTab_GridView.SelectAllCel(ucRetargetingRelationTab_GridView.gridRetargetingRelation.AllowAddNew);
					}
					else if (tabPageFeedAssociations.IsSelected)
					{//共有フィード関連付けタブ
						ucPageFeedRelation_GridView.SelectAllCel(ucPageFeedRelation_GridView.gridPageFeedRelation.AllowAddNew);
					}
				}
				else if (tabAdOptionRelation.IsSelected)
				{//関連付けタブ

					// The relation tab's four sub-tabs map one-to-one onto the quick link, phone,
					// callout text and structured snippet relation grid views.
					if (tabAdOptionRelQuickLink.IsSelected)
					{//関連付けタブ(クイックリンク)サブタブ
						ucQuickLinkTab_GridView.SelectAllCel(ucQuickLinkTab_GridView.gridQuickLink.AllowAddNew);
					}
					else if (tabAdOptionRelTelNo.IsSelected)
					{//関連付けタブ(電話番号)サブタブ
						ucPhoneTab_GridView.SelectAllCel(ucPhoneTab_GridView.gridPhone.AllowAddNew);
					}
					else if (tabAdOptionRelCalloutText.IsSelected)
					{//関連付けタブ(テキスト)サブタブ
						ucCalloutTextTab_GridView.SelectAllCel(ucCalloutTextTab_GridView.gridCalloutText.AllowAddNew);
					}
					else if (tabAdOptionRelStructuredSnippet.IsSelected)
					{//広告表示オプションタブ(テキスト)サブタブ
						ucStructuredSnippetTab_GridView.SelectAllCel(ucStructuredSnippetTab_GridView.gridStructuredSnippet.AllowAddNew);
					}
				}
				#endregion
				//-- inner_add_e Ver161.00 コピー機能の改修対応妙

				// ボトム情報のクリア
				UpdateBottomPanel(false);

				// 選択件数表示更新
				SetSelectCount();

				// Undo、Redoの画面反映イベント開始
				AddSelEvent();
			}
			finally
			{
				// Runs whether or not a branch above threw, pairing with the StopFormViewUpdate
				// call made before the try.
				StartFormViewUpdate();
				core.CloseWaitingForm();
			}

		}
		//-- inner_add_e Ver111.00 コピー機能の改修対応妙

		/// <summary>
		/// アンドゥの処理を実行
		/// </summary>
		public void GridUndo()
		{

			// Returns before the waiting form is shown or any event is detached, so while the
			// current account is synchronizing, undo does nothing visible.
			if (AccountInformation.IsCurrentAccountSynchronizing)
			{
				return;
			}

			// アカウントのID取得(検索を実行したアカウント)
			long accountId = core.GetAccountId();

			// 編集中かチェック
			if (IsNewLineEditGridMain() == true)
			{
				// Undo is also skipped while a new line is being edited in the main grid. This
				// check comes before the waiting form is shown, so nothing needs closing on this
				// return.
				return;
			}

			// ウェイト画面表示開始
			core.ShowWaitingForm();

			// The finally closes only the waiting form. The tree view refresh placed after it runs
			// only when the try completes without an exception.
			try
			{
				// Undo、Redoの画面反映イベント削除開始
				DeleteSelEvent();

				//--- add_s 2019/03/11【名称変更時のURL自動追加機能対応】
				// バッチ処理を行う前に、一旦URL自動追加をバッチ更新クエリーキューで全て実行する
				// ※バッチ更新クエリーから、対応履歴操作クエリーに移る前に実行ことが必要
				CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush();
				//--- add_e 2019/03/11【名称変更時のURL自動追加機能対応】

				#region 広告タブ

				//スプレッド毎に処理を行う
				if (tabCampaign_Target_AdOption.IsSelected)
				{//キャンペーンタブ

					// Every undo call receives the selected tab's grid plus the account id
					// captured at the top of the method, so all branches act on the account that
					// ran the search.
					core.UndoCampaignRows(UcCampaignTab_GridView.gridCampaign, accountId);
				}
				else if (tabAdGroupAndAdOption.IsSelected)
				{//広告グループタブ

					core.UndoAdGroupRows(UcAdGroupTab_GridView.gridAdGroup, accountId);
				}
				else if (tabAd.IsSelected)
				{//広告タブ

					core.UndoAdGroupAdRows(UcAdTab_GridView.gridAd, accountId);
				}
				else if (tabCriterionAndNegative.IsSelected)
				{//キーワードタブ

					if (tabCriterion.IsSelected)
					{//キーワードサブタブ

						// Within the keyword tab, regular keywords, negative keywords and campaign
						// shared sets each have their own undo method on core; only the selected
						// sub-tab's method runs.
						core.UndoCriterionRows(UcCriterionTab_GridView.gridKeyword, accountId);
					}
					else if (tabNegative.IsSelected)
					{//除外キーワードサブタブ

						core.UndoNegativeCriterionsRows(UcNegativeTab_GridView.gridNegativeKeyword, accountId);
					}
					//-- inner_add_s Ver113.02 ③対応
					else if (tabCampaignSharedSet.IsSelected)
					{//除外リストサブタブ
						core.UndoCampaignSharedSetRows(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet, accountId);
					}
					//-- inner_add_e Ver113.02 ③対応
				}
				else if (tabAdOption.IsSelected)
				{//広告表示オプションタブ

					if (tabAdOptionQuickLink.IsSelected)
					{//広告表示オプション(クイックリンク)サブタブ

						core.UndoFeedItemLinkRows(ucFeedItemLinkTab_GridView.gridFeedItemLink, accountId);
					}
					else if (tabAdOptionTelNo.IsSelected)
					{//広告表示オプション(電話番号)サブタブ

						core.UndoFeedItemTelRows(ucFeedItemTelTab_GridView.gridFeedItemTel, accountId);
					}
					else if (tabAdOptionCalloutText.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						core.UndoFeedItemCalloutTextRows(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText, accountId);
					}
					else if (tabAdOptionStructuredSnippet.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						core.UndoFeedItemStructuredSnippetRows(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet, accountId);
					}

					//--add_s Ver11.3 リマーケティング対応
					else if (tabRetargetingList.IsSelected)
					{// リマーケティングリストタブ
						core.UndoRetargetingListRows(ucRetargetingListTab_GridView.gridRetargetingList, accountId);
					}
					//--add_e Ver11.3 リマーケティング対応

						//--add_s Ver12.2 リマーケティング対応(PJ1.5)
					else if (tabRetargetingListShared.IsSelected)
					{// リマーケティングリスト(共有)タブ
						// No implementation planned
					}
					else if (tabBiddingStrategy.IsSelected)
					{// 入札戦略タブ
						// No implementation planned
					}
						//--add_e Ver12.3 リマーケティング対応(PJ1.5)


						//--add_s Ver13.0 ダイナミック広告対応
					else if (tabDynamicAds.IsSelected)
					{// ダイナミック広告タブ
						// No implementation planned
					}
						//--add_e Ver13.0 ダイナミック広告対応

						//--add_s Ver12.6 共有アイテム対応
					else if (tabAccountShared.IsSelected)
					{// 共有アイテム対応
						core.UndoAccountSharedRows(ucAccountSharedTab_GridView.gridAccountShared, accountId);
					}
						//--add_e Ver12.6 共有アイテム対応


					//-- add_s Ver14.0 共有ライブラリ
					else if (tabSharedCriterion.IsSelected)
					{// 共有ライブラリタブ「v14.0 共有ライブラリ対応」
						core.UndoSharedCriterionRows(ucSharedCriterionTab_GridView.gridSharedCriterion, accountId);
					}
					//-- add_e Ver14.0 共有ライブラリ対応

					//-- add_s 12.8 共有フィード対応
					else if (tabPageFeed.IsSelected)
					{// 共有フィード対応
						// The page feed and label branches, and the page feed association branch
						// further down, pass Editor.ActiveGrid.FlexGrid rather than a named grid
						// field. They therefore act on whatever grid the editor currently holds as
						// active.
						core.UndoPageFeedEntitiesRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 共有フィード対応

					//-- add_s 12.8 ラベルタブ対応
					else if (tabLabel.IsSelected)
					{// ラベル対応
						core.UndoLabelEntitiesRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 ラベルタブ対応
				}
				else if (tabTarget.IsSelected)
				{//配分・時間帯・地域の設定タブ

					if (tabTargetGeo.IsSelected)
					{//配分地域サブタブ

						core.UndoTargetGeoRows(ucTargetGeoTab_GridView.gridGeo, accountId);
					}
					else if (tabTargetDateTime.IsSelected)
					{//曜日と時間帯サブタブ

						core.UndoTargetDayOfWeekAndTimeZoneRows(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone, accountId);
					}
					//--add_s Ver11.3 リマーケティング対応
					else if (tabRetargetingRelation.IsSelected)
					{// リマーケティングリスト(広告グループ)タブ
						core.UndoRetargetingRelationRows(ucRetargetingRelationTab_GridView.gridRetargetingRelation, accountId);
					}
					//--add_e Ver11.3 リマーケティング対応

						//-- add_s 12.8 共有フィード対応
					else if (tabPageFeedAssociations.IsSelected)
					{// 共有フィード関連付けタブ
						core.UndoPageFeedAssociationsRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 共有フィード対応
				}
				else if (tabAdOptionRelation.IsSelected)
				{//関連付けタブ

					if (tabAdOptionRelQuickLink.IsSelected)
					{//関連付けタブ(クイックリンク)サブタブ

						core.UndoFeedItemRelationLinkRows(ucQuickLinkTab_GridView.gridQuickLink, accountId);
					}
					else if (tabAdOptionRelTelNo.IsSelected)
					{//関連付けタブ(電話番号)サブタブ

						core.UndoFeedItemRelationTelRows(ucPhoneTab_GridView.gridPhone, accountId);
					}
					else if (tabAdOptionRelCalloutText.IsSelected)
					{//関連付けタブ(テキスト)サブタブ

						core.UndoFeedItemRelationCalloutTextRows(ucCalloutTextTab_GridView.gridCalloutText, accountId);
					}
					else if (tabAdOptionRelStructuredSnippet.IsSelected)
					{//広告表示オプションタブ(テキスト)サブタブ

						core.UndoFeedItemRelationStructuredSnippetRows(ucStructuredSnippetTab_GridView.gridStructuredSnippet, accountId);
					}
				}
				#endregion

				// Undo、Redoの画面反映イベント開始
				AddSelEvent();

				// 選択件数表示更新
				SetSelectCount();
			}
			finally
			{
				// ウェイト画面表示終了
				core.CloseWaitingForm();
			}

			// The configuration tree view is refreshed after the waiting form closes. An early
			// return above, or an exception from a branch, skips this refresh.
			core.coreCfgTreeView.Refresh();
		}

		/// <summary>
		/// リドゥの処理を実行
		/// </summary>
		public void GridRedo()
		{
			// Same guard as undo: nothing happens while the current account is synchronizing.
			if (AccountInformation.IsCurrentAccountSynchronizing)
			{
				return;
			}

			// アカウントのID取得(検索を実行したアカウント)
			long accountId = core.GetAccountId();

			// 編集中かチェック
			if (IsNewLineEditGridMain() == true)
			{
				// Redo is skipped while a new main-grid line is being edited, before any waiting
				// form is shown.
				return;
			}

			// ウェイト画面表示開始
			core.ShowWaitingForm();

			// Mirrors GridUndo step for step, including the bundling queue flush before dispatch,
			// so a tab added to one chain should be added to the other with its matching core
			// method.
			try
			{
				// Undo、Redoの画面反映イベント削除開始
				DeleteSelEvent();

				//--- add_s 2019/03/11【名称変更時のURL自動追加機能対応】
				// バッチ処理を行う前に、一旦URL自動追加をバッチ更新クエリーキューで全て実行する
				// ※バッチ更新クエリーから、対応履歴操作クエリーに移る前に実行ことが必要
				CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush();
				//--- add_e 2019/03/11【名称変更時のURL自動追加機能対応】

				#region 広告タブ

				if (tabCampaign_Target_AdOption.IsSelected)
				{
					// Each Redo call takes the same grid and account id as its Undo counterpart in
					// GridUndo.
					core.RedoCampaignRows(UcCampaignTab_GridView.gridCampaign, accountId);
				}
				else if (tabAdGroupAndAdOption.IsSelected)
				{

					core.RedoAdGroupRows(UcAdGroupTab_GridView.gridAdGroup, accountId);
				}
				else if (tabAd.IsSelected)
				{

					core.RedoAdGroupAdRows(UcAdTab_GridView.gridAd, accountId);
				}
				else if (tabCriterionAndNegative.IsSelected)
				{//キーワードタブ
					if (tabCriterion.IsSelected)
					{//キーワードサブタブ
						core.RedoCriterionRows(UcCriterionTab_GridView.gridKeyword, accountId);
					}
					else if (tabNegative.IsSelected)
					{//除外キーワードサブタブ
						core.RedoNegativeCriterionsRows(UcNegativeTab_GridView.gridNegativeKeyword, accountId);
					}
					//-- inner_add_s Ver113.02 ③対応
					else if (tabCampaignSharedSet.IsSelected)
					{//除外リストサブタブ
						core.RedoCampaignSharedSetRows(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet, accountId);
					}
					//-- inner_add_e Ver113.02 ③対応
				}
				//-- inner_add_s Ver111.00 コピー機能の改修対応妙
				else if (tabAdOption.IsSelected)
				{
					if (tabAdOptionQuickLink.IsSelected)
					{//広告表示オプション(クイックリンク)サブタブ

						core.RedoFeedItemLinkRows(ucFeedItemLinkTab_GridView.gridFeedItemLink, accountId);
					}
					else if (tabAdOptionTelNo.IsSelected)
					{//広告表示オプション(電話番号)サブタブ

						core.RedoFeedItemTelRows(ucFeedItemTelTab_GridView.gridFeedItemTel, accountId);
					}
					else if (tabAdOptionCalloutText.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						core.RedoFeedItemCalloutTextRows(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText, accountId);
					}
					else if (tabAdOptionStructuredSnippet.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						core.RedoFeedItemStructuredSnippetRows(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet, accountId);
					}
					//-- inner_add_e Ver111.00 コピー機能の改修対応妙

					//--add_s Ver11.3 リマーケティング対応
					else if (tabRetargetingList.IsSelected)
					{// リマーケティングリストタブ
						core.RedoRetargetingListRows(ucRetargetingListTab_GridView.gridRetargetingList, accountId);
					}
					//--add_e Ver11.3 リマーケティング対応

						//--add_s Ver12.2 リマーケティング対応(PJ1.5)
					else if (tabRetargetingListShared.IsSelected)
					{// リマーケティングリスト(共有)タブ
						// No implementation planned
					}
					else if (tabBiddingStrategy.IsSelected)
					{// 入札戦略タブ
						// No implementation planned
					}
						//--add_e Ver12.3 リマーケティング対応(PJ1.5)

						//--add_s Ver13.0 ダイナミック広告対応
					else if (tabDynamicAds.IsSelected)
					{// ダイナミック広告タブ
						// No implementation planned
					}
						//--add_e Ver13.0 ダイナミック広告対応

						//--add_s Ver12.6 共有アイテム対応
					else if (tabAccountShared.IsSelected)
					{// 共有アイテム対応
						core.RedoAccountSharedRows(ucAccountSharedTab_GridView.gridAccountShared, accountId);
					}
						//--add_e Ver12.6 共有アイテム対応


					//-- add_s Ver14.0 共有ライブラリ
					else if (tabSharedCriterion.IsSelected)
					{// 共有ライブラリタブ「v14.0 共有ライブラリ対応」
						core.RedoSharedCriterionRows(ucSharedCriterionTab_GridView.gridSharedCriterion, accountId);
					}
					//-- add_e Ver14.0 共有ライブラリ対応

					//-- add_s 12.8 共有フィード対応
					else if (tabPageFeed.IsSelected)
					{// 共有フィードタブ
						// As in undo, the page feed and label branches, and the page feed
						// association branch below, use the editor's active grid instead of a
						// named view's grid.
						core.RedoPageFeedEntitiesRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 共有フィード対応

					//-- add_s 12.8 ラベルタブ対応
					else if (tabLabel.IsSelected)
					{// ラベル対応
						core.RedoLabelEntitiesRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 ラベルタブ対応
				}
				else if (tabTarget.IsSelected)
				{//配分・時間帯・地域の設定タブ
					if (tabTargetGeo.IsSelected)
					{//配分地域サブタブ

						core.RedoTargetGeoRows(ucTargetGeoTab_GridView.gridGeo, accountId);
					}
					else if (tabTargetDateTime.IsSelected)
					{//曜日と時間帯サブタブ

						core.RedoTargetDayOfWeekAndTimeZoneRows(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone, accountId);
					}
					//--add_s Ver11.3 リマーケティング対応
					else if (tabRetargetingRelation.IsSelected)
					{// リマーケティングリスト(広告グループ)タブ
						core.RedoRetargetingRelationRows(ucRetargetingRelationTab_GridView.gridRetargetingRelation, accountId);
					}
					//--add_e Ver11.3 リマーケティング対応

						//-- add_s 12.8 共有フィード対応
					else if (tabPageFeedAssociations.IsSelected)
					{// 共有フィード関連付けタブ
						core.RedoPageFeedAssociationsRows(Editor.ActiveGrid.FlexGrid, accountId);
					}
					//-- add_e 12.8 共有フィード対応
				}
				else if (tabAdOptionRelation.IsSelected)
				{//関連付けタブ

					if (tabAdOptionRelQuickLink.IsSelected)
					{//関連付けタブ(クイックリンク)サブタブ

						core.RedoFeedItemRelationLinkRows(ucQuickLinkTab_GridView.gridQuickLink, accountId);
					}
					else if (tabAdOptionRelTelNo.IsSelected)
					{//関連付けタブ(電話番号)サブタブ

						core.RedoFeedItemRelationTelRows(ucPhoneTab_GridView.gridPhone, accountId);
					}
					else if (tabAdOptionRelCalloutText.IsSelected)
					{//関連付けタブ(テキスト)サブタブ

						core.RedoFeedItemRelationCalloutTextRows(ucCalloutTextTab_GridView.gridCalloutText, accountId);
					}
					else if (tabAdOptionRelStructuredSnippet.IsSelected)
					{//広告表示オプションタブ(テキスト)サブタブ

						core.RedoFeedItemRelationStructuredSnippetRows(ucStructuredSnippetTab_GridView.gridStructuredSnippet, accountId);
					}
				}
				#endregion

				// Undo、Redoの画面反映イベント開始
				AddSelEvent();

				// 選択件数表示更新
				SetSelectCount();
			}
			finally
			{
				// ウェイト画面表示終了
				core.CloseWaitingForm();
			}

			// As in undo, this refresh is skipped on an early return or an exception.
			core.coreCfgTreeView.Refresh();

		}

		/// <summary>
		/// 削除の処理を実行
		/// </summary>
		internal void GridDelete()
		{
			// Delete returns silently while the current account is synchronizing, before any
			// dialog or waiting form.
			if (AccountInformation.IsCurrentAccountSynchronizing)
			{
				return;
			}

			// 編集中かチェック
			if (IsNewLineEditGridMain() == true)
			{
				// Unlike undo and redo, delete reads no account id up front. Each branch below
				// calls core.GetAccountId() at dispatch time.
				return;
			}

			// ウェイト画面表示開始
			core.ShowWaitingForm();

			// The waiting form is already showing when SelectAlert may open its confirmation
			// dialog. The finally closes it whether the user cancels or the delete runs.
			try
			{

				//20000件を超える削除を行うかチェック
				if (SelectAlert())
				{
					// This return happens before DeleteSelEvent, so the selection events are still
					// attached and no AddSelEvent is needed on the cancel path.
					return;
				}


				// Undo、Redoの画面反映イベント削除開始
				DeleteSelEvent();

				//--- add_s 2019/03/11【名称変更時のURL自動追加機能対応】
				// バッチ処理を行う前に、一旦URL自動追加をバッチ更新クエリーキューで全て実行する
				// ※バッチ更新クエリーから、対応履歴操作クエリーに移る前に実行ことが必要
				CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush();
				//--- add_e 2019/03/11【名称変更時のURL自動追加機能対応】

				#region 広告タブ

				//スプレッド毎に削除処理を行う
				if (tabCampaign_Target_AdOption.IsSelected)
				{//キャンペーンタブ

					// キャンペーンのアクティブ行の削除（キャンペーン・広告グループ・広告の削除を内包）
					core.GridDeleteCampaign(UcCampaignTab_GridView.gridCampaign, core.GetAccountId());
				}
				else if (tabAdGroupAndAdOption.IsSelected)
				{//広告グループタブ

					// 広告グループのアクティブ行の削除（広告の削除を内包）
					core.GridDeleteAdGroup(UcAdGroupTab_GridView.gridAdGroup, core.GetAccountId());
				}
				else if (tabAd.IsSelected)
				{//広告タブ

					// 広告のアクティブ行の削除
					core.GridDeleteAd(UcAdTab_GridView.gridAd, core.GetAccountId());
				}
				else if (tabCriterionAndNegative.IsSelected)
				{//キーワードタブ

					if (tabCriterion.IsSelected)
					{//キーワードサブタブ

						// キーワードのアクティブ行の削除
						core.GridDeleteCriterion(UcCriterionTab_GridView.gridKeyword, core.GetAccountId());
					}
					else if (tabNegative.IsSelected)
					{//除外キーワードタブ

						// 除外キーワードのアクティブ行の削除
						core.GridDeleteNegative(UcNegativeTab_GridView.gridNegativeKeyword, core.GetAccountId());
					}

					//-- inner_add_s Ver113.02 ③対応
					else if (tabCampaignSharedSet.IsSelected)
					{//除外リストサブタブ
						core.GridDeleteCampaignSharedSet(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet, core.GetAccountId());
					}
					//-- inner_add_e Ver113.02 ③対応
				}
				else if (tabAdOption.IsSelected)
				{//広告表示オプションタブ

					if (tabAdOptionQuickLink.IsSelected)
					{//広告表示オプション(クイックリンク)サブタブ

						// クイックリンクのアクティブ行の削除
						core.GridDeleteFeedLink(ucFeedItemLinkTab_GridView.gridFeedItemLink, core.GetAccountId());
					}
					else if (tabAdOptionTelNo.IsSelected)
					{//広告表示オプション(電話番号)サブタブ

						// 電話番号のアクティブ行の削除
						core.GridDeleteFeedTel(ucFeedItemTelTab_GridView.gridFeedItemTel, core.GetAccountId());
					}
					else if (tabAdOptionCalloutText.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						// テキストのアクティブ行の削除
						core.GridDeleteFeedCalloutText(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText, core.GetAccountId());
					}
					else if (tabAdOptionStructuredSnippet.IsSelected)
					{//広告表示オプション(テキスト)サブタブ

						// テキストのアクティブ行の削除
						core.GridDeleteFeedStructuredSnippet(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet, core.GetAccountId());
					}
					// add_s Ver11.3 リマーケティング対応

					else if (tabRetargetingList.IsSelected)
					{// リマーケティングリストタブ
						// No implementation planned
					}
						//--add_s Ver12.2 リマーケティング対応(PJ1.5)
					else if (tabRetargetingListShared.IsSelected)
					{// リマーケティングリスト(共有)タブ
						// No implementation planned
					}
					else if (tabBiddingStrategy.IsSelected)
					{// 入札戦略タブ
						// No implementation planned
					}
						//--add_e Ver12.3 リマーケティング対応(PJ1.5)

						//--add_s Ver13.0 ダイナミック広告対応
					else if (tabDynamicAds.IsSelected)
					{// ダイナミック広告タブ
						//-- inner_add_s Ver113.02 ③対応
						if (Editor.CurrentFeedFolderId == 0)
						{//最上位表示
							// The top-level dynamic ads list is deleted with
							// Editor.CurrentAccountId rather than core.GetAccountId(), as the
							// other branches use. When a feed folder is open, the else branch
							// makes no call.
							core.GridDeleteDynamicAdsList(ucDynamicAdsListTab_GridView.gridDynamicAdsList, Editor.CurrentAccountId);
						}
						else
						{//共有フィードフォルダ配下表示
							// No implementation planned
						}
						//-- inner_add_e Ver113.02 ③対応
					}
						//--add_e Ver13.0 ダイナミック広告対応

						//--add_s Ver12.6 共有アイテム対応
					else if (tabAccountShared.IsSelected)
					{// 共有アイテムタブ

						// 共有アイテムのアクティブ行の削除
						core.GridDeleteAccountShared(ucAccountSharedTab_GridView.gridAccountShared, core.GetAccountId());
					}
						//--add_e Ver12.6 共有アイテム対応

					//-- add_s Ver14.0 共有ライブラリ
					else if (tabSharedCriterion.IsSelected)
					{// 共有ライブラリタブ「v14.0 共有ライブラリ対応」
						// 共有ライブラリのアクティブ行の削除
						core.GridDeleteSharedCriterion(ucSharedCriterionTab_GridView.gridSharedCriterion, core.GetAccountId());

					}
					//-- add_e Ver14.0 共有ライブラリ対応

					//-- add_s 12.8 共有フィード対応
					else if (tabPageFeed.IsSelected)
					{// 共有フィード対応
						// Page feed and label deletes target Editor.ActiveGrid.FlexGrid, as does
						// the page feed association delete further down.
						core.GridDeletePageFeedEntities(Editor.ActiveGrid.FlexGrid, core.GetAccountId());
					}
					//-- add_e 12.8 共有フィード対応

					//-- add_s 12.8 ラベルタブ対応
					else if (tabLabel.IsSelected)
					{// ラベル対応
						core.GridDeleteLabelEntities(Editor.ActiveGrid.FlexGrid, core.GetAccountId());
					}
					//-- add_e 12.8 ラベルタブ対応
					//add_e Ver 11.3 リマーケティング対応
				}
				else if (tabTarget.IsSelected)
				{//配分・時間帯・地域の設定タブ

					if (tabTargetGeo.IsSelected)
					{//配分地域サブタブ

						// 配分地域のアクティブ行の削除
						core.GridDeleteTargetGeo(ucTargetGeoTab_GridView.gridGeo, core.GetAccountId());
					}
					else if (tabTargetDateTime.IsSelected)
					{//曜日と時間帯サブタブ

						// 曜日と時間帯のアクティブ行の削除
						core.GridDeleteTargetDayOfWeekAndTimeZone(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone, core.GetAccountId());
					}
					//--add_s Ver11.3 リマーケティング対応
					else if (tabRetargetingRelation.IsSelected)
					{// リマーケティングリスト(広告グループ)タブ

						// リマーケティングリスト(広告グループ)のアクティブ行の削除
						core.GridDeleteRetargetingRelation(ucRetargetingRelationTab_GridView.gridRetargetingRelation, core.GetAccountId());
					}
					//--add_e  Ver11.3 リマーケティング対応

						//-- add_s 12.8 共有フィード対応
					else if (tabPageFeedAssociations.IsSelected)
					{// 共有フィード関連付けのアクティブ行の削除
						core.GridDeletePageFeedAssociations(Editor.ActiveGrid.FlexGrid, core.GetAccountId());
					}
					//-- add_e 12.8 共有フィード対応
				}
				else if (tabAdOptionRelation.IsSelected)
				{//関連付けタブ

					if (tabAdOptionRelQuickLink.IsSelected)
					{//関連付けタブ(クイックリンク)タブ

						// クイックリンクの関連付けのアクティブ行の削除
						core.GridDeleteQuickLinkRelation(ucQuickLinkTab_GridView.gridQuickLink, core.GetAccountId());
					}
					else if (tabAdOptionRelTelNo.IsSelected)
					{//関連付けタブ(電話番号)タブ

						// 電話番号の関連付けのアクティブ行の削除
						core.GridDeletePhoneRelation(ucPhoneTab_GridView.gridPhone, core.GetAccountId());
					}
					else if (tabAdOptionRelCalloutText.IsSelected)
					{//関連付けタブ(テキスト)タブ

						// テキストの関連付けのアクティブ行の削除
						core.GridDeleteCalloutTextRelation(ucCalloutTextTab_GridView.gridCalloutText, core.GetAccountId());
					}
					else if (tabAdOptionRelStructuredSnippet.IsSelected)
					{//広告表示オプションタブ(テキスト)サブタブ

						// テキストのアクティブ行の削除
						core.GridDeleteStructuredSnippetRelation(ucStructuredSnippetTab_GridView.gridStructuredSnippet, core.GetAccountId());
					}
				}
				#endregion

				// Undo、Redoの画面反映イベント開始
				AddSelEvent();

				// 選択件数表示更新
				SetSelectCount();
			}
			finally
			{
				// ウェイト画面表示終了
				core.CloseWaitingForm();
			}
		}

		/// <summary>
		/// 20000件を超える削除を行うか確認するメッセージ
		/// </summary>
		/// <returns>true:中断,false:続行</returns>
		private bool SelectAlert()
		{
			// Takes the grid from GetSelectedTargetGrid and measures the selected row span between
			// the cursor row and RowSel, whichever comes first. Columns play no part in the count.
			C1FlexGrid targetGrid = GetSelectedTargetGrid();
			//チェック対象行数取得
			int beginRow = Math.Min(targetGrid.RowSel, targetGrid.Row) - targetGrid.Rows.Fixed;
			// Subtracting Rows.Fixed from both ends turns grid rows into data-row indexes, but the
			// subtraction cancels out in the count. Example: with one fixed row, Row 5 and RowSel
			// 20005 give 4 and 20004, a span of 20001, which opens the dialog. Rows 1 to 20000
			// give 0 and 19999, a span of exactly 20000, which does not.
			int endRow = Math.Max(targetGrid.RowSel, targetGrid.Row) - targetGrid.Rows.Fixed;

			//選択された範囲が20000行を超える場合はメッセージボックスを表示。
			if (endRow - beginRow + 1 > 20000)
			{
				// The text passed to MessageOut is W_ followed by the display value for key W0263
				// in the Message section. Cancel returns true so GridDelete aborts; any other
				// result returns false and the delete proceeds.
				if (core.MessageOut(String.Format("W_" + core.GetDisplayValue("Message", "W0263")), this, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return true;
				else
					return false;
			}
			else
			{
				// Spans of 20000 rows or fewer go ahead without a prompt.
				return false;
			}
		}

		/// <summary>
		/// 連続フィルタキャンセル処理
		/// </summary>
		private void FilterCancel()
		{
			// 描画を停止
			StopFormViewUpdate();

			// Drawing is stopped before the try. The finally restarts it, refreshes the selection
			// count and resets the cursor on every exit, including the error return.
			try
			{
				// マウスをウェイトマークに
				Cursor.Current = Cursors.WaitCursor;

				// With no selected main tab, nothing is filtered, but the finally still runs its
				// restore steps.
				if (MainDockingTab.SelectedTab != null)
				{
					// 広告タブを選択？
					switch (MainDockingTab.SelectedTab.Name)
					{
						// Cases compare the selected tab's Name string. Renaming a tab control
						// therefore makes its case stop matching with no compile error, and any
						// name not listed falls out of the switch without action.
						case "tabAd":
							UcAdTab_GridView.FilterCancel();
							break;

						case "tabCriterionAndNegative":
							//-- add_s 13.4 Ver.13.4 D1不具合修正①(TTA検証結果)
							if (tabCriterion.IsSelected)
							{
								UcCriterionTab_GridView.FilterCancel();
							}
							else if (tabNegative.IsSelected)
							{
								UcNegativeTab_GridView.FilterCancel();
							}
							//-- inner_add_s Ver113.02 ③対応
							else if (tabCampaignSharedSet.IsSelected)
							{//除外リストサブタブ
								ucCampaignSharedSetTab_GridView.FilterCancel();
							}
							//-- inner_add_e Ver113.02 ③対応
							//-- add_e 13.4 Ver.13.4 D1不具合修正①(TTA検証結果)
							break;

						// The ad group grid view is reset through ClearGridFilter, while the other
						// grid views here use FilterCancel.
						case "tabAdGroupAndAdOption":
							UcAdGroupTab_GridView.ClearGridFilter();
							break;

						case "tabCampaign_Target_AdOption":
							UcCampaignTab_GridView.FilterCancel();
							break;

						case "tabTarget":
							// 配分・曜日と時間帯・地域の設定タブを選択している場合
							if (this.tabTargetDateTime.IsSelected)
							{// 曜日と時間帯サブタブが選択されている場合
								ucTargetDayOfWeekAndTimeZoneTab_GridView.FilterCancel();
							}
							else if (this.tabTargetGeo.IsSelected)
							{// 配分地域サブタブが選択されている場合
								ucTargetGeoTab_GridView.FilterCancel();
							}
							//--add_s Ver11.3 リマーケティング対応
							else if (tabRetargetingRelation.IsSelected)
							{// リマーケティングリスト(広告グループ)タブ
								ucRetargetingRelationTab_GridView.FilterCancel();
							}
							//--add_e Ver11.3 リマーケティング対応

								//-- add_s 12.8 共有フィード対応
							else if (tabPageFeedAssociations.IsSelected)
							{// 共有フィード関連付けタブ
								// The page feed association tab, like the page feed and label tabs
								// further down, cancels the filter on the editor's active grid
								// rather than on a named view.
								Editor.ActiveGrid.FilterCancel();
							}
							//-- add_e 12.8 共有フィード対応
							break;

						case "tabAdOption":
							// 広告表示オプションタブを選択している場合
							if (this.tabAdOptionQuickLink.IsSelected)
							{//広告表示オプション(クイックリンク)サブタブが選択されている場合
								ucFeedItemLinkTab_GridView.FilterCancel();
							}
							else if (this.tabAdOptionTelNo.IsSelected)
							{//広告表示オプション(電話番号)サブタブが選択されている場合
								ucFeedItemTelTab_GridView.FilterCancel();
							}
							else if (this.tabAdOptionCalloutText.IsSelected)
							{//広告表示オプション(テキスト)サブタブが選択されている場合
								ucFeedItemCalloutTextTab_GridView.FilterCancel();
							}
							else if (tabAdOptionStructuredSnippet.IsSelected)
							{//広告表示オプション(テキスト)サブタブが選択されている場合
								ucFeedItemStructuredSnippetTab_GridView.FilterCancel();
							}

							//--add_s Ver11.3 リマーケティング対応
							else if (tabRetargetingList.IsSelected)
							{// リマーケティングリストタブ
								ucRetargetingListTab_GridView.FilterCancel();
							}
							//--add_e Ver11.3 リマーケティング対応

							//--add_s Ver12.2 リマーケティング対応(PJ1.5)
							else if (tabRetargetingListShared.IsSelected)
							{// リマーケティングリスト(共有)タブ
								// Unlike undo and redo, filter cancel makes a call for the shared
								// retargeting list and bidding strategy sub-tabs.
								ucRetargetingListSharedTab_GridView.FilterCancel();
							}
							else if (tabBiddingStrategy.IsSelected)
							{// 入札戦略タブ
								ucBiddingStrategyTab_GridView.FilterCancel();
							}
							//--add_e Ver12.3 リマーケティング対応(PJ1.5)



							//--add_s Ver13.0 ダイナミック広告対応
							else if (tabDynamicAds.IsSelected)
							{// ダイナミック広告タブ
								//-- inner_add_s Ver113.02 ③対応
								if (Editor.CurrentFeedFolderId == 0)
								{//最上位表示
									// Same CurrentFeedFolderId split as in select all: 0 picks the
									// list view, and any other id picks the open folder's dynamic
									// ads view.
									ucDynamicAdsListTab_GridView.FilterCancel();
								}
								else
								{//共有フィードフォルダ配下表示
									ucDynamicAdsTab_GridView.FilterCancel();
								}
								//-- inner_add_e Ver113.02 ③対応
							}
							//--add_e Ver13.0 ダイナミック広告対応

							//--add_s Ver12.6 共有アイテム対応
							else if (tabAccountShared.IsSelected)
							{// 共有アイテムタブ
								ucAccountSharedTab_GridView.FilterCancel();
							}
							//--add_e Ver12.6 共有アイテム対応

							//-- add_s Ver14.0 共有ライブラリ
							else if (tabSharedCriterion.IsSelected)
							{// 共有ライブラリタブ「v14.0 共有ライブラリ対応」
								ucSharedCriterionTab_GridView.FilterCancel();
							}
							//-- add_e Ver14.0 共有ライブラリ対応

							//-- add_s 12.8 共有フィード対応
							else if (tabPageFeed.IsSelected)
							{// 共有フィード対応
								Editor.ActiveGrid.FilterCancel();
							}
							//-- add_e 12.8 共有フィード対応

							//-- add_s 12.8 ラベルタブ対応
							else if (tabLabel.IsSelected)
							{// ラベル対応
								Editor.ActiveGrid.FilterCancel();
							}
							//-- add_e 12.8 ラベルタブ対応

							break;

						case "tabAdOptionRelation":
							// 関連付けタブを選択している場合

							if (this.tabAdOptionRelQuickLink.IsSelected)
							{//関連付けタブ(クイックリンク)サブタブが選択されている場合
								ucQuickLinkTab_GridView.FilterCancel();
							}
							else if (this.tabAdOptionRelTelNo.IsSelected)
							{//関連付けタブ(電話番号)サブタブが選択されている場合
								ucPhoneTab_GridView.FilterCancel();
							}
							else if (this.tabAdOptionRelCalloutText.IsSelected)
							{//関連付けタブ(テキスト)サブタブが選択されている場合
								ucCalloutTextTab_GridView.FilterCancel();
							}
							else if (this.tabAdOptionRelStructuredSnippet.IsSelected)
							{//広告表示オプションタブ(テキスト)サブタブが選択されている場合
								ucStructuredSnippetTab_GridView.FilterCancel();
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// On an exception, the error is logged, message E0001 is shown and the method
				// returns. The finally then still runs its restore steps.
				StartFormViewUpdate();
				//共通エラー処理
				Log.Error("", ex);
				core.Message("E0001", this);

				return;
			}
			finally
			{
				StartFormViewUpdate();
				//選択件数表示更新
				SetSelectCount();
				// The cursor is reset only here, so every exit path, normal or error, ends with
				// the default cursor.
				Cursor.Current = Cursors.Default;
			}
		}

		//--ADD START 2018/08/10【ALL】検索フィルタクリア
		/// <summary>
		/// 検索フィルタクリア後、連続フィルタキャンセル処理
		/// </summary>
		private void SearchFilterClear()
		{
			// When WPF can be loaded, the search filter is cleared through ClearSearchFilter.
			// Otherwise core's search condition is replaced with the default one and the main grid
			// is reshown.
			if (UIConstants.WpfLoads) ClearSearchFilter();
			// WPF が読み込めない所では SS03_3 が設定した検索条件を解除し、一覧を読み直す
			else { core.searchCondition = CampaignEditor.DBAccess.DTO.SearchConditionDTO.CreateDefaultCondition(); core.MainGridReShow(); }
			// Runs after either search reset path, so the selected grid's filter is cancelled only
			// once the search condition is back to its default.
			FilterCancel();
		}
		//--ADD END 2018/08/10

		/// <summary>
		/// ボトムパネルにフォーカスがあるかを返す
		/// </summary>
		private Boolean IsBottomPanelActived
		{
			// Passes the form's current ActiveControl to dockingTabForEdit.HasActiveControl, so
			// the value is recomputed on every read rather than stored.
			get { return this.dockingTabForEdit.HasActiveControl(this.ActiveControl); }
		}

		#endregion

	}
}
