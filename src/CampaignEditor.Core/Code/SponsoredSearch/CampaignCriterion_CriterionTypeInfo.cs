/*
 * Holds the code item for the campaign criterion's criterion type, here just the keyword entry. It
 * is built once in the constructor and can be reached either through the base list or by enum
 * value.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[制限ID区分:制限ID区分の情報を表します。]]></summary>
    public class CampaignCriterion_CriterionTypeInfo : ReadOnlyCodeItemList<CodeItem<CampaignCriterion_CriterionType>>
    {
        /// <summary><![CDATA[キーワード]]></summary>
        public CodeItem<CampaignCriterion_CriterionType> Keyword { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignCriterion_CriterionTypeInfo()
            : base(new[] { new CodeItem<CampaignCriterion_CriterionType>(0, CampaignCriterion_CriterionType.Keyword, "Keyword", CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_CriterionType_Keyword, CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_CriterionType_Keyword_Custom)
            })
        {
            // Cached in a get-only property, so the enum indexer returns this same instance on
            // each call instead of searching the list again.
            Keyword = base[0];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignCriterion_CriterionType> this[CampaignCriterion_CriterionType code]
        {
            get
            {
                switch (code)
                {
                    case CampaignCriterion_CriterionType.Keyword:
                        return this.Keyword;
                    default:
                        // Any enum value other than Keyword, such as an undefined number cast to
                        // the enum, throws with the parameter name and the rejected value
                        // attached.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
