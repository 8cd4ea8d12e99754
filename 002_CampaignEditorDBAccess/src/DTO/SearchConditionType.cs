using System;

namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// Each member's value carries its input group in bits 16-19, so a member can be grouped by
    /// masking with 0xF0000. For example, CAMPAIGN_NAME = 131089 = 0x20011, and 0x20011 &amp;
    /// 0xF0000 = 0x20000 = TYPE_TEXT. Keep any new member inside its group's block.
    /// </summary>
    [Flags]
    public enum SearchConditionType
    {
        // グループ列
        TYPE_SPECIAL = 0x00000,
        /// <summary>
        /// The numeric block runs from 0x10000. CAMPAIGN_YOSAN = 65554 = 0x10012.
        /// </summary>
        TYPE_NUMERIC = 0x10000,     // 数値型
        TYPE_TEXT = 0x20000,        // 文字列型
        /// <summary>
        /// TYPE_DATE equals TYPE_NUMERIC | TYPE_TEXT as bits. Compare the masked value for equality
        /// rather than with HasFlag, because HasFlag(TYPE_NUMERIC) is also true for a date member.
        /// </summary>
        TYPE_DATE = 0x30000,        // 日付型
        TYPE_SELECT = 0x40000,      //　選択型
        // 条件のまとまり (START で OR の組を開き、それ以外で閉じる)
        OPERATOR = 0x00001,
        // この間の ID 条件は数値として比べる
        INTEGER_BASE = 131623,
        TRACK_ID_BASE = 131651,
        // キャンペーン 数値型
        CAMPAIGN_YOSAN = 65554,
        /// <summary>
        /// Within a group, the low 16 bits step by 0x20 per entity: campaign 0x0011, ad group
        /// 0x0031, ad 0x0051, and so on.
        /// </summary>
        CAMPAIGN_SM = 65555,
        CAMPAIGN_BIDCEIL = 65556,
        CAMPAIGN_STANDARD_BID_CEILING = 65557,
        CAMPAIGN_TARGET_CPA = 65558,
        CAMPAIGN_TARGET_ROAS = 65559,
        // 広告グループ 数値型
        AD_GROUP_MAXCPC = 65586,
        AD_GROUP_SM = 65587,
        CRITERION_BID = 65650,
        TARGET_BITMULTI = 65793,
        TARGET_REACH = 65794,
        TARGET_REACH_SPAN = 65795,
        TARGET_LIST_ITEMS = 65797,
        BID_MULTIPLIER = 65809,
        BID_TARGET_ROAS = 65810,
        BID_TARGET_CPA = 65811,
        BID_CEILING = 65812,
        BID_FLOOR = 65813,
        SPEND_TARGET = 65815,
        /// <summary>
        /// 65569 = 0x10021 sits in the numeric block even though it is listed after higher values.
        /// Order in the source does not matter, only the value.
        /// </summary>
        BID_MULTIPLIER_TB = 65569,
        BID_MULTIPLIER_PC = 65570,
        // ページフィードセット 
        PAGEFEED_MAXCPC = 66049,
        // キャンペーン 文字列型
        CAMPAIGN_NAME = 131089,
        CAMPAIGN_AUTOBIDNAME = 131090,
        CAMPAIGN_PAGEFEEDS = 131091,
        // 広告グループ 文字列型
        AD_GROUP_NAME = 131121,
        ADGROUP_AUTOBIDNAME = 131122,
        // 広告 文字列型
        AD_NAME = 131153,
        URL = 131154,
        DISPLAY_URL = 131155,
        AD_TITLE = 131156,
        AD_DESCRIPTION1 = 131157,
        AD_APP_ID = 131158,
        AD_REPUDIATION = 131159,
        AD_DESCRIPTION2 = 131160,
        AD_TITLE1 = 131161,
        AD_TITLE2 = 131168,
        AD_DESCRIPTION = 131169,
        AD_PATH1 = 131170,
        AD_PATH2 = 131171,
        // キーワード・NtoT 文字列型
        CRITERION_KEYWORD = 131185,
        CUSTOM_URL = 131186,
        CRITERIA_REPUDIATION = 131187,
        CRITERIA_REVIEW_DESTINATION_URL = 131188,
        // クイックリンク 文字列型
        QUICK_LINK_OPTION = 131217,
        QUICK_LINK_URL = 131218,
        OPTION_TEL = 131219,
        OPTION_WEEKTIME = 131220,
        OPTION_REPUDIATION = 131221,
        // クイックリンク審査 文字列型
        REVIEW_QUICK_LINK_OPTION = 131222,
        REVIEW_QUICK_LINK_URL = 131223,
        OPTION_REVIEW_TEL = 131224,
        // コールアウト 文字列型
        CALLOUT_TEXT_OPTION = 131225,
        // コールアウト審査 文字列型
        REVIEW_CALLOUT_TEXT_OPTION = 131328,
        // ターゲットリスト 文字列型
        TARGET_TOWN = 131329,
        TARGET_START_TIME = 131330,
        TARGET_END_TIME = 131331,
        TARGET_LIST_NAME = 131332,
        TARGET_LIST_DETAILS = 131333,
        TARGET_LIST_DESCRIPTION = 131334,
        TARGET_CONCAT_ALLRULE = 131335,
        // ストラクチャストスニペット 文字列型
        STRUCTURED_SNIPPET_VALUES = 131336,
        // ストラクチャストスニペット審査 文字列型
        REVIEW_STRUCTURED_SNIPPET_VALUES = 131337,
        // 共有リスト 文字列型
        SHARED_LIST_NAME = 131361,
        // アカウント 文字列型
        ACCOUNT_NAME = 131473,
        // 広告・キーワード共有 文字列型
        LANDING_PAGE_URL = 131585,
        LANDING_PAGE_URL_SMARTPHONE = 131586,
        TRACKING_URL = 131587,
        CUSTOM_PARAMETERS = 131588,
        OPTION_LANDING_PAGE_URL = 131589,
        OPTION_LANDING_PAGE_URL_SMARTPHONE = 131590,
        OPTION_TRACKING_URL = 131591,
        REJECTED_REASON_CODE = 131592,
        // 入札戦略 文字列型
        BIDDING_STRATEGY_NAME = 131601,
        // キャンペーン審査 文字列型
        REVIEW_LANDING_PAGE_URL = 131617,
        REVIEW_LANDING_PAGE_URL_SMARTPHONE = 131618,
        REVIEW_TRACKING_URL = 131619,
        REVIEW_CUSTOM_PARAMETERS = 131620,
        OPTION_REVIEW_LANDING_PAGE_URL = 131621,
        OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE = 131622,
        OPTION_REVIEW_TRACKING_URL = 131623,
        CAMPAIGN_ID = 131624,
        CAMPAIGN_TRACK_ID = 131625,
        AD_GROUP_ID = 131632,
        ADGROUP_TRACK_ID = 131633,
        AD_ID = 131634,
        AD_TRACK_ID = 131635,
        CRITERION_ID = 131636,
        CRITERIA_TRACK_ID = 131637,
        OPTION_ID = 131638,
        OPTION_TRACK_ID = 131639,
        TARGET_LIST_ID = 131640,
        TARGET_TRACK_ID = 131641,
        SHARED_LIST_ID = 131648,
        BIDDING_STRATEGY_ID = 131649,
        RETARGETING_TRACK_ID = 131650,
        // ページフィードセット 文字列型
        PAGEFEED_NAME = 131665,
        PAGEFEED_REPRESENTATIVE_URL = 131666,
        PAGEFEED_REPUDIATION = 131667,
        PAGEFEED_ID = 131668,
        PAGEFEED_TRACK_ID = 131669,
        PAGEFEED_CRITERION_ID = 131670,
        PAGEFEED_ARGUMENT1 = 131671,
        PAGEFEED_ARGUMENT2 = 131672,
        PAGEFEED_ARGUMENT3 = 131673,
        PAGEFEED_CRITERION_TRACK_ID = 131680,
        LABEL_NAME = 131681,
        LABEL_COLOR = 131682,
        LABEL_DESCRIPTION = 131683,
        LABEL_NAMES = 131684,
        /// <summary>
        /// 商標ステータス 
        /// </summary>
        TRADEMARK_STATUS = 131685,

        // キャンペーン 日付型
        CAMPAIGN_STDATE = 196609,
        CAMPAIGN_EDDATE = 196610,

        OPTION_STDATE = 196753,
        OPTION_EDDATE = 196754,

        TARGET_STDATE = 196865,
        TARGET_EDDATE = 196866,
        //　ユーザーステータス
        USER_STATUS = 262145,
        APPROVAL_STATUS = 262146,
        ADVANCED_FLAG = 262147,

        TARGET_ALL = 262148,
        // キャンペーン 選択型
        CAMPAIGN_USER_STATUS = 262161,
        CAMPAIGN_SERVSTATUS = 262162,
        CAMPAIGN_BIDTYPE = 262163,
        CAMPAIGN_METHOD = 262164,
        CAMPAIGN_COVTYPE = 262165,
        CAMPAIGN_ADSERVOPTI = 262166,
        CAMPAIGN_POS_GEOTARGET = 262167,
        CAMPAIGN_NEG_GEOTARGET = 262168,
        CAMPAIGN_PLATARGET = 262169,
        CAMPAIGN_TYPE = 262176,

        CAMPAIGN_TARGET_ALL = 262177,

        // 広告グループ 選択型
        AD_GROUP_USER_STATUS = 262193,
        AD_GROUP_BIDTYPE = 262194,
        AD_GROUP_PLATARGET = 262195,
        AD_GROUP_TARGET_ALL = 262196,
        AD_GROUP_ADROTATIONMODE = 262197,
        AD_USER_STATUS = 262225,
        AD_APSTATUS = 262226,
        AD_TYPE = 262227,
        AD_PRI_DEV = 262228,
        AD_OS = 262229,
        CRITERIA_USER_STATUS = 262257,
        KEYWORD_MATCH_TYPE = 262258,
        CRITERIA_APSTATUS = 262259,
        OPTION_PRI_DEV = 262289,
        OPTION_APSTATUS = 262290,
        STRUCTURED_SNIPPET_HEADER = 262291,
        REVIEW_STRUCTURED_SNIPPET_HEADER = 262292,

        TARGET_USERSTATUS = 262401,
        TARGET_WEEKDAY = 262402,
        // ターゲットリスト
        TARGET_LIST_TYPE = 262403,
        TARGET_REACH_STATUS = 262404,
        TARGET_STORAGE_ACTIVATED = 262406,
        TARGET_ISDATE_SPECIFIC = 262407,

        BIDDING_STRATEGY_TYPE = 262433,
        BID_TARGET_POSITION = 262434,
        BID_CHANGES_FOR_RAISES = 262435,
        BID_RAISE_BUDGET_CONST = 262436,
        BID_RAISE_ROW_QUALITY = 262437,

        ACCOUNT_ISVALID = 262545,        
        ACCOUNT_STATUS = 262546,

        // ターゲットリスト
        TARGET_LIST_OWNER = 262547,
        TARGET_CLOSING_REASON = 262548,

        // ページフィードセット 選択型
        PAGEFEED_APSTATUS = 262657,
        PAGEFEED_EXCLUDED_TYPE = 262658,
        PAGEFEED_USER_STATUS = 262659,
        // ターゲットセット
        PAGEFEED_OPERAND1 = 262660,
        PAGEFEED_OPERAND2 = 262661,
        PAGEFEED_OPERAND3 = 262662,
        // エラー流用
        PRE_UPLOAD = 589825,
        DUPLICATION_KEYWORD = 589826,
        ERROR_STATUS = 589827,
        DISAPPROVED = 589828,
        RESTRICTED = 589829,
    }
}
