/*
 * Builds a fixed, read-only list of the three LengthCountType choices. Each CodeItem pairs an enum
 * member with its name and two display texts, a plain one and a _Custom one, taken from
 * CodeDisplayTextResourceManager. The constructor hands the array to the base list, then caches
 * each entry in a property by its position. The enum indexer answers from those cached properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common {
	/// <summary>
	/// LengthCountTypeの情報セット
	/// </summary>
	public class LengthCountTypeInfo : ReadOnlyCodeItemList<CodeItem<LengthCountType>> {
		/// <summary>
		/// Length
		/// </summary>
		public CodeItem<LengthCountType> Length { get; }

		/// <summary>
		/// Byte2
		/// </summary>
		public CodeItem<LengthCountType> Byte2 { get; }

		/// <summary>
		/// Byte3
		/// </summary>
		public CodeItem<LengthCountType> Byte3 { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LengthCountTypeInfo()
			: base(new CodeItem<LengthCountType>[] {
				new CodeItem<LengthCountType>(0, LengthCountType.Length, "Length", CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Length, CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Length_Custom, 0, false, false, false),
				new CodeItem<LengthCountType>(0, LengthCountType.Byte2, "Byte2", CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Byte2, CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Byte2_Custom, 0, false, false, false),
				new CodeItem<LengthCountType>(0, LengthCountType.Byte3, "Byte3", CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Byte3, CodeDisplayTextResourceManager.SponsoredSearch_Common_LengthCountType_Byte3_Custom, 0, false, false, false)
			}) {
			// This reads base rather than this because a literal 0 converts implicitly to any
			// enum. So this[0] would bind to the LengthCountType indexer below and return Length
			// while Length is still unassigned. Literals 1 and 2 have no such conversion, so they
			// reach the inherited positional indexer.
			this.Length = base[0];
			this.Byte2 = this[1];
			this.Byte3 = this[2];
		}
	
		/// <summary>
		/// アイテム取得
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException">定義されていない列挙型の値</exception>
		public CodeItem<LengthCountType> this[LengthCountType code] {
			get {
				// Lookup is by enum member, not by list position. If the array is reordered, only
				// the index assignments above need to change.
				switch(code) {
					case LengthCountType.Length: return Length;
					case LengthCountType.Byte2: return Byte2;
					case LengthCountType.Byte3: return Byte3;
					// A value outside the three members, such as (LengthCountType)7, throws an
					// exception that carries the value.
					default: throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
