using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// SponsoredSearch.FeedAssociations(フィード関連付け)テーブルのテーブルインフォクラス。
	/// </summary>
	public class FeedAssociationsTableInfo : TableInfo
	{
		/// <summary>
		/// Defines the physical layout of the FeedAssociations table; the base class receives the
		/// table name "FeedAssociations". Columns are declared with ordinals 0 to 13 in declaration
		/// order. These ordinals should stay contiguous and match the array position, because code
		/// reading rows by ordinal and code reading the Columns list would otherwise disagree.
		/// </summary>
		internal FeedAssociationsTableInfo()
			: base("FeedAssociations")
		{
			// Each column is assigned to its getter and collected into this array in the same
			// initializer. The entity type binds its properties to these same instances, so
			// renaming or removing a column here also requires updating
			// FeedAssociationsEntityType. Only id is an identity and primary key, and only
			// feedItemId is declared not null. The date columns are the only ones with a
			// DbDataType of Date; the rest pass 0 as their database type. The inclusive bounds are
			// strings, and an empty string means that no bound is set for that column.
			var columns = new[]
			{
				id = new ColumnInfo
				(
					this,
					name: "id",
					ordinal: 0,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: true,
					isPrimaryKey: true,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				accountId = new ColumnInfo
				(
					this,
					name: "accountId",
					ordinal: 1,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				campaignId = new ColumnInfo
				(
					this,
					name: "campaignId",
					ordinal: 2,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				adGroupId = new ColumnInfo
				(
					this,
					name: "adGroupId",
					ordinal: 3,
					isEntityIdUnchangeable: true,
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				feedItemId = new ColumnInfo
				(
					this,
					name: "feedItemId",
					ordinal: 4,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: true,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				componentType = new ColumnInfo
				(
					this,
					name: "componentType",
					ordinal: 5,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				placeholderType = new ColumnInfo
				(
					this,
					name: "placeholderType",
					ordinal: 6,
					isEntityIdUnchangeable: true,
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				dlDate = new ColumnInfo
				(
					this,
					name: "dlDate",
					ordinal: 7,
					isEntityIdUnchangeable: true,
					dbDataType: CampaignEditor.Data.DbDataType.Date,
					dataType: DataType.DateTime,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				shape = new ColumnInfo
				(
					this,
					name: "shape",
					ordinal: 8,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "50",
					maxLengthInclusive: ""
				),
				status = new ColumnInfo
				(
					this,
					name: "status",
					ordinal: 9,
					isEntityIdUnchangeable: default(bool),
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				reflectedDate = new ColumnInfo
				(
					this,
					name: "reflectedDate",
					ordinal: 10,
					isEntityIdUnchangeable: true,
					dbDataType: CampaignEditor.Data.DbDataType.Date,
					dataType: DataType.DateTime,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "1",
					minLengthInclusive: "50000",
					maxLengthInclusive: ""
				),
				errorColumnInfo = new ColumnInfo
				(
					this,
					name: "errorColumnInfo",
					ordinal: 11,
					isEntityIdUnchangeable: true,
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				devicePlatform = new ColumnInfo
				(
					this,
					name: "devicePlatform",
					ordinal: 12,
					isEntityIdUnchangeable: true,
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
				errorBit = new ColumnInfo
				(
					this,
					name: "errorBit",
					ordinal: 13,
					isEntityIdUnchangeable: true,
					dbDataType: 0,
					dataType: DataType.LongInteger,
					isIdentity: false,
					isPrimaryKey: false,
					isNotNull: false,
					isForeignKey: false,
					maxLength: 0,
					minValue: 0,
					minValueForInput: 0,
					lengthType: Code.SponsoredSearch.Common.LengthCountType.Length,
					minValueInclusive: "",
					minLengthInclusive: "",
					maxLengthInclusive: ""
				),
			};

			// The list preserves array order, so list position and ordinal agree as long as the
			// array stays ordered by ordinal. Name-based lookups rely on the column names above
			// being unique.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(columns);
			// The same id instance is used both here and in the columns array, so a reference
			// comparison against PrimaryKey matches the entry in Columns.
			PrimaryKey = id;
			// feedItemId is the column that identifies the entity. It is also the only column
			// declared not null, so every stored link carries a feed item.
			EntityIdColumn = feedItemId;
		}

		/// <summary>
		/// This table declares no parent relations, so the dictionary of other table infos is never
		/// read. It is still accepted so that the base class can call every table the same way.
		/// </summary>
		internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
		{
			// An empty array rather than null, so Parents is always a usable list and callers can
			// enumerate it without a null check.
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
