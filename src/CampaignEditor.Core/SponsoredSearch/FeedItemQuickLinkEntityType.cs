using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// 本クラスは、データベース上のテーブル [dbo].[FeedAssociations]に関する、
    /// 列挙型EntityTypesの定義情報を記述するクラスです。
    /// </summary>
    public class FeedItemQuickLinkEntityType : EntityType
    {
        internal FeedItemQuickLinkEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            EntityPropertyInfo[] properties = 
                {
                    Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemQuickLink_Id, DataType.NotSet, typeof(long), true, 0, "Id", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_Id, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.id, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    FeedItemId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemQuickLink_FeedItemId, DataType.NotSet, typeof(long), false, 0, "FeedItemId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedItemId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.feedItemId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemQuickLink_AccountId, DataType.NotSet, typeof(long), false, 0, "AccountId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_AccountId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.accountId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemQuickLink_CampaignId, DataType.NotSet, typeof(long), false, 0, "CampaignId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_CampaignId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.campaignId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    AdGroupId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemQuickLink_AdGroupId, DataType.NotSet, typeof(long), false, 0, "AdGroupId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_AdGroupId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.adGroupId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    CampaignName = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_CampaignName, DataType.NotSet, typeof(string), false, 0, "CampaignName", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                
                    AdGroupName = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_AdGroupName, DataType.NotSet, typeof(string), false, 0, "AdGroupName", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_AdGroupName, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                
                    ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(this, EntityPropertyCode.FeedItemQuickLink_ApprovalStatus, DataType.NotSet, typeof(ApprovalStatus?), false, 0, "ApprovalStatus", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ApprovalStatus, false, false, false, false, (ApprovalStatus?)null, true, true, TableInfos.Instance.FeedItemEntities.approvalStatus, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    DisapprovalReasonCodes = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_DisapprovalReasonCodes, DataType.NotSet, typeof(string), false, 0, "DisapprovalReasonCodes", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_DisapprovalReasonCodes, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    PlaceholderType = new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedItemQuickLink_PlaceholderType, DataType.NotSet, typeof(int?), false, 0, "PlaceholderType", () => string.Empty, false, false, false, false, (int?)null, true, true, TableInfos.Instance.FeedAssociations.placeholderType, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    FeedAttributeTextValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributeTextValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributeTextValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributeTextValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeTextValue, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    FeedAttributeUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributeUrlValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributeUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributeUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    FeedAttributePhoneValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributePhoneValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributePhoneValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributePhoneValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(this, EntityPropertyCode.FeedItemQuickLink_DevicePreference, DataType.NotSet, typeof(InputDevicePreference?), false, 0, "DevicePreference", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_DevicePreference, false, false, false, false, (InputDevicePreference?)null, true, true, TableInfos.Instance.FeedItemEntities.devicePreference, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    DevicePlatform = new EntityPropertyInfo<DevicePlatform?>(this, EntityPropertyCode.FeedItemQuickLink_DevicePlatform, DataType.NotSet, typeof(DevicePlatform?), false, 0, "DevicePlatform", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_DevicePlatform, false, false, false, false, (DevicePlatform?)null, true, true, TableInfos.Instance.FeedAssociations.devicePlatform, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_DlDate, DataType.Date, typeof(string), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedAssociations.dlDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.FeedItemQuickLink_Shape, DataType.NotSet, typeof(EntityShape?), false, 0, "Shape", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_Shape, false, false, false, false, (EntityShape?)null, true, true, TableInfos.Instance.FeedAssociations.shape, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.FeedItemQuickLink_Status, DataType.NotSet, typeof(EntityStatus?), false, 0, "Status", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_Status, false, false, false, false, (EntityStatus?)null, true, true, TableInfos.Instance.FeedAssociations.status, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReflectedDate, DataType.Date, typeof(string), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedAssociations.reflectedDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedItemQuickLink_ErrorColumnInfo, DataType.NotSet, typeof(int?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, false, false, (int?)null, true, true, TableInfos.Instance.FeedAssociations.errorColumnInfo, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    StartDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemQuickLink_StartDate, DataType.NotSet, typeof(DateTime?), false, 0, "StartDate", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_StartDate, false, false, false, false, (DateTime?)null, true, true, TableInfos.Instance.FeedItemEntities.startDate, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    EndDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemQuickLink_EndDate, DataType.NotSet, typeof(DateTime?), false, 0, "EndDate", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_EndDate, false, false, false, false, (DateTime?)null, true, true, TableInfos.Instance.FeedItemEntities.endDate, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    Scheduling = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_Scheduling, DataType.NotSet, typeof(string), false, 0, "Scheduling", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_Scheduling, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.scheduling, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    DlStartDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_DlStartDate, DataType.NotSet, typeof(string), false, 0, "DlStartDate", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlStartDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    DlEndDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_DlEndDate, DataType.NotSet, typeof(string), false, 0, "DlEndDate", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlEndDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.FeedItemQuickLink_ErrorBit, DataType.NotSet, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, (ErrorBit?)null, true, true, TableInfos.Instance.FeedAssociations.errorBit, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    CampaignTrackId = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_CampaignTrackId, DataType.NotSet, typeof(string), false, 0, "CampaignTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_CampaignTrackId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    AdGroupTrackId = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_AdGroupTrackId, DataType.NotSet, typeof(string), false, 0, "AdGroupTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_AdGroupTrackId, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupTrackId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    FeedItemTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.FeedItemQuickLink_FeedItemTrackId, DataType.NotSet, typeof(long?), false, 0, "FeedItemTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedItemTrackId, false, false, false, false, (long?)null, true, true, TableInfos.Instance.FeedItemEntities.feedItemTrackId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    FeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributeAdvancedUrlValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributeAdvancedUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributeAdvancedUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    FeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributeAdvancedMobileUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    FeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_FeedAttributeTrackingUrlValue, DataType.NotSet, typeof(string), false, 0, "FeedAttributeTrackingUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_FeedAttributeTrackingUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    CustomParameters = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_CustomParameters, DataType.NotSet, typeof(string), false, 0, "CustomParameters", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_CustomParameters, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.customParameters, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                
                    Advanced = new EntityPropertyInfo<AdvancedFlag?>(this, EntityPropertyCode.FeedItemQuickLink_Advanced, DataType.NotSet, typeof(AdvancedFlag?), false, 0, "Advanced", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_Advanced, false, false, false, false, (AdvancedFlag?)null, true, true, TableInfos.Instance.FeedItemEntities.advanced, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributeTextValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributeTextValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributeTextValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributeTextValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributeUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributeUrlValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributeUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributeUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributeAdvancedUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributeAdvancedMobileUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributeTrackingUrlValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewCustomParameters = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewCustomParameters, DataType.NotSet, typeof(string), false, 0, "ReviewCustomParameters", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewCustomParameters, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewCustomParameters, Functions.None, "", null, (NormalizationRules)0, false, false, false, false),
                
                    ReviewFeedAttributePhoneValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemQuickLink_ReviewFeedAttributePhoneValue, DataType.NotSet, typeof(string), false, 0, "ReviewFeedAttributePhoneValue", () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink_ReviewFeedAttributePhoneValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue, Functions.None, "", null, (NormalizationRules)0, false, false, false, false)
                };
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
            Pk = Properties.Single(p => p.IsPrimaryKey);
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        public new FeedAssociationsTableInfo Table { get { return (FeedAssociationsTableInfo)base.Table; } }

        #region [この下の領域は generated... DO NOT EDIT!!~]
        public EntityPropertyInfo<Int64> Id { get; private set; }

        public EntityPropertyInfo<Int64> FeedItemId { get; private set; }

        public EntityPropertyInfo<Int64> AccountId { get; private set; }

        public EntityPropertyInfo<Int64> CampaignId { get; private set; }

        public EntityPropertyInfo<Int64> AdGroupId { get; private set; }

        public EntityPropertyInfo<string> CampaignName { get; private set; }

        public EntityPropertyInfo<string> AdGroupName { get; private set; }

        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; private set; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; private set; }

        public EntityPropertyInfo<int?> PlaceholderType { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeTextValue { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeUrlValue { get; private set; }

        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; private set; }

        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; private set; }

        public EntityPropertyInfo<DevicePlatform?> DevicePlatform { get; private set; }

        public EntityPropertyInfo<string> DlDate { get; private set; }

        public EntityPropertyInfo<EntityShape?> Shape { get; private set; }

        public EntityPropertyInfo<EntityStatus?> Status { get; private set; }

        public EntityPropertyInfo<string> ReflectedDate { get; private set; }

        public EntityPropertyInfo<int?> ErrorColumnInfo { get; private set; }

        public EntityPropertyInfo<DateTime?> StartDate { get; private set; }

        public EntityPropertyInfo<DateTime?> EndDate { get; private set; }

        public EntityPropertyInfo<string> Scheduling { get; private set; }

        public EntityPropertyInfo<string> DlStartDate { get; private set; }

        public EntityPropertyInfo<string> DlEndDate { get; private set; }

        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; private set; }

        public EntityPropertyInfo<string> CampaignTrackId { get; private set; }

        public EntityPropertyInfo<string> AdGroupTrackId { get; private set; }

        public EntityPropertyInfo<long?> FeedItemTrackId { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; private set; }

        public EntityPropertyInfo<string> CustomParameters { get; private set; }

        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributeUrlValue { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; private set; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; private set; }

        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; private set; }
        #endregion
    }
}
