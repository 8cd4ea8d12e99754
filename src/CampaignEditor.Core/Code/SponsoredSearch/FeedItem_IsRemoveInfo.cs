/*
 * Wraps the two FeedItem_IsRemove values, True and False, as a read-only CodeItem list, with a
 * property per value and an enum indexer that returns them.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedItem_IsRemoveコード情報。
	/// </summary>
	public class FeedItem_IsRemoveInfo : ReadOnlyCodeItemList<CodeItem<FeedItem_IsRemove>>
	{
		#region コード別プロパティ

		/// <summary>
		/// True：True.
		/// </summary>
		public CodeItem<FeedItem_IsRemove> True { get; private set; }

		/// <summary>
		/// False：False.
		/// </summary>
		public CodeItem<FeedItem_IsRemove> False { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedItem_IsRemove> this[FeedItem_IsRemove code]
		{
			// Returns the stored item for True or False. These are enum members, and an enum value
			// that is neither throws ArgumentOutOfRangeException for "code".
			get
			{
				switch (code)
				{
					case FeedItem_IsRemove.True: return True;
					case FeedItem_IsRemove.False: return False;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedItem_IsRemoveInfo()
			: base(new CodeItem<FeedItem_IsRemove>[] {
			new CodeItem<FeedItem_IsRemove>(0, FeedItem_IsRemove.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_IsRemove_True, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_IsRemove_True_Custom, 0, false, false, false),
			new CodeItem<FeedItem_IsRemove>(0, FeedItem_IsRemove.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_IsRemove_False, CodeDisplayTextResourceManager.SponsoredSearch_FeedItem_IsRemove_False_Custom, 0, false, false, false),
		})
		{
			// Unlike the FeedItem_Advanced list, True is listed first here, so True takes index 0
			// and False index 1.
			this.True = base[0];
			this.False = base[1];
		}

		#endregion
	}
}
