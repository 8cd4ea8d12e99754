/*
 * Holds a fixed list of code items that enumerates in the order given, and looks items up by code
 * value through a dictionary built once in the constructor. Count and enumeration cover every
 * element, including nulls and later duplicates, so Count can exceed the number of values the
 * indexer can reach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Code
{
	/// <summary>
	/// 読み取り専用のコード一覧です。項目は渡された配列の順に並びます。
	/// int インデクサはコード値で項目を探します。多くの一覧はコード値が配列順に 0, 1, 2… なので、
	/// その場合は位置と同じになります。
	/// </summary>
	public class ReadOnlyCodeItemList<T> : IReadOnlyCodeItemList<T> where T : ICodeItem
	{
		private readonly T[] _items;
		private readonly Dictionary<int, T> _byValue;

		public ReadOnlyCodeItemList(IEnumerable<T> items)
		{
			_items = items.ToArray();
			_byValue = new Dictionary<int, T>();
			foreach (var item in _items)
			{
				// 空きの要素は飛ばし、同じ値が二度あれば先の項目を返す。
				if (item != null && !_byValue.ContainsKey(item.Value))
				{
					_byValue.Add(item.Value, item);
				}
			}
		}

		/// <summary>
		/// コード値の数値 <paramref name="index"/> を持つ項目を返します(配列の位置ではありません)。
		/// </summary>
		public T this[int index]
		{
			get
			{
				T item;
				if (!_byValue.TryGetValue(index, out item))
				{
					// Asking for a value that no item has throws instead of returning default, and
					// the exception carries the value that was asked for.
					throw new ArgumentOutOfRangeException(nameof(index), index, null);
				}
				return item;
			}
		}

		public int Count => _items.Length;

		public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
