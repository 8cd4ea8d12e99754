/*
 * Describes one entity type as a code list item, adding its table, an editable flag, a display
 * name read on demand, and property metadata that subclasses fill in. Property lookups go through
 * TryGetProperty, which returns null on a miss; GetProperty wraps it and throws instead.
 */
namespace CampaignEditor {
	using System;
	using System.Linq;

	using Code;
	using Data;

	/// <summary>
	/// エンティティ型情報です。コード項目(コード値は EntityTypeCode)として一覧に並びます。
	/// </summary>
	public abstract class EntityType : CodeItem<EntityTypeCode> {
		private readonly Func<string> _getDisplayName;

		/// <summary>
		/// The fifth base argument is always passed as null, so no subclass can supply it through
		/// this constructor.
		/// </summary>
		protected EntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
			: base(id, code, text, displayText, null, sortValue) {
			Table = table;
			IsEditable = isEditable;
			_getDisplayName = getDisplayName;
		}

		/// <summary>この型の行を持つテーブル。</summary>
		public TableInfo Table { get; }

		public bool IsEditable { get; }

		/// <summary>表示名。呼ぶたびに現在のカルチャのリソースから読みます。</summary>
		public string DisplayName => _getDisplayName?.Invoke();

		/// <summary>
		/// Stays null until a subclass sets it. While it is null, TryGetProperty returns null and
		/// GetProperty throws.
		/// </summary>
		public ReadOnlyCodeNameItemList<EntityPropertyInfo> Properties { get; protected set; }

		/// <summary>主キーのプロパティ。</summary>
		public EntityPropertyInfo Pk { get; protected set; }

		/// <summary>エンティティIDのプロパティ。</summary>
		public EntityPropertyInfo EntityId { get; protected set; }

		/// <summary>名前(大文字小文字を区別しない)でプロパティを取得します。無ければ ArgumentException。</summary>
		public EntityPropertyInfo GetProperty(string propertyName) {
			var property = TryGetProperty(propertyName);
			if (property == null) {
				throw new ArgumentException($"{Name} has no property {propertyName}.", nameof(propertyName));
			}
			return property;
		}

		/// <summary>名前でプロパティを取得します。無ければ null。</summary>
		public EntityPropertyInfo TryGetProperty(string propertyName) => Properties?.TryGet(propertyName);

		public override string ToString() => Name;
	}
}
