/*
 * Wraps the three FeedFolder_Operator values, Add, Set and Remove, as a read-only CodeItem list,
 * with a property per operator and an enum indexer over those properties. The constructor fills
 * the properties from the base list's int indexer in array order, and each lookup by enum returns
 * one of those stored items.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedFolder_Operatorコード情報。
	/// </summary>
	public class FeedFolder_OperatorInfo : ReadOnlyCodeItemList<CodeItem<FeedFolder_Operator>>
	{
		#region コード別プロパティ

		/// <summary>
		/// ADD：Add.
		/// </summary>
		public CodeItem<FeedFolder_Operator> Add { get; private set; }

		/// <summary>
		/// SET：Set.
		/// </summary>
		public CodeItem<FeedFolder_Operator> Set { get; private set; }

		/// <summary>
		/// REMOVE：Remove.
		/// </summary>
		public CodeItem<FeedFolder_Operator> Remove { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedFolder_Operator> this[FeedFolder_Operator code]
		{
			// Returns the property the constructor stored for the operator rather than looking it
			// up in the list. Its result therefore depends entirely on the three assignments at
			// the end of the constructor.
			get
			{
				switch (code)
				{
					case FeedFolder_Operator.Add: return Add;
					case FeedFolder_Operator.Set: return Set;
					case FeedFolder_Operator.Remove: return Remove;
				}
				// Any operator value outside Add, Set and Remove ends here, with the value
				// attached to the exception.
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedFolder_OperatorInfo()
			: base(new CodeItem<FeedFolder_Operator>[] {
			new CodeItem<FeedFolder_Operator>(0, FeedFolder_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Add_Custom, 0, false, false, false),
			new CodeItem<FeedFolder_Operator>(0, FeedFolder_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Set_Custom, 0, false, false, false),
			new CodeItem<FeedFolder_Operator>(0, FeedFolder_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolder_Operator_Remove_Custom, 0, false, false, false),
		})
		{
			// The indices 0, 1 and 2 match the array order Add, Set, Remove.
			this.Add = base[0];
			this.Set = base[1];
			this.Remove = base[2];
		}

		#endregion
	}
}
