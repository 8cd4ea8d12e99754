/*
 * Supplies the Add, Set and Remove operator codes for a campaign's retargeting list as code items.
 * The array is passed to the base list, and the constructor picks each operator's item through the
 * base int indexer into a get-only property. The enum indexer switches on the operator to return
 * the matching property, so both routes give one shared instance per operator.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[処理区分:処理区分の情報を表します。]]></summary>
    public class CampaignRetargetingList_OperatorInfo : ReadOnlyCodeItemList<CodeItem<CampaignRetargetingList_Operator>>
    {
        /// <summary><![CDATA[Add]]></summary>
        public CodeItem<CampaignRetargetingList_Operator> Add { get; }

        /// <summary><![CDATA[Set]]></summary>
        public CodeItem<CampaignRetargetingList_Operator> Set { get; }

        /// <summary><![CDATA[Remove]]></summary>
        public CodeItem<CampaignRetargetingList_Operator> Remove { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignRetargetingList_OperatorInfo()
            : base(new[] { new CodeItem<CampaignRetargetingList_Operator>(0, CampaignRetargetingList_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Add_Custom),
                   new CodeItem<CampaignRetargetingList_Operator>(0, CampaignRetargetingList_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Set_Custom),
                   new CodeItem<CampaignRetargetingList_Operator>(0, CampaignRetargetingList_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_CampaignRetargetingList_Operator_Remove_Custom)
            })
        {
            // These three lines must stay in step with the switch below: a property left
            // unassigned would make its case return null.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignRetargetingList_Operator> this[CampaignRetargetingList_Operator code]
        {
            get
            {
                // Each case returns a cached property, so the indexer allocates nothing and gives
                // back the same reference on repeated calls.
                switch (code)
                {
                    case CampaignRetargetingList_Operator.Add:
                        return this.Add;
                    case CampaignRetargetingList_Operator.Set:
                        return this.Set;
                    case CampaignRetargetingList_Operator.Remove:
                        return this.Remove;
                    default:
                        // Unlisted values throw rather than fall back to a default item.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
