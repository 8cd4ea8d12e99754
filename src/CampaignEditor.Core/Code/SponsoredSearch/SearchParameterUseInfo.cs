/*
 * Lists the two SearchParameterUse values, RelatedToKeyword and RelatedToUrl, as CodeItem entries
 * with resource-based display texts. The constructor hands the array to the ReadOnlyCodeItemList
 * base and stores the entries in two properties. The enum indexer returns those properties, so a
 * lookup by value and a lookup by property give the same object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region SearchParameterUseInfo

	public class SearchParameterUseInfo : ReadOnlyCodeItemList<CodeItem<SearchParameterUse>>
	{
		public CodeItem<SearchParameterUse> RelatedToKeyword { get; private set; }
		public CodeItem<SearchParameterUse> RelatedToUrl { get; private set; }

		public SearchParameterUseInfo()
			: base(new[]
					{
						new CodeItem<SearchParameterUse>( 0, SearchParameterUse.RelatedToKeyword, "RelatedToKeyword", CodeDisplayTextResourceManager.SponsoredSearch_SearchParameterUse_RelatedToKeyword, CodeDisplayTextResourceManager.SponsoredSearch_SearchParameterUse_RelatedToKeyword_Custom, 0, false, false, false),
						new CodeItem<SearchParameterUse>( 0, SearchParameterUse.RelatedToUrl, "RelatedToUrl", CodeDisplayTextResourceManager.SponsoredSearch_SearchParameterUse_RelatedToUrl, CodeDisplayTextResourceManager.SponsoredSearch_SearchParameterUse_RelatedToUrl_Custom, 0, false, false, false),
					})
		{
			RelatedToKeyword = base[0]; RelatedToUrl = base[1];
		}

		public CodeItem<SearchParameterUse> this[SearchParameterUse code]
		{
			get
			{
				switch (code)
				{
				 case SearchParameterUse.RelatedToKeyword						: return RelatedToKeyword;
				 case SearchParameterUse.RelatedToUrl								: return RelatedToUrl;
				}

				// A value outside the two cases, such as one cast from an unmapped integer, throws
				// with the parameter name and the value attached.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion SearchParameterUseInfo
}
