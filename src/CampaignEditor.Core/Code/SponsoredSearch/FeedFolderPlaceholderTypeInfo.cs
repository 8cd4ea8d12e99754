/*
 * Wraps the single FeedFolderPlaceholderType value, AdCustomizer, as a one-item read-only CodeItem
 * list, with a property and an enum indexer that returns it.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedFolderPlaceholderTypeコード情報。
	/// </summary>
	public class FeedFolderPlaceholderTypeInfo : ReadOnlyCodeItemList<CodeItem<FeedFolderPlaceholderType>>
	{
		#region コード別プロパティ

		/// <summary>
		/// カスタマイザー(AdCustomizer)：AdCustomizer.
		/// </summary>
		public CodeItem<FeedFolderPlaceholderType> AdCustomizer { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedFolderPlaceholderType> this[FeedFolderPlaceholderType code]
		{
			// Only AdCustomizer has a case. Any other value of the enum, including one cast from
			// an integer, throws ArgumentOutOfRangeException for "code".
			get
			{
				switch (code)
				{
					case FeedFolderPlaceholderType.AdCustomizer: return AdCustomizer;
				}
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedFolderPlaceholderTypeInfo()
			: base(new CodeItem<FeedFolderPlaceholderType>[] {
			new CodeItem<FeedFolderPlaceholderType>(0, FeedFolderPlaceholderType.AdCustomizer, "AdCustomizer", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderType_AdCustomizer_Custom, 0, false, false, false),
		})
		{
			// The single item passed to the base is read back with index 0 and stored for the enum
			// indexer.
			this.AdCustomizer = base[0];
		}

		#endregion
	}
}
