namespace CampaignEditor.Code {
    internal partial class CodeDisplayTextResourceManager {
        
        internal static string SponsoredSearch_AdGroupFeedPlaceholderType_StructuredSnippet_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupFeedPlaceholderType_StructuredSnippet_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_AppAd {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_AppAd", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_AppAd_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_AppAd_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_TextAd2 {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_TextAd2", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_TextAd2_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_TextAd2_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_ExtendedTextAd {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_ExtendedTextAd", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_ExtendedTextAd_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_ExtendedTextAd_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_Das {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_Das", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AdType_Das_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdType_Das_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Approved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Approved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Approved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Approved_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Review {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Review", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Review_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Review_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_ApprovedWithReview {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_ApprovedWithReview", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_ApprovedWithReview_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_ApprovedWithReview_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_PreDisapproved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_PreDisapproved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_PreDisapproved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_PreDisapproved_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_PostDisapproved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_PostDisapproved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_PostDisapproved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_PostDisapproved_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Added {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Added", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Added_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Added_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Disapproved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Disapproved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_Disapproved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_Disapproved_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_None {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_None", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ApprovalStatus_None_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ApprovalStatus_None_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AppStore_Ios {
            get {
                return ResourceManager.GetString("SponsoredSearch_AppStore_Ios", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AppStore_Ios_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AppStore_Ios_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AppStore_Android {
            get {
                return ResourceManager.GetString("SponsoredSearch_AppStore_Android", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AppStore_Android_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AppStore_Android_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AttributeType_Keyword {
            get {
                return ResourceManager.GetString("SponsoredSearch_AttributeType_Keyword", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_AttributeType_Keyword_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_AttributeType_Keyword_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidChangesForRaisesOnly_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidChangesForRaisesOnly_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidChangesForRaisesOnly_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidChangesForRaisesOnly_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidChangesForRaisesOnly_Deactive {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidChangesForRaisesOnly_Deactive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidChangesForRaisesOnly_Deactive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidChangesForRaisesOnly_Deactive_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_Failure {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_Failure", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_Failure_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_Failure_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidMultiplierType_Platform {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidMultiplierType_Platform", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BidMultiplierType_Platform_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BidMultiplierType_Platform_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizAdminFlag_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizAdminFlag_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizAdminFlag_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizAdminFlag_False_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizAdminFlag_Admin {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizAdminFlag_Admin", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizAdminFlag_Admin_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizAdminFlag_Admin_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Inprogress {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Inprogress", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Inprogress_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Inprogress_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Serving {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Serving", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Serving_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Serving_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Terminating {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Terminating", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Terminating_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Terminating_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Suspending {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Suspending", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizIdStatus_Suspending_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizIdStatus_Suspending_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizLanguage_Ja {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizLanguage_Ja", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizLanguage_Ja_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizLanguage_Ja_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizLanguage_En {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizLanguage_En", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BizLanguage_En_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BizLanguage_En_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetDeliveryMethod_Standard {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetDeliveryMethod_Standard", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetDeliveryMethod_Standard_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetDeliveryMethod_Standard_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetDeliveryMethod_Accelerated {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetDeliveryMethod_Accelerated", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetDeliveryMethod_Accelerated_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetDeliveryMethod_Accelerated_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetPeriod_Daily {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetPeriod_Daily", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_BudgetPeriod_Daily_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_BudgetPeriod_Daily_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignCriterionUse_Negative {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterionUse_Negative", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignCriterionUse_Negative_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterionUse_Negative_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Quicklink {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Quicklink", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Quicklink_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Quicklink_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Callextension {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Callextension", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Callextension_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Callextension_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Callout {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Callout", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_Callout_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_Callout_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Serving {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Serving", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Serving_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Serving_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Ended {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Ended", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Ended_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Ended_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Pending {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Pending", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Pending_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Pending_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Stop {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Stop", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignServingStatus_Stop_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignServingStatus_Stop_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_Standard {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_Standard", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_Standard_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_Standard_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_MobileApp {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_MobileApp", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_MobileApp_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_MobileApp_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_Das {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_Das", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CampaignType_Das_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignType_Das_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Docomo {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Docomo", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Docomo_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Docomo_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Kddi {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Kddi", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Kddi_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Kddi_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Softbank {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Softbank", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_Softbank_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_Softbank_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_All {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_All", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_CarrierName_All_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_CarrierName_All_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_Enable {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_Enable", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_Enable_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_Enable_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_Disable {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_Disable", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_Disable_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_Disable_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_CampaignIsNotActive_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_NotCpcCampaign_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_ConversionTrackingNotEnabled_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionOptimizerEligibility_NotEnoughConversions_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Monday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Monday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Monday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Monday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Tuesday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Tuesday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Tuesday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Tuesday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Wednesday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Wednesday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Wednesday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Wednesday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Thursday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Thursday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Thursday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Thursday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Friday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Friday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Friday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Friday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Saturday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Saturday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Saturday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Saturday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Sunday {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Sunday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DayOfWeek_Sunday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfWeek_Sunday_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DeliveryStatus_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_DeliveryStatus_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DeliveryStatus_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DeliveryStatus_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DeliveryStatus_Paused {
            get {
                return ResourceManager.GetString("SponsoredSearch_DeliveryStatus_Paused", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DeliveryStatus_Paused_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DeliveryStatus_Paused_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePlatform_None {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_None", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePlatform_None_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_None_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePlatform_Desktop {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_Desktop", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_DevicePlatform_Desktop_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_DevicePlatform_Desktop_Custom", resourceCulture);
            }
        }
    }
}
