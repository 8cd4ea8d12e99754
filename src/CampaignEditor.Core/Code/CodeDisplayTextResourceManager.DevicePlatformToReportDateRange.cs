namespace CampaignEditor.Code {
    internal partial class CodeDisplayTextResourceManager {
        
        internal static string SponsoredSearch_DevicePlatform_SmartPhone {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_SmartPhone", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePlatform_SmartPhone_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_SmartPhone_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePreference_SmartPhone {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePreference_SmartPhone", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePreference_SmartPhone_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePreference_SmartPhone_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DictionaryLang_Ja {
            get {
                return ResourceManager.GetString("SponsoredSearch_DictionaryLang_Ja", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DictionaryLang_Ja_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DictionaryLang_Ja_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DictionaryLang_En {
            get {
                return ResourceManager.GetString("SponsoredSearch_DictionaryLang_En", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DictionaryLang_En_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DictionaryLang_En_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ExcludedType_Included {
            get {
                return ResourceManager.GetString("SponsoredSearch_ExcludedType_Included", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ExcludedType_Included_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ExcludedType_Included_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ExcludedType_Excluded {
            get {
                return ResourceManager.GetString("SponsoredSearch_ExcludedType_Excluded", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ExcludedType_Excluded_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ExcludedType_Excluded_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_LinkText {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_LinkText", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_LinkText_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_LinkText_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_LinkUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_LinkUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_LinkUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_LinkUrl_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_TrackingUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_TrackingUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_TrackingUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_TrackingUrl_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_CalloutText {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_CalloutText", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_CalloutText_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_CalloutText_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Quicklink {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Quicklink", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Quicklink_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Quicklink_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Callextension {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Callextension", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Callextension_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Callextension_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_AdCustomizer {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_AdCustomizer", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_AdCustomizer_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_AdCustomizer_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Callout {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Callout", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_FeedItemPlaceholderType_Callout_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemPlaceholderType_Callout_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_Obsolete {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_Obsolete", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_Obsolete_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_Obsolete_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_PhasingOut {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_PhasingOut", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeographicLocationStatus_PhasingOut_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeographicLocationStatus_PhasingOut_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_DontCare {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_DontCare", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_DontCare_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_DontCare_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_LocationOfPresence {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_LocationOfPresence", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_LocationOfPresence_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_LocationOfPresence_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_AreaOfIntent {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_AreaOfIntent", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_GeoTargetType_AreaOfIntent_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTargetType_AreaOfIntent_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsAllVisitorRule_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsAllVisitorRule_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsAllVisitorRule_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsAllVisitorRule_False_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsAllVisitorRule_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsAllVisitorRule_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsAllVisitorRule_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsAllVisitorRule_True_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsDateSpecificRule_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsDateSpecificRule_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsDateSpecificRule_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsDateSpecificRule_False_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsDateSpecificRule_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsDateSpecificRule_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsDateSpecificRule_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsDateSpecificRule_True_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsNegativeBool_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsNegativeBool_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsNegativeBool_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsNegativeBool_True_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsNegativeBool_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsNegativeBool_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_IsNegativeBool_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_IsNegativeBool_False_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Exact {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Exact", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Exact_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Exact_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Phrase {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Phrase", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Phrase_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Phrase_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Broad {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Broad", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_KeywordMatchType_Broad_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_KeywordMatchType_Broad_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LimitChargeType_Sum {
            get {
                return ResourceManager.GetString("SponsoredSearch_LimitChargeType_Sum", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LimitChargeType_Sum_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_LimitChargeType_Sum_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LimitChargeType_Monthly {
            get {
                return ResourceManager.GetString("SponsoredSearch_LimitChargeType_Monthly", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LimitChargeType_Monthly_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_LimitChargeType_Monthly_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_And {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_And", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_And_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_And_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_Or {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_Or", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_Or_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_Or_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_Not {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_Not", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_LogicalCondition_Not_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_LogicalCondition_Not_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Html {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Html", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Html_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Html_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Chtml {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Chtml", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Chtml_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Chtml_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Xhtml {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Xhtml", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Xhtml_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Xhtml_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Wml {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Wml", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_Wml_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_Wml_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_All {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_All", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MarkupLanguageType_All_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MarkupLanguageType_All_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Zero {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Zero", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Zero_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Zero_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Fifteen {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Fifteen", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Fifteen_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Fifteen_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Thirty {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Thirty", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_Thirty_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_Thirty_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_FortyFive {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_FortyFive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_MinuteOfHour_FortyFive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_MinuteOfHour_FortyFive_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_NetworkCoverageType_YahooSearch {
            get {
                return ResourceManager.GetString("SponsoredSearch_NetworkCoverageType_YahooSearch", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_NetworkCoverageType_YahooSearch_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_NetworkCoverageType_YahooSearch_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_NetworkCoverageType_All {
            get {
                return ResourceManager.GetString("SponsoredSearch_NetworkCoverageType_All", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_NetworkCoverageType_All_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_NetworkCoverageType_All_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_SmartPhone {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_SmartPhone", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_SmartPhone_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_SmartPhone_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_Tablet {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_Tablet", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_Tablet_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_Tablet_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_Desktop {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_Desktop", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_PlatformType_Desktop_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_PlatformType_Desktop_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenBudgetConstrained_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenBudgetConstrained_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenBudgetConstrained_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenBudgetConstrained_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenLowQualityScore_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenLowQualityScore_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenLowQualityScore_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenLowQualityScore_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReachStorageStatus_Open {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReachStorageStatus_Open", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReachStorageStatus_Open_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReachStorageStatus_Open_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReachStorageStatus_Closed {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReachStorageStatus_Closed", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReachStorageStatus_Closed_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReachStorageStatus_Closed_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportCompressType_None {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportCompressType_None", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportCompressType_None_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportCompressType_None_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportCompressType_Zip {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportCompressType_Zip", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportCompressType_Zip_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportCompressType_Zip_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Today {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Today", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Today_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Today_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Yesterday {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Yesterday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Yesterday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Yesterday_Custom", resourceCulture);
            }
        }
    }
}
