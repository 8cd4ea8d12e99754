/*
 * Wraps the single keyword attribute type in a one-item read-only CodeItem list with display texts
 * from the resource manager, exposed as the Keyword property and through an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class AttributeTypeInfo : ReadOnlyCodeItemList<CodeItem<AttributeType>>
	{
		public CodeItem<AttributeType> Keyword { get; private set; }

		public AttributeTypeInfo()
			: base(new CodeItem<AttributeType>[]{new CodeItem<AttributeType>(0,AttributeType.Keyword,"Keyword",CodeDisplayTextResourceManager.SponsoredSearch_AttributeType_Keyword,CodeDisplayTextResourceManager.SponsoredSearch_AttributeType_Keyword_Custom,(long)(0),false,false,false)})
		{
			Keyword = base[0];
		}

		public CodeItem<AttributeType> this[AttributeType code]
		{
			get
			{
				switch (code)
				{
				case AttributeType.Keyword:
					return Keyword;
				default:
					// Every value other than Keyword throws here.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
