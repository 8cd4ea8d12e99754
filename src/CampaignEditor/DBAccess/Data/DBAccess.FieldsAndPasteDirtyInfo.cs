/*
 * Stores per-column paste state for continuous paste and file import, builds SQL for the status
 * bookkeeping tables, and checks for conversion trackers. Each nested PasteDirtyInfo class pairs
 * boolean flags with object buffers. Its SetPastedColumns reassigns every flag by checking whether
 * the pasted column list holds an exact column key, and it leaves the buffers untouched. The
 * static builders return SQL text with {0} placeholders, which the caller must fill with an ID
 * list before running it. AnyConversionTracker opens its own connection for the given account and
 * reports whether any tracker row exists.
 */
using System.Data.Common;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using Dapper;
using System.Linq;
using System.Collections.Generic;
using static CampaignEditor.DBAccess.OperateDefine;
using System;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 画面入力用のDBアクセス用クラスです。
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        //タスクキュー
        public static TaskQueue validateTaskQueue = new TaskQueue();
        /// <summary>
        /// Both queues are static, so every DBAccess instance shares the same two queue objects.
        /// They are not readonly, so assigning a new queue to either field replaces it for every
        /// instance at once.
        /// </summary>
        public static ValidBundlingQueue validBundlingQueue = new ValidBundlingQueue();

        #region インスタンス変数

        /// <summary>
        /// インスタンス：dao_ml
        /// </summary>
        DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        /// <summary>
        /// 共通ツール
        /// </summary>
        private Tools tools = new Tools();

        /// <summary>
        /// 連続貼り付けのとき複数キャンペーンをチャンクIDにしてその中削除・更新・追加を行うキャンペーン数
        /// 貼り付け競合確認の対象数を減らしシューティング対応を早める意図
        /// </summary>
        private static int CHUNK_CNT = 800;

        /// <summary>
        /// 1アカウントのラベル情報{名前:ID一覧}
        /// </summary>
        private readonly Dictionary<string, List<long>> _dicLabelInfo = new Dictionary<string, List<long>>();

        #endregion インスタンス変数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DBAccess()
        {
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：キャンペーン貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForCampaign
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_campaignName;
            /// <summary>
            /// Flags default to false. A newly created work therefore reports no pasted column
            /// until SetPastedColumns runs, and that method is the only place in this class that
            /// sets them.
            /// </summary>
            public bool IsPasted_userStatus;
            public bool IsPasted_startDate;
            public bool IsPasted_endDate;
            public bool IsPasted_amount;
            public bool IsPasted_biddingStrategyType;
            public bool IsPasted_deliveryMethod;
            public bool IsPasted_bidMultiplier;
            public bool IsPasted_networkCoverageType;
            public bool IsPasted_includedProvincesType;
            public bool IsPasted_excludedProvincesType;
            //参照
            public bool IsPasted_campaignType;// campaignTypeDisp, campaignType, campaignSubType
            /// <summary>
            /// A flag can cover several related columns, as the trailing comments list. It is still
            /// set from a single key, here "appStoreDisp", so a list that holds only "appPlatform"
            /// leaves it false.
            /// </summary>
            public bool IsPasted_appStore; // appStoreDisp, appPlatform
            public bool IsPasted_appId;
            public bool IsPasted_trackingURL;
            public bool IsPasted_customParameters;
            public bool IsPasted_biddingStrategyId; // biddingStrategyName, biddingStrategyId, biddingStrategyConfigurationId
            // GA4.2向け設定項目
            public bool IsPasted_tabletBidMultiplier;
            public bool IsPasted_desktopBidMultiplier;
            public bool IsPasted_targetAll; // targetAllDisp, targetAll
            public bool IsPasted_pageFeedIds;
            public bool IsPasted_labelNames;
            public bool IsPasted_standardBidCeiling;
            public bool IsPasted_targetCpa;
            public bool IsPasted_targetRoas;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_campaignName;
            /// <summary>
            /// Buffers are typed object, and nothing in this class reads or writes them. Whoever
            /// fills a buffer decides its runtime type and must read it back with that same type,
            /// guided by the IsPasted_ flag of the same column.
            /// </summary>
            public object Src_userStatus;
            public object Src_startDate;
            public object Src_endDate;
            public object Src_amount;
            public object Src_biddingStrategyType;
            public object Src_deliveryMethod;
            public object Src_bidMultiplier;
            public object Src_networkCoverageType;
            public object Src_includedProvincesType;
            public object Src_excludedProvincesType;
            //参照
            public object Src_campaignType;// campaignTypeDisp, campaignType, campaignSubType
            public object Src_appStore; // appStoreDisp, appPlatform
            public object Src_appId;
            public object Src_trackingURL;
            public object Src_customParameters;
            public object Src_biddingStrategyId; // biddingStrategyName, biddingStrategyId, biddingStrategyConfigurationId
            // GA4.2向け設定項目
            public object Src_tabletBidMultiplier;
            public object Src_desktopBidMultiplier;
            public object Src_targetAll;
            public object Src_pageFeedIds;
            public object Src_labelNames;
            public object Src_standardBidCeiling;
            public object Src_targetCpa;
            public object Src_targetRoas;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_campaignName = colList.Contains("campaignName");
                // List.Contains compares whole strings with the default case-sensitive equality.
                // "startDate" sets IsPasted_startDate, but "StartDate" or "startDateDisp" does
                // not. A null colList throws at the first Contains call, before any flag is
                // changed.
                this.IsPasted_userStatus = colList.Contains("userStatus");
                this.IsPasted_startDate = colList.Contains("startDate");
                this.IsPasted_endDate = colList.Contains("endDate");
                this.IsPasted_amount = colList.Contains("amount");
                this.IsPasted_biddingStrategyType = colList.Contains("biddingStrategyType");
                this.IsPasted_deliveryMethod = colList.Contains("deliveryMethod");
                this.IsPasted_bidMultiplier = colList.Contains("bidMultiplier");
                this.IsPasted_networkCoverageType = colList.Contains("networkCoverageType");
                this.IsPasted_includedProvincesType = colList.Contains("includedProvincesType");
                this.IsPasted_excludedProvincesType = colList.Contains("excludedProvincesType");
                //参照
                this.IsPasted_campaignType = colList.Contains("campaignTypeDisp");
                // The reference flags are keyed by display column names rather than by their own
                // field names. For example, IsPasted_campaignType is set only when
                // "campaignTypeDisp" is in the list.
                this.IsPasted_appStore = colList.Contains("appStoreDisp");
                this.IsPasted_appId = colList.Contains("appId");
                // The key is spelled "trackingUrl", while the field spells URL. A column list
                // built with "trackingURL" would leave this flag false.
                this.IsPasted_trackingURL = colList.Contains("trackingUrl");
                this.IsPasted_customParameters = colList.Contains("customParameters");
                // Only "biddingStrategyName" is checked. A list that carries "biddingStrategyId"
                // but not the name column leaves this flag false.
                this.IsPasted_biddingStrategyId = colList.Contains("biddingStrategyName");
                // GA4.2向け設定項目
                this.IsPasted_tabletBidMultiplier = colList.Contains("tabletBidMultiplier");
                this.IsPasted_desktopBidMultiplier = colList.Contains("desktopBidMultiplier");
                // The key keeps the Disp suffix, even though the field is IsPasted_targetAll. A
                // bare "targetAll" column does not set it.
                this.IsPasted_targetAll = colList.Contains("targetAllDisp");
                this.IsPasted_pageFeedIds = colList.Contains("pageFeedIds");//[CLDEV-5008]フィードに関する情報の一部が反映されない
                this.IsPasted_labelNames = colList.Contains("labelNames");//【CLDEV-5388】広告グループ側の「ラベル」が反映されない
                this.IsPasted_standardBidCeiling = colList.Contains("standardBidCeiling");//【RDB0920-3】ポートフォリオ戦略の上限入札単価
                this.IsPasted_targetCpa = colList.Contains("targetCpa");//【RDB0920-4】目標CPA
                // Every flag of this class is assigned on each call, so calling again with a
                // shorter list clears flags that an earlier call set. For example, a call with
                // "amount" and "targetCpa" followed by a call with only "amount" leaves
                // IsPasted_targetCpa false.
                this.IsPasted_targetRoas = colList.Contains("targetRoas");//【RDB0920-5】目標ROAS
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：広告グループ貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForAdGroup
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_adGroupName;
            /// <summary>
            /// This work checks "keywordMaxCpc". A column named "maxCpc" sets nothing here,
            /// although the keyword work below checks exactly that key.
            /// </summary>
            public bool IsPasted_keywordMaxCpc;
            public bool IsPasted_userStatus;
            //参照
            public bool IsPasted_campaignName;
            // GA4.2向け設定項目
            public bool IsPasted_bidMultiplier;
            public bool IsPasted_trackingURL;
            public bool IsPasted_customParameters;
            public bool IsPasted_targetAllDisp;
            public bool IsPasted_tabletBidMultiplier;
            public bool IsPasted_desktopBidMultiplier;
            public bool IsPasted_adServingOptimizationStatus;
            public bool IsPasted_labelNames;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_adGroupName;
            /// <summary>
            /// The buffers do not mirror the flags name for name. The campaign is flagged as
            /// IsPasted_campaignName but buffered as Src_campaignId, and IsPasted_targetAllDisp
            /// sits beside a Src_targetAll buffer.
            /// </summary>
            public object Src_keywordMaxCpc;
            public object Src_userStatus;
            //参照
            public object Src_campaignId;
            // GA4.2向け設定項目
            public object Src_bidMultiplier;
            public object Src_trackingURL;
            public object Src_customParameters;
            public object Src_targetAll;
            public object Src_tabletBidMultiplier;
            public object Src_desktopBidMultiplier;
            public object Src_adServingOptimizationStatus;
            public object Src_labelNames;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_adGroupName = colList.Contains("adGroupName");
                this.IsPasted_keywordMaxCpc = colList.Contains("keywordMaxCpc");
                this.IsPasted_userStatus = colList.Contains("userStatus");
                //参照
                this.IsPasted_campaignName = colList.Contains("campaignName");
                // GA4.2向け設定項目
                this.IsPasted_bidMultiplier = colList.Contains("bidMultiplier");
                // The same "trackingUrl" spelling as in the campaign work applies. A differently
                // cased key leaves this false.
                this.IsPasted_trackingURL = colList.Contains("trackingUrl");
                this.IsPasted_customParameters = colList.Contains("customParameters");
                // As in the campaign work, only the "targetAllDisp" display column is checked, and
                // here the field name keeps the Disp suffix as well.
                this.IsPasted_targetAllDisp = colList.Contains("targetAllDisp");
                this.IsPasted_tabletBidMultiplier = colList.Contains("tabletBidMultiplier");
                this.IsPasted_desktopBidMultiplier = colList.Contains("desktopBidMultiplier");
                // The key carries the "ForAdGroup" suffix, so a plain
                // "adServingOptimizationStatus" column leaves this flag false.
                this.IsPasted_adServingOptimizationStatus = colList.Contains("adServingOptimizationStatusForAdGroup");//CLDEV-5215_2
                this.IsPasted_labelNames = colList.Contains("labelNames");//CLDEV-5398
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：広告貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForAd
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_userStatus;
            public bool IsPasted_adName;
            //参照
            public bool IsPasted_campaignName;
            public bool IsPasted_adGroupName;
            public bool IsPasted_headline;
            public bool IsPasted_headline1;
            public bool IsPasted_headline2;
            public bool IsPasted_description1;
            public bool IsPasted_description2;
            public bool IsPasted_description;
            /// <summary>
            /// The flag is named after the display column, devicePreferenceDisp, while its buffer
            /// below is Src_devicePreference without the suffix.
            /// </summary>
            public bool IsPasted_devicePreferenceDisp;
            public bool IsPasted_displayUrl;
            public bool IsPasted_path1;
            public bool IsPasted_path2;
            public bool IsPasted_url;//URL
            public bool IsPasted_type;//形式
            public bool IsPasted_appStore;//appStoreDisp, appStore
            public bool IsPasted_appId;
            public bool IsPasted_landingPageURL;
            public bool IsPasted_landingPageURLSmartPhone;//GA4.2向け
            public bool IsPasted_trackingURL;
            public bool IsPasted_customParameters;
            public bool IsPasted_labelNames;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_userStatus;
            /// <summary>
            /// The campaign and ad group are buffered as IDs, Src_campaignId and Src_adGroupId,
            /// while their flags above are named after the name columns.
            /// </summary>
            public object Src_adName;
            //参照
            public object Src_campaignId;
            public object Src_adGroupId;
            public object Src_headline;
            public object Src_headline1;
            public object Src_headline2;
            public object Src_description1;
            public object Src_description2;
            public object Src_description;
            public object Src_devicePreference;
            public object Src_displayUrl;
            public object Src_path1;
            public object Src_path2;
            public object Src_url;
            public object Src_type;
            public object Src_appStore;
            public object Src_appId;
            public object Src_landingPageURL;
            public object Src_landingPageURLSmartPhone;
            public object Src_trackingURL;//GA4.2向け
            public object Src_customParameters;
            public object Src_labelNames;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_userStatus = colList.Contains("userStatus");
                this.IsPasted_adName = colList.Contains("adName");
                //参照
                this.IsPasted_campaignName = colList.Contains("campaignName");
                this.IsPasted_adGroupName = colList.Contains("adGroupName");
                // Matching is whole-string, so "headline", "headline1" and "headline2" are
                // independent keys. A list that holds only "headline1" sets IsPasted_headline1 and
                // leaves IsPasted_headline false. "description", "description1" and "description2"
                // behave the same way.
                this.IsPasted_headline = colList.Contains("headline");
                this.IsPasted_headline1 = colList.Contains("headline1");
                this.IsPasted_headline2 = colList.Contains("headline2");
                this.IsPasted_description1 = colList.Contains("description1");
                this.IsPasted_description2 = colList.Contains("description2");
                this.IsPasted_description = colList.Contains("description");
                this.IsPasted_devicePreferenceDisp = colList.Contains("devicePreferenceDisp");
                this.IsPasted_displayUrl = colList.Contains("displayUrl");
                this.IsPasted_path1 = colList.Contains("path1");
                this.IsPasted_path2 = colList.Contains("path2");
                // "url" matches only an element equal to "url". A list that holds "displayUrl" but
                // not "url" sets IsPasted_displayUrl and leaves this flag false.
                this.IsPasted_url = colList.Contains("url");
                this.IsPasted_type = colList.Contains("type");
                // This work checks the plain "appStore" key. The campaign work checks
                // "appStoreDisp" for its flag of the same name, so the two classes react to
                // different columns.
                this.IsPasted_appStore = colList.Contains("appStore");
                this.IsPasted_appId = colList.Contains("appId");
                // The landing page flags are keyed by "advancedUrl" and "advancedMobileUrl", not
                // by names containing landingPage. A column list using the field names sets
                // neither flag.
                this.IsPasted_landingPageURL = colList.Contains("advancedUrl");
                this.IsPasted_landingPageURLSmartPhone = colList.Contains("advancedMobileUrl");//[CLDEV-5079]広告メニューにGA4.2対応項目が用意されていない
                this.IsPasted_trackingURL = colList.Contains("trackingUrl");
                this.IsPasted_customParameters = colList.Contains("customParameters");
                this.IsPasted_labelNames = colList.Contains("labelNames");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：キーワード貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForCriterion
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_campaignName;
            /// <summary>
            /// The keyword work flags campaignName and adGroupName, while its buffers hold
            /// Src_campaignId and Src_adGroupId. The flag set and the buffer set line up by column
            /// rather than by field name.
            /// </summary>
            public bool IsPasted_adGroupName;
            public bool IsPasted_userStatus;
            public bool IsPasted_text;
            public bool IsPasted_destinationUrl;
            public bool IsPasted_maxCpc;
            public bool IsPasted_matchTypeDisp;
            //参照
            public bool IsPasted_landingPageURL;
            public bool IsPasted_landingPageURLSmartPhone;//GA4.2向け
            public bool IsPasted_trackingURL;
            public bool IsPasted_customParameters;
            public bool IsPasted_labelNames;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_campaignId;
            public object Src_adGroupId;
            public object Src_userStatus;
            public object Src_text;
            public object Src_destinationUrl;
            public object Src_maxCpc;
            public object Src_matchType;
            //参照
            public object Src_landingPageURL;
            public object Src_landingPageURLSmartPhone;//GA4.2向け
            public object Src_trackingURL;
            public object Src_customParameters;
            public object Src_labelNames;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_campaignName = colList.Contains("campaignName");
                this.IsPasted_adGroupName = colList.Contains("adGroupName");
                this.IsPasted_userStatus = colList.Contains("userStatus");
                this.IsPasted_text = colList.Contains("text");
                this.IsPasted_destinationUrl = colList.Contains("destinationUrl");
                this.IsPasted_maxCpc = colList.Contains("maxCpc");
                // The flag is keyed by "matchTypeDisp", and the buffer is Src_matchType. A bare
                // "matchType" column leaves the flag false.
                this.IsPasted_matchTypeDisp = colList.Contains("matchTypeDisp");
                //参照
                this.IsPasted_landingPageURL = colList.Contains("advancedUrl");
                this.IsPasted_landingPageURLSmartPhone = colList.Contains("advancedMobileUrl");//[CLDEV-5079]広告メニューにGA4.2対応項目が用意されていない
                this.IsPasted_trackingURL = colList.Contains("trackingUrl");
                this.IsPasted_customParameters = colList.Contains("customParameters");
                this.IsPasted_labelNames = colList.Contains("labelNames");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：キャンペーン除外キーワード貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForNegativeCriterion
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_campaignName;
            /// <summary>
            /// The campaign negative keyword work flags both campaignName and adGroupName. Its
            /// buffers are the matching Src_campaignId and Src_adGroupId plus text and match type.
            /// </summary>
            public bool IsPasted_adGroupName;
            public bool IsPasted_text;
            public bool IsPasted_matchTypeDisp;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_campaignId;
            public object Src_adGroupId;
            public object Src_text;
            public object Src_matchType;
            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_campaignName = colList.Contains("campaignName");
                // All four flags are reassigned on each call, so a column missing from colList
                // always ends up false.
                this.IsPasted_adGroupName = colList.Contains("adGroupName");
                this.IsPasted_text = colList.Contains("text");
                this.IsPasted_matchTypeDisp = colList.Contains("matchTypeDisp");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：キャンペーン除外キーワードリスト貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForCampaignSharedSet
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_campaignName;
            /// <summary>
            /// The sharedListName flag pairs with a Src_sharedListId buffer, so the pasted name and
            /// the buffered value are different fields.
            /// </summary>
            public bool IsPasted_sharedListName;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_campaignId;
            public object Src_sharedListId;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_campaignName = colList.Contains("campaignName");
                // Both flags are rewritten on every call. An empty colList sets both to false.
                this.IsPasted_sharedListName = colList.Contains("sharedListName");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：フィード(リンク)貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForFeedItemLink
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_quickLinkText;
            /// <summary>
            /// The link text and URL are the value columns, and the reference group adds device,
            /// date range, schedule and URL settings.
            /// </summary>
            public bool IsPasted_quickLinkUrl;
            //参照
            public bool IsPasted_devicePreference;
            public bool IsPasted_startDate;
            public bool IsPasted_endDate;
            public bool IsPasted_scheduling;
            public bool IsPasted_landingPageURL;
            public bool IsPasted_landingPageURLSmartPhone;//GA4.2向け
            public bool IsPasted_trackingURL;
            public bool IsPasted_customParameters;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_quickLinkText;
            public object Src_quickLinkUrl;
            //参照
            public object Src_devicePreference;
            public object Src_startDate;
            public object Src_endDate;
            public object Src_scheduling;
            public object Src_landingPageURL;
            public object Src_landingPageURLSmartPhone;//GA4.2向け
            public object Src_trackingURL;
            public object Src_customParameters;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_quickLinkText = colList.Contains("quickLinkText");
                this.IsPasted_quickLinkUrl = colList.Contains("quickLinkUrl");
                //参照
                this.IsPasted_devicePreference = colList.Contains("devicePreference");
                this.IsPasted_startDate = colList.Contains("startDate");
                this.IsPasted_endDate = colList.Contains("endDate");
                this.IsPasted_scheduling = colList.Contains("scheduling");
                // The feed link work checks the "feedAttribute…Value" keys rather than the
                // "advancedUrl" keys that the ad and keyword works use. The same field names
                // therefore react to different columns in different classes.
                this.IsPasted_landingPageURL = colList.Contains("feedAttributeAdvancedUrlValue");
                this.IsPasted_landingPageURLSmartPhone = colList.Contains("feedAttributeAdvancedMobileUrlValue");//[CLDEV-5079]広告メニューにGA4.2対応項目が用意されていない
                // The tracking key also uses the feedAttribute prefix, so a plain "trackingUrl"
                // column does not set this flag.
                this.IsPasted_trackingURL = colList.Contains("feedAttributeTrackingUrlValue");
                // customParameters is the one URL-related key here that has no feedAttribute
                // prefix.
                this.IsPasted_customParameters = colList.Contains("customParameters");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：フィード(電話)貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForFeedItemTel
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_phoneNumber;
            //参照
            public bool IsPasted_startDate;
            /// <summary>
            /// The phone work has no device preference flag, unlike the link, callout and snippet
            /// works. Its reference group is only the date range and the schedule.
            /// </summary>
            public bool IsPasted_endDate;
            public bool IsPasted_scheduling;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_phoneNumber;
            //参照
            public object Src_startDate;
            public object Src_endDate;
            public object Src_scheduling;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_phoneNumber = colList.Contains("phoneNumber");
                //参照
                this.IsPasted_startDate = colList.Contains("startDate");
                // All four flags are reassigned on each call, so a missing column clears its flag.
                this.IsPasted_endDate = colList.Contains("endDate");
                this.IsPasted_scheduling = colList.Contains("scheduling");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：フィード(短文テキスト)貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForFeedItemCalloutText
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_calloutText;
            //参照
            public bool IsPasted_devicePreference;
            /// <summary>
            /// The callout text is the only value column. Device, date range and schedule follow
            /// the same keys as the other feed works.
            /// </summary>
            public bool IsPasted_startDate;
            public bool IsPasted_endDate;
            public bool IsPasted_scheduling;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_calloutText;
            //参照
            public object Src_devicePreference;
            public object Src_startDate;
            public object Src_endDate;
            public object Src_scheduling;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_calloutText = colList.Contains("calloutText");
                //参照
                this.IsPasted_devicePreference = colList.Contains("devicePreference");
                // "startDate" and "endDate" are the same keys that the link, phone and snippet
                // works check.
                this.IsPasted_startDate = colList.Contains("startDate");
                this.IsPasted_endDate = colList.Contains("endDate");
                this.IsPasted_scheduling = colList.Contains("scheduling");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：フィード(構造化スニペット)貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForFeedItemStructuredSnippet
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_structuredSnippetHeader;
            /// <summary>
            /// The snippet header and its values are flagged separately, so pasting only the values
            /// column leaves IsPasted_structuredSnippetHeader false.
            /// </summary>
            public bool IsPasted_structuredSnippetValues;
            //参照
            public bool IsPasted_devicePreference;
            public bool IsPasted_startDate;
            public bool IsPasted_endDate;
            public bool IsPasted_scheduling;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_structuredSnippetHeader;
            public object Src_structuredSnippetValues;
            //参照
            public object Src_devicePreference;
            public object Src_startDate;
            public object Src_endDate;
            public object Src_scheduling;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_structuredSnippetHeader = colList.Contains("structuredSnippetHeader");
                // The header and values keys are checked independently, by whole-string equality.
                this.IsPasted_structuredSnippetValues = colList.Contains("structuredSnippetValues");
                //参照
                this.IsPasted_devicePreference = colList.Contains("devicePreference");
                this.IsPasted_startDate = colList.Contains("startDate");
                this.IsPasted_endDate = colList.Contains("endDate");
                this.IsPasted_scheduling = colList.Contains("scheduling");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：地域設定貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForTargetGeo
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_allPrefectures;
            /// <summary>
            /// The flags and buffers differ in count and name. Three value flags (allPrefectures,
            /// distribution, bidAdjustment) sit beside four value buffers (provinceCode,
            /// targetingStatus, excluded, bidAdjustment). Only bidAdjustment matches by name.
            /// </summary>
            public bool IsPasted_distribution;
            public bool IsPasted_bidAdjustment;
            //参照
            public bool IsPasted_campaignName;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_provinceCode;
            /// <summary>
            /// These buffers have no flags of their own names. Code that reads them has to decide
            /// which flag governs each one.
            /// </summary>
            public object Src_targetingStatus;
            public object Src_excluded;
            public object Src_bidAdjustment;
            //参照
            public object Src_campaignId;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_allPrefectures = colList.Contains("allPrefectures");
                // The keys are the column names exactly as written. "allPrefectures" and
                // "distribution" must appear verbatim in colList.
                this.IsPasted_distribution = colList.Contains("distribution");
                this.IsPasted_bidAdjustment = colList.Contains("bidAdjustment");
                //参照
                this.IsPasted_campaignName = colList.Contains("campaignName");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：曜日時間帯設定貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForTargetDayOfWeekAndTimeZone
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_dayOfTheWeek;
            /// <summary>
            /// Time is flagged per column, startTime and endTime, while the buffers below split
            /// each time into an hour and a minute.
            /// </summary>
            public bool IsPasted_startTime;
            public bool IsPasted_endTime;
            public bool IsPasted_bidAdjustment;
            //参照
            public bool IsPasted_campaignName;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_dayOfTheWeek;
            /// <summary>
            /// One IsPasted_startTime flag stands for both Src_startHour and Src_startMinute, and
            /// likewise for the end time. Four buffers depend on two flags.
            /// </summary>
            public object Src_startHour;
            public object Src_startMinute;
            public object Src_endHour;
            public object Src_endMinute;
            public object Src_bidAdjustment;
            //参照
            public object Src_campaignId;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_dayOfTheWeek = colList.Contains("dayOfTheWeek");
                // The keys are "startTime" and "endTime", not hour or minute names. A list holding
                // "startHour" sets nothing.
                this.IsPasted_startTime = colList.Contains("startTime");
                this.IsPasted_endTime = colList.Contains("endTime");
                this.IsPasted_bidAdjustment = colList.Contains("bidAdjustment");
                //参照
                this.IsPasted_campaignName = colList.Contains("campaignName");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：キーワードリスト・広告グループ除外貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForRetargetingRelation
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_campaignName;
            /// <summary>
            /// The work covers campaign, ad group and target list names, the excluded type and the
            /// bid multiplier as values, plus targetAll and owner as references.
            /// </summary>
            public bool IsPasted_adGroupName;
            public bool IsPasted_targetListName;
            public bool IsPasted_excludedTypeDisp;
            public bool IsPasted_bidMultiplier;
            //参照
            public bool IsPasted_targetAllDisp;
            public bool IsPasted_ownerDisp;


            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_campaignId;
            /// <summary>
            /// The campaign, ad group and target list are buffered as IDs, while their flags are
            /// named after the name columns.
            /// </summary>
            public object Src_adGroupId;
            public object Src_targetListId;
            public object Src_excludedType;
            public object Src_bidMultiplier;
            //参照
            public object Src_targetAll;
            public object Src_owner;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_campaignName = colList.Contains("campaignName");
                this.IsPasted_adGroupName = colList.Contains("adGroupName");
                this.IsPasted_targetListName = colList.Contains("targetListName");
                // The flag is IsPasted_excludedTypeDisp, but the key is "excludedDisp" without
                // "Type". A column named "excludedTypeDisp" would leave it false.
                this.IsPasted_excludedTypeDisp = colList.Contains("excludedDisp");
                this.IsPasted_bidMultiplier = colList.Contains("bidMultiplier");
                //参照
                this.IsPasted_targetAllDisp = colList.Contains("targetAllDisp");
                // Owner is matched only through its "ownerDisp" display column. The buffer is
                // Src_owner.
                this.IsPasted_ownerDisp = colList.Contains("ownerDisp");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：リターゲリスト貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForRetargetingList
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_targetListName;
            /// <summary>
            /// All seven flags are plain values here, and each has a buffer of the same base name.
            /// </summary>
            public bool IsPasted_targetListDescription;
            public bool IsPasted_reachStorageStatus;
            public bool IsPasted_reachStorageSpan;
            public bool IsPasted_isDateSpecific;
            public bool IsPasted_startDate;
            public bool IsPasted_endDate;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_targetListName;
            public object Src_targetListDescription;
            public object Src_reachStorageStatus;
            public object Src_reachStorageSpan;
            public object Src_isDateSpecific;
            public object Src_startDate;
            public object Src_endDate;
            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_targetListName = colList.Contains("targetListName");
                this.IsPasted_targetListDescription = colList.Contains("targetListDescription");
                // The reach storage status flag has no Disp in its name but is keyed by
                // "reachStorageStatusDisp". reachStorageSpan, beside it, uses its bare name.
                this.IsPasted_reachStorageStatus = colList.Contains("reachStorageStatusDisp");
                this.IsPasted_reachStorageSpan = colList.Contains("reachStorageSpan");
                // The flag is set only by "isDateSpecificDisp". A bare "isDateSpecific" column
                // leaves it false.
                this.IsPasted_isDateSpecific = colList.Contains("isDateSpecificDisp");
                this.IsPasted_startDate = colList.Contains("startDate");
                this.IsPasted_endDate = colList.Contains("endDate");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：アカウント除外キーワードリスト貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForAccountShared
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_sharedListName;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_sharedListName;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_sharedListName = colList.Contains("sharedListName");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：アカウント除外キーワードリスト項目貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForSharedCriterion
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_sharedListName;
            /// <summary>
            /// The account list item work flags the list by name, while the buffer keeps
            /// Src_sharedListId.
            /// </summary>
            public bool IsPasted_text;
            public bool IsPasted_matchTypeDisp;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_sharedListId;
            /// <summary>
            /// The text and match type buffers pair with the text and matchTypeDisp flags above.
            /// </summary>
            public object Src_text;
            public object Src_matchType;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_sharedListName = colList.Contains("sharedListName");
                // Every flag is reassigned, so an empty colList clears all three.
                this.IsPasted_text = colList.Contains("text");
                this.IsPasted_matchTypeDisp = colList.Contains("matchTypeDisp");
            }
        }

        /// <summary>
        /// 連続貼り付け・ファイル取込機能向け：ページフィード貼り付けタスクの事前情報を保管するワーク
        /// </summary>
        public class PasteDirtyInfoForPageFeed
        {
            /// <summary>
            /// 貼り付けフラグ
            /// </summary>
            //値
            public bool IsPasted_pageFeedName;
            /// <summary>
            /// Both page feed columns are plain values, each with a buffer of the same base name.
            /// </summary>
            public bool IsPasted_representativeUrl;

            /// <summary>
            /// 貼り付けバッファ
            /// </summary>
            //値
            public object Src_pageFeedName;
            public object Src_representativeUrl;

            /// <summary>
            /// 貼り付け列リストから貼り付けフラグを更新する
            /// </summary>
            /// <param name="colList"></param>
            public void SetPastedColumns(List<string> colList)
            {
                //値
                this.IsPasted_pageFeedName = colList.Contains("pageFeedName");
                // Both flags come from exact keys. An empty colList leaves both false.
                this.IsPasted_representativeUrl = colList.Contains("representativeUrl");
            }
        }

        #region 取込中状態更新メゾット

        /// <summary>
        /// AdGroupEntitiesStatusテーブルのステータス更新用更新文を生成します。
        /// </summary>
        /// <param name="componentNo">コンポーネント番号</param>
        /// <param name="isNotAdgroup">広告グループかどうか</param>
        /// <returns>広告グループ状態更新文</returns>
        private static string MakeAdGroupEntitiesStatusUpdateQueryNotAdgroup(int componentNo, bool isNotAdgroup)
        {
            // The result starts empty, so for the AdGroup component only the maxStatus update
            // appended further down is returned.
            string query = string.Empty;

            // The child-status block applies only to components below an ad group. For the AdGroup
            // component this whole block is skipped.
            if (componentNo != (int)OperateDefine.ComponentNumber.AdGroup)
            {
                // The SET list added by the switch is followed by exactly one WHERE clause, which
                // the isNotAdgroup branch appends later.
                query = " UPDATE AdGroupEntitiesStatus SET ";
                switch (componentNo)
                {
                    //広告
                    case (int)OperateDefine.ComponentNumber.Ad:
                        // Each subquery aliases its table as T because the filter injected into
                        // {0} refers to T. ifnull turns the NULL that MAX gives for an empty set
                        // into 0, while COUNT(*) already returns 0, so an ad group with no ads
                        // gets status 0 and count 0.
                        query += @"
  belongsAdStatus = (SELECT ifnull(MAX(status), 0) FROM AdGroupAdEntities T {0}) 
, lowerAdCount = (SELECT COUNT(*) FROM AdGroupAdEntities T {0}) ";
                        break;

                    //キーワード
                    case (int)OperateDefine.ComponentNumber.Criterion:
                    case (int)OperateDefine.ComponentNumber.CampaignCriterionDummy:
                    case (int)OperateDefine.ComponentNumber.NegativeCriterion:
                        // Three component numbers share this branch. The status is the larger of
                        // the two tables' maxima, compared with SQLite's multi-argument MAX. The
                        // count is the sum of both tables' rows. For example, ad-group criteria
                        // with statuses up to 1 over 3 rows, plus campaign criteria with statuses
                        // up to 4 over 2 rows, give status 4 and count 5.
                        query += @"
  belongsCriterionStatus = ifnull(MAX(
                                (SELECT ifnull(MAX(status), 0) FROM AdGroupCriterionEntities T {0}),
                                (SELECT ifnull(MAX(status), 0) FROM CampaignCriterionEntities T {0})),0)
	                                     
, lowerCriterionCount = (
                                (SELECT ifnull(COUNT(*), 0) FROM AdGroupCriterionEntities T {0}) +
                                (SELECT ifnull(COUNT(*), 0) FROM CampaignCriterionEntities T {0}))
";
                        break;

                    //フィード
                    case (int)OperateDefine.ComponentNumber.FeedItemLink:
                    case (int)OperateDefine.ComponentNumber.FeedItemTel:
                    case (int)OperateDefine.ComponentNumber.FeedItemCalloutText://CLDEV-7421_5
                    case (int)OperateDefine.ComponentNumber.FeedItemStructuredSnippet://CLDEV-7421_5
                        // Here {0} is followed directly by AND, so the text substituted for it
                        // must already open with WHERE. Both substitutions below do. The same
                        // componentType filter applies to the status and to the count, so both
                        // cover the same rows.
                        query += @"
  belongsAdGroupAdOptionStatus = (SELECT ifnull(MAX(status), 0) FROM FeedAssociations T {0} AND componentType = 2) 
, lowerAdGroupAdOptionCount = (SELECT COUNT(*) FROM FeedAssociations T {0} AND componentType = 2) ";
                        break;

                    //URL設定
                    case (int)OperateDefine.ComponentNumber.RetargetingListExcludedAdGroupRelation:
                    case (int)OperateDefine.ComponentNumber.PageFeedAdGroupRelation:
                        // The status takes the larger maximum of the two association tables, and
                        // the count adds their filtered rows. For example, 2 retargeting rows with
                        // status up to 1 and 1 page feed row with status 3 give status 3 and count
                        // 3.
                        query += @"
  belongsAdGroupAdTargetStatus = MAX((SELECT ifnull(MAX(status), 0) FROM RetargetingListAssociations T {0} AND componentType = 2),
                                 (SELECT ifnull(MAX(status), 0) FROM PageFeedAssociations T {0} AND componentType = 2))
, lowerAdGroupAdTargetCount = ((SELECT COUNT(*) FROM RetargetingListAssociations T {0} AND componentType = 2) +
                                 (SELECT COUNT(*) FROM PageFeedAssociations T {0} AND componentType = 2)) ";
                        break;

                    // Any other component number returns an empty string at once, so neither the
                    // child update nor the maxStatus update is produced for it.
                    default:
                        return string.Empty;
                }

                // The first Format fills every {0} inside the subqueries with the correlation
                // filter. The WHERE appended afterwards brings in a fresh {0} for the ID list, so
                // the returned text holds only that placeholder. string.Format throws on any other
                // brace, so braces cannot be added to these fragments.
                if (isNotAdgroup)
                {
                    // With isNotAdgroup set, each subquery matches child rows on both campaignId
                    // and adGroupId of the status row being updated.
                    query = string.Format(query, "WHERE T.campaignId = AdGroupEntitiesStatus.campaignId AND T.adGroupId = AdGroupEntitiesStatus.adGroupId ");

                    // The outer filter limits the update to rows with adGroupId 0. If the caller
                    // fills {0} with "5,6", only the adGroupId 0 rows of campaigns 5 and 6 change.
                    query += " WHERE campaignId IN ({0}) AND adGroupId = 0 ;";
                }
                else
                {
                    // Here the subqueries correlate on adGroupId alone, so child rows are counted
                    // per ad group regardless of campaign.
                    query = string.Format(query, "WHERE T.adGroupId = AdGroupEntitiesStatus.adGroupId ");

                    // The ID list is matched against adGroupId, so the caller supplies ad group
                    // IDs rather than campaign IDs in this mode.
                    query += " WHERE adGroupId IN ({0}) ;";
                }
            }

            // This second UPDATE follows the first in the same batch, so it reads the belongs*
            // columns the first has just written. Each branch above ends with ";", so no separator
            // is needed here. When the block was skipped, the text starts with this statement.
            query += "UPDATE AdGroupEntitiesStatus SET ";
            if (isNotAdgroup)
            {
                // SQLite's multi-argument MAX returns NULL if any argument is NULL, and ifnull
                // then makes the result 0. With the four columns at 0, 2, 1 and 0, maxStatus
                // becomes 2.
                query += @"
maxStatus = ifnull(MAX(belongsAdStatus, belongsCriterionStatus, belongsAdGroupAdOptionStatus, belongsAdGroupAdTargetStatus),0)
WHERE campaignId IN ({0})
AND adGroupId = 0 ;";
            }
            else
            {
                // For ad-group rows, the ad group's own status from AdGroupEntities joins the
                // comparison. That subquery has no ifnull, so an ad group missing from
                // AdGroupEntities makes the MAX NULL and maxStatus 0.
                query += @"
maxStatus = ifnull(MAX((SELECT MAX(status) as adStatus FROM AdGroupEntities AD WHERE AD.adGroupId = AdGroupEntitiesStatus.adGroupId) 
, belongsAdStatus, belongsCriterionStatus, belongsAdGroupAdOptionStatus, belongsAdGroupAdTargetStatus),0) 
WHERE adGroupId IN ({0}) ;";
            }

            // The caller receives at most two UPDATE statements in one string, each ending with
            // ";", and the {0} ID list placeholder is still unfilled.
            return query;
        }

        /// <summary>
        /// CampaignEntitiesStatusテーブル登録用クエリを生成します。
        /// </summary>
        /// <returns>キャンペーン状態登録クエリ</returns>
        private static string MakeCampaignEntitiesStatusInsertQuery()
        {
            // Seeds maxStatus with each listed campaign's own status. IDs in {0} that have no
            // CampaignEntities row insert nothing, and each matching campaign yields one row.
            return @" INSERT INTO CampaignEntitiesStatus (
      accountId
    , campaignId
    , maxStatus
  ) 
  SELECT 
      CampaignEntities.accountId
    , CampaignEntities.campaignId
    , CampaignEntities.status
  FROM CampaignEntities 
  WHERE CampaignEntities.campaignId IN ({0}) ; ";
        }

        /// <summary>
        /// AdGroupEntitiesStatusテーブル登録用クエリを生成します。
        /// </summary>
        /// <returns>広告グループ状態登録クエリ</returns>
        private static string MakeAdGroupEntitiesStatusInsertQuery()
        {
            // Copies the account, campaign and ad group IDs together with the ad group's own
            // status as the starting maxStatus. Only ad groups present in AdGroupEntities produce
            // rows.
            return @" INSERT INTO AdGroupEntitiesStatus (
       accountId 
     , campaignId 
     , adGroupId 
     , maxStatus
  ) 
  SELECT 
       AdGroupEntities.accountId
    , AdGroupEntities.campaignId
    , AdGroupEntities.adGroupId
    , AdGroupEntities.status
  FROM AdGroupEntities 
  WHERE AdGroupEntities.adGroupId IN ({0}) ; ";
        }

        /// <summary>
        /// CampaignEntitiesStatusテーブル削除用SQLを作成します。
        /// </summary>
        /// <returns>削除用SQL</returns>
        private static string MakeCampaignEntitiesStatusDeleteQuery()
        {
            // Two statements share the one {0}. Status rows and every ErrorInfomation row of the
            // listed campaigns are removed together, whether or not the campaign still exists.
            // MakeErrorInformationDeleteQuery differs by keeping the errors of surviving
            // campaigns.
            return @" DELETE FROM CampaignEntitiesStatus 
  WHERE CampaignEntitiesStatus.campaignId IN ({0}) ; "
+ "DELETE FROM ErrorInfomation " +
" WHERE campaignId IN ({0}) ; ";
        }

        /// <summary>
        /// AdGroupEntitiesStatusテーブル削除用SQLを作成します。
        /// </summary>
        /// <returns>削除用SQL</returns>
        private static string MakeAdGroupEntitiesStatusDeleteQueryWithCampaign()
        {
            // Filters on campaignId, so every ad-group status row under the listed campaigns is
            // removed. MakeAdGroupEntitiesStatusDeleteQuery filters on adGroupId instead.
            return @"DELETE FROM AdGroupEntitiesStatus WHERE AdGroupEntitiesStatus.campaignId IN ({0}) ; ";
        }

        /// <summary>
        /// ErrorInformationテーブル削除用SQLを作成します。
        /// </summary>
        /// <param name="componentNo"></param>
        /// <returns>削除用SQL</returns>
        private static string MakeErrorInformationDeleteQuery(int componentNo)
        {
            // Error rows are removed only for listed IDs whose entity row is gone. With {0} filled
            // as "10,11" and only campaign 11 missing from CampaignEntities, only campaign 11's
            // errors are removed. Any component other than Campaign or AdGroup gives an empty
            // string.
            string sql = (componentNo == (int)OperateDefine.ComponentNumber.Campaign)
                ? "DELETE FROM ErrorInfomation WHERE campaignId IN ({0}) AND NOT EXISTS (SELECT * FROM CampaignEntities C WHERE C.campaignId = ErrorInfomation.campaignId) ; "
                : (componentNo == (int)OperateDefine.ComponentNumber.AdGroup)
                    ? "DELETE FROM ErrorInfomation WHERE adGroupId IN ({0}) AND NOT EXISTS (SELECT * FROM AdGroupEntities A WHERE A.adGroupId = ErrorInfomation.adGroupId) ; "
                    : "";

            return sql;
        }

        /// <summary>
        /// AdGRoupEntitiesStatusテーブル削除用SQLを作成します。
        /// </summary>
        /// <returns>削除用SQL</returns>
        private static string MakeAdGroupEntitiesStatusDeleteQuery()
        {
            // Removes status rows by ad group ID, leaving other ad groups of the same campaign
            // untouched.
            return @"DELETE FROM AdGroupEntitiesStatus WHERE AdGroupEntitiesStatus.adGroupId IN ({0}) ; ";
        }

        /// <summary>
        /// キャンペーン間の状態を更新する際のSQLを生成します。
        /// </summary>
        /// <returns>キャンペーン間状態更新SQL</returns>
        private static string MakeCampaignRelationStatusUpdateQuery()
        {
            // Recomputes the criterion and target columns for every ad-group status row in the
            // listed campaigns, then maxStatus. The order matters because the second statement
            // reads what the first writes. belongsAdStatus and belongsAdGroupAdOptionStatus enter
            // maxStatus as stored. lowerCriterionCount here counts AdGroupCriterionEntities only,
            // and every subquery correlates by adGroupId alone.
            return
        string.Empty + @"
UPDATE AdGroupEntitiesStatus SET 
     belongsCriterionStatus = MAX(
(SELECT ifnull(MAX(status),0) FROM AdGroupCriterionEntities ACE WHERE ACE.adGroupId = AdGroupEntitiesStatus.adGroupId) ,
(SELECT ifnull(MAX(status),0) FROM CampaignCriterionEntities CCE WHERE CCE.adGroupId = AdGroupEntitiesStatus.adGroupId) 
)
   , lowerCriterionCount = (SELECT ifnull(COUNT(*), 0) FROM AdGroupCriterionEntities ADC WHERE ADC.adGroupId = AdGroupEntitiesStatus.adGroupId) 
   , belongsAdGroupAdTargetStatus = MAX(
(SELECT ifnull(MAX(status),0) FROM PageFeedAssociations PFA WHERE PFA.adGroupId = AdGroupEntitiesStatus.adGroupId) ,
(SELECT ifnull(MAX(status),0) FROM RetargetingListAssociations RLA WHERE RLA.adGroupId = AdGroupEntitiesStatus.adGroupId) 
)
   , lowerAdGroupAdTargetCount = (
         (SELECT ifnull(COUNT(*), 0) FROM PageFeedAssociations PFA WHERE PFA.adGroupId = AdGroupEntitiesStatus.adGroupId)
       + (SELECT ifnull(COUNT(*), 0) FROM RetargetingListAssociations RLA WHERE RLA.adGroupId = AdGroupEntitiesStatus.adGroupId)
) 
WHERE campaignId IN ({0})
; " + @"
UPDATE AdGroupEntitiesStatus SET 
     maxStatus = ifnull(MAX((SELECT MAX(status) FROM AdGroupEntities AD WHERE AD.adGroupId = AdGroupEntitiesStatus.adGroupId) 
                , belongsAdStatus, belongsCriterionStatus, belongsAdGroupAdOptionStatus, belongsAdGroupAdTargetStatus),0)
WHERE campaignId IN ({0})
; ";
        }

        #endregion 取込中状態更新メゾット

        #region コンバージョンチェック
        /// <summary>
        /// Returns whether the account's ConversionTracker table holds at least one row with a
        /// non-NULL id.
        /// </summary>
        public bool AnyConversionTracker(long accountId)
        {
            // CreateConnection receives the account ID, so the count comes from that account's
            // store. The using blocks dispose the command and the connection even if the query
            // throws.
            using (var connection = CreateConnection(accountId))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // count(id) skips rows whose id is NULL, and an empty table yields 0.
                command.CommandText = @"SELECT count(id) FROM [ConversionTracker]";
                // ExecuteScalar returns the first column of the first row as object.
                // Convert.ToInt64 turns SQLite's integer result into a long.
                var count = Convert.ToInt64(command.ExecuteScalar());
                // The connection is closed before returning, and Dispose at the end of the using
                // block would also release it.
                connection.Close();

                // A count of 0 returns false and any positive count returns true; for example, 3
                // rows gives true.
                return count > 0;
            }
        }
        #endregion コンバージョンチェック
    }
}
