/*
 * Describes one entity type's fields as metadata: each of 28 descriptors ties a numeric property
 * code, a declared CLR type, a data type, a name, a deferred display-name callback and a source
 * column. Thirteen columns come from the FeedAssociations table info, eleven from
 * FeedItemEntities, and two each from CampaignEntities and AdGroupEntities. The constructor passes
 * its arguments to the EntityType base, then builds the descriptor list, then picks the primary
 * key and entity id from that list. After construction the list and every typed descriptor
 * property are read-only.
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
    /// Entity type whose descriptors are built once in the constructor and reached either through
    /// the Properties list or through the strongly typed members below, which hold the same
    /// instances.
    /// </summary>
    public class FeedItemPhoneNumberEntityType : EntityType
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly. The table passed here must
        /// be a FeedAssociationsTableInfo, or the Table property below throws when it is read.
        /// </summary>
        internal FeedItemPhoneNumberEntityType(
            Int32 id,
            EntityTypeCode code,
            String text,
            String displayText,
            int sortValue,
            TableInfo table,
            Boolean isEditable,
            Func<String> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each descriptor is assigned to its get-only property inside the array initializer,
            // and the assignment's value becomes the array element, so the list entry and the
            // typed property are always the same object. Codes run consecutively from 552 to 579,
            // one per descriptor, in the same order as the array. Every descriptor receives this
            // partly constructed entity type as its owner. The display-name lambdas are not called
            // here, so each resource lookup runs only when a caller asks for the name. Declared
            // CLR types such as Int64 sit alongside DataType.String, so the two arguments are
            // separate settings.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]{
                Id = new EntityPropertyInfo<Int64>(this, (EntityPropertyCode)(552), DataType.String, typeof(Int64), true, 0, "Id", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_Id, false, false, false, false, default(Int64), true, true, TableInfos.Instance.FeedAssociations.id, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                FeedItemId = new EntityPropertyInfo<Int64>(this, (EntityPropertyCode)(553), DataType.String, typeof(Int64), false, 0, "FeedItemId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_FeedItemId, false, false, false, false, default(Int64), true, true, TableInfos.Instance.FeedAssociations.feedItemId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AccountId = new EntityPropertyInfo<Int64>(this, (EntityPropertyCode)(554), DataType.String, typeof(Int64), false, 0, "AccountId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_AccountId, false, false, false, false, default(Int64), true, true, TableInfos.Instance.FeedAssociations.accountId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignId = new EntityPropertyInfo<Int64>(this, (EntityPropertyCode)(555), DataType.String, typeof(Int64), false, 0, "CampaignId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_CampaignId, false, false, false, false, default(Int64), true, true, TableInfos.Instance.FeedAssociations.campaignId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AdGroupId = new EntityPropertyInfo<Int64>(this, (EntityPropertyCode)(556), DataType.String, typeof(Int64), false, 0, "AdGroupId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_AdGroupId, false, false, false, false, default(Int64), true, true, TableInfos.Instance.FeedAssociations.adGroupId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignName = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(557), DataType.String, typeof(String), false, 0, "CampaignName", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_CampaignName, false, false, false, false, default(String), true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                AdGroupName = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(558), DataType.String, typeof(String), false, 0, "AdGroupName", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_AdGroupName, false, false, false, false, default(String), true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(this, (EntityPropertyCode)(559), DataType.String, typeof(ApprovalStatus?), false, 0, "ApprovalStatus", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_ApprovalStatus, false, false, false, false, default(ApprovalStatus?), true, true, TableInfos.Instance.FeedItemEntities.approvalStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                DisapprovalReasonCodes = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(560), DataType.String, typeof(String), false, 0, "DisapprovalReasonCodes", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_DisapprovalReasonCodes, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                PlaceholderType = new EntityPropertyInfo<Int32?>(this, (EntityPropertyCode)(561), DataType.String, typeof(Int32?), false, 0, "PlaceholderType", () => string.Empty, false, false, false, false, default(Int32?), true, true, TableInfos.Instance.FeedAssociations.placeholderType, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                FeedAttributePhoneValue = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(562), DataType.String, typeof(String), false, 0, "FeedAttributePhoneValue", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_FeedAttributePhoneValue, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.feedAttributePhoneValue, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                DevicePlatform = new EntityPropertyInfo<DevicePlatform?>(this, (EntityPropertyCode)(563), DataType.String, typeof(DevicePlatform?), false, 0, "DevicePlatform", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_DevicePlatform, false, false, false, false, default(DevicePlatform?), true, true, TableInfos.Instance.FeedAssociations.devicePlatform, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                DlDate = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(564), DataType.Date, typeof(String), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_DlDate, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedAssociations.dlDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Shape = new EntityPropertyInfo<EntityShape?>(this, (EntityPropertyCode)(565), DataType.String, typeof(EntityShape?), false, 0, "Shape", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_Shape, false, false, false, false, default(EntityShape?), true, true, TableInfos.Instance.FeedAssociations.shape, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Status = new EntityPropertyInfo<EntityStatus?>(this, (EntityPropertyCode)(566), DataType.String, typeof(EntityStatus?), false, 0, "Status", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_Status, false, false, false, false, default(EntityStatus?), true, true, TableInfos.Instance.FeedAssociations.status, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ReflectedDate = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(567), DataType.Date, typeof(String), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_ReflectedDate, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedAssociations.reflectedDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ErrorColumnInfo = new EntityPropertyInfo<Int32?>(this, (EntityPropertyCode)(568), DataType.String, typeof(Int32?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, false, false, default(Int32?), true, true, TableInfos.Instance.FeedAssociations.errorColumnInfo, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                StartDate = new EntityPropertyInfo<DateTime?>(this, (EntityPropertyCode)(569), DataType.String, typeof(DateTime?), false, 0, "StartDate", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_StartDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.FeedItemEntities.startDate, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                EndDate = new EntityPropertyInfo<DateTime?>(this, (EntityPropertyCode)(570), DataType.String, typeof(DateTime?), false, 0, "EndDate", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_EndDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.FeedItemEntities.endDate, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                Scheduling = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(571), DataType.String, typeof(String), false, 0, "Scheduling", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_Scheduling, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.scheduling, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                DlStartDate = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(572), DataType.String, typeof(String), false, 0, "DlStartDate", () => string.Empty, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.dlStartDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                DlEndDate = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(573), DataType.String, typeof(String), false, 0, "DlEndDate", () => string.Empty, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.dlEndDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, (EntityPropertyCode)(574), DataType.String, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, default(ErrorBit?), true, true, TableInfos.Instance.FeedAssociations.errorBit, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignTrackId = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(575), DataType.String, typeof(String), false, 0, "CampaignTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_CampaignTrackId, false, false, false, false, default(String), true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AdGroupTrackId = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(576), DataType.String, typeof(String), false, 0, "AdGroupTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_AdGroupTrackId, false, false, false, false, default(String), true, true, TableInfos.Instance.AdGroupEntities.adGroupTrackId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                FeedItemTrackId = new EntityPropertyInfo<Int64?>(this, (EntityPropertyCode)(577), DataType.String, typeof(Int64?), false, 0, "FeedItemTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_FeedItemTrackId, false, false, false, false, default(Int64?), true, true, TableInfos.Instance.FeedItemEntities.feedItemTrackId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Advanced = new EntityPropertyInfo<AdvancedFlag?>(this, (EntityPropertyCode)(578), DataType.String, typeof(AdvancedFlag?), false, 0, "Advanced", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_Advanced, false, false, false, false, default(AdvancedFlag?), true, true, TableInfos.Instance.FeedItemEntities.advanced, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ReviewFeedAttributePhoneValue = new EntityPropertyInfo<String>(this, (EntityPropertyCode)(579), DataType.String, typeof(String), false, 0, "ReviewFeedAttributePhoneValue", () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber_ReviewFeedAttributePhoneValue, false, false, false, false, default(String), true, true, TableInfos.Instance.FeedItemEntities.reviewFeedAttributePhoneValue, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                });

            // This must follow the Properties assignment, since it reads that list. Single throws
            // InvalidOperationException unless exactly one descriptor reports IsPrimaryKey, so
            // flagging a second descriptor, or none, breaks construction of this type.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // Same rule as Pk: exactly one descriptor must report IsEntityId, or Single throws and
            // the constructor fails.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides the base Table with a typed view by casting what the base constructor stored. With
        /// any other TableInfo subtype the cast throws InvalidCastException on each read, not at
        /// construction.
        /// </summary>
        public new FeedAssociationsTableInfo Table => (FeedAssociationsTableInfo)base.Table;

        /// <summary>
        /// Id is the only descriptor whose fifth constructor argument is true; every other
        /// descriptor passes false there. It maps to the FeedAssociations id column.
        /// </summary>
        public EntityPropertyInfo<Int64> Id { get; }
        /// <summary>
        /// FeedItemId, AccountId, CampaignId and AdGroupId are non-nullable Int64 descriptors read
        /// from FeedAssociations, so their default value is 0 rather than null.
        /// </summary>
        public EntityPropertyInfo<Int64> FeedItemId { get; }
        public EntityPropertyInfo<Int64> AccountId { get; }
        public EntityPropertyInfo<Int64> CampaignId { get; }
        public EntityPropertyInfo<Int64> AdGroupId { get; }
        /// <summary>
        /// CampaignName is read from CampaignEntities rather than FeedAssociations. It and
        /// AdGroupName are the only descriptors whose last four boolean arguments are true, true,
        /// true, false.
        /// </summary>
        public EntityPropertyInfo<String> CampaignName { get; }
        public EntityPropertyInfo<String> AdGroupName { get; }
        /// <summary>
        /// ApprovalStatus and DisapprovalReasonCodes come from FeedItemEntities, and the nullable
        /// enum type gives this descriptor a default of null.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }
        public EntityPropertyInfo<String> DisapprovalReasonCodes { get; }
        /// <summary>
        /// PlaceholderType is one of five descriptors whose display-name callback returns
        /// string.Empty instead of a resource entry. The others are ErrorColumnInfo, DlStartDate,
        /// DlEndDate and ErrorBit.
        /// </summary>
        public EntityPropertyInfo<Int32?> PlaceholderType { get; }
        /// <summary>
        /// FeedAttributePhoneValue passes true as its third-from-last flag. StartDate, EndDate and
        /// Scheduling do the same, while CampaignName and AdGroupName also set the two flags before
        /// it.
        /// </summary>
        public EntityPropertyInfo<String> FeedAttributePhoneValue { get; }
        public EntityPropertyInfo<DevicePlatform?> DevicePlatform { get; }
        /// <summary>
        /// DlDate and ReflectedDate are the only descriptors given DataType.Date, yet both are
        /// declared as String with a null default, so any date handling keyed on the data type sees
        /// text values.
        /// </summary>
        public EntityPropertyInfo<String> DlDate { get; }
        /// <summary>
        /// Shape and Status are nullable enum descriptors mapped to FeedAssociations columns of the
        /// same names.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }
        public EntityPropertyInfo<EntityStatus?> Status { get; }
        public EntityPropertyInfo<String> ReflectedDate { get; }
        /// <summary>
        /// ErrorColumnInfo and ErrorBit both read from FeedAssociations and both return an empty
        /// display name.
        /// </summary>
        public EntityPropertyInfo<Int32?> ErrorColumnInfo { get; }
        /// <summary>
        /// StartDate and EndDate are nullable DateTime values from FeedItemEntities and use
        /// DataType.String, unlike DlDate. DlStartDate and DlEndDate hold string values from
        /// separate FeedItemEntities columns.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; }
        public EntityPropertyInfo<DateTime?> EndDate { get; }
        public EntityPropertyInfo<String> Scheduling { get; }
        public EntityPropertyInfo<String> DlStartDate { get; }
        public EntityPropertyInfo<String> DlEndDate { get; }
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
        /// <summary>
        /// CampaignTrackId and AdGroupTrackId are strings taken from the campaign and ad group
        /// tables, while FeedItemTrackId is a nullable Int64 from FeedItemEntities.
        /// </summary>
        public EntityPropertyInfo<String> CampaignTrackId { get; }
        public EntityPropertyInfo<String> AdGroupTrackId { get; }
        public EntityPropertyInfo<Int64?> FeedItemTrackId { get; }
        /// <summary>
        /// Advanced is a nullable AdvancedFlag read from FeedItemEntities.
        /// </summary>
        public EntityPropertyInfo<AdvancedFlag?> Advanced { get; }
        /// <summary>
        /// ReviewFeedAttributePhoneValue is the last descriptor, code 579, mapped to its own
        /// FeedItemEntities column apart from FeedAttributePhoneValue. A new descriptor needs a
        /// matching get-only property here plus an entry in the constructor array, or the property
        /// stays null.
        /// </summary>
        public EntityPropertyInfo<String> ReviewFeedAttributePhoneValue { get; }
    }
}
