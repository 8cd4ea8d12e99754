/*
 * Declares the numeric codes the data layer uses for ad-account entities: statuses, settings, bulk
 * and file options, comparison operators, and the component kinds. Enums whose members are single
 * bits (with or without [Flags]) are meant to be OR-combined and tested with masks. The others are
 * plain codes compared with ==. Many enums add alias names that share a value with an earlier
 * member. Both names compare equal, they cannot both be case labels in one switch, and
 * Enum.ToString on that value may return either name.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// Each member is a single bit, so a set of ad kinds is one number, e.g. TEXT_AD |
    /// EXPANDED_TEXT_AD = 0x11. Test a kind with (value &amp; AdTypes.X) != 0. Zero has no name.
    /// </summary>
    [System.Flags]
    public enum AdTypes {
        TEXT_AD                   = 0x0001,
        TEXT_AD2                  = 0x0002,
        MOBILE_AD                 = 0x0004,
        APP_AD                    = 0x0008,
        EXPANDED_TEXT_AD          = 0x0010,
        DYNAMIC_SEARCH_LINKED_AD  = 0x0020
    }

    public enum AccountStatus
    {
        INPROGRESS = 0,
        PENDING = 1,
        WAIT_DECIDE = 2,
        SUSPENDED = 3,
        SERVING = 4,
        ENDED = 5,
        /// <summary>
        /// Alias of ENDED. Both are 5 and compare equal.
        /// </summary>
        Ended = ENDED,
    }

    /// <summary>
    /// AT_TYPE_NORMAL is 0, so an unset value behaves as the normal display.
    /// </summary>
    public enum AccountTreeDisplayType
    {
        /// <summary>
        /// 通常の表示処理を行う
        /// </summary>
        AT_TYPE_NORMAL = 0,
        /// <summary>
        /// アカウントのみの表示を行います。
        /// </summary>
        AT_TYPE_ACCOUNT_ONLY = 1,
    }

    /// <summary>
    /// Value 1 is not declared, so a stored 1 casts to an unnamed AdGroupAdRotationMode that equals
    /// neither member.
    /// </summary>
    public enum AdGroupAdRotationMode {
      
        OPTIMIZE = 0,                                         // クリック率が最も高い広告を優先して表示します
        
        ROTATE_FOREVER = 2                                    // 無期限に均等な配分で広告を表示します

    }

    /// <summary>
    /// IOS is 0 here but 0x2 in MobilePlatformNames, so casting AppStore.IOS across gives an
    /// unnamed 0 there. Convert between the two by name, not by cast.
    /// </summary>
    public enum AppStore
    {
        IOS = 0,
        ANDROID = 1,
    }    

    /// <summary>
    /// Because FALSE is 0, HasFlag(Advanced.FALSE) is true for every value. Test with == instead.
    /// </summary>
    [System.Flags]
    public enum Advanced {
        FALSE = 0,
        TRUE = 1
    }
    /// <summary>
    /// Single-bit statuses that combine into a filter, e.g. APPROVED | REVIEW = 0x005. NONE is its
    /// own bit 0x080, not zero, so selecting it differs from selecting nothing.
    /// </summary>
    [System.Flags]
    public enum ApprovalStatuses {
        APPROVED                  = 0x001,                           // 承認済み
        APPROVED_WITH_REVIEW      = 0x002,                           // 承認済み（審査中）
        REVIEW                    = 0x004,                           // 審査中
        PRE_DISAPPROVED           = 0x008,                           // 事前審査エラー
        POST_DISAPPROVED          = 0x010,                           // 事後審査エラー
        ADDED                     = 0x020,                           // 新規作成
        DISAPPROVED               = 0x040,                           // 非承認
        NONE                      = 0x080                            // 該当なし

    }

    /// <summary>
    /// ACTIVE is 0, so a default or uninitialised value reads as ACTIVE. The same holds for
    /// RaiseBidWhenBudgetConstrained and RaiseBidWhenLowQualityScore.
    /// </summary>
    public enum BidChangesForRaisesOnly
    {
        ACTIVE = 0,
        DEACTIVE = 1
    }

    /// <summary>関連キーワードの入力元</summary>
    public enum BidSource
    {
        /// <summary>
        /// The members take implicit values ADGROUP = 0 and CRITERION = 1, and None also resolves
        /// to 0. default(BidSource) is therefore ADGROUP, and inserting a member before CRITERION
        /// would shift its stored code.
        /// </summary>
        ADGROUP, CRITERION,
        // 入札額を持たない新規キーワードは広告グループの入札額に従う
        None = ADGROUP
    }

    /// <summary>
    /// Values 1 and 5 are not declared. Stored integers map to names only for 0, 2, 3, 4, 6 and 7.
    /// </summary>
    public enum BiddingStrategyType
    {
        MANUAL_CPC = 0,
        PAGE_ONE_PROMOTED = 2,
        TARGET_ROAS = 3,
        TARGET_SPEND = 4,
        TARGET_CPA = 6,
        EXTENDED_CPC = 7
    }

    /// <summary>
    /// DAILY is the only member, so every named value is 0.
    /// </summary>
    public enum BudgetPeriod {
        DAILY = 0                                              // 日予算（1日において予算の上限を決めます）
    }

    /// <summary>
    /// These are selector codes 0 to 2, not code page numbers.
    /// </summary>
    public enum BulkEncoding
    {
        SJIS    = 0,
        UTF8    = 1,
        UTF16LE = 2,
    }

    public enum BulkLang
    {
        JA = 0,
        EN = 1,
    }

    /// <summary>
    /// Bit 0 separates TSV from CSV and bit 1 marks the zipped forms: ZIPPED_TSV = 3 = binary 11.
    /// </summary>
    public enum BulkOutput
    {
        CSV       = 0,
        TSV       = 1,
        ZIPPED_CSV = 2,
        ZIPPED_TSV = 3,
    }

    /// <summary>
    /// Serving states are bits that combine into one filter, e.g. SERVING | PENDING = 0x5.
    /// </summary>
    [System.Flags]
    public enum CampaignServingStatuses {
        SERVING                 = 0x0001,                      // 配信中
        ENDED                   = 0x0002,                      // 終了済み
        PENDING                 = 0x0004,                      // 配信開始待ち
        STOP                    = 0x0008                      // 配信停止中
    }

    /// <summary>
    /// キャンペーン種別
    /// </summary>
    public enum CampaignType {
        STANDARD  = 0,  // 検索広告 (Search Network)
        /// <summary>
        /// MOBILE_APP and SHOPPING are both 1. A stored 1 cannot tell them apart, and a switch can
        /// carry only one of the two labels.
        /// </summary>
        MOBILE_APP = 1,  // アプリ広告
        DYNAMIC_ADS_FOR_SEARCH = 2, // 動的検索広告
        /// <summary>
        /// PAGEFEED and DYNAMIC_ADS_FOR_SEARCH are both 2.
        /// </summary>
        PAGEFEED = DYNAMIC_ADS_FOR_SEARCH, // ターゲット連動型
        // 同期 (RepackAdGroupCriterionValues) がショッピングキャンペーンに書く値は 1
        SHOPPING = 1,
        // 広告の種別 (AdType) と比べる値: 保存される広告種別 (1〜0x20 のビット) のどれでもない次のビット (推定)
        PRODUCT_PARTITION_AD = 0x40,
        // 以下は同期が書かない値 (推定): 種別なしの既定値と、API の SearchAndDisplay の並び順
        ALL = -1,
        /// <summary>
        /// No other member uses 6. ALL = -1 lies below every other code here, so it never equals a
        /// stored non-negative type.
        /// </summary>
        SEARCH_PDN = 6,
    }

    /// <summary>
    /// Codes start at 1, so default(CampaignUserStatus) is an unnamed 0.
    /// </summary>
    public enum CampaignUserStatus {
        ON = 1,
        OFF = 2
    }

    /// <summary>
    /// ALL is its own bit, 0x8, not the union of the three carriers (DOCOMO | KDDI | SOFTBANK =
    /// 0x7). Picking every carrier one by one therefore never yields ALL. NON is 0.
    /// </summary>
    [System.Flags]
    public enum CarrierNames
    {
        NON = 0x0000,                                             // （設定なし）
        DOCOMO = 0x0001,                                          // ドコモ
        KDDI = 0x0002,                                            // KDDI／au
        SOFTBANK = 0x0004,                                        // ソフトバンク
        ALL = 0x0008                                              // すべてのキャリア

    }
    public enum ClosingReason {
        NONE = 0,                                                // 該当なし
        UNUSED_LIST = 1                                          // 未使用リスト
    }

    /// <summary>
    /// These are sequential codes 0x00 to 0x0A, not bits. OR-ing two operators gives another
    /// operator's code, e.g. GREATER_THAN_EQUAL | GREATER_THAN = 0x03 = LESS_THAN_EQUAL.
    /// </summary>
    public enum ComparingOperator
    {
        EQUAL = 0x00,     // =
        GREATER_THAN_EQUAL = 0x01,     // >=
        GREATER_THAN = 0x02,     // >
        LESS_THAN_EQUAL = 0x03,     // <=
        LESS_THAN = 0x04,     // <
        CONTAINS_PART = 0x05,     // CONTAINS_PART
        CONTAINS_ALL = 0x06,     // CONTAINS_ALL
        NOT_CONTAINS = 0x07,     // NOT_CONTAINS
        NOT_EQUAL = 0x08,     // !=
        IS_NULL = 0x09,     // =NULL
        IS_NOT_NULL = 0x0A,     // !=NULL
    }

    /// <summary>
    /// There is no [Flags] attribute, yet each base member is a distinct bit from 0x1 up to
    /// 0x20000. Several sets can be OR-ed into one mask, e.g. AD_GROUP | KEYWORD = 0x6.
    /// </summary>
    public enum ComponentSetNo
    {
        /// <summary>
        /// 除外キーワードセット
        /// </summary>
        NEGATIVE = 0x00001,

        /// <summary>
        /// アドグループセット
        /// 広告、キーワードをアドグループに紐付けて同時登録する場合に利用
        /// </summary>
        AD_GROUP = 0x00002,

        /// <summary>
        /// キーワードセット
        /// 広告、除外キーワードをキーワードに紐付けて同時登録する場合に利用
        /// </summary>
        KEYWORD = 0x00004,

        /// <summary>
        /// 広告セット
        /// 広告表示オプションを広告に紐付けて同時登録する場合に利用
        /// </summary>
        AD = 0x00008,

        /// <summary>
        /// キャンペーンセット
        /// のためのID割り振り
        /// </summary>
        CAMPAIGN = 0x00010,

        /// <summary>
        /// キャンペーンターゲットセット
        ///
        /// </summary>
        CAMPAIGN_TARGET = 0x00020,

        /// <summary>
        /// フィードアイテムセット
        ///
        /// </summary>
        FEEDITEM = 0x00040,

        /// <summary>
        /// リターゲティングリストセット
        ///
        /// </summary>
        RETARGETING_LIST = 0x00080,

        /// <summary>
        /// リターゲティンググリスト-アドグループ/キャンペーン関連セット
        ///
        /// </summary>
        RETARGETING_RELATION = 0x00100,

        /// <summary>
        /// フィードアイテム-アドグループ/キャンペーン関連セット
        ///
        /// </summary>
        FEEDITEM_RELATION = 0x00200,
        /// <summary>
        /// Alias: FEED_RELATION and FEEDITEM_RELATION are both 0x200.
        /// </summary>
        FEED_RELATION = FEEDITEM_RELATION,

        /// <summary>
        /// 共有セット
        /// 共有・共有リストの紐付
        /// 共有・共有リスト登録を利用
        /// </summary>
        ACCOUNT_SHARED = 0x00400,

        /// <summary>
        /// 共有除外キーワードセット
        /// 共有・共有除外キーワードリストの紐付
        /// 共有・共有除外キーワードリスト登録を利用
        /// </summary>
        SHARED_CRITERION = 0x00800,

        /// <summary>
        /// 共通リスト-キャンペーン関連セット
        /// キャンペーン・（共通リスト）の紐付
        /// </summary>
        CAMPAIGN_SHARED_SET = 0x01000,

        /// <summary>
        /// リターゲティング共通リストセット
        ///
        /// </summary>
        RETARGETING_LIST_SHARED = 0x02000,

        /// <summary>
        /// リターゲティング共通リスト-アドグループ/キャンペーン関連セット
        ///
        /// </summary>
        RETARGETING_SHARED_RELATION = 0x04000,

        /// <summary>
        /// フィードアイテム-アドグループ/キャンペーン予定地関連セット
        /// 
        /// </summary>
        PAGEFEED = 0x08000,

        /// <summary>
        /// 0x10000 sits between PAGEFEED (0x08000) and LABEL (0x20000), which keeps every base
        /// member on a separate bit.
        /// </summary>
        PAGE_FEED_RELATION = 0x10000,

        /// <summary>
        /// アカウントラベルセットのためのID割り振り
        /// </summary>
        LABEL = 0x20000
    }

    public enum ComponentShape
    {
        EXISTS        = 0x00,

        ADDED         = 0x01,

        DELETED       = 0x02,

        /// <summary>
        /// Alias: DELETE and DELETED are both 2.
        /// </summary>
        DELETE        = DELETED,

        /// <summary>
        /// 3 equals ADDED | DELETED bitwise, so OR-ing two shapes lands on EXISTS_EDITED. Compare
        /// shapes with == rather than with masks.
        /// </summary>
        EXISTS_EDITED = 0x03
    }

    public enum ComponentStatus
    {
        NORMAL    = 0x00,

        EDITED    = 0x01,

        PRE_UPLOAD = 0x02,

        ERROR = 0x03,

        INVALID = 0x04,

        /// <summary>
        /// MODIFY and MODIFIED alias EDITED (1), and CHECK_FAIL aliases ERROR (3). The base codes
        /// are 0 to 4.
        /// </summary>
        MODIFY = EDITED,

        MODIFIED = EDITED,

        CHECK_FAIL = ERROR
    }

    /// <summary>
    /// Base names fill 0 to 53 with one value each. The later blocks 54, 55–99, 100–126 and 127–149
    /// continue without overlap, so only the alias names share values.
    /// </summary>
    public enum ComponentType
    {
        ACCOUNT = 0,
        CAMPAIGN = 1,
        AD_GROUP = 2,
        ADGROUP = AD_GROUP,
        AD = 3,
        KEYWORD = 4,
        NEGATIVE_CAMPAIGN_KEYWORD = 5,
        NEGATIVE_AD_GROUP_KEYWORD = 6,
        FEEDITEM_QUICKLINK = 7,
        FEEDITEM_PHONE = 8,
        FEEDITEM = 9,
        CAMPAIGN_FEEDITEM_QUICKLINK = 10,
        CAMPAIGN_FEEDITEM_PHONE = 11,
        CAMPAIGN_FEEDITEM = 12,
        AD_GROUP_FEEDITEM_QUICKLINK = 13,
        AD_GROUP_FEEDITEM_PHONE = 14,
        AD_GROUP_FEEDITEM = 15,
        CAMPAIGN_TARGET = 16,
        CAMPAIGN_TARGET_SCHDULE = 17,
        CAMPAIGN_TARGET_LOCATION = 18,
        FEEDITEM_RELATION_QUICKLINK = 19,
        FEEDITEM_RELATION_PHONE = 20,
        FEEDITEM_RELATION = 21,
        RETARGETING_LIST = 22,
        RETARGETING_RELATION = 23,
        FEED_FOLDER = 24,
        FEEDITEM_AD_CUSTOMIZER = 25,
        RETARGETING_LIST_RULE = 26,
        RETARGETING_LIST_LOGICAL = 27,
        BIDDING_STRATEGY = 28,
        CAMPAIGN_RETARGETING_RELATION = 29,
        AD_GROUP_RETARGETING_RELATION = 30,
        ACCOUNT_SHARED = 31,
        SHARED_CRITERION = 32,
        CAMPAIGN_SHARED_SET = 33,
        FEEDITEM_CALLOUTTEXT = 34,
        FEEDITEM_RELATION_CALLOUTTEXT = 35,
        CAMPAIGN_FEEDITEM_CALLOUTTEXT = 36,
        AD_GROUP_FEEDITEM_CALLOUTTEXT = 37,
        RETARGETING_LIST_SHARED = 38,
        FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION = 39,
        FEEDITEM_STRUCTURED_SNIPPET = 40,
        FEEDITEM_RELATION_STRUCTURED_SNIPPET = 41,
        CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET = 42,
        AD_GROUP_FEEDITEM_RELATION_STRUCTURED_SNIPPET = 43,
        PAGE_FEED = 44,
        PAGE_FEED_RELATION = 45,
        CAMPAIGN_PAGE_FEED_RELATION = 46,
        AD_GROUP_PAGE_FEED_RELATION = 47,
        LABEL = 48,
        /// <summary>
        /// ALL is the single code 49, like any other member, not a combination of the others.
        /// </summary>
        ALL = 49,
        CAMPAIGN_REGION = 50,
        CAMPAIGN_BIDMODIFIER = 51,
        ADGROUP_AD_FEED = 52,
        ADGROUP_TARGET_FEED = 53,
        // 別名 (フィードアイテム関連付けの componentType 列はキャンペーン 1、広告グループ 2)
        Campaign = CAMPAIGN,
        AdGroup = AD_GROUP,
        FEEDITEM_RELATION_CAMPAIGN = CAMPAIGN,
        FEEDITEM_RELATION_ADGROUP = AD_GROUP,
        // 別名 (016 の一括置換 ReplaceText・画面が使う API 側の名前。同じ switch に並ぶ名前は別々の値)
        AdGroupAd = AD,
        ResponsiveSearchAd = AD,
        AdGroupCriterion = KEYWORD,
        Keyword = KEYWORD,
        CampaignCriterion = NEGATIVE_CAMPAIGN_KEYWORD,
        CampaignNegativeKeyword = NEGATIVE_CAMPAIGN_KEYWORD,
        NegativeAdGroupCriteria = NEGATIVE_AD_GROUP_KEYWORD,
        AdGroupNegativeKeyword = NEGATIVE_AD_GROUP_KEYWORD,
        AccountSiteLink = FEEDITEM_QUICKLINK,
        BasicSitelink = FEEDITEM_QUICKLINK,
        // 一括置換の FeedItemEntities を読む5つの名前はマスタのタブ（クイックリンク・電話番号・テキスト補足・カテゴリ補足）の値 (電話番号は推定)
        CampaignSiteLink = FEEDITEM_PHONE,
        PhoneNumber = FEEDITEM_PHONE,
        CalloutText = FEEDITEM_CALLOUTTEXT,
        CampaignCallOut = FEEDITEM_CALLOUTTEXT,
        StructuredSnippet = FEEDITEM_STRUCTURED_SNIPPET,
        CampaignStructuredSnippet = FEEDITEM_STRUCTURED_SNIPPET,
        AccountKeyWordList = ACCOUNT_SHARED,
        SharedList = ACCOUNT_SHARED,
        AccountKeyWordListCriterion = SHARED_CRITERION,
        SharedListKeyword = SHARED_CRITERION,
        AccountLabel = LABEL,
        Label = LABEL,
        // 別名 (016 メイン画面のタブ種別 CoreLogic.GetComponentType と、CSV 入出力・一括入力の対象)
        Ad = AD,
        /// <summary>
        /// Criterion and CRITERION both resolve to the keyword code 4.
        /// </summary>
        Criterion = KEYWORD,
        CRITERION = KEYWORD,
        /// <summary>
        /// Negative resolves to the campaign-level negative keyword (5), not the ad-group one (6).
        /// </summary>
        Negative = NEGATIVE_CAMPAIGN_KEYWORD,
        QuickLink = FEEDITEM_QUICKLINK,
        QUICK_LINK = FEEDITEM_QUICKLINK,
        QuickLinkEntity = FEEDITEM_QUICKLINK,
        AdOptionQuickLinkExtension = FEEDITEM_QUICKLINK,
        TelNo = FEEDITEM_PHONE,
        PHONE_NUMBER = FEEDITEM_PHONE,
        TelNoEntity = FEEDITEM_PHONE,
        AdOptionTelNoExtension = FEEDITEM_PHONE,
        FeedItemCalloutTextEntity = FEEDITEM_CALLOUTTEXT,
        AdOptionCalloutTextExtension = FEEDITEM_CALLOUTTEXT,
        STRUCTURED_SNIPPET = FEEDITEM_STRUCTURED_SNIPPET,
        FeedItemStructuredSnippetEntity = FEEDITEM_STRUCTURED_SNIPPET,
        AdOptionStructuredSnippetExtension = FEEDITEM_STRUCTURED_SNIPPET,
        FeedItemCalloutTextCampaignEntity = CAMPAIGN_FEEDITEM_CALLOUTTEXT,
        FeedItemStructuredSnippetCampaignEntity = CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET,
        RelQuickLink = FEEDITEM_RELATION_QUICKLINK,
        RelTelNo = FEEDITEM_RELATION_PHONE,
        RelCalloutText = FEEDITEM_RELATION_CALLOUTTEXT,
        RelStructuredSnippet = FEEDITEM_RELATION_STRUCTURED_SNIPPET,
        TargetLocation = CAMPAIGN_TARGET_LOCATION,
        TargetGeoEntity = CAMPAIGN_TARGET_LOCATION,
        TargetDayOfWeekAndTimeZone = CAMPAIGN_TARGET_SCHDULE,
        TargetDateTimeEntity = CAMPAIGN_TARGET_SCHDULE,
        RetargetingList = RETARGETING_LIST,
        AccountRetargetingListEntity = RETARGETING_LIST,
        RetargetingListShared = RETARGETING_LIST_SHARED,
        RetargetingRelation = RETARGETING_RELATION,
        RetargetingTargetCampaign = CAMPAIGN_RETARGETING_RELATION,
        RetargetingTargetAdGroup = AD_GROUP_RETARGETING_RELATION,
        FeedFolder = FEED_FOLDER,
        /// <summary>
        /// FeedItem (25, the ad customizer) and FEEDITEM (9) differ only in letter case but carry
        /// different values.
        /// </summary>
        FeedItem = FEEDITEM_AD_CUSTOMIZER,
        FeedItemAdCustomizerEntity = FEEDITEM_AD_CUSTOMIZER,
        BiddingStrategy = BIDDING_STRATEGY,
        AccountShared = ACCOUNT_SHARED,
        AccountSharedSetEntity = ACCOUNT_SHARED,
        SharedCriterion = SHARED_CRITERION,
        SharedCriterionEntity = SHARED_CRITERION,
        CampaignSharedSet = CAMPAIGN_SHARED_SET,
        CampaignSharedSetEntity = CAMPAIGN_SHARED_SET,
        SharedCriterionCampaign = CAMPAIGN_SHARED_SET,
        PageFeed = PAGE_FEED,
        PageFeedEntity = PAGE_FEED,
        PageFeedAssociations = PAGE_FEED_RELATION,
        PageFeedRelationEntity = PAGE_FEED_RELATION,
        LabelEntity = LABEL,
        // 価格アセット (推定: 保存される番号が無いので最後の 53 の次)
        AccountPriceAsset = 54,
        // 別名 (016 一括入稿 MultipleCreateCommon・MLESqlBuilderBase、置換・CSV 出力が使う名前)
        TextAd = AD,
        Sitelink = FEEDITEM_QUICKLINK,
        SiteLink = FEEDITEM_QUICKLINK,
        FeedSitelink = FEEDITEM_QUICKLINK,
        Callout = FEEDITEM_CALLOUTTEXT,
        FeedCallout = FEEDITEM_CALLOUTTEXT,
        FeedSitelinkApply = CAMPAIGN_FEEDITEM_QUICKLINK,
        FeedSitelinkAdgCmpApply = AD_GROUP_FEEDITEM_QUICKLINK,
        FeedCalloutApply = CAMPAIGN_FEEDITEM_CALLOUTTEXT,
        FeedCalloutAdgCmpApply = AD_GROUP_FEEDITEM_CALLOUTTEXT,
        NegativeKeywordsList = ACCOUNT_SHARED,
        LabelManagement = LABEL,
        CampaignTarget = CAMPAIGN_TARGET,
        // 以下は推定 (保存される番号が無く、同じ switch / if の連なりで他と別の値が要る種別。54 の次から、POINT の画面 100〜126 を飛ばす)
        PriceAssetGroup = 55,
        PriceAssetFeedItem = 56,
        ProductAd = 57,
        ProductTarget = 58,
        VisitStore = 59,
        VisitLink = 60,
        FeedVisitStore = 61,
        FeedVisitStoreApply = 62,
        FeedVisitStoreAdgCmpApply = 63,
        FeedImpression = 64,
        FeedImpressionApply = 65,
        FeedImpressionAdgCmpApply = 66,
        App = 67,
        CampaignAppRelation = 68,
        SiteLinkInsert = 69,
        SiteLinkRemove = 70,
        CallOutInsert = 71,
        CallOutRemove = 72,
        StructuredSnippetInsert = 73,
        StructuredSnippetRemove = 74,
        AppInsert = 75,
        AppRemove = 76,
        PageFeedInsert = 77,
        PageFeedRemove = 78,
        CampnAdgroupRetargetingListInsert = 79,
        CampnAdgroupRetargetingListRemove = 80,
        PriceExtensionEdit = 81,
        AppExtensionEdit = 82,
        PromotionExtensionEdit = 83,
        AccountFeedConversion = 84,
        AccountFeedConversionText = 85,
        AccountFeedConversionPhone = 86,
        AccountFeedConversionStructured = 87,
        CampaignFeedConversion = 88,
        FeedItemDynamicText = 89,
        FeedItemDynamicSitelink = 90,
        FeedItemDynamicLocation = 91,
        FeedAttributeNumber = 92,
        FeedAttributeUrl = 93,
        FeedAttributePhoneNumber = 94,
        FeedAttributeText = 95,
        FilterRelation = 96,
        FilterRelationMod = 97,
        FeedItemRelationMod = 98,
        RetargetingListRelationMod = 99,
        /// <summary>
        /// Resumes at 127, right after the POINT block that ends at 126.
        /// </summary>
        PageFeedItemMod = 127,
        Flyer = 128,
        PriceExtension = 129,
        AccountSetting = 130,
        NewShosaiKensakuForm = 131,
        WriteBack = 132,
        QuickLink_S = 133,
        QuickLink_E = 134,
        PhoneNumber_E = 135,
        CallOutText_S = 136,
        CallOutText_E = 137,
        StructuredSnippet_S = 138,
        StructuredSnippet_E = 139,
        PlacementTarget = 140,
        LandingPage = 141,
        AdGroupTarget = 142,
        KeywordTarget = 143,
        SkipTargetKeyword = 144,
        Content = 145,
        ResponsiveAd = 146,
        CallAddition = 147,
        Footer = 148,
        AdExtension = 149,
        // POINT の画面 (CoreLogic.SearchByComponentType SetSeachByComponentType の画面種別。値は推定: 保存される番号が無いので 100 から)
        POINT_SiteCampaign = 100,
        POINT_SiteCampaignEcRules = 101,
        POINT_Offer = 102,
        POINT_OfferRule = 103,
        POINT_SiteCampaignChannel = 104,
        POINT_SiteCampaignChannelInteractionPoint = 105,
        POINT_OfferCondition = 106,
        POINT_ActionAllocation = 107,
        POINT_ActionAllocationCurrency = 108,
        POINT_ActionAllocationOfferPool = 109,
        POINT_OfferCategory = 110,
        POINT_ExpressionRule = 111,
        POINT_ExpressionCondition = 112,
        POINT_SiteCampaignPlan = 113,
        POINT_OfferTreeNode = 114,
        POINT_Location = 115,
        POINT_EC_Location = 116,
        POINT_SendControlGroup = 117,
        POINT_CustomerGroup = 118,
        POINT_ProductCategory = 119,
        POINT_CampaignAccount = 120,
        POINT_ApprovalRequest = 121,
        POINT_SelectInteractionPoint = 122,
        POINT_InteractionPoint = 123,
        POINT_OfferPool = 124,
        POINT_Currency = 125,
        POINT_Segment = 126,
    }

    public enum ContextMenuItems
    {
        COL_AUTO_SETTING = 0,
        COL_ALL_AUTO_SETTING = 1
    }

    /// <summary>キーワード/キーワードプランドメインのタイプ</summary>
    public enum CriterionType {
        KEYWORD = 0                                            // KEYWORD
    }

    /// <summary>キーワード/検索クエリの用途</summary>
    public enum CriterionUse {
        /// <summary>
        /// With Keyword and NegativeKeyword below, BIDDABLE = Keyword = 0 and NEGATIVE =
        /// NegativeKeyword = 1.
        /// </summary>
        BIDDABLE = 0,                                          // 通常のキーワード（表示対象）
        NEGATIVE = 1,                                          // 除外キーワード（表示対象外）
        Keyword = BIDDABLE,
        NegativeKeyword = NEGATIVE
    }

    public enum CsvFileType
    {
        AD_CUSTOMIZER_LIST = 0,
        AD_CUSTOMIZER_VALUE = 1,
        // 016 の一括登録・CSV取込が使う名前: 広告カスタマイザー以外の通常ファイル (値は推定)、列定義付きの値ファイル
        NORMAL = 2,
        /// <summary>
        /// NormalURL aliases NORMAL (2).
        /// </summary>
        NormalURL = NORMAL,
        /// <summary>
        /// AD_CUSTOMIZER_COLUMN aliases AD_CUSTOMIZER_VALUE (1), so the base file codes stay 0, 1
        /// and 2.
        /// </summary>
        AD_CUSTOMIZER_COLUMN = AD_CUSTOMIZER_VALUE
    }

    /// <summary>
    /// Marked [Flags] but numbered 0 to 6 rather than as bits. MONDAY is 0, and TUESDAY | WEDNESDAY
    /// = 3 = THURSDAY, so compare days with ==. Numbering starts at Monday, unlike System.DayOfWeek
    /// where Sunday is 0, so (int)System.DayOfWeek.Monday is 1, which is TUESDAY here.
    /// </summary>
    [System.Flags]
    public enum DayOfWeek 
    {
        MONDAY = 0,                   // 月曜日
        TUESDAY = 1,                   // 火曜日
        WEDNESDAY = 2,                   // 水曜日
        THURSDAY = 3,                   // 木曜日
        FRIDAY = 4,                   // 金曜日
        SATURDAY = 5,                   // 土曜日
        SUNDAY = 6                    // 日曜日
    }

    /// <summary>
    /// Numbering starts at 1, so 0 has no name.
    /// </summary>
    public enum DefaultButton
    {
        BUTTON1 = 1,
        BUTTON2 = 2,
        BUTTON3 = 3
    }

    /// <summary>
    /// NONE is 2, not 0, so default(DevicePlatform) is DESKTOP.
    /// </summary>
    public enum DevicePlatform
    {
        DESKTOP = 0,
        SMART_PHONE = 1,
        NONE = 2
    }

    public enum DevicePreference
    {
        /// <summary>デフォルト（まだ調整がされていない状態）</summary>
        NOTHING = 0,
        /// <summary>スマートフォン向け</summary>
        SMART_PHONE = 1
    }

    /// <summary>エラービット</summary>
    public enum Errorbit
    {
        /// <summary>
        /// Bit values without [Flags]. A row that is edited and has a unit error holds 0x03, so
        /// test each bit with &amp;.
        /// </summary>
        EDITED = 0x01,

        UNIT_ERROR = 0x02,

        INTERACTION_ERROR = 0x04
    }

    /// <summary>
    /// Same 0/1 layout and names as PageFeedExcludedType, so a cast between them keeps the meaning.
    /// </summary>
    public enum ExcludedType
    {
        INCLUDED = 0,
        EXCLUDED = 1
    }

    /// <summary>
    /// Same layout as NegativeKeywordSetType: add is 0 and replace is 1.
    /// </summary>
    public enum FeedItemOptionSetType
    {
        FEEDOPTION_TYPE_ADD = 0,
        FEEDOPTION_TYPE_REPLACE = 1
    }

    /// <summary>地域の絞込みレベル</summary>
    public enum GeoRestriction {
        /// <summary>
        /// LOCATION_OF_PRESENCE is 1 here but 2 in GeoTargetType. Casting across changes the name:
        /// (GeoTargetType)GeoRestriction.LOCATION_OF_PRESENCE is AREA_OF_INTENT.
        /// </summary>
        NONE = 0,                                        // 制限なし
        LOCATION_OF_PRESENCE = 1                                     // ユーザの所在地
    }

    /// <summary>エリア/メトロエリア/都道府県（を含む列挙型）</summary>
    public enum GeoTargetType {
        DONT_CARE = 0,                                         // なし
        AREA_OF_INTENT = 1,                                    // 対象地域
        LOCATION_OF_PRESENCE = 2                               // 対象地域＋対象地域内ユーザ所在地
    }

    /// <summary>
    /// There is no [Flags] attribute, and bits 16 and 32 have no member of their own even though
    /// the combined codes use them. DEL_PAGEFEED 50 = 0x2 | 0x10 | 0x20. Test parts with &amp; and
    /// compare whole codes with ==.
    /// </summary>
    public enum HigherEntityDeleteStatus
    {
        /// <summary>削除対象外です</summary>
        NO_DELETE = 0,
        /// <summary>全てのキャンペーンが削除されます</summary>
        DEL_CAMPAIGN = 1,
        /// <summary>全てのアドグループが削除されます</summary>
        DEL_ADGROUP = 2,
        /// <summary>アドグループフィードが削除されます</summary>
        DEL_ADGROUPFEED = 4,
        /// <summary>ターゲットリストが削除されます</summary>
        DEL_TARGETLIST = 8,
        /// <summary>2と4と16の合算</summary>
        DEL_SHAREDLIST = 22,
        /// <summary>2と16と32の合算</summary>
        DEL_PAGEFEED = 50
    }

    /// <summary>訪問者とは</summary>
    public enum IsAllVisitorRule
    {
        FALSE = 0,   // ある一部のユーザー
        TRUE = 1    // すべてのユーザー
    }

    /// <summary>
    /// Same 0/1 layout as IsDateSpecificRule.
    /// </summary>
    public enum IsDateSpecific {
        FALSE = 0,
        TRUE = 1
    }

    /// <summary>
    /// 日付範囲指定の利用（is_date_specific）
    /// </summary>
    public enum IsDateSpecificRule
    {
        FALSE = 0,
        TRUE = 1
    }

    [System.Flags]
    public enum KeywordMatchTypes
    {
        EXACT = 0x0001,
        PHRASE = 0x0002,
        BROAD = 0x0004,
        // 未指定 (関連キーワード画面が部分一致に読み替える)、部分一致 (関連キーワード API の PARTIAL_EXACT) は BROAD の別名
        Unspecified = 0,
        PartialExactMatch = BROAD,
    }

    public enum LogicalCondition
    {
        /// <summary>AND条件</summary>
        AND = 0,
        /// <summary>OR条件</summary>
        OR = 1,
        /// <summary>NOT条件</summary>
        NOT = 2
    }

    /// <summary>マークアップ言語タイプ</summary>
    [System.Flags]
    public enum MarkupLanguageTypes {
        NON = 0x0000,                                       // （設定なし）
        HTML = 0x0001,                                       // HTMLマークアップ
        CHTML = 0x0002,                                       // CHTMLマークアップ
        XHTML = 0x0004,                                       // XHTMLマークアップ
        WML = 0x0008,                                       // WMLマークアップ
        /// <summary>
        /// ALL is 0xF, exactly HTML | CHTML | XHTML | WML, so HasFlag(ALL) holds only when all four
        /// bits are set.
        /// </summary>
        ALL = 0x000F,                                        // すべてのマークアップ言語
    }

    /// <summary>
    /// Quarter-hour indexes: the value times 15 gives the minute the name spells, e.g. THIRTY = 2 →
    /// 30.
    /// </summary>
    public enum MinuteOfHour
    {
        ZERO = 0,
        FIFTEEN = 1,
        THIRTY = 2,
        FORTY_FIVE = 3
    }
    [System.Flags]
    public enum MobilePlatformNames
    {
        ANDROID = 0x0001,                                             // ANDROID
        IOS = 0x0002,                                             // iOS
        /// <summary>
        /// ALL is the separate bit 0x4. ANDROID | IOS is 0x3 and does not equal ALL.
        /// </summary>
        ALL = 0x0004                                              // すべてのモバイルプラットフォーム

    }
    public enum NegativeKeywordSetType
    {
        TYPE_ADD = 0,
        TYPE_REPLACE = 1
    }

    /// <summary>
    /// オプトイン状態
    /// <para>KK_OPTIN_STATUS_NOT_CONNECTED_FLG</para>
    /// </summary>
    public enum OptInBool
    {
        /// <summary>
        /// TRUE
        /// </summary>
        TRUE = 0,

        /// <summary>
        /// FALSE
        /// </summary>
        FALSE = 1
    }

    public enum PageFeedExcludedType
    {
        INCLUDED = 0,
        EXCLUDED = 1
    }

    /// <summary>
    /// IN_PROGRESS is 0 and COMPLETED is 1 in both job status enums, but the later codes differ.
    /// TIMEOUT is 3 here and 9 for uploads, so decode a status with the enum that matches the job
    /// type.
    /// </summary>
    public enum PageFeedItemDownloadJobStatus
    {
        IN_PROGRESS = 0,
        COMPLETED = 1,
        FIELDS_ERROR = 2,
        TIMEOUT = 3,
        SYSTEM_ERROR = 4
    }

    /// <summary>
    /// UPLOAD 0 and DOWNLOAD 1 select which of the two status enums applies.
    /// </summary>
    public enum PageFeedItemJobType
    {
        UPLOAD = 0,
        DOWNLOAD = 1
    }

    public enum PageFeedItemUploadJobStatus
    {
        IN_PROGRESS = 0,
        COMPLETED = 1,
        COMPLETED_WITH_VALIDATION_ERROR = 2,
        FILE_FORMAT_ERROR = 3,
        FILE_ENCODING_ERROR = 4,
        COLUMN_HEADER_ERROR = 5,
        EXCEED_ROW_LINES = 6,
        EXCEED_FILE_COUNTS = 7,
        INVALID_FEED_FOLDER_ID = 8,
        TIMEOUT = 9,
        SYSTEM_ERROR = 10
    }

    public enum PageFeedItemUploadType
    {
        NEW_OR_REPLACE = 0,
        MODIFY = 1
    }

    /// <summary>
    /// Codes start at 1, as in CampaignUserStatus, so 0 has no name.
    /// </summary>
    public enum PageFeedUserStatus
    {
        ON = 1,
        OFF = 2
    }

    public enum PagefeedTargetType
    {
        URL = 0,
        PAGE_TITLE = 1,
        PAGE_CONTENT = 2,
        CUSTOM_LABEL = 3,
        /// <summary>
        /// ALL_PAGES is the single code 4, not a mask of the other targets.
        /// </summary>
        ALL_PAGES = 4
    }

    /// <summary>
    /// フィールド列挙体
    /// FEEDITEM_DETAIL_SETTINGのPLACEHOLDER_TYPE_CDのみを使用している
    /// </summary>
    public enum PlaceholderField
    {
        /// <summary>
        /// カスタマイザー置き換え文字（数値）
        /// </summary>
        AD_CUSTOMIZER_INTEGER       = 0,

        /// <summary>
        /// カスタマイザー置き換え文字（価格）
        /// </summary>
        AD_CUSTOMIZER_PRICE         = 1,
        
        /// <summary>
        /// カスタマイザー置き換え文字（日付）
        /// </summary>
        AD_CUSTOMIZER_DATE          = 2,
        
        /// <summary>
        /// カスタマイザー置き換え文字（文字列）
        /// </summary>
        AD_CUSTOMIZER_STRING        = 3,

        /// <summary>
        /// カスタマイザー置き換え文字（文字列）
        /// </summary>
        AD_CUSTOMIZER_STRING_KEY    = 4,
        
        /// <summary>
        /// ETC
        /// </summary>
        ETC = 90,

        // ----------------
        // for PLACEMENT_TYPE_CD
        // ----------------
        /// <summary>
        /// プレイスメントのキャンペーン名
        /// </summary>
        TARGET_CAMPAIGN_NAME = 91,
        /// <summary>
        /// プレイスメントのアドグループ名
        /// </summary>
        TARGET_ADGROUP_NAME = 92,
        /// <summary>
        /// プレイスメントのキーワード名
        /// </summary>
        TARGET_KEYWORD_NAME = 93,
        /// <summary>
        /// プレイスメントのキーワードマッチタイプ
        /// </summary>
         TARGET_KW_MATCHTYPE = 94,

        // ----------------
        // for PLACEMENT_TYPE_CD for better performance
        // ----------------
        
        /// <summary>
        /// 開始日
        /// </summary>
        START_DATE = 95,

        /// <summary>
        /// 終了日
        /// </summary>
        END_DATE = 96,

        /// <summary>
        /// 開催スケジュール
        /// </summary>
        SCHEDULING = 97,
        /// <summary>
        /// フィードアイテムID  
        /// </summary>
        FEEDITEM_ID = 98,
        /// <summary>
        /// 地域コード
        /// </summary>
        PROVINCE_CODE = 99,
        /// <summary>
        /// 地域ターゲットタイプ
        /// </summary>
        GEO_TARGETING_RESTRICTION = 100,
        /// <summary>
        /// 動的広告ページURL
        /// </summary>
        DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS_PAGE_URL = 101,
        /// <summary>
        /// 動的広告ページラベル
        /// </summary>
        DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS_LABEL = 102
    }

    /// <summary>
    /// フィードタイプ列挙体
    /// </summary>
    public enum PlaceholderType
    {
        /// <summary>
        /// サイトリンク広告表示オプション
        /// </summary>
        QUICKLINK = 0,
        /// <summary>
        /// 電話番号表示オプション
        /// </summary>
        CALLEXTENSION = 1,
        /// <summary>
        /// テキストのみ広告表示オプション
        /// </summary>
        CALLOUTTEXT = 2,
        /// <summary>
        /// 構造化スニペット表示オプション
        /// </summary>
        STRUCTURED_SNIPPET = 3,
        /// <summary>
        /// 行項置き換え文字列表示オプション
        /// </summary>
        AD_CUSTOMIZER = 4,
        /// <summary>
        /// 動的検索広告用ページフィード
        /// </summary>
        DYNAMIC_SEARCH_AD_PAGE_FEEDS = 5,
        // アプリ表示オプション (推定: 一括入稿が他と別に扱うので次の番号)
        App = 6,
        // 別名
        SITELINK = QUICKLINK,
        /// <summary>
        /// Aliases of the base placeholder types: SitelinkExtension and SITELINK both hold 0, and
        /// CallClickToCall and AD_EXTENSION_PHONE both hold 1.
        /// </summary>
        SitelinkExtension = QUICKLINK,
        AD_EXTENSION_PHONE = CALLEXTENSION,
        CallClickToCall = CALLEXTENSION,
        CALLOUTS = CALLOUTTEXT,
        StructuredSnippets = STRUCTURED_SNIPPET
    }

    /// <summary>
    /// 配信デバイスのカテゴリ
    /// </summary>
    [System.Flags]
    public enum PlatformTarget
    {
        /// <summary>
        /// PC
        /// </summary>
        DESKTOP = 0x0001,

        /// <summary>
        /// ケータイ
        /// </summary>
        WAP_MOBILE = 0x0002,

        /// <summary>
        /// タブレット
        /// </summary>
        TABLETE = 0x0004,

        /// <summary>
        /// スマートフォン
        /// </summary>
        SMART_PHONE = 0x0008
    }

    /// <summary>
    /// Same bits as PlatformTarget plus NONE = 0, so a cast between the two keeps every device. For
    /// example, DESKTOP | SMART_PHONE is 0x9 in both.
    /// </summary>
    [System.Flags]
    public enum PlatformTypes
    {
        NONE        = 0x0000,

        DESKTOP     = 0x0001,

        WAP_MOBILE  = 0x0002,

        TABLETE     = 0x0004,

        SMART_PHONE = 0x0008
    }

    public enum RaiseBidWhenBudgetConstrained
    {
        ACTIVE = 0,
        DEACTIVE = 1
    }

    public enum RaiseBidWhenLowQualityScore
    {
        ACTIVE = 0,
        DEACTIVE = 1
    }
    /// <summary>
    /// OPEN is 0, so an unset value reads as OPEN.
    /// </summary>
    public enum ReachStorageStatus
    {
        /// <summary>未承認、または承認済みで新規データ収集中</summary>
        OPEN = 0,

        /// <summary>非承認、削除、または承認済みで新規データ収集停止中</summary>
        CLOSED = 1
    }

    /// <summary>関連キーワード項目の扱い方</summary>
    public enum RelatedKeywordUse
    {
        /// <summary>未使用</summary>
        NOUSE,
        /// <summary>入札対象キーワードとして採用</summary>
        BIDDABLE,
        /// <summary>除外キーワードとして採用</summary>
        NEGATIVE
    }

    /// <summary>
    /// Codes 0 to 2, not bits.
    /// </summary>
    public enum ReviewStatus
    {
        APPROVED = 0,
        DISAPPROVED = 1,
        DISAPPROVED_WITH_REVIEW = 2,
    }

    /// <summary>
    /// UNKNOWN is 0, so a default or unset operator reads as UNKNOWN. The eight real operators are
    /// 1 to 8.
    /// </summary>
    public enum RuleOperator
    {
        /// <summary>不明</summary>
        UNKNOWN = 0,
        /// <summary>＝</summary>
        EQUALS = 1,
        /// <summary>≠</summary>
        NOT_EQUAL = 2,
        /// <summary>含む</summary>
        CONTAINS = 3,
        /// <summary>含まない</summary>
        NOT_CONTAIN = 4,
        /// <summary>次で始まる</summary>
        STARTS_WITH = 5,
        /// <summary>次で始まらない</summary>
        NOT_START_WITH = 6,
        /// <summary>次で終わる</summary>
        ENDS_WITH = 7,
        /// <summary>次で終わらない</summary>
        NOT_END_WITH = 8
    }

    /// <summary>
    /// Implicit values URL_RULE = 0 and CUSTOM_PARAMETER_RULE = 1. Reordering the members would
    /// change the stored codes.
    /// </summary>
    public enum RuleType
    {
        /// <summary>URLルール</summary>
        URL_RULE,
        /// <summary>カスタムパラメータルール</summary>
        CUSTOM_PARAMETER_RULE,
    }
}
