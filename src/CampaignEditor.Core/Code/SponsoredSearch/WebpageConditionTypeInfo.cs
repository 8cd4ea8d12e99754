/*
 * Builds five webpage condition type entries: Url, PageTitle, PageContent, CustomLabel and
 * AllPages, in that order. Each is made from a name string and two CodeDisplayTextResourceManager
 * texts. The constructor hands the array to the ReadOnlyCodeItemList base and caches each entry in
 * a property by position. The enum indexer maps a condition type back to the cached entry, so both
 * lookups return the same object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// WebPageCodition 条件タイプ
	/// </summary>
    public class WebpageConditionTypeInfo : ReadOnlyCodeItemList<CodeItem<WebpageConditionType>>
	{
		/// <summary>
		/// Url
		/// </summary>
		public CodeItem<WebpageConditionType> Url { get; }
		
		/// <summary>
		/// ページのタイトル
		/// </summary>
		public CodeItem<WebpageConditionType> PageTitle { get; }
		
		/// <summary>
		/// ページの内容
		/// </summary>
		public CodeItem<WebpageConditionType> PageContent { get; }
		
		/// <summary>
		/// カスタムラベル
		/// </summary>
		public CodeItem<WebpageConditionType> CustomLabel { get; }
		
		/// <summary>
		/// すべてのページ
		/// </summary>
		public CodeItem<WebpageConditionType> AllPages { get; }
		
		/// <summary>
		/// All five items pass 0 for the numeric arguments and false for the last three; only enum
		/// value, name and texts tell them apart.
		/// </summary>
		public WebpageConditionTypeInfo() : base(new CodeItem<WebpageConditionType>[] {
			new CodeItem<WebpageConditionType>(0, WebpageConditionType.Url, "Url", CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_Url, CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_Url_Custom, 0, false, false, false),
			new CodeItem<WebpageConditionType>(0, WebpageConditionType.PageTitle, "PageTitle", CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_PageTitle, CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_PageTitle_Custom, 0, false, false, false),
			new CodeItem<WebpageConditionType>(0, WebpageConditionType.PageContent, "PageContent", CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_PageContent, CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_PageContent_Custom, 0, false, false, false),
			new CodeItem<WebpageConditionType>(0, WebpageConditionType.CustomLabel, "CustomLabel", CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_CustomLabel, CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_CustomLabel_Custom, 0, false, false, false),
			new CodeItem<WebpageConditionType>(0, WebpageConditionType.AllPages, "AllPages", CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_AllPages, CodeDisplayTextResourceManager.SponsoredSearch_WebpageConditionType_AllPages_Custom, 0, false, false, false),
		})
		{

			// Indexes 0 to 4 follow the array order. For example, CustomLabel is fourth and is
			// read with base[3].
			this.Url = base[0];
			this.PageTitle = base[1];
			this.PageContent = base[2];
			this.CustomLabel = base[3];
			this.AllPages = base[4];
		}

		public CodeItem<WebpageConditionType> this[WebpageConditionType code]
		{
			get
			{
				// One case per property, in array order, each returning the instance cached by the
				// constructor.
				switch (code)
				{
				case WebpageConditionType.Url: return this.Url;
				case WebpageConditionType.PageTitle: return this.PageTitle;
				case WebpageConditionType.PageContent: return this.PageContent;
				case WebpageConditionType.CustomLabel: return this.CustomLabel;
				case WebpageConditionType.AllPages: return this.AllPages;
				default:
					// A value outside the five listed types, such as an unlisted int cast to the
					// enum, throws ArgumentOutOfRangeException with that value.
					throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
