/*
 * Gives the Add, Set and Remove operator codes for campaign targets as code items. After the base
 * constructor receives the array, the body stores one item per operator, fetched with the base int
 * indexer, in get-only properties. The enum indexer's switch returns those same properties, so a
 * property read and an enum lookup agree.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class CampaignTarget_OperatorInfo : ReadOnlyCodeItemList<CodeItem<CampaignTarget_Operator>>
    {
        /// <summary><![CDATA[Add]]></summary>
        public CodeItem<CampaignTarget_Operator> Add { get; }

        /// <summary><![CDATA[Set]]></summary>
        public CodeItem<CampaignTarget_Operator> Set { get; }

        /// <summary><![CDATA[Remove]]></summary>
        public CodeItem<CampaignTarget_Operator> Remove { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignTarget_OperatorInfo()
            : base(new[] { new CodeItem<CampaignTarget_Operator>(0, CampaignTarget_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Add_Custom),
                   new CodeItem<CampaignTarget_Operator>(0, CampaignTarget_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Set_Custom),
                   new CodeItem<CampaignTarget_Operator>(0, CampaignTarget_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_CampaignTarget_Operator_Remove_Custom)
            })
        {
            // Runs once per instance; the get-only properties cannot be reassigned after this
            // constructor finishes.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignTarget_Operator> this[CampaignTarget_Operator code]
        {
            get
            {
                // Each case hands back a stored property without touching the base list again.
                switch (code)
                {
                    case CampaignTarget_Operator.Add:
                        return this.Add;
                    case CampaignTarget_Operator.Set:
                        return this.Set;
                    case CampaignTarget_Operator.Remove:
                        return this.Remove;
                    default:
                        // A value with no case here is rejected instead of returning null, so
                        // callers get an exception they can trace to the bad code.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
