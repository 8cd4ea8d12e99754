/*
 * Provides the Add, Set and Remove operator codes for a campaign itself as code items. The base
 * list receives the three items, and the constructor stores each operator's item, read through the
 * base int indexer, in a get-only property. The enum indexer resolves an operator by switching to
 * that property.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class Campaign_OperatorInfo : ReadOnlyCodeItemList<CodeItem<Campaign_Operator>>
    {
        /// <summary><![CDATA[Add]]></summary>
        public CodeItem<Campaign_Operator> Add { get; }

        /// <summary><![CDATA[Set]]></summary>
        public CodeItem<Campaign_Operator> Set { get; }

        /// <summary><![CDATA[Remove]]></summary>
        public CodeItem<Campaign_Operator> Remove { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public Campaign_OperatorInfo()
            : base(new[] { new CodeItem<Campaign_Operator>(0, Campaign_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Add_Custom),
                   new CodeItem<Campaign_Operator>(0, Campaign_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Set_Custom),
                   new CodeItem<Campaign_Operator>(0, Campaign_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_Operator_Remove_Custom)
            })
        {
            // Assigned in declaration order; the switch below depends on all three being set here.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<Campaign_Operator> this[Campaign_Operator code]
        {
            get
            {
                // Each case returns its cached property without reading the base list again.
                switch (code)
                {
                    case Campaign_Operator.Add:
                        return this.Add;
                    case Campaign_Operator.Set:
                        return this.Set;
                    case Campaign_Operator.Remove:
                        return this.Remove;
                    default:
                        // An unhandled operator throws rather than yielding null, so a missing
                        // case cannot pass unnoticed.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
