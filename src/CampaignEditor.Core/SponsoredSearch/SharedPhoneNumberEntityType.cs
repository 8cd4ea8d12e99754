/*
 * Builds the metadata for one entity type as forty descriptors. Each descriptor ties a CLR type, a
 * DataType, a name, a display-name callback and one FeedItemEntities column together. The
 * constructor passes all eight of its arguments unchanged to EntityType. It then creates every
 * descriptor with this as the first argument, stores each in its typed get-only property and
 * gathers the whole array into Properties. Only after that does it pick Pk and EntityId out of
 * Properties, so both lookups depend on every descriptor already existing. The Table property
 * returns the table the base holds, cast to FeedItemEntitiesTableInfo.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Describes the shared phone number entity as forty property descriptors, all mapped to
    /// columns of the FeedItemEntities table. The type's own table argument is separate from these
    /// column mappings.
    /// </summary>
    public class SharedPhoneNumberEntityType : EntityType
    {
        /// <summary>
        /// Every Func&lt;string&gt; passed here and below is a display-name callback. It is read
        /// when called, not when the object is built, so a resource lookup returns whatever the
        /// resources give at that moment.
        /// </summary>
        internal SharedPhoneNumberEntityType(int id, EntityTypeCode code, string text, string displayText,
            int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each entry is also assigned to its get-only property inside the same initializer.
            // This is legal only because it happens in the constructor. If an entry is added here
            // without a matching property and column, it joins Properties but has no typed
            // accessor.
            var EntityProperties = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemEntitiesId, DataType.Number,
                    typeof(long), false, 0, "Id",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_Id; }, false, false, false, false, 0,
                    true, true, TableInfos.Instance.FeedItemEntities.id, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                FeedItemId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemEntitiesFeedItemId,
                    DataType.Number, typeof(long), true, 0, "FeedItemId",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedItemId; }, false, false, false,
                    false, 0, true, true, TableInfos.Instance.FeedItemEntities.feedItemId, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedItemEntitiesAccountId,
                    DataType.Number, typeof(long), false, 0, "AccountId",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_AccountId; }, false, false, false, false,
                    0, true, true, TableInfos.Instance.FeedItemEntities.accountId, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                ApprovalStatus =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.ApprovalStatus?>(this, EntityPropertyCode.FeedItemEntitiesApprovalStatus,
                        DataType.Number, typeof(CampaignEditor.Code.SponsoredSearch.ApprovalStatus?), false, 0, "ApprovalStatus",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ApprovalStatus; }, false, false, false,
                        false, null, true, true, TableInfos.Instance.FeedItemEntities.approvalStatus, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                DisapprovalReasonCodes = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesDisapprovalReasonCodes, DataType.String, typeof(string), false, 0,
                    "DisapprovalReasonCodes",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_DisapprovalReasonCodes; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes,
                    Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                PlaceholderType = new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedItemEntitiesPlaceholderType,
                    DataType.Number, typeof(int?), false, 0, "PlaceholderType",
                    () => { return string.Empty; }, false, false, false, false, null, true,
                    true, TableInfos.Instance.FeedItemEntities.placeholderType, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                FeedAttributeTextValue = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesFeedAttributeTextValue, DataType.String, typeof(string),
                    false, 0, "FeedAttributeTextValue",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeTextValue; }, false,
                    false, false, false, null, true, true,
                    TableInfos.Instance.FeedItemEntities.feedAttributeTextValue, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                FeedAttributeUrlValue = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesFeedAttributeUrlValue, DataType.String, typeof(string), false, 0,
                    "FeedAttributeUrlValue",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeUrlValue; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue,
                    Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                FeedAttributePhoneValue = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesFeedAttributePhoneValue, DataType.String, typeof(string), false, 0,
                    "FeedAttributePhoneValue",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributePhoneValue; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue,
                    Functions.None, "", null, NormalizationRules.None,
                    false, false, true, false),
                DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(this,
                    EntityPropertyCode.FeedItemEntitiesDevicePreference, DataType.Number, typeof(InputDevicePreference?),
                    false, 0, "DevicePreference",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_DevicePreference; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.devicePreference, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesDlDate,
                    DataType.String, typeof(string), false, 0, "DlDate",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_DlDate; }, false, false, false, false, null,
                    true, true, TableInfos.Instance.FeedItemEntities.dlDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.FeedItemEntitiesShape,
                    DataType.Number, typeof(EntityShape?), false, 0, "Shape",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_Shape; }, false, false, false, false,
                    null, true, true, TableInfos.Instance.FeedItemEntities.shape, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.FeedItemEntitiesStatus,
                    DataType.Number, typeof(EntityStatus?), false, 0, "Status",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_Status; }, false, false, false, false,
                    null, true, true, TableInfos.Instance.FeedItemEntities.status, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesReflectedDate,
                    DataType.String, typeof(string), false, 0, "ReflectedDate",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReflectedDate; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.reflectedDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedItemEntitiesErrorColumnInfo,
                    DataType.Number, typeof(int?), false, 0, "ErrorColumnInfo",
                    () => { return string.Empty; }, false, false, false, false, null,
                    true, true, TableInfos.Instance.FeedItemEntities.errorColumnInfo, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                StartDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemEntitiesStartDate,
                    DataType.Date, typeof(DateTime?), false, 0, "StartDate",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_StartDate; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.startDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, true, false),
                EndDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemEntitiesEndDate,
                    DataType.Date, typeof(DateTime?), false, 0, "EndDate",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_EndDate; }, false, false, false, false,
                    null, true, true, TableInfos.Instance.FeedItemEntities.endDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, true, false),
                Scheduling = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesScheduling,
                    DataType.String, typeof(string), false, 0, "Scheduling",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_Scheduling; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.scheduling, Functions.None, "", null,
                    NormalizationRules.None, false, false, true, false),
                DlStartDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesDlStartDate,
                    DataType.String, typeof(string), false, 0, "DlStartDate",
                    () => { return string.Empty; }, false, false, false, false, null, true,
                    true, TableInfos.Instance.FeedItemEntities.dlStartDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                DlEndDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesDlEndDate,
                    DataType.String, typeof(string), false, 0, "DlEndDate",
                    () => { return string.Empty; }, false, false, false, false, null, true,
                    true, TableInfos.Instance.FeedItemEntities.dlEndDate, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.FeedItemEntitiesErrorBit,
                    DataType.Number, typeof(ErrorBit?), false, 0, "ErrorBit",
                    () => { return string.Empty; }, false, false, false, false, null,
                    true, true, TableInfos.Instance.FeedItemEntities.errorBit, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                FeedItemTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.FeedItemEntitiesFeedItemTrackId,
                    DataType.Number, typeof(long?), false, 0, "FeedItemTrackId",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedItemTrackId; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.feedItemTrackId, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                FeedAttributeAdvancedUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesFeedAttributeAdvancedUrlValue, DataType.String, typeof(string),
                        false, 0, "FeedAttributeAdvancedUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeAdvancedUrlValue; }, false,
                        false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                FeedAttributeAdvancedMobileUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesFeedAttributeAdvancedMobileUrlValue, DataType.String,
                        typeof(string), false, 0, "FeedAttributeAdvancedMobileUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeAdvancedMobileUrlValue; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                FeedAttributeTrackingUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesFeedAttributeTrackingUrlValue, DataType.String, typeof(string),
                        false, 0, "FeedAttributeTrackingUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeTrackingUrlValue; }, false,
                        false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                CustomParameters = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesCustomParameters, DataType.String, typeof(string), false, 0,
                    "CustomParameters",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_CustomParameters; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.customParameters,
                    Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Advanced = new EntityPropertyInfo<AdvancedFlag?>(this,
                    EntityPropertyCode.FeedItemEntitiesAdvanced, DataType.Number, typeof(AdvancedFlag?),
                    false, 0, "Advanced",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_Advanced; }, false, false, false,
                    false, null, true, true,
                    TableInfos.Instance.FeedItemEntities.advanced, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeTextValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeTextValue, DataType.String, typeof(string),
                        false, 0, "ReviewFeedAttributeTextValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeTextValue; }, false,
                        false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeUrlValue =
                    new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeUrlValue,
                        DataType.String, typeof(string), false, 0, "ReviewFeedAttributeUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeUrlValue; }, false,
                        false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeAdvancedUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeAdvancedUrlValue, DataType.String,
                        typeof(string), false, 0, "ReviewFeedAttributeAdvancedUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeAdvancedUrlValue; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeAdvancedMobileUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeAdvancedMobileUrlValue, DataType.String,
                        typeof(string), false, 0, "ReviewFeedAttributeAdvancedMobileUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeAdvancedMobileUrlValue; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeTrackingUrlValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeTrackingUrlValue, DataType.String,
                        typeof(string), false, 0, "ReviewFeedAttributeTrackingUrlValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeTrackingUrlValue; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewCustomParameters = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesReviewCustomParameters, DataType.String, typeof(string), false, 0,
                    "ReviewCustomParameters",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewCustomParameters; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewCustomParameters,
                    Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributePhoneValue =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributePhoneValue, DataType.String, typeof(string),
                        false, 0, "ReviewFeedAttributePhoneValue",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributePhoneValue; }, false,
                        false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                FeedAttributeStructuredSnippetHeader =
                    new EntityPropertyInfo<StructuredSnippetHeader?>(this,
                        EntityPropertyCode.FeedItemEntitiesFeedAttributeStructuredSnippetHeader, DataType.Number,
                        typeof(StructuredSnippetHeader?), false, 0, "FeedAttributeStructuredSnippetHeader",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeStructuredSnippetHeader; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                FeedAttributeStructuredSnippetValues =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesFeedAttributeStructuredSnippetValues, DataType.String,
                        typeof(string), false, 0, "FeedAttributeStructuredSnippetValues",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_FeedAttributeStructuredSnippetValues; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeStructuredSnippetHeader =
                    new EntityPropertyInfo<StructuredSnippetHeader?>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeStructuredSnippetHeader, DataType.Number,
                        typeof(StructuredSnippetHeader?), false, 0, "ReviewFeedAttributeStructuredSnippetHeader",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeStructuredSnippetHeader; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributeStructuredSnippetValues =
                    new EntityPropertyInfo<string>(this,
                        EntityPropertyCode.FeedItemEntitiesReviewFeedAttributeStructuredSnippetValues, DataType.String,
                        typeof(string), false, 0, "ReviewFeedAttributeStructuredSnippetValues",
                        () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_ReviewFeedAttributeStructuredSnippetValues; },
                        false, false, false, false, null, true, true,
                        TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues, Functions.None, "", null,
                        NormalizationRules.None, false, false, false, false),
                TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(this,
                    EntityPropertyCode.FeedItemEntitiesTrademarkStatus, DataType.Number, typeof(LocalTrademarkStatus?),
                    false, 0, "TrademarkStatus",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_TrademarkStatus; }, false, false, false,
                    false, null, true, true, TableInfos.Instance.FeedItemEntities.trademarkStatus, Functions.None, "", null,
                    NormalizationRules.None, false, false, false, false),
                InvalidedTrademarks = new EntityPropertyInfo<string>(this,
                    EntityPropertyCode.FeedItemEntitiesInvalidedTrademarks, DataType.String, typeof(string), false, 0,
                    "InvalidedTrademarks",
                    () => { return EntityPropertyNames.SponsoredSearch_SharedPhoneNumber_InvalidedTrademarks; }, false, false,
                    false, false, null, true, true, TableInfos.Instance.FeedItemEntities.invalidedTrademarks,
                    Functions.None, "", null, NormalizationRules.None, false, false, false, false)
            };
            // Properties wraps the array, so Pk and EntityId below are found among exactly these
            // entries.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(EntityProperties);
            // Single demands exactly one entry with IsPrimaryKey. If none or several are flagged,
            // it throws InvalidOperationException and the type cannot be constructed. Keep exactly
            // one primary key when editing the flags above.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId, checked through a separate Single
            // call. The entity id and the primary key may be the same descriptor.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Exposes the base table under its concrete type, so callers reach the FeedItemEntities
        /// columns without casting.
        /// </summary>
        public FeedItemEntitiesTableInfo Table
        {
            // The cast goes through object so it compiles whatever the declared type of base.Table
            // is. If the runtime table is not a FeedItemEntitiesTableInfo, the getter throws
            // InvalidCastException.
            get { return (FeedItemEntitiesTableInfo) (object) base.Table; }
        }

        /// <summary>
        /// Get-only properties, each set once in the constructor initializer above and never
        /// reassigned.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        /// <summary>
        /// A non-nullable long, like Id and AccountId, on the feedItemId column with
        /// DataType.Number. It is the only one of the forty descriptors whose fifth constructor
        /// argument is true; every other entry passes false in that slot. An entry copied from this
        /// one as a template keeps that flag unless it is changed back.
        /// </summary>
        public EntityPropertyInfo<long> FeedItemId { get; }
        /// <summary>
        /// The third and last descriptor typed as plain long. Id, FeedItemId and AccountId pass 0
        /// in the thirteenth constructor slot. Every descriptor with a nullable or string type
        /// argument passes null there instead, so the value in that slot lines up with whether the
        /// type argument can hold null.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }
        /// <summary>
        /// The fully qualified name keeps this enum type distinct from the ApprovalStatus property
        /// that has the same name.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.ApprovalStatus?> ApprovalStatus { get; }
        /// <summary>
        /// Stored as one string in the disapprovalReasonCodes column with DataType.String. Nothing
        /// in this type splits or parses the codes, so any structure inside the string is handled
        /// by whatever reads the value, not by the descriptor list.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }
        /// <summary>
        /// A nullable int on the placeholderType column. Its display-name callback returns
        /// string.Empty instead of reading EntityPropertyNames. ErrorColumnInfo, DlStartDate,
        /// DlEndDate and ErrorBit do the same; those five are the only descriptors whose callback
        /// reads no SponsoredSearch_SharedPhoneNumber resource.
        /// </summary>
        public EntityPropertyInfo<int?> PlaceholderType { get; }
        /// <summary>
        /// A plain string on feedAttributeTextValue. ReviewFeedAttributeTextValue is a separate
        /// descriptor on a separate column, and nothing in this type copies a value from one to the
        /// other or compares the two.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTextValue { get; }
        /// <summary>
        /// The first of four plain URL strings, together with the advanced, advanced mobile and
        /// tracking URL values. Each of the four maps to its own column, and all four use
        /// DataType.String with a null thirteenth argument.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeUrlValue { get; }
        /// <summary>
        /// One of four descriptors whose twenty-third constructor argument is true; StartDate,
        /// EndDate and Scheduling are the other three, and every remaining entry passes false
        /// there. Its counterpart ReviewFeedAttributePhoneValue passes false in that slot, so the
        /// plain and review phone values differ in that flag while matching in type and data type.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }
        /// <summary>
        /// A nullable InputDevicePreference stored with DataType.Number. Every descriptor whose
        /// type argument is a nullable non-numeric value type uses this same pairing:
        /// ApprovalStatus, Shape, Status, ErrorBit, Advanced, both structured snippet headers and
        /// TrademarkStatus.
        /// </summary>
        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }
        /// <summary>
        /// Typed as string with DataType.String, as are ReflectedDate, DlStartDate and DlEndDate.
        /// Only StartDate and EndDate use DateTime? with DataType.Date, so this value stays text in
        /// its descriptor and no date conversion is declared for it here.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }
        /// <summary>
        /// A nullable EntityShape on the shape column. Its thirteenth argument is null, as for
        /// every descriptor except the three plain long ones, and its twenty-third flag is false.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }
        /// <summary>
        /// A nullable EntityStatus on the status column. ApprovalStatus, Status and TrademarkStatus
        /// each map to a distinct column with a distinct type argument, and nothing in this type
        /// links or derives one of their values from another.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }
        /// <summary>
        /// A string on reflectedDate with DataType.String. Unlike StartDate and EndDate it has no
        /// DateTime? typing, and its twenty-third flag is false, so it matches the plain string
        /// descriptors in every flag.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }
        /// <summary>
        /// A nullable int on errorColumnInfo whose display-name callback returns string.Empty.
        /// ErrorBit is a separate descriptor on its own column with an ErrorBit? type argument, so
        /// the two values are declared independently even though both names refer to errors.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }
        /// <summary>
        /// One of only two descriptors declared with DataType.Date and a DateTime? type argument,
        /// EndDate being the other. It also sets the twenty-third constructor flag to true, sharing
        /// that with EndDate, Scheduling and FeedAttributePhoneValue.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; }
        /// <summary>
        /// Matches StartDate in type argument, data type and every flag, and differs only in code,
        /// name, resource and the endDate column. This type does not compare the two values, so it
        /// enforces no ordering between StartDate and EndDate.
        /// </summary>
        public EntityPropertyInfo<DateTime?> EndDate { get; }
        /// <summary>
        /// A plain string on the scheduling column rather than a structured type. Besides
        /// FeedAttributePhoneValue, it is the only string-typed descriptor whose twenty-third flag
        /// is true, which sets it apart from every other string entry here.
        /// </summary>
        public EntityPropertyInfo<string> Scheduling { get; }
        /// <summary>
        /// A string on dlStartDate with a display-name callback that returns string.Empty. It
        /// differs from StartDate in type argument, data type and the twenty-third flag, so the two
        /// start values are described in different ways.
        /// </summary>
        public EntityPropertyInfo<string> DlStartDate { get; }
        /// <summary>
        /// Its arguments match DlStartDate's apart from the code, the name and the dlEndDate
        /// column, so the two are alike in type, data type, callback and flags.
        /// </summary>
        public EntityPropertyInfo<string> DlEndDate { get; }
        /// <summary>
        /// Here the property takes the same name as its enum type. Inside this class, ErrorBit may
        /// refer to the property, so the enum is referenced through the generic argument.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
        /// <summary>
        /// A nullable long, unlike the plain long FeedItemId. It passes null rather than 0 in the
        /// thirteenth slot and false in the fifth, so it shares neither of the two values that set
        /// FeedItemId apart.
        /// </summary>
        public EntityPropertyInfo<long?> FeedItemTrackId { get; }
        /// <summary>
        /// An advanced URL string on feedAttributeAdvancedUrlValue. Its review counterpart uses the
        /// same type argument, data type and flags and differs only in code, name, resource and
        /// column.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; }
        /// <summary>
        /// An advanced mobile URL string on its own column, separate from the advanced URL above.
        /// This type does not fall back from one URL descriptor to another.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; }
        /// <summary>
        /// A tracking URL string on feedAttributeTrackingUrlValue, built with the same flags as the
        /// other plain URL descriptors.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; }
        /// <summary>
        /// Held as a single string with DataType.String. This type does not split it into
        /// individual parameters; any format inside the string is left to whatever reads or writes
        /// the value.
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }
        /// <summary>
        /// A nullable AdvancedFlag on the advanced column with DataType.Number. The advanced URL
        /// descriptors are separate entries, and nothing in this type ties their values to this
        /// flag.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; }
        /// <summary>
        /// The Review* properties mirror the plain feed attribute values one for one, each mapped
        /// to its own review column: text, URL, advanced URL, advanced mobile URL, tracking URL,
        /// custom parameters, phone, and snippet header and values.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; }
        /// <summary>
        /// A review URL string matching FeedAttributeUrlValue in type argument, data type and
        /// flags, but with its own column and resource name.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeUrlValue { get; }
        /// <summary>
        /// A review advanced URL string on reviewFeedAttributeAdvancedUrlValue, built with the same
        /// flags as its plain counterpart.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; }
        /// <summary>
        /// A review advanced mobile URL string with its own column. Like every Review descriptor,
        /// its display name comes from a resource rather than string.Empty.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; }
        /// <summary>
        /// A review tracking URL string on reviewFeedAttributeTrackingUrlValue, declared with the
        /// same type argument, data type and flags as its plain counterpart.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; }
        /// <summary>
        /// A review custom parameters string, held as one value on reviewCustomParameters and no
        /// more parsed here than CustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> ReviewCustomParameters { get; }
        /// <summary>
        /// The review phone value. Unlike FeedAttributePhoneValue, it passes false in the
        /// twenty-third slot, so that flag is not mirrored between the plain and review phone
        /// descriptors.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }
        /// <summary>
        /// Snippet headers are nullable enums stored as integers, while snippet values are plain
        /// strings.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> FeedAttributeStructuredSnippetHeader { get; }
        /// <summary>
        /// A plain string on feedAttributeStructuredSnippetValues. Nothing in this type splits the
        /// string into separate values or checks it against the header above.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeStructuredSnippetValues { get; }
        /// <summary>
        /// Uses the same StructuredSnippetHeader? type argument and DataType.Number as the plain
        /// header, but maps to its own review column.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> ReviewFeedAttributeStructuredSnippetHeader { get; }
        /// <summary>
        /// A review snippet values string, paired with the review header but declared independently
        /// of it, just like the plain pair.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeStructuredSnippetValues { get; }
        /// <summary>
        /// A nullable LocalTrademarkStatus on trademarkStatus with DataType.Number. It has its own
        /// column, apart from ApprovalStatus and Status.
        /// </summary>
        public EntityPropertyInfo<LocalTrademarkStatus?> TrademarkStatus { get; }
        /// <summary>
        /// The last descriptor in the initializer array, a string on invalidedTrademarks. A
        /// descriptor added after it also joins Properties and is then checked by the Pk and
        /// EntityId lookups.
        /// </summary>
        public EntityPropertyInfo<string> InvalidedTrademarks { get; }
    }
}
