/*
 * Describes the bidding-strategy entity to the editor's generic entity code. The constructor
 * builds one EntityPropertyInfo per column of TableInfos.Instance.BiddingStrategy, binding a
 * property code, a CLR type, a DataType, that column, a display-name lambda and, for money and
 * ratio fields, a PropertyUnit. Each descriptor is held twice: in the ordered Properties list for
 * generic iteration, and in a typed get-only property for direct access. Only once the list is
 * complete are the primary-key and entity-id descriptors picked out of it, so those lookups depend
 * on the flags set in the list.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using CampaignEditor.Resources;
    using System.Linq;

    /// <summary>
    /// All state is fixed inside the constructor; no member here changes it afterwards, and every
    /// public property is get-only.
    /// </summary>
    public class BiddingStrategyEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only this assembly creates instances. The table argument must really be a
        /// BiddingStrategyTableInfo, because the Table property casts it back to that type. All
        /// other arguments go unchanged to EntityType.
        /// </summary>
        internal BiddingStrategyEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element is created and assigned to its typed property inside the array
            // initializer. Elements are evaluated left to right, so Properties keeps the written
            // order, Id first and SpendTarget last. A new column needs both an element here and a
            // get-only property below, or the typed property stays null. Only BiddingStrategyId
            // passes true as the fifth argument. Display names are lambdas, so the resource lookup
            // runs on each request rather than during construction.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]{
				this.Id = new EntityPropertyInfo<Int64>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_Id,//248
					DataType.Number,
					typeof(Int64),
					false,
					0,
					"Id",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_Id,
					false,
					false,
					false,
					false,
					default(Int64),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.id,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.AccountId = new EntityPropertyInfo<Int64>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_AccountId,//249
					DataType.Number,
					typeof(Int64),
					false,
					0,
					"AccountId",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_AccountId,
					false,
					false,
					false,
					false,
					default(Int64),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.accountId,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.BiddingStrategyId = new EntityPropertyInfo<Int64>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BiddingStrategyId,//250
					DataType.Number,
					typeof(Int64),
					true,
					0,
					"BiddingStrategyId",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BiddingStrategyId,
					false,
					false,
					false,
					false,
					default(Int64),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.biddingStrategyId,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.BiddingStrategyName = new EntityPropertyInfo<String>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BiddingStrategyName,//251
					DataType.String,
					typeof(String),
					false,
					0,
					"BiddingStrategyName",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BiddingStrategyName,
					false,
					false,
					false,
					false,
					default(String),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.biddingStrategyName,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.BiddingStrategyType = new EntityPropertyInfo<BiddingStrategy_BiddingStrategyType?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BiddingStrategyType,//252
					DataType.Number,
					typeof(BiddingStrategy_BiddingStrategyType?),
					false,
					0,
					"BiddingStrategyType",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BiddingStrategyType,
					false,
					false,
					false,
					false,
					default(BiddingStrategy_BiddingStrategyType?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.biddingStrategyType,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.TargetPositionType = new EntityPropertyInfo<TargetPositionType?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_TargetPositionType,//253
					DataType.Number,
					typeof(TargetPositionType?),
					false,
					0,
					"TargetPositionType",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_TargetPositionType,
					false,
					false,
					false,
					false,
					default(TargetPositionType?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.targetPositionType,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.BidMultiplier = new EntityPropertyInfo<Int32?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BidMultiplier,//254
					DataType.Number,
					typeof(Int32?),
					false,
					0,
					"BidMultiplier",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BidMultiplier,
					false,
					false,
					false,
					false,
					default(Int32?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.bidMultiplier,
					Functions.None,
					"",
					PropertyUnit.Percent,
					NormalizationRules.None, false, true, false, false),
				 this.BidChangesForRaisesOnly = new EntityPropertyInfo<BidChangesForRaisesOnly?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BidChangesForRaisesOnly,//255
					DataType.Number,
					typeof(BidChangesForRaisesOnly?),
					false,
					0,
					"BidChangesForRaisesOnly",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BidChangesForRaisesOnly,
					false,
					false,
					false,
					false,
					default(BidChangesForRaisesOnly?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.bidChangesForRaisesOnly,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.RaiseBidWhenBudgetConstrained = new EntityPropertyInfo<RaiseBidWhenBudgetConstrained?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_RaiseBidWhenBudgetConstrained,//256
					DataType.Number,
					typeof(RaiseBidWhenBudgetConstrained?),
					false,
					0,
					"RaiseBidWhenBudgetConstrained",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_RaiseBidWhenBudgetConstrained,
					false,
					false,
					false,
					false,
					default(RaiseBidWhenBudgetConstrained?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.raiseBidWhenBudgetConstrained,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.RaiseBidWhenLowQualityScore = new EntityPropertyInfo<RaiseBidWhenLowQualityScore?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_RaiseBidWhenLowQualityScore,//257
					DataType.Number,
					typeof(RaiseBidWhenLowQualityScore?),
					false,
					0,
					"RaiseBidWhenLowQualityScore",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_RaiseBidWhenLowQualityScore,
					false,
					false,
					false,
					false,
					default(RaiseBidWhenLowQualityScore?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.raiseBidWhenLowQualityScore,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, true, false, false),
				 this.TargetRoas = new EntityPropertyInfo<Int32?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_TargetRoas,//258
					DataType.Number,
					typeof(Int32?),
					false,
					0,
					"TargetRoas",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_TargetRoas,
					false,
					false,
					false,
					false,
					default(Int32?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.targetRoas,
					Functions.None,
					"",
					PropertyUnit.Percent,
					NormalizationRules.None, false, true, false, false),
				 this.TargetCpa = new EntityPropertyInfo<long?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_TargetCpa,//259
					DataType.Number,
					typeof(long?),
					false,
					0,
					"TargetCpa",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_TargetCpa,
					false,
					false,
					false,
					false,
					default(long?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.targetCpa,
					Functions.None,
					"",
					PropertyUnit.Currency,
					NormalizationRules.None, false, true, false, false),
				 this.BidCeiling = new EntityPropertyInfo<long?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BidCeiling,//260
					DataType.Number,
					typeof(long?),
					false,
					0,
					"BidCeiling",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BidCeiling,
					false,
					false,
					false,
					false,
					default(long?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.bidCeiling,
					Functions.None,
					"",
					PropertyUnit.Currency,
					NormalizationRules.None, false, true, false, false),
				 this.BidFloor = new EntityPropertyInfo<long?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_BidFloor,//261
					DataType.Number,
					typeof(long?),
					false,
					0,
					"BidFloor",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_BidFloor,
					false,
					false,
					false,
					false,
					default(long?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.bidFloor,
					Functions.None,
					"",
					PropertyUnit.Currency,
					NormalizationRules.None, false, true, false, false),
				 this.DlDate = new EntityPropertyInfo<String>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_DlDate,//262
					DataType.String,
					typeof(String),
					false,
					0,
					"DlDate",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_DlDate,
					false,
					false,
					false,
					false,
					default(String),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.dlDate,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.Shape = new EntityPropertyInfo<EntityShape?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_Shape,//263
					DataType.Number,
					typeof(EntityShape?),
					false,
					0,
					"Shape",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_Shape,
					false,
					false,
					false,
					false,
					default(EntityShape?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.shape,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.Status = new EntityPropertyInfo<EntityStatus?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_Status,//264
					DataType.Number,
					typeof(EntityStatus?),
					false,
					0,
					"Status",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_Status,
					false,
					false,
					false,
					false,
					default(EntityStatus?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.status,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.ReflectedDate = new EntityPropertyInfo<String>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_ReflectedDate,//265
					DataType.String,
					typeof(String),
					false,
					0,
					"ReflectedDate",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_ReflectedDate,
					false,
					false,
					false,
					false,
					default(String),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.reflectedDate,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.ErrorColumnInfo = new EntityPropertyInfo<Int32?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_ErrorColumnInfo,//266
					DataType.Number,
					typeof(Int32?),
					false,
					0,
					"ErrorColumnInfo",
					() => String.Empty,
					false,
					false,
					false,
					false,
					default(Int32?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.errorColumnInfo,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.ErrorBit = new EntityPropertyInfo<ErrorBit?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_ErrorBit,//267
					DataType.Number,
					typeof(ErrorBit?),
					false,
					0,
					"ErrorBit",
					() => String.Empty,
					false,
					false,
					false,
					false,
					default(ErrorBit?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.errorBit,
					Functions.None,
					"",
					null,
					NormalizationRules.None, false, false, false, false),
				 this.SpendTarget = new EntityPropertyInfo<long?>(
					this,
					EntityPropertyCode.SponsoredSearch_BiddingStrategy_SpendTarget,//268
					DataType.Number,
					typeof(long?),
					false,
					0,
					"SpendTarget",
					() => EntityPropertyNames.SponsoredSearch_BiddingStrategy_SpendTarget,
					false,
					false,
					false,
					false,
					default(long?),
					true,
					true,
					TableInfos.Instance.BiddingStrategy.spendTarget,
					Functions.None,
					"",
					PropertyUnit.Currency,
					NormalizationRules.None, false, true, false, false),
            });

            // Single throws InvalidOperationException when no descriptor, or more than one,
            // reports IsPrimaryKey, so exactly one element above must be flagged that way. This
            // lookup must follow the Properties assignment, since it reads the finished list.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // Found the same way as Pk, with the same exactly-one requirement for IsEntityId.
            // Nothing here stops both lookups from returning the same descriptor.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Shadows the base Table with the concrete type, so callers reach the BiddingStrategy
        /// columns without casting. The direct cast runs on every read and throws
        /// InvalidCastException if the constructor was given another TableInfo subtype.
        /// </summary>
        public new BiddingStrategyTableInfo Table { get { return (BiddingStrategyTableInfo)base.Table; } }

        /// <summary>
        /// Non-nullable Int64, so its default is 0 rather than null. Like AccountId, its last four
        /// flags are all false.
        /// </summary>
        public EntityPropertyInfo<System.Int64> Id { get; }
		/// <summary>
		/// Same shape as Id, bound to the accountId column.
		/// </summary>
		public EntityPropertyInfo<System.Int64> AccountId { get; }
		/// <summary>
		/// The only descriptor constructed with true as the fifth argument; every other entry
		/// passes false there.
		/// </summary>
		public EntityPropertyInfo<System.Int64> BiddingStrategyId { get; }
		/// <summary>
		/// String with DataType.String and default null. It is the first entry whose
		/// second-from-front trailing flag is true, and every editable strategy setting after it
		/// shares that flag.
		/// </summary>
		public EntityPropertyInfo<System.String> BiddingStrategyName { get; }
		/// <summary>
		/// Enum-valued descriptors use a nullable enum with DataType.Number, so their default is
		/// null, not the enum's zero member.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType?> BiddingStrategyType { get; }
		/// <summary>
		/// Nullable enum stored as DataType.Number, with the same flag pattern as
		/// BiddingStrategyType.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.TargetPositionType?> TargetPositionType { get; }
		/// <summary>
		/// Nullable Int32 tagged PropertyUnit.Percent; the unit travels with the descriptor, and
		/// the stored value is the integer itself.
		/// </summary>
		public EntityPropertyInfo<System.Int32?> BidMultiplier { get; }
		/// <summary>
		/// One of three nullable-enum raise-rule settings; all three share the same flag pattern
		/// and carry no unit.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly?> BidChangesForRaisesOnly { get; }
		/// <summary>
		/// Nullable enum, bound to raiseBidWhenBudgetConstrained, with no unit.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained?> RaiseBidWhenBudgetConstrained { get; }
		/// <summary>
		/// Nullable enum, bound to raiseBidWhenLowQualityScore, with no unit.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore?> RaiseBidWhenLowQualityScore { get; }
		/// <summary>
		/// The other Percent-tagged field besides BidMultiplier, also a nullable Int32.
		/// </summary>
		public EntityPropertyInfo<System.Int32?> TargetRoas { get; }
		/// <summary>
		/// Declared long? in the constructor and Int64? here; these are the same type. It is tagged
		/// PropertyUnit.Currency, as are BidCeiling, BidFloor and SpendTarget.
		/// </summary>
		public EntityPropertyInfo<System.Int64?> TargetCpa { get; }
		/// <summary>
		/// Currency-tagged nullable Int64. Nothing here checks its value against BidFloor.
		/// </summary>
		public EntityPropertyInfo<System.Int64?> BidCeiling { get; }
		/// <summary>
		/// Currency-tagged nullable Int64, paired by name with BidCeiling but stored in its own
		/// column.
		/// </summary>
		public EntityPropertyInfo<System.Int64?> BidFloor { get; }
		/// <summary>
		/// Kept as a String with DataType.String, not as a date type, so any parsing is left to
		/// consumers. Its trailing flags are all false.
		/// </summary>
		public EntityPropertyInfo<System.String> DlDate { get; }
		/// <summary>
		/// Nullable enum whose trailing flags are all false, unlike the strategy settings above.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityShape?> Shape { get; }
		/// <summary>
		/// Same flag pattern as Shape: nullable enum, DataType.Number, no unit.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?> Status { get; }
		/// <summary>
		/// Another String-typed date column with all trailing flags false, matching DlDate.
		/// </summary>
		public EntityPropertyInfo<System.String> ReflectedDate { get; }
		/// <summary>
		/// Its display-name lambda returns String.Empty instead of an EntityPropertyNames entry, so
		/// it has no visible label.
		/// </summary>
		public EntityPropertyInfo<System.Int32?> ErrorColumnInfo { get; }
		/// <summary>
		/// Shares ErrorColumnInfo's empty display name. Its type is the nullable ErrorBit enum from
		/// the Common namespace.
		/// </summary>
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }
		/// <summary>
		/// The last element of Properties and the fourth Currency-tagged field. Its flags match the
		/// other editable strategy settings.
		/// </summary>
		public EntityPropertyInfo<System.Int64?> SpendTarget { get; }
	}
}
