/*
 * Describes the RetargetingListEntities table: thirty columns with their positions and settings,
 * plus its links to the account, campaign and ad group tables. As in the associations table, the
 * constructor builds each ColumnInfo once and stores it both in Columns and in a named property.
 * SetParentRelation later wires up the parents from the shared dictionary of TableInfo objects
 * keyed by table name. Unlike the associations table, the primary key is id while the entity id
 * column is targetListId, and association rows point at targetListId.
 */
#pragma warning disable 1591

namespace CampaignEditor.SponsoredSearch
{
	using System;
	using CampaignEditor.Code.SponsoredSearch.Common;
	using CampaignEditor.Data;

	public class RetargetingListEntitiesTableInfo : TableInfo
	{
		/// <summary>
		/// The name passed to the base class is the same string that
		/// RetargetingListAssociationsTableInfo uses to look this table up in the dictionary.
		/// </summary>
		internal RetargetingListEntitiesTableInfo() : base("RetargetingListEntities")
		{
			// Ordinals run from 0 to 29 in array order. The four flags after the data types are
			// true, true, false, false on id and false, false, true, true on targetListId. This
			// splits, between the primary key column and the entity id column, what the
			// associations table puts entirely on id. Only targetListName (2000),
			// targetListDescription ("50") and reachStorageSpan ("1" and "50000") have anything
			// other than zero or empty in the numeric and first two string slots.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new []
			{
				id = new ColumnInfo(this, "id", 0, false, DbDataType.NotSet, DataType.NotSet, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
				accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
				agreeDate = new ColumnInfo(this, "agreeDate", 2, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "agreeDate"),
				reviewStatus = new ColumnInfo(this, "reviewStatus", 3, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewStatus"),
				reviewRequestDate = new ColumnInfo(this, "reviewRequestDate", 4, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewRequestDate"),
				campaignId = new ColumnInfo(this, "campaignId", 5, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				adGroupId = new ColumnInfo(this, "adGroupId", 6, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				targetListId = new ColumnInfo(this, "targetListId", 7, false, DbDataType.NotSet, DataType.NotSet, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "targetListId"),
				targetListType = new ColumnInfo(this, "targetListType", 8, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListType"),
				targetListName = new ColumnInfo(this, "targetListName", 9, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "targetListName"),
				targetListDescription = new ColumnInfo(this, "targetListDescription", 10, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", "targetListDescription"),
				reachStorageStatus = new ColumnInfo(this, "reachStorageStatus", 11, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reachStorageStatus"),
				reachStorageSpan = new ColumnInfo(this, "reachStorageSpan", 12, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "reachStorageSpan"),
				reach = new ColumnInfo(this, "reach", 13, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reach"),
				rulesCombinations = new ColumnInfo(this, "rulesCombinations", 14, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				snippet = new ColumnInfo(this, "snippet", 15, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "snippet"),
				isAllVisitor = new ColumnInfo(this, "isAllVisitor", 16, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				isDateSpecific = new ColumnInfo(this, "isDateSpecific", 17, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "isDateSpecific"),
				startDate = new ColumnInfo(this, "startDate", 18, true, DbDataType.DateTime, DataType.DateTime, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "startDate"),
				endDate = new ColumnInfo(this, "endDate", 19, true, DbDataType.DateTime, DataType.DateTime, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "endDate"),
				dlStartDate = new ColumnInfo(this, "dlStartDate", 20, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				dlEndDate = new ColumnInfo(this, "dlEndDate", 21, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				shape = new ColumnInfo(this, "shape", 22, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
				status = new ColumnInfo(this, "status", 23, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
				errorBit = new ColumnInfo(this, "errorBit", 24, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				dlDate = new ColumnInfo(this, "dlDate", 25, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
				reflectedDate = new ColumnInfo(this, "reflectedDate", 26, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
				targetListTrackId = new ColumnInfo(this, "targetListTrackId", 27, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListTrackId"),
				owner = new ColumnInfo(this, "owner", 28, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListTypeDisp"),
				closingReason = new ColumnInfo(this, "closingReason", 29, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "closingReason"),
			});

			// Both assignments must follow the initializer, because the properties stay null until
			// it runs. The key and the entity id are different columns here. Anything that
			// identifies a list by its entity id, such as the associations table's link, matches
			// on targetListId and not on id.
			PrimaryKey = id;
			EntityIdColumn = targetListId;
		}

		internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
		{
			// There are three parents, each joined on one column by name. Unlike the associations
			// table, this table links to AccountEntities through accountId and has no
			// RetargetingListEntities parent. A missing table name makes the dictionary indexer
			// throw KeyNotFoundException.
			Parents = new ReadOnlyNamedObjectList<Relation>(new []
			{
				new Relation(infos["AccountEntities"], this, new []
				{
					new RelationColumn(infos["AccountEntities"].Columns["accountId"], accountId)
				}, false),
				new Relation(infos["CampaignEntities"], this, new []
				{
					new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId)
				}, false),
				new Relation(infos["AdGroupEntities"], this, new []
				{
					new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId)
				}, false)
			});
		}
		/// <summary>
		/// These get-only properties are filled only by the constructor's Columns initializer and
		/// refer to the same objects that Columns holds.
		/// </summary>
		public ColumnInfo id { get; }
		public ColumnInfo accountId { get; }
		public ColumnInfo agreeDate { get; }
		public ColumnInfo reviewStatus { get; }
		public ColumnInfo reviewRequestDate { get; }
		public ColumnInfo campaignId { get; }
		public ColumnInfo adGroupId { get; }
		public ColumnInfo targetListId { get; }
		public ColumnInfo targetListType { get; }
		public ColumnInfo targetListName { get; }
		public ColumnInfo targetListDescription { get; }
		public ColumnInfo reachStorageStatus { get; }
		public ColumnInfo reachStorageSpan { get; }
		public ColumnInfo reach { get; }
		public ColumnInfo rulesCombinations { get; }
		public ColumnInfo snippet { get; }
		public ColumnInfo isAllVisitor { get; }
		public ColumnInfo isDateSpecific { get; }
		/// <summary>
		/// startDate and endDate are built with DataType.DateTime. Every other date column here
		/// pairs DbDataType.DateTime with DataType.Date.
		/// </summary>
		public ColumnInfo startDate { get; }
		public ColumnInfo endDate { get; }
		public ColumnInfo dlStartDate { get; }
		public ColumnInfo dlEndDate { get; }
		public ColumnInfo shape { get; }
		public ColumnInfo status { get; }
		public ColumnInfo errorBit { get; }
		public ColumnInfo dlDate { get; }
		public ColumnInfo reflectedDate { get; }
		public ColumnInfo targetListTrackId { get; }
		/// <summary>
		/// owner is the only column whose last string argument, "targetListTypeDisp", differs from
		/// its own name. Seven others leave that argument empty: campaignId, adGroupId,
		/// rulesCombinations, isAllVisitor, dlStartDate, dlEndDate and errorBit.
		/// </summary>
		public ColumnInfo owner { get; }
		public ColumnInfo closingReason { get; }
	}
}
