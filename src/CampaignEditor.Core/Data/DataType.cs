/*
 * Declares the value and column type enumerations, the property function and normalization
 * enumerations, the sort order, and a paging window used by the data layer.
 */
namespace CampaignEditor.Data
{
	/// <summary>値の型です(DataTypes で null 値と CLR 型に対応付けます)。</summary>
	public enum DataType
	{
		/// <summary>
		/// NotSet is the zero value, so a DataType left at its default means no type was assigned.
		/// </summary>
		NotSet = 0,
		Number,
		LongInteger,
		DecimalNumber,
		String,
		Binary,
		Code,
		BitField,
		Date,
		DateTime,
		Flag,
	}

	/// <summary>データベース上の列の型です。</summary>
	public enum DbDataType
	{
		NotSet = 0,
		Int,
		BigInt,
		SmallInt,
		Float,
		Decimal,
		String,
		VarChar,
		NVarChar,
		Text,
		Date,
		DateTime,
		Blob,
	}

	/// <summary>プロパティに適用する関数です。</summary>
	public enum Functions
	{
		None = 0,
	}

	/// <summary>値の正規化規則です。</summary>
	public enum NormalizationRules
	{
		None = 0,
		Trim,
		TrimHalfSpace,
		Space,
		Standard,
		Symbol,
		Html,
		EntityName,
		Keyword,
		DisplayItem,
	}

	/// <summary>並び順です。</summary>
	public enum OrderType
	{
		Ascending = 0,
		Descending,
	}

	/// <summary>ページング情報: Start 行目から Count 行。</summary>
	public class PagingInformation
	{
		/// <summary>
		/// Both values are stored as given, with no range check on start or count.
		/// </summary>
		public PagingInformation(int start, int count)
		{
			Start = start;
			Count = count;
		}

		public int Start { get; }
		public int Count { get; }
	}
}
