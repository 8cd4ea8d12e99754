/*
 * Describes the CampaignEntitiesStatus table: its twelve BigInt columns, its primary key, the
 * column used as entity id, and its single parent link. The constructor creates the columns,
 * exposes each through a named property, and then marks id as primary key and campaignId as
 * entity-id column. SetParentRelation runs separately with a lookup of the table infos and ties
 * campaignId to the CampaignEntities table, since it needs that other table's columns.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	public class CampaignEntitiesStatusTableInfo : TableInfo
	{
		/// <summary>
		/// Each column is assigned to its property inside the list argument, so the named property
		/// and the Columns entry are the same object.
		/// </summary>
		internal CampaignEntitiesStatusTableInfo()
			: base("CampaignEntitiesStatus")
		{
			// The positional ordinals 0 to 11 must stay in step with the property array in
			// CampaignEntitiesStatusEntityType. Only id sets the two flags after DataType.LongInteger,
			// and only campaignId sets the ninth argument. Only lowerAdGroupCount (upper 50) and
			// lowerCampaignTargetCount (1 to 50000) set values in the string slots.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
				id = new ColumnInfo(this, "id", 0, false, DbDataType.BigInt, DataType.LongInteger, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				maxStatus = new ColumnInfo(this, "maxStatus", 3, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				belongsAdGroupStatus = new ColumnInfo(this, "belongsAdGroupStatus", 4, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				belongsCampaignCriterionStatus = new ColumnInfo(this, "belongsCampaignCriterionStatus", 5, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				belongsCampaignTargetStatus = new ColumnInfo(this, "belongsCampaignTargetStatus", 6, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				belongsCampaignAdOptionStatus = new ColumnInfo(this, "belongsCampaignAdOptionStatus", 7, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				lowerAdGroupCount = new ColumnInfo(this, "lowerAdGroupCount", 8, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", ""),
				lowerCampaignCriterionCount = new ColumnInfo(this, "lowerCampaignCriterionCount", 9, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				lowerCampaignTargetCount = new ColumnInfo(this, "lowerCampaignTargetCount", 10, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", ""),
				lowerCampaignAdOptionCount = new ColumnInfo(this, "lowerCampaignAdOptionCount", 11, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
			);
			// PrimaryKey and EntityIdColumn refer to columns created above, so they must be set
			// after Columns; before that point id and campaignId are still null.
			PrimaryKey = id;
			EntityIdColumn = campaignId;
		}

		/// <summary>
		/// infos must contain a "CampaignEntities" entry, otherwise the indexer throws
		/// KeyNotFoundException. Because this method reads that table's Columns, it has to run
		/// after that table info has been constructed.
		/// </summary>
		internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
		{
			// Parents gets a single relation whose only column pair is CampaignEntities.campaignId
			// with this table's campaignId. Calling the method again replaces the list rather than
			// adding to it.
			Parents = new ReadOnlyNamedObjectList<Relation>(
				new Relation(infos["CampaignEntities"], this, new RelationColumn[]
				{
					new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId),
				}, false)
			);
		}

		/// <summary>
		/// Column properties are set only in the constructor. Each name matches the string passed
		/// to its ColumnInfo.
		/// </summary>
		public ColumnInfo id { get; private set; }
		public ColumnInfo accountId { get; private set; }
		public ColumnInfo campaignId { get; private set; }
		public ColumnInfo maxStatus { get; private set; }
		public ColumnInfo belongsAdGroupStatus { get; private set; }
		public ColumnInfo belongsCampaignCriterionStatus { get; private set; }
		public ColumnInfo belongsCampaignTargetStatus { get; private set; }
		public ColumnInfo belongsCampaignAdOptionStatus { get; private set; }
		public ColumnInfo lowerAdGroupCount { get; private set; }
		public ColumnInfo lowerCampaignCriterionCount { get; private set; }
		public ColumnInfo lowerCampaignTargetCount { get; private set; }
		/// <summary>
		/// lowerCampaignAdOptionCount holds the last ordinal, 11. A new column would take the next
		/// ordinal and need a matching descriptor slot in CampaignEntitiesStatusEntityType.
		/// </summary>
		public ColumnInfo lowerCampaignAdOptionCount { get; private set; }
	}
}
