/*
 * Describes the label-association entity as fifteen typed property descriptors, each bound to a
 * column of the LabelAssociations table metadata. The constructor builds every descriptor in one
 * array and stores each in its own get-only property at the same time. It then wraps the array as
 * the Properties list and picks the primary-key and entity-id descriptors out of that list by
 * their flags. Column objects are read from the shared TableInfos.Instance.LabelAssociations, so
 * that table metadata has to be reachable before this type is constructed. The Table property
 * returns the same table as its concrete LabelAssociationsTableInfo type.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using System.Linq;
    using Code.SponsoredSearch.Common;
    using Data;
    using Resources;

    /// <summary>
    /// Creation goes through the internal constructor; other code reaches the descriptors only
    /// through the get-only properties below and the inherited Properties, Pk and EntityId.
    /// </summary>
    public class LabelAssociationsEntityType : EntityType
    {
        /// <summary>
        /// All arguments go unchanged to the base EntityType. The table passed in has to be the
        /// LabelAssociations table info, because the Table property below casts the base table to
        /// that type on every read. getDisplayName is handed on as a delegate rather than a fixed
        /// string.
        /// </summary>
        internal LabelAssociationsEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
        : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element is an assignment expression, so the new descriptor is stored in its
            // get-only property and also placed in the array, and the array order becomes the
            // order of Properties. Every descriptor passes this as its owner, an
            // EntityPropertyCode cast from an integer (824 through 838 here, in declaration
            // order), a data type matching its CLR type (Number for long and enum types, String
            // for string) and its column object. Id, AccountId, Status, DlDate, ReflectedDate,
            // LabelNames, CampaignId, AdGroupId, AdId and CriterionId take display names from
            // EntityPropertyNames resources, and the other five return an empty string. LabelId is
            // the only descriptor whose fifth argument is true.
            var w = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(
                    this,
                    (EntityPropertyCode)824,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false,
                    0,
                    "Id",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_Id,
                    false,
                    false,
                    false,
                    false,
                    default(long),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.id,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                AccountId = new EntityPropertyInfo<long>(
                    this,
                    (EntityPropertyCode)825,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false,
                    0,
                    "AccountId",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_AccountId,
                    false,
                    false,
                    false,
                    false,
                    default(long),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.accountId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                ComponentType = new EntityPropertyInfo<ComponentType?>(
                    this,
                    (EntityPropertyCode)826,
                    CampaignEditor.Data.DataType.Number,
                    typeof(ComponentType?),
                    false,
                    0,
                    "ComponentType",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    default(ComponentType?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.componentType,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                ComponentEntityId = new EntityPropertyInfo<long>(
                    this,
                    (EntityPropertyCode)827,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    false,
                    0,
                    "ComponentEntityId",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    default(long),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.componentEntityId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                LabelId = new EntityPropertyInfo<long>(
                    this,
                    (EntityPropertyCode)828,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long),
                    true,
                    0,
                    "LabelId",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    default(long),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.labelId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                Shape = new EntityPropertyInfo<EntityShape?>(
                    this,
                    (EntityPropertyCode)829,
                    CampaignEditor.Data.DataType.Number,
                    typeof(EntityShape?),
                    false,
                    0,
                    "Shape",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    default(EntityShape?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.shape,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                Status = new EntityPropertyInfo<EntityStatus?>(
                    this,
                    (EntityPropertyCode)830,
                    CampaignEditor.Data.DataType.Number,
                    typeof(EntityStatus?),
                    false,
                    0,
                    "Status",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_Status,
                    false,
                    false,
                    false,
                    false,
                    default(EntityStatus?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.status,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                    this,
                    (EntityPropertyCode)831,
                    CampaignEditor.Data.DataType.Number,
                    typeof(ErrorBit?),
                    false,
                    0,
                    "ErrorBit",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    default(ErrorBit?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.errorBit,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                DlDate = new EntityPropertyInfo<string>(
                    this,
                    (EntityPropertyCode)832,
                    CampaignEditor.Data.DataType.String,
                    typeof(string),
                    false,
                    0,
                    "DlDate",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_DlDate,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.dlDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                ReflectedDate = new EntityPropertyInfo<string>(
                    this,
                    (EntityPropertyCode)833,
                    CampaignEditor.Data.DataType.String,
                    typeof(string),
                    false,
                    0,
                    "ReflectedDate",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_ReflectedDate,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.reflectedDate,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                LabelNames = new EntityPropertyInfo<string>(
                    this,
                    (EntityPropertyCode)834,
                    CampaignEditor.Data.DataType.String,
                    typeof(string),
                    false,
                    0,
                    "LabelNames",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_LabelNames,
                    false,
                    false,
                    false,
                    false,
                    default(string),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.labelNames,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                CampaignId = new EntityPropertyInfo<long?>(
                    this,
                    (EntityPropertyCode)835,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long?),
                    false,
                    0,
                    "CampaignId",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_CampaignId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.campaignId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                AdGroupId = new EntityPropertyInfo<long?>(
                    this,
                    (EntityPropertyCode)836,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long?),
                    false,
                    0,
                    "AdGroupId",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_AdGroupId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.adGroupId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                AdId = new EntityPropertyInfo<long?>(
                    this,
                    (EntityPropertyCode)837,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long?),
                    false,
                    0,
                    "AdId",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_AdId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.adId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
                CriterionId = new EntityPropertyInfo<long?>(
                    this,
                    (EntityPropertyCode)838,
                    CampaignEditor.Data.DataType.Number,
                    typeof(long?),
                    false,
                    0,
                    "CriterionId",
                    () => EntityPropertyNames.SponsoredSearch_LabelAssociations_CriterionId,
                    false,
                    false,
                    false,
                    false,
                    default(long?),
                    true,
                    true,
                    TableInfos.Instance.LabelAssociations.criterionId,
                    Functions.None,
                    "",
                    null,
                    NormalizationRules.None,
                    false,
                    false,
                    false,
                    false),
            }
            ;
            // Properties has to be assigned before the two lookups below, because both of them
            // query it. It is built from w, so code that walks Properties sees the descriptors in
            // the initializer's order, Id first and CriterionId last.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(w);
            // Single throws InvalidOperationException unless exactly one descriptor reports
            // IsPrimaryKey. Adding a second key descriptor, or losing the flag on the existing
            // one, therefore makes construction fail rather than pick one arbitrarily.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // The same rule applies to IsEntityId, where exactly one descriptor must carry the
            // flag. On the table side, labelId rather than id is named as the entity-id column,
            // and LabelId is the one descriptor built with a different fifth argument.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides the base Table with its concrete type. The cast runs on every read and throws
        /// InvalidCastException if the constructor was given some other TableInfo.
        /// </summary>
        public new LabelAssociationsTableInfo Table => (LabelAssociationsTableInfo)base.Table;

        /// <summary>
        /// Code 824, a non-nullable long bound to the id column, which LabelAssociationsTableInfo
        /// sets as its PrimaryKey. Its display name comes from the resources.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Code 825, a non-nullable long bound to accountId, the column the table joins to
        /// AccountEntities in its parent relation.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// Code 826, a nullable enum stored in a BigInt column, with an empty display name.
        /// </summary>
        public EntityPropertyInfo<ComponentType?> ComponentType { get; }

        /// <summary>
        /// Code 827, a non-nullable long with an empty display name. Its column's final string
        /// argument is entityId rather than its own name.
        /// </summary>
        public EntityPropertyInfo<long> ComponentEntityId { get; }

        /// <summary>
        /// Code 828, a non-nullable long bound to labelId, which the table uses as its
        /// EntityIdColumn.
        /// </summary>
        public EntityPropertyInfo<long> LabelId { get; }

        /// <summary>
        /// Code 829, a nullable EntityShape in a BigInt column, with an empty display name.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// Code 830, a nullable EntityStatus in a BigInt column, with a resource display name.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Code 831, a nullable ErrorBit with an empty display name. Its column also leaves the
        /// final string argument empty.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Code 832, held as a string in an NVarChar column rather than as a date type. No parsing
        /// is done here.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// Code 833, string-typed like DlDate and backed by an NVarChar column.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// Code 834, a single string in an NVarChar column rather than a collection.
        /// </summary>
        public EntityPropertyInfo<string> LabelNames { get; }

        /// <summary>
        /// Code 835, a nullable long, so a row may carry no value here. The table declares no
        /// relation for this column.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignId { get; }

        /// <summary>
        /// Code 836, a nullable long following the same pattern as CampaignId.
        /// </summary>
        public EntityPropertyInfo<long?> AdGroupId { get; }

        /// <summary>
        /// Code 837, a nullable long following the same pattern as CampaignId.
        /// </summary>
        public EntityPropertyInfo<long?> AdId { get; }

        /// <summary>
        /// Code 838, a nullable long and the last descriptor, bound to the column at ordinal 14.
        /// </summary>
        public EntityPropertyInfo<long?> CriterionId { get; }
    }
}
