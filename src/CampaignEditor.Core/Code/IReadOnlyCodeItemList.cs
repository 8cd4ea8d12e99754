using System.Collections.Generic;

namespace CampaignEditor.Code
{
	/// <summary>
	/// 読み取り専用のコード一覧です。
	/// </summary>
	public interface IReadOnlyCodeItemList<out T> : IReadOnlyCollection<T> where T : ICodeItem
	{
		/// <summary>コード値の数値 <paramref name="index"/> を持つ項目を返します。</summary>
		T this[int index] { get; }
	}
}
