/*
 * Wraps the four AdCustomizer placeholder field values of FeedFolderPlaceholderField as a
 * read-only CodeItem list. Each value gets a named property, filled once in the constructor from
 * the base list's int indexer. The enum indexer switches over those properties instead of
 * searching the list, so the array order, the constructor assignments and the switch cases have to
 * agree.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// FeedFolderPlaceholderFieldコード情報。
	/// </summary>
	public class FeedFolderPlaceholderFieldInfo : ReadOnlyCodeItemList<CodeItem<FeedFolderPlaceholderField>>
	{
		#region コード別プロパティ

		/// <summary>
		/// 整数(AdCustomizerInteger)：AdCustomizerInteger.
		/// </summary>
		public CodeItem<FeedFolderPlaceholderField> AdCustomizerInteger { get; private set; }

		/// <summary>
		/// 価格(AdCustomizerPrice)：AdCustomizerPrice.
		/// </summary>
		public CodeItem<FeedFolderPlaceholderField> AdCustomizerPrice { get; private set; }

		/// <summary>
		/// 日付(AdCustomizerDate)：AdCustomizerDate.
		/// </summary>
		public CodeItem<FeedFolderPlaceholderField> AdCustomizerDate { get; private set; }

		/// <summary>
		/// 文字列(AdCustomizerString)：AdCustomizerString.
		/// </summary>
		public CodeItem<FeedFolderPlaceholderField> AdCustomizerString { get; private set; }

		#endregion

		#region 固有メソッド

		/// <summary>
		/// コード別プロパティの参照。
		/// </summary>
		/// <param name="code">コード。</param>
		/// <returns>コードアイテム。</returns>
		public CodeItem<FeedFolderPlaceholderField> this[FeedFolderPlaceholderField code]
		{
			// Lookup by enum value is a plain switch with one case per property. It costs no list
			// scan and returns the same item object on every call for a given value.
			get
			{
				// An enum value without a case here throws instead of returning null, so a new
				// field needs an array entry, a property, an assignment and a case.
				switch (code)
				{
					case FeedFolderPlaceholderField.AdCustomizerInteger: return AdCustomizerInteger;
					case FeedFolderPlaceholderField.AdCustomizerPrice: return AdCustomizerPrice;
					case FeedFolderPlaceholderField.AdCustomizerDate: return AdCustomizerDate;
					case FeedFolderPlaceholderField.AdCustomizerString: return AdCustomizerString;
				}
				// The throw passes the offending value, so the exception shows which code had no
				// item.
				throw (new ArgumentOutOfRangeException("code", code, null));
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FeedFolderPlaceholderFieldInfo()
			: base(new CodeItem<FeedFolderPlaceholderField>[] {
			new CodeItem<FeedFolderPlaceholderField>(0, FeedFolderPlaceholderField.AdCustomizerInteger, "AdCustomizerInteger", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerInteger_Custom, 0, false, false, false),
			new CodeItem<FeedFolderPlaceholderField>(0, FeedFolderPlaceholderField.AdCustomizerPrice, "AdCustomizerPrice", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerPrice_Custom, 0, false, false, false),
			new CodeItem<FeedFolderPlaceholderField>(0, FeedFolderPlaceholderField.AdCustomizerDate, "AdCustomizerDate", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerDate_Custom, 0, false, false, false),
			new CodeItem<FeedFolderPlaceholderField>(0, FeedFolderPlaceholderField.AdCustomizerString, "AdCustomizerString", CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString, CodeDisplayTextResourceManager.SponsoredSearch_FeedFolderPlaceholderField_AdCustomizerString_Custom, 0, false, false, false),
		})
		{
			// The indices 0 to 3 follow the array order: integer, price, date, then string.
			this.AdCustomizerInteger = base[0];
			this.AdCustomizerPrice = base[1];
			this.AdCustomizerDate = base[2];
			this.AdCustomizerString = base[3];
		}

		#endregion
	}
}
