/*
 * Builds the metadata for one entity type whose properties all map onto columns of the
 * FeedItemEntities table description held by TableInfos.Instance. The constructor creates one
 * typed EntityPropertyInfo per column, stores each in a matching get-only property for direct
 * typed access, and also gathers them into the ordered Properties list for code that walks them
 * generically. After the list is built, the primary-key and entity-id properties are picked out of
 * it. The Table property then exposes the base table under its concrete table-info type. Nothing
 * is mutable after construction, so every piece of the setup happens inside that one constructor.
 */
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
            // Each array element is an assignment expression, so one step both sets the get-only
            // property and puts the same object into the array; C# allows get-only auto-properties
            // to be assigned inside the constructor. Every entry passes this instance as its owner
            // and uses the same argument pattern. DataType is String for string properties, Date
            // for DateTime? properties and NotSet for the rest. The default is 0L for the three
            // long properties and null for all others. The fifth argument is true only for
            // FeedItemId. Display names are passed as delegates, so they are looked up when
            // invoked, not here.
            var properties = new EntityPropertyInfo[]
            {
                this.Id = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SharedQuickLinkId,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "Id",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Id,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.id),
                this.FeedItemId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedItemId,
                    DataType.NotSet,
                    typeof(long),
                    true,
                    0,
                    "FeedItemId",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedItemId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedItemId),
                this.AccountId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SharedQuickLinkAccountId,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "AccountId",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_AccountId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.accountId),
                this.ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkApprovalStatus,
                    DataType.NotSet,
                    typeof(ApprovalStatus?),
                    false,
                    0,
                    "ApprovalStatus",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ApprovalStatus,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.approvalStatus),
                this.DisapprovalReasonCodes = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkDisapprovalReasonCodes,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DisapprovalReasonCodes",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DisapprovalReasonCodes,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes),
                this.PlaceholderType = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkPlaceholderType,
                    DataType.NotSet,
                    typeof(int?),
                    false,
                    0,
                    "PlaceholderType",
                    () => { return string.Empty; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.placeholderType),
                this.FeedAttributeTextValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeTextValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeTextValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeTextValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeTextValue),
                this.FeedAttributeUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue),
                this.FeedAttributePhoneValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributePhoneValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributePhoneValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributePhoneValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue),
                this.DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkDevicePreference,
                    DataType.NotSet,
                    typeof(InputDevicePreference?),
                    false,
                    0,
                    "DevicePreference",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DevicePreference,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.devicePreference),
                this.DlDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkDlDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DlDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_DlDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.dlDate),
                this.Shape = new EntityPropertyInfo<EntityShape?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkShape,
                    DataType.NotSet,
                    typeof(EntityShape?),
                    false,
                    0,
                    "Shape",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Shape,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.shape),
                this.Status = new EntityPropertyInfo<EntityStatus?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkStatus,
                    DataType.NotSet,
                    typeof(EntityStatus?),
                    false,
                    0,
                    "Status",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Status,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.status),
                this.ReflectedDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReflectedDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReflectedDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReflectedDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reflectedDate),
                this.ErrorColumnInfo = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkErrorColumnInfo,
                    DataType.NotSet,
                    typeof(int?),
                    false,
                    0,
                    "ErrorColumnInfo",
                    () => { return string.Empty; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.errorColumnInfo),
                this.StartDate = new EntityPropertyInfo<DateTime?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkStartDate,
                    DataType.Date,
                    typeof(DateTime?),
                    false,
                    0,
                    "StartDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_StartDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.startDate),
                this.EndDate = new EntityPropertyInfo<DateTime?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkEndDate,
                    DataType.Date,
                    typeof(DateTime?),
                    false,
                    0,
                    "EndDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_EndDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.endDate),
                this.Scheduling = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkScheduling,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "Scheduling",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Scheduling,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.scheduling),
                this.DlStartDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkDlStartDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DlStartDate",
                    () => { return string.Empty; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.dlStartDate),
                this.DlEndDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkDlEndDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DlEndDate",
                    () => { return string.Empty; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.dlEndDate),
                this.ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkErrorBit,
                    DataType.NotSet,
                    typeof(ErrorBit?),
                    false,
                    0,
                    "ErrorBit",
                    () => { return string.Empty; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.errorBit),
                this.FeedItemTrackId = new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedItemTrackId,
                    DataType.NotSet,
                    typeof(long?),
                    false,
                    0,
                    "FeedItemTrackId",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedItemTrackId,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedItemTrackId),
                this.FeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeAdvancedUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeAdvancedUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeAdvancedUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue),
                this.FeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeAdvancedMobileUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeAdvancedMobileUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeAdvancedMobileUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue),
                this.FeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeTrackingUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeTrackingUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeTrackingUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue),
                this.CustomParameters = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkCustomParameters,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "CustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_CustomParameters,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.customParameters),
                this.Advanced = new EntityPropertyInfo<AdvancedFlag?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkAdvanced,
                    DataType.NotSet,
                    typeof(AdvancedFlag?),
                    false,
                    0,
                    "Advanced",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_Advanced,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.advanced),
                this.ReviewFeedAttributeTextValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeTextValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeTextValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeTextValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue),
                this.ReviewFeedAttributeUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue),
                this.ReviewFeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeAdvancedUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeAdvancedUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue),
                this.ReviewFeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeAdvancedMobileUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeAdvancedMobileUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue),
                this.ReviewFeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeTrackingUrlValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeTrackingUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeTrackingUrlValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue),
                this.ReviewCustomParameters = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewCustomParameters,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewCustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewCustomParameters,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewCustomParameters),
                this.ReviewFeedAttributePhoneValue = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributePhoneValue,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributePhoneValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributePhoneValue,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue),
                this.FeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeStructuredSnippetHeader,
                    DataType.NotSet,
                    typeof(StructuredSnippetHeader?),
                    false,
                    0,
                    "FeedAttributeStructuredSnippetHeader",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeStructuredSnippetHeader,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader),
                this.FeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkFeedAttributeStructuredSnippetValues,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "FeedAttributeStructuredSnippetValues",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_FeedAttributeStructuredSnippetValues,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues),
                this.ReviewFeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeStructuredSnippetHeader,
                    DataType.NotSet,
                    typeof(StructuredSnippetHeader?),
                    false,
                    0,
                    "ReviewFeedAttributeStructuredSnippetHeader",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeStructuredSnippetHeader,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader),
                this.ReviewFeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkReviewFeedAttributeStructuredSnippetValues,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewFeedAttributeStructuredSnippetValues",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_ReviewFeedAttributeStructuredSnippetValues,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues),
                this.TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(
                    this,
                    EntityPropertyCode.SharedQuickLinkTrademarkStatus,
                    DataType.NotSet,
                    typeof(LocalTrademarkStatus?),
                    false,
                    0,
                    "TrademarkStatus",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_TrademarkStatus,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.trademarkStatus),
                this.InvalidedTrademarks = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SharedQuickLinkInvalidedTrademarks,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "InvalidedTrademarks",
                    () => EntityPropertyNames.SponsoredSearch_SharedQuickLink_InvalidedTrademarks,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.FeedItemEntities.invalidedTrademarks)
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
