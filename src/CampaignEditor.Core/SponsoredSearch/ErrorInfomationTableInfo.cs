/*
 * Describes the error information table as metadata: its eighteen columns in ordinal order, its
 * primary key and entity id column, and an empty set of parent relations. The constructor fills
 * Columns and then points PrimaryKey and EntityIdColumn at the id column. SetParentRelation, when
 * called, sets Parents to an empty list.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
	public class ErrorInfomationTableInfo : TableInfo
	{
		/// <summary>
		/// Internal, so instances are created only within this assembly. The table name passed to
		/// the base keeps the spelling ErrorInfomation, the same as the
		/// TableInfos.Instance.ErrorInfomation property that EntityTypeCollection reads. Column
		/// ordinals run 0 to 17 in list order. The fourth argument is false only for id and
		/// component, and the four booleans after the two data types are true only for id.
		/// </summary>
		internal ErrorInfomationTableInfo()
			: base("ErrorInfomation")
		{
			// colName, errorText and operationNo are declared with DbDataType.NVarChar and
			// DataType.Number. The rest use DbDataType.NotSet with DataType.String, so the two type
			// arguments are not consistent across columns and are kept as written.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
				id = new ColumnInfo(this, "id", 0, false, DbDataType.NotSet, DataType.String, true, true, true, true, 0, 0, 0, LengthCountType.Length, "", "", ""),
				component = new ColumnInfo(this, "component", 1, false, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				accountId = new ColumnInfo(this, "accountId", 2, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				campaignId = new ColumnInfo(this, "campaignId", 3, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				adGroupId = new ColumnInfo(this, "adGroupId", 4, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				adId = new ColumnInfo(this, "adId", 5, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				criterionId = new ColumnInfo(this, "criterionId", 6, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				colName = new ColumnInfo(this, "colName", 7, true, DbDataType.NVarChar, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				errorText = new ColumnInfo(this, "errorText", 8, true, DbDataType.NVarChar, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				feedItemId = new ColumnInfo(this, "feedItemId", 9, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				targetType = new ColumnInfo(this, "targetType", 10, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				targetId = new ColumnInfo(this, "targetId", 11, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				operationNo = new ColumnInfo(this, "operationNo", 12, true, DbDataType.NVarChar, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				componentRowId = new ColumnInfo(this, "componentRowId", 13, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				errorBit = new ColumnInfo(this, "errorBit", 14, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				targetListId = new ColumnInfo(this, "targetListId", 15, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				feedFolderId = new ColumnInfo(this, "feedFolderId", 16, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				sharedListId = new ColumnInfo(this, "sharedListId", 17, true, DbDataType.NotSet, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
			});
			// Set after Columns because the id property is only assigned inside that initializer
			// and is still null before it.
			PrimaryKey = id;

			// The same id column serves as both primary key and entity id column, so the two
			// properties refer to one ColumnInfo instance.
			EntityIdColumn = id;
		}

		/// <summary>
		/// Builds no relations, so the infos dictionary is not read. Parents becomes an empty list
		/// rather than null, so callers can enumerate it without a null check.
		/// </summary>
		internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
		{
			Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {});
		}

		/// <summary>
		/// Each property is assigned once in the constructor and holds the ColumnInfo that also
		/// sits in Columns at the matching ordinal; for example, errorText is ordinal 8 and
		/// sharedListId is ordinal 17.
		/// </summary>
		public ColumnInfo id { get; }
		public ColumnInfo component { get; }
		public ColumnInfo accountId { get; }
		public ColumnInfo campaignId { get; }
		public ColumnInfo adGroupId { get; }
		public ColumnInfo adId { get; }
		public ColumnInfo criterionId { get; }
		public ColumnInfo colName { get; }
		public ColumnInfo errorText { get; }
		public ColumnInfo feedItemId { get; }
		public ColumnInfo targetType { get; }
		public ColumnInfo targetId { get; }
		public ColumnInfo operationNo { get; }
		public ColumnInfo componentRowId { get; }
		public ColumnInfo errorBit { get; }
		public ColumnInfo targetListId { get; }
		public ColumnInfo feedFolderId { get; }
		public ColumnInfo sharedListId { get; }
	}
}
