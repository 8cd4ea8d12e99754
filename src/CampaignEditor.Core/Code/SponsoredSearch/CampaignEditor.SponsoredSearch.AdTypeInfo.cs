/*
 * Lists the four ad type codes as a read-only CodeItem list with localized display texts, and
 * exposes each one as a named property and through an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class AdTypeInfo : ReadOnlyCodeItemList<CodeItem<AdType>>
	{
		public CodeItem<AdType> AppAd { get; private set; }
		public CodeItem<AdType> TextAd2 { get; private set; }
		public CodeItem<AdType> ExtendedTextAd { get; private set; }
		public CodeItem<AdType> Das { get; private set; }

		public AdTypeInfo()
			: base(new CodeItem<AdType>[]{new CodeItem<AdType>(0,AdType.AppAd,"AppAd",CodeDisplayTextResourceManager.SponsoredSearch_AdType_AppAd,CodeDisplayTextResourceManager.SponsoredSearch_AdType_AppAd_Custom,(long)(0),false,false,false),new CodeItem<AdType>(0,AdType.TextAd2,"TextAd2",CodeDisplayTextResourceManager.SponsoredSearch_AdType_TextAd2,CodeDisplayTextResourceManager.SponsoredSearch_AdType_TextAd2_Custom,(long)(0),false,false,false),new CodeItem<AdType>(0,AdType.ExtendedTextAd,"ExtendedTextAd",CodeDisplayTextResourceManager.SponsoredSearch_AdType_ExtendedTextAd,CodeDisplayTextResourceManager.SponsoredSearch_AdType_ExtendedTextAd_Custom,(long)(0),false,false,false),new CodeItem<AdType>(0,AdType.Das,"Das",CodeDisplayTextResourceManager.SponsoredSearch_AdType_Das,CodeDisplayTextResourceManager.SponsoredSearch_AdType_Das_Custom,(long)(0),false,false,false)})
		{
			// The keys passed to the base indexer here are 8, 2, 16 and 32 rather than 0 to 3, so
			// any change to them has to agree with how the base list resolves these keys.
			AppAd = base[8];
			TextAd2 = base[2];
			ExtendedTextAd = base[16];
			Das = base[32];
		}

		/// <summary>
		/// Returns the cached property for a known code; this getter does no lookup into the base
		/// list.
		/// </summary>
		public CodeItem<AdType> this[AdType code]
		{
			get
			{
				switch (code)
				{
				case AdType.AppAd:
					return AppAd;
				case AdType.TextAd2:
					return TextAd2;
				case AdType.ExtendedTextAd:
					return ExtendedTextAd;
				case AdType.Das:
					return Das;
				default:
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
