/*
 * Wraps the seven DayOfWeek values as a read-only CodeItem list, with one named property per day
 * and an indexer keyed by the enum. The constructor passes the items to the base in
 * Monday-to-Sunday order, then pulls each day back out through the base's int indexer. The enum
 * indexer switches over those stored properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// DayOfWeekコード情報。
	/// </summary>
	public class DayOfWeekInfo : ReadOnlyCodeItemList<CodeItem<DayOfWeek>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 月：Monday.
		/// </summary>
		public CodeItem<DayOfWeek> Monday { get; private set; }

		/// <summary>
		/// 火：Tuesday.
		/// </summary>
		public CodeItem<DayOfWeek> Tuesday { get; private set; }

		/// <summary>
		/// 水：Wednesday.
		/// </summary>
		public CodeItem<DayOfWeek> Wednesday { get; private set; }

		/// <summary>
		/// 木：Thursday.
		/// </summary>
		public CodeItem<DayOfWeek> Thursday { get; private set; }

		/// <summary>
		/// 金：Friday.
		/// </summary>
		public CodeItem<DayOfWeek> Friday { get; private set; }

		/// <summary>
		/// 土：Saturday.
		/// </summary>
		public CodeItem<DayOfWeek> Saturday { get; private set; }

		/// <summary>
		/// 日：Sunday.
		/// </summary>
		public CodeItem<DayOfWeek> Sunday { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<DayOfWeek> this[DayOfWeek code]
		{
			// Returns the property stored for the day rather than searching the base list, so the
			// result is exactly what the constructor assigned.
			get
			{
				// Each of the seven named days has a case, and only a value outside them reaches
				// the throw.
				switch (code)
				{
					case DayOfWeek.Monday: return Monday;
					case DayOfWeek.Tuesday: return Tuesday;
					case DayOfWeek.Wednesday: return Wednesday;
					case DayOfWeek.Thursday: return Thursday;
					case DayOfWeek.Friday: return Friday;
					case DayOfWeek.Saturday: return Saturday;
					case DayOfWeek.Sunday: return Sunday;
				}
				// Reports the rejected value under the parameter name "code".
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DayOfWeekInfo()
			: base(new CodeItem<DayOfWeek>[] {
			new CodeItem<DayOfWeek>(0, DayOfWeek.Monday, "Monday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Monday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Monday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Tuesday, "Tuesday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Tuesday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Tuesday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Wednesday, "Wednesday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Wednesday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Wednesday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Thursday, "Thursday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Thursday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Thursday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Friday, "Friday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Friday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Friday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Saturday, "Saturday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Saturday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Saturday_Custom, 0, false, false, false),
			new CodeItem<DayOfWeek>(0, DayOfWeek.Sunday, "Sunday", CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Sunday, CodeDisplayTextResourceManager.SponsoredSearch_DayOfWeek_Sunday_Custom, 0, false, false, false),
		})
		{
			// The int indexer finds the days by their codes: Sunday 0, Monday 1 to Saturday 6.
			this.Monday = base[1];
			// These numbers do not follow the array above, where Monday is listed first and Sunday
			// last. Keep them matched to the int indexer's numbering whenever either the array or
			// these lines are edited.
			this.Tuesday = base[2];
			this.Wednesday = base[3];
			this.Thursday = base[4];
			this.Friday = base[5];
			this.Saturday = base[6];
			// Sunday is assigned last but read with 0, the lowest number used in this constructor.
			this.Sunday = base[0];
		}

		#endregion
	}
}
