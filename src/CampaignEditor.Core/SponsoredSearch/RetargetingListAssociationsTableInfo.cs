/*
 * Describes the columns of the RetargetingListAssociations table and how its rows link to the
 * campaign, ad group and retargeting list tables. The constructor builds sixteen ColumnInfo
 * objects, keeps each one both in Columns and in a named property, and then points PrimaryKey and
 * EntityIdColumn at id. SetParentRelation runs as a separate, later step. It needs the other
 * tables' TableInfo objects from a shared dictionary keyed by name, so those tables must already
 * be built and registered under those names.
 */
#pragma warning disable 1591

namespace CampaignEditor.SponsoredSearch
{
	using System;
	using CampaignEditor.Code.SponsoredSearch.Common;
	using CampaignEditor.Data;

	public class RetargetingListAssociationsTableInfo : TableInfo
	{
		internal RetargetingListAssociationsTableInfo() : base("RetargetingListAssociations")
		{
			// Each property is assigned inside the array initializer, so the property and the
			// Columns entry are the same object. The third argument counts 0 through 15 in array
			// order, so inserting a column in the middle means renumbering every column after it
			// to keep that match. id is the only column given true for all four flags after the
			// data types. errorBit is the only column whose last string is empty.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new []
			{
				id = new ColumnInfo(this, "id", 0, false, DbDataType.NotSet, DataType.NotSet, true, true, true, true, 0, 0, 0, LengthCountType.Length, "", "", "id"),
				accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
				campaignId = new ColumnInfo(this, "campaignId", 2, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "campaignId"),
				adGroupId = new ColumnInfo(this, "adGroupId", 3, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "adGroupId"),
				targetListId = new ColumnInfo(this, "targetListId", 4, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListId"),
				componentType = new ColumnInfo(this, "componentType", 5, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "componentType"),
				excluded = new ColumnInfo(this, "excluded", 6, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "excluded"),
				bidMultiplier = new ColumnInfo(this, "bidMultiplier", 7, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 3, LengthCountType.Length, "", "", "bidMultiplier"),
				targetAll = new ColumnInfo(this, "targetAll", 8, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetAll"),
				shape = new ColumnInfo(this, "shape", 9, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
				status = new ColumnInfo(this, "status", 10, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
				errorBit = new ColumnInfo(this, "errorBit", 11, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				dlDate = new ColumnInfo(this, "dlDate", 12, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
				reflectedDate = new ColumnInfo(this, "reflectedDate", 13, true, DbDataType.DateTime, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
				owner = new ColumnInfo(this, "owner", 14, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "owner"),
				retargetingTrackId = new ColumnInfo(this, "retargetingTrackId", 15, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "retargetingTrackId"),
			});

			// This must come after the Columns initializer, because id is still null until that
			// initializer runs. Here one column serves as both the key and the entity id column.
			PrimaryKey = id;
			EntityIdColumn = id;
		}

		internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
		{
			// Each parent link joins one column here to the column of the same name in the parent
			// table, and all three pass false as the last argument. The dictionary indexer throws
			// KeyNotFoundException if CampaignEntities, AdGroupEntities or RetargetingListEntities
			// is missing. targetListId joins RetargetingListEntities.targetListId, which that
			// table uses as its entity id column rather than its primary key.
			Parents = new ReadOnlyNamedObjectList<Relation>(new []
			{
				new Relation(infos["CampaignEntities"], this, new []
				{
					new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId)
				}, false),
				new Relation(infos["AdGroupEntities"], this, new []
				{
					new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId)
				}, false),
				new Relation(infos["RetargetingListEntities"], this, new []
				{
					new RelationColumn(infos["RetargetingListEntities"].Columns["targetListId"], targetListId)
				}, false)
			});
		}
		/// <summary>
		/// These get-only properties are set only in the constructor, through the Columns
		/// initializer. Code can use them to reach a column directly instead of looking it up by
		/// name in Columns.
		/// </summary>
		public ColumnInfo id { get; }
		public ColumnInfo accountId { get; }
		public ColumnInfo campaignId { get; }
		public ColumnInfo adGroupId { get; }
		public ColumnInfo targetListId { get; }
		public ColumnInfo componentType { get; }
		public ColumnInfo excluded { get; }
		public ColumnInfo bidMultiplier { get; }
		public ColumnInfo targetAll { get; }
		public ColumnInfo shape { get; }
		public ColumnInfo status { get; }
		public ColumnInfo errorBit { get; }
		public ColumnInfo dlDate { get; }
		public ColumnInfo reflectedDate { get; }
		public ColumnInfo owner { get; }
		public ColumnInfo retargetingTrackId { get; }
	}
}
