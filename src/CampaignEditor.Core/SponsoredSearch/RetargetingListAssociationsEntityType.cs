/*
 * Builds the metadata for retargeting-list association rows as 29 typed property descriptors, each
 * bound to a table column. The constructor fills an array in index order and assigns each slot to
 * a typed accessor at the same time. It then wraps the array as Properties and uses Single to pick
 * out Pk and EntityId. Sixteen descriptors read RetargetingListAssociations columns. One reads
 * CampaignEntities, one reads AdGroupEntities and eleven read RetargetingListEntities. Callers
 * reach a descriptor either by name through its accessor or by enumerating Properties, whose order
 * matches the array indices.
 */
using System;
using System.Linq;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Instances are fully built inside the constructor. Every descriptor accessor has a private
    /// setter, and nothing outside the constructor assigns them, so once construction finishes the
    /// set of descriptors and their order stay fixed.
    /// </summary>
    public class RetargetingListAssociationsEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the type. Every
        /// column passed to the descriptors below is read from the TableInfos.Instance singleton,
        /// not from the table argument. The table argument only reaches the base class, where the
        /// Table property below casts it.
        /// </summary>
        internal RetargetingListAssociationsEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // The array length must match the number of slots filled below. An index past 28
            // throws IndexOutOfRangeException. A slot left unfilled stays null, and at the latest
            // the Single lambdas at the end would dereference it and throw NullReferenceException.
            // When adding or removing a descriptor, change this size and renumber the indices
            // together.
            var properties = new EntityPropertyInfo[29];

            // Each chained assignment stores the same descriptor object in the array and in the
            // typed accessor, so Properties[0] and Id are one instance. Id is the only descriptor
            // that passes true as the fifth argument. Among the descriptors it shares the
            // non-nullable long type only with AccountId.
            properties[0] = Id = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Id,
                DataType.NotSet,
                typeof(long),
                true,
                0,
                "Id",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Id,
                false,
                false,
                false,
                false,
                0L,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.id,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // AccountId is a non-nullable long like Id and passes 0L where the nullable
            // descriptors pass null. Unlike Id, its fifth argument is false.
            properties[1] = AccountId = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.RetargetingListAssociations_AccountId,
                DataType.NotSet,
                typeof(long),
                false,
                0,
                "AccountId",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_AccountId,
                false,
                false,
                false,
                false,
                0L,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.accountId,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // CampaignId, AdGroupId and TargetListId are nullable longs read from the association
            // table itself. A row can therefore carry null in any of them, and code reading these
            // descriptors must handle the missing case.
            properties[2] = CampaignId = new EntityPropertyInfo<long?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_CampaignId,
                DataType.NotSet,
                typeof(long?),
                false,
                0,
                "CampaignId",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_CampaignId,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.campaignId,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // CampaignName is the first descriptor bound to a different table, CampaignEntities.
            // It also uses the trailing flag pattern true, true, true, false. The other
            // descriptors bound outside the association table share that pattern, as does Owner.
            properties[3] = CampaignName = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_CampaignName,
                DataType.NotSet,
                typeof(string),
                false,
                0,
                "CampaignName",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_CampaignName,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.CampaignEntities.campaignName,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // AdGroupId uses the same nullable shape as CampaignId and differs only in its code,
            // name, resource and column.
            properties[4] = AdGroupId = new EntityPropertyInfo<long?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_AdGroupId,
                DataType.NotSet,
                typeof(long?),
                false,
                0,
                "AdGroupId",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_AdGroupId,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.adGroupId,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // AdGroupName reads its column from AdGroupEntities, not from the association table.
            // Like CampaignName, it uses the true, true, true, false trailing flags.
            properties[5] = AdGroupName = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_AdGroupName,
                DataType.NotSet,
                typeof(string),
                false,
                0,
                "AdGroupName",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_AdGroupName,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AdGroupEntities.adGroupName,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // TargetListId is the association's own nullable column. The target list details from
            // index 7 onward, apart from the association-table columns at indices 8 through 18,
            // are read from RetargetingListEntities.
            properties[6] = TargetListId = new EntityPropertyInfo<long?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_TargetListId,
                DataType.NotSet,
                typeof(long?),
                false,
                0,
                "TargetListId",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_TargetListId,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.targetListId,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // TargetListName is the first of eleven descriptors bound to RetargetingListEntities.
            // The others are at indices 19 through 28.
            properties[7] = TargetListName = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_TargetListName,
                DataType.NotSet,
                typeof(string),
                false,
                0,
                "TargetListName",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_TargetListName,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.targetListName,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // The default-looking value is written with the fully qualified enum name. Inside this
            // class the simple name ComponentType binds to the ComponentType property, whose type
            // is EntityPropertyInfo<ComponentType> and not the enum, so ComponentType.Account
            // would look for a member on the property. ComponentType is the only descriptor here
            // that is neither long nor nullable and passes an enum member in that position. Its
            // display name lambda returns an empty string instead of a resource name.
            properties[8] = ComponentType = new EntityPropertyInfo<ComponentType>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ComponentType,
                DataType.NotSet,
                typeof(ComponentType),
                false,
                0,
                "ComponentType",
                () => "",
                false,
                false,
                false,
                false,
                CampaignEditor.Code.SponsoredSearch.Common.ComponentType.Account,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.componentType,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // Excluded and BidMultiplier are the only association-table descriptors with the
            // trailing flags false, false, true, false. Every other association-table column
            // except Owner passes four falses.
            properties[9] = Excluded = new EntityPropertyInfo<ExcludedType?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Excluded,
                DataType.NotSet,
                typeof(ExcludedType?),
                false,
                0,
                "Excluded",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Excluded,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.excluded,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                true,
                false
            );

            // BidMultiplier is the only descriptor that passes PropertyUnit.Percent in the unit
            // position. ReachStorageSpan passes PropertyUnit.Days there, and every other
            // descriptor passes null. The stored type is a nullable long, so a unit of Percent
            // does not turn the value into a fraction.
            properties[10] = BidMultiplier = new EntityPropertyInfo<long?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_BidMultiplier,
                DataType.NotSet,
                typeof(long?),
                false,
                0,
                "BidMultiplier",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_BidMultiplier,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.bidMultiplier,
                Functions.None,
                "",
                PropertyUnit.Percent,
                NormalizationRules.None,
                false,
                false,
                true,
                false
            );

            // TargetAll is named after its own enum type. typeof(TargetAll?) and the generic
            // argument are type contexts, so they resolve to the enum and not to this property.
            properties[11] = TargetAll = new EntityPropertyInfo<TargetAll?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_TargetAll,
                DataType.NotSet,
                typeof(TargetAll?),
                false,
                0,
                "TargetAll",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_TargetAll,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.targetAll,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // Shape and Status follow the plain association-table pattern: a nullable enum type, a
            // null value in the default position, and four false trailing flags.
            properties[12] = Shape = new EntityPropertyInfo<EntityShape?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Shape,
                DataType.NotSet,
                typeof(EntityShape?),
                false,
                0,
                "Shape",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Shape,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.shape,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            properties[13] = Status = new EntityPropertyInfo<EntityStatus?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Status,
                DataType.NotSet,
                typeof(EntityStatus?),
                false,
                0,
                "Status",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Status,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.status,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // ErrorBit, like ComponentType, supplies a display name lambda that returns an empty
            // string rather than a resource name. Code that shows display names will get an empty
            // string for these two descriptors.
            properties[14] = ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ErrorBit,
                DataType.NotSet,
                typeof(ErrorBit?),
                false,
                0,
                "ErrorBit",
                () => "",
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.errorBit,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // DlDate and ReflectedDate are the only descriptors that pass DataType.Date, and both
            // are typed as string. The date meaning is carried by the DataType argument, not by
            // the CLR type. StartDate and EndDate are the reverse: they are typed DateTime? but
            // pass DataType.NotSet.
            properties[15] = DlDate = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_DlDate,
                DataType.Date,
                typeof(string),
                false,
                0,
                "DlDate",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_DlDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.dlDate,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // ReflectedDate matches DlDate in every argument except its code, name, resource and
            // column.
            properties[16] = ReflectedDate = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ReflectedDate,
                DataType.Date,
                typeof(string),
                false,
                0,
                "ReflectedDate",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_ReflectedDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.reflectedDate,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // Owner reads the association table's own owner column. Even so, it uses the trailing
            // flags true, true, true, false that the descriptors bound to other tables use.
            properties[17] = Owner = new EntityPropertyInfo<TargetListOwner?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Owner,
                DataType.NotSet,
                typeof(TargetListOwner?),
                false,
                0,
                "Owner",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Owner,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.owner,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // RetargetingTrackId is the last descriptor bound to the association table. From here
            // to index 28 every descriptor reads RetargetingListEntities.
            properties[18] = RetargetingTrackId = new EntityPropertyInfo<long?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_RetargetingTrackId,
                DataType.NotSet,
                typeof(long?),
                false,
                0,
                "RetargetingTrackId",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_RetargetingTrackId,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListAssociations.retargetingTrackId,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                false,
                false,
                false,
                false
            );

            // ClosingReason, ReachStorageStatus, RulesCombinations, Reach, TargetListType,
            // TargetListDescription and IsDateSpecific all read RetargetingListEntities columns.
            // They all pass null in the unit position and use the trailing flags true, true, true,
            // false.
            properties[19] = ClosingReason = new EntityPropertyInfo<ClosingReason?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ClosingReason,
                DataType.NotSet,
                typeof(ClosingReason?),
                false,
                0,
                "ClosingReason",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_ClosingReason,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.closingReason,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            properties[20] = ReachStorageStatus = new EntityPropertyInfo<ReachStorageStatus?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ReachStorageStatus,
                DataType.NotSet,
                typeof(ReachStorageStatus?),
                false,
                0,
                "ReachStorageStatus",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_ReachStorageStatus,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.reachStorageStatus,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // ReachStorageSpan is a nullable int tagged with PropertyUnit.Days. It is the only
            // descriptor besides BidMultiplier with a non-null unit.
            properties[21] = ReachStorageSpan = new EntityPropertyInfo<int?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_ReachStorageSpan,
                DataType.NotSet,
                typeof(int?),
                false,
                0,
                "ReachStorageSpan",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_ReachStorageSpan,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.reachStorageSpan,
                Functions.None,
                "",
                PropertyUnit.Days,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // RulesCombinations and Reach are nullable ints, not longs. Code that converts column
            // values must use int for these two and for ReachStorageSpan.
            properties[22] = RulesCombinations = new EntityPropertyInfo<int?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_RulesCombinations,
                DataType.NotSet,
                typeof(int?),
                false,
                0,
                "RulesCombinations",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_RulesCombinations,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.rulesCombinations,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            properties[23] = Reach = new EntityPropertyInfo<int?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_Reach,
                DataType.NotSet,
                typeof(int?),
                false,
                0,
                "Reach",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_Reach,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.reach,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            properties[24] = TargetListType = new EntityPropertyInfo<TargetListType?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_TargetListType,
                DataType.NotSet,
                typeof(TargetListType?),
                false,
                0,
                "TargetListType",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_TargetListType,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.targetListType,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            properties[25] = TargetListDescription = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.RetargetingListAssociations_TargetListDescription,
                DataType.NotSet,
                typeof(string),
                false,
                0,
                "TargetListDescription",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_TargetListDescription,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.targetListDescription,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // IsDateSpecific is typed with the IsDateSpecificRule enum, while its property and
            // column names omit "Rule". It comes right before StartDate and EndDate in the array.
            properties[26] = IsDateSpecific = new EntityPropertyInfo<IsDateSpecificRule?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_IsDateSpecific,
                DataType.NotSet,
                typeof(IsDateSpecificRule?),
                false,
                0,
                "IsDateSpecific",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_IsDateSpecific,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.isDateSpecific,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // StartDate and EndDate are the only descriptors typed DateTime?, yet both pass
            // DataType.NotSet, the opposite of DlDate and ReflectedDate.
            properties[27] = StartDate = new EntityPropertyInfo<DateTime?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_StartDate,
                DataType.NotSet,
                typeof(DateTime?),
                false,
                0,
                "StartDate",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_StartDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.startDate,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // EndDate fills the last slot, index 28, which is why the array length is 29.
            properties[28] = EndDate = new EntityPropertyInfo<DateTime?>(
                this,
                EntityPropertyCode.RetargetingListAssociations_EndDate,
                DataType.NotSet,
                typeof(DateTime?),
                false,
                0,
                "EndDate",
                () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations_EndDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.RetargetingListEntities.endDate,
                Functions.None,
                "",
                null,
                NormalizationRules.None,
                true,
                true,
                true,
                false
            );

            // Properties keeps the array's index order. Enumerating it yields Id first and EndDate
            // last, so any positional use of Properties depends on the indices above.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
            // Single throws InvalidOperationException unless exactly one descriptor reports
            // IsPrimaryKey. Both zero matches and duplicates fail during construction, not on
            // later use.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // EntityId is chosen with Single in the same way. Exactly one descriptor must report
            // IsEntityId, or construction throws.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// The new modifier hides the base Table with a typed view of the same object. The cast
        /// throws InvalidCastException on access if the table given to the constructor is not a
        /// RetargetingListAssociationsTableInfo.
        /// </summary>
        public new RetargetingListAssociationsTableInfo Table { get { return (RetargetingListAssociationsTableInfo)base.Table; } }

        /// <summary>
        /// Each accessor returns the same descriptor instance stored at its index in Properties.
        /// The declaration order here matches the array order used in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; private set; }
        public EntityPropertyInfo<long> AccountId { get; private set; }
        public EntityPropertyInfo<long?> CampaignId { get; private set; }
        public EntityPropertyInfo<string> CampaignName { get; private set; }
        public EntityPropertyInfo<long?> AdGroupId { get; private set; }
        public EntityPropertyInfo<string> AdGroupName { get; private set; }
        public EntityPropertyInfo<long?> TargetListId { get; private set; }
        public EntityPropertyInfo<string> TargetListName { get; private set; }
        /// <summary>
        /// This property has the same name as its enum type, which is why the constructor must
        /// qualify the enum fully when it refers to ComponentType.Account.
        /// </summary>
        public EntityPropertyInfo<ComponentType> ComponentType { get; private set; }
        public EntityPropertyInfo<ExcludedType?> Excluded { get; private set; }
        public EntityPropertyInfo<long?> BidMultiplier { get; private set; }
        public EntityPropertyInfo<TargetAll?> TargetAll { get; private set; }
        public EntityPropertyInfo<EntityShape?> Shape { get; private set; }
        public EntityPropertyInfo<EntityStatus?> Status { get; private set; }
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; private set; }
        /// <summary>
        /// DlDate and ReflectedDate are exposed as string descriptors, so callers read raw strings
        /// and not DateTime values.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; private set; }
        public EntityPropertyInfo<string> ReflectedDate { get; private set; }
        public EntityPropertyInfo<TargetListOwner?> Owner { get; private set; }
        public EntityPropertyInfo<long?> RetargetingTrackId { get; private set; }
        /// <summary>
        /// ClosingReason and the accessors below it describe columns from RetargetingListEntities,
        /// not from the association table that Table returns.
        /// </summary>
        public EntityPropertyInfo<ClosingReason?> ClosingReason { get; private set; }
        public EntityPropertyInfo<ReachStorageStatus?> ReachStorageStatus { get; private set; }
        public EntityPropertyInfo<int?> ReachStorageSpan { get; private set; }
        public EntityPropertyInfo<int?> RulesCombinations { get; private set; }
        public EntityPropertyInfo<int?> Reach { get; private set; }
        public EntityPropertyInfo<TargetListType?> TargetListType { get; private set; }
        public EntityPropertyInfo<string> TargetListDescription { get; private set; }
        public EntityPropertyInfo<IsDateSpecificRule?> IsDateSpecific { get; private set; }
        /// <summary>
        /// StartDate and EndDate are the only DateTime-typed accessors. The dates at 824 and 825
        /// stay strings.
        /// </summary>
        public EntityPropertyInfo<DateTime?> StartDate { get; private set; }
        public EntityPropertyInfo<DateTime?> EndDate { get; private set; }
    }
}
