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
    /// Field metadata for the ad-customizer feed item. One EntityPropertyInfo is built per stored
    /// column, with its CLR type, storage DataType, column, display name and default. Each
    /// attribute slot from 1 to 20 has three entries: an Id, a Value and a ValueDefault.
    /// </summary>
    public class FeedItemAdCustomizerEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the entity type. The base constructor
        /// runs first, so `this` is already a usable EntityType when each property below receives
        /// it as its owner.
        /// </summary>
        internal FeedItemAdCustomizerEntityType(int id, EntityTypeCode code, String text, String displayText, int sortValue, TableInfo table, Boolean isEditable, Func<String> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
			// Each element assigns a get-only auto-property, which C# allows only inside a
			// constructor. The assignment expression also becomes the array element, so the named
			// property and its list entry are the same object. Non-nullable Int64 entries default
			// to 0L and nullable or String entries default to null. Labels with a resource lambda
			// are read each time the Func is called, while String.Empty marks entries with no
			// label.
			EntityPropertyInfo[] entityProperties =
			{
				Id = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Id, DataType.Number, typeof(Int64), isPrimaryKey: false, propertyId: 0, name: "Id", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_Id, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: 0L, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.id, functions: Functions.None, formula: "", unit: null),
				AccountId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_AccountId, DataType.Number, typeof(Int64), isPrimaryKey: false, propertyId: 0, name: "AccountId", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: 0L, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.accountId, functions: Functions.None, formula: "", unit: null),
				FeedFolderId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedFolderId, DataType.Number, typeof(Int64), isPrimaryKey: false, propertyId: 0, name: "FeedFolderId", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: 0L, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedFolderId, functions: Functions.None, formula: "", unit: null),
				FeedItemId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedItemId, DataType.Number, typeof(Int64), isPrimaryKey: true, propertyId: 0, name: "FeedItemId", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_FeedItemId, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: 0L, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedItemId, functions: Functions.None, formula: "", unit: null),
				ApprovalStatus = new EntityPropertyInfo<Int32?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus, DataType.Number, typeof(Int32?), isPrimaryKey: false, propertyId: 0, name: "ApprovalStatus", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.approvalStatus, functions: Functions.None, formula: "", unit: null),
				DisapprovalReasonCodes = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "DisapprovalReasonCodes", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.disapprovalReasonCodes, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId1 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId1, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId1", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId1, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue1 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue1", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue1, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue1Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue1Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue1Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId2 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId2, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId2", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId2, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue2 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue2", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue2, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue2Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue2Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue2Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId3 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId3, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId3", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId3, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue3 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue3", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue3, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue3Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue3Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue3Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId4 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId4, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId4", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId4, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue4 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue4", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue4, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue4Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue4Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue4Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId5 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId5, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId5", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId5, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue5 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue5", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue5, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue5Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue5Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue5Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId6 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId6, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId6", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId6, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue6 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue6", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue6, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue6Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue6Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue6Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId7 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId7, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId7", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId7, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue7 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue7", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue7, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue7Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue7Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue7Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId8 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId8, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId8", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId8, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue8 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue8", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue8, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue8Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue8Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue8Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId9 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId9, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId9", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId9, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue9 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue9", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue9, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue9Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue9Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue9Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId10 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId10, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId10", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId10, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue10 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue10", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue10, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue10Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue10Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue10Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId11 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId11, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId11", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId11, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue11 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue11", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue11, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue11Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue11Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue11Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId12 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId12, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId12", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId12, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue12 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue12", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue12, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue12Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue12Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue12Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId13 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId13, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId13", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId13, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue13 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue13", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue13, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue13Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue13Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue13Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId14 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId14, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId14", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId14, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue14 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue14", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue14, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue14Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue14Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue14Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId15 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId15, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId15", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId15, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue15 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue15", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue15, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue15Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue15Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue15Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId16 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId16, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId16", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId16, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue16 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue16", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue16, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue16Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue16Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue16Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId17 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId17, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId17", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId17, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue17 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue17", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue17, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue17Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue17Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue17Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId18 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId18, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId18", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId18, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue18 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue18", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue18, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue18Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue18Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue18Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId19 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId19, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId19", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId19, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue19 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue19", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue19, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue19Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue19Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue19Default, functions: Functions.None, formula: "", unit: null),
				FeedAttributeId20 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId20, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeId20", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId20, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue20 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue20", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue20, functions: Functions.None, formula: "", unit: null),
				FeedAttributeValue20Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20Default, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "FeedAttributeValue20Default", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue20Default, functions: Functions.None, formula: "", unit: null),
				StartDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_StartDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "StartDate", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_StartDate, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.startDate, functions: Functions.None, formula: "", unit: null),
				EndDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_EndDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "EndDate", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_EndDate, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.endDate, functions: Functions.None, formula: "", unit: null),
				Scheduling = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Scheduling, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "Scheduling", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_Scheduling, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.scheduling, functions: Functions.None, formula: "", unit: null),
				TargetingCampaignId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingCampaignId, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "TargetingCampaignId", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingCampaignId, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.targetingCampaignId, functions: Functions.None, formula: "", unit: null),
				TargetingAdGroupId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingAdGroupId, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "TargetingAdGroupId", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingAdGroupId, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.targetingAdGroupId, functions: Functions.None, formula: "", unit: null),
				TargetingKeywordId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordId, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "TargetingKeywordId", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordId, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.targetingKeywordId, functions: Functions.None, formula: "", unit: null),
				TargetingKeywordText = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordText, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "TargetingKeywordText", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.targetingKeywordText, functions: Functions.None, formula: "", unit: null),
				MatchType = new EntityPropertyInfo<KeywordMatchType?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_MatchType, DataType.Number, typeof(KeywordMatchType?), isPrimaryKey: false, propertyId: 0, name: "MatchType", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.matchType, functions: Functions.None, formula: "", unit: null),
				Shape = new EntityPropertyInfo<EntityShape>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Shape, DataType.Number, typeof(EntityShape), isPrimaryKey: false, propertyId: 0, name: "Shape", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: default(EntityShape), isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.shape, functions: Functions.None, formula: "", unit: null),
				Status = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Status, DataType.Number, typeof(EntityStatus), isPrimaryKey: false, propertyId: 0, name: "Status", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: default(EntityStatus), isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.status, functions: Functions.None, formula: "", unit: null),
				DlDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "DlDate", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_DlDate, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.dlDate, functions: Functions.None, formula: "", unit: null),
				ReflectedDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ReflectedDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "ReflectedDate", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_ReflectedDate, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.reflectedDate, functions: Functions.None, formula: "", unit: null),
				DlStartDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlStartDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "DlStartDate", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.dlStartDate, functions: Functions.None, formula: "", unit: null),
				DlEndDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlEndDate, DataType.String, typeof(String), isPrimaryKey: false, propertyId: 0, name: "DlEndDate", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.dlEndDate, functions: Functions.None, formula: "", unit: null),
				ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ErrorBit, DataType.Number, typeof(ErrorBit?), isPrimaryKey: false, propertyId: 0, name: "ErrorBit", displayName: () => String.Empty, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.errorBit, functions: Functions.None, formula: "", unit: null),
				FeedItemTrackId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId, DataType.Number, typeof(Int64?), isPrimaryKey: false, propertyId: 0, name: "FeedItemTrackId", displayName: () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId, isId: false, isIdReference: false, isForeignKeyReference: false, isDependentToParent: false, defaultValue: null, isInRow: true, isInTable: true, columnInfo: TableInfos.Instance.FeedItemAdCustomizer.feedItemTrackId, functions: Functions.None, formula: "", unit: null)
			};

			// Properties must be filled before the two lookups below, because both of them query
			// it.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(entityProperties);

			// Only FeedItemId is built with isPrimaryKey: true, and Id is not. Single throws
			// InvalidOperationException when no entry or several entries match, so setting a
			// second key flag or clearing FeedItemId's flag makes this constructor throw.
			Pk = Properties.Single(p => p.IsPrimaryKey);
			// Single again requires exactly one match, so the constructor throws unless exactly
			// one entry reports IsEntityId. Keep that true when adding, removing or changing
			// entries.
			EntityId = Properties.Single(p => p.IsEntityId);
		}

		/// <summary>
		/// Hides the base Table with the concrete table type. The cast throws InvalidCastException
		/// if the TableInfo passed to the constructor is of another type. Callers holding an
		/// EntityType reference still get the base member.
		/// </summary>
		public new FeedItemAdCustomizerTableInfo Table => (FeedItemAdCustomizerTableInfo)base.Table;

		/// <summary>
		/// Stored as SmallInteger with default 0L. It is not the primary key, because FeedItemId
		/// is.
		/// </summary>
		public EntityPropertyInfo<Int64> Id { get; }

		/// <summary>
		/// Non-nullable with default 0L, so a new item reads 0 until a value is set. It has an
		/// empty display name.
		/// </summary>
		public EntityPropertyInfo<Int64> AccountId { get; }

		/// <summary>
		/// Non-nullable with default 0L and an empty display name, like AccountId.
		/// </summary>
		public EntityPropertyInfo<Int64> FeedFolderId { get; }

		/// <summary>
		/// The only entry with isPrimaryKey: true, and therefore the value that Pk resolves to. It
		/// is non-nullable with default 0L.
		/// </summary>
		public EntityPropertyInfo<Int64> FeedItemId { get; }

		/// <summary>
		/// Nullable Int32 with default null, so a new item has no approval status rather than the
		/// value 0.
		/// </summary>
		public EntityPropertyInfo<Int32?> ApprovalStatus { get; }

		/// <summary>
		/// Text column with default null.
		/// </summary>
		public EntityPropertyInfo<String> DisapprovalReasonCodes { get; }

		/// <summary>
		/// First of 20 attribute slots. Each slot's Id is a nullable Int64 with default null, and
		/// its Value and ValueDefault are Text with default null. None of the slot entries has a
		/// display name.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId1 { get; }

		/// <summary>
		/// Text value paired with FeedAttributeId1.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue1 { get; }

		/// <summary>
		/// Text paired with FeedAttributeId1, held in its own column apart from
		/// FeedAttributeValue1.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue1Default { get; }

		/// <summary>
		/// Slot 2 repeats the slot 1 layout, as do the slots that follow.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId2 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue2 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue2Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId3 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue3 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue3Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId4 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue4 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue4Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId5 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue5 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue5Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId6 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue6 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue6Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId7 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue7 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue7Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId8 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue8 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue8Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId9 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue9 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue9Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId10 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue10 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue10Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId11 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue11 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue11Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId12 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue12 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue12Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId13 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue13 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue13Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId14 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue14 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue14Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId15 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue15 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue15Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId16 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue16 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue16Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId17 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue17 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue17Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId18 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue18 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue18Default { get; }

		public EntityPropertyInfo<Int64?> FeedAttributeId19 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue19 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue19Default { get; }

		/// <summary>
		/// Slot 20 is the last one. Adding a slot requires a new property here, a new array entry,
		/// a new property code and a matching column in FeedItemAdCustomizerTableInfo.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId20 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue20 { get; }

		public EntityPropertyInfo<String> FeedAttributeValue20Default { get; }

		/// <summary>
		/// Dates are typed String and stored as Text, so nothing here parses or range-checks them.
		/// The default is null.
		/// </summary>
		public EntityPropertyInfo<String> StartDate { get; }

		/// <summary>
		/// Text with default null, like StartDate. No ordering against StartDate is enforced here.
		/// </summary>
		public EntityPropertyInfo<String> EndDate { get; }

		/// <summary>
		/// Text with default null.
		/// </summary>
		public EntityPropertyInfo<String> Scheduling { get; }

		/// <summary>
		/// The targeting ids are nullable Int64 with default null. This file creates no foreign-key
		/// link for them, since isForeignKeyReference is false.
		/// </summary>
		public EntityPropertyInfo<Int64?> TargetingCampaignId { get; }

		public EntityPropertyInfo<Int64?> TargetingAdGroupId { get; }

		/// <summary>
		/// Nullable Int64 with default null. It is stored separately from TargetingKeywordText, and
		/// nothing here keeps the two consistent.
		/// </summary>
		public EntityPropertyInfo<Int64?> TargetingKeywordId { get; }

		/// <summary>
		/// Text with default null and an empty display name.
		/// </summary>
		public EntityPropertyInfo<String> TargetingKeywordText { get; }

		/// <summary>
		/// Nullable enum stored as SmallInteger, with default null and therefore no match type.
		/// </summary>
		public EntityPropertyInfo<KeywordMatchType?> MatchType { get; }

		/// <summary>
		/// Non-nullable enum with default(EntityShape), which is the enum's zero value.
		/// </summary>
		public EntityPropertyInfo<EntityShape> Shape { get; }

		/// <summary>
		/// Non-nullable enum with default(EntityStatus), which is the enum's zero value.
		/// </summary>
		public EntityPropertyInfo<EntityStatus> Status { get; }

		/// <summary>
		/// Text with default null. It has a resource display name, while DlStartDate and DlEndDate
		/// have none.
		/// </summary>
		public EntityPropertyInfo<String> DlDate { get; }

		/// <summary>
		/// Text with default null and a resource display name.
		/// </summary>
		public EntityPropertyInfo<String> ReflectedDate { get; }

		public EntityPropertyInfo<String> DlStartDate { get; }

		public EntityPropertyInfo<String> DlEndDate { get; }

		/// <summary>
		/// Nullable enum stored as SmallInteger, with default null and an empty display name.
		/// </summary>
		public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

		/// <summary>
		/// Nullable Int64 with default null. It is the last entry in the array.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedItemTrackId { get; }
    }
}
