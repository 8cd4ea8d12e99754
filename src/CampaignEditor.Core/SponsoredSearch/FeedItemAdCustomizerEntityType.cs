/*
 * Holds typed metadata for each stored column of an ad-customizer feed item, so other code can
 * reach a column either through a named property or through the Properties list. The constructor
 * builds 82 EntityPropertyInfo entries in one array initializer. Each entry binds a property code,
 * a storage DataType, a CLR type, a name literal, a display-name function, a default and a column
 * read from TableInfos.Instance.FeedItemAdCustomizer. The array is then wrapped in Properties, and
 * only after that are Pk and EntityId picked with Single, so that order must stay. Table narrows
 * the base table to its concrete type with a cast.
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
				Id = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Id, DataType.Number, typeof(Int64), false, 0, "Id", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_Id, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemAdCustomizer.id, Functions.None, "", null),
				AccountId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_AccountId, DataType.Number, typeof(Int64), false, 0, "AccountId", () => String.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemAdCustomizer.accountId, Functions.None, "", null),
				FeedFolderId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedFolderId, DataType.Number, typeof(Int64), false, 0, "FeedFolderId", () => String.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedFolderId, Functions.None, "", null),
				FeedItemId = new EntityPropertyInfo<Int64>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedItemId, DataType.Number, typeof(Int64), true, 0, "FeedItemId", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_FeedItemId, false, false, false, false, 0L, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedItemId, Functions.None, "", null),
				ApprovalStatus = new EntityPropertyInfo<Int32?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus, DataType.Number, typeof(Int32?), false, 0, "ApprovalStatus", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_ApprovalStatus, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.approvalStatus, Functions.None, "", null),
				DisapprovalReasonCodes = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes, DataType.String, typeof(String), false, 0, "DisapprovalReasonCodes", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_DisapprovalReasonCodes, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.disapprovalReasonCodes, Functions.None, "", null),
				FeedAttributeId1 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId1, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId1", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId1, Functions.None, "", null),
				FeedAttributeValue1 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1, DataType.String, typeof(String), false, 0, "FeedAttributeValue1", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue1, Functions.None, "", null),
				FeedAttributeValue1Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue1Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue1Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue1Default, Functions.None, "", null),
				FeedAttributeId2 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId2, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId2", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId2, Functions.None, "", null),
				FeedAttributeValue2 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2, DataType.String, typeof(String), false, 0, "FeedAttributeValue2", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue2, Functions.None, "", null),
				FeedAttributeValue2Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue2Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue2Default, Functions.None, "", null),
				FeedAttributeId3 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId3, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId3", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId3, Functions.None, "", null),
				FeedAttributeValue3 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3, DataType.String, typeof(String), false, 0, "FeedAttributeValue3", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue3, Functions.None, "", null),
				FeedAttributeValue3Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue3Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue3Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue3Default, Functions.None, "", null),
				FeedAttributeId4 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId4, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId4", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId4, Functions.None, "", null),
				FeedAttributeValue4 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4, DataType.String, typeof(String), false, 0, "FeedAttributeValue4", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue4, Functions.None, "", null),
				FeedAttributeValue4Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue4Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue4Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue4Default, Functions.None, "", null),
				FeedAttributeId5 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId5, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId5", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId5, Functions.None, "", null),
				FeedAttributeValue5 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5, DataType.String, typeof(String), false, 0, "FeedAttributeValue5", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue5, Functions.None, "", null),
				FeedAttributeValue5Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue5Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue5Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue5Default, Functions.None, "", null),
				FeedAttributeId6 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId6, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId6", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId6, Functions.None, "", null),
				FeedAttributeValue6 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6, DataType.String, typeof(String), false, 0, "FeedAttributeValue6", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue6, Functions.None, "", null),
				FeedAttributeValue6Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue6Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue6Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue6Default, Functions.None, "", null),
				FeedAttributeId7 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId7, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId7", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId7, Functions.None, "", null),
				FeedAttributeValue7 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7, DataType.String, typeof(String), false, 0, "FeedAttributeValue7", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue7, Functions.None, "", null),
				FeedAttributeValue7Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue7Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue7Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue7Default, Functions.None, "", null),
				FeedAttributeId8 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId8, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId8", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId8, Functions.None, "", null),
				FeedAttributeValue8 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8, DataType.String, typeof(String), false, 0, "FeedAttributeValue8", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue8, Functions.None, "", null),
				FeedAttributeValue8Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue8Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue8Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue8Default, Functions.None, "", null),
				FeedAttributeId9 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId9, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId9", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId9, Functions.None, "", null),
				FeedAttributeValue9 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9, DataType.String, typeof(String), false, 0, "FeedAttributeValue9", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue9, Functions.None, "", null),
				FeedAttributeValue9Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue9Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue9Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue9Default, Functions.None, "", null),
				FeedAttributeId10 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId10, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId10", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId10, Functions.None, "", null),
				FeedAttributeValue10 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10, DataType.String, typeof(String), false, 0, "FeedAttributeValue10", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue10, Functions.None, "", null),
				FeedAttributeValue10Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue10Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue10Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue10Default, Functions.None, "", null),
				FeedAttributeId11 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId11, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId11", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId11, Functions.None, "", null),
				FeedAttributeValue11 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11, DataType.String, typeof(String), false, 0, "FeedAttributeValue11", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue11, Functions.None, "", null),
				FeedAttributeValue11Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue11Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue11Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue11Default, Functions.None, "", null),
				FeedAttributeId12 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId12, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId12", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId12, Functions.None, "", null),
				FeedAttributeValue12 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12, DataType.String, typeof(String), false, 0, "FeedAttributeValue12", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue12, Functions.None, "", null),
				FeedAttributeValue12Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue12Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue12Default, Functions.None, "", null),
				FeedAttributeId13 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId13, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId13", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId13, Functions.None, "", null),
				FeedAttributeValue13 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13, DataType.String, typeof(String), false, 0, "FeedAttributeValue13", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue13, Functions.None, "", null),
				FeedAttributeValue13Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue13Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue13Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue13Default, Functions.None, "", null),
				FeedAttributeId14 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId14, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId14", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId14, Functions.None, "", null),
				FeedAttributeValue14 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14, DataType.String, typeof(String), false, 0, "FeedAttributeValue14", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue14, Functions.None, "", null),
				FeedAttributeValue14Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue14Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue14Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue14Default, Functions.None, "", null),
				FeedAttributeId15 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId15, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId15", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId15, Functions.None, "", null),
				FeedAttributeValue15 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15, DataType.String, typeof(String), false, 0, "FeedAttributeValue15", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue15, Functions.None, "", null),
				FeedAttributeValue15Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue15Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue15Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue15Default, Functions.None, "", null),
				FeedAttributeId16 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId16, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId16", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId16, Functions.None, "", null),
				FeedAttributeValue16 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16, DataType.String, typeof(String), false, 0, "FeedAttributeValue16", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue16, Functions.None, "", null),
				FeedAttributeValue16Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue16Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue16Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue16Default, Functions.None, "", null),
				FeedAttributeId17 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId17, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId17", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId17, Functions.None, "", null),
				FeedAttributeValue17 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17, DataType.String, typeof(String), false, 0, "FeedAttributeValue17", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue17, Functions.None, "", null),
				FeedAttributeValue17Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue17Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue17Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue17Default, Functions.None, "", null),
				FeedAttributeId18 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId18, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId18", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId18, Functions.None, "", null),
				FeedAttributeValue18 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18, DataType.String, typeof(String), false, 0, "FeedAttributeValue18", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue18, Functions.None, "", null),
				FeedAttributeValue18Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue18Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue18Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue18Default, Functions.None, "", null),
				FeedAttributeId19 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId19, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId19", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId19, Functions.None, "", null),
				FeedAttributeValue19 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19, DataType.String, typeof(String), false, 0, "FeedAttributeValue19", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue19, Functions.None, "", null),
				FeedAttributeValue19Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue19Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue19Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue19Default, Functions.None, "", null),
				FeedAttributeId20 = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId20, DataType.Number, typeof(Int64?), false, 0, "FeedAttributeId20", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeId20, Functions.None, "", null),
				FeedAttributeValue20 = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20, DataType.String, typeof(String), false, 0, "FeedAttributeValue20", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue20, Functions.None, "", null),
				FeedAttributeValue20Default = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20Default, DataType.String, typeof(String), false, 0, "FeedAttributeValue20Default", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue20Default, Functions.None, "", null),
				StartDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_StartDate, DataType.String, typeof(String), false, 0, "StartDate", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_StartDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.startDate, Functions.None, "", null),
				EndDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_EndDate, DataType.String, typeof(String), false, 0, "EndDate", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_EndDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.endDate, Functions.None, "", null),
				Scheduling = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Scheduling, DataType.String, typeof(String), false, 0, "Scheduling", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_Scheduling, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.scheduling, Functions.None, "", null),
				TargetingCampaignId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingCampaignId, DataType.Number, typeof(Int64?), false, 0, "TargetingCampaignId", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingCampaignId, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.targetingCampaignId, Functions.None, "", null),
				TargetingAdGroupId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingAdGroupId, DataType.Number, typeof(Int64?), false, 0, "TargetingAdGroupId", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingAdGroupId, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.targetingAdGroupId, Functions.None, "", null),
				TargetingKeywordId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordId, DataType.Number, typeof(Int64?), false, 0, "TargetingKeywordId", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordId, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.targetingKeywordId, Functions.None, "", null),
				TargetingKeywordText = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_TargetingKeywordText, DataType.String, typeof(String), false, 0, "TargetingKeywordText", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.targetingKeywordText, Functions.None, "", null),
				MatchType = new EntityPropertyInfo<KeywordMatchType?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_MatchType, DataType.Number, typeof(KeywordMatchType?), false, 0, "MatchType", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.matchType, Functions.None, "", null),
				Shape = new EntityPropertyInfo<EntityShape>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Shape, DataType.Number, typeof(EntityShape), false, 0, "Shape", () => String.Empty, false, false, false, false, default(EntityShape), true, true, TableInfos.Instance.FeedItemAdCustomizer.shape, Functions.None, "", null),
				Status = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_Status, DataType.Number, typeof(EntityStatus), false, 0, "Status", () => String.Empty, false, false, false, false, default(EntityStatus), true, true, TableInfos.Instance.FeedItemAdCustomizer.status, Functions.None, "", null),
				DlDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlDate, DataType.String, typeof(String), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.dlDate, Functions.None, "", null),
				ReflectedDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ReflectedDate, DataType.String, typeof(String), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.reflectedDate, Functions.None, "", null),
				DlStartDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlStartDate, DataType.String, typeof(String), false, 0, "DlStartDate", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.dlStartDate, Functions.None, "", null),
				DlEndDate = new EntityPropertyInfo<String>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_DlEndDate, DataType.String, typeof(String), false, 0, "DlEndDate", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.dlEndDate, Functions.None, "", null),
				ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_ErrorBit, DataType.Number, typeof(ErrorBit?), false, 0, "ErrorBit", () => String.Empty, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.errorBit, Functions.None, "", null),
				FeedItemTrackId = new EntityPropertyInfo<Int64?>(this, EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId, DataType.Number, typeof(Int64?), false, 0, "FeedItemTrackId", () => EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_FeedItemTrackId, false, false, false, false, null, true, true, TableInfos.Instance.FeedItemAdCustomizer.feedItemTrackId, Functions.None, "", null)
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

		/// <summary>
		/// Set only by the array element at index 10. The six leading entries come first, and slot
		/// N's Value sits at 3N+4, so 3 × 2 + 4 = 10. It binds column feedAttributeValue2 and code
		/// SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue2. The name literal
		/// "FeedAttributeValue2" is a separate string, so renaming this property leaves the
		/// literal, the code and the column as they were.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue2 { get; }

		/// <summary>
		/// Built at index 11 (3 × 2 + 5) with column feedAttributeValue2Default. It has the same
		/// EntityPropertyInfo&lt;String&gt;, DataType.String and null default as
		/// FeedAttributeValue2, so the type does not tell the pair apart. Only the property code
		/// and the column differ, and code that reads the wrong one of the two still compiles.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue2Default { get; }

		/// <summary>
		/// Built at index 12 (3 × 3 + 3). DataType.Number is paired with typeof(Int64?), so the
		/// stored kind is numeric while the CLR type still admits null. The generic argument and
		/// the typeof argument are written separately, and nothing in this class checks that they
		/// still agree after one of them is edited.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId3 { get; }

		/// <summary>
		/// Built at index 13 with column feedAttributeValue3. A get-only auto-property does not
		/// have to be assigned, so deleting this array element would still compile. This property
		/// would then read null while Properties holds one entry fewer. Keep the property, its
		/// element and its column in step.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue3 { get; }

		/// <summary>
		/// Built at index 14 (3 × 3 + 5), the last of slot 3's three entries; FeedAttributeId4
		/// follows at index 15. Its display lambda returns String.Empty on each call instead of
		/// reading EntityPropertyNames. Id, FeedItemId, ApprovalStatus and DisapprovalReasonCodes
		/// read EntityPropertyNames instead.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue3Default { get; }

		/// <summary>
		/// Built at index 15 (3 × 4 + 3) with column feedAttributeId4. In the argument right after
		/// typeof it passes false. Across all 82 entries, only FeedItemId passes true in that
		/// position.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId4 { get; }

		/// <summary>
		/// Built at index 16 with column feedAttributeValue4. Like each of the 82 entries, it ends
		/// with Functions.None, an empty string and null. Changing that tail here would make this
		/// the one entry in the array that differs in those positions.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue4 { get; }

		/// <summary>
		/// Built at index 17 (3 × 4 + 5). The column member is the property name with a lower-case
		/// first letter, feedAttributeValue4Default. TableInfos.Instance.FeedItemAdCustomizer must
		/// expose a member with exactly that name, or the constructor does not compile.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue4Default { get; }

		/// <summary>
		/// Built at index 18 (3 × 5 + 3).
		/// EntityPropertyCode.SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId5 must exist as
		/// an enum member for this to compile. The array initializer itself does not compare codes
		/// between entries, so a code copied from a neighbouring slot would pass unnoticed here.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId5 { get; }

		/// <summary>
		/// Built at index 19 with column feedAttributeValue5. The default passed is null, not
		/// String.Empty. In this entry String.Empty appears only as the result of the display-name
		/// lambda, so a test for an absent default value must check for null.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue5 { get; }

		/// <summary>
		/// Built at index 20 (3 × 5 + 5). The four false flags after its display lambda and the two
		/// true flags after its default are the same in every entry of the array. No entry is set
		/// apart by those positions, so editing one here would make this slot the only exception.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue5Default { get; }

		/// <summary>
		/// Built at index 21 (3 × 6 + 3). Its default is null for an Int64? type, whereas
		/// AccountId, FeedFolderId, Id and FeedItemId pass 0L for Int64. A slot id's default
		/// therefore cannot be mistaken for an id of 0.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId6 { get; }

		/// <summary>
		/// Built at index 22 with column feedAttributeValue6.
		/// TableInfos.Instance.FeedItemAdCustomizer.feedAttributeValue6 is evaluated while the
		/// array initializer runs. That singleton and its member must therefore be ready before
		/// this entity type is constructed.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue6 { get; }

		/// <summary>
		/// Built at index 23 (3 × 6 + 5) with a column of its own, feedAttributeValue6Default.
		/// Nothing in this class copies a value between it and FeedAttributeValue6. Writing one of
		/// them leaves the other as it was.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue6Default { get; }

		/// <summary>
		/// Built at index 24 (3 × 7 + 3). The slot block covers indexes 6 through 65, which is 60
		/// entries for 20 slots. Outside it sit the six leading entries (indexes 0 to 5) and
		/// sixteen trailing ones (66 to 81).
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId7 { get; }

		/// <summary>
		/// Built at index 25 with column feedAttributeValue7. In each slot entry the code, the name
		/// literal and the column all carry the same slot number. A copy-pasted entry with one of
		/// the three numbers left unchanged still compiles.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue7 { get; }

		/// <summary>
		/// Built at index 26 (3 × 7 + 5). Within a slot the order is Id, then Value, then
		/// ValueDefault. Moving one entry shifts the index of every entry after it in the array.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue7Default { get; }

		/// <summary>
		/// Built at index 27 (3 × 8 + 3) with column feedAttributeId8, code
		/// SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId8 and name literal
		/// "FeedAttributeId8". Its generic argument and typeof are both Int64?, matching the other
		/// slot ids.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId8 { get; }

		/// <summary>
		/// Built at index 28 with column feedAttributeValue8. The property has no setter, so once
		/// the constructor ends, the object a caller reads here stays the one the array created.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue8 { get; }

		/// <summary>
		/// Built at index 29 (3 × 8 + 5). Inserting a new entry ahead of the slot block would push
		/// slot N's Id from 3N+3 to 3N+4. For slot 8 that moves this entry from 29 to 30, so any
		/// code that depends on list positions would need the same shift.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue8Default { get; }

		/// <summary>
		/// Built at index 30 (3 × 9 + 3). DataType.Number with typeof(Int64?), and a String.Empty
		/// display name evaluated each time the lambda runs.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId9 { get; }

		/// <summary>
		/// Built at index 31 with column feedAttributeValue9. DataType.String goes with
		/// typeof(String) and a null default, as in every Value and ValueDefault entry.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue9 { get; }

		/// <summary>
		/// Built at index 32 (3 × 9 + 5), closing slot 9. Its code, name literal and column all end
		/// in "9Default".
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue9Default { get; }

		/// <summary>
		/// Built at index 33 (3 × 10 + 3). The name literals end in the slot number with no
		/// separator. A prefix match on "FeedAttributeId1" therefore hits eleven entries: slot 1
		/// and slots 10 through 19.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId10 { get; }

		/// <summary>
		/// Built at index 34 with column feedAttributeValue10. Its name literal
		/// "FeedAttributeValue10" starts with "FeedAttributeValue1", so a match on that prefix also
		/// returns this entry and its ValueDefault.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue10 { get; }

		/// <summary>
		/// Built at index 35 (3 × 10 + 5). Together with FeedAttributeValue10 it holds the only two
		/// String columns of slot 10, told apart only by code and column.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue10Default { get; }

		/// <summary>
		/// Built at index 36 (3 × 11 + 3) with column feedAttributeId11 and a null Int64? default.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId11 { get; }

		/// <summary>
		/// Built at index 37 with column feedAttributeValue11. Deleting its element would compile
		/// and leave this property null, like any slot entry.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue11 { get; }

		/// <summary>
		/// Built at index 38 (3 × 11 + 5) with column feedAttributeValue11Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue11Default { get; }

		/// <summary>
		/// Built at index 39 (3 × 12 + 3). The argument after typeof is false, as in each entry
		/// except FeedItemId.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId12 { get; }

		/// <summary>
		/// Built at index 40 with column feedAttributeValue12 and code
		/// SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue12.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue12 { get; }

		/// <summary>
		/// Built at index 41 (3 × 12 + 5). It ends with Functions.None, an empty string and null,
		/// like every other entry.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue12Default { get; }

		/// <summary>
		/// Built at index 42 (3 × 13 + 3) with column feedAttributeId13. Its generic argument and
		/// typeof are written separately and both are Int64?.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId13 { get; }

		/// <summary>
		/// Built at index 43 with column feedAttributeValue13. Its null default and its
		/// String.Empty display name are separate arguments.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue13 { get; }

		/// <summary>
		/// Built at index 44 (3 × 13 + 5) with column feedAttributeValue13Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue13Default { get; }

		/// <summary>
		/// Built at index 45 (3 × 14 + 3). The TableInfos member feedAttributeId14 must exist for
		/// the constructor to compile.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId14 { get; }

		/// <summary>
		/// Built at index 46 with column feedAttributeValue14. Nothing here copies it to or from
		/// FeedAttributeValue14Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue14 { get; }

		/// <summary>
		/// Built at index 47 (3 × 14 + 5) with column feedAttributeValue14Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue14Default { get; }

		/// <summary>
		/// Built at index 48 (3 × 15 + 3) with a null Int64? default, unlike the 0L of AccountId.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId15 { get; }

		/// <summary>
		/// Built at index 49 with column feedAttributeValue15.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue15 { get; }

		/// <summary>
		/// Built at index 50 (3 × 15 + 5). Its six flag arguments match every other entry.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue15Default { get; }

		/// <summary>
		/// Built at index 51 (3 × 16 + 3) with column feedAttributeId16 and code
		/// SponsoredSearch_FeedItemAdCustomizer_FeedAttributeId16.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId16 { get; }

		/// <summary>
		/// Built at index 52 with column feedAttributeValue16, evaluated from TableInfos.Instance
		/// during construction.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue16 { get; }

		/// <summary>
		/// Built at index 53 (3 × 16 + 5) with column feedAttributeValue16Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue16Default { get; }

		/// <summary>
		/// Built at index 54 (3 × 17 + 3). Its slot number appears in the code, the name literal
		/// and the column, and all three must agree.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId17 { get; }

		/// <summary>
		/// Built at index 55 with column feedAttributeValue17.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue17 { get; }

		/// <summary>
		/// Built at index 56 (3 × 17 + 5) with column feedAttributeValue17Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue17Default { get; }

		/// <summary>
		/// Built at index 57 (3 × 18 + 3) with column feedAttributeId18 and a null default.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId18 { get; }

		/// <summary>
		/// Built at index 58 with column feedAttributeValue18.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue18 { get; }

		/// <summary>
		/// Built at index 59 (3 × 18 + 5) with column feedAttributeValue18Default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue18Default { get; }

		/// <summary>
		/// Built at index 60 (3 × 19 + 3). It is the last name that a "FeedAttributeId1" prefix
		/// match would catch.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId19 { get; }

		/// <summary>
		/// Built at index 61 with column feedAttributeValue19.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue19 { get; }

		/// <summary>
		/// Built at index 62 (3 × 19 + 5), followed by slot 20's three entries at 63, 64 and 65.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue19Default { get; }

		/// <summary>
		/// Slot 20 is the last one. Adding a slot requires a new property here, a new array entry,
		/// a new property code and a matching column in FeedItemAdCustomizerTableInfo.
		/// </summary>
		public EntityPropertyInfo<Int64?> FeedAttributeId20 { get; }

		/// <summary>
		/// Built at index 64 (3 × 20 + 4) with column feedAttributeValue20 and code
		/// SponsoredSearch_FeedItemAdCustomizer_FeedAttributeValue20. Like the other Value entries
		/// it has a String.Empty display name and a null default.
		/// </summary>
		public EntityPropertyInfo<String> FeedAttributeValue20 { get; }

		/// <summary>
		/// Built at index 65 (3 × 20 + 5), the last entry of the slot block. StartDate follows at
		/// index 66, so an added slot inserted here would move each of the sixteen trailing entries
		/// up by three.
		/// </summary>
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

		/// <summary>
		/// Built at index 70, between TargetingCampaignId and TargetingKeywordId, with column
		/// targetingAdGroupId. Its display name comes from
		/// EntityPropertyNames.SponsoredSearch_FeedItemAdCustomizer_TargetingAdGroupId, read each
		/// time the lambda runs, so a resource change shows on the next call. TargetingKeywordText
		/// has an empty name instead.
		/// </summary>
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

		/// <summary>
		/// Built at index 78 with column dlStartDate. It is typed String with DataType.String and a
		/// null default, so nothing here parses it or checks it against DlEndDate. Its display
		/// lambda returns String.Empty, unlike DlDate at index 76.
		/// </summary>
		public EntityPropertyInfo<String> DlStartDate { get; }

		/// <summary>
		/// Built at index 79 with column dlEndDate, a String.Empty display name and a null default.
		/// ErrorBit at 80 and FeedItemTrackId at 81 are the only entries after it.
		/// </summary>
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
