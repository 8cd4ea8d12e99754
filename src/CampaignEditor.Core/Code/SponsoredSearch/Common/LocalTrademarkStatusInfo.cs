/*
 * Holds the two LocalTrademarkStatus choices, NoRestriction then RestRicted, as a read-only
 * CodeItem list with their names and display texts. The constructor caches each entry by array
 * position. The enum indexer maps a status back to that cached item without scanning the list.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common {
	/// <summary>
	/// リストの制限の情報セット
	/// </summary>
	public class LocalTrademarkStatusInfo : ReadOnlyCodeItemList<CodeItem<LocalTrademarkStatus>> {
		/// <summary>
		/// 制限なし
		/// </summary>
		public CodeItem<LocalTrademarkStatus> NoRestriction { get; }

		/// <summary>
		/// 制限あり
		/// </summary>
		public CodeItem<LocalTrademarkStatus> RestRicted { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LocalTrademarkStatusInfo()
			: base(new CodeItem<LocalTrademarkStatus>[] {
				new CodeItem<LocalTrademarkStatus>(0, LocalTrademarkStatus.NoRestriction, "NoRestriction", CodeDisplayTextResourceManager.SponsoredSearch_Common_LocalTrademarkStatus_NoRestriction, CodeDisplayTextResourceManager.SponsoredSearch_Common_LocalTrademarkStatus_NoRestriction_Custom, 0, false, false, false),
				new CodeItem<LocalTrademarkStatus>(0, LocalTrademarkStatus.RestRicted, "RestRicted", CodeDisplayTextResourceManager.SponsoredSearch_Common_LocalTrademarkStatus_RestRicted, CodeDisplayTextResourceManager.SponsoredSearch_Common_LocalTrademarkStatus_RestRicted_Custom, 0, false, false, false)
			}) {
			// base[0] is needed here because a literal 0 would implicitly convert to
			// LocalTrademarkStatus and resolve to the enum indexer below. That indexer would
			// return NoRestriction before it has been set.
			this.NoRestriction = base[0];
			// Index 1 matches the second array entry; the two must move together if the array
			// order changes.
			this.RestRicted = this[1];
		}
	
		/// <summary>
		/// アイテム取得
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException">定義されていない列挙型の値</exception>
		public CodeItem<LocalTrademarkStatus> this[LocalTrademarkStatus code] {
			get {
				switch(code) {
					case LocalTrademarkStatus.NoRestriction: return NoRestriction;
					case LocalTrademarkStatus.RestRicted: return RestRicted;
					// Any integer cast to LocalTrademarkStatus that is neither member ends up here
					// and raises ArgumentOutOfRangeException.
					default: throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
