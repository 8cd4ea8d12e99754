/*
 * Wraps the two FeedItem_Advanced values, False and True, as a read-only CodeItem list, with a
 * property for each and an enum indexer that returns those properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedItem_Advancedコード情報。
	/// </summary>
	public class FeedItem_AdvancedInfo : ReadOnlyCodeItemList<CodeItem<FeedItem_Advanced>>
	{
		#region コード別プロパティ

		/// <summary>
		/// False：False.
		/// </summary>
		public CodeItem<FeedItem_Advanced> False { get; private set; }

		/// <summary>
		/// True：True.
		/// </summary>
		public CodeItem<FeedItem_Advanced> True { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedItem_Advanced> this[FeedItem_Advanced code]
		{
			// False and True here are enum members, not booleans, so a bool cannot be passed. Any
			// enum value other than these two throws.
			get
			{
				switch (code)
				{
					case FeedItem_Advanced.False: return False;
					case FeedItem_Advanced.True: return True;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedItem_AdvancedInfo()
			: base(new CodeItem<FeedItem_Advanced>[] {
			new CodeItem<FeedItem_Advanced>(0, FeedItem_Advanced.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Advanced_False, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Advanced_False_Custom, 0, false, false, false),
			new CodeItem<FeedItem_Advanced>(0, FeedItem_Advanced.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Advanced_True, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_Advanced_True_Custom, 0, false, false, false),
		})
		{
			// False is listed first in the array and read with 0, and True second with 1.
			this.False = base[0];
			this.True = base[1];
		}

		#endregion
	}
}
