/*
 * Handles grid refreshes, starts the upload window, checks the edit or delivery status of
 * accounts, campaigns and ad groups, and loads one tab's entities into its grid view. Displaying a
 * tab starts at DisplayComponentToGrid(string, ...), which picks a per-type overload from the tab
 * name. Each overload records the opened entity type, reads the active tree node, stops if the
 * free search items go over the limit, replaces that type's cache list, clears the paste-error
 * bits, loads with the shared searchCondition, and then gives columns and ids to the tab's grid
 * view. The status checks pass their questions to dbConnectProxy: a boolean return means the
 * lookup worked, and out parameters say whether matches exist.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Xml.Serialization;
using static CampaignEditor.Common.Logger;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Multithread.Common;
using CampaignEditor.UI;
using CampaignEditor.UI.Common;
using CampaignEditor.UserControl;
using System.IO.Compression;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;

using static CampaignEditor.DBAccess.GridDataSet;
using Point = System.Drawing.Point;
using CampaignEditor.SSForm.LynksUpload;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.LanlaDor;
using CampaignEditor.SSForm.Main;
using System.ServiceModel;
using Label = CampaignEditor.DBAccess.SqlBuilder.Label;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;
using ResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// 管理クラス（コアロジック）
    /// </summary>
    partial class CoreLogic
    {
        #region グリッド表示
        #region ラベルタブ（アカウント用）
        /// <summary>
        /// ラベルタブ（Account用）のグリッドを再表示。
        /// </summary>
        internal void RedoLabelEntitiesRows(C1FlexGrid flexGrid, long accountId)
        {
            // ユーザー管理で使用しなくなったラベルがLocalDBに残っていた場合削除する
            var HashSet = GetSelectedIdList(flexGrid, labelCacheList.IdList);
            // Builds removal keys from the account id and the id set collected from the grid. An
            // empty key list returns at once, so the database, the cache and the grid binding are
            // all left untouched.
            var lstLabelEntitiesKeyDTO = this.MakeRemoveRowsParameterStruct<LabelEntitiesKeyDTO>(accountId, HashSet);
            if (lstLabelEntitiesKeyDTO.Count == 0) return;

            // Any result other than Success returns here, before the paste-error bits, the label
            // cache and the binding are reset, so the grid keeps its previous rows.
            if (dbAccess.RedoLabelEntitiesRows(lstLabelEntitiesKeyDTO, accountId, refreshValidResultDlgt) != ResultCode.Success) return;

            // 貼り付け失敗していたタブ情報を削除
            dicPasteErrBitsForTab.Clear();

            // 内部データの情報も消しておく（DBを変更したので内部情報だと不正になるため）
            labelCacheList.ClearCache(false);

            // グリッドの再表示
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        #endregion

        #region 再表示
        /// <summary>
        /// 現在表示中の内容をグリッドに再表示。
        /// </summary>
        internal void MainGridReShow()
        {
            // The main form does the actual redraw; CoreLogic only forwards the request.
            ss03_1.MainGridReShowWrap();
        }
        #endregion
        #endregion

        #region LYNKSアップロード
        internal void CallLynksUpload(List<long> accountIdList)
        {
            // Every call starts with a new, empty error-code list, so codes from an earlier upload
            // are not seen in this run.
            this.ServiceOperationErrorCodeList = new List<ServiceOperationErrorCodeInfo>();

            // アップロード出力画面
            if (accountIdList == null)
            {
                // A null list means there is no preselected account, so the dialog opens in
                // AccountDirect mode as a modal window owned by ss03_1; the using block disposes
                // it when ShowDialog returns.
                using (SS08_1 f = new SS08_1(this, SS08_1.UploadModes.AccountDirect))
                {
                    f.ShowDialog(this.ss03_1);
                }
            }
            else
            {
                // Drops the reference to any earlier SS08_2 before the new window is built.
                ss08_2 = null;
                //選択アカウント
                SelectedAccountID = accountIdList;

                // Creates one UploadParameter per selected account with only AccountID set; for
                // example, ids [10, 20] give two parameters in that order.
                var lstUpparam = new List<UploadParameter>();
                foreach (var accountId in this.SelectedAccountID)
                {
                    var uploadParam = new UploadParameter();
                    uploadParam.AccountID = accountId;
                    lstUpparam.Add(uploadParam);
                }

                // Set before the modeless window opens; nothing in this method clears it again.
                IsSyncExecuting = true;
                ss08_2 = new SS08_2(this, lstUpparam, this.ss03_1.GetAccountName());
                ss08_2.Owner = this.ss03_1;
                // Show is modeless and returns at once, so this method ends while the upload
                // window is still open.
                ss08_2.Show();
            }
        }
        #endregion

        /// <summary>
        /// ツリー情報から選択中のアカウント数を算出して
        /// ラベルに値を設定する
        /// </summary>
        internal void SetSelectCount()
        {
            // ツリー情報を取得
            ss03_1.SetSelectCount();
        }

        /// <summary>
        /// ツリーで選択中のアカウントが指定ステータスかどうかをチェックする
        /// </summary>
        /// <param name="status">ステータス</param>
        /// <param name="exists">結果。true:存在する。false:存在しない。</param>
        /// <returns>true:正常 false:異常</returns>
        internal bool CheckStatus(int status, out bool exists)
        {
            // ret reports whether the lookup worked, not whether the status was found; that answer
            // goes out through exists.
            var ret = true;
            exists = false;
            // Starts at 0. If GetSelectTreeAccount throws, the catch below handles it and the
            // proxy is never called.
            long accountID = 0;
            try
            {
                // ツリー情報を取得
                GetSelectTreeAccount(out accountID);
                //アップロード履歴から配信可能状態を確認する
                if (this.dbConnectProxy.IsAccountStatusIn(accountID, status, out exists) != ResultCode.Success)
                {
                    // A failed status query gives false after logging; it shows no message box,
                    // unlike the exception path.
                    Logger.Log.Error("IsAccountStatusInに失敗しました");
                    ret = false;
                }
            }
            catch (Exception)
            {
                // Any exception in the try block, from the tree lookup or from the proxy call,
                // shows this warning and returns false.
                MessageOut("W_アカウントIDの取得に失敗しました。", null);
                Logger.Log.Error("AccountIdの取得に失敗しました");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 指定ステータスのアカウントがあるかどうかチェックを行うメソッド
        /// </summary>
        /// <param name="status">ステータス</param>
        /// <param name="exists">存在有無</param>
        /// <param name="accountIds">対象アカウントID(指定ステータス含む)</param>
        /// <returns>チェック結果(true:正常 false：異常)</returns>
        internal bool CheckEditStatusAllAccountsStatusOf(int status, out bool exists, out long[] accountIds)
        {
            // Only statuses 1 to 4 are checked. Any other value skips every node and returns true,
            // with exists false and an empty id array.
            var ret = true;
            exists = false;

            // 指定ステータスのアカウントのアカウントIDを取得
            var allAccountArrayList = new List<long>();
            // Filled by GetDownloadedAccountTreeItem for the current BizID with an empty string
            // argument; each item's Id is used as an account id.
            var list = new List<GridTreeItemDto>();
            dbAccess.GetDownloadedAccountTreeItem(this.BizID, string.Empty, false, list, false);

            // Accounts are queried one at a time, so the number of proxy calls equals the number
            // of tree items unless a failure ends the loop early.
            foreach (var node in list)
            {
                var accountID = node.Id;

                bool ExistAccountFlag;

                // All four branches are the same except for the literal, which always equals
                // status.
                if (status == 1)
                {
                    if (this.dbConnectProxy.IsAccountStatusIn(accountID, 1, out ExistAccountFlag) == ResultCode.Success)
                    {
                        if (ExistAccountFlag)
                        {
                            exists = true;
                            allAccountArrayList.Add(accountID);
                        }
                    }
                    else
                    {
                        Logger.Log.Error("IsAccountStatusInに失敗しました");
                        ret = false;
                        // The first failed query stops the loop; accounts matched before it are
                        // still returned in accountIds while the method returns false.
                        break;
                    }
                }
                else if (status == 2)
                {
                    if (this.dbConnectProxy.IsAccountStatusIn(accountID, 2, out ExistAccountFlag) == ResultCode.Success)
                    {
                        if (ExistAccountFlag)
                        {
                            exists = true;
                            allAccountArrayList.Add(accountID);
                        }
                    }
                    else
                    {
                        Logger.Log.Error("IsAccountStatusInに失敗しました");
                        ret = false;
                        // As with status 1, a failure leaves the later nodes unchecked.
                        break;
                    }
                }
                else if (status == 3)
                {
                    if (this.dbConnectProxy.IsAccountStatusIn(accountID, 3, out ExistAccountFlag) == ResultCode.Success)
                    {
                        if (ExistAccountFlag)
                        {
                            exists = true;
                            allAccountArrayList.Add(accountID);
                        }
                    }
                    else
                    {
                        Logger.Log.Error("IsAccountStatusInに失敗しました");
                        ret = false;
                        // Stops at the first failure for status 3 as well.
                        break;
                    }
                }
                else if (status == 4)
                {
                    if (this.dbConnectProxy.IsAccountStatusIn(accountID, 4, out ExistAccountFlag) == ResultCode.Success)
                    {
                        if (ExistAccountFlag)
                        {
                            exists = true;
                            allAccountArrayList.Add(accountID);
                        }
                    }
                    else
                    {
                        Logger.Log.Error("IsAccountStatusInに失敗しました");
                        ret = false;
                        // The status 4 branch ends the loop the same way.
                        break;
                    }
                }
            }
            // Keeps the tree order of the matches; for example, nodes 5, 6 and 7 where only 6
            // matches give [6], with exists true.
            accountIds = allAccountArrayList.ToArray();

            return ret;
        }

        /// <summary>
        /// 全アカウントが編集中または配信中の場合、編集確認アラートを出す
        /// </summary>
        /// <returns>戻り値 true:成功 false:失敗</returns>
        internal bool CheckEditStatusAllAccounts()
        {
            // Returns the proxy's answer unchanged; the method itself shows no alert.
            return dbConnectProxy.IsEditAccountStatus();
        }

        /// <summary>
        /// 一部アカウントが編集中または配信中の場合、編集確認アラートを出す
        /// </summary>
        /// <param name="accountList">確認対象のアカウントIDリスト</param>
        /// <returns>戻り値 true:成功 false:失敗</returns>
        internal bool CheckEditStatusAccounts(List<string> accountList)
        {
            // Account ids are passed as strings to the proxy's list overload.
            return dbConnectProxy.IsEditAccountStatus(accountList);
        }

        /// <summary>
        /// 指定キャンペーンが編集中または配信設定済みの場合、編集確認アラートを出す
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>戻り値 true:成功 false:失敗</returns>
        internal bool CheckEditStatusCampaign(long accountId, long campaignId)
        {
            // Passes the account and campaign ids straight to the proxy and returns its result
            // unchanged.
            return dbConnectProxy.IsEditCampaignStatus(accountId, campaignId);
        }

        /// <summary>
        /// 指定広告グループが編集中または配信設定済みの場合、編集確認アラートを出す
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <returns>戻り値 true:成功 false:失敗</returns>
        internal bool CheckEditStatusAdGroup(long accountId, long campaignId, long adGroupId)
        {
            // Passes all three ids to the proxy; no check is done in this method.
            return dbConnectProxy.IsEditAdGroupStatus(accountId, campaignId, adGroupId);
        }

        #region グリッド表示
        #region 最上位の親アイテムが同じもの
        /// <summary>
        /// タブ名に応じたコンポーネントをグリッドに表示。
        /// </summary>
        /// <param name="gridName">タブ名</param>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(string gridName, ref C1FlexGrid cfgTreeView
            , ref UcCampaignTab_GridView ucCampaignTab_GridView
            , ref UcAdGroupTab_GridView ucAdGroupTab_GridView
            , ref UcAdTab_GridView ucAdTab_GridView
            , ref UcCriterionTab_GridView ucCriterionTab_GridView
            , ref UcNegativeTab_GridView ucNegativeTab_GridView
            , ref UcQuickLinkTab_GridView ucQuickLinkTab_GridView
            , ref UcPhoneTab_GridView ucPhoneTab_GridView
            , ref UcCalloutTextTab_GridView ucCalloutTextTab_GridView
            , ref UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView
            , ref UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView
            , ref UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView
            , ref UcTargetGeoTab_GridView ucTargetGeoTab_GridView
            , ref UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView
            , ref UcBiddingStrategyTab_GridView ucBiddingStrategyTab_GridView
            , ref UcAccountSharedTab_GridView ucAccountSharedTab_GridView
            , ref UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView
            , ref UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView
            , ref UcStructuredSnippetTab_GridView ucStructuredSnippetTab_GridView
            , ref UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView
            , ref UcPageFeedTab_GridView ucPageFeedTab_GridView
            , ref UcPageFeedRelationTab_GridView ucPageFeedRelationTab_GridView
            , ref UcLabelTab_GridView ucLabelTab_GridView
        )
        {
            // An unknown tab name matches no case, and nothing is displayed or reset.
            switch (gridName)
            {
                case "tabCampaign":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucCampaignTab_GridView);
                    break;
                case "tabAdGroup":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucAdGroupTab_GridView);
                    break;
                case "tabAd":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucAdTab_GridView);
                    break;
                case "tabCriterion":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucCriterionTab_GridView);
                    break;
                case "tabNegative":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucNegativeTab_GridView);
                    break;
                // The "tabAdOption..." tabs use the FeedItem grid views, while the
                // "tabAdOptionRel..." tabs further down use the QuickLink, Phone, CalloutText and
                // StructuredSnippet views.
                case "tabAdOptionQuickLink":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucFeedItemLinkTab_GridView);
                    break;
                case "tabAdOptionTelNo":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucFeedItemTelTab_GridView);
                    break;
                case "tabAdOptionCalloutText":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucFeedItemCalloutTextTab_GridView);
                    break;
                case "tabAdOptionStructuredSnippet":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucFeedItemStructuredSnippetTab_GridView);
                    break;
                case "tabTargetGeo":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucTargetGeoTab_GridView);
                    break;
                case "tabTargetDateTime":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucTargetDayOfWeekAndTimeZoneTab_GridView);
                    break;
                case "tabAdOptionRelQuickLink":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucQuickLinkTab_GridView);
                    break;
                case "tabAdOptionRelTelNo":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucPhoneTab_GridView);
                    break;
                case "tabAdOptionRelCalloutText":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucCalloutTextTab_GridView);
                    break;
                case "tabAdOptionRelStructuredSnippet":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucStructuredSnippetTab_GridView);
                    break;
                case "tabBiddingStrategy":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucBiddingStrategyTab_GridView);
                    break;
                case "tabAccountShared":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucAccountSharedTab_GridView);
                    break;
                case "tabSharedCriterion":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucSharedCriterionTab_GridView);
                    break;
                case "tabCampaignSharedSet":
                    DisplayComponentToGrid(ref cfgTreeView, ref ucCampaignSharedSetTab_GridView);
                    break;
                case "tabPageFeed":
                    // The page feed, page feed relation and label tabs call overloads that take
                    // only the grid view, without cfgTreeView.
                    DisplayComponentToGrid(ref ucPageFeedTab_GridView);
                    break;
                case "tabPageFeedAssociations":
                    DisplayComponentToGrid(ref ucPageFeedRelationTab_GridView);
                    break;
                case "tabLabel":
                    DisplayComponentToGrid(ref ucLabelTab_GridView);
                    break;
            }
        }
        /// <summary>
        /// コンポーネントをグリッドに表示。
        /// </summary>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcCampaignTab_GridView ucCampaignTab_GridView)
        {
            // Campaign tab: runs the shared display sequence with CampaignCacheList.
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            //管理クラス
            SetOpenedEntityType(ComponentType.Campaign);

            // ツリー情報を取得
            if (GetActiveTree(out SimpleComponentDTO simpleComponent, false))
            {
                // 検索件数上限を超えている場合警告を表示する
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    // The limit test is strict, so a count equal to SEARCH_MAX_COUNT still loads.
                    // When aborting, the selected node is still stored in searchCondition, but the
                    // cache and the grid are left as they were.
                    searchCondition.Component = simpleComponent;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // 内部データ作成
                campaignCacheList = new CampaignCacheList(simpleComponent.AccountID);

                // 貼り付け失敗していたタブ情報を削除
                dicPasteErrBitsForTab.Clear();

                // キャンペーンアイテムを内部に保持させる
                try
                {
                    // 検索条件取得
                    searchCondition.Component = simpleComponent;
                    // Passed by ref so the type-specific search settings are applied to the shared
                    // condition before the cache receives it.
                    SetSeachByComponentType(ref searchCondition, ComponentType.Campaign);
                    campaignCacheList.SearchCondition = searchCondition;
                    // If loading throws, the grid is bound to the new empty cache and E0001 is shown.
                    campaignCacheList.Load();
                }
                catch (Exception)
                {
                    // グリッドは置き換えで破棄された一覧を指したままなので、新しい(空の)一覧に付け替える
                    ucCampaignTab_GridView.SetIdList(campaignCacheList.IdList);
                    // Returns before InitVar and SetColList, so column setup from the previous
                    // load of this view stays in place.
                    Message("E0001", ss03_1);
                    return;
                }

                // グリッド関連
                ucCampaignTab_GridView.InitVar();
                // Every overload here uses the same order on the view: InitVar, then columns, then
                // ids.
                ucCampaignTab_GridView.SetColList(campaignCacheList.ColumnNames, true);
                ucCampaignTab_GridView.SetIdList(campaignCacheList.IdList);

                // Focus is reset only after the new ids are bound.
                ss03_1.gridFocusReset();

                Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// 広告グループ情報をグリッドに表示。
        /// </summary>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcAdGroupTab_GridView ucAdGroupTab_GridView)
        {
            // Ad group tab: same sequence, except that some columns are trimmed before loading.
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            //管理クラス
            SetOpenedEntityType(ComponentType.AdGroup);

            // ツリー情報を取得
            if (GetActiveTree(out SimpleComponentDTO simpleComponent, false))
            {
                // 検索件数上限を超えている場合警告を表示する
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    // Same strict limit check; on abort the old ad group cache and grid are left
                    // as they were.
                    searchCondition.Component = simpleComponent;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
                // 内部データ作成
                adGroupCacheList = new AdGroupCacheList(simpleComponent.AccountID);

                // 貼り付け失敗していたタブ情報を削除
                dicPasteErrBitsForTab.Clear();

                // 広告グループアイテムを内部に保持させる
                var marrColumnName = adGroupCacheList.ColumnNames.ToList();
                // 仕様変更
                marrColumnName.Remove("campaignUserStatus");
                // Both campaign status columns are removed from a copy of the names. List.Remove
                // does nothing when a name is missing. The trimmed list is used both for the query
                // and for the grid columns.
                marrColumnName.Remove("campaignServingStatus");
                try
                {
                    // 検索条件取得
                    searchCondition.Component = simpleComponent;
                    // The type passed here (AdGroup) must match the cache created above.
                    SetSeachByComponentType(ref searchCondition, ComponentType.AdGroup);
                    adGroupCacheList.SearchCondition = searchCondition;
                    // Only this overload sets SelectColumnNames, so the load fetches only the
                    // trimmed columns.
                    adGroupCacheList.SelectColumnNames = marrColumnName.ToArray();
                    adGroupCacheList.Load();
                }
                catch (Exception)
                {
                    // Rebinds the view to the replacement cache's IdList, as in the campaign
                    // overload.
                    ucAdGroupTab_GridView.SetIdList(adGroupCacheList.IdList);
                    Message("E0001", ss03_1);
                    return;
                }

                // グリッド関連
                ucAdGroupTab_GridView.InitVar();
                // Uses the trimmed list, not adGroupCacheList.ColumnNames, so the two removed
                // columns never appear in the grid.
                ucAdGroupTab_GridView.SetColList(marrColumnName, true);
                ucAdGroupTab_GridView.SetIdList(adGroupCacheList.IdList);

                // Focus reset after the ad group ids are bound.
                ss03_1.gridFocusReset();
                
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// 広告情報をグリッドに表示。
        /// </summary>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcAdTab_GridView ucAdTab_GridView)
        {
            // Ad tab: the same sequence as the campaign tab, using AdGroupAdCacheList and
            // ComponentType.AD.
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            //管理クラス
            SetOpenedEntityType(ComponentType.AD);

            // ツリー情報を取得
            if (GetActiveTree(out SimpleComponentDTO simpleComponent, false))
            {
                // 検索件数上限を超えている場合警告を表示する
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    // On abort the ad cache made by an earlier display is kept.
                    searchCondition.Component = simpleComponent;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
                // 内部データ作成
                adGroupAdCacheList = new AdGroupAdCacheList(simpleComponent.AccountID);

                // 貼り付け失敗していたタブ情報を削除
                dicPasteErrBitsForTab.Clear();

                // 広告アイテムを内部に保持させる
                try
                {
                    // 検索条件取得
                    searchCondition.Component = simpleComponent;
                    // The search type is AD, which matches the cache class.
                    SetSeachByComponentType(ref searchCondition, ComponentType.AD);
                    adGroupAdCacheList.SearchCondition = searchCondition;
                    adGroupAdCacheList.Load();
                }
                catch (Exception)
                {
                    // On a load error the view is rebound to the replacement cache's ids and E0001
                    // is shown.
                    ucAdTab_GridView.SetIdList(adGroupAdCacheList.IdList);
                    Message("E0001", ss03_1);
                    return;
                }

                // グリッド関連
                ucAdTab_GridView.InitVar();
                // All cache column names are shown; nothing is removed for ads.
                ucAdTab_GridView.SetColList(adGroupAdCacheList.ColumnNames, true);
                ucAdTab_GridView.SetIdList(adGroupAdCacheList.IdList);

                // Focus reset after binding, as in the other overloads.
                ss03_1.gridFocusReset();

                Logger.Log.Debug("グリッドに情報を表示");
            }
 
        }

        /// <summary>
        /// 条件情報をグリッドに表示。
        /// </summary>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcCriterionTab_GridView ucCriterionTab_GridView)
        {
            // Criterion tab: uses ComponentType.KEYWORD with AdGroupCriterionCacheList.
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            //管理クラス
            SetOpenedEntityType(ComponentType.KEYWORD);

            // ツリー情報を取得
            if (GetActiveTree(out SimpleComponentDTO simpleComponent, false))
            {
                // 検索件数上限を超えている場合警告を表示する
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    // Strict limit check; at the limit exactly, loading continues.
                    searchCondition.Component = simpleComponent;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
                // 内部データ作成
                adGroupCriterionCacheList = new AdGroupCriterionCacheList(simpleComponent.AccountID);

                // 貼り付け失敗していたタブ情報を削除
                dicPasteErrBitsForTab.Clear();

                // 条件アイテムを内部に保持させる
                try
                {
                    // 検索条件取得
                    searchCondition.Component = simpleComponent;
                    // KEYWORD is the type used for this tab's search condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.KEYWORD);
                    adGroupCriterionCacheList.SearchCondition = searchCondition;
                    adGroupCriterionCacheList.Load();
                }
                catch (Exception)
                {
                    // Rebinds to the replacement criterion cache before showing E0001.
                    ucCriterionTab_GridView.SetIdList(adGroupCriterionCacheList.IdList);
                    Message("E0001", ss03_1);
                    return;
                }

                // グリッド関連
                ucCriterionTab_GridView.InitVar();
                // Full column list from the criterion cache.
                ucCriterionTab_GridView.SetColList(adGroupCriterionCacheList.ColumnNames, true);
                ucCriterionTab_GridView.SetIdList(adGroupCriterionCacheList.IdList);

                // Focus reset once the criterion ids are bound.
                ss03_1.gridFocusReset();

                Logger.Log.Debug("グリッドに情報を表示");
            }

        }

        /// <summary>
        /// 除外キーワード情報をグリッドに表示。
        /// </summary>
        /// <param name="cfgTreeView">グリッド</param>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcNegativeTab_GridView ucNegativeTab_GridView)
        {
            // Negative keyword tab: uses ComponentType.Negative with CampaignCriterionCacheList.
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            //管理クラス
            SetOpenedEntityType(ComponentType.Negative);

            // ツリー情報を取得
            if (GetActiveTree(out SimpleComponentDTO simpleComponent, false))
            {
                // 検索件数上限を超えている場合警告を表示する
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    // On abort the previous campaign criterion cache stays bound.
                    searchCondition.Component = simpleComponent;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
                // 内部データ作成
                campaignCriterionCacheList = new CampaignCriterionCacheList(simpleComponent.AccountID);

                // 貼り付け失敗していたタブ情報を削除
                dicPasteErrBitsForTab.Clear();

                // 条件アイテムを内部に保持させる
                try
                {
                    // 検索条件取得
                    searchCondition.Component = simpleComponent;
                    // Negative is applied to the shared condition before the cache takes it.
                    SetSeachByComponentType(ref searchCondition, ComponentType.Negative);
                    campaignCriterionCacheList.SearchCondition = searchCondition;
                    campaignCriterionCacheList.Load();
                }
                catch (Exception)
                {
                    // Same error path as the other overloads: rebind to the replacement cache,
                    // then show E0001.
                    ucNegativeTab_GridView.SetIdList(campaignCriterionCacheList.IdList);
                    Message("E0001", ss03_1);
                    return;
                }

                // グリッド関連
                ucNegativeTab_GridView.InitVar();
                // Columns come from the campaign criterion cache without trimming.
                ucNegativeTab_GridView.SetColList(campaignCriterionCacheList.ColumnNames, true);
                ucNegativeTab_GridView.SetIdList(campaignCriterionCacheList.IdList);

                // Focus reset after binding; the debug log follows only on success.
                ss03_1.gridFocusReset();

                Logger.Log.Debug("グリッドに情報を表示");
            }
            
        }

        #endregion
        #endregion
    }
}
