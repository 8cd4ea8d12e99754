namespace CampaignEditor.SponsoredSearch
{
    using System;
    using System.Linq;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using CampaignEditor.Resources;

    /// <summary>
    /// The EntityType of SharedQuickLink.
    /// </summary>
    public class SharedQuickLinkEntityType : EntityType
    {
        /// <summary>
        /// The base constructor runs first, so base.Table and the other base members are already
        /// set when the property list below is built. The constructor is internal, so instances can
        /// only be created within this assembly.
        /// </summary>
        internal SharedQuickLinkEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            TableInfo table,
            bool isEditable,
            Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            var properties = new EntityPropertyInfo[]
            {
                this.Id = new EntityPropertyInfo<long>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkId,
                    dataType: DataType.NotSet,
                    type: typeof(long),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "Id",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Id,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: 0L,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.id),
                this.FeedItemId = new EntityPropertyInfo<long>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedItemId,
                    dataType: DataType.NotSet,
                    type: typeof(long),
                    isNullable: true,
                    dbTypeId: 0,
                    name: "FeedItemId",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedItemId,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: 0L,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedItemId),
                this.AccountId = new EntityPropertyInfo<long>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkAccountId,
                    dataType: DataType.NotSet,
                    type: typeof(long),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "AccountId",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_AccountId,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: 0L,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.accountId),
                this.ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkApprovalStatus,
                    dataType: DataType.NotSet,
                    type: typeof(ApprovalStatus?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ApprovalStatus",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ApprovalStatus,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.approvalStatus),
                this.DisapprovalReasonCodes = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkDisapprovalReasonCodes,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "DisapprovalReasonCodes",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DisapprovalReasonCodes,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes),
                this.PlaceholderType = new EntityPropertyInfo<int?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkPlaceholderType,
                    dataType: DataType.NotSet,
                    type: typeof(int?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "PlaceholderType",
                    getDisplayName: () => { return string.Empty; },
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.placeholderType),
                this.FeedAttributeTextValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeTextValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeTextValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeTextValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeTextValue,
                    isSecret: true),
                this.FeedAttributeUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue,
                    isSecret: true),
                this.FeedAttributePhoneValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributePhoneValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributePhoneValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributePhoneValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue),
                this.DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkDevicePreference,
                    dataType: DataType.NotSet,
                    type: typeof(InputDevicePreference?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "DevicePreference",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DevicePreference,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.devicePreference,
                    isSecret: true),
                this.DlDate = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkDlDate,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "DlDate",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DlDate,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.dlDate),
                this.Shape = new EntityPropertyInfo<EntityShape?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkShape,
                    dataType: DataType.NotSet,
                    type: typeof(EntityShape?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "Shape",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Shape,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.shape),
                this.Status = new EntityPropertyInfo<EntityStatus?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkStatus,
                    dataType: DataType.NotSet,
                    type: typeof(EntityStatus?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "Status",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Status,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.status),
                this.ReflectedDate = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReflectedDate,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReflectedDate",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReflectedDate,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reflectedDate),
                this.ErrorColumnInfo = new EntityPropertyInfo<int?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkErrorColumnInfo,
                    dataType: DataType.NotSet,
                    type: typeof(int?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ErrorColumnInfo",
                    getDisplayName: () => { return string.Empty; },
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.errorColumnInfo),
                this.StartDate = new EntityPropertyInfo<DateTime?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkStartDate,
                    dataType: DataType.Date,
                    type: typeof(DateTime?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "StartDate",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_StartDate,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.startDate,
                    isSecret: true),
                this.EndDate = new EntityPropertyInfo<DateTime?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkEndDate,
                    dataType: DataType.Date,
                    type: typeof(DateTime?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "EndDate",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_EndDate,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.endDate,
                    isSecret: true),
                this.Scheduling = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkScheduling,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "Scheduling",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Scheduling,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.scheduling,
                    isSecret: true),
                this.DlStartDate = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkDlStartDate,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "DlStartDate",
                    getDisplayName: () => { return string.Empty; },
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.dlStartDate),
                this.DlEndDate = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkDlEndDate,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "DlEndDate",
                    getDisplayName: () => { return string.Empty; },
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.dlEndDate),
                this.ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkErrorBit,
                    dataType: DataType.NotSet,
                    type: typeof(ErrorBit?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ErrorBit",
                    getDisplayName: () => { return string.Empty; },
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.errorBit),
                this.FeedItemTrackId = new EntityPropertyInfo<long?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedItemTrackId,
                    dataType: DataType.NotSet,
                    type: typeof(long?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedItemTrackId",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedItemTrackId,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedItemTrackId),
                this.FeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeAdvancedUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeAdvancedUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeAdvancedUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue,
                    isSecret: true),
                this.FeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeAdvancedMobileUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeAdvancedMobileUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeAdvancedMobileUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue,
                    isSecret: true),
                this.FeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeTrackingUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeTrackingUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeTrackingUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue,
                    isSecret: true),
                this.CustomParameters = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkCustomParameters,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "CustomParameters",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_CustomParameters,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.customParameters,
                    isSecret: true),
                this.Advanced = new EntityPropertyInfo<AdvancedFlag?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkAdvanced,
                    dataType: DataType.NotSet,
                    type: typeof(AdvancedFlag?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "Advanced",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Advanced,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.advanced),
                this.ReviewFeedAttributeTextValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeTextValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeTextValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeTextValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue),
                this.ReviewFeedAttributeUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue),
                this.ReviewFeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeAdvancedUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeAdvancedUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue),
                this.ReviewFeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeAdvancedMobileUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeAdvancedMobileUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue),
                this.ReviewFeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeTrackingUrlValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeTrackingUrlValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeTrackingUrlValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue),
                this.ReviewCustomParameters = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewCustomParameters,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewCustomParameters",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewCustomParameters,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewCustomParameters),
                this.ReviewFeedAttributePhoneValue = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributePhoneValue,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributePhoneValue",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributePhoneValue,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue),
                this.FeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeStructuredSnippetHeader,
                    dataType: DataType.NotSet,
                    type: typeof(StructuredSnippetHeader?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeStructuredSnippetHeader",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeStructuredSnippetHeader,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader),
                this.FeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkFeedAttributeStructuredSnippetValues,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "FeedAttributeStructuredSnippetValues",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeStructuredSnippetValues,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues),
                this.ReviewFeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeStructuredSnippetHeader,
                    dataType: DataType.NotSet,
                    type: typeof(StructuredSnippetHeader?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeStructuredSnippetHeader",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeStructuredSnippetHeader,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader),
                this.ReviewFeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkReviewFeedAttributeStructuredSnippetValues,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "ReviewFeedAttributeStructuredSnippetValues",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeStructuredSnippetValues,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues),
                this.TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkTrademarkStatus,
                    dataType: DataType.NotSet,
                    type: typeof(LocalTrademarkStatus?),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "TrademarkStatus",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_TrademarkStatus,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.trademarkStatus),
                this.InvalidedTrademarks = new EntityPropertyInfo<string>(
                    entityType: this,
                    code: EntityPropertyCode.SharedQuickLinkInvalidedTrademarks,
                    dataType: DataType.String,
                    type: typeof(string),
                    isNullable: false,
                    dbTypeId: 0,
                    name: "InvalidedTrademarks",
                    getDisplayName: () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_InvalidedTrademarks,
                    isReadOnly: false,
                    isDependentUpon: false,
                    isLocalized: false,
                    isCalculated: false,
                    defaultValue: null,
                    isCreatable: true,
                    isUpdatable: true,
                    tableColumn: TableInfos.Instance.FeedItemEntities.invalidedTrademarks)
            };

            // This must run before the two lookups below, because they search this.Properties
            // rather than the local array. The list keeps the array's order, so moving an entry
            // above changes the order in which the properties are listed.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
            // Single throws InvalidOperationException when no property or more than one property
            // reports IsPrimaryKey, so the constructor fails unless exactly one entry in the array
            // is marked as the primary key. Flags such as IsPrimaryKey are not passed in the
            // entries above, so adding, removing or re-pointing a property can change whether this
            // line succeeds.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId. Pk and EntityId are looked up
            // separately and may resolve to the same property or to different ones.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }
        /// <summary>
        /// Gets the Table that this entity maps to.
        /// </summary>
        public new FeedItemEntitiesTableInfo Table
        {
            // This hides the base Table rather than overriding it, so code that holds this object
            // as an EntityType still gets the base-typed value. The cast throws
            // InvalidCastException if the table given to the constructor is not a
            // FeedItemEntitiesTableInfo.
            get { return (FeedItemEntitiesTableInfo)base.Table; }
        }

        /// <summary>
        /// Gets the EntityPropertyInfo of the Id.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedItemId.
        /// </summary>
        public EntityPropertyInfo<long> FeedItemId { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the AccountId.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ApprovalStatus.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the DisapprovalReasonCodes.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the PlaceholderType.
        /// </summary>
        public EntityPropertyInfo<int?> PlaceholderType { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeTextValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTextValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributePhoneValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the DevicePreference.
        /// </summary>
        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the DlDate.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the Shape.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the Status.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReflectedDate.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ErrorColumnInfo.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the StartDate.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the EndDate.
        /// </summary>
        public EntityPropertyInfo<DateTime?> EndDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the Scheduling.
        /// </summary>
        public EntityPropertyInfo<string> Scheduling { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the DlStartDate.
        /// </summary>
        public EntityPropertyInfo<string> DlStartDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the DlEndDate.
        /// </summary>
        public EntityPropertyInfo<string> DlEndDate { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ErrorBit.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedItemTrackId.
        /// </summary>
        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeAdvancedUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the CustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the Advanced.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeTextValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeAdvancedUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewCustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributePhoneValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeStructuredSnippetHeader.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> FeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the FeedAttributeStructuredSnippetValues.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeStructuredSnippetHeader.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> ReviewFeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the ReviewFeedAttributeStructuredSnippetValues.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the TrademarkStatus.
        /// </summary>
        public EntityPropertyInfo<LocalTrademarkStatus?> TrademarkStatus { get; }

        /// <summary>
        /// Gets the EntityPropertyInfo of the InvalidedTrademarks.
        /// </summary>
        public EntityPropertyInfo<string> InvalidedTrademarks { get; }
    }
}
