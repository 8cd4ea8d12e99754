/*
 * Backs the entry dialogs that add ad groups, ads, keywords and campaign negative keywords. For
 * each dialog, one method loads or configures the selection grid, and another turns the dialog's
 * text fields into DTOs and hands them to dbAccess with the active tree's account. The ad group
 * dialog keeps its selectable campaigns in gridSelectViewDT_SS07_2, so GetAddFormViewDataAdGroup
 * must run before CheckSelecter_SS07_2, SelectDummyCampaign or SetAddGridDataSetAdGroup read that
 * table. A successful add clears dicPasteErrBitsForTab and calls SetSelectCount, while a failed
 * add is logged and reported as false. The remaining members read bidding strategies from the
 * database into combo box items and pass option screen requests through to dbAccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// システム用のビジネスロジック
    /// </summary>
    internal partial class CoreLogic
    {
        #region SS7-2
        /// <summary>
        /// ビッティング戦略（自動入札）情報取得
        /// </summary>
        /// <param name="strWhere">取得条件</param>
        ///  <returns>ビッティング戦略（自動入札）情報</returns>
        public List<ComboBoxItem> GetBiddingStrategyList(string strWhere = "")
        {
            System.Text.StringBuilder fromSql = new System.Text.StringBuilder();
            List<ComboBoxItem> lstcombobox = new List<ComboBoxItem>();
            try
            {
                // The connection is disposed once the query has run. Any exception is logged and an
                // empty or partial list is returned instead of being thrown.
                var sqlCon =
                    DBAccess.Data.SSDbConnection.CreateConnection(GetAccountId());
                sqlCon.Open();
                // The base query leaves out rows whose biddingStrategyId is NULL or an empty
                // string, so a returned item never carries a null or empty id from the database.
                fromSql.Append(" SELECT ");
                fromSql.Append(" biddingStrategyId, biddingStrategyName");
                fromSql.Append(" FROM ");
                fromSql.Append(" BiddingStrategy ");
                fromSql.Append(" WHERE ");
                fromSql.Append(" biddingStrategyId IS NOT NULL ");
                fromSql.Append(" AND ");
                fromSql.Append(" biddingStrategyId <> '' ");

                // strWhere is appended after AND exactly as given, so it must be a complete SQL
                // predicate in the database's own syntax; a null, empty or whitespace-only value
                // adds no condition at all.
                if (!String.IsNullOrWhiteSpace(strWhere))
                {
                    fromSql.Append(" AND ");
                    fromSql.Append(strWhere);
                }

                using (sqlCon)
                using (var cmd = sqlCon.CreateCommand())
                {
                    cmd.CommandText = fromSql.ToString();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row becomes one item, with the id as the first and the name as the
                        // second constructor argument. No ORDER BY is given, so the item order is
                        // whatever the reader returns.
                        ComboBoxItem retcombo = new ComboBoxItem(reader["biddingStrategyId"].ToString(), reader["biddingStrategyName"].ToString());
                        lstcombobox.Add(retcombo);
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
            }

            return lstcombobox;
        }
        #endregion

        #region SS07-02

        /// <summary>
        /// 広告グループ新規作成画面の表示データを取得
        /// </summary>
        /// <param name="ucAdGroupTab_GridView"></param>
        /// <param name="c1FlexGrid"></param>
        internal void GetAddFormViewDataAdGroup(ref UcAdGroupTab_GridView ucAdGroupTab_GridView,ref C1FlexGrid c1FlexGrid)
        {
            // Only ret.AccountID is used here: the request asks for CAMPAIGN-level data for that
            // whole account.
            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            // A fresh table replaces the field on every call, so selector ticks from an earlier
            // opening of the dialog are not carried over. The other SS07-02 methods read this same
            // field.
            this.gridSelectViewDT_SS07_2 = new AddFormCampaignViewEntitiesDataTable();
            SimpleComponentDTO param = new SimpleComponentDTO(ComponentType.CAMPAIGN, ret.AccountID, null, null, null, null, null);
            // A failure is only logged: the grid is still bound below to the new table, whatever
            // rows it holds.
            if (dbAccess.GetAddFormViewData(param, ref this.gridSelectViewDT_SS07_2) != ResultCode.Success)
            {
                Logger.Log.Error("GetAddFormViewDataに失敗しました");
            }
            // Binding the grid to the field means ticks made in the grid land in the selector
            // column that CheckSelecter_SS07_2 and SetAddGridDataSetAdGroup read.
            c1FlexGrid.DataSource = this.gridSelectViewDT_SS07_2;
            // Column layout is applied only once the grid is bound to the new table.
            ss07_2.GridViewSetting();
        }

        /// <summary>
        /// 広告グループ新規作成データ作成
        /// </summary>
        /// <param name="txtAdGroupName"></param>
        /// <param name="statusObj"></param>
        /// <param name="txtMaxCpc"></param>
        /// <param name="txtBitLate"></param>
        /// <param name="txtTbBitLate"></param>
        /// <param name="txtPcBitLate"></param>
        /// <param name="ucAdGroupTab_GridView"></param>
        /// <param name="txtTrackingUrl"></param>
        /// <param name="txtCustomParameters"></param>
        /// <param name="targetAll"></param>
        /// <returns></returns>
        internal bool SetAddGridDataSetAdGroup(
            string txtAdGroupName
            , ComboBoxItem statusObj
            , string txtMaxCpc
            , string txtBitLate
            , string txtTbBitLate
            , string txtPcBitLate
            , UcAdGroupTab_GridView ucAdGroupTab_GridView
            , string txtTrackingUrl
            , string txtCustomParameters
            , TargetAll targetAll
            , List<long> insertedIdList)
        {
            #region 値のパース
            // The local delegate shares its name with the private isNumeric method below, which is
            // why the method is reached through this. inside it. Text that long.TryParse rejects,
            // including an empty box, yields null, so an empty max CPC field leaves KeywordMaxCpc
            // null.
            Func<string, int?> isNumeric = (val) =>
            {
                long retValue = 0;
                if (!this.isNumeric(val, out retValue)) return null;
                return (int)retValue;
            };
            int? retValueMaxOpc = isNumeric(txtMaxCpc);
            Func<string, int> getUserStatus = (val) =>
            {
                int retValue;
                // A status name that codeMaster does not know under "UserStatus" falls back to
                // PAUSED rather than failing.
                return codeMaster.IsExists("UserStatus", val, out retValue) ? retValue : (int)CampaignEditor.DBAccess.DTO.UserStatuses.PAUSED;
            };
            int retUserStatus = getUserStatus(statusObj.Name);

            #endregion

            // Only grid rows whose selector column is true produce a DTO, one per ticked campaign,
            // and all of them share the same form values. The query is deferred: its double.Parse
            // and long.Parse calls run at ToList below, so a non-numeric multiplier throws there.
            var chkParam = from x in gridSelectViewDT_SS07_2.AsEnumerable()
                           where x.selector == true
                           select new AdGroupEntitiesDTO
                           {
                               AccountId = x.accountId,
                               CampaignId = x.campaignId,
                               AdGroupName = txtAdGroupName.Length != 0 ? txtAdGroupName : "",
                               UserStatus = retUserStatus,
                               KeywordMaxCpc = (long?)retValueMaxOpc,
                               BidMultiplier = txtBitLate.Length == 0 ? (double?)null : double.Parse(txtBitLate),
                               TrackingURL = txtTrackingUrl.Length != 0 ? txtTrackingUrl : null,
                               CustomParameters = txtCustomParameters.Length != 0 ? txtCustomParameters : null,
                               TargetAll = (int)targetAll,
                               TabletBidMultiplier = txtTbBitLate.Length == 0 ? (long?)null : long.Parse(txtTbBitLate),
                               DesktopBidMultiplier = txtPcBitLate.Length == 0 ? (long?)null : long.Parse(txtPcBitLate)
                           };

            //SS7_2で前ウィンドウ選択してないとき
            //SS7_5でアプリケーション広告を選択で遷移したとき
            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            var chk = chkParam.ToList();
            // When no campaign row is ticked, a single DTO with the same form values is sent
            // instead. Its AccountId and CampaignId stay at their defaults, which is the case the
            // two comments above describe.
            if (chk == null || chk.Count() <= 0)
            {
                chk.Add(new AdGroupEntitiesDTO()
                {
                    AdGroupName = txtAdGroupName.Length != 0 ? txtAdGroupName : "",
                    UserStatus = retUserStatus,
                    KeywordMaxCpc = (long?)retValueMaxOpc,
                    BidMultiplier = txtBitLate.Length == 0 ? (double?)null : double.Parse(txtBitLate),
                    TrackingURL = txtTrackingUrl.Length != 0 ? txtTrackingUrl : null,
                    CustomParameters = txtCustomParameters.Length != 0 ? txtCustomParameters : null,
                    TargetAll = (int)targetAll,
                    TabletBidMultiplier = txtTbBitLate.Length == 0 ? (long?)null : long.Parse(txtTbBitLate),
                    DesktopBidMultiplier = txtPcBitLate.Length == 0 ? (long?)null : long.Parse(txtPcBitLate)
                }

                 );
            }

            // A failed insert is logged and false is returned before any tree node is moved.
            if (dbAccess.AddAdGroupsViaForm(BizID, ret.AccountID, ref ret, chk, insertedIdList, refreshValidResultDlgt) != ResultCode.Success)
            {
                Logger.Log.Error("AddAdGroupsViaFormに失敗しました");
                return false;
            }

            // Grouping by CampaignId lets each campaign's new ad groups be moved in one
            // MoveAdGroupTreeNode call. The AdGroupId values are read from the DTOs only after
            // AddAdGroupsViaForm has received the same DTO objects in chk.
            var linqChkParam = from val in chk
                               group val by val.CampaignId;
            // The tree account is read once through GetAccountId and used for every campaign
            // group.
            long selectTreeAccount = GetAccountId();
            foreach (var x in linqChkParam)
            {
                var paramList = (from val in x
                                 select val.AdGroupId).ToList();
                MoveAdGroupTreeNode(selectTreeAccount, x.Key, paramList, true);
            }
            // dicPasteErrBitsForTab may be null, hence the null-conditional call. SetSelectCount
            // runs only on success, after the tree nodes have been moved.
            dicPasteErrBitsForTab?.Clear();
            SetSelectCount();
            return true;
        }

        /// <summary>
        /// selector列チェック (gridSelectViewデータテーブル)
        /// </summary>
        /// <returns></returns>
        internal bool CheckSelecter_SS07_2()
        {
            // DataTable.Select returns the matching rows as an array, so a length of zero means no
            // campaign is ticked. The field must already hold a table from
            // GetAddFormViewDataAdGroup.
            if (gridSelectViewDT_SS07_2.Select("selector = true").GetLength(0) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// キャンペーンダミー行を選択状態にする
        /// </summary>
        internal void SelectDummyCampaign()
        {
            // The dummy row is taken to be the last row of the table. Last throws on an empty
            // table, so at least one row must be present.
            var dummyRow = gridSelectViewDT_SS07_2.Last(); ;
            if (dummyRow != null)
            {
                // Setting selector makes this row count for CheckSelecter_SS07_2 and be picked up
                // by the selection query in SetAddGridDataSetAdGroup.
                dummyRow.selector = true;
            }
        }

        /// <summary>
        /// 広告グループダミー行を選択状態にする[Grid]
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        internal void SelectDummyCampaign_Grid(ref C1FlexGrid c1FlexGrid)
        {
            // The target is the grid's last row (index Rows.Count - 1) and the fixed column index
            // 2, so the check box must sit in the third column.
            c1FlexGrid.SetCellCheck(c1FlexGrid.Rows.Count - 1, 2, CheckEnum.Checked);
        }

        /// <summary>
        /// 広告グループダミー行を選択状態にする
        /// </summary>
        /// <param name="adGroupCacheList">広告グループキャッシュリスト</param>
        /// <param name="dicCheckState_gridSelectView">チェック状態</param>
        internal void SelectDummyAdGroup(AdGroupCacheList adGroupCacheList, ref Dictionary<long,bool> dicCheckState_gridSelectView)
        {
            // The last cache entry's id is used as the key. A key already present is overwritten
            // with true and a missing one is added, so calling this twice still leaves one entry
            // set to true.
            long DummyCampaignId = adGroupCacheList.LastOrDefault().id;
            if (dicCheckState_gridSelectView.ContainsKey(DummyCampaignId))
            {
                dicCheckState_gridSelectView[DummyCampaignId] = true;
            }
            else
            {
                dicCheckState_gridSelectView.Add(DummyCampaignId, true);
            }
        }

        #endregion

        #region SS07-03
        /// <summary>
        /// SS07-3画面を開く前にサーバからデータを取ってくるメソッド
        /// </summary>
        internal void GetAddFormViewDataAd(ref C1FlexGrid c1FlexGrid)
        {
            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            // Only the selection grid layout of ss07_3 is set up here; no data table is fetched in
            // this method.
            ss07_3.GridViewSetting_gridSelectView();
        }

        /// <summary>
        /// 広告画面作成 広告データ取得
        /// </summary>
        /// <param name="txtAdName"></param>
        /// <param name="statusObj"></param>
        /// <param name="adType"></param>
        /// <param name="txtURL"></param>
        /// <param name="txtDisplayURL"></param>
        /// <param name="txtHeadline"></param>
        /// <param name="txtHeadline2"></param>
        /// <param name="txtDescription1"></param>
        /// <param name="txtDescription2"></param>
        /// <param name="txtDevicePreference"></param>
        /// <param name="careerText"></param>
        /// <param name="txtAppStore"></param>
        /// <param name="txtAppId"></param>
        /// <param name="txtLastLinkURL"></param>
        /// <param name="txtLastLinkURLSmartPhone"></param>
        /// <param name="txtTrackingUrl"></param>
        /// <param name="txtCustomParameters"></param>
        /// <param name="txtDisplayURLPath1"></param>
        /// <param name="txtDisplayURLPath2"></param>
        /// <param name="adGroupList"></param>
        /// <returns></returns>
        internal bool SetAddGridDataSetAd(string txtAdName, ComboBoxItem statusObj, int adType, string txtURL, string txtDisplayURL
            , string txtHeadline, string txtHeadline2, string txtDescription1, string txtDescription2, string txtDevicePreference, string careerText
            , string txtAppStore, string txtAppId, string txtLastLinkURL, string txtLastLinkURLSmartPhone, string txtTrackingUrl, string txtCustomParameters
            , string txtDisplayURLPath1, string txtDisplayURLPath2,List<AdGroupViewEntitiesRow> adGroupList, List<long> insertedIdList)
        {
            // デバイスプレファレンス
            Func<string, int> getDevicePreference = (val) => codeMaster.GetCodeIdValue("AdGroupAdService.DevicePreference", val);
            // Device preference stays null when the field is empty. Otherwise the text is
            // translated through codeMaster's "AdGroupAdService.DevicePreference" codes.
            int? retDevicePreference = null;
            if (!String.IsNullOrEmpty(txtDevicePreference))
            {
                retDevicePreference = getDevicePreference(txtDevicePreference);
            }
            Func<string, int> getUserStatus = (val) =>
            {
                int retValue;
                return codeMaster.IsExists("UserStatus", val, out retValue) ? retValue : (int)CampaignEditor.DBAccess.DTO.UserStatuses.PAUSED;
            };
            // As in the ad group dialog, an unknown status name becomes PAUSED.
            int retUserStatus = getUserStatus(statusObj.Name);

            AdGroupAdEntitiesDTO adData = new AdGroupAdEntitiesDTO();
            adData.AdName =  txtAdName;
            adData.UserStatus = retUserStatus;
            adData.Url = txtURL;
            adData.DisplayUrl = txtDisplayURL;
            // Optional text fields in this method are stored as null when empty. AdName, Url,
            // DisplayUrl and AppId keep an empty string as given.
            adData.Path1 = txtDisplayURLPath1.Length != 0 ? txtDisplayURLPath1 : null;
            adData.Path2 = txtDisplayURLPath2.Length != 0 ? txtDisplayURLPath2 : null;
            //タイプに合わせて値を設定する (headline 1/2 + description: expanded text ad; headline + description 1/2: text ad and app ad, as AdGroupAdService.AdType codes 16, 1 and 8)
            if (adType == (int)AdTypes.EXPANDED_TEXT_AD)
            {
                adData.Headline1 = txtHeadline;
                adData.Headline2 = txtHeadline2.Length != 0 ? txtHeadline2 : null;
                adData.Description = txtDescription1;
            }
            else if (adType == (int)AdTypes.TEXT_AD || adType == (int)AdTypes.APP_AD)
            {
                adData.Headline = txtHeadline;
                adData.Description1 = txtDescription1;
                adData.Description2 = txtDescription2.Length != 0 ? txtDescription2 : null;
            }
            else
            {
                // Any other type gets only the single Description, taken from the first
                // description box; the headlines are left unset.
                adData.Description = txtDescription1;
            }
            adData.DevicePreference = retDevicePreference;
            // An empty store text gives null. Any other text maps to IOS if it contains "iOS" (a
            // case-sensitive match) and to ANDROID otherwise; for example, "iOS" gives IOS while
            // "ios" or "Google Play" give ANDROID.
            adData.AppStore = txtAppStore.Length == 0 ? (int?)null : txtAppStore.Contains("iOS") ? (int)CampaignEditor.DBAccess.DTO.AppStore.IOS : (int)CampaignEditor.DBAccess.DTO.AppStore.ANDROID;
            adData.AppId = txtAppId;
            adData.LandingPageURL = txtLastLinkURL.Length != 0 ? txtLastLinkURL : null;
            adData.LandingPageURLSmartPhone = txtLastLinkURLSmartPhone.Length != 0 ? txtLastLinkURLSmartPhone : null;
            adData.TrackingURL = txtTrackingUrl.Length != 0 ? txtTrackingUrl : null;
            adData.CustomParameters = txtCustomParameters.Length != 0 ? txtCustomParameters : null;
            adData.Type = adType;


            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            // The same adData object is passed together with every row in adGroupList.
            // insertedIdList comes straight from the caller.
            if (dbAccess.AddAdsViaForm(BizID, ret.AccountID, ref ret, adGroupList, adData, insertedIdList, refreshValidResultDlgt) != ResultCode.Success)
            {
                Logger.Log.Error("AddAdsViaFormに失敗しました");
                return false;
            }

            dicPasteErrBitsForTab?.Clear();
            SetSelectCount();
            return true;
        }

        #endregion

        #region SS07-04
        /// <summary>
        /// SS07-4画面を開く前にサーバからデータを取ってくるメソッド
        /// </summary>
        internal void GetAddFormViewDataAdGroupCriterion(ref C1FlexGrid c1FlexGrid)
        {
            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            ss07_4.GridViewSetting_gridSelectView();
        }

        /// <summary>
        /// キーワード追加コントロールよりデータセット取得
        /// </summary>
        /// <param name="txtTexts"></param>
        /// <param name="matchtypeObj"></param>
        /// <param name="userStatusObj"></param>
        /// <param name="txtDestinationUrl"></param>
        /// <param name="txtMaxCpc"></param>
        /// <param name="txtLastLinkURL"></param>
        /// <param name="txtLastLinkURLSmartPhone"></param>
        /// <param name="txtTrackingUrl"></param>
        /// <param name="txtCustomParameters"></param>
        /// <returns></returns>
        internal bool SetAddGridDataSetCriterion(
            string[] txtTexts
            , ComboBoxItem matchtypeObj
            , ComboBoxItem userStatusObj
            , string txtDestinationUrl
            , string txtMaxCpc
            , string txtLastLinkURL
            , string txtLastLinkURLSmartPhone
            , string txtTrackingUrl
            , string txtCustomParameters
            , List<AdGroupViewEntitiesRow> dataList
            , List<long> insertedIdList
            )
        {
            // The query forms the cross product of keyword texts and ad groups, so 3 texts with 2
            // ad groups give 6 DTOs. When dataList is empty, DefaultIfEmpty yields one null, and
            // each text gives one DTO with account, campaign and ad group ids 0. An empty txtTexts
            // gives no DTOs.
            var chkParam = from y in txtTexts
                           from x in dataList.DefaultIfEmpty()
                           select new AdGroupCriterionEntitiesDTO
                           {
                               AccountId = x != null ? x.accountId : 0,
                               CampaignId = x != null ? x.campaignId : 0,
                               AdGroupId = x != null ? x.adGroupId : 0,
                               Text = y
                           };

            // An unknown match type name gives null rather than a default, unlike the status
            // lookup below, which falls back to PAUSED.
            Func<string, int?> getKeywordMatchType = (val) =>
            {
                int retValue;
                if (!codeMaster.IsExists("AdGroupCriterionService.KeywordMatchType", val, out retValue)) return null;
                return retValue;
            };
            Func<string, int> getUserStatus = (val) =>
            {
                int retValue;
                return codeMaster.IsExists("UserStatus", val, out retValue) ? retValue : (int)CampaignEditor.DBAccess.DTO.UserStatuses.PAUSED;
            };
            Func<string, int?> isNumeric = (val) =>
            {
                long retValue = 0;
                if (!this.isNumeric(val, out retValue)) return null;
                return (int)retValue;
            };

            // Settings common to all keywords are built once into returnData and passed beside the
            // per-keyword list, rather than copied into each DTO.
            AdGroupCriterionEntitiesDTO returnData = new AdGroupCriterionEntitiesDTO
            {
                Matchtype = getKeywordMatchType(matchtypeObj.Name),
                UserStatus = getUserStatus(userStatusObj.Name),
                DestinationUrl = txtDestinationUrl,
                MaxCpc = isNumeric(txtMaxCpc),
                LandingPageURL = txtLastLinkURL.Length != 0 ? txtLastLinkURL: null,
                LandingPageURLSmartPhone = txtLastLinkURLSmartPhone.Length != 0 ? txtLastLinkURLSmartPhone : null,
                TrackingURL = txtTrackingUrl.Length != 0 ? txtTrackingUrl : null,
                CustomParameters = txtCustomParameters.Length != 0 ? txtCustomParameters : null,
            };

            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            // chkParam is enumerated only here, once, by ToList.
            if (dbAccess.AddCriterionsViaForm(BizID, ret.AccountID, ref ret, chkParam.ToList(), returnData, insertedIdList, refreshValidResultDlgt) != ResultCode.Success)
            {
                Logger.Log.Error("AddCriterionsViaFormに失敗しました");
                return false;
            }

            dicPasteErrBitsForTab?.Clear();
            SetSelectCount();
            return true;
        }
        #endregion

        #region SS07-05
        /// <summary>
        /// SS07-5画面を開く前にサーバからデータを取ってくるメソッド（キャンペーン除外キーワード）
        /// </summary>
        internal void GetAddFormViewDataNegative()
        {
            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            // The negative keyword dialog's campaign list is reloaded into a fresh table on each
            // call, requested at CAMPAIGN level for the active account. A failure is only logged,
            // and the field keeps the new table.
            this.gridSelectViewDT_SS07_5Campaign = new AddFormAdGroupViewEntitiesDataTable();
            SimpleComponentDTO param = new SimpleComponentDTO(ComponentType.CAMPAIGN, ret.AccountID, null, null, null, null, null);
            if (dbAccess.GetAddFormViewData(param, ref this.gridSelectViewDT_SS07_5Campaign) != ResultCode.Success)
            {
                Logger.Log.Error("GetAddFormViewDataに失敗しました");
            }
        }

        /// <summary>
        /// キーワード追加コントロールよりデータセット取得
        /// </summary>
        /// <param name="txtTexts"></param>
        /// <param name="matchtypeObj"></param>
        /// <param name="campaignCheckd"></param>
        /// <returns></returns>
        internal bool SetAddGridDataSetNegative(string[] txtTexts, ComboBoxItem matchtypeObj, bool campaignCheckd, List<CampaignCriterionEntitiesDTO> dataList, List<long> insertedIdList)
        {
            // dummyData is the element DefaultIfEmpty yields when dataList is empty. Each text
            // then gets AccountId and CampaignId at the DTO's defaults and AdGroupId 0.
            CampaignCriterionEntitiesDTO dummyData = new CampaignCriterionEntitiesDTO();
            dummyData.AdGroupId = 0L;

            // As with keywords, texts and rows are crossed: 2 texts and 3 rows give 6 DTOs, and 2
            // texts with no rows give 2.
            var chkParam = from y in txtTexts
                           from x in dataList.DefaultIfEmpty(dummyData)
                           select new CampaignCriterionEntitiesDTO
                           {
                               // When campaignCheckd is set, AdGroupId is null for every DTO;
                               // otherwise each DTO keeps its row's AdGroupId, which is 0 for
                               // dummyData.
                               AccountId = x.AccountId,
                               CampaignId = x.CampaignId,
                               AdGroupId = campaignCheckd ? (long?)null : x.AdGroupId,
                               Text = y
                           };

            Func<string, int?> getKeywordMatchType = (val) =>
            {
                int retValue;
                if (!codeMaster.IsExists("AdGroupCriterionService.KeywordMatchType", val, out retValue)) return null;
                return retValue;
            };

            // Only Matchtype is set on the shared settings object, and an unknown match type name
            // leaves it null.
            CampaignCriterionEntitiesDTO returnData = new CampaignCriterionEntitiesDTO
            {
                Matchtype = getKeywordMatchType(matchtypeObj.Name),
            };

            SimpleComponentDTO ret;
            GetActiveTree(out ret, false);
            if (dbAccess.AddCampaignCriterionsViaForm(BizID, ret.AccountID, ref ret, chkParam.ToList(), returnData, insertedIdList, refreshValidResultDlgt) != ResultCode.Success)
            {
                Logger.Log.Error("AddCampaignCriterionsViaFormに失敗しました");
                return false;
            }

            dicPasteErrBitsForTab?.Clear();
            SetSelectCount();
            return true;
        }
        #endregion

        /// <summary>
        /// long.TryParse uses the default integer style. Leading and trailing white space and a
        /// leading sign are accepted, but decimals and thousands separators are not; null or empty
        /// text gives false with retValue 0.
        /// </summary>
        private bool isNumeric(string chkValue, out long retValue)
        {
            return long.TryParse(chkValue, out retValue);
        }

        /// <summary>
        /// 選択アカウントID取得
        /// </summary>
        /// <param name="selectTreeAccount"></param>
        internal void GetSelectTreeAccount(out long selectTreeAccount)
        {
            SimpleComponentDTO ret;
            // When GetActiveTree reports false, the out value is 0, so callers get 0 instead of an
            // account id.
            if (GetActiveTree(out ret, false))
            {
                selectTreeAccount = ret.AccountID;
            }
            else
            {
                selectTreeAccount = 0;
            }
        }

        /// <summary>
        /// 表示URL拡張・クイックリンクのオプション設定画面
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <param name="gridSelectViewDT">広告グループまたはキャンペーン</param>
        /// <param name="campFlg">キャンペーン区分</param>
        /// <param name="quickLinkFlg">False：表示URL拡張　True：クイックリンク設定画面</param>
        public SetFormQuickLinkTelViewDataTable GetSetFormQuickLinkTelViewData(long accountId, long campaignId, long adGroupId, ref SetFormQuickLinkTelViewDataTable gridSelectViewDT, bool campFlg, bool quickLinkFlg)
        {
            // The table passed by ref is handed to dbAccess. The return value is whatever
            // gridSelectViewDT holds after that call, which is the same reference as the caller's
            // ref variable.
            dbAccess.GetSetFormQuickLinkTelViewData(accountId, campaignId, adGroupId, ref gridSelectViewDT, campFlg, quickLinkFlg);
            return gridSelectViewDT;
        }

        /// <summary>
        /// 表示URL拡張・クイックリンクのオプション設定画面
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="type">オプション区分</param>
        /// <param name="gridSelectViewDT">オプションデータ</param>
        public SetFormOptionViewDataTable GetSetFormOptionViewData(long accountId, ComponentType type, ref SetFormOptionViewDataTable gridSelectViewDT)
        {
            // As above, after dbAccess returns, the ref table and the return value refer to one
            // object.
            dbAccess.GetSetFormOptionViewData(accountId, type, ref gridSelectViewDT);
            return gridSelectViewDT;
        }

        /// <summary>
        /// オプション設定
        /// </summary>
        /// <param name="dicMainSelectView"></param>
        /// <param name="dicOptionSelectView"></param>
        /// <param name="campaignFlg"></param>
        /// <param name="intDevicePlatform"></param>
        /// <param name="flgReplaceAll"></param>
        /// <param name="type"></param>
        public void setOptions(List<long> dicMainSelectView, List<long> dicOptionSelectView, bool campaignFlg, int intDevicePlatform, FeedItemOptionSetType flgReplaceAll, PlaceholderType type)
        {
            // The account comes from Editor.CurrentAccountId rather than the active tree. In
            // dbAccess's argument order, campaignFlg follows flgReplaceAll.
            dbAccess.SetFeedItemOption(Editor.CurrentAccountId, dicMainSelectView, dicOptionSelectView
                , intDevicePlatform, flgReplaceAll, campaignFlg, type, refreshValidResultDlgt);
        }
    }
}
