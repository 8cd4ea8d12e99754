/*
 * Describes a callout feed-item association entity as a fixed set of typed property descriptors.
 * Each descriptor binds a property code, a CLR type, a default value, a display-name delegate and
 * a source column. The constructor creates every descriptor, stores each in its own get-only
 * property and in one array, then builds Properties from that array. It then picks the primary-key
 * and entity-id descriptors out of Properties. Columns come from four tables (FeedAssociations,
 * FeedItemEntities, CampaignEntities and AdGroupEntities), while Table exposes the owning table as
 * the feed-associations type.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using SSCommonCode = CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Every typed property is get-only, so it can be set only in the constructor, and the
    /// descriptor set cannot change after construction. Adding a column therefore means adding both
    /// an array entry in the constructor and a matching property below.
    /// </summary>
    public class FeedItemCalloutEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created from inside this assembly.
        /// The identifying arguments pass straight to EntityType, and this body only adds the
        /// property descriptors.
        /// </summary>
        internal FeedItemCalloutEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element such as Id = new ... is an assignment expression: it sets the get-only
            // property and yields the same object as the array element, so a typed property and
            // its entry in Properties are one instance. Only Id passes true as the fifth argument.
            // Display names are lambdas, so the resource lookup runs whenever a name is requested,
            // not once here. The array order, Id first and ReviewFeedAttributeTextValue last, is
            // the order Properties receives.
            EntityPropertyInfo[] properties = new EntityPropertyInfo[]
            {
                 Id =                          new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedAssociations_Id, default(DataType), typeof(long), true, 0, "Id", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_Id, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.id, Functions.None),
                 FeedItemId =                  new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedAssociations_FeedItemId, default(DataType), typeof(long), false, 0, "FeedItemId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_FeedItemId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.feedItemId, Functions.None),
                 AccountId =                   new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedAssociations_AccountId, default(DataType), typeof(long), false, 0, "AccountId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_AccountId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.accountId, Functions.None),
                 CampaignId =                  new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedAssociations_CampaignId, default(DataType), typeof(long), false, 0, "CampaignId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_CampaignId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.campaignId, Functions.None),
                 AdGroupId =                   new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedAssociations_AdGroupId, default(DataType), typeof(long), false, 0, "AdGroupId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_AdGroupId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedAssociations.adGroupId, Functions.None),
                 CampaignName =                new EntityPropertyInfo<string>(this, EntityPropertyCode.CampaignEntities_CampaignName, default(DataType), typeof(string), false, 0, "CampaignName", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, NormalizationRules.EntityName),
                 AdGroupName =                 new EntityPropertyInfo<string>(this, EntityPropertyCode.AdGroupEntities_AdGroupName, default(DataType), typeof(string), false, 0, "AdGroupName", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_AdGroupName, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", null, NormalizationRules.EntityName),
                 ApprovalStatus =              new EntityPropertyInfo<ApprovalStatus?>(this, EntityPropertyCode.FeedItemEntities_ApprovalStatus, default(DataType), typeof(ApprovalStatus?), false, 0, "ApprovalStatus", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_ApprovalStatus, false, false, false, false, default(ApprovalStatus?), true, true, TableInfos.Instance.FeedItemEntities.approvalStatus, Functions.None),
                 DisapprovalReasonCodes =      new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_DisapprovalReasonCodes, default(DataType), typeof(string), false, 0, "DisapprovalReasonCodes", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_DisapprovalReasonCodes, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes, Functions.None),
                 PlaceholderType =             new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedAssociations_PlaceholderType, default(DataType), typeof(int?), false, 0, "PlaceholderType", () => @"", false, false, false, false, default(int?), true, true, TableInfos.Instance.FeedAssociations.placeholderType, Functions.None),
                 FeedAttributeTextValue =      new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_FeedAttributeTextValue, default(DataType), typeof(string), false, 0, "FeedAttributeTextValue", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_FeedAttributeTextValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.feedAttributeTextValue, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 DevicePreference =            new EntityPropertyInfo<SSCommonCode.InputDevicePreference?>(this, EntityPropertyCode.FeedItemEntities_DevicePreference, default(DataType), typeof(SSCommonCode.InputDevicePreference?), false, 0, "DevicePreference", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_DevicePreference, false, false, false, false, default(SSCommonCode.InputDevicePreference?), true, true, TableInfos.Instance.FeedItemEntities.devicePreference, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 DevicePlatform =              new EntityPropertyInfo<DevicePlatform?>(this, EntityPropertyCode.FeedAssociations_DevicePlatform, default(DataType), typeof(DevicePlatform?), false, 0, "DevicePlatform", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_DevicePlatform, false, false, false, false, default(DevicePlatform?), true, true, TableInfos.Instance.FeedAssociations.devicePlatform, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 DlDate =                      new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedAssociations_DlDate, DataType.Date, typeof(string), false, 0, "DlDate", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedAssociations.dlDate, Functions.None),
                 Shape =                       new EntityPropertyInfo<SSCommonCode.EntityShape?>(this, EntityPropertyCode.FeedAssociations_Shape, default(DataType), typeof(SSCommonCode.EntityShape?), false, 0, "Shape", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_Shape, false, false, false, false, default(SSCommonCode.EntityShape?), true, true, TableInfos.Instance.FeedAssociations.shape, Functions.None),
                 Status =                      new EntityPropertyInfo<SSCommonCode.EntityStatus?>(this, EntityPropertyCode.FeedAssociations_Status, default(DataType), typeof(SSCommonCode.EntityStatus?), false, 0, "Status", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_Status, false, false, false, false, default(SSCommonCode.EntityStatus?), true, true, TableInfos.Instance.FeedAssociations.status, Functions.None),
                 ReflectedDate =               new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedAssociations_ReflectedDate, DataType.Date, typeof(string), false, 0, "ReflectedDate", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedAssociations.reflectedDate, Functions.None),
                 ErrorColumnInfo =             new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedAssociations_ErrorColumnInfo, default(DataType), typeof(int?), false, 0, "ErrorColumnInfo", () =>@"",  false, false, false, false, default(int?), true, true, TableInfos.Instance.FeedAssociations.errorColumnInfo, Functions.None),
                 StartDate =                   new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemEntities_StartDate, default(DataType), typeof(DateTime?), false, 0, "StartDate", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_StartDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.FeedItemEntities.startDate, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 EndDate =                     new EntityPropertyInfo<DateTime?>(this, EntityPropertyCode.FeedItemEntities_EndDate, default(DataType), typeof(DateTime?), false, 0, "EndDate", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_EndDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.FeedItemEntities.endDate, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 Scheduling =                  new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_Scheduling, default(DataType), typeof(string), false, 0, "Scheduling", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_Scheduling, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.scheduling, Functions.None, "", default(SSCommonCode.PropertyUnit?), default(NormalizationRules), false, false, true, false),
                 DlStartDate =                 new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_DlStartDate, default(DataType), typeof(string), false, 0, "DlStartDate", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlStartDate, Functions.None),
                 DlEndDate =                   new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_DlEndDate, default(DataType), typeof(string), false, 0, "DlEndDate", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.dlEndDate, Functions.None),
                 ErrorBit =                    new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.FeedAssociations_ErrorBit, default(DataType), typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, default(ErrorBit?), true, true, TableInfos.Instance.FeedAssociations.errorBit, Functions.None),
                 CampaignTrackId =             new EntityPropertyInfo<string>(this, EntityPropertyCode.CampaignEntities_CampaignTrackId, default(DataType), typeof(string), false, 0, "CampaignTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_CampaignTrackId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None),
                 AdGroupTrackId =              new EntityPropertyInfo<string>(this, EntityPropertyCode.AdGroupEntities_AdGroupTrackId, default(DataType), typeof(string), false, 0, "AdGroupTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_AdGroupTrackId, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupTrackId, Functions.None),
                 FeedItemTrackId =             new EntityPropertyInfo<long?>(this, EntityPropertyCode.FeedItemEntities_FeedItemTrackId, default(DataType), typeof(long?), false, 0, "FeedItemTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_FeedItemTrackId, false, false, false, false, default(long?), true, true, TableInfos.Instance.FeedItemEntities.feedItemTrackId, Functions.None),
                 Advanced =                    new EntityPropertyInfo<AdvancedFlag?>(this, EntityPropertyCode.FeedItemEntities_Advanced, default(DataType), typeof(AdvancedFlag?), false, 0, "Advanced", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_Advanced, false, false, false, false, default(AdvancedFlag?), true, true, TableInfos.Instance.FeedItemEntities.advanced, Functions.None),
                 ReviewFeedAttributeTextValue= new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedItemEntities_ReviewFeedAttributeTextValue, default(DataType), typeof(string), false, 0, "ReviewFeedAttributeTextValue", () => Resources.EntityPropertyNames.SponsoredSearch_FeedItemCallout_ReviewFeedAttributeTextValue, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributeTextValue, Functions.None)
            };

            // Properties must be assigned before the two Single calls below, because both of them
            // query it.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);

            // Single throws InvalidOperationException when no descriptor, or more than one,
            // reports IsPrimaryKey. Construction then fails instead of leaving Pk ambiguous, so a
            // new entry that also reports a primary key would break every construction of this
            // type.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId. Which descriptor reports it is
            // decided inside EntityPropertyInfo from its constructor arguments, not here.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// This hides the base Table with a narrower type. The explicit cast throws
        /// InvalidCastException if the TableInfo given to the constructor is not a
        /// FeedAssociationsTableInfo. Because the cast runs on every read, that failure surfaces on
        /// first access, not at construction. Code holding an EntityType reference still binds to
        /// the base member, since new hides rather than overrides.
        /// </summary>
        public new FeedAssociationsTableInfo Table { get { return (FeedAssociationsTableInfo)base.Table; } }
        
        /// <summary>
        /// Maps to FeedAssociations.id with default 0L, and is the only descriptor built with true
        /// in the fifth argument.
        /// </summary>
        public EntityPropertyInfo<long>                    Id                             { get; }
        /// <summary>
        /// FeedItemId, AccountId, CampaignId and AdGroupId are non-nullable longs with default 0L,
        /// so an unset value reads as 0 rather than null.
        /// </summary>
        public EntityPropertyInfo<long>                    FeedItemId                     { get; }
        public EntityPropertyInfo<long>                    AccountId                      { get; }
        public EntityPropertyInfo<long>                    CampaignId                     { get; }
        public EntityPropertyInfo<long>                    AdGroupId                      { get; }
        /// <summary>
        /// Read from CampaignEntities rather than FeedAssociations. This is one of two descriptors
        /// that pass NormalizationRules.EntityName, with an empty string and null before it.
        /// </summary>
        public EntityPropertyInfo<string>                  CampaignName                   { get; }
        /// <summary>
        /// Read from AdGroupEntities, and uses the same EntityName normalization rule as
        /// CampaignName.
        /// </summary>
        public EntityPropertyInfo<string>                  AdGroupName                    { get; }
        /// <summary>
        /// Nullable with default null, read from FeedItemEntities, like DisapprovalReasonCodes
        /// below it.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?>         ApprovalStatus                 { get; }
        public EntityPropertyInfo<string>                  DisapprovalReasonCodes         { get; }
        /// <summary>
        /// Its display-name delegate returns an empty string instead of a resource entry.
        /// </summary>
        public EntityPropertyInfo<int?>                    PlaceholderType                { get; }
        /// <summary>
        /// Uses the longer constructor overload ending in false, false, true, false. Five others
        /// share it: DevicePreference, DevicePlatform, StartDate, EndDate and Scheduling.
        /// </summary>
        public EntityPropertyInfo<string>                  FeedAttributeTextValue         { get; }
        public EntityPropertyInfo<SSCommonCode.InputDevicePreference?>  DevicePreference  { get; }
        /// <summary>
        /// Of the six descriptors using the longer overload, this is the only one read from
        /// FeedAssociations; the other five read FeedItemEntities.
        /// </summary>
        public EntityPropertyInfo<DevicePlatform?>         DevicePlatform                 { get; }
        /// <summary>
        /// Declared as string but passes DataType.Date instead of default(DataType). ReflectedDate
        /// does the same.
        /// </summary>
        public EntityPropertyInfo<string>                  DlDate                         { get; }
        public EntityPropertyInfo<SSCommonCode.EntityShape?>            Shape             { get; }
        public EntityPropertyInfo<SSCommonCode.EntityStatus?>           Status            { get; }
        public EntityPropertyInfo<string>                  ReflectedDate                  { get; }
        /// <summary>
        /// Like PlaceholderType, this is an int? column whose display-name delegate returns an
        /// empty string.
        /// </summary>
        public EntityPropertyInfo<int?>                    ErrorColumnInfo                { get; }
        /// <summary>
        /// StartDate and EndDate are typed DateTime? and use the longer overload. DlStartDate and
        /// DlEndDate, by contrast, are plain strings using the shorter one.
        /// </summary>
        public EntityPropertyInfo<DateTime?>               StartDate                      { get; }
        public EntityPropertyInfo<DateTime?>               EndDate                        { get; }
        public EntityPropertyInfo<string>                  Scheduling                     { get; }
        /// <summary>
        /// DlStartDate and DlEndDate both return string.Empty as their display name and read
        /// FeedItemEntities columns.
        /// </summary>
        public EntityPropertyInfo<string>                  DlStartDate                    { get; }
        public EntityPropertyInfo<string>                  DlEndDate                      { get; }
        /// <summary>
        /// A nullable ErrorBit read from FeedAssociations, defaulting to null, with an empty
        /// display name.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?>               ErrorBit                       { get; }
        /// <summary>
        /// CampaignTrackId and AdGroupTrackId are strings read from the campaign and ad group
        /// tables. FeedItemTrackId, by contrast, is a long?.
        /// </summary>
        public EntityPropertyInfo<string>                  CampaignTrackId                { get; }
        public EntityPropertyInfo<string>                  AdGroupTrackId                 { get; }
        /// <summary>
        /// Nullable long defaulting to null, read from FeedItemEntities.feedItemTrackId.
        /// </summary>
        public EntityPropertyInfo<long?>                   FeedItemTrackId                { get; }
        /// <summary>
        /// Nullable AdvancedFlag defaulting to null, read from FeedItemEntities.advanced.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?>           Advanced                       { get; }
        /// <summary>
        /// Last element of the array, so it is also last in Properties. It uses the shorter
        /// overload, unlike FeedAttributeTextValue.
        /// </summary>
        public EntityPropertyInfo<string>                  ReviewFeedAttributeTextValue   { get; }
    }
}
