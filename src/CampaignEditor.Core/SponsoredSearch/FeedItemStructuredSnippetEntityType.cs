/*
 * Defines a fixed set of typed column descriptors for one entity type, so the rest of the editor
 * can look up each column through a strongly typed property. The internal constructor passes its
 * identity and table arguments to EntityType. It then builds every EntityPropertyInfo in a single
 * array, storing each descriptor in a get-only property in the same step that places it in the
 * array. When the array is complete, it becomes the Properties list, and the primary-key and
 * entity-id descriptors are picked from that list. The descriptors bind to columns from the
 * FeedAssociations, FeedItemEntities, CampaignEntities and AdGroupEntities table infos, while
 * Table narrows the base table to FeedAssociationsTableInfo.
 */
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// EntityType subclass whose instances carry 31 property descriptors. Every descriptor property
    /// is get-only, so the constructor is the only place that can set them, and each instance
    /// builds its own descriptor objects.
    /// </summary>
    public class FeedItemStructuredSnippetEntityType : EntityType
    {
        /// <summary>
        /// Forwards all eight arguments to EntityType unchanged, then builds the descriptors. Two
        /// preconditions follow from the code below. The table argument must be a
        /// FeedAssociationsTableInfo or a subtype, or reads of Table will fail. The finished list
        /// must hold exactly one primary key and exactly one entity id, or the Single calls at the
        /// end throw and no instance is created.
        /// </summary>
        internal FeedItemStructuredSnippetEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            CampaignEditor.Data.TableInfo table,
            bool isEditable,
            System.Func<string> getDisplayName)
            :
            base(
                id,
                code,
                text,
                displayText,
                sortValue,
                table,
                isEditable,
                getDisplayName)
        {
            // Each element is created and assigned to its matching get-only property in one
            // expression. An assignment evaluates to the assigned object, so the array slot and
            // the property refer to the same descriptor instance. Every descriptor gets this as
            // its owner, PropertyNumber 0, Functions.None, NormalizationRules.None, and true for
            // both IsEditable and IsCalculated. The long columns pass 0L as their typed value
            // argument, and all others pass null of their own type. Array order, from Id to
            // ReviewFeedAttributeStructuredSnippetValues, is the order given to Properties.
            EntityPropertyInfo[] props = new EntityPropertyInfo[]
            {
                Id =
                    new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_Id, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    true, // IsPrimaryKey
                    0, // PropertyNumber
                    "Id",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_Id,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    0L,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.id,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                FeedItemId =
                    new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_FeedItemId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "FeedItemId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_FeedItemId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    0L,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.feedItemId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                AccountId =
                    new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_AccountId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "AccountId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_AccountId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    0L,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.accountId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                CampaignId =
                    new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_CampaignId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "CampaignId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_CampaignId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    0L,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.campaignId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                AdGroupId =
                    new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_AdGroupId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "AdGroupId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_AdGroupId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    0L,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.adGroupId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                CampaignName =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_CampaignName, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "CampaignName",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_CampaignName,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.CampaignEntities.campaignName,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    true, // IsExportable
                    true, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                AdGroupName =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_AdGroupName, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "AdGroupName",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_AdGroupName,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.AdGroupEntities.adGroupName,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    true, // IsExportable
                    true, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                ApprovalStatus =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.ApprovalStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ApprovalStatus, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.ApprovalStatus?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ApprovalStatus",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_ApprovalStatus,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.ApprovalStatus?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.approvalStatus,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                DisapprovalReasonCodes =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DisapprovalReasonCodes, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DisapprovalReasonCodes",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_DisapprovalReasonCodes,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.disapprovalReasonCodes,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                PlaceholderType =
                    new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_PlaceholderType, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(int?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "PlaceholderType",
                    () => "",
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (int?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.placeholderType,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                FeedAttributeStructuredSnippetHeader =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "FeedAttributeStructuredSnippetHeader",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetHeader,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                FeedAttributeStructuredSnippetValues =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "FeedAttributeStructuredSnippetValues",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.feedAttributeStructuredSnippetValues,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                DevicePreference =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DevicePreference, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DevicePreference",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_DevicePreference,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.devicePreference,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                DevicePlatform =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DevicePlatform?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DevicePlatform, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.DevicePlatform?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DevicePlatform",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_DevicePlatform,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.DevicePlatform?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.devicePlatform,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                DlDate =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DlDate, // property ID
                    CampaignEditor.Data.DataType.Date,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DlDate",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_DlDate,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.dlDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                Shape =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityShape?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_Shape, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "Shape",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_Shape,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.EntityShape?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.shape,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                Status =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_Status, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "Status",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_Status,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.status,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                ReflectedDate =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ReflectedDate, // property ID
                    CampaignEditor.Data.DataType.Date,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ReflectedDate",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_ReflectedDate,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.reflectedDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                ErrorColumnInfo =
                    new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ErrorColumnInfo, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(int?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ErrorColumnInfo",
                    () => "",
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (int?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.errorColumnInfo,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                StartDate =
                    new EntityPropertyInfo<System.DateTime?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_StartDate, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(System.DateTime?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "StartDate",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_StartDate,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (System.DateTime?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.startDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                EndDate =
                    new EntityPropertyInfo<System.DateTime?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_EndDate, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(System.DateTime?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "EndDate",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_EndDate,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (System.DateTime?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.endDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                Scheduling =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_Scheduling, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "Scheduling",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_Scheduling,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.scheduling,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    true, // IsBulkUploadable
                    false),

                DlStartDate =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DlStartDate, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DlStartDate",
                    () => "",
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.dlStartDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                DlEndDate =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_DlEndDate, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "DlEndDate",
                    () => "",
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.dlEndDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                ErrorBit =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ErrorBit, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ErrorBit",
                    () => "",
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedAssociations.errorBit,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                CampaignTrackId =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_CampaignTrackId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "CampaignTrackId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_CampaignTrackId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.CampaignEntities.campaignTrackId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                AdGroupTrackId =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_AdGroupTrackId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "AdGroupTrackId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_AdGroupTrackId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.AdGroupEntities.adGroupTrackId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                FeedItemTrackId =
                    new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_FeedItemTrackId, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(long?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "FeedItemTrackId",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_FeedItemTrackId,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (long?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.feedItemTrackId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                Advanced =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_Advanced, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "Advanced",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_Advanced,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.advanced,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                ReviewFeedAttributeStructuredSnippetHeader =
                    new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ReviewFeedAttributeStructuredSnippetHeader",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    (CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?)null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false),

                ReviewFeedAttributeStructuredSnippetValues =
                    new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues, // property ID
                    CampaignEditor.Data.DataType.Number,
                    typeof(string),
                    false, // IsPrimaryKey
                    0, // PropertyNumber
                    "ReviewFeedAttributeStructuredSnippetValues",
                    () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues,
                    false,
                    false,
                    false, // IsParentHierarchyName
                    false, // IsParentName
                    null,
                    true, // IsEditable
                    true, // IsCalculated
                    TableInfos.Instance.FeedItemEntities.reviewFeedAttributeStructuredSnippetValues,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false, // IsExportable
                    false, // IsBulkCopyable
                    false, // IsBulkUploadable
                    false)

            };

            // Must come before the two Single calls, because they search Properties and not the
            // local array. Reordering these three lines would make the lookups run against
            // whatever Properties held before this assignment.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(props);
            // Enumerable.Single throws InvalidOperationException when no element matches or when
            // more than one does. So exactly one descriptor may be a primary key. Id is the only
            // one created with true in its IsPrimaryKey argument, so giving a second descriptor
            // true there would make every construction throw.
            Pk = System.Linq.Enumerable.Single(Properties, p => p.IsPrimaryKey);
            // Follows the same exactly-one rule as Pk. If no descriptor reports IsEntityId, or if
            // two or more do, Single throws InvalidOperationException and the entity type cannot
            // be constructed. A change to the descriptor list must keep exactly one match.
            EntityId = System.Linq.Enumerable.Single(Properties, p => p.IsEntityId);
        }
        
        #region Properties

        /// <summary>
        /// Hides EntityType.Table with the narrower FeedAssociationsTableInfo type, so callers
        /// holding this class can reach that table's members without casting. Because this uses new
        /// rather than override, code that sees the instance as EntityType still gets the
        /// base-typed Table. Both views return the same object.
        /// </summary>
        public new FeedAssociationsTableInfo Table
        {
            get
            {
                // Explicit downcast on every read. If the table given to the constructor is not a
                // FeedAssociationsTableInfo or derived from it, each access throws
                // InvalidCastException rather than failing at construction.
                return (FeedAssociationsTableInfo)base.Table;
            }
        }

        /// <summary>
        /// The single primary-key descriptor, and the one Pk resolves to. It is a long bound to
        /// FeedAssociations.id, with 0L as its typed value argument. Its display name comes from
        /// EntityPropertyNames, read each time the lambda is invoked rather than once at
        /// construction. It is excluded from export, bulk copy and bulk upload.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Long descriptor over FeedAssociations.feedItemId. It is configured like Id except that
        /// IsPrimaryKey is false. It takes 0L as its value argument and has all three transfer
        /// flags (IsExportable, IsBulkCopyable, IsBulkUploadable) set to false.
        /// </summary>
        public EntityPropertyInfo<long> FeedItemId { get; }

        /// <summary>
        /// Long descriptor over FeedAssociations.accountId, with the same arguments as FeedItemId
        /// apart from its code, name and column. It is non-nullable with a 0L value argument and is
        /// excluded from every transfer flag.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// Long descriptor over FeedAssociations.campaignId. It is built the same way as the other
        /// non-key long id columns. The campaign's name, by contrast, is read from a different
        /// table info, CampaignEntities.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// Long descriptor over FeedAssociations.adGroupId. It is the last of the five non-nullable
        /// long columns and the last descriptor whose value argument is 0L. Every descriptor after
        /// it passes a typed null.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }

        /// <summary>
        /// String descriptor bound to CampaignEntities.campaignName rather than to the
        /// FeedAssociations table that Table exposes, so its column comes from another table info.
        /// It is one of only two descriptors, with AdGroupName, whose IsExportable, IsBulkCopyable
        /// and IsBulkUploadable are all true.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>
        /// String descriptor bound to AdGroupEntities.adGroupName. It has the same all-true
        /// transfer flags as CampaignName, so these two are the only descriptors included in export
        /// and bulk copy.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }

        /// <summary>
        /// Nullable ApprovalStatus taken from the CampaignEditor.Code.SponsoredSearch namespace,
        /// not the Common one used by most enum columns here. It is bound to
        /// FeedItemEntities.approvalStatus with a typed null value argument and all transfer flags
        /// false.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.ApprovalStatus?> ApprovalStatus { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.disapprovalReasonCodes, with a null value
        /// argument. It is kept out of export, bulk copy and bulk upload, like ApprovalStatus,
        /// which reads from the same table info.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// Nullable int over FeedAssociations.placeholderType. Unlike most descriptors, its
        /// display-name lambda returns an empty string instead of reading EntityPropertyNames.
        /// ErrorColumnInfo, DlStartDate, DlEndDate and ErrorBit are built the same way.
        /// </summary>
        public EntityPropertyInfo<int?> PlaceholderType { get; }

        /// <summary>
        /// Nullable StructuredSnippetHeader over
        /// FeedItemEntities.feedAttributeStructuredSnippetHeader. It is bulk-uploadable but neither
        /// exportable nor bulk-copyable. That same split is shared by
        /// FeedAttributeStructuredSnippetValues, DevicePreference, DevicePlatform, StartDate,
        /// EndDate and Scheduling, and by no other descriptor.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?> FeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.feedAttributeStructuredSnippetValues, carrying
        /// the same upload-only flags as the header above. Its review counterpart,
        /// ReviewFeedAttributeStructuredSnippetValues, has all transfer flags false.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeStructuredSnippetValues { get; }

        /// <summary>
        /// Nullable InputDevicePreference from the Common namespace, bound to
        /// FeedItemEntities.devicePreference. It is upload-only, with a typed null value argument.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference?> DevicePreference { get; }

        /// <summary>
        /// Nullable DevicePlatform from the CampaignEditor.Code.SponsoredSearch namespace. Unlike
        /// DevicePreference, it reads from FeedAssociations.devicePlatform rather than
        /// FeedItemEntities. It has the same upload-only flags.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DevicePlatform?> DevicePlatform { get; }

        /// <summary>
        /// One of only two descriptors passing DataType.Date, the other being ReflectedDate,
        /// although its CLR type is string. Every other descriptor passes DataType.Number. It is
        /// bound to FeedAssociations.dlDate with all transfer flags false.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// Nullable EntityShape over FeedAssociations.shape, with a typed null value argument. It
        /// is not exported, copied or uploaded.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityShape?> Shape { get; }

        /// <summary>
        /// Nullable EntityStatus over FeedAssociations.status. It has the same flags as Shape and
        /// reads from the same table info.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?> Status { get; }

        /// <summary>
        /// String descriptor passing DataType.Date, bound to FeedAssociations.reflectedDate. It has
        /// all transfer flags false, like DlDate, the only other Date-typed descriptor.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// Nullable int over FeedAssociations.errorColumnInfo, whose display-name lambda returns an
        /// empty string. It is excluded from all three transfers.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// Nullable DateTime over FeedItemEntities.startDate, with a typed null value argument. It
        /// is upload-only, and its DataType argument is Number rather than Date.
        /// </summary>
        public EntityPropertyInfo<System.DateTime?> StartDate { get; }

        /// <summary>
        /// Nullable DateTime over FeedItemEntities.endDate. It is configured the same as StartDate,
        /// including the upload-only flags and a typed null value argument.
        /// </summary>
        public EntityPropertyInfo<System.DateTime?> EndDate { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.scheduling. It is the last descriptor in array
        /// order that is bulk-uploadable, with the same upload-only flags as StartDate and EndDate.
        /// </summary>
        public EntityPropertyInfo<string> Scheduling { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.dlStartDate, whose display-name lambda returns
        /// an empty string. All transfer flags are false, and it passes DataType.Number.
        /// </summary>
        public EntityPropertyInfo<string> DlStartDate { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.dlEndDate. It mirrors DlStartDate, with an empty
        /// display name, no transfer flags and DataType.Number.
        /// </summary>
        public EntityPropertyInfo<string> DlEndDate { get; }

        /// <summary>
        /// Nullable ErrorBit from the Common namespace, bound to FeedAssociations.errorBit. It is
        /// the last descriptor whose display-name lambda returns an empty string, and it is
        /// excluded from every transfer.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// String descriptor bound to CampaignEntities.campaignTrackId. Although it reads from the
        /// same table info as CampaignName, all three of its transfer flags are false.
        /// </summary>
        public EntityPropertyInfo<string> CampaignTrackId { get; }

        /// <summary>
        /// String descriptor bound to AdGroupEntities.adGroupTrackId. Unlike AdGroupName from the
        /// same table info, it is not exported, copied or uploaded.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupTrackId { get; }

        /// <summary>
        /// Nullable long over FeedItemEntities.feedItemTrackId, with a typed null value argument.
        /// It differs in type from the two string track-id columns above and from the non-nullable
        /// FeedItemId.
        /// </summary>
        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        /// <summary>
        /// Nullable AdvancedFlag from the Common namespace, bound to FeedItemEntities.advanced. All
        /// transfer flags are false.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?> Advanced { get; }

        /// <summary>
        /// Uses the same nullable StructuredSnippetHeader type as
        /// FeedAttributeStructuredSnippetHeader, but is bound to
        /// FeedItemEntities.reviewFeedAttributeStructuredSnippetHeader. All three of its transfer
        /// flags are false, whereas the non-review header is bulk-uploadable.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?> ReviewFeedAttributeStructuredSnippetHeader { get; }

        /// <summary>
        /// String descriptor over FeedItemEntities.reviewFeedAttributeStructuredSnippetValues. As
        /// the final array element it is the last item handed to Properties. Unlike
        /// FeedAttributeStructuredSnippetValues, it is not bulk-uploadable.
        /// </summary>
        public EntityPropertyInfo<string> ReviewFeedAttributeStructuredSnippetValues { get; }

        #endregion

	}
}
