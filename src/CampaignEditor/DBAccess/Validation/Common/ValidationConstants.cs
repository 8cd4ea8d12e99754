/*
 * Holds the limits that DB validation checks against, all as compile-time constants. These cover
 * camelCase property names recorded with errors, maximum text lengths, numeric bounds for budgets,
 * bids, bid multipliers, CPA, ROAS and storage span, and two time strings plus one marker string.
 * Length limits are int, while most bid and amount bounds are long. The budget bounds
 * G_BUDGET_AMOUNT_MIN (100) and G_BUDGET_AMOUNT_MAX (300000000) are int, but G_BIDGET_AMOUNT_UNIT
 * is long, so arithmetic mixing them is done in long. Multiplier constants come in threes, for
 * example -100 for platforms alongside an allowed range of -90 to 900. As public const values,
 * they are copied into callers at compile time.
 */
namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// DBバリデーションで使用する定数を定義する。
    /// </summary>
    public static class ValidationConstants
    {
        // エラー情報に記録するキャンペーンの項目名 (グリッドの列名)
        public const string PROPERTY_NAME_CAMPAIGN_NAME = "campaignName";
        /// <summary>
        /// Each value is the camelCase name of a campaign property. Several constant names shorten
        /// that name, such as NCOV for 'networkCoverageType' and BIDMUL for 'bidMultiplier'.
        /// </summary>
        public const string PROPERTY_NAME_CAMPAIGN_AMOUNT = "amount";
        public const string PROPERTY_NAME_CAMPAIGN_STARTDATE = "startDate";
        public const string PROPERTY_NAME_CAMPAIGN_ENDDATE = "endDate";
        public const string PROPERTY_NAME_CAMPAIGN_TYPE = "campaignType";
        public const string PROPERTY_NAME_CAMPAIGN_NCOV = "networkCoverageType";
        public const string PROPERTY_NAME_BIDDING_STRATEGY_TYPE = "biddingStrategyType";
        public const string PROPERTY_NAME_BIDDING_STRATEGY_NAME = "biddingStrategyName";
        /// <summary>
        /// 'bidMultiplier', 'tabletBidMultiplier' and 'desktopBidMultiplier' are three distinct
        /// keys, and only the plain one has no device prefix.
        /// </summary>
        public const string PROPERTY_NAME_BIDMUL = "bidMultiplier";
        public const string PROPERTY_NAME_TABLET_BIDMULTI = "tabletBidMultiplier";
        public const string PROPERTY_NAME_DESKTOP_BIDMULTI = "desktopBidMultiplier";
        /// <summary>
        /// The names 'standardBidCeiling', 'targetCpa' and 'targetRoas' match the range constants
        /// below: 1 to 50000, 1 to 99999999 and 1 to 100000.
        /// </summary>
        public const string PROPERTY_NAME_STANDARDBIDCEILING = "standardBidCeiling";
        public const string PROPERTY_NAME_TARGETCPA = "targetCpa";
        public const string PROPERTY_NAME_TARGETROAS = "targetRoas";
        public const string PROPERTY_NAME_APPSTORE = "appStore";
        /// <summary>
        /// The matching length limit below is G_BLK_APPID_MAX_LEN, which is 1024.
        /// </summary>
        public const string PROPERTY_NAME_APPID = "appId";
        /// <summary>
        /// The length constant for tracking URLs below is named G_BLK_TRUCKING_URL_MAX_LEN and
        /// holds 1024.
        /// </summary>
        public const string PROPERTY_NAME_TRACKINGURL = "trackingUrl";
        /// <summary>
        /// Custom parameters have two limits below: 16 characters for a name and 200 for a value.
        /// </summary>
        public const string PROPERTY_NAME_CUSTOMPARAMETERS = "customParameters";
        /// <summary>
        /// 'pageFeedIds' is the only plural Ids key here. The page feed bounds are in the AutoFeed
        /// region: name 50, URL 1024, and bid 1 to 50000.
        /// </summary>
        public const string PROPERTY_NAME_PAGEFEED = "pageFeedIds";
        /// <summary>
        /// The label limits are in the label region: name 80, description 200, and at most 50
        /// associations.
        /// </summary>
        public const string PROPERTY_NAME_LABELNAMES = "labelNames";

        /// <summary>
        /// BLK内キャンペーン名の最大文字数。
        /// </summary>
        public const int G_BLK_CAM_MAX_LEN = 128;

        /// <summary>
        /// BLK内広告グループ名の最大文字数。
        /// </summary>
        public const int G_BLK_ADG_MAX_LEN = 255;

        /// <summary>
        /// BLK内広告名の最大文字数。
        /// </summary>
        public const int G_BLK_AD_MAX_LEN = 255;

        /// <summary>
        /// BLK内ターゲットリスト名の最大文字数。
        /// </summary>
        public const int G_BLK_TARGETLIST_MAX_LEN = 100;

        /// <summary>
        /// BLK内共有リスト名の最大文字数。
        /// </summary>
        public const int G_BLK_SHAREDLIST_MAX_LEN = 50;

        /// <summary>
        /// BLK内ターゲットリスト説明文の最大文字数。
        /// </summary>
        public const int G_BLK_TARGETLIST_DESCRIPTION_MAX_LEN = 500;

        /// <summary>
        /// BLK内予算額の単位が「円」の倍数。
        /// </summary>
        public const long G_BIDGET_AMOUNT_UNIT = 100;

        /// <summary>
        /// BLK内予算額許容範囲最小値（円）。
        /// </summary>
        public const int G_BUDGET_AMOUNT_MIN = 100;

        /// <summary>
        /// BLK内予算額許容範囲最大値（円）。
        /// </summary>
        public const int G_BUDGET_AMOUNT_MAX = 300000000;

        /// <summary>
        /// BLK内広告グループキーワード入札額最小値。
        /// </summary>
        public const long G_BLK_ADG_KEYCPC_MIN = 1;

        /// <summary>
        /// BLK内広告グループキーワード入札額最大値。
        /// </summary>
        public const long G_BLK_ADG_KEYCPC_MAX = 50000;

        /// <summary>
        /// BLK内キーワード入札額最小値。
        /// </summary>
        public const long G_BLK_KW_MAXCPC_MIN = 1;

        /// <summary>
        /// BLK内キーワード入札額最大値。
        /// </summary>
        public const long G_BLK_KW_MAXCPC_MAX = 50000;

        /// <summary>
        /// BLK内キーワードの文字列の最大文字数。
        /// </summary>
        public const int G_BLK_KW_MAX_LEN = 80;

        /// <summary>
        /// BLK内キーワードの文字列の最大単語数。
        /// </summary>
        public const int G_BLK_KW_MAX_WORD_LEN = 10;

        /// <summary>
        /// BLK内キーワード対象外URLの最大文字数。
        /// </summary>
        public const int G_BLK_KW_CUS_URL_T_MAX_LEN = 1024;

        /// <summary>
        /// BLK内スマートフォン向けタイトル最大文字数。
        /// </summary>
        public const int G_BLK_AD_TITLE_T_MAX_LEN = 30;

        /// <summary>
        /// BLK内スマートフォン向け説明文1/2行目最大文字数。
        /// </summary>
        public const int G_BLK_AD_DESC_T_MAX_LEN2 = 38;

        /// <summary>
        /// BLK内広告掲載上URL最小文字数。
        /// </summary>
        public const int G_BLK_AD_DISP_URL_MIN_LEN = 4;

        /// <summary>
        /// BLK内スマートフォン向けURL最大文字数。
        /// </summary>
        public const int G_BLK_AD_LINK_URL_T_MAX_LEN = 1024;

        /// <summary>
        /// BLK内AppID最大文字数。
        /// </summary>
        public const int G_BLK_APPID_MAX_LEN = 1024;

        /// <summary>
        /// BLKプラットフォーム毎の入札単価調整下限値。
        /// </summary>
        public const int G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER = -100;

        /// <summary>
        /// BLKプラットフォーム毎の入札単価調整許容可能最小値。
        /// </summary>
        public const int G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER_MIN = -90;

        /// <summary>
        /// BLKプラットフォーム毎の入札単価調整許容可能最大値。
        /// </summary>
        public const int G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER_MAX = 900;

        /// <summary>
        /// 地域毎の入札単価調整最大値
        /// </summary>
        public const int G_CAM_TARGET_MULTIPLIER_MAX = 900;

        /// <summary>
        /// BLK広告グループ毎の入札単価調整値。
        /// </summary>
        public const int G_CAM_ADGROUP_BIDMUTIPLIER = -100;

        /// <summary>
        /// BLK広告グループ毎の入札単価調整許容可能最小値。
        /// </summary>
        public const int G_CAM_ADGROUP_BIDMUTIPLIER_MIN = -90;

        /// <summary>
        /// BLK広告グループ毎の入札単価調整許容可能最大値。
        /// </summary>
        public const int G_CAM_ADGROUP_BIDMUTIPLIER_MAX = 900;

        /// <summary>
        /// BLK内PC向け広告タイトルの最大文字数。
        /// </summary>
        public const int G_BLK_AD_TITLE_A_MAX_LEN = 25;

        /// <summary>
        /// BLK内PC向け広告説明文：説明文1/2行目の最大文字数。
        /// </summary>
        public const int G_BLK_AD_DESC_A_MAX_LEN2 = 35;

        /// <summary>
        /// BLK内検出URL 最終ページURLの最大文字数。
        /// </summary>
        public const int G_BLK_AD_LINK_URL_A_MAX_LEN = 1024;

        /// <summary>
        /// BLK内広告掲載上URLの最大禁則文字数（広告オブジェクトの場合）。
        /// </summary>
        public const int G_BLK_AD_DISP_URL_MAX_LEN = 29;

        /// <summary>
        /// BLK内広告掲載上URLの最大禁則文字数（東豪州・タイ）。
        /// </summary>
        public const int G_BLK_AD_DISP_URL_AU_MAX_LEN = 255;

        #region クイックリンク・コールエクステンション・コールアウト・コールアウト審査

        /// <summary>
        /// BLK内contentの最大文字数、explanationの最大文字数、calloutTextの最大文字数。
        /// </summary>
        public const int G_BLK_FEEDITEM_TEXT_MAX_LEN = 25;

        /// <summary>
        /// BLK内urlの最大文字数。
        /// </summary>
        public const int G_BLK_FEEDITEM_URL_MAX_LEN = 1024;

        #endregion

        /// <summary>
        /// BLKキャンペーン単位で目標CPAビッダーの場合、入札単価下限値
        /// </summary>
        public const long G_BLK_CAM_STANDARDBIDCEILING_MIN = 1;
        /// <summary>
        /// BLKキャンペーン単位で目標CPAビッダーの場合、入札単価上限値
        /// </summary>
        public const long G_BLK_CAM_STANDARDBIDCEILING_MAX = 50000;

        /// <summary>
        /// BLKキャンペーン単位で目標CPAビッダーの場合、目標CPA下限値
        /// </summary>
        public const long G_BLK_CAM_TARGETCPA_MIN = 1;
        /// <summary>
        /// BLKキャンペーン単位で目標CPAビッダーの場合、目標CPA上限値
        /// </summary>
        public const long G_BLK_CAM_TARGETCPA_MAX = 99999999;

        /// <summary>
        /// BLKキャンペーン単位で目標ROASビッダーの場合、目標ROAS下限値
        /// </summary>

        public const long G_BLK_CAM_TARGETROAS_MIN = 1;
        /// <summary>
        /// BLKキャンペーン単位で目標ROASビッダーの場合、目標ROAS上限値
        /// </summary>
        public const long G_BLK_CAM_TARGETROAS_MAX = 100000;

        /// <summary>
        /// BLK内最終ページURLの最大文字数。
        /// </summary>
        public const int G_BLK_LAST_LANDING_URL_MAX_LEN = 1024;

        /// <summary>
        /// BLK内トラッキングURLの最大文字数
        /// </summary>
        public const int G_BLK_TRUCKING_URL_MAX_LEN = 1024;

        /// <summary>
        /// BLK内カスタムパラメータ名の最大文字数
        /// </summary>
        public const int G_BLK_CUSTOM_PARA_NAME_MAX_LEN = 16;

        /// <summary>
        /// BLK内カスタムパラメータ値の最大文字数
        /// </summary>
        public const int G_BLK_CUSTOM_PARA_VALUE_MAX_LEN = 200;

        /// <summary>
        /// BLK内PC向け広告説明文：説明文拡張の最大文字数。
        /// </summary>
        public const int G_BLK_AD_DESC_EXT_MAX_LEN2 = 80;

        /// <summary>
        /// BLK内PC向け広告説明文：広告表示URLのラストパス(共通)の最大文字数。
        /// </summary>
        public const int G_BLK_AD_DISP_URL_PATH_MAX_LEN = 15;

        /// <summary>
        /// BLK内継続ターゲットでの期間(時間）最小値（時間）。
        /// </summary>
        public const int G_BLK_STORAGE_SPAN_MIN = 1;

        /// <summary>
        /// BLK内継続ターゲットでの期間(時間）最大値（時間）。
        /// </summary>
        public const int G_BLK_STORAGE_SPAN_MAX = 180;

        #region AutoFeed

        /// <summary>
        /// The page feed name limit of 50 equals G_BLK_SHAREDLIST_MAX_LEN but is a separate
        /// constant, so either can change alone.
        /// </summary>
        public const int G_BLK_PAGEFEED_NAME_MAX_LEN = 50;
        /// <summary>
        /// The representative URL limit is 51, far below the 1024 held by G_BLK_PAGEFEED_MAX_LEN
        /// below.
        /// </summary>
        public const int G_BLK_REPRESENTATIVE_URL_MAX_LEN = 51;
        /// <summary>
        /// BLK内ターゲットセット入札額最小値。
        /// </summary>
        public const long G_BLK_PAGEFEED_MAXCPC_MIN = 1;

        /// <summary>
        /// BLK内ターゲットセット入札額最大値。
        /// </summary>
        public const long G_BLK_PAGEFEED_MAXCPC_MAX = 50000;

        /// <summary>
        /// Holds 1024, the same as the other URL length limits in this class, but kept as its own
        /// constant.
        /// </summary>
        public const int G_BLK_PAGEFEED_MAX_LEN = 1024;

        #endregion

        #region ラベル

        /// <summary>
        /// BLK内ラベル名最大文字数。
        /// </summary>
        public const int G_BLK_LABEL_NAME_MAX_LEN = 80;

        /// <summary>
        /// BLK内ラベル名説明最大文字数。
        /// </summary>
        public const int G_BLK_LABEL_DESCRIPTION_MAX_LEN = 200;

        /// <summary>
        /// BLKラベル紐付最大件数。
        /// </summary>
        public const int G_BLK_LABEL_ASSOCIATIONS_MAX_COUNT = 50;

        /// <summary>
        /// BLKラベル説明文空白クリア設定。
        /// </summary>
        public const string G_BLK_LABEL_DESCRIPTION_EMPTY_CLEAR = "__EmptyClear__";

        #endregion

        #region 予約の取り次ぎ

        /// <summary>
        /// This value and G_BLK_DOWT_MIN_TIME are text in H:MM form, with no leading zero on the
        /// hour as '0:00' shows. Comparing them as plain strings therefore does not order times:
        /// '9:00' sorts after '24:00' because '9' is greater than '2'.
        /// </summary>
        public const string G_BLK_DOWT_MAX_TIME = "24:00"; // 24:05→24:00に仕様変更
        /// <summary>
        /// 閉店時間が入力されている場合の開始時間として指定できる最小値です。
        /// </summary>
        public const string G_BLK_DOWT_MIN_TIME = "0:00";
        #endregion
    }
}
