/*
 * Lists the two language codes, Ja and En, as a read-only CodeItem list with resource display
 * texts, cached in properties and reachable through an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BizLanguageInfo : ReadOnlyCodeItemList<CodeItem<BizLanguage>>
	{
		public CodeItem<BizLanguage> Ja { get; private set; }
		public CodeItem<BizLanguage> En { get; private set; }

		public BizLanguageInfo()
			: base(new CodeItem<BizLanguage>[]{new CodeItem<BizLanguage>(0,BizLanguage.Ja,"Ja",CodeDisplayTextResourceManager.SponsoredSearch_BizLanguage_Ja,CodeDisplayTextResourceManager.SponsoredSearch_BizLanguage_Ja_Custom,(long)(0),false,false,false),new CodeItem<BizLanguage>(0,BizLanguage.En,"En",CodeDisplayTextResourceManager.SponsoredSearch_BizLanguage_En,CodeDisplayTextResourceManager.SponsoredSearch_BizLanguage_En_Custom,(long)(0),false,false,false)})
		{
			// Keys 0 and 1 follow the array order, with Ja first and En second.
			Ja = base[0];
			En = base[1];
		}

		public CodeItem<BizLanguage> this[BizLanguage code]
		{
			get
			{
				switch (code)
				{
				case BizLanguage.Ja:
					return Ja;
				case BizLanguage.En:
					return En;
				default:
					// Any other language value throws, with the value attached.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
