/*
 * Defines two URL rule key entries, Url then RefferUrl, each from a name string and two
 * CodeDisplayTextResourceManager texts. The constructor stores them in the ReadOnlyCodeItemList
 * base and in properties, and the enum indexer returns the stored entry for a key.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// Url Rule キー
	/// </summary>
    public class UrlRuleKeyInfo : ReadOnlyCodeItemList<CodeItem<UrlRuleKey>>
	{
		/// <summary>
		/// Url
		/// </summary>
		public CodeItem<UrlRuleKey> Url { get; }
		
		/// <summary>
		/// 参照Url
		/// </summary>
		public CodeItem<UrlRuleKey> RefferUrl { get; }
		
		public UrlRuleKeyInfo() : base(new CodeItem<UrlRuleKey>[] {
			new CodeItem<UrlRuleKey>(0, UrlRuleKey.Url, "Url", CodeDisplayTextResourceManager.SponsoredSearch_UrlRuleKey_Url, CodeDisplayTextResourceManager.SponsoredSearch_UrlRuleKey_Url_Custom, 0, false, false, false),
			new CodeItem<UrlRuleKey>(0, UrlRuleKey.RefferUrl, "RefferUrl", CodeDisplayTextResourceManager.SponsoredSearch_UrlRuleKey_RefferUrl, CodeDisplayTextResourceManager.SponsoredSearch_UrlRuleKey_RefferUrl_Custom, 0, false, false, false),
		})
		{

			// Url is base[0] and RefferUrl is base[1], following the array order.
			this.Url = base[0];
			this.RefferUrl = base[1];
		}

		public CodeItem<UrlRuleKey> this[UrlRuleKey code]
		{
			get
			{
				// Only Url and RefferUrl match; any other value throws
				// ArgumentOutOfRangeException.
				switch (code)
				{
				case UrlRuleKey.Url: return this.Url;
				case UrlRuleKey.RefferUrl: return this.RefferUrl;
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
