/*
 * Describes a location-target row as 27 typed field descriptors, each bound to one column of the
 * target table or, for two of them, the campaign table. The internal constructor creates every
 * descriptor with this type as its owner, gathers them into Properties, and then picks Pk and
 * EntityId from that list by flag. The typed properties let callers reach a known field directly,
 * while Properties serves code that walks all fields generically. Table narrows the base table
 * each time it is read, so a wrong table type surfaces on first access rather than at
 * construction.
 */
namespace CampaignEditor.SponsoredSearch
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using CampaignEditor.Resources;
    using System;
    using System.Linq;

    /// <summary>
    /// Field set for one location-targeting row. Most columns map to CampaignTargetEntities, but
    /// CampaignName and CampaignTrackId map to CampaignEntities, so reading them needs that table
    /// as well.
    /// </summary>
    public class GeoTargetEntityType : EntityType
    {
        /// <summary>
        /// Get-only auto-properties can only be assigned in a constructor, which is why every field
        /// is built here and not in initializers elsewhere.
        /// </summary>
        internal GeoTargetEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName) : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element both sets a get-only property and lands in the array, because an
            // assignment in C# yields the assigned value. A field added here without a matching
            // property, or a property added without an element here, leaves the two out of step.
            // The position of each element is part of the result.
            var properties = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_Id, DataType.NotSet, typeof(long), false, 0, "Id", () => EntityPropertyNames.SponsoredSearch_GeoTarget_Id, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.id, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_AccountId, DataType.NotSet, typeof(long), false, 0, "AccountId", () => string.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.accountId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_CampaignId, DataType.NotSet, typeof(long), false, 0, "CampaignId", () => EntityPropertyNames.SponsoredSearch_GeoTarget_CampaignId, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.campaignId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_CampaignName, DataType.NotSet, typeof(string), false, 0, "CampaignName", () => EntityPropertyNames.SponsoredSearch_GeoTarget_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                TargetType = new EntityPropertyInfo<TargetType>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_TargetType, DataType.NotSet, typeof(TargetType), false, 0, "TargetType", () => string.Empty, false, false, false, false, CampaignEditor.Code.SponsoredSearch.TargetType.Location, true, true, TableInfos.Instance.CampaignTargetEntities.targetType, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                TargetId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_TargetId, DataType.NotSet, typeof(long), true, 0, "TargetId", () => string.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.targetId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                DayOfWeek = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DayOfWeek?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_DayOfWeek, DataType.String, typeof(CampaignEditor.Code.SponsoredSearch.DayOfWeek?), false, 0, "DayOfWeek", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.dayOfWeek, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                StartHour = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_StartHour, DataType.String, typeof(string), false, 0, "StartHour", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.startHour, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                StartMinute = new EntityPropertyInfo<MinuteOfHour?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_StartMinute, DataType.NotSet, typeof(MinuteOfHour?), false, 0, "StartMinute", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.startMinute, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                EndHour = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_EndHour, DataType.String, typeof(string), false, 0, "EndHour", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.endHour, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                EndMinute = new EntityPropertyInfo<MinuteOfHour?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_EndMinute, DataType.NotSet, typeof(MinuteOfHour?), false, 0, "EndMinute", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.endMinute, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Excluded = new EntityPropertyInfo<ExcludedType?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_Excluded, DataType.NotSet, typeof(ExcludedType?), false, 0, "Excluded", () => EntityPropertyNames.SponsoredSearch_GeoTarget_Excluded, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.excluded, Functions.None, "", null, NormalizationRules.None, false, false, true, false),
                ProvinceCode = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_ProvinceCode, DataType.String, typeof(string), false, 0, "ProvinceCode", () => EntityPropertyNames.SponsoredSearch_GeoTarget_ProvinceCode, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.provinceCode, Functions.None, "", null, NormalizationRules.None, false, false, true, true),
                NetworkCoverageType = new EntityPropertyInfo<NetworkCoverageType?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_NetworkCoverageType, DataType.String, typeof(NetworkCoverageType?), false, 0, "NetworkCoverageType", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.networkCoverageType, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                PlatformName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_PlatformName, DataType.String, typeof(string), false, 0, "PlatformName", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.platformName, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                BidMultiplier = new EntityPropertyInfo<decimal?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_BidMultiplier, DataType.DecimalNumber, typeof(decimal?), false, 0, "BidMultiplier", () => EntityPropertyNames.SponsoredSearch_GeoTarget_BidMultiplier, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.bidMultiplier, Functions.None, "", PropertyUnit.Percent, NormalizationRules.None, false, false, true, false),
                DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_DlDate, DataType.String, typeof(string), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_GeoTarget_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.dlDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_Shape, DataType.NotSet, typeof(EntityShape?), false, 0, "Shape", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.shape, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_Status, DataType.NotSet, typeof(EntityStatus?), false, 0, "Status", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.status, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_ReflectedDate, DataType.String, typeof(string), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_GeoTarget_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.reflectedDate, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                DeleteFlag = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_DeleteFlag, DataType.NotSet, typeof(int?), false, 0, "DeleteFlag", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.deleteFlag, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_ErrorColumnInfo, DataType.NotSet, typeof(int?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.errorColumnInfo, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                TargetingStatus = new EntityPropertyInfo<TargetingStatus?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_TargetingStatus, DataType.NotSet, typeof(TargetingStatus?), false, 0, "TargetingStatus", () => EntityPropertyNames.SponsoredSearch_GeoTarget_TargetingStatus, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.targetingStatus, Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                MutateFlg = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_MutateFlg, DataType.NotSet, typeof(int?), false, 0, "MutateFlg", () => EntityPropertyNames.SponsoredSearch_GeoTarget_MutateFlg, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.mutateFlg, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ResponseTargetId = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_ResponseTargetId, DataType.String, typeof(string), false, 0, "ResponseTargetId", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.responseTargetId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_ErrorBit, DataType.NotSet, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.errorBit, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                CampaignTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.SponsoredSearch_GeoTarget_CampaignTrackId, DataType.NotSet, typeof(long?), false, 0, "CampaignTrackId", () => EntityPropertyNames.SponsoredSearch_GeoTarget_CampaignTrackId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None, "", null, NormalizationRules.None, false, false, false, false),
            };
            // Properties keeps the array order, so the order of the initializer above is the order
            // callers see. Pk and EntityId are looked up from this list and so must come after it
            // is set.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
            // Single throws unless exactly one field is flagged as primary key, so adding or
            // removing that flag on any field makes construction fail at startup rather than
            // silently picking a different key.
            Pk = Properties.Single(p => p.IsPrimaryKey);
            // Same rule for the entity id: exactly one field must carry the flag, or Single throws
            // here.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// The cast through object compiles whatever static type base.Table has, but it throws
        /// InvalidCastException at first access if the table passed to the constructor is not a
        /// CampaignTargetEntitiesTableInfo.
        /// </summary>
        public CampaignTargetEntitiesTableInfo Table => (CampaignTargetEntitiesTableInfo)(object)base.Table;

        /// <summary>
        /// Bound to the id column with a default of 0L. Its display name comes from
        /// EntityPropertyNames through a lambda, so the resource is read each time the name is
        /// asked for, not when the descriptor is built.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Its display-name lambda returns string.Empty, as do 15 other fields here. Only the 11
        /// fields whose lambda reads EntityPropertyNames get a non-empty label from this code.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// One of four non-nullable long fields, with Id, AccountId and TargetId. Each of the four
        /// defaults to 0L rather than null.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// The default value is null. Its last four boolean arguments are true, true, true, false,
        /// a pattern it shares only with TargetingStatus.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>
        /// Non-nullable and defaulting to TargetType.Location. The default is written with its full
        /// namespace because, inside this class, a bare TargetType resolves to this property rather
        /// than to the enum.
        /// </summary>
        public EntityPropertyInfo<TargetType> TargetType { get; }

        /// <summary>
        /// The only field whose fifth constructor argument is true; every other descriptor passes
        /// false there. It defaults to 0L and maps to targetId.
        /// </summary>
        public EntityPropertyInfo<long> TargetId { get; }

        /// <summary>
        /// Written with its full namespace because both System and
        /// CampaignEditor.Code.SponsoredSearch are imported, so a bare DayOfWeek would be
        /// ambiguous. It passes DataType.String even though its CLR type is a nullable enum.
        /// </summary>
        public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DayOfWeek?> DayOfWeek { get; }

        /// <summary>
        /// The hour is held as a string with DataType.String, while the matching minute is a
        /// nullable MinuteOfHour. A start time is therefore split across two fields of different
        /// types.
        /// </summary>
        public EntityPropertyInfo<string> StartHour { get; }

        /// <summary>
        /// Pairs with StartHour. Unlike the hour, it passes DataType.NotSet, and it defaults to
        /// null.
        /// </summary>
        public EntityPropertyInfo<MinuteOfHour?> StartMinute { get; }

        /// <summary>
        /// Same shape as StartHour: a string with DataType.String and a null default, bound to
        /// endHour.
        /// </summary>
        public EntityPropertyInfo<string> EndHour { get; }

        /// <summary>
        /// Same shape as StartMinute, bound to endMinute. Reading a full end time needs both this
        /// field and EndHour.
        /// </summary>
        public EntityPropertyInfo<MinuteOfHour?> EndMinute { get; }

        /// <summary>
        /// A nullable ExcludedType with a resource display name. Its last four booleans are false,
        /// false, true, false, the same as BidMultiplier.
        /// </summary>
        public EntityPropertyInfo<ExcludedType?> Excluded { get; }

        /// <summary>
        /// The only field whose final boolean argument is true, and the one before it is also true.
        /// It is stored as a string with DataType.String and has a resource display name.
        /// </summary>
        public EntityPropertyInfo<string> ProvinceCode { get; }

        /// <summary>
        /// A nullable enum passed with DataType.String, like DayOfWeek. Its display name is empty.
        /// </summary>
        public EntityPropertyInfo<NetworkCoverageType?> NetworkCoverageType { get; }

        /// <summary>
        /// A plain string column with DataType.String, an empty display name and a null default.
        /// </summary>
        public EntityPropertyInfo<string> PlatformName { get; }

        /// <summary>
        /// The only field given DataType.DecimalNumber and the only one with a unit,
        /// PropertyUnit.Percent; every other descriptor passes null for the unit. It is a nullable
        /// decimal with a null default.
        /// </summary>
        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        /// <summary>
        /// Typed as string with DataType.String rather than as a date type. Anything that reads it
        /// through this descriptor therefore receives text.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// A nullable EntityShape with DataType.NotSet, a null default and an empty display name,
        /// bound to shape.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>
        /// A nullable EntityStatus bound to status. It is separate from TargetingStatus, which
        /// reads its own targetingStatus column.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>
        /// Like DlDate, it is a string with DataType.String, but it has a resource display name.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// A nullable int rather than a bool, so it can carry null as well as any integer the
        /// column holds.
        /// </summary>
        public EntityPropertyInfo<int?> DeleteFlag { get; }

        /// <summary>
        /// One of three nullable int fields, with DeleteFlag and MutateFlg. All three pass
        /// DataType.NotSet and default to null.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// Shares the true, true, true, false flag pattern with CampaignName and has a resource
        /// display name.
        /// </summary>
        public EntityPropertyInfo<TargetingStatus?> TargetingStatus { get; }

        /// <summary>
        /// A nullable int like DeleteFlag, but it has a resource display name, which makes it one
        /// of the 11 fields with a non-empty label.
        /// </summary>
        public EntityPropertyInfo<int?> MutateFlg { get; }

        /// <summary>
        /// A string with DataType.String. It is distinct from TargetId, which is a non-nullable
        /// long bound to a different column.
        /// </summary>
        public EntityPropertyInfo<string> ResponseTargetId { get; }

        /// <summary>
        /// A nullable ErrorBit with a null default and an empty display name, bound to errorBit. It
        /// is kept apart from ErrorColumnInfo, which is a nullable int on its own column.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// The only nullable long field, defaulting to null. By contrast, the long fields bound to
        /// the target table all default to 0L.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }
    }
}
