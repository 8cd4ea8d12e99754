/*
 * Wraps the single Set operator for campaign feeds as a code item, caches it in a property in the
 * constructor and returns it from the enum indexer.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class CampaignFeed_OperatorInfo : ReadOnlyCodeItemList<CodeItem<CampaignFeed_Operator>>
    {
        /// <summary><![CDATA[Set]]></summary>
        public CodeItem<CampaignFeed_Operator> Set { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignFeed_OperatorInfo()
            : base(new[] { new CodeItem<CampaignFeed_Operator>(0, CampaignFeed_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeed_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeed_Operator_Set_Custom)
            })
        {
            // Stored once, so repeated enum lookups share this instance.
            Set = base[0];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignFeed_Operator> this[CampaignFeed_Operator code]
        {
            get
            {
                switch (code)
                {
                    case CampaignFeed_Operator.Set:
                        return this.Set;
                    default:
                        // Set is the one case handled; any other value of the enum type, including
                        // an undefined number cast to it, throws here.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
