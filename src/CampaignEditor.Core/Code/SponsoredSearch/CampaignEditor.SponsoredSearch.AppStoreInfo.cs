/*
 * Describes the two app store codes, Ios and Android, as a read-only CodeItem list with
 * resource-backed display texts, cached in named properties and reachable by enum through the
 * indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class AppStoreInfo : ReadOnlyCodeItemList<CodeItem<AppStore>>
	{
		public CodeItem<AppStore> Ios { get; private set; }
		public CodeItem<AppStore> Android { get; private set; }

		public AppStoreInfo()
			: base(new CodeItem<AppStore>[]{new CodeItem<AppStore>(0,AppStore.Ios,"Ios",CodeDisplayTextResourceManager.SponsoredSearch_AppStore_Ios,CodeDisplayTextResourceManager.SponsoredSearch_AppStore_Ios_Custom,(long)(0),false,false,false),new CodeItem<AppStore>(0,AppStore.Android,"Android",CodeDisplayTextResourceManager.SponsoredSearch_AppStore_Android,CodeDisplayTextResourceManager.SponsoredSearch_AppStore_Android_Custom,(long)(0),false,false,false)})
		{
			Ios = base[0];
			Android = base[1];
		}

		public CodeItem<AppStore> this[AppStore code]
		{
			get
			{
				switch (code)
				{
				case AppStore.Ios:
					return Ios;
				case AppStore.Android:
					return Android;
				// Any other store value throws ArgumentOutOfRangeException, naming the parameter
				// code and carrying the value passed.
				default:
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
