/*
 * Defines the fixed set of typed column descriptors for one entity kind whose columns all live in
 * the FeedItemEntities table. The constructor builds every descriptor once, keeping each in its
 * own get-only property and, in the same step, in the ordered read-only Properties list. It then
 * scans that list for the one primary-key descriptor and the one entity-id descriptor. Those scans
 * depend on Properties already being filled. The Table getter narrows the base table to
 * FeedItemEntitiesTableInfo, so callers can reach the columns by name.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Pure metadata: it holds no row values, only descriptors that pair a property code, CLR type,
    /// default, display-name provider and backing column. Every descriptor gets this instance as
    /// its owner, so the owning type can be reached from any descriptor.
    /// </summary>
    public class SharedCalloutEntityType : EntityType
    {
        /// <summary>
        /// Being internal, instances are created only inside this assembly. The arguments pass
        /// unchanged to EntityType, including the table that the Table getter later casts and the
        /// getDisplayName delegate for the type's own label. Construction fails with an exception
        /// from Single if the descriptor flags do not yield exactly one primary key and exactly one
        /// entity id.
        /// </summary>
        internal SharedCalloutEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each array element is an assignment expression. It sets the matching get-only auto
            // property, which C# allows inside a constructor, and yields the same object into the
            // array. The named property and the list entry are therefore one instance, and list
            // order is declaration order, with Id at index 0. Display names are lambdas, so the
            // resource text is looked up each time a name is requested, not once here.
            // PlaceholderType, ErrorColumnInfo, DlStartDate, DlEndDate and ErrorBit return
            // string.Empty instead of a resource entry.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[] 
                {
                    this.Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.SharedCallout_Id, DataType.Number, typeof(long), false, 0, "Id", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_Id), false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemEntities.id, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedItemId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SharedCallout_FeedItemId, DataType.Number, typeof(long), true, 0, "FeedItemId", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedItemId), false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemEntities.feedItemId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SharedCallout_AccountId, DataType.Number, typeof(long), false, 0, "AccountId", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_AccountId), false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemEntities.accountId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(this, EntityPropertyCode.SharedCallout_ApprovalStatus, DataType.Number, typeof(ApprovalStatus?), false, 0, "ApprovalStatus", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ApprovalStatus), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.approvalStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.DisapprovalReasonCodes = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_DisapprovalReasonCodes, DataType.String, typeof(string), false, 0, "DisapprovalReasonCodes", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_DisapprovalReasonCodes), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.PlaceholderType = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SharedCallout_PlaceholderType, DataType.Number, typeof(int?), false, 0, "PlaceholderType", (() => string.Empty), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.placeholderType, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeTextValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeTextValue, DataType.String, typeof(string), false, 0, "FeedAttributeTextValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeTextValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeTextValue, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                    this.FeedAttributeUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeUrlValue, DataType.String, typeof(string), false, 0, "FeedAttributeUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributePhoneValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributePhoneValue, DataType.String, typeof(string), false, 0, "FeedAttributePhoneValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributePhoneValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(this, EntityPropertyCode.SharedCallout_DevicePreference, DataType.Number, typeof(InputDevicePreference?), false, 0, "DevicePreference", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_DevicePreference), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.devicePreference, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                    this.DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_DlDate, DataType.String, typeof(string), false, 0, "DlDate", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_DlDate), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SharedCallout_Shape, DataType.Number, typeof(EntityShape?), false, 0, "Shape", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_Shape), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.shape, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SharedCallout_Status, DataType.Number, typeof(EntityStatus?), false, 0, "Status", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_Status), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.status, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReflectedDate, DataType.String, typeof(string), false, 0, "ReflectedDate", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReflectedDate), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reflectedDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SharedCallout_ErrorColumnInfo, DataType.Number, typeof(int?), false, 0, "ErrorColumnInfo", (() => string.Empty), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.errorColumnInfo, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.StartDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.SharedCallout_StartDate, DataType.Date, typeof(DateTime?), false, 0, "StartDate", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_StartDate), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.startDate, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                    this.EndDate = new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.SharedCallout_EndDate, DataType.Date, typeof(DateTime?), false, 0, "EndDate", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_EndDate), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.endDate, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                    this.Scheduling = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_Scheduling, DataType.String, typeof(string), false, 0, "Scheduling", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_Scheduling), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.scheduling, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                    this.DlStartDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_DlStartDate, DataType.String, typeof(string), false, 0, "DlStartDate", (() => string.Empty), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlStartDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.DlEndDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_DlEndDate, DataType.String, typeof(string), false, 0, "DlEndDate", (() => string.Empty), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlEndDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SharedCallout_ErrorBit, DataType.Number, typeof(ErrorBit?), false, 0, "ErrorBit", (() => string.Empty), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.errorBit, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedItemTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.SharedCallout_FeedItemTrackId, DataType.Number, typeof(long?), false, 0, "FeedItemTrackId", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedItemTrackId), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedItemTrackId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeAdvancedUrlValue, DataType.String, typeof(string), false, 0, "FeedAttributeAdvancedUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeAdvancedUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeAdvancedMobileUrlValue, DataType.String, typeof(string), false, 0, "FeedAttributeAdvancedMobileUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeAdvancedMobileUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeAdvancedMobileUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeTrackingUrlValue, DataType.String, typeof(string), false, 0, "FeedAttributeTrackingUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeTrackingUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeTrackingUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.CustomParameters = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_CustomParameters, DataType.String, typeof(string), false, 0, "CustomParameters", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_CustomParameters), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.customParameters, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.Advanced = new EntityPropertyInfo<AdvancedFlag?>(this, EntityPropertyCode.SharedCallout_Advanced, DataType.Number, typeof(AdvancedFlag?), false, 0, "Advanced", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_Advanced), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.advanced, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeTextValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeTextValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeTextValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeTextValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeUrlValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeAdvancedUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeAdvancedUrlValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeAdvancedUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeAdvancedUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeAdvancedMobileUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeAdvancedMobileUrlValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeAdvancedMobileUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeAdvancedMobileUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeAdvancedMobileUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeTrackingUrlValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeTrackingUrlValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeTrackingUrlValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeTrackingUrlValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTrackingUrlValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewCustomParameters = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewCustomParameters, DataType.String, typeof(string), false, 0, "ReviewCustomParameters", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewCustomParameters), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewCustomParameters, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributePhoneValue = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributePhoneValue, DataType.String, typeof(string), false, 0, "ReviewFeedAttributePhoneValue", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributePhoneValue), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(this, EntityPropertyCode.SharedCallout_FeedAttributeStructuredSnippetHeader, DataType.Number, typeof(StructuredSnippetHeader?), false, 0, "FeedAttributeStructuredSnippetHeader", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeStructuredSnippetHeader), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.FeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_FeedAttributeStructuredSnippetValues, DataType.String, typeof(string), false, 0, "FeedAttributeStructuredSnippetValues", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_FeedAttributeStructuredSnippetValues), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeStructuredSnippetHeader = new EntityPropertyInfo<StructuredSnippetHeader?>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeStructuredSnippetHeader, DataType.Number, typeof(StructuredSnippetHeader?), false, 0, "ReviewFeedAttributeStructuredSnippetHeader", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeStructuredSnippetHeader), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.ReviewFeedAttributeStructuredSnippetValues = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_ReviewFeedAttributeStructuredSnippetValues, DataType.String, typeof(string), false, 0, "ReviewFeedAttributeStructuredSnippetValues", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_ReviewFeedAttributeStructuredSnippetValues), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(this, EntityPropertyCode.SharedCallout_TrademarkStatus, DataType.Number, typeof(LocalTrademarkStatus?), false, 0, "TrademarkStatus", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_TrademarkStatus), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.trademarkStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    this.InvalidedTrademarks = new EntityPropertyInfo<string>(this, EntityPropertyCode.SharedCallout_InvalidedTrademarks, DataType.String, typeof(string), false, 0, "InvalidedTrademarks", (() => EntityPropertyNames.SponsoredSearch_SharedCallout_InvalidedTrademarks), false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.invalidedTrademarks, Functions.None, "", null, NormalizationRules.None, false, false, false, false)
                });

            // Single throws InvalidOperationException when no descriptor or more than one reports
            // IsPrimaryKey. Adding a descriptor flagged as a key, or clearing the existing flag,
            // breaks construction of this type instead of leaving Pk null. The lookup must come
            // after Properties is assigned.
            this.Pk = this.Properties.Single((p => p.IsPrimaryKey));
            // The same rule applies as for Pk: exactly one descriptor must report IsEntityId, or
            // Single throws while this object is still being constructed.
            this.EntityId = this.Properties.Single((p => p.IsEntityId));
        }

        /// <summary>
        /// Hides the base Table with a narrower type so callers get the typed column accessors.
        /// Code that holds this object as an EntityType still calls the base member and gets the
        /// untyped table.
        /// </summary>
        public new FeedItemEntitiesTableInfo Table
        {
            // The cast throws InvalidCastException on each read if the table given to the
            // constructor is not a FeedItemEntitiesTableInfo. The type's own descriptors all point
            // at TableInfos.Instance.FeedItemEntities columns.
            get { return (FeedItemEntitiesTableInfo)base.Table; }
        }

        /// <summary>
        /// Holds a non-nullable long descriptor with default 0L, and it is the first entry in
        /// Properties. Only this and the next two properties use a non-nullable type with a zero
        /// default; all the others default to null.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// This is the only descriptor whose first boolean argument, the one passed just after the
        /// CLR type, is true. Every other descriptor passes false there.
        /// </summary>
        public EntityPropertyInfo<long> FeedItemId { get; }

        /// <summary>
        /// Carries the account column as a non-nullable long defaulting to 0L, built with the same
        /// flag values as Id.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// Nullable enum stored as DataType.Number, so a missing value is null rather than the
        /// enum's zero member.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        /// <summary>
        /// Plain string descriptor with a null default; the column text passes through as is, with
        /// NormalizationRules.None.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// Nullable int with an empty display name, so any label built from this descriptor's name
        /// is blank.
        /// </summary>
        public EntityPropertyInfo<int?> PlaceholderType { get; }

        /// <summary>
        /// One of five descriptors whose third-from-last boolean argument is true. The others are
        /// DevicePreference, StartDate, EndDate and Scheduling. Changing that flag moves this
        /// column out of that group.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTextValue { get; }

        /// <summary>
        /// String descriptor built with the same flag values as most of the other string columns;
        /// its Review-prefixed counterpart appears further down.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeUrlValue { get; }

        /// <summary>
        /// String descriptor, so the column holds text rather than a number; the default is null.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }

        /// <summary>
        /// Nullable enum typed as DataType.Number, and also in the group of five with the
        /// third-from-last flag set to true.
        /// </summary>
        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }

        /// <summary>
        /// Carried as a string with DataType.String, not as DateTime, so any date parsing or
        /// formatting is left to the code that reads it.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// Nullable EntityShape stored as a number, with a null default and a resource-backed
        /// display name.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// Nullable EntityStatus stored as a number; null stands for an absent value, not for a
        /// particular status.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Another date-named column kept as DataType.String, unlike StartDate and EndDate, which
        /// use DataType.Date.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// Nullable int whose display-name delegate returns string.Empty.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// One of only two DataType.Date descriptors, typed DateTime? with a null default, and in
        /// the group of five with the third-from-last flag true.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; }

        /// <summary>
        /// Paired with StartDate and built with identical flags and the same type, default and data
        /// type.
        /// </summary>
        public EntityPropertyInfo<DateTime?> EndDate { get; }

        /// <summary>
        /// String descriptor in the group of five with the third-from-last flag true, alongside the
        /// two date columns.
        /// </summary>
        public EntityPropertyInfo<string> Scheduling { get; }

        /// <summary>
        /// Kept as a string with an empty display name, so it does not share StartDate's DateTime
        /// type or DataType.Date.
        /// </summary>
        public EntityPropertyInfo<string> DlStartDate { get; }

        /// <summary>
        /// Counterpart of DlStartDate, with the same string typing and empty display name.
        /// </summary>
        public EntityPropertyInfo<string> DlEndDate { get; }

        /// <summary>
        /// Nullable enum with an empty display name, stored as DataType.Number.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Nullable long, unlike the three non-nullable long columns at the top, so it defaults to
        /// null instead of 0L.
        /// </summary>
        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        /// <summary>
        /// String descriptor; ReviewFeedAttributeAdvancedUrlValue mirrors it with the same type and
        /// flags.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// String descriptor with a null default, mirrored by
        /// ReviewFeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// String descriptor mirrored by ReviewFeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// String descriptor mirrored by ReviewCustomParameters, with identical flags.
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }

        /// <summary>
        /// Nullable AdvancedFlag stored as a number, defaulting to null.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; }

        /// <summary>
        /// Same type and flags as FeedAttributeTextValue, except that the third-from-last flag is
        /// false here while it is true there.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; }

        /// <summary>
        /// Mirrors FeedAttributeUrlValue exactly in type, default and flags.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeUrlValue { get; }

        /// <summary>
        /// String mirror of FeedAttributeAdvancedUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// String mirror of FeedAttributeAdvancedMobileUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// String mirror of FeedAttributeTrackingUrlValue.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// String mirror of CustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        /// <summary>
        /// Mirrors FeedAttributePhoneValue; it appears later in Properties than the other
        /// Review-prefixed columns, which matters to any code that relies on list position.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }

        /// <summary>
        /// Nullable StructuredSnippetHeader stored as DataType.Number, which keeps the enum as a
        /// number rather than text.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> FeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// String partner to the header descriptor above, with a null default.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Mirror of FeedAttributeStructuredSnippetHeader with the same nullable enum type.
        /// </summary>
        public EntityPropertyInfo<StructuredSnippetHeader?> ReviewFeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// Mirror of FeedAttributeStructuredSnippetValues.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Nullable LocalTrademarkStatus stored as a number, defaulting to null.
        /// </summary>
        public EntityPropertyInfo<LocalTrademarkStatus?> TrademarkStatus { get; }

        /// <summary>
        /// String descriptor and the last entry in Properties, so new descriptors appended to the
        /// array go after it.
        /// </summary>
        public EntityPropertyInfo<string> InvalidedTrademarks { get; }
    }
}
