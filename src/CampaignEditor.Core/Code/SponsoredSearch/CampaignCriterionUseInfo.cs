/*
 * Maps the campaign criterion use code to its code item. A one-entry array goes to the base list,
 * the constructor caches a lookup from it in a property, and the enum indexer hands back that
 * cached item.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[制限種別:制限種別の情報を表します。]]></summary>
    public class CampaignCriterionUseInfo : ReadOnlyCodeItemList<CodeItem<CampaignCriterionUse>>
    {
        /// <summary><![CDATA[ネガティブ]]></summary>
        public CodeItem<CampaignCriterionUse> Negative { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignCriterionUseInfo()
            : base(new[] { new CodeItem<CampaignCriterionUse>(0, CampaignCriterionUse.Negative, "Negative", CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterionUse_Negative, CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterionUse_Negative_Custom)
            })
        {
            // The base constructor has already run here, so the base int indexer is called after
            // the item array has been handed to the base; the get-only property then keeps the
            // result.
            Negative = base[1];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignCriterionUse> this[CampaignCriterionUse code]
        {
            get
            {
                switch (code)
                {
                    case CampaignCriterionUse.Negative:
                        return this.Negative;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
