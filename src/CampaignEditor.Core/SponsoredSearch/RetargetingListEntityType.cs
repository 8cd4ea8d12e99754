/*
 * Describes the retargeting list entity type as a set of property descriptors. The constructor
 * passes its type-level settings to the base class, then builds one EntityPropertyInfo per
 * property, each bound to a column descriptor from the shared TableInfos.Instance. It gathers all
 * the descriptors into Properties and then picks Pk and EntityId from that list. Everything is
 * assigned once, in the constructor, and callers read it afterwards through the getter-only
 * properties and the typed Table.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Holds one descriptor per property of a retargeting list record, plus the typed table those
	/// properties map to.
	/// </summary>
	public class RetargetingListEntityType : EntityType
	{
		/// <summary>
		/// Takes the same arguments as the base EntityType and forwards them unchanged; everything
		/// after the base call only fills this type's own descriptors. The steps run in a set
		/// order: create every descriptor, build Properties from them, then query Properties for
		/// the key descriptors. Swapping these steps would leave Pk and EntityId searching a list
		/// that is not yet built.
		/// </summary>
		internal RetargetingListEntityType( int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName) 
			 : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
		{
			/*****************************************************************************
			 * Properties / リストエンティティのプロパティの生成
			 *****************************************************************************/
			Id = new EntityPropertyInfo<long>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Id, DataType.LongInteger, typeof(long), false, 0, "Id", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Id, false, false, false, false, 0, true, true, TableInfos.Instance.RetargetingListEntities.id);
			// Each descriptor receives this instance as its owner, a property code, a DataType, a
			// CLR type, a name and a display-name lambda. The lambda is only invoked when a
			// display name is asked for, so the resource lookup happens on each call rather than
			// once here.
			AccountId = new EntityPropertyInfo<long>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_AccountId, DataType.LongInteger, typeof(long), false, 0, "AccountId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_AccountId, false, false, false, false, 0, true, true, TableInfos.Instance.RetargetingListEntities.accountId);
			// AgreeDate, ReviewRequestDate, DlDate and ReflectedDate are declared with
			// DataType.Date but are carried as string, with null as their default value.
			AgreeDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_AgreeDate, DataType.Date, typeof(string), false, 0, "AgreeDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_AgreeDate, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.agreeDate);
			// The nullable enum is written as Code.SponsoredSearch.ReviewStatus? inside typeof and
			// the default. The class also has a property named ReviewStatus, and the qualified
			// name keeps the reference on the enum type.
			ReviewStatus = new EntityPropertyInfo<ReviewStatus?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ReviewStatus, DataType.LongInteger, typeof(Code.SponsoredSearch.ReviewStatus?), false, 0, "ReviewStatus", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ReviewStatus, false, false, false, false, default(Code.SponsoredSearch.ReviewStatus?), true, true, TableInfos.Instance.RetargetingListEntities.reviewStatus);
			ReviewRequestDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ReviewRequestDate, DataType.Date, typeof(string), false, 0, "ReviewRequestDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ReviewRequestDate, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.reviewRequestDate);
			// CampaignId and AdGroupId are non-nullable long with a default of 0, the same pattern
			// used for Id and AccountId.
			CampaignId = new EntityPropertyInfo<long>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_CampaignId, DataType.LongInteger, typeof(long), false, 0, "CampaignId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_CampaignId, false, false, false, false, 0, true, true, TableInfos.Instance.RetargetingListEntities.campaignId);
			AdGroupId = new EntityPropertyInfo<long>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_AdGroupId, DataType.LongInteger, typeof(long), false, 0, "AdGroupId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_AdGroupId, false, false, false, false, 0, true, true, TableInfos.Instance.RetargetingListEntities.adGroupId);
			// TargetListId is the only descriptor in this type whose fifth argument is true; every
			// other one passes false in that position.
			TargetListId = new EntityPropertyInfo<long>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_TargetListId, DataType.LongInteger, typeof(long), true, 0, "TargetListId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_TargetListId, false, false, false, false, 0, true, true, TableInfos.Instance.RetargetingListEntities.targetListId);
			// From here, several descriptors use the longer constructor overload, which adds
			// Functions.None, an empty string, a unit, default NormalizationRules and two flags.
			// TargetListType is non-nullable and defaults to TargetListType.Default rather than
			// null.
			TargetListType = new EntityPropertyInfo<TargetListType>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_TargetListType, DataType.LongInteger, typeof(TargetListType), false, 0, "TargetListType", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_TargetListType, false, false, false, false, Code.SponsoredSearch.TargetListType.Default, true, true, TableInfos.Instance.RetargetingListEntities.targetListType, Functions.None, "", null, default(NormalizationRules), false, true);
			TargetListName = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_TargetListName, DataType.Date, typeof(string), false, 0, "TargetListName", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_TargetListName, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.targetListName, Functions.None, "", null, default(NormalizationRules), false, true);
			TargetListDescription = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_TargetListDescription, DataType.Date, typeof(string), false, 0, "TargetListDescription", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_TargetListDescription, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.targetListDescription, Functions.None, "", null, default(NormalizationRules), false, true);
			ReachStorageStatus = new EntityPropertyInfo<ReachStorageStatus?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ReachStorageStatus, DataType.LongInteger, typeof(Code.SponsoredSearch.ReachStorageStatus?), false, 0, "ReachStorageStatus", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ReachStorageStatus, false, false, false, false, default(Code.SponsoredSearch.ReachStorageStatus?), true, true, TableInfos.Instance.RetargetingListEntities.reachStorageStatus, Functions.None, "", null, default(NormalizationRules), false, true);
			// ReachStorageSpan is the only descriptor that passes a unit, PropertyUnit.Days; every
			// other long-overload call passes null in that position.
			ReachStorageSpan = new EntityPropertyInfo<long?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ReachStorageSpan, DataType.LongInteger, typeof(long?), false, 0, "ReachStorageSpan", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ReachStorageSpan, false, false, false, false, default(long?), true, true, TableInfos.Instance.RetargetingListEntities.reachStorageSpan, Functions.None, "", Code.SponsoredSearch.Common.PropertyUnit.Days, default(NormalizationRules), false, true);
			// Reach and RulesCombinations are the only descriptors whose second-to-last argument
			// in the long overload is true; the other long-overload calls pass false there.
			Reach = new EntityPropertyInfo<long?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Reach, DataType.LongInteger, typeof(long?), false, 0, "Reach", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Reach, false, false, false, false, default(long?), true, true, TableInfos.Instance.RetargetingListEntities.reach, Functions.None, "", null, default(NormalizationRules), true, true);
			RulesCombinations = new EntityPropertyInfo<int?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_RulesCombinations, DataType.LongInteger, typeof(int?), false, 0, "RulesCombinations", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_RulesCombinations, false, false, false, false, default(int?), true, true, TableInfos.Instance.RetargetingListEntities.rulesCombinations, Functions.None, "", null, default(NormalizationRules), true, true);
			Snippet = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Snippet, DataType.Date, typeof(string), false, 0, "Snippet", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Snippet, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.snippet);
			// IsAllVisitor's display-name lambda returns string.Empty instead of a resource entry.
			// DlStartDate, DlEndDate and ErrorBit do the same, so these four have an empty display
			// name.
			IsAllVisitor = new EntityPropertyInfo<int?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_IsAllVisitor, DataType.LongInteger, typeof(int?), false, 0, "IsAllVisitor", 
				()=>string.Empty, false, false, false, false, default(int?), true, true, TableInfos.Instance.RetargetingListEntities.isAllVisitor);
			IsDateSpecific = new EntityPropertyInfo<IsDateSpecificRule?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_IsDateSpecific, DataType.LongInteger, typeof(IsDateSpecificRule?), false, 0, "IsDateSpecific", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_IsDateSpecific, false, false, false, false, default(IsDateSpecificRule?), true, true, TableInfos.Instance.RetargetingListEntities.isDateSpecific, Functions.None, "", null, default(NormalizationRules), false, true);
			// StartDate and EndDate are carried as DateTime? with DataType.DateTime. DlStartDate
			// and DlEndDate below are carried as strings with DataType.Date.
			StartDate = new EntityPropertyInfo<DateTime?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_StartDate, DataType.DateTime, typeof(DateTime?), false, 0, "StartDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_StartDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.RetargetingListEntities.startDate, Functions.None, "", null, default(NormalizationRules), false, true);
			EndDate = new EntityPropertyInfo<DateTime?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_EndDate, DataType.DateTime, typeof(DateTime?), false, 0, "EndDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_EndDate, false, false, false, false, default(DateTime?), true, true, TableInfos.Instance.RetargetingListEntities.endDate, Functions.None, "", null, default(NormalizationRules), false, true);
			DlStartDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_DlStartDate, DataType.Date, typeof(string), false, 0, "DlStartDate", 
				()=>string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.dlStartDate);
			DlEndDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_DlEndDate, DataType.Date, typeof(string), false, 0, "DlEndDate", 
				()=>string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.dlEndDate);
			// Shape, Status and ErrorBit use the shared Common enums instead of
			// SponsoredSearch-specific ones, each nullable with a null default.
			Shape = new EntityPropertyInfo<EntityShape?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Shape, DataType.LongInteger, typeof(EntityShape?), false, 0, "Shape", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Shape, false, false, false, false, default(EntityShape?), true, true, TableInfos.Instance.RetargetingListEntities.shape);
			Status = new EntityPropertyInfo<EntityStatus?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Status, DataType.LongInteger, typeof(EntityStatus?), false, 0, "Status", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Status, false, false, false, false, default(EntityStatus?), true, true, TableInfos.Instance.RetargetingListEntities.status);
			ErrorBit = new EntityPropertyInfo<ErrorBit?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ErrorBit, DataType.LongInteger, typeof(ErrorBit?), false, 0, "ErrorBit", 
				()=>string.Empty, false, false, false, false, default(ErrorBit?), true, true, TableInfos.Instance.RetargetingListEntities.errorBit);
			DlDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_DlDate, DataType.Date, typeof(string), false, 0, "DlDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.dlDate);
			ReflectedDate = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ReflectedDate, DataType.Date, typeof(string), false, 0, "ReflectedDate", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.RetargetingListEntities.reflectedDate);
			// CampaignTrackId is bound to a column of TableInfos.Instance.CampaignEntities, not
			// RetargetingListEntities. AdGroupTrackId below is likewise bound to AdGroupEntities,
			// so these two descriptors point at other tables.
			CampaignTrackId = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_CampaignTrackId, DataType.LongInteger, typeof(string), false, 0, "CampaignTrackId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_CampaignTrackId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignTrackId);
			AdGroupTrackId = new EntityPropertyInfo<string>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_AdGroupTrackId, DataType.LongInteger, typeof(string), false, 0, "AdGroupTrackId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_AdGroupTrackId, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupTrackId);
			// TargetListTrackId, unlike the other two track ids, is bound to a column of the
			// retargeting list table and is carried as long? rather than string.
			TargetListTrackId = new EntityPropertyInfo<long?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_TargetListTrackId, DataType.LongInteger, typeof(long?), false, 0, "TargetListTrackId", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_TargetListTrackId, false, false, false, false, default(long?), true, true, TableInfos.Instance.RetargetingListEntities.targetListTrackId);
			Owner = new EntityPropertyInfo<TargetListOwner?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_Owner, DataType.LongInteger, typeof(TargetListOwner?), false, 0, "Owner", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_Owner, false, false, false, false, default(TargetListOwner?), true, true, TableInfos.Instance.RetargetingListEntities.owner);
			ClosingReason = new EntityPropertyInfo<ClosingReason?>( this, EntityPropertyCode.SponsoredSearch_RetargetingList_ClosingReason, DataType.LongInteger, typeof(Code.SponsoredSearch.ClosingReason?), false, 0, "ClosingReason", 
				()=>EntityPropertyNames.SponsoredSearch_RetargetingList_ClosingReason, false, false, false, false, default(Code.SponsoredSearch.ClosingReason?), true, true, TableInfos.Instance.RetargetingListEntities.closingReason, Functions.None, "", null, default(NormalizationRules), false, true);

			// The array lists all 32 descriptors in a fixed order, and that order becomes the
			// order of Properties. A new descriptor must be created above and also added here;
			// otherwise it exists as a property but is absent from Properties and from the Pk and
			// EntityId searches.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[] {Id, AccountId, AgreeDate, ReviewStatus, ReviewRequestDate, CampaignId, AdGroupId, TargetListId, TargetListType, TargetListName, TargetListDescription, ReachStorageStatus, ReachStorageSpan, Reach, RulesCombinations, Snippet, IsAllVisitor, IsDateSpecific, StartDate, EndDate, DlStartDate, DlEndDate, Shape, Status, ErrorBit, DlDate, ReflectedDate, CampaignTrackId, AdGroupTrackId, TargetListTrackId, Owner, ClosingReason}  );
			// Single throws InvalidOperationException if no descriptor, or more than one, reports
			// IsPrimaryKey. Construction therefore fails unless exactly one entry in Properties
			// qualifies.
			Pk = Properties.Single(p => p.IsPrimaryKey);
			// The same exactly-one rule applies to IsEntityId. Construction throws here if the
			// flags on the descriptors above yield zero or several matches.
			EntityId = Properties.Single(p => p.IsEntityId);
		}

		/// <summary>
		/// Hides the base Table with the concrete table type by casting base.Table, which comes
		/// from the constructor's table argument. If a table of any other type were passed in, the
		/// cast would throw InvalidCastException when this property is read.
		/// </summary>
		public new RetargetingListEntitiesTableInfo  Table { get { return (RetargetingListEntitiesTableInfo )base.Table; } }

		/// <summary>
		/// Each descriptor is a getter-only auto-property, so it can be assigned only in the
		/// constructor and is fixed after construction.
		/// </summary>
		public EntityPropertyInfo<Int64> Id { get; }
		public EntityPropertyInfo<Int64> AccountId { get; }
		public EntityPropertyInfo<String> AgreeDate { get; }
		/// <summary>
		/// Qualified as Code.SponsoredSearch.ReviewStatus because a bare ReviewStatus here would
		/// conflict with the property's own name.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.ReviewStatus?> ReviewStatus { get; }
		public EntityPropertyInfo<String> ReviewRequestDate { get; }
		public EntityPropertyInfo<Int64> CampaignId { get; }
		public EntityPropertyInfo<Int64> AdGroupId { get; }
		/// <summary>
		/// Holds the descriptor created with its fifth constructor argument set to true, the only
		/// one in this type.
		/// </summary>
		public EntityPropertyInfo<Int64> TargetListId { get; }
		/// <summary>
		/// Non-nullable, unlike most enum descriptors here, so its default is
		/// TargetListType.Default rather than null.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.TargetListType> TargetListType { get; }
		public EntityPropertyInfo<String> TargetListName { get; }
		public EntityPropertyInfo<String> TargetListDescription { get; }
		/// <summary>
		/// Nullable enum whose default value is null; qualified for the same reason as
		/// ReviewStatus.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.ReachStorageStatus?> ReachStorageStatus { get; }
		/// <summary>
		/// Whole numbers, counted in the days unit given when it is created; null when no value is
		/// set.
		/// </summary>
		public EntityPropertyInfo<Int64?> ReachStorageSpan { get; }
		public EntityPropertyInfo<Int64?> Reach { get; }
		public EntityPropertyInfo<Int32?> RulesCombinations { get; }
		public EntityPropertyInfo<String> Snippet { get; }
		/// <summary>
		/// Exposed as a nullable int rather than an enum or bool; its display name is empty.
		/// </summary>
		public EntityPropertyInfo<Int32?> IsAllVisitor { get; }
		/// <summary>
		/// Holds the IsDateSpecificRule value; StartDate and EndDate below are the date fields set
		/// next to it.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.IsDateSpecificRule?> IsDateSpecific { get; }
		public EntityPropertyInfo<DateTime?> StartDate { get; }
		public EntityPropertyInfo<DateTime?> EndDate { get; }
		public EntityPropertyInfo<String> DlStartDate { get; }
		public EntityPropertyInfo<String> DlEndDate { get; }
		/// <summary>
		/// Shape, Status and ErrorBit are typed with the Common namespace enums, shared outside the
		/// SponsoredSearch-specific codes.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?> Shape { get; }
		public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?> Status { get; }
		public EntityPropertyInfo<Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }
		public EntityPropertyInfo<String> DlDate { get; }
		public EntityPropertyInfo<String> ReflectedDate { get; }
		/// <summary>
		/// Its column descriptor comes from the campaign table rather than this type's Table, so
		/// CampaignTrackId.Column-style lookups resolve against another table.
		/// </summary>
		public EntityPropertyInfo<String> CampaignTrackId { get; }
		/// <summary>
		/// Like CampaignTrackId, bound to a column of another table, here the ad group table.
		/// </summary>
		public EntityPropertyInfo<String> AdGroupTrackId { get; }
		public EntityPropertyInfo<Int64?> TargetListTrackId { get; }
		/// <summary>
		/// Typed as TargetListOwner?, whose name differs from the property name, so no
		/// qualification is needed to avoid a clash.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.TargetListOwner?> Owner { get; }
		/// <summary>
		/// Last entry of Properties; qualified as Code.SponsoredSearch.ClosingReason because the
		/// property shares the enum's name.
		/// </summary>
		public EntityPropertyInfo<Code.SponsoredSearch.ClosingReason?> ClosingReason { get; }
	}
}
