namespace CampaignEditor.Data
{
	using Code.SponsoredSearch.Common;

	/// <summary>
	/// テーブルの列情報です。
	/// </summary>
	public class ColumnInfo : NamedObject
	{
		/// <summary>
		/// The fourth argument is true for columns that may hold null. minValue and maxValue
		/// are the smallest and largest values an input may take (empty: no bound); key is the
		/// name the column's value goes by outside the table.
		/// </summary>
		public ColumnInfo(TableInfo table, string name, int ordinal, bool isNullable, DbDataType dbDataType, DataType dataType,
			bool isPrimaryKey = false, bool isAutoIncrementPrimaryKey = false, bool isEntityId = false, bool isAutoDecrementEntityId = false,
			int maxLength = 0, int maxByteLength = 0, int maxLengthForInput = 0, LengthCountType lengthCountType = LengthCountType.Length,
			string minValue = "", string maxValue = "", string key = "") : base(name)
		{
			Table = table;
			Ordinal = ordinal;
			IsNullable = isNullable;
			DbDataType = dbDataType;
			DataType = dataType;
			IsPrimaryKey = isPrimaryKey;
			IsAutoIncrementPrimaryKey = isAutoIncrementPrimaryKey;
			IsEntityId = isEntityId;
			IsAutoDecrementEntityId = isAutoDecrementEntityId;
			MaxLength = maxLength;
			MaxByteLength = maxByteLength;
			MaxLengthForInput = maxLengthForInput;
			LengthCountType = lengthCountType;
			MinValue = minValue;
			MaxValue = maxValue;
			Key = key;
		}

		public TableInfo Table { get; }
		public int Ordinal { get; }
		public bool IsNullable { get; }
		public DbDataType DbDataType { get; }
		public DataType DataType { get; }
		public bool IsPrimaryKey { get; }
		public bool IsAutoIncrementPrimaryKey { get; }
		public bool IsEntityId { get; }
		public bool IsAutoDecrementEntityId { get; }

		/// <summary>主キーとエンティティID列は更新しません。</summary>
		public bool IsReadOnly => IsPrimaryKey || IsEntityId;

		public int MaxLength { get; }
		public int MaxByteLength { get; }
		public int MaxLengthForInput { get; }
		public LengthCountType LengthCountType { get; }
		public string MinValue { get; }
		public string MaxValue { get; }
		public string Key { get; }
	}
}
