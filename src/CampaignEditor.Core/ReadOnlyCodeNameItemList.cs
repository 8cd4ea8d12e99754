/*
 * Indexes the base code list by name, ignoring case, in the constructor; lookups by enum code go
 * through the base indexer as an int.
 */
namespace CampaignEditor {
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Code;

	/// <summary>
	/// コード値でも名前(大文字小文字を区別しない)でも引けるコード一覧です。
	/// </summary>
	public class ReadOnlyCodeNameItemList<T> : ReadOnlyCodeItemList<T> where T : ICodeItem {
		private readonly Dictionary<string, T> _byName = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

		public ReadOnlyCodeNameItemList(IEnumerable<T> items) : base(items) {
			foreach (var item in this.Where(x => x != null && x.Name != null)) {
				// The first item with a given name wins. A later one that differs only in case,
				// such as "abc" after "ABC", is skipped instead of throwing.
				if (!_byName.ContainsKey(item.Name)) {
					_byName.Add(item.Name, item);
				}
			}
		}

		/// <summary>コード値で項目を取得します。</summary>
		public T this[Enum code] => this[Convert.ToInt32(code)];

		/// <summary>名前で項目を取得します。無ければ KeyNotFoundException。</summary>
		public T this[string name] => _byName[name];

		/// <summary>名前で項目を取得します。無ければ既定値(null)。</summary>
		public T TryGet(string name) {
			T item;
			return name != null && _byName.TryGetValue(name, out item) ? item : default(T);
		}
	}
}
