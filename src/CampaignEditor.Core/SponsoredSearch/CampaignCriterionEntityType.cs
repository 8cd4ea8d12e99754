/*
 * Describes the campaign-criterion entity as metadata: one typed descriptor per field, each tying
 * a property code, a CLR type, a display-name getter and a column from TableInfos.Instance. The
 * constructor fills a fixed 17-slot array, storing each descriptor both in its slot and in its
 * typed property. It then wraps the array in a read-only list and picks the primary-key and
 * entity-id descriptors from that list. Callers can reach a field either through its typed
 * property or through the list, whose order follows the array slots.
 */
using System;
using System.Linq;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    public class CampaignCriterionEntityType : EntityType
    {
        /// <summary>
        /// Narrows the base Table to the criterion table type. The cast throws InvalidCastException
        /// if the base holds a different TableInfo type, so the table passed to the constructor
        /// must be a CampaignCriterionEntitiesTableInfo.
        /// </summary>
        public CampaignCriterionEntitiesTableInfo Table
        {
            get { return (CampaignCriterionEntitiesTableInfo)base.Table; }
        }

        /// <summary>
        /// Each descriptor is set only inside the constructor through its private setter. It is the
        /// same object placed in the matching slot of Properties, so either access path yields one
        /// instance.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; private set; }
        public EntityPropertyInfo<long> AccountId { get; private set; }
        public EntityPropertyInfo<long> CampaignId { get; private set; }
        public EntityPropertyInfo<string> CampaignName { get; private set; }
        public EntityPropertyInfo<long> CriterionId { get; private set; }
        public EntityPropertyInfo<long?> AdGroupId { get; private set; }
        public EntityPropertyInfo<string> AdGroupName { get; private set; }
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse?> CriterionUse { get; private set; }
        public EntityPropertyInfo<string> Text { get; private set; }
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.KeywordMatchType?> Matchtype { get; private set; }
        public EntityPropertyInfo<string> DlDate { get; private set; }
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityShape?> Shape { get; private set; }
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?> Status { get; private set; }
        public EntityPropertyInfo<string> ReflectedDate { get; private set; }
        public EntityPropertyInfo<int?> DeleteFlag { get; private set; }
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; private set; }
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; private set; }

        /// <summary>
        /// Internal, so only code in this assembly can create the type. Every column reference goes
        /// through TableInfos.Instance, so that singleton and its tables must already be usable
        /// when this runs.
        /// </summary>
        internal CampaignCriterionEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, CampaignEditor.Data.TableInfo table, bool isEditable, Func<string> getDisplayName) : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
			// The size must match the seventeen assignments below. A smaller array would throw
			// IndexOutOfRangeException, and a larger one would leave null slots in Properties that
			// break the Single lookups at the end.
			EntityPropertyInfo[] properties = new EntityPropertyInfo[17];

			// Property codes run consecutively from 492 for Id to 508 for ErrorBit, one per slot.
			// The display-name lambdas are not run here, so each resource lookup happens only when
			// a getter is invoked.
			properties[0] = Id = new EntityPropertyInfo<long>(this, (EntityPropertyCode)492, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "Id", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_Id, false, false, true, false, 0, true, true, TableInfos.Instance.CampaignCriterionEntities.id, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[1] = AccountId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)493, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "AccountId", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_AccountId, true, false, false, false, 0, true, true, TableInfos.Instance.CampaignCriterionEntities.accountId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[2] = CampaignId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)494, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "CampaignId", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_CampaignId, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignCriterionEntities.campaignId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			// Unlike most fields, CampaignName is bound to the campaign table's campaignName
			// column rather than a CampaignCriterionEntities column. It also sets three of the
			// four trailing flags, which the criterion-table columns here leave false.
			properties[3] = CampaignName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)495, (CampaignEditor.Data.DataType)0, typeof(string), false, 0, "CampaignName", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, (NormalizationRules)0, true, true, true, false);
			properties[4] = CriterionId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)496, (CampaignEditor.Data.DataType)0, typeof(long), true, 0, "CriterionId", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_CriterionId, true, false, false, false, 0, true, true, TableInfos.Instance.CampaignCriterionEntities.criterionId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[5] = AdGroupId = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)497, (CampaignEditor.Data.DataType)0, typeof(long?), false, 0, "AdGroupId", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_AdGroupId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.adGroupId, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			// Like CampaignName, AdGroupName takes its column from the ad-group table and sets the
			// same three trailing flags.
			properties[6] = AdGroupName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)498, (CampaignEditor.Data.DataType)0, typeof(string), false, 0, "AdGroupName", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_AdGroupName, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", null, (NormalizationRules)0, true, true, true, false);
			// CriterionUse has no resource-backed display name; its getter is a lambda returning a
			// literal. DeleteFlag, ErrorColumnInfo and ErrorBit are built the same way.
			properties[7] = CriterionUse = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse?>(this, (EntityPropertyCode)499, (CampaignEditor.Data.DataType)0, typeof(CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse?), false, 0, "CriterionUse", () => "", false, false, false, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.criterionUse, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			// Text is one of three fields declared with DataType 3, alongside DlDate and
			// ReflectedDate. It is the only field here with a nonzero NormalizationRules value.
			properties[8] = Text = new EntityPropertyInfo<string>(this, (EntityPropertyCode)500, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "Text", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_Text, false, false, false, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.text, Functions.None, "", null, (NormalizationRules)2, false, true, true, false);
			// Matchtype passes KeywordMatchType.Exact in the argument slot where the numeric
			// fields pass 0 and the other nullable fields pass null.
			properties[9] = Matchtype = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.KeywordMatchType?>(this, (EntityPropertyCode)501, (CampaignEditor.Data.DataType)0, typeof(CampaignEditor.Code.SponsoredSearch.KeywordMatchType?), false, 0, "Matchtype", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_Matchtype, false, false, false, false, CampaignEditor.Code.SponsoredSearch.KeywordMatchType.Exact , true, true, TableInfos.Instance.CampaignCriterionEntities.matchtype, Functions.None, "", null, (NormalizationRules)0, false, true, true, false);
			properties[10] = DlDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)502, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "DlDate", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_DlDate, false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.dlDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[11] = Shape = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityShape?>(this, (EntityPropertyCode)503, (CampaignEditor.Data.DataType)0, typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape?), false, 0, "Shape", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_Shape, false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.shape, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[12] = Status = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?>(this, (EntityPropertyCode)504, (CampaignEditor.Data.DataType)0, typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?), false, 0, "Status", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_Status, false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.status, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[13] = ReflectedDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)505, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "ReflectedDate", () => CampaignEditor.Resources.EntityPropertyNames.SponsoredSearch_CampaignCriterion_ReflectedDate, false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.reflectedDate, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[14] = DeleteFlag = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)506, (CampaignEditor.Data.DataType)0, typeof(int?), false, 0, "DeleteFlag", () => "", false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.deleteFlag, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			properties[15] = ErrorColumnInfo = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)507, (CampaignEditor.Data.DataType)0, typeof(int?), false, 0, "ErrorColumnInfo", () => "", false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.errorColumnInfo, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);
			// Ends the array at index 16, its last slot. Any new field needs a larger array, the
			// next free property code and an assignment in the same pattern.
			properties[16] = ErrorBit = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?>(this, (EntityPropertyCode)508, (CampaignEditor.Data.DataType)0, typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?), false, 0, "ErrorBit", () => "", false, false, true, false, null, true, true, TableInfos.Instance.CampaignCriterionEntities.errorBit, Functions.None, "", null, (NormalizationRules)0, false, false, false, false);

			// The list keeps the array's slot order, so index 0 is Id and index 16 is ErrorBit
			// when iterating Properties.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
            // Single requires exactly one descriptor with IsPrimaryKey set. If none or more than
            // one qualifies, it throws InvalidOperationException and construction fails, so flag
            // changes in the calls above must keep exactly one primary key.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId. The entity-id descriptor may differ
            // from the primary-key descriptor, since the two are chosen independently.
            EntityId = Properties.Single(p => p.IsEntityId);
        }
    }

}
