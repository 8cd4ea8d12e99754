/*
 * Lists the three operator codes for a campaign criterion, Add, Set and Remove, as code items
 * handed to the base list. The constructor takes one item per operator from the base int indexer
 * and stores it in a get-only property. The enum indexer then maps each operator to that stored
 * item through a switch, so a lookup by enum and the matching property yield the same object.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class CampaignCriterion_OperatorInfo : ReadOnlyCodeItemList<CodeItem<CampaignCriterion_Operator>>
    {
        /// <summary><![CDATA[Add]]></summary>
        public CodeItem<CampaignCriterion_Operator> Add { get; }

        /// <summary><![CDATA[Set]]></summary>
        public CodeItem<CampaignCriterion_Operator> Set { get; }

        /// <summary><![CDATA[Remove]]></summary>
        public CodeItem<CampaignCriterion_Operator> Remove { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignCriterion_OperatorInfo()
            : base(new[] { new CodeItem<CampaignCriterion_Operator>(0, CampaignCriterion_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Add_Custom),
                   new CodeItem<CampaignCriterion_Operator>(0, CampaignCriterion_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Set_Custom),
                   new CodeItem<CampaignCriterion_Operator>(0, CampaignCriterion_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_CampaignCriterion_Operator_Remove_Custom)
            })
        {
            // The numbers passed to the base indexer decide which item each property holds;
            // changing one also changes what the enum indexer returns for that operator.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignCriterion_Operator> this[CampaignCriterion_Operator code]
        {
            get
            {
                switch (code)
                {
                    case CampaignCriterion_Operator.Add:
                        return this.Add;
                    case CampaignCriterion_Operator.Set:
                        return this.Set;
                    case CampaignCriterion_Operator.Remove:
                        return this.Remove;
                    default:
                        // An operator with no case above, for example an enum member that has no
                        // matching case, throws ArgumentOutOfRangeException instead of returning
                        // null.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
