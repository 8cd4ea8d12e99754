/*
 * Adapts the free search items of a search condition to one component type. Each item is marked
 * usable or unusable through its NoUse flag, and some item types are rewritten in place to the
 * equivalent type that this component searches on. The single method walks sc.FreeItems once.
 * Items of type NONE or in the common range are enabled directly; every other item goes through a
 * switch on the component type and then on the item type. Each rewrite target is itself in that
 * component's enabled list, so a second call with the same component changes nothing.
 */
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Works only by mutating the items inside sc.FreeItems; sc itself is never reassigned, and
        /// nothing is returned. Assigning fi.NoUse and fi.Type inside the foreach compiles only
        /// because the items are reference objects, so every change lands in the caller's list. The
        /// result depends on the current fi.Type values, which earlier calls may already have
        /// rewritten. For example, POINT_Rule_Code2 becomes POINT_OfferDetail_Code3 under
        /// POINT_Offer, and a later call with POINT_OfferRule turns it back into POINT_Rule_Code2.
        /// </summary>
        internal void SetSeachByComponentType(ref SearchConditionDTO sc, ComponentType enCompType)
        {
            // A null item list leaves the condition untouched. An empty list simply runs no
            // iterations. A null entry inside the list would throw at the first fi.Type access.
            if (sc.FreeItems == null) return;

            // Each item is decided on its own, using only its own Type and the component type. No
            // item looks at another, and duplicates are not merged. For example, under POINT_Offer
            // both POINT_Campaign_DateFrom and POINT_Customer_DateFrom become
            // POINT_Offer_DateFrom, leaving two items with the same type.
            foreach (var fi in sc.FreeItems)
            {
                // Relies on the numeric order of the SearchConditionType enum. Every member whose
                // value is at or above COMMON_BEGIN counts as common and is never rewritten. A new
                // component-specific type must therefore sit below COMMON_BEGIN, or it will skip
                // the component switch entirely.
                if (fi.Type == SearchConditionType.NONE || fi.Type >= SearchConditionType.COMMON_BEGIN)
                {
                    // Common and NONE items start out enabled for every component type, including
                    // components that the switch further down does not handle.
                    fi.NoUse = false;
                    // COMMON_EXCEPTED is the only common type that can be disabled, and only for
                    // POINT_SiteCampaign and POINT_SiteCampaignEcRules. Under any other component
                    // it stays enabled from the line above.
                    if ((fi.Type == SearchConditionType.COMMON_EXCEPTED) && (
                            (enCompType == ComponentType.POINT_SiteCampaign)
                            || (enCompType == ComponentType.POINT_SiteCampaignEcRules)
                            ))
                    {
                        fi.NoUse = true;
                    }
                    // Skips the component switch, so a common item's Type is never changed.
                    continue;
                }

                // Has no default case. For a component type not listed here, a non-common item
                // keeps whatever NoUse and Type it already had. Every inner case ends in continue,
                // which moves straight to the next item. That satisfies C#'s no-fall-through rule,
                // and it means the end of each outer section is never reached.
                switch (enCompType)
                {
                    // Offer items search offer fields. Equivalent fields from rules, customers,
                    // conditions, allocations, campaigns, channels and pools are folded onto
                    // offer, offer detail or channel/target types, and anything unlisted is
                    // disabled.
                    case ComponentType.POINT_Offer:
                        switch (fi.Type)
                        {
                            // These types are enabled without a type change. The list includes
                            // every target used by the rewrites below, which is why repeating the
                            // call with POINT_Offer leaves rewritten items as they are.
                            case SearchConditionType.POINT_OfferDetail_Number2:
                            case SearchConditionType.POINT_OfferDetail_Number3:
                            case SearchConditionType.POINT_OfferDetail_Number5:
                            case SearchConditionType.POINT_OfferDetail_Number6:
                            case SearchConditionType.POINT_OfferDetail_Number7:
                            case SearchConditionType.POINT_OfferPrice_Number1:
                            case SearchConditionType.POINT_OfferPrice_Number2:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_OfferDetail_Text2:
                            case SearchConditionType.POINT_OfferDetail_Text3:
                            case SearchConditionType.POINT_Condition_Text6:
                            case SearchConditionType.POINT_Channel_Text3:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_Target_Text3:
                            case SearchConditionType.POINT_Target_Text4:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Reward_Text1:
                            case SearchConditionType.POINT_Currency_Text4:
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Offer_Code1:
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Offer_Code4:
                            case SearchConditionType.POINT_OfferDetail_Code1:
                            case SearchConditionType.POINT_OfferDetail_Code2:
                            case SearchConditionType.POINT_OfferDetail_Code3:
                            case SearchConditionType.POINT_OfferDetail_Code4:
                            case SearchConditionType.POINT_OfferDetail_Code5:
                            case SearchConditionType.POINT_OfferDetail_Code6:
                            case SearchConditionType.POINT_OfferDetail_Code7:
                            case SearchConditionType.POINT_OfferDetail_Code8:
                            case SearchConditionType.POINT_OfferPrice_Code0:
                            case SearchConditionType.POINT_Rule_Code5:
                            case SearchConditionType.POINT_Condition_Code5:
                                // continue here ends the work for this item; the rewritten or kept
                                // type is not checked a second time in the same call.
                                fi.NoUse = false;
                                continue;

                            // Mirrors the POINT_OfferRule section, which maps
                            // POINT_OfferDetail_Code3 back to POINT_Rule_Code2. Alternating
                            // between the two components therefore swaps this item between those
                            // two types without losing it.
                            case SearchConditionType.POINT_Rule_Code2:
                                fi.Type = SearchConditionType.POINT_OfferDetail_Code3;
                                fi.NoUse = false;
                                continue;

                            // Two sources share one target. A POINT_Property_Text1 item becomes
                            // POINT_OfferDetail_Text2. Under POINT_OfferRule it then becomes
                            // POINT_Rule_Text2, and under POINT_ApprovalRequest it becomes
                            // POINT_Property_Text1 again.
                            case SearchConditionType.POINT_Rule_Text2:
                            case SearchConditionType.POINT_Property_Text1:
                                fi.Type = SearchConditionType.POINT_OfferDetail_Text2;
                                fi.NoUse = false;
                                continue;

                            // Counterpart of the POINT_OfferRule rewrite of
                            // POINT_OfferDetail_Number3 to POINT_Rule_Number3.
                            case SearchConditionType.POINT_Rule_Number3:
                                fi.Type = SearchConditionType.POINT_OfferDetail_Number3;
                                fi.NoUse = false;
                                continue;

                            // The same customer-code-to-offer-code rewrite appears under
                            // OfferRule, OfferCondition, ActionAllocation and Currency.
                            // SendControlGroup and ProductCategory rewrite in the opposite
                            // direction, from POINT_Offer_Code1 to POINT_Customer_Code1.
                            case SearchConditionType.POINT_Customer_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code1;
                                fi.NoUse = false;
                                continue;

                            // Shared code group: POINT_Offer_Code2, POINT_Condition_Code2,
                            // POINT_Allocation_Code3, POINT_Campaign_Code2 and
                            // POINT_Channel_Code1. Each component that handles the group keeps its
                            // own member and maps the others onto it; here the target is
                            // POINT_Offer_Code2.
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Campaign_Code2:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code2;
                                fi.NoUse = false;
                                continue;

                            // Shared text group: POINT_Condition_Text7, POINT_Allocation_Text3,
                            // POINT_Campaign_Text5, POINT_OfferPool_Text3 and POINT_Channel_Text8.
                            // Here everything lands on POINT_Channel_Text8, which is in the
                            // enabled list above.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Channel_Text8;
                                fi.NoUse = false;
                                continue;

                            // Reverses the SiteCampaign and ExpressionRule rewrite of
                            // POINT_Channel_Text3 to POINT_Channel_Text7. An item that went 3 to 7
                            // there comes back to 3 here.
                            case SearchConditionType.POINT_Channel_Text7:
                                fi.Type = SearchConditionType.POINT_Channel_Text3;
                                fi.NoUse = false;
                                continue;

                            // Same reversal for the target side: POINT_Target_Text7, produced by
                            // SiteCampaign or ExpressionRule from POINT_Target_Text3, returns to
                            // POINT_Target_Text3.
                            case SearchConditionType.POINT_Target_Text7:
                                fi.Type = SearchConditionType.POINT_Target_Text3;
                                fi.NoUse = false;
                                continue;

                            // Start dates from campaigns or customers become the offer start date.
                            // SiteCampaign and related components map POINT_Offer_DateFrom to
                            // POINT_Campaign_DateFrom, and Location and ProductCategory map it to
                            // POINT_Customer_DateFrom.
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Offer_DateFrom;
                                fi.NoUse = false;
                                continue;

                            // End dates follow the same pattern as the start dates above. From and
                            // To stay separate, so a date range keeps both of its ends.
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Offer_DateTo;
                                fi.NoUse = false;
                                continue;

                            // Both price code 1 and rule code 4 collapse to POINT_Offer_Code4. The
                            // POINT_OfferRule section repeats this exact rewrite.
                            case SearchConditionType.POINT_OfferPrice_Code1:
                            case SearchConditionType.POINT_Rule_Code4:
                                fi.Type = SearchConditionType.POINT_Offer_Code4;
                                fi.NoUse = false;
                                continue;

                            // Any type not listed for POINT_Offer is disabled, but its Type is
                            // left unchanged. It can be re-enabled by a later call with a
                            // component that accepts it.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Offer rule items keep rule and price fields directly. Offer-detail
                    // equivalents become rule types, and the shared code, text and customer groups
                    // are handled as in POINT_Offer.
                    case ComponentType.POINT_OfferRule:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. POINT_Rule_Code2, POINT_Rule_Text2,
                            // POINT_Rule_Number2 and POINT_Rule_Number3 are here, so the rewrites
                            // below that target them survive a repeated call.
                            case SearchConditionType.POINT_OfferPrice_Number1:
                            case SearchConditionType.POINT_OfferPrice_Number2:
                            case SearchConditionType.POINT_Rule_Number2:
                            case SearchConditionType.POINT_Rule_Number3:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Rule_Text2:
                            case SearchConditionType.POINT_Channel_Text3:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_Target_Text3:
                            case SearchConditionType.POINT_Target_Text4:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Reward_Text1:
                            case SearchConditionType.POINT_Currency_Text4:
                            case SearchConditionType.POINT_Offer_Code1:
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Offer_Code4:
                            case SearchConditionType.POINT_OfferDetail_Code6:
                            case SearchConditionType.POINT_OfferPrice_Code0:
                            case SearchConditionType.POINT_Rule_Code1:
                            case SearchConditionType.POINT_Rule_Code2:
                            case SearchConditionType.POINT_Rule_Code5:
                                fi.NoUse = false;
                                continue;

                            // Inverse of the POINT_Offer rewrite of POINT_Rule_Code2. For example,
                            // an item of type POINT_Rule_Code2 becomes POINT_OfferDetail_Code3
                            // under Offer and returns to POINT_Rule_Code2 here.
                            case SearchConditionType.POINT_OfferDetail_Code3:
                                fi.Type = SearchConditionType.POINT_Rule_Code2;
                                fi.NoUse = false;
                                continue;

                            // Both offer-detail text 2 and property text 1 end up as
                            // POINT_Rule_Text2. After this rewrite the original type is no longer
                            // recorded, so a later POINT_ApprovalRequest call turns either of them
                            // into POINT_Property_Text1.
                            case SearchConditionType.POINT_OfferDetail_Text2:
                            case SearchConditionType.POINT_Property_Text1:
                                fi.Type = SearchConditionType.POINT_Rule_Text2;
                                fi.NoUse = false;
                                continue;

                            // Inverse of the POINT_Offer rewrite of POINT_Rule_Number3.
                            case SearchConditionType.POINT_OfferDetail_Number3:
                                fi.Type = SearchConditionType.POINT_Rule_Number3;
                                fi.NoUse = false;
                                continue;

                            // Shared number group: POINT_Rule_Number2, POINT_Allocation_Number2
                            // and POINT_Channel_Number1. OfferRule keeps the rule member;
                            // ActionAllocation and Currency keep their own members and map the
                            // others onto them.
                            case SearchConditionType.POINT_Allocation_Number2:
                            case SearchConditionType.POINT_Channel_Number1:
                                fi.Type = SearchConditionType.POINT_Rule_Number2;
                                fi.NoUse = false;
                                continue;

                            // Same customer-code rewrite as under POINT_Offer.
                            case SearchConditionType.POINT_Customer_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code1;
                                fi.NoUse = false;
                                continue;

                            // The code group maps onto POINT_Offer_Code2, exactly as under
                            // POINT_Offer, so these two components agree on it.
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Campaign_Code2:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code2;
                                fi.NoUse = false;
                                continue;

                            // The text group maps onto POINT_Channel_Text8, matching POINT_Offer.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Channel_Text8;
                                fi.NoUse = false;
                                continue;

                            // Undoes the 3-to-7 channel text rewrite done by SiteCampaign and
                            // ExpressionRule.
                            case SearchConditionType.POINT_Channel_Text7:
                                fi.Type = SearchConditionType.POINT_Channel_Text3;
                                fi.NoUse = false;
                                continue;

                            // Undoes the 3-to-7 target text rewrite done by SiteCampaign and
                            // ExpressionRule.
                            case SearchConditionType.POINT_Target_Text7:
                                fi.Type = SearchConditionType.POINT_Target_Text3;
                                fi.NoUse = false;
                                continue;

                            // Same price/rule code rewrite to POINT_Offer_Code4 as under
                            // POINT_Offer.
                            case SearchConditionType.POINT_OfferPrice_Code1:
                            case SearchConditionType.POINT_Rule_Code4:
                                fi.Type = SearchConditionType.POINT_Offer_Code4;
                                fi.NoUse = false;
                                continue;

                            // Unlisted types, including all customer-only and campaign date types,
                            // are disabled with their Type unchanged.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Site campaign items search campaign, channel and target fields. Channel and
                    // target texts 1 to 3 are shifted up by four, and offer or customer dates are
                    // mapped onto campaign dates.
                    case ComponentType.POINT_SiteCampaign:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. The list includes POINT_Channel_Text5 to 7,
                            // POINT_Target_Text5 to 7, POINT_Campaign_Code1 and POINT_Rule_Code3,
                            // which are exactly the rewrite targets below.
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Campaign_Text1:
                            case SearchConditionType.POINT_Campaign_Text2:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text6:
                            case SearchConditionType.POINT_Campaign_Text7:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Channel_Text5:
                            case SearchConditionType.POINT_Channel_Text6:
                            case SearchConditionType.POINT_Channel_Text7:
                            case SearchConditionType.POINT_Target_Text4:
                            case SearchConditionType.POINT_Target_Text5:
                            case SearchConditionType.POINT_Target_Text6:
                            case SearchConditionType.POINT_Target_Text7:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Offer_Code3:
                            case SearchConditionType.POINT_Rule_Code3:
                            case SearchConditionType.POINT_Campaign_Code1:
                                fi.NoUse = false;
                                continue;

                            // POINT_Condition_Code4 and POINT_Campaign_Code1 form a pair.
                            // SiteCampaign, SiteCampaignChannel and
                            // SiteCampaignChannelInteractionPoint keep the campaign member, while
                            // POINT_OfferCondition rewrites POINT_Campaign_Code1 to
                            // POINT_Condition_Code4.
                            case SearchConditionType.POINT_Condition_Code4:
                                fi.Type = SearchConditionType.POINT_Campaign_Code1;
                                fi.NoUse = false;
                                continue;

                            // Offer-detail code 9 is searched through POINT_Rule_Code3. The same
                            // rewrite appears in the two channel-level site campaign sections.
                            case SearchConditionType.POINT_OfferDetail_Code9:
                                fi.Type = SearchConditionType.POINT_Rule_Code3;
                                fi.NoUse = false;
                                continue;

                            // Each of the six rewrites from here down adds four to the text
                            // number: Channel_Text1 becomes 5, 2 becomes 6, and 3 becomes 7, and
                            // the same for Target. OfferCondition and ActionAllocation subtract
                            // four again.
                            case SearchConditionType.POINT_Channel_Text1:
                                fi.Type = SearchConditionType.POINT_Channel_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text1:
                                fi.Type = SearchConditionType.POINT_Target_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text2:
                                fi.Type = SearchConditionType.POINT_Channel_Text6;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text2:
                                fi.Type = SearchConditionType.POINT_Target_Text6;
                                fi.NoUse = false;
                                continue;

                            // Because POINT_Channel_Text7 is already enabled above, a repeated
                            // call does not shift this item a second time to some higher number.
                            case SearchConditionType.POINT_Channel_Text3:
                                fi.Type = SearchConditionType.POINT_Channel_Text7;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text3:
                                fi.Type = SearchConditionType.POINT_Target_Text7;
                                fi.NoUse = false;
                                continue;

                            // Offer and customer start dates become POINT_Campaign_DateFrom. The
                            // end-date case below mirrors this.
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            // Unlisted types are disabled. COMMON_EXCEPTED is disabled separately,
                            // in the common branch at the top.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The EC rules variant accepts a small set of campaign texts and common texts.
                    // Its only rewrites turn offer and customer dates into campaign dates.
                    case ComponentType.POINT_SiteCampaignEcRules:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. This component has no channel or target texts
                            // below 8 and no code types, so those reach default and are disabled.
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Campaign_Text3:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text8:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                                fi.NoUse = false;
                                continue;

                            // Same date folding as under POINT_SiteCampaign.
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The channel-level site campaign repeats the SiteCampaign code and date
                    // rewrites but not the channel and target text shifts. Channel and target
                    // texts 1 to 7 are therefore disabled here.
                    case ComponentType.POINT_SiteCampaignChannel:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. POINT_Campaign_Text9 and POINT_Customer_Text0 are
                            // accepted here and in POINT_SiteCampaignPlan.
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text9:
                            case SearchConditionType.POINT_Customer_Text0:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Rule_Code3:
                            case SearchConditionType.POINT_Campaign_Code1:
                                fi.NoUse = false;
                                continue;

                            // Same Condition_Code4 to Campaign_Code1 rewrite as under
                            // POINT_SiteCampaign.
                            case SearchConditionType.POINT_Condition_Code4:
                                fi.Type = SearchConditionType.POINT_Campaign_Code1;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_OfferDetail_Code9:
                                fi.Type = SearchConditionType.POINT_Rule_Code3;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The interaction point level has the same rewrites as
                    // POINT_SiteCampaignChannel. It differs only in the enabled list, which adds
                    // customer texts 8 and 9 and campaign codes 3 and 4.
                    case ComponentType.POINT_SiteCampaignChannelInteractionPoint:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. POINT_Campaign_Code3 and POINT_Campaign_Code4 are
                            // accepted only here and in POINT_OfferTreeNode.
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Customer_Text8:
                            case SearchConditionType.POINT_Customer_Text9:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Rule_Code3:
                            case SearchConditionType.POINT_Campaign_Code1:
                            case SearchConditionType.POINT_Campaign_Code3:
                            case SearchConditionType.POINT_Campaign_Code4:
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Condition_Code4:
                                fi.Type = SearchConditionType.POINT_Campaign_Code1;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_OfferDetail_Code9:
                                fi.Type = SearchConditionType.POINT_Rule_Code3;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Offer condition items search condition, condition-item and channel fields.
                    // The shared groups fold onto condition types, and channel texts 5 to 7 drop
                    // back to 1 to 3.
                    case ComponentType.POINT_OfferCondition:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. The list includes POINT_Condition_Code2,
                            // POINT_Condition_Code4, POINT_Condition_Text7, POINT_Offer_Code1 and
                            // POINT_Channel_Text1 to 3, which are the rewrite targets below.
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Condition_Text1:
                            case SearchConditionType.POINT_Condition_Text2:
                            case SearchConditionType.POINT_Condition_Text3:
                            case SearchConditionType.POINT_Condition_Text4:
                            case SearchConditionType.POINT_Condition_Text5:
                            case SearchConditionType.POINT_Condition_Text6:
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Condition_Text8:
                            case SearchConditionType.POINT_Condition_Text9:
                            case SearchConditionType.POINT_ConditionItem_Text0:
                            case SearchConditionType.POINT_ConditionItem_Text1:
                            case SearchConditionType.POINT_ConditionItem_Text2:
                            case SearchConditionType.POINT_ConditionItem_Text3:
                            case SearchConditionType.POINT_Channel_Text1:
                            case SearchConditionType.POINT_Channel_Text2:
                            case SearchConditionType.POINT_Channel_Text3:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text2:
                            case SearchConditionType.POINT_Common_Text3:
                            case SearchConditionType.POINT_Currency_Text4:
                            case SearchConditionType.POINT_Currency_Text5:
                            case SearchConditionType.POINT_Offer_Code1:
                            case SearchConditionType.POINT_Offer_Code3:
                            case SearchConditionType.POINT_Condition_Code1:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Condition_Code3:
                            case SearchConditionType.POINT_Condition_Code4:
                            case SearchConditionType.POINT_Condition_Code5:
                                fi.NoUse = false;
                                continue;

                            // Inverse of the site campaign rewrite. For example, an item of type
                            // POINT_Condition_Code4 becomes POINT_Campaign_Code1 under
                            // POINT_SiteCampaign and comes back as POINT_Condition_Code4 here.
                            case SearchConditionType.POINT_Campaign_Code1:
                                fi.Type = SearchConditionType.POINT_Condition_Code4;
                                fi.NoUse = false;
                                continue;

                            // The code group folds onto POINT_Condition_Code2.
                            // POINT_Condition_Code2 itself is in the enabled list above.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Campaign_Code2:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Condition_Code2;
                                fi.NoUse = false;
                                continue;

                            // The text group folds onto POINT_Condition_Text7, including
                            // POINT_Channel_Text8, which POINT_Offer uses as its own target.
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Condition_Text7;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Customer_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code1;
                                fi.NoUse = false;
                                continue;

                            // The three rewrites from here down subtract four from the channel
                            // text number, undoing the SiteCampaign shift. Target texts 5 to 7 are
                            // not mapped here and are disabled.
                            case SearchConditionType.POINT_Channel_Text5:
                                fi.Type = SearchConditionType.POINT_Channel_Text1;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text6:
                                fi.Type = SearchConditionType.POINT_Channel_Text2;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text7:
                                fi.Type = SearchConditionType.POINT_Channel_Text3;
                                fi.NoUse = false;
                                continue;

                            // Unlisted types are disabled. This includes target texts other than 8
                            // and 9.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Action allocation items search allocation fields. It folds the number, code
                    // and text groups onto allocation types and maps both channel and target texts
                    // 5 to 7 back to 1 to 3.
                    case ComponentType.POINT_ActionAllocation:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. POINT_Allocation_Number2, POINT_Allocation_Code3,
                            // POINT_Allocation_Text3 and the channel and target texts 1 to 3 here
                            // are the rewrite targets below.
                            case SearchConditionType.POINT_Allocation_Number2:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Allocation_Text1:
                            case SearchConditionType.POINT_Allocation_Text2:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Allocation_Text4:
                            case SearchConditionType.POINT_Channel_Text1:
                            case SearchConditionType.POINT_Channel_Text2:
                            case SearchConditionType.POINT_Channel_Text3:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Target_Text1:
                            case SearchConditionType.POINT_Target_Text2:
                            case SearchConditionType.POINT_Target_Text3:
                            case SearchConditionType.POINT_Target_Text4:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text4:
                            case SearchConditionType.POINT_Common_Text5:
                            case SearchConditionType.POINT_Currency_Text4:
                            case SearchConditionType.POINT_Offer_Code1:
                            case SearchConditionType.POINT_Offer_Code3:
                            case SearchConditionType.POINT_Allocation_Code1:
                            case SearchConditionType.POINT_Allocation_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                                fi.NoUse = false;
                                continue;

                            // The number group folds onto POINT_Allocation_Number2. Currency maps
                            // the same group onto POINT_Channel_Number1 instead.
                            case SearchConditionType.POINT_Rule_Number2:
                            case SearchConditionType.POINT_Channel_Number1:
                                fi.Type = SearchConditionType.POINT_Allocation_Number2;
                                fi.NoUse = false;
                                continue;

                            // The code group folds onto POINT_Allocation_Code3.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Campaign_Code2:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Allocation_Code3;
                                fi.NoUse = false;
                                continue;

                            // The text group folds onto POINT_Allocation_Text3.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Allocation_Text3;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Customer_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code1;
                                fi.NoUse = false;
                                continue;

                            // From here down, channel and target texts 5 to 7 become 1 to 3. This
                            // section is the only inverse that covers the target side as well as
                            // the channel side.
                            case SearchConditionType.POINT_Channel_Text5:
                                fi.Type = SearchConditionType.POINT_Channel_Text1;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text5:
                                fi.Type = SearchConditionType.POINT_Target_Text1;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text6:
                                fi.Type = SearchConditionType.POINT_Channel_Text2;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text6:
                                fi.Type = SearchConditionType.POINT_Target_Text2;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text7:
                                fi.Type = SearchConditionType.POINT_Channel_Text3;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text7:
                                fi.Type = SearchConditionType.POINT_Target_Text3;
                                fi.NoUse = false;
                                continue;

                            // Unlisted types are disabled.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Two component types share one enabled list and have no rewrites. Any type
                    // outside these seven is disabled.
                    case ComponentType.POINT_ActionAllocationCurrency:
                    case ComponentType.POINT_ActionAllocationOfferPool:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Allocation_Text1:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text4:
                            case SearchConditionType.POINT_Allocation_Code2:
                                fi.NoUse = false;
                                continue;
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Offer category has no rewrites. It enables four types and disables
                    // everything else.
                    case ComponentType.POINT_OfferCategory:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_InteractionPoint_Text1:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Reward_Text0:
                                fi.NoUse = false;
                                continue;
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The expression rule combines the SiteCampaign text shift with the shared
                    // code and text groups, which fold onto campaign types.
                    case ComponentType.POINT_ExpressionRule:
                        switch (fi.Type)
                        {
                            // Enabled unchanged. The list includes POINT_Campaign_Code2,
                            // POINT_Campaign_Text5, the shifted channel and target texts and the
                            // campaign dates, so every rewrite below has a kept target.
                            case SearchConditionType.POINT_Campaign_Text1:
                            case SearchConditionType.POINT_Campaign_Text2:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Campaign_Text6:
                            case SearchConditionType.POINT_Campaign_Text7:
                            case SearchConditionType.POINT_Channel_Text4:
                            case SearchConditionType.POINT_Channel_Text5:
                            case SearchConditionType.POINT_Channel_Text6:
                            case SearchConditionType.POINT_Channel_Text7:
                            case SearchConditionType.POINT_Target_Text4:
                            case SearchConditionType.POINT_Target_Text5:
                            case SearchConditionType.POINT_Target_Text6:
                            case SearchConditionType.POINT_Target_Text7:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Currency_Text5:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Offer_Code3:
                            case SearchConditionType.POINT_Condition_Code4:
                            case SearchConditionType.POINT_Campaign_Code1:
                            case SearchConditionType.POINT_Campaign_Code2:
                                fi.NoUse = false;
                                continue;

                            // The code group folds onto POINT_Campaign_Code2. ExpressionCondition
                            // and SiteCampaignPlan do the same.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Campaign_Code2;
                                fi.NoUse = false;
                                continue;

                            // The text group folds onto POINT_Campaign_Text5.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Campaign_Text5;
                                fi.NoUse = false;
                                continue;

                            // The next six cases add four to channel and target texts 1 to 3,
                            // exactly as in POINT_SiteCampaign. For example, POINT_Target_Text2
                            // becomes POINT_Target_Text6.
                            case SearchConditionType.POINT_Channel_Text1:
                                fi.Type = SearchConditionType.POINT_Channel_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text1:
                                fi.Type = SearchConditionType.POINT_Target_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text2:
                                fi.Type = SearchConditionType.POINT_Channel_Text6;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text2:
                                fi.Type = SearchConditionType.POINT_Target_Text6;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Channel_Text3:
                                fi.Type = SearchConditionType.POINT_Channel_Text7;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Target_Text3:
                                fi.Type = SearchConditionType.POINT_Target_Text7;
                                fi.NoUse = false;
                                continue;

                            // Offer and customer start dates become campaign start dates; end
                            // dates follow below.
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The expression condition has a short enabled list. Its rewrites are the
                    // shared code group, the shared text group and the campaign dates.
                    case ComponentType.POINT_ExpressionCondition:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Campaign_Text3:
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Campaign_Text8:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Campaign_Code2:
                                fi.NoUse = false;
                                continue;

                            // The code group folds onto POINT_Campaign_Code2, which is enabled
                            // above.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Campaign_Code2;
                                fi.NoUse = false;
                                continue;

                            // The text group folds onto POINT_Campaign_Text5, which is enabled
                            // above.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Campaign_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The site campaign plan has the same rewrites as POINT_ExpressionCondition,
                    // with a different enabled list that also accepts POINT_Condition_Code4 and
                    // POINT_Campaign_Code1.
                    case ComponentType.POINT_SiteCampaignPlan:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Campaign_Text9:
                            case SearchConditionType.POINT_Customer_Text0:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Condition_Code4:
                            case SearchConditionType.POINT_Campaign_Code1:
                            case SearchConditionType.POINT_Campaign_Code2:
                                fi.NoUse = false;
                                continue;

                            // The code group folds onto POINT_Campaign_Code2.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.Type = SearchConditionType.POINT_Campaign_Code2;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Channel_Text8:
                            case SearchConditionType.POINT_OfferPool_Text3:
                                fi.Type = SearchConditionType.POINT_Campaign_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // For the offer tree node, the code and text groups fold onto campaign types
                    // as in ExpressionCondition. Only three members of each group are listed.
                    case ComponentType.POINT_OfferTreeNode:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Campaign_Text4:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Customer_Text8:
                            case SearchConditionType.POINT_Customer_Text9:
                            case SearchConditionType.POINT_Common_Text6:
                            case SearchConditionType.POINT_Common_Text7:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateTo:
                            case SearchConditionType.POINT_Condition_Code4:
                            case SearchConditionType.POINT_Campaign_Code1:
                            case SearchConditionType.POINT_Campaign_Code2:
                            case SearchConditionType.POINT_Campaign_Code3:
                            case SearchConditionType.POINT_Campaign_Code4:
                                fi.NoUse = false;
                                continue;

                            // POINT_Channel_Code1 is not in this list, so it reaches default and
                            // is disabled.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                                fi.Type = SearchConditionType.POINT_Campaign_Code2;
                                fi.NoUse = false;
                                continue;

                            // POINT_OfferPool_Text3 is not in this list, so it reaches default and
                            // is disabled.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Channel_Text8:
                                fi.Type = SearchConditionType.POINT_Campaign_Text5;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateFrom:
                                fi.Type = SearchConditionType.POINT_Campaign_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Customer_DateTo:
                                fi.Type = SearchConditionType.POINT_Campaign_DateTo;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The two location components share one switch. They keep customer fields and
                    // convert offer and campaign dates into customer dates.
                    case ComponentType.POINT_Location:
                    case ComponentType.POINT_EC_Location:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Customer_Number2:
                            case SearchConditionType.POINT_Customer_Number3:
                            case SearchConditionType.POINT_Customer_Number5:
                            case SearchConditionType.POINT_Customer_Text4:
                            case SearchConditionType.POINT_Customer_Text5:
                            case SearchConditionType.POINT_Customer_Text6:
                            case SearchConditionType.POINT_Customer_Text7:
                            case SearchConditionType.POINT_Common_Text8:
                            case SearchConditionType.POINT_Common_Text9:
                            case SearchConditionType.POINT_Customer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateTo:
                            case SearchConditionType.POINT_Customer_Code1:
                            case SearchConditionType.POINT_Customer_Code3:
                            case SearchConditionType.POINT_Customer_Code4:
                            case SearchConditionType.POINT_Customer_Code6:
                            case SearchConditionType.POINT_Customer_Code7:
                            case SearchConditionType.POINT_LocationArea_Code4:
                                fi.NoUse = false;
                                continue;

                            // Offer and campaign start dates become POINT_Customer_DateFrom. Under
                            // POINT_Offer, POINT_Customer_DateFrom is later turned into
                            // POINT_Offer_DateFrom.
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                                fi.Type = SearchConditionType.POINT_Customer_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Campaign_DateTo:
                                fi.Type = SearchConditionType.POINT_Customer_DateTo;
                                fi.NoUse = false;
                                continue;

                            // Unlisted types are disabled, including POINT_Offer_Code1, which this
                            // component does not rewrite to a customer code.
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The send control group keeps a few customer and target types. It rewrites
                    // offer code 1 and approval number 1 onto customer types.
                    case ComponentType.POINT_SendControlGroup:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Customer_Number1:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Customer_Text1:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Customer_Code1:
                                fi.NoUse = false;
                                continue;

                            // Reverse of the customer-to-offer code rewrite used by the offer-side
                            // components. An item moves between POINT_Offer_Code1 and
                            // POINT_Customer_Code1 depending on the component.
                            case SearchConditionType.POINT_Offer_Code1:
                                fi.Type = SearchConditionType.POINT_Customer_Code1;
                                fi.NoUse = false;
                                continue;

                            // POINT_Approval_Number1 and POINT_Customer_Number1 form a pair.
                            // Customer-side components keep the customer member, and
                            // POINT_ApprovalRequest rewrites POINT_Customer_Number1 to
                            // POINT_Approval_Number1.
                            case SearchConditionType.POINT_Approval_Number1:
                                fi.Type = SearchConditionType.POINT_Customer_Number1;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The customer group enables customer texts 2 and 3 and customer code 2. Its
                    // only rewrite is the approval number pair.
                    case ComponentType.POINT_CustomerGroup:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Customer_Number1:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Customer_Text2:
                            case SearchConditionType.POINT_Customer_Text3:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Customer_Code2:
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Approval_Number1:
                                fi.Type = SearchConditionType.POINT_Customer_Number1;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Product category accepts the largest set of customer types. It rewrites
                    // offer code, offer and campaign dates, and approval number onto their
                    // customer counterparts.
                    case ComponentType.POINT_ProductCategory:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Customer_Number1:
                            case SearchConditionType.POINT_Customer_Number2:
                            case SearchConditionType.POINT_Customer_Number3:
                            case SearchConditionType.POINT_Customer_Number5:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Customer_Text4:
                            case SearchConditionType.POINT_Customer_Text5:
                            case SearchConditionType.POINT_Customer_Text6:
                            case SearchConditionType.POINT_Customer_Text7:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Target_Text9:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_Common_Text1:
                            case SearchConditionType.POINT_Common_Text8:
                            case SearchConditionType.POINT_Reward_Text2:
                            case SearchConditionType.POINT_Customer_DateFrom:
                            case SearchConditionType.POINT_Customer_DateTo:
                            case SearchConditionType.POINT_Customer_Code1:
                            case SearchConditionType.POINT_Customer_Code3:
                            case SearchConditionType.POINT_Customer_Code4:
                            case SearchConditionType.POINT_Customer_Code6:
                            case SearchConditionType.POINT_Customer_Code7:
                            case SearchConditionType.POINT_LocationArea_Code3:
                            case SearchConditionType.POINT_LocationArea_Code4:
                                fi.NoUse = false;
                                continue;

                            // Same offer-to-customer code rewrite as under POINT_SendControlGroup.
                            case SearchConditionType.POINT_Offer_Code1:
                                fi.Type = SearchConditionType.POINT_Customer_Code1;
                                fi.NoUse = false;
                                continue;

                            // Date folding matches POINT_Location, so both components agree on the
                            // customer date types.
                            case SearchConditionType.POINT_Offer_DateFrom:
                            case SearchConditionType.POINT_Campaign_DateFrom:
                                fi.Type = SearchConditionType.POINT_Customer_DateFrom;
                                fi.NoUse = false;
                                continue;

                            case SearchConditionType.POINT_Offer_DateTo:
                            case SearchConditionType.POINT_Campaign_DateTo:
                                fi.Type = SearchConditionType.POINT_Customer_DateTo;
                                fi.NoUse = false;
                                continue;

                            // Approval number 1 is folded onto customer number 1, as in the other
                            // customer-side components.
                            case SearchConditionType.POINT_Approval_Number1:
                                fi.Type = SearchConditionType.POINT_Customer_Number1;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The account component has no inner switch. Every non-common item is disabled
                    // and none is rewritten.
                    case ComponentType.POINT_CampaignAccount:
                        fi.NoUse = true;
                        continue;

                    // Approval request items search approval and interaction point fields. Text 2
                    // types become POINT_Property_Text1, and two number types move onto approval
                    // numbers.
                    case ComponentType.POINT_ApprovalRequest:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Approval_Number1:
                            case SearchConditionType.POINT_Approval_Number2:
                            case SearchConditionType.POINT_Approval_Number3:
                            case SearchConditionType.POINT_Approval_Number4:
                            case SearchConditionType.POINT_Approval_Number5:
                            case SearchConditionType.POINT_Approval_Number7:
                            case SearchConditionType.POINT_Property_Text1:
                            case SearchConditionType.POINT_Reward_Text1:
                            case SearchConditionType.POINT_InteractionPoint_Code1:
                            case SearchConditionType.POINT_InteractionPoint_Code2:
                            case SearchConditionType.POINT_InteractionPoint_Code3:
                            case SearchConditionType.POINT_InteractionPoint_Code4:
                            case SearchConditionType.POINT_InteractionPoint_Code5:
                                fi.NoUse = false;
                                continue;

                            // POINT_Rule_Text2 and POINT_OfferDetail_Text2 both become
                            // POINT_Property_Text1. POINT_Offer and POINT_OfferRule rewrite
                            // POINT_Property_Text1 onto their own text 2 type.
                            case SearchConditionType.POINT_OfferDetail_Text2:
                            case SearchConditionType.POINT_Rule_Text2:
                                fi.Type = SearchConditionType.POINT_Property_Text1;
                                fi.NoUse = false;
                                continue;

                            // Inverse of the customer-side rewrite of POINT_Approval_Number1.
                            case SearchConditionType.POINT_Customer_Number1:
                                fi.Type = SearchConditionType.POINT_Approval_Number1;
                                fi.NoUse = false;
                                continue;

                            // Offer-detail number 4 becomes approval number 4. No other section
                            // rewrites POINT_OfferDetail_Number4.
                            case SearchConditionType.POINT_OfferDetail_Number4:
                                fi.Type = SearchConditionType.POINT_Approval_Number4;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Interaction point selection enables only two types and disables every other
                    // non-common item.
                    case ComponentType.POINT_SelectInteractionPoint:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_InteractionPoint_Text1:
                            case SearchConditionType.POINT_Reward_Text0:
                                fi.NoUse = false;
                                continue;
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // No rewrites: five types are enabled and all others are disabled.
                    case ComponentType.POINT_InteractionPoint:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Allocation_Text1:
                            case SearchConditionType.POINT_InteractionPoint_Text1:
                            case SearchConditionType.POINT_Common_Text4:
                            case SearchConditionType.POINT_Reward_Text0:
                            case SearchConditionType.POINT_Allocation_Code2:
                                fi.NoUse = false;
                                continue;
                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The offer pool keeps its own texts. The shared code group folds onto
                    // POINT_Channel_Code1 and the shared text group onto POINT_OfferPool_Text3.
                    case ComponentType.POINT_OfferPool:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_OfferPool_Text1:
                            case SearchConditionType.POINT_OfferPool_Text2:
                            case SearchConditionType.POINT_OfferPool_Text3:
                            case SearchConditionType.POINT_OfferPool_Text4:
                            case SearchConditionType.POINT_OfferPool_Text5:
                            case SearchConditionType.POINT_Channel_Code1:
                                fi.NoUse = false;
                                continue;

                            // Every other member of the code group becomes POINT_Channel_Code1,
                            // the one member this component enables.
                            case SearchConditionType.POINT_Offer_Code2:
                            case SearchConditionType.POINT_Condition_Code2:
                            case SearchConditionType.POINT_Allocation_Code3:
                            case SearchConditionType.POINT_Campaign_Code2:
                                fi.Type = SearchConditionType.POINT_Channel_Code1;
                                fi.NoUse = false;
                                continue;

                            // Every other member of the text group becomes POINT_OfferPool_Text3.
                            case SearchConditionType.POINT_Condition_Text7:
                            case SearchConditionType.POINT_Allocation_Text3:
                            case SearchConditionType.POINT_Campaign_Text5:
                            case SearchConditionType.POINT_Channel_Text8:
                                fi.Type = SearchConditionType.POINT_OfferPool_Text3;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // Currency items keep channel codes and pool texts 6 to 9. Customer code 1 and
                    // the number group fold onto POINT_Offer_Code1 and POINT_Channel_Number1.
                    case ComponentType.POINT_Currency:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Channel_Number1:
                            case SearchConditionType.POINT_OfferDetail_Text1:
                            case SearchConditionType.POINT_Rule_Text1:
                            case SearchConditionType.POINT_Target_Text8:
                            case SearchConditionType.POINT_Common_Text0:
                            case SearchConditionType.POINT_OfferPool_Text6:
                            case SearchConditionType.POINT_OfferPool_Text7:
                            case SearchConditionType.POINT_OfferPool_Text8:
                            case SearchConditionType.POINT_OfferPool_Text9:
                            case SearchConditionType.POINT_Currency_Text0:
                            case SearchConditionType.POINT_Offer_Code1:
                            case SearchConditionType.POINT_Channel_Code2:
                            case SearchConditionType.POINT_Channel_Code3:
                            case SearchConditionType.POINT_Channel_Code4:
                            case SearchConditionType.POINT_Channel_Code5:
                            case SearchConditionType.POINT_Channel_Code6:
                                fi.NoUse = false;
                                continue;

                            // Same customer-to-offer code rewrite as the offer-side components.
                            case SearchConditionType.POINT_Customer_Code1:
                                fi.Type = SearchConditionType.POINT_Offer_Code1;
                                fi.NoUse = false;
                                continue;

                            // Rule and allocation number 2 become POINT_Channel_Number1.
                            // POINT_OfferRule and POINT_ActionAllocation map POINT_Channel_Number1
                            // onto their own members.
                            case SearchConditionType.POINT_Rule_Number2:
                            case SearchConditionType.POINT_Allocation_Number2:
                                fi.Type = SearchConditionType.POINT_Channel_Number1;
                                fi.NoUse = false;
                                continue;

                            default:
                                fi.NoUse = true;
                                continue;
                        }

                    // The last handled component enables only currency texts 1 to 3 and has no
                    // rewrites. Component types after this point are not handled and leave their
                    // items untouched.
                    case ComponentType.POINT_Segment:
                        switch (fi.Type)
                        {
                            case SearchConditionType.POINT_Currency_Text1:
                            case SearchConditionType.POINT_Currency_Text2:
                            case SearchConditionType.POINT_Currency_Text3:
                                fi.NoUse = false;
                                continue;
                            default:
                                fi.NoUse = true;
                                continue;
                        }
                }
            }
        }
    }
}
