#pragma warning disable 1591

namespace CampaignEditor.Resources {
    public partial class EntityPropertyNames {
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_EndMinute {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_EndMinute", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_EndTime {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_EndTime", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_ErrorColumnInfo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_Excluded {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_Excluded", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_MutateFlg {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_MutateFlg", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_NetworkCoverageType {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_NetworkCoverageType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_PlatformName {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_PlatformName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_ProvinceCode {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_ProvinceCode", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_ResponseTargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_ResponseTargetId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_StartHour {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_StartHour", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_StartMinute {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_StartMinute", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_StartTime {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_StartTime", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_TargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_TargetId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_TargetingStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_TargetingStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_DayOfTheWeekTimeZone_TargetType {
            get {
                return ResourceManager.GetString("SponsoredSearch_DayOfTheWeekTimeZone_TargetType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_AdId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_AdId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_ColName {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_ColName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_Component {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_Component", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_ComponentRowId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_ComponentRowId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_CriterionId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_CriterionId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_ErrorText {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_ErrorText", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_FeedFolderId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_FeedFolderId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_FeedItemId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_FeedItemId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_OperationNo {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_OperationNo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_SharedListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_SharedListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_TargetId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_TargetId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_TargetListId {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_TargetListId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_ErrorInformation_TargetType {
            get {
                return ResourceManager.GetString("SponsoredSearch_ErrorInformation_TargetType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_AdGroupId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_AdGroupId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_CampaignId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_CampaignId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_ComponentType {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_ComponentType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_DevicePlatform {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_DevicePlatform", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_ErrorColumnInfo {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_ErrorColumnInfo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_FeedItemId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_FeedItemId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_PlaceholderType {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_PlaceholderType", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedAssociations_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedAssociations_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_ColumnNo {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_ColumnNo", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_FeedAttributeId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_FeedAttributeId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_FeedAttributeName {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_FeedAttributeName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_FeedFolderId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_FeedFolderId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_FeedFolderName {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_FeedFolderName", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_PlaceholderField {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_PlaceholderField", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_ReflectedDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_ReflectedDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_Shape {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_Shape", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedFolder_Status {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedFolder_Status", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_AccountId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_AccountId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_DlDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_DlDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_DlEndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_DlEndDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_DlStartDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_DlStartDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_EndDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_EndDate", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_ErrorBit {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_ErrorBit", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId1 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId1", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId10 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId10", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId11 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId11", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId12 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId12", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId13 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId13", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId14 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId14", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId15 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId15", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId16 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId16", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId17 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId17", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId18 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId18", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId19 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId19", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId2 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId2", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId20 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId20", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId3 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId3", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId4 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId4", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId5 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId5", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId6 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId6", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId7 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId7", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId8 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId8", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId9 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId9", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9 {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9Default", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedFolderId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedFolderId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedItemId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedItemId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_Id {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_Id", resourceCulture);
            }
        }
        
        public static string SponsoredSearch_FeedItemAdCustomizer_MatchType {
            get {
                return ResourceManager.GetString("SponsoredSearch_FeedItemAdCustomizer_MatchType", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
