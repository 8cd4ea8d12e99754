namespace CampaignEditor.Resources {
    
    public partial class EntityPropertyNames {
        public static string SponsoredSearch_AdGroupEntitiesStatus_BelongsAdStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_BelongsAdStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_BelongsCriterionStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_BelongsCriterionStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_LowerAdCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_LowerAdCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_LowerAdGroupAdOptionCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_LowerAdGroupAdOptionCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_LowerAdGroupAdTargetCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_LowerAdGroupAdTargetCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_LowerCriterionCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_LowerCriterionCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_AdGroupEntitiesStatus_MaxStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_MaxStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BidCeiling {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BidCeiling", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BidChangesForRaisesOnly {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BidChangesForRaisesOnly", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BiddingStrategyId {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BiddingStrategyId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BiddingStrategyName {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BiddingStrategyName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BiddingStrategyType {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BiddingStrategyType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BidFloor {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BidFloor", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_BidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_ErrorBit", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_ErrorColumnInfo", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_RaiseBidWhenBudgetConstrained {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_RaiseBidWhenBudgetConstrained", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_RaiseBidWhenLowQualityScore {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_RaiseBidWhenLowQualityScore", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_ReflectedDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_Shape", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_SpendTarget {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_SpendTarget", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_Status", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_TargetCpa {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_TargetCpa", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_TargetPositionType {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_TargetPositionType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_BiddingStrategy_TargetRoas {
            get {
                return ResourceManager.GetString("SponsoredSearch_BiddingStrategy_TargetRoas", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Amount {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Amount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_AppId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_AppId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_AppStore {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_AppStore", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_BidCeiling {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_BidCeiling", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_BiddingStrategyId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_BiddingStrategyId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_BiddingStrategyName {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_BiddingStrategyName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_BiddingStrategyType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_BiddingStrategyType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_BidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_CampaignName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_CampaignTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_CampaignTrackId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_CampaignType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_CampaignType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_CustomParameters {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_CustomParameters", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DeleteFlag {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DeleteFlag", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DeliveryMethod {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DeliveryMethod", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DesktopBidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DesktopBidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DisapprovalReasonCodes {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DisapprovalReasonCodes", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DlBiddingStrategyType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DlBiddingStrategyType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DlEndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DlEndDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_DlStartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_DlStartDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_EndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_EndDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ErrorBit", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ErrorColumnInfo", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_LabelName {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_LabelName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_NegativeGeoTargetType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_NegativeGeoTargetType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_NetworkCoverageType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_NetworkCoverageType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_NetworkTargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_NetworkTargetId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_OptInBool {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_OptInBool", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_PageFeedIds {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_PageFeedIds", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_PageFeedName {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_PageFeedName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Period {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Period", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_PlatformTargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_PlatformTargetId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_PositiveGeoTargetType {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_PositiveGeoTargetType", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ReflectedDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ReviewCustomParameters {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ReviewCustomParameters", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ReviewTrackingUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ReviewTrackingUrl", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_ServingStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_ServingStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Settings {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Settings", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Shape", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_StandardBidCeiling {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_StandardBidCeiling", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_StartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_StartDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_Status", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_TabletBidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_TabletBidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_TargetAll {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_TargetAll", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_TargetCpa {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_TargetCpa", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_TargetRoas {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_TargetRoas", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_TrackingUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_TrackingUrl", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_UrlApprovalStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_UrlApprovalStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_Campaign_UserStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_Campaign_UserStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignBidMultiplierBefore_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignBidMultiplierBefore_BidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignBidMultiplierBefore_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignBidMultiplierBefore_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignBidMultiplierBefore_DesktopBidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignBidMultiplierBefore_DesktopBidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignBidMultiplierBefore_TabletBidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignBidMultiplierBefore_TabletBidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_AdGroupId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_AdGroupName {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_AdGroupName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_CampaignName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_CriterionId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_CriterionId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_CriterionUse {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_CriterionUse", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_DeleteFlag {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_DeleteFlag", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_ErrorBit", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_ErrorColumnInfo", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_Matchtype {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_Matchtype", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_ReflectedDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_Shape", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_Status", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignCriterion_Text {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignCriterion_Text", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_BelongsAdGroupStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_BelongsAdGroupStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignAdOptionStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignAdOptionStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignCriterionStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignCriterionStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignTargetStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_BelongsCampaignTargetStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_LowerAdGroupCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_LowerAdGroupCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_LowerCampaignAdOptionCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_LowerCampaignAdOptionCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_LowerCampaignCriterionCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_LowerCampaignCriterionCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_LowerCampaignTargetCount {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_LowerCampaignTargetCount", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignEntitiesStatus_MaxStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignEntitiesStatus_MaxStatus", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_CampaignName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_ErrorBit", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_Keyword {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_Keyword", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_ReflectedDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_Shape", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_SharedListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_SharedListId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_SharedListName {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_SharedListName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_CampaignSharedSet_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_CampaignSharedSet_Status", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_ErrorBit", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_ErrorColumnInfo", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_Id", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_ReflectedDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_Shape", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_Status", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_TotalConversionValue {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_TotalConversionValue", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_TotalNumConversionEvents {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_TotalNumConversionEvents", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_ConversionTracker_TotalNumConvertedClicks {
            get {
                return ResourceManager.GetString("SponsoredSearch_ConversionTracker_TotalNumConvertedClicks", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_AccountId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_BidMultiplier", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_CampaignId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_CampaignName", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_CampaignTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_CampaignTrackId", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_DayOfWeek {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_DayOfWeek", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_DeleteFlag {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_DeleteFlag", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_DlDate", resourceCulture) ;
            }
        }
        public static string SponsoredSearch_DayOfTheWeekTimeZone_EndHour {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_EndHour", resourceCulture) ;
            }
        }
    }
}
