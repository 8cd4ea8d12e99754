/*
 * Defines the fixed set of PropertyUnit choices (Currency, Percent, Days) as read-only CodeItems,
 * each carrying its name string and two resource display texts. Every entry shares the same
 * remaining constructor arguments, 0 and three false flags. The constructor stores the array in
 * the base list and copies each element into a named property. The enum indexer returns those
 * properties, so an enum lookup and a positional lookup give the same object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common {
	/// <summary>
	/// PropertyUnitの情報セット
	/// </summary>
	public class PropertyUnitInfo : ReadOnlyCodeItemList<CodeItem<PropertyUnit>> {
		/// <summary>
		/// Currency
		/// </summary>
		public CodeItem<PropertyUnit> Currency { get; }

		/// <summary>
		/// Percent
		/// </summary>
		public CodeItem<PropertyUnit> Percent { get; }

		/// <summary>
		/// Days
		/// </summary>
		public CodeItem<PropertyUnit> Days { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PropertyUnitInfo()
			: base(new CodeItem<PropertyUnit>[] {
				new CodeItem<PropertyUnit>(0, PropertyUnit.Currency, "Currency", CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Currency, CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Currency_Custom, 0, false, false, false),
				new CodeItem<PropertyUnit>(0, PropertyUnit.Percent, "Percent", CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Percent, CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Percent_Custom, 0, false, false, false),
				new CodeItem<PropertyUnit>(0, PropertyUnit.Days, "Days", CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Days, CodeDisplayTextResourceManager.SponsoredSearch_Common_PropertyUnit_Days_Custom, 0, false, false, false)
			}) {
			// Position 0 goes through base because the literal 0 also converts to PropertyUnit.
			// this[0] would pick the enum indexer and read Currency while it is still unset.
			this.Currency = base[0];
			// Indexes 1 and 2 must match the order of the array above. Swapping two array entries
			// without changing these would attach the wrong item to Percent and Days.
			this.Percent = this[1];
			this.Days = this[2];
		}
	
		/// <summary>
		/// アイテム取得
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException">定義されていない列挙型の値</exception>
		public CodeItem<PropertyUnit> this[PropertyUnit code] {
			get {
				switch(code) {
					case PropertyUnit.Currency: return Currency;
					case PropertyUnit.Percent: return Percent;
					case PropertyUnit.Days: return Days;
					// Values that are not one of the three units throw instead of returning null.
					default: throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
