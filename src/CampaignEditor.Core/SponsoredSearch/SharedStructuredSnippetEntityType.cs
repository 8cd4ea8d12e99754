/*
 * Describes one feed-item entity kind as metadata. The constructor builds a fixed, ordered list of
 * typed property descriptors, each binding an EntityPropertyCode, a CLR type, a default value, a
 * deferred display-name lambda and a column of TableInfos.Instance.FeedItemEntities. Every
 * descriptor is reachable two ways: through its own get-only property or through the read-only
 * Properties list. Once that list is complete, the constructor picks the primary-key and entity-id
 * descriptors out of it, and the Table accessor narrows the inherited table to
 * FeedItemEntitiesTableInfo.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using System.Linq;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using EntityPropertyNames = CampaignEditor.Resources.EntityPropertyNames;

    #region SharedStructuredSnippet

    /// <summary>
    /// Besides the constructor, the class adds only the narrowed Table accessor and one get-only
    /// descriptor property per column. Everything else comes from EntityType.
    /// </summary>
    public class SharedStructuredSnippetEntityType : EntityType
    {
        /// <summary>
        /// Forwards every argument to EntityType unchanged, then fills Properties, Pk and EntityId
        /// in that order. Being internal, it can only be called from within the assembly. The table
        /// argument feeds the Table accessor's cast, so it must be a FeedItemEntitiesTableInfo. The
        /// descriptor columns are taken from TableInfos.Instance.FeedItemEntities whichever table
        /// is passed in.
        /// </summary>
        internal SharedStructuredSnippetEntityType(
            int id,
            EntityTypeCode code,
            String text,
            String displayText,
            Int32 sortValue,
            TableInfo table,
            Boolean isEditable,
            Func<String> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element is assigned to its get-only auto-property and placed in the array in
            // one step, because a C# assignment expression yields the assigned value. Array
            // initializers evaluate left to right, so Properties keeps exactly the order written
            // here. Strings use DataType.String with a null default, DateTime? columns use
            // DataType.DateTime, and all other types pass DataType.NotSet with default(T).
            // Get-only auto-properties can only be set in a constructor, which is why the list is
            // built here.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(
            new EntityPropertyInfo[]
            {

                Id = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_Id,
                    DataType.NotSet, typeof(Int64), false, Int32.MaxValue, "Id",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_Id,
                    false, false, false, false, 0, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.id),

                FeedItemId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedItemId,
                    DataType.NotSet, typeof(Int64), true, Int32.MaxValue, "FeedItemId",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedItemId,
                    false, false, false, false, 0, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedItemId),

                AccountId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_AccountId,
                    DataType.NotSet, typeof(Int64), false, Int32.MaxValue, "AccountId",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_AccountId,
                    false, false, false, false, 0, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.accountId),

                ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ApprovalStatus,
                    DataType.NotSet, typeof(ApprovalStatus?), false, Int32.MaxValue, "ApprovalStatus",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ApprovalStatus,
                    false, false, false, false, default(ApprovalStatus?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.approvalStatus),

                DisapprovalReasonCodes = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_DisapprovalReasonCodes,
                    DataType.String, typeof(String), false, Int32.MaxValue, "DisapprovalReasonCodes",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_DisapprovalReasonCodes,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes),

                PlaceholderType = new EntityPropertyInfo<Int32?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_PlaceholderType,
                    DataType.NotSet, typeof(Int32?), false, Int32.MaxValue, "PlaceholderType",
                    () => String.Empty,
                    false, false, false, false, default(Int32?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.placeholderType),

                FeedAttributeTextValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeTextValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeTextValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeTextValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeTextValue),

                FeedAttributeUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue),

                FeedAttributePhoneValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributePhoneValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributePhoneValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributePhoneValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue),

                DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_DevicePreference,
                    DataType.NotSet, typeof(InputDevicePreference?), false, Int32.MaxValue, "DevicePreference",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_DevicePreference,
                    false, false, false, false, default(InputDevicePreference?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.devicePreference,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                DlDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_DlDate,
                    DataType.String, typeof(String), false, Int32.MaxValue, "DlDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_DlDate,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.dlDate),

                Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_Shape,
                    DataType.NotSet, typeof(EntityShape?), false, Int32.MaxValue, "Shape",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_Shape,
                    false, false, false, false, default(EntityShape?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.shape),

                Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_Status,
                    DataType.NotSet, typeof(EntityStatus?), false, Int32.MaxValue, "Status",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_Status,
                    false, false, false, false, default(EntityStatus?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.status),

                ReflectedDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReflectedDate,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReflectedDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReflectedDate,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reflectedDate),

                ErrorColumnInfo = new EntityPropertyInfo<Int32?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ErrorColumnInfo,
                    DataType.NotSet, typeof(Int32?), false, Int32.MaxValue, "ErrorColumnInfo",
                    () => String.Empty,
                    false, false, false, false, default(Int32?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.errorColumnInfo),

                StartDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_StartDate,
                    DataType.DateTime, typeof(DateTime?), false, Int32.MaxValue, "StartDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_StartDate,
                    false, false, false, false, default(DateTime?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.startDate,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                EndDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_EndDate,
                    DataType.DateTime, typeof(DateTime?), false, Int32.MaxValue, "EndDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_EndDate,
                    false, false, false, false, default(DateTime?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.endDate,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                Scheduling = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_Scheduling,
                    DataType.String, typeof(String), false, Int32.MaxValue, "Scheduling",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_Scheduling,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.scheduling,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                DlStartDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_DlStartDate,
                    DataType.String, typeof(String), false, Int32.MaxValue, "DlStartDate",
                    () => String.Empty,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.dlStartDate),

                DlEndDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_DlEndDate,
                    DataType.String, typeof(String), false, Int32.MaxValue, "DlEndDate",
                    () => String.Empty,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.dlEndDate),

                ErrorBit = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ErrorBit,
                    DataType.NotSet, typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?), false, Int32.MaxValue, "ErrorBit",
                    () => String.Empty,
                    false, false, false, false, default(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.errorBit),

                FeedItemTrackId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedItemTrackId,
                    DataType.NotSet, typeof(Int64?), false, Int32.MaxValue, "FeedItemTrackId",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedItemTrackId,
                    false, false, false, false, default(Int64?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedItemTrackId),

                FeedAttributeAdvancedUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeAdvancedUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeAdvancedUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeAdvancedUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue),

                FeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeAdvancedMobileUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeAdvancedMobileUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeAdvancedMobileUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue),

                FeedAttributeTrackingUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeTrackingUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeTrackingUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeTrackingUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue),

                CustomParameters = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_CustomParameters,
                    DataType.String, typeof(String), false, Int32.MaxValue, "CustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_CustomParameters,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.customParameters),

                Advanced = new EntityPropertyInfo<AdvancedFlag?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_Advanced,
                    DataType.NotSet, typeof(AdvancedFlag?), false, Int32.MaxValue, "Advanced",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_Advanced,
                    false, false, false, false, default(AdvancedFlag?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.advanced),

                ReviewFeedAttributeTextValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeTextValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeTextValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeTextValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue),

                ReviewFeedAttributeUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue),

                ReviewFeedAttributeAdvancedUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeAdvancedUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeAdvancedUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeAdvancedUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue),

                ReviewFeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeAdvancedMobileUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeAdvancedMobileUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeAdvancedMobileUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue),

                ReviewFeedAttributeTrackingUrlValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeTrackingUrlValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeTrackingUrlValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeTrackingUrlValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue),

                ReviewCustomParameters = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewCustomParameters,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewCustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewCustomParameters,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewCustomParameters),

                ReviewFeedAttributePhoneValue = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributePhoneValue,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributePhoneValue",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributePhoneValue,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue),

                FeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader,
                    DataType.NotSet, typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?), false, Int32.MaxValue, "FeedAttributeStructuredSnippetHeader",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader,
                    false, false, false, false, default(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                FeedAttributeStructuredSnippetValues = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_FeedAttributeStructuredSnippetValues,
                    DataType.String, typeof(String), false, Int32.MaxValue, "FeedAttributeStructuredSnippetValues",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_FeedAttributeStructuredSnippetValues,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues,
                    Functions.None, "", default(PropertyUnit?), NormalizationRules.None,
                    false, false, true, false),

                ReviewFeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader,
                    DataType.NotSet, typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?), false, Int32.MaxValue, "ReviewFeedAttributeStructuredSnippetHeader",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader,
                    false, false, false, false, default(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader),

                ReviewFeedAttributeStructuredSnippetValues = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues,
                    DataType.String, typeof(String), false, Int32.MaxValue, "ReviewFeedAttributeStructuredSnippetValues",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues),

                TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_TrademarkStatus,
                    DataType.NotSet, typeof(LocalTrademarkStatus?), false, Int32.MaxValue, "TrademarkStatus",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_TrademarkStatus,
                    false, false, false, false, default(LocalTrademarkStatus?), true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.trademarkStatus),
                InvalidedTrademarks = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedStructuredSnippet_InvalidedTrademarks,
                    DataType.String, typeof(String), false, Int32.MaxValue, "InvalidedTrademarks",
                    () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet_InvalidedTrademarks,
                    false, false, false, false, null, true, true,
                    /*information for db*/TableInfos.Instance.FeedItemEntities.invalidedTrademarks),

            }
            );

            // Single throws InvalidOperationException when no descriptor, or more than one,
            // reports IsPrimaryKey, so changing a descriptor's flags can make this constructor
            // fail. That flag comes from the positional arguments above. Among them, FeedItemId is
            // the only descriptor whose first boolean argument is true.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);

            // Same rule as Pk: exactly one descriptor must report IsEntityId or Single throws.
            // Both lookups read the finished list, so they must stay below the Properties
            // assignment.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides rather than overrides the base Table, so only callers holding a
        /// SharedStructuredSnippetEntityType reference get the narrowed type. Through an EntityType
        /// reference they still see the base declaration.
        /// </summary>
        public new FeedItemEntitiesTableInfo Table
        {
            get
            {
                // A direct cast, so it throws InvalidCastException if the constructor received a
                // table of another type, and returns null if base.Table is null.
                return (FeedItemEntitiesTableInfo)base.Table;
            }
        }

        /// <summary>
        /// Non-nullable Int64 with default 0, mapped to the id column. Unlike FeedItemId, its first
        /// boolean argument is false.
        /// </summary>
        public EntityPropertyInfo<Int64> Id { get; }

        /// <summary>
        /// The only descriptor constructed with true as its first boolean argument. Otherwise it
        /// has the same shape as Id and AccountId: non-nullable, with default 0.
        /// </summary>
        public EntityPropertyInfo<Int64> FeedItemId { get; }

        /// <summary>
        /// Non-nullable Int64 defaulting to 0, mapped to the accountId column.
        /// </summary>
        public EntityPropertyInfo<Int64> AccountId { get; }

        /// <summary>
        /// Nullable enum defaulting to null. Its display name is read from EntityPropertyNames each
        /// time the lambda runs, not once at construction.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        /// <summary>
        /// A string handled as DataType.String. It defaults to null, not an empty string.
        /// </summary>
        public EntityPropertyInfo<String> DisapprovalReasonCodes { get; }

        /// <summary>
        /// One of five descriptors whose display-name lambda returns String.Empty instead of a
        /// resource string. The others are ErrorColumnInfo, DlStartDate, DlEndDate and ErrorBit.
        /// </summary>
        public EntityPropertyInfo<Int32?> PlaceholderType { get; }

        /// <summary>
        /// Paired with ReviewFeedAttributeTextValue, which has the same type and default but maps
        /// to its own column.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeTextValue { get; }

        /// <summary>
        /// Null-defaulting string whose Review counterpart is ReviewFeedAttributeUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeUrlValue { get; }

        /// <summary>
        /// Null-defaulting string whose counterpart, ReviewFeedAttributePhoneValue, sits after
        /// ReviewCustomParameters in Properties rather than next to the other text and URL Review
        /// entries.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributePhoneValue { get; }

        /// <summary>
        /// First of six descriptors built with the longer overload, which adds Functions.None, an
        /// empty string, no PropertyUnit, NormalizationRules.None and four more flags. The others
        /// are StartDate, EndDate, Scheduling, FeedAttributeStructuredSnippetHeader and
        /// FeedAttributeStructuredSnippetValues.
        /// </summary>
        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }

        /// <summary>
        /// Typed as String with DataType.String, unlike StartDate and EndDate, which are DateTime?
        /// with DataType.DateTime.
        /// </summary>
        public EntityPropertyInfo<String> DlDate { get; }

        /// <summary>
        /// Nullable EntityShape with a null default, mapped to the shape column.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// Nullable EntityStatus with a null default, mapped to the status column.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Like DlDate, a date-named column held as a String with a null default.
        /// </summary>
        public EntityPropertyInfo<String> ReflectedDate { get; }

        /// <summary>
        /// Nullable Int32 defaulting to null, with an empty display name.
        /// </summary>
        public EntityPropertyInfo<Int32?> ErrorColumnInfo { get; }

        /// <summary>
        /// Uses DataType.DateTime and the longer overload. Its default is a null DateTime?.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; }

        /// <summary>
        /// Same settings as StartDate, mapped to the endDate column.
        /// </summary>
        public EntityPropertyInfo<DateTime?> EndDate { get; }

        /// <summary>
        /// Besides FeedAttributeStructuredSnippetValues, the only string descriptor built with the
        /// longer overload.
        /// </summary>
        public EntityPropertyInfo<String> Scheduling { get; }

        /// <summary>
        /// String with a null default and an empty display name, mapped to dlStartDate.
        /// </summary>
        public EntityPropertyInfo<String> DlStartDate { get; }

        /// <summary>
        /// Mirrors DlStartDate for the dlEndDate column, also with an empty display name.
        /// </summary>
        public EntityPropertyInfo<String> DlEndDate { get; }

        /// <summary>
        /// Nullable Common.ErrorBit enum with a null default and an empty display name, mapped to
        /// the errorBit column.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Nullable Int64, unlike the three non-nullable Int64 descriptors above, so its default is
        /// null rather than 0.
        /// </summary>
        public EntityPropertyInfo<Int64?> FeedItemTrackId { get; }

        /// <summary>
        /// Null-defaulting string mirrored by ReviewFeedAttributeAdvancedUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// Null-defaulting string mirrored by ReviewFeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// Null-defaulting string mirrored by ReviewFeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// Null-defaulting string mirrored by ReviewCustomParameters.
        /// </summary>
        public EntityPropertyInfo<String> CustomParameters { get; }

        /// <summary>
        /// Nullable AdvancedFlag with a null default, mapped to the advanced column.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; }

        /// <summary>
        /// First of the Review descriptors. Each has the same CLR type, DataType and default as its
        /// counterpart but its own EntityPropertyCode and column, so the two values live in
        /// separate columns.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeTextValue { get; }

        /// <summary>
        /// Review counterpart of FeedAttributeUrlValue, with its own column.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeUrlValue { get; }

        /// <summary>
        /// Review counterpart of FeedAttributeAdvancedUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// Review counterpart of FeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// Review counterpart of FeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// Review counterpart of CustomParameters.
        /// </summary>
        public EntityPropertyInfo<String> ReviewCustomParameters { get; }

        /// <summary>
        /// Review counterpart of FeedAttributePhoneValue, placed after ReviewCustomParameters in
        /// the list.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributePhoneValue { get; }

        /// <summary>
        /// Built with the longer overload, while ReviewFeedAttributeStructuredSnippetHeader uses
        /// the shorter one. The pair therefore differs in those extra arguments even though type
        /// and default match.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?> FeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// Also uses the longer overload, unlike its counterpart
        /// ReviewFeedAttributeStructuredSnippetValues.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Same nullable header enum and null default as FeedAttributeStructuredSnippetHeader, but
        /// built with the shorter overload.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?> ReviewFeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// Shorter-overload counterpart of FeedAttributeStructuredSnippetValues, with a null
        /// default.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Nullable LocalTrademarkStatus with a null default, mapped to the trademarkStatus column.
        /// </summary>
        public EntityPropertyInfo<LocalTrademarkStatus?> TrademarkStatus { get; }

        /// <summary>
        /// Last element of Properties. Adding a descriptor after it also needs a matching get-only
        /// property here so the constructor's assignment compiles.
        /// </summary>
        public EntityPropertyInfo<String> InvalidedTrademarks { get; }
    }

    #endregion //SharedStructuredSnippet
}
