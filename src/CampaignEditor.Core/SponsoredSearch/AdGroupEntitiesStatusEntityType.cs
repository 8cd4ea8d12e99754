/*
 * Describes the AdGroupEntitiesStatus entity: thirteen typed properties holding ids, status values
 * and counts, each tied to one column of the matching table description. The constructor builds
 * every property, collects them into Properties, and then selects the single primary-key property
 * and the single entity-id property from that list. Each property reads its column from
 * TableInfos.Instance.AdGroupEntitiesStatus, so that table description must already exist when
 * this type is constructed. The Table property returns the base table cast to the specific table
 * type, so that callers can reach the named columns directly.
 */
namespace CampaignEditor.SponsoredSearch
{
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using System;
    using System.Linq;

    public class AdGroupEntitiesStatusEntityType : EntityType
    {

        /// <summary>
        /// The arguments are passed unchanged to the base EntityType; the body only defines the
        /// properties and the key lookups.
        /// </summary>
        internal AdGroupEntitiesStatusEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table,
            bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element is assigned to its get-only property inside the initializer, so the
            // array and the named properties hold the same instances; the properties are set
            // before Properties, Pk and EntityId are derived below.
            EntityPropertyInfo[] entityPropertyInfos = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.Id, DataType.NotSet, typeof(long), false, 0, "Id", () => {return string.Empty;}, false, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntitiesStatus.id, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.AccountId, DataType.NotSet, typeof(long), false, 0, "AccountId", () => {return string.Empty;}, false, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntitiesStatus.accountId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.CampaignId, DataType.NotSet, typeof(long), false, 0, "CampaignId", () => {return string.Empty;}, false, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntitiesStatus.campaignId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AdGroupId = new EntityPropertyInfo<long>(this, EntityPropertyCode.AdGroupId, DataType.NotSet, typeof(long), true, 0, "AdGroupId", () => {return string.Empty;}, false, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntitiesStatus.adGroupId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                MaxStatus = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.MaxStatus, DataType.NotSet, typeof(EntityStatus), false, 0, "MaxStatus", () => {return string.Empty;}, false, false, false, false, EntityStatus.Normal, true, true, TableInfos.Instance.AdGroupEntitiesStatus.maxStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                BelongsAdStatus = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.BelongsAdStatus, DataType.NotSet, typeof(EntityStatus), false, 0, "BelongsAdStatus", () => {return string.Empty;}, false, false, false, false, EntityStatus.Normal, true, true, TableInfos.Instance.AdGroupEntitiesStatus.belongsAdStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                BelongsCriterionStatus = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.BelongsCriterionStatus, DataType.NotSet, typeof(EntityStatus), false, 0, "BelongsCriterionStatus", () => {return string.Empty;}, false, false, false, false, EntityStatus.Normal, true, true, TableInfos.Instance.AdGroupEntitiesStatus.belongsCriterionStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                BelongsAdGroupAdOptionStatus = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.BelongsAdGroupAdOptionStatus, DataType.NotSet, typeof(EntityStatus), false, 0, "BelongsAdGroupAdOptionStatus", () => {return string.Empty;}, false, false, false, false, EntityStatus.Normal, true, true, TableInfos.Instance.AdGroupEntitiesStatus.belongsAdGroupAdOptionStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                LowerAdCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.LowerAdCount, DataType.NotSet, typeof(int), false, 0, "LowerAdCount", () => {return string.Empty;}, false, false, false, false, 0, true, true, TableInfos.Instance.AdGroupEntitiesStatus.lowerAdCount, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                LowerCriterionCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.LowerCriterionCount, DataType.NotSet, typeof(int), false, 0, "LowerCriterionCount", () => {return string.Empty;}, false, false, false, false, 0, true, true, TableInfos.Instance.AdGroupEntitiesStatus.lowerCriterionCount, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                LowerAdGroupAdOptionCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.LowerAdGroupAdOptionCount, DataType.NotSet, typeof(int), false, 0, "LowerAdGroupAdOptionCount", () => {return string.Empty;}, false, false, false, false, 0, true, true, TableInfos.Instance.AdGroupEntitiesStatus.lowerAdGroupAdOptionCount, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                BelongsAdGroupAdTargetStatus = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.BelongsAdGroupAdTargetStatus, DataType.NotSet, typeof(EntityStatus), false, 0, "BelongsAdGroupAdTargetStatus", () => {return string.Empty;}, false, false, false, false, EntityStatus.Normal, true, true, TableInfos.Instance.AdGroupEntitiesStatus.belongsAdGroupAdTargetStatus, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                LowerAdGroupAdTargetCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.LowerAdGroupAdTargetCount, DataType.NotSet, typeof(int), false, 0, "LowerAdGroupAdTargetCount", () => {return string.Empty;}, false, false, false, false, 0, true, true, TableInfos.Instance.AdGroupEntitiesStatus.lowerAdGroupAdTargetCount, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
            };
            // Properties keeps the array order, which matches the column ordinals 0 to 12 in the
            // table description.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(entityPropertyInfos);
            // Single throws InvalidOperationException unless exactly one property reports
            // IsPrimaryKey, so adding or changing a key flag can break construction.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // Likewise exactly one property must report IsEntityId, or construction fails here.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// <para>Gets the table information corresponding to the entity type.</para>
        /// </summary>
        public new AdGroupEntitiesStatusTableInfo Table
        {
            get
            {
                // The cast throws InvalidCastException if the table passed to the constructor is
                // not an AdGroupEntitiesStatusTableInfo.
                return (AdGroupEntitiesStatusTableInfo)base.Table;
            }
        }

        /// <summary>
        /// Maps to the id column, which the table description uses as its primary key.
        /// </summary>
        public EntityPropertyInfo<long> Id
        {
            get;
        }

        public EntityPropertyInfo<long> AccountId
        {
            get;
        }

        public EntityPropertyInfo<long> CampaignId
        {
            get;
        }

        /// <summary>
        /// This is the only property created with true as the fifth constructor argument, and its
        /// column, adGroupId, is the table's entity-id column.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId
        {
            get;
        }

        /// <summary>
        /// The status properties pass EntityStatus.Normal in the same argument position where the
        /// long and int properties pass zero.
        /// </summary>
        public EntityPropertyInfo<EntityStatus> MaxStatus
        {
            get;
        }

        public EntityPropertyInfo<EntityStatus> BelongsAdStatus
        {
            get;
        }

        public EntityPropertyInfo<EntityStatus> BelongsCriterionStatus
        {
            get;
        }

        public EntityPropertyInfo<EntityStatus> BelongsAdGroupAdOptionStatus
        {
            get;
        }

        /// <summary>
        /// The count properties are typed int, while the id properties are typed long.
        /// </summary>
        public EntityPropertyInfo<int> LowerAdCount
        {
            get;
        }

        public EntityPropertyInfo<int> LowerCriterionCount
        {
            get;
        }

        public EntityPropertyInfo<int> LowerAdGroupAdOptionCount
        {
            get;
        }

        public EntityPropertyInfo<EntityStatus> BelongsAdGroupAdTargetStatus
        {
            get;
        }

        /// <summary>
        /// Last in Properties, matching column ordinal 12.
        /// </summary>
        public EntityPropertyInfo<int> LowerAdGroupAdTargetCount
        {
            get;
        }
    }
}
