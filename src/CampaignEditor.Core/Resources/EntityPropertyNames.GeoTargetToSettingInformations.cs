namespace CampaignEditor.Resources {
    public partial class EntityPropertyNames {
        
        public static string SponsoredSearch_FeedItemStructuredSnippet_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemStructuredSnippet_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemStructuredSnippet_StartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemStructuredSnippet_StartDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemStructuredSnippet_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemStructuredSnippet_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_BidMultiplier", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_CampaignName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_CampaignTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_CampaignTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_DayOfWeek {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_DayOfWeek", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_DeleteFlag {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_DeleteFlag", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_EndHour {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_EndHour", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_EndMinute {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_EndMinute", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_ErrorColumnInfo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_Excluded {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_Excluded", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_MutateFlg {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_MutateFlg", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_NetworkCoverageType {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_NetworkCoverageType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_PlatformName {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_PlatformName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_ProvinceCode {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_ProvinceCode", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_ResponseTargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_ResponseTargetId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_StartHour {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_StartHour", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_StartMinute {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_StartMinute", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_TargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_TargetId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_TargetingStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_TargetingStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_GeoTarget_TargetType {
            get {
                return ResourceManager.GetString("SponsoredSearch_GeoTarget_TargetType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_AdId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_AdId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_ComponentEntityId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_ComponentEntityId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_ComponentType {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_ComponentType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_CriterionId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_CriterionId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_LabelId {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_LabelId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_LabelNames {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_LabelNames", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_LabelAssociations_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_LabelAssociations_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_AdGroupName {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_AdGroupName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Argument1 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Argument1", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Argument2 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Argument2", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Argument3 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Argument3", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_CampaignName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_ComponentType {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_ComponentType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_CriterionId {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_CriterionId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_CriterionTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_CriterionTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_ErrorColumnInfo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Excluded {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Excluded", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_MaxCpc {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_MaxCpc", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Operand1 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Operand1", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Operand2 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Operand2", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Operand3 {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Operand3", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_PageFeedTarget_UserStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_PageFeedTarget_UserStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_AdGroupTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_AdGroupTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_AgreeDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_AgreeDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_CampaignTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_CampaignTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ClosingReason {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ClosingReason", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_DlEndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_DlEndDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_DlStartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_DlStartDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_EndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_EndDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_IsAllVisitor {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_IsAllVisitor", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_IsDateSpecific {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_IsDateSpecific", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Owner {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Owner", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Reach {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Reach", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ReachStorageSpan {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ReachStorageSpan", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ReachStorageStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ReachStorageStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ReviewRequestDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ReviewRequestDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_ReviewStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_ReviewStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_RulesCombinations {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_RulesCombinations", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Snippet {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Snippet", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_StartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_StartDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_TargetListDescription {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_TargetListDescription", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_TargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_TargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_TargetListName {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_TargetListName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_TargetListTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_TargetListTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingList_TargetListType {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_TargetListType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_AdGroupName {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_AdGroupName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_BidMultiplier {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_BidMultiplier", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_CampaignName {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_CampaignName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ClosingReason {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ClosingReason", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ComponentType {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ComponentType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_EndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_EndDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Excluded {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Excluded", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_IsDateSpecific {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_IsDateSpecific", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Owner {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Owner", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Reach {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Reach", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ReachStorageSpan {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ReachStorageSpan", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ReachStorageStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ReachStorageStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_RetargetingTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_RetargetingTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_RulesCombinations {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_RulesCombinations", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_StartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_StartDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_TargetAll {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_TargetAll", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_TargetListDescription {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_TargetListDescription", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_TargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_TargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_TargetListName {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_TargetListName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListAssociations_TargetListType {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListAssociations_TargetListType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_CombinedTargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_CombinedTargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_LogicalCondition {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_LogicalCondition", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_LogicalGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_LogicalGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_ParentRowId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_ParentRowId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListLogicalGroup_TargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListLogicalGroup_TargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_ParentRowId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_ParentRowId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_RuleGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_RuleGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_RuleOperator {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_RuleOperator", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_RuleType {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_RuleType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_RuleValue {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_RuleValue", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_TargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_TargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_TextKey {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_TextKey", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_RetargetingListRuleGroup_UrlKey {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingListRuleGroup_UrlKey", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SettingInformations_KeyString {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingInformations_KeyString", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SettingInformations_KeyValue {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingInformations_KeyValue", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SharedCallout {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCallout", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SharedCallout_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCallout_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SharedCallout_Advanced {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCallout_Advanced", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SharedCallout_ApprovalStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCallout_ApprovalStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_SharedCallout_CustomParameters {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCallout_CustomParameters", resourceCulture);
            }
        }
    }
}
