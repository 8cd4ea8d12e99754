/*
 * Carries the metadata of one entity property as a code item keyed by its property code: data and
 * CLR type, column mapping, edit and search flags, normalization and unit. The constructor passes
 * the code (as an int and as itself), the name twice and the ordinal to the code item base, and
 * stores everything else as read-only properties. Only the initial value is left to subclasses.
 */
namespace CampaignEditor {
	using System;

	using Code;
	using Code.SponsoredSearch.Common;
	using Data;

	/// <summary>
	/// エンティティのプロパティ情報です。コード項目(コード値は EntityPropertyCode)として
	/// エンティティ型の Properties に並びます。
	/// </summary>
	public abstract class EntityPropertyInfo : CodeItem<EntityPropertyCode>, INamedObject {
		private readonly Func<string> _getDisplayName;

		/// <summary>
		/// Internal, so property infos can only be built inside this assembly.
		/// </summary>
		internal EntityPropertyInfo(
			EntityType entityType, EntityPropertyCode propertyCode, DataType propertyDataType, Type propertyType, bool isEntityId,
			int ordinal, string name, Func<string> getDisplayName, bool isReadOnly, bool isImmutable, bool isUiReadOnly, bool isUiImmutable,
			bool isSearchable, bool isDefaultSearchProperty, ColumnInfo column, Functions functions, string entryExample, PropertyUnit? unitCode,
			NormalizationRules normalizationRules, bool editViewIsReadOnly, bool ulEditViewIsReadOnly, bool delEditViewIsReadOnly, bool isDropdownStyle)
			: base((int)propertyCode, propertyCode, name, name, null, ordinal) {
			EntityType = entityType;
			DataType = propertyDataType;
			PropertyType = propertyType;
			IsEntityId = isEntityId;
			Ordinal = ordinal;
			_getDisplayName = getDisplayName;
			IsReadOnly = isReadOnly;
			IsImmutable = isImmutable;
			IsUiReadOnly = isUiReadOnly;
			IsUiImmutable = isUiImmutable;
			IsSearchable = isSearchable;
			IsDefaultSearchProperty = isDefaultSearchProperty;
			Column = column;
			Functions = functions;
			EntryExample = entryExample;
			UnitCode = unitCode;
			NormalizationRules = normalizationRules;
			EditViewIsReadOnly = editViewIsReadOnly;
			UlEditViewIsReadOnly = ulEditViewIsReadOnly;
			DelEditViewIsReadOnly = delEditViewIsReadOnly;
			IsDropdownStyle = isDropdownStyle;
		}

		public EntityType EntityType { get; }
		public DataType DataType { get; }
		public Type PropertyType { get; }
		public bool IsEntityId { get; }

		/// <summary>自エンティティのテーブルの主キー列に対応するかどうか。</summary>
		public bool IsPrimaryKey => Column != null && Column.IsPrimaryKey && Column.Table == EntityType?.Table;

		public int Ordinal { get; }

		/// <summary>表示名。呼ぶたびに現在のカルチャのリソースから読みます。</summary>
		public string DisplayName => _getDisplayName?.Invoke();

		public bool IsReadOnly { get; }
		public bool IsImmutable { get; }
		public bool IsUiReadOnly { get; }
		public bool IsUiImmutable { get; }
		public bool IsSearchable { get; }
		public bool IsDefaultSearchProperty { get; }

		/// <summary>対応する列(算出プロパティは null)。</summary>
		public ColumnInfo Column { get; }

		/// <summary>対応する列のテーブル。</summary>
		public TableInfo Table => Column?.Table;

		public Functions Functions { get; }
		public string EntryExample { get; }
		public PropertyUnit? UnitCode { get; }
		public NormalizationRules NormalizationRules { get; }
		public bool EditViewIsReadOnly { get; }
		public bool UlEditViewIsReadOnly { get; }
		public bool DelEditViewIsReadOnly { get; }
		public bool IsDropdownStyle { get; }

		/// <summary>初期値(値型はボックス化)。</summary>
		public abstract object GetInitialValue();

		public override string ToString() => Name;
	}
}
