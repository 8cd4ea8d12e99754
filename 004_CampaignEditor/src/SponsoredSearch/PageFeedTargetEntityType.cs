using System.Linq;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Describes the page-feed targeting record: which fields it has, where each one is stored, and
    /// which filter comparisons each field allows. The fields are built once in the constructor,
    /// and the primary key and entity identifier are then picked from them.
    /// </summary>
    public class PageFeedTargetEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so instances come only from inside this assembly. Every
        /// argument except the field list goes unchanged to EntityType. The field list is fixed
        /// here and cannot be supplied by the caller.
        /// </summary>
        internal PageFeedTargetEntityType(
             int id, EntityTypeCode code, string text, string displayText, int sortValue, CampaignEditor.Data.TableInfo table, bool isEditable
            , System.Func<string> getDisplayName
            ) : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each field is assigned to its getter-only property inside the array initializer. The
            // assignment expression yields the same instance, so the named property and the list
            // entry are one object. The array order sets the order of Properties. Codes run from
            // 701 to 724 in that order, and a new field needs a code that no other field uses. The
            // last four flags choose the filter comparisons a field allows. Only CampaignName and
            // AdGroupName allow equality. CampaignName and AdGroupName take their columns from
            // CampaignEntities and AdGroupEntities, while every other field is stored in
            // PageFeedAssociations. Fields whose display-name function returns string.Empty (Id,
            // AccountId, ComponentType, Shape, ErrorBit, ErrorColumnInfo) have no user-facing
            // label.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[] {
                    Id = new EntityPropertyInfo<long>(this, code: (EntityPropertyCode)701, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long), isNullable: false, nullableIndex: 0, name: "Id", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: 0L, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.id, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , AccountId = new EntityPropertyInfo<long>(this, code: (EntityPropertyCode)702, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long), isNullable: false, nullableIndex: 0, name: "AccountId", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: 0L, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.accountId, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , CampaignId = new EntityPropertyInfo<long>(this, code: (EntityPropertyCode)703, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long), isNullable: false, nullableIndex: 0, name: "CampaignId", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CampaignId; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: 0L, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.campaignId, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , CampaignName = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)704, dataType: (CampaignEditor.Data.DataType)0, type: typeof(string), isNullable: false, nullableIndex: 0, name: "CampaignName", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CampaignName; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.CampaignEntities.campaignName, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: true, order: true, notEqual: true, identical: false)
                    , AdGroupId = new EntityPropertyInfo<long>(this, code: (EntityPropertyCode)705, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long), isNullable: false, nullableIndex: 0, name: "AdGroupId", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_AdGroupId; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: 0L, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.adGroupId, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , AdGroupName = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)706, dataType: (CampaignEditor.Data.DataType)0, type: typeof(string), isNullable: false, nullableIndex: 0, name: "AdGroupName", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_AdGroupName; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.AdGroupEntities.adGroupName, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: true, order: true, notEqual: true, identical: false)
                    , CriterionId = new EntityPropertyInfo<long>(this, code: (EntityPropertyCode)707, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long), isNullable: true, nullableIndex: 0, name: "CriterionId", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CriterionId; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: 0L, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.criterionId, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , ComponentType = new EntityPropertyInfo<Code.SponsoredSearch.Common.ComponentType?>(this, code: (EntityPropertyCode)708, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.Common.ComponentType?), isNullable: false, nullableIndex: 0, name: "ComponentType", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.componentType, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , Excluded = new EntityPropertyInfo<Code.SponsoredSearch.ExcludedType?>(this, code: (EntityPropertyCode)709, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.ExcludedType?), isNullable: false, nullableIndex: 0, name: "Excluded", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Excluded; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.excluded, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , UserStatus = new EntityPropertyInfo<Code.SponsoredSearch.UserStatus?>(this, code: (EntityPropertyCode)710, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.UserStatus?), isNullable: false, nullableIndex: 0, name: "UserStatus", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_UserStatus; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.userStatus, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: true, identical: false)
                    , MaxCpc = new EntityPropertyInfo<long?>(this, code: (EntityPropertyCode)711, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long?), isNullable: false, nullableIndex: 0, name: "MaxCpc", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_MaxCpc; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.maxCpc, function: Functions.None, format: "", unit: Code.SponsoredSearch.Common.PropertyUnit.Currency, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: true, identical: false)
                    , Operand1 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, code: (EntityPropertyCode)712, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.WebpageConditionType?), isNullable: false, nullableIndex: 0, name: "Operand1", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand1; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.operand1, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , Argument1 = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)713, dataType: (CampaignEditor.Data.DataType)3, type: typeof(string), isNullable: false, nullableIndex: 0, name: "Argument1", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument1; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.argument1, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , Operand2 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, code: (EntityPropertyCode)714, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.WebpageConditionType?), isNullable: false, nullableIndex: 0, name: "Operand2", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand2; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.operand2, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , Argument2 = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)715, dataType: (CampaignEditor.Data.DataType)3, type: typeof(string), isNullable: false, nullableIndex: 0, name: "Argument2", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument2; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.argument2, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , Operand3 = new EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?>(this, code: (EntityPropertyCode)716, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.WebpageConditionType?), isNullable: false, nullableIndex: 0, name: "Operand3", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Operand3; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.operand3, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , Argument3 = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)717, dataType: (CampaignEditor.Data.DataType)3, type: typeof(string), isNullable: false, nullableIndex: 0, name: "Argument3", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Argument3; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.argument3, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: true, notEqual: true, identical: false)
                    , CriterionTrackId = new EntityPropertyInfo<long?>(this, code: (EntityPropertyCode)718, dataType: (CampaignEditor.Data.DataType)0, type: typeof(long?), isNullable: false, nullableIndex: 0, name: "CriterionTrackId", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_CriterionTrackId; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.criterionTrackId, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , Shape = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?>(this, code: (EntityPropertyCode)719, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.Common.EntityShape?), isNullable: false, nullableIndex: 0, name: "Shape", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.shape, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , Status = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?>(this, code: (EntityPropertyCode)720, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.Common.EntityStatus?), isNullable: false, nullableIndex: 0, name: "Status", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_Status; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.status, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , ErrorBit = new EntityPropertyInfo<Code.SponsoredSearch.Common.ErrorBit?>(this, code: (EntityPropertyCode)721, dataType: (CampaignEditor.Data.DataType)0, type: typeof(Code.SponsoredSearch.Common.ErrorBit?), isNullable: false, nullableIndex: 0, name: "ErrorBit", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.errorBit, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , DlDate = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)722, dataType: (CampaignEditor.Data.DataType)3, type: typeof(string), isNullable: false, nullableIndex: 0, name: "DlDate", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_DlDate; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.dlDate, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , ReflectedDate = new EntityPropertyInfo<string>(this, code: (EntityPropertyCode)723, dataType: (CampaignEditor.Data.DataType)3, type: typeof(string), isNullable: false, nullableIndex: 0, name: "ReflectedDate", getDisplayName: () => { return Resources.EntityPropertyNames.SponsoredSearch_PageFeedTarget_ReflectedDate; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.reflectedDate, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)
                    , ErrorColumnInfo = new EntityPropertyInfo<int?>(this, code: (EntityPropertyCode)724, dataType: (CampaignEditor.Data.DataType)0, type: typeof(int?), isNullable: false, nullableIndex: 0, name: "ErrorColumnInfo", getDisplayName: () => { return string.Empty; }, isOptional: false, isRequested: false, isParentId: false, isReadOnly: false, defaultValue: null, addedInVersion: true, isExported: true, table: TableInfos.Instance.PageFeedAssociations.errorColumnInfo, function: Functions.None, format: "", unit: (Code.SponsoredSearch.Common.PropertyUnit?)null, normalizationRules: (NormalizationRules)0, equality: false, order: false, notEqual: false, identical: false)

            });
            // Single throws InvalidOperationException unless exactly one field reports
            // IsPrimaryKey. Adding a second key field, or removing the current one, makes this
            // constructor fail at startup. It must run after Properties is assigned, because it
            // reads from that list.
            Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // Same rule as for Pk: exactly one field must report IsEntityId, or construction
            // throws. Pk and EntityId may be the same field, since each lookup runs on its own.
            EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// This hides the base Table with the concrete table type, so callers can reach the
        /// PageFeedAssociations columns directly. The cast throws InvalidCastException if the base
        /// was given any other TableInfo. Code that holds this object as an EntityType still sees
        /// the base property.
        /// </summary>
        public new PageFeedAssociationsTableInfo Table { get { return (PageFeedAssociationsTableInfo)base.Table; } }
        /// <summary>
        /// The field properties below are getter-only and are set only in the constructor's field
        /// list. Each one is the same instance as its entry in Properties.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        public EntityPropertyInfo<long> AccountId { get; }
        public EntityPropertyInfo<long> CampaignId { get; }
        /// <summary>
        /// This column is read from the campaign table rather than the page-feed table. It supports
        /// equality, ordering and not-equal filters, and its default value is null.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }
        public EntityPropertyInfo<long> AdGroupId { get; }
        /// <summary>
        /// This column is read from the ad group table. It allows the same filters as CampaignName,
        /// and its default value is null.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }
        /// <summary>
        /// This is the only field declared with isNullable true. Its default value is 0, the same
        /// as the other id fields.
        /// </summary>
        public EntityPropertyInfo<long> CriterionId { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.ComponentType?> ComponentType { get; }
        /// <summary>
        /// This field allows ordering and not-equal filters, but not equality.
        /// </summary>
        public EntityPropertyInfo<Code.SponsoredSearch.ExcludedType?> Excluded { get; }
        /// <summary>
        /// This field allows only the not-equal filter.
        /// </summary>
        public EntityPropertyInfo<Code.SponsoredSearch.UserStatus?> UserStatus { get; }
        /// <summary>
        /// Stored as a long with PropertyUnit.Currency. It is the only field here with a unit, so
        /// formatting that depends on the unit applies only to this field. It allows only the
        /// not-equal filter, and its default value is null.
        /// </summary>
        public EntityPropertyInfo<long?> MaxCpc { get; }
        /// <summary>
        /// Operand1 to Operand3 each pair with the Argument field of the same number. All six allow
        /// ordering and not-equal filters but not equality. Changing one pair's flags without the
        /// others would make the three conditions filter differently.
        /// </summary>
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand1 { get; }
        /// <summary>
        /// Arguments are declared with data type 3, like the date fields, while the operands use
        /// data type 0.
        /// </summary>
        public EntityPropertyInfo<string> Argument1 { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand2 { get; }
        public EntityPropertyInfo<string> Argument2 { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.WebpageConditionType?> Operand3 { get; }
        public EntityPropertyInfo<string> Argument3 { get; }
        /// <summary>
        /// This field allows none of the filter comparisons, and its default value is null.
        /// </summary>
        public EntityPropertyInfo<long?> CriterionTrackId { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?> Shape { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?> Status { get; }
        public EntityPropertyInfo<Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }
        /// <summary>
        /// DlDate and ReflectedDate are held as strings, not date types, so any date comparison has
        /// to work on the stored text. Neither field allows a filter comparison.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }
        public EntityPropertyInfo<string> ReflectedDate { get; }
        /// <summary>
        /// This field allows no filter comparison and has no display label.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }
    }
}
