/*
 * Supplies the display names of three campaign types, plus fixed key strings for campaign types,
 * ad types, app stores and a few other options. The display names are looked up once in the code
 * master under the CampaignService.CampaignType category with keys 0, 1 and 2, then kept in static
 * fields. The key strings are compile-time constants.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    public class CampaignForMobileApp
    {
        public CampaignForMobileApp() { }

        public class Const
        {
            public Const() { }

            public class NAME
            {
                /// <summary>
                /// Returns the cached string when present; otherwise it looks the string up and
                /// stores it. A null lookup result is therefore retried on the next read. The same
                /// pattern serves the two properties below.
                /// </summary>
                public static string CampaignTypeStandard
                {
                    get
                    {
                        return _CampaignTypeStandard
                            ?? (_CampaignTypeStandard = CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "0"));
                    }
                }
                public static string CampaignTypeMobileApp
                {
                    get
                    {
                        return _CampaignTypeMobileApp
                            ?? (_CampaignTypeMobileApp = CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "1"));
                    }
                }
                public static string CampaignTypeDAS
                {
                    get
                    {
                        return _CampaignTypeDAS
                            ?? (_CampaignTypeDAS = CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "2"));
                    }
                }
            }

            /// <summary>
            /// These are compile-time constants, so their values are copied into any assembly that
            /// uses them, and a change needs that assembly rebuilt.
            /// </summary>
            public class VALUE
            {
                public const string CAMPAIGN_TYPE_NONE_KEY_NAME = "None";
                public const string CAMPAIGN_TYPE_STANDARD_KEY_NAME = "Standard";
                public const string CAMPAIGN_TYPE_MOBILE_APP_KEY_NAME = "MobileApp";
                public const string CAMPAIGN_TYPE_DAS_KEY_NAME = "DAS";
                public const string AD_TYPE_NONE_KEY_NAME = "AdTypeNone";
                public const string AD_TYPE_APP_KEY_NAME = "AdTypeApp";
                public const string AD_TYPE_EXTEXT_KEY_NAME = "AdTypeExText";
                public const string AD_TYPE_DAS_KEY_NAME = "AdTypeDAS";
                public const string APP_STORE_NONE_KEY_NAME = "AppStoreNone";
                public const string APP_STORE_IOS_KEY_NAME = "AppStoreIOS";
                public const string APP_STORE_ANDROID_KEY_NAME = "AppStoreAndroid";
                public const string SHAPE_NEW = "ShapeNew";
                public const string AD_GROUP_LEVEL_ALLOW = "AdGroupLevelAllow";
                public const string PAGE_FEED_OTHER = "PageFeedOther";
            }

            /// <summary>
            /// These caches are declared on Const rather than NAME. The nested NAME class can still
            /// read and write these private fields because it is nested inside Const.
            /// </summary>
            private static string _CampaignTypeStandard;
            private static string _CampaignTypeMobileApp;
            private static string _CampaignTypeDAS;
        }
    }
}
