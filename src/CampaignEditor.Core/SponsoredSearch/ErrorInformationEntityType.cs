/*
 * Builds the column metadata for error-information records, where each record is an error text
 * tied to a component, the ids of the items it concerns and a column name. The internal
 * constructor hands the general type details to the EntityType base, then creates one typed
 * EntityPropertyInfo per column. Each descriptor is bound to a column of
 * TableInfos.Instance.ErrorInfomation. All descriptors are gathered into Properties, and the
 * primary-key and entity-id descriptors are then picked out of that list. Callers reach the
 * columns either through the named getters or by walking Properties.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Each instance describes one entity type. Its descriptors hold this instance as their owner,
	/// since every EntityPropertyInfo is constructed with this as its first argument.
	/// </summary>
	public class ErrorInformationEntityType : EntityType
	{
		/// <summary>
		/// The steps must stay in this order. Each descriptor has to be assigned before the array
		/// on the Properties line reads it, or the list would hold nulls. Pk and EntityId are
		/// searched in Properties, so they must come after it. Being internal, this constructor can
		/// only be called from this assembly.
		/// </summary>
		internal ErrorInformationEntityType(
			int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
			: base(id, code, text, displayText, sortValue,table,isEditable, getDisplayName)
		{
			// Id is the one non-nullable long descriptor, and it is built with true in the fifth
			// argument where every other descriptor passes false. The codes run consecutively from
			// _840 for Id to _857 for SharedListId, one code per descriptor.
			Id = new EntityPropertyInfo<long>(this, EntityPropertyCode._840, DataType.LongInteger, typeof (long), true, 0, "Id", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_Id, false, false, false, false,  0, true, true, TableInfos.Instance.ErrorInfomation.id, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// Component is the only non-nullable descriptor besides Id. In the slot where the
			// nullable descriptors pass null, it passes ComponentType.Account.
			Component = new EntityPropertyInfo<ComponentType>(this, EntityPropertyCode._841, DataType.LongInteger, typeof (ComponentType), false, 0, "Component", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_Component, false, false, false, false,  ComponentType.Account, true, true, TableInfos.Instance.ErrorInfomation.component, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// The nullable id descriptors from here on share the same shape: a long? CLR type,
			// DataType.LongInteger, null in the value slot after the four false flags, and a
			// lambda that reads the resource name only when it is called.
			AccountId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._842, DataType.LongInteger, typeof (long?), false, 0, "AccountId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_AccountId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.accountId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			CampaignId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._843, DataType.LongInteger, typeof (long?), false, 0, "CampaignId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_CampaignId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.campaignId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			AdGroupId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._844, DataType.LongInteger, typeof (long?), false, 0, "AdGroupId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_AdGroupId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.adGroupId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			AdId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._845, DataType.LongInteger, typeof (long?), false, 0, "AdId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_AdId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.adId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			CriterionId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._846, DataType.LongInteger, typeof (long?), false, 0, "CriterionId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_CriterionId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.criterionId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// ColName, ErrorText and OperationNo are the only descriptors using DataType.String
			// with a string CLR type.
			ColName = new EntityPropertyInfo<string>(this, EntityPropertyCode._847, DataType.String, typeof (string), false, 0, "ColName", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_ColName, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.colName, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			ErrorText = new EntityPropertyInfo<string>(this, EntityPropertyCode._848, DataType.String, typeof (string), false, 0, "ErrorText", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_ErrorText, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.errorText, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			FeedItemId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._849, DataType.LongInteger, typeof (long?), false, 0, "FeedItemId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_FeedItemId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.feedItemId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// In typeof and in generic arguments, TargetType and ErrorBit resolve to the enum
			// types rather than to the same-named properties, because C# type-name lookup skips
			// non-type members. The enum is stored with DataType.LongInteger.
			TargetType = new EntityPropertyInfo<TargetType?>(this, EntityPropertyCode._850, DataType.LongInteger, typeof (TargetType?), false, 0, "TargetType", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_TargetType, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.targetType, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			TargetId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._851, DataType.LongInteger, typeof (long?), false, 0, "TargetId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_TargetId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.targetId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			OperationNo = new EntityPropertyInfo<string>(this, EntityPropertyCode._852, DataType.String, typeof (string), false, 0, "OperationNo", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_OperationNo, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.operationNo, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// ComponentRowId and TargetListId use an int? CLR type, yet they are declared with
			// DataType.LongInteger like the long? columns.
			ComponentRowId = new EntityPropertyInfo<int?>(this, EntityPropertyCode._853, DataType.LongInteger, typeof (int?), false, 0, "ComponentRowId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_ComponentRowId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.componentRowId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode._854, DataType.LongInteger, typeof (ErrorBit?), false, 0, "ErrorBit", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_ErrorBit, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.errorBit, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			TargetListId = new EntityPropertyInfo<int?>(this, EntityPropertyCode._855, DataType.LongInteger, typeof (int?), false, 0, "TargetListId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_TargetListId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.targetListId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			FeedFolderId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._856, DataType.LongInteger, typeof (long?), false, 0, "FeedFolderId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_FeedFolderId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.feedFolderId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			SharedListId = new EntityPropertyInfo<long?>(this, EntityPropertyCode._857, DataType.LongInteger, typeof (long?), false, 0, "SharedListId", () => Resources.EntityPropertyNames.SponsoredSearch_ErrorInformation_SharedListId, false, false, false, false,  null, true, true, TableInfos.Instance.ErrorInfomation.sharedListId, Functions.None, "", null, NormalizationRules.None, false, false, false, false);
			// The list holds the same instances as the getters below, so any descriptor found by
			// searching Properties is reference-equal to the matching named property. A new column
			// needs both a getter and an entry here.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]
			{
				Id,
				Component,
				AccountId,
				CampaignId,
				AdGroupId,
				AdId,
				CriterionId,
				ColName,
				ErrorText,
				FeedItemId,
				TargetType,
				TargetId,
				OperationNo,
				ComponentRowId,
				ErrorBit,
				TargetListId,
				FeedFolderId,
				SharedListId			});
			// Single throws InvalidOperationException when no descriptor, or more than one,
			// reports IsPrimaryKey. Changing the flags passed above must therefore leave exactly
			// one primary key.
			Pk = Properties.Single(p => p.IsPrimaryKey);
			// The same exactly-one rule applies to IsEntityId: zero or several matches make
			// construction throw.
			EntityId = Properties.Single(p => p.IsEntityId);
		}
		/// <summary>
		/// The new modifier hides the base Table with a typed view. The cast throws
		/// InvalidCastException if the table given to the constructor is not an
		/// ErrorInfomationTableInfo.
		/// </summary>
		public new ErrorInfomationTableInfo Table { get { return (ErrorInfomationTableInfo)base.Table; } }
		/// <summary>
		/// These are get-only auto-properties, so they can be set only inside the constructor, and
		/// the descriptor set is fixed once construction finishes.
		/// </summary>
		public EntityPropertyInfo<long> Id { get; }
		public EntityPropertyInfo<ComponentType> Component { get; }
		public EntityPropertyInfo<long?> AccountId { get; }
		public EntityPropertyInfo<long?> CampaignId { get; }
		public EntityPropertyInfo<long?> AdGroupId { get; }
		public EntityPropertyInfo<long?> AdId { get; }
		public EntityPropertyInfo<long?> CriterionId { get; }
		public EntityPropertyInfo<string> ColName { get; }
		public EntityPropertyInfo<string> ErrorText { get; }
		public EntityPropertyInfo<long?> FeedItemId { get; }
		public EntityPropertyInfo<TargetType?> TargetType { get; }
		public EntityPropertyInfo<long?> TargetId { get; }
		public EntityPropertyInfo<string> OperationNo { get; }
		public EntityPropertyInfo<int?> ComponentRowId { get; }
		public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
		public EntityPropertyInfo<int?> TargetListId { get; }
		public EntityPropertyInfo<long?> FeedFolderId { get; }
		public EntityPropertyInfo<long?> SharedListId { get; }
	}
}
