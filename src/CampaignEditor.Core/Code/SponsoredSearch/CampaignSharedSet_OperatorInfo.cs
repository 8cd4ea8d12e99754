/*
 * Holds the two operator codes for a campaign's shared set, Add and Remove, with no Set entry. The
 * constructor passes both items to the base list, then caches each one through the base int
 * indexer in a get-only property that the enum indexer returns.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class CampaignSharedSet_OperatorInfo : ReadOnlyCodeItemList<CodeItem<CampaignSharedSet_Operator>>
    {
        /// <summary><![CDATA[Add]]></summary>
        public CodeItem<CampaignSharedSet_Operator> Add { get; }

        /// <summary><![CDATA[Remove]]></summary>
        public CodeItem<CampaignSharedSet_Operator> Remove { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignSharedSet_OperatorInfo()
            : base(new[] { new CodeItem<CampaignSharedSet_Operator>(0, CampaignSharedSet_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_CampaignSharedSet_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_CampaignSharedSet_Operator_Add_Custom),
                   new CodeItem<CampaignSharedSet_Operator>(0, CampaignSharedSet_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_CampaignSharedSet_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_CampaignSharedSet_Operator_Remove_Custom)
            })
        {
            // There are just two properties, so the base indexer is read with 0 and 1 alone, once
            // per instance.
            Add = base[0];
            Remove = base[1];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignSharedSet_Operator> this[CampaignSharedSet_Operator code]
        {
            get
            {
                // Two cases, one per cached property, each returning the same reference on every
                // call.
                switch (code)
                {
                    case CampaignSharedSet_Operator.Add:
                        return this.Add;
                    case CampaignSharedSet_Operator.Remove:
                        return this.Remove;
                    default:
                        // Because there is no Set case, any value besides Add and Remove, whatever
                        // else the enum defines, throws here.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
