/*
 * Defines the metadata for the shared-criterion entity: twelve typed property descriptors, eleven
 * bound to columns of SharedCriterionEntities and one, SharedListName, bound to the sharedListName
 * column of AccountSharedEntities. The constructor creates every descriptor, collects them into
 * Properties, and then picks the primary-key and entity-id properties from that list, so those
 * lookups depend on the descriptors already being built. The Table property exposes the base table
 * with its concrete type, so callers can reach columns such as criterionId without casting.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;
using CampaignEditor.SponsoredSearch;
using System;
using System.Linq;
namespace CampaignEditor.SponsoredSearch
{
    public class SharedCriterionEntityType : EntityType
    {
        internal SharedCriterionEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            #region 共有キーワードのプロパティ定義

            // Each descriptor reads its column through the TableInfos.Instance singleton, so that
            // table info must exist before this entity type is constructed; the generic argument
            // is the value type in code, while DataType matches the bound column's DataType.
            Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_Id, DataType.Number, typeof(long), false, 0, "Id", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_Id,
                false, false, false, false, 0, true, TableInfos.Instance.SharedCriterionEntities.id);

            SharedListId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_SharedListId, DataType.Number, typeof(long), false, 0, "SharedListId", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_SharedListId,
                false, false, false, false, 0, true, TableInfos.Instance.SharedCriterionEntities.sharedListId);


            // Unlike the other descriptors, this one is bound to the shared list's table, which is
            // the parent linked through sharedListId in SetParentRelation, and not to a column of
            // the criterion table.
            SharedListName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_SharedListName, DataType.String, typeof(string), false, 0, "SharedListName", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_SharedListName,
                false, false, false, false, null, true, true, TableInfos.Instance.AccountSharedEntities.sharedListName, Functions.None, "", null, NormalizationRules.None, true, true, true, false);



            // This is the only descriptor here that passes true as the fifth argument; it is bound
            // to criterionId, which the table uses as its EntityIdColumn.
            CriterionId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_CriterionId, DataType.Number, typeof(long), true, 0, "CriterionId", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_CriterionId,
                false, false, false, false, 0, true, TableInfos.Instance.SharedCriterionEntities.criterionId);

            Text = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_Text, DataType.String, typeof(string), false, 0, "Text", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_Text,
                false, false, false, false, null, true, true, TableInfos.Instance.SharedCriterionEntities.text, Functions.None, "", null, NormalizationRules.None, false, true, true, false);

            // Typed as a nullable enum, so a row without a match type gives null rather than an
            // enum member, while the column itself stores an Int.
            Matchtype = new EntityPropertyInfo<KeywordMatchType?>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_Matchtype, DataType.Number, typeof(KeywordMatchType?), false, 0, "Matchtype", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_Matchtype,
                false, false, false, false, null, true, true, TableInfos.Instance.SharedCriterionEntities.matchtype, Functions.None, "", null, NormalizationRules.None, false, true, true, false);

            // Dates stay strings, matching the NVarChar dlDate column, so this layer does no
            // parsing or conversion of them.
            DlDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_DlDate, DataType.String, typeof(String), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_DlDate,
                false, false, false, false, null, true, TableInfos.Instance.SharedCriterionEntities.dlDate);

            Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_Shape, DataType.Number, typeof(EntityShape?), false, 0, "Shape", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_Shape,
                false, false, false, false, null, true, TableInfos.Instance.SharedCriterionEntities.shape);

            Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_Status, DataType.Number, typeof(EntityStatus?), false, 0, "Status", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_Status,
                false, false, false, false, null, true, TableInfos.Instance.SharedCriterionEntities.status);

            ReflectedDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_ReflectedDate, DataType.String, typeof(String), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_ReflectedDate,
                false, false, false, false, null, true, TableInfos.Instance.SharedCriterionEntities.reflectedDate);

            // This display-name lambda does not go through EntityPropertyNames, unlike every other
            // descriptor in this constructor.
            ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_ErrorBit, DataType.Number, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, 
                false, false, false, false, null, true, TableInfos.Instance.SharedCriterionEntities.errorBit);

            // AccountId is created last but placed second in Properties; the list order, not the
            // construction order, is what Properties exposes.
            AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedCriterion_AccountId, DataType.Number, typeof(long), false, 0, "AccountId", () => EntityPropertyNames.SponsoredSearch_SharedCriterion_AccountId,
                false, false, false, false, 0, true, TableInfos.Instance.SharedCriterionEntities.accountId);
            #endregion
            // Any new descriptor needs both a property and an entry in this array, or it will be
            // missing from Properties and from the Pk and EntityId searches below.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[] { Id, AccountId, SharedListId, SharedListName, CriterionId, Text, Matchtype, DlDate, Shape, Status, ReflectedDate, ErrorBit });
            // Single throws InvalidOperationException unless exactly one listed descriptor reports
            // IsPrimaryKey, and the next line needs exactly one IsEntityId, so a second key
            // property makes construction fail.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            EntityId = Properties.Single(p => p.IsEntityId);

        }

        /// <summary>
        /// Hides the base property with a cast, which throws InvalidCastException if the base was
        /// given some other TableInfo type.
        /// </summary>
        public new SharedCriterionEntitiesTableInfo Table => (SharedCriterionEntitiesTableInfo)base.Table;

        /// <summary>
        /// Each descriptor property is get-only and assigned once in the constructor, so these are
        /// the same instances held in Properties.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> AccountId { get; }

        public EntityPropertyInfo<long> SharedListId { get; }

        public EntityPropertyInfo<string>  SharedListName { get; }

        public EntityPropertyInfo<long> CriterionId { get; }

        public EntityPropertyInfo<string> Text { get; }

        public EntityPropertyInfo<KeywordMatchType?> Matchtype { get; }

        public EntityPropertyInfo<String> DlDate { get; }

        public EntityPropertyInfo<EntityShape?> Shape { get; }

        public EntityPropertyInfo<EntityStatus?> Status { get; }

        public EntityPropertyInfo<String> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

    }
}
