/*
 * Wraps the three FeedItem_Operator values, Add, Set and Remove, as a read-only CodeItem list,
 * with one property each and an enum indexer over those properties. The layout mirrors the
 * FeedFolder_Operator list but uses the FeedItem entries of CodeDisplayTextResourceManager.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedItem_Operatorコード情報。
	/// </summary>
	public class FeedItem_OperatorInfo : ReadOnlyCodeItemList<CodeItem<FeedItem_Operator>>
	{
		#region コード別プロパティ

		/// <summary>
		/// ADD：Add.
		/// </summary>
		public CodeItem<FeedItem_Operator> Add { get; private set; }

		/// <summary>
		/// SET：Set.
		/// </summary>
		public CodeItem<FeedItem_Operator> Set { get; private set; }

		/// <summary>
		/// REMOVE：Remove.
		/// </summary>
		public CodeItem<FeedItem_Operator> Remove { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedItem_Operator> this[FeedItem_Operator code]
		{
			// The getter switches to the property stored in the constructor and does not consult
			// the base list, so it returns the same item on each call.
			get
			{
				switch (code)
				{
					case FeedItem_Operator.Add: return Add;
					case FeedItem_Operator.Set: return Set;
					case FeedItem_Operator.Remove: return Remove;
				}
				// Values outside the three operators reach this throw with the rejected value
				// attached.
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedItem_OperatorInfo()
			: base(new CodeItem<FeedItem_Operator>[] {
			new CodeItem<FeedItem_Operator>(0, FeedItem_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Add_Custom, 0, false, false, false),
			new CodeItem<FeedItem_Operator>(0, FeedItem_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Set_Custom, 0, false, false, false),
			new CodeItem<FeedItem_Operator>(0, FeedItem_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Operator_Remove_Custom, 0, false, false, false),
		})
		{
			// Add, Set and Remove are read with 0, 1 and 2, their positions in the array above.
			this.Add = base[0];
			this.Set = base[1];
			this.Remove = base[2];
		}

		#endregion
	}
}
