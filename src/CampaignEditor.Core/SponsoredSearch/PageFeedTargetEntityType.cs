/*
 * Describes the page feed target entity to the editor's metadata layer. The constructor builds one
 * EntityPropertyInfo descriptor per field, each bound to a stored column, and hands them all to
 * the base type's Properties list in code order 701 through 724. Most descriptors point at columns
 * of the PageFeedAssociations table; the campaign and ad group names come from the campaign and ad
 * group entity tables. The same descriptor objects are also exposed through typed read-only
 * properties, so callers can reach a field generically through Properties or directly with its
 * value type. Once the list is built, the constructor picks the single primary key and the single
 * entity id out of it, so the list must be complete before those lookups run.
 */
using System.Linq;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Instances can only be built through the internal constructor, so code outside this assembly,
    /// unless granted internal access, can read this metadata but cannot create another copy.
    /// </summary>
    public class PageFeedTargetEntityType : EntityType
    {
        /// <summary>
        /// The caller supplies the table. The Table property below later casts it to
        /// PageFeedAssociationsTableInfo, so passing any other table type makes that getter throw
        /// InvalidCastException. getDisplayName goes straight to the base constructor unchanged.
        /// </summary>
        internal PageFeedTargetEntityType(
             int id, EntityTypeCode code, string text, string displayText, int sortValue, CampaignEditor.Data.TableInfo table, bool isEditable
            , System.Func<string> getDisplayName
            ) : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each assignment inside the array initializer sets a get-only property and also
            // yields that same object as an array element, so the typed properties and Properties
            // always refer to identical instances. Display-name lambdas run each time a name is
            // requested, not here, so resource lookups happen at call time; six fields return
            // string.Empty instead. The five non-nullable long fields default to 0L, and every
            // other field defaults to null.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[] {
                    Id = new EntityPropertyInfo<long>(this, (EntityPropertyCode)701, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "Id", () => { return string.Empty; }, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedAssociations.id, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , AccountId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)702, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "AccountId", () => { return string.Empty; }, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedAssociations.accountId, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , CampaignId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)703, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "CampaignId", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CampaignId; }, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedAssociations.campaignId, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , CampaignName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)704, (CampaignEditor.Data.DataType)0, typeof(string), false, 0, "CampaignName", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CampaignName; }, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, true, true, true, false)
                    , AdGroupId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)705, (CampaignEditor.Data.DataType)0, typeof(long), false, 0, "AdGroupId", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_AdGroupId; }, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedAssociations.adGroupId, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , AdGroupName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)706, (CampaignEditor.Data.DataType)0, typeof(string), false, 0, "AdGroupName", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_AdGroupName; }, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, true, true, true, false)
                    , CriterionId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)707, (CampaignEditor.Data.DataType)0, typeof(long), true, 0, "CriterionId", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CriterionId; }, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedAssociations.criterionId, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , ComponentType = new EntityPropertyInfo<Code.SponsoredSearch.Common.ComponentType?>(this, (EntityPropertyCode)708, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.Common.ComponentType?), false, 0, "ComponentType", () => { return string.Empty; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.componentType, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , Excluded = new EntityPropertyInfo<Code.SponsoredSearch.ExcludedType?>(this, (EntityPropertyCode)709, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.ExcludedType?), false, 0, "Excluded", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Excluded; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.excluded, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , UserStatus = new EntityPropertyInfo<Code.SponsoredSearch.UserStatus?>(this, (EntityPropertyCode)710, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.UserStatus?), false, 0, "UserStatus", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_UserStatus; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.userStatus, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, true, false)
                    , MaxCpc = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)711, (CampaignEditor.Data.DataType)0, typeof(long?), false, 0, "MaxCpc", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_MaxCpc; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.maxCpc, Functions.None, "", Code.SponsoredSearch.Common.PropertyUnit.Currency, (NormalizationRules)0, false, false, true, false)
                    , Operand1 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, (EntityPropertyCode)712, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.WebpageConditionType?), false, 0, "Operand1", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand1; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.operand1, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , Argument1 = new EntityPropertyInfo<string>(this, (EntityPropertyCode)713, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "Argument1", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument1; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.argument1, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , Operand2 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, (EntityPropertyCode)714, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.WebpageConditionType?), false, 0, "Operand2", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand2; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.operand2, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , Argument2 = new EntityPropertyInfo<string>(this, (EntityPropertyCode)715, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "Argument2", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument2; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.argument2, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , Operand3 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, (EntityPropertyCode)716, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.WebpageConditionType?), false, 0, "Operand3", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand3; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.operand3, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , Argument3 = new EntityPropertyInfo<string>(this, (EntityPropertyCode)717, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "Argument3", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument3; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.argument3, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, true, true, false)
                    , CriterionTrackId = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)718, (CampaignEditor.Data.DataType)0, typeof(long?), false, 0, "CriterionTrackId", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CriterionTrackId; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.criterionTrackId, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , Shape = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?>(this, (EntityPropertyCode)719, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.Common.EntityShape?), false, 0, "Shape", () => { return string.Empty; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.shape, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , Status = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?>(this, (EntityPropertyCode)720, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.Common.EntityStatus?), false, 0, "Status", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Status; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.status, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , ErrorBit = new EntityPropertyInfo<Code.SponsoredSearch.Common.ErrorBit?>(this, (EntityPropertyCode)721, (CampaignEditor.Data.DataType)0, typeof(Code.SponsoredSearch.Common.ErrorBit?), false, 0, "ErrorBit", () => { return string.Empty; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.errorBit, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , DlDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)722, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "DlDate", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_DlDate; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.dlDate, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , ReflectedDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)723, (CampaignEditor.Data.DataType)3, typeof(string), false, 0, "ReflectedDate", () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_ReflectedDate; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.reflectedDate, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)
                    , ErrorColumnInfo = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)724, (CampaignEditor.Data.DataType)0, typeof(int?), false, 0, "ErrorColumnInfo", () => { return string.Empty; }, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedAssociations.errorColumnInfo, Functions.None, "", (Code.SponsoredSearch.Common.PropertyUnit?)null, (NormalizationRules)0, false, false, false, false)

            });
            // Single throws InvalidOperationException when no descriptor has IsPrimaryKey set, or
            // when more than one does, so the arguments passed above must mark exactly one field.
            // This line has to follow the Properties assignment because it reads that list.
            Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId. Nothing here requires Pk and
            // EntityId to be different descriptors; which fields they land on depends only on the
            // flags passed when each descriptor was built.
            EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides the base Table with a typed view. The cast is checked on every call rather than in
        /// the constructor, so a mismatched table only shows up the first time this getter is used.
        /// </summary>
        public new PageFeedAssociationsTableInfo Table { get { return (PageFeedAssociationsTableInfo)base.Table; } }
        /// <summary>
        /// Id and AccountId have empty display names and a default of 0L, unlike the campaign, ad
        /// group and criterion ids, which read a resource string for their names.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        public EntityPropertyInfo<long> AccountId { get; }
        public EntityPropertyInfo<long> CampaignId { get; }
        /// <summary>
        /// Unlike its neighbours, this descriptor reads campaignName from the CampaignEntities
        /// table rather than PageFeedAssociations, so its value comes from a column of a different
        /// table than the rest of the row.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }
        public EntityPropertyInfo<long> AdGroupId { get; }
        /// <summary>
        /// Like CampaignName, this reads from another table, AdGroupEntities.adGroupName. These two
        /// descriptors also share the same pattern in the last four boolean arguments: true, true,
        /// true, false.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }
        /// <summary>
        /// CriterionId is the only descriptor whose fifth constructor argument is true; every other
        /// field passes false in that position.
        /// </summary>
        public EntityPropertyInfo<long> CriterionId { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.ComponentType?> ComponentType { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.ExcludedType?> Excluded { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.UserStatus?> UserStatus { get; }
        /// <summary>
        /// MaxCpc is the only field given a PropertyUnit, Currency; every other field passes a null
        /// unit. Because its type is long?, it can hold no value, and its default is null rather
        /// than 0.
        /// </summary>
        public EntityPropertyInfo<long?> MaxCpc { get; }
        /// <summary>
        /// Operand1 to Operand3 are declared alternately with Argument1 to Argument3. Each operand
        /// holds a nullable WebpageConditionType and maps to the like-numbered operand column, just
        /// as each argument maps to its own argument column.
        /// </summary>
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand1 { get; }
        /// <summary>
        /// Argument1 to Argument3, DlDate and ReflectedDate are the only descriptors created with
        /// DataType 3; every other field uses 0.
        /// </summary>
        public EntityPropertyInfo<string> Argument1 { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand2 { get; }
        public EntityPropertyInfo<string> Argument2 { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand3 { get; }
        public EntityPropertyInfo<string> Argument3 { get; }
        /// <summary>
        /// CriterionTrackId is a nullable long that defaults to null, unlike CriterionId, which is
        /// non-nullable with a default of 0L.
        /// </summary>
        public EntityPropertyInfo<long?> CriterionTrackId { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?> Shape { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?> Status { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }
        /// <summary>
        /// DlDate and ReflectedDate are typed as strings, not date types, so any parsing or
        /// comparison of them falls to the code that reads the values.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }
        public EntityPropertyInfo<string> ReflectedDate { get; }
        /// <summary>
        /// ErrorColumnInfo, like ErrorBit and Shape, has an empty display name and defaults to
        /// null. It is the only field typed int?; every other numeric field uses long or long?.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }
    }
}
