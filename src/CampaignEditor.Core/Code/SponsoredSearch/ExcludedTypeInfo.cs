/*
 * Wraps the two ExcludedType values, Included and Excluded, as a read-only CodeItem list, with a
 * property for each and an enum indexer that returns those properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// ExcludedTypeコード情報。
	/// </summary>
	public class ExcludedTypeInfo : ReadOnlyCodeItemList<CodeItem<ExcludedType>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 指定箇所に配信：Included.
		/// </summary>
		public CodeItem<ExcludedType> Included { get; private set; }

		/// <summary>
		/// 指定箇所を除外する：Excluded.
		/// </summary>
		public CodeItem<ExcludedType> Excluded { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<ExcludedType> this[ExcludedType code]
		{
			// The switch covers both members. An enum value cast from any other integer reaches
			// the throw and is reported with the parameter name "code".
			get
			{
				switch (code)
				{
					case ExcludedType.Included: return Included;
					case ExcludedType.Excluded: return Excluded;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public ExcludedTypeInfo()
			: base(new CodeItem<ExcludedType>[] {
			new CodeItem<ExcludedType>(0, ExcludedType.Included, "Included", CodeDisplayTextResourceManager.SponsoredSearch_ExcludedType_Included, CodeDisplayTextResourceManager.SponsoredSearch_ExcludedType_Included_Custom, 0, false, false, false),
			new CodeItem<ExcludedType>(0, ExcludedType.Excluded, "Excluded", CodeDisplayTextResourceManager.SponsoredSearch_ExcludedType_Excluded, CodeDisplayTextResourceManager.SponsoredSearch_ExcludedType_Excluded_Custom, 0, false, false, false),
		})
		{
			// The numbers 0 and 1 follow the array order, Included then Excluded, and the enum
			// indexer depends on these two assignments.
			this.Included = base[0];
			this.Excluded = base[1];
		}

		#endregion
	}
}
