/*
 * Wraps the two DictionaryLang values, Ja and En, as a read-only CodeItem list, with one property
 * each and an indexer that maps an enum value to its property.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// DictionaryLangコード情報。
	/// </summary>
	public class DictionaryLangInfo : ReadOnlyCodeItemList<CodeItem<DictionaryLang>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 日本語：Ja.
		/// </summary>
		public CodeItem<DictionaryLang> Ja { get; private set; }

		/// <summary>
		/// 英語：En.
		/// </summary>
		public CodeItem<DictionaryLang> En { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<DictionaryLang> this[DictionaryLang code]
		{
			// Does not search the list; it returns the property filled in the constructor. Any
			// value other than Ja or En throws ArgumentOutOfRangeException.
			get
			{
				switch (code)
				{
					case DictionaryLang.Ja: return Ja;
					case DictionaryLang.En: return En;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DictionaryLangInfo()
			: base(new CodeItem<DictionaryLang>[] {
			new CodeItem<DictionaryLang>(0, DictionaryLang.Ja, "Ja", CodeDisplayTextResourceManager.SponsoredSearch_DictionaryLang_Ja, CodeDisplayTextResourceManager.SponsoredSearch_DictionaryLang_Ja_Custom, 0, false, false, false),
			new CodeItem<DictionaryLang>(0, DictionaryLang.En, "En", CodeDisplayTextResourceManager.SponsoredSearch_DictionaryLang_En, CodeDisplayTextResourceManager.SponsoredSearch_DictionaryLang_En_Custom, 0, false, false, false),
		})
		{
			// Reads Ja with 0 and En with 1, the same order as the array passed to the base.
			this.Ja = base[0];
			this.En = base[1];
		}

		#endregion
	}
}
