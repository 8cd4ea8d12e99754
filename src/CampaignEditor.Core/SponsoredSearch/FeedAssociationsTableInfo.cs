/*
 * Describes the columns of the FeedAssociations table. The constructor builds one ColumnInfo per
 * column and keeps each in a get-only property of the same name. It then gathers them into the
 * read-only Columns list and marks id as the primary key and feedItemId as the entity-id column.
 * SetParentRelation is a separate step that fills Parents, and for this table it installs an empty
 * list. The column properties are assigned only inside the constructor, so they are set once and
 * every reader of this instance sees the same objects.
 */
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// SponsoredSearch.FeedAssociations(フィード関連付け)テーブルのテーブルインフォクラス。
	/// </summary>
	public class FeedAssociationsTableInfo : TableInfo
	{
		/// <summary>
		/// Passes the table name to the base class. Because the constructor is internal, instances
		/// can only be created from within this assembly. Every ColumnInfo below receives this as
		/// its first argument, so each column points back to the instance that is still being
		/// constructed.
		/// </summary>
		internal FeedAssociationsTableInfo()
			: base("FeedAssociations")
		{
			// Each element is assigned to its property and placed in the array by one expression,
			// so the property and the array entry are the same object. The third argument runs
			// from 0 to 13 in the same order as the array. Only dlDate and reflectedDate pass
			// DbDataType.Date as the fifth argument; every other column passes 0. Seven columns,
			// from adGroupId onward except shape and status, pass true as the fourth argument
			// instead of default(bool).
			var columns = new[]
			{
				id = new ColumnInfo
				(
					this,
					"id",
					0,
					default(bool),
					0,
					DataType.LongInteger,
					true,
					true,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				accountId = new ColumnInfo
				(
					this,
					"accountId",
					1,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				campaignId = new ColumnInfo
				(
					this,
					"campaignId",
					2,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				adGroupId = new ColumnInfo
				(
					this,
					"adGroupId",
					3,
					true,
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				feedItemId = new ColumnInfo
				(
					this,
					"feedItemId",
					4,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					true,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				componentType = new ColumnInfo
				(
					this,
					"componentType",
					5,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				placeholderType = new ColumnInfo
				(
					this,
					"placeholderType",
					6,
					true,
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				dlDate = new ColumnInfo
				(
					this,
					"dlDate",
					7,
					true,
					CampaignEditor.Data.DbDataType.Date,
					DataType.DateTime,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				shape = new ColumnInfo
				(
					this,
					"shape",
					8,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"50",
					""
				),
				status = new ColumnInfo
				(
					this,
					"status",
					9,
					default(bool),
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				reflectedDate = new ColumnInfo
				(
					this,
					"reflectedDate",
					10,
					true,
					CampaignEditor.Data.DbDataType.Date,
					DataType.DateTime,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"1",
					"50000",
					""
				),
				errorColumnInfo = new ColumnInfo
				(
					this,
					"errorColumnInfo",
					11,
					true,
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				devicePlatform = new ColumnInfo
				(
					this,
					"devicePlatform",
					12,
					true,
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
				errorBit = new ColumnInfo
				(
					this,
					"errorBit",
					13,
					true,
					0,
					DataType.LongInteger,
					false,
					false,
					false,
					false,
					0,
					0,
					0,
					Code.SponsoredSearch.Common.LengthCountType.Length,
					"",
					"",
					""
				),
			};

			// Wraps all fourteen columns in a read-only named list, so callers cannot add or
			// remove columns after construction.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(columns);
			// id is the only column that passes true for both of the first two flags after its
			// DataType argument, and it is the one chosen as the key here.
			PrimaryKey = id;
			// The entity-id column is feedItemId, not the key column id. feedItemId is the only
			// column whose third flag after DataType is true.
			EntityIdColumn = feedItemId;
		}

		internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
		{
			// An empty array is used rather than null, so Parents is still a valid empty list and
			// code walking parent relations finds none for this table.
			var relations = new Relation[0];
			Parents = new ReadOnlyNamedObjectList<Relation>(relations);
		}

		/// <summary>
		/// id列情報を取得する。
		/// </summary>
		public ColumnInfo id { get; }

		/// <summary>
		/// accountId列情報を取得する。
		/// </summary>
		public ColumnInfo accountId { get; }

		/// <summary>
		/// campaignId列情報を取得する。
		/// </summary>
		public ColumnInfo campaignId { get; }

		/// <summary>
		/// adGroupId列情報を取得する。
		/// </summary>
		public ColumnInfo adGroupId { get; }

		/// <summary>
		/// feedItemId列情報を取得する。
		/// </summary>
		public ColumnInfo feedItemId { get; }

		/// <summary>
		/// componentType列情報を取得する。
		/// </summary>
		public ColumnInfo componentType { get; }

		/// <summary>
		/// placeholderType列情報を取得する。
		/// </summary>
		public ColumnInfo placeholderType { get; }

		/// <summary>
		/// dlDate列情報を取得する。
		/// </summary>
		public ColumnInfo dlDate { get; }

		/// <summary>
		/// shape列情報を取得する。
		/// </summary>
		public ColumnInfo shape { get; }

		/// <summary>
		/// status列情報を取得する。
		/// </summary>
		public ColumnInfo status { get; }

		/// <summary>
		/// reflectedDate列情報を取得する。
		/// </summary>
		public ColumnInfo reflectedDate { get; }

		/// <summary>
		/// errorColumnInfo列情報を取得する。
		/// </summary>
		public ColumnInfo errorColumnInfo { get; }

		/// <summary>
		/// devicePlatform列情報を取得する。
		/// </summary>
		public ColumnInfo devicePlatform { get; }

		/// <summary>
		/// errorBit列情報を取得する。
		/// </summary>
		public ColumnInfo errorBit { get; }
	}
}
