/*
 * Describes the ad group criterion entity as metadata that the rest of the program can query: one
 * typed descriptor per field, each bound to a table column, with a CLR type, a default value, a
 * lazily read display name and a set of positional flags. The constructor builds every descriptor
 * in a single array initializer, stores each one in its matching getter-only property, and then
 * wraps the array as the ordered Properties list. Pk and EntityId are then picked out of that list
 * by flag, which only works after the list exists. The Table property exposes the base table under
 * its concrete type.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using System.Linq;

    using CampaignEditor.Code;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using CampaignEditor.Resources;

    /// <summary>
    /// Holds no per-row data; an instance describes the shape of every ad group criterion row.
    /// Callers reach a field's descriptor either by a named property, which is typed, or through
    /// the Properties list inherited from EntityType.
    /// </summary>
    public class AdGroupCriterionEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only this assembly can create an instance. The base constructor runs before
        /// this body, so the base already holds the table and the display-name func by the time the
        /// descriptors are built. Each descriptor receives `this` while the object is only partly
        /// built: Properties, Pk and EntityId are still unset at that point, so no
        /// EntityPropertyInfo constructor may read them.
        /// </summary>
        internal AdGroupCriterionEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            #region EntityPropertyInfo


            // Each element is an assignment expression, so it both sets the getter-only property
            // and yields that same descriptor as the array element. Array order is the order the
            // properties appear in the Properties list. Most columns come from
            // AdGroupCriterionEntities, but five are bound to other tables. Display names are
            // lambdas, so the resource string is read each time the func is invoked rather than
            // once here. Six fields pass a func that returns string.Empty instead of a resource
            // name.
            EntityPropertyInfo[] properties =
            {
                this.Id = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Id,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "Id",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Id,
                    false,
                    false,
                    true,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.id,
                    Functions.None,
                    String.Empty),
                this.AccountId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AccountId,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "AccountId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AccountId,
                    true,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.accountId,
                    Functions.None,
                    String.Empty),
                this.CampaignId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CampaignId,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "CampaignId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CampaignId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.campaignId,
                    Functions.None,
                    String.Empty),
                this.CampaignName = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CampaignName,
                    DataType.NotSet,
                    typeof(string),
                    false,
                    0,
                    "CampaignName",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CampaignName,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.CampaignEntities.campaignName,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    true,
                    true,
                    true,
                    false),
                this.AdGroupId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AdGroupId,
                    DataType.NotSet,
                    typeof(long),
                    false,
                    0,
                    "AdGroupId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AdGroupId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.adGroupId,
                    Functions.None,
                    String.Empty),
                this.AdGroupName = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AdGroupName,
                    DataType.NotSet,
                    typeof(string),
                    false,
                    0,
                    "AdGroupName",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AdGroupName,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupEntities.adGroupName,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    true,
                    true,
                    true,
                    false),
                this.CriterionId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CriterionId,
                    DataType.NotSet,
                    typeof(long),
                    true,
                    0,
                    "CriterionId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CriterionId,
                    true,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.criterionId,
                    Functions.None,
                    String.Empty),
                this.CriterionUse = new EntityPropertyInfo<AdGroupCriterionUse?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CriterionUse,
                    DataType.NotSet,
                    typeof(AdGroupCriterionUse?),
                    false,
                    0,
                    "CriterionUse",
                    () => string.Empty,
                    false,
                    false,
                    false,
                    false,
                    default(AdGroupCriterionUse?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.criterionUse,
                    Functions.None,
                    String.Empty),
                this.Text = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Text,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "Text",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Text,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.text,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.Trim,
                    false,
                    true,
                    true,
                    false),
                this.Matchtype = new EntityPropertyInfo<KeywordMatchType?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Matchtype,
                    DataType.NotSet,
                    typeof(KeywordMatchType?),
                    false,
                    0,
                    "Matchtype",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Matchtype,
                    false,
                    false,
                    false,
                    false,
                    KeywordMatchType.Broad,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.matchtype,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    true,
                    true,
                    false),
                this.UserStatus = new EntityPropertyInfo<UserStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_UserStatus,
                    DataType.NotSet,
                    typeof(UserStatus?),
                    false,
                    0,
                    "UserStatus",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_UserStatus,
                    false,
                    false,
                    false,
                    false,
                    CampaignEditor.Code.SponsoredSearch.UserStatus.Active,
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.userStatus,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ApprovalStatus,
                    DataType.NotSet,
                    typeof(ApprovalStatus?),
                    false,
                    0,
                    "ApprovalStatus",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ApprovalStatus,
                    false,
                    false,
                    false,
                    false,
                    default(ApprovalStatus?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.approvalStatus,
                    Functions.None,
                    String.Empty),
                this.DestinationUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_DestinationUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DestinationUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_DestinationUrl,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.destinationUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.MaxCpc = new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_MaxCpc,
                    DataType.NotSet,
                    typeof(long?),
                    false,
                    0,
                    "MaxCpc",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_MaxCpc,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.maxCpc,
                    Functions.None,
                    String.Empty,
                    PropertyUnit.Currency,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.BidSource = new EntityPropertyInfo<AdGroupCriterion_BidSource?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_BidSource,
                    DataType.NotSet,
                    typeof(AdGroupCriterion_BidSource?),
                    false,
                    0,
                    "BidSource",
                    () => string.Empty,
                    false,
                    false,
                    false,
                    false,
                    default(AdGroupCriterion_BidSource?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.bidSource,
                    Functions.None,
                    String.Empty),
                this.DisapprovalReasonCodes = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_DisapprovalReasonCodes,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DisapprovalReasonCodes",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_DisapprovalReasonCodes,
                    false,
                    false,
                    true,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.disapprovalReasonCodes,
                    Functions.None,
                    String.Empty),
                this.DlDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_DlDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DlDate",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_DlDate,
                    false,
                    false,
                    true,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.dlDate,
                    Functions.None,
                    String.Empty),
                this.Shape = new EntityPropertyInfo<EntityShape?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Shape,
                    DataType.NotSet,
                    typeof(EntityShape?),
                    false,
                    0,
                    "Shape",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Shape,
                    false,
                    false,
                    true,
                    false,
                    default(EntityShape?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.shape,
                    Functions.None,
                    String.Empty),
                this.Status = new EntityPropertyInfo<EntityStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Status,
                    DataType.NotSet,
                    typeof(EntityStatus?),
                    false,
                    0,
                    "Status",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Status,
                    false,
                    false,
                    true,
                    false,
                    default(EntityStatus?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.status,
                    Functions.None,
                    String.Empty),
                this.ReflectedDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReflectedDate,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReflectedDate",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReflectedDate,
                    false,
                    false,
                    true,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reflectedDate,
                    Functions.None,
                    String.Empty),
                this.DeleteFlag = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_DeleteFlag,
                    DataType.NotSet,
                    typeof(int?),
                    false,
                    0,
                    "DeleteFlag",
                    () => string.Empty,
                    false,
                    false,
                    true,
                    false,
                    default(int?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.deleteFlag,
                    Functions.None,
                    String.Empty),
                this.ErrorColumnInfo = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ErrorColumnInfo,
                    DataType.NotSet,
                    typeof(int?),
                    false,
                    0,
                    "ErrorColumnInfo",
                    () => string.Empty,
                    false,
                    false,
                    true,
                    false,
                    default(int?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.errorColumnInfo,
                    Functions.None,
                    String.Empty),
                this.ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ErrorBit,
                    DataType.NotSet,
                    typeof(ErrorBit?),
                    false,
                    0,
                    "ErrorBit",
                    () => string.Empty,
                    false,
                    false,
                    true,
                    false,
                    default(ErrorBit?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.errorBit,
                    Functions.None,
                    String.Empty),
                this.CampaignTrackId = new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CampaignTrackId,
                    DataType.NotSet,
                    typeof(long?),
                    false,
                    0,
                    "CampaignTrackId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CampaignTrackId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.CampaignEntities.campaignTrackId,
                    Functions.None,
                    String.Empty),
                this.AdGroupTrackId = new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AdGroupTrackId,
                    DataType.NotSet,
                    typeof(long?),
                    false,
                    0,
                    "AdGroupTrackId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AdGroupTrackId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupEntities.adGroupTrackId,
                    Functions.None,
                    String.Empty),
                this.CriterionTrackId = new EntityPropertyInfo<long?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CriterionTrackId,
                    DataType.NotSet,
                    typeof(long?),
                    false,
                    0,
                    "CriterionTrackId",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CriterionTrackId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.criterionTrackId,
                    Functions.None,
                    String.Empty),
                this.AdvancedUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AdvancedUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "AdvancedUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AdvancedUrl,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.advancedUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.AdvancedMobileUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_AdvancedMobileUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "AdvancedMobileUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_AdvancedMobileUrl,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.advancedMobileUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.TrackingUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_TrackingUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "TrackingUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_TrackingUrl,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.trackingUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.CustomParameters = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_CustomParameters,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "CustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_CustomParameters,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.customParameters,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false),
                this.Advanced = new EntityPropertyInfo<AdGroupCriterion_Advanced?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_Advanced,
                    DataType.NotSet,
                    typeof(AdGroupCriterion_Advanced?),
                    false,
                    0,
                    "Advanced",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_Advanced,
                    false,
                    false,
                    false,
                    false,
                    default(AdGroupCriterion_Advanced?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.advanced,
                    Functions.None,
                    String.Empty),
                this.ReviewDestinationUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReviewDestinationUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewDestinationUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReviewDestinationUrl,
                    true,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reviewDestinationUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                this.ReviewAdvancedUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReviewAdvancedUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewAdvancedUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReviewAdvancedUrl,
                    true,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reviewAdvancedUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                this.ReviewAdvancedMobileUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReviewAdvancedMobileUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewAdvancedMobileUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReviewAdvancedMobileUrl,
                    true,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reviewAdvancedMobileUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                this.ReviewTrackingUrl = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReviewTrackingUrl,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewTrackingUrl",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReviewTrackingUrl,
                    true,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reviewTrackingUrl,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                this.ReviewCustomParameters = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_ReviewCustomParameters,
                    DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReviewCustomParameters",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_ReviewCustomParameters,
                    true,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.reviewCustomParameters,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                this.DlAdvanced = new EntityPropertyInfo<AdGroupCriterion_Advanced?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_DlAdvanced,
                    DataType.NotSet,
                    typeof(AdGroupCriterion_Advanced?),
                    false,
                    0,
                    "DlAdvanced",
                    () => string.Empty,
                    true,
                    false,
                    false,
                    false,
                    default(AdGroupCriterion_Advanced?),
                    true,
                    true,
                    TableInfos.Instance.AdGroupCriterionEntities.dlAdvanced,
                    Functions.None,
                    String.Empty),
                this.LabelName = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_AdGroupCriterion_LabelName,
                    DataType.NotSet,
                    typeof(string),
                    false,
                    0,
                    "LabelName",
                    () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion_LabelName,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labelName,
                    Functions.None,
                    String.Empty,
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    true,
                    false)
            };

            #endregion

            // This must come before the two Single calls below, because they search this list.
            // Reordering or adding elements in the array changes the order of this list.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);

            // Single throws InvalidOperationException if no descriptor, or more than one, reports
            // IsPrimaryKey. Giving a new descriptor the same flag combination as the current key
            // therefore makes every construction of this type throw.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // The same rule applies as for Pk: exactly one descriptor must report IsEntityId, or
            // construction fails. Pk and EntityId may resolve to the same descriptor or to
            // different ones, depending on the flags passed above.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides the base Table with `new`. Code that holds the object as an EntityType still gets
        /// the base-typed value; only references typed as this class see the concrete table type.
        /// </summary>
        public new AdGroupCriterionEntitiesTableInfo Table
        {
            // The cast succeeds only when the constructor was given an
            // AdGroupCriterionEntitiesTableInfo. Any other TableInfo type throws
            // InvalidCastException here on first access rather than at construction.
            get { return (AdGroupCriterionEntitiesTableInfo)base.Table; }
        }

        /// <summary>
        /// Bound to the id column of AdGroupCriterionEntities and typed as a non-nullable long with
        /// a 0L default. AccountId, CampaignId, AdGroupId and CriterionId share that type and
        /// default, so a missing value reads as 0 rather than null.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// AccountId is one of eight descriptors whose first flag after the display-name func is
        /// true. The others are CriterionId, the five Review fields and DlAdvanced.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// Same arguments as AdGroupId apart from code, name and column. Both are non-nullable
        /// longs read from AdGroupCriterionEntities.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// Bound to campaignName in CampaignEntities, not to a column of this entity's own table.
        /// Its DataType is NotSet even though the CLR type is string, unlike Text and the URL
        /// fields, which pass DataType.String.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>
        /// Read from the adGroupId column of AdGroupCriterionEntities. AdGroupName and
        /// AdGroupTrackId are read from AdGroupEntities instead.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }

        /// <summary>
        /// Mirrors CampaignName: bound to adGroupName in AdGroupEntities, DataType NotSet, and the
        /// same trailing flags (true, true, true, false) in the long constructor form.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }

        /// <summary>
        /// This is the only descriptor whose boolean right after the CLR type is true; every other
        /// descriptor passes false there. Like AccountId, it also sets the first flag after the
        /// display-name func.
        /// </summary>
        public EntityPropertyInfo<long> CriterionId { get; }

        /// <summary>
        /// Nullable enum with a null default. Its display-name func returns string.Empty, so any
        /// display built from it has no label text.
        /// </summary>
        public EntityPropertyInfo<AdGroupCriterionUse?> CriterionUse { get; }

        /// <summary>
        /// The only descriptor that passes NormalizationRules.Trim; every other long-form
        /// descriptor passes None. Its trailing flags (false, true, true, false) match Matchtype.
        /// </summary>
        public EntityPropertyInfo<string> Text { get; }

        /// <summary>
        /// Defaults to KeywordMatchType.Broad instead of null, even though the type is nullable. A
        /// null value can still be stored, so readers of this field must handle both cases.
        /// </summary>
        public EntityPropertyInfo<KeywordMatchType?> Matchtype { get; }

        /// <summary>
        /// The default is fully qualified because, inside this class, the simple name UserStatus in
        /// an expression resolves to this property, not to the enum. Writing UserStatus.Active
        /// would look up a member Active on the property and fail to compile. The default value is
        /// Active, not null.
        /// </summary>
        public EntityPropertyInfo<UserStatus?> UserStatus { get; }

        /// <summary>
        /// The property shares its name with the ApprovalStatus enum. That works because the enum
        /// is used only in type positions such as typeof and generic arguments, where name lookup
        /// finds types rather than properties. The default is null.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        /// <summary>
        /// Uses the long form with trailing flags (false, false, true, false), the same as
        /// AdvancedUrl, AdvancedMobileUrl, TrackingUrl, CustomParameters, MaxCpc, UserStatus and
        /// LabelName.
        /// </summary>
        public EntityPropertyInfo<string> DestinationUrl { get; }

        /// <summary>
        /// The only descriptor with PropertyUnit.Currency. The value is a nullable long, so it is
        /// held as an integer, and the default is null.
        /// </summary>
        public EntityPropertyInfo<long?> MaxCpc { get; }

        /// <summary>
        /// Nullable enum with a null default and an empty display-name func, like CriterionUse.
        /// </summary>
        public EntityPropertyInfo<AdGroupCriterion_BidSource?> BidSource { get; }

        /// <summary>
        /// Typed as a single string rather than a collection. This descriptor and the seven after
        /// it through ErrorBit, plus Id, set the third flag after the display-name func to true.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// Typed as a string with DataType.String rather than as a date type, so callers receive
        /// text, not a DateTime.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// Nullable EntityShape with a null default. Its flag pattern is the same as that of
        /// DlDate, Status and ReflectedDate.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// Nullable EntityStatus defaulting to null. It is read from the status column of
        /// AdGroupCriterionEntities.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Like DlDate, this is a string with DataType.String, not a date type.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// Nullable int with a null default and an empty display-name func.
        /// </summary>
        public EntityPropertyInfo<int?> DeleteFlag { get; }

        /// <summary>
        /// Same arguments as DeleteFlag apart from code, name and column: int?, null default and no
        /// display-name text.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// Named the same as the ErrorBit enum it wraps. The enum is referenced only in type
        /// positions, so the clash compiles. The display-name func returns string.Empty.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Bound to campaignTrackId in CampaignEntities rather than to a column of this entity's
        /// table, and nullable, unlike CampaignId.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        /// <summary>
        /// Bound to adGroupTrackId in AdGroupEntities; this is the nullable counterpart of
        /// AdGroupId, which comes from this entity's own table.
        /// </summary>
        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        /// <summary>
        /// The only track id read from AdGroupCriterionEntities itself. Its default is null.
        /// </summary>
        public EntityPropertyInfo<long?> CriterionTrackId { get; }

        /// <summary>
        /// String with DataType.String and the same long-form flags as DestinationUrl.
        /// ReviewAdvancedUrl is bound to a separate column.
        /// </summary>
        public EntityPropertyInfo<string> AdvancedUrl { get; }

        /// <summary>
        /// Same arguments as AdvancedUrl apart from code, name and column.
        /// </summary>
        public EntityPropertyInfo<string> AdvancedMobileUrl { get; }

        /// <summary>
        /// Same long-form arguments as the other URL descriptors. Its Review counterpart differs by
        /// setting the first flag after the display-name func and clearing the third trailing flag.
        /// </summary>
        public EntityPropertyInfo<string> TrackingUrl { get; }

        /// <summary>
        /// Held as one string, typed with DataType.String. Its Review counterpart is
        /// ReviewCustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }

        /// <summary>
        /// Shares the AdGroupCriterion_Advanced type with DlAdvanced but is bound to a different
        /// column and has a resource display name. It uses the short constructor form.
        /// </summary>
        public EntityPropertyInfo<AdGroupCriterion_Advanced?> Advanced { get; }

        /// <summary>
        /// Each of the five Review descriptors passes all four trailing flags as false and sets the
        /// first flag after the display-name func to true. This is where they differ from the
        /// matching non-Review descriptors.
        /// </summary>
        public EntityPropertyInfo<string> ReviewDestinationUrl { get; }

        /// <summary>
        /// Same arguments as ReviewDestinationUrl apart from code, name and column.
        /// </summary>
        public EntityPropertyInfo<string> ReviewAdvancedUrl { get; }

        /// <summary>
        /// Same arguments as the other Review descriptors; it is bound to reviewAdvancedMobileUrl.
        /// </summary>
        public EntityPropertyInfo<string> ReviewAdvancedMobileUrl { get; }

        /// <summary>
        /// Same arguments as the other Review descriptors; it is bound to reviewTrackingUrl.
        /// </summary>
        public EntityPropertyInfo<string> ReviewTrackingUrl { get; }

        /// <summary>
        /// Same arguments as the other Review descriptors; it is bound to reviewCustomParameters.
        /// </summary>
        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        /// <summary>
        /// Same enum type as Advanced, but with an empty display-name func, and it sets the first
        /// flag after that func the way the Review descriptors do.
        /// </summary>
        public EntityPropertyInfo<AdGroupCriterion_Advanced?> DlAdvanced { get; }

        /// <summary>
        /// Bound to labelName in LabelEntities, the fifth descriptor taken from a table other than
        /// AdGroupCriterionEntities. As the last array element, it is also last in Properties.
        /// </summary>
        public EntityPropertyInfo<string> LabelName { get; }
    }
}
